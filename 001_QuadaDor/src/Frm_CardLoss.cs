using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace QuadaDor
{
	/// <summary>
	/// 会员挂失: a card found by its number is marked lost (VipInfo.UpdateLoss: IsLoss '是' and the
	/// time), after which recharge and checkout refuse it; 会员补卡 gives the member a new card.
	/// </summary>
	public class Frm_CardLoss : Form
	{
		private IContainer components = null;

		private GroupBox groupBox1;

		private Label label1;

		private TextBox txtNum;

		private Button btnQuery;

		private Label label2;

		private TextBox txtname;

		private Label label3;

		private TextBox txtmobile;

		private Label label4;

		private TextBox txtCardType;

		private Label label5;

		private TextBox txtCardName;

		private Label label6;

		private TextBox txtCardYE;

		private Label label7;

		private TextBox txtState;

		private Button btnLoss;

		private Button btnClose;

		private RALDEFEN.VipInfo dalvip = new RALDEFEN.VipInfo();

		private MRMFMDL.VipInfo mdlvip = null;

		private MITARA.ComLib uf = new MITARA.ComLib();

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void Field(Label label, string caption, TextBox box, int x, int y)
		{
			label.AutoSize = true;
			label.Location = new Point(x, y + 4);
			label.Text = caption;
			box.Location = new Point(x + 80, y);
			box.Size = new Size(140, 23);
			box.ReadOnly = true;
			this.groupBox1.Controls.Add(label);
			this.groupBox1.Controls.Add(box);
		}

		private void InitializeComponent()
		{
			this.groupBox1 = new GroupBox();
			this.label1 = new Label();
			this.txtNum = new TextBox();
			this.btnQuery = new Button();
			this.label2 = new Label();
			this.txtname = new TextBox();
			this.label3 = new Label();
			this.txtmobile = new TextBox();
			this.label4 = new Label();
			this.txtCardType = new TextBox();
			this.label5 = new Label();
			this.txtCardName = new TextBox();
			this.label6 = new Label();
			this.txtCardYE = new TextBox();
			this.label7 = new Label();
			this.txtState = new TextBox();
			this.btnLoss = new Button();
			this.btnClose = new Button();
			this.groupBox1.SuspendLayout();
			base.SuspendLayout();
			this.groupBox1.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.groupBox1.Location = new Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(496, 170);
			this.groupBox1.Text = "会员信息";
			this.Field(this.label1, "会员卡号：", this.txtNum, 10, 25);
			this.txtNum.ReadOnly = false;
			this.txtNum.Name = "txtNum";
			this.txtNum.TabIndex = 0;
			this.txtNum.KeyDown += this.txtNum_KeyDown;
			this.btnQuery.Location = new Point(240, 24);
			this.btnQuery.Name = "btnQuery";
			this.btnQuery.Size = new Size(56, 25);
			this.btnQuery.TabIndex = 1;
			this.btnQuery.Text = "查询";
			this.btnQuery.UseVisualStyleBackColor = true;
			this.btnQuery.Click += this.btnQuery_Click;
			this.groupBox1.Controls.Add(this.btnQuery);
			this.Field(this.label2, "会员姓名：", this.txtname, 10, 60);
			this.Field(this.label3, "手机号码：", this.txtmobile, 250, 60);
			this.Field(this.label4, "卡 类 型：", this.txtCardType, 10, 95);
			this.Field(this.label5, "卡 名 称：", this.txtCardName, 250, 95);
			this.Field(this.label6, "卡内余额：", this.txtCardYE, 10, 130);
			this.Field(this.label7, "挂失状态：", this.txtState, 250, 130);
			this.btnLoss.Location = new Point(340, 195);
			this.btnLoss.Name = "btnLoss";
			this.btnLoss.Size = new Size(75, 28);
			this.btnLoss.TabIndex = 2;
			this.btnLoss.Text = "挂失";
			this.btnLoss.UseVisualStyleBackColor = true;
			this.btnLoss.Click += this.btnLoss_Click;
			this.btnClose.Location = new Point(430, 195);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(75, 28);
			this.btnClose.TabIndex = 3;
			this.btnClose.Text = "退出";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += this.btnClose_Click;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.WhiteSmoke;
			base.ClientSize = new Size(520, 240);
			base.Controls.Add(this.groupBox1);
			base.Controls.Add(this.btnLoss);
			base.Controls.Add(this.btnClose);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "Frm_CardLoss";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "会员挂失";
			base.Load += this.Frm_CardLoss_Load;
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			base.ResumeLayout(false);
		}

		public Frm_CardLoss()
		{
			this.InitializeComponent();
		}

		private void Frm_CardLoss_Load(object sender, EventArgs e)
		{
			this.uf.SetIme(this);
			this.txtNum.Focus();
		}

		private void btnQuery_Click(object sender, EventArgs e)
		{
			this.mdlvip = null;
			this.txtname.Text = this.txtmobile.Text = this.txtCardType.Text = this.txtCardName.Text = this.txtCardYE.Text = this.txtState.Text = "";
			if (this.txtNum.Text.Trim() == "")
			{
				this.uf.ShowExclamation("会员卡号不能为空！");
				this.txtNum.Focus();
				return;
			}
			// A returned card is no longer a member's card.
			DataSet ds = this.dalvip.GetList("CardNum='" + this.txtNum.Text.Trim().Replace("'", "''") + "' and IsLoss<>'退卡'");
			if (ds.Tables[0].Rows.Count == 0)
			{
				this.uf.ShowExclamation("不存在该会员信息 请核实！");
				this.txtNum.Focus();
				return;
			}
			this.mdlvip = this.dalvip.GetModel(int.Parse(ds.Tables[0].Rows[0]["ID"].ToString()));
			this.txtname.Text = this.mdlvip.VipName;
			this.txtmobile.Text = this.mdlvip.VipMobile;
			this.txtCardType.Text = this.mdlvip.CardType;
			this.txtCardName.Text = this.mdlvip.CardName;
			this.txtCardYE.Text = this.mdlvip.CardMoney.ToString();
			this.txtState.Text = this.mdlvip.IsLoss == "是" ? "已挂失" : "正常";
		}

		private void btnLoss_Click(object sender, EventArgs e)
		{
			if (this.mdlvip == null)
			{
				this.uf.ShowExclamation("请点击查询按钮进行信息查询！");
				return;
			}
			// The number may have been retyped after the query.
			if (this.mdlvip.CardNum != this.txtNum.Text.Trim())
			{
				this.uf.ShowExclamation("要挂失的卡号与所显示的卡号信息不一致,请核实！");
				return;
			}
			if (this.mdlvip.IsLoss == "是")
			{
				this.uf.ShowExclamation("该卡已经挂失！");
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
				this.btnQuery_Click(this.btnQuery, EventArgs.Empty);
			}
			else
			{
				this.uf.ShowWarning("发生未知错误 挂失失败！");
			}
		}

		private void txtNum_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.btnQuery_Click(this.btnQuery, EventArgs.Empty);
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			base.Close();
		}
	}
}
