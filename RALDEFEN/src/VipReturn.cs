/*
 * Stores and reads records in the VipReturn table using MRMFMDL.VipReturn as the row object,
 * building each SQL statement as text and running it through MITARA.DbHelperSQL. Add inserts only
 * the non-null fields, Update rewrites every column by ID and turns nulls into SQL NULL, and
 * GetModel maps a single row back into a model. Two extra queries join VipReturn to VipInfo on
 * VipCode, and one of them also pulls shop details from ShopInfo. String values are quoted after
 * SqlText doubles single quotes, money values are written unquoted, and CreateTime is written as
 * quoted text.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using MITARA;
using MRMFMDL;
namespace RALDEFEN
{
	/// <summary>
	/// 数据访问类:VipReturn
	/// </summary>
	public class VipReturn
	{
		/// <summary>
		/// No state is held, so each method call stands alone and builds its own SQL.
		/// </summary>
		public VipReturn()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from VipReturn");
			// The count has no real condition, so it covers the whole table rather than any single
			// return record.
			strSql.Append(" where 1=1 ");
			return MITARA.DbHelperSQL.Exists(strSql.ToString());
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MRMFMDL.VipReturn model)
		{
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			// Column names and values grow in parallel, one comma-terminated entry per non-null
			// field, which keeps the nth column paired with the nth value.
			StringBuilder strSql2=new StringBuilder();
			if (model.VipName != null)
			{
				strSql1.Append("VipName,");
				strSql2.Append("'" + SqlText(model.VipName) + "',");
			}
			if (model.VipCode != null)
			{
				strSql1.Append("VipCode,");
				strSql2.Append("'" + SqlText(model.VipCode) + "',");
			}
			if (model.VipBirth != null)
			{
				strSql1.Append("VipBirth,");
				// VipBirth and BCardTime pass through SqlText like the plain text fields, so their
				// ToString text is quoted with any single quote doubled.
				strSql2.Append("'" + SqlText(model.VipBirth) + "',");
			}
			if (model.VipSpell != null)
			{
				strSql1.Append("VipSpell,");
				strSql2.Append("'" + SqlText(model.VipSpell) + "',");
			}
			if (model.VipMobile != null)
			{
				strSql1.Append("VipMobile,");
				strSql2.Append("'" + SqlText(model.VipMobile) + "',");
			}
			if (model.CardType != null)
			{
				strSql1.Append("CardType,");
				strSql2.Append("'" + SqlText(model.CardType) + "',");
			}
			if (model.CardName != null)
			{
				strSql1.Append("CardName,");
				strSql2.Append("'" + SqlText(model.CardName) + "',");
			}
			if (model.CardNum != null)
			{
				strSql1.Append("CardNum,");
				strSql2.Append("'" + SqlText(model.CardNum) + "',");
			}
			if (model.ReturnMoney != null)
			{
				strSql1.Append("ReturnMoney,");
				// ReturnMoney and FactReturn are written unquoted, as in "150.00,".
				strSql2.Append(""+ model.ReturnMoney +",");
			}
			if (model.FactReturn != null)
			{
				strSql1.Append("FactReturn,");
				strSql2.Append(""+ model.FactReturn +",");
			}
			if (model.BCardTime != null)
			{
				strSql1.Append("BCardTime,");
				strSql2.Append("'" + SqlText(model.BCardTime) + "',");
			}
			if (model.ReturnNote != null)
			{
				strSql1.Append("ReturnNote,");
				strSql2.Append("'" + SqlText(model.ReturnNote) + "',");
			}
			if (model.CreateID != null)
			{
				strSql1.Append("CreateID,");
				strSql2.Append("'" + SqlText(model.CreateID) + "',");
			}
			if (model.CreateName != null)
			{
				strSql1.Append("CreateName,");
				strSql2.Append("'" + SqlText(model.CreateName) + "',");
			}
			if (model.CreateTime != null)
			{
				strSql1.Append("CreateTime,");
				// CreateTime is quoted but not passed through SqlText, so its default ToString
				// text goes into the statement as is.
				strSql2.Append("'"+model.CreateTime+"',");
			}
			strSql.Append("insert into VipReturn(");
			// Removing the last character strips the trailing comma. With every field null both
			// builders are empty, Remove(-1) throws ArgumentOutOfRangeException, and so a model
			// needs at least one field set.
			strSql.Append(strSql1.ToString().Remove(strSql1.Length-1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length-1));
			strSql.Append(")");
			return MITARA.DbHelperSQL.ExecuteSql(strSql.ToString());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(MRMFMDL.VipReturn model)
		{
			StringBuilder strSql=new StringBuilder();
			// All columns are listed, so a null property clears that column; read the current row
			// with GetModel before changing a single field.
			strSql.Append("update VipReturn set ");
			if (model.VipName != null)
			{
				strSql.Append("VipName='" + SqlText(model.VipName) + "',");
			}
			else
			{
				strSql.Append("VipName= null ,");
			}
			if (model.VipCode != null)
			{
				strSql.Append("VipCode='" + SqlText(model.VipCode) + "',");
			}
			else
			{
				strSql.Append("VipCode= null ,");
			}
			if (model.VipBirth != null)
			{
				strSql.Append("VipBirth='" + SqlText(model.VipBirth) + "',");
			}
			else
			{
				strSql.Append("VipBirth= null ,");
			}
			if (model.VipSpell != null)
			{
				strSql.Append("VipSpell='" + SqlText(model.VipSpell) + "',");
			}
			else
			{
				strSql.Append("VipSpell= null ,");
			}
			if (model.VipMobile != null)
			{
				strSql.Append("VipMobile='" + SqlText(model.VipMobile) + "',");
			}
			else
			{
				strSql.Append("VipMobile= null ,");
			}
			if (model.CardType != null)
			{
				strSql.Append("CardType='" + SqlText(model.CardType) + "',");
			}
			else
			{
				strSql.Append("CardType= null ,");
			}
			if (model.CardName != null)
			{
				strSql.Append("CardName='" + SqlText(model.CardName) + "',");
			}
			else
			{
				strSql.Append("CardName= null ,");
			}
			if (model.CardNum != null)
			{
				strSql.Append("CardNum='" + SqlText(model.CardNum) + "',");
			}
			else
			{
				strSql.Append("CardNum= null ,");
			}
			if (model.ReturnNote != null)
			{
				strSql.Append("ReturnNote='" + SqlText(model.ReturnNote) + "',");
			}
			else
			{
				strSql.Append("ReturnNote= null ,");
			}
			if (model.ReturnMoney != null)
			{
				strSql.Append("ReturnMoney=" + model.ReturnMoney + ",");
			}
			else
			{
				strSql.Append("ReturnMoney= null ,");
			}
			if (model.FactReturn != null)
			{
				strSql.Append("FactReturn=" + model.FactReturn + ",");
			}
			else
			{
				strSql.Append("FactReturn= null ,");
			}
			if (model.BCardTime != null)
			{
				strSql.Append("BCardTime='" + SqlText(model.BCardTime) + "',");
			}
			else
			{
				strSql.Append("BCardTime= null ,");
			}
			if (model.CreateID != null)
			{
				strSql.Append("CreateID='" + SqlText(model.CreateID) + "',");
			}
			else
			{
				strSql.Append("CreateID= null ,");
			}
			if (model.CreateName != null)
			{
				strSql.Append("CreateName='" + SqlText(model.CreateName) + "',");
			}
			else
			{
				strSql.Append("CreateName= null ,");
			}
			if (model.CreateTime != null)
			{
				strSql.Append("CreateTime='" + model.CreateTime + "',");
			}
			else
			{
				strSql.Append("CreateTime= null ,");
			}
			// The CreateTime entry is always appended last, so the last comma is the one after it;
			// removing it leaves e.g. "CreateTime= null " just before the where clause.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			strSql.Append(" where ID=" + model.ID+"");
			int rows=MITARA.DbHelperSQL.ExecuteSql(strSql.ToString());
			// The ExecuteSql result is read as a row count, so an ID that matches no record
			// returns false.
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from VipReturn ");
			strSql.Append(" where ID=" + ID+"" );
			int rows=MITARA.DbHelperSQL.ExecuteSql(strSql.ToString());
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string IDlist )
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from VipReturn ");
			// IDlist must already be a comma-separated list of IDs such as "4,8"; an empty string
			// produces an empty IN () and the statement fails.
			strSql.Append(" where ID in ("+IDlist + ")  ");
			int rows=MITARA.DbHelperSQL.ExecuteSql(strSql.ToString());
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MRMFMDL.VipReturn GetModel(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  ");
			strSql.Append(" ID,VipCode,VipName,VipSpell,VipMobile,VipBirth,CardType,CardName,CardNum,ReturnNote,ReturnMoney,FactReturn,BCardTime,CreateID,CreateName,CreateTime ");
			strSql.Append(" from VipReturn ");
			strSql.Append(" where ID=" + ID+"" );
			MRMFMDL.VipReturn model=new MRMFMDL.VipReturn();
			DataSet ds=MITARA.DbHelperSQL.Query(strSql.ToString());
			if(ds.Tables[0].Rows.Count>0)
			{
				// A database NULL becomes "" through ToString, so ID, the money columns and
				// CreateTime are parsed only when the text is non-empty and otherwise keep their
				// defaults.
				if(ds.Tables[0].Rows[0]["ID"].ToString()!="")
				{
					model.ID=int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
				}
				// Text columns are copied as strings, so a NULL column becomes "" rather than null
				// in the returned model.
				model.VipCode=ds.Tables[0].Rows[0]["VipCode"].ToString();
				model.VipName=ds.Tables[0].Rows[0]["VipName"].ToString();
				model.VipSpell=ds.Tables[0].Rows[0]["VipSpell"].ToString();
				model.VipMobile=ds.Tables[0].Rows[0]["VipMobile"].ToString();
				model.VipBirth=ds.Tables[0].Rows[0]["VipBirth"].ToString();
				model.CardType=ds.Tables[0].Rows[0]["CardType"].ToString();
				model.CardName=ds.Tables[0].Rows[0]["CardName"].ToString();
				model.CardNum=ds.Tables[0].Rows[0]["CardNum"].ToString();
				model.ReturnNote=ds.Tables[0].Rows[0]["ReturnNote"].ToString();
				if(ds.Tables[0].Rows[0]["ReturnMoney"].ToString()!="")
				{
					model.ReturnMoney=decimal.Parse(ds.Tables[0].Rows[0]["ReturnMoney"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FactReturn"].ToString()!="")
				{
					model.FactReturn=decimal.Parse(ds.Tables[0].Rows[0]["FactReturn"].ToString());
				}
				model.BCardTime=ds.Tables[0].Rows[0]["BCardTime"].ToString();
				model.CreateID=ds.Tables[0].Rows[0]["CreateID"].ToString();
				model.CreateName=ds.Tables[0].Rows[0]["CreateName"].ToString();
				if(ds.Tables[0].Rows[0]["CreateTime"].ToString()!="")
				{
					// DateTime.Parse reads the text the DataRow produces, so the date goes through
					// the same current-culture format in both directions.
					model.CreateTime=DateTime.Parse(ds.Tables[0].Rows[0]["CreateTime"].ToString());
				}
				return model;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,VipCode,VipName,VipSpell,VipMobile,VipBirth,CardType,CardName,CardNum,ReturnNote,ReturnMoney,FactReturn,BCardTime,CreateID,CreateName,CreateTime ");
			strSql.Append(" FROM VipReturn ");
			// strWhere must not be null because of the Trim call; a blank filter returns every
			// record.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return MITARA.DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of zero or below omits TOP and returns all matching rows.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" ID,VipCode,VipName,VipSpell,VipMobile,VipBirth,CardType,CardName,CardNum,ReturnNote,ReturnMoney,FactReturn,BCardTime,CreateID,CreateName,CreateTime ");
			strSql.Append(" FROM VipReturn ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The order clause is always added, so filedOrder must be a valid column list such as
			// "CreateTime desc".
			strSql.Append(" order by " + filedOrder);
			return MITARA.DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得一条信息（退卡打印）
		/// </summary>
		public DataSet GetVipReturnInfo(string sqWhere)
		{
			StringBuilder strSql=new StringBuilder();
			// VipReturn.* already contains a CardNum column, so the card number from VipInfo is
			// returned under the alias VCardNum to keep the two apart.
			strSql.Append("SELECT ShopName, ShopAddress, ShopTel,CustomerInfo, VipReturn.*,VipInfo.CardNum as VCardNum ");
			// ShopInfo is listed with a comma and no join condition, so each joined return row is
			// paired with every ShopInfo row; with one shop record there is one result row per
			// return.
			strSql.Append(" FROM  ShopInfo ,VipReturn inner join VIpInfo on VIpInfo.VipCode=VipReturn.VIpCode ");
			// Only an exactly empty string skips the where clause. Because VipCode exists in both
			// joined tables, a filter on it must be qualified, e.g. "VipReturn.VipCode='V01'".
			if (sqWhere != "")
			{
				strSql.Append(" where " + sqWhere);
			}
			return MITARA.DbHelperSQL.Query(strSql.ToString());
		}


		/// <summary>
		/// 获得退卡信息
		/// </summary>
		public DataSet GetVipReturnList(string sqWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("SELECT VipReturn.*,VipInfo.CardNum as VCardNum ");
			// This uses the same join as GetVipReturnInfo without ShopInfo, so each return row
			// appears once for each VipInfo row with the same VipCode.
			strSql.Append(" FROM  VipReturn inner join VIpInfo on VIpInfo.VipCode=VipReturn.VIpCode ");
			if (sqWhere != "")
			{
				strSql.Append(" where " + sqWhere);
			}
			return MITARA.DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 转义字符串中的单引号
		/// </summary>
		private static string SqlText(object value)
		{
			// Each single quote is doubled so the value cannot close its surrounding literal, so
			// Li'An becomes Li''An; a null value stays null.
			return value == null ? null : value.ToString().Replace("'", "''");
		}

		#endregion  BasicMethod

	}
}
