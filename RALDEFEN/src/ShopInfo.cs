/*
 * Builds SQL text for the ShopInfo table from MRMFMDL.ShopInfo models and runs it through
 * MITARA.DbHelperSQL. Add inserts only the non-null properties, Update writes every listed column,
 * and GetModel maps one row back into a model. Text values go through SqlText to double single
 * quotes, while CreateTime and ChongZhiTiCheng are quoted without escaping. CardMoney is never set
 * by Add or Update; the list queries read it, and only UpdateRecharMoney changes it.
 */
using System;
using System.Data;
using System.Text;
//Please add references
namespace RALDEFEN
{
	/// <summary>
	/// 数据访问类:ShopInfo
	/// </summary>
	public class ShopInfo
	{
		public ShopInfo()
		{}
		#region  BasicMethod

		/// <summary>
		/// 转义文本值中的单引号
		/// </summary>
		private static string SqlText(object value)
		{
			// Null becomes an empty string and each ' is doubled; for example Joe's Cafe is sent
			// as Joe''s Cafe inside the caller's quotes.
			return Convert.ToString(value).Replace("'", "''");
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from ShopInfo");
			// There is no ID condition, so the count covers the whole table, and true means at
			// least one ShopInfo row exists.
			strSql.Append(" where 1=1");
			return MITARA.DbHelperSQL.Exists(strSql.ToString());
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MRMFMDL.ShopInfo model)
		{
            
			StringBuilder strSql=new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            // Column names and values are collected in step into strSql1 and strSql2; a null
            // property leaves its column out of the insert.
            if (model.ShopName != null)
            {
                strSql1.Append("ShopName,");
                strSql2.Append("'" + SqlText(model.ShopName) + "',");
            }
            if (model.ShopAddress != null)
            {
                strSql1.Append("ShopAddress,");
                strSql2.Append("'" + SqlText(model.ShopAddress) + "',");
            }
            if (model.ShopTel != null)
            {
                strSql1.Append("ShopTel,");
                strSql2.Append("'" + SqlText(model.ShopTel) + "',");
            }
            if (model.ShopNote != null)
            {
                strSql1.Append("ShopNote,");
                strSql2.Append("'" + SqlText(model.ShopNote) + "',");
            }
            if (model.IsPrint != null)
            {
                strSql1.Append("IsPrint,");
                // IsPrint and PrintCount are escaped and quoted like the text fields, whatever
                // their property type.
                strSql2.Append("'" + SqlText(model.IsPrint) + "',");
            }
            if (model.PrintCount != null)
            {
                strSql1.Append("PrintCount,");
                strSql2.Append("'" + SqlText(model.PrintCount) + "',");
            }
            if (model.CustomerInfo != null)
            {
                strSql1.Append("CustomerInfo,");
                strSql2.Append("'" + SqlText(model.CustomerInfo) + "',");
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
                strSql2.Append("'" + model.CreateTime + "',");
            }
            if (model.ChongZhiTiCheng != null)
            {
                strSql1.Append("ChongZhiTiCheng,");
                strSql2.Append("'" + model.ChongZhiTiCheng + "',");
            }
            strSql.Append("insert into ShopInfo(");
            // Remove drops the trailing comma. If every property is null, both builders are empty
            // and Remove(-1) throws ArgumentOutOfRangeException.
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");
			// Returns whatever ExecuteSql reports for the insert, the same value Update and Delete
			// treat as a row count.
			return MITARA.DbHelperSQL.ExecuteSql(strSql.ToString());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(MRMFMDL.ShopInfo model)
		{
            // Every listed column is written, and a null property clears its column, so the caller
            // must pass a fully loaded model. CardMoney is not part of this statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update ShopInfo set ");
            if (model.ShopName != null)
            {
                strSql.Append("ShopName='" + SqlText(model.ShopName) + "'" + ",");
            }
            else
            {
                strSql.Append("ShopName= null" + " ,");
            }
            if (model.ShopAddress != null)
            {
                strSql.Append("ShopAddress='" + SqlText(model.ShopAddress) + "'" + ",");
            }
            else
            {
                strSql.Append("ShopAddress= null" + " ,");
            }
            if (model.CreateID != null)
            {
                strSql.Append("CreateID='" + SqlText(model.CreateID) + "'" + ",");
            }
            else
            {
                strSql.Append("CreateID= null" + " ,");
            }
            if (model.CreateName != null)
            {
                strSql.Append("CreateName='" + SqlText(model.CreateName) + "'" + ",");
            }
            else
            {
                strSql.Append("CreateName= null" + " ,");
            }
            if (model.ShopTel != null)
            {
                strSql.Append("ShopTel='" + SqlText(model.ShopTel) + "'" + ",");
            }
            else
            {
                strSql.Append("ShopTel= null" + " ,");
            }
            if (model.ShopNote != null)
            {
                strSql.Append("ShopNote='" + SqlText(model.ShopNote) + "'" + ",");
            }
            else
            {
                strSql.Append("ShopNote= null" + " ,");
            }
            if (model.IsPrint != null)
            {
                strSql.Append("IsPrint='" + SqlText(model.IsPrint) + "'" + ",");
            }
            else
            {
                strSql.Append("IsPrint= null" + " ,");
            }
            if (model.PrintCount != null)
            {
                strSql.Append("PrintCount='" + SqlText(model.PrintCount) + "'" + ",");
            }
            else
            {
                strSql.Append("PrintCount= null" + " ,");
            }
            if (model.CustomerInfo != null)
            {
                strSql.Append("CustomerInfo='" + SqlText(model.CustomerInfo) + "'" + ",");
            }
            else
            {
                strSql.Append("CustomerInfo= null" + " ,");
            }
            if (model.CreateTime != null)
            {
                strSql.Append("CreateTime='" + model.CreateTime + "'" + ",");
            }
            else
            {
                strSql.Append("CreateTime= null" + " ,");
            }
            if (model.ChongZhiTiCheng != null)
            {
                strSql.Append("ChongZhiTiCheng='" + model.ChongZhiTiCheng + "'" + ",");
            }
            else
            {
                // ChongZhiTiCheng is the one field reset to 0 rather than null when its property
                // is null, so rows saved here always hold a value GetModel's unguarded int.Parse
                // can read.
                strSql.Append("ChongZhiTiCheng= 0" + " ,");
            }
            // The last comma always ends the ChongZhiTiCheng part; removing it gives, for example,
            // ...ChongZhiTiCheng= 0  where ID=4.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            strSql.Append(" where ID=" + model.ID);
            int rowsAffected = MITARA.DbHelperSQL.ExecuteSql(strSql.ToString());
            // True only when at least one row changed; an ID with no record gives false.
            if (rowsAffected > 0)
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
            strSql.Append("delete from ShopInfo ");
			strSql.Append(" where ID="+ID);
			int rowsAffected=MITARA.DbHelperSQL.ExecuteSql(strSql.ToString());
			if (rowsAffected > 0)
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
        public bool DeleteList(string IDlist)
		{
			StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from ShopInfo ");
			// IDlist is inserted as given, so it must be a non-empty comma-separated list of IDs
			// such as 2,4.
			strSql.Append(" where ID in ("+IDlist + ")  ");
			int rowsAffected=MITARA.DbHelperSQL.ExecuteSql(strSql.ToString());
			if (rowsAffected > 0)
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
        public MRMFMDL.ShopInfo GetModel(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			// top 1 limits the result to one row. CardMoney is selected but not copied into the
			// model.
			strSql.Append("select  top 1  ");
            strSql.Append(" ID,ShopName,ShopAddress,ShopTel,ShopNote,IsPrint,PrintCount,CustomerInfo,CardMoney,CreateID,CreateName,CreateTime,ChongZhiTiCheng ");
            strSql.Append(" from ShopInfo ");
			strSql.Append(" where ID="+ID);
            MRMFMDL.ShopInfo model = new MRMFMDL.ShopInfo();
			DataSet ds=MITARA.DbHelperSQL.Query(strSql.ToString());
			// When no row matches, the method returns null rather than an empty model.
			if(ds.Tables[0].Rows.Count>0)
			{
               if (ds.Tables[0].Rows[0]["ID"].ToString() != "")
				{
                    model.ID = int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
				}
                model.IsPrint = ds.Tables[0].Rows[0]["IsPrint"].ToString();
                model.PrintCount = ds.Tables[0].Rows[0]["PrintCount"].ToString();
                model.ShopName = ds.Tables[0].Rows[0]["ShopName"].ToString();
				model.ShopAddress=ds.Tables[0].Rows[0]["ShopAddress"].ToString();
				model.ShopTel=ds.Tables[0].Rows[0]["ShopTel"].ToString();
				model.ShopNote=ds.Tables[0].Rows[0]["ShopNote"].ToString();
                model.CustomerInfo = ds.Tables[0].Rows[0]["CustomerInfo"].ToString();
				model.CreateID=ds.Tables[0].Rows[0]["CreateID"].ToString();
                model.CreateName = ds.Tables[0].Rows[0]["CreateName"].ToString();
                // Parsed with no empty check, unlike CreateTime, so a database null in this column
                // makes int.Parse throw FormatException.
                model.ChongZhiTiCheng = int.Parse(ds.Tables[0].Rows[0]["ChongZhiTiCheng"].ToString());
				if(ds.Tables[0].Rows[0]["CreateTime"].ToString()!="")
				{
                    model.CreateTime = DateTime.Parse(ds.Tables[0].Rows[0]["CreateTime"].ToString());
				}
				return model;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 获得ShopInfo数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,ShopName,ShopAddress,ShopTel,ShopNote,IsPrint,PrintCount,CardMoney,CustomerInfo,CreateID,CreateName,CreateTime,ChongZhiTiCheng ");
			strSql.Append(" FROM ShopInfo ");
			// strWhere must not be null since Trim is called on it; blank text lists every shop.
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
			// A Top of 0 or less leaves out the top clause; order by is always added, so
			// filedOrder must be a non-empty sort expression.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" ID,ShopName,ShopAddress,ShopTel,ShopNote,CardMoney,IsPrint,PrintCount,CustomerInfo,CreateID,CreateName,CreateTime,ChongZhiTiCheng ");
			strSql.Append(" FROM ShopInfo ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			strSql.Append(" order by " + filedOrder);
			return MITARA.DbHelperSQL.Query(strSql.ToString());
		}

        /// <summary>
        /// 更新储值金额
        /// </summary>
        public bool UpdateRecharMoney(string where)
        {
            StringBuilder strSql = new StringBuilder();
            // The trimmed argument becomes the right-hand side of CardMoney= word for word, for
            // example 200 or CardMoney+50. There is no where clause, so every ShopInfo row
            // receives the new value.
            strSql.Append("Update ShopInfo set CardMoney=" + where.Trim() + " ");
            int rowsAffected = MITARA.DbHelperSQL.ExecuteSql(strSql.ToString());
            if (rowsAffected > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
		}
		#endregion  BasicMethod
   
	}
}
