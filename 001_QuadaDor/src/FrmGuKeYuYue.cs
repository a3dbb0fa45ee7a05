using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MITARA;

namespace QuadaDor
{
    /// <summary>
    /// 预约管理: customers' appointments (table GuKeYuYue) from today on: adding one, cancelling one.
    /// </summary>
    public class FrmGuKeYuYue : Form
    {
        private RALDEFEN.EmpInfo dalemp = new RALDEFEN.EmpInfo();
        private ComLib uf = new ComLib();

        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private TextBox txtName;
        private TextBox txtPhone;
        private DateTimePicker dtpTime;
        private TextBox txtItem;
        private ComboBox cmbEmp;
        private TextBox txtRemark;
        private Button btnAdd;
        private Button btnDelete;
        private Button btnClose;
        private DataGridView dgvYuYue;
        private Panel panel1;

        public FrmGuKeYuYue()
        {
            InitializeComponent();
        }

        private void FrmGuKeYuYue_Load(object sender, EventArgs e)
        {
            cmbEmp.DataSource = dalemp.GetList("").Tables[0];
            cmbEmp.DisplayMember = "EmpName";
            BindYuYue();
        }

        private void BindYuYue()
        {
            dgvYuYue.DataSource = DbHelperSQL.Query("select ID, GuKeName as 顾客姓名, GuKePhone as 电话, YuYueTime as 预约时间, YuYueXiangMu as 预约项目, YuanGongName as 员工, Remark as 备注 from GuKeYuYue where YuYueTime>=? order by YuYueTime", DateTime.Today.ToString("yyyy-MM-dd")).Tables[0];
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "" || txtPhone.Text.Trim() == "")
            {
                uf.ShowExclamation("请输入顾客姓名和电话！");
                return;
            }
            DbHelperSQL.ExecuteSql("insert into GuKeYuYue(GuKeName,GuKePhone,YuYueTime,YuYueXiangMu,YuanGongName,Remark,CreateName,CreateTime) values(?,?,?,?,?,?,?,?)",
                txtName.Text.Trim(), txtPhone.Text.Trim(), dtpTime.Value.ToString("yyyy-MM-dd HH:mm"), txtItem.Text.Trim(), cmbEmp.Text, txtRemark.Text.Trim(), Frm_MainForm.LoginName, DateTime.Now.ToString());
            txtName.Clear();
            txtPhone.Clear();
            BindYuYue();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvYuYue.CurrentRow == null)
            {
                uf.ShowExclamation("请先选择一条预约！");
                return;
            }
            if (MessageBox.Show("确定取消该预约吗？", "软件提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                DbHelperSQL.ExecuteSql("delete from GuKeYuYue where ID=?", dgvYuYue.CurrentRow.Cells["ID"].Value);
                BindYuYue();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.txtName = new TextBox();
            this.txtPhone = new TextBox();
            this.dtpTime = new DateTimePicker();
            this.txtItem = new TextBox();
            this.cmbEmp = new ComboBox();
            this.txtRemark = new TextBox();
            this.btnAdd = new Button();
            this.btnDelete = new Button();
            this.btnClose = new Button();
            this.dgvYuYue = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)this.dgvYuYue).BeginInit();
            this.SuspendLayout();
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Height = 110;
            Label[] labels = { this.label1, this.label2, this.label3, this.label4, this.label5, this.label6 };
            string[] texts = { "顾客姓名：", "电话：", "预约时间：", "预约项目：", "员工：", "备注：" };
            Control[] inputs = { this.txtName, this.txtPhone, this.dtpTime, this.txtItem, this.cmbEmp, this.txtRemark };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Location = new Point(10 + (i % 3) * 250, 13 + (i / 3) * 32);
                labels[i].Size = new Size(75, 20);
                labels[i].Text = texts[i];
                inputs[i].Location = new Point(85 + (i % 3) * 250, 10 + (i / 3) * 32);
                inputs[i].Size = new Size(150, 21);
            }
            this.txtName.Name = "txtName";
            this.txtPhone.Name = "txtPhone";
            this.dtpTime.Format = DateTimePickerFormat.Custom;
            this.dtpTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpTime.Name = "dtpTime";
            this.txtItem.Name = "txtItem";
            this.cmbEmp.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbEmp.Name = "cmbEmp";
            this.txtRemark.Name = "txtRemark";
            this.btnAdd.Location = new Point(85, 77);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "添加预约";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnDelete.Location = new Point(175, 77);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "取消预约";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnClose.Location = new Point(265, 77);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.panel1.Controls.AddRange(labels);
            this.panel1.Controls.AddRange(inputs);
            this.panel1.Controls.AddRange(new Control[] { this.btnAdd, this.btnDelete, this.btnClose });
            this.dgvYuYue.AllowUserToAddRows = false;
            this.dgvYuYue.Dock = DockStyle.Fill;
            this.dgvYuYue.Name = "dgvYuYue";
            this.dgvYuYue.ReadOnly = true;
            this.dgvYuYue.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.ClientSize = new Size(780, 460);
            this.Controls.Add(this.dgvYuYue);
            this.Controls.Add(this.panel1);
            this.Name = "FrmGuKeYuYue";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "预约管理";
            this.Load += new EventHandler(this.FrmGuKeYuYue_Load);
            ((System.ComponentModel.ISupportInitialize)this.dgvYuYue).EndInit();
            this.ResumeLayout(false);
        }
    }
}
