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
        private TextBox txtPwd;
        private Button btnOK;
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

        private void InitializeComponent()
        {
            this.lblCardNum = new Label();
            this.txtPwd = new TextBox();
            this.btnOK = FormParts.NewButton("btnOK", "确定", 60, 90, 75, 23, this.btnOK_Click);
            Button btnCancel = FormParts.NewButton("btnCancel", "取消", 150, 90, 75, 23, delegate { Close(); });
            this.SuspendLayout();
            this.lblCardNum.AutoSize = true;
            this.lblCardNum.Location = new Point(20, 20);
            this.lblCardNum.Name = "lblCardNum";
            this.Controls.Add(this.lblCardNum);
            FormParts.Field(this, new Label(), "会员密码：", this.txtPwd, 20, 51, 150, 70);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.AcceptButton = this.btnOK;
            this.CancelButton = btnCancel;
            FormParts.Dialog(this, "会员卡密码", 270, 130, this.btnOK, btnCancel);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
