/*
 * Records purchase rows in the Shortcut table and, for card holders, adjusts the matching VipInfo
 * row in the same call. SanKeXiaoFei sends a single insert. Both HuiYuanXiaoFei overloads build
 * that same insert, add a VipInfo update keyed by card number, and pass the two statements
 * together as one list to DbHelperSQL.ExecuteOleDbTran. The listing methods read the Shortcut
 * table or the V_ShortCut view using filter and sort text supplied by the caller, and Update moves
 * records from one card number to another. The class keeps no state.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using MITARA;//Please add references
using System.Collections.Generic;

namespace RALDEFEN
{
	/// <summary>
	/// 数据访问类:Shortcut
	/// </summary>
	public class Shortcut
	{
		/// <summary>
        /// 散客消费
		/// </summary>
		public int SanKeXiaoFei(MRMFMDL.Shortcut model)
		{
			// Each non-null property adds its column name to strSql1 and a quoted literal to
			// strSql2 in matching order, the same pairing the other inserts here use.
			StringBuilder strSql=new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();           
            if (model.HuiYuanID != null)
            {
                strSql1.Append("HuiYuanID,");
                strSql2.Append("'" + model.HuiYuanID + "',");
            }
            if (model.HuiYuanName != null)
            {
                strSql1.Append("HuiYuanName,");
                strSql2.Append("'" + model.HuiYuanName + "',");
            }
            if (model.HuiYuanPhone != null)
            {
                strSql1.Append("HuiYuanPhone,");
                strSql2.Append("'" + model.HuiYuanPhone + "',");
            }
            if (model.KaHao != null)
            {
                strSql1.Append("KaHao,");
                strSql2.Append("'" + model.KaHao + "',");
            }
            if (model.XiaoFeiHouYue != null)
            {
                strSql1.Append("XiaoFeiHouYue,");
                strSql2.Append("'" + model.XiaoFeiHouYue + "',");
            }
            if (model.XiaoFeiJine != null)
            {
                strSql1.Append("XiaoFeiJine,");
                strSql2.Append("'" + model.XiaoFeiJine + "',");
            }
            if (model.XiaoFeiQianYue != null)
            {
                strSql1.Append("XiaoFeiQianYue,");
                strSql2.Append("'" + model.XiaoFeiQianYue + "',");
            }
          
            
                // XiaoFeiTime is added with no null check, so both lists always hold at least one
                // entry and the trailing-comma Remove below never meets an empty builder.
                strSql1.Append("XiaoFeiTime,");
                strSql2.Append("'" + model.XiaoFeiTime + "',");
            
            if (model.XiaoFeiType != null)
            {
                strSql1.Append("XiaoFeiType,");
                strSql2.Append("'" + model.XiaoFeiType + "',");
            }
            if (model.XiaoFeiXiangMu != null)
            {
                strSql1.Append("XiaoFeiXiangMu,");
                strSql2.Append("'" + model.XiaoFeiXiangMu + "',");
            }
            if (model.XiaoFeiDanHao != null)
            {
                strSql1.Append("XiaoFeiDanHao,");
                strSql2.Append("'" + model.XiaoFeiDanHao + "',");
            }
            if (model.YuanGongID != null)
            {
                strSql1.Append("YuanGongID,");
                strSql2.Append("'" + model.YuanGongID + "',");
            }
            if (model.YuanGongName != null)
            {
                strSql1.Append("YuanGongName,");
                strSql2.Append("'" + model.YuanGongName + "',");
            }
            strSql.Append("insert into Shortcut(");
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");
            // Returns the ExecuteSql result for the single insert.
            return DbHelperSQL.ExecuteSql(strSql.ToString());
		}

        /// <summary>
        /// 会员消费
        /// </summary>
        public int HuiYuanXiaoFei(MRMFMDL.Shortcut model, string currentMoney, string kahao,int index)
        {
            // Builds the same insert as SanKeXiaoFei and then a VipInfo update for card kahao
            // whose direction depends on index: a positive index adds the purchase to the card's
            // totals, and a negative one takes it back off.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            if (model.HuiYuanID != null)
            {
                strSql1.Append("HuiYuanID,");
                strSql2.Append("'" + model.HuiYuanID + "',");
            }
            if (model.HuiYuanName != null)
            {
                strSql1.Append("HuiYuanName,");
                strSql2.Append("'" + model.HuiYuanName + "',");
            }
            if (model.HuiYuanPhone != null)
            {
                strSql1.Append("HuiYuanPhone,");
                strSql2.Append("'" + model.HuiYuanPhone + "',");
            }
            if (model.KaHao != null)
            {
                strSql1.Append("KaHao,");
                strSql2.Append("'" + model.KaHao + "',");
            }
            if (model.XiaoFeiHouYue != null)
            {
                strSql1.Append("XiaoFeiHouYue,");
                strSql2.Append("'" + model.XiaoFeiHouYue + "',");
            }
            if (model.XiaoFeiJine != null)
            {
                strSql1.Append("XiaoFeiJine,");
                strSql2.Append("'" + model.XiaoFeiJine + "',");
            }
            if (model.XiaoFeiQianYue != null)
            {
                strSql1.Append("XiaoFeiQianYue,");
                strSql2.Append("'" + model.XiaoFeiQianYue + "',");
            }
            
                strSql1.Append("XiaoFeiTime,");
                strSql2.Append("'" + model.XiaoFeiTime + "',");
            
            if (model.XiaoFeiType != null)
            {
                strSql1.Append("XiaoFeiType,");
                strSql2.Append("'" + model.XiaoFeiType + "',");
            }
            if (model.XiaoFeiXiangMu != null)
            {
                strSql1.Append("XiaoFeiXiangMu,");
                strSql2.Append("'" + model.XiaoFeiXiangMu + "',");
            }
            if (model.XiaoFeiDanHao != null)
            {
                strSql1.Append("XiaoFeiDanHao,");
                strSql2.Append("'" + model.XiaoFeiDanHao + "',");
            }
            if (model.YuanGongID != null)
            {
                strSql1.Append("YuanGongID,");
                strSql2.Append("'" + model.YuanGongID + "',");
            }
            if (model.YuanGongName != null)
            {
                strSql1.Append("YuanGongName,");
                strSql2.Append("'" + model.YuanGongName + "',");
            }
            strSql.Append("insert into Shortcut(");
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");

            // The insert is only collected here and is not sent until the list reaches
            // ExecuteOleDbTran together with the VipInfo update.
            List<string> sqllist = new List<string>();
            sqllist.Add(strSql.ToString());

            string sql1 = "select ExpenseMoney from VipInfo where CardNum='" + kahao + "'";
            // p_fieldvalue returns the card's current ExpenseMoney as text; when that text is null
            // or empty, date stays equal to this purchase amount.
            string fieldvalue = DbHelperSQL.p_fieldvalue(sql1, "tab", "ExpenseMoney");
            // decimal.Parse throws on a null or non-numeric XiaoFeiJine, and at that point neither
            // the insert nor the update has been sent.
            decimal date = decimal.Parse(model.XiaoFeiJine);
            if (!string.IsNullOrEmpty(fieldvalue))
            {
                // Example: a stored ExpenseMoney of 100 and a XiaoFeiJine of 30.7 give a date of
                // 130.7 for index 1, and 69.3 for any index of zero or below.
                if (index > 0)
                {
                    date = decimal.Parse(fieldvalue) + decimal.Parse(model.XiaoFeiJine);
                }
                else
                {
                    date = decimal.Parse(fieldvalue) - decimal.Parse(model.XiaoFeiJine);
                }
            }

            string sqlkeshou;           
            // The default update adds one to ExpenseTimes and adds the whole part of the amount to
            // JiFen, because the int cast truncates (30.7 adds 30); CardMoney is set to
            // currentMoney exactly as passed.
            sqlkeshou = "update VipInfo set CardMoney ='" + currentMoney + "',ExpenseMoney = '"+date.ToString()+"',ExpenseTimes=ExpenseTimes+1, JiFen = JiFen + " + (int)decimal.Parse(model.XiaoFeiJine) + " where CardNum='" + kahao + "'";

            // Only a negative index swaps in this update, which subtracts the same truncated
            // amount from JiFen and leaves ExpenseTimes alone; an index of exactly 0 keeps the
            // default update above, while date was computed by subtraction.
            if (index < 0)
            {
                sqlkeshou = "update VipInfo set CardMoney ='" + currentMoney + "',ExpenseMoney = '" + date.ToString() + "',JiFen = JiFen - " + (int)decimal.Parse(model.XiaoFeiJine) + " where CardNum='" + kahao + "'";
            }

            sqllist.Add(sqlkeshou);
            // Both statements go to ExecuteOleDbTran in one list, insert first, and its return
            // value is passed back.
            return DbHelperSQL.ExecuteOleDbTran(sqllist);
        }

        /// <summary>
        /// 会员消费逻辑2
        /// </summary>
        public int HuiYuanXiaoFei(MRMFMDL.Shortcut model, string currentMoney, string kahao)
        {
            // Builds the identical insert, but the VipInfo update only overwrites CardMoney;
            // ExpenseMoney, ExpenseTimes and JiFen are left unchanged.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            if (model.HuiYuanID != null)
            {
                strSql1.Append("HuiYuanID,");
                strSql2.Append("'" + model.HuiYuanID + "',");
            }
            if (model.HuiYuanName != null)
            {
                strSql1.Append("HuiYuanName,");
                strSql2.Append("'" + model.HuiYuanName + "',");
            }
            if (model.HuiYuanPhone != null)
            {
                strSql1.Append("HuiYuanPhone,");
                strSql2.Append("'" + model.HuiYuanPhone + "',");
            }
            if (model.KaHao != null)
            {
                strSql1.Append("KaHao,");
                strSql2.Append("'" + model.KaHao + "',");
            }
            if (model.XiaoFeiHouYue != null)
            {
                strSql1.Append("XiaoFeiHouYue,");
                strSql2.Append("'" + model.XiaoFeiHouYue + "',");
            }
            if (model.XiaoFeiJine != null)
            {
                strSql1.Append("XiaoFeiJine,");
                strSql2.Append("'" + model.XiaoFeiJine + "',");
            }
            if (model.XiaoFeiQianYue != null)
            {
                strSql1.Append("XiaoFeiQianYue,");
                strSql2.Append("'" + model.XiaoFeiQianYue + "',");
            }

            strSql1.Append("XiaoFeiTime,");
            strSql2.Append("'" + model.XiaoFeiTime + "',");

            if (model.XiaoFeiType != null)
            {
                strSql1.Append("XiaoFeiType,");
                strSql2.Append("'" + model.XiaoFeiType + "',");
            }
            if (model.XiaoFeiXiangMu != null)
            {
                strSql1.Append("XiaoFeiXiangMu,");
                strSql2.Append("'" + model.XiaoFeiXiangMu + "',");
            }
            if (model.XiaoFeiDanHao != null)
            {
                strSql1.Append("XiaoFeiDanHao,");
                strSql2.Append("'" + model.XiaoFeiDanHao + "',");
            }
            if (model.YuanGongID != null)
            {
                strSql1.Append("YuanGongID,");
                strSql2.Append("'" + model.YuanGongID + "',");
            }
            if (model.YuanGongName != null)
            {
                strSql1.Append("YuanGongName,");
                strSql2.Append("'" + model.YuanGongName + "',");
            }
            strSql.Append("insert into Shortcut(");
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");

            List<string> sqllist = new List<string>();
            sqllist.Add(strSql.ToString());            
            string sqlkeshou = "update VipInfo set CardMoney ='" + currentMoney + "' where CardNum='" + kahao + "'";
            sqllist.Add(sqlkeshou);
            return DbHelperSQL.ExecuteOleDbTran(sqllist);
        }

        /// <summary>
        /// 获得消费列表
        /// </summary>
        public DataSet GetListXiaoFei(string strWhere, string strSort)
        {
            // strSort is appended with no separator and no order by keyword, so the caller
            // supplies both, for example " order by XiaoFeiTime desc"; a null strWhere or strSort
            // throws at Trim.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select * from Shortcut");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (strSort.Trim() != "")
            {
                strSql.Append(strSort);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得消费视图列表
        /// </summary>
        public DataSet GetListXiaoFei_View(string strWhere, string strSort)
        {
            StringBuilder strSql = new StringBuilder();
            // Filter and sort are handled as in GetListXiaoFei, but rows are read from the
            // V_ShortCut view.
            strSql.Append(" select * from V_ShortCut");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (strSort.Trim() != "")
            {
                strSql.Append(strSort);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得消费视图列表 (the where-string's ? take the values)
        /// </summary>
        public DataSet GetListXiaoFei_View(string strWhere, string strSort, params object[] values)
        {
            // values is passed to the Query overload alongside the SQL text rather than placed
            // into it. strSort is appended without a blank check, and a null strSort adds nothing
            // because string concatenation treats null as empty, while a null strWhere still
            // throws at Trim.
            return DbHelperSQL.Query(" select * from V_ShortCut" + (strWhere.Trim() != "" ? " where " + strWhere : "") + strSort, values);
        }

        #region 转会充值需修改的卡内消费记录
        /// <summary>
        /// 转卡更新消费记录
        /// </summary>
        public int Update(string cardNum, string newCardNums)
        {
            // Rewrites KaHao on every Shortcut row that holds the old card number and returns the
            // ExecuteSql result; VipInfo is not changed here.
            string sqlupdate = "update Shortcut set KaHao ='" + newCardNums + "' where KaHao ='" + cardNum + "'";
            return DbHelperSQL.ExecuteSql(sqlupdate.ToString());
        }
        #endregion
	}
}
