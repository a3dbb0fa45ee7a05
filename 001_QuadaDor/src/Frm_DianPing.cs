using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace QuadaDor
{
    /// <summary>
    /// 点评管理: the customers' ratings (t_PingLun) given at checkout, between two dates.
    /// </summary>
    public class Frm_DianPing : Form
    {
        private RALDEFEN.t_PingLun dalpinglun = new RALDEFEN.t_PingLun();

        private Label label1;
        private Label label2;
        private DateTimePicker dtpStart;
        private DateTimePicker dtpEnd;
        private Button btnQuery;
        private Button btnClose;
        private Label lblCount;
        private DataGridView dgvPingLun;
        private Panel panel1;

        public Frm_DianPing()
        {
            InitializeComponent();
        }

        private void Frm_DianPing_Load(object sender, EventArgs e)
        {
            dtpStart.Value = DateTime.Today.AddDays(-30);
            BindPingLun();
        }

        private void BindPingLun()
        {
            string start = dtpStart.Value.ToString("yyyy-MM-dd") + " 00:00:00";
            string end = dtpEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59";
            DataTable dt = dalpinglun.GetList("PingTime between #" + start + "# and #" + end + "# order by PingTime desc").Tables[0];
            dgvPingLun.DataSource = dt;
            lblCount.Text = "共" + dt.Rows.Count + "条点评";
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            BindPingLun();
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
            this.dtpStart = new DateTimePicker();
            this.dtpEnd = new DateTimePicker();
            this.btnQuery = new Button();
            this.btnClose = new Button();
            this.lblCount = new Label();
            this.dgvPingLun = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)this.dgvPingLun).BeginInit();
            this.SuspendLayout();
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Height = 40;
            this.label1.Location = new Point(10, 12);
            this.label1.Size = new Size(40, 20);
            this.label1.Text = "从：";
            this.dtpStart.Format = DateTimePickerFormat.Custom;
            this.dtpStart.CustomFormat = "yyyy-MM-dd";
            this.dtpStart.Location = new Point(50, 9);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new Size(110, 21);
            this.label2.Location = new Point(170, 12);
            this.label2.Size = new Size(30, 20);
            this.label2.Text = "至：";
            this.dtpEnd.Format = DateTimePickerFormat.Custom;
            this.dtpEnd.CustomFormat = "yyyy-MM-dd";
            this.dtpEnd.Location = new Point(200, 9);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new Size(110, 21);
            this.btnQuery.Location = new Point(320, 8);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            this.btnClose.Location = new Point(405, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.lblCount.Location = new Point(500, 12);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new Size(150, 20);
            this.panel1.Controls.AddRange(new Control[] { this.label1, this.dtpStart, this.label2, this.dtpEnd, this.btnQuery, this.btnClose, this.lblCount });
            this.dgvPingLun.AllowUserToAddRows = false;
            this.dgvPingLun.Dock = DockStyle.Fill;
            this.dgvPingLun.Name = "dgvPingLun";
            this.dgvPingLun.ReadOnly = true;
            this.ClientSize = new Size(800, 460);
            this.Controls.Add(this.dgvPingLun);
            this.Controls.Add(this.panel1);
            this.Name = "Frm_DianPing";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "点评管理";
            this.Load += new EventHandler(this.Frm_DianPing_Load);
            ((System.ComponentModel.ISupportInitialize)this.dgvPingLun).EndInit();
            this.ResumeLayout(false);
        }
    }
}
