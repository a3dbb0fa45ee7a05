using System;
using System.Drawing;
using System.Windows.Forms;
using MITARA;

namespace QuadaDor
{
    /// <summary>
    /// 会员卡密码: asks for the password of a member card before the card is used. The answer goes
    /// back through ComLib.select: "正确" when the password matches, "错误" when it does not,
    /// "关闭" when the dialog is closed without an answer.
    /// </summary>
    public class Frm_VipCard : Form
    {
        private Label lblCardNum;
        private Label lblPwd;
        private TextBox txtPwd;
        private Button btnOK;
        private Button btnCancel;
        private string cardPwd;

        public Frm_VipCard(string cardNum, string cardPwd)
        {
            InitializeComponent();
            this.cardPwd = cardPwd;
            lblCardNum.Text = "会员卡号：" + cardNum;
            ComLib.select = "关闭";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtPwd.Text == cardPwd)
            {
                ComLib.select = "正确";
            }
            else
            {
                ComLib.select = "错误";
                MessageBox.Show("会员卡密码错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lblCardNum = new Label();
            this.lblPwd = new Label();
            this.txtPwd = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblCardNum.AutoSize = true;
            this.lblCardNum.Location = new Point(20, 20);
            this.lblCardNum.Name = "lblCardNum";
            this.lblPwd.AutoSize = true;
            this.lblPwd.Location = new Point(20, 55);
            this.lblPwd.Name = "lblPwd";
            this.lblPwd.Text = "会员密码：";
            this.txtPwd.Location = new Point(90, 51);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new Size(150, 21);
            this.btnOK.Location = new Point(60, 90);
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new Point(150, 90);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(270, 130);
            this.Controls.Add(this.lblCardNum);
            this.Controls.Add(this.lblPwd);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_VipCard";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "会员卡密码";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
