/*
 * Lists the members whose card has not been returned, newest first, filtered by an optional key.
 * The list fills when the form loads and again on each query click or Enter. Both paths go through
 * BindVip, which also writes the member count.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace QuadaDor
{
    /// <summary>
    /// 店内会员: the members whose card is not returned, found by card number, name or mobile.
    /// </summary>
    public class Frm_StoreVip : Form
    {
        private RALDEFEN.VipInfo dalvip = new RALDEFEN.VipInfo();

        private TextBox txtKey;
        private Button btnQuery;
        private Label lblCount;
        private DataGridView dgvVip;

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
            string key = txtKey.Text.Trim();
            // Lost cards stay in the list; only cards marked '退卡' are left out.
            string where = " IsLoss<>'退卡'";
            object[] values = new object[0];
            // An empty key adds no condition and no parameters, so every member whose card was not
            // returned is listed.
            if (key != "")
            {
                where += " and (CardNum like ? or VipName like ? or VipMobile like ?)";
                key = "%" + key + "%";
                // Each ? takes its own value in order, so the key goes in three times; "138"
                // becomes "%138%" for all three fields.
                values = new object[] { key, key, key };
            }
            DataTable dt = dalvip.GetList(where + " order by CreateTime desc", values).Tables[0];
            dgvVip.DataSource = dt;
            lblCount.Text = "共" + dt.Rows.Count + "个会员";
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            BindVip();
        }

        private void InitializeComponent()
        {
            this.txtKey = new TextBox();
            this.btnQuery = FormParts.NewButton("btnQuery", "查询", 300, 8, 75, 23, this.btnQuery_Click);
            this.lblCount = new Label();
            this.dgvVip = FormParts.Table("dgvVip", DockStyle.Fill);
            ((System.ComponentModel.ISupportInitialize)this.dgvVip).BeginInit();
            this.SuspendLayout();
            Panel panel1 = FormParts.Bar(DockStyle.Top, 40);
            FormParts.Field(panel1, new Label(), "卡号/姓名/手机：", this.txtKey, 10, 9, 150, 130);
            this.txtKey.Name = "txtKey";
            FormParts.Place(this.lblCount, "lblCount", "", 480, 12, 150);
            panel1.Controls.AddRange(new Control[] { this.btnQuery, FormParts.NewButton("btnClose", "关闭", 385, 8, 75, 23, delegate { Close(); }), this.lblCount });
            this.AcceptButton = this.btnQuery;
            FormParts.Window(this, "店内会员", 800, 480, this.dgvVip, panel1);
            this.Load += new EventHandler(this.Frm_StoreVip_Load);
            ((System.ComponentModel.ISupportInitialize)this.dgvVip).EndInit();
            this.ResumeLayout(false);
        }
    }
}
