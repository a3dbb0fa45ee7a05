using System;
using System.Data;
using System.Drawing;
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
        private Button btnAdd;
        private Button btnEdit;
        private Button btnDelete;
        private Button btnClose;
        private Panel panel1;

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
                dalremind.Delete(int.Parse(id));
                BindRemind();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.dgvRemind = new DataGridView();
            this.panel1 = new Panel();
            this.btnAdd = new Button();
            this.btnEdit = new Button();
            this.btnDelete = new Button();
            this.btnClose = new Button();
            ((System.ComponentModel.ISupportInitialize)this.dgvRemind).BeginInit();
            this.SuspendLayout();
            this.dgvRemind.AllowUserToAddRows = false;
            this.dgvRemind.Dock = DockStyle.Fill;
            this.dgvRemind.Name = "dgvRemind";
            this.dgvRemind.ReadOnly = true;
            this.dgvRemind.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Height = 40;
            this.btnAdd.Location = new Point(20, 8);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnEdit.Location = new Point(110, 8);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Text = "修改";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.btnDelete.Location = new Point(200, 8);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnClose.Location = new Point(290, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.panel1.Controls.AddRange(new Control[] { this.btnAdd, this.btnEdit, this.btnDelete, this.btnClose });
            this.ClientSize = new Size(760, 420);
            this.Controls.Add(this.dgvRemind);
            this.Controls.Add(this.panel1);
            this.Name = "Frm_Remind";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "日常提醒";
            this.Load += new EventHandler(this.Frm_Remind_Load);
            ((System.ComponentModel.ISupportInitialize)this.dgvRemind).EndInit();
            this.ResumeLayout(false);
        }
    }
}
