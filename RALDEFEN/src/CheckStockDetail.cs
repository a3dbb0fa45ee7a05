/*
 * Reads and writes rows of the CheckStockDetail table, and rows of the V_ShowCheckQuery view,
 * using MRMFMDL.CheckStockDetail as the row object. Each method builds its SQL as text in a
 * StringBuilder and passes it to MITARA.DbHelperSQL. Text values are wrapped in single quotes
 * after SqlText doubles any quote inside them, while numbers are concatenated unquoted. Add writes
 * only the non-null fields, Update and UpdateByNum set every listed column and turn null fields
 * into SQL NULL, and GetModel maps one row back. Filter and order strings for the list methods are
 * appended to the statement exactly as given.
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
	/// 数据访问类:CheckStockDetail
	/// </summary>
	public class CheckStockDetail
	{
		/// <summary>
		/// The class keeps no fields, so every call builds and runs its own statement independently
		/// of earlier calls.
		/// </summary>
		public CheckStockDetail()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from CheckStockDetail");
			// The 1=1 condition narrows nothing, so the count query asks about the table as a
			// whole rather than about one record.
			strSql.Append(" where 1=1 ");
			return MITARA.DbHelperSQL.Exists(strSql.ToString());
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MRMFMDL.CheckStockDetail model)
		{
			StringBuilder strSql=new StringBuilder();
			// strSql1 collects column names and strSql2 the matching values in the same order,
			// each entry ending in a comma, so the two lists stay paired one-to-one; a null field
			// is left out of both.
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			if (model.CheckNum != null)
			{
				strSql1.Append("CheckNum,");
				strSql2.Append("'" + SqlText(model.CheckNum) + "',");
			}
			if (model.GoodsCode != null)
			{
				strSql1.Append("GoodsCode,");
				strSql2.Append("'" + SqlText(model.GoodsCode) + "',");
			}
			if (model.GoodsPrice != null)
			{
				strSql1.Append("GoodsPrice,");
				// Numeric fields are written unquoted as their ToString text, so 12.50 appends
				// "12.50,".
				strSql2.Append(""+ model.GoodsPrice +",");
			}
			if (model.SuppName != null)
			{
				strSql1.Append("SuppName,");
				strSql2.Append("'" + SqlText(model.SuppName) + "',");
			}
			if (model.CurrentAmount != null)
			{
				strSql1.Append("CurrentAmount,");
				strSql2.Append(""+ model.CurrentAmount +",");
			}
			if (model.FactAmount != null)
			{
				strSql1.Append("FactAmount,");
				strSql2.Append(""+ model.FactAmount +",");
			}
			if (model.FactMoney != null)
			{
				strSql1.Append("FactMoney,");
				strSql2.Append(""+ model.FactMoney +",");
			}
			if (model.DifferAmount != null)
			{
				strSql1.Append("DifferAmount,");
				strSql2.Append(""+ model.DifferAmount +",");
			}
			if (model.DifferMoney != null)
			{
				strSql1.Append("DifferMoney,");
				strSql2.Append(""+ model.DifferMoney +",");
			}
			if (model.CheckNote != null)
			{
				strSql1.Append("CheckNote,");
				strSql2.Append("'" + SqlText(model.CheckNote) + "',");
			}
			strSql.Append("insert into CheckStockDetail(");
			// Removing the last character drops the trailing comma, e.g. "CheckNum,GoodsCode,"
			// becomes "CheckNum,GoodsCode". If every field is null, both builders are empty,
			// Length-1 is -1, and Remove throws ArgumentOutOfRangeException, so at least one field
			// must be set.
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
		public bool Update(MRMFMDL.CheckStockDetail model)
		{
			StringBuilder strSql=new StringBuilder();
			// Every column is assigned, so a null property clears that column instead of leaving
			// it unchanged; load the full row first, for example with GetModel, before changing
			// one field.
			strSql.Append("update CheckStockDetail set ");
			if (model.CheckNum != null)
			{
				strSql.Append("CheckNum='" + SqlText(model.CheckNum) + "',");
			}
			else
			{
				strSql.Append("CheckNum= null ,");
			}
			if (model.GoodsCode != null)
			{
				strSql.Append("GoodsCode='" + SqlText(model.GoodsCode) + "',");
			}
			else
			{
				strSql.Append("GoodsCode= null ,");
			}
			if (model.GoodsPrice != null)
			{
				strSql.Append("GoodsPrice=" + model.GoodsPrice + ",");
			}
			else
			{
				strSql.Append("GoodsPrice= null ,");
			}
			if (model.SuppName != null)
			{
				strSql.Append("SuppName='" + SqlText(model.SuppName) + "',");
			}
			else
			{
				strSql.Append("SuppName= null ,");
			}
			if (model.CurrentAmount != null)
			{
				strSql.Append("CurrentAmount=" + model.CurrentAmount + ",");
			}
			else
			{
				strSql.Append("CurrentAmount= null ,");
			}
			if (model.FactAmount != null)
			{
				strSql.Append("FactAmount=" + model.FactAmount + ",");
			}
			else
			{
				strSql.Append("FactAmount= null ,");
			}
			if (model.FactMoney != null)
			{
				strSql.Append("FactMoney=" + model.FactMoney + ",");
			}
			else
			{
				strSql.Append("FactMoney= null ,");
			}
			if (model.DifferAmount != null)
			{
				strSql.Append("DifferAmount=" + model.DifferAmount + ",");
			}
			else
			{
				strSql.Append("DifferAmount= null ,");
			}
			if (model.DifferMoney != null)
			{
				strSql.Append("DifferMoney=" + model.DifferMoney + ",");
			}
			else
			{
				strSql.Append("DifferMoney= null ,");
			}
			if (model.CheckNote != null)
			{
				strSql.Append("CheckNote='" + SqlText(model.CheckNote) + "',");
			}
			else
			{
				strSql.Append("CheckNote= null ,");
			}
			// Every branch ends with a comma and CheckNote is appended last, so the last comma is
			// the one after it; "...CheckNote= null ," becomes "...CheckNote= null " before the
			// where clause is added.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			strSql.Append(" where ID=" + model.ID+"");
			int rows=MITARA.DbHelperSQL.ExecuteSql(strSql.ToString());
			// The result of ExecuteSql is read as an affected-row count, so an ID that matches no
			// row returns false.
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
			strSql.Append("delete from CheckStockDetail ");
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
			strSql.Append("delete from CheckStockDetail ");
			// IDlist goes inside IN (...) as given, so it must already be a comma-separated list
			// such as "3,7,9"; an empty string produces IN (), which SQL Server rejects.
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
		public MRMFMDL.CheckStockDetail GetModel(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  ");
			strSql.Append(" ID,CheckNum,GoodsCode,GoodsPrice,SuppName,CheckNote,CurrentAmount,FactAmount,FactMoney,DifferAmount,DifferMoney ");
			strSql.Append(" from CheckStockDetail ");
			strSql.Append(" where ID=" + ID+"" );
			MRMFMDL.CheckStockDetail model=new MRMFMDL.CheckStockDetail();
			DataSet ds=MITARA.DbHelperSQL.Query(strSql.ToString());
			if(ds.Tables[0].Rows.Count>0)
			{
				// A database NULL reads back as an empty string through ToString, so numeric
				// columns are parsed only when the text is non-empty and otherwise keep the
				// model's default.
				if(ds.Tables[0].Rows[0]["ID"].ToString()!="")
				{
					model.ID=int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
				}
				// Text columns are copied directly, so a NULL CheckNum comes back as "" rather
				// than null, and passing that model to Update writes '' instead of NULL.
				model.CheckNum=ds.Tables[0].Rows[0]["CheckNum"].ToString();
				model.GoodsCode=ds.Tables[0].Rows[0]["GoodsCode"].ToString();
				if(ds.Tables[0].Rows[0]["GoodsPrice"].ToString()!="")
				{
					model.GoodsPrice=decimal.Parse(ds.Tables[0].Rows[0]["GoodsPrice"].ToString());
				}
				model.SuppName=ds.Tables[0].Rows[0]["SuppName"].ToString();
				model.CheckNote=ds.Tables[0].Rows[0]["CheckNote"].ToString();
				if(ds.Tables[0].Rows[0]["CurrentAmount"].ToString()!="")
				{
					model.CurrentAmount=decimal.Parse(ds.Tables[0].Rows[0]["CurrentAmount"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FactAmount"].ToString()!="")
				{
					model.FactAmount=decimal.Parse(ds.Tables[0].Rows[0]["FactAmount"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FactMoney"].ToString()!="")
				{
					model.FactMoney=decimal.Parse(ds.Tables[0].Rows[0]["FactMoney"].ToString());
				}
				if(ds.Tables[0].Rows[0]["DifferAmount"].ToString()!="")
				{
					model.DifferAmount=decimal.Parse(ds.Tables[0].Rows[0]["DifferAmount"].ToString());
				}
				if(ds.Tables[0].Rows[0]["DifferMoney"].ToString()!="")
				{
					model.DifferMoney=decimal.Parse(ds.Tables[0].Rows[0]["DifferMoney"].ToString());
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
			strSql.Append("select ID,CheckNum,GoodsCode,GoodsPrice,SuppName,CheckNote,CurrentAmount,FactAmount,FactMoney,DifferAmount,DifferMoney ");
			strSql.Append(" FROM CheckStockDetail ");
			// strWhere must not be null because Trim is called on it. A blank value returns the
			// whole table; anything else follows "where" verbatim, e.g. "CheckNum='C01'".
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
			// A Top of zero or less leaves out the TOP clause, so every matching row is returned.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" ID,CheckNum,GoodsCode,GoodsPrice,SuppName,CheckNote,CurrentAmount,FactAmount,FactMoney,DifferAmount,DifferMoney ");
			strSql.Append(" FROM CheckStockDetail ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// filedOrder is always appended, so it must name at least one column, e.g. "ID desc";
			// an empty value leaves a bare "order by" and the statement fails.
			strSql.Append(" order by " + filedOrder);
			return MITARA.DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 根据单号商品名称修改
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public bool UpdateByNum(MRMFMDL.CheckStockDetail model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update CheckStockDetail set ");

			if (model.FactAmount != null)
			{
				strSql.Append("FactAmount=" + model.FactAmount + ",");
			}
			else
			{
				strSql.Append("FactAmount= null ,");
			}
			if (model.FactMoney != null)
			{
				strSql.Append("FactMoney=" + model.FactMoney + ",");
			}
			else
			{
				strSql.Append("FactMoney= null ,");
			}
			if (model.DifferAmount != null)
			{
				strSql.Append("DifferAmount=" + model.DifferAmount + ",");
			}
			else
			{
				strSql.Append("DifferAmount= null ,");
			}
			if (model.DifferMoney != null)
			{
				strSql.Append("DifferMoney=" + model.DifferMoney + ",");
			}
			else
			{
				strSql.Append("DifferMoney= null ,");
			}
			if (model.CheckNote != null)
			{
				strSql.Append("CheckNote='" + SqlText(model.CheckNote) + "',");
			}
			else
			{
				strSql.Append("CheckNote= null ,");
			}
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			// Rows are matched on three text fields instead of ID, so every row sharing that
			// CheckNum, GoodsCode and SuppName is updated. A null key makes SqlText return null,
			// which concatenation turns into '' so that it matches only empty values.
			strSql.Append(" where CheckNum='"+SqlText(model.CheckNum)+"' and GoodsCode='"+SqlText(model.GoodsCode)+"'  and SuppName='"+SqlText(model.SuppName)+"' ");
			int rows = MITARA.DbHelperSQL.ExecuteSql(strSql.ToString());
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
		/// 获得数据列表
		/// </summary>
		public DataSet GetListShowCheck(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM V_ShowCheckQuery ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return MITARA.DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 转义字符串中的单引号
		/// </summary>
		private static string SqlText(object value)
		{
			// Doubling each single quote keeps the value inside its quoted literal, so O'Neil
			// becomes O''Neil; null passes through as null.
			return value == null ? null : value.ToString().Replace("'", "''");
		}

		#endregion  BasicMethod

	}
}
