using System;
using System.Collections.Generic;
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
    /// records in GetRecords.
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

        protected Frm_RecordQuery(string text)
        {
            InitializeComponent(text);
        }

        /// <summary>
        /// Puts in the form's own filters, total and grid columns. It runs inside
        /// InitializeComponent, so that what it adds is scaled with the rest of the form.
        /// </summary>
        protected abstract void InitializeQuery();

        /// <summary>The records the filters ask for, newest first.</summary>
        protected abstract DataSet GetRecords();

        /// <summary>Shows the date range, which opens on the current month.</summary>
        protected void ShowRange(string label)
        {
            this.dtpStart = NewDate();
            this.dtpEnd = NewDate();
            AddField(label, this.dtpStart, 4, 110, 72);
            AddField("至", this.dtpEnd, 192, 110, 23);
        }

        /// <summary>Shows the name filter: 全部 and each name of the column in list("") once.</summary>
        protected ComboBox ShowNames(string label, Func<string, DataSet> list, string column)
        {
            this.cmbName = new ComboBox();
            this.cmbName.DropDownStyle = ComboBoxStyle.DropDownList;
            AddField(label, this.cmbName, 340, 140, 75);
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

        /// <summary>Puts a filter box on the panel at x, its caption gap to the left of it.</summary>
        protected void AddField(string caption, Control box, int x, int width, int gap)
        {
            FormParts.Field(this.panel1, new Label(), caption, box, x, 11, width, gap);
        }

        private static DateTimePicker NewDate()
        {
            DateTimePicker dtp = new DateTimePicker();
            dtp.CustomFormat = "yyyy-MM-dd";
            dtp.Format = DateTimePickerFormat.Custom;
            return dtp;
        }

        /// <summary>The date range as a where-string on the field: whole days from the start to the end (the values in Values).</summary>
        protected string Range(string field)
        {
            return field + " between ? and ?";
        }

        /// <summary>The condition, its ? the name picked (in Values), or "" for 全部.</summary>
        protected string NameWhere(string condition)
        {
            return cmbName.Text.Trim() == "全部" ? "" : condition;
        }

        /// <summary>The values of the ? of Range and NameWhere, in that order: the range's ends, and the name picked unless 全部.</summary>
        protected object[] Values()
        {
            List<object> values = new List<object>();
            if (dtpStart != null)
            {
                values.Add(dtpStart.Value.ToShortDateString() + " 00:00:00");
                values.Add(dtpEnd.Value.ToShortDateString() + " 23:59:59");
            }
            if (cmbName != null && cmbName.Text.Trim() != "全部")
            {
                values.Add(cmbName.Text.Trim());
            }
            return values.ToArray();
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

        private void InitializeComponent(string text)
        {
            this.panel1 = new Panel();
            this.btnQuery = FormParts.NewButton("btnQuery", "查询", 731, 10, 56, 23, this.btnQuery_Click);
            this.btnclose = FormParts.NewButton("btnclose", "退出", 806, 10, 56, 23, this.btnclose_Click);
            this.dgvRecord = NewGrid();
            this.statusStrip1 = new StatusStrip();
            this.tlssumamount = new ToolStripStatusLabel("0");
            this.SuspendLayout();
            this.panel1.BackColor = Color.WhiteSmoke;
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Size = new Size(894, 45);
            this.tlssumamount.ForeColor = Color.Red;
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { new ToolStripStatusLabel("数据合计："), this.tlssumamount });
            FormParts.Dialog(this, text, 894, 600, this.dgvRecord, this.panel1, this.statusStrip1);
            this.Load += this.Frm_RecordQuery_Load;
            InitializeQuery();
            // The buttons come after the filters in the tab order.
            this.panel1.Controls.AddRange(new Control[] { this.btnQuery, this.btnclose });
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
