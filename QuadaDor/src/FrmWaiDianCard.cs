/*
 * Builds a report window over sales and card top-ups tied to outside-store cards, filtered by a
 * date range and an optional outside-store code. Each GetCustExpense* method loads sales rows (all
 * of them, or one payment type) into dgvExpense and stores a summed total in its own string field.
 * Each GetVipRecharge* method does the same for top-ups into dgvRecharge. InitTreeView runs all
 * eleven queries and writes the totals into the fixed tree labels; Load and button1 call it, while
 * a tree click reruns only the query behind the clicked node. GetStart, GetEnd and WaiDianDaiMa
 * are read by every query, so they must hold current values before one runs.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace QuadaDor
{
    public partial class FrmWaiDianCard : Form
    {
        private RALDEFEN.JiBenDataSet JiBenServer = new RALDEFEN.JiBenDataSet();
        /// <summary>
        /// Start and end of the query range as text: the picker's yyyy-MM-dd value followed by
        /// 00:00:00 or 23:59:59, so the whole end day is included.
        /// </summary>
        private string GetStart = string.Empty;
        private string GetEnd = string.Empty;
        /// <summary>
        /// Data-access objects: dalVip supplies the rows shown in both grids, and dalsm supplies
        /// the separate sales rows that the expense totals are summed from.
        /// </summary>
        private RALDEFEN.VipInfo dalVip = new RALDEFEN.VipInfo();
        private RALDEFEN.SaleMain dalsm = new RALDEFEN.SaleMain();
        /// <summary>
        /// Outside-store code filter; null, empty or 全部 means no code clause. Load leaves it as the
        /// caller set it, while button1 and tree clicks overwrite it from comboBox1.
        /// </summary>
        private string waiDianDaiMa; // 外店代码

        public string WaiDianDaiMa
        {
            get { return waiDianDaiMa; }
            set { waiDianDaiMa = value; }
        }

        public FrmWaiDianCard()
        {
            InitializeComponent();

        }


        /// <summary>
        /// Fills the code list, expands the tree, takes the first range from the pickers' initial
        /// values and computes every tree total. WaiDianDaiMa is not read from comboBox1 here, so
        /// the first totals use whatever the property already holds.
        /// </summary>
        private void FrmWaiDianCard_Load(object sender, EventArgs e)
        {
            this.LoadWaiDaiDaiMa();
            TVbusiness.ExpandAll();

            GetStart = dateTimePicker1.Text.ToString() + " 00:00:00";
            GetEnd = dateTimePicker2.Text.ToString() + " 23:59:59";

            // Both grids sit in the same panel; docking one to Fill and bringing it to the front
            // hides the other.
            this.dgvExpense.Dock = DockStyle.Fill;
            this.dgvExpense.BringToFront();

            // Runs last so the range strings are set before the eleven queries read them.
            InitTreeView();
        }
        /// <summary>
        /// Sum of TotalFact over the filtered sales. The tree's sales total is built from the five
        /// payment-type fields instead.
        /// </summary>
        private string khSpendmoney = "";
        /// <summary>
        /// 获取客户消费
        /// </summary>
        /// 
        private void GetCustExpense()
        {
            // Extra filter clause on the store code. Single quotes in the code are doubled so the
            // value stays inside the quoted literal; with no code or 全部 the clause stays empty and
            // every store is included.
            string ff = "";
            if (!string.IsNullOrEmpty(WaiDianDaiMa) && WaiDianDaiMa != "全部")
            {
                ff = " and WaiDianDaiMa ='" + WaiDianDaiMa.Replace("'", "''") + "'";
            }
            // Grid rows come from the view query, and the total comes from a second query through
            // dalsm with the same conditions plus TotalFact not null. Both drop rows whose VipCode
            // belongs to a 计次卡 card and keep only Remark 外店卡; dates sit between # marks as date
            // literals.
            DataSet ds = dalVip.GetWaiCustListByView("CreateTime between #" + GetStart.ToString() + "# and #" + GetEnd.ToString() + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and Remark ='外店卡' " + ff + "  order by CreateTime desc ");
            DataSet dstotal = dalsm.GetList("CreateTime between #" + GetStart.ToString() + "# and #" + GetEnd.ToString() + "# and TotalFact is not null and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and Remark ='外店卡' " + ff + "  order by CreateTime desc ");

            // The total is summed only when the view returned rows; an empty view sets 0 without
            // reading dstotal.
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvExpense.AutoGenerateColumns = false;
                dgvExpense.DataSource = ds.Tables[0];

                // Compute returns DBNull when no row has a value, and its text is empty, so that
                // case becomes 0. Two rows with TotalFact 30 and 20 make the field 50.
                if (dstotal.Tables[0].Compute("Sum(TotalFact)", "1=1").ToString() != "")
                {
                    khSpendmoney = dstotal.Tables[0].Compute("Sum(TotalFact)", "1=1").ToString();
                }
                else
                {
                    khSpendmoney = "0";
                }
                // Clears the selection that binding leaves on the first row.
                dgvExpense.ClearSelection();
            }
            else
            {
                // Unbinding empties the grid so rows from an earlier query do not stay on screen.
                dgvExpense.DataSource = null;
                khSpendmoney = "0";
            }
        }
        private string khCardPay = "";
        /// <summary>
        /// Same pattern as GetCustExpense, limited to sales with a positive CardPay. The total sums
        /// CardPay only, and its query has no TotalFact condition.
        /// </summary>
        private void GetCustExpenseCardpay()
        {
            string ff = "";
            if (!string.IsNullOrEmpty(WaiDianDaiMa) && WaiDianDaiMa != "全部")
            {
                ff = " and WaiDianDaiMa ='" + WaiDianDaiMa.Replace("'", "''") + "'";
            }
            DataSet ds = dalVip.GetWaiCustListByView("CreateTime between #" + GetStart.ToString() + "# and #" + GetEnd.ToString() + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and CardPay>0 and CardPay is not null  and Remark ='外店卡' " + ff + " order by CreateTime desc ");
            DataSet dstotal = dalsm.GetList("CreateTime between #" + GetStart.ToString() + "# and #" + GetEnd.ToString() + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and CardPay>0 and CardPay is not null  and Remark ='外店卡' " + ff + " order by CreateTime desc ");

            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvExpense.AutoGenerateColumns = false;
                dgvExpense.DataSource = ds.Tables[0];

                if (dstotal.Tables[0].Compute("Sum(CardPay)", "1=1").ToString() != "")
                {
                    khCardPay = dstotal.Tables[0].Compute("Sum(CardPay)", "1=1").ToString();
                }
                else
                {
                    khCardPay = "0";
                }
                dgvExpense.ClearSelection();
            }
            else
            {
                dgvExpense.DataSource = null;
                khCardPay = "0";
            }
        }
        /// <summary>
        /// Sum of CashPay over sales paid wholly or partly in cash. A sale split into cash 30 and
        /// card 20 appears in both the cash and card lists, adding 30 here and 20 to khCardPay.
        /// </summary>
        private string khSpendCash = "";
        /// <summary>
        /// 获取现金消费客户消费
        /// </summary>
        /// 
        private void GetCustExpenseCash()
        {
            string ff = "";
            if (!string.IsNullOrEmpty(WaiDianDaiMa) && WaiDianDaiMa != "全部")
            {
                ff = " and WaiDianDaiMa ='" + WaiDianDaiMa.Replace("'", "''") + "'";
            }
            DataSet ds = dalVip.GetWaiCustListByView("CreateTime between #" + GetStart.ToString() + "# and #" + GetEnd.ToString() + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and CashPay>0 and CashPay is not null  and Remark ='外店卡' " + ff + " order by CreateTime desc ");
            DataSet dstotal = dalsm.GetList("CreateTime between #" + GetStart.ToString() + "# and #" + GetEnd.ToString() + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and CashPay>0 and CashPay is not null  and Remark ='外店卡' " + ff + " order by CreateTime desc ");

            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvExpense.AutoGenerateColumns = false;
                dgvExpense.DataSource = ds.Tables[0];

                if (dstotal.Tables[0].Compute("Sum(CashPay)", "1=1").ToString() != "")
                {
                    khSpendCash = dstotal.Tables[0].Compute("Sum(CashPay)", "1=1").ToString();
                }
                else
                {
                    khSpendCash = "0";
                }
                dgvExpense.ClearSelection();
            }
            else
            {
                dgvExpense.DataSource = null;
                khSpendCash = "0";
            }
        }
        /// <summary>
        /// Sum of QiTaMoney over sales with a positive QiTaMoney; it always ends as the Compute
        /// text or 0, which InitTreeView then parses.
        /// </summary>
        private string shouyinqita = "";
        /// <summary>
        /// 获取其它消费客户消费
        /// </summary>
        /// 
        private void GetCustExpenseQiTa()
        {
            string ff = "";
            if (!string.IsNullOrEmpty(WaiDianDaiMa) && WaiDianDaiMa != "全部")
            {
                ff = " and WaiDianDaiMa ='" + WaiDianDaiMa.Replace("'", "''") + "'";
            }
            DataSet ds = dalVip.GetWaiCustListByView("CreateTime between #" + GetStart.ToString() + "# and #" + GetEnd.ToString() + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and QiTaMoney>0 and QiTaMoney is not null  and Remark ='外店卡' " + ff + " order by CreateTime desc ");
            DataSet dstotal = dalsm.GetList("CreateTime between #" + GetStart.ToString() + "# and #" + GetEnd.ToString() + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and QiTaMoney>0 and QiTaMoney is not null  and Remark ='外店卡' " + ff + " order by CreateTime desc ");

            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvExpense.AutoGenerateColumns = false;
                dgvExpense.DataSource = ds.Tables[0];

                if (dstotal.Tables[0].Compute("Sum(QiTaMoney)", "1=1").ToString() != "")
                {
                    shouyinqita = dstotal.Tables[0].Compute("Sum(QiTaMoney)", "1=1").ToString();
                }
                else
                {
                    shouyinqita = "0";
                }
                dgvExpense.ClearSelection();
            }
            else
            {
                dgvExpense.DataSource = null;
                shouyinqita = "0";
            }
        }
        /// <summary>
        /// Sum of QuanMoney, filtered and totalled the same way as the other payment types.
        /// </summary>
        private string shouyinquan = "";
        /// <summary>
        /// 获取券消费客户消费
        /// </summary>
        private void GetCustExpenseQuan()
        {
            string ff = "";
            if (!string.IsNullOrEmpty(WaiDianDaiMa) && WaiDianDaiMa != "全部")
            {
                ff = " and WaiDianDaiMa ='" + WaiDianDaiMa.Replace("'", "''") + "'";
            }
            DataSet ds = dalVip.GetWaiCustListByView("CreateTime between #" + GetStart.ToString() + "# and #" + GetEnd.ToString() + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and QuanMoney>0 and QuanMoney is not null  and Remark ='外店卡' " + ff + " order by CreateTime desc ");
            DataSet dstotal = dalsm.GetList("CreateTime between #" + GetStart.ToString() + "# and #" + GetEnd.ToString() + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and QuanMoney>0 and QuanMoney is not null and Remark ='外店卡' " + ff + " order by CreateTime desc ");

            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvExpense.AutoGenerateColumns = false;
                dgvExpense.DataSource = ds.Tables[0];

                if (dstotal.Tables[0].Compute("Sum(QuanMoney)", "1=1").ToString() != "")
                {
                    shouyinquan = dstotal.Tables[0].Compute("Sum(QuanMoney)", "1=1").ToString();
                }
                else
                {
                    shouyinquan = "0";
                }
                dgvExpense.ClearSelection();
            }
            else
            {
                dgvExpense.DataSource = null;
                shouyinquan = "0";
            }
        }
        private string shouyinyinlian = "";  // 收银银联金额
        /// <summary>
        /// 获取银联消费客户消费
        /// </summary>
        private void GetCustExpenseYinLian()
        {
            string ff = "";
            if (!string.IsNullOrEmpty(WaiDianDaiMa) && WaiDianDaiMa != "全部")
            {
                ff = " and WaiDianDaiMa ='" + WaiDianDaiMa.Replace("'", "''") + "'";
            }
            // Each call rebinds dgvExpense, so when InitTreeView runs these methods in a row the
            // grid keeps only the last one's rows.
            DataSet ds = dalVip.GetWaiCustListByView("CreateTime between #" + GetStart.ToString() + "# and #" + GetEnd.ToString() + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and YinLianMoney>0 and YinLianMoney is not null  and Remark ='外店卡' " + ff + " order by CreateTime desc ");
            DataSet dstotal = dalsm.GetList("CreateTime between #" + GetStart.ToString() + "# and #" + GetEnd.ToString() + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and YinLianMoney>0 and YinLianMoney is not null  and Remark ='外店卡' " + ff + " order by CreateTime desc ");

            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvExpense.AutoGenerateColumns = false;
                dgvExpense.DataSource = ds.Tables[0];

                if (dstotal.Tables[0].Compute("Sum(YinLianMoney)", "1=1").ToString() != "")
                {
                    shouyinyinlian = dstotal.Tables[0].Compute("Sum(YinLianMoney)", "1=1").ToString();
                }
                else
                {
                    shouyinyinlian = "0";
                }
                dgvExpense.ClearSelection();
            }
            else
            {
                dgvExpense.DataSource = null;
                shouyinyinlian = "0";
            }
        }
        /// <summary>
        /// Sum of VRFactMoney over all outside-card top-ups in the range. It is shown as the
        /// recharge node total directly, not as a sum of the four child totals.
        /// </summary>
        private string rechargeMoney = "";
        /// <summary>
        /// 获取会员充值
        /// </summary>
        /// 
        private void GetVipRecharge()
        {
            string ff = "";
            if (!string.IsNullOrEmpty(WaiDianDaiMa) && WaiDianDaiMa != "全部")
            {
                ff = " and WaiDianDaiMa ='" + WaiDianDaiMa.Replace("'", "''") + "'";
            }
            // Top-ups use a single query whose rows feed both the grid and the total. The filter
            // uses VRCreateTime and VRemark, and the sort order is passed as a separate argument.
            DataSet ds = dalVip.GetListFor4WaiDianChongZhi("VRCreateTime between #" + GetStart.ToString() + "# and #" + GetEnd.ToString() + "# and VRemark ='外店卡' " + ff, " Order by VRCreateTime desc");
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvRecharge.AutoGenerateColumns = false;
                dgvRecharge.DataSource = ds.Tables[0];
                dgvRecharge.ClearSelection();

                if (ds.Tables[0].Compute("Sum(VRFactMoney)", "1=1").ToString() != "")
                {
                    rechargeMoney = ds.Tables[0].Compute("Sum(VRFactMoney)", "1=1").ToString();
                }
                else
                {
                    rechargeMoney = "0";
                }
            }
            else
            {
                dgvRecharge.DataSource = null;
                rechargeMoney = "0";
            }
        }

        /// <summary>
        /// Sum of VRXinJinMoney over top-ups with a positive cash part; a top-up split across
        /// payment types appears in each matching list.
        /// </summary>
        private string rechargeXianJin = "";
        /// <summary>
        /// 获取会员充值
        /// </summary>
        /// 
        private void GetVipRechargeXianJin()
        {
            string ff = "";
            if (!string.IsNullOrEmpty(WaiDianDaiMa) && WaiDianDaiMa != "全部")
            {
                ff = " and WaiDianDaiMa ='" + WaiDianDaiMa.Replace("'", "''") + "'";
            }
            DataSet ds = dalVip.GetListFor4WaiDianChongZhi("VRCreateTime between #" + GetStart.ToString() + "# and #" + GetEnd.ToString() + "# and VRXinJinMoney > 0 and VRXinJinMoney is not null and VRemark ='外店卡' " + ff, " Order by VRCreateTime desc");
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvRecharge.AutoGenerateColumns = false;
                dgvRecharge.DataSource = ds.Tables[0];
                dgvRecharge.ClearSelection();

                if (ds.Tables[0].Compute("Sum(VRXinJinMoney)", "1=1").ToString() != "")
                {
                    rechargeXianJin = ds.Tables[0].Compute("Sum(VRXinJinMoney)", "1=1").ToString();
                }
                else
                {
                    rechargeXianJin = "0";
                }
            }
            else
            {
                dgvRecharge.DataSource = null;
                rechargeXianJin = "0";
            }
        }
        /// <summary>
        /// Same pattern, keyed on VRYinLianMoney.
        /// </summary>
        private string rechargeYinLian = "";
        /// <summary>
        /// 获取会员充值
        /// </summary>
        /// 
        private void GetVipRechargeYinLian()
        {
            string ff = "";
            if (!string.IsNullOrEmpty(WaiDianDaiMa) && WaiDianDaiMa != "全部")
            {
                ff = " and WaiDianDaiMa ='" + WaiDianDaiMa.Replace("'", "''") + "'";
            }
            DataSet ds = dalVip.GetListFor4WaiDianChongZhi("VRCreateTime between #" + GetStart.ToString() + "# and #" + GetEnd.ToString() + "# and VRYinLianMoney > 0 and VRYinLianMoney is not null and VRemark ='外店卡' " + ff, " Order by VRCreateTime desc");
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvRecharge.AutoGenerateColumns = false;
                dgvRecharge.DataSource = ds.Tables[0];
                dgvRecharge.ClearSelection();

                if (ds.Tables[0].Compute("Sum(VRYinLianMoney)", "1=1").ToString() != "")
                {
                    rechargeYinLian = ds.Tables[0].Compute("Sum(VRYinLianMoney)", "1=1").ToString();
                }
                else
                {
                    rechargeYinLian = "0";
                }
            }
            else
            {
                dgvRecharge.DataSource = null;
                rechargeYinLian = "0";
            }
        }
        /// <summary>
        /// Same pattern, keyed on VRQuanMoney.
        /// </summary>
        private string rechargeQuan = "";
        /// <summary>
        /// 获取会员充值
        /// </summary>
        private void GetVipRechargeQuan()
        {
            string ff = "";
            if (!string.IsNullOrEmpty(WaiDianDaiMa) && WaiDianDaiMa != "全部")
            {
                ff = " and WaiDianDaiMa ='" + WaiDianDaiMa.Replace("'", "''") + "'";
            }
            DataSet ds = dalVip.GetListFor4WaiDianChongZhi("VRCreateTime between #" + GetStart.ToString() + "# and #" + GetEnd.ToString() + "# and VRQuanMoney > 0 and VRQuanMoney is not null and VRemark ='外店卡' " + ff, " Order by VRCreateTime desc");
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvRecharge.AutoGenerateColumns = false;
                dgvRecharge.DataSource = ds.Tables[0];
                dgvRecharge.ClearSelection();

                if (ds.Tables[0].Compute("Sum(VRQuanMoney)", "1=1").ToString() != "")
                {
                    rechargeQuan = ds.Tables[0].Compute("Sum(VRQuanMoney)", "1=1").ToString();
                }
                else
                {
                    rechargeQuan = "0";
                }
            }
            else
            {
                dgvRecharge.DataSource = null;
                rechargeQuan = "0";
            }
        }
        /// <summary>
        /// Same pattern, keyed on VRQiTaMoney. As the last recharge query InitTreeView runs, its
        /// rows are what dgvRecharge holds afterwards.
        /// </summary>
        private string rechargeQiTa = "";
        /// <summary>
        /// 获取会员充值
        /// </summary>
        /// 
        private void GetVipRechargeQiTa()
        {
            string ff = "";
            if (!string.IsNullOrEmpty(WaiDianDaiMa) && WaiDianDaiMa != "全部")
            {
                ff = " and WaiDianDaiMa ='" + WaiDianDaiMa.Replace("'", "''") + "'";
            }
            DataSet ds = dalVip.GetListFor4WaiDianChongZhi("VRCreateTime between #" + GetStart.ToString() + "# and #" + GetEnd.ToString() + "# and VRQiTaMoney > 0 and VRQiTaMoney is not null and VRemark ='外店卡' " + ff, " Order by VRCreateTime desc");
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvRecharge.AutoGenerateColumns = false;
                dgvRecharge.DataSource = ds.Tables[0];
                dgvRecharge.ClearSelection();

                if (ds.Tables[0].Compute("Sum(VRQiTaMoney)", "1=1").ToString() != "")
                {
                    rechargeQiTa = ds.Tables[0].Compute("Sum(VRQiTaMoney)", "1=1").ToString();
                }
                else
                {
                    rechargeQiTa = "0";
                }
            }
            else
            {
                dgvRecharge.DataSource = null;
                rechargeQiTa = "0";
            }
        }
        /// <summary>
        /// 初始化树，计算柜台各业务的总金额
        /// </summary>
        private void InitTreeView()
        {
            #region 收银   
            // Order decides what stays visible: each call rebinds dgvExpense, so after this block
            // the grid shows the QiTaMoney rows rather than the full list from GetCustExpense.
            this.GetCustExpense();
            this.GetCustExpenseCash();
            this.GetCustExpenseCardpay();
            this.GetCustExpenseYinLian();
            this.GetCustExpenseQuan();
            this.GetCustExpenseQiTa();
            #endregion
            #region 充值
            this.GetVipRecharge();
            this.GetVipRechargeXianJin();
            this.GetVipRechargeYinLian();
            this.GetVipRechargeQuan();
            this.GetVipRechargeQiTa();
            #endregion
            // The sales total is the sum of the five per-payment fields. For example, cash 100,
            // card 50, other 0, coupon 20 and UnionPay 0 give 170. A split sale adds each of its
            // parts once under its own type.
            decimal v = decimal.Parse(khSpendCash) + decimal.Parse(khCardPay) + decimal.Parse(shouyinqita) + decimal.Parse(shouyinquan) + decimal.Parse(shouyinyinlian);

            // Node paths follow the designer tree. Nodes[0] is the root; its child 0 holds the
            // five sales nodes in the order cash, card, UnionPay, coupon, other, and child 1 holds
            // the four recharge nodes. Reordering nodes there would put totals on the wrong
            // labels, and each label keeps its key words so click matching still works.
            this.TVbusiness.Nodes[0].Nodes[0].Text = "收银营业【" + v + "】元";
            this.TVbusiness.Nodes[0].Nodes[0].Nodes[0].Text = "收银现金【" + this.khSpendCash + "】元";
            this.TVbusiness.Nodes[0].Nodes[0].Nodes[1].Text = "收银卡内【" + this.khCardPay + "】元";
            this.TVbusiness.Nodes[0].Nodes[0].Nodes[2].Text = "收银银联【" + this.shouyinyinlian + "】元";
            this.TVbusiness.Nodes[0].Nodes[0].Nodes[3].Text = "收银券【" + this.shouyinquan + "】元";
            this.TVbusiness.Nodes[0].Nodes[0].Nodes[4].Text = "收银其它【" + this.shouyinqita + "】元";
            this.TVbusiness.Nodes[0].Nodes[1].Text = "充值营业【" + this.rechargeMoney + "】元";
            this.TVbusiness.Nodes[0].Nodes[1].Nodes[0].Text = "充值现金【" + this.rechargeXianJin + "】元";
            this.TVbusiness.Nodes[0].Nodes[1].Nodes[1].Text = "充值银联【" + this.rechargeYinLian + "】元";
            this.TVbusiness.Nodes[0].Nodes[1].Nodes[2].Text = "充值券【" + this.rechargeQuan + "】元";
            this.TVbusiness.Nodes[0].Nodes[1].Nodes[3].Text = "充值其它【" + this.rechargeQiTa + "】元";

        }
        /// <summary>
        /// 加载外店代码
        /// </summary>
        private void LoadWaiDaiDaiMa()
        {
            // 全部 goes first and is selected, so the default is no store filter. Items are not
            // cleared first, so a second call would list every code twice.
            comboBox1.Items.Add("全部");
            for (int i = 0; i < Comment.WaiDianDaiMa.Count; i++)
            {
                comboBox1.Items.Add(Comment.WaiDianDaiMa[i]);
            }
            comboBox1.SelectedIndex = 0;
        }
        /// <summary>
        /// Rereads the pickers and combo text, recomputes every total and shows the sales grid.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            GetStart = dateTimePicker1.Text.ToString() + " 00:00:00";
            GetEnd = dateTimePicker2.Text.ToString() + " 23:59:59";
            // The trimmed text goes straight into the filter; 全部 or an empty box disables the code
            // clause.
            WaiDianDaiMa = comboBox1.Text.Trim();
            this.dgvExpense.Dock = DockStyle.Fill;
            this.dgvExpense.BringToFront();
            this.InitTreeView();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Reruns only the query behind the clicked node, using the current pickers and combo, and
        /// shows that grid. Tree totals are not recomputed here, so if the range changes without
        /// pressing 查询 the grid and the labels can disagree.
        /// </summary>
        private void TVbusiness_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // The node is found from the click point; a click that hits no node returns early.
            TreeNode currNode = TVbusiness.GetNodeAt(e.X, e.Y);//鼠标位置

            if (currNode == null)
            { return; }

            GetStart = dateTimePicker1.Text.ToString() + " 00:00:00";
            GetEnd = dateTimePicker2.Text.ToString() + " 23:59:59";
            WaiDianDaiMa = comboBox1.Text.Trim();

            #region 收银
            // Matching is by substring because InitTreeView appends amounts: 收银现金【50】元 still
            // contains 收银现金. The root 外店营业收入 matches none of the keys, so clicking it changes
            // nothing on screen.
            if (currNode.Text.Trim().IndexOf("收银营业") != -1)
            {
                this.GetCustExpense();
                this.dgvExpense.Dock = DockStyle.Fill;
                this.dgvExpense.BringToFront();
            }
            else if (currNode.Text.Trim().IndexOf("收银现金") != -1)
            {
                this.GetCustExpenseCash();
                this.dgvExpense.Dock = DockStyle.Fill;
                this.dgvExpense.BringToFront();
            }
            else if (currNode.Text.Trim().IndexOf("收银卡内") != -1)
            {
                this.GetCustExpenseCardpay();
                this.dgvExpense.Dock = DockStyle.Fill;
                this.dgvExpense.BringToFront();
            }
            else if (currNode.Text.Trim().IndexOf("收银银联") != -1)
            {
                this.GetCustExpenseYinLian();
                this.dgvExpense.Dock = DockStyle.Fill;
                this.dgvExpense.BringToFront();
            }
            else if (currNode.Text.Trim().IndexOf("收银券") != -1)
            {
                this.GetCustExpenseQuan();
                this.dgvExpense.Dock = DockStyle.Fill;
                this.dgvExpense.BringToFront();
            }
            else if (currNode.Text.Trim().IndexOf("收银其它") != -1)
            {
                this.GetCustExpenseQiTa();
                this.dgvExpense.Dock = DockStyle.Fill;
                this.dgvExpense.BringToFront();
            }
            #endregion



            #region  充值
            // This chain is separate from the sales chain, but no node text holds both a sales key
            // and a recharge key, so one click runs at most one query.
            if (currNode.Text.Trim().IndexOf("充值营业") != -1)
            {
                this.GetVipRecharge();
                this.dgvRecharge.Dock = DockStyle.Fill;
                this.dgvRecharge.BringToFront();
            }
            else if (currNode.Text.Trim().IndexOf("会员充值") != -1)
            {
                this.GetVipRecharge();
                this.dgvRecharge.Dock = DockStyle.Fill;
                this.dgvRecharge.BringToFront();
            }
            // These are independent ifs; each recharge label carries only one key, so at most one
            // of them fires.
            if (currNode.Text.Trim().IndexOf("充值现金") != -1)
            {
                this.GetVipRechargeXianJin();
                this.dgvRecharge.Dock = DockStyle.Fill;
                this.dgvRecharge.BringToFront();
            }
            if (currNode.Text.Trim().IndexOf("充值银联") != -1)
            {
                this.GetVipRechargeYinLian();
                this.dgvRecharge.Dock = DockStyle.Fill;
                this.dgvRecharge.BringToFront();
            }
            if (currNode.Text.Trim().IndexOf("充值券") != -1)
            {
                this.GetVipRechargeQuan();
                this.dgvRecharge.Dock = DockStyle.Fill;
                this.dgvRecharge.BringToFront();
            }
            if (currNode.Text.Trim().IndexOf("充值其它") != -1)
            {
                this.GetVipRechargeQiTa();
                this.dgvRecharge.Dock = DockStyle.Fill;
                this.dgvRecharge.BringToFront();
            }
            #endregion
        }
    }
}
