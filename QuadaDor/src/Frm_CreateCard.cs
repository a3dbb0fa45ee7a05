using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MITARA;
using ZhongKa.Entity;

namespace QuadaDor
{
	/// <summary>
	/// 会员办卡: a new member and card (VipInfo.Add) of one of the card kinds set up in 卡类设置
	/// (储折卡 DiscountCard, 赠款卡 GrantCard, 计次卡 TimesCard, 积分卡 IntegralCard, 套餐卡
	/// PackageCard): the card-opening money due and paid and how it was paid, the balance, visits or
	/// package items the card starts with, and the commission of the employees who sold it.
	/// Checkout opens it with the customer's phone and name filled in (VIPPhone, VIPName).
	/// </summary>
	public class Frm_CreateCard : Form
	{
		private GroupBox groupBox1;

		private GroupBox groupBox2;

		private TextBox txtNum;

		private TextBox txtPwd;

		private TextBox txtname;

		private TextBox txtSpell;

		private TextBox txtmobile;

		private TextBox txtbirth;

		private ComboBox cmbBirthNote;

		private ComboBox cmbIsshow;

		private TextBox txtNote;

		private ComboBox cmbCardType;

		private ComboBox cmbName;

		private TextBox txtCreate;

		private TextBox txtGrant;

		private TextBox txtTimes;

		private NumericUpDown nudFact;

		private NumericUpDown nudXianJin;

		private NumericUpDown nudYinLian;

		private NumericUpDown nudQuan;

		private NumericUpDown nudQiTa;

		private TextBox txtDeduct;

		private Button btnEmp;

		private Button btnSave;

		private Button btnClose;

		private RALDEFEN.VipInfo dalvip = new RALDEFEN.VipInfo();

		private ComLib uf = new ComLib();

		/// <summary>The chosen card kind's row of its settings table, or null.</summary>
		private DataRow cardRow = null;

		/// <summary>The codes of the employees who share the commission, each followed by '/'.</summary>
		private string GetECode = "";

		public string VIPPhone { get; set; }

		public string VIPName { get; set; }

