/*
 * Checkout dialog for a sale opened from a Frm_CustExpense owner. InitInfo copies the sale,
 * customer and card data from the owner into the Get* fields and splits the amount due between
 * card and cash according to the card type. The value-changed handlers keep txtFact equal to the
 * sum of the five payment inputs. button1_Click checks the totals and queues SQL statements in
 * StrList: the sale header, stock changes, and the card balance, points or package times. It then
 * writes RF cards where needed and runs the whole list in one DbHelperSQL.ExecuteOleDbTran call,
 * before optionally printing, running the rating pad and closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using QuadaDor.Properties;
using RALDEFEN;
using MITARA;
using MRMFMDL;
using System.Data.SqlClient;
using System.IO;
using ZhongKa.Entity;
namespace QuadaDor
{
    public partial class Frm_Account : Form
    {
        /// <summary>
        /// Query objects from RALDEFEN, whose GetList calls return a DataSet, paired with MRMFMDL
        /// model objects. The checkout reads shop, stock, sale detail, service, points-card, VIP
        /// and package-times data through them.
        /// </summary>
        MRMFMDL.SaleMain mdlsmain = new MRMFMDL.SaleMain();
        MRMFMDL.GoodsChange mdlgchange = new MRMFMDL.GoodsChange();
        RALDEFEN.GoodsChange dalgchange = new RALDEFEN.GoodsChange();
        RALDEFEN.GoodsInfo dalgoods = new RALDEFEN.GoodsInfo();
        RALDEFEN.ServeInfo dalser = new RALDEFEN.ServeInfo();
        RALDEFEN.StockInfo dalstock = new RALDEFEN.StockInfo();
        MRMFMDL.StockInfo mdlstock = new MRMFMDL.StockInfo();
        RALDEFEN.SaleMain dalsmain = new RALDEFEN.SaleMain();
        RALDEFEN.SaleDetail dalsdetail = new RALDEFEN.SaleDetail();
        MRMFMDL.SaleDetail mdlsdetail = new MRMFMDL.SaleDetail();
        RALDEFEN.IntegralCard dalinte = new RALDEFEN.IntegralCard();
        ComLib dqlib = new ComLib();
        RALDEFEN.VipInfo dalvip = new RALDEFEN.VipInfo();
        MRMFMDL.VipInfo mdlvip = new MRMFMDL.VipInfo();
        RALDEFEN.ShopInfo dalshop = new RALDEFEN.ShopInfo();
        RALDEFEN.VipTcSub dalVipTcSub = new RALDEFEN.VipTcSub();
        MRMFMDL.VipTcSub mdlVipTcSub = new MRMFMDL.VipTcSub();
        RALDEFEN.PackageCard dalpkgc = new RALDEFEN.PackageCard();
        
        /// <summary>
        /// SQL statements for one checkout, executed together at the end of button1_Click. The list
        /// is cleared at the start of every click, so an aborted attempt leaves nothing behind for
        /// the next one.
        /// </summary>
        List<string> StrList = new List<string>();
        public bool isShow = false;
        /// <summary>
        /// Loaded from the first ShopInfo row in Frm_Account_Load. Only the exact value "是" enables
        /// the print prompt after a successful checkout. If the table is empty, "否" stays and
        /// printing is skipped.
        /// </summary>
        private string isPrint = "否";
        private string GetPrintcount = "0";
        /// <summary>
        /// Overwritten in InitInfo: walk-ins take the owner's txtRebate and members always get
        /// "100". The value is parsed as a decimal into the Rebate column, so it must be numeric
        /// text.
        /// </summary>
        public string GetRebate = "100";
        /// <summary>
        /// Card balance as text, taken from the owner's lblcomm in InitInfo. It is parsed as a
        /// decimal for stored-value and points cards and reloaded from VipInfo after a recharge
        /// during checkout.
        /// </summary>
        public string GetCardMoney = "0";
        public string GetCardGrant = "0";
        /// <summary>
        /// Cleared when ckbDebt is unchecked; no shown code fills it.
        /// </summary>
        public string GetReturnTime = "";
        public string GetFactMoney = "0";

        /// <summary>
        /// Code copied from the owner's WaiDianKaDaiMa. It is stored in the WaiDianDaiMa column
        /// only for the "外店卡" header insert.
        /// </summary>
        public string StrWaiDianCardDaiMa = string.Empty;
        /// <summary>
        /// Filled by InitInfo from the owner form. GetIsVip holds the owner's Spell: "SK" marks a
        /// walk-in, and any other value is written as VipCode and used as vipcode in the VipTcSub
        /// queries.
        /// </summary>
        public string GetIsVip, GetSaleNum, GetHandNum, GetIsDebt, GetVipName, GetVipTel, GetCardCode, GetSaleNote;
        /// <summary>
        /// Scratch fields rewritten for every sale-detail row in the checkout loop; they hold only
        /// the values of the row currently being processed.
        /// </summary>
        public string GetDetailNum, GetItemsCode, GetItemsName, GetSalePrice, GetSaleAmount, GetStoreCode, GetCardType;
        public string GetCardName;


        string GetFlag = "";
        /// <summary>
        /// Its Text becomes the SMS body during checkout. Only the RichTextBox constructor sets it,
        /// so the owner's CheckState must be false unless the form was built with that constructor;
        /// otherwise richTextBox.Text is read on null.
        /// </summary>
        private RichTextBox richTextBox = null;
        string kaming = "";
        /// <summary>
        /// Rating device wrapper, bound to axPwdPadOCX1 each time PingJiaQiPingLun runs.
        /// </summary>
        private WFA评分管理器.PingFen pinfen = new WFA评分管理器.PingFen();
        /// <summary>
        /// Cash amount as text. It is refreshed by nudCash_ValueChanged and at the end of InitInfo
        /// and concatenated unquoted into the CashPay column, so it must stay plain decimal text.
        /// </summary>
        private string GetCash = "0";
        /// <summary>
        /// Toggled by ckbOpen. The default "是" matches ckbOpen starting checked in the designer.
        /// </summary>
        private string isTake = "是";
        public Frm_Account()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stores the flag before InitializeComponent; the field is only set here.
        /// </summary>
        public Frm_Account(string Flag)
        {
            GetFlag = Flag;
            InitializeComponent();
        }
        /// <summary>
        /// Used when consumption SMS is sent, since the message body comes from this box.
        /// </summary>
        public Frm_Account(RichTextBox richTextBox)
        {
            InitializeComponent();
            this.richTextBox = richTextBox;
        }

        /// <summary>
        /// Shop print settings are read first, then InitInfo fills the sale data, then
        /// ShiFouChongzhi runs, because the latter reads GetCardType set by InitInfo. Owner must
        /// already be a Frm_CustExpense when Load fires (for example via ShowDialog(owner));
        /// otherwise the casts in InitInfo fail.
        /// </summary>
        private void Frm_Account_Load(object sender, EventArgs e)
        {
            DataSet ds = dalshop.GetList("");
            // Only the first ShopInfo row is consulted, and both values are kept as raw text.
            if (ds.Tables[0].Rows.Count > 0)
            {
                isPrint = ds.Tables[0].Rows[0]["IsPrint"].ToString();
                GetPrintcount = ds.Tables[0].Rows[0]["PrintCount"].ToString();
            }
            InitInfo();
            dqlib.SetIme(this);
            ShiFouChongzhi();
        }

        /// <summary>
        /// For any card type other than "散客", looks the card up in VipInfo by GetCardCode.
        /// GetCardType must be non-null, which holds once InitInfo has run.
        /// </summary>
        private void ShiFouChongzhi()
        {
            if (GetCardType.Trim() != "散客")
            {
                RALDEFEN.VipInfo vipDal = new RALDEFEN.VipInfo();
                MRMFMDL.VipInfo vipModel = vipDal.GetModel(GetCardCode);
                if (vipModel != null)
                {
                    if (vipModel.KaType == "射频卡")
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' SQL literal; for example a'b
        /// becomes a''b. Null passes through as null, which string concatenation then renders as
        /// empty text.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Copies the sale state from the owner and presets the payment inputs. Setting
        /// nudCash.Value or txtCard.Value fires their ValueChanged handlers, so txtFact and GetCash
        /// follow automatically. decimal.Parse throws on non-numeric owner text, and a Value above
        /// the 1,000,000 Maximum throws ArgumentOutOfRangeException.
        /// </summary>
        public void InitInfo()
        {

            // Re-shows the cash and card controls on every call, because the "套餐卡" branch below
            // hides them.
            label6.Visible = true;
            nudCash.Visible = true;
            label12.Visible = true;
            label5.Visible = true;
            txtCard.Visible = true;
            label11.Visible = true;
            // GetCardCode first comes from getcardnum; for members it is replaced below by the
            // owner's txtcardnum text.
            GetCardCode = ((Frm_CustExpense)Owner).getcardnum.Trim();
            GetCardType = ((Frm_CustExpense)Owner).GetCardType.Trim();
            GetSaleNum = ((Frm_CustExpense)Owner).txtNum.Text.Trim();
            StrWaiDianCardDaiMa = ((Frm_CustExpense)Owner).WaiDianKaDaiMa.Trim();
            GetHandNum = ((Frm_CustExpense)Owner).txtSgNum.Text.Trim();
            GetIsVip = ((Frm_CustExpense)Owner).Spell.Trim();
            // lblTotal takes the owner's lblShould and is later stored as TotalMoney. txtShould
            // and txtFact both start from the owner's nudFact, and txtShould is the amount every
            // payment check compares against.
            txtFact.Text = ((Frm_CustExpense)Owner).nudFact.Text.Trim();
            lblTotal.Text = ((Frm_CustExpense)Owner).lblShould.Text.Trim();
            txtShould.Text = ((Frm_CustExpense)Owner).nudFact.Text.Trim();
            kaming = ((Frm_CustExpense)Owner).kaming;

            // Walk-in: the whole amount due goes to cash and the card input and recharge button
            // are disabled. With the other inputs at zero, txtFact then equals the amount due.
            if (GetIsVip == "SK")//如果是散客
            {
                GetRebate = ((Frm_CustExpense)Owner).txtRebate.Text.Trim();
                GetVipTel = ((Frm_CustExpense)Owner).txtSkTel.Text.Trim();
                GetVipName = ((Frm_CustExpense)Owner).txtSkName.Text.Trim();
                button3.Enabled = false;
                nudCash.Value = decimal.Parse(txtShould.Text);
                ckbDebt.Enabled = false;
                txtCard.Enabled = false;
            }
            else//vip
            {
                GetRebate = "100";
                GetCardCode = ((Frm_CustExpense)Owner).txtcardnum.Text.Trim();
                GetCardName = ((Frm_CustExpense)Owner).lblcardname.Text.Trim();
                GetVipTel = ((Frm_CustExpense)Owner).getviptel.Trim();
                GetVipName = ((Frm_CustExpense)Owner).getvipname.Trim();
                GetCardMoney = ((Frm_CustExpense)Owner).lblcomm.Text.Trim();
                // Points card: the bill is paid entirely in cash and the card amount stays
                // disabled at 0.
                if (GetCardType == "积分卡")
                {
                    nudCash.Value = decimal.Parse(txtShould.Text);
                    txtCard.Enabled = false;
                }

                // Stored-value cards: when the balance is below the amount due, the card takes the
                // whole balance and cash the rest; for example, balance 30 and due 100 give card
                // 30 and cash 70. Otherwise the card covers the full amount and cash stays 0.
                if (GetCardType == "储折卡" || GetCardType == "赠款卡")
                {
                    if (decimal.Parse(GetCardMoney) < decimal.Parse(txtShould.Text.Trim()))
                    {
                        nudCash.ReadOnly = false;
                        txtCard.Enabled = true;
                        txtCard.ReadOnly = false;
                        nudCash.Enabled = true;
                        txtCard.Value = decimal.Parse(GetCardMoney);
                        nudCash.Value = decimal.Subtract(decimal.Parse(txtShould.Text), decimal.Parse(txtCard.Value.ToString()));
                    }
                    else
                    {
                        txtCard.Enabled = true;
                        txtCard.ReadOnly = false;
                        nudCash.Enabled = true;
                        txtCard.Value = decimal.Parse(txtShould.Text);
                    }
                }

                // Same split as the stored-value branch, applied to "外店卡" using the balance copied
                // from the owner.
                if (GetCardType == "外店卡")
                {
                    if (decimal.Parse(GetCardMoney) < decimal.Parse(txtShould.Text.Trim()))
                    {
                        nudCash.ReadOnly = false;
                        txtCard.Enabled = true;
                        txtCard.ReadOnly = false;
                        nudCash.Enabled = true;
                        txtCard.Value = decimal.Parse(GetCardMoney);
                        nudCash.Value = decimal.Subtract(decimal.Parse(txtShould.Text), decimal.Parse(txtCard.Value.ToString()));
                    }
                    else
                    {
                        txtCard.Enabled = true;
                        txtCard.ReadOnly = false;
                        nudCash.Enabled = true;
                        txtCard.Value = decimal.Parse(txtShould.Text);
                    }
                }

                // Package card: money amounts are zeroed and the payment inputs hidden. At
                // checkout the sale is paid by subtracting item times in VipTcSub instead of
                // money.
                if (GetCardType == "套餐卡")
                {
                    string YingShou = ((Frm_CustExpense)Owner).lblShould.Text.Trim();
                    txtCard.Value = 0;
                    nudCash.Value = 0;
                    txtFact.Text = 0 + "";
                    txtShould.Text = 0 + "";

                    label6.Visible = false;
                    nudCash.Visible = false;
                    label12.Visible = false;
                    label5.Visible = false;
                    txtCard.Visible = false;
                    label11.Visible = false;
                    label9.Visible = false;
                    label10.Visible = false;
                    numYinLian.Visible = false;
                    numQuan.Visible = false;
                    numQiTa.Visible = false;
                    label14.Visible = false;
                    label15.Visible = false;
                    label16.Visible = false;
                    label17.Visible = false;
                    label2.Visible = false;
                    label8.Visible = false;
                    txtFact.Visible = false;
                }

            }
            // Snapshots the final cash amount after all the presets above, for the CashPay column.
            GetCash = nudCash.Value.ToString().Trim();

        }

        /// <summary>
        /// Runs confirmation and amount checks, queues the header insert, then walks the sale
        /// details for stock changes. Next come the card-type updates and the RF card write, and
        /// finally the whole StrList batch runs. Any return before ExecuteOleDbTran leaves the
        /// database untouched, though an SMS record may already have been added.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            StrList.Clear();
            // Members paying part in cash must confirm; answering No stops before anything is
            // queued.
            if (GetIsVip != "SK")
            {
                if ((decimal)nudCash.Value > 0)
                {
                    if (DialogResult.No == MessageBox.Show("需要现金支付是否继续？", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) return;
                }
            }

            // When more is paid than due, answering Yes returns so the amounts can be adjusted.
            // Answering No continues with the overpayment.
            if (decimal.Parse(txtShould.Text) < decimal.Parse(txtFact.Text))
            {

                if (DialogResult.Yes == MessageBox.Show("单据实付大于单据应付 是否进行调整！", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                {
                    return;
                }
            }

            // Tests GetCardType against "散客", whereas InitInfo tests GetIsVip against "SK". For
            // example, due 100 and paid 95 give a difference of -5, so the message shows and focus
            // goes back to cash.
            if (GetCardType.Trim() == "散客")
            {
                if (decimal.Subtract(decimal.Parse(txtFact.Text.ToString().Trim()), decimal.Parse(txtShould.Text.Trim())) < 0)
                {
                    dqlib.ShowExclamation("支付金额不足  请重新输入！");
                    nudCash.Focus();
                    return;
                }
            }
            else//会员
            {
                // Members except package cards pass only if card + cash + the three other inputs
                // reach the amount due (see FuGouLeMa).
                if (GetCardType.Trim() != "套餐卡")
                {
                    bool IsPass = FuGouLeMa(decimal.Parse(txtCard.Value.ToString().Trim()), decimal.Parse(nudCash.Value.ToString().Trim()));
                    if (!IsPass)
                    {
                        dqlib.ShowExclamation("总支付金额不足  请重新输入！");
                        return;
                    }
                }
            }

            // Package sale header: TotalMoney and TotalShould both take lblTotal, while TotalFact,
            // CardPay and CashPay are 0, because payment is by times.
            if (GetCardType.Trim() == "套餐卡")
            {
                StrList.Add("insert into SaleMain(SaleNum,ClientTel,TotalMoney,TotalShould,TotalFact,VipCode,SgNum,CardPay,CashPay,Rebate," +
                    "ClientName,CardNum,CreateID,CreateName,CreateTime) Values('" + SqlText(GetSaleNum) + "','" + SqlText(GetVipTel) + "'," +
                     decimal.Parse(lblTotal.Text.Trim()) + "," + decimal.Parse(lblTotal.Text.Trim()) + ",0,'" + SqlText(GetIsVip) + "','" + SqlText(GetHandNum) + "',0,0," + decimal.Parse(GetRebate.Trim()) + ",'" + SqlText(GetVipName) + "','" + SqlText(GetCardCode)
                    + "','" + Frm_MainForm.LoginID + "','" + Frm_MainForm.LoginName + "','" + DateTime.Now + "') ");
            }
            else if (GetCardType.Trim() == "外店卡")
            {
                // External-card header: adds the three extra payment columns, Remark '外店卡' and the
                // external shop code. Decimals are concatenated unquoted and DateTime.Now as
                // quoted text in the current culture's format.
                StrList.Add("insert into SaleMain(SaleNum,ClientTel,TotalMoney,TotalShould,TotalFact,VipCode,SgNum,CardPay,CashPay,Rebate," +
                    "ClientName,CardNum,CreateID,CreateName,CreateTime,YinLianMoney,QuanMoney,QiTaMoney,Remark,WaiDianDaiMa) Values('" + SqlText(GetSaleNum) + "','" + SqlText(GetVipTel) + "'," +
                     decimal.Parse(lblTotal.Text.Trim()) + "," + decimal.Parse(txtShould.Text.Trim()) + "," + decimal.Parse(txtFact.Text.Trim()) + ",'" + SqlText(GetIsVip) + "','" + SqlText(GetHandNum) + "'," +
                     txtCard.Value.ToString().Trim() + "," + GetCash + "," + decimal.Parse(GetRebate.Trim()) + ",'" + SqlText(GetVipName) + "','" + SqlText(GetCardCode)
                    + "','" + Frm_MainForm.LoginID + "','" + Frm_MainForm.LoginName + "','" + DateTime.Now + "'," + numYinLian.Value + "," + numQuan.Value + "," + numQiTa.Value + ",'外店卡','" + SqlText(StrWaiDianCardDaiMa) + "')");
            }
            else
            {
                // Header for the remaining types. XiaoFeiHouYE gets the [alvalor] placeholder,
                // replaced later by the remaining balance for stored-value cards or by "0" just
                // before execution.
                StrList.Add("insert into SaleMain(SaleNum,ClientTel,TotalMoney,TotalShould,TotalFact,VipCode,SgNum,CardPay,CashPay,Rebate," +
                    "ClientName,CardNum,CreateID,CreateName,CreateTime,YinLianMoney,QuanMoney,QiTaMoney,XiaoFeiHouYE) Values('" + SqlText(GetSaleNum) + "','" + SqlText(GetVipTel) + "'," +
                     decimal.Parse(lblTotal.Text.Trim()) + "," + decimal.Parse(txtShould.Text.Trim()) + "," + decimal.Parse(txtFact.Text.Trim()) + ",'" + SqlText(GetIsVip) + "','" + SqlText(GetHandNum) + "'," +
                     txtCard.Value.ToString().Trim() + "," + GetCash + "," + decimal.Parse(GetRebate.Trim()) + ",'" + SqlText(GetVipName) + "','" + SqlText(GetCardCode)
                    + "','" + Frm_MainForm.LoginID + "','" + Frm_MainForm.LoginName + "','" + DateTime.Now + "'," + numYinLian.Value + "," + numQuan.Value + "," + numQiTa.Value + ",[alvalor]) ");
            }
            #region 根据明显信息更新其他数据

            // Totals of ShouldMoney for goods rows and service rows of this sale, used only by the
            // points-card rules below.
            decimal cheng = 0;
            decimal fw = 0;

            // Everything from here to the end of the method, including the card updates and the
            // batch execution, sits inside the following row-count check. A sale with no detail
            // rows therefore ends without writing or showing anything.
            DataSet dsPost = dalsdetail.GetList("SaleNum='" + SqlText(GetSaleNum) + "' ");
            if (dsPost.Tables[0].Rows.Count > 0)
            {

                // Compute returns DBNull when no row matches the filter, and its ToString is "",
                // which is why the empty check comes before parsing.
                if (dsPost.Tables[0].Compute("Sum(ShouldMoney)", "ItemsNote='商品销售'").ToString() != "")
                {
                    cheng = decimal.Parse(dsPost.Tables[0].Compute("Sum(ShouldMoney)", "ItemsNote='商品销售'").ToString());
                }
                else
                {
                    cheng = 0;
                }

                if (dsPost.Tables[0].Compute("sum(ShouldMoney)", "ItemsNote='服务开单'").ToString() != "")
                {
                    fw = decimal.Parse(dsPost.Tables[0].Compute("sum(ShouldMoney)", "ItemsNote='服务开单'").ToString());
                }
                else
                {
                    fw = 0;
                }
                foreach (DataRow dr in dsPost.Tables[0].Rows)
                {
                    GetItemsCode = dr["ItemsCode"].ToString();
                    GetItemsName = dr["ItemsName"].ToString();
                    GetSaleAmount = dr["SaleAmount"].ToString().Trim();
                    GetSalePrice = dr["SalePrice"].ToString().Trim();
                    GetStoreCode = dr["SuppName"].ToString();
                    string GoodsAmount = "0";
                    decimal shiji = 0;
                    decimal zp = 0;
                    decimal appointDeduct = 0;
                    decimal appoint = 0;
                    decimal zlDeduct = 0;
                    decimal zl = 0;
                    // Goods rows are found by substring, while the totals above use an exact match
                    // on ItemsNote.
                    if (dr["ItemsNote"].ToString().IndexOf("商品销售") != -1)
                    {
                        // Stock is keyed by goods code plus SuppName, which holds the store code.
                        // A missing row or an empty amount counts as 0.
                        DataSet dskc = dalstock.GetList("GoodsCode='" + SqlText(GetItemsCode.Trim()) + "' and SuppName='" + SqlText(GetStoreCode.Trim()) + "'");
                        if (dskc.Tables[0].Rows.Count > 0)
                        {
                            if (dskc.Tables[0].Rows[0]["GoodsAmount"].ToString() == "")
                            {
                                GoodsAmount = "0";
                            }
                            else
                            {
                                GoodsAmount = dskc.Tables[0].Rows[0]["GoodsAmount"].ToString();
                            }
                        }
                        else
                        {
                            GoodsAmount = "0";
                        }
                        // Both values go through Convert.ToInt32, so fractional text such as "1.5"
                        // throws. Example: stock 10, sold 3 gives 7.
                        int currnumber = Convert.ToInt32(GoodsAmount) - Convert.ToInt32(GetSaleAmount);

                        // The change log stores the sold quantity as ChangeAmount and the stock
                        // before this sale as CurrentAmount.
                        StrList.Add("Insert into GoodsChange (GoodsCode,BuyNum,ChangeNote,ChangeAmount,CurrentAmount,CreateID,CreateName,CreateTime) values('" +
                            SqlText(GetItemsCode) + "','" + SqlText(GetStoreCode) + "','商品销售'," + Convert.ToInt32(GetSaleAmount) + "," + Convert.ToInt32(GoodsAmount) + ",'" + Frm_MainForm.LoginID + "','" + Frm_MainForm.LoginName
                            + "','" + DateTime.Now + "')");

                        // Writes the value computed here rather than subtracting in SQL, so the
                        // new stock rests on the read made just above.
                        string sql = "Update StockInfo set GoodsAmount=" + currnumber + " where GoodsCode='" + SqlText(GetItemsCode.Trim()) + "' and SuppName='" + SqlText(GetStoreCode.Trim()) + "'";

                        StrList.Add(sql);

                        // Re-reads this detail row by ID to get its deduction columns; Rows[0]
                        // must exist whenever an appoint or zl name is set.
                        DataSet data = dalsdetail.GetList(" ID=" + dr["ID"].ToString().Trim());
                                                    
                        if (dr["appointName"].ToString().Trim() != "")
                        {
                            appoint = decimal.Parse(data.Tables[0].Rows[0]["sfDeduct"].ToString().Trim());
                            shiji = decimal.Add(decimal.Parse(shiji.ToString()), appoint);
                        }
                        if (dr["zlSerName"].ToString().Trim() != "")
                        {
                            zl = decimal.Parse(data.Tables[0].Rows[0]["zlDeduct"].ToString().Trim());
                            shiji = decimal.Add(shiji, zl);
                        }
                    }
                    else//服务
                    {
                        DataSet ds5 = dalser.GetList("ServeCode='" + SqlText(GetItemsCode.Trim()) + "'");
                        if (ds5.Tables[0].Rows.Count > 0)
                        {
                            DataRow dr2 = ds5.Tables[0].Rows[0];
                            // Service deductions are per unit times quantity; for example sfDeduct
                            // 5 with SaleAmount 2 adds 10. An empty deduction adds nothing.
                            if (dr["appointName"].ToString().Trim() != "")
                            {
                                if (!string.IsNullOrEmpty(dr["sfDeduct"].ToString().Trim()))
                                {
                                    appoint = decimal.Parse(dr["sfDeduct"].ToString().Trim());
                                    appointDeduct = decimal.Multiply(appoint, decimal.Parse(GetSaleAmount));
                                }
                                else
                                {
                                    appoint = 0;
                                }
                                shiji = decimal.Add(shiji, appointDeduct);
                            }
                            if (dr["zlSerName"].ToString().Trim() != "")
                            {
                                if (!string.IsNullOrEmpty(dr["zlDeduct"].ToString().Trim()))
                                {
                                    zl = decimal.Parse(dr["zlDeduct"].ToString().Trim());
                                    zlDeduct = decimal.Multiply(zl, decimal.Parse(GetSaleAmount));

                                }
                                else
                                {
                                    zl = 0;
                                }
                                shiji = decimal.Add(shiji, zlDeduct);
                            }
                        }
                    }
                }
                #endregion

                #region 更新充值卡或积分卡中的金额
                if (GetCardType.Trim() != "散客")
                {
                    if (GetCardType == "储折卡" || GetCardType == "赠款卡")
                    {
                        // Balance below the card amount: answering Yes opens a modal recharge and
                        // reloads CardMoney from VipInfo, skipping rows whose IsLoss is '退卡'.
                        // Answering No moves the shortfall back into the inputs. Both paths
                        // return, so checkout has to be clicked again with the new values.
                        if ((decimal.Parse(GetCardMoney) - decimal.Parse(txtCard.Value.ToString().Trim())) < 0)
                        {
                            if (DialogResult.Yes == MessageBox.Show("您卡内余额不足   是否要充值？", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                            {
                                Frm_Recharge frm_recharge = new Frm_Recharge(GetCardCode);
                                frm_recharge.ShowDialog();
                                DataSet vipDs = dalvip.GetList("CardNum='" + SqlText(GetCardCode) + "' and IsLoss<>'退卡'");
                                if (vipDs.Tables[0].Rows.Count > 0)
                                {
                                    GetCardMoney = vipDs.Tables[0].Rows[0]["CardMoney"].ToString();

                                }
                            }
                            else
                            {
                                // Example for No: balance 30, card field 50 and paid 50 give 50 -
                                // 50 = 0, which is not above 0, so the card becomes 30 and cash
                                // becomes due minus 30.
                                if (decimal.Subtract(decimal.Parse(txtCard.Value.ToString().Trim()), decimal.Parse(txtFact.Text.Trim())) > 0)
                                {
                                    txtCard.Value = decimal.Parse(GetCardMoney);
                                    nudCash.Value = 0;
                                }
                                else
                                {
                                    txtCard.Value = decimal.Parse(GetCardMoney);
                                    nudCash.Value = decimal.Subtract(decimal.Parse(txtShould.Text.Trim()), decimal.Parse(GetCardMoney));
                                }
                            }
                            return;
                        }
                        else
                        {
                            // Remaining balance as text; for example 200 - 80 gives "120". It is
                            // stored as CardMoney and also substituted into the header's
                            // XiaoFeiHouYE.
                            string Cjzje = (decimal.Parse(GetCardMoney.Trim()) - decimal.Parse(txtCard.Value.ToString().Trim())).ToString();

                            string sendmess = Cjzje;
                            // SMS is sent only when the owner's CheckState is set. With Remark
                            // "联网方式(SX)" success means the returned result contains the phone
                            // number; otherwise the two-argument LianJie returns the outcome. The
                            // SendList row is added at once, outside the batch, so it stays even
                            // if checkout later stops.
                            if (((Frm_CustExpense)Owner).CheckState)
                            {
                                string tel = richTextBox.Text;
                                RALDEFEN.SendList sendlist = new RALDEFEN.SendList();
                                MRMFMDL.SendList sendmodel = new MRMFMDL.SendList();
                                sendmodel.NoteContent = tel;
                                sendmodel.AccepterPhone = GetVipTel;
                                sendmodel.Accepter = GetVipName;
                                sendmodel.FaSongWay = "网关发送";
                                sendmodel.DuanXinLeiXing = "消费";
                                sendmodel.Creater = Frm_MainForm.LoginName;
                                sendmodel.CreateTime = DateTime.Now;
                                if (GongGongData.Remark == "联网方式(SX)")
                                {
                                    string id = ""; string result = "";
                                    ((Frm_CustExpense)Owner).dataDuanXin.LianJie(GetVipTel.Trim(), tel, ref id, ref result);
                                    if (result.Contains(GetVipTel.Trim()))
                                        sendmodel.SendState = "成功";
                                    else
                                        sendmodel.SendState = "失败";
                                    sendlist.Add(sendmodel);
                                }
                                else
                                {
                                    sendmodel.FaSongWay = "短信猫发送";
                                    if (((Frm_CustExpense)Owner).dataDuanXin.LianJie(GetVipTel.Trim(), tel))
                                        sendmodel.SendState = "成功";
                                    else
                                        sendmodel.SendState = "失败";
                                    sendlist.Add(sendmodel);
                                }
                            }

                            // CardMoney is set to the absolute new balance, while visit count and
                            // total spending are incremented by one and by txtFact.
                            StrList.Add("update VipInfo set CardMoney='" + sendmess + "', LastTime='" + DateTime.Now + "',ExpenseTimes=ExpenseTimes+1,ExpenseMoney=ExpenseMoney+"
                                + decimal.Parse(txtFact.Text.Trim()) + " where  CardNum='" + SqlText(GetCardCode) + "'");
                            // Only the header statement carries the placeholder, so the loop stops
                            // after the first replacement.
                            for (int i = 0; i < StrList.Count; i++)
                            {
                                if (StrList[i].Contains("[alvalor]"))
                                {
                                    StrList[i] = StrList[i].Replace("[alvalor]", sendmess);
                                    break;
                                }
                            }
                            #region 消储折卡按消活动形式增加积分
                            if (GetCardType == "储折卡")
                            {
                                // The cast truncates, so paying 99.90 adds 99 points.
                                StrList.Add("update VipInfo set JiFen=JiFen+" + (int)decimal.Parse(txtFact.Text.Trim()) + " where  CardNum='" + SqlText(GetCardCode) + "'");
                            }
                            #endregion
                        }
                    }
                    else if (GetCardType == "套餐卡")
                    {

                        #region 判断
                        // Checks each line of the owner's sale grid against VipTcSub for this
                        // member and item. A line collects a message when its valid entry has
                        // fewer times than the quantity, or when an entry's ValidTime is before
                        // the database's date().
                        List<String> timesStr = new List<string>();
                        foreach (DataGridViewRow dr in ((Frm_CustExpense)Owner).dgvSaleInfo.Rows)
                        {
                            string strvip = string.Format("select times from VipTcSub where vipcode='{0}' and itemscode='{1}' and ValidTime>date()", SqlText(GetIsVip), SqlText(Convert.ToString(dr.Cells["ItemsCode"].Value)));
                            DataTable dt = dalVipTcSub.GetSingle(strvip);
                            if (dt.Rows.Count > 0)
                            {
                                int times = int.Parse(dt.Rows[0]["Times"].ToString());

                                if (times < int.Parse(dr.Cells["SaleAmount"].Value.ToString()))
                                {
                                    timesStr.Add(string.Format("\"{0}\"的次数剩余不足（剩余{1}次）", dr.Cells["ItemsName"].Value, times));
                                }
                            }

                            string strvipTime = string.Format("select times,ValidTime from VipTcSub where vipcode='{0}' and itemscode='{1}' and ValidTime<date()", SqlText(GetIsVip), SqlText(Convert.ToString(dr.Cells["ItemsCode"].Value)));
                            DataTable dtVipTime = dalVipTcSub.GetSingle(strvipTime);
                            if (dtVipTime.Rows.Count > 0)
                            {
                                DateTime ValidTime = DateTime.Parse(dtVipTime.Rows[0]["ValidTime"].ToString());

                                timesStr.Add(string.Format("\"{0}\"的有效时间已过期（过期时间{1}）", dr.Cells["ItemsName"].Value, ValidTime));
                            }
                        }
                        // Any collected problem lists all messages and returns whatever the
                        // answer, so nothing is written for this checkout.
                        if (timesStr.Count > 0)
                        {
                            if (DialogResult.Yes == MessageBox.Show(string.Join(",\n", timesStr.ToArray()) + ",  充值后才能消费！", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                            {
                                MessageBox.Show("此版本为试用版，请联系供应商购买正式版！");
                            }
                            return;
                        }
                        #endregion
                        // Subtracts each line's quantity from the member's remaining times.
                        // int.Parse requires whole-number quantities.
                        foreach (DataGridViewRow dr in ((Frm_CustExpense)Owner).dgvSaleInfo.Rows)
                        {
                            string strsql = string.Format("update VipTcSub set times=times-{0} where vipcode='{1}' and itemscode='{2}'", int.Parse(dr.Cells["SaleAmount"].Value.ToString()), SqlText(GetIsVip), SqlText(Convert.ToString(dr.Cells["ItemsCode"].Value)));

                            StrList.Add(strsql);
                        }

                        // Package cards set CardMoney to '0' and add lblTotal to spending, since
                        // txtFact was zeroed in InitInfo.
                        string sendmess = "0";
                        if (((Frm_CustExpense)Owner).CheckState)
                        {
                            string tel = richTextBox.Text;
                            RALDEFEN.SendList sendlist = new RALDEFEN.SendList();
                            MRMFMDL.SendList sendmodel = new MRMFMDL.SendList();
                            sendmodel.NoteContent = tel;
                            sendmodel.AccepterPhone = GetVipTel;
                            sendmodel.Accepter = GetVipName;
                            sendmodel.FaSongWay = "网关发送";
                            sendmodel.DuanXinLeiXing = "消费";
                            sendmodel.Creater = Frm_MainForm.LoginName;
                            sendmodel.CreateTime = DateTime.Now;
                            if (GongGongData.Remark == "联网方式(SX)")
                            {
                                string id = ""; string result = "";
                                ((Frm_CustExpense)Owner).dataDuanXin.LianJie(GetVipTel.Trim(), tel, ref id, ref result);
                                if (result.Contains(GetVipTel.Trim()))
                                    sendmodel.SendState = "成功";
                                else
                                    sendmodel.SendState = "失败";
                                sendlist.Add(sendmodel);
                            }
                            else
                            {
                                sendmodel.FaSongWay = "短信猫发送";
                                if (((Frm_CustExpense)Owner).dataDuanXin.LianJie(GetVipTel.Trim(), tel))
                                    sendmodel.SendState = "成功";
                                else
                                    sendmodel.SendState = "失败";
                                sendlist.Add(sendmodel);
                            }
                        }
                        StrList.Add("update VipInfo set CardMoney='" + sendmess + "',LastTime='" + DateTime.Now + "',ExpenseTimes=ExpenseTimes+1,ExpenseMoney=ExpenseMoney+"
                            + decimal.Parse(lblTotal.Text.Trim()) + " where  CardNum='" + SqlText(GetCardCode) + "'");
                    }
                    else if (GetCardType == "积分卡")
                    {
                        decimal goodsmoney = 0;
                        decimal goodsintegral = 0;
                        decimal servemoney = 0;
                        decimal serveintegral = 0;
                        decimal mm = 0;
                        // Points rules come from the first IntegralCard row matching the card
                        // name. Without one, all four values stay 0 and no points are added.
                        DataSet dsinte = dalinte.GetList("CardName='" + SqlText(GetCardName.Trim()) + "'");
                        if (dsinte.Tables[0].Rows.Count > 0)
                        {
                            goodsmoney = decimal.Parse(dsinte.Tables[0].Rows[0]["GoodsMoney"].ToString());
                            goodsintegral = decimal.Parse(dsinte.Tables[0].Rows[0]["GoodsIntegral"].ToString());
                            servemoney = decimal.Parse(dsinte.Tables[0].Rows[0]["ServeMoney"].ToString());
                            serveintegral = decimal.Parse(dsinte.Tables[0].Rows[0]["ServeIntegral"].ToString());
                        }
                        decimal normal = decimal.Parse(txtShould.Text.Trim());
                        // The goods rule applies once goods spending reaches money/points.
                        // Example: GoodsMoney 10 and GoodsIntegral 1 give addm 10; spending 55
                        // gives Round(5.5, 1) × 1 = 5.5, added to the card balance. decimal.Round
                        // uses banker's rounding here.
                        if (goodsmoney != 0 && goodsintegral != 0)
                        {
                            //积分规则当消费商品等于设置数额进行积分赠送
                            decimal addm = decimal.Round(goodsmoney / goodsintegral, 1);
                            if (cheng >= addm)
                            {
                                mm = decimal.Parse(GetCardMoney) + (decimal.Multiply(decimal.Round(
                                    cheng / goodsmoney, 1), goodsintegral));
                            }
                        }
                        if (servemoney != 0 && serveintegral != 0)
                        {
                            decimal rp = decimal.Round(servemoney / serveintegral, 1);
                            if (fw >= rp)
                            {
                                // The card balance is added only once: by the goods rule when it
                                // fired, otherwise here. Service points are then added on top.
                                // Example: ServeMoney 20, ServeIntegral 2 and spending 50 give
                                // Round(2.5, 1) × 2 = 5.
                                if (mm == 0)
                                    mm = mm + decimal.Parse(GetCardMoney) + decimal.Multiply(decimal.Round(decimal.Divide(fw, servemoney), 1), serveintegral);
                                else
                                {
                                    mm += decimal.Multiply(decimal.Round(decimal.Divide(fw, servemoney), 1), serveintegral);

                                }
                            }
                        }
                        if (((Frm_CustExpense)Owner).CheckState)
                        {
                            string tel = richTextBox.Text;
                            RALDEFEN.SendList sendlist = new RALDEFEN.SendList();
                            MRMFMDL.SendList sendmodel = new MRMFMDL.SendList();
                            sendmodel.NoteContent = tel;
                            sendmodel.AccepterPhone = GetVipTel;
                            sendmodel.Accepter = GetVipName;
                            sendmodel.FaSongWay = "网关发送";
                            sendmodel.DuanXinLeiXing = "消费";
                            sendmodel.Creater = Frm_MainForm.LoginName;
                            sendmodel.CreateTime = DateTime.Now;
                            if (GongGongData.Remark == "联网方式(SX)")
                            {
                                string id = ""; string result = "";
                                ((Frm_CustExpense)Owner).dataDuanXin.LianJie(GetVipTel.Trim(), tel, ref id, ref result);
                                if (result.Contains(GetVipTel.Trim()))
                                    sendmodel.SendState = "成功";
                                else
                                    sendmodel.SendState = "失败";
                                sendlist.Add(sendmodel);
                            }
                            else
                            {
                                sendmodel.FaSongWay = "短信猫发送";
                                if (((Frm_CustExpense)Owner).dataDuanXin.LianJie(GetVipTel.Trim(), tel))
                                    sendmodel.SendState = "成功";
                                else
                                    sendmodel.SendState = "失败";
                                sendlist.Add(sendmodel);
                            }
                        }
                        // CardIntegral is set to mm as an absolute value, and ExpenseMoney grows
                        // by goods plus service totals rather than by txtFact. When neither rule
                        // fires, mm stays 0 and 0 is written.
                        decimal se = cheng + fw;
                        StrList.Add("update VipInfo set CardIntegral=" + mm + ",LastTime='" + DateTime.Now
                        + "',ExpenseTimes=ExpenseTimes+1,ExpenseMoney=ExpenseMoney+" + se + " where  CardNum='" + SqlText(GetCardCode) + "'");

                    }
                }
                #endregion
                #region 更新射频卡信息
                // The card write happens before the batch runs, so a failed read, a card mismatch
                // or a write check that fails stops checkout with nothing written to the database.
                // Local cards that are not "射频卡" pass without any hardware access.
                if (GetCardType.Trim() == "外店卡" && txtCard.Value > 0)
                {
                    bool ismess = UpdateWaiDianSheiPinCard(GetCardCode);
                    if (!ismess)//如果写射频卡错误弹出提示让重新结账
                    {
                        MessageBox.Show("射频卡读写错误！");
                        return;
                    }
                }


                else if (GetCardType.Trim() != "散客" && txtCard.Value > 0)
                {
                    bool ismess = UpdateLocalSheiPinCard(GetCardCode);
                    if (!ismess)//如果写射频卡错误弹出提示让重新结账
                    {
                        MessageBox.Show("射频卡读写错误！");
                        return;
                    }
                }
                #endregion
                // Card types that never substituted a balance get "0" in XiaoFeiHouYE so the
                // header is valid SQL.
                for (int i = 0; i < StrList.Count; i++)
                {
                    if (StrList[i].Contains("[alvalor]"))
                    {
                        StrList[i] = StrList[i].Replace("[alvalor]", "0");
                        break;
                    }
                }
                // Any non-zero return from ExecuteOleDbTran counts as success.
                if (DbHelperSQL.ExecuteOleDbTran(StrList) != 0)
                {
                    dqlib.ShowExclamation("单据结账成功！");
                    ((Frm_CustExpense)Owner).tvTC.Enabled = false;



                    // The detail DataSet is loaded before the print question, and the printer
                    // check happens only after Yes.
                    if (isPrint.Trim() == "是")
                    {
                        DataSet ds1 = dalvip.GetListForCust("SaleNum='" + SqlText(GetSaleNum.Trim()) + "'");
                        if (DialogResult.Yes == MessageBox.Show("是否打印当前顾客的消费信息？", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                        {
                            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count > 0)
                            {
                                #region 打印(单据)
                                // The report is chosen by GetCardCode being "散客", not by the card
                                // type. Page height is in centimetres and truncated: 4 rows give
                                // 11 + 2.5 = 13.5, written as 13cm, and a print Height of 410 + 80
                                // = 490.
                                if (GetCardCode == "散客")
                                {
                                    int height = 0;
                                    height = (int)(11 + (ds1.Tables[0].Rows.Count * 0.625));
                                    string reportPath = @"ZhiJiePrint\Report8.rdlc";
                                    string path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, reportPath);
                                    QuadaDor.ZhiJiePrint.Comment.SetPageHeight(path, height + "cm");

                                    QuadaDor.ZhiJiePrint.MiPrint print = new QuadaDor.ZhiJiePrint.MiPrint();
                                    print.Height = 410 + ds1.Tables[0].Rows.Count * 20;
                                    print.MiDataSetName = "DataSet1";
                                    print.Run(ds1.Tables[0], reportPath);
                                }
                                #endregion

                                #region 打印(会员)
                                else
                                {
                                    DataSet ds2 = dalvip.GetListForVipSale("SaleNum='" + SqlText(GetSaleNum.Trim()) + "'");

                                    // Points cards use Report12 with a 13cm base and Height base
                                    // 470; other member cards use Report9 with 14cm and 499.
                                    if (GetCardType.Trim() == "积分卡")
                                    {
                                        int height = 0;
                                        height = (int)(13 + (ds2.Tables[0].Rows.Count * 0.625));
                                        string reportPath = @"ZhiJiePrint\Report12.rdlc";
                                        string path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, reportPath);
                                        QuadaDor.ZhiJiePrint.Comment.SetPageHeight(path, height + "cm");

                                        QuadaDor.ZhiJiePrint.MiPrint print = new QuadaDor.ZhiJiePrint.MiPrint();
                                        print.Height = 470 + ds2.Tables[0].Rows.Count * 20;
                                        print.MiDataSetName = "DataSet1";
                                        print.Run(ds2.Tables[0], reportPath);
                                    }

                                    else
                                    {
                                        int height = 0;
                                        height = (int)(14 + (ds2.Tables[0].Rows.Count * 0.625));
                                        string reportPath = @"ZhiJiePrint\Report9.rdlc";
                                        string path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, reportPath);
                                        QuadaDor.ZhiJiePrint.Comment.SetPageHeight(path, height + "cm");

                                        QuadaDor.ZhiJiePrint.MiPrint print = new QuadaDor.ZhiJiePrint.MiPrint();
                                        print.Height = 499 + ds2.Tables[0].Rows.Count * 20;
                                        print.MiDataSetName = "DataSet1";
                                        print.Run(ds2.Tables[0], reportPath);
                                    }
                                }
                                #endregion
                            }
                            else
                            {
                                dqlib.ShowExclamation("您的计算机尚没有安装打印机！");
                            }
                        }

                    }

                    // The rating pad runs before the form closes. ComLib.select is cleared after
                    // Close, while FormClosing sets it to "关闭".
                    PingJiaQi();
                    Close();
                    ComLib.select = "";
                }
                else
                {
                    dqlib.ShowExclamation("单据结账失败！");
                }
            }
        }

        #region 评论器
        /// <summary>
        /// Opens the rating pad on serial port 5 through the ActiveX control. A failed open only
        /// shows the status and the code continues. When Evaluate succeeds, the level maps to a
        /// star value (5, 4, 2, 1, or 0 for no rating), the same number is passed to DianLiangTing,
        /// and a t_PingLun row with Remark "消费" and empty customer fields is saved.
        /// </summary>
        private void PingJiaQiPingLun()
        {
            pinfen.DQAxPwdPadOCX = axPwdPadOCX1;
            pinfen.SeriaProtNum = 5;
            WFA评分管理器.Status statu = pinfen.OpenPad();
            if (statu != WFA评分管理器.Status.S_OK)
                MessageBox.Show(statu.ToString());
            pinfen.DianLiangTing(1);

            if (pinfen.Evaluate(0) == WFA评分管理器.Status.S_OK)
            {
                WFA评分管理器.PingJiaJiBie pingjia = pinfen.GetPingLunJieGuo();
                int x = 0;
                switch (pingjia)
                {
                    case WFA评分管理器.PingJiaJiBie.非常满意:
                        pinfen.DianLiangTing(5);
                        x = 5;
                        break;
                    case WFA评分管理器.PingJiaJiBie.满意:
                        pinfen.DianLiangTing(4);
                        x = 4;
                        break;
                    case WFA评分管理器.PingJiaJiBie.一般:
                        pinfen.DianLiangTing(2);
                        x = 2;
                        break;
                    case WFA评分管理器.PingJiaJiBie.不满意:
                        pinfen.DianLiangTing(1);
                        x = 1;
                        break;
                    case WFA评分管理器.PingJiaJiBie.不评价:
                        break;
                }

                RALDEFEN.t_PingLun pinglundal = new RALDEFEN.t_PingLun();
                MRMFMDL.t_PingLun pinglunmodel = new MRMFMDL.t_PingLun();
                pinglunmodel.PingContent = pingjia.ToString();
                pinglunmodel.CuID =("");
                pinglunmodel.CuName =("");
                pinglunmodel.CuPhone =("");
                pinglunmodel.Remark =("消费");
                pinglunmodel.PingTime =DateTime.Now;
                pinglunmodel.UserID =Frm_MainForm.LoginID;
                pinglunmodel.XingJi = x.ToString();
                pinglundal.Add(pinglunmodel);
            }
        }

        /// <summary>
        /// Reads the first JiBenDataSet row. An empty table or a PingJiaQi value of "不用" skips the
        /// rating step entirely.
        /// </summary>
        private void PingJiaQi()
        {
            RALDEFEN.JiBenDataSet dalJiben = new RALDEFEN.JiBenDataSet();
            DataTable dsJiben = dalJiben.GetList("").Tables[0];
            if (dsJiben != null && dsJiben.Rows.Count > 0)
            {
                MRMFMDL.JiBenDataSet ddd = dalJiben.DataRowToModel(dsJiben.Rows[0]);
                if (ddd.PingJiaQi == "不用")
                {
                    return;
                }

                PingJiaQiPingLun();
            }


        }

        #endregion

        /// <summary>
        /// Reads the physical card and refuses it when there is no card number, when its shop code
        /// equals Comment.DianDiama, or when its shop code is not listed in Comment.WaiDianDaiMa.
        /// It also refuses a different card number or a balance below the card amount. It then
        /// writes the new balance, reads it back and succeeds only if the text matches exactly.
        /// Every exit calls ExitIC.
        /// </summary>
        private bool UpdateWaiDianSheiPinCard(string GetCardCode)
        {
            ShePinCardModal carInfo = new ShePinCardModal();
            DcCardfei dcC = new DcCardfei();
            dcC.InitIC();
            dcC.ReadCard(out carInfo);
            if (carInfo == null || string.IsNullOrEmpty(carInfo.CardNums) || carInfo.DianDaiMa == Comment.DianDiama || !Comment.WaiDianDaiMa.Contains(carInfo.DianDaiMa))
            {
                MessageBox.Show("此射频卡不属于连锁店内卡，不能消费！");
                dcC.ExitIC();
                return false;
            }
            if (carInfo.CardNums != GetCardCode)
            {
                MessageBox.Show("要消费的不是该卡，请查看！");
                dcC.ExitIC();
                return false;
            }
            if (decimal.Parse(carInfo.CardMoney) < txtCard.Value)
            {
                MessageBox.Show("卡内金额不足！");
                dcC.ExitIC();
                return false;
            }

            // The new balance is the card's own stored balance minus the card amount, not the
            // database value in GetCardMoney.
            string sendmess = (decimal.Parse(carInfo.CardMoney) - txtCard.Value).ToString();
            dcC.WriteCard4Money(sendmess);
            dcC.ReadCard(out carInfo);
            if (carInfo.CardMoney == sendmess)
            {
                dcC.ExitIC();
                return true;
            }
            else
            {
                dcC.ExitIC();
                return false;
            }
        }

        /// <summary>
        /// Same read, write and verify sequence as the external card but without the shop-code
        /// checks. Cards whose VipInfo KaType is not "射频卡" return true at once, without touching
        /// the reader.
        /// </summary>
        private bool UpdateLocalSheiPinCard(string kahao)
        {

            RALDEFEN.VipInfo viDc = new RALDEFEN.VipInfo();
            MRMFMDL.VipInfo viMd = viDc.GetModel(kahao);
            if (viMd.KaType != "射频卡")
            {
                return true;
            }
            ShePinCardModal carInfo = new ShePinCardModal();
            DcCardfei dcC = new DcCardfei();
            dcC.InitIC();
            dcC.ReadCard(out carInfo);
            if (carInfo.CardNums != (kahao))
            {
                MessageBox.Show("要消费的不是该卡，请查看！");
                dcC.ExitIC();
                return false;
            }
            if (decimal.Parse(carInfo.CardMoney) < txtCard.Value)
            {
                MessageBox.Show("卡内金额不足！");
                dcC.ExitIC();
                return false;
            }



            string sendmess = (decimal.Parse(carInfo.CardMoney) - txtCard.Value).ToString();
            dcC.WriteCard4Money(sendmess);
            dcC.ReadCard(out carInfo);
            if (carInfo.CardMoney == sendmess)
            {
                dcC.ExitIC();
                return true;
            }
            else
            {
                dcC.ExitIC();
                return false;
            }
        }

        // 副高乐码
        private bool FuGouLeMa(decimal p, decimal p_2)
        {
            decimal m = decimal.Parse(txtShould.Text.Trim());
            if (p + p_2
            + numYinLian.Value
            + numQuan.Value
            + numQiTa.Value >= m)
                return true;
            else
                return false;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }


        private void txtCash_KeyUp(object sender, KeyEventArgs e)
        {

        }


        /// <summary>
        /// Called from the wired nudCash handler. It refreshes GetCash, hides lblzl and recomputes
        /// txtFact as the sum of all five inputs; for example cash 70 + card 30 gives 100.
        /// </summary>
        private void nudCash_ValueChanged()
        {
            if (nudCash.Value.ToString().Trim() == "")
                nudCash.Value = 0;
            string zkMoney = "0";
            GetCash = nudCash.Value.ToString().Trim();
            lblzl.Visible = false;
            txtFact.Text = (nudCash.Value + txtCard.Value + numYinLian.Value + numQuan.Value + numQiTa.Value).ToString();
        }
        /// <summary>
        /// Despite its name, this handler is wired to txtCard's ValueChanged and recomputes the
        /// same five-input sum.
        /// </summary>
        private void txtCard_TextChanged(object sender, EventArgs e)
        {
            if (txtCard.Value.ToString().Trim() == "")
                txtCard.Value = 0;
            txtFact.Text = (nudCash.Value + txtCard.Value + numYinLian.Value + numQuan.Value + numQiTa.Value).ToString();
        }

        /// <summary>
        /// ckbDebt is hidden in the designer. Unchecking it also clears the return time.
        /// </summary>
        private void ckbDebt_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbDebt.Checked)
            {
                GetIsDebt = "是";
            }
            else
            {
                GetIsDebt = "否";
                GetReturnTime = "";
            }
        }

        private void ckbOpen_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbOpen.Checked)
            {
                isTake = "是";
            }
            else if (!ckbOpen.Checked)
            {
                isTake = "否";
            }
        }
        /// <summary>
        /// Runs on every close path: the close button, Escape and a successful checkout.
        /// </summary>
        private void Frm_Account_FormClosing(object sender, FormClosingEventArgs e)
        {
            ComLib.select = "关闭";
        }

        private void Frm_Account_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Opens card creation modally, prefilled with the current customer's phone and name;
        /// nothing on this form is refreshed afterwards.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            Frm_CreateCard cd = new Frm_CreateCard();
            cd.VIPPhone = GetVipTel;
            cd.VIPName = GetVipName;
            cd.ShowDialog();
        }

        /// <summary>
        /// Points cards are refused here; any other type only gets a message box. Walk-ins never
        /// reach this, because InitInfo disables the button.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (GetCardType == "积分卡")
            {
                dqlib.ShowExclamation("积分卡禁止充值操作！");
            }
            else
            {
                MessageBox.Show("此版本为试用版，请联系供应商购买正式版！");
            }
        }

        private void txtCard_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void nudCash_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The designer wires this handler; it forwards to the parameterless overload.
        /// </summary>
        private void nudCash_ValueChanged_1(object sender, EventArgs e)
        {
            nudCash_ValueChanged();
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void txtFact_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each of the three extra payment inputs recomputes the same sum, so txtFact always
        /// reflects the latest five values; for example bank 20 on top of cash 80 gives 100.
        /// </summary>
        private void numYinLian_ValueChanged(object sender, EventArgs e)
        {
            txtFact.Text = (nudCash.Value + txtCard.Value + numYinLian.Value + numQuan.Value + numQiTa.Value).ToString();
        }

        private void numQuan_ValueChanged(object sender, EventArgs e)
        {
            txtFact.Text = (nudCash.Value + txtCard.Value + numYinLian.Value + numQuan.Value + numQiTa.Value).ToString();

        }

        private void numQiTa_ValueChanged(object sender, EventArgs e)
        {
            txtFact.Text = (nudCash.Value + txtCard.Value + numYinLian.Value + numQuan.Value + numQiTa.Value).ToString();

        }
    }
}
