/*
 * Keeps 商品类别 rows in GoodsSort: insert, update and delete by ID, one row as MRMFMDL.GoodsSort, or
 * a filtered DataSet. Only SortCode and SortName are written, bound by position, with ID last for
 * Update's where clause.
 */
using System;
using System.Data;
using System.Text;
using MITARA;
namespace RALDEFEN
{
	/// <summary>
	/// 数据访问类:GoodsSort(商品类别)
	/// </summary>
	public class GoodsSort
	{
		public GoodsSort()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MRMFMDL.GoodsSort model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into GoodsSort(SortCode,SortName)");
			strSql.Append(" values (?,?)");
			// Returns the affected row count from ExecuteSql.
			return DbHelperSQL.ExecuteSql(strSql.ToString(), model.SortCode, model.SortName);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(MRMFMDL.GoodsSort model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update GoodsSort set SortCode=?,SortName=?");
			strSql.Append(" where ID=?");
			int rows=DbHelperSQL.ExecuteSql(strSql.ToString(), model.SortCode, model.SortName, model.ID);
			// False when no row has model.ID.
			return rows > 0;
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int ID)
		{
			int rows=DbHelperSQL.ExecuteSql("delete from GoodsSort where ID=?", ID);
			return rows > 0;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MRMFMDL.GoodsSort GetModel(int ID)
		{
			// top 1 limits the result to one row; no match gives null instead of an empty model.
			DataSet ds=DbHelperSQL.Query("select top 1 ID,SortCode,SortName from GoodsSort where ID=?", ID);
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
		public MRMFMDL.GoodsSort DataRowToModel(DataRow row)
		{
			MRMFMDL.GoodsSort model=new MRMFMDL.GoodsSort();
			// A null row returns a model left at defaults; an empty ID text leaves ID at its
			// default.
			if (row != null)
			{
				if(row["ID"].ToString()!="")
				{
					model.ID=int.Parse(row["ID"].ToString());
				}
				model.SortCode=row["SortCode"].ToString();
				model.SortName=row["SortName"].ToString();
			}
			return model;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere, params object[] values)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,SortCode,SortName ");
			strSql.Append(" FROM GoodsSort ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// A blank strWhere lists every category; otherwise values fill its ? markers in order.
			return DbHelperSQL.Query(strSql.ToString(), values);
		}

		#endregion  BasicMethod
	}
}
