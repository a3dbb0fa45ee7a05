/*
 * Lists rows of the SaleMain table with a fixed column set. A blank strWhere returns every row;
 * otherwise the condition's ? placeholders are filled from values in order, as in
 * GetList("SaleNum=?", saleNum).
 */
using System;
using System.Data;
using System.Text;
using MITARA;
namespace RALDEFEN
{
	/// <summary>
	/// 数据访问类:SaleMain(销售主单)
	/// </summary>
	public class SaleMain
	{
		public SaleMain()
		{}
		#region  BasicMethod

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere, params object[] values)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,SaleNum,ClientTel,ClientName,VipCode,CardNum,SgNum,TotalMoney,TotalShould,TotalFact,CardPay,CashPay,Rebate,YinLianMoney,QuanMoney,QiTaMoney,XiaoFeiHouYE,Remark,WaiDianDaiMa,CreateID,CreateName,CreateTime ");
			strSql.Append(" FROM SaleMain ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString(), values);
		}

		#endregion  BasicMethod
	}
}
