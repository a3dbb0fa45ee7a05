using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MITARA;

namespace QuadaDor
{
    /// <summary>
    /// 员工提成: one day's commission row of each employee (the card, top-up and service parts that
    /// checkout and recharge count), where the other commission (ElseDeduct) and a note are
    /// entered for an employee.
    /// </summary>
    public class Frm_EmpDeduct : Form
    {
        private RALDEFEN.EmpInfo dalemp = new RALDEFEN.EmpInfo();
        private RALDEFEN.EmpDeduct daldeduct = new RALDEFEN.EmpDeduct();
        private MRMFMDL.EmpDeduct mdldeduct = new MRMFMDL.EmpDeduct();
        private ComLib uf = new ComLib();
        // ID of the commission row shown; 0 while none is chosen.
        private int GetID = 0;

        private Label label1;
        private DateTimePicker dtpDate;
        private Button btnQuery;
        private Label label2;
        private TextBox txtEmpName;
        private Label label3;
        private NumericUpDown nudElse;
        private Label label4;
        private TextBox txtNote;
        private Button btnSave;
        private Button btnClose;
        private DataGridView dgvDeduct;

        public Frm_EmpDeduct()
        {
            InitializeComponent();
        }

        private void Frm_EmpDeduct_Load(object sender, EventArgs e)
        {
            InitInfo();
            uf.SetIme(this);
        }

        private void InitInfo()
        {
            string day = dtpDate.Value.ToShortDateString();
            dgvDeduct.DataSource = dalemp.GetEmpDeductByView("CreateTime between #" + day + " 00:00:00# and #" + day + " 23:59:59# order by EmpCode").Tables[0];
            dgvDeduct.ClearSelection();
            GetID = 0;
            txtEmpName.Text = "";
            nudElse.Value = 0;
            txtNote.Text = "";
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            InitInfo();
        }

        private void dgvDeduct_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            mdldeduct = daldeduct.GetModel(Convert.ToInt32(dgvDeduct.Rows[e.RowIndex].Cells["ID"].Value));
            GetID = mdldeduct.ID;
            txtEmpName.Text = dgvDeduct.Rows[e.RowIndex].Cells["EmpName"].Value.ToString();
            decimal other;
            nudElse.Value = decimal.TryParse(mdldeduct.ElseDeduct, out other) ? other : 0;
            txtNote.Text = mdldeduct.DeductNote;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (GetID == 0)
            {
                uf.ShowExclamation("请选择要录入提成的员工！");
                return;
            }
            mdldeduct = daldeduct.GetModel(GetID);
            mdldeduct.ElseDeduct = nudElse.Value.ToString();
            mdldeduct.DeductNote = txtNote.Text.Trim();
            mdldeduct.UpdateID = Frm_MainForm.LoginID;
            mdldeduct.UpdateName = Frm_MainForm.LoginName;
            mdldeduct.UpdateTime = DateTime.Now;
            if (daldeduct.Update(mdldeduct))
            {
                InitInfo();
                uf.ShowExclamation("员工提成保存成功！");
            }
            else
            {
                uf.ShowWarning("发生未知错误 信息保存失败！");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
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

        private static void Place(Control c, string name, string text, int x, int y, int width)
        {
            c.Name = name;
            c.Text = text;
            c.Location = new Point(x, y);
            c.Size = new Size(width, 23);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.dtpDate = new DateTimePicker();
            this.btnQuery = new Button();
            this.label2 = new Label();
            this.txtEmpName = new TextBox();
            this.label3 = new Label();
            this.nudElse = new NumericUpDown();
            this.label4 = new Label();
            this.txtNote = new TextBox();
            this.btnSave = new Button();
            this.btnClose = new Button();
            this.dgvDeduct = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)this.nudElse).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dgvDeduct).BeginInit();
            this.SuspendLayout();
            Place(this.label1, "label1", "提成日期：", 10, 14, 80);
            Place(this.dtpDate, "dtpDate", "", 90, 10, 120);
            this.dtpDate.CustomFormat = "yyyy-MM-dd";
            this.dtpDate.Format = DateTimePickerFormat.Custom;
            Place(this.btnQuery, "btnQuery", "查询", 220, 10, 56);
            this.btnQuery.Click += this.btnQuery_Click;
            Place(this.label2, "label2", "员工姓名：", 10, 48, 80);
            Place(this.txtEmpName, "txtEmpName", "", 90, 44, 120);
            this.txtEmpName.ReadOnly = true;
            Place(this.label3, "label3", "其它提成：", 220, 48, 80);
            Place(this.nudElse, "nudElse", "", 300, 44, 100);
            this.nudElse.DecimalPlaces = 2;
            this.nudElse.Maximum = 1000000;
            Place(this.label4, "label4", "备注：", 410, 48, 50);
            Place(this.txtNote, "txtNote", "", 460, 44, 200);
            Place(this.btnSave, "btnSave", "保存", 670, 44, 56);
            Place(this.btnClose, "btnClose", "退出", 734, 44, 56);
            this.btnSave.Click += this.btnSave_Click;
            this.btnClose.Click += this.btnClose_Click;
            this.dgvDeduct.AllowUserToAddRows = false;
            this.dgvDeduct.AllowUserToDeleteRows = false;
            this.dgvDeduct.AlternatingRowsDefaultCellStyle.BackColor = SystemColors.Info;
            this.dgvDeduct.AutoGenerateColumns = false;
            this.dgvDeduct.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDeduct.BackgroundColor = Color.WhiteSmoke;
            DataGridViewTextBoxColumn id = Col("ID", "ID");
            id.Visible = false;
            this.dgvDeduct.Columns.AddRange(id, Col("EmpCode", "员工编号"), Col("EmpName", "员工姓名"), Col("BCDeductMoney", "办卡提成"), Col("ChongZhiMoney", "充值提成"),
                Col("XfDeductMoney", "消费提成"), Col("TotalDeduct", "提成合计"), Col("ElseDeduct", "其它提成"), Col("DeductNote", "备注"));
            this.dgvDeduct.Location = new Point(8, 80);
            this.dgvDeduct.Name = "dgvDeduct";
            this.dgvDeduct.ReadOnly = true;
            this.dgvDeduct.RowHeadersVisible = false;
            this.dgvDeduct.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvDeduct.Size = new Size(784, 420);
            this.dgvDeduct.CellClick += this.dgvDeduct_CellClick;
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 510);
            this.Controls.AddRange(new Control[] { this.label1, this.dtpDate, this.btnQuery, this.label2, this.txtEmpName, this.label3, this.nudElse, this.label4, this.txtNote, this.btnSave, this.btnClose, this.dgvDeduct });
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_EmpDeduct";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "员工提成";
            this.Load += this.Frm_EmpDeduct_Load;
            ((System.ComponentModel.ISupportInitialize)this.nudElse).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dgvDeduct).EndInit();
            this.ResumeLayout(false);
        }
    }
}
