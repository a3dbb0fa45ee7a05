/*
 * Builds the business summary for a date range and shows it in the TVbusiness tree and a set of
 * grids. The load handler turns the two date pickers into the GetStart/GetEnd bounds, which every
 * query here reads, so they must be set before InitialTreeview runs. Each Get* method builds an
 * Access-style filter with #-delimited dates, binds the returned rows to one shared grid, puts the
 * row count in tsslcount and stores a column sum as a string field, using "0" when there is
 * nothing to sum. InitialTreeview runs these queries in a fixed order, parses the string fields
 * with decimal.Parse into node labels and cash totals, and ShowDgvPosition then brings the first
 * non-empty grid to the front.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using RALDEFEN;
using MITARA;
using QuadaDor.Properties;
using System.Timers;

namespace QuadaDor
{
    public partial class Frm_BusinessInfo : Form
    {
        // 查询银联 卡充值的 数据
        private void GetVipRechargeYinLian()
        {
            // The # delimiters mark date literals, and the range runs from midnight of the start
            // day to 23:59:59 of the end day. Only rows with a positive, non-null VRYinLianMoney
            // are returned, newest first.
            DataSet ds2 = dalVip.GetListForRechar("VRCreateTime between #" + GetStart + "# and #" + GetEnd + "# and VRYinLianMoney > 0 and VRYinLianMoney is not null ", " Order by VRCreateTime desc");
            // With no rows, the else branch unbinds the grid and sets the sum to "0" so that it
            // never keeps a value from an earlier call.
            if (ds2.Tables[0].Rows.Count > 0)
            {
                // Turning off column generation keeps the columns defined in the designer, so
                // binding a table with extra columns does not add them to the grid.
                dgvRecharge.AutoGenerateColumns = false;
                dgvRecharge.DataSource = ds2.Tables[0];

                // tsslcount is shared by every query. Each call overwrites it, and ShowDgvPosition
                // sets the final value for whichever grid ends up visible.
                tsslcount.Text = ds2.Tables[0].Rows.Count.ToString();
                dgvRecharge.ClearSelection();
                // A filter of "1=1" makes Compute sum over every row. When all values are null,
                // Compute returns DBNull, whose ToString is "", so the else branch stores "0". For
                // example, rows of 100 and 50.5 give "150.5".
                if (ds2.Tables[0].Compute("Sum(VRYinLianMoney)", "1=1").ToString() != "")
                {
                    // The sum is kept as text because InitialTreeview puts it straight into a node
                    // label. Any value other than a number would make the later decimal.Parse
                    // throw.
                    rechargeYinLian = ds2.Tables[0].Compute("Sum(VRYinLianMoney)", "1=1").ToString();
                }
                else
                {
                    rechargeYinLian = "0";
                }
            }
            else
            {
                // dgvRecharge is shared by all the recharge queries, so clearing it stops rows
                // from an earlier filter from staying on screen.
                dgvRecharge.DataSource = null;

                tsslcount.Text = " 0 ";
                rechargeYinLian = "0";
            }
        }

        // 查询券充值的 数据
        private void GetVipRechargeQuan()
        {
            // Same pattern as the YinLian query, but filtered and summed on VRQuanMoney.
            DataSet ds2 = dalVip.GetListForRechar("VRCreateTime between #" + GetStart + "# and #" + GetEnd + "# and VRQuanMoney > 0 and VRQuanMoney is not null ", " Order by VRCreateTime desc");
            if (ds2.Tables[0].Rows.Count > 0)
            {
                dgvRecharge.AutoGenerateColumns = false;
                dgvRecharge.DataSource = ds2.Tables[0];

                tsslcount.Text = ds2.Tables[0].Rows.Count.ToString();
                dgvRecharge.ClearSelection();
                // An empty result from Compute means no non-null VRQuanMoney values, and it is
                // stored as "0" in the else branch.
                if (ds2.Tables[0].Compute("Sum(VRQuanMoney)", "1=1").ToString() != "")
                {
                    rechargeQuan = ds2.Tables[0].Compute("Sum(VRQuanMoney)", "1=1").ToString();
                }
                else
                {
                    rechargeQuan = "0";
                }
            }
            else
            {
                dgvRecharge.DataSource = null;

                tsslcount.Text = " 0 ";
                rechargeQuan = "0";
            }
        }

        // 查询其它 充值的 数据
        private void GetVipRechargeQiTa()
        {
            // In InitialTreeview this is the last recharge query, so whatever dgvRecharge shows
            // after initialization comes from this filter.
            DataSet ds2 = dalVip.GetListForRechar("VRCreateTime between #" + GetStart + "# and #" + GetEnd + "# and VRQiTaMoney > 0 and VRQiTaMoney is not null ", " Order by VRCreateTime desc");
            if (ds2.Tables[0].Rows.Count > 0)
            {
                dgvRecharge.AutoGenerateColumns = false;
                dgvRecharge.DataSource = ds2.Tables[0];

                tsslcount.Text = ds2.Tables[0].Rows.Count.ToString();
                dgvRecharge.ClearSelection();
                // The sum of VRQiTaMoney becomes rechargeQiTa, which is shown only under node 6
                // and is not added to any cash total.
                if (ds2.Tables[0].Compute("Sum(VRQiTaMoney)", "1=1").ToString() != "")
                {
                    rechargeQiTa = ds2.Tables[0].Compute("Sum(VRQiTaMoney)", "1=1").ToString();
                }
                else
                {
                    rechargeQiTa = "0";
                }
            }
            else
            {
                dgvRecharge.DataSource = null;

                tsslcount.Text = " 0 ";
                // Storing "0" instead of an empty string keeps the values parseable for the node
                // labels and totals.
                rechargeQiTa = "0";
            }
        }

        //收入科目
        /***************获取办卡消费**********/
        private void GetCreateCard()
        {
            // dalVip is only aliased here; the query goes through the shared instance.
            RALDEFEN.VipInfo dal = dalVip;
            //查询时间段之间的办卡记录
            DataSet ds = dal.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# order by CreateTime desc");
            // Unlike the per-payment variants below, this query has no payment-column filter, so
            // it lists every card created in the range. Its FactMoney sum becomes createcard,
            // which feeds node 5 and TotalMoney.
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvcreatecard.AutoGenerateColumns = false;
                dgvcreatecard.DataSource = ds.Tables[0];
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                dgvcreatecard.ClearSelection();
                // Compute returns DBNull when every FactMoney is null, which prints as "" and is
                // replaced by "0".
                if (ds.Tables[0].Compute("Sum(FactMoney)", "1=1").ToString() != "")
                {
                    createcard = ds.Tables[0].Compute("Sum(FactMoney)", "1=1").ToString();
                }
                else
                {
                    createcard = "0";
                }
            }
            else
            {
                // All five card-creation queries share dgvcreatecard, so clearing it here removes
                // rows left by the previous call.
                dgvcreatecard.DataSource = null;
                tsslcount.Text = " 0 ";
                createcard = "0";
            }
        }
        /// <summary>
        /// Same as GetCreateCard, but only rows with a positive XianJinMoney are kept and only that
        /// column is summed. A record split across two payment columns appears in both lists, yet
        /// each amount is counted once, in its own column.
        /// </summary>
        private void GetCreateCardXianJin()
        {
            RALDEFEN.VipInfo dal = dalVip;
            // The payment filter sits before "order by" in the same string, because GetList
            // receives the whole filter as one clause.
            DataSet ds = dal.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and XianJinMoney > 0 and XianJinMoney is not null order by CreateTime desc");
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvcreatecard.AutoGenerateColumns = false;
                dgvcreatecard.DataSource = ds.Tables[0];
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                dgvcreatecard.ClearSelection();
                // A row passes the filter only when XianJinMoney > 0, so an empty Compute result
                // can only come from an empty table, which the row check already excludes. The ""
                // branch is kept for consistency with the other methods.
                if (ds.Tables[0].Compute("Sum(XianJinMoney)", "1=1").ToString() != "")
                {
                    // createcardXianJin is the only card-creation amount added into totalCashIN.
                    // The other payment columns appear only under node 5.
                    createcardXianJin = ds.Tables[0].Compute("Sum(XianJinMoney)", "1=1").ToString();
                }
                else
                {
                    createcardXianJin = "0";
                }
            }
            else
            {
                dgvcreatecard.DataSource = null;
                tsslcount.Text = " 0 ";
                createcardXianJin = "0";
            }
        }
        /// <summary>
        /// Same pattern as GetCreateCardXianJin, for YinLianMoney.
        /// </summary>
        private void GetCreateCardYinLian()
        {
            RALDEFEN.VipInfo dal = dalVip;
            DataSet ds = dal.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and YinLianMoney > 0 and YinLianMoney is not null order by CreateTime desc");
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvcreatecard.AutoGenerateColumns = false;
                dgvcreatecard.DataSource = ds.Tables[0];
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                dgvcreatecard.ClearSelection();
                if (ds.Tables[0].Compute("Sum(YinLianMoney)", "1=1").ToString() != "")
                {
                    createcardYinLian = ds.Tables[0].Compute("Sum(YinLianMoney)", "1=1").ToString();
                }
                else
                {
                    createcardYinLian = "0";
                }
            }
            else
            {
                dgvcreatecard.DataSource = null;
                tsslcount.Text = " 0 ";
                createcardYinLian = "0";
            }
        }
         /// <summary>
         /// Same pattern as GetCreateCardXianJin, for QuanMoney.
         /// </summary>
         private void GetCreateCardQuan()
        {
            RALDEFEN.VipInfo dal = dalVip;
            DataSet ds = dal.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and QuanMoney > 0 and QuanMoney is not null order by CreateTime desc");
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvcreatecard.AutoGenerateColumns = false;
                dgvcreatecard.DataSource = ds.Tables[0];
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                dgvcreatecard.ClearSelection();
                if (ds.Tables[0].Compute("Sum(QuanMoney)", "1=1").ToString() != "")
                {
                    createcardQuan = ds.Tables[0].Compute("Sum(QuanMoney)", "1=1").ToString();
                }
                else
                {
                    createcardQuan = "0";
                }
            }
            else
            {
                dgvcreatecard.DataSource = null;
                tsslcount.Text = " 0 ";
                createcardQuan = "0";
            }
        }
        /// <summary>
        /// Same pattern as GetCreateCardXianJin, for QiTaMoney.
        /// </summary>
        private void GetCreateCardQiTa()
        {
            RALDEFEN.VipInfo dal = dalVip;
            // This is the last card-creation query in InitialTreeview, so dgvcreatecard finishes
            // bound to these rows.
            DataSet ds = dal.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and QiTaMoney > 0 and QiTaMoney is not null order by CreateTime desc");
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvcreatecard.AutoGenerateColumns = false;
                dgvcreatecard.DataSource = ds.Tables[0];
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                dgvcreatecard.ClearSelection();
                if (ds.Tables[0].Compute("Sum(QiTaMoney)", "1=1").ToString() != "")
                {
                    createcardQiTa = ds.Tables[0].Compute("Sum(QiTaMoney)", "1=1").ToString();
                }
                else
                {
                    createcardQiTa = "0";
                }
            }
            else
            {
                dgvcreatecard.DataSource = null;
                tsslcount.Text = " 0 ";
                createcardQiTa = "0";
            }
        }

        //获取会员消费
        private void GetVipExpense()
        {
            RALDEFEN.SaleMain dmdal = dalsm;
            RALDEFEN.VipInfo dal = dalVip;
            // Rows for cards of type '计次卡' and rows without a positive CashPay are excluded. This
            // result fills DGVvip, and its SaleNum values drive the second query.
            DataSet ds1 = dal.GetListVipSpend(" CardType<>'计次卡' and CashPay>0 and CashPay is not null and CreateTime between #" + GetStart + "# and #" + GetEnd + "# order by CreateTime desc");
            if (ds1.Tables[0].Rows.Count > 0)
            {
                // GetSaleNum is a field, so it is cleared first; otherwise sale numbers from a
                // previous run would carry into this one's IN list.
                GetSaleNum = "";
                DGVvip.AutoGenerateColumns = false;
                DGVvip.DataSource = ds1.Tables[0];
                DGVvip.ClearSelection();
                foreach (DataRow dr in ds1.Tables[0].Rows)
                {
                    // The check is a substring test on the whole list string, so a sale number
                    // already present is not added twice.
                    if (!GetSaleNum.Contains(dr["SaleNum"].ToString()))
                    {
                        // Each number is quoted and followed by a comma. For example, rows A1, A2,
                        // A1 build "'A1','A2',".
                        GetSaleNum += "'" + dr["SaleNum"].ToString() + "',";
                    }
                }
                // Drops the trailing comma so that the text is a valid IN list, turning
                // "'A1','A2'," into "'A1','A2'".
                if (GetSaleNum.Length > 0 && GetSaleNum.IndexOf(',') != -1)
                {
                    GetSaleNum = GetSaleNum.Remove(GetSaleNum.LastIndexOf(','), 1);
                }
                // Re-reads those sales from SaleMain, keeping the same date range and excluding
                // the walk-in card number '散客'. The CashPay sum is taken from these rows, not from
                // the view rows shown in DGVvip.
                DataSet ds = dmdal.GetList(" SaleNum in (" + GetSaleNum + ") and CreateTime between #" + GetStart + "# and #" + GetEnd + "# and CardNum<>'散客'  order by CreateTime desc");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // When all CashPay values are null, Compute yields DBNull, which prints as ""
                    // and falls back to "0".
                    if (ds.Tables[0].Compute("Sum(CashPay)", "1=1").ToString() != "")
                    {
                        vipmoney = ds.Tables[0].Compute("Sum(CashPay)", "1=1").ToString();
                    }
                    else
                    {
                        vipmoney = "0";
                    }
                }
                else
                {
                    // If SaleMain has none of the sales, the member total is zero and the grid is
                    // unbound as well.
                    vipmoney = "0";
                    DGVvip.DataSource = null;
                    tsslcount.Text = "0";
                }
                // This runs on both inner branches, so tsslcount ends up with the first query's
                // row count even after the grid is cleared.
                tsslcount.Text = ds1.Tables[0].Rows.Count.ToString();
            }
            else
            {
                DGVvip.DataSource = null;
                vipmoney = "0";
                tsslcount.Text = "0";
            }
        }

        //获取散客消费的现金
        private void GetSkExpense()
        {
            RALDEFEN.VipInfo dal = dalVip;
            // The view rows feed dgvExpense. Because this call runs after the GetCustExpense*
            // calls in InitialTreeview, its rows are what dgvExpense finally shows.
            DataSet ds1 = dal.GetCustSpendListByView("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and CardNum='散客'  order by CreateTime desc");

            RALDEFEN.SaleMain dmdal = dalsm;
            // The cash sum comes from SaleMain with a positive CashPay, not from the displayed
            // view rows. It is only read when the view query returned rows.
            DataSet dscount = dmdal.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and CardNum ='散客' and CashPay>0 and CashPay is not null  order by CreateTime desc");
            if (ds1.Tables[0].Rows.Count > 0)
            {
                dgvExpense.AutoGenerateColumns = false;
                dgvExpense.DataSource = ds1.Tables[0];
                // The Compute filter repeats the CardNum condition of the query, so it sums the
                // same rows. A result of "" means no non-null CashPay values.
                if (dscount.Tables[0].Compute("Sum(CashPay)", "CardNum='散客'").ToString() != "")
                {
                    skmoney = dscount.Tables[0].Compute("Sum(CashPay)", "CardNum='散客'").ToString();
                }
                else
                {
                    skmoney = "0";
                }
                // The count shown is that of the displayed view rows, which can differ from the
                // number of SaleMain rows summed.
                tsslcount.Text = ds1.Tables[0].Rows.Count.ToString();
                dgvExpense.ClearSelection();
            }
            else
            {
                dgvExpense.DataSource = null;
                skmoney = "0";
                tsslcount.Text = "0";
            }
        }

        //获取会员补卡
        private void GetVipChange()
        {
           //会员卡基本信息
            RALDEFEN.VipInfo cusdal = dalVip;
            //补卡历史记录
            DataSet ds = cusdal.GetListForChange("CreateTime BETWEEN #" + GetStart + "# AND #" + GetEnd + "#  ");
            // Card replacement history in the range; no payment filter is applied.
            if (ds.Tables[0].Rows.Count > 0)
            {
                Dgvchange.AutoGenerateColumns = false;
                Dgvchange.DataSource = ds.Tables[0];
                Dgvchange.ClearSelection();
                // The count is read from the grid's rows right after binding, not from the table.
                tsslcount.Text = Dgvchange.Rows.Count.ToString();
                // The sum is stored first and checked afterwards. An empty string from Compute,
                // meaning all values are null, becomes "0" so that decimal.Parse in
                // InitialTreeview succeeds.
                GetChange = ds.Tables[0].Compute("SUM(VFactMoney)", "1=1").ToString();
                if (GetChange == "")
                {
                    GetChange = "0";
                }
            }
            else
            {
                Dgvchange.DataSource = null;
                GetChange = "0";
                tsslcount.Text = "0";

            }
        }
        //装载窗体时的初始化函数
        private void Frm_BusinessInfo_Load(object sender, EventArgs e)
        {
            //树状菜单全部展开
            TVbusiness.ExpandAll();
            // The picker text is joined with a time so that the whole start day is included. The
            // value must stay in a form that the #...# literal in the queries accepts.
            GetStart = dtp_Start.Text.ToString()+" 00:00:00";
            // Ending at 23:59:59 makes the between filter include the entire end day.
            GetEnd = dtp_End.Text.ToString() +" 23:59:59";

            //设置默认显示顾客结账的
            dgvExpense.Dock = DockStyle.Fill;
            // dgvExpense is brought to the front as the default before any query runs.
            // ShowDgvPosition may replace it afterwards.
            dgvExpense.BringToFront();
            //调用初始化窗体信息
            InitialTreeview();
            // This must run after InitialTreeview, since it checks row counts that only exist once
            // the grids are bound.
            ShowDgvPosition();

            // After ExpandAll, this scrolls the tree back so that its first root node is at the
            // top.
            TVbusiness.TopNode = TVbusiness.Nodes[0];
        }
        /// <summary>
        /// 显示选择datagridview的方法
        /// </summary>
        private void ShowDgvPosition()
        {
            // The grids are checked in a fixed priority order, and the first one with rows is
            // docked, brought forward and named in lblShowDgv. Its row count replaces whatever the
            // last query wrote to tsslcount.
            if (dgvExpense.Rows.Count > 0)
            {
                dgvExpense.Dock = DockStyle.Fill;
                dgvExpense.BringToFront();
                tsslcount.Text = dgvExpense.Rows.Count.ToString();
                lblShowDgv.Text = "顾客结账";
            }
            else if (dgvcreatecard.Rows.Count > 0)
            {
                dgvcreatecard.Dock = DockStyle.Fill;
                dgvcreatecard.BringToFront();
                tsslcount.Text = dgvcreatecard.Rows.Count.ToString();
                lblShowDgv.Text = "办卡营业";

            }
            else if (dgvRecharge.Rows.Count > 0)
            {
                dgvRecharge.Dock = DockStyle.Fill;
                dgvRecharge.BringToFront();
                tsslcount.Text = dgvRecharge.Rows.Count.ToString();
                lblShowDgv.Text = "充值营业";
            }
            else if (dgvreturn.Rows.Count > 0)
            {
                dgvreturn.Dock = DockStyle.Fill;
                dgvreturn.BringToFront();
                tsslcount.Text = dgvreturn.Rows.Count.ToString();
                lblShowDgv.Text = "退卡营业";
            }
                //支出
            else if (dgvReturnGoods.Rows.Count > 0)
            {
                dgvReturnGoods.Dock = DockStyle.Fill;
                dgvReturnGoods.BringToFront();
                tsslcount.Text = dgvReturnGoods.Rows.Count.ToString();
                lblShowDgv.Text = "采购退货";
            }
            else if (dgvbuygoods.Rows.Count > 0)
            {
                dgvbuygoods.Dock = DockStyle.Fill;
                dgvbuygoods.BringToFront();
                tsslcount.Text = dgvbuygoods.Rows.Count.ToString();
                lblShowDgv.Text = "商品采购";
            }
            //顾客消费
            else if (DGVvip.Rows.Count > 0)
            {
                DGVvip.Dock = DockStyle.Fill;
                DGVvip.BringToFront();
                tsslcount.Text = DGVvip.Rows.Count.ToString();
                lblShowDgv.Text = "会员消费";

            }
            else if (DGVtimes.Rows.Count > 0)
            {
                DGVtimes.Dock = DockStyle.Fill;
                DGVtimes.BringToFront();
                tsslcount.Text = DGVtimes.Rows.Count.ToString();
                lblShowDgv.Text = "计次消费";

            }
            else if (DGVTc.Rows.Count > 0)
            {
                DGVTc.Dock = DockStyle.Fill;
                DGVTc.BringToFront();
                tsslcount.Text = DGVTc.Rows.Count.ToString();
                lblShowDgv.Text = "套餐消费";

            }
            else
            {
                // When every grid is empty, dgvExpense is still shown, with a count of 0.
                dgvExpense.Dock = DockStyle.Fill;
                dgvExpense.BringToFront();
                tsslcount.Text = dgvExpense.Rows.Count.ToString();
                lblShowDgv.Text = "顾客结账";
            }
        }
        /// <summary>
        /// 初始化窗体的方法
        /// </summary>
        private void InitialTreeview()
        {
            //======顾客结账
            #region 顾客结账中的现金、卡内、其他

            #region 收银的全部
            GetCustExpense();
            #endregion

            #region 收银的现金
            //查询顾客 结账的 现金
            GetCustExpenseCash();
            #endregion

            #region 收银的卡内
            GetCustExpenseCardpay();

            #endregion

            #region 收银的银联
            GetCustExpenseYinLian();
            #endregion

            #region 收银券
            GetCustExpenseQuan();
            #endregion

            #region 收银的其他
            GetCustExpenseQiTa();
            
            #endregion

            #endregion

            #region 查询办卡的 现金和卡内
            // The five card-creation queries overwrite dgvcreatecard in turn, so their order
            // decides which rows stay visible.
            GetCreateCard();
            GetCreateCardXianJin();
            GetCreateCardYinLian();
            GetCreateCardQuan();
            GetCreateCardQiTa();
            #endregion

            #region 查询充值的 现金和卡内
            GetVipRecharge();
            #endregion

            #region 查询现金充值的数据
            GetVipRechargeXianJin();
            #endregion

            #region 查询银联补充的 数据
            // Each recharge query overwrites dgvRecharge and tsslcount, and ends by setting its
            // own recharge field.
            GetVipRechargeYinLian();
            #endregion

            #region 查询券充值的 数据
            GetVipRechargeQuan();
            #endregion

            #region 查询其它补充的 数据
            GetVipRechargeQiTa();
            #endregion

            //支出科目
            #region 查询退卡支出的 现金
            GetReturnCard();
            #endregion

            #region 查询商品采购支出的 现金
            GetBuyGoods();
            #endregion

            #region 查询退货支出的 现金
            GetReturnGoods();
            #endregion

            // 资金运营
            #region 顾客消费的 现金
            //获取会员的消费现金
            GetVipExpense();
            // 获取散客的消费现金
            GetSkExpense();
            #endregion

            #region 计次消费的 数据
            GetJcSpend();
            #endregion

            #region 套餐消费的 数据
            GetTcSpend();
            #endregion

            #region 会员补卡的 数据
            GetVipChange();
            #endregion

            #region 快捷消费的 数据
            //快捷消费
            GetKuaiJieXiaoFei();

            //快捷退款
            GetKuaiJieTuiKuai();
            
            #endregion

            //从根节点向各个子节点赋值
            #region 【1】计算跟踪资金方法
            decimal da;
                // The checkout total is the sum of five checkout amounts. For example, 100 + 200 +
                // 0 + 30 + 70 = 400, which is written to node 0 at the end of this method. Any of
                // the strings that is not numeric makes decimal.Parse throw here.
                da = decimal.Parse(khSpendCash) + decimal.Parse(khCardPay) + decimal.Parse(shouyinqita) + decimal.Parse(shouyinquan) + decimal.Parse(shouyinyinlian);
            #endregion

            // 计算资金管理的东西
            #region 收银现金

            TVbusiness.Nodes[0].Nodes[0].Text = "收银现金【" + khSpendCash + "】元";
            // The fixed node indices assume the tree already has at least 13 root nodes with the
            // children addressed below; a missing node throws ArgumentOutOfRangeException.
            TVbusiness.Nodes[0].Nodes[1].Text = "收银卡内【" + khCardPay + "】元";
            TVbusiness.Nodes[0].Nodes[2].Text = "收银银联【" + shouyinyinlian + "】元";
            TVbusiness.Nodes[0].Nodes[3].Text = "收银券【" + shouyinquan + "】元";
            TVbusiness.Nodes[0].Nodes[4].Text = "收银其它【" + shouyinqita + "】元";
            #endregion

            #region 计次消费
            // JcSpend, TcSpend and the shortcut fields are written into labels as they are,
            // without being parsed.
            TVbusiness.Nodes[1].Text = "计次消费【" + JcSpend + "】元";
            #endregion

            #region 套餐消费
            TVbusiness.Nodes[2].Text = "套餐消费【" + TcSpend + "】元";
            #endregion

            #region 快捷收银消费
            // Node 3's children split the shortcut total into walk-in and member parts.
            TVbusiness.Nodes[3].Text = "快捷消费【" + kuaijieXiaoFei + "】元";
            TVbusiness.Nodes[3].Nodes[0].Text = "散客消费【" + kuaijiexiaofeiSK + "】元";
            TVbusiness.Nodes[3].Nodes[1].Text = "会员消费【" + kuaijiexiaofeiVip + "】元";
            #endregion

            #region 快捷收银退款
            // kuaijieTuiKuai and its two parts are reset to "0" at the start of GetKuaiJieTuiKuai,
            // so these labels always show a number.
            TVbusiness.Nodes[4].Text = "快捷退款【" + kuaijieTuiKuai + "】元";
            TVbusiness.Nodes[4].Nodes[0].Text = "散客退款【" + kuaijieTuiKuaiSK + "】元";
            TVbusiness.Nodes[4].Nodes[1].Text = "会员退款【" + kuaijieTuiKuaiVip + "】元";
            #endregion

            #region 办卡现金
            // Node 5 shows createcard, the sum over all created cards, and its four children show
            // the per-payment sums.
            TVbusiness.Nodes[5].Text = "办卡营业【" + createcard + "】元";
            TVbusiness.Nodes[5].Nodes[0].Text = "办卡现金【" + createcardXianJin + "】元";
            TVbusiness.Nodes[5].Nodes[1].Text = "办卡银联【" + createcardYinLian + "】元";
            TVbusiness.Nodes[5].Nodes[2].Text = "办卡券【" + createcardQuan + "】元";
            TVbusiness.Nodes[5].Nodes[3].Text = "办卡其它【" + createcardQiTa + "】元";
            #endregion

            #region 充值现金
            // The recharge node shows rechargeMoney, and its children show the four per-payment
            // sums set by the recharge queries.
            TVbusiness.Nodes[6].Text = "充值营业【" + rechargeMoney + "】元";
            TVbusiness.Nodes[6].Nodes[0].Text = "充值现金【" + rechargeXianJin + "】元";
            TVbusiness.Nodes[6].Nodes[1].Text = "充值银联【" + rechargeYinLian + "】元";
            TVbusiness.Nodes[6].Nodes[2].Text = "充值券【" + rechargeQuan + "】元";
            TVbusiness.Nodes[6].Nodes[3].Text = "充值其它【" + rechargeQiTa + "】元";
            #endregion

            #region 补卡收入
            TVbusiness.Nodes[7].Text = "补卡营业【" + GetChange + "】元";
            #endregion

            #region 退卡支出
            TVbusiness.Nodes[8].Text = "退卡营业【" + returncard + "】元";
            #endregion

            #region 采购支出
            TVbusiness.Nodes[9].Text = "商品采购【" + buygoods + "】元";
            #endregion

            #region 退货支出
            TVbusiness.Nodes[10].Text = "采购退货【" + cancelgoods + "】元";
            #endregion

            //资金运营的
            #region 计算总现金收入  散客消费  会员消费 会员办卡 充值   会员补卡 采购退货

            totalCashIN = decimal.Parse(skmoney) + decimal.Parse(vipmoney) + decimal.Parse(GetChange) + decimal.Parse(createcardXianJin)
                            + decimal.Parse(cancelgoods) + decimal.Parse(rechargeXianJin) + decimal.Parse(kuaijiexiaofeiSK);
            #endregion

            #region 计算收入
            // The seven children repeat the seven terms of totalCashIN in the same order, so the
            // child labels add up to the parent figure.
            TVbusiness.Nodes[11].Text = "现金收入【" + totalCashIN + "】元";
            TVbusiness.Nodes[11].Nodes[0].Text = "散客消费【" + skmoney + "】元";
            TVbusiness.Nodes[11].Nodes[1].Text = "会员消费【" + vipmoney + "】元";
            TVbusiness.Nodes[11].Nodes[2].Text = "会员办卡【" + createcardXianJin + "】元";
            TVbusiness.Nodes[11].Nodes[3].Text = "会员充值【" + rechargeXianJin + "】元";
            TVbusiness.Nodes[11].Nodes[4].Text = "会员补卡【" + GetChange + "】元";
            TVbusiness.Nodes[11].Nodes[5].Text = "采购退货【" + cancelgoods + "】元";
            TVbusiness.Nodes[11].Nodes[6].Text = "快捷消费【" + kuaijiexiaofeiSK + "】元";
            #endregion

            #region  计算总现金支出 退卡支出  采购支出

            // Cash out is card-return, purchase and walk-in shortcut refund amounts. For example,
            // 100 + 400 + 20 = 520.
            TotalCashOut = decimal.Parse(returncard) + decimal.Parse(buygoods) + decimal.Parse(kuaijieTuiKuaiSK);
            #endregion

            #region 计算支出
            TVbusiness.Nodes[12].Text = "现金支出【" + TotalCashOut + "】元";
            TVbusiness.Nodes[12].Nodes[0].Text = "退卡现金【" + returncard + "】元";
            TVbusiness.Nodes[12].Nodes[1].Text = "商品采购【" + buygoods + "】元";
            TVbusiness.Nodes[12].Nodes[2].Text = "快捷退款【" + kuaijieTuiKuaiSK + "】元";
            #endregion

            #region 结余

            // Unlike totalCashIN, this uses createcard and rechargeMoney, which include every
            // payment type, and khSpendCash. Return, purchase and walk-in shortcut refund amounts
            // are then subtracted. For example, 400 + 10 + 600 + 1000 − 100 − 400 + 0 + 50 − 20 =
            // 1540. GetChange is trimmed before parsing.
            TotalMoney = decimal.Parse(khSpendCash) + decimal.Parse(GetChange.Trim()) + decimal.Parse(createcard) + decimal.Parse(rechargeMoney)
                        - decimal.Parse(returncard) - decimal.Parse(buygoods) + decimal.Parse(cancelgoods) + decimal.Parse(kuaijiexiaofeiSK) - decimal.Parse(kuaijieTuiKuaiSK);
            #endregion

            #region 对跟踪资金的钱赋值
            // The root checkout label is set last, from da calculated above.
            TVbusiness.Nodes[0].Text = "顾客结账【" + da + "】元";
            #endregion
        }

        /***************店内业务的方法***************/
        #region 获取顾客消费的其他

        private void GetCustExpenseQiTa()
        {
            RALDEFEN.VipInfo dal = dalVip;
            // The view rows for the grid exclude any VipCode that belongs to a '计次卡' card through
            // a subquery, and keep only rows with a positive QiTaMoney.
            DataSet ds1 = dal.GetCustSpendListByView("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and QiTaMoney>0 and QiTaMoney is not null  order by CreateTime desc ");

            RALDEFEN.SaleMain smdal = dalsm;
            // The same filter is applied to SaleMain, and the sum is taken from those rows, not
            // from the view rows shown in dgvExpense.
            DataSet scount = smdal.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and QiTaMoney>0 and QiTaMoney is not null  order by CreateTime desc ");
            if (ds1.Tables[0].Rows.Count > 0)
            {
                dgvExpense.AutoGenerateColumns = false;
                dgvExpense.DataSource = ds1.Tables[0];
                // The sum is read only when the view query returned rows; otherwise shouyinqita is
                // set to "0" even if SaleMain has matching rows.
                if (scount.Tables[0].Compute("Sum(QiTaMoney)", "1=1").ToString() != "")
                {
                    shouyinqita = scount.Tables[0].Compute("Sum(QiTaMoney)", "1=1").ToString();
                }
                else
                {
                    shouyinqita = "0";
                }
                tsslcount.Text = ds1.Tables[0].Rows.Count.ToString();
                dgvExpense.ClearSelection();
            }
            else
            {
                dgvExpense.DataSource = null;
                shouyinqita = "0";
                tsslcount.Text = "0";
            }
        }
        #endregion

        #region 获取顾客消费的卡券
        private void GetCustExpenseQuan()
        {
            RALDEFEN.VipInfo dal = dalVip;
            // Same pattern as GetCustExpenseQiTa, filtered and summed on QuanMoney.
            DataSet ds1 = dal.GetCustSpendListByView("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and QuanMoney>0 and QuanMoney is not null  order by CreateTime desc ");

            RALDEFEN.SaleMain smdal = dalsm;
            DataSet scount = smdal.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and QuanMoney>0 and QuanMoney is not null  order by CreateTime desc ");
            if (ds1.Tables[0].Rows.Count > 0)
            {
                dgvExpense.AutoGenerateColumns = false;
                dgvExpense.DataSource = ds1.Tables[0];
                // shouyinquan feeds node 0's child label and the checkout total da.
                if (scount.Tables[0].Compute("Sum(QuanMoney)", "1=1").ToString() != "")
                {
                    shouyinquan = scount.Tables[0].Compute("Sum(QuanMoney)", "1=1").ToString();
                }
                else
                {
                    shouyinquan = "0";
                }
                tsslcount.Text = ds1.Tables[0].Rows.Count.ToString();
                dgvExpense.ClearSelection();
            }
            else
            {
                dgvExpense.DataSource = null;
                shouyinquan = "0";
                tsslcount.Text = "0";
            }
        }
        #endregion

        #region 获取顾客消费的银联
        private void GetCustExpenseYinLian()
        {
            RALDEFEN.VipInfo dal = dalVip;
            // Same pattern as GetCustExpenseQiTa, filtered and summed on YinLianMoney.
            DataSet ds1 = dal.GetCustSpendListByView("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and YinLianMoney>0 and YinLianMoney is not null  order by CreateTime desc ");

            RALDEFEN.SaleMain smdal = dalsm;
            DataSet scount = smdal.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and YinLianMoney>0 and YinLianMoney is not null  order by CreateTime desc ");
            if (ds1.Tables[0].Rows.Count > 0)
            {
                dgvExpense.AutoGenerateColumns = false;
                dgvExpense.DataSource = ds1.Tables[0];
                // shouyinyinlian feeds node 0's child label and the checkout total da.
                if (scount.Tables[0].Compute("Sum(YinLianMoney)", "1=1").ToString() != "")
                {
                    shouyinyinlian = scount.Tables[0].Compute("Sum(YinLianMoney)", "1=1").ToString();
                }
                else
                {
                    shouyinyinlian = "0";
                }
                tsslcount.Text = ds1.Tables[0].Rows.Count.ToString();
                dgvExpense.ClearSelection();
            }
            else
            {
                dgvExpense.DataSource = null;
                shouyinyinlian = "0";
                tsslcount.Text = "0";
            }
        }
        #endregion

        // 获取快捷退款现金
        private void GetKuaiJieTuiKuai()
        {
            // shortcutDal is only aliased here; the two sub-queries below call it directly.
            RALDEFEN.Shortcut cticendal = shortcutDal;
            //查询时间段之间的快捷退款记录
            DataSet dsct = cticendal.GetListXiaoFei("XiaoFeiTime between #" + GetStart + "# and #" + GetEnd + "# and XiaoFeiType='-1'  and XiaoFeiXiangMu <>'[外店消费]' and XiaoFeiXiangMu <>'[外店充值]' order by XiaoFeiTime desc ", "");
            // All three refund totals are reset before querying, so stale values from a previous
            // run never survive. The sub-queries below run only when the overall query found rows.
            kuaijieTuiKuaiSK = "0";
            kuaijieTuiKuaiVip = "0";
            kuaijieTuiKuai = "0";
            if (dsct.Tables[0].Rows.Count > 0)
            {
                #region 统计快捷退款

                // An empty Compute result, meaning all amounts are null, leaves the total at "0".
                if (dsct.Tables[0].Compute("Sum(XiaoFeiJine)", "1=1").ToString() != "")
                {
                    kuaijieTuiKuai = dsct.Tables[0].Compute("Sum(XiaoFeiJine)", "1=1").ToString();
                }
                else
                {
                    kuaijieTuiKuai = "0";
                }
                #endregion
                #region 散客快捷退款

                //查询时间段之间的散客快捷退款记录
                DataSet dssksp = shortcutDal.GetListXiaoFei("XiaoFeiTime between #" + GetStart + "# and #" + GetEnd + "# and XiaoFeiType='-1' and ( KaHao=''or KaHao is null )   order by XiaoFeiTime desc ", "");
                if (dssksp.Tables[0].Rows.Count > 0)
                {

                    // kuaijieTuiKuaiSK is the only refund part used in TotalCashOut and
                    // TotalMoney.
                    if (dssksp.Tables[0].Compute("Sum(XiaoFeiJine)", "1=1").ToString() != "")
                    {
                        kuaijieTuiKuaiSK = dssksp.Tables[0].Compute("Sum(XiaoFeiJine)", "1=1").ToString();
                    }
                    else
                    {
                        kuaijieTuiKuaiSK = "0";
                    }
                }
                #endregion

                #region 会员快捷退款

                //查询时间段之间的会员快捷退款记录
                DataSet dsvhq = shortcutDal.GetListXiaoFei("XiaoFeiTime between #" + GetStart + "# and #" + GetEnd + "# and XiaoFeiType='-1' and KaHao<>''and KaHao is not null  and XiaoFeiXiangMu <>'[外店消费]' and XiaoFeiXiangMu <>'[外店充值]'  order by XiaoFeiTime desc ", "");
                if (dsvhq.Tables[0].Rows.Count > 0)
                {
                    if (dsvhq.Tables[0].Compute("Sum(XiaoFeiJine)", "1=1").ToString() != "")
                    {
                        kuaijieTuiKuaiVip = dsvhq.Tables[0].Compute("Sum(XiaoFeiJine)", "1=1").ToString();
                    }
                    else
                    {
                        kuaijieTuiKuaiVip = "0";
                    }
                }
                #endregion

                // The count shown is that of the overall refund query, not of either sub-query.
                tsslcount.Text = dsct.Tables[0].Rows.Count.ToString();
            }
            else
            {
                khSpendmoney = "0";
                tsslcount.Text = "0";
            }
        }
    }
}
