using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MITARA;

namespace QuadaDor
{
    /// <summary>
    /// 提成记录: the employees' daily commission rows (V_GetEmpDeductInfo) of a date range, for all
    /// employees or one employee name, with the total commission.
    /// </summary>
    public class Frm_DeductRecord : Form
    {
        private RALDEFEN.EmpInfo dalemp = new RALDEFEN.EmpInfo();
        private ComLib uf = new ComLib();

        private Panel panel1;
        private Label label1;
        private DateTimePicker dtpStart;
        private Label label7;
        private DateTimePicker dtpEnd;
        private Label label9;
        private ComboBox cmbEmp;
        private Button btnQuery;
        private Button btnclose;
        public DataGridView DgvDeduct;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel tlssumamount;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel tlssummoney;

        public Frm_DeductRecord()
        {
            InitializeComponent();
        }

        private void Frm_DeductRecord_Load(object sender, EventArgs e)
        {
            dtpStart.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            cmbEmp.Items.Add("全部");
            foreach (DataRow dr in dalemp.GetList("").Tables[0].Rows)
            {
                if (!cmbEmp.Items.Contains(dr["EmpName"]))
                {
                    cmbEmp.Items.Add(dr["EmpName"]);
                }
            }
            cmbEmp.SelectedIndex = 0;
            uf.SetIme(this);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            string where = "CreateTime between #" + dtpStart.Value.ToShortDateString() + " 00:00:00# and #" + dtpEnd.Value.ToShortDateString() + " 23:59:59#";
            if (cmbEmp.Text.Trim() != "全部")
            {
                where += " and EmpName='" + cmbEmp.Text.Trim().Replace("'", "''") + "'";
            }
            DataSet ds = dalemp.GetEmpDeductByView(where + " order by CreateTime desc");
            if (ds.Tables[0].Rows.Count > 0)
            {
                DgvDeduct.DataSource = ds.Tables[0];
                DgvDeduct.ClearSelection();
                tlssumamount.Text = ds.Tables[0].Rows.Count.ToString();
                tlssummoney.Text = ds.Tables[0].Compute("Sum(TotalDeduct)", "1=1").ToString();
            }
            else
            {
                uf.ShowExclamation("没有查询出符合条件的相关信息！");
                DgvDeduct.DataSource = null;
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
            this.cmbEmp = new ComboBox();
            this.btnQuery = new Button();
            this.btnclose = new Button();
            this.DgvDeduct = new DataGridView();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.tlssumamount = new ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new ToolStripStatusLabel();
            this.tlssummoney = new ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)this.DgvDeduct).BeginInit();
            this.SuspendLayout();
            this.panel1.BackColor = Color.WhiteSmoke;
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Size = new Size(894, 45);
            this.panel1.Controls.AddRange(new Control[] { this.label1, this.dtpStart, this.label7, this.dtpEnd, this.label9, this.cmbEmp, this.btnQuery, this.btnclose });
            this.label1.AutoSize = true;
            this.label1.Location = new Point(4, 15);
            this.label1.Text = "提成日期：";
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
            this.label9.Text = "员工姓名：";
            this.cmbEmp.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbEmp.Location = new Point(415, 11);
            this.cmbEmp.Name = "cmbEmp";
            this.cmbEmp.Size = new Size(140, 22);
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
            this.DgvDeduct.AllowUserToAddRows = false;
            this.DgvDeduct.AllowUserToDeleteRows = false;
            this.DgvDeduct.AlternatingRowsDefaultCellStyle.BackColor = SystemColors.Info;
            this.DgvDeduct.AutoGenerateColumns = false;
            this.DgvDeduct.BackgroundColor = Color.WhiteSmoke;
            this.DgvDeduct.Columns.AddRange(Col("CreateTime", "提成日期"), Col("EmpCode", "员工编号"), Col("EmpName", "员工姓名"), Col("BCDeductMoney", "办卡提成"),
                Col("ChongZhiMoney", "充值提成"), Col("XfDeductMoney", "消费提成"), Col("TotalDeduct", "提成合计"), Col("ElseDeduct", "其它提成"),
                Col("DeductNote", "备注"));
            this.DgvDeduct.Dock = DockStyle.Fill;
            this.DgvDeduct.Name = "DgvDeduct";
            this.DgvDeduct.ReadOnly = true;
            this.DgvDeduct.RowHeadersVisible = false;
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripStatusLabel1, this.tlssumamount, this.toolStripStatusLabel2, this.tlssummoney });
            this.toolStripStatusLabel1.Text = "数据合计：";
            this.tlssumamount.ForeColor = Color.Red;
            this.tlssumamount.Text = "0";
            this.toolStripStatusLabel2.Text = "  提成合计：";
            this.tlssummoney.ForeColor = Color.Red;
            this.tlssummoney.Text = "0";
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(894, 600);
            this.Controls.Add(this.DgvDeduct);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_DeductRecord";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "提成记录";
            this.Load += this.Frm_DeductRecord_Load;
            ((System.ComponentModel.ISupportInitialize)this.DgvDeduct).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
