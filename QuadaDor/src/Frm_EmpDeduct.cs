/*
 * Shows the commission rows of the picked day and lets the user edit the other commission and note
 * of one row. A row click loads that row by ID into the fields. Save reloads the row, writes the
 * two values together with the updater and time, then refreshes. InitInfo both queries and clears
 * the edit fields, so after any query or save no row is chosen until the next click.
 */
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
            // The day is formatted as the culture's short date, and the start and end times are
            // appended, so the range covers the whole day.
            string day = dtpDate.Value.ToShortDateString();
            dgvDeduct.DataSource = dalemp.GetEmpDeductByView("CreateTime between ? and ? order by EmpCode", day + " 00:00:00", day + " 23:59:59").Tables[0];
            dgvDeduct.ClearSelection();
            // Resetting GetID here makes save refuse until a row is clicked again.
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
            // The name is read from the grid row, because the commission model is loaded only for
            // its own fields.
            txtEmpName.Text = dgvDeduct.Rows[e.RowIndex].Cells["EmpName"].Value.ToString();
            decimal other;
            // ElseDeduct is stored as text, and anything that does not parse as a decimal shows as
            // 0.
            nudElse.Value = decimal.TryParse(mdldeduct.ElseDeduct, out other) ? other : 0;
            txtNote.Text = mdldeduct.DeductNote;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (FormParts.Fault(uf, GetID == 0, "请选择要录入提成的员工！"))
                return;
            // Reloading keeps the counted card, top-up and service amounts as stored, so only the
            // other commission, the note and the update fields change.
            mdldeduct = daldeduct.GetModel(GetID);
            mdldeduct.ElseDeduct = nudElse.Value.ToString();
            mdldeduct.DeductNote = txtNote.Text.Trim();
            mdldeduct.UpdateID = Frm_MainForm.LoginID;
            mdldeduct.UpdateName = Frm_MainForm.LoginName;
            mdldeduct.UpdateTime = DateTime.Now;
            // No clearing step is passed, because InitInfo already clears the edit fields.
            FormParts.Saved(uf, daldeduct.Update(mdldeduct), "员工提成保存成功！", InitInfo, null);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// nudElse accepts 0 to 1,000,000 with two decimals. The name box is read-only, because a
        /// row can be chosen only from the grid.
        /// </summary>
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
            this.dgvDeduct = FormParts.Grid("dgvDeduct", FormParts.Col("ID", "ID", false), FormParts.Col("EmpCode", "员工编号"), FormParts.Col("EmpName", "员工姓名"), FormParts.Col("BCDeductMoney", "办卡提成"), FormParts.Col("ChongZhiMoney", "充值提成"),
                FormParts.Col("XfDeductMoney", "消费提成"), FormParts.Col("TotalDeduct", "提成合计"), FormParts.Col("ElseDeduct", "其它提成"), FormParts.Col("DeductNote", "备注"));
            ((System.ComponentModel.ISupportInitialize)this.nudElse).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dgvDeduct).BeginInit();
            this.SuspendLayout();
            FormParts.Place(this.label1, "label1", "提成日期：", 10, 14, 80);
            FormParts.Place(this.dtpDate, "dtpDate", "", 90, 10, 120);
            this.dtpDate.CustomFormat = "yyyy-MM-dd";
            this.dtpDate.Format = DateTimePickerFormat.Custom;
            FormParts.Place(this.btnQuery, "btnQuery", "查询", 220, 10, 56);
            this.btnQuery.Click += this.btnQuery_Click;
            FormParts.Place(this.label2, "label2", "员工姓名：", 10, 48, 80);
            FormParts.Place(this.txtEmpName, "txtEmpName", "", 90, 44, 120);
            this.txtEmpName.ReadOnly = true;
            FormParts.Place(this.label3, "label3", "其它提成：", 220, 48, 80);
            FormParts.Place(this.nudElse, "nudElse", "", 300, 44, 100);
            this.nudElse.DecimalPlaces = 2;
            this.nudElse.Maximum = 1000000;
            FormParts.Place(this.label4, "label4", "备注：", 410, 48, 50);
            FormParts.Place(this.txtNote, "txtNote", "", 460, 44, 200);
            FormParts.Place(this.btnSave, "btnSave", "保存", 670, 44, 56);
            FormParts.Place(this.btnClose, "btnClose", "退出", 734, 44, 56);
            this.btnSave.Click += this.btnSave_Click;
            this.btnClose.Click += this.btnClose_Click;
            this.dgvDeduct.Location = new Point(8, 80);
            this.dgvDeduct.Size = new Size(784, 420);
            this.dgvDeduct.CellClick += this.dgvDeduct_CellClick;
            FormParts.Dialog(this, "员工提成", 800, 510, this.label1, this.dtpDate, this.btnQuery, this.label2, this.txtEmpName, this.label3, this.nudElse, this.label4, this.txtNote, this.btnSave, this.btnClose, this.dgvDeduct);
            this.Load += this.Frm_EmpDeduct_Load;
            ((System.ComponentModel.ISupportInitialize)this.nudElse).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dgvDeduct).EndInit();
            this.ResumeLayout(false);
        }
    }
}
