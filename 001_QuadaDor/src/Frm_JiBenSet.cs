using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace QuadaDor
{
	/// <summary>
	/// 基本设置: this shop's code and whether the rating pad is used (JiBenDataSet), and the chain's
	/// other shops whose chip cards are taken here (WaiDianInfo: their codes, names and roads).
	/// </summary>
	public class Frm_JiBenSet : Form
	{
		private IContainer components = null;

		private GroupBox groupBox1;

		private Label label1;

		private TextBox txtBenDianDaiMa;

		private Label label2;

		private ComboBox cmbPingJiaQi;

		private Button btnSave;

		private GroupBox groupBox2;

		public DataGridView dgvWaiDian;

		private Label label3;

		private TextBox txtWaiDianDaiMa;

		private Label label4;

		private TextBox txtDianName;

		private Label label5;

		private TextBox txtLuMing;

		private Label label6;

		private TextBox txtRemark;

		private Button btnAdd;

		private Button btnUpdate;

		private Button btnDelete;

		private Button btnClose;

		private RALDEFEN.JiBenDataSet daljiben = new RALDEFEN.JiBenDataSet();

		private RALDEFEN.WaiDianInfo dalwaidian = new RALDEFEN.WaiDianInfo();

		private MRMFMDL.JiBenDataSet mdljiben = null;

		private MITARA.ComLib uf = new MITARA.ComLib();

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void Field(GroupBox group, Label label, string caption, Control box, int x, int y)
		{
			label.AutoSize = true;
			label.Location = new Point(x, y + 4);
			label.Text = caption;
			box.Location = new Point(x + 80, y);
			box.Size = new Size(130, 23);
			group.Controls.Add(label);
			group.Controls.Add(box);
		}

		private DataGridViewTextBoxColumn Column(string property, string header, bool visible)
		{
			DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
			column.DataPropertyName = property;
			column.HeaderText = header;
			column.Name = property;
			column.ReadOnly = true;
			column.Visible = visible;
			return column;
		}

		private Button NewButton(string name, string text, int x, int y, EventHandler click)
		{
			Button button = new Button();
			button.Location = new Point(x, y);
			button.Name = name;
			button.Size = new Size(70, 26);
			button.Text = text;
			button.UseVisualStyleBackColor = true;
			button.Click += click;
			return button;
		}

		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			this.groupBox1 = new GroupBox();
			this.label1 = new Label();
			this.txtBenDianDaiMa = new TextBox();
			this.label2 = new Label();
			this.cmbPingJiaQi = new ComboBox();
			this.groupBox2 = new GroupBox();
			this.dgvWaiDian = new DataGridView();
			this.label3 = new Label();
			this.txtWaiDianDaiMa = new TextBox();
			this.label4 = new Label();
			this.txtDianName = new TextBox();
			this.label5 = new Label();
			this.txtLuMing = new TextBox();
			this.label6 = new Label();
			this.txtRemark = new TextBox();
			this.btnSave = this.NewButton("btnSave", "保存", 480, 24, this.btnSave_Click);
			this.btnAdd = this.NewButton("btnAdd", "添加", 330, 334, this.btnAdd_Click);
			this.btnUpdate = this.NewButton("btnUpdate", "修改", 410, 334, this.btnUpdate_Click);
			this.btnDelete = this.NewButton("btnDelete", "删除", 490, 334, this.btnDelete_Click);
			this.btnClose = this.NewButton("btnClose", "退出", 512, 474, this.btnClose_Click);
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((ISupportInitialize)this.dgvWaiDian).BeginInit();
			base.SuspendLayout();
			this.groupBox1.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.groupBox1.Location = new Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(570, 62);
			this.groupBox1.Text = "本店设置";
			this.txtBenDianDaiMa.Name = "txtBenDianDaiMa";
			this.Field(this.groupBox1, this.label1, "本店代码：", this.txtBenDianDaiMa, 10, 25);
			this.cmbPingJiaQi.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbPingJiaQi.Items.AddRange(new object[] { "用", "不用" });
			this.cmbPingJiaQi.Name = "cmbPingJiaQi";
			this.Field(this.groupBox1, this.label2, "评 价 器：", this.cmbPingJiaQi, 240, 25);
			this.groupBox1.Controls.Add(this.btnSave);
			this.groupBox2.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.groupBox2.Location = new Point(12, 84);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(570, 380);
			this.groupBox2.Text = "连锁外店";
			this.dgvWaiDian.AllowUserToAddRows = false;
			this.dgvWaiDian.AllowUserToDeleteRows = false;
			dataGridViewCellStyle.BackColor = SystemColors.Info;
			this.dgvWaiDian.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			this.dgvWaiDian.AutoGenerateColumns = false;
			this.dgvWaiDian.BackgroundColor = Color.WhiteSmoke;
			this.dgvWaiDian.Columns.AddRange(this.Column("ID", "ID", false), this.Column("WaiDianDaiMa", "外店代码", true), this.Column("DianName", "店名", true), this.Column("LuMing", "路名", true), this.Column("Remark", "备注", true));
			this.dgvWaiDian.Location = new Point(10, 22);
			this.dgvWaiDian.MultiSelect = false;
			this.dgvWaiDian.Name = "dgvWaiDian";
			this.dgvWaiDian.ReadOnly = true;
			this.dgvWaiDian.RowHeadersVisible = false;
			this.dgvWaiDian.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgvWaiDian.Size = new Size(550, 230);
			this.dgvWaiDian.CellClick += this.dgvWaiDian_CellClick;
			this.groupBox2.Controls.Add(this.dgvWaiDian);
			this.txtWaiDianDaiMa.Name = "txtWaiDianDaiMa";
			this.Field(this.groupBox2, this.label3, "外店代码：", this.txtWaiDianDaiMa, 10, 262);
			this.txtDianName.Name = "txtDianName";
			this.Field(this.groupBox2, this.label4, "店    名：", this.txtDianName, 240, 262);
			this.txtLuMing.Name = "txtLuMing";
			this.Field(this.groupBox2, this.label5, "路    名：", this.txtLuMing, 10, 296);
			this.txtRemark.Name = "txtRemark";
			this.Field(this.groupBox2, this.label6, "备    注：", this.txtRemark, 240, 296);
			this.groupBox2.Controls.Add(this.btnAdd);
			this.groupBox2.Controls.Add(this.btnUpdate);
			this.groupBox2.Controls.Add(this.btnDelete);
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.WhiteSmoke;
			base.ClientSize = new Size(594, 512);
			base.Controls.Add(this.groupBox1);
			base.Controls.Add(this.groupBox2);
			base.Controls.Add(this.btnClose);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "Frm_JiBenSet";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "基本设置";
			base.Load += this.Frm_JiBenSet_Load;
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((ISupportInitialize)this.dgvWaiDian).EndInit();
			base.ResumeLayout(false);
		}

		public Frm_JiBenSet()
		{
			this.InitializeComponent();
		}

		private void Frm_JiBenSet_Load(object sender, EventArgs e)
		{
			// One settings row is kept: the first, as the main form and checkout read it.
			DataTable dt = this.daljiben.GetList("").Tables[0];
			if (dt.Rows.Count > 0)
			{
				this.mdljiben = this.daljiben.DataRowToModel(dt.Rows[0]);
				this.txtBenDianDaiMa.Text = this.mdljiben.BenDianDaiMa;
			}
			this.cmbPingJiaQi.Text = this.mdljiben != null && this.mdljiben.PingJiaQi == "不用" ? "不用" : "用";
			this.InitInfo();
			this.uf.SetIme(this);
		}

		private void InitInfo()
		{
			DataTable dt = this.dalwaidian.GetList("").Tables[0];
			this.dgvWaiDian.DataSource = dt;
			this.dgvWaiDian.ClearSelection();
			// The main form keeps the codes of this shop and the other shops from its start; they
			// are taken anew so a change holds without a restart.
			Comment.WaiDianDaiMa.Clear();
			foreach (DataRow dr in dt.Rows)
			{
				Comment.WaiDianDaiMa.Add(dr["WaiDianDaiMa"].ToString());
			}
		}

		private void ClearInfo()
		{
			this.txtWaiDianDaiMa.Text = this.txtDianName.Text = this.txtLuMing.Text = this.txtRemark.Text = "";
			this.dgvWaiDian.ClearSelection();
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			if (this.txtBenDianDaiMa.Text.Trim() == "")
			{
				this.uf.ShowExclamation("本店代码不能为空！");
				this.txtBenDianDaiMa.Focus();
				return;
			}
			bool isNew = this.mdljiben == null;
			MRMFMDL.JiBenDataSet model = isNew ? new MRMFMDL.JiBenDataSet() : this.mdljiben;
			model.BenDianDaiMa = this.txtBenDianDaiMa.Text.Trim();
			model.PingJiaQi = this.cmbPingJiaQi.Text;
			if (isNew ? this.daljiben.Add(model) > 0 : this.daljiben.Update(model))
			{
				Comment.DianDiama = model.BenDianDaiMa;
				if (isNew)
				{
					this.mdljiben = this.daljiben.DataRowToModel(this.daljiben.GetList("").Tables[0].Rows[0]);
				}
				this.uf.ShowExclamation("当前信息保存成功！");
			}
			else
			{
				this.uf.ShowWarning("发生未知错误 信息保存失败！");
			}
		}

		/// <summary>
		/// The shop code must be given, and no other shop may have it.
		/// </summary>
		private bool VaildateInfo(string exceptID)
		{
			string code = this.txtWaiDianDaiMa.Text.Trim();
			if (code == "")
			{
				this.uf.ShowExclamation("外店代码不能为空！");
				this.txtWaiDianDaiMa.Focus();
				return false;
			}
			string strWhere = "WaiDianDaiMa='" + code.Replace("'", "''") + "'";
			if (exceptID != "")
			{
				strWhere += " and ID<>" + exceptID;
			}
			if (this.dalwaidian.GetList(strWhere).Tables[0].Rows.Count > 0)
			{
				this.uf.ShowExclamation("外店代码重复，请重新填写！");
				this.txtWaiDianDaiMa.Focus();
				return false;
			}
			return true;
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			if (this.VaildateInfo(""))
			{
				if (this.dalwaidian.Add(this.txtWaiDianDaiMa.Text.Trim(), this.txtDianName.Text.Trim(), this.txtLuMing.Text.Trim(), this.txtRemark.Text.Trim()) > 0)
				{
					this.uf.ShowExclamation("当前信息添加成功！");
					this.ClearInfo();
					this.InitInfo();
				}
				else
				{
					this.uf.ShowWarning("发生未知错误 信息保存失败！");
				}
			}
		}

		private void btnUpdate_Click(object sender, EventArgs e)
		{
			if (this.dgvWaiDian.SelectedRows.Count == 0)
			{
				this.uf.ShowExclamation("请选择要修改的外店信息！");
				return;
			}
			string id = this.dgvWaiDian.SelectedRows[0].Cells["ID"].Value.ToString();
			if (this.VaildateInfo(id))
			{
				if (this.dalwaidian.Update(int.Parse(id), this.txtWaiDianDaiMa.Text.Trim(), this.txtDianName.Text.Trim(), this.txtLuMing.Text.Trim(), this.txtRemark.Text.Trim()))
				{
					this.InitInfo();
					this.uf.ShowExclamation("当前信息修改成功！");
					this.ClearInfo();
				}
				else
				{
					this.uf.ShowWarning("发生未知错误 信息保存失败！");
				}
			}
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			if (this.dgvWaiDian.SelectedRows.Count == 0)
			{
				this.uf.ShowExclamation("请选择要删除的外店信息！");
				return;
			}
			if (MessageBox.Show("确实要删除所选的外店信息吗？", "信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
			{
				string id = this.dgvWaiDian.SelectedRows[0].Cells["ID"].Value.ToString();
				if (this.dalwaidian.Delete(int.Parse(id)))
				{
					this.InitInfo();
					this.uf.ShowExclamation("所选信息删除成功！");
					this.ClearInfo();
				}
				else
				{
					this.uf.ShowWarning("发生未知错误 信息删除失败！");
				}
			}
		}

		private void dgvWaiDian_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// A RowIndex of -1 is the header row, which holds no record to load.
			if (e.RowIndex >= 0)
			{
				DataGridViewRow row = this.dgvWaiDian.Rows[e.RowIndex];
				this.txtWaiDianDaiMa.Text = row.Cells["WaiDianDaiMa"].Value.ToString();
				this.txtDianName.Text = row.Cells["DianName"].Value.ToString();
				this.txtLuMing.Text = row.Cells["LuMing"].Value.ToString();
				this.txtRemark.Text = row.Cells["Remark"].Value.ToString();
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			base.Close();
		}
	}
}
