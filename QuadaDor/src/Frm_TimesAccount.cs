/*
 * Settles a sale paid from a count-based card. The user confirms how many uses to deduct, and the
 * form shows the uses left and writes that figure back into a shared message text box. Load reads
 * the shop print settings and seeds the count. Each change to the count recomputes remaining =
 * total − count, and each change to the remaining figure rewrites it in the RichTextBox.
 * Settlement reads card and member data from the owning Frm_CustExpense, may text the member and
 * log the send, then runs a list of SQL statements through DbHelperSQL. On success it can print a
 * receipt, can ask a rating pad for a customer rating, and then closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

using System.IO;
using RALDEFEN;
using MRMFMDL;
using MITARA;
using QuadaDor.ZhiJiePrint;

namespace QuadaDor
{
    public partial class Frm_TimesAccount : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Starting usage count, set only by the four-argument constructor. Load parses it with
        /// decimal.Parse, so it must hold a number in the range of nudTimes (0 to 1000000) by the
        /// time the form loads.
        /// </summary>
        private string count;
        /// <summary>
        /// Uses left on the card before this sale. Every remaining-count figure is this value minus
        /// nudTimes.Value.
        /// </summary>
        private string GetTotaltimes = "0";
        /// <summary>
        /// Sale number that selects the saleDetail row, goes into the SaleMain insert and filters
        /// the receipt query.
        /// </summary>
        private string GetNum = "";
        /// <summary>
        /// Message text box owned by the caller. txtTimes_TextChanged edits its text in place, and
        /// settlement sends that edited text as the SMS body.
        /// </summary>
        private RichTextBox richTextBox = null;
        RALDEFEN.SaleMain dalsmain = new RALDEFEN.SaleMain();
        MRMFMDL.SaleMain mdlsmain = new MRMFMDL.SaleMain();
        RALDEFEN.SaleDetail dalsdetail = new RALDEFEN.SaleDetail();
        MRMFMDL.SaleDetail mdlsdetail = new MRMFMDL.SaleDetail();
        RALDEFEN.IntegralCard dalinte = new RALDEFEN.IntegralCard();
        MITARA.ComLib dqlib = new MITARA.ComLib();
        RALDEFEN.VipInfo dalvip = new RALDEFEN.VipInfo();
        MRMFMDL.VipInfo mdlvip = new MRMFMDL.VipInfo();
        RALDEFEN.ServeInfo dalser = new RALDEFEN.ServeInfo();
        RALDEFEN.ShopInfo dalshop = new RALDEFEN.ShopInfo();

        /// <summary>
        /// Filled from the first shop row in Load. Only the exact value "是" turns on the print
        /// prompt after settlement.
        /// </summary>
        private string isPrint = "否";
        private string GetPrintcount = "0";

        private string GetCardCode = string.Empty;       //会员卡代码
        private string GetCardName = string.Empty;       //会员卡卡名
        private string GetVipTel = string.Empty;         //会员卡号
        private string GetVipName = string.Empty;        //会员卡名
        private string GetCardMoney = string.Empty;      //会员卡金额

        /// <summary>
        /// Rating pad manager. PingJiaQiPingLun binds it to axPwdPadOCX1 before every use.
        /// </summary>
        WFA评分管理器.PingFen pinfen = new WFA评分管理器.PingFen();

        public Frm_TimesAccount()
        {
            InitializeComponent();
        }

        public Frm_TimesAccount(string num, string times)
        {
            GetNum = num;
            GetTotaltimes = times;
            InitializeComponent();
        }

        /// <summary>
        /// Constructor used when a message box is supplied. It is the only one that sets count and
        /// richTextBox, which Load and the message rewrite depend on.
        /// </summary>
        public Frm_TimesAccount(string count, string num, string times, RichTextBox richTextBox)
        {
            GetNum = num;
            this.count = count;
            GetTotaltimes = times;
            this.richTextBox = richTextBox;
            InitializeComponent();
        }

        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal. Null becomes "", and each quote is
        /// doubled, so O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Reads the print flag and print count from the first shop row, keeping the defaults if
        /// the table is empty. It then seeds the count and the remaining figure.
        /// </summary>
        private void Frm_TimesAccount_Load(object sender, EventArgs e)
        {
            DataSet ds = dalshop.GetList("");
            if (ds.Tables[0].Rows.Count > 0)
            {
                isPrint = ds.Tables[0].Rows[0]["IsPrint"].ToString();
                GetPrintcount = ds.Tables[0].Rows[0]["PrintCount"].ToString().Trim();
            }
            // Setting Value raises nudTimes_ValueChanged, so a count above the card total is
            // reported and reset to 1 here. For example, total "10" and count "3" give nudTimes 3
            // and txtTimes "7".
            nudTimes.Value = decimal.Parse(count);
            txtTimes.Text = decimal.Subtract(decimal.Parse(GetTotaltimes), decimal.Parse(nudTimes.Value.ToString())).ToString();
        }

        /// <summary>
        /// Rejects any count above the card total by warning and resetting the count to 1.
        /// Otherwise it refreshes the remaining figure, which in turn fires txtTimes_TextChanged
        /// and updates the message text.
        /// </summary>
        private void nudTimes_ValueChanged(object sender, EventArgs e)
        {
            //判断消费卡消费金额是否大于当前卡余额
            if (decimal.Subtract(decimal.Parse(nudTimes.Value.ToString()), decimal.Parse(GetTotaltimes)) > 0)
            {
                dqlib.ShowExclamation("卡内次数不足  请重新输入！");
                // When the old value was not 1, this assignment raises ValueChanged again. That
                // second pass passes the check and refreshes txtTimes.
                nudTimes.Value = 1;
            }
            else
            {
                txtTimes.Text = decimal.Subtract(decimal.Parse(GetTotaltimes), decimal.Parse(nudTimes.Value.ToString())).ToString();
            }
        }

        /// <summary>
        /// Validates the count and then settles. A count above the total is reset to 1, and a count
        /// of zero refocuses the field with its text selected. Only then does it build and run the
        /// settlement statements.
        /// </summary>
        private void btnAccount_Click(object sender, EventArgs e)
        {
            List<string> list = new List<string>();
            //判断消费卡消费金额是否大于当前卡余额
            if (decimal.Subtract(decimal.Parse(nudTimes.Value.ToString()), decimal.Parse(GetTotaltimes)) > 0)
            {
                dqlib.ShowExclamation("卡内次数不足  请重新输入！");
                nudTimes.Value = 1;
            }
            else if (nudTimes.Value == 0)
            {
                dqlib.ShowExclamation("消费次数不能为零  请重新输入！");
                nudTimes.Focus();
                nudTimes.Select(0, nudTimes.Text.Length);
            }
            else
            {
                txtTimes.Text = decimal.Subtract(decimal.Parse(GetTotaltimes), decimal.Parse(nudTimes.Value.ToString())).ToString();

                // Settlement only happens when a saleDetail row exists for the sale number. With
                // no row, nothing is written and no message is shown.
                DataSet ds = dalsdetail.GetList("SaleNum='" + SqlText(GetNum.Trim()) + "'");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Owner must be a Frm_CustExpense, or the cast throws. Its CheckState decides
                    // whether the member is texted. Its fields supply the card and member details,
                    // and its dataDuanXin object does the sending.
                    if (((Frm_CustExpense)Owner).CheckState)
                    {
                        GetCardCode = ((Frm_CustExpense)Owner).txtcardnum.Text.Trim();
                        GetCardName = ((Frm_CustExpense)Owner).lblcardname.Text.Trim();
                        GetVipTel = ((Frm_CustExpense)Owner).getviptel.Trim();
                        GetVipName = ((Frm_CustExpense)Owner).getvipname.Trim();
                        GetCardMoney = ((Frm_CustExpense)Owner).lblcomm.Text.Trim();

                        #region 增量发送
                        // The body is the shared box's current text, which already carries the
                        // remaining count written by txtTimes_TextChanged.
                        string sContent = richTextBox.Text;
                        RALDEFEN.SendList dalSendList = new RALDEFEN.SendList();
                        MRMFMDL.SendList modelSendList = new MRMFMDL.SendList();
                        modelSendList.NoteContent = sContent;
                        modelSendList.AccepterPhone = GetVipTel;
                        modelSendList.Accepter = GetVipName;
                        modelSendList.FaSongWay = "网关发送";
                        modelSendList.DuanXinLeiXing = "消费";
                        modelSendList.Creater = Frm_MainForm.LoginName;
                        modelSendList.CreateTime = System.DateTime.Now;

                        // The GongGongData.Remark setting picks the route. The "联网方式(SX)" value
                        // uses the gateway overload, and any other value uses the modem overload
                        // and overwrites FaSongWay. Either way the attempt is logged with
                        // dalSendList.Add.
                        if (GongGongData.Remark == "联网方式(SX)")
                        {
                            string errMessage = "";
                            string resultMsg = "";
                            ((Frm_CustExpense)Owner).dataDuanXin.LianJie(GetVipTel.Trim(), sContent, ref errMessage, ref resultMsg);
                        
                            // For the gateway route, the send counts as successful only when the
                            // returned message contains the member's phone number.
                            if (resultMsg.Contains(GetVipTel.Trim()))
                            {
                                modelSendList.SendState = "成功";
                            }
                            else
                            {
                                modelSendList.SendState = "失败";
                            }
                            dalSendList.Add(modelSendList);
                        }
                        else
                        {
                            modelSendList.FaSongWay = "短信猫发送";
                            bool result = ((Frm_CustExpense)Owner).dataDuanXin.LianJie(GetVipTel.Trim(), sContent);
                            if (result)
                            {
                                modelSendList.SendState = "成功";
                            }
                            else
                            {
                                modelSendList.SendState = "失败";
                            }
                            dalSendList.Add(modelSendList);
                        }
                        #endregion
                    }

                    // Loads the first matching detail row by its ID and overwrites its amount with
                    // the chosen count. SaleMoney is SalePrice × count rounded to one decimal
                    // place, so 12.35 × 2 = 24.70 becomes 24.7. ShouldMoney is set equal to
                    // SaleMoney.
                    mdlsdetail = dalsdetail.GetModel(Convert.ToInt32(ds.Tables[0].Rows[0]["ID"].ToString()));
                    mdlsdetail.SaleAmount = decimal.Parse(nudTimes.Value.ToString().Trim());
                    mdlsdetail.SaleMoney = decimal.Round(decimal.Multiply(decimal.Parse(mdlsdetail.SalePrice.ToString()), decimal.Parse(mdlsdetail.SaleAmount.ToString())), 1);
                    mdlsdetail.ShouldMoney = mdlsdetail.SaleMoney;

                    //员工指定提成和服务体验提成
                    decimal sfDeduct = 0;   //技师
                    decimal zlDeduct = 0;   //美容师
                    decimal commMoney = 0;    //提成
                    // Commission comes from the service's first matching row. The technician rate
                    // is added only when AppointName is non-blank, and the second rate only when
                    // ZlSerName is non-blank. For example, rates 5 and 3 with both names set give
                    // 8. A blank rate column counts as 0.
                    DataSet dsInte = dalser.GetList("ServeCode='" + SqlText(mdlsdetail.ItemsCode) + "'");
                    if (dsInte.Tables[0].Rows.Count > 0)
                    {
                        DataRow drInte = dsInte.Tables[0].Rows[0];
                        if (mdlsdetail.AppointName.Trim() != "")
                        {
                            if (!string.IsNullOrEmpty(drInte["sfDeduct"].ToString().Trim()))
                            {
                                sfDeduct = decimal.Parse(drInte["sfDeduct"].ToString().Trim());
                            }
                            else
                            {
                                sfDeduct = 0;
                            }
                            commMoney = decimal.Add(decimal.Parse(commMoney.ToString()), sfDeduct);
                        }
                        if (mdlsdetail.ZlSerName.Trim() != "")
                        {
                            if (!string.IsNullOrEmpty(drInte["zlDeduct"].ToString().Trim()))
                            {
                                zlDeduct = decimal.Parse(drInte["zlDeduct"].ToString().Trim());
                            }
                            else
                            {
                                zlDeduct = 0;
                            }
                            commMoney = decimal.Add(commMoney, zlDeduct);
                        }
                    }

                    // The statements are collected in order: update every detail row of the sale,
                    // insert the sale header, then update the member. Numbers are written unquoted
                    // and strings go through SqlText.
                    list.Add("Update saleDetail set SaleAmount=" + nudTimes.Value + ",SaleMoney=" + mdlsdetail.SaleMoney + ",ShouldMoney=" + mdlsdetail.SaleMoney + " where SaleNum='" + SqlText(GetNum.Trim()) + "'");
                    // The header records the same ShouldMoney as the total, should and fact
                    // amounts, with 0 card pay, 0 cash pay and rebate 100. It stores the remaining
                    // count from txtTimes as XiaoFeiHouYE.
                    list.Add("insert into SaleMain(SaleNum,ClientTel,TotalMoney,TotalShould,TotalFact,VipCode,SgNum,CardPay,CashPay,Rebate,ClientName,CardNum,CreateID,CreateName,CreateTime,XiaoFeiHouYE) Values('" + SqlText(GetNum) + "','" + SqlText(mdlsdetail.ClientTel.Trim()) + "'," + mdlsdetail.ShouldMoney + "," + mdlsdetail.ShouldMoney + "," + mdlsdetail.ShouldMoney + ",'" + SqlText(mdlsdetail.VipCode) + "','" + SqlText(mdlsdetail.SgNum) + "',0,0,100,'" + SqlText(mdlsdetail.ClientName) + "','" + SqlText(mdlsdetail.CardNum) + "','" + SqlText(Frm_MainForm.LoginID) + "','" + SqlText(Frm_MainForm.LoginName) + "','" + DateTime.Now + "'," + txtTimes.Text.Trim() + ") ");//插入销售主表数据
                    // The member's row is updated only when the card is not marked '退卡'. CardTimes
                    // is set to the remaining count and ExpenseTimes grows by the count used.
                    DataSet dsvip = dalvip.GetList("VipCode='" + SqlText(mdlsdetail.VipCode.Trim()) + "' and IsLoss<>'退卡'");
                    if (dsvip.Tables[0].Rows.Count > 0)
                    {
                        int integ = int.Parse(nudTimes.Value.ToString());
                        list.Add("update VipInfo set CardTimes=" + txtTimes.Text.Trim() + ",LastTime='" + DateTime.Now + "',ExpenseTimes=ExpenseTimes + " + integ + " where  VipCode='" + SqlText(dsvip.Tables[0].Rows[0]["VipCode"].ToString().Trim()) + "'");
                    }
                    // The whole list goes to DbHelperSQL.ExecuteOleDbTran, and any nonzero result
                    // is treated as a successful settlement.
                    if (DbHelperSQL.ExecuteOleDbTran(list) != 0)
                    {
                        dqlib.ShowExclamation("单据结账成功！");
                        // The receipt data is fetched once per sale number, and its row count
                        // sizes the printed page.
                        DataSet vipSet = dalvip.GetListForVipSale("SaleNum='" + SqlText(GetNum.Trim()) + "'");
                        if (isPrint.Trim() == "是")
                        {
                            if (MessageBox.Show("是否打印当前顾客的消费信息？", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                int count = 0;

                                if (!(System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count > 0))
                                {
                                    dqlib.ShowExclamation("您的计算机尚没有安装打印机！");
                                    // Printing is skipped here, and the rating and Close still run
                                    // after a settlement that has already been committed.
                                }
                                else
                                {

                                // Page height in cm is 10 plus 0.625 per row, truncated. For
                                // example, 4 rows give 12.5, which becomes 12 cm, and this value
                                // is written into the report file before printing.
                                count = (int)(10 + vipSet.Tables[0].Rows.Count * 0.625);

                                string sfileName = @"ZhiJiePrint\Report11.rdlc";
                                string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sfileName);
                                ZhiJiePrint.Comment.SetPageHeight(filePath, count + "cm");

                                MiPrint mi = new MiPrint();
                                // Print control height grows by 20 per row, so 4 rows give 366 +
                                // 80 = 446.
                                mi.Height = 366 + vipSet.Tables[0].Rows.Count * 20;
                                mi.MiDataSetName = "DataSet1";
                                mi.Run(vipSet.Tables[0], sfileName);
                                }
                            }
                        }
                        // The rating prompt runs before Close. Close raises FormClosing, which
                        // sets ComLib.select to "关闭", and the next line then resets it to "".
                        // After a successful settlement the value is therefore "", while a plain
                        // close leaves "关闭".
                        PingJiaQi();
                        Close();
                        MITARA.ComLib.select = "";
                    }
                    else
                    {
                        dqlib.ShowExclamation("单据结账失败！");
                    }
                }
            }
        }

        /// <summary>
        /// Checks the first JiBenDataSet row. The value "不用" in PingJiaQi skips rating. An empty
        /// table also skips it, and any other value runs the pad prompt.
        /// </summary>
        private void PingJiaQi()
        {
            RALDEFEN.JiBenDataSet jiben = new RALDEFEN.JiBenDataSet();
            DataTable dt = jiben.GetList("").Tables[0];
            if (dt != null && dt.Rows.Count > 0)
            {
                MRMFMDL.JiBenDataSet model = jiben.DataRowToModel(dt.Rows[0]);
                if (model.PingJiaQi == "不用")
                {
                    return;
                }
                else
                {
                    PingJiaQiPingLun();
                }
            }
        }
        /// <summary>
        /// Opens the rating pad on serial port 5 through the form's ActiveX control. A failed open
        /// only shows the status text, and the prompt and evaluation still run.
        /// </summary>
        private void PingJiaQiPingLun()
        {
            pinfen.DQAxPwdPadOCX = axPwdPadOCX1;
            pinfen.SeriaProtNum = 5;

            WFA评分管理器.Status _flag = pinfen.OpenPad();
            if (_flag != WFA评分管理器.Status.Success)
            {
                MessageBox.Show(_flag.ToString());
            }
            //点亮指示灯提示评分系统正等待按键输入评价等级
            pinfen.DianLiangTing(1);

            //显示在评分器的显示板上，表示评分系统正等待按键输入评价等级
            WFA评分管理器.Status ss = (WFA评分管理器.Status)pinfen.Evaluate(0);

            //返回成功
            if (ss == WFA评分管理器.Status.Success)
            {
                WFA评分管理器.PingJiaJiBie bb = pinfen.GetPingLunJieGuo();
                int xingji = 0;
                // Maps the pad result to a star count: Feichang_manyi 5, Manyi 4, Hen_manyi 2,
                // Yiban 1. Bu_manyi and any other result keep 0. The result name and star count
                // are saved as a rating record with the current login ID.
                switch (bb)
                {
                    case WFA评分管理器.PingJiaJiBie.Feichang_manyi:
                        pinfen.DianLiangTing(5); xingji = 5;
                        break;
                    case WFA评分管理器.PingJiaJiBie.Manyi:
                        pinfen.DianLiangTing(4); xingji = 4;
                        break;
                    case WFA评分管理器.PingJiaJiBie.Hen_manyi:
                        pinfen.DianLiangTing(2); xingji = 2;
                        break;
                    case WFA评分管理器.PingJiaJiBie.Yiban:
                        pinfen.DianLiangTing(1); xingji = 1;
                        break;
                    case WFA评分管理器.PingJiaJiBie.Bu_manyi:
                        break;
                }
                if (ss == WFA评分管理器.Status.Success)
                {
                    RALDEFEN.t_PingLun plDal = new RALDEFEN.t_PingLun();
                    MRMFMDL.t_PingLun plModel = new MRMFMDL.t_PingLun();
                    plModel.PingContent = bb.ToString();
                    plModel.CuID = "";
                    plModel.CuName = "";
                    plModel.CuPhone = "";
                    plModel.Remark = "消费";
                    plModel.PingTime = System.DateTime.Now;
                    plModel.UserID = Frm_MainForm.LoginID;
                    plModel.XingJi = xingji.ToString();
                    plDal.Add(plModel);
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs on every close path, including the Escape key, the exit button and a successful
        /// settlement.
        /// </summary>
        private void Frm_TimesAccount_FormClosing(object sender, FormClosingEventArgs e)
        {
            MITARA.ComLib.select = "关闭";
        }

        /// <summary>
        /// Enter in the count field settles directly, through the same checks as the button.
        /// </summary>
        private void nudTimes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnAccount_Click(sender, e);
            }
        }

        /// <summary>
        /// KeyPreview is on, so Escape closes the form whichever child control has focus.
        /// </summary>
        private void Frm_TimesAccount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Selects the whole value on entry, so typing replaces the count instead of appending to
        /// it.
        /// </summary>
        private void nudTimes_Enter(object sender, EventArgs e)
        {
            NumericUpDown nud = (NumericUpDown)sender;
            nud.Select(0, nud.Text.Length);
        }

        /// <summary>
        /// Rewrites the number that follows "当前卡内剩余次数" in the shared box with the new remaining
        /// count. The text before the marker is kept, the old number up to the first "次" is
        /// swapped, and the rest is kept. For example, "…当前卡内剩余次数8次…" with txtTimes "7" becomes
        /// "…当前卡内剩余次数7次…".
        /// </summary>
        private void txtTimes_TextChanged(object sender, EventArgs e)
        {
            if (richTextBox != null)
            {
                int index = richTextBox.Text.IndexOf("当前卡内剩余次数", 0);
                if (index != -1)
                {
                    string strTest = richTextBox.Text;
                    string[] artSplit;
                    StringBuilder stringBuilder = new StringBuilder();
                    artSplit = strTest.Split(new string[] { "当前卡内剩余次数" }, StringSplitOptions.RemoveEmptyEntries);
                    if (artSplit.Length > 1)
                    {
                        string content = artSplit[1];
                        string num = content.Substring(0, content.IndexOf("次"));
                        stringBuilder.Append(artSplit[0]);
                        stringBuilder.Append("当前卡内剩余次数");
                        // The piece after the marker must contain "次". If it does not, IndexOf
                        // returns -1 and Substring throws.
                        stringBuilder.Append(txtTimes.Text + content.Substring(content.IndexOf("次"), content.Length - content.IndexOf("次")));
                        richTextBox.Text = stringBuilder.ToString();
                    }
                }
            }
        }

        private void pnlTimes_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
