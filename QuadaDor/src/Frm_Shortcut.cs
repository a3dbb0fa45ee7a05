/*
 * Records a quick spend or refund. index, 1 or -1 and set by the constructor, selects the
 * captions, the slip-number prefix and XiaoFeiType, and decides which way the amount moves the
 * card balance. btnFind_Click looks up the card and lists its shortcut records. btnOK_Click checks
 * the amount and builds one Shortcut row. With an empty card number it writes the row as a walk-in
 * sale. Otherwise it checks the card and balance and passes the new balance to HuiYuanXiaoFei. On
 * success it refreshes through btnFind_Click. Load supplies the employee list.
 */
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

        private Label label2;
        private Label lblVip;
        private TextBox txtCardNum;
        private NumericUpDown nudMoney;
        private TextBox txtItem;
        private ComboBox cmbEmp;
        private Button btnOK;
        private DataGridView dgvRecord;

        /// <summary>
        /// The public constructor is for spending; the protected one below lets the refund subclass
        /// pass -1.
        /// </summary>
        public Frm_Shortcut() : this(1)
        {
        }

        protected Frm_Shortcut(int index)
        {
            this.index = index;
            // Captions are set after InitializeComponent, which leaves btnOK's text blank.
            InitializeComponent();
            Text = index > 0 ? "快捷消费" : "快捷退款";
            label2.Text = index > 0 ? "消费金额：" : "退款金额：";
            btnOK.Text = index > 0 ? "消费" : "退款";
        }

        private void Frm_Shortcut_Load(object sender, EventArgs e)
        {
            cmbEmp.DataSource = dalemp.GetList("").Tables[0];
            cmbEmp.DisplayMember = "EmpName";
            // Employees are shown by name, and btnOK_Click stores the code through SelectedValue.
            cmbEmp.ValueMember = "EmpCode";
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            string card = txtCardNum.Text.Trim();
            // An empty card skips the lookup. An unknown card also shows the walk-in label.
            MRMFMDL.VipInfo vip = card == "" ? null : dalvip.GetModel(card);
            lblVip.Text = vip == null ? "散客（无卡）" : vip.VipName + "  " + vip.CardName + "  余额：" + vip.CardMoney;
            // The record list is queried by the card text even when that text is empty.
            dgvRecord.DataSource = dalshortcut.GetListXiaoFei_View("KaHao=?", " order by XiaoFeiTime desc", card).Tables[0];
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            decimal money = nudMoney.Value;
            // The amount control's minimum is 0, so this refuses only a zero amount.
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
            // The next slip number is taken from Shortcut.XiaoFeiDanHao, with one prefix for
            // spending and another for refunds.
            model.XiaoFeiDanHao = DbHelperSQL.GetMaxNum("XiaoFeiDanHao", "Shortcut", index > 0 ? "KX" : "KT");
            // With no employee chosen, the employee fields stay unset.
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
                // Lost or returned cards are refused, and their status appears in the message.
                if (vip.IsLoss == "挂失" || vip.IsLoss == "退卡")
                {
                    uf.ShowExclamation("该卡已" + vip.IsLoss + "！");
                    return;
                }
                decimal balance = vip.CardMoney ?? 0;
                // Example with a balance of 100 and an amount of 30: spending gives 100 - 30 = 70,
                // and a refund gives 100 + 30 = 130. Only spending can take the balance below
                // zero.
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
                // The balances before and after are stored as text alongside the row.
                model.XiaoFeiQianYue = balance.ToString();
                model.XiaoFeiHouYue = after.ToString();
                // The new balance and the sign are passed so the data layer can update the card
                // with the right direction.
                rows = dalshortcut.HuiYuanXiaoFei(model, after.ToString(), card, index);
            }
            if (rows > 0)
            {
                uf.ShowExclamation(Text + "成功！单号：" + model.XiaoFeiDanHao);
                nudMoney.Value = 0;
                // Calling the find handler again shows the new balance and the new record.
                btnFind_Click(sender, e);
            }
            else
            {
                uf.ShowExclamation(Text + "失败！");
            }
        }

        private void InitializeComponent()
        {
            this.label2 = new Label();
            this.lblVip = new Label();
            this.txtCardNum = new TextBox();
            this.nudMoney = new NumericUpDown();
            this.txtItem = new TextBox();
            this.cmbEmp = new ComboBox();
            this.btnOK = FormParts.NewButton("btnOK", "", 360, 98, 75, 23, this.btnOK_Click);
            Button btnClose = FormParts.NewButton("btnClose", "关闭", 360, 128, 75, 23, delegate { Close(); });
            this.dgvRecord = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)this.nudMoney).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dgvRecord).BeginInit();
            this.SuspendLayout();
            FormParts.Field(this, new Label(), "会员卡号：", this.txtCardNum, 20, 17, 150);
            this.txtCardNum.Name = "txtCardNum";
            this.Controls.Add(FormParts.NewButton("btnFind", "读取", 260, 15, 75, 23, this.btnFind_Click));
            FormParts.Place(this.lblVip, "lblVip", "", 100, 45, 400);
            FormParts.Field(this, this.label2, "", this.nudMoney, 20, 70, 150);
            this.nudMoney.DecimalPlaces = 2;
            this.nudMoney.Maximum = 1000000;
            this.nudMoney.Name = "nudMoney";
            FormParts.Field(this, new Label(), "项目：", this.txtItem, 20, 100, 235);
            this.txtItem.Name = "txtItem";
            FormParts.Field(this, new Label(), "员工：", this.cmbEmp, 20, 130, 150);
            this.cmbEmp.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbEmp.Name = "cmbEmp";
            this.dgvRecord.AllowUserToAddRows = false;
            this.dgvRecord.Location = new Point(20, 165);
            this.dgvRecord.Name = "dgvRecord";
            this.dgvRecord.ReadOnly = true;
            this.dgvRecord.Size = new Size(560, 200);
            this.CancelButton = btnClose;
            FormParts.Dialog(this, "", 600, 380, this.lblVip, this.btnOK, btnClose, this.dgvRecord);
            this.Load += new EventHandler(this.Frm_Shortcut_Load);
            ((System.ComponentModel.ISupportInitialize)this.nudMoney).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dgvRecord).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
