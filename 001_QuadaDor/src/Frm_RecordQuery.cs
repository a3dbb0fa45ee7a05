using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MITARA;

namespace QuadaDor
{
    /// <summary>
    /// What the record and query forms share: a filter panel (an optional date range, an optional
    /// name filter, the query and close buttons), the grid, and the status strip with the count and
    /// an optional total. Each form puts in its own parts in InitializeQuery and reads its own
    /// records in GetRecords; it keeps the implicit public parameterless constructor, which the main
    /// form's OpenForm calls through Assembly.CreateInstance.
    /// </summary>
    public abstract class Frm_RecordQuery : Form
    {
        private ComLib uf = new ComLib();

        private Panel panel1;
        private DateTimePicker dtpStart;
        private DateTimePicker dtpEnd;
        private ComboBox cmbName;
        private string nameColumn;
        private Func<string, DataSet> nameList;
        protected Button btnQuery;
        private Button btnclose;
        private DataGridView dgvRecord;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel tlssumamount;
        private ToolStripStatusLabel tlssummoney;
        private string sumColumn;

        protected Frm_RecordQuery()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Puts in the form's own title, filters, total and grid columns. It runs inside
        /// InitializeComponent, so that what it adds is scaled with the rest of the form.
        /// </summary>
        protected abstract void InitializeQuery();

        /// <summary>The records the filters ask for, newest first.</summary>
        protected abstract DataSet GetRecords();

        /// <summary>Shows the date range, which opens on the current month.</summary>
        protected void ShowRange(string label)
        {
            AddLabel(label, 4);
            this.dtpStart = AddBox(NewDate(), 76, 110);
            AddLabel("至", 192);
            this.dtpEnd = AddBox(NewDate(), 215, 110);
        }

        /// <summary>Shows the name filter: 全部 and each name of the column in list("") once.</summary>
        protected ComboBox ShowNames(string label, Func<string, DataSet> list, string column)
        {
            AddLabel(label, 340);
            this.cmbName = AddBox(new ComboBox(), 415, 140);
            this.cmbName.DropDownStyle = ComboBoxStyle.DropDownList;
            this.nameList = list;
            this.nameColumn = column;
            return this.cmbName;
        }

        /// <summary>Shows the total of a money column beside the count.</summary>
        protected void ShowTotal(string label, string column)
        {
            this.tlssummoney = new ToolStripStatusLabel("0");
            this.tlssummoney.ForeColor = Color.Red;
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { new ToolStripStatusLabel(label), this.tlssummoney });
            this.sumColumn = column;
        }

        /// <summary>The grid, with the columns given.</summary>
        protected DataGridView Grid(params DataGridViewColumn[] columns)
        {
            this.dgvRecord.Columns.AddRange(columns);
            return this.dgvRecord;
        }

        /// <summary>Puts a label on the filter panel at x.</summary>
        protected void AddLabel(string text, int x)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new Point(x, 15);
            label.Text = text;
            this.panel1.Controls.Add(label);
        }

        /// <summary>Puts a filter box on the filter panel at x.</summary>
        protected T AddBox<T>(T box, int x, int width) where T : Control
        {
            box.Location = new Point(x, 11);
            box.Size = new Size(width, 23);
            this.panel1.Controls.Add(box);
            return box;
        }

        private static DateTimePicker NewDate()
        {
            DateTimePicker dtp = new DateTimePicker();
            dtp.CustomFormat = "yyyy-MM-dd";
            dtp.Format = DateTimePickerFormat.Custom;
            return dtp;
        }

        /// <summary>The date range as a where-string on the field: whole days from the start to the end.</summary>
        protected string Range(string field)
        {
            return field + " between #" + dtpStart.Value.ToShortDateString() + " 00:00:00# and #" + dtpEnd.Value.ToShortDateString() + " 23:59:59#";
        }

        /// <summary>The condition with the name picked in place of {0} (quotes doubled), or "" for 全部.</summary>
        protected string NameWhere(string condition)
        {
            string name = cmbName.Text.Trim();
            return name == "全部" ? "" : string.Format(condition, name.Replace("'", "''"));
        }

        private void Frm_RecordQuery_Load(object sender, EventArgs e)
        {
            if (dtpStart != null)
            {
                dtpStart.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            }
            if (cmbName != null)
            {
                cmbName.Items.Add("全部");
                foreach (DataRow dr in nameList("").Tables[0].Rows)
                {
                    // Several rows can share one name, so each name is listed once.
                    if (!cmbName.Items.Contains(dr[nameColumn]))
                    {
                        cmbName.Items.Add(dr[nameColumn]);
                    }
                }
                cmbName.SelectedIndex = 0;
            }
            uf.SetIme(this);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            DataSet ds = GetRecords();
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvRecord.DataSource = ds.Tables[0];
                dgvRecord.ClearSelection();
                tlssumamount.Text = ds.Tables[0].Rows.Count.ToString();
                if (sumColumn != null)
                {
                    tlssummoney.Text = ds.Tables[0].Compute("Sum(" + sumColumn + ")", "1=1").ToString();
                }
            }
            else
            {
                uf.ShowExclamation("没有查询出符合条件的相关信息！");
                dgvRecord.DataSource = null;
                tlssumamount.Text = "0";
                if (sumColumn != null)
                {
                    tlssummoney.Text = "0";
                }
            }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>A read-only text column bound to the field of the same name.</summary>
        protected static DataGridViewTextBoxColumn Col(string name, string header)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.Name = name;
            col.DataPropertyName = name;
            col.HeaderText = header;
            col.ReadOnly = true;
            return col;
        }

        /// <summary>A read-only grid of the columns given, rows on alternate colours.</summary>
        protected static DataGridView NewGrid(params DataGridViewColumn[] columns)
        {
            DataGridView grid = new DataGridView();
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AlternatingRowsDefaultCellStyle.BackColor = SystemColors.Info;
            grid.AutoGenerateColumns = false;
            grid.BackgroundColor = Color.WhiteSmoke;
            grid.Columns.AddRange(columns);
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.RowHeadersVisible = false;
            return grid;
        }

        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.btnQuery = new Button();
            this.btnclose = new Button();
            this.dgvRecord = NewGrid();
            this.statusStrip1 = new StatusStrip();
            this.tlssumamount = new ToolStripStatusLabel("0");
            this.SuspendLayout();
            this.panel1.BackColor = Color.WhiteSmoke;
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Size = new Size(894, 45);
            this.btnQuery.Location = new Point(731, 10);
            this.btnQuery.Size = new Size(56, 23);
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += this.btnQuery_Click;
            this.btnclose.Location = new Point(806, 10);
            this.btnclose.Size = new Size(56, 23);
            this.btnclose.Text = "退出";
            this.btnclose.Click += this.btnclose_Click;
            this.tlssumamount.ForeColor = Color.Red;
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { new ToolStripStatusLabel("数据合计："), this.tlssumamount });
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(894, 600);
            this.Controls.Add(this.dgvRecord);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = GetType().Name;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += this.Frm_RecordQuery_Load;
            InitializeQuery();
            // The buttons come after the filters in the tab order.
            this.panel1.Controls.AddRange(new Control[] { this.btnQuery, this.btnclose });
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
