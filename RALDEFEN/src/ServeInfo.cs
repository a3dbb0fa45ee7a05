/*
 * Keeps service items in ServeInfo, each with a code, a name and the two deduct values. Add,
 * Update and Delete bind values to ? placeholders and report success from the count ExecuteSql
 * returns. GetModel, both GetList forms and DataRowToModel share one column set, so any row they
 * return can be mapped to a model.
 */
using System;
using System.Data;
using System.Text;
using MITARA;
namespace RALDEFEN
{
	/// <summary>
	/// 数据访问类:ServeInfo(服务项目)
	/// </summary>
	public class ServeInfo
	{
		public ServeInfo()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MRMFMDL.ServeInfo model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into ServeInfo(ServeCode,ServeName,sfDeduct,zlDeduct)");
			strSql.Append(" values (?,?,?,?)");
			return DbHelperSQL.ExecuteSql(strSql.ToString(), model.ServeCode, model.ServeName, model.sfDeduct, model.zlDeduct);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(MRMFMDL.ServeInfo model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update ServeInfo set ServeCode=?,ServeName=?,sfDeduct=?,zlDeduct=?");
			strSql.Append(" where ID=?");
			// The four SET values come first and ID comes last, matching the placeholder order; an
			// ID with no row gives false.
			int rows=DbHelperSQL.ExecuteSql(strSql.ToString(), model.ServeCode, model.ServeName, model.sfDeduct, model.zlDeduct, model.ID);
			return rows > 0;
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int ID)
		{
			int rows=DbHelperSQL.ExecuteSql("delete from ServeInfo where ID=?", ID);
			return rows > 0;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MRMFMDL.ServeInfo GetModel(int ID)
		{
			DataSet ds=DbHelperSQL.Query("select top 1 ID,ServeCode,ServeName,sfDeduct,zlDeduct from ServeInfo where ID=?", ID);
			if(ds.Tables[0].Rows.Count>0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MRMFMDL.ServeInfo DataRowToModel(DataRow row)
		{
			MRMFMDL.ServeInfo model=new MRMFMDL.ServeInfo();
			// A null row yields a model with defaults. NULL numeric columns, which read as empty
			// text, are skipped rather than parsed.
			if (row != null)
			{
				if(row["ID"].ToString()!="")
				{
					model.ID=int.Parse(row["ID"].ToString());
				}
				model.ServeCode=row["ServeCode"].ToString();
				model.ServeName=row["ServeName"].ToString();
				if(row["sfDeduct"].ToString()!="")
				{
					model.sfDeduct=decimal.Parse(row["sfDeduct"].ToString());
				}
				if(row["zlDeduct"].ToString()!="")
				{
					model.zlDeduct=decimal.Parse(row["zlDeduct"].ToString());
				}
			}
			return model;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere, params object[] values)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,ServeCode,ServeName,sfDeduct,zlDeduct ");
			strSql.Append(" FROM ServeInfo ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString(), values);
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of zero or less leaves out the top clause and returns every matching row. For
			// example, Top 5 with an empty strWhere and a filedOrder of ServeCode builds select
			// top 5 ID,ServeCode,ServeName,sfDeduct,zlDeduct FROM ServeInfo order by ServeCode.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" ID,ServeCode,ServeName,sfDeduct,zlDeduct ");
			strSql.Append(" FROM ServeInfo ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			if(filedOrder.Trim()!="")
			{
				strSql.Append(" order by " + filedOrder);
			}
			// No values are bound in this form, so strWhere and filedOrder must be complete text.
			return DbHelperSQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
