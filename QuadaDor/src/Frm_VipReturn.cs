using System;
using System.Windows.Forms;

namespace QuadaDor
{
	/// <summary>
	/// 会员退卡: a member's card found by its number is given back; the refund is written to
	/// VipReturn (read by 退卡记录 and the business report) and the card is marked '退卡', after which
	/// every form passes it by.
	/// </summary>
	public class Frm_VipReturn : Frm_VipCardAction
	{
		private TextBox txtNote;

		private NumericUpDown nudReturn;

		private NumericUpDown nudFact;

		private Button btnSave;

		private void InitializeComponent()
		{
			this.txtNote = new TextBox();
			this.nudReturn = FormParts.Money("nudReturn");
			this.nudFact = FormParts.Money("nudFact");
			base.SuspendLayout();
			this.label7.Text = "办卡日期：";
			this.txtNote.Name = "txtNote";
			this.MoneyGroup("退卡", this.txtNote, "退卡原因：", 380, this.nudReturn, "应退金额：", this.nudFact, "实退金额：");
			this.btnSave = this.ActionButton("btnSave", "退卡", 300, this.btnSave_Click);
			FormParts.Dialog(this, "会员退卡", 520, 340);
			base.ResumeLayout(false);
		}

		public Frm_VipReturn()
		{
			this.InitializeComponent();
		}

		/// <summary>The card's opening date; the balance left on the card is what is due back, the refund itself may be less.</summary>
		protected override void ShowState()
		{
			this.txtState.Text = this.mdlvip.CreateTime.ToString();
			this.nudReturn.Value = Math.Max(0m, this.mdlvip.CardMoney ?? 0m);
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			if (!this.MemberShown("退卡") || FormParts.Fault(this.uf, this.nudFact.Value > this.nudReturn.Value, "实退金额大于应退金额！"))
			{
				return;
			}
			if (MessageBox.Show("确实要退掉该会员卡吗？", "信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
			{
				return;
			}
			MRMFMDL.VipReturn mdlreturn = new MRMFMDL.VipReturn();
			mdlreturn.VipCode = this.mdlvip.VipCode;
			mdlreturn.VipName = this.mdlvip.VipName;
			mdlreturn.VipSpell = this.mdlvip.VipSpell;
			mdlreturn.VipMobile = this.mdlvip.VipMobile;
			mdlreturn.VipBirth = this.mdlvip.VipBirth;
			mdlreturn.CardType = this.mdlvip.CardType;
			mdlreturn.CardName = this.mdlvip.CardName;
			mdlreturn.CardNum = this.mdlvip.CardNum;
			mdlreturn.ReturnMoney = this.nudReturn.Value;
			mdlreturn.FactReturn = this.nudFact.Value;
			mdlreturn.BCardTime = this.mdlvip.CreateTime.ToString();
			mdlreturn.ReturnNote = this.txtNote.Text.Trim();
			mdlreturn.CreateID = Frm_MainForm.LoginID;
			mdlreturn.CreateName = Frm_MainForm.LoginName;
			mdlreturn.CreateTime = DateTime.Now;
			if (new RALDEFEN.VipReturn().Add(mdlreturn) > 0)
			{
				MRMFMDL.VipInfo model = new MRMFMDL.VipInfo();
				model.VipCode = this.mdlvip.VipCode;
				model.IsLoss = "退卡";
				model.LossTime = DateTime.Now;
				this.dalvip.UpdateLoss(model);
				this.uf.ShowExclamation("会员退卡成功！");
				this.ClearMember();
				this.txtNum.Text = this.txtNote.Text = "";
				this.nudReturn.Value = this.nudFact.Value = 0m;
			}
			else
			{
				this.uf.ShowWarning("发生未知错误 退卡失败！");
			}
		}
	}
}
