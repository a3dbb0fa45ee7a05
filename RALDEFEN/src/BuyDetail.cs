/*
 * Inserts one 采购明细 line into BuyDetail; the six values bind to the ? markers in the listed column
 * order, and the row count from ExecuteSql is returned.
 */
using System;
using System.Data;
using System.Text;
using MITARA;
namespace RALDEFEN
{
	/// <summary>
	/// 数据访问类:BuyDetail(采购明细)
	/// </summary>
	public class BuyDetail
	{
		public BuyDetail()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MRMFMDL.BuyDetail model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into BuyDetail(BuyNum,GoodsBuyNum,GoodsCode,BuyAmount,BuyPrice,BuyMoney)");
			strSql.Append(" values (?,?,?,?,?,?)");
			return DbHelperSQL.ExecuteSql(strSql.ToString(), model.BuyNum, model.GoodsBuyNum, model.GoodsCode, model.BuyAmount, model.BuyPrice, model.BuyMoney);
		}

		#endregion  BasicMethod
	}
}
