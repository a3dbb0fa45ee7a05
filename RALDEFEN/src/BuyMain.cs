/*
 * Inserts one 采购主单 header into BuyMain and returns the affected row count; BuyDate and CreateTime
 * both pass through Time before binding.
 */
using System;
using System.Data;
using System.Text;
using MITARA;
namespace RALDEFEN
{
	/// <summary>
	/// 数据访问类:BuyMain(采购主单)
	/// </summary>
	public class BuyMain
	{
		public BuyMain()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MRMFMDL.BuyMain model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into BuyMain(BuyNum,BuyDate,SuppCode,SuppName,TotalMoney,Buyer,CreateID,CreateName,CreateTime)");
			strSql.Append(" values (?,?,?,?,?,?,?,?,?)");
			// Arguments bind by position, so they must follow the nine columns in order.
			return DbHelperSQL.ExecuteSql(strSql.ToString(), model.BuyNum, Time(model.BuyDate), model.SuppCode, model.SuppName, model.TotalMoney, model.Buyer, model.CreateID, model.CreateName, Time(model.CreateTime));
		}

		/// <summary>
		/// 时间按当前区域格式存为文本（与窗体拼入SQL的写法一致）
		/// </summary>
		private static object Time(DateTime? value)
		{
			// A missing time binds as null rather than as text.
			return value == null ? null : value.Value.ToString();
		}

		#endregion  BasicMethod
	}
}
