using System;
using System.Windows.Forms;

namespace QuadaDor
{
	/// <summary>
	/// 会员补卡: a member's card (lost or not) found by its number is replaced by a new number
	/// (VipInfo.Update(old, new)); the fee goes into the card-change record (VipChange, read by
	/// 补卡记录 and the business report) and the new card is not lost.
	/// </summary>
	public class Frm_VipChange : Frm_VipCardAction
	{
		private TextBox txtNewNum;

		private NumericUpDown nudShould;

		private NumericUpDown nudFact;

		private Button btnSave;

		private void InitializeComponent()
		{
			this.txtNewNum = new TextBox();
			this.nudShould = FormParts.Money("nudShould");
			this.nudFact = FormParts.Money("nudFact");
			base.SuspendLayout();
			this.txtNewNum.Name = "txtNewNum";
			this.MoneyGroup("补卡", this.txtNewNum, "新 卡 号：", 140, this.nudShould, "应收金额：", this.nudFact, "实收金额：");
			this.btnSave = this.ActionButton("btnSave", "补卡", 300, this.btnSave_Click);
			FormParts.Dialog(this, "会员补卡", 520, 340);
			base.ResumeLayout(false);
		}

		public Frm_VipChange()
		{
			this.InitializeComponent();
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			if (!this.MemberShown("补卡") || FormParts.Empty(this.uf, this.txtNewNum, "新卡号不能为空！"))
			{
				return;
			}
			string newNum = this.txtNewNum.Text.Trim();
			// A returned card's number may be given out again; a card still held may not.
			if (FormParts.Fault(this.uf, this.dalvip.GetList("CardNum=? and IsLoss<>'退卡'", newNum).Tables[0].Rows.Count > 0, "该卡号已经存在 请重新输入！", this.txtNewNum)
				|| FormParts.Fault(this.uf, this.nudFact.Value > this.nudShould.Value, "实收金额大于应收金额！"))
			{
				return;
			}
			if (!this.dalvip.Update(this.mdlvip.CardNum, newNum))
			{
				this.uf.ShowWarning("发生未知错误 补卡失败！");
				return;
			}
			this.dalvip.AddChange(this.mdlvip.VipCode, this.mdlvip.CardNum, newNum, this.nudShould.Value, this.nudFact.Value, Frm_MainForm.LoginID, Frm_MainForm.LoginName, DateTime.Now);
			// The new card is in the member's hands, so a loss mark of the old card is lifted.
			MRMFMDL.VipInfo model = new MRMFMDL.VipInfo();
			model.VipCode = this.mdlvip.VipCode;
			model.IsLoss = "否";
			this.dalvip.UpdateLoss(model);
			this.uf.ShowExclamation("会员补卡成功！");
			this.txtNum.Text = newNum;
			this.txtNewNum.Text = "";
			this.nudShould.Value = this.nudFact.Value = 0m;
			this.QueryMember();
		}
	}
}
