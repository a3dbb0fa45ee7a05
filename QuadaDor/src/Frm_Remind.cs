/*
 * Shows every RemindInfo row in a grid. Add and edit open Frm_RemindAdd as a modal dialog with an
 * ID (empty for add) and a mode, then rebind the grid. Delete asks for confirmation and removes
 * the current row by ID. SelectedID is shared by edit and delete, and returns null after warning
 * when no row is current.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MITARA;

namespace QuadaDor
{
    /// <summary>
    /// 日常提醒: the reminders (RemindInfo) with adding, changing and deleting.
    /// </summary>
    public class Frm_Remind : Form
    {
        private RALDEFEN.RemindInfo dalremind = new RALDEFEN.RemindInfo();
        private ComLib uf = new ComLib();

        private DataGridView dgvRemind;
        private Button btnDelete;

        public Frm_Remind()
        {
            InitializeComponent();
        }

        private void Frm_Remind_Load(object sender, EventArgs e)
        {
            BindRemind();
        }

        private void BindRemind()
        {
            dgvRemind.DataSource = dalremind.GetList("").Tables[0];
        }

        private string SelectedID()
        {
            // CurrentRow is null when the grid is empty, so edit and delete stop here.
            if (dgvRemind.CurrentRow == null)
            {
                uf.ShowExclamation("请先选择一条提醒！");
                return null;
            }
            return dgvRemind.CurrentRow.Cells["ID"].Value.ToString();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            new Frm_RemindAdd("", "添加").ShowDialog();
            // The grid is reread however the dialog closed, so it always shows the stored rows.
            BindRemind();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            string id = SelectedID();
            if (id == null) return;
            new Frm_RemindAdd(id, "修改").ShowDialog();
            BindRemind();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            string id = SelectedID();
            if (id == null) return;
            if (MessageBox.Show("确定删除该提醒吗？", "软件提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // The ID is parsed from the grid's ID cell and the list is reread after deleting.
                dalremind.Delete(int.Parse(id));
                BindRemind();
            }
        }

        private void InitializeComponent()
        {
            this.dgvRemind = FormParts.Table("dgvRemind", DockStyle.Fill);
            this.btnDelete = FormParts.NewButton("btnDelete", "删除", 200, 8, 75, 23, this.btnDelete_Click);
            ((System.ComponentModel.ISupportInitialize)this.dgvRemind).BeginInit();
            this.SuspendLayout();
            FormParts.Window(this, "日常提醒", 760, 420, this.dgvRemind, FormParts.Bar(DockStyle.Bottom, 40,
                FormParts.NewButton("btnAdd", "添加", 20, 8, 75, 23, this.btnAdd_Click),
                FormParts.NewButton("btnEdit", "修改", 110, 8, 75, 23, this.btnEdit_Click),
                this.btnDelete,
                FormParts.NewButton("btnClose", "关闭", 290, 8, 75, 23, delegate { Close(); })));
            this.Load += new EventHandler(this.Frm_Remind_Load);
            ((System.ComponentModel.ISupportInitialize)this.dgvRemind).EndInit();
            this.ResumeLayout(false);
        }
    }
}
