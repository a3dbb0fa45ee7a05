/*
 * Builds the business-account screen of a form: the query buttons set a start and end time string,
 * reset the running totals and call GetBussiness to rebuild the summary tree and grids.
 * GetKuaiJieXiaoFei sums shortcut consumption records for that range into string fields. The
 * print, e-mail and SMS handlers read the rebuilt tree by fixed node positions and turn it into a
 * report row or text. The CellPainting handlers merge runs of equal values in chosen grid columns.
 * GetStart and GetEnd must be set before any query runs, because every query reads them.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using QuadaDor.ZhiJiePrint;
using System.Text;
using QuadaDor.ReportFile.DsYingYeZMTableAdapters;
using QuadaDor.ReportFile;
using System.Net.Mail;
using RALDEFEN;
using MRMFMDL;
using System.Net;
using System.Data;
using Microsoft.Reporting.WinForms;
using QuadaDor.ReportFile.DsLiuShuiZHTableAdapters;


namespace QuadaDor
{
    /// <summary>
    /// 营业账目
    /// </summary>
    public partial class Frm_BusinessInfo : Form
    {
        /// <summary>
        /// 获取快捷消费记录
        /// </summary>
        private void GetKuaiJieXiaoFei()
        {
            // All records of type '0' in the range, excluding out-of-store consumption and
            // recharge items; the dates are wrapped in # as date literals, so GetStart and GetEnd
            // must be valid date-time strings. The three totals are reset to "0" first, so a range
            // with no rows leaves them at zero.
            DataSet ds = shortcutDal.GetListXiaoFei("XiaoFeiTime between #" + GetStart + "# and #" + GetEnd + "# and XiaoFeiType='0' and XiaoFeiXiangMu <>'[外店消费]' and XiaoFeiXiangMu <>'[外店充值]' order by XiaoFeiTime desc ", "");
            kuaijiexiaofeiSK = "0";
            kuaijiexiaofeiVip = "0";
            kuaijieXiaoFei = "0";
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Sum over a column whose values are all null yields DBNull, whose ToString is "",
                // so the empty check keeps "0" in that case instead of storing an empty string.
                if (ds.Tables[0].Compute("Sum(XiaoFeiJine)", "1=1").ToString() != "")
                {
                    kuaijieXiaoFei = ds.Tables[0].Compute("Sum(XiaoFeiJine)", "1=1").ToString();
                }
                else
                {
                    kuaijieXiaoFei = "0";
                }
                // Walk-in share: same range and type, but only rows with an empty or null card
                // number; this query does not exclude the out-of-store items.
                DataSet dssk = shortcutDal.GetListXiaoFei("XiaoFeiTime between #" + GetStart + "# and #" + GetEnd + "# and XiaoFeiType='0' and ( KaHao=''or KaHao is null )   order by XiaoFeiTime desc ", "");
                if (dssk.Tables[0].Rows.Count > 0)
                {
                    if (dssk.Tables[0].Compute("Sum(XiaoFeiJine)", "1=1").ToString() != "")
                    {
                        kuaijiexiaofeiSK = dssk.Tables[0].Compute("Sum(XiaoFeiJine)", "1=1").ToString();
                    }
                    else
                    {
                        kuaijiexiaofeiSK = "0";
                    }
                }
                // Member share: rows with a non-empty card number, again excluding the
                // out-of-store items, so walk-in plus member need not equal the overall total.
                DataSet dsvip = shortcutDal.GetListXiaoFei("XiaoFeiTime between #" + GetStart + "# and #" + GetEnd + "# and XiaoFeiType='0' and KaHao<>''and KaHao is not null  and XiaoFeiXiangMu <>'[外店消费]' and XiaoFeiXiangMu <>'[外店充值]'  order by XiaoFeiTime desc ", "");
                if (dsvip.Tables[0].Rows.Count > 0)
                {
                    if (dsvip.Tables[0].Compute("Sum(XiaoFeiJine)", "1=1").ToString() != "")
                    {
                        kuaijiexiaofeiVip = dsvip.Tables[0].Compute("Sum(XiaoFeiJine)", "1=1").ToString();
                    }
                    else
                    {
                        kuaijiexiaofeiVip = "0";
                    }
                }
                // The status label shows the count of the overall query, not of either subset.
                this.tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
            }
            else
            {
                // When nothing matched, khSpendmoney and the count label are zeroed; the three
                // shortcut totals keep the "0" set above.
                khSpendmoney = "0";
                this.tsslcount.Text = "0";
            }
        }

        #region 查询账目
        /// <summary>
        /// Resets the sale number and the three cash totals, then widens the picked dates to whole
        /// days: for example 2024-03-01 and 2024-03-05 become 2024-03-01 00:00:00 to 2024-03-05
        /// 23:59:59.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            GetSaleNum = "";

            totalCashIN = 0;
            TotalCashOut = 0;
            TotalMoney = 0;

            GetStart = dtp_Start.Text.ToString() + " 00:00:00";
            GetEnd = dtp_End.Text.ToString() + " 23:59:59";
            GetBussiness();
        }
        #endregion
        #region 获取营账目信息
        /// <summary>
        /// Runs InitialTreeview and then ShowDgvPosition, in that order; all three query buttons go
        /// through here after setting GetStart and GetEnd.
        /// </summary>
        private void GetBussiness()
        {
            InitialTreeview();
            ShowDgvPosition();
        }

        #region 现金消费
        /// <summary>
        /// Only the two total columns are painted merged, and only for data rows, since header
        /// cells have RowIndex -1.
        /// </summary>
        private void dgvExpense_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (dgvExpense.Columns["TotalShould"].Index == e.ColumnIndex && e.RowIndex >= 0)
            {
                SetCell(dgvExpense, e);
            }
            if (dgvExpense.Columns["TotalFact"].Index == e.ColumnIndex && e.RowIndex >= 0)
            {
                SetCell(dgvExpense, e);
            }
        }

        /// <summary>
        /// Same merge for the member grid, on its Column10 and vipTotalFact columns.
        /// </summary>
        private void DGVvip_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (DGVvip.Columns["Column10"].Index == e.ColumnIndex && e.RowIndex >= 0)
            {
                SetCell(DGVvip, e);
            }
            if (DGVvip.Columns["vipTotalFact"].Index == e.ColumnIndex && e.RowIndex >= 0)
            {
                SetCell(DGVvip, e);
            }
        }
        /// <summary>
        /// The goods-purchase grid merges Column13 by the day in its first column instead of by the
        /// value in column 1.
        /// </summary>
        private void dgvbuygoods_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (dgvbuygoods.Columns["Column13"].Index == e.ColumnIndex && e.RowIndex >= 0)
            {
                SetCellForSail(dgvbuygoods, e);
            }
        }
        /// <summary>
        /// Paints a cell so that rows falling on the same calendar day look like one block: the
        /// text and the bottom line are drawn only on the last row of each day. Every row's column
        /// 0 must hold a value that converts to a date, or the conversion throws during painting.
        /// </summary>
        private void SetCellForSail(DataGridView dgv, DataGridViewCellPaintingEventArgs e)
        {
            using (Brush gridBrush = new SolidBrush(dgvExpense.GridColor),
                   backColorBrush = new SolidBrush(e.CellStyle.BackColor))
            {
                using (Pen gridLinePen = new Pen(gridBrush))
                {
                    // Erase the cell.
                    e.Graphics.FillRectangle(backColorBrush, e.CellBounds);
                    // The last row has no next row to compare with, so it always closes its block
                    // with a bottom line and its text.
                    if (e.RowIndex == (dgv.RowCount - 1))
                    {
                        e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                        if (e.Value != null)
                        {
                            e.Graphics.DrawString(Convert.ToString(e.Value), e.CellStyle.Font, new SolidBrush(e.CellStyle.ForeColor), e.CellBounds.X + 2, e.CellBounds.Y + 2, StringFormat.GenericDefault);
                        }
                    }
                    else
                    {
                        // Only the date part is compared, so 2024-03-01 09:00 and 2024-03-01 18:30
                        // fall in one block while the next day starts a new one.
                        string dtNext = Convert.ToDateTime(dgv.Rows[e.RowIndex + 1].Cells[0].Value.ToString()).ToShortDateString();
                        string dtCur = Convert.ToDateTime(dgv.Rows[e.RowIndex].Cells[0].Value.ToString()).ToShortDateString();
                        if (!dtNext.Equals(dtCur))
                        {
                            e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                            if (e.Value != null)
                            {
                                double colSum = dgv.Columns.GetColumnsWidth(DataGridViewElementStates.Displayed);//第一列显示的宽度之和

                                e.Graphics.DrawString(Convert.ToString(e.Value), e.CellStyle.Font, new SolidBrush(e.CellStyle.ForeColor), e.CellBounds.X + 2, e.CellBounds.Y + 2, StringFormat.GenericDefault);
                            }

                        }
                    }
                    // The right border is drawn on every row, so merged cells still show their
                    // column edges; Handled stops the grid from painting the cell again over this
                    // drawing.
                    e.Graphics.DrawLine(gridLinePen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                    e.Handled = true;
                }
            }
        }
        /// <summary>Sets the cell. 相邻数据相等时只显示一次</summary>
        /// <param name="dgv">The DGV.</param>
        /// <param name="e">The <see cref="DataGridViewCellPaintingEventArgs"/> instance containing the event data.</param>
        private void SetCell(DataGridView dgv, DataGridViewCellPaintingEventArgs e)
        {
            // Every grid passed in is drawn with dgvExpense's grid color.
            using (Brush gridBrush = new SolidBrush(dgvExpense.GridColor),
                   backColorBrush = new SolidBrush(e.CellStyle.BackColor))
            {
                using (Pen gridLinePen = new Pen(gridBrush))
                {
                    // Erase the cell.
                    e.Graphics.FillRectangle(backColorBrush, e.CellBounds);
                    // A cell is left blank with no bottom line while the next row's column 1
                    // matches its own; the block ends at the first row where it differs. For
                    // column 1 values A, A, B: row 0 is blank, row 1 draws the line and its text,
                    // row 2 (last) draws both too.
                    if (e.RowIndex == (dgv.RowCount - 1))
                    {
                        e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                        if (e.Value != null)
                        {
                            e.Graphics.DrawString(Convert.ToString(e.Value), e.CellStyle.Font, new SolidBrush(e.CellStyle.ForeColor), e.CellBounds.X + 2, e.CellBounds.Y + 2, StringFormat.GenericDefault);
                        }
                    }
                    else
                    {
                        // Column 1 must be non-null in every row except possibly the last, because
                        // ToString is called on it without a null check.
                        if (!dgv.Rows[e.RowIndex + 1].Cells[1].Value.ToString().Equals(dgv.Rows[e.RowIndex].Cells[1].Value.ToString()))
                        {
                            e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                            if (e.Value != null)
                            {
                                e.Graphics.DrawString(Convert.ToString(e.Value), e.CellStyle.Font, new SolidBrush(e.CellStyle.ForeColor), e.CellBounds.X + 2, e.CellBounds.Y + 2, StringFormat.GenericDefault);
                            }

                        }
                    }
                    e.Graphics.DrawLine(gridLinePen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                    e.Handled = true;
                }
            }
        }
        #endregion

        #endregion

        #region 退出
        /// <summary>
        /// Closes this form.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 本月账目
        private void btnCurMonth_Click(object sender, EventArgs e)
        {
            GetSaleNum = "";

            totalCashIN = 0;
            TotalCashOut = 0;
            TotalMoney = 0;

            // The first day is written as "-01", as the pickers' yyyy-MM-dd. DaysInMonth supplies the last day, for
            // example 29 for February in a leap year or 31 for January, so the range covers the
            // whole month.
            this.GetStart = DateTime.Now.ToString("yyyy-MM") + "-01 00:00:00";
            // The end picker gets the same last-day date as GetEnd, so the pickers show the range
            // that was queried.
            this.GetEnd = System.DateTime.Now.ToString("yyyy-MM") + "-" + System.DateTime.DaysInMonth(System.DateTime.Now.Year, System.DateTime.Now.Month) + " 23:59:59";
            this.dtp_End.Text = System.DateTime.Now.ToString("yyyy-MM") + "-" + System.DateTime.DaysInMonth(System.DateTime.Now.Year, System.DateTime.Now.Month);
            this.dtp_Start.Text = System.DateTime.Now.ToString("yyyy-MM") + "-01";
            GetBussiness();
        }
        #endregion

        #region 今日账目
        /// <summary>
        /// Today only: the range runs from 00:00:00 to 23:59:59 of the current date, and both
        /// pickers are set to it.
        /// </summary>
        private void btnCurDay_Click(object sender, EventArgs e)
        {
            GetSaleNum = "";

            totalCashIN = 0;
            TotalCashOut = 0;
            TotalMoney = 0;
            this.GetStart = System.DateTime.Now.ToString("yyyy-MM-dd") + " 00:00:00";
            this.GetEnd = System.DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59";
            this.dtp_End.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
            this.dtp_Start.Text = System.DateTime.Now.ToString("yyyy-MM-dd");

            GetBussiness();
        }
        #endregion

        
        private void TVbusiness_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }
        #region 打印
        /// <summary>
        /// Copies the tree's text into one row of the report table, 42 columns in a fixed order,
        /// and prints it. The tree must have at least 13 top-level nodes with the child counts used
        /// below, or the index lookups throw.
        /// </summary>
        private void btnDaYin_Click(object sender, EventArgs e)
        {
            QuadaDor.ReportFile.DsYingYeZM.DTyyzmDataTable dt = new QuadaDor.ReportFile.DsYingYeZM.DTyyzmDataTable();
            DataRow row = dt.NewRow();
            // Each column gets a node's full display text, label included, not a bare number.
            row[0] = TVbusiness.Nodes[0].Text;  //营账
            row[1] = TVbusiness.Nodes[0].Nodes[0].Text;//    交账次数：
            row[2] = TVbusiness.Nodes[0].Nodes[1].Text;//折扣消费：
            row[3] = TVbusiness.Nodes[0].Nodes[2].Text;//赊销消费：
            row[4] = TVbusiness.Nodes[0].Nodes[3].Text;//外店消费
            row[5] = TVbusiness.Nodes[0].Nodes[4].Text;//应收金额：
            row[6] = TVbusiness.Nodes[1].Text;//营收：
            row[7] = TVbusiness.Nodes[2].Text;//销售商品：

            //---退货
            row[8] = TVbusiness.Nodes[3].Text;//退货
            row[9] = TVbusiness.Nodes[3].Nodes[0].Text;//微信退款
            row[10] = TVbusiness.Nodes[3].Nodes[1].Text;//快递退款
            //--充值
            row[11] = TVbusiness.Nodes[4].Text;//充值
            row[12] = TVbusiness.Nodes[4].Nodes[0].Text;//现金充值：
            row[13] = TVbusiness.Nodes[4].Nodes[1].Text;//快捷充值：
            //--办卡
            row[14] = TVbusiness.Nodes[5].Text;//办卡
            row[15] = TVbusiness.Nodes[5].Nodes[0].Text;//现金办卡：
            row[16] = TVbusiness.Nodes[5].Nodes[1].Text;//微信办卡：
            row[17] = TVbusiness.Nodes[5].Nodes[2].Text;//快捷办卡：
            row[18] = TVbusiness.Nodes[5].Nodes[3].Text;//外店办卡：
            //-------------------------------------------------------------
            row[19] = TVbusiness.Nodes[6].Text;//疗程销售：
            row[20] = TVbusiness.Nodes[6].Nodes[0].Text;//有卡现金消费：
            row[21] = TVbusiness.Nodes[6].Nodes[1].Text;//有卡微信消费：
            row[22] = TVbusiness.Nodes[6].Nodes[2].Text;//有卡快捷消费
            row[23] = TVbusiness.Nodes[6].Nodes[3].Text;//无卡消费：
            row[24] = TVbusiness.Nodes[7].Text;//账目结算：
            row[25] = TVbusiness.Nodes[8].Text;//套卡赠送应收
            row[26] = TVbusiness.Nodes[9].Text;//店内产品物品赠送
            //外店
            row[27] = TVbusiness.Nodes[10].Text;//外店：
            //----------------------------------
            totalCashIN = decimal.Parse(skmoney) + decimal.Parse(vipmoney) + decimal.Parse(GetChange) + decimal.Parse(createcardXianJin) + decimal.Parse(cancelgoods) + decimal.Parse(rechargeXianJin) + decimal.Parse(kuaijiexiaofeiSK);
            row[28] = TVbusiness.Nodes[11].Text; //库内现金收入
            row[29] = TVbusiness.Nodes[11].Nodes[0].Text;//顾客消费
            row[30] = TVbusiness.Nodes[11].Nodes[1].Text;//会员消费
            row[31] = TVbusiness.Nodes[11].Nodes[2].Text;//会员充值
            row[32] = TVbusiness.Nodes[11].Nodes[3].Text;//缴纳服务费
            row[33] = TVbusiness.Nodes[11].Nodes[4].Text;//销售商品
            row[34] = TVbusiness.Nodes[11].Nodes[5].Text;//零钱
            row[35] = TVbusiness.Nodes[11].Nodes[6].Text;//办卡

            // Cash out is card refunds plus goods purchased plus the walk-in shortcut refund; the
            // column values still come from the tree text, not from this sum.
            TotalCashOut = decimal.Parse(returncard) + decimal.Parse(buygoods)+decimal.Parse(kuaijieTuiKuaiSK);
            row[36] = TVbusiness.Nodes[12].Text;//库内资金支出
            row[37] = TVbusiness.Nodes[12].Nodes[0].Text;//联系供应商进货
            row[38] = TVbusiness.Nodes[12].Nodes[1].Text;//退卡 
            row[39] = TVbusiness.Nodes[12].Nodes[2].Text;//快捷退款

            // The last two columns carry the picked start and end dates in short date form.
            row[40] = dtp_Start.Value.ToShortDateString();
            row[41] = dtp_End.Value.ToShortDateString();

            dt.Rows.Add(row);

            // Report14.rdlc under ZhiJiePrint holds the print layout; the table is handed over
            // under the name "DataSet1", set before Run.
            string yyzmprinPath = "ZhiJiePrint\\Report14.rdlc";
            string strYYZMFilePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, yyzmprinPath);
            QuadaDor.ZhiJiePrint.MiPrint ptForm = new QuadaDor.ZhiJiePrint.MiPrint();
            ptForm.Height = 850;
            ptForm.MiDataSetName = "DataSet1";
            ptForm.Run(dt, yyzmprinPath);
        }
        #endregion
        #region  向树形控件中添加节点
        private void lblShowDgv_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region 账目发邮箱
        /// <summary>
        /// Builds the e-mail text first, then requires a stored sender mailbox record with a name
        /// before opening the send dialog.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            string neirong = GetZhangMuNeiRong();
            MRMFMDL.OldYouXiang model = youxiangServer.GetModel(" False ");
            if (model == null || string.IsNullOrEmpty(model.YouXName))
            {
                MessageBox.Show("请先添加发送邮箱！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The button stays disabled while the modal dialog is open and is re-enabled once
                // ShowDialog returns.
                button2.Enabled = false;
                FrmEmail4ZM frmEmail = new FrmEmail4ZM();
                frmEmail.StrYingYeZhangMu = neirong;
                frmEmail.ShowDialog();
                button2.Enabled = true;
            }
        }

        /// <summary>
        /// Sends the account text as a UTF-8 e-mail from one stored mailbox to another through a
        /// fixed SMTP host, logging in with the sender's stored name and password. Send is
        /// synchronous and its exceptions are not caught here.
        /// </summary>
        public void YunBeifen(string neirong, MRMFMDL.OldYouXiang from, MRMFMDL.OldYouXiang to)
        {
            MailMessage msg = new MailMessage();
            msg.Subject = "营业账目";//邮件主题
            msg.SubjectEncoding = Encoding.UTF8;//邮件主题编码
            msg.Body = neirong;//邮件正文
            msg.BodyEncoding = Encoding.UTF8;//邮件正文编码
            // The sender's display name is a single space.
            msg.From = new MailAddress(from.YouXName, " ");
            msg.To.Add(new MailAddress(to.YouXName));//收件人              

            SmtpClient sc = new SmtpClient("smtp.163.com");
            sc.Credentials = new NetworkCredential(from.YouXName, from.YouXAPwd);//发件人账号密码
            sc.Send(msg);
        }
        #endregion
        #region 发送营业账目内容
        /// <summary>
        /// Formats the same tree as plain text for e-mail: a date range line, then each top-level
        /// node, with child nodes indented four spaces. It reads the same node positions as the
        /// print handler, so a change to the tree layout must be made in both places.
        /// </summary>
        private string GetZhangMuNeiRong()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("时间从" + this.dtp_Start.Value.ToShortDateString() + "至" + this.dtp_End.Value.ToShortDateString());
            sb.AppendLine(TVbusiness.Nodes[0].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[0].Nodes[0].Text);//    交账次数：
            sb.AppendLine("    " + TVbusiness.Nodes[0].Nodes[1].Text);//折扣消费：
            sb.AppendLine("    " + TVbusiness.Nodes[0].Nodes[2].Text);//赊欠消费：
            sb.AppendLine("    " + TVbusiness.Nodes[0].Nodes[3].Text);//外店消费
            sb.AppendLine("    " + TVbusiness.Nodes[0].Nodes[4].Text);//应收金额：
            sb.AppendLine(TVbusiness.Nodes[1].Text);//营收：
            sb.AppendLine(TVbusiness.Nodes[2].Text);//销售商品：

            //---退货
            sb.AppendLine(TVbusiness.Nodes[3].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[3].Nodes[0].Text);//微信退款
            sb.AppendLine("    " + TVbusiness.Nodes[3].Nodes[1].Text);//快递退款

            //--充值
            sb.AppendLine(TVbusiness.Nodes[4].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[4].Nodes[0].Text);//现金充值：
            sb.AppendLine("    " + TVbusiness.Nodes[4].Nodes[1].Text);//快捷充值

            //--办卡
            sb.AppendLine(TVbusiness.Nodes[5].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[5].Nodes[0].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[5].Nodes[1].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[5].Nodes[2].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[5].Nodes[3].Text);//外店办卡
            //-------------------------------------------------------------
            sb.AppendLine(TVbusiness.Nodes[6].Text);//疗程销售：
            sb.AppendLine("    " + TVbusiness.Nodes[6].Nodes[0].Text);//有卡现金消费：
            sb.AppendLine("    " + TVbusiness.Nodes[6].Nodes[1].Text);//有卡微信消费：
            sb.AppendLine("    " + TVbusiness.Nodes[6].Nodes[2].Text);//有卡快捷消费
            sb.AppendLine("    " + TVbusiness.Nodes[6].Nodes[3].Text);//无卡消费：
            sb.AppendLine(TVbusiness.Nodes[7].Text);//账目结算：
            sb.AppendLine(TVbusiness.Nodes[8].Text);//套卡赠送应收
            sb.AppendLine(TVbusiness.Nodes[9].Text);//店内产品物品赠送
            //外店
            sb.AppendLine(TVbusiness.Nodes[10].Text);//外店：
            //----------------------------------

            totalCashIN = decimal.Parse(skmoney) + decimal.Parse(vipmoney) + decimal.Parse(GetChange) + decimal.Parse(createcard) + decimal.Parse(cancelgoods) + decimal.Parse(rechargeMoney) + decimal.Parse(kuaijiexiaofeiSK);
            sb.AppendLine(TVbusiness.Nodes[11].Text); //库内现金收入
            sb.AppendLine("    " + TVbusiness.Nodes[11].Nodes[0].Text);//顾客消费
            sb.AppendLine("    " + TVbusiness.Nodes[11].Nodes[1].Text);//会员消费
            sb.AppendLine("    " + TVbusiness.Nodes[11].Nodes[2].Text);//会员充值
            sb.AppendLine("    " + TVbusiness.Nodes[11].Nodes[3].Text);//缴纳服务费
            sb.AppendLine("    " + TVbusiness.Nodes[11].Nodes[4].Text);//销售商品
            sb.AppendLine("    " + TVbusiness.Nodes[11].Nodes[5].Text);//零钱
            sb.AppendLine("    " + TVbusiness.Nodes[11].Nodes[6].Text);//办卡

            // Same three-part cash-out sum as in the print handler.
            TotalCashOut = decimal.Parse(returncard) + decimal.Parse(buygoods) + decimal.Parse(kuaijieTuiKuaiSK);
            sb.AppendLine(TVbusiness.Nodes[12].Text);//库内资金支出
            sb.AppendLine("    " + TVbusiness.Nodes[12].Nodes[0].Text);//联系供应商进货
            sb.AppendLine("    " + TVbusiness.Nodes[12].Nodes[1].Text);//退卡 
            sb.AppendLine("    " + TVbusiness.Nodes[12].Nodes[2].Text);//快捷退款

            return sb.ToString();
        }
        /// <summary>
        /// 短信正规专用文本
        /// </summary>
        /// <returns></returns>
        private string GetZhangMuNeiRong4DuanXin()
        {
            // Builds a single-line SMS text by taking the amount between the first 【 and 】 of
            // chosen node texts: for "营账【120.00】", Split gives "营账", "120.00" and "", and element
            // 1 is "120.00". A node text without 【 gives only one element, and index 1 throws.
            StringBuilder sb = new StringBuilder();
            sb.Append("时间从" + this.dtp_Start.Value.ToShortDateString() + "至" + this.dtp_End.Value.ToShortDateString());
            sb.Append("顾客结账" + this.TVbusiness.Nodes[0].Text.Split('【', '】')[1] + "元 ");
            sb.Append("办卡营业" + this.TVbusiness.Nodes[5].Text.Split('【', '】')[1] + "元 ");
            sb.Append("充值营业" + this.TVbusiness.Nodes[6].Text.Split('【', '】')[1] + "元 ");
            sb.Append("XianJin收入" + this.TVbusiness.Nodes[11].Text.Split('【', '】')[1] + "元 ");
            sb.Append("XianJin支出" + this.TVbusiness.Nodes[12].Text.Split('【', '】')[1] + "元");
            return sb.ToString();
        }
        #endregion

        /// <summary>
        /// Hands the SMS text to the SMS form and shows it modally.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            string myStr = GetZhangMuNeiRong4DuanXin();
            Frm_DuanxinZM f = new Frm_DuanxinZM();
            f.DuanXinContent = myStr;
            f.ShowDialog();
        }

        /// <summary>
        /// Opens the out-of-store card form modally.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            FrmWaiDianCard f1 = new FrmWaiDianCard();

            f1.ShowDialog();
        }

        private void button4_Click(object sender, EventArgs e)
        {

        }
    }
}
