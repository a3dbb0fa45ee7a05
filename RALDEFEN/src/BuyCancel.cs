/*
 * Reads and writes 商品退货 rows in BuyCancel and queries the views used when choosing goods to
 * return. Every statement uses positional ? markers, so argument order must match column order
 * exactly, with ID last in updates. Methods that take strWhere append it as raw SQL after where,
 * and GetListForCancel alone also binds values for any ? in it. Rows come back either as DataSets
 * or, through DataRowToModel, as MRMFMDL.BuyCancel objects.
 */
using System;
using System.Data;
using System.Text;
using MITARA;
namespace RALDEFEN
{
	/// <summary>
	/// 数据访问类:BuyCancel(商品退货)
	/// </summary>
	public class BuyCancel
	{
		public BuyCancel()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MRMFMDL.BuyCancel model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into BuyCancel(CancelNum,GoodsCode,GoodsBuyNum,SuppCode,CancelAmount,CancelMoney,FactCancel,CancelPerson,CancelNote,IsSave,CreateID,CreateName,CreateTime)");
			strSql.Append(" values (?,?,?,?,?,?,?,?,?,?,?,?,?)");
			// Returns the affected row count from ExecuteSql; CreateTime goes through Time, so a
			// missing time stays null.
			return DbHelperSQL.ExecuteSql(strSql.ToString(), model.CancelNum, model.GoodsCode, model.GoodsBuyNum, model.SuppCode, model.CancelAmount, model.CancelMoney, model.FactCancel, model.CancelPerson, model.CancelNote, model.IsSave, model.CreateID, model.CreateName, Time(model.CreateTime));
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(MRMFMDL.BuyCancel model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update BuyCancel set CancelNum=?,GoodsCode=?,GoodsBuyNum=?,SuppCode=?,CancelAmount=?,CancelMoney=?,FactCancel=?,CancelPerson=?,CancelNote=?,IsSave=?,CreateID=?,CreateName=?,CreateTime=?");
			strSql.Append(" where ID=?");
			int rows=DbHelperSQL.ExecuteSql(strSql.ToString(), model.CancelNum, model.GoodsCode, model.GoodsBuyNum, model.SuppCode, model.CancelAmount, model.CancelMoney, model.FactCancel, model.CancelPerson, model.CancelNote, model.IsSave, model.CreateID, model.CreateName, Time(model.CreateTime), model.ID);
			// False when no row has model.ID, so a missing record is reported, not inserted.
			return rows > 0;
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int ID)
		{
			int rows=DbHelperSQL.ExecuteSql("delete from BuyCancel where ID=?", ID);
			return rows > 0;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MRMFMDL.BuyCancel GetModel(int ID)
		{
			// top 1 caps the result at one row; no match returns null rather than an empty model.
			DataSet ds=DbHelperSQL.Query("select top 1 ID,CancelNum,GoodsCode,GoodsBuyNum,SuppCode,CancelAmount,CancelMoney,FactCancel,CancelPerson,CancelNote,IsSave,CreateID,CreateName,CreateTime from BuyCancel where ID=?", ID);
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
		public MRMFMDL.BuyCancel DataRowToModel(DataRow row)
		{
			MRMFMDL.BuyCancel model=new MRMFMDL.BuyCancel();
			// A null row yields a new model left at default values instead of null.
			if (row != null)
			{
				// Empty text, as a database null gives, skips the parse and leaves the property at
				// its default; any other text must parse or the call throws.
				if(row["ID"].ToString()!="")
				{
					model.ID=int.Parse(row["ID"].ToString());
				}
				model.CancelNum=row["CancelNum"].ToString();
				model.GoodsCode=row["GoodsCode"].ToString();
				model.GoodsBuyNum=row["GoodsBuyNum"].ToString();
				model.SuppCode=row["SuppCode"].ToString();
				if(row["CancelAmount"].ToString()!="")
				{
					model.CancelAmount=decimal.Parse(row["CancelAmount"].ToString());
				}
				if(row["CancelMoney"].ToString()!="")
				{
					model.CancelMoney=decimal.Parse(row["CancelMoney"].ToString());
				}
				if(row["FactCancel"].ToString()!="")
				{
					model.FactCancel=decimal.Parse(row["FactCancel"].ToString());
				}
				model.CancelPerson=row["CancelPerson"].ToString();
				model.CancelNote=row["CancelNote"].ToString();
				model.IsSave=row["IsSave"].ToString();
				model.CreateID=row["CreateID"].ToString();
				model.CreateName=row["CreateName"].ToString();
				if(row["CreateTime"].ToString()!="")
				{
					model.CreateTime=DateTime.Parse(row["CreateTime"].ToString());
				}
			}
			return model;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,CancelNum,GoodsCode,GoodsBuyNum,SuppCode,CancelAmount,CancelMoney,FactCancel,CancelPerson,CancelNote,IsSave,CreateID,CreateName,CreateTime ");
			strSql.Append(" FROM BuyCancel ");
			// An empty or blank strWhere selects every row; a null strWhere throws on Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 删除一张退货单的全部明细
		/// </summary>
		public bool DeleteByNum(string CancelNum)
		{
			// Removes every line sharing the CancelNum in one statement; false when none matched.
			int rows=DbHelperSQL.ExecuteSql("delete from BuyCancel where CancelNum=?", CancelNum);
			return rows > 0;
		}

		/// <summary>
		/// 退货单保存：标记为已保存
		/// </summary>
		public bool UpdateCancelState(string strWhere)
		{
			// The 是 value fills the only bound ? marker; strWhere is appended with no empty check,
			// so callers must always pass a condition.
			int rows=DbHelperSQL.ExecuteSql("update BuyCancel set IsSave=? where "+strWhere, "是");
			return rows > 0;
		}

		/// <summary>
		/// 获得库存商品列表（商品、类别、供应商、最近采购）
		/// </summary>
		public DataSet GetListByView(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM V_GoodsStock ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得退货明细列表（商品名称、供应商、采购价）
		/// </summary>
		public DataSet GetListForCancel(string strWhere, params object[] values)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM V_BuyCancel ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// values fill the ? markers in strWhere in order; the other view queries bind no
			// values, so their conditions must be written out in full.
			return DbHelperSQL.Query(strSql.ToString(), values);
		}

		/// <summary>
		/// 获得商品的采购记录及当前库存（退货选择）
		/// </summary>
		public DataSet GetStockListByView(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM V_BuyStock ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 时间按当前区域格式存为文本（与窗体拼入SQL的写法一致）
		/// </summary>
		private static object Time(DateTime? value)
		{
			// A null time passes through as null rather than as text.
			return value == null ? null : value.Value.ToString();
		}

		#endregion  BasicMethod
	}
}