		private void InitializeComponent()
		{
			this.groupBox1 = FormParts.Group("groupBox1", "会员信息", 12, 12, 496, 200);
			this.groupBox2 = FormParts.Group("groupBox2", "卡信息", 12, 220, 496, 235);
			this.txtNum = new TextBox();
			this.txtPwd = new TextBox();
			this.txtname = new TextBox();
			this.txtSpell = new TextBox();
			this.txtmobile = new TextBox();
			this.txtbirth = new TextBox();
			this.cmbBirthNote = new ComboBox();
			this.cmbIsshow = new ComboBox();
			this.txtNote = new TextBox();
			this.cmbCardType = new ComboBox();
			this.cmbName = new ComboBox();
			this.txtCreate = new TextBox();
			this.txtGrant = new TextBox();
			this.txtTimes = new TextBox();
			this.nudFact = FormParts.Money("nudFact");
			this.nudXianJin = FormParts.Money("nudXianJin");
			this.nudYinLian = FormParts.Money("nudYinLian");
			this.nudQuan = FormParts.Money("nudQuan");
			this.nudQiTa = FormParts.Money("nudQiTa");
			this.txtDeduct = new TextBox();
			this.btnEmp = FormParts.NewButton("btnEmp", "选择", 400, 199, 56, 25, this.btnEmp_Click);
			this.btnSave = FormParts.NewButton("btnSave", "办卡", 340, 465, 75, 28, this.btnSave_Click);
			this.btnClose = FormParts.NewButton("btnClose", "退出", 430, 465, 75, 28, this.btnClose_Click);
			base.SuspendLayout();
			this.txtNum.Name = "txtNum";
			FormParts.Field(this.groupBox1, new Label(), "会员卡号：", this.txtNum, 10, 25, 140);
			this.txtPwd.Name = "txtPwd";
			this.txtPwd.PasswordChar = '*';
			FormParts.Field(this.groupBox1, new Label(), "卡 密 码：", this.txtPwd, 250, 25, 140);
			this.txtname.Name = "txtname";
			FormParts.Field(this.groupBox1, new Label(), "会员姓名：", this.txtname, 10, 60, 140);
			this.txtSpell.Name = "txtSpell";
			FormParts.Field(this.groupBox1, new Label(), "助 记 符：", this.txtSpell, 250, 60, 140);
			this.txtmobile.Name = "txtmobile";
			this.txtmobile.KeyPress += this.uf.txt_KeyPressInt;
			FormParts.Field(this.groupBox1, new Label(), "手机号码：", this.txtmobile, 10, 95, 140);
			this.txtbirth.Name = "txtbirth";
			FormParts.Field(this.groupBox1, new Label(), "会员生日：", this.txtbirth, 250, 95, 140);
			this.cmbBirthNote.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbBirthNote.Items.AddRange(new object[] { "阳历", "阴历" });
			this.cmbBirthNote.Name = "cmbBirthNote";
			FormParts.Field(this.groupBox1, new Label(), "生日类型：", this.cmbBirthNote, 10, 130, 140);
			this.cmbIsshow.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbIsshow.Items.AddRange(new object[] { "消费弹出备注", "消费不显备注" });
			this.cmbIsshow.Name = "cmbIsshow";
			FormParts.Field(this.groupBox1, new Label(), "备注显示：", this.cmbIsshow, 250, 130, 140);
			this.txtNote.Name = "txtNote";
			FormParts.Field(this.groupBox1, new Label(), "会员备注：", this.txtNote, 10, 165, 380);
			this.cmbCardType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbCardType.Items.AddRange(new object[] { "储折卡", "赠款卡", "计次卡", "积分卡", "套餐卡" });
			this.cmbCardType.Name = "cmbCardType";
			this.cmbCardType.SelectedIndexChanged += this.cmbCardType_SelectedIndexChanged;
			FormParts.Field(this.groupBox2, new Label(), "卡 类 型：", this.cmbCardType, 10, 25, 140);
			this.cmbName.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbName.Name = "cmbName";
			this.cmbName.SelectedIndexChanged += this.cmbName_SelectedIndexChanged;
			FormParts.Field(this.groupBox2, new Label(), "卡 名 称：", this.cmbName, 250, 25, 140);
			this.txtCreate.Name = "txtCreate";
			this.txtCreate.ReadOnly = true;
			FormParts.Field(this.groupBox2, new Label(), "办卡金额：", this.txtCreate, 10, 60, 140);
			this.txtGrant.Name = "txtGrant";
			this.txtGrant.ReadOnly = true;
			FormParts.Field(this.groupBox2, new Label(), "赠送金额：", this.txtGrant, 250, 60, 140);
			this.txtTimes.Name = "txtTimes";
			this.txtTimes.ReadOnly = true;
			FormParts.Field(this.groupBox2, new Label(), "卡内次数：", this.txtTimes, 10, 95, 140);
			this.nudFact.ValueChanged += this.PayMoney_ValueChanged;
			FormParts.Field(this.groupBox2, new Label(), "实收金额：", this.nudFact, 250, 95, 140);
			FormParts.Field(this.groupBox2, new Label(), "现    金：", this.nudXianJin, 10, 130, 140);
			this.nudYinLian.ValueChanged += this.PayMoney_ValueChanged;
			FormParts.Field(this.groupBox2, new Label(), "银    联：", this.nudYinLian, 250, 130, 140);
			this.nudQuan.ValueChanged += this.PayMoney_ValueChanged;
			FormParts.Field(this.groupBox2, new Label(), "代 金 券：", this.nudQuan, 10, 165, 140);
			this.nudQiTa.ValueChanged += this.PayMoney_ValueChanged;
			FormParts.Field(this.groupBox2, new Label(), "其    它：", this.nudQiTa, 250, 165, 140);
			this.txtDeduct.Name = "txtDeduct";
			this.txtDeduct.ReadOnly = true;
			FormParts.Field(this.groupBox2, new Label(), "提成员工：", this.txtDeduct, 10, 200, 300);
			this.groupBox2.Controls.Add(this.btnEmp);
			this.BackColor = Color.WhiteSmoke;
			FormParts.Dialog(this, "会员办卡", 520, 505, this.groupBox1, this.groupBox2, this.btnSave, this.btnClose);
			base.Load += this.Frm_CreateCard_Load;
			base.ResumeLayout(false);
		}

		public Frm_CreateCard()
		{
			this.InitializeComponent();
		}

		private void Frm_CreateCard_Load(object sender, EventArgs e)
		{
			this.txtmobile.Text = this.VIPPhone;
			this.txtname.Text = this.VIPName;
			this.cmbBirthNote.SelectedIndex = 0;
			this.cmbIsshow.SelectedIndex = 1;
			this.cmbCardType.SelectedIndex = 0;
			this.uf.SetIme(this);
			this.txtNum.Focus();
		}

		/// <summary>The settings of one card kind: its table's rows, all or of one card name.</summary>
		private DataSet GetCardList(string cardType, string strWhere, params object[] values)
		{
			switch (cardType)
			{
				case "储折卡":
					return new RALDEFEN.DiscountCard().GetList(strWhere, values);
				case "赠款卡":
					return new RALDEFEN.GrantCard().GetList(strWhere, values);
				case "计次卡":
					return new RALDEFEN.TimesCard().GetList(strWhere, values);
				case "积分卡":
					return new RALDEFEN.IntegralCard().GetList(strWhere, values);
				default:
					return new RALDEFEN.PackageCard().GetList(strWhere, values);
			}
		}

