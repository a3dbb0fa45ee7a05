/*
 * Maintains employees through a grid and a field panel. Clicking a row loads that employee into
 * the fields and the rights list, sets GetID and locks the code. Add, change, delete and
 * rights-save then act on GetID and pass InitInfo and ClearInfo on to FormParts. Adding also
 * writes the employee's zeroed commission row for the day. Rights are stored as the checked texts
 * joined by commas, and they are written only on add or by the rights button.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MITARA;

namespace QuadaDor
{
    /// <summary>
    /// 员工设置: adds, changes and deletes the employees (EmpInfo), and sets each one's rights
    /// (EmpLimits): the texts of the main form's menus and panels that the employee may open,
    /// joined by commas.
    /// </summary>
    public class Frm_EmpBaseSet : Form
    {
        /// <summary>
        /// The main form's menu texts (top menus without their access key) in menu order. The
        /// panels are matched by the same texts.
        /// </summary>
        private static readonly string[] Limits = {
            "软件设置", "卡类设置", "商品设置", "服务设置", "员工设置", "店内设置", "数据管理", "短信设置", "基本设置",
            "顾客管理", "顾客结账", "店内会员", "会员办卡", "会员充值", "会员挂失", "会员补卡", "会员退卡", "快捷消费", "快捷退款", "退卡记录", "补卡记录", "会员查询",
            "员工管理", "考勤设置", "员工考勤", "员工提成", "考勤记录", "提成记录", "员工查询",
            "商品管理", "商品采购", "采购退货", "商品盘点", "采购记录", "退货记录", "库存变动", "盘点记录",
            "店内管理", "营业账目", "单据管理", "积分兑换", "短信发送", "日常提醒", "点评管理", "预约管理" };

        private RALDEFEN.EmpInfo dalemp = new RALDEFEN.EmpInfo();
        /// <summary>
        /// Each action that writes this model first replaces it or reloads it from the database, so
        /// values from an earlier click do not carry into a save.
        /// </summary>
        private MRMFMDL.EmpInfo mdlemp = new MRMFMDL.EmpInfo();
        private ComLib uf = new ComLib();
        // ID of the employee shown for change, delete or rights; 0 while a new one is typed.
        private int GetID = 0;

        private Label label1;
        private TextBox txtEmpCode;
        private Label label2;
        private TextBox txtEmpName;
        private Label label3;
        private TextBox txtEmpSpell;
        private Label label4;
        private TextBox txtEmpMobile;
        private Label label5;
        private DateTimePicker dtpEmpBirth;
        private ComboBox cmbBirthNote;
        private Label label6;
        private TextBox txtEmpPwd;
        private Label label7;
        private TextBox txtEmpNote;
        private Button btnAdd;
        private Button btnUpdate;
        private Button btnDel;
        private Button btnClose;
        private DataGridView dgvEmp;
        private GroupBox groupBox1;
        private CheckedListBox clbLimits;
        private Button btnLimits;

        public Frm_EmpBaseSet()
        {
            InitializeComponent();
        }

        private void Frm_EmpBaseSet_Load(object sender, EventArgs e)
        {
            // The rights list is filled from Limits, so stored rights must match these strings
            // exactly to be found again when a row is clicked.
            clbLimits.Items.AddRange(Limits);
            cmbBirthNote.Items.AddRange(new object[] { "阳历", "农历" });
            cmbBirthNote.SelectedIndex = 0;
            InitInfo();
            uf.SetIme(this);
        }

        private void InitInfo()
        {
            // The 1=1 supplies a where condition, so the text can carry just the sort.
            dgvEmp.DataSource = dalemp.GetList(" 1=1 order by EmpCode").Tables[0];
            dgvEmp.ClearSelection();
        }

        private void ClearInfo()
        {
            GetID = 0;
            txtEmpCode.Text = "";
            txtEmpName.Text = "";
            txtEmpSpell.Text = "";
            txtEmpMobile.Text = "";
            // An unchecked picker means the birthday is unknown, and GetEmpModel then stores an
            // empty string.
            dtpEmpBirth.Checked = false;
            cmbBirthNote.SelectedIndex = 0;
            txtEmpPwd.Text = "";
            txtEmpNote.Text = "";
            for (int i = 0; i < clbLimits.Items.Count; i++)
            {
                clbLimits.SetItemChecked(i, false);
            }
            // Unlocks the code and turns add back on, undoing what a row click set.
            txtEmpCode.ReadOnly = false;
            btnAdd.Enabled = true;
            txtEmpCode.Focus();
        }

        private bool VaildateInfo()
        {
            // Either required field left blank ends validation, and || stops at the first one.
            if (FormParts.Empty(uf, txtEmpCode, "员工编号不能为空！") || FormParts.Empty(uf, txtEmpName, "员工姓名不能为空！"))
                return false;
            // Attendance finds an employee by code or by name, so a name is held by one employee.
            MRMFMDL.EmpInfo same = dalemp.getModelByName("EmpName=? and ID<>?", txtEmpName.Text.Trim(), GetID);
            // The ID<>? part leaves out the employee being changed, so keeping one's own name
            // passes. When adding, GetID is 0, so any employee whose ID is not 0 and who has that
            // name counts as a duplicate.
            return !FormParts.Fault(uf, same != null, "员工姓名重复，请重新填写！", txtEmpName);
        }

        private string CheckedLimits()
        {
            List<string> list = new List<string>();
            foreach (object item in clbLimits.CheckedItems)
            {
                list.Add(item.ToString());
            }
            // An employee with no box checked gets an empty string.
            return string.Join(",", list.ToArray());
        }

        /// <summary>Copies the fields into mdlemp; its rights and creation stay as they are.</summary>
        private void GetEmpModel()
        {
            mdlemp.EmpCode = txtEmpCode.Text.Trim();
            mdlemp.EmpName = txtEmpName.Text.Trim();
            mdlemp.EmpSpell = txtEmpSpell.Text.Trim();
            mdlemp.EmpMobile = txtEmpMobile.Text.Trim();
            // The empty string stored for an unchecked picker does not parse as a date, so a row
            // click shows the picker unchecked again.
            mdlemp.EmpBirth = dtpEmpBirth.Checked ? dtpEmpBirth.Value.ToString("yyyy-MM-dd") : "";
            mdlemp.BirthNote = cmbBirthNote.Text;
            mdlemp.EmpPwd = txtEmpPwd.Text;
            mdlemp.EmpNote = txtEmpNote.Text.Trim();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The duplicate-code check is made only on add, because the code cannot be changed
            // afterwards.
            if (!VaildateInfo() || FormParts.Fault(uf, dalemp.GetList("EmpCode=?", txtEmpCode.Text.Trim()).Tables[0].Rows.Count > 0, "员工编号重复，请重新填写！", txtEmpCode))
                return;
            // A fresh model, so no ID or rights from an earlier click reach the new row.
            mdlemp = new MRMFMDL.EmpInfo();
            GetEmpModel();
            mdlemp.EmpLimits = CheckedLimits();
            mdlemp.CreateID = Frm_MainForm.LoginID;
            mdlemp.CreateName = Frm_MainForm.LoginName;
            mdlemp.CreateTime = DateTime.Now;
            bool added = dalemp.Add(mdlemp) > 0;
            // The day's zeroed commission row that Frm_MainForm.InitEmpDeduct gave the others at the
            // day's first start, so that today's commissions are written for the new employee too.
            if (added)
                new RALDEFEN.EmpDeduct().Add(new MRMFMDL.EmpDeduct { EmpCode = mdlemp.EmpCode, DeductCode = "", TotalDeduct = 0, CardDeduct = "办卡提成", BCDeductMoney = 0, SaleDeduct = "消费提成",
                    XfDeductMoney = 0, ElseDeduct = "0", DeductNote = "", CreateID = mdlemp.CreateID, CreateName = mdlemp.CreateName, CreateTime = DateTime.Now });
            FormParts.Saved(uf, added, "当前信息添加成功！", InitInfo, ClearInfo);
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (FormParts.Fault(uf, GetID == 0, "请选择要修改的员工信息！") || !VaildateInfo())
                return;
            // Reloading keeps the stored rights and creation fields, because GetEmpModel writes
            // only the field values; checkbox changes are not saved by this button.
            mdlemp = dalemp.GetModel(GetID);
            GetEmpModel();
            FormParts.Saved(uf, dalemp.Update(mdlemp), "当前信息修改成功！", InitInfo, ClearInfo);
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // The row whose code equals LoginID, that of the logged-in employee, is refused.
            if (FormParts.Fault(uf, GetID == 0, "请选择要删除的员工信息！") || FormParts.Fault(uf, txtEmpCode.Text.Trim() == Frm_MainForm.LoginID, "当前登录的员工 不能删除！"))
                return;
            // The delete is passed as a lambda together with the confirmation text, rather than
            // run here.
            FormParts.Delete(uf, "确实要删除所选的员工信息吗？", () => dalemp.Delete(GetID), InitInfo, ClearInfo);
        }

        private void btnLimits_Click(object sender, EventArgs e)
        {
            if (FormParts.Fault(uf, GetID == 0, "请选择要设置权限的员工！"))
                return;
            mdlemp = dalemp.GetModel(GetID);
            // Apart from the rights, the model holds the stored values, so edits typed in the
            // other boxes are not saved by this button.
            mdlemp.EmpLimits = CheckedLimits();
            FormParts.Saved(uf, dalemp.UpdateEmpLimits(mdlemp), "员工权限设置成功！", InitInfo, ClearInfo);
        }

        private void dgvEmp_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // The ID comes from the grid's hidden ID column.
            mdlemp = dalemp.GetModel(Convert.ToInt32(dgvEmp.Rows[e.RowIndex].Cells["ID"].Value));
            GetID = mdlemp.ID;
            txtEmpCode.Text = mdlemp.EmpCode;
            txtEmpName.Text = mdlemp.EmpName;
            txtEmpSpell.Text = mdlemp.EmpSpell;
            txtEmpMobile.Text = mdlemp.EmpMobile;
            DateTime birth;
            // A birthday that is empty or not a date leaves the picker unchecked and its Value
            // unchanged.
            dtpEmpBirth.Checked = DateTime.TryParse(mdlemp.EmpBirth, out birth);
            if (dtpEmpBirth.Checked)
            {
                dtpEmpBirth.Value = birth;
            }
            // Any type other than 农历, including an empty one, shows as the first item.
            cmbBirthNote.SelectedIndex = mdlemp.BirthNote == "农历" ? 1 : 0;
            txtEmpPwd.Text = mdlemp.EmpPwd;
            txtEmpNote.Text = mdlemp.EmpNote;
            // A right is checked only when its exact text is among the split parts; an empty
            // string splits into one empty part, which matches no item.
            List<string> limits = new List<string>(mdlemp.EmpLimits.Split(','));
            for (int i = 0; i < clbLimits.Items.Count; i++)
            {
                clbLimits.SetItemChecked(i, limits.Contains(clbLimits.Items[i].ToString()));
            }
            // The code is the login name and the key of attendance and commission rows, so it
            // stays as it is.
            txtEmpCode.ReadOnly = true;
            // Add stays off while an existing employee is shown, and ClearInfo turns it back on.
            btnAdd.Enabled = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txtEmpCode = new TextBox();
            this.label2 = new Label();
            this.txtEmpName = new TextBox();
            this.label3 = new Label();
            this.txtEmpSpell = new TextBox();
            this.label4 = new Label();
            this.txtEmpMobile = new TextBox();
            this.label5 = new Label();
            this.dtpEmpBirth = new DateTimePicker();
            this.cmbBirthNote = new ComboBox();
            this.label6 = new Label();
            this.txtEmpPwd = new TextBox();
            this.label7 = new Label();
            this.txtEmpNote = new TextBox();
            this.btnAdd = new Button();
            this.btnUpdate = new Button();
            this.btnDel = new Button();
            this.btnClose = new Button();
            this.dgvEmp = FormParts.Grid("dgvEmp", FormParts.Col("ID", "ID", false), FormParts.Col("EmpCode", "员工编号"), FormParts.Col("EmpName", "员工姓名"), FormParts.Col("EmpSpell", "姓名简拼"),
                FormParts.Col("EmpMobile", "手机号码"), FormParts.Col("EmpBirth", "员工生日"), FormParts.Col("BirthNote", "生日类型"), FormParts.Col("EmpNote", "备注"));
            this.groupBox1 = new GroupBox();
            this.clbLimits = new CheckedListBox();
            this.btnLimits = new Button();
            ((System.ComponentModel.ISupportInitialize)this.dgvEmp).BeginInit();
            this.SuspendLayout();
            FormParts.Place(this.label1, "label1", "员工编号：", 10, 14, 80);
            FormParts.Place(this.txtEmpCode, "txtEmpCode", "", 90, 10, 120);
            FormParts.Place(this.label2, "label2", "员工姓名：", 220, 14, 80);
            FormParts.Place(this.txtEmpName, "txtEmpName", "", 300, 10, 120);
            FormParts.Place(this.label3, "label3", "姓名简拼：", 430, 14, 80);
            FormParts.Place(this.txtEmpSpell, "txtEmpSpell", "", 510, 10, 120);
            FormParts.Place(this.label4, "label4", "手机号码：", 10, 48, 80);
            FormParts.Place(this.txtEmpMobile, "txtEmpMobile", "", 90, 44, 120);
            FormParts.Place(this.label5, "label5", "员工生日：", 220, 48, 80);
            FormParts.Place(this.dtpEmpBirth, "dtpEmpBirth", "", 300, 44, 130);
            this.dtpEmpBirth.CustomFormat = "yyyy-MM-dd";
            this.dtpEmpBirth.Format = DateTimePickerFormat.Custom;
            this.dtpEmpBirth.ShowCheckBox = true;
            this.dtpEmpBirth.Checked = false;
            FormParts.Place(this.cmbBirthNote, "cmbBirthNote", "", 436, 44, 60);
            this.cmbBirthNote.DropDownStyle = ComboBoxStyle.DropDownList;
            FormParts.Place(this.label6, "label6", "登录密码：", 10, 82, 80);
            FormParts.Place(this.txtEmpPwd, "txtEmpPwd", "", 90, 78, 120);
            this.txtEmpPwd.PasswordChar = '*';
            FormParts.Place(this.label7, "label7", "备注：", 220, 82, 80);
            FormParts.Place(this.txtEmpNote, "txtEmpNote", "", 300, 78, 330);
            FormParts.Place(this.btnAdd, "btnAdd", "添加", 320, 112, 70);
            FormParts.Place(this.btnUpdate, "btnUpdate", "修改", 400, 112, 70);
            FormParts.Place(this.btnDel, "btnDel", "删除", 480, 112, 70);
            FormParts.Place(this.btnClose, "btnClose", "退出", 560, 112, 70);
            this.btnAdd.Click += this.btnAdd_Click;
            this.btnUpdate.Click += this.btnUpdate_Click;
            this.btnDel.Click += this.btnDel_Click;
            this.btnClose.Click += this.btnClose_Click;
            this.dgvEmp.Location = new Point(8, 146);
            this.dgvEmp.Size = new Size(626, 400);
            this.dgvEmp.CellClick += this.dgvEmp_CellClick;
            this.groupBox1.Text = "员工权限";
            this.groupBox1.Location = new Point(642, 4);
            this.groupBox1.Size = new Size(200, 542);
            this.groupBox1.Controls.AddRange(new Control[] { this.clbLimits, this.btnLimits });
            this.clbLimits.CheckOnClick = true;
            this.clbLimits.Location = new Point(8, 24);
            this.clbLimits.Name = "clbLimits";
            this.clbLimits.Size = new Size(184, 470);
            FormParts.Place(this.btnLimits, "btnLimits", "保存权限", 60, 506, 90);
            this.btnLimits.Click += this.btnLimits_Click;
            FormParts.Dialog(this, "员工设置", 850, 552, this.label1, this.txtEmpCode, this.label2, this.txtEmpName, this.label3, this.txtEmpSpell, this.label4, this.txtEmpMobile,
                this.label5, this.dtpEmpBirth, this.cmbBirthNote, this.label6, this.txtEmpPwd, this.label7, this.txtEmpNote, this.btnAdd, this.btnUpdate, this.btnDel, this.btnClose, this.dgvEmp, this.groupBox1);
            this.Load += this.Frm_EmpBaseSet_Load;
            ((System.ComponentModel.ISupportInitialize)this.dgvEmp).EndInit();
            this.ResumeLayout(false);
        }
    }
}
