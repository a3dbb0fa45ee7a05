/*
 * Records stock quantities per goods code and supplier in StockInfo. Add inserts a row, GetList
 * reads rows by a condition, and UpdateAmount sets GoodsAmount on the rows that a condition picks.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using MITARA;
namespace RALDEFEN
{
	/// <summary>
	/// 数据访问类:StockInfo(商品库存)
	/// </summary>
	public class StockInfo
	{
		public StockInfo()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MRMFMDL.StockInfo model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into StockInfo(GoodsCode,SuppName,GoodsAmount)");
			strSql.Append(" values (?,?,?)");
			return DbHelperSQL.ExecuteSql(strSql.ToString(), model.GoodsCode, model.SuppName, model.GoodsAmount);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere, params object[] values)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,GoodsCode,SuppName,GoodsAmount ");
			strSql.Append(" FROM StockInfo ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString(), values);
		}

		/// <summary>
		/// 修改库存数量
		/// </summary>
		public bool UpdateAmount(string strWhere,string GoodsAmount, params object[] values)
		{
			// GoodsAmount is put in front of values because its ? comes before the placeholders of
			// the where clause; UpdateAmount("GoodsCode=?", "12", code) binds "12" and then code.
			// strWhere is always appended after where, so a condition is required.
			int rows=DbHelperSQL.ExecuteSql("update StockInfo set GoodsAmount=? where "+strWhere, new object[] { GoodsAmount }.Concat(values).ToArray());
			return rows > 0;
		}

		#endregion  BasicMethod
	}
}
