/*
 * Lists appointments and adds or cancels them with direct SQL on GuKeYuYue through DbHelperSQL,
 * passing the values given after the SQL for its ? placeholders. Load fills the staff list first
 * and then the grid. Each add or delete ends by calling BindYuYue, so the grid is read again after
 * every change.
 */
using System;
using System.Data;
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

        private TextBox txtName;
        private TextBox txtPhone;
        private DateTimePicker dtpTime;
        private TextBox txtItem;
        private ComboBox cmbEmp;
        private TextBox txtRemark;
        private Button btnAdd;
        private DataGridView dgvYuYue;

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
            // The eight values follow the column list in order. The staff value is the combo's
            // shown EmpName text, and CreateTime is DateTime.Now in the current culture's format.
            DbHelperSQL.ExecuteSql("insert into GuKeYuYue(GuKeName,GuKePhone,YuYueTime,YuYueXiangMu,YuanGongName,Remark,CreateName,CreateTime) values(?,?,?,?,?,?,?,?)",
                txtName.Text.Trim(), txtPhone.Text.Trim(), dtpTime.Value.ToString("yyyy-MM-dd HH:mm"), txtItem.Text.Trim(), cmbEmp.Text, txtRemark.Text.Trim(), Frm_MainForm.LoginName, DateTime.Now.ToString());
            // Only the name and phone are cleared, so the time, item, staff and remark carry over
            // to the next entry.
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

        /// <summary>
        /// The loop places the inputs three to a row; for example, index 4 (cmbEmp) lands at x
        /// 10+1*250=260 and y 10+1*32=42. The fill grid is added before the top panel so that it
        /// takes only the space left below that panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtName = new TextBox();
            this.txtPhone = new TextBox();
            this.dtpTime = new DateTimePicker();
            this.txtItem = new TextBox();
            this.cmbEmp = new ComboBox();
            this.txtRemark = new TextBox();
            this.btnAdd = FormParts.NewButton("btnAdd", "添加预约", 85, 77, 75, 23, this.btnAdd_Click);
            this.dgvYuYue = FormParts.Table("dgvYuYue", DockStyle.Fill);
            ((System.ComponentModel.ISupportInitialize)this.dgvYuYue).BeginInit();
            this.SuspendLayout();
            Panel panel1 = FormParts.Bar(DockStyle.Top, 110);
            string[] texts = { "顾客姓名：", "电话：", "预约时间：", "预约项目：", "员工：", "备注：" };
            string[] names = { "txtName", "txtPhone", "dtpTime", "txtItem", "cmbEmp", "txtRemark" };
            Control[] inputs = { this.txtName, this.txtPhone, this.dtpTime, this.txtItem, this.cmbEmp, this.txtRemark };
            for (int i = 0; i < inputs.Length; i++)
            {
                FormParts.Field(panel1, new Label(), texts[i], inputs[i], 10 + (i % 3) * 250, 10 + (i / 3) * 32, 150, 75);
                inputs[i].Name = names[i];
            }
            this.dtpTime.Format = DateTimePickerFormat.Custom;
            this.dtpTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.cmbEmp.DropDownStyle = ComboBoxStyle.DropDownList;
            panel1.Controls.AddRange(new Control[] { this.btnAdd, FormParts.NewButton("btnDelete", "取消预约", 175, 77, 75, 23, this.btnDelete_Click),
                FormParts.NewButton("btnClose", "关闭", 265, 77, 75, 23, delegate { Close(); }) });
            FormParts.Window(this, "预约管理", 780, 460, this.dgvYuYue, panel1);
            this.Load += new EventHandler(this.FrmGuKeYuYue_Load);
            ((System.ComponentModel.ISupportInitialize)this.dgvYuYue).EndInit();
            this.ResumeLayout(false);
        }
    }
}
