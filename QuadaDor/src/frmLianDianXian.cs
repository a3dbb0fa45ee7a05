/*
 * Shows the member behind an incoming phone number. UpdateControl trims the number, looks it up
 * through a member data object, and writes either the member's name, card, balance, remaining
 * count, points and last visit, or 非会员 when the lookup gives null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuadaDor
{
    /// <summary>
    /// 来电显示: the member record of the number that is calling, or 非会员 when no member has it.
    /// </summary>
    public class frmLianDianXian : Form
    {
        private RALDEFEN.VipInfo dalvip = new RALDEFEN.VipInfo();

        private Label lblPhone;
        private Label lblVip;

        public frmLianDianXian()
        {
            InitializeComponent();
        }

        /// <summary>Set by the main form: the popup opens where its Location puts it.</summary>
        public bool MySet
        {
            // StartPosition is read only when the form is first shown, so MySet has to be set
            // before Show to have any effect.
            set { StartPosition = value ? FormStartPosition.Manual : FormStartPosition.CenterScreen; }
        }

        public void UpdateControl(object eventArgs)
        {
            string phone = eventArgs.ToString().Trim();
            lblPhone.Text = "来电号码：" + phone;
            MRMFMDL.VipInfo vip = dalvip.GetModel(phone, 0);
            if (vip == null)
            {
                lblVip.Text = "非会员";
                return;
            }
            lblVip.Text = "会员姓名：" + vip.VipName + "\r\n卡号：" + vip.CardNum + "\r\n卡类型：" + vip.CardType + "  " + vip.CardName
                + "\r\n卡内余额：" + vip.CardMoney + "\r\n剩余次数：" + vip.CardTimes + "\r\n积分：" + vip.JiFen
                + "\r\n最近消费：" + vip.LastTime;
        }

        private void InitializeComponent()
        {
            this.lblPhone = new Label();
            this.lblVip = new Label();
            this.SuspendLayout();
            this.lblPhone.Font = new Font(this.Font, FontStyle.Bold);
            FormParts.Place(this.lblPhone, "lblPhone", "", 15, 12, 400);
            FormParts.Place(this.lblVip, "lblVip", "", 15, 40, 400);
            this.lblVip.Height = 125;
            FormParts.Window(this, "来电显示", 430, 205, this.lblPhone, this.lblVip, FormParts.NewButton("btnClose", "关闭", 340, 170, 75, 25, delegate { Close(); }));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }
    }
}
