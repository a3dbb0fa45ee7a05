/*
 * Edits the shop's single settings row. Load binds the first ShopInfo row into the fields. Save
 * writes the fields back: it adds a row when none was loaded and updates the loaded model
 * otherwise. On success it copies the name and print count into Comment's static fields and binds
 * again. Whether mdlshop is null decides between Add and Update.
 */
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
		private GroupBox groupBox1;

		private TextBox txtShopName;

		private TextBox txtShopAddress;

		private TextBox txtShopTel;

		private TextBox txtShopNote;

		private ComboBox cmbIsPrint;

		private NumericUpDown nudPrintCount;

		private TextBox txtCustomerInfo;

		private Button btnSave;

		private Button btnClose;

		private RALDEFEN.ShopInfo dalshop = new RALDEFEN.ShopInfo();

		/// <summary>
		/// Stays null while no shop row exists, and Save then adds one.
		/// </summary>
		private MRMFMDL.ShopInfo mdlshop = null;

		private MITARA.ComLib uf = new MITARA.ComLib();

		/// <summary>
		/// nudPrintCount allows 0 to 9 copies; BindInfo clamps stored values to the same range.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = FormParts.Group("groupBox1", "店铺信息", 12, 12, 456, 290);
			this.txtShopName = new TextBox();
			this.txtShopAddress = new TextBox();
			this.txtShopTel = new TextBox();
			this.txtShopNote = new TextBox();
			this.cmbIsPrint = new ComboBox();
			this.nudPrintCount = new NumericUpDown();
			this.txtCustomerInfo = new TextBox();
			this.btnSave = FormParts.NewButton("btnSave", "保存", 300, 315, 75, 28, this.btnSave_Click);
			this.btnClose = FormParts.NewButton("btnClose", "退出", 390, 315, 75, 28, this.btnClose_Click);
			((ISupportInitialize)this.nudPrintCount).BeginInit();
			base.SuspendLayout();
			this.txtShopName.Name = "txtShopName";
			FormParts.Field(this.groupBox1, new Label(), "店铺名称：", this.txtShopName, 10, 25, 330, 90);
			this.txtShopAddress.Name = "txtShopAddress";
			FormParts.Field(this.groupBox1, new Label(), "店铺地址：", this.txtShopAddress, 10, 60, 330, 90);
			this.txtShopTel.Name = "txtShopTel";
			FormParts.Field(this.groupBox1, new Label(), "联系电话：", this.txtShopTel, 10, 95, 200, 90);
			this.txtShopNote.Name = "txtShopNote";
			FormParts.Field(this.groupBox1, new Label(), "店铺说明：", this.txtShopNote, 10, 130, 330, 90);
			this.cmbIsPrint.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbIsPrint.Items.AddRange(new object[] { "是", "否" });
			this.cmbIsPrint.Name = "cmbIsPrint";
			FormParts.Field(this.groupBox1, new Label(), "打印小票：", this.cmbIsPrint, 10, 165, 80, 90);
			this.nudPrintCount.Maximum = 9m;
			this.nudPrintCount.Name = "nudPrintCount";
			FormParts.Field(this.groupBox1, new Label(), "打印张数：", this.nudPrintCount, 10, 200, 80, 90);
			this.txtCustomerInfo.Multiline = true;
			this.txtCustomerInfo.Name = "txtCustomerInfo";
			FormParts.Field(this.groupBox1, new Label(), "小票提示：", this.txtCustomerInfo, 10, 235, 330, 90);
			this.txtCustomerInfo.Height = 44;
			this.BackColor = Color.WhiteSmoke;
			FormParts.Dialog(this, "店内设置", 480, 355, this.groupBox1, this.btnSave, this.btnClose);
			base.Load += this.Frm_StoreSet_Load;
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
				// The model is loaded by the first row's ID rather than copied from the data set.
				this.mdlshop = this.dalshop.GetModel(int.Parse(ds.Tables[0].Rows[0]["ID"].ToString()));
				this.txtShopName.Text = this.mdlshop.ShopName;
				this.txtShopAddress.Text = this.mdlshop.ShopAddress;
				this.txtShopTel.Text = this.mdlshop.ShopTel;
				this.txtShopNote.Text = this.mdlshop.ShopNote;
				this.txtCustomerInfo.Text = this.mdlshop.CustomerInfo;
				int count;
				// A count that does not parse leaves 0.
				int.TryParse(this.mdlshop.PrintCount, out count);
				// The value is clamped because setting a NumericUpDown outside its range throws;
				// for example, 12 shows as 9 and -1 as 0.
				this.nudPrintCount.Value = Math.Min(Math.Max(count, 0), 9);
			}
			// Any value other than 否, including having no row, shows 是.
			this.cmbIsPrint.Text = this.mdlshop != null && this.mdlshop.IsPrint == "否" ? "否" : "是";
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			if (FormParts.Empty(this.uf, this.txtShopName, "店铺名称不能为空！"))
			{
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
			// Creator fields are filled only for a new row, so an update keeps the original
			// creator and time.
			if (isNew)
			{
				model.CreateID = Frm_MainForm.LoginID;
				model.CreateName = Frm_MainForm.LoginName;
				model.CreateTime = DateTime.Now;
			}
			// Add counts as saved when it returns above zero, and Update when it returns true. The
			// first delegate is the one that copies the saved name and count into Comment, and
			// BindInfo then reloads the row.
			FormParts.Saved(this.uf, isNew ? this.dalshop.Add(model) > 0 : this.dalshop.Update(model), "当前信息保存成功！", delegate
			{
				// What the main form read from this row at its start.
				Comment.DianMing = Comment.LuMing = model.ShopName;
				// The count is read from the control as a decimal and cast to int.
				Comment.PrintNums = (int)this.nudPrintCount.Value;
			}, this.BindInfo);
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			base.Close();
		}
	}
}
