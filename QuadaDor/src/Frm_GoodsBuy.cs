/*
 * The slip is built in memory first. Load fills the goods and buyer lists. Add appends a line to
 * dtBuy, which is bound to the grid, and refreshes the status-bar totals; Delete removes one line.
 * Save requires at least one line and a supplier, then writes the slip header. For each line it
 * writes the detail, raises or creates the stock row and logs the change, then it clears dtBuy and
 * fetches the next slip number.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MITARA;

namespace QuadaDor
{
    /// <summary>
    /// 商品采购: a purchase slip (BuyMain, numbered CG + date + serial) with its goods lines
    /// (BuyDetail, batch number slip-line). Saving raises each goods' stock from that supplier
    /// (StockInfo, whose SuppName holds the supplier code, as purchase return and stock-taking
    /// read it) and records the change (GoodsChange).
    /// </summary>
    public class Frm_GoodsBuy : Form
    {
        private RALDEFEN.GoodsInfo dalgoods = new RALDEFEN.GoodsInfo();
        private RALDEFEN.EmpInfo dalemp = new RALDEFEN.EmpInfo();
        private RALDEFEN.BuyMain dalmain = new RALDEFEN.BuyMain();
        private MRMFMDL.BuyMain mdlmain = new MRMFMDL.BuyMain();
        private RALDEFEN.BuyDetail daldetail = new RALDEFEN.BuyDetail();
        private MRMFMDL.BuyDetail mdldetail = new MRMFMDL.BuyDetail();
        private RALDEFEN.StockInfo dalstock = new RALDEFEN.StockInfo();
        private MRMFMDL.StockInfo mdlstock = new MRMFMDL.StockInfo();
        private RALDEFEN.GoodsChange dalchange = new RALDEFEN.GoodsChange();
        private MRMFMDL.GoodsChange mdlchange = new MRMFMDL.GoodsChange();
        private ComLib uf = new ComLib();
        // The lines of the slip being entered; they are written when the slip is saved.
        private DataTable dtBuy = new DataTable();

        private Panel panel1;
        private Label label1;
        private TextBox txtNum;
        private Label label2;
        private DateTimePicker dtpBuyDate;
        private Label label3;
        private ComboBox cmbBuyer;
        private Label label4;
        private TextBox txtSuppCode;
        private Label label5;
        private TextBox txtSuppName;
        private Label label6;
        private ComboBox cmbName;
        private Label label7;
        private NumericUpDown nudAmount;
        private Label label8;
        private NumericUpDown nudPrice;
        private Button btnAdd;
        private Button btnDel;
        private Button btnSave;
        private Button btnClose;
        public DataGridView DgvGoods;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel tlssumamount;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel tlssummoney;

        public Frm_GoodsBuy()
        {
            InitializeComponent();
            // Column names match those given to the grid's columns in InitializeComponent; the
            // grid is bound to this table in Load.
            dtBuy.Columns.Add("GoodsCode", typeof(string));
            dtBuy.Columns.Add("GoodsName", typeof(string));
            dtBuy.Columns.Add("BuyAmount", typeof(decimal));
            dtBuy.Columns.Add("BuyPrice", typeof(decimal));
            dtBuy.Columns.Add("BuyMoney", typeof(decimal));
        }

        private void Frm_GoodsBuy_Load(object sender, EventArgs e)
        {
            DataSet ds = dalgoods.GetList(" 1=1 order by GoodsCode");
            cmbName.DataSource = ds.Tables[0];
            cmbName.DisplayMember = "GoodsName";
            cmbName.ValueMember = "GoodsCode";
            // No goods is preselected, so btnAdd_Click refuses a line until one is picked.
            cmbName.SelectedIndex = -1;
            // As in purchase return, the handling employee is shown and stored by code.
            DataSet dsp = dalemp.GetList("");
            // With no employees the buyer box stays unbound and the slip's Buyer is saved as empty
            // text.
            if (dsp.Tables[0].Rows.Count > 0)
            {
                cmbBuyer.DataSource = dsp.Tables[0];
                cmbBuyer.DisplayMember = "EmpCode";
                cmbBuyer.ValueMember = "EmpName";
                cmbBuyer.SelectedIndex = 0;
            }
            DgvGoods.DataSource = dtBuy;
            // Shows the slip number the save will store; it is fetched again after each successful
            // save.
            txtNum.Text = DbHelperSQL.GetMaxNum("BuyNum", "BuyMain", "CG");
            uf.SetIme(this);
        }

        private void SumInfo()
        {
            tlssumamount.Text = dtBuy.Compute("Sum(BuyAmount)", "1=1").ToString();
            tlssummoney.Text = dtBuy.Compute("Sum(BuyMoney)", "1=1").ToString();
            // Sum over no rows yields DBNull, whose text is empty, so an empty table shows 0
            // instead.
            if (dtBuy.Rows.Count == 0)
            {
                tlssumamount.Text = "0";
                tlssummoney.Text = "0";
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Price is not checked, so a line at price 0 is allowed; only the amount must be
            // nonzero.
            if (FormParts.Fault(uf, cmbName.SelectedIndex < 0, "采购商品名称不能为空！", cmbName) || FormParts.Fault(uf, nudAmount.Value == 0, "请输入采购商品的数量！", nudAmount))
                return;
            DataRow dr = dtBuy.NewRow();
            dr["GoodsCode"] = cmbName.SelectedValue.ToString();
            dr["GoodsName"] = cmbName.Text;
            dr["BuyAmount"] = nudAmount.Value;
            dr["BuyPrice"] = nudPrice.Value;
            // Line money is amount × price rounded to two places, e.g. 4 × 12.50 = 50.00.
            dr["BuyMoney"] = decimal.Round(nudAmount.Value * nudPrice.Value, 2);
            dtBuy.Rows.Add(dr);
            SumInfo();
            nudAmount.Value = 0;
            nudPrice.Value = 0;
            cmbName.Focus();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (FormParts.Fault(uf, DgvGoods.CurrentRow == null, "请选择要删除的采购商品！"))
                return;
            // The grid is bound to dtBuy, so the current grid row's index addresses the table row.
            dtBuy.Rows.RemoveAt(DgvGoods.CurrentRow.Index);
            SumInfo();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (FormParts.Fault(uf, dtBuy.Rows.Count == 0, "请录入要采购的商品信息！") || FormParts.Empty(uf, txtSuppCode, "供应商编号不能为空！") || FormParts.Empty(uf, txtSuppName, "供应商名称不能为空！"))
                return;
            string suppcode = txtSuppCode.Text.Trim();
            mdlmain.BuyNum = txtNum.Text.Trim();
            mdlmain.BuyDate = dtpBuyDate.Value;
            mdlmain.SuppCode = suppcode;
            mdlmain.SuppName = txtSuppName.Text.Trim();
            // TotalMoney is the sum of the rounded line money, so it matches the status-bar total.
            mdlmain.TotalMoney = Convert.ToDecimal(dtBuy.Compute("Sum(BuyMoney)", "1=1"));
            mdlmain.Buyer = cmbBuyer.Text.Trim();
            mdlmain.CreateID = Frm_MainForm.LoginID;
            mdlmain.CreateName = Frm_MainForm.LoginName;
            mdlmain.CreateTime = DateTime.Now;
            // A header that fails to save stops here before any detail, stock or change row is
            // written.
            if (dalmain.Add(mdlmain) == 0)
            {
                uf.ShowWarning("发生未知错误 信息保存失败！");
                return;
            }
            for (int i = 0; i < dtBuy.Rows.Count; i++)
            {
                DataRow dr = dtBuy.Rows[i];
                mdldetail.BuyNum = mdlmain.BuyNum;
                // Batch numbers count from 1 in grid order: the third line of slip N gets N-3.
                mdldetail.GoodsBuyNum = mdlmain.BuyNum + "-" + (i + 1);
                mdldetail.GoodsCode = dr["GoodsCode"].ToString();
                mdldetail.BuyAmount = (decimal)dr["BuyAmount"];
                mdldetail.BuyPrice = (decimal)dr["BuyPrice"];
                mdldetail.BuyMoney = (decimal)dr["BuyMoney"];
                daldetail.Add(mdldetail);
                //库存增加采购数量
                string where = "GoodsCode=? and SuppName=?";
                DataSet dsstock = dalstock.GetList(where, mdldetail.GoodsCode, suppcode);
                // mdlstock and mdldetail are reused for every line, so each field is set again
                // each time.
                mdlstock.GoodsCode = mdldetail.GoodsCode;
                mdlstock.SuppName = suppcode;
                mdlstock.GoodsAmount = mdldetail.BuyAmount;
                // Stock is keyed by goods code and supplier code: an existing GoodsAmount of 12
                // and a purchase of 5 update it to 17, a missing row is inserted with 5, and an
                // empty stored amount counts as 0.
                if (dsstock.Tables[0].Rows.Count > 0)
                {
                    if (dsstock.Tables[0].Rows[0]["GoodsAmount"].ToString() != "")
                    {
                        mdlstock.GoodsAmount += Convert.ToDecimal(dsstock.Tables[0].Rows[0]["GoodsAmount"]);
                    }
                    // The new total is passed as text together with the same two key values as the
                    // lookup.
                    dalstock.UpdateAmount(where, mdlstock.GoodsAmount.ToString(), mdldetail.GoodsCode, suppcode);
                }
                else
                {
                    dalstock.Add(mdlstock);
                }
                // As purchase return and stock-taking do, BuyNum holds the supplier code.
                mdlchange.GoodsCode = mdldetail.GoodsCode;
                mdlchange.BuyNum = suppcode;
                mdlchange.ChangeNote = "商品采购";
                mdlchange.ChangeAmount = mdldetail.BuyAmount;
                // CurrentAmount logs the stock after this purchase, 17 in the example above.
                mdlchange.CurrentAmount = mdlstock.GoodsAmount;
                mdlchange.CreateID = Frm_MainForm.LoginID;
                mdlchange.CreateName = Frm_MainForm.LoginName;
                mdlchange.CreateTime = DateTime.Now;
                dalchange.Add(mdlchange);
            }
            uf.ShowExclamation("采购商品信息保存成功！");
            // Cleared only after every line is written; totals and the slip number are then
            // refreshed for the next slip.
            dtBuy.Rows.Clear();
            SumInfo();
            txtNum.Text = DbHelperSQL.GetMaxNum("BuyNum", "BuyMain", "CG");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.txtNum = new TextBox();
            this.label2 = new Label();
            this.dtpBuyDate = new DateTimePicker();
            this.label3 = new Label();
            this.cmbBuyer = new ComboBox();
            this.label4 = new Label();
            this.txtSuppCode = new TextBox();
            this.label5 = new Label();
            this.txtSuppName = new TextBox();
            this.label6 = new Label();
            this.cmbName = new ComboBox();
            this.label7 = new Label();
            this.nudAmount = new NumericUpDown();
            this.label8 = new Label();
            this.nudPrice = new NumericUpDown();
            this.btnAdd = new Button();
            this.btnDel = new Button();
            this.btnSave = new Button();
            this.btnClose = new Button();
            this.DgvGoods = FormParts.Grid("DgvGoods", FormParts.Col("GoodsCode", "商品编号"), FormParts.Col("GoodsName", "商品名称"), FormParts.Col("BuyAmount", "采购数量"), FormParts.Col("BuyPrice", "采购单价"), FormParts.Col("BuyMoney", "商品金额"));
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.tlssumamount = new ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new ToolStripStatusLabel();
            this.tlssummoney = new ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)this.nudAmount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nudPrice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.DgvGoods).BeginInit();
            this.SuspendLayout();
            this.panel1.BackColor = Color.WhiteSmoke;
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Size = new Size(800, 112);
            this.panel1.Controls.AddRange(new Control[] { this.label1, this.txtNum, this.label2, this.dtpBuyDate, this.label3, this.cmbBuyer, this.label4, this.txtSuppCode, this.label5, this.txtSuppName,
                this.label6, this.cmbName, this.label7, this.nudAmount, this.label8, this.nudPrice, this.btnAdd, this.btnDel, this.btnSave, this.btnClose });
            FormParts.Place(this.label1, "label1", "采购单号：", 10, 14, 80);
            FormParts.Place(this.txtNum, "txtNum", "", 90, 10, 150);
            this.txtNum.ReadOnly = true;
            FormParts.Place(this.label2, "label2", "采购日期：", 260, 14, 80);
            FormParts.Place(this.dtpBuyDate, "dtpBuyDate", "", 340, 10, 120);
            this.dtpBuyDate.CustomFormat = "yyyy-MM-dd";
            this.dtpBuyDate.Format = DateTimePickerFormat.Custom;
            FormParts.Place(this.label3, "label3", "采购人员：", 480, 14, 80);
            FormParts.Place(this.cmbBuyer, "cmbBuyer", "", 560, 10, 120);
            this.cmbBuyer.DropDownStyle = ComboBoxStyle.DropDownList;
            FormParts.Place(this.label4, "label4", "供应商编号：", 10, 46, 80);
            FormParts.Place(this.txtSuppCode, "txtSuppCode", "", 90, 42, 150);
            FormParts.Place(this.label5, "label5", "供应商名称：", 260, 46, 80);
            FormParts.Place(this.txtSuppName, "txtSuppName", "", 340, 42, 340);
            FormParts.Place(this.label6, "label6", "商品名称：", 10, 78, 80);
            FormParts.Place(this.cmbName, "cmbName", "", 90, 74, 150);
            this.cmbName.DropDownStyle = ComboBoxStyle.DropDownList;
            FormParts.Place(this.label7, "label7", "采购数量：", 260, 78, 80);
            FormParts.Place(this.nudAmount, "nudAmount", "", 340, 74, 80);
            this.nudAmount.Maximum = 100000;
            FormParts.Place(this.label8, "label8", "采购单价：", 430, 78, 80);
            FormParts.Place(this.nudPrice, "nudPrice", "", 510, 74, 90);
            this.nudPrice.DecimalPlaces = 2;
            this.nudPrice.Maximum = 1000000;
            FormParts.Place(this.btnAdd, "btnAdd", "添加", 610, 74, 56);
            FormParts.Place(this.btnDel, "btnDel", "删除", 670, 74, 56);
            FormParts.Place(this.btnSave, "btnSave", "保存", 700, 10, 56);
            FormParts.Place(this.btnClose, "btnClose", "退出", 700, 42, 56);
            this.btnAdd.Click += this.btnAdd_Click;
            this.btnDel.Click += this.btnDel_Click;
            this.btnSave.Click += this.btnSave_Click;
            this.btnClose.Click += this.btnClose_Click;
            this.DgvGoods.Dock = DockStyle.Fill;
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripStatusLabel1, this.tlssumamount, this.toolStripStatusLabel2, this.tlssummoney });
            this.toolStripStatusLabel1.Text = "合计数量：";
            this.tlssumamount.ForeColor = Color.Red;
            this.tlssumamount.Text = "0";
            this.toolStripStatusLabel2.Text = "  合计金额：";
            this.tlssummoney.ForeColor = Color.Red;
            this.tlssummoney.Text = "0";
            FormParts.Dialog(this, "商品采购", 800, 500, this.DgvGoods, this.panel1, this.statusStrip1);
            this.Load += this.Frm_GoodsBuy_Load;
            ((System.ComponentModel.ISupportInitialize)this.nudAmount).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nudPrice).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.DgvGoods).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
