using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace QuadaDor
{
	/// <summary>
	/// 会员查询: the members (VipInfo) of a card type, or all, whose card number, name, mobile or
	/// mnemonic holds the text typed; lost and returned cards show with their state.
	/// </summary>
	public class Frm_VipQuery : Form
	{
		private IContainer components = null;

		private SplitContainer splitContainer1;

		private TextBox txtKey;

		private Label label7;

		private ComboBox cmbCardType;

		private Label label1;

		private Button btnclose;

		private Button btnQuery;

		public DataGridView DgvVip;

		private StatusStrip statusStrip1;

		private ToolStripStatusLabel toolStripStatusLabel1;

		private ToolStripStatusLabel tlssumamount;

		private RALDEFEN.VipInfo dalvip = new RALDEFEN.VipInfo();

		private MITARA.ComLib uf = new MITARA.ComLib();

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
			this.txtKey = new TextBox();
			this.label7 = new Label();
			this.cmbCardType = new ComboBox();
			this.label1 = new Label();
			this.DgvVip = new DataGridView();
			this.statusStrip1 = new StatusStrip();
			this.toolStripStatusLabel1 = new ToolStripStatusLabel();
			this.tlssumamount = new ToolStripStatusLabel();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((ISupportInitialize)this.DgvVip).BeginInit();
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
			this.splitContainer1.Panel1.Controls.Add(this.txtKey);
			this.splitContainer1.Panel1.Controls.Add(this.label7);
			this.splitContainer1.Panel1.Controls.Add(this.cmbCardType);
			this.splitContainer1.Panel1.Controls.Add(this.label1);
			this.splitContainer1.Panel2.Controls.Add(this.DgvVip);
			this.splitContainer1.Panel2.Controls.Add(this.statusStrip1);
			this.splitContainer1.Size = new Size(894, 575);
			this.splitContainer1.SplitterDistance = 42;
			this.splitContainer1.TabIndex = 0;
			this.label1.AutoSize = true;
			this.label1.BackColor = Color.Transparent;
			this.label1.Location = new Point(4, 13);
			this.label1.Name = "label1";
			this.label1.Text = "卡类型：";
			this.cmbCardType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbCardType.Items.AddRange(new object[] { "全部", "储折卡", "赠款卡", "计次卡", "积分卡", "套餐卡" });
			this.cmbCardType.Location = new Point(70, 9);
			this.cmbCardType.Name = "cmbCardType";
			this.cmbCardType.Size = new Size(100, 22);
			this.cmbCardType.TabIndex = 1;
			this.label7.AutoSize = true;
			this.label7.BackColor = Color.Transparent;
			this.label7.Location = new Point(190, 13);
			this.label7.Name = "label7";
			this.label7.Text = "卡号/姓名/手机：";
			this.txtKey.Location = new Point(310, 9);
			this.txtKey.Name = "txtKey";
			this.txtKey.Size = new Size(150, 23);
			this.txtKey.TabIndex = 2;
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
			this.DgvVip.AllowUserToAddRows = false;
			this.DgvVip.AllowUserToDeleteRows = false;
			dataGridViewCellStyle.BackColor = SystemColors.Info;
			this.DgvVip.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			this.DgvVip.BackgroundColor = Color.WhiteSmoke;
			this.DgvVip.BorderStyle = BorderStyle.Fixed3D;
			this.DgvVip.Columns.AddRange(this.Column("CardNum", "会员卡号"), this.Column("VipName", "会员姓名"), this.Column("VipSpell", "助记符"), this.Column("VipMobile", "手机号码"), this.Column("VipBirth", "生日"), this.Column("CardType", "卡类型"), this.Column("CardName", "卡名称"), this.Column("CardMoney", "卡内余额"), this.Column("CardTimes", "剩余次数"), this.Column("CardIntegral", "积分"), this.Column("ExpenseMoney", "消费金额"), this.Column("LastTime", "最近消费"), this.Column("IsLoss", "挂失/退卡"), this.Column("CreateTime", "办卡日期"));
			this.DgvVip.Dock = DockStyle.Fill;
			this.DgvVip.EnableHeadersVisualStyles = false;
			this.DgvVip.Name = "DgvVip";
			this.DgvVip.ReadOnly = true;
			this.DgvVip.RowHeadersVisible = false;
			this.DgvVip.RowTemplate.Height = 23;
			this.DgvVip.TabIndex = 5;
			this.statusStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.toolStripStatusLabel1,
				this.tlssumamount
			});
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Text = "statusStrip1";
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Text = "数据合计：  ";
			this.tlssumamount.ForeColor = Color.Red;
			this.tlssumamount.Name = "tlssumamount";
			this.tlssumamount.Text = "0";
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(894, 575);
			base.Controls.Add(this.splitContainer1);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "Frm_VipQuery";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.AcceptButton = this.btnQuery;
			this.Text = "会员查询";
			base.Load += this.Frm_VipQuery_Load;
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			((ISupportInitialize)this.DgvVip).EndInit();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			base.ResumeLayout(false);
		}

		public Frm_VipQuery()
		{
			this.InitializeComponent();
		}

		private void Frm_VipQuery_Load(object sender, EventArgs e)
		{
			this.cmbCardType.SelectedIndex = 0;
			this.uf.SetIme(this);
		}

		private void btnQuery_Click(object sender, EventArgs e)
		{
			string strWhere = "1=1";
			if (this.cmbCardType.Text != "全部")
			{
				strWhere += " and CardType='" + this.cmbCardType.Text + "'";
			}
			// Doubling single quotes keeps the typed text inside the quoted literal.
			string key = this.txtKey.Text.Trim().Replace("'", "''");
			if (key != "")
			{
				strWhere += " and (CardNum like '%" + key + "%' or VipName like '%" + key + "%' or VipMobile like '%" + key + "%' or VipSpell like '%" + key + "%')";
			}
			DataSet dataSet = this.dalvip.GetList(strWhere + " order by CreateTime desc");
			if (dataSet.Tables[0].Rows.Count > 0)
			{
				this.DgvVip.AutoGenerateColumns = false;
				this.DgvVip.DataSource = dataSet.Tables[0];
				this.DgvVip.ClearSelection();
				this.tlssumamount.Text = dataSet.Tables[0].Rows.Count.ToString();
			}
			else
			{
				this.uf.ShowExclamation("没有查询出符合条件的相关信息！");
				this.DgvVip.DataSource = null;
				this.tlssumamount.Text = "0";
			}
		}

		private void btnclose_Click(object sender, EventArgs e)
		{
			base.Close();
		}
	}
}
