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
        private Button btnClose;

        public frmLianDianXian()
        {
            InitializeComponent();
        }

        /// <summary>Set by the main form: the popup opens where its Location puts it.</summary>
        public bool MySet
        {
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

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lblPhone = new Label();
            this.lblVip = new Label();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.lblPhone.Font = new Font(this.Font, FontStyle.Bold);
            this.lblPhone.Location = new Point(15, 12);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new Size(400, 22);
            this.lblVip.Location = new Point(15, 40);
            this.lblVip.Name = "lblVip";
            this.lblVip.Size = new Size(400, 125);
            this.btnClose.Location = new Point(340, 170);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 25);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.ClientSize = new Size(430, 205);
            this.Controls.AddRange(new Control[] { this.lblPhone, this.lblVip, this.btnClose });
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "frmLianDianXian";
            this.ShowInTaskbar = false;
            this.Text = "来电显示";
            this.ResumeLayout(false);
        }
    }
}
