/*
 * Holds the card-type form's data-access objects and per-tab models. On load it fills the service
 * list and then binds the five type grids. Before a save it checks the active tab's input and
 * copies that tab's fields into its model. The tab index drives everything, in this order: 0
 * per-visit, 1 discount, 2 grant, 3 points, 4 package. VaildateInfo and GetCardModel both depend
 * on that order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MITARA;

namespace QuadaDor
{
    /// <summary>
    /// Card-type settings: the fields, the start, the grids' fill, the input check and the reading
    /// of the active tab into its model (the inverse of SetValues).
    /// </summary>
    public partial class Frm_CardSet : Form
    {
        ComLib uf = new ComLib();
        /// <summary>
        /// One data-access object per card kind; InitInfo calls each with an empty filter to list
        /// every type of that kind.
        /// </summary>
        RALDEFEN.TimesCard daltimes = new RALDEFEN.TimesCard();
        RALDEFEN.DiscountCard daldisc = new RALDEFEN.DiscountCard();
        RALDEFEN.GrantCard dalgrant = new RALDEFEN.GrantCard();
        RALDEFEN.IntegralCard dalinte = new RALDEFEN.IntegralCard();
        RALDEFEN.PackageCard dalplgc = new RALDEFEN.PackageCard();
        RALDEFEN.PackageItems dalitem = new RALDEFEN.PackageItems();
        RALDEFEN.VipInfo dalvip = new RALDEFEN.VipInfo();
        RALDEFEN.ServeInfo dalserve = new RALDEFEN.ServeInfo();
        /// <summary>
        /// One model per tab, kept for the form's lifetime. GetCardModel writes only the active
        /// tab's fields, so an ID set when a grid row was loaded stays for the update.
        /// </summary>
        MRMFMDL.TimesCard mdltimes = new MRMFMDL.TimesCard();
        MRMFMDL.DiscountCard mdldisc = new MRMFMDL.DiscountCard();
        MRMFMDL.GrantCard mdlgrant = new MRMFMDL.GrantCard();
        MRMFMDL.IntegralCard mdlinte = new MRMFMDL.IntegralCard();
        MRMFMDL.PackageCard mdlplgc = new MRMFMDL.PackageCard();
        // The service items of the package type picked in dgvTaoCan.
        DataTable dtitem;

        public Frm_CardSet()
        {
            InitializeComponent();
        }

        private void Frm_CardSet_Load(object sender, EventArgs e)
        {
            // A per-visit card is for one service: the list offers the services' names.
            DataSet ds = dalserve.GetList("");
            // Only the first table of the returned set is read; with no services the list stays
            // empty.
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                cmbServe.Items.Add(r["ServeName"].ToString());
            }
            InitInfo();
        }

        /// <summary>Fills each tab's grid with the types of its kind.</summary>
        private void InitInfo()
        {
            // Each grid is paired with its kind in the same order GetCardModel uses for the tabs:
            // per-visit, discount, grant, points, package.
            BindTypes(dgvTimes, daltimes.GetList(""));
            BindTypes(DgvCZK, daldisc.GetList(""));
            BindTypes(dgvGrant, dalgrant.GetList(""));
            BindTypes(dgvScore, dalinte.GetList(""));
            BindTypes(dgvTaoCan, dalplgc.GetList(""));
        }

        private static void BindTypes(DataGridView grid, DataSet ds)
        {
            // With auto-generation off, only the grid's designed columns appear, and table columns
            // no designed column is bound to stay hidden.
            grid.AutoGenerateColumns = false;
            grid.DataSource = ds.Tables[0];
            // Binding can leave a row selected; clearing it means no type looks picked until the
            // user clicks one.
            grid.ClearSelection();
        }

        /// <summary>The active tab's type needs a name (not the grey hint); a per-visit type its count, a package its items.</summary>
        private bool VaildateInfo()
        {
            // The array follows tab order 0 to 4, so SelectedIndex picks the active tab's name
            // box; adding a tab needs its box added here too, or the index runs past the array.
            TextBox name = new TextBox[] { txtJCname, CZtxtName, ZKtxtname, JFtxtName, txtTCName }[tabControl1.SelectedIndex];
            // Trimmed text equal to either hint counts as empty, so a name box still showing its
            // placeholder is refused.
            if (name.Text.Trim() == "" || name.Text.Trim() == "可输入金卡/银卡等" || name.Text.Trim() == "可输入百元八次卡等")
            {
                uf.ShowExclamation("请输入卡类名称！");
                name.Focus();
                return false;
            }
            // Only the per-visit tab needs a count, since a count of 0 would give a card with no
            // visits.
            if (tabControl1.SelectedIndex == 0 && nudJCUse.Value == 0)
            {
                uf.ShowExclamation("请设置使用次数！");
                nudJCUse.Focus();
                return false;
            }
            // The package tab needs at least one item row in dgvMainServers, because those rows
            // become the package's items in GetCardModel.
            if (tabControl1.SelectedIndex == 4 && dgvMainServers.Rows.Count == 0)
            {
                uf.ShowExclamation("请添加套餐项目！");
                btnXzServer.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the active tab's fields into its model. A model loaded by a grid click keeps its
        /// ID, so the update that follows writes that row.
        /// </summary>
        private void GetCardModel()
        {
            // Each block runs only for its tab index, so one call changes at most one model and
            // the others keep what they held.
            if (this.tabControl1.SelectedIndex == 0)
            {
                this.mdltimes.CardName = this.txtJCname.Text.Trim();
                this.mdltimes.CreateMoney = this.nudJCcreate.Value;
                // Convert.ToInt32 on a decimal rounds to the nearest whole number, ties to even:
                // 2.5 gives 2 and 3.5 gives 4.
                this.mdltimes.UseTimes = Convert.ToInt32(this.nudJCUse.Value);
                this.mdltimes.ServeInfo = this.cmbServe.Text.Trim();
                this.mdltimes.JcDeduct = this.nudjc.Value;
                this.mdltimes.XiaoFeiTiCheng = this.numChongZhiJiCi.Value;
            }
            if (this.tabControl1.SelectedIndex == 1)
            {
                this.mdldisc.CardName = this.CZtxtName.Text.Trim();
                this.mdldisc.CreateMoney = this.CZnudCreat.Value;
                this.mdldisc.GoodsRebate = this.CZnudGoods.Value;
                this.mdldisc.ServeRebate = this.CZnudServer.Value;
                this.mdldisc.CzDeduct = this.nudcz.Value;
                this.mdldisc.ChongZhiTiChengCZK = this.numChongZhiChuZhe.Value;
                // The rebate fields are whole numbers, so the spinner values are rounded the same
                // way as UseTimes.
                this.mdldisc.MeiRongRebate = Convert.ToInt32(this.numMeiRongCZ.Value);
                this.mdldisc.QiTaRebate = Convert.ToInt32(this.numQiTaCZ.Value);
                this.mdldisc.DingJiaRebate = Convert.ToInt32(this.numDJSPCZ.Value);
                this.mdldisc.TangRanRebate = Convert.ToInt32(this.numTangRanCZ.Value);
            }
            if (this.tabControl1.SelectedIndex == 2)
            {
                this.mdlgrant.CardName = this.ZKtxtname.Text.Trim();
                this.mdlgrant.CreateMoney = this.ZKnudcreate.Value;
                this.mdlgrant.GoodsRebate = this.nudzkGoods.Value;
                this.mdlgrant.ServeRebate = this.nudZKSer.Value;
                this.mdlgrant.GrantMoney = this.ZKnudgrant.Value;
                this.mdlgrant.ZkDeduct = this.nudzkDeduct.Value;
                this.mdlgrant.ChongZhiTCzkk = this.numChongZhiZengKuai.Value;
                this.mdlgrant.MeiRongRebate = Convert.ToInt32(this.zkMeiRongZK.Value);
                this.mdlgrant.QiTaRebate = Convert.ToInt32(this.zkQiTaZK.Value);
                this.mdlgrant.DingJiaRebate = Convert.ToInt32(this.zkDingJiaZK.Value);
                this.mdlgrant.TangRanRebate = Convert.ToInt32(this.zkTangRanZK.Value);
            }
            if (this.tabControl1.SelectedIndex == 3)
            {
                this.mdlinte.CardName = this.JFtxtName.Text.Trim();
                this.mdlinte.CreateMoney = this.JFnudCreate.Value;
                this.mdlinte.GoodsIntegral = this.JFnudgoodsjf.Value;
                this.mdlinte.GoodsMoney = this.JFnudgoodsmoney.Value;
                this.mdlinte.ServeIntegral = this.JFnudserjf.Value;
                this.mdlinte.ServeMoney = this.JFnudsermoney.Value;
                this.mdlinte.JfDeduct = this.nudjf.Value;
            }
            if (this.tabControl1.SelectedIndex == 4)
            {
                this.mdlplgc.CardName = this.txtTCName.Text.Trim();
                this.mdlplgc.CreateMoney = this.nudTCBanKa.Value;
                this.mdlplgc.BcDeduct = this.nudTCBanKaDeduct.Value;
                this.mdlplgc.CzDeduct = this.nudTCChongZhiDeduct.Value;
                this.mdlplgc.GoodsRebate = this.nudTCGoodsRebate.Value;
                this.mdlplgc.ServeRebate = this.nudTCServerRebate.Value;
                this.mdlplgc.MeiRongRebate = Convert.ToInt32(this.tcMeiRongZK.Value);
                this.mdlplgc.DingJiaRebate = Convert.ToInt32(this.tcDingJiaZK.Value);
                this.mdlplgc.TangRanRebate = Convert.ToInt32(this.tcTangRanZK.Value);
                this.mdlplgc.QiTaRebate = Convert.ToInt32(this.tcQiTaZK.Value);
                // A new list replaces any earlier one, so the model holds exactly the rows now in
                // dgvMainServers. Rows removed from the grid are dropped, and no row is added
                // twice.
                this.mdlplgc.PackageItemss = new List<MRMFMDL.PackageItems>();
                foreach (DataGridViewRow row in this.dgvMainServers.Rows)
                {
                    MRMFMDL.PackageItems item = new MRMFMDL.PackageItems();
                    // Cells are looked up by column name, so the grid needs columns named
                    // ItemsCode, ItemsName, UseTimes, ValidTime and ItemsNote.
                    item.ItemsCode = row.Cells["ItemsCode"].Value.ToString();
                    item.ItemsName = row.Cells["ItemsName"].Value.ToString();
                    item.UseTimes = Convert.ToInt32(row.Cells["UseTimes"].Value);
                    item.ValidTime = Convert.ToInt32(row.Cells["ValidTime"].Value);
                    item.ItemsNote = row.Cells["ItemsNote"].Value.ToString();
                    this.mdlplgc.PackageItemss.Add(item);
                }
            }
        }
    }
}
