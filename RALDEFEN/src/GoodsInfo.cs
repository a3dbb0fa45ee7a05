/*
 * Reads and writes 商品信息 rows in GoodsInfo and queries the V_BuyGoods view. Statements use
 * positional ? markers, so argument order must follow the column lists, with ID last in Update.
 * The three GetList overloads differ in whether values are bound and whether a top count and sort
 * order are added. DataRowToModel turns a row into MRMFMDL.GoodsInfo for GetModel.
 */
using System;
using System.Data;
using System.Text;
using MITARA;
namespace RALDEFEN
{
	/// <summary>
	/// 数据访问类:GoodsInfo(商品信息)
	/// </summary>
	public class GoodsInfo
	{
		public GoodsInfo()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MRMFMDL.GoodsInfo model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into GoodsInfo(GoodsCode,GoodsName,GoodsSpell,SortCode,SalePrice,sfDeduct,zlDeduct)");
			strSql.Append(" values (?,?,?,?,?,?,?)");
			return DbHelperSQL.ExecuteSql(strSql.ToString(), model.GoodsCode, model.GoodsName, model.GoodsSpell, model.SortCode, model.SalePrice, model.sfDeduct, model.zlDeduct);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(MRMFMDL.GoodsInfo model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update GoodsInfo set GoodsCode=?,GoodsName=?,GoodsSpell=?,SortCode=?,SalePrice=?,sfDeduct=?,zlDeduct=?");
			strSql.Append(" where ID=?");
			int rows=DbHelperSQL.ExecuteSql(strSql.ToString(), model.GoodsCode, model.GoodsName, model.GoodsSpell, model.SortCode, model.SalePrice, model.sfDeduct, model.zlDeduct, model.ID);
			// False when no row has model.ID.
			return rows > 0;
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int ID)
		{
			int rows=DbHelperSQL.ExecuteSql("delete from GoodsInfo where ID=?", ID);
			return rows > 0;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MRMFMDL.GoodsInfo GetModel(int ID)
		{
			// top 1 returns at most one row; with none, GetModel gives null.
			DataSet ds=DbHelperSQL.Query("select top 1 ID,GoodsCode,GoodsName,GoodsSpell,SortCode,SalePrice,sfDeduct,zlDeduct from GoodsInfo where ID=?", ID);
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
		public MRMFMDL.GoodsInfo DataRowToModel(DataRow row)
		{
			MRMFMDL.GoodsInfo model=new MRMFMDL.GoodsInfo();
			if (row != null)
			{
				// Empty text, as a database null gives, leaves the property at its default; a null
				// row gives a model with only defaults.
				if(row["ID"].ToString()!="")
				{
					model.ID=int.Parse(row["ID"].ToString());
				}
				model.GoodsCode=row["GoodsCode"].ToString();
				model.GoodsName=row["GoodsName"].ToString();
				model.GoodsSpell=row["GoodsSpell"].ToString();
				model.SortCode=row["SortCode"].ToString();
				if(row["SalePrice"].ToString()!="")
				{
					model.SalePrice=decimal.Parse(row["SalePrice"].ToString());
				}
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
			strSql.Append("select ID,GoodsCode,GoodsName,GoodsSpell,SortCode,SalePrice,sfDeduct,zlDeduct ");
			strSql.Append(" FROM GoodsInfo ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString(), values);
		}

		/// <summary>
		/// 获得数据列表 (the where-string alone, as the query forms take it for their name lists)
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// The explicit empty array is what selects the params overload; a call with strWhere
			// alone would bind back to this method and recurse without end.
			return GetList(strWhere, new object[0]);
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of 0 or less adds no top clause and returns all matches. For example, Top 10
			// with filedOrder GoodsCode gives select top 10 … FROM GoodsInfo … order by GoodsCode.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" ID,GoodsCode,GoodsName,GoodsSpell,SortCode,SalePrice,sfDeduct,zlDeduct ");
			strSql.Append(" FROM GoodsInfo ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			if(filedOrder.Trim()!="")
			{
				strSql.Append(" order by " + filedOrder);
			}
			// This overload binds no values, so strWhere and filedOrder must carry everything as
			// literal SQL text.
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得商品采购记录列表
		/// </summary>
		public DataSet GetListBuyGoodsByView(string strWhere, params object[] values)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM V_BuyGoods ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// values fill the ? markers in strWhere in order; a blank strWhere returns the whole
			// view.
			return DbHelperSQL.Query(strSql.ToString(), values);
		}

		#endregion  BasicMethod
	}
}
