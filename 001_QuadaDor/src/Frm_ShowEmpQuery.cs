using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MITARA;

namespace QuadaDor
{
    /// <summary>
    /// 员工查询: the employees whose code, name, spelling or mobile contains the text typed (all
    /// employees when it is empty).
    /// </summary>
    public class Frm_ShowEmpQuery : Form
    {
        private RALDEFEN.EmpInfo dalemp = new RALDEFEN.EmpInfo();
        private ComLib uf = new ComLib();

        private Panel panel1;
        private Label label1;
        private TextBox txtKey;
        private Button btnQuery;
        private Button btnclose;
        public DataGridView DgvEmp;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel tlssumamount;

        public Frm_ShowEmpQuery()
        {
            InitializeComponent();
        }

        private void Frm_ShowEmpQuery_Load(object sender, EventArgs e)
        {
            uf.SetIme(this);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            string key = "'%" + txtKey.Text.Trim().Replace("'", "''") + "%'";
            DataSet ds = dalemp.GetList("(EmpCode like " + key + " or EmpName like " + key + " or EmpSpell like " + key + " or EmpMobile like " + key + ") order by EmpCode");
            if (ds.Tables[0].Rows.Count > 0)
            {
                DgvEmp.DataSource = ds.Tables[0];
                DgvEmp.ClearSelection();
                tlssumamount.Text = ds.Tables[0].Rows.Count.ToString();
            }
            else
            {
                uf.ShowExclamation("没有查询出符合条件的相关信息！");
                DgvEmp.DataSource = null;
                tlssumamount.Text = "0";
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
            this.txtKey = new TextBox();
            this.btnQuery = new Button();
            this.btnclose = new Button();
            this.DgvEmp = new DataGridView();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.tlssumamount = new ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)this.DgvEmp).BeginInit();
            this.SuspendLayout();
            this.panel1.BackColor = Color.WhiteSmoke;
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Size = new Size(894, 45);
            this.panel1.Controls.AddRange(new Control[] { this.label1, this.txtKey, this.btnQuery, this.btnclose });
            this.label1.AutoSize = true;
            this.label1.Location = new Point(4, 15);
            this.label1.Text = "编号/姓名/简拼/手机：";
            this.txtKey.Location = new Point(170, 11);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new Size(200, 23);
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
            this.DgvEmp.AllowUserToAddRows = false;
            this.DgvEmp.AllowUserToDeleteRows = false;
            this.DgvEmp.AlternatingRowsDefaultCellStyle.BackColor = SystemColors.Info;
            this.DgvEmp.AutoGenerateColumns = false;
            this.DgvEmp.BackgroundColor = Color.WhiteSmoke;
            this.DgvEmp.Columns.AddRange(Col("EmpCode", "员工编号"), Col("EmpName", "员工姓名"), Col("EmpSpell", "姓名简拼"), Col("EmpMobile", "手机号码"),
                Col("EmpBirth", "员工生日"), Col("BirthNote", "生日类型"), Col("EmpNote", "备注"), Col("CreateTime", "添加日期"));
            this.DgvEmp.Dock = DockStyle.Fill;
            this.DgvEmp.Name = "DgvEmp";
            this.DgvEmp.ReadOnly = true;
            this.DgvEmp.RowHeadersVisible = false;
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripStatusLabel1, this.tlssumamount });
            this.toolStripStatusLabel1.Text = "数据合计：";
            this.tlssumamount.ForeColor = Color.Red;
            this.tlssumamount.Text = "0";
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(894, 600);
            this.Controls.Add(this.DgvEmp);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ShowEmpQuery";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "员工查询";
            this.Load += this.Frm_ShowEmpQuery_Load;
            ((System.ComponentModel.ISupportInitialize)this.DgvEmp).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
