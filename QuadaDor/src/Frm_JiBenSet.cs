/*
 * Edits this shop's single settings row and the list of other chain shops. Load reads the first
 * settings row into mdljiben, or leaves it null, and shows its code and rating-pad choice. It then
 * fills the grid through InitInfo. Save adds the settings row when mdljiben is null and updates it
 * otherwise. Add, update and delete of other shops first pass VaildateInfo. They then hand
 * InitInfo and ClearInfo to FormParts, so the grid and the shared Comment.WaiDianDaiMa list are
 * rebuilt from the table.
 */
using System;
using System.Collections.Generic;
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
		private GroupBox groupBox1;

		private TextBox txtBenDianDaiMa;

		private ComboBox cmbPingJiaQi;

		private Button btnSave;

		private GroupBox groupBox2;

		public DataGridView dgvWaiDian;

		private TextBox txtWaiDianDaiMa;

		private TextBox txtDianName;

		private TextBox txtLuMing;

		private TextBox txtRemark;

		private Button btnAdd;

		private Button btnUpdate;

		private Button btnDelete;

		private Button btnClose;

		private RALDEFEN.JiBenDataSet daljiben = new RALDEFEN.JiBenDataSet();

		private RALDEFEN.WaiDianInfo dalwaidian = new RALDEFEN.WaiDianInfo();

		/// <summary>
		/// Null until a settings row exists; btnSave_Click uses that to choose Add over Update.
		/// </summary>
		private MRMFMDL.JiBenDataSet mdljiben = null;

		private MITARA.ComLib uf = new MITARA.ComLib();

		private void InitializeComponent()
		{
			this.groupBox1 = FormParts.Group("groupBox1", "本店设置", 12, 12, 570, 62);
			this.txtBenDianDaiMa = new TextBox();
			this.cmbPingJiaQi = new ComboBox();
			this.groupBox2 = FormParts.Group("groupBox2", "连锁外店", 12, 84, 570, 380);
			this.dgvWaiDian = FormParts.Grid("dgvWaiDian", FormParts.Col("ID", "ID", false), FormParts.Col("WaiDianDaiMa", "外店代码"), FormParts.Col("DianName", "店名"), FormParts.Col("LuMing", "路名"), FormParts.Col("Remark", "备注"));
			this.txtWaiDianDaiMa = new TextBox();
			this.txtDianName = new TextBox();
			this.txtLuMing = new TextBox();
			this.txtRemark = new TextBox();
			this.btnSave = FormParts.NewButton("btnSave", "保存", 480, 24, 70, 26, this.btnSave_Click);
			this.btnAdd = FormParts.NewButton("btnAdd", "添加", 330, 334, 70, 26, this.btnAdd_Click);
			this.btnUpdate = FormParts.NewButton("btnUpdate", "修改", 410, 334, 70, 26, this.btnUpdate_Click);
			this.btnDelete = FormParts.NewButton("btnDelete", "删除", 490, 334, 70, 26, this.btnDelete_Click);
			this.btnClose = FormParts.NewButton("btnClose", "退出", 512, 474, 70, 26, this.btnClose_Click);
			((ISupportInitialize)this.dgvWaiDian).BeginInit();
			base.SuspendLayout();
			this.txtBenDianDaiMa.Name = "txtBenDianDaiMa";
			FormParts.Field(this.groupBox1, new Label(), "本店代码：", this.txtBenDianDaiMa, 10, 25, 130);
			this.cmbPingJiaQi.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbPingJiaQi.Items.AddRange(new object[] { "用", "不用" });
			this.cmbPingJiaQi.Name = "cmbPingJiaQi";
			FormParts.Field(this.groupBox1, new Label(), "评 价 器：", this.cmbPingJiaQi, 240, 25, 130);
			this.groupBox1.Controls.Add(this.btnSave);
			this.dgvWaiDian.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
			this.dgvWaiDian.Location = new Point(10, 22);
			this.dgvWaiDian.MultiSelect = false;
			this.dgvWaiDian.Size = new Size(550, 230);
			this.dgvWaiDian.CellClick += this.dgvWaiDian_CellClick;
			this.groupBox2.Controls.Add(this.dgvWaiDian);
			this.txtWaiDianDaiMa.Name = "txtWaiDianDaiMa";
			FormParts.Field(this.groupBox2, new Label(), "外店代码：", this.txtWaiDianDaiMa, 10, 262, 130);
			this.txtDianName.Name = "txtDianName";
			FormParts.Field(this.groupBox2, new Label(), "店    名：", this.txtDianName, 240, 262, 130);
			this.txtLuMing.Name = "txtLuMing";
			FormParts.Field(this.groupBox2, new Label(), "路    名：", this.txtLuMing, 10, 296, 130);
			this.txtRemark.Name = "txtRemark";
			FormParts.Field(this.groupBox2, new Label(), "备    注：", this.txtRemark, 240, 296, 130);
			this.groupBox2.Controls.Add(this.btnAdd);
			this.groupBox2.Controls.Add(this.btnUpdate);
			this.groupBox2.Controls.Add(this.btnDelete);
			this.BackColor = Color.WhiteSmoke;
			FormParts.Dialog(this, "基本设置", 594, 512, this.groupBox1, this.groupBox2, this.btnClose);
			base.Load += this.Frm_JiBenSet_Load;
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
			// Only a stored 不用 shows 不用, so a missing row or an empty or other value shows 用.
			this.cmbPingJiaQi.Text = this.mdljiben != null && this.mdljiben.PingJiaQi == "不用" ? "不用" : "用";
			this.InitInfo();
			this.uf.SetIme(this);
		}

		private void InitInfo()
		{
			DataTable dt = this.dalwaidian.GetList("").Tables[0];
			this.dgvWaiDian.DataSource = dt;
			// With no row selected, 修改 and 删除 refuse until a row is clicked.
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
			if (FormParts.Empty(this.uf, this.txtBenDianDaiMa, "本店代码不能为空！"))
			{
				return;
			}
			bool isNew = this.mdljiben == null;
			// An existing model is changed in place, so its ID goes to Update unchanged.
			MRMFMDL.JiBenDataSet model = isNew ? new MRMFMDL.JiBenDataSet() : this.mdljiben;
			model.BenDianDaiMa = this.txtBenDianDaiMa.Text.Trim();
			model.PingJiaQi = this.cmbPingJiaQi.Text;
			FormParts.Saved(this.uf, isNew ? this.daljiben.Add(model) > 0 : this.daljiben.Update(model), "当前信息保存成功！", delegate
			{
				Comment.DianDiama = model.BenDianDaiMa;
				if (isNew)
				{
					// Reread after the first Add so mdljiben holds the stored row and its ID, and
					// the next save takes the Update branch; row 0 is the same row Load reads.
					this.mdljiben = this.daljiben.DataRowToModel(this.daljiben.GetList("").Tables[0].Rows[0]);
				}
			}, null);
		}

		/// <summary>
		/// The shop code must be given, and no other shop may have it.
		/// </summary>
		private bool VaildateInfo(string exceptID)
		{
			if (FormParts.Empty(this.uf, this.txtWaiDianDaiMa, "外店代码不能为空！"))
			{
				return false;
			}
			string strWhere = "WaiDianDaiMa=?";
			List<object> values = new List<object> { this.txtWaiDianDaiMa.Text.Trim() };
			// On update the row's own ID is left out, so keeping its code is not a duplicate. For
			// example, row 5 saved again as A01 queries WaiDianDaiMa=? and ID<>? with A01 and 5,
			// finds no rows and passes.
			if (exceptID != "")
			{
				strWhere += " and ID<>?";
				values.Add(exceptID);
			}
			// Fault is given true when the code is found, so the result is negated: true means the
			// code may be saved.
			return !FormParts.Fault(this.uf, this.dalwaidian.GetList(strWhere, values.ToArray()).Tables[0].Rows.Count > 0, "外店代码重复，请重新填写！", this.txtWaiDianDaiMa);
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			if (this.VaildateInfo(""))
			{
				FormParts.Saved(this.uf, this.dalwaidian.Add(this.txtWaiDianDaiMa.Text.Trim(), this.txtDianName.Text.Trim(), this.txtLuMing.Text.Trim(), this.txtRemark.Text.Trim()) > 0, "当前信息添加成功！", this.InitInfo, this.ClearInfo);
			}
		}

		private void btnUpdate_Click(object sender, EventArgs e)
		{
			if (FormParts.Fault(this.uf, this.dgvWaiDian.SelectedRows.Count == 0, "请选择要修改的外店信息！"))
			{
				return;
			}
			// The ID comes from the selected row while the values come from the text boxes, so
			// whatever is typed is written onto the selected row.
			string id = this.dgvWaiDian.SelectedRows[0].Cells["ID"].Value.ToString();
			if (this.VaildateInfo(id))
			{
				FormParts.Saved(this.uf, this.dalwaidian.Update(int.Parse(id), this.txtWaiDianDaiMa.Text.Trim(), this.txtDianName.Text.Trim(), this.txtLuMing.Text.Trim(), this.txtRemark.Text.Trim()), "当前信息修改成功！", this.InitInfo, this.ClearInfo);
			}
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			if (FormParts.Fault(this.uf, this.dgvWaiDian.SelectedRows.Count == 0, "请选择要删除的外店信息！"))
			{
				return;
			}
			// Read before the confirmation so the delete lambda acts on the row chosen now.
			int id = int.Parse(this.dgvWaiDian.SelectedRows[0].Cells["ID"].Value.ToString());
			FormParts.Delete(this.uf, "确实要删除所选的外店信息吗？", () => this.dalwaidian.Delete(id), this.InitInfo, this.ClearInfo);
		}

		private void dgvWaiDian_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// A header click gives RowIndex -1 and has no row to copy.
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
