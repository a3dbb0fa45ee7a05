/*
 * Sends the report text to one phone number. Load copies DuanXinContent into the editable box, so
 * the property must be set before the form is shown. Send checks that a number was typed, then
 * calls LianJie in one of two ways, chosen by the sending way held in GongGongData.Remark. On
 * success the form closes; on failure it stays open so the user can try again.
 */
using System;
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
        private TextBox txtMobile;
        private TextBox txtContent;

        GongGongData dataDuanXin = new GongGongData();   //短信接口

        /// <summary>The text to send, set by the business report before the form opens.</summary>
        public string DuanXinContent { get; set; }

        public Frm_DuanxinZM()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txtMobile = new TextBox();
            this.txtContent = new TextBox();
            this.SuspendLayout();
            FormParts.Field(this, new Label(), "手机号码：", this.txtMobile, 20, 18, 180);
            this.txtMobile.Name = "txtMobile";
            this.txtContent.Multiline = true;
            this.txtContent.ScrollBars = ScrollBars.Vertical;
            FormParts.Place(this.txtContent, "txtContent", "", 20, 52, 400);
            this.txtContent.Height = 140;
            FormParts.Dialog(this, "营业账目发送到手机", 440, 250, this.txtContent, FormParts.NewButton("btnSend", "发送", 120, 205, 80, 28, this.btnSend_Click),
                FormParts.NewButton("btnClose", "关闭", 240, 205, 80, 28, delegate { Close(); }));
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
            // Only an empty number is refused; its format is not checked here.
            if (mobile == "")
            {
                MessageBox.Show("请输入手机号码！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            bool sent;
            // The SX way uses the overload with ref strings, and success is judged from its
            // response text. Every other way uses the overload that returns the result as a bool.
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
    }
}
