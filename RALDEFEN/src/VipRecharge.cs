/*
 * Reads and writes VipRecharge rows, and reads the V_ShowVipRecharge view, by building SQL text
 * for MITARA.DbHelperSQL and mapping columns to and from MRMFMDL.VipRecharge models. Text values
 * pass through EscapeSql and are quoted, while money and count properties are written as bare
 * numeric literals. CreateTime is quoted without escaping, and Deductmoney is written by both Add
 * and Update on every call. GetModel reads a full row back: numbers and dates stay at their
 * defaults when a column is empty, and text columns become empty strings. The class keeps no state
 * between calls.
 */
using System;
using System.Data;
using System.Text;

namespace RALDEFEN
{
    public class VipRecharge
    {
        public VipRecharge()
        { }

        /// <summary>
        /// Doubles each single quote so the value fits inside a '...' literal, e.g. O'Neil becomes
        /// O''Neil; null stays null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Counts all rows, as where 1=1 filters nothing; the bool comes from how
        /// DbHelperSQL.Exists reads that count.
        /// </summary>
        public bool Exists()
        {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from VipRecharge");
			strSql.Append(" where 1=1 ");
            return MITARA.DbHelperSQL.Exists(strSql.ToString());
        }
        
        /// <summary>
        /// Adds a column only for non-null properties, building the name list and the value list in
        /// step so positions always match; returns whatever ExecuteSql returns.
        /// </summary>
        public int Add(MRMFMDL.VipRecharge model)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            if (model.VipCode != null)
            {
                strSql1.Append("VipCode,");
                strSql2.Append("'" + EscapeSql(model.VipCode) + "',");
            }
            if (model.CardNum != null)
            {
                strSql1.Append("CardNum,");
                strSql2.Append("'" + EscapeSql(model.CardNum) + "',");
            }
            if (model.CardName != null)
            {
                strSql1.Append("CardName,");
                strSql2.Append("'" + EscapeSql(model.CardName) + "',");
            }
            if (model.CardType != null)
            {
                strSql1.Append("CardType,");
                strSql2.Append("'" + EscapeSql(model.CardType) + "',");
            }
            if (model.VipName != null)
            {
                strSql1.Append("VipName,");
                strSql2.Append("'" + EscapeSql(model.VipName) + "',");
            }
            if (model.RechargeMoney != null)
            {
                strSql1.Append("RechargeMoney,");
                // Numeric properties are concatenated without quotes, so GrantTimes 3 or a money
                // amount becomes its plain ToString text followed by a comma.
                strSql2.Append("" + model.RechargeMoney + ",");
            }
            if (model.FactMoney != null)
            {
                strSql1.Append("FactMoney,");
                strSql2.Append("" + model.FactMoney + ",");
            }
            if (model.ShouldMoney != null)
            {
                strSql1.Append("ShouldMoney,");
                strSql2.Append("" + model.ShouldMoney + ",");
            }
            if (model.CardMoney != null)
            {
                strSql1.Append("CardMoney,");
                strSql2.Append("" + model.CardMoney + ",");
            }
            if (model.GrantMoney != null)
            {
                strSql1.Append("GrantMoney,");
                strSql2.Append("" + model.GrantMoney + ",");
            }
            if (model.GrantTimes != null)
            {
                strSql1.Append("GrantTimes,");
                strSql2.Append("" + model.GrantTimes + ",");
            }
            if (model.CreateID != null)
            {
                strSql1.Append("CreateID,");
                strSql2.Append("'" + EscapeSql(model.CreateID) + "',");
            }
            if (model.CreateName != null)
            {
                strSql1.Append("CreateName,");
                strSql2.Append("'" + EscapeSql(model.CreateName) + "',");
            }
            if (model.CreateTime != null)
            {
                strSql1.Append("CreateTime,");
                // CreateTime is quoted but not escaped; its text is the DateTime's default string
                // form, which the database has to read as a date.
                strSql2.Append("'" + model.CreateTime + "',");
            }
            if (model.DeductEmp != null)
            {
                strSql1.Append("DeductEmp,");
                strSql2.Append("'" + EscapeSql(model.DeductEmp) + "',");
            }
            // The condition is constant, so Deductmoney is written, quoted, on every insert; this
            // keeps both builders non-empty, so the Remove calls below always have a trailing
            // comma to drop.
            if (true)
            {
                strSql1.Append("Deductmoney,");
                strSql2.Append("'" + model.Deductmoney + "',");
            }
            if (model.DeductName != null)
            {
                strSql1.Append("DeductName,");
                strSql2.Append("'" + EscapeSql(model.DeductName) + "',");
            }
            if (model.YinLianMoney != null)
            {
                strSql1.Append("YinLianMoney,");
                strSql2.Append("" + model.YinLianMoney + ",");
            }
            if (model.QuanMoney != null)
            {
                strSql1.Append("QuanMoney,");
                strSql2.Append("" + model.QuanMoney + ",");
            }
            if (model.QiTaMoney != null)
            {
                strSql1.Append("QiTaMoney,");
                strSql2.Append("" + model.QiTaMoney + ",");
            }
            if (model.XinJinMoney != null)
            {
                strSql1.Append("XinJinMoney,");
                strSql2.Append("" + model.XinJinMoney + ",");
            }
            if (model.Remark != null)
            {
                strSql1.Append("Remark,");
                strSql2.Append("'" + EscapeSql(model.Remark) + "',");
            }
            if (model.WaiDianDaiMa != null)
            {
                strSql1.Append("WaiDianDaiMa,");
                strSql2.Append("'" + EscapeSql(model.WaiDianDaiMa) + "',");
            }
            if (model.WaiDianCardType != null)
            {
                strSql1.Append("WaiDianCardType,");
                strSql2.Append("'" + EscapeSql(model.WaiDianCardType) + "',");
            }
            if (model.WaiDianCardName != null)
            {
                strSql1.Append("WaiDianCardName,");
                strSql2.Append("'" + EscapeSql(model.WaiDianCardName) + "',");
            }
            if (model.WaiDianCardNum != null)
            {
                strSql1.Append("WaiDianCardNum,");
                strSql2.Append("'" + EscapeSql(model.WaiDianCardNum) + "',");
            }
            if (model.WaiDianName != null)
            {
                strSql1.Append("WaiDianName,");
                strSql2.Append("'" + EscapeSql(model.WaiDianName) + "',");
            }
            if (model.WaiDianPhone != null)
            {
                strSql1.Append("WaiDianPhone,");
                strSql2.Append("'" + EscapeSql(model.WaiDianPhone) + "',");
            }
            // Wraps the column list and value list in insert into VipRecharge(...) values (...)
            // after trimming each list's trailing comma.
            strSql.Append("insert into VipRecharge(");
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");
           return  MITARA.DbHelperSQL.ExecuteSql(strSql.ToString());
        }
        
