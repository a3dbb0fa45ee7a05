using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace QuadaDor
{
    /// <summary>
    /// 店内会员: the members whose card is not returned, found by card number, name or mobile.
    /// </summary>
    public class Frm_StoreVip : Form
    {
        private RALDEFEN.VipInfo dalvip = new RALDEFEN.VipInfo();

        private Label label1;
        private TextBox txtKey;
        private Button btnQuery;
        private Button btnClose;
        private Label lblCount;
        private DataGridView dgvVip;
        private Panel panel1;

        public Frm_StoreVip()
        {
            InitializeComponent();
        }

        private void Frm_StoreVip_Load(object sender, EventArgs e)
        {
            BindVip();
        }

        private void BindVip()
        {
            string key = txtKey.Text.Trim().Replace("'", "''");
            string where = " IsLoss<>'退卡'";
            if (key != "")
            {
                where += " and (CardNum like '%" + key + "%' or VipName like '%" + key + "%' or VipMobile like '%" + key + "%')";
            }
            DataTable dt = dalvip.GetList(where + " order by CreateTime desc").Tables[0];
            dgvVip.DataSource = dt;
            lblCount.Text = "共" + dt.Rows.Count + "个会员";
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            BindVip();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.txtKey = new TextBox();
            this.btnQuery = new Button();
            this.btnClose = new Button();
            this.lblCount = new Label();
            this.dgvVip = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)this.dgvVip).BeginInit();
            this.SuspendLayout();
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Height = 40;
            this.label1.Location = new Point(10, 12);
            this.label1.Size = new Size(130, 20);
            this.label1.Text = "卡号/姓名/手机：";
            this.txtKey.Location = new Point(140, 9);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new Size(150, 21);
            this.btnQuery.Location = new Point(300, 8);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            this.btnClose.Location = new Point(385, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.lblCount.Location = new Point(480, 12);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new Size(150, 20);
            this.panel1.Controls.AddRange(new Control[] { this.label1, this.txtKey, this.btnQuery, this.btnClose, this.lblCount });
            this.dgvVip.AllowUserToAddRows = false;
            this.dgvVip.Dock = DockStyle.Fill;
            this.dgvVip.Name = "dgvVip";
            this.dgvVip.ReadOnly = true;
            this.AcceptButton = this.btnQuery;
            this.ClientSize = new Size(800, 480);
            this.Controls.Add(this.dgvVip);
            this.Controls.Add(this.panel1);
            this.Name = "Frm_StoreVip";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "店内会员";
            this.Load += new EventHandler(this.Frm_StoreVip_Load);
            ((System.ComponentModel.ISupportInitialize)this.dgvVip).EndInit();
            this.ResumeLayout(false);
        }
    }
}
