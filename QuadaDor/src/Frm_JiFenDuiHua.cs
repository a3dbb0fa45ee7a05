/*
 * Looks a member up by card number and shows the name, card type and points. The 兑换 button rereads
 * the card and checks the points asked for against its balance. It then subtracts them in one SQL
 * update and reruns the lookup, so the label shows the new balance.
 */
using System;
using System.Windows.Forms;
using MITARA;

namespace QuadaDor
{
    /// <summary>
    /// 积分兑换: a member trades points (VipInfo.JiFen) for a gift; the points are taken off the card.
    /// </summary>
    public class Frm_JiFenDuiHua : Form
    {
        private RALDEFEN.VipInfo dalvip = new RALDEFEN.VipInfo();
        private ComLib uf = new ComLib();

        private Label lblVip;
        private TextBox txtCardNum;
        private NumericUpDown nudJiFen;
        private TextBox txtGift;
        private Button btnOK;

        public Frm_JiFenDuiHua()
        {
            InitializeComponent();
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            MRMFMDL.VipInfo vip = dalvip.GetModel(txtCardNum.Text.Trim());
            // A null JiFen shows as 0, the same value the exchange check uses.
            lblVip.Text = vip == null ? "卡号不存在" : vip.VipName + "  " + vip.CardName + "  积分：" + (vip.JiFen ?? 0);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string card = txtCardNum.Text.Trim();
            int points = (int)nudJiFen.Value;
            // An empty card number skips the lookup and is refused like an unknown card.
            MRMFMDL.VipInfo vip = card == "" ? null : dalvip.GetModel(card);
            if (vip == null)
            {
                uf.ShowExclamation("卡号不存在！");
                return;
            }
            if (points <= 0 || txtGift.Text.Trim() == "")
            {
                uf.ShowExclamation("请输入兑换积分和兑换物品！");
                return;
            }
            // For example, a balance of 120 refuses an exchange of 150, and an exchange of 100
            // leaves 20.
            if ((vip.JiFen ?? 0) < points)
            {
                uf.ShowExclamation("积分不足！");
                return;
            }
            // The update keys on the card number typed, the same one that was just checked.
            DbHelperSQL.ExecuteSql("update VipInfo set JiFen=JiFen-? where CardNum=?", points, card);
            uf.ShowExclamation(vip.VipName + "用" + points + "积分兑换了" + txtGift.Text.Trim() + "！");
            btnFind_Click(sender, e);
        }

        private void InitializeComponent()
        {
            this.lblVip = new Label();
            this.txtCardNum = new TextBox();
            this.nudJiFen = new NumericUpDown();
            this.txtGift = new TextBox();
            this.btnOK = FormParts.NewButton("btnOK", "兑换", 100, 140, 75, 23, this.btnOK_Click);
            Button btnClose = FormParts.NewButton("btnClose", "关闭", 200, 140, 75, 23, delegate { Close(); });
            ((System.ComponentModel.ISupportInitialize)this.nudJiFen).BeginInit();
            this.SuspendLayout();
            FormParts.Field(this, new Label(), "会员卡号：", this.txtCardNum, 20, 17, 150);
            this.txtCardNum.Name = "txtCardNum";
            this.Controls.Add(FormParts.NewButton("btnFind", "读取", 260, 15, 75, 23, this.btnFind_Click));
            FormParts.Place(this.lblVip, "lblVip", "", 100, 45, 300);
            FormParts.Field(this, new Label(), "兑换积分：", this.nudJiFen, 20, 70, 150);
            this.nudJiFen.Maximum = 100000000;
            this.nudJiFen.Name = "nudJiFen";
            FormParts.Field(this, new Label(), "兑换物品：", this.txtGift, 20, 100, 235);
            this.txtGift.Name = "txtGift";
            this.CancelButton = btnClose;
            FormParts.Dialog(this, "积分兑换", 420, 180, this.lblVip, this.btnOK, btnClose);
            ((System.ComponentModel.ISupportInitialize)this.nudJiFen).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
