/*
 * Inserts one 盘点主单 header, with its number, creator and creation time, into CheckStockMain and
 * returns the affected row count.
 */
using System;
using System.Data;
using System.Text;
using MITARA;
namespace RALDEFEN
{
	/// <summary>
	/// 数据访问类:CheckStockMain(盘点主单)
	/// </summary>
	public class CheckStockMain
	{
		public CheckStockMain()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MRMFMDL.CheckStockMain model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into CheckStockMain(CheckNum,CreateName,CreateTime)");
			strSql.Append(" values (?,?,?)");
			// CreateTime goes through Time, so a missing time is bound as null instead of text;
			// the three values follow the column order.
			return DbHelperSQL.ExecuteSql(strSql.ToString(), model.CheckNum, model.CreateName, Time(model.CreateTime));
		}

		/// <summary>
		/// 时间按当前区域格式存为文本（与窗体拼入SQL的写法一致）
		/// </summary>
		private static object Time(DateTime? value)
		{
			return value == null ? null : value.Value.ToString();
		}

		#endregion  BasicMethod
	}
}
