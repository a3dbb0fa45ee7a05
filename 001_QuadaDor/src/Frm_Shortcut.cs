using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MITARA;

namespace QuadaDor
{
    /// <summary>
    /// 快捷消费: an amount spent without a slip, by a member (taken from the card's balance, adding
    /// to its spending and points) or by a walk-in customer (no card number). Recorded in Shortcut
    /// (XiaoFeiType 0). Frm_ShortcutTuiKuai is the same form for refunds.
    /// </summary>
    public class Frm_Shortcut : Form
    {
        private RALDEFEN.Shortcut dalshortcut = new RALDEFEN.Shortcut();
        private RALDEFEN.VipInfo dalvip = new RALDEFEN.VipInfo();
        private RALDEFEN.EmpInfo dalemp = new RALDEFEN.EmpInfo();
        private ComLib uf = new ComLib();
        /// <summary>1: spending; -1: refund.</summary>
        private int index;

        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label lblVip;
        private TextBox txtCardNum;
        private Button btnFind;
        private NumericUpDown nudMoney;
        private TextBox txtItem;
        private ComboBox cmbEmp;
        private Button btnOK;
        private Button btnClose;
        private DataGridView dgvRecord;

        public Frm_Shortcut() : this(1)
        {
        }

        protected Frm_Shortcut(int index)
        {
            this.index = index;
            InitializeComponent();
            Text = index > 0 ? "快捷消费" : "快捷退款";
            label2.Text = index > 0 ? "消费金额：" : "退款金额：";
            btnOK.Text = index > 0 ? "消费" : "退款";
        }

        private void Frm_Shortcut_Load(object sender, EventArgs e)
        {
            cmbEmp.DataSource = dalemp.GetList("").Tables[0];
            cmbEmp.DisplayMember = "EmpName";
            cmbEmp.ValueMember = "EmpCode";
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            string card = txtCardNum.Text.Trim();
            MRMFMDL.VipInfo vip = card == "" ? null : dalvip.GetModel(card);
            lblVip.Text = vip == null ? "散客（无卡）" : vip.VipName + "  " + vip.CardName + "  余额：" + vip.CardMoney;
            dgvRecord.DataSource = dalshortcut.GetListXiaoFei_View("KaHao='" + card.Replace("'", "''") + "'", " order by XiaoFeiTime desc").Tables[0];
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            decimal money = nudMoney.Value;
            if (money <= 0)
            {
                uf.ShowExclamation("请输入金额！");
                return;
            }
            string card = txtCardNum.Text.Trim();
            MRMFMDL.Shortcut model = new MRMFMDL.Shortcut();
            model.XiaoFeiJine = money.ToString();
            model.XiaoFeiTime = DateTime.Now;
            model.XiaoFeiType = index > 0 ? "0" : "-1";
            model.XiaoFeiXiangMu = txtItem.Text.Trim();
            model.XiaoFeiDanHao = DbHelperSQL.GetMaxNum("XiaoFeiDanHao", "Shortcut", index > 0 ? "KX" : "KT");
            if (cmbEmp.SelectedIndex >= 0)
            {
                model.YuanGongID = cmbEmp.SelectedValue.ToString();
                model.YuanGongName = cmbEmp.Text;
            }
            int rows;
            if (card == "")
            {
                rows = dalshortcut.SanKeXiaoFei(model);
            }
            else
            {
                MRMFMDL.VipInfo vip = dalvip.GetModel(card);
                if (vip == null)
                {
                    uf.ShowExclamation("卡号不存在！");
                    return;
                }
                if (vip.IsLoss == "挂失" || vip.IsLoss == "退卡")
                {
                    uf.ShowExclamation("该卡已" + vip.IsLoss + "！");
                    return;
                }
                decimal balance = vip.CardMoney ?? 0;
                decimal after = balance - index * money;
                if (after < 0)
                {
                    uf.ShowExclamation("卡内余额不足！");
                    return;
                }
                model.HuiYuanID = vip.VipCode;
                model.HuiYuanName = vip.VipName;
                model.HuiYuanPhone = vip.VipMobile;
                model.KaHao = card;
                model.XiaoFeiQianYue = balance.ToString();
                model.XiaoFeiHouYue = after.ToString();
                rows = dalshortcut.HuiYuanXiaoFei(model, after.ToString(), card, index);
            }
            if (rows > 0)
            {
                uf.ShowExclamation(Text + "成功！单号：" + model.XiaoFeiDanHao);
                nudMoney.Value = 0;
                btnFind_Click(sender, e);
            }
            else
            {
                uf.ShowExclamation(Text + "失败！");
            }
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
            this.label4 = new Label();
            this.lblVip = new Label();
            this.txtCardNum = new TextBox();
            this.btnFind = new Button();
            this.nudMoney = new NumericUpDown();
            this.txtItem = new TextBox();
            this.cmbEmp = new ComboBox();
            this.btnOK = new Button();
            this.btnClose = new Button();
            this.dgvRecord = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)this.nudMoney).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dgvRecord).BeginInit();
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
            this.lblVip.Size = new Size(400, 20);
            this.label2.Location = new Point(20, 73);
            this.label2.Size = new Size(80, 20);
            this.nudMoney.DecimalPlaces = 2;
            this.nudMoney.Location = new Point(100, 70);
            this.nudMoney.Maximum = 1000000;
            this.nudMoney.Name = "nudMoney";
            this.nudMoney.Size = new Size(150, 21);
            this.label3.Location = new Point(20, 103);
            this.label3.Size = new Size(80, 20);
            this.label3.Text = "项目：";
            this.txtItem.Location = new Point(100, 100);
            this.txtItem.Name = "txtItem";
            this.txtItem.Size = new Size(235, 21);
            this.label4.Location = new Point(20, 133);
            this.label4.Size = new Size(80, 20);
            this.label4.Text = "员工：";
            this.cmbEmp.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbEmp.Location = new Point(100, 130);
            this.cmbEmp.Name = "cmbEmp";
            this.cmbEmp.Size = new Size(150, 20);
            this.btnOK.Location = new Point(360, 98);
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnClose.Location = new Point(360, 128);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.dgvRecord.AllowUserToAddRows = false;
            this.dgvRecord.Location = new Point(20, 165);
            this.dgvRecord.Name = "dgvRecord";
            this.dgvRecord.ReadOnly = true;
            this.dgvRecord.Size = new Size(560, 200);
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(600, 380);
            this.Controls.AddRange(new Control[] { this.label1, this.txtCardNum, this.btnFind, this.lblVip, this.label2, this.nudMoney, this.label3, this.txtItem, this.label4, this.cmbEmp, this.btnOK, this.btnClose, this.dgvRecord });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Frm_Shortcut";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.Frm_Shortcut_Load);
            ((System.ComponentModel.ISupportInitialize)this.nudMoney).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dgvRecord).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
