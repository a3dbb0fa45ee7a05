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
        private MRMFMDL.ServeInfo mdlserve = new MRMFMDL.ServeInfo();
        private ComLib uf = new ComLib();
        // ID of the service shown for change or delete; 0 while a new one is typed.
        private int GetID = 0;

        private GroupBox groupBox1;
        private Label label1;
        private TextBox txtServeCode;
        private Label label2;
        private TextBox txtServeName;
        private Label label3;
        private NumericUpDown nudsfDeduct;
        private Label label4;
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
            dgvServe.DataSource = dalserve.GetList(" 1=1 order by ServeCode").Tables[0];
            dgvServe.ClearSelection();
        }

        private void ClearInfo()
        {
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
            if (txtServeCode.Text.Trim() == "")
            {
                uf.ShowExclamation("服务编号不能为空！");
                txtServeCode.Focus();
                return false;
            }
            if (txtServeName.Text.Trim() == "")
            {
                uf.ShowExclamation("服务名称不能为空！");
                txtServeName.Focus();
                return false;
            }
            return true;
        }

        private void GetServeModel()
        {
            mdlserve.ID = GetID;
            mdlserve.ServeCode = txtServeCode.Text.Trim();
            mdlserve.ServeName = txtServeName.Text.Trim();
            mdlserve.sfDeduct = nudsfDeduct.Value;
            mdlserve.zlDeduct = nudzlDeduct.Value;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!VaildateInfo())
                return;
            if (dalserve.GetList("ServeCode='" + txtServeCode.Text.Trim().Replace("'", "''") + "'").Tables[0].Rows.Count > 0)
            {
                uf.ShowExclamation("服务编号重复，请重新填写！");
                txtServeCode.Focus();
                return;
            }
            GetServeModel();
            if (dalserve.Add(mdlserve) > 0)
            {
                uf.ShowExclamation("当前信息添加成功！");
                ClearInfo();
                InitInfo();
            }
            else
            {
                uf.ShowWarning("发生未知错误 信息保存失败！");
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (GetID == 0)
            {
                uf.ShowExclamation("请选择要修改的服务信息！");
                return;
            }
            if (!VaildateInfo())
                return;
            GetServeModel();
            if (dalserve.Update(mdlserve))
            {
                InitInfo();
                uf.ShowExclamation("当前信息修改成功！");
                ClearInfo();
            }
            else
            {
                uf.ShowWarning("发生未知错误 信息保存失败！");
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (GetID == 0)
            {
                uf.ShowExclamation("请选择要删除的服务信息！");
                return;
            }
            if (MessageBox.Show("确实要删除所选的服务信息吗？", "信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                if (dalserve.Delete(GetID))
                {
                    InitInfo();
                    uf.ShowExclamation("所选信息删除成功！");
                    ClearInfo();
                }
                else
                {
                    uf.ShowWarning("发生未知错误 信息删除失败！");
                }
            }
        }

        private void dgvServe_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            mdlserve = dalserve.GetModel(Convert.ToInt32(dgvServe.Rows[e.RowIndex].Cells["ID"].Value));
            GetID = mdlserve.ID;
            txtServeCode.Text = mdlserve.ServeCode;
            txtServeName.Text = mdlserve.ServeName;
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
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.txtServeCode = new TextBox();
            this.label2 = new Label();
            this.txtServeName = new TextBox();
            this.label3 = new Label();
            this.nudsfDeduct = new NumericUpDown();
            this.label4 = new Label();
            this.nudzlDeduct = new NumericUpDown();
            this.btnAdd = new Button();
            this.btnUpdate = new Button();
            this.btnDel = new Button();
            this.btnClose = new Button();
            this.dgvServe = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)this.nudsfDeduct).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nudzlDeduct).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dgvServe).BeginInit();
            this.SuspendLayout();
            this.groupBox1.Controls.AddRange(new Control[] { this.label1, this.txtServeCode, this.label2, this.txtServeName, this.label3, this.nudsfDeduct, this.label4, this.nudzlDeduct, this.btnAdd, this.btnUpdate, this.btnDel, this.btnClose });
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Size = new Size(600, 110);
            this.groupBox1.Text = "服务信息";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 30);
            this.label1.Text = "服务编号：";
            this.txtServeCode.Location = new Point(90, 26);
            this.txtServeCode.Name = "txtServeCode";
            this.txtServeCode.Size = new Size(180, 23);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(300, 30);
            this.label2.Text = "服务名称：";
            this.txtServeName.Location = new Point(378, 26);
            this.txtServeName.Name = "txtServeName";
            this.txtServeName.Size = new Size(180, 23);
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 64);
            this.label3.Text = "师傅提成：";
            this.nudsfDeduct.DecimalPlaces = 2;
            this.nudsfDeduct.Maximum = 100000;
            this.nudsfDeduct.Location = new Point(90, 60);
            this.nudsfDeduct.Name = "nudsfDeduct";
            this.nudsfDeduct.Size = new Size(80, 23);
            this.label4.AutoSize = true;
            this.label4.Location = new Point(180, 64);
            this.label4.Text = "助理提成：";
            this.nudzlDeduct.DecimalPlaces = 2;
            this.nudzlDeduct.Maximum = 100000;
            this.nudzlDeduct.Location = new Point(258, 60);
            this.nudzlDeduct.Name = "nudzlDeduct";
            this.nudzlDeduct.Size = new Size(80, 23);
            this.btnAdd.Location = new Point(350, 60);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(56, 23);
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += this.btnAdd_Click;
            this.btnUpdate.Location = new Point(410, 60);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(56, 23);
            this.btnUpdate.Text = "修改";
            this.btnUpdate.Click += this.btnUpdate_Click;
            this.btnDel.Location = new Point(470, 60);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new Size(56, 23);
            this.btnDel.Text = "删除";
            this.btnDel.Click += this.btnDel_Click;
            this.btnClose.Location = new Point(530, 60);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(56, 23);
            this.btnClose.Text = "退出";
            this.btnClose.Click += this.btnClose_Click;
            this.dgvServe.AllowUserToAddRows = false;
            this.dgvServe.AllowUserToDeleteRows = false;
            this.dgvServe.AlternatingRowsDefaultCellStyle.BackColor = SystemColors.Info;
            this.dgvServe.AutoGenerateColumns = false;
            this.dgvServe.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvServe.BackgroundColor = Color.WhiteSmoke;
            DataGridViewTextBoxColumn id = Col("ID", "ID");
            id.Visible = false;
            this.dgvServe.Columns.AddRange(id, Col("ServeCode", "服务编号"), Col("ServeName", "服务名称"), Col("sfDeduct", "师傅提成"), Col("zlDeduct", "助理提成"));
            this.dgvServe.Dock = DockStyle.Fill;
            this.dgvServe.Name = "dgvServe";
            this.dgvServe.ReadOnly = true;
            this.dgvServe.RowHeadersVisible = false;
            this.dgvServe.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvServe.CellClick += this.dgvServe_CellClick;
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(600, 450);
            this.Controls.Add(this.dgvServe);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ServerSet";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "服务设置";
            this.Load += this.Frm_ServerSet_Load;
            ((System.ComponentModel.ISupportInitialize)this.nudsfDeduct).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nudzlDeduct).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dgvServe).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
