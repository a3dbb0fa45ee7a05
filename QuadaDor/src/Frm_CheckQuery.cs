/*
 * Windows Forms screen that lists stock-check detail records for a date range, optionally narrowed
 * by goods category and goods name. On load, the form fills both combo boxes from the category and
 * goods tables. Picking a category reloads the goods list and stores that category's code in
 * GetSortCode. The Query button reads that code and both date pickers, builds a filter string with
 * #-delimited date literals, and binds the returned table to the grid. The status bar shows the
 * row count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALDEFEN;

namespace QuadaDor
{
	public class Frm_CheckQuery : Form
	{
		private IContainer components = null;

		private SplitContainer splitContainer1;

		private DateTimePicker dtpEnd;

		private Label label7;

		private DateTimePicker dtpStart;

		private Label label1;

		private ComboBox cmbgType;

		private Label label9;

		private Label label6;

		private ComboBox cmbGoodName;

		public DataGridView DgvGoods;

		private RALDEFEN.GoodsSort dalsort = new RALDEFEN.GoodsSort();

		private RALDEFEN.GoodsInfo dalgoods = new RALDEFEN.GoodsInfo();

		private MITARA.ComLib uf = new MITARA.ComLib();

		private Button btnclose;

		private Button btnQuery;

		private StatusStrip statusStrip1;

		private ToolStripStatusLabel toolStripStatusLabel1;

		private ToolStripStatusLabel tlssumamount;

		private DataGridViewTextBoxColumn CheckNum;

		private DataGridViewTextBoxColumn Column1;

		private DataGridViewTextBoxColumn GoodsName;

		private DataGridViewTextBoxColumn SuppName;

		private DataGridViewTextBoxColumn PaperAmount;

		private DataGridViewTextBoxColumn FactAmount;

		private DataGridViewTextBoxColumn DifferAmount;

		private DataGridViewTextBoxColumn GoodsBuyNum;

		private DataGridViewTextBoxColumn GoodsCode;

		private DataGridViewTextBoxColumn BuyPrice;

		private DataGridViewTextBoxColumn CSMCreateTime;

		private DataGridViewTextBoxColumn Column4;

		private DataGridViewTextBoxColumn Column2;

		private DataGridViewTextBoxColumn Column3;

		private RALDEFEN.CheckStockDetail dalcsd = new RALDEFEN.CheckStockDetail();

		private string GetStart;

		private string GetEnd;

		/// <summary>
		/// Set only by cmbgType_SelectedIndexChanged when a named category is found. Read by the
		/// filtered branch of btnQuery_Click, so a category must be picked before that branch runs.
		/// </summary>
		private string GetSortCode;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Grid columns bind by DataPropertyName to fields of the table from GetListShowCheck.
		/// CheckNum, GoodsBuyNum, GoodsCode and BuyPrice are hidden. CSMCreateTime feeds two
		/// visible columns.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Frm_CheckQuery));
			this.splitContainer1 = new SplitContainer();
			this.btnclose = new Button();
			this.btnQuery = new Button();
			this.cmbgType = new ComboBox();
			this.label9 = new Label();
			this.label6 = new Label();
			this.cmbGoodName = new ComboBox();
			this.dtpEnd = new DateTimePicker();
			this.label7 = new Label();
			this.dtpStart = new DateTimePicker();
			this.label1 = new Label();
			this.DgvGoods = new DataGridView();
			this.CheckNum = new DataGridViewTextBoxColumn();
			this.Column1 = new DataGridViewTextBoxColumn();
			this.GoodsName = new DataGridViewTextBoxColumn();
			this.SuppName = new DataGridViewTextBoxColumn();
			this.PaperAmount = new DataGridViewTextBoxColumn();
			this.FactAmount = new DataGridViewTextBoxColumn();
			this.DifferAmount = new DataGridViewTextBoxColumn();
			this.GoodsBuyNum = new DataGridViewTextBoxColumn();
			this.GoodsCode = new DataGridViewTextBoxColumn();
			this.BuyPrice = new DataGridViewTextBoxColumn();
			this.CSMCreateTime = new DataGridViewTextBoxColumn();
			this.Column4 = new DataGridViewTextBoxColumn();
			this.Column2 = new DataGridViewTextBoxColumn();
			this.Column3 = new DataGridViewTextBoxColumn();
			this.statusStrip1 = new StatusStrip();
			this.toolStripStatusLabel1 = new ToolStripStatusLabel();
			this.tlssumamount = new ToolStripStatusLabel();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((ISupportInitialize)this.DgvGoods).BeginInit();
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
			this.splitContainer1.Panel1.Controls.Add(this.cmbgType);
			this.splitContainer1.Panel1.Controls.Add(this.label9);
			this.splitContainer1.Panel1.Controls.Add(this.label6);
			this.splitContainer1.Panel1.Controls.Add(this.cmbGoodName);
			this.splitContainer1.Panel1.Controls.Add(this.dtpEnd);
			this.splitContainer1.Panel1.Controls.Add(this.label7);
			this.splitContainer1.Panel1.Controls.Add(this.dtpStart);
			this.splitContainer1.Panel1.Controls.Add(this.label1);
			this.splitContainer1.Panel2.Controls.Add(this.DgvGoods);
			this.splitContainer1.Panel2.Controls.Add(this.statusStrip1);
			this.splitContainer1.Size = new Size(894, 675);
			this.splitContainer1.SplitterDistance = 52;
			this.splitContainer1.TabIndex = 0;
			this.btnclose.Location = new Point(806, 7);
			this.btnclose.Name = "btnclose";
			this.btnclose.Size = new Size(56, 23);
			this.btnclose.TabIndex = 56;
			this.btnclose.Text = "退出";
			this.btnclose.UseVisualStyleBackColor = true;
			this.btnclose.Click += this.btnclose_Click;
			this.btnQuery.Location = new Point(731, 8);
			this.btnQuery.Name = "btnQuery";
			this.btnQuery.Size = new Size(56, 23);
			this.btnQuery.TabIndex = 55;
			this.btnQuery.Text = "查询";
			this.btnQuery.UseVisualStyleBackColor = true;
			this.btnQuery.Click += this.btnQuery_Click;
			this.cmbgType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbgType.FormattingEnabled = true;
			this.cmbgType.Location = new Point(408, 10);
			this.cmbgType.Name = "cmbgType";
			this.cmbgType.Size = new Size(109, 22);
			this.cmbgType.TabIndex = 54;
			this.cmbgType.SelectedIndexChanged += this.cmbgType_SelectedIndexChanged;
			this.label9.AutoSize = true;
			this.label9.BackColor = Color.Transparent;
			this.label9.Location = new Point(526, 13);
			this.label9.Name = "label9";
			this.label9.Size = new Size(77, 14);
			this.label9.TabIndex = 52;
			this.label9.Text = "商品名称：";
			this.label6.AutoSize = true;
			this.label6.BackColor = Color.Transparent;
			this.label6.Location = new Point(337, 13);
			this.label6.Name = "label6";
			this.label6.Size = new Size(77, 14);
			this.label6.TabIndex = 51;
			this.label6.Text = "商品类别：";
			this.cmbGoodName.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbGoodName.FormattingEnabled = true;
			this.cmbGoodName.Location = new Point(605, 9);
			this.cmbGoodName.Name = "cmbGoodName";
			this.cmbGoodName.Size = new Size(110, 22);
			this.cmbGoodName.TabIndex = 53;
			this.dtpEnd.CustomFormat = "yyyy-MM-dd";
			this.dtpEnd.Format = DateTimePickerFormat.Custom;
			this.dtpEnd.Location = new Point(215, 9);
			this.dtpEnd.Name = "dtpEnd";
			this.dtpEnd.Size = new Size(104, 23);
			this.dtpEnd.TabIndex = 11;
			this.label7.AutoSize = true;
			this.label7.BackColor = Color.Transparent;
			this.label7.Location = new Point(192, 13);
			this.label7.Name = "label7";
			this.label7.Size = new Size(21, 14);
			this.label7.TabIndex = 10;
			this.label7.Text = "至";
			this.dtpStart.CustomFormat = "yyyy-MM-dd";
			this.dtpStart.Format = DateTimePickerFormat.Custom;
			this.dtpStart.Location = new Point(76, 9);
			this.dtpStart.Name = "dtpStart";
			this.dtpStart.Size = new Size(110, 23);
			this.dtpStart.TabIndex = 9;
			this.label1.AutoSize = true;
			this.label1.BackColor = Color.Transparent;
			this.label1.Location = new Point(4, 13);
			this.label1.Name = "label1";
			this.label1.Size = new Size(77, 14);
			this.label1.TabIndex = 8;
			this.label1.Text = "盘点日期：";
			this.DgvGoods.AllowUserToAddRows = false;
			this.DgvGoods.AllowUserToDeleteRows = false;
			dataGridViewCellStyle.BackColor = SystemColors.Info;
			this.DgvGoods.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			this.DgvGoods.BackgroundColor = Color.WhiteSmoke;
			this.DgvGoods.BorderStyle = BorderStyle.Fixed3D;
			this.DgvGoods.Columns.AddRange(this.CheckNum, this.Column1, this.GoodsName, this.SuppName, this.PaperAmount, this.FactAmount, this.DifferAmount, this.GoodsBuyNum, this.GoodsCode, this.BuyPrice, this.CSMCreateTime, this.Column4, this.Column2, this.Column3);
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = Color.White;
			dataGridViewCellStyle2.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			this.DgvGoods.DefaultCellStyle = dataGridViewCellStyle2;
			this.DgvGoods.Dock = DockStyle.Fill;
			this.DgvGoods.EnableHeadersVisualStyles = false;
			this.DgvGoods.Location = new Point(0, 0);
			this.DgvGoods.Name = "DgvGoods";
			this.DgvGoods.ReadOnly = true;
			this.DgvGoods.RowHeadersVisible = false;
			this.DgvGoods.RowTemplate.Height = 23;
			this.DgvGoods.Size = new Size(890, 593);
			this.DgvGoods.TabIndex = 17;
			this.CheckNum.DataPropertyName = "CheckNum";
			this.CheckNum.HeaderText = "盘点单号";
			this.CheckNum.Name = "CheckNum";
			this.CheckNum.ReadOnly = true;
			this.CheckNum.Visible = false;
			this.Column1.DataPropertyName = "SortName";
			this.Column1.HeaderText = "商品类别";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.GoodsName.DataPropertyName = "GoodsName";
			this.GoodsName.HeaderText = "商品名称";
			this.GoodsName.Name = "GoodsName";
			this.GoodsName.ReadOnly = true;
			this.SuppName.DataPropertyName = "SuppName";
			this.SuppName.HeaderText = "供应商";
			this.SuppName.Name = "SuppName";
			this.SuppName.ReadOnly = true;
			this.PaperAmount.DataPropertyName = "CurrentAmount";
			this.PaperAmount.HeaderText = "账面数量";
			this.PaperAmount.Name = "PaperAmount";
			this.PaperAmount.ReadOnly = true;
			this.FactAmount.DataPropertyName = "FactAmount";
			this.FactAmount.HeaderText = "实际数量";
			this.FactAmount.Name = "FactAmount";
			this.FactAmount.ReadOnly = true;
			this.DifferAmount.DataPropertyName = "DifferAmount";
			this.DifferAmount.HeaderText = "盈亏数量";
			this.DifferAmount.Name = "DifferAmount";
			this.DifferAmount.ReadOnly = true;
			this.GoodsBuyNum.DataPropertyName = "GoodsBuyNum";
			this.GoodsBuyNum.HeaderText = "采购编号";
			this.GoodsBuyNum.Name = "GoodsBuyNum";
			this.GoodsBuyNum.ReadOnly = true;
			this.GoodsBuyNum.Visible = false;
			this.GoodsCode.DataPropertyName = "GoodsCode";
			this.GoodsCode.HeaderText = "商品编号";
			this.GoodsCode.Name = "GoodsCode";
			this.GoodsCode.ReadOnly = true;
			this.GoodsCode.Visible = false;
			this.BuyPrice.DataPropertyName = "BuyPrice";
			this.BuyPrice.HeaderText = "采购价格";
			this.BuyPrice.Name = "BuyPrice";
			this.BuyPrice.ReadOnly = true;
			this.BuyPrice.Visible = false;
			this.CSMCreateTime.DataPropertyName = "CSMCreateTime";
			this.CSMCreateTime.HeaderText = "盘点日期";
			this.CSMCreateTime.Name = "CSMCreateTime";
			this.CSMCreateTime.ReadOnly = true;
			this.Column4.DataPropertyName = "CheckNote";
			this.Column4.HeaderText = "盘点原因";
			this.Column4.Name = "Column4";
			this.Column4.ReadOnly = true;
			this.Column2.DataPropertyName = "CSMCreateName";
			this.Column2.HeaderText = "操作员";
			this.Column2.Name = "Column2";
			this.Column2.ReadOnly = true;
			this.Column3.DataPropertyName = "CSMCreateTime";
			this.Column3.HeaderText = "操作日期";
			this.Column3.Name = "Column3";
			this.Column3.ReadOnly = true;
			this.statusStrip1.BackgroundImageLayout = ImageLayout.Stretch;
			this.statusStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.toolStripStatusLabel1,
				this.tlssumamount
			});
			this.statusStrip1.Location = new Point(0, 593);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new Size(890, 22);
			this.statusStrip1.TabIndex = 18;
			this.statusStrip1.Text = "statusStrip1";
			this.toolStripStatusLabel1.AutoSize = false;
			this.toolStripStatusLabel1.BorderSides = ToolStripStatusLabelBorderSides.Right;
			this.toolStripStatusLabel1.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new Size(100, 17);
			this.toolStripStatusLabel1.Text = "数据合计：  ";
			this.tlssumamount.AutoSize = false;
			this.tlssumamount.BorderSides = ToolStripStatusLabelBorderSides.Right;
			this.tlssumamount.ForeColor = Color.Red;
			this.tlssumamount.Name = "tlssumamount";
			this.tlssumamount.Size = new Size(100, 17);
			this.tlssumamount.Text = "   0 ";
			this.tlssumamount.TextAlign = ContentAlignment.MiddleLeft;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(894, 675);
			base.Controls.Add(this.splitContainer1);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "Frm_CheckQuery";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "盘点记录";
			base.Load += this.Frm_CheckQuery_Load;
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			((ISupportInitialize)this.DgvGoods).EndInit();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			base.ResumeLayout(false);
		}

		public Frm_CheckQuery()
		{
			this.InitializeComponent();
		}

		private void btnQuery_Click(object sender, EventArgs e)
		{
			// These values override the month defaults set in Load. The start time is widened to
			// midnight and the end to 23:59:59, so both picked days are included whole.
			this.GetStart = this.dtpStart.Value.ToShortDateString() + " 00:00:00";
			this.GetEnd = this.dtpEnd.Value.ToShortDateString() + " 23:59:59";
			DataSet dataSet = new DataSet();
			// 全部 in a combo means no filter on that field. When a category is chosen, the query
			// filters on both SortCode and GoodsName. Single quotes are doubled before each value
			// goes into the string.
			if (this.cmbgType.Text == "全部")
			{
				if (this.cmbGoodName.Text.Trim() == "全部")
				{
					dataSet = this.dalcsd.GetListShowCheck(string.Concat(new string[]
					{
						"CSMCreateTime between #",
						this.GetStart,
						"# and #",
						this.GetEnd,
						"#  ORDER BY CSMCreateTime DESC "
					}));
				}
				else
				{
					dataSet = this.dalcsd.GetListShowCheck(string.Concat(new string[]
					{
						"CSMCreateTime between #",
						this.GetStart,
						"# and #",
						this.GetEnd,
						"# and GoodsName='",
						this.cmbGoodName.Text.Trim().Replace("'", "''"),
						"' ORDER BY CSMCreateTime DESC "
					}));
				}
			}
			else
			{
				dataSet = this.dalcsd.GetListShowCheck(string.Concat(new string[]
				{
					"CSMCreateTime between #",
					this.GetStart,
					"# and #",
					this.GetEnd,
					"# and SortCode ='",
					this.GetSortCode.Trim().Replace("'", "''"),
					"' and GoodsName='",
					this.cmbGoodName.Text.Trim().Replace("'", "''"),
					"'  ORDER BY CSMCreateTime DESC"
				}));
			}
			if (dataSet.Tables[0].Rows.Count > 0)
			{
				// Turning off AutoGenerateColumns keeps the grid to the designer columns instead
				// of adding one for every returned field.
				this.DgvGoods.AutoGenerateColumns = false;
				this.DgvGoods.DataSource = dataSet.Tables[0];
				this.DgvGoods.ClearSelection();
				this.tlssumamount.Text = dataSet.Tables[0].Rows.Count.ToString();
			}
			else
			{
				this.uf.ShowExclamation("没有查询出符合条件的相关信息！");
				this.DgvGoods.DataSource = null;
				this.tlssumamount.Text = "0";
			}
		}

		private void btnclose_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void cmbgType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// DataSource must be cleared first, because Items cannot be changed while the combo is
			// data-bound.
			this.cmbGoodName.DataSource = null;
			if (this.cmbgType.Text == "全部")
			{
				this.cmbGoodName.Items.Clear();
				this.cmbGoodName.Items.Add("全部");
				this.cmbGoodName.SelectedIndex = 0;
				DataSet list = this.dalgoods.GetList("");
				if (list.Tables[0].Rows.Count > 0)
				{
					foreach (DataRow dataRow in list.Tables[0].Rows)
					{
						if (!this.cmbGoodName.Items.Contains(dataRow["GoodsName"]))
						{
							this.cmbGoodName.Items.Add(dataRow["GoodsName"]);
						}
					}
				}
			}
			else
			{
				this.cmbGoodName.Items.Clear();
				string text = this.cmbgType.Text.Trim();
				// Only the first matching category row supplies the sort code.
				DataSet list2 = this.dalsort.GetList(" sortName='" + text.Replace("'", "''") + "'");
				if (list2.Tables[0].Rows.Count > 0)
				{
					this.GetSortCode = list2.Tables[0].Rows[0]["sortCode"].ToString().Trim();
					DataSet list = this.dalgoods.GetList(" SortCode='" + this.GetSortCode.Replace("'", "''") + "'");
					if (list.Tables[0].Rows.Count > 0)
					{
						this.cmbGoodName.DataSource = list.Tables[0];
						this.cmbGoodName.DisplayMember = "goodsName";
						this.cmbGoodName.ValueMember = "GoodsCode";
					}
				}
			}
		}

		private void Frm_CheckQuery_Load(object sender, EventArgs e)
		{
			// Defaults span the current month. For example, a 29-day month yields an end of "-29
			// 23:59:59".
			this.GetStart = DateTime.Now.ToString("yyyy-MM") + "-01 00:00:00";
			int day = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
			this.GetEnd = DateTime.Now.ToString("yyyy-MM") + "-" + day + " 23:59:59";
			this.InitInfo();
			this.uf.SetIme(this);
		}

		private void InitInfo()
		{
			// Both combos get 全部 as item 0, so selecting index 0 below means no filter.
			this.cmbgType.Items.Add("全部");
			this.cmbGoodName.Items.Add("全部");
			DataSet list = this.dalsort.GetList("");
			if (list.Tables[0].Rows.Count > 0)
			{
				foreach (DataRow dataRow in list.Tables[0].Rows)
				{
					this.cmbgType.Items.Add(dataRow["SortName"]);
				}
			}
			DataSet list2 = this.dalgoods.GetList("");
			if (list2.Tables[0].Rows.Count > 0)
			{
				foreach (DataRow dataRow2 in list2.Tables[0].Rows)
				{
					if (!this.cmbGoodName.Items.Contains(dataRow2["GoodsName"]))
					{
						this.cmbGoodName.Items.Add(dataRow2["GoodsName"]);
					}
				}
			}
			this.cmbGoodName.SelectedIndex = 0;
			// Changing the index from -1 to 0 raises cmbgType_SelectedIndexChanged. That handler
			// rebuilds cmbGoodName with 全部 plus every distinct goods name.
			this.cmbgType.SelectedIndex = 0;
		}
	}
}
