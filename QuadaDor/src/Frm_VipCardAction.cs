using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace QuadaDor
{
	/// <summary>
	/// What 会员挂失, 会员补卡 and 会员退卡 share: the group 会员信息, where the member of the card number
	/// typed is found and shown (a returned card is no longer a member's card), the check that the
	/// member shown is still the one typed, and 退出. Each form adds its own action below.
	/// </summary>
	public class Frm_VipCardAction : Form
	{
		protected RALDEFEN.VipInfo dalvip = new RALDEFEN.VipInfo();

		protected MRMFMDL.VipInfo mdlvip = null;

		protected MITARA.ComLib uf = new MITARA.ComLib();

		private GroupBox groupBox1;

		protected TextBox txtNum;

		private Button btnQuery;

		private TextBox txtname;

		private TextBox txtmobile;

		private TextBox txtCardType;

		private TextBox txtCardName;

		private TextBox txtCardYE;

		protected Label label7;

		protected TextBox txtState;

		private Button btnClose;

		private TextBox Detail(Label label, string caption, int x, int y)
		{
			TextBox box = new TextBox();
			FormParts.Field(this.groupBox1, label, caption, box, x, y, 140);
			box.ReadOnly = true;
			return box;
		}

		private void InitializeComponent()
		{
			this.groupBox1 = FormParts.Group("groupBox1", "会员信息", 12, 12, 496, 170);
			this.txtNum = new TextBox();
			this.btnQuery = FormParts.NewButton("btnQuery", "查询", 240, 24, 56, 25, this.btnQuery_Click);
			this.label7 = new Label();
			this.btnClose = FormParts.NewButton("btnClose", "退出", 430, 0, 75, 28, this.btnClose_Click);
			base.SuspendLayout();
			FormParts.Field(this.groupBox1, new Label(), "会员卡号：", this.txtNum, 10, 25, 140);
			this.txtNum.Name = "txtNum";
			this.txtNum.TabIndex = 0;
			this.txtNum.KeyDown += this.txtNum_KeyDown;
			this.btnQuery.TabIndex = 1;
			this.groupBox1.Controls.Add(this.btnQuery);
			this.txtname = this.Detail(new Label(), "会员姓名：", 10, 60);
			this.txtmobile = this.Detail(new Label(), "手机号码：", 250, 60);
			this.txtCardType = this.Detail(new Label(), "卡 类 型：", 10, 95);
			this.txtCardName = this.Detail(new Label(), "卡 名 称：", 250, 95);
			this.txtCardYE = this.Detail(new Label(), "卡内余额：", 10, 130);
			this.txtState = this.Detail(this.label7, "挂失状态：", 250, 130);
			this.btnClose.TabIndex = 3;
			this.BackColor = Color.WhiteSmoke;
			base.Controls.Add(this.groupBox1);
			base.Load += this.Frm_VipCardAction_Load;
			base.ResumeLayout(false);
		}

		protected Frm_VipCardAction()
		{
			this.InitializeComponent();
		}

		/// <summary>The form's action button at the foot, left of 退出.</summary>
		protected Button ActionButton(string name, string text, int y, EventHandler click)
		{
			Button button = FormParts.NewButton(name, text, 340, y, 75, 28, click);
			button.TabIndex = 2;
			this.btnClose.Top = y;
			base.Controls.Add(button);
			base.Controls.Add(this.btnClose);
			return button;
		}

		/// <summary>
		/// The group below the member's of 补卡 and 退卡: a text box, the money due and the money paid,
		/// which follows the money due until it is changed.
		/// </summary>
		protected void MoneyGroup(string title, TextBox text, string textCaption, int textWidth, NumericUpDown due, string dueCaption, NumericUpDown paid, string paidCaption)
		{
			GroupBox groupBox2 = FormParts.Group("groupBox2", title, 12, 190, 496, 100);
			((ISupportInitialize)due).BeginInit();
			((ISupportInitialize)paid).BeginInit();
			text.TabIndex = 4;
			FormParts.Field(groupBox2, new Label(), textCaption, text, 10, 25, textWidth);
			due.TabIndex = 5;
			due.ValueChanged += delegate { paid.Value = due.Value; };
			FormParts.Field(groupBox2, new Label(), dueCaption, due, 10, 60, 140);
			paid.TabIndex = 6;
			FormParts.Field(groupBox2, new Label(), paidCaption, paid, 250, 60, 140);
			base.Controls.Add(groupBox2);
			((ISupportInitialize)due).EndInit();
			((ISupportInitialize)paid).EndInit();
		}

		private void Frm_VipCardAction_Load(object sender, EventArgs e)
		{
			this.uf.SetIme(this);
			this.txtNum.Focus();
		}

		protected void ClearMember()
		{
			this.mdlvip = null;
			this.txtname.Text = this.txtmobile.Text = this.txtCardType.Text = this.txtCardName.Text = this.txtCardYE.Text = this.txtState.Text = "";
		}

		protected void QueryMember()
		{
			this.ClearMember();
			if (FormParts.Empty(this.uf, this.txtNum, "会员卡号不能为空！"))
			{
				return;
			}
			DataSet ds = this.dalvip.GetList("CardNum=? and IsLoss<>'退卡'", this.txtNum.Text.Trim());
			if (FormParts.Fault(this.uf, ds.Tables[0].Rows.Count == 0, "不存在该会员信息 请核实！", this.txtNum))
			{
				return;
			}
			this.mdlvip = this.dalvip.GetModel(int.Parse(ds.Tables[0].Rows[0]["ID"].ToString()));
			this.txtname.Text = this.mdlvip.VipName;
			this.txtmobile.Text = this.mdlvip.VipMobile;
			this.txtCardType.Text = this.mdlvip.CardType;
			this.txtCardName.Text = this.mdlvip.CardName;
			this.txtCardYE.Text = this.mdlvip.CardMoney.ToString();
			this.ShowState();
		}

		/// <summary>The last box of the member's group: whether the card is lost.</summary>
		protected virtual void ShowState()
		{
			this.txtState.Text = this.mdlvip.IsLoss == "是" ? "已挂失" : "正常";
		}

		/// <summary>
		/// Whether a member was queried and is still the one whose number is in the box (it may have
		/// been retyped after the query); if not, says so, naming the action.
		/// </summary>
		protected bool MemberShown(string action)
		{
			if (FormParts.Fault(this.uf, this.mdlvip == null, "请点击查询按钮进行信息查询！"))
			{
				return false;
			}
			return !FormParts.Fault(this.uf, this.mdlvip.CardNum != this.txtNum.Text.Trim(), "要" + action + "的卡号与所显示的卡号信息不一致,请核实！");
		}

		private void btnQuery_Click(object sender, EventArgs e)
		{
			this.QueryMember();
		}

		private void txtNum_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.QueryMember();
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			base.Close();
		}
	}
}
