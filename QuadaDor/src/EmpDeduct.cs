/*
 * Recalculates today's commission figures for every employee and writes them into that employee's
 * EmpDeduct row for today, then refreshes the TotalDeduct column. UpdateTCXX loops over the
 * employee list and, for each employee, runs three passes in order: card-item sales, card
 * recharges, and service sale details. Each pass reads today's matching source rows, adds this
 * employee's share of each row's commission to a running total, and after each row queues an
 * UPDATE of today's EmpDeduct row and runs it through MITARA.DbHelperSQL.ExecuteOleDbTran.
 * UpdateTop runs once at the end, so the three columns it adds must be written first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RALDEFEN;
using MRMFMDL;
namespace QuadaDor
{
    public class EmpDeduct
    {
        /// <summary>
        /// Data-access objects for employees, card-item sales, commission rows, recharges and sale
        /// details; they are created with the instance and shared by every employee iteration.
        /// </summary>
        RALDEFEN.EmpInfo dalemp = new RALDEFEN.EmpInfo();
         RALDEFEN.VipInfo dalvip = new RALDEFEN.VipInfo();
         RALDEFEN.EmpDeduct daldeduct = new RALDEFEN.EmpDeduct();
         RALDEFEN.VipRecharge vipRecharge = new RALDEFEN.VipRecharge();
         RALDEFEN.SaleDetail dalsd = new RALDEFEN.SaleDetail();
         /// <summary>
         /// The queries cover today only, from midnight to 23:59:59, built as #date# literals from
         /// DateTime.Now.ToShortDateString(). An update is queued only when the employee already
         /// has an EmpDeduct row for today; otherwise that employee's figures are not stored.
         /// </summary>
         public void UpdateTCXX(object value)
         {
             List<string> sqllist = new List<string>();
             System.Data.DataSet dset = dalemp.GetList("");
             if (dset.Tables[0].Rows.Count > 0)
             {
                 foreach (System.Data.DataRow dr in dset.Tables[0].Rows)
                 {
                     decimal deduct = 0;
                     //卡项收费提成
                     System.Data.DataSet dkaxiang = dalvip.GetList("CreateTime between #" + DateTime.Now.ToShortDateString() + "# and #" + DateTime.Now.ToShortDateString() + " 23:59:59# and Instr(DeductEmp , '" + SqlText(dr["EmpCode"].ToString().Trim()) + "/')");
                     if (dkaxiang.Tables[0].Rows.Count > 0)
                     {
                         foreach (System.Data.DataRow dr1 in dkaxiang.Tables[0].Rows)
                         {
                             string[] sourceArr = dr1["DeductEmp"].ToString().Trim().Split('/');
                             int deductcount;
                             // The code list ends with '/', so splitting leaves one empty trailing
                             // element and Length - 1 is the number of employees. For example,
                             // "E01/E02/" splits into three parts, giving 2; a deductMoney of 100
                             // then gives each employee 50.00.
                             deductcount = sourceArr.Length - 1;
                             if (deductcount != 0 && sourceArr.Contains(dr["EmpCode"].ToString().Trim()))
                             {
                                 deduct = deduct + decimal.Round(decimal.Parse(dr1["deductMoney"].ToString()) / deductcount, 2);
                             }
                             System.Data.DataSet dset1 = daldeduct.GetList("CreateTime between #" + DateTime.Now.ToShortDateString() + "# and #" + DateTime.Now.ToShortDateString() + " 23:59:59# and Empcode='" + SqlText(dr["EmpCode"].ToString().Trim()) + "'");
                             if (dset1.Tables[0].Rows.Count > 0)
                             {
                                 // deduct is a running total, so each row re-issues the UPDATE
                                 // with the sum so far. The UPDATE for the last row therefore
                                 // stores the full day's amount.
                                 sqllist.Add("Update EmpDeduct set  BCDeductMoney=" + deduct + ",UpdateID='" + SqlText(Frm_MainForm.LoginID) + "', UpdateName='" + SqlText(Frm_MainForm.LoginName) + "',UpdateTime =#" + DateTime.Now + "#  where id=" + dset1.Tables[0].Rows[0]["ID"].ToString());
                             }

                             if (MITARA.DbHelperSQL.ExecuteOleDbTran(sqllist) > 0)
                             {
                                 sqllist.Clear();
                             }
                         }
                     }
                     // Drops any statements still queued from the card pass so they are not re-run
                     // in the recharge pass.
                     sqllist.Clear();


                     //会员卡充值提成
                     System.Data.DataSet dvip = vipRecharge.GetList("CreateTime between #" + DateTime.Now.ToShortDateString() + "# and #" + DateTime.Now.ToShortDateString() + " 23:59:59# and Instr(DeductEmp , '" + SqlText(dr["EmpCode"].ToString().Trim()) + "/')");

                     if (dvip.Tables[0].Rows.Count > 0)
                     {
                         // The recharge total starts again from zero, so the card figure is not
                         // carried into ChongZhiMoney.
                         deduct = 0;
                         foreach (System.Data.DataRow dr2 in dvip.Tables[0].Rows)
                         {
                             string[] sourceArr = dr2["DeductEmp"].ToString().Trim().Split('/');
                             int deductcount;
                             deductcount = sourceArr.Length - 1;
                             if (deductcount != 0 && sourceArr.Contains(dr["EmpCode"].ToString().Trim()))
                             {
                                 deduct = deduct + decimal.Round(decimal.Parse(dr2["deductMoney"].ToString()) / deductcount, 2);
                             }
                             System.Data.DataSet dset1 = daldeduct.GetList("CreateTime between #" + DateTime.Now.ToShortDateString() + "# and #" + DateTime.Now.ToShortDateString() + " 23:59:59# and Empcode='" + SqlText(dr["EmpCode"].ToString().Trim()) + "'");
                             if (dset1.Tables[0].Rows.Count > 0)
                             {
                                 sqllist.Add("Update EmpDeduct set  ChongZhiMoney=" + deduct + ",UpdateID='" + SqlText(Frm_MainForm.LoginID) + "', UpdateName='" + SqlText(Frm_MainForm.LoginName) + "',UpdateTime =#" + DateTime.Now + "#  where id=" + dset1.Tables[0].Rows[0]["ID"].ToString());
                             }

                             if (MITARA.DbHelperSQL.ExecuteOleDbTran(sqllist) > 0)
                             {
                                 sqllist.Clear();
                             }
                         }
                     }
                     sqllist.Clear();
                     //计算消费总金额
                     System.Data.DataSet dxf = dalsd.GetList("SaleNum in (select SaleNum from Salemain where CreateTime between #" + DateTime.Now.ToShortDateString() + "# and #" + DateTime.Now.ToShortDateString() + " 23:59:59#) and (Instr(AppointName , '" + SqlText(dr["EmpName"].ToString().Trim()) + "/') or Instr(ZLSerName, '" + SqlText(dr["EmpName"].ToString().Trim()) + "/'))");
                     if (dxf.Tables[0].Rows.Count > 0)
                     {
                         decimal amout = 0;
                         foreach (System.Data.DataRow dr3 in dxf.Tables[0].Rows)
                         {
                             string[] sourceArr = dr3["AppointPerson"].ToString().Trim().Split('/');
                             int deductcount;
                             deductcount = sourceArr.Length - 1;
                             if (sourceArr.Contains(dr["EmpCode"].ToString().Trim()))
                             {
                                 // The appointed-staff commission sfDeduct is split evenly over
                                 // the codes in AppointPerson. For example, "E01/" with sfDeduct
                                 // 30 gives 30.00.
                                 amout = amout + decimal.Round(decimal.Parse(dr3["sfDeduct"].ToString()) / deductcount, 2);
                             }
                             // An employee listed in zlSer also gets an even share of zlDeduct, on
                             // top of any sfDeduct share. For example, zlSer "E01/E02/" with
                             // zlDeduct 20 adds 10.00, so amout becomes 40.00 together with the
                             // example above.
                             if (dr3["zlSer"].ToString().Trim().Split('/').Contains(dr["EmpCode"].ToString().Trim()))
                             {
                                 sourceArr = dr3["zlSer"].ToString().Trim().Split('/');
                                 deductcount = sourceArr.Length - 1;
                                 amout = amout + decimal.Round(decimal.Parse(dr3["zlDeduct"].ToString()) / deductcount, 2);
                             }
                             System.Data.DataSet dset1 = daldeduct.GetList("CreateTime between #" + DateTime.Now.ToShortDateString() + "# and #" + DateTime.Now.ToShortDateString() + " 23:59:59# and Empcode='" + SqlText(dr["EmpCode"].ToString().Trim()) + "'");
                             if (dset1.Tables[0].Rows.Count > 0)
                             {
                                 sqllist.Add("Update EmpDeduct set xfDeductMoney=" + amout + ",UpdateID='" + SqlText(Frm_MainForm.LoginID) + "', UpdateName='" + SqlText(Frm_MainForm.LoginName) + "',UpdateTime =#" + DateTime.Now + "#  where id=" + dset1.Tables[0].Rows[0]["ID"].ToString());
                             }

                             if (MITARA.DbHelperSQL.ExecuteOleDbTran(sqllist) > 0)
                             {
                                 sqllist.Clear();
                             }
                         }
                     }
                 }

             }

             this.UpdateTop();
             value = "true";
         }
         void UpdateTop()
         {
             // Has no WHERE clause, so TotalDeduct is recomputed for every EmpDeduct row, not only
             // today's.
             string strsql = "update EmpDeduct set TotalDeduct = BCDeductMoney+XfDeductMoney+ChongZhiMoney";
             MITARA.DbHelperSQL.ExecuteSql(strsql);
         }
         /// <summary>
         /// Doubles each single quote so a value can sit inside a quoted SQL literal; for example,
         /// a'b becomes a''b.
         /// </summary>
         private static string SqlText(object value)
         {
             return Convert.ToString(value).Replace("'", "''");
         }

    }
}
