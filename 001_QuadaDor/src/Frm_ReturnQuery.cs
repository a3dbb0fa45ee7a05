using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace QuadaDor
{
	/// <summary>
	/// 退卡记录: the cards returned between two dates (VipInfo.GetListForReturn), with how many and
	/// the money actually handed back.
	/// </summary>
	public class Frm_ReturnQuery : Form
	{
		private IContainer components = null;

		private SplitContainer splitContainer1;

		private DateTimePicker dtpEnd;

		private Label label7;

		private DateTimePicker dtpStart;

		private Label label1;

		private Button btnclose;

		private Button btnQuery;

		public DataGridView DgvReturn;

		private StatusStrip statusStrip1;

		private ToolStripStatusLabel toolStripStatusLabel1;

		private ToolStripStatusLabel tlssumamount;

		private ToolStripStatusLabel toolStripStatusLabel2;

		private ToolStripStatusLabel tlssummoney;

		private RALDEFEN.VipInfo dalvip = new RALDEFEN.VipInfo();

		private MITARA.ComLib uf = new MITARA.ComLib();

		private string GetStart;

		private string GetEnd;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private DataGridViewTextBoxColumn Column(string property, string header)
		{
			DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
			column.DataPropertyName = property;
			column.HeaderText = header;
			column.Name = property;
			column.ReadOnly = true;
			return column;
		}

		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			this.splitContainer1 = new SplitContainer();
			this.btnclose = new Button();
			this.btnQuery = new Button();
			this.dtpEnd = new DateTimePicker();
			this.label7 = new Label();
			this.dtpStart = new DateTimePicker();
			this.label1 = new Label();
			this.DgvReturn = new DataGridView();
			this.statusStrip1 = new StatusStrip();
			this.toolStripStatusLabel1 = new ToolStripStatusLabel();
			this.tlssumamount = new ToolStripStatusLabel();
			this.toolStripStatusLabel2 = new ToolStripStatusLabel();
			this.tlssummoney = new ToolStripStatusLabel();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((ISupportInitialize)this.DgvReturn).BeginInit();
			this.statusStrip1.SuspendLayout();
			base.SuspendLayout();
			this.splitContainer1.BorderStyle = BorderStyle.Fixed3D;
			this.splitContainer1.Dock = DockStyle.Fill;
			this.splitContainer1.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.splitContainer1.Location = new Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = Orientation.Horizontal;
			this.splitContainer1.Panel1.BackColor = Color.WhiteSmoke;
			this.splitContainer1.Panel1.Controls.Add(this.btnclose);
			this.splitContainer1.Panel1.Controls.Add(this.btnQuery);
			this.splitContainer1.Panel1.Controls.Add(this.dtpEnd);
			this.splitContainer1.Panel1.Controls.Add(this.label7);
			this.splitContainer1.Panel1.Controls.Add(this.dtpStart);
			this.splitContainer1.Panel1.Controls.Add(this.label1);
			this.splitContainer1.Panel2.Controls.Add(this.DgvReturn);
			this.splitContainer1.Panel2.Controls.Add(this.statusStrip1);
			this.splitContainer1.Size = new Size(894, 575);
			this.splitContainer1.SplitterDistance = 42;
			this.splitContainer1.TabIndex = 0;
			this.label1.AutoSize = true;
			this.label1.BackColor = Color.Transparent;
			this.label1.Location = new Point(4, 13);
			this.label1.Name = "label1";
			this.label1.Text = "退卡日期：";
			this.dtpStart.CustomFormat = "yyyy-MM-dd";
			this.dtpStart.Format = DateTimePickerFormat.Custom;
			this.dtpStart.Location = new Point(82, 9);
			this.dtpStart.Name = "dtpStart";
			this.dtpStart.Size = new Size(110, 23);
			this.dtpStart.TabIndex = 1;
			this.label7.AutoSize = true;
			this.label7.BackColor = Color.Transparent;
			this.label7.Location = new Point(198, 13);
			this.label7.Name = "label7";
			this.label7.Text = "至";
			this.dtpEnd.CustomFormat = "yyyy-MM-dd";
			this.dtpEnd.Format = DateTimePickerFormat.Custom;
			this.dtpEnd.Location = new Point(221, 9);
			this.dtpEnd.Name = "dtpEnd";
			this.dtpEnd.Size = new Size(110, 23);
			this.dtpEnd.TabIndex = 2;
			this.btnQuery.Location = new Point(731, 8);
			this.btnQuery.Name = "btnQuery";
			this.btnQuery.Size = new Size(56, 23);
			this.btnQuery.TabIndex = 3;
			this.btnQuery.Text = "查询";
			this.btnQuery.UseVisualStyleBackColor = true;
			this.btnQuery.Click += this.btnQuery_Click;
			this.btnclose.Location = new Point(806, 8);
			this.btnclose.Name = "btnclose";
			this.btnclose.Size = new Size(56, 23);
			this.btnclose.TabIndex = 4;
			this.btnclose.Text = "退出";
			this.btnclose.UseVisualStyleBackColor = true;
			this.btnclose.Click += this.btnclose_Click;
			this.DgvReturn.AllowUserToAddRows = false;
			this.DgvReturn.AllowUserToDeleteRows = false;
			dataGridViewCellStyle.BackColor = SystemColors.Info;
			this.DgvReturn.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			this.DgvReturn.BackgroundColor = Color.WhiteSmoke;
			this.DgvReturn.BorderStyle = BorderStyle.Fixed3D;
			this.DgvReturn.Columns.AddRange(this.Column("CardNum", "会员卡号"), this.Column("VipName", "会员姓名"), this.Column("VipMobile", "手机号码"), this.Column("CardType", "卡类型"), this.Column("CardName", "卡名称"), this.Column("ReturnMoney", "应退金额"), this.Column("FactReturn", "实退金额"), this.Column("ReturnNote", "退卡原因"), this.Column("CreateName", "操作员"), this.Column("CreateTime", "退卡日期"));
			this.DgvReturn.Dock = DockStyle.Fill;
			this.DgvReturn.EnableHeadersVisualStyles = false;
			this.DgvReturn.Name = "DgvReturn";
			this.DgvReturn.ReadOnly = true;
			this.DgvReturn.RowHeadersVisible = false;
			this.DgvReturn.RowTemplate.Height = 23;
			this.DgvReturn.TabIndex = 5;
			this.statusStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.toolStripStatusLabel1,
				this.tlssumamount,
				this.toolStripStatusLabel2,
				this.tlssummoney
			});
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Text = "statusStrip1";
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Text = "数据合计：  ";
			this.tlssumamount.ForeColor = Color.Red;
			this.tlssumamount.Name = "tlssumamount";
			this.tlssumamount.Text = "0";
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			this.toolStripStatusLabel2.Text = "   实退合计：  ";
			this.tlssummoney.ForeColor = Color.Red;
			this.tlssummoney.Name = "tlssummoney";
			this.tlssummoney.Text = "0";
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(894, 575);
			base.Controls.Add(this.splitContainer1);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "Frm_ReturnQuery";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "退卡记录";
			base.Load += this.Frm_ReturnQuery_Load;
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			((ISupportInitialize)this.DgvReturn).EndInit();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			base.ResumeLayout(false);
		}

		public Frm_ReturnQuery()
		{
			this.InitializeComponent();
		}

		private void Frm_ReturnQuery_Load(object sender, EventArgs e)
		{
			// The range opens on the current month.
			this.dtpStart.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
			this.uf.SetIme(this);
		}

		private void btnQuery_Click(object sender, EventArgs e)
		{
			this.GetStart = this.dtpStart.Value.ToShortDateString() + " 00:00:00";
			this.GetEnd = this.dtpEnd.Value.ToShortDateString() + " 23:59:59";
			// Both tables have a CreateTime; the return's own (VR) is the date of the return.
			DataSet dataSet = this.dalvip.GetListForReturn("VR.CreateTime between #" + this.GetStart + "# and #" + this.GetEnd + "#", " order by VR.CreateTime desc");
			if (dataSet.Tables[0].Rows.Count > 0)
			{
				this.DgvReturn.AutoGenerateColumns = false;
				this.DgvReturn.DataSource = dataSet.Tables[0];
				this.DgvReturn.ClearSelection();
				this.tlssumamount.Text = dataSet.Tables[0].Rows.Count.ToString();
				this.tlssummoney.Text = dataSet.Tables[0].Compute("Sum(FactReturn)", "1=1").ToString();
			}
			else
			{
				this.uf.ShowExclamation("没有查询出符合条件的相关信息！");
				this.DgvReturn.DataSource = null;
				this.tlssumamount.Text = "0";
				this.tlssummoney.Text = "0";
			}
		}

		private void btnclose_Click(object sender, EventArgs e)
		{
			base.Close();
		}
	}
}
