using System;
using System.Drawing;
using System.Windows.Forms;
using MITARA;

namespace QuadaDor
{
    /// <summary>
    /// 营业账目短信: sends the business report's text (DuanXinContent) to a mobile number through
    /// the SMS settings the main form loaded (GongGongData).
    /// </summary>
    public class Frm_DuanxinZM : Form
    {
        private Label label1;
        private TextBox txtMobile;
        private TextBox txtContent;
        private Button btnSend;
        private Button btnClose;

        GongGongData dataDuanXin = new GongGongData();   //短信接口

        /// <summary>The text to send, set by the business report before the form opens.</summary>
        public string DuanXinContent { get; set; }

        public Frm_DuanxinZM()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txtMobile = new TextBox();
            this.txtContent = new TextBox();
            this.btnSend = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 22);
            this.label1.Text = "手机号码：";
            this.txtMobile.Location = new Point(100, 18);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new Size(180, 21);
            this.txtContent.Location = new Point(20, 52);
            this.txtContent.Multiline = true;
            this.txtContent.Name = "txtContent";
            this.txtContent.ScrollBars = ScrollBars.Vertical;
            this.txtContent.Size = new Size(400, 140);
            this.btnSend.Location = new Point(120, 205);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new Size(80, 28);
            this.btnSend.Text = "发送";
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            this.btnClose.Location = new Point(240, 205);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(80, 28);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.ClientSize = new Size(440, 250);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtMobile);
            this.Controls.Add(this.txtContent);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_DuanxinZM";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "营业账目发送到手机";
            this.Load += new EventHandler(this.Frm_DuanxinZM_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void Frm_DuanxinZM_Load(object sender, EventArgs e)
        {
            txtContent.Text = DuanXinContent;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            string mobile = txtMobile.Text.Trim();
            if (mobile == "")
            {
                MessageBox.Show("请输入手机号码！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            bool sent;
            if (GongGongData.Remark == "联网方式(SX)")
            {
                string strText = "";
                string strResponse = "";
                dataDuanXin.LianJie(mobile, txtContent.Text, ref strText, ref strResponse);
                // As in the other forms: the gateway's answer names the number when it was sent.
                sent = strResponse.Contains(mobile);
            }
            else
            {
                sent = dataDuanXin.LianJie(mobile, txtContent.Text);
            }
            if (sent)
            {
                MessageBox.Show("短信发送成功！");
                Close();
            }
            else
            {
                MessageBox.Show("短信发送失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
