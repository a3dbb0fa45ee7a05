using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace QuadaDor
{
	/// <summary>
	/// 店内设置: the shop's own row (ShopInfo): its name, address and telephone, the note printed on
	/// receipts, and whether receipts are printed and how many copies.
	/// </summary>
	public class Frm_StoreSet : Form
	{
		private IContainer components = null;

		private GroupBox groupBox1;

		private Label label1;

		private TextBox txtShopName;

		private Label label2;

		private TextBox txtShopAddress;

		private Label label3;

		private TextBox txtShopTel;

		private Label label4;

		private TextBox txtShopNote;

		private Label label5;

		private ComboBox cmbIsPrint;

		private Label label6;

		private NumericUpDown nudPrintCount;

		private Label label7;

		private TextBox txtCustomerInfo;

		private Button btnSave;

		private Button btnClose;

		private RALDEFEN.ShopInfo dalshop = new RALDEFEN.ShopInfo();

		private MRMFMDL.ShopInfo mdlshop = null;

		private MITARA.ComLib uf = new MITARA.ComLib();

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void Field(Label label, string caption, Control box, int y, int width)
		{
			label.AutoSize = true;
			label.Location = new Point(10, y + 4);
			label.Text = caption;
			box.Location = new Point(100, y);
			box.Size = new Size(width, 23);
			this.groupBox1.Controls.Add(label);
			this.groupBox1.Controls.Add(box);
		}

		private void InitializeComponent()
		{
			this.groupBox1 = new GroupBox();
			this.label1 = new Label();
			this.txtShopName = new TextBox();
			this.label2 = new Label();
			this.txtShopAddress = new TextBox();
			this.label3 = new Label();
			this.txtShopTel = new TextBox();
			this.label4 = new Label();
			this.txtShopNote = new TextBox();
			this.label5 = new Label();
			this.cmbIsPrint = new ComboBox();
			this.label6 = new Label();
			this.nudPrintCount = new NumericUpDown();
			this.label7 = new Label();
			this.txtCustomerInfo = new TextBox();
			this.btnSave = new Button();
			this.btnClose = new Button();
			this.groupBox1.SuspendLayout();
			((ISupportInitialize)this.nudPrintCount).BeginInit();
			base.SuspendLayout();
			this.groupBox1.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.groupBox1.Location = new Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(456, 290);
			this.groupBox1.Text = "店铺信息";
			this.txtShopName.Name = "txtShopName";
			this.Field(this.label1, "店铺名称：", this.txtShopName, 25, 330);
			this.txtShopAddress.Name = "txtShopAddress";
			this.Field(this.label2, "店铺地址：", this.txtShopAddress, 60, 330);
			this.txtShopTel.Name = "txtShopTel";
			this.Field(this.label3, "联系电话：", this.txtShopTel, 95, 200);
			this.txtShopNote.Name = "txtShopNote";
			this.Field(this.label4, "店铺说明：", this.txtShopNote, 130, 330);
			this.cmbIsPrint.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbIsPrint.Items.AddRange(new object[] { "是", "否" });
			this.cmbIsPrint.Name = "cmbIsPrint";
			this.Field(this.label5, "打印小票：", this.cmbIsPrint, 165, 80);
			this.nudPrintCount.Maximum = 9m;
			this.nudPrintCount.Name = "nudPrintCount";
			this.Field(this.label6, "打印张数：", this.nudPrintCount, 200, 80);
			this.txtCustomerInfo.Multiline = true;
			this.txtCustomerInfo.Name = "txtCustomerInfo";
			this.Field(this.label7, "小票提示：", this.txtCustomerInfo, 235, 330);
			this.txtCustomerInfo.Height = 44;
			this.btnSave.Location = new Point(300, 315);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new Size(75, 28);
			this.btnSave.Text = "保存";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += this.btnSave_Click;
			this.btnClose.Location = new Point(390, 315);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(75, 28);
			this.btnClose.Text = "退出";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += this.btnClose_Click;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.WhiteSmoke;
			base.ClientSize = new Size(480, 355);
			base.Controls.Add(this.groupBox1);
			base.Controls.Add(this.btnSave);
			base.Controls.Add(this.btnClose);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "Frm_StoreSet";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "店内设置";
			base.Load += this.Frm_StoreSet_Load;
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((ISupportInitialize)this.nudPrintCount).EndInit();
			base.ResumeLayout(false);
		}

		public Frm_StoreSet()
		{
			this.InitializeComponent();
		}

		private void Frm_StoreSet_Load(object sender, EventArgs e)
		{
			this.BindInfo();
			this.uf.SetIme(this);
		}

		private void BindInfo()
		{
			// The program keeps one shop row: the first one, as the main form reads it.
			DataSet ds = this.dalshop.GetList("");
			if (ds.Tables[0].Rows.Count > 0)
			{
				this.mdlshop = this.dalshop.GetModel(int.Parse(ds.Tables[0].Rows[0]["ID"].ToString()));
				this.txtShopName.Text = this.mdlshop.ShopName;
				this.txtShopAddress.Text = this.mdlshop.ShopAddress;
				this.txtShopTel.Text = this.mdlshop.ShopTel;
				this.txtShopNote.Text = this.mdlshop.ShopNote;
				this.txtCustomerInfo.Text = this.mdlshop.CustomerInfo;
				int count;
				int.TryParse(this.mdlshop.PrintCount, out count);
				this.nudPrintCount.Value = Math.Min(Math.Max(count, 0), 9);
			}
			this.cmbIsPrint.Text = this.mdlshop != null && this.mdlshop.IsPrint == "否" ? "否" : "是";
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			if (this.txtShopName.Text.Trim() == "")
			{
				this.uf.ShowExclamation("店铺名称不能为空！");
				this.txtShopName.Focus();
				return;
			}
			bool isNew = this.mdlshop == null;
			MRMFMDL.ShopInfo model = isNew ? new MRMFMDL.ShopInfo() : this.mdlshop;
			model.ShopName = this.txtShopName.Text.Trim();
			model.ShopAddress = this.txtShopAddress.Text.Trim();
			model.ShopTel = this.txtShopTel.Text.Trim();
			model.ShopNote = this.txtShopNote.Text.Trim();
			model.IsPrint = this.cmbIsPrint.Text;
			model.PrintCount = this.nudPrintCount.Value.ToString();
			model.CustomerInfo = this.txtCustomerInfo.Text.Trim();
			if (isNew)
			{
				model.CreateID = Frm_MainForm.LoginID;
				model.CreateName = Frm_MainForm.LoginName;
				model.CreateTime = DateTime.Now;
			}
			if (isNew ? this.dalshop.Add(model) > 0 : this.dalshop.Update(model))
			{
				// What the main form read from this row at its start.
				Comment.DianMing = Comment.LuMing = model.ShopName;
				Comment.PrintNums = (int)this.nudPrintCount.Value;
				this.uf.ShowExclamation("当前信息保存成功！");
				this.BindInfo();
			}
			else
			{
				this.uf.ShowWarning("发生未知错误 信息保存失败！");
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			base.Close();
		}
	}
}
