using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MITARA;

namespace QuadaDor
{
    /// <summary>
    /// 采购记录: the purchase lines (V_BuyGoods) whose purchase date lies in a date range, for all
    /// goods or one goods name, with their count and total money.
    /// </summary>
    public class Frm_GoodsQuery : Form
    {
        private RALDEFEN.GoodsInfo dalgoods = new RALDEFEN.GoodsInfo();
        private ComLib uf = new ComLib();

        private Panel panel1;
        private Label label1;
        private DateTimePicker dtpStart;
        private Label label7;
        private DateTimePicker dtpEnd;
        private Label label9;
        private ComboBox cmbGoodName;
        private Button btnQuery;
        private Button btnclose;
        public DataGridView DgvGoods;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel tlssumamount;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel tlssummoney;

        public Frm_GoodsQuery()
        {
            InitializeComponent();
        }

        private void Frm_GoodsQuery_Load(object sender, EventArgs e)
        {
            dtpStart.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            cmbGoodName.Items.Add("全部");
            foreach (DataRow dr in dalgoods.GetList("").Tables[0].Rows)
            {
                // Several products can share one name, so each name is listed once.
                if (!cmbGoodName.Items.Contains(dr["GoodsName"]))
                {
                    cmbGoodName.Items.Add(dr["GoodsName"]);
                }
            }
            cmbGoodName.SelectedIndex = 0;
            uf.SetIme(this);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            string where = "BuyDate between #" + dtpStart.Value.ToShortDateString() + " 00:00:00# and #" + dtpEnd.Value.ToShortDateString() + " 23:59:59#";
            if (cmbGoodName.Text.Trim() != "全部")
            {
                where += " and GoodsName='" + cmbGoodName.Text.Trim().Replace("'", "''") + "'";
            }
            DataSet ds = dalgoods.GetListBuyGoodsByView(where + " order by BuyDate desc");
            if (ds.Tables[0].Rows.Count > 0)
            {
                DgvGoods.DataSource = ds.Tables[0];
                DgvGoods.ClearSelection();
                tlssumamount.Text = ds.Tables[0].Rows.Count.ToString();
                tlssummoney.Text = ds.Tables[0].Compute("Sum(BuyDetailMoney)", "1=1").ToString();
            }
            else
            {
                uf.ShowExclamation("没有查询出符合条件的相关信息！");
                DgvGoods.DataSource = null;
                tlssumamount.Text = "0";
                tlssummoney.Text = "0";
            }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private static DataGridViewTextBoxColumn Col(string name, string header)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.Name = name;
            col.DataPropertyName = name;
            col.HeaderText = header;
            col.ReadOnly = true;
            return col;
        }

        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.dtpStart = new DateTimePicker();
            this.label7 = new Label();
            this.dtpEnd = new DateTimePicker();
            this.label9 = new Label();
            this.cmbGoodName = new ComboBox();
            this.btnQuery = new Button();
            this.btnclose = new Button();
            this.DgvGoods = new DataGridView();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.tlssumamount = new ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new ToolStripStatusLabel();
            this.tlssummoney = new ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)this.DgvGoods).BeginInit();
            this.SuspendLayout();
            this.panel1.BackColor = Color.WhiteSmoke;
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Size = new Size(894, 45);
            this.panel1.Controls.AddRange(new Control[] { this.label1, this.dtpStart, this.label7, this.dtpEnd, this.label9, this.cmbGoodName, this.btnQuery, this.btnclose });
            this.label1.AutoSize = true;
            this.label1.Location = new Point(4, 15);
            this.label1.Text = "采购日期：";
            this.dtpStart.CustomFormat = "yyyy-MM-dd";
            this.dtpStart.Format = DateTimePickerFormat.Custom;
            this.dtpStart.Location = new Point(76, 11);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new Size(110, 23);
            this.label7.AutoSize = true;
            this.label7.Location = new Point(192, 15);
            this.label7.Text = "至";
            this.dtpEnd.CustomFormat = "yyyy-MM-dd";
            this.dtpEnd.Format = DateTimePickerFormat.Custom;
            this.dtpEnd.Location = new Point(215, 11);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new Size(110, 23);
            this.label9.AutoSize = true;
            this.label9.Location = new Point(340, 15);
            this.label9.Text = "商品名称：";
            this.cmbGoodName.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbGoodName.Location = new Point(415, 11);
            this.cmbGoodName.Name = "cmbGoodName";
            this.cmbGoodName.Size = new Size(140, 22);
            this.btnQuery.Location = new Point(731, 10);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new Size(56, 23);
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += this.btnQuery_Click;
            this.btnclose.Location = new Point(806, 10);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new Size(56, 23);
            this.btnclose.Text = "退出";
            this.btnclose.Click += this.btnclose_Click;
            this.DgvGoods.AllowUserToAddRows = false;
            this.DgvGoods.AllowUserToDeleteRows = false;
            this.DgvGoods.AlternatingRowsDefaultCellStyle.BackColor = SystemColors.Info;
            this.DgvGoods.AutoGenerateColumns = false;
            this.DgvGoods.BackgroundColor = Color.WhiteSmoke;
            this.DgvGoods.Columns.AddRange(Col("BuyDate", "采购日期"), Col("BuyMainNum", "采购单号"), Col("GoodsBuyNum", "商品批号"), Col("GoodsName", "商品名称"),
                Col("SuppName", "购买地"), Col("BuyAmount", "采购数量"), Col("BuyPrice", "采购单价"), Col("BuyDetailMoney", "商品金额"),
                Col("Buyer", "采购人员"), Col("CreateName", "操作员"), Col("CreateTime", "操作日期"));
            this.DgvGoods.Dock = DockStyle.Fill;
            this.DgvGoods.Name = "DgvGoods";
            this.DgvGoods.ReadOnly = true;
            this.DgvGoods.RowHeadersVisible = false;
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripStatusLabel1, this.tlssumamount, this.toolStripStatusLabel2, this.tlssummoney });
            this.toolStripStatusLabel1.Text = "数据合计：";
            this.tlssumamount.ForeColor = Color.Red;
            this.tlssumamount.Text = "0";
            this.toolStripStatusLabel2.Text = "  采购金额：";
            this.tlssummoney.ForeColor = Color.Red;
            this.tlssummoney.Text = "0";
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(894, 600);
            this.Controls.Add(this.DgvGoods);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_GoodsQuery";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "采购记录";
            this.Load += this.Frm_GoodsQuery_Load;
            ((System.ComponentModel.ISupportInitialize)this.DgvGoods).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
