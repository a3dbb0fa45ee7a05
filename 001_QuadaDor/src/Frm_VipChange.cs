using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace QuadaDor
{
	/// <summary>
	/// 会员补卡: a member's card (lost or not) found by its number is replaced by a new number
	/// (VipInfo.Update(old, new)); the fee goes into the card-change record (VipChange, read by
	/// 补卡记录 and the business report) and the new card is not lost.
	/// </summary>
	public class Frm_VipChange : Form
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

		private GroupBox groupBox2;

		private Label label8;

		private TextBox txtNewNum;

		private Label label9;

		private NumericUpDown nudShould;

		private Label label10;

		private NumericUpDown nudFact;

		private Button btnSave;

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
			this.groupBox2 = new GroupBox();
			this.label8 = new Label();
			this.txtNewNum = new TextBox();
			this.label9 = new Label();
			this.nudShould = new NumericUpDown();
			this.label10 = new Label();
			this.nudFact = new NumericUpDown();
			this.btnSave = new Button();
			this.btnClose = new Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((ISupportInitialize)this.nudShould).BeginInit();
			((ISupportInitialize)this.nudFact).BeginInit();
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
			this.groupBox2.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.groupBox2.Location = new Point(12, 190);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(496, 100);
			this.groupBox2.Text = "补卡";
			this.label8.AutoSize = true;
			this.label8.Location = new Point(10, 29);
			this.label8.Text = "新 卡 号：";
			this.txtNewNum.Location = new Point(90, 25);
			this.txtNewNum.Name = "txtNewNum";
			this.txtNewNum.Size = new Size(140, 23);
			this.txtNewNum.TabIndex = 4;
			this.label9.AutoSize = true;
			this.label9.Location = new Point(10, 64);
			this.label9.Text = "应收金额：";
			this.nudShould.DecimalPlaces = 2;
			this.nudShould.Maximum = 9999999m;
			this.nudShould.Location = new Point(90, 60);
			this.nudShould.Name = "nudShould";
			this.nudShould.Size = new Size(140, 23);
			this.nudShould.TabIndex = 5;
			this.nudShould.ValueChanged += this.nudShould_ValueChanged;
			this.label10.AutoSize = true;
			this.label10.Location = new Point(250, 64);
			this.label10.Text = "实收金额：";
			this.nudFact.DecimalPlaces = 2;
			this.nudFact.Maximum = 9999999m;
			this.nudFact.Location = new Point(330, 60);
			this.nudFact.Name = "nudFact";
			this.nudFact.Size = new Size(140, 23);
			this.nudFact.TabIndex = 6;
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Controls.Add(this.txtNewNum);
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.nudShould);
			this.groupBox2.Controls.Add(this.label10);
			this.groupBox2.Controls.Add(this.nudFact);
			this.btnSave.Location = new Point(340, 300);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new Size(75, 28);
			this.btnSave.TabIndex = 2;
			this.btnSave.Text = "补卡";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += this.btnSave_Click;
			this.btnClose.Location = new Point(430, 300);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(75, 28);
			this.btnClose.TabIndex = 3;
			this.btnClose.Text = "退出";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += this.btnClose_Click;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.WhiteSmoke;
			base.ClientSize = new Size(520, 340);
			base.Controls.Add(this.groupBox1);
			base.Controls.Add(this.groupBox2);
			base.Controls.Add(this.btnSave);
			base.Controls.Add(this.btnClose);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "Frm_VipChange";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "会员补卡";
			base.Load += this.Frm_VipChange_Load;
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((ISupportInitialize)this.nudShould).EndInit();
			((ISupportInitialize)this.nudFact).EndInit();
			base.ResumeLayout(false);
		}

		public Frm_VipChange()
		{
			this.InitializeComponent();
		}

		private void Frm_VipChange_Load(object sender, EventArgs e)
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

		private void btnSave_Click(object sender, EventArgs e)
		{
			if (this.mdlvip == null)
			{
				this.uf.ShowExclamation("请点击查询按钮进行信息查询！");
				return;
			}
			// The number may have been retyped after the query.
			if (this.mdlvip.CardNum != this.txtNum.Text.Trim())
			{
				this.uf.ShowExclamation("要补卡的卡号与所显示的卡号信息不一致,请核实！");
				return;
			}
			string newNum = this.txtNewNum.Text.Trim();
			if (newNum == "")
			{
				this.uf.ShowExclamation("新卡号不能为空！");
				this.txtNewNum.Focus();
				return;
			}
			// A returned card's number may be given out again; a card still held may not.
			if (this.dalvip.GetList("CardNum='" + newNum.Replace("'", "''") + "' and IsLoss<>'退卡'").Tables[0].Rows.Count > 0)
			{
				this.uf.ShowExclamation("该卡号已经存在 请重新输入！");
				this.txtNewNum.Focus();
				return;
			}
			if (this.nudFact.Value > this.nudShould.Value)
			{
				this.uf.ShowExclamation("实收金额大于应收金额！");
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
			this.btnQuery_Click(this.btnQuery, EventArgs.Empty);
		}

		private void nudShould_ValueChanged(object sender, EventArgs e)
		{
			this.nudFact.Value = this.nudShould.Value;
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
