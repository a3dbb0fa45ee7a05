/*
 * Writes and reads sale line items in SaleDetail. Add binds a model's twenty-one fields to ?
 * placeholders. GetModel and GetList select the same column set, so a row from either can go
 * through DataRowToModel, which turns NULL columns into defaults or empty strings.
 */
using System;
using System.Data;
using System.Text;
using MITARA;
namespace RALDEFEN
{
	/// <summary>
	/// 数据访问类:SaleDetail(销售明细)
	/// </summary>
	public class SaleDetail
	{
		public SaleDetail()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MRMFMDL.SaleDetail model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into SaleDetail(SaleNum,ItemsCode,ItemsName,ItemsNote,SaleAmount,SalePrice,ItemsRebate,SaleMoney,ShouldMoney,SuppName,AppointName,AppointPerson,ZlSerName,ZlSer,sfDeduct,zlDeduct,VipCode,ClientName,ClientTel,CardNum,SgNum)");
			strSql.Append(" values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)");
			// The values are listed in the same order as the twenty-one columns of the insert,
			// because the ? placeholders are filled by position; ID is not among them.
			return DbHelperSQL.ExecuteSql(strSql.ToString(), model.SaleNum, model.ItemsCode, model.ItemsName, model.ItemsNote, model.SaleAmount, model.SalePrice, model.ItemsRebate, model.SaleMoney, model.ShouldMoney, model.SuppName, model.AppointName, model.AppointPerson, model.ZlSerName, model.ZlSer, model.sfDeduct, model.zlDeduct, model.VipCode, model.ClientName, model.ClientTel, model.CardNum, model.SgNum);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MRMFMDL.SaleDetail GetModel(int ID)
		{
			// top 1 limits the result to one row, so DataRowToModel is given only a row that
			// exists, and a missing ID returns null.
			DataSet ds=DbHelperSQL.Query("select top 1 ID,SaleNum,ItemsCode,ItemsName,ItemsNote,SaleAmount,SalePrice,ItemsRebate,SaleMoney,ShouldMoney,SuppName,AppointName,AppointPerson,ZlSerName,ZlSer,sfDeduct,zlDeduct,VipCode,ClientName,ClientTel,CardNum,SgNum from SaleDetail where ID=?", ID);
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
		public MRMFMDL.SaleDetail DataRowToModel(DataRow row)
		{
			MRMFMDL.SaleDetail model=new MRMFMDL.SaleDetail();
			// A null row gives back a new model with every field at its default, not null.
			if (row != null)
			{
				if(row["ID"].ToString()!="")
				{
					model.ID=int.Parse(row["ID"].ToString());
				}
				model.SaleNum=row["SaleNum"].ToString();
				model.ItemsCode=row["ItemsCode"].ToString();
				model.ItemsName=row["ItemsName"].ToString();
				model.ItemsNote=row["ItemsNote"].ToString();
				// Numeric columns are parsed only when their text is not empty, since NULL reads
				// as empty. For example, a NULL SaleAmount leaves model.SaleAmount at its default.
				if(row["SaleAmount"].ToString()!="")
				{
					model.SaleAmount=decimal.Parse(row["SaleAmount"].ToString());
				}
				if(row["SalePrice"].ToString()!="")
				{
					model.SalePrice=decimal.Parse(row["SalePrice"].ToString());
				}
				if(row["ItemsRebate"].ToString()!="")
				{
					model.ItemsRebate=decimal.Parse(row["ItemsRebate"].ToString());
				}
				if(row["SaleMoney"].ToString()!="")
				{
					model.SaleMoney=decimal.Parse(row["SaleMoney"].ToString());
				}
				if(row["ShouldMoney"].ToString()!="")
				{
					model.ShouldMoney=decimal.Parse(row["ShouldMoney"].ToString());
				}
				// String columns are copied straight across, with NULL becoming an empty string.
				model.SuppName=row["SuppName"].ToString();
				model.AppointName=row["AppointName"].ToString();
				model.AppointPerson=row["AppointPerson"].ToString();
				model.ZlSerName=row["ZlSerName"].ToString();
				model.ZlSer=row["ZlSer"].ToString();
				if(row["sfDeduct"].ToString()!="")
				{
					model.sfDeduct=decimal.Parse(row["sfDeduct"].ToString());
				}
				if(row["zlDeduct"].ToString()!="")
				{
					model.zlDeduct=decimal.Parse(row["zlDeduct"].ToString());
				}
				model.VipCode=row["VipCode"].ToString();
				model.ClientName=row["ClientName"].ToString();
				model.ClientTel=row["ClientTel"].ToString();
				model.CardNum=row["CardNum"].ToString();
				model.SgNum=row["SgNum"].ToString();
			}
			return model;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere, params object[] values)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,SaleNum,ItemsCode,ItemsName,ItemsNote,SaleAmount,SalePrice,ItemsRebate,SaleMoney,ShouldMoney,SuppName,AppointName,AppointPerson,ZlSerName,ZlSer,sfDeduct,zlDeduct,VipCode,ClientName,ClientTel,CardNum,SgNum ");
			strSql.Append(" FROM SaleDetail ");
			// A blank strWhere lists every sale line. Otherwise the condition's ? placeholders
			// take values in order, as in GetList("SaleNum=?", saleNum).
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString(), values);
		}

		#endregion  BasicMethod
	}
}