		/// <summary>The column of each kind's table that holds its card-opening commission, in percent.</summary>
		private static string DeductColumn(string cardType)
		{
			switch (cardType)
			{
				case "储折卡":
					return "CzDeduct";
				case "赠款卡":
					return "ZkDeduct";
				case "计次卡":
					return "JcDeduct";
				case "积分卡":
					return "JfDeduct";
				default:
					return "BcDeduct";
			}
		}

		private static decimal Number(DataRow row, string column)
		{
			decimal value;
			return row.Table.Columns.Contains(column) && decimal.TryParse(row[column].ToString(), out value) ? value : 0m;
		}

		private void cmbCardType_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.cmbName.Items.Clear();
			this.cardRow = null;
			this.txtCreate.Text = this.txtGrant.Text = this.txtTimes.Text = "0";
			foreach (DataRow dr in this.GetCardList(this.cmbCardType.Text, "").Tables[0].Rows)
			{
				this.cmbName.Items.Add(dr["CardName"].ToString());
			}
			if (this.cmbName.Items.Count > 0)
			{
				this.cmbName.SelectedIndex = 0;
			}
		}

		private void cmbName_SelectedIndexChanged(object sender, EventArgs e)
		{
			DataTable dt = this.GetCardList(this.cmbCardType.Text, "CardName=?", this.cmbName.Text).Tables[0];
			this.cardRow = dt.Rows.Count > 0 ? dt.Rows[0] : null;
			if (this.cardRow != null)
			{
				this.txtCreate.Text = Number(this.cardRow, "CreateMoney").ToString();
				this.txtGrant.Text = Number(this.cardRow, "GrantMoney").ToString();
				this.txtTimes.Text = Number(this.cardRow, "UseTimes").ToString();
				// The money due is taken as paid until the cashier changes it.
				this.nudFact.Value = Math.Min(Number(this.cardRow, "CreateMoney"), this.nudFact.Maximum);
			}
		}

		/// <summary>Whatever of the money paid is not by card, voucher or other is cash.</summary>
		private void PayMoney_ValueChanged(object sender, EventArgs e)
		{
			decimal cash = this.nudFact.Value - this.nudYinLian.Value - this.nudQuan.Value - this.nudQiTa.Value;
			this.nudXianJin.Value = cash > 0m ? cash : 0m;
		}

