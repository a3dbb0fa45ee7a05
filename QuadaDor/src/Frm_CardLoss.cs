using System;
using System.Windows.Forms;

namespace QuadaDor
{
	/// <summary>
	/// 会员挂失: a card found by its number is marked lost (VipInfo.UpdateLoss: IsLoss '是' and the
	/// time), after which recharge and checkout refuse it; 会员补卡 gives the member a new card.
	/// </summary>
	public class Frm_CardLoss : Frm_VipCardAction
	{
		private Button btnLoss;

		private void InitializeComponent()
		{
			base.SuspendLayout();
			this.btnLoss = this.ActionButton("btnLoss", "挂失", 195, this.btnLoss_Click);
			FormParts.Dialog(this, "会员挂失", 520, 240);
			base.ResumeLayout(false);
		}

		public Frm_CardLoss()
		{
			this.InitializeComponent();
		}

		private void btnLoss_Click(object sender, EventArgs e)
		{
			if (!this.MemberShown("挂失") || FormParts.Fault(this.uf, this.mdlvip.IsLoss == "是", "该卡已经挂失！"))
			{
				return;
			}
			if (MessageBox.Show("确实要挂失该会员卡吗？", "信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
			{
				return;
			}
			MRMFMDL.VipInfo model = new MRMFMDL.VipInfo();
			model.VipCode = this.mdlvip.VipCode;
			model.IsLoss = "是";
			model.LossTime = DateTime.Now;
			if (this.dalvip.UpdateLoss(model))
			{
				this.uf.ShowExclamation("会员卡挂失成功！");
				this.QueryMember();
			}
			else
			{
				this.uf.ShowWarning("发生未知错误 挂失失败！");
			}
		}
	}
}
