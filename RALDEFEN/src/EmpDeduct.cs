/*
 * Reads and writes rows of the EmpDeduct table by building SQL text in a StringBuilder and handing
 * the finished string to DbHelperSQL. The number that ExecuteSql returns is treated as an
 * affected-row count, and a Query result is returned as a DataSet. Add and Update turn the
 * properties of an MRMFMDL.EmpDeduct model into column and value text, and GetModel turns the
 * first matching row back into such a model. The other methods delete by ID or return filtered
 * lists. No state is kept between calls, and filter, ID-list and order text from callers is placed
 * into the SQL as given.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using MITARA;//Please add references
namespace RALDEFEN
{
	/// <summary>
	/// 数据访问类:EmpDeduct
	/// </summary>
	public class EmpDeduct
	{
		public EmpDeduct()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists()
		{
			// The where 1=1 clause filters nothing, so the count covers every row of EmpDeduct and
			// the answer depends only on whether the table holds any row at all.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from EmpDeduct");
			strSql.Append(" where 1=1 ");
			return DbHelperSQL.Exists(strSql.ToString());
		}
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MRMFMDL.EmpDeduct model)
		{
			// Builds two lists in step: strSql1 collects column names and strSql2 the matching
			// literals, each followed by a comma, and only non-null properties contribute, so a
			// skipped column gets the table's default. For example, a model with only EmpCode "E1"
			// and BCDeductMoney 5 set yields insert into EmpDeduct(EmpCode,BCDeductMoney) values
			// ('E1',5).
			StringBuilder strSql=new StringBuilder();
            StringBuilder strSql1=new StringBuilder();
            StringBuilder strSql2= new StringBuilder();           
            if (model.EmpCode != null)
            {
                strSql1.Append("EmpCode,");
                strSql2.Append("'" + model.EmpCode + "',");
            }            
            if (model.DeductCode != null)
            {
                strSql1.Append("DeductCode,");
                strSql2.Append("'" + model.DeductCode + "',");
            }
            if (model.CardDeduct != null)
            {
                strSql1.Append("CardDeduct,");
                strSql2.Append("'" + model.CardDeduct + "',");
            }
            if (model.BCDeductMoney != null)
            {
                strSql1.Append("BCDeductMoney,");
                // BCDeductMoney is written without quotes as a numeric literal in its string form,
                // and XfDeductMoney below is handled the same way, while the other values are
                // wrapped in single quotes.
                strSql2.Append(model.BCDeductMoney + ",");
            }
            if (model.SaleDeduct != null)
            {
                strSql1.Append("SaleDeduct,");
                strSql2.Append("'" + model.SaleDeduct + "',");
            }
            if (model.XfDeductMoney!=null)
            {
                strSql1.Append("XfDeductMoney,");
                strSql2.Append(  model.XfDeductMoney + ",");
            }
            if (model.ElseDeduct != null)
            {
                strSql1.Append("ElseDeduct,");
                strSql2.Append("'" + model.ElseDeduct + "',");
            }
            if (model.TotalDeduct != null)
            {
                strSql1.Append("TotalDeduct,");
                strSql2.Append("'" + model.TotalDeduct + "',");
            }
            if (model.DeductNote != null)
            {
                strSql1.Append("DeductNote,");
                strSql2.Append("'" + model.DeductNote + "',");
            }
            if (model.CreateID != null)
            {
                strSql1.Append("CreateID,");
                strSql2.Append("'" + model.CreateID + "',");
            }
            if (model.CreateName != null)
            {
                strSql1.Append("CreateName,");
                strSql2.Append("'" + model.CreateName + "',");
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
            if (model.ChongZhiMoney != null)
            {
                strSql1.Append("ChongZhiMoney,");
                strSql2.Append("'" + model.ChongZhiMoney + "',");
            }
            strSql.Append("insert into EmpDeduct(");
            // Remove(Length - 1) drops each list's trailing comma; if every property was null both
            // builders are empty, Length - 1 is -1 and Remove throws ArgumentOutOfRangeException
            // before any SQL is sent.
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");
			// Returns the ExecuteSql result itself, whereas Delete and Update reduce that number
			// to a bool.
			return DbHelperSQL.ExecuteSql(strSql.ToString());
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from EmpDeduct ");
			strSql.Append(" where ID="+ID+"" );
			// The int ID is concatenated as a plain number; the result is true when at least one
			// row was removed and false when no row had that ID.
			int rows=DbHelperSQL.ExecuteSql(strSql.ToString());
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
			strSql.Append("delete from EmpDeduct ");
			// IDlist goes inside in (...) unchanged, so it must already be a comma-separated list
			// such as 3,7,12; an empty string produces in (), which SQL Server rejects.
			strSql.Append(" where ID in ("+IDlist + ")  ");
			int rows=DbHelperSQL.ExecuteSql(strSql.ToString());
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
		/// 更新一条数据
		/// </summary>
		public bool Update(MRMFMDL.EmpDeduct model)
		{
			StringBuilder strSql=new StringBuilder();
			// Unlike Add, every listed column is assigned, and a null property writes SQL null
			// instead of keeping the stored value, so the model must be fully populated. UpdateID,
			// UpdateName and UpdateTime are written only here, never by Add.
			strSql.Append("update EmpDeduct set ");
            if (model.DeductCode != null)
            {
                strSql.Append("DeductCode='" + model.DeductCode + "',");
            }
            else
            {
                strSql.Append("DeductCode= null ,");
            }
            if (model.EmpCode != null)
            {
                strSql.Append("EmpCode='" + model.EmpCode + "',");
            }
            else
            {
                strSql.Append("EmpCode= null ,");
            }                   

            if (model.CardDeduct != null)
            {
                strSql.Append("CardDeduct='" + model.CardDeduct + "',");
            }
            else
            {
                strSql.Append("CardDeduct= null ,");
            }
          
            if (model.DeductNote != null)
            {
                strSql.Append("DeductNote='" + model.DeductNote + "',");
            }
            else
            {
                strSql.Append("DeductNote= null ,");
            }
            if (model.BCDeductMoney != null)
            {
                strSql.Append("BCDeductMoney=" + model.BCDeductMoney + ",");
            }
            else
            {
                strSql.Append("BCDeductMoney= null ,");
            }
            if (model.ElseDeduct != null)
            {
                strSql.Append("ElseDeduct='" + model.ElseDeduct + "',");
            }
            else
            {
                strSql.Append("ElseDeduct= null ,");
            }
            if (model.SaleDeduct!=null)
            {
                strSql.Append("SaleDeduct='" + model.SaleDeduct + "',");
            }
            else
            {
                strSql.Append("SaleDeduct= null ,");
            }
            if (model.XfDeductMoney != null)
            {
                strSql.Append("XfDeductMoney=" + model.XfDeductMoney + ",");
            }
            else
            {
                strSql.Append("XfDeductMoney= null ,");
            }
            if (model.TotalDeduct != null)
            {
                // TotalDeduct goes in unquoted here, while Add wraps it in quotes.
                strSql.Append("TotalDeduct=" + model.TotalDeduct + ",");
            }
            else
            {
                strSql.Append("TotalDeduct= null ,");
            }
            if (model.CreateID != null)
            {
                strSql.Append("CreateID='" + model.CreateID + "',");
            }
            else
            {
                strSql.Append("CreateID= null ,");
            }
            if (model.CreateName != null)
            {
                strSql.Append("CreateName='" + model.CreateName + "',");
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
            if (model.UpdateID != null)
            {
                strSql.Append("UpdateID='" + model.UpdateID + "',");
            }
            else
            {
                strSql.Append("UpdateID= null ,");
            }
            if (model.UpdateName != null)
            {
                strSql.Append("UpdateName='" + model.UpdateName + "',");
            }
            else
            {
                strSql.Append("UpdateName= null ,");
            }
            if (model.UpdateTime != null)
            {
                strSql.Append("UpdateTime='" + model.UpdateTime + "',");
            }
            else
            {
                strSql.Append("UpdateTime= null ,");
            }
            if (model.ChongZhiTiCheng != null)
            {
                strSql.Append("ChongZhiTiCheng='" + model.ChongZhiTiCheng + "',");
            }
            else
            {
                strSql.Append("ChongZhiTiCheng= null ,");
            }
            if (model.ChongZhiMoney != null)
            {
                strSql.Append("ChongZhiMoney='" + model.ChongZhiMoney + "',");
            }
            else
            {
                strSql.Append("ChongZhiMoney= null ,");
            }
            // Every branch above ends its fragment with a comma, so the last comma in the text is
            // always the trailing one, even if a value contains commas; removing it gives text
            // such as ...,ChongZhiMoney= null  where ID=5.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
			strSql.Append(" where ID="+ model.ID+"" );
			// An ID that matches no row returns false without raising an error.
			int rows=DbHelperSQL.ExecuteSql(strSql.ToString());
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
		public MRMFMDL.EmpDeduct GetModel(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			// top 1 keeps a single row; UpdateID, UpdateName and UpdateTime are not selected, so
			// the returned model never carries them.
			strSql.Append("select  top 1  ");
			strSql.Append(" ID,DeductCode,EmpCode,TotalDeduct,CardDeduct,DeductNote,BCDeductMoney,XfDeductMoney,saleDeduct,ElseDeduct,CreateID,CreateName,CreateTime,ChongZhiTiCheng,ChongZhiMoney ");
			strSql.Append(" from EmpDeduct ");
			strSql.Append(" where ID="+ID+"" );
			MRMFMDL.EmpDeduct model=new MRMFMDL.EmpDeduct();
			DataSet ds=DbHelperSQL.Query(strSql.ToString());
			if(ds.Tables[0].Rows.Count>0)
			{
				
				// A database null becomes an empty string through ToString, so the cell is parsed
				// only when non-empty; int.Parse would throw on the empty text.
				if(ds.Tables[0].Rows[0]["ID"].ToString()!="")
				{
					model.ID=int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
				}
				// Text columns are copied from ToString, so a null column reaches the model as an
				// empty string, not null.
				model.DeductCode=ds.Tables[0].Rows[0]["DeductCode"].ToString();
				model.EmpCode=ds.Tables[0].Rows[0]["EmpCode"].ToString();
				model.CardDeduct=ds.Tables[0].Rows[0]["CardDeduct"].ToString();
				model.DeductNote=ds.Tables[0].Rows[0]["DeductNote"].ToString();
                model.ChongZhiTiCheng = ds.Tables[0].Rows[0]["ChongZhiTiCheng"].ToString();
                
                // Numeric and date columns use the same empty check before decimal.Parse or
                // DateTime.Parse; for a null cell the property keeps the value it had after
                // construction.
                if (ds.Tables[0].Rows[0]["ChongZhiMoney"].ToString() != "")
                {
                    model.ChongZhiMoney = decimal.Parse(ds.Tables[0].Rows[0]["ChongZhiMoney"].ToString());
                }
				if(ds.Tables[0].Rows[0]["BCDeductMoney"].ToString()!="")
				{
					model.BCDeductMoney=decimal.Parse(ds.Tables[0].Rows[0]["BCDeductMoney"].ToString());
				}
                if (ds.Tables[0].Rows[0]["TotalDeduct"].ToString() != "")
                {
                    model.TotalDeduct = decimal.Parse(ds.Tables[0].Rows[0]["TotalDeduct"].ToString());
                }
                // The select names this column saleDeduct; reading it as SaleDeduct still works
                // because DataRow name lookup falls back to a case-insensitive match.
                model.SaleDeduct = ds.Tables[0].Rows[0]["SaleDeduct"].ToString();
				if(ds.Tables[0].Rows[0]["XfDeductMoney"].ToString()!="")
				{
					model.XfDeductMoney=decimal.Parse(ds.Tables[0].Rows[0]["XfDeductMoney"].ToString());
				}
                model.ElseDeduct = ds.Tables[0].Rows[0]["ElseDeduct"].ToString();
				model.CreateID=ds.Tables[0].Rows[0]["CreateID"].ToString();
				model.CreateName=ds.Tables[0].Rows[0]["CreateName"].ToString();
				if(ds.Tables[0].Rows[0]["CreateTime"].ToString()!="")
				{
					model.CreateTime=DateTime.Parse(ds.Tables[0].Rows[0]["CreateTime"].ToString());
				}
				
				return model;
			}
			else
			{
				// No matching row gives null, so callers must check the result before using it.
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,DeductCode,EmpCode,TotalDeduct,CardDeduct,DeductNote,BCDeductMoney,XfDeductMoney,saleDeduct,ElseDeduct,CreateID,CreateName,CreateTime,ChongZhiTiCheng,ChongZhiMoney ");
			strSql.Append(" FROM EmpDeduct ");
			// strWhere is appended raw after where, so it must be a complete condition such as
			// EmpCode='E1'; blank text returns every row, and a null argument throws at Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetListEmpName(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT  EmpDeduct.ID, EmpInfo.EmpName, EmpInfo.EmpSpell, EmpInfo.EmpMobile, EmpInfo.BirthNote, EmpInfo.EmpBirth, EmpInfo.EmpAddress, EmpInfo.EmpLimits, EmpInfo.EmpPwd, EmpInfo.EmpNote, EmpDeduct.CreateID, EmpDeduct.CreateName,EmpInfo.CreateTime");
            // The inner join keeps only deductions whose EmpCode has a matching EmpInfo row.
            // CreateID and CreateName come from EmpDeduct but CreateTime comes from EmpInfo, and a
            // name found in both tables, such as EmpCode, must be table-qualified in strWhere.
            strSql.Append(" FROM (EmpInfo INNER JOIN EmpDeduct ON EmpInfo.EmpCode = EmpDeduct.EmpCode)");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }


		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of zero or less omits the top clause, so all matching rows come back.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" ID,DeductCode,EmpCode,TotalDeduct,CardDeduct,DeductNote,BCDeductMoney,XfDeductMoney,saleDeduct,ElseDeduct,CreateID,CreateName,CreateTime,ChongZhiTiCheng,ChongZhiMoney ");
			strSql.Append(" FROM EmpDeduct ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// order by is always appended, so filedOrder must name at least one column, for
			// example CreateTime desc; an empty value leaves the statement ending in order by and
			// the query fails.
			strSql.Append(" order by " + filedOrder);
			return DbHelperSQL.Query(strSql.ToString());
		}

        /// <summary>
        /// 获得其它卡扣
        /// </summary>
        public DataSet GetForElseMoney(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // Only the ElseDeduct column is returned, and the where text is handled as in GetList.
            strSql.Append("select ElseDeduct FROM EmpDeduct ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }
		#endregion  BasicMethod
	}
}
