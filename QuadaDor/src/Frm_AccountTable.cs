/*
 * Lists the checkout slips in a date range and, for the slip picked, its lines. InitializeQuery
 * builds the date range, the 实收 total and both grids. GetRecords fetches the slips in the range,
 * newest first, and empties the detail grid. A click on a slip row then fills the detail grid with
 * that slip's lines, matched by its SaleNum.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace QuadaDor
{
    /// <summary>
    /// 单据管理: the checkout slips between two dates (SaleMain) with what was paid, and the lines of
    /// the slip picked (SaleDetail).
    /// </summary>
    public class Frm_AccountTable : Frm_RecordQuery
    {
        private RALDEFEN.SaleMain dalmain = new RALDEFEN.SaleMain();
        private RALDEFEN.SaleDetail daldetail = new RALDEFEN.SaleDetail();

        public DataGridView DgvMain;
        public DataGridView DgvDetail;

        public Frm_AccountTable()
            : base("单据管理")
        {
        }

        protected override void InitializeQuery()
        {
            ShowRange("结账日期：");
            ShowTotal("  实收合计：", "TotalFact");
            this.DgvMain = Grid(FormParts.Col("SaleNum", "单据号"), FormParts.Col("CardNum", "会员卡号"), FormParts.Col("ClientName", "顾客姓名"), FormParts.Col("ClientTel", "顾客电话"),
                FormParts.Col("TotalMoney", "消费金额"), FormParts.Col("TotalShould", "应收金额"), FormParts.Col("TotalFact", "实收金额"), FormParts.Col("CardPay", "卡内支付"),
                FormParts.Col("CashPay", "现金支付"), FormParts.Col("YinLianMoney", "银联"), FormParts.Col("QuanMoney", "券"), FormParts.Col("QiTaMoney", "其它"),
                FormParts.Col("CreateName", "操作员"), FormParts.Col("CreateTime", "结账日期"));
            // Full-row, single selection, so a click always picks exactly one slip.
            this.DgvMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DgvMain.MultiSelect = false;
            // The detail grid is filled only from this handler, so the lines follow the click and
            // not keyboard moves.
            this.DgvMain.CellClick += this.DgvMain_CellClick;
            this.DgvDetail = NewGrid(FormParts.Col("ItemsName", "项目名称"), FormParts.Col("SaleAmount", "数量"), FormParts.Col("SalePrice", "单价"), FormParts.Col("ItemsRebate", "折扣"),
                FormParts.Col("SaleMoney", "金额"), FormParts.Col("ShouldMoney", "应收金额"), FormParts.Col("AppointName", "服务员工"), FormParts.Col("ZlSerName", "助理"));
            // The slips above, the lines of the slip picked below.
            SplitContainer splitContainer2 = new SplitContainer();
            splitContainer2.Orientation = Orientation.Horizontal;
            splitContainer2.Size = new Size(890, 500);
            // At the starting height of 500, the slip grid gets the top 300 pixels and the lines
            // the rest.
            splitContainer2.SplitterDistance = 300;
            splitContainer2.Panel1.Controls.Add(this.DgvMain);
            splitContainer2.Panel2.Controls.Add(this.DgvDetail);
            splitContainer2.Dock = DockStyle.Fill;
            this.Controls.Add(splitContainer2);
            // With Dock Fill, BringToFront puts the split last in docking order, so it takes only
            // the space that other docked controls leave.
            splitContainer2.BringToFront();
        }

        protected override DataSet GetRecords()
        {
            // A new query clears the lines of the slip picked before.
            this.DgvDetail.DataSource = null;
            // The condition from Range and the values from Values go to GetList together, and the
            // ordering is added after the condition.
            return this.dalmain.GetList(Range("CreateTime") + " order by CreateTime desc", Values());
        }

        private void DgvMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row, which holds no slip.
            if (e.RowIndex >= 0)
            {
                // The clicked row's SaleNum is the key that the lines are fetched by, as the ?
                // parameter.
                string saleNum = this.DgvMain.Rows[e.RowIndex].Cells["SaleNum"].Value.ToString();
                this.DgvDetail.DataSource = this.daldetail.GetList("SaleNum=?", saleNum).Tables[0];
                // Clearing the selection leaves no line looking picked after a reload.
                this.DgvDetail.ClearSelection();
            }
        }
    }
}
