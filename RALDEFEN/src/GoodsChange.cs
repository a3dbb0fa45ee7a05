/*
 * Records 库存变动 rows in GoodsChange and lists them with the goods name. Add binds eight values by
 * position and returns the row count; CreateTime passes through Time, so a missing time binds as
 * null.
 */
using System;
using System.Data;
using System.Text;
using MITARA;
namespace RALDEFEN
{
	/// <summary>
	/// 数据访问类:GoodsChange(库存变动)
	/// </summary>
	public class GoodsChange
	{
		public GoodsChange()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MRMFMDL.GoodsChange model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into GoodsChange(GoodsCode,BuyNum,ChangeNote,ChangeAmount,CurrentAmount,CreateID,CreateName,CreateTime)");
			strSql.Append(" values (?,?,?,?,?,?,?,?)");
			return DbHelperSQL.ExecuteSql(strSql.ToString(), model.GoodsCode, model.BuyNum, model.ChangeNote, model.ChangeAmount, model.CurrentAmount, model.CreateID, model.CreateName, Time(model.CreateTime));
		}

		/// <summary>
		/// 获得数据列表（含商品名称）
		/// </summary>
		public DataSet GetList(string strWhere, params object[] values)
		{
			StringBuilder strSql=new StringBuilder();
			// The subquery fetches GoodsName from GoodsInfo for each row by GoodsCode; a change
			// whose code has no goods row still appears, with GoodsName null.
			strSql.Append("select ID,GoodsCode,(select GoodsName from GoodsInfo where GoodsInfo.GoodsCode=GoodsChange.GoodsCode) as GoodsName,BuyNum,ChangeNote,ChangeAmount,CurrentAmount,CreateID,CreateName,CreateTime ");
			strSql.Append(" FROM GoodsChange ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// values fill the ? markers in strWhere in order.
			return DbHelperSQL.Query(strSql.ToString(), values);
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
