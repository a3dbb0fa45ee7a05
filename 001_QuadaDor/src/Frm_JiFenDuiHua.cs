using System;
using System.Drawing;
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

        private Label label1;
        private Label label2;
        private Label label3;
        private Label lblVip;
        private TextBox txtCardNum;
        private Button btnFind;
        private NumericUpDown nudJiFen;
        private TextBox txtGift;
        private Button btnOK;
        private Button btnClose;

        public Frm_JiFenDuiHua()
        {
            InitializeComponent();
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            MRMFMDL.VipInfo vip = dalvip.GetModel(txtCardNum.Text.Trim());
            lblVip.Text = vip == null ? "卡号不存在" : vip.VipName + "  " + vip.CardName + "  积分：" + (vip.JiFen ?? 0);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string card = txtCardNum.Text.Trim();
            int points = (int)nudJiFen.Value;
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
            if ((vip.JiFen ?? 0) < points)
            {
                uf.ShowExclamation("积分不足！");
                return;
            }
            DbHelperSQL.ExecuteSql("update VipInfo set JiFen=JiFen-? where CardNum=?", points, card);
            uf.ShowExclamation(vip.VipName + "用" + points + "积分兑换了" + txtGift.Text.Trim() + "！");
            btnFind_Click(sender, e);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.lblVip = new Label();
            this.txtCardNum = new TextBox();
            this.btnFind = new Button();
            this.nudJiFen = new NumericUpDown();
            this.txtGift = new TextBox();
            this.btnOK = new Button();
            this.btnClose = new Button();
            ((System.ComponentModel.ISupportInitialize)this.nudJiFen).BeginInit();
            this.SuspendLayout();
            this.label1.Location = new Point(20, 20);
            this.label1.Size = new Size(80, 20);
            this.label1.Text = "会员卡号：";
            this.txtCardNum.Location = new Point(100, 17);
            this.txtCardNum.Name = "txtCardNum";
            this.txtCardNum.Size = new Size(150, 21);
            this.btnFind.Location = new Point(260, 15);
            this.btnFind.Name = "btnFind";
            this.btnFind.Text = "读取";
            this.btnFind.Click += new EventHandler(this.btnFind_Click);
            this.lblVip.Location = new Point(100, 45);
            this.lblVip.Name = "lblVip";
            this.lblVip.Size = new Size(300, 20);
            this.label2.Location = new Point(20, 73);
            this.label2.Size = new Size(80, 20);
            this.label2.Text = "兑换积分：";
            this.nudJiFen.Location = new Point(100, 70);
            this.nudJiFen.Maximum = 100000000;
            this.nudJiFen.Name = "nudJiFen";
            this.nudJiFen.Size = new Size(150, 21);
            this.label3.Location = new Point(20, 103);
            this.label3.Size = new Size(80, 20);
            this.label3.Text = "兑换物品：";
            this.txtGift.Location = new Point(100, 100);
            this.txtGift.Name = "txtGift";
            this.txtGift.Size = new Size(235, 21);
            this.btnOK.Location = new Point(100, 140);
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "兑换";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnClose.Location = new Point(200, 140);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(420, 180);
            this.Controls.AddRange(new Control[] { this.label1, this.txtCardNum, this.btnFind, this.lblVip, this.label2, this.nudJiFen, this.label3, this.txtGift, this.btnOK, this.btnClose });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Frm_JiFenDuiHua";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "积分兑换";
            ((System.ComponentModel.ISupportInitialize)this.nudJiFen).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