		/// <summary>
		/// 办卡时的各种付款结算方式: the four ways of paying must add up to the money paid.
		/// </summary>
		private bool FuKuaiMoney(out string message)
		{
			decimal paid = this.nudXianJin.Value + this.nudYinLian.Value + this.nudQuan.Value + this.nudQiTa.Value;
			if (this.nudFact.Value > paid)
			{
				message = "付款金额不足！";
				return false;
			}
			if (this.nudFact.Value < paid)
			{
				message = "付款金额大于实付金额！";
				return false;
			}
			message = "ok";
			return true;
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			string num = this.txtNum.Text.Trim();
			string msg;
			// A returned card's number may be given out again; a card still held may not.
			if (FormParts.Empty(this.uf, this.txtNum, "会员卡号不能为空！")
				|| FormParts.Fault(this.uf, this.dalvip.GetList("CardNum=? and IsLoss<>'退卡'", num).Tables[0].Rows.Count > 0, "该卡号已经存在 请重新输入！", this.txtNum)
				|| FormParts.Empty(this.uf, this.txtname, "会员姓名不能为空！")
				|| FormParts.Fault(this.uf, this.cardRow == null, "请选择卡类型和卡名称！", this.cmbCardType)
				|| FormParts.Fault(this.uf, !this.FuKuaiMoney(out msg), msg))
			{
				return;
			}
			// A card on the reader is issued as a chip card (射频卡), any other number as a swipe card.
			DcCardfei reader = new DcCardfei();
			reader.InitIC();
			bool chip = reader.ReadIc() != "0";
			reader.ExitIC();
			string cardType = this.cmbCardType.Text;
			decimal createMoney = Number(this.cardRow, "CreateMoney");
			decimal grant = cardType == "赠款卡" ? Number(this.cardRow, "GrantMoney") : 0m;
			MRMFMDL.VipInfo model = new MRMFMDL.VipInfo();
			model.VipCode = DbHelperSQL.GetMaxNum("VipCode", "VipInfo", "HY");
			model.VipName = this.txtname.Text.Trim();
			model.VipSpell = this.txtSpell.Text.Trim();
			model.VipMobile = this.txtmobile.Text.Trim();
			model.VipBirth = this.txtbirth.Text.Trim();
			model.BirthNote = this.cmbBirthNote.Text;
			model.VipNote = this.txtNote.Text.Trim();
			model.IsShow = this.cmbIsshow.SelectedIndex == 0 ? "是" : "否";
			model.CardType = cardType;
			model.CardName = this.cmbName.Text;
			model.CardNum = num;
			model.CardPwd = this.txtPwd.Text;
			model.KaType = chip ? "射频卡" : "磁条卡";
			model.IsLoss = "否";
			model.IsEnable = "是";
			model.CreateMoney = createMoney;
			model.ShouldMoney = createMoney;
			model.FactMoney = this.nudFact.Value;
			model.XianJinMoney = this.nudXianJin.Value;
			model.YinLianMoney = this.nudYinLian.Value;
			model.QuanMoney = this.nudQuan.Value;
			model.QiTaMoney = this.nudQiTa.Value;
			// A stored-value card starts with what was bought, a grant card with that and its
			// grant; a visit card with its visits; points and package cards hold no money.
			model.CardMoney = cardType == "储折卡" || cardType == "赠款卡" ? createMoney + grant : 0m;
			model.CardGrant = grant;
			model.TotalGrant = grant;
			model.CardTimes = cardType == "计次卡" ? Number(this.cardRow, "UseTimes") : 0m;
			// The commission is the money paid times the kind's rate, shared later by the
			// employees chosen (EmpDeduct); with no one chosen there is none.
			model.DeductEmp = this.GetECode;
			model.DeductName = this.txtDeduct.Text.Trim();
			model.Deductmoney = this.GetECode == "" ? 0m : decimal.Round(this.nudFact.Value * Number(this.cardRow, DeductColumn(cardType)) / 100m, 2);
			model.CreateID = Frm_MainForm.LoginID;
			model.CreateName = Frm_MainForm.LoginName;
			model.CreateTime = DateTime.Now;
			List<MRMFMDL.VipTcSub> subs = new List<MRMFMDL.VipTcSub>();
			if (cardType == "套餐卡")
			{
				// The package's items, each with its visits and valid for its days from today.
				foreach (DataRow dr in new RALDEFEN.PackageItems().GetList("PackageNum=?", this.cardRow["ID"]).Tables[0].Rows)
				{
					MRMFMDL.VipTcSub sub = new MRMFMDL.VipTcSub();
					sub.VipCode = model.VipCode;
					sub.PackageNum = int.Parse(this.cardRow["ID"].ToString());
					sub.ItemsCode = dr["ItemsCode"].ToString();
					sub.ItemsName = dr["ItemsName"].ToString();
					sub.Times = int.Parse(dr["UseTimes"].ToString());
					sub.ValidTime = DateTime.Now.AddDays(double.Parse(dr["ValidTime"].ToString()));
					sub.ItemsNote = dr["ItemsNote"].ToString();
					subs.Add(sub);
				}
			}
			if (chip && FormParts.Fault(this.uf, !this.WriteChip(model), "写卡出错！"))
			{
				return;
			}
			if (this.dalvip.Add(model, subs) > 0)
			{
				this.uf.ShowExclamation("会员办卡成功！");
				this.ClearTxt();
			}
			else
			{
				this.uf.ShowWarning("发生未知错误 办卡失败！");
			}
		}

		/// <summary>
		/// Writes a new chip card: the sector keys, then 本店代码, the card number, name and kind, then
		/// the opening balance, read back as the recharge form reads it back.
		/// </summary>
		private bool WriteChip(MRMFMDL.VipInfo model)
		{
			DcCardfei dc = new DcCardfei();
			if (!dc.ReadPwdWriteCardPwd2())
			{
				return false;
			}
			string money = model.CardMoney.ToString();
			ShePinCardModal card;
			dc.InitIC();
			bool written = dc.WriteCard_Diama_KaHao(new ShePinCardModal { DianDaiMa = Comment.DianDiama, CardNums = model.CardNum, CardName = model.CardName, CardType = model.CardType })
				&& dc.WriteCard4Money(money);
			dc.ReadCard(out card);
			dc.ExitIC();
			return written && card.CardNums == model.CardNum && card.CardMoney == money;
		}

		private void ClearTxt()
		{
			this.txtNum.Text = this.txtPwd.Text = this.txtname.Text = this.txtSpell.Text = this.txtmobile.Text = this.txtbirth.Text = this.txtNote.Text = this.txtDeduct.Text = "";
			this.GetECode = "";
			this.nudYinLian.Value = this.nudQuan.Value = this.nudQiTa.Value = 0m;
			this.cmbName_SelectedIndexChanged(this.cmbName, EventArgs.Empty);
			this.txtNum.Focus();
		}

		private void btnEmp_Click(object sender, EventArgs e)
		{
			Frm_EmpInfo frm = new Frm_EmpInfo();
			frm.ShowDialog();
			this.txtDeduct.Text = ComLib.select.Trim();
			this.GetECode = ComLib.GetCode.Trim();
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			base.Close();
		}
	}
}
