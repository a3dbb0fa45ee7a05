/*
 * Keeps the service list in a grid above an edit panel. Load fills the grid ordered by code.
 * Clicking a row loads that service by ID into the fields, sets GetID and disables Add. Add,
 * Update and Delete act on the fields and hand InitInfo and ClearInfo to FormParts to reload the
 * grid and reset the panel. GetID chooses the record that Update and Delete act on, and mdlserve
 * is filled by GetServeModel just before each write.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MITARA;

namespace QuadaDor
{
    /// <summary>
    /// 服务设置: adds, changes and deletes the service items (ServeInfo) that checkout offers, with
    /// the master's (sfDeduct) and assistant's (zlDeduct) commission per service.
    /// </summary>
    public class Frm_ServerSet : Form
    {
        private RALDEFEN.ServeInfo dalserve = new RALDEFEN.ServeInfo();
        /// <summary>
        /// Replaced by the loaded object on a row click. GetServeModel then overwrites only ID,
        /// code, name and the two commissions before a write.
        /// </summary>
        private MRMFMDL.ServeInfo mdlserve = new MRMFMDL.ServeInfo();
        private ComLib uf = new ComLib();
        // ID of the service shown for change or delete; 0 while a new one is typed.
        private int GetID = 0;

        private GroupBox groupBox1;
        private TextBox txtServeCode;
        private TextBox txtServeName;
        private NumericUpDown nudsfDeduct;
        private NumericUpDown nudzlDeduct;
        private Button btnAdd;
        private Button btnUpdate;
        private Button btnDel;
        private Button btnClose;
        private DataGridView dgvServe;

        public Frm_ServerSet()
        {
            InitializeComponent();
        }

        private void Frm_ServerSet_Load(object sender, EventArgs e)
        {
            InitInfo();
            uf.SetIme(this);
        }

        private void InitInfo()
        {
            // The filter 1=1 returns every row, sorted by service code.
            dgvServe.DataSource = dalserve.GetList(" 1=1 order by ServeCode").Tables[0];
            // No row looks chosen after a reload, because GetID is set only by a click.
            dgvServe.ClearSelection();
        }

        private void ClearInfo()
        {
            // With GetID back at 0, Update and Delete refuse until a row is clicked again.
            GetID = 0;
            txtServeCode.Text = "";
            txtServeName.Text = "";
            nudsfDeduct.Value = 0;
            nudzlDeduct.Value = 0;
            txtServeCode.ReadOnly = false;
            btnAdd.Enabled = true;
            txtServeCode.Focus();
        }

        private bool VaildateInfo()
        {
            // The checks short-circuit at the first empty field, so only one message appears.
            return !(FormParts.Empty(uf, txtServeCode, "服务编号不能为空！") || FormParts.Empty(uf, txtServeName, "服务名称不能为空！"));
        }

        private void GetServeModel()
        {
            // GetID is 0 for a new service.
            mdlserve.ID = GetID;
            mdlserve.ServeCode = txtServeCode.Text.Trim();
            mdlserve.ServeName = txtServeName.Text.Trim();
            mdlserve.sfDeduct = nudsfDeduct.Value;
            mdlserve.zlDeduct = nudzlDeduct.Value;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The duplicate-code query runs only after both fields pass validation, because the ||
            // stops at the first failure.
            if (!VaildateInfo() || FormParts.Fault(uf, dalserve.GetList("ServeCode=?", txtServeCode.Text.Trim()).Tables[0].Rows.Count > 0, "服务编号重复，请重新填写！", txtServeCode))
                return;
            GetServeModel();
            // Add succeeds when it returns a value above zero; Update below returns a bool.
            FormParts.Saved(uf, dalserve.Add(mdlserve) > 0, "当前信息添加成功！", InitInfo, ClearInfo);
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // The selection is checked before validation, so an empty panel gives the "please
            // select" message first.
            if (FormParts.Fault(uf, GetID == 0, "请选择要修改的服务信息！") || !VaildateInfo())
                return;
            GetServeModel();
            FormParts.Saved(uf, dalserve.Update(mdlserve), "当前信息修改成功！", InitInfo, ClearInfo);
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (FormParts.Fault(uf, GetID == 0, "请选择要删除的服务信息！"))
                return;
            // The delete is passed as a delegate, so it reads GetID when FormParts.Delete invokes
            // it.
            FormParts.Delete(uf, "确实要删除所选的服务信息吗？", () => dalserve.Delete(GetID), InitInfo, ClearInfo);
        }

        private void dgvServe_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a click on the column header.
            if (e.RowIndex < 0)
                return;
            // The record is read again by the hidden ID column instead of from the grid cells.
            mdlserve = dalserve.GetModel(Convert.ToInt32(dgvServe.Rows[e.RowIndex].Cells["ID"].Value));
            GetID = mdlserve.ID;
            txtServeCode.Text = mdlserve.ServeCode;
            txtServeName.Text = mdlserve.ServeName;
            // A null commission is shown as 0.
            nudsfDeduct.Value = mdlserve.sfDeduct ?? 0;
            nudzlDeduct.Value = mdlserve.zlDeduct ?? 0;
            // The code stays as it is while a service is shown, and Add waits until the fields are
            // cleared, so a service is never added twice.
            txtServeCode.ReadOnly = true;
            btnAdd.Enabled = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The ID column is hidden but read by dgvServe_CellClick. Both commissions take two
        /// decimals, from 0 to 100000.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.txtServeCode = new TextBox();
            this.txtServeName = new TextBox();
            this.nudsfDeduct = new NumericUpDown();
            this.nudzlDeduct = new NumericUpDown();
            this.btnAdd = new Button();
            this.btnUpdate = new Button();
            this.btnDel = new Button();
            this.btnClose = new Button();
            this.dgvServe = FormParts.Grid("dgvServe", FormParts.Col("ID", "ID", false), FormParts.Col("ServeCode", "服务编号"), FormParts.Col("ServeName", "服务名称"), FormParts.Col("sfDeduct", "师傅提成"), FormParts.Col("zlDeduct", "助理提成"));
            ((System.ComponentModel.ISupportInitialize)this.nudsfDeduct).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nudzlDeduct).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dgvServe).BeginInit();
            this.SuspendLayout();
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Size = new Size(600, 110);
            this.groupBox1.Text = "服务信息";
            this.txtServeCode.Name = "txtServeCode";
            FormParts.Field(this.groupBox1, new Label(), "服务编号：", this.txtServeCode, 12, 26, 180, 78);
            this.txtServeName.Name = "txtServeName";
            FormParts.Field(this.groupBox1, new Label(), "服务名称：", this.txtServeName, 300, 26, 180, 78);
            this.nudsfDeduct.Name = "nudsfDeduct";
            FormParts.Field(this.groupBox1, new Label(), "师傅提成：", this.nudsfDeduct, 12, 60, 80, 78);
            this.nudzlDeduct.Name = "nudzlDeduct";
            FormParts.Field(this.groupBox1, new Label(), "助理提成：", this.nudzlDeduct, 180, 60, 80, 78);
            foreach (NumericUpDown nud in new NumericUpDown[] { this.nudsfDeduct, this.nudzlDeduct })
            {
                nud.DecimalPlaces = 2;
                nud.Maximum = 100000;
            }
            FormParts.Place(this.btnAdd, "btnAdd", "添加", 350, 60, 56);
            FormParts.Place(this.btnUpdate, "btnUpdate", "修改", 410, 60, 56);
            FormParts.Place(this.btnDel, "btnDel", "删除", 470, 60, 56);
            FormParts.Place(this.btnClose, "btnClose", "退出", 530, 60, 56);
            this.groupBox1.Controls.AddRange(new Control[] { this.btnAdd, this.btnUpdate, this.btnDel, this.btnClose });
            this.btnAdd.Click += this.btnAdd_Click;
            this.btnUpdate.Click += this.btnUpdate_Click;
            this.btnDel.Click += this.btnDel_Click;
            this.btnClose.Click += this.btnClose_Click;
            this.dgvServe.Dock = DockStyle.Fill;
            this.dgvServe.CellClick += this.dgvServe_CellClick;
            FormParts.Dialog(this, "服务设置", 600, 450, this.dgvServe, this.groupBox1);
            this.Load += this.Frm_ServerSet_Load;
            ((System.ComponentModel.ISupportInitialize)this.nudsfDeduct).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nudzlDeduct).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dgvServe).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
