/*
 * Answers clicks on the business-summary tree by running the query that matches the clicked node's
 * text, docking that query's grid to fill the panel, bringing it to the front and passing an
 * explanation to ShowShuoMing. Each query method builds a filter string from the shared
 * GetStart/GetEnd range, loads a DataSet, binds its first table to a grid with AutoGenerateColumns
 * off, and writes the row count to tsslcount. Most also sum one money column with
 * DataTable.Compute into a string field such as khSpendCash, buygoods or rechargeMoney, falling
 * back to "0" when nothing is found. The click handler sets GetStart and GetEnd before any query
 * runs, and every filter reads them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MRMFMDL;
using RALDEFEN;

namespace QuadaDor
{
    public partial class Frm_BusinessInfo : Form
    {
        #region 每个收入或支出点的查询

        /// <summary>
        /// Nodes are matched by substring on the trimmed text, not by equality, so a node whose
        /// text has a suffix such as a bracketed amount still matches. The region blocks are
        /// separate if chains. If one text matches in several blocks, every matching query runs in
        /// turn, and the user sees the grid brought to the front last together with the last
        /// explanation.
        /// </summary>
        private void TVbusiness_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeNode tnSelectNode = TVbusiness.GetNodeAt(e.X, e.Y); //获取按键鼠标连接的节点
            // A click in blank tree space gives no node. Returning here leaves the grids, the
            // totals and the label as they were.
            if (tnSelectNode == null)
            {
                return;
            }

            // The picker text gets midnight appended for the start and 23:59:59 for the end, so
            // both chosen days fall wholly inside the "between" range. A start and end on the same
            // day selects that whole day.
            GetStart = dtp_Start.Text.ToString() + " 00:00:00";
            GetEnd = dtp_End.Text.ToString() + " 23:59:59";
            // These three top-level nodes only change the explanation. They run no query and move
            // no grid, so whichever grid was in front before stays visible under the new text.
            if (tnSelectNode.Text.Trim().IndexOf("营业收入") != -1)
            {
                ShowShuoMing("营业收入=收银营业下的收银现金+办卡营业+充值营业+补卡营业 -退卡营业-商品采购+采购退货+快捷消费下的\r\n\r散客消费-快捷退款下的散客退款");
            }
            if (tnSelectNode.Text.Trim().IndexOf("现金收入") != -1)
            {
                ShowShuoMing("店里现金收入总额");
            }
            if (tnSelectNode.Text.Trim().IndexOf("现金支出") != -1)
            {
                ShowShuoMing("总支出（退卡现金+商品采购+快捷退款的散客退款）");
            }
            #region 收银营业
            // Within this else-if chain only the first matching text runs. For example, "收银现金"
            // skips the first test and stops at the second, so only the cash query fills
            // dgvExpense.
            if (tnSelectNode.Text.Trim().IndexOf("顾客结账") != -1)
            {
                ShowShuoMing("所有散客和会员消费的总金额（顾客结账界面的操作统计）。");
                GetCustExpense(); //收银营业
                dgvExpense.Dock = DockStyle.Fill;
                dgvExpense.BringToFront();
            }
            else if (tnSelectNode.Text.Trim().IndexOf("收银现金") != -1)
            {
                GetCustExpenseCash();
                dgvExpense.Dock = DockStyle.Fill;
                dgvExpense.BringToFront();
                ShowShuoMing("散客和积分卡的会员的消费的总金额（顾客结账界面的操作统计）");
            }
            else if (tnSelectNode.Text.Trim().IndexOf("收银卡内") != -1)
            {
                GetCustExpenseCardpay();
                dgvExpense.Dock = DockStyle.Fill;
                dgvExpense.BringToFront();

                ShowShuoMing("储折卡和赠款卡的会员的消费的总金额（顾客结账界面的操作统计）");
            }
            else if (tnSelectNode.Text.Trim().IndexOf("收银银联") != -1)
            {
                GetCustExpenseYinLian();
                dgvExpense.Dock = DockStyle.Fill;
                dgvExpense.BringToFront();
                ShowShuoMing("散客和会员的银联卡消费的总金额（顾客结账界面的操作统计）");
            }
            else if (tnSelectNode.Text.Trim().IndexOf("收银券") != -1)
            {
                GetCustExpenseQuan();
                dgvExpense.Dock = DockStyle.Fill;
                dgvExpense.BringToFront();
                ShowShuoMing("散客和会员的券消费的总金额（顾客结账界面的操作统计）");
            }
            else if (tnSelectNode.Text.Trim().IndexOf("收银其它") != -1)
            {
                GetCustExpenseQiTa();
                dgvExpense.Dock = DockStyle.Fill;
                dgvExpense.BringToFront();
                ShowShuoMing("散客和会员的其它消费的总金额（顾客结账界面的操作统计）");
            } 
            // The parent test separates this node from the child with the same text under "快捷消费"
            // (handled further down). Those two nodes read different data and show different
            // grids.
            if (tnSelectNode.Text.Trim().IndexOf("散客消费") != -1 && tnSelectNode.Parent.Text.Trim().IndexOf("现金收入") != -1)
            {
                GetSkExpense(); //收银营业下的散客消费
                dgvExpense.Dock = DockStyle.Fill;
                dgvExpense.BringToFront();
                ShowShuoMing("散客消费的总金额（顾客结账界面的操作统计）");
            }
            // Member spending under "现金收入" goes to DGVvip, not to the dgvExpense grid used by the
            // other checkout nodes.
            if (tnSelectNode.Text.Trim().IndexOf("会员消费") != -1 && tnSelectNode.Parent.Text.Trim().IndexOf("现金收入") != -1)
            {
                GetVipExpense(); //收银营业下的会员消费
                DGVvip.Dock = DockStyle.Fill;
                DGVvip.BringToFront();
                ShowShuoMing("会员消费使用现金结账的总金额（顾客结账界面的操作统计），包括储折卡、赠款卡、积分卡使用现金结账那部分");
            } 
            #endregion

            #region 办卡营业
            // Both texts load the same full card-issue list. Because of the else-if, a text
            // holding both words still runs the query only once.
            if (tnSelectNode.Text.Trim().IndexOf("办卡营业") != -1)
            {
                GetCreateCard();  //办卡营业
                dgvcreatecard.Dock = DockStyle.Fill;
                dgvcreatecard.BringToFront();
                ShowShuoMing("顾客办会员卡时办卡总金额");

            }
            else if (tnSelectNode.Text.Trim().IndexOf("会员办卡") != -1)
            {
                GetCreateCard();  //办卡营业
                dgvcreatecard.Dock = DockStyle.Fill;
                dgvcreatecard.BringToFront();
                ShowShuoMing("顾客办会员卡时办卡总金额");

            }
            // The payment-method children are plain ifs, independent of the chain above. Each one
            // replaces dgvcreatecard's contents with its own filtered query.
            if (tnSelectNode.Text.Trim().IndexOf("办卡现金") != -1)
            {
                GetCreateCardXianJin();
                dgvcreatecard.Dock = DockStyle.Fill;
                dgvcreatecard.BringToFront();
                ShowShuoMing("顾客办会员卡时办卡现金总金额");
            }
            if (tnSelectNode.Text.Trim().IndexOf("办卡银联") != -1)
            {
                GetCreateCardYinLian();
                dgvcreatecard.Dock = DockStyle.Fill;
                dgvcreatecard.BringToFront();
                ShowShuoMing("顾客办会员卡时银联总金额");
            }
            if (tnSelectNode.Text.Trim().IndexOf("办卡券") != -1)
            {
                GetCreateCardQuan();
                dgvcreatecard.Dock = DockStyle.Fill;
                dgvcreatecard.BringToFront();
                ShowShuoMing("顾客办会员卡时券消费总金额");
            }
            if (tnSelectNode.Text.Trim().IndexOf("办卡其它") != -1)
            {
                GetCreateCardQiTa();
                dgvcreatecard.Dock = DockStyle.Fill;
                dgvcreatecard.BringToFront();
                ShowShuoMing("顾客办会员卡时其它消费总金额");
            }
            #endregion

            #region 充值营业
            // This mirrors the card-issue block: either parent text runs GetVipRecharge once, and
            // the payment-method children below each reload dgvRecharge with a filtered list and
            // their own total.
            if (tnSelectNode.Text.Trim().IndexOf("充值营业") != -1)
            {
                GetVipRecharge(); //充值营业
                dgvRecharge.Dock = DockStyle.Fill;
                dgvRecharge.BringToFront();
                ShowShuoMing("计次卡、储折卡、赠款卡、套餐卡充值的总金额");

            }
            else if (tnSelectNode.Text.Trim().IndexOf("会员充值") != -1)
            {
                GetVipRecharge(); //充值营业
                dgvRecharge.Dock = DockStyle.Fill;
                dgvRecharge.BringToFront();
                ShowShuoMing("计次卡、储折卡、赠款卡、套餐卡充值的总金额");
            }
            if (tnSelectNode.Text.Trim().IndexOf("充值现金") != -1)
            {
                GetVipRechargeXianJin(); //充值营业
                dgvRecharge.Dock = DockStyle.Fill;
                dgvRecharge.BringToFront();
                ShowShuoMing("计次卡、储折卡、赠款卡、套餐卡充值的现金总金额");
            }
            if (tnSelectNode.Text.Trim().IndexOf("充值银联") != -1)
            {
                GetVipRechargeYinLian(); //充值营业
                dgvRecharge.Dock = DockStyle.Fill;
                dgvRecharge.BringToFront();
                ShowShuoMing("计次卡、储折卡、赠款卡、套餐卡充值的银联总金额");
            }
            if (tnSelectNode.Text.Trim().IndexOf("充值券") != -1)
            {
                GetVipRechargeQuan(); //充值营业
                dgvRecharge.Dock = DockStyle.Fill;
                dgvRecharge.BringToFront();
                ShowShuoMing("计次卡、储折卡、赠款卡、套餐卡充值的券总金额");
            }
            if (tnSelectNode.Text.Trim().IndexOf("充值其它") != -1)
            {
                GetVipRechargeQiTa(); //充值营业
                dgvRecharge.Dock = DockStyle.Fill;
                dgvRecharge.BringToFront();
                ShowShuoMing("计次卡、储折卡、赠款卡、套餐卡充值的其它总金额");
            }
            #endregion

            #region 退卡营业
            // "退卡现金" loads the same unfiltered refund list as "退卡营业", so both nodes show identical
            // rows and the same returncard total; only the explanation differs.
            if (tnSelectNode.Text.Trim().IndexOf("退卡营业") != -1)
            {
                GetReturnCard(); //退卡营业
                dgvreturn.Dock = DockStyle.Fill;
                dgvreturn.BringToFront();
                ShowShuoMing("会员退卡时店里应该退给客户的总金额");

            }
            else if (tnSelectNode.Text.Trim().IndexOf("退卡现金") != -1)
            {
                GetReturnCard(); //退卡营业
                dgvreturn.Dock = DockStyle.Fill;
                dgvreturn.BringToFront();
                ShowShuoMing("会员退卡时，店里应付会员的总金额");
            }
            #endregion


            #region 会员补卡
            // Either text loads the same replacement-card list into Dgvchange.
            if (tnSelectNode.Text.Trim().IndexOf("补卡营业") != -1 || tnSelectNode.Text.Trim().IndexOf("会员补卡") != -1)
            {
                GetVipChange();
                Dgvchange.Dock = DockStyle.Fill;
                Dgvchange.BringToFront();
                ShowShuoMing("补新卡所收取的卡成本费");
            } 
            #endregion

            #region 商品采购和采购退货
            // Purchases and purchase returns fill separate grids. GetBuyGoods also writes the
            // grand total into every row, through SetZongMoney.
            if (tnSelectNode.Text.Trim().IndexOf("商品采购") != -1)
            {//商品采购
                GetBuyGoods();
                dgvbuygoods.Dock = DockStyle.Fill;
                dgvbuygoods.BringToFront();
                ShowShuoMing("采购商品所花费的成本总额");
            }
            if (tnSelectNode.Text.Trim().IndexOf("采购退货") != -1)
            {
                GetReturnGoods();
                dgvReturnGoods.Dock = DockStyle.Fill;
                dgvReturnGoods.BringToFront();
                ShowShuoMing("采购商品退回产生的总额");

            } 
            #endregion

            #region 计次和套餐消费
            // The grid is brought forward before the query runs. This order does not change the
            // result, because the query sets DataSource on the same grid afterwards.
            if (tnSelectNode.Text.Trim().IndexOf("计次消费") != -1)
            {

                DGVtimes.Dock = DockStyle.Fill;
                DGVtimes.BringToFront();
                GetJcSpend();
                ShowShuoMing("计次卡消费项目的总金额（消费项目原价统计）");
            }
            if (tnSelectNode.Text.Trim().IndexOf("套餐消费") != -1)
            {
                ShowShuoMing("套餐卡消费项目的总金额（消费项目原价统计）");
                DGVTc.Dock = DockStyle.Fill;
                DGVTc.BringToFront();
                GetTcSpend();

            } 
            #endregion

            #region 快捷消费和快捷退款
            // Requiring a root node (no parent) keeps this full list, which holds both walk-in and
            // member rows, apart from the same text nested under "现金收入". That nested case shows
            // walk-in rows only.
            if (tnSelectNode.Text.Trim().IndexOf("快捷消费") != -1 && tnSelectNode.Parent == null)
            {
                GetAllKuaiJie(0);  //快捷消费
                dgvKuaiJieSanKe.Dock = DockStyle.Fill;
                dgvKuaiJieSanKe.BringToFront();
                ShowShuoMing("散客和会员消费的总金额（快捷消费界面的操作统计）");

            }
            if (tnSelectNode.Text.Trim().IndexOf("快捷退款") != -1 && tnSelectNode.Parent == null)
            {
                GetAllKuaiJie(-1);  //快捷退款
                dgvKuaiJieSanKe.Dock = DockStyle.Fill;
                dgvKuaiJieSanKe.BringToFront();
                ShowShuoMing("散客和会员退款的总金额（快捷消费界面的操作统计）");

            }
            // The children under "快捷消费" split the list by card number: "SK" shows rows without a
            // card in dgvKuaiJieSanKe, and "VIP" shows rows with one in dgvKuaiJieVip. The second
            // argument "0" selects consumption.
            if (tnSelectNode.Text.Trim().IndexOf("散客消费") != -1 && tnSelectNode.Parent.Text.Trim().IndexOf("快捷消费") != -1)
            { //快捷消费
                GetAllKuaiJieSKOrVip("SK", "0");  //快捷消费
                dgvKuaiJieSanKe.Dock = DockStyle.Fill;
                dgvKuaiJieSanKe.BringToFront();
                ShowShuoMing("散客消费的总金额（快捷消费界面的操作统计）");

            }
            if (tnSelectNode.Text.Trim().IndexOf("会员消费") != -1 && tnSelectNode.Parent.Text.Trim().IndexOf("快捷消费") != -1)
            { //快捷消费
                GetAllKuaiJieSKOrVip("VIP", "0");  //快捷消费
                dgvKuaiJieVip.Dock = DockStyle.Fill;
                dgvKuaiJieVip.BringToFront();
                ShowShuoMing("储折卡、赠款卡、积分卡会员消费的总金额（快捷消费界面的操作统计）");

            }
            // The refund children pass "-1" as the type, matching the value GetAllKuaiJie uses for
            // the root refund node.
            if (tnSelectNode.Text.Trim().IndexOf("散客退款") != -1 && tnSelectNode.Parent.Text.Trim().IndexOf("快捷退款") != -1)
            { //快捷退款
                GetAllKuaiJieSKOrVip("SK", "-1");
                dgvKuaiJieSanKe.Dock = DockStyle.Fill;
                dgvKuaiJieSanKe.BringToFront();
                ShowShuoMing("散客退款的总金额（快捷消费界面的操作统计）");
            }
            if (tnSelectNode.Text.Trim().IndexOf("会员退款") != -1 && tnSelectNode.Parent.Text.Trim().IndexOf("快捷退款") != -1)
            { //快捷退款
                GetAllKuaiJieSKOrVip("VIP", "-1");
                dgvKuaiJieVip.Dock = DockStyle.Fill;
                dgvKuaiJieVip.BringToFront();
                ShowShuoMing("储折卡、赠款卡、积分卡会员退款的总金额（快捷消费界面的操作统计）");
            }
            // Under "现金收入" the quick-consumption node counts walk-in rows only. The Parent != null
            // test has to come before the parent's Text is read.
            if (tnSelectNode.Text.Trim().IndexOf("快捷消费") != -1 && tnSelectNode.Parent != null && tnSelectNode.Parent.Text.Trim().IndexOf("现金收入") != -1)
            {
                GetAllKuaiJieSKOrVip("SK", "0");
                dgvKuaiJieSanKe.Dock = DockStyle.Fill;
                dgvKuaiJieSanKe.BringToFront();
                ShowShuoMing("店里现金收入总额");

            }
            // Under "现金支出" the quick-refund node likewise shows only walk-in refunds, that is,
            // rows with type "-1" and no card number.
            if (tnSelectNode.Text.Trim().IndexOf("快捷退款") != -1 && tnSelectNode.Parent != null && tnSelectNode.Parent.Text.Trim().IndexOf("现金支出") != -1)
            { //快捷退款
                GetAllKuaiJieSKOrVip("SK", "-1");
                dgvKuaiJieSanKe.Dock = DockStyle.Fill;
                dgvKuaiJieSanKe.BringToFront();
                ShowShuoMing("散客退款的总金额（快捷消费界面的操作统计）");
            } 
            #endregion
            // The label shows the node text without any bracketed suffix. For example,
            // "商品采购【1200】" becomes "商品采购". Text with no "【" is shown whole.
            if (tnSelectNode.Text.Trim().IndexOf("【") == -1)
            {
                lblShowDgv.Text = tnSelectNode.Text.Trim();
            }
            else
            {
                lblShowDgv.Text = tnSelectNode.Text.Trim().Substring(0, tnSelectNode.Text.Trim().IndexOf("【"));
            }
        }

        #region 每个收入和支出点的查询

        /// <summary>
        /// Loads every quick-consumption row in the range, whether or not it has a card number. A p
        /// of 0 selects type '0' (consumption), and any other value selects '-1' (refund). The
        /// counter is reset to "0" first, so the empty branches can leave it untouched.
        /// </summary>
        private void GetAllKuaiJie(int p)
        {
            tsslcount.Text = "0";
            DataSet ds;
            if (p == 0)
            {
                // The condition and the ORDER BY go in one string. The second argument is passed
                // empty.
                ds = shortcutDal.GetListXiaoFei("XiaoFeiTime between #" + GetStart + "# and #" + GetEnd + "# and XiaoFeiType='0'  order by XiaoFeiTime desc ", "");
                // A null DataSet or a first table with no rows leaves the grid without a data
                // source. ClearSelection stops the first row being highlighted as if the user had
                // chosen it.
                if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                {
                    dgvKuaiJieSanKe.AutoGenerateColumns = false;
                    dgvKuaiJieSanKe.DataSource = ds.Tables[0];

                    dgvKuaiJieSanKe.ClearSelection();
                    tsslcount.Text = dgvKuaiJieSanKe.Rows.Count.ToString();
                }
                else
                {
                    dgvKuaiJieSanKe.DataSource = null;
                }
            }
            else
            {
                ds = shortcutDal.GetListXiaoFei("XiaoFeiTime between #" + GetStart + "# and #" + GetEnd + "# and XiaoFeiType='-1'  order by XiaoFeiTime desc ", "");
                if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                {
                    dgvKuaiJieSanKe.AutoGenerateColumns = false;
                    dgvKuaiJieSanKe.DataSource = ds.Tables[0];
                    dgvKuaiJieSanKe.ClearSelection();
                    tsslcount.Text = dgvKuaiJieSanKe.Rows.Count.ToString();
                }
                else
                {
                    dgvKuaiJieSanKe.DataSource = null;
                }
            }

        }
        /// <summary>
        /// Splits quick-consumption rows by card number. "SK" selects rows with an empty or null
        /// KaHao and shows them in dgvKuaiJieSanKe. Any other value selects rows with a non-empty
        /// KaHao and shows them in dgvKuaiJieVip. xiaoFeiOrTuiKuai is placed into the XiaoFeiType
        /// test as given, so callers pass "0" or "-1".
        /// </summary>
        private void GetAllKuaiJieSKOrVip(string SkOrVip,string xiaoFeiOrTuiKuai)
        {
            DataSet ds;
            if (SkOrVip == "SK")
            {
                // The parentheses keep the OR from swallowing the other terms. Without them, a row
                // with an empty KaHao would match even when its time or type fell outside the
                // filter.
                ds = shortcutDal.GetListXiaoFei("XiaoFeiTime between #" + GetStart + "# and #" + GetEnd + "# and ( KaHao ='' or KaHao is null ) and XiaoFeiType='"+ xiaoFeiOrTuiKuai +"'  order by XiaoFeiTime desc ", "");
                if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                {
                    dgvKuaiJieSanKe.AutoGenerateColumns = false;
                    dgvKuaiJieSanKe.DataSource = ds.Tables[0];
                    dgvKuaiJieSanKe.ClearSelection();
                    tsslcount.Text = dgvKuaiJieSanKe.Rows.Count.ToString();
                }
                else
                {
                    dgvKuaiJieSanKe.DataSource = null;
                    tsslcount.Text = "0";  
                }
            }
            else
            {
                // Requiring both "<> ''" and "is not null" makes this set the complement of the
                // walk-in set above, so a row appears in only one of the two lists.
                ds = shortcutDal.GetListXiaoFei("XiaoFeiTime between #" + GetStart + "# and #" + GetEnd + "# and KaHao <> '' and KaHao is not null and XiaoFeiType='"+ xiaoFeiOrTuiKuai +"'  order by XiaoFeiTime desc ", "");
                if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                {
                    dgvKuaiJieVip.AutoGenerateColumns = false;
                    dgvKuaiJieVip.DataSource = ds.Tables[0];
                    dgvKuaiJieVip.ClearSelection();
                    tsslcount.Text = dgvKuaiJieVip.Rows.Count.ToString();
                }
                else
                {
                    dgvKuaiJieVip.DataSource = null;
                    tsslcount.Text = "0";
                }
            }

        }
        /// <summary>
        /// Loads checkout rows paid at least partly from the card balance, and sums CardPay into
        /// khCardPay. Cardholders whose VipCode belongs to a 计次卡 card are excluded through the
        /// subquery.
        /// </summary>
        private void GetCustExpenseCardpay()
        {
            // ds feeds the grid and its row count, and ds1 from dalsm supplies the sum. The branch
            // is chosen only by ds, so when ds is empty khCardPay is forced to "0" whatever ds1
            // holds.
            DataSet ds = dalVip.GetCustSpendListByView("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and CardPay>0 and CardPay is not null order by CreateTime desc ");
            DataSet ds1 = dalsm.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and CardPay>0 and CardPay is not null  order by CreateTime desc ");
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvExpense.AutoGenerateColumns = false;
                dgvExpense.DataSource = ds.Tables[0];
                // Compute returns DBNull when the table has no rows or only null values, and
                // DBNull's ToString() is the empty string. That case is stored as "0". For
                // example, CardPay values 30 and 20 give "50".
                if (ds1.Tables[0].Compute("Sum(CardPay)", "1=1").ToString() != "")
                {
                    khCardPay = ds1.Tables[0].Compute("Sum(CardPay)", "1=1").ToString();

                }
                else
                {
                    khCardPay = "0";
                }
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                dgvExpense.ClearSelection();
            }
            else
            {
                dgvExpense.DataSource = null;
                khCardPay = "0"; tsslcount.Text = "0";
            }
        }
        /// <summary>
        /// The same two-query pattern as GetCustExpenseCardpay, filtered on CashPay &gt; 0 and
        /// summed into khSpendCash.
        /// </summary>
        private void GetCustExpenseCash()
        {
            DataSet ds = dalVip.GetCustSpendListByView("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and CashPay>0 and CashPay is not null  order by CreateTime desc ");
            DataSet ds1 = dalsm.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and CashPay>0 and CashPay is not null  order by CreateTime desc ");
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvExpense.AutoGenerateColumns = false;
                dgvExpense.DataSource = ds.Tables[0];
                if (ds1.Tables[0].Compute("Sum(CashPay)", "1=1").ToString() != "")
                {
                    khSpendCash = ds1.Tables[0].Compute("Sum(CashPay)", "1=1").ToString();
                }
                else
                {
                    khSpendCash = "0";
                }
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                dgvExpense.ClearSelection();
            }
            else
            {
                dgvExpense.DataSource = null;
                khSpendCash = "0"; tsslcount.Text = "0";
            }
        }
        /// <summary>
        /// The full checkout list with no payment filter, still excluding 计次卡 holders. The sum
        /// query also requires TotalFact to be non-null, and TotalFact is summed into khSpendmoney.
        /// </summary>
        private void GetCustExpense()
        {
            DataSet ds = dalVip.GetCustSpendListByView("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡')  order by CreateTime desc ");
            DataSet ds1 = dalsm.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and TotalFact is not null and VipCode not in (select VipCode from VipInfo where CardType='计次卡')  order by CreateTime desc ");
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvExpense.AutoGenerateColumns = false;
                dgvExpense.DataSource = ds.Tables[0];
                if (ds1.Tables[0].Compute("Sum(TotalFact)", "1=1").ToString() != "")
                {
                    khSpendmoney = ds1.Tables[0].Compute("Sum(TotalFact)", "1=1").ToString();
                }
                else
                {
                    khSpendmoney = "0";
                }
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                dgvExpense.ClearSelection();
            }
            else
            {
                dgvExpense.DataSource = null;
                khSpendmoney = "0"; tsslcount.Text = "0";
            }
        }
        /// <summary>
        /// Spending by 计次卡 holders only. The grid query filters on CardNum and the sum query on
        /// VipCode, and both drop rows whose CardNum is '散客'. JcSpend sums TotalShould, the amount
        /// due, not the amount actually paid.
        /// </summary>
        private void GetJcSpend()
        {
            DataSet ds = dalVip.GetListVipSpend(" CardNum in (select CardNum from VipInfo where CardType='计次卡') and CreateTime between #" + GetStart + "# and #" + GetEnd + "# and CardNum<>'散客'  order by CreateTime desc ");
            DataSet ds1 = dalsm.GetList("VipCode in (select VipCode from VipInfo where CardType='计次卡') and CreateTime between #" + GetStart + "# and #" + GetEnd + "# and CardNum<>'散客'  order by CreateTime desc ");
            if (ds.Tables[0].Rows.Count > 0)
            {
                DGVtimes.AutoGenerateColumns = false;
                DGVtimes.DataSource = ds.Tables[0];
                if (ds1.Tables[0].Compute("Sum(TotalShould)", "1=1").ToString() != "")
                {
                    JcSpend = ds1.Tables[0].Compute("Sum(TotalShould)", "1=1").ToString();
                }
                else
                {
                    JcSpend = "0";
                }
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
            }
            else
            {
                DGVtimes.DataSource = null;
                JcSpend = "0"; tsslcount.Text = "0";
            }
        }
        /// <summary>
        /// The 套餐卡 counterpart of GetJcSpend, with its own list query for DGVTc. TotalShould is
        /// summed into TcSpend.
        /// </summary>
        public void GetTcSpend()
        {
            DataSet ds = dalVip.GetListTcVipSpend(" CardNum in (select CardNum from VipInfo where CardType='套餐卡') and CreateTime between #" + GetStart + "# and #" + GetEnd + "# and CardNum<>'散客'  order by CreateTime desc ");
            DataSet ds1 = dalsm.GetList("VipCode in (select VipCode from VipInfo where CardType='套餐卡') and CreateTime between #" + GetStart + "# and #" + GetEnd + "# and CardNum<>'散客'  order by CreateTime desc ");
            if (ds.Tables[0].Rows.Count > 0)
            {
                DGVTc.AutoGenerateColumns = false;
                DGVTc.DataSource = ds.Tables[0];
                if (ds1.Tables[0].Compute("Sum(TotalShould)", "1=1").ToString() != "")
                {
                    TcSpend = ds1.Tables[0].Compute("Sum(TotalShould)", "1=1").ToString();
                }
                else
                {
                    TcSpend = "0";
                }
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
            }
            else
            {
                DGVTc.DataSource = null;
                TcSpend = "0"; tsslcount.Text = "0";
            }
        }

        /// <summary>
        /// Purchase returns are listed and summed from the same table, so the CancelMoney total
        /// always covers exactly the rows shown.
        /// </summary>
        private void GetReturnGoods()
        {
            DataSet ds = dalcancel.GetListForCancel("BCCreateTime between #" + GetStart + "# and #" + GetEnd + "#  order by BCCreateTime desc ");
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvReturnGoods.AutoGenerateColumns = false;
                dgvReturnGoods.DataSource = ds.Tables[0];
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                dgvReturnGoods.ClearSelection();
                if (ds.Tables[0].Compute("Sum(CancelMoney)", "1=1").ToString() != "")
                {
                    cancelgoods = ds.Tables[0].Compute("Sum(CancelMoney)", "1=1").ToString();
                }
                else
                {
                    cancelgoods = "0";
                }
            }
            else
            {
                dgvReturnGoods.DataSource = null;
                cancelgoods = "0";tsslcount.Text="0"; 
            }
        }
        /// <summary>
        /// Writes the same string into the Column13 cell of every row. For example, three rows and
        /// a total of "450" give "450" in each of the three cells. It has to run after DataSource
        /// is set, or there are no rows to fill.
        /// </summary>
        private void SetZongMoney(string va)
        {
            for (int i = 0; i < dgvbuygoods.Rows.Count; i++)
            {
                dgvbuygoods.Rows[i].Cells["Column13"].Value = va.ToString();
            }
        }
        /// <summary>
        /// Loads purchase detail rows with a non-null BuyDetailMoney, sums that column into
        /// buygoods, then copies the total into every row through SetZongMoney.
        /// </summary>
        private void GetBuyGoods()
        {
            DataSet ds = dalgoods.GetListBuyGoodsByView("BuyDate between #" + GetStart + "# and #" + GetEnd + "# and BuyDetailMoney is not null   order by BuyDate desc ");
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvbuygoods.AutoGenerateColumns = false;
                dgvbuygoods.DataSource = ds.Tables[0];
                if (ds.Tables[0].Compute("Sum(BuyDetailMoney)", "1=1").ToString() != "")
                {
                    buygoods = ds.Tables[0].Compute("Sum(BuyDetailMoney)", "1=1").ToString();
                }
                else
                {
                    buygoods = "0";
                }
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                SetZongMoney(buygoods);
                dgvbuygoods.ClearSelection();
            }
            else
            {
                dgvbuygoods.DataSource = null;
                buygoods = "0"; tsslcount.Text = "0";
            }
        }
        /// <summary>
        /// Loads card returns, with the time column qualified by the VipReturn table name.
        /// FactReturn, the amount actually refunded, is summed into returncard. This runs for both
        /// the "退卡营业" and the "退卡现金" nodes.
        /// </summary>
        private void GetReturnCard()
        {
            DataSet ds = dalreturn.GetVipReturnList("VipReturn.CreateTime between #" + GetStart + "# and #" + GetEnd + "# order by VipReturn.CreateTime desc");
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvreturn.AutoGenerateColumns = false;
                dgvreturn.DataSource = ds.Tables[0];
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                dgvreturn.ClearSelection();
                if (ds.Tables[0].Compute("Sum(FactReturn)", "1=1").ToString() != "")
                {
                    returncard = ds.Tables[0].Compute("Sum(FactReturn)", "1=1").ToString();
                }
                else
                {
                    returncard = "0";
                }
            }
            else
            {
                dgvreturn.DataSource = null;
                tsslcount.Text = " 0 ";
                returncard = "0";
            }
        }
        /// <summary>
        /// Unlike the other queries, the condition and the ORDER BY go to GetListForRechar as two
        /// separate arguments. VRFactMoney is summed into rechargeMoney.
        /// </summary>
        private void GetVipRecharge()
        {
            DataSet ds = dalVip.GetListForRechar("VRCreateTime between #" + GetStart + "# and #" + GetEnd + "# ", " Order by VRCreateTime desc");
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvRecharge.AutoGenerateColumns = false;
                dgvRecharge.DataSource = ds.Tables[0];
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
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
                tsslcount.Text = " 0 ";
                rechargeMoney = "0";
            }
        }
        /// <summary>
        /// The same recharge query narrowed to rows with a positive VRXinJinMoney. That column is
        /// summed into rechargeXianJin, so the total counts only the cash part of each recharge.
        /// </summary>
        private void GetVipRechargeXianJin()
        {
            DataSet ds = dalVip.GetListForRechar("VRCreateTime between #" + GetStart + "# and #" + GetEnd + "# and VRXinJinMoney > 0 and VRXinJinMoney is not null ", " Order by VRCreateTime desc");
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvRecharge.AutoGenerateColumns = false;
                dgvRecharge.DataSource = ds.Tables[0];
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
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
                tsslcount.Text = " 0 ";
                rechargeXianJin = "0";
            }
        }	
        #endregion
        #endregion
    }
}
