/*
 * Shows the ratings between two picked dates. On load the start goes back 30 days and the grid is
 * filled, and the query button refills it and shows how many rows were found.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace QuadaDor
{
    /// <summary>
    /// 点评管理: the customers' ratings (t_PingLun) given at checkout, between two dates.
    /// </summary>
    public class Frm_DianPing : Form
    {
        private RALDEFEN.t_PingLun dalpinglun = new RALDEFEN.t_PingLun();

        private DateTimePicker dtpStart;
        private DateTimePicker dtpEnd;
        private Label lblCount;
        private DataGridView dgvPingLun;

        public Frm_DianPing()
        {
            InitializeComponent();
        }

        private void Frm_DianPing_Load(object sender, EventArgs e)
        {
            // dtpEnd keeps its default value, so the first view spans the last 30 days up to
            // today.
            dtpStart.Value = DateTime.Today.AddDays(-30);
            BindPingLun();
        }

        private void BindPingLun()
        {
            string start = dtpStart.Value.ToString("yyyy-MM-dd") + " 00:00:00";
            // The end is pushed to 23:59:59, so ratings from anywhere in the end day still pass
            // the between test.
            string end = dtpEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59";
            DataTable dt = dalpinglun.GetList("PingTime between ? and ? order by PingTime desc", start, end).Tables[0];
            dgvPingLun.DataSource = dt;
            lblCount.Text = "共" + dt.Rows.Count + "条点评";
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            BindPingLun();
        }

        private void InitializeComponent()
        {
            this.dtpStart = new DateTimePicker();
            this.dtpEnd = new DateTimePicker();
            this.lblCount = new Label();
            this.dgvPingLun = FormParts.Table("dgvPingLun", DockStyle.Fill);
            ((System.ComponentModel.ISupportInitialize)this.dgvPingLun).BeginInit();
            this.SuspendLayout();
            Panel panel1 = FormParts.Bar(DockStyle.Top, 40);
            FormParts.Field(panel1, new Label(), "从：", this.dtpStart, 10, 9, 110, 40);
            this.dtpStart.Name = "dtpStart";
            FormParts.Field(panel1, new Label(), "至：", this.dtpEnd, 170, 9, 110, 30);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpStart.Format = this.dtpEnd.Format = DateTimePickerFormat.Custom;
            this.dtpStart.CustomFormat = this.dtpEnd.CustomFormat = "yyyy-MM-dd";
            FormParts.Place(this.lblCount, "lblCount", "", 500, 12, 150);
            panel1.Controls.AddRange(new Control[] { FormParts.NewButton("btnQuery", "查询", 320, 8, 75, 23, this.btnQuery_Click),
                FormParts.NewButton("btnClose", "关闭", 405, 8, 75, 23, delegate { Close(); }), this.lblCount });
            FormParts.Window(this, "点评管理", 800, 460, this.dgvPingLun, panel1);
            this.Load += new EventHandler(this.Frm_DianPing_Load);
            ((System.ComponentModel.ISupportInitialize)this.dgvPingLun).EndInit();
            this.ResumeLayout(false);
        }
    }
}