        /// <summary>
        /// Sets every listed column, using SQL null for null properties, so a partly filled model
        /// clears the fields it leaves null; VipCode is not in the list, so this method leaves it
        /// as stored. Returns true when a row with model.ID changed.
        /// </summary>
        public bool Update(MRMFMDL.VipRecharge model)
        {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update VipRecharge set ");
			if (model.CardNum != null)
			{
				strSql.Append("CardNum='" + EscapeSql(model.CardNum) + "',");
			}
			else
			{
				strSql.Append("CardNum= null ,");
			}
			if (model.RechargeMoney != null)
			{
				// Money and count values go in unquoted, e.g. RechargeMoney=200, for an amount of
				// 200.
				strSql.Append("RechargeMoney=" + model.RechargeMoney + ",");
			}
			else
			{
				strSql.Append("RechargeMoney= null ,");
			}
			if (model.FactMoney != null)
			{
				strSql.Append("FactMoney=" + model.FactMoney + ",");
			}
			else
			{
				strSql.Append("FactMoney= null ,");
			}
			if (model.CardMoney != null)
			{
				strSql.Append("CardMoney=" + model.CardMoney + ",");
			}
			else
			{
				strSql.Append("CardMoney= null ,");
			}
			if (model.VipName != null)
			{
				strSql.Append("VipName='" + EscapeSql(model.VipName) + "',");
			}
			else
			{
				strSql.Append("VipName= null ,");
			}
			if (model.CardType != null)
			{
				strSql.Append("CardType='" + EscapeSql(model.CardType) + "',");
			}
			else
			{
				strSql.Append("CardType= null ,");
			}
			if (model.CardName != null)
			{
				strSql.Append("CardName='" + EscapeSql(model.CardName) + "',");
			}
			else
			{
				strSql.Append("CardName= null ,");
			}
			if (model.GrantMoney != null)
			{
				strSql.Append("GrantMoney=" + model.GrantMoney + ",");
			}
			else
			{
				strSql.Append("GrantMoney= null ,");
			}
			if (model.ShouldMoney != null)
			{
				strSql.Append("ShouldMoney=" + model.ShouldMoney + ",");
			}
			else
			{
				strSql.Append("ShouldMoney= null ,");
			}
			if (model.GrantTimes != null)
			{
				strSql.Append("GrantTimes=" + model.GrantTimes + ",");
			}
			else
			{
				strSql.Append("GrantTimes= null ,");
			}
			if (model.CreateID != null)
			{
				strSql.Append("CreateID='" + EscapeSql(model.CreateID) + "',");
			}
			else
			{
				strSql.Append("CreateID= null ,");
			}
			if (model.CreateName != null)
			{
				strSql.Append("CreateName='" + EscapeSql(model.CreateName) + "',");
			}
			else
			{
				strSql.Append("CreateName= null ,");
			}
			if (model.CreateTime != null)
			{
				strSql.Append("CreateTime='" + model.CreateTime + "',");
			}
			else
			{
				strSql.Append("CreateTime= null ,");
			}
			if (model.DeductEmp != null)
			{
				strSql.Append("DeductEmp='" + EscapeSql(model.DeductEmp) + "',");
			}
			else
			{
				strSql.Append("DeductEmp= null ,");
			}
			if (true)
			{
				// Deductmoney is written on every update and is never set to SQL null here.
				strSql.Append("Deductmoney='" + model.Deductmoney + "',");
			}
			if (model.DeductName != null)
			{
				strSql.Append("DeductName='" + EscapeSql(model.DeductName) + "',");
			}
			else
			{
				strSql.Append("DeductName= null ,");
			}
			if (model.YinLianMoney != null)
			{
				strSql.Append("YinLianMoney=" + model.YinLianMoney + ",");
			}
			else
			{
				strSql.Append("YinLianMoney= null ,");
			}
			if (model.QuanMoney != null)
			{
				strSql.Append("QuanMoney=" + model.QuanMoney + ",");
			}
			else
			{
				strSql.Append("QuanMoney= null ,");
			}
			if (model.QiTaMoney != null)
			{
				strSql.Append("QiTaMoney=" + model.QiTaMoney + ",");
			}
			else
			{
				strSql.Append("QiTaMoney= null ,");
			}
			if (model.XinJinMoney != null)
			{
				strSql.Append("XinJinMoney=" + model.XinJinMoney + ",");
			}
			else
			{
				strSql.Append("XinJinMoney= null ,");
			}
			if (model.Remark != null)
			{
				strSql.Append("Remark='" + EscapeSql(model.Remark) + "',");
			}
			else
			{
				strSql.Append("Remark= null ,");
			}
			if (model.WaiDianDaiMa != null)
			{
				strSql.Append("WaiDianDaiMa='" + EscapeSql(model.WaiDianDaiMa) + "',");
			}
			else
			{
				strSql.Append("WaiDianDaiMa= null ,");
			}
			if (model.WaiDianCardType != null)
			{
				strSql.Append("WaiDianCardType='" + EscapeSql(model.WaiDianCardType) + "',");
			}
			else
			{
				strSql.Append("WaiDianCardType= null ,");
			}
			if (model.WaiDianCardName != null)
			{
				strSql.Append("WaiDianCardName='" + EscapeSql(model.WaiDianCardName) + "',");
			}
			else
			{
				strSql.Append("WaiDianCardName= null ,");
			}
			if (model.WaiDianCardNum != null)
			{
				strSql.Append("WaiDianCardNum='" + EscapeSql(model.WaiDianCardNum) + "',");
			}
			else
			{
				strSql.Append("WaiDianCardNum= null ,");
			}
			if (model.WaiDianName != null)
			{
				strSql.Append("WaiDianName='" + EscapeSql(model.WaiDianName) + "',");
			}
			else
			{
				strSql.Append("WaiDianName= null ,");
			}
			if (model.WaiDianPhone != null)
			{
				strSql.Append("WaiDianPhone='" + EscapeSql(model.WaiDianPhone) + "',");
			}
			else
			{
				strSql.Append("WaiDianPhone= null ,");
			}
			// Each segment above ends with a comma, so the last comma is the trailing one;
			// removing it gives e.g. ...WaiDianPhone= null  where ID=12.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
            strSql.Append(" where ID=" + model.ID + "");
            int rows =MITARA.DbHelperSQL.ExecuteSql(strSql.ToString());
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 改正式VIP卡号
        /// </summary>
        /// <param name="cardNum">需要修改的卡号</param>
        /// <param name="newCardNums">修改成的卡号</param>
        /// <returns></returns>
        public bool Update(string cardNum, string newCardNums)
        {
            string strSql = null;
                // Changes the card number on every row that holds cardNum, not just one, so all
                // recharge records of card A001 move to the new number; both values are escaped.
                // Returns true when any row changed.
                strSql = @" Update VipRecharge set CardNum = '" + EscapeSql(newCardNums) + "' where CardNum='" + EscapeSql(cardNum) + "'";
            int rows = MITARA.DbHelperSQL.ExecuteSql(strSql.ToString());
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Removes the row with this ID; false means no row matched.
        /// </summary>
        public bool Delete(int ID)
        {
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from VipRecharge ");
			strSql.Append(" where ID=" + ID + "" );
			int rows=MITARA.DbHelperSQL.ExecuteSql(strSql.ToString());
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// IDlist goes verbatim into in (...), e.g. 4,8,15; returns true when any row was deleted.
		/// </summary>
		public bool DeleteList(string IDlist )
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from VipRecharge ");
			strSql.Append(" where ID in ("+IDlist + ")  ");
			int rows=MITARA.DbHelperSQL.ExecuteSql(strSql.ToString());
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}


        /// <summary>
        /// Reads the whole row with select * and returns null when no row has this ID; numeric and
        /// date columns are parsed only when their text is non-empty, so SQL nulls leave those
        /// properties at their model defaults.
        /// </summary>
        public MRMFMDL.VipRecharge GetModel(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  ");
            strSql.Append(" * ");
            strSql.Append(" from VipRecharge ");
            strSql.Append(" where ID=" + ID + "");
            MRMFMDL.VipRecharge model = new MRMFMDL.VipRecharge();
            DataSet ds = MITARA.DbHelperSQL.Query(strSql.ToString());
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0]["ID"].ToString() != "")
                {
                    model.ID = int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
                }
                model.CardNum = ds.Tables[0].Rows[0]["CardNum"].ToString();
                if (ds.Tables[0].Rows[0]["RechargeMoney"].ToString() != "")
                {
                    model.RechargeMoney = decimal.Parse(ds.Tables[0].Rows[0]["RechargeMoney"].ToString());
                }
                if (ds.Tables[0].Rows[0]["FactMoney"].ToString() != "")
                {
                    model.FactMoney = decimal.Parse(ds.Tables[0].Rows[0]["FactMoney"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ShouldMoney"].ToString() != "")
                {
                    model.ShouldMoney = decimal.Parse(ds.Tables[0].Rows[0]["ShouldMoney"].ToString());
                }
                model.VipCode = ds.Tables[0].Rows[0]["VipCode"].ToString();
                model.VipName = ds.Tables[0].Rows[0]["VipName"].ToString();
                model.CardName = ds.Tables[0].Rows[0]["CardName"].ToString();
                model.CardType = ds.Tables[0].Rows[0]["CardType"].ToString();
                if (ds.Tables[0].Rows[0]["GrantMoney"].ToString() != "")
                {
                    model.GrantMoney = decimal.Parse(ds.Tables[0].Rows[0]["GrantMoney"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CardMoney"].ToString() != "")
                {
                    model.CardMoney = decimal.Parse(ds.Tables[0].Rows[0]["CardMoney"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GrantTimes"].ToString() != "")
                {
                    model.GrantTimes = int.Parse(ds.Tables[0].Rows[0]["GrantTimes"].ToString());
                }
                model.CreateID = ds.Tables[0].Rows[0]["CreateID"].ToString();
                model.CreateName = ds.Tables[0].Rows[0]["CreateName"].ToString();
                model.DeductEmp = ds.Tables[0].Rows[0]["DeductEmp"].ToString();
                // Deductmoney is parsed with no empty check, so the row must hold a value there or
                // decimal.Parse throws FormatException.
                model.Deductmoney = decimal.Parse(ds.Tables[0].Rows[0]["Deductmoney"].ToString());
                model.DeductName = ds.Tables[0].Rows[0]["DeductName"].ToString();
                if (ds.Tables[0].Rows[0]["CreateTime"].ToString() != "")
                {
                    model.CreateTime = DateTime.Parse(ds.Tables[0].Rows[0]["CreateTime"].ToString());
                }
                // dr refers to the same first row used above.
                DataRow dr = ds.Tables[0].Rows[0];
                if (dr["YinLianMoney"] != null && dr["YinLianMoney"].ToString() != "")
                {
                    model.YinLianMoney = decimal.Parse(dr["YinLianMoney"].ToString());
                }
                if (dr["QuanMoney"] != null && dr["QuanMoney"].ToString() != "")
                {
                    model.QuanMoney = decimal.Parse(dr["QuanMoney"].ToString());
                }
                if (dr["QiTaMoney"] != null && dr["QiTaMoney"].ToString() != "")
                {
                    model.QiTaMoney = decimal.Parse(dr["QiTaMoney"].ToString());
                }
                if (dr["XinJinMoney"] != null && dr["XinJinMoney"].ToString() != "")
                {
                    model.XinJinMoney = decimal.Parse(dr["XinJinMoney"].ToString());
                }
                if (dr["Remark"] != null)
                {
                    // Text columns go through ToString, so a SQL null becomes an empty string
                    // rather than null.
                    model.Remark = dr["Remark"].ToString();
                }
                if (dr["WaiDianDaiMa"] != null)
                {
                    model.WaiDianDaiMa = dr["WaiDianDaiMa"].ToString();
                }
                if (dr["WaiDianCardType"] != null)
                {
                    model.WaiDianCardType = dr["WaiDianCardType"].ToString();
                }
                if (dr["WaiDianCardName"] != null)
                {
                    model.WaiDianCardName = dr["WaiDianCardName"].ToString();
                }
                if (dr["WaiDianCardNum"] != null)
                {
                    model.WaiDianCardNum = dr["WaiDianCardNum"].ToString();
                }
                if (dr["WaiDianName"] != null)
                {
                    model.WaiDianName = dr["WaiDianName"].ToString();
                }
                if (dr["WaiDianPhone"] != null)
                {
                    model.WaiDianPhone = dr["WaiDianPhone"].ToString();
                }
                return model;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// strWhere is raw SQL placed after where; blank text returns every row, null makes Trim
        /// throw.
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM VipRecharge ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return MITARA.DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// Top of 0 or less returns all matching rows; filedOrder always follows order by, so it
        /// must name at least one column, e.g. Top 20 with CreateTime desc.
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" * ");
            strSql.Append(" FROM VipRecharge ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            strSql.Append(" order by " + filedOrder);
            return MITARA.DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetListForRecharge(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // Reads from the V_ShowVipRecharge view, so the returned columns are whatever that
            // view defines; strWhere works as in GetList.
            strSql.Append("SELECT  V_ShowVipRecharge.* ");
            strSql.Append(" FROM  V_ShowVipRecharge  ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return MITARA.DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetListForRecharge(string strWhere,params int[] New)
        {
            StringBuilder strSql = new StringBuilder();
            // Lists the view and ShopInfo in one FROM with no join condition, so rows are paired
            // only as far as strWhere restricts them; with a blank strWhere each view row is
            // combined with each ShopInfo row.
            strSql.Append("SELECT  V_ShowVipRecharge.*,ShopName,ShopAddress,ShopTel,CustomerInfo ");
            strSql.Append(" FROM  V_ShowVipRecharge,ShopInfo  ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return MITARA.DbHelperSQL.Query(strSql.ToString());
        }
    }
}
