using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace QuadaDor
{
    /// <summary>
    /// 店内提醒明细: the rows behind one of the main form's counters (today's slips, cards,
    /// recharges, attendance, birthdays, recharge reminders). The second data set, when given (the
    /// employees' birthdays), is shown below the first.
    /// </summary>
    public class Frm_RmdDetail : Form
    {
        private DataGridView dgvFirst;
        private DataGridView dgvSecond;
        private Button btnClose;

        public Frm_RmdDetail(DataSet first, DataSet second, string title)
        {
            InitializeComponent();
            Text = title;
            dgvFirst.DataSource = first == null ? null : first.Tables[0];
            if (second != null)
            {
                dgvSecond.DataSource = second.Tables[0];
                dgvSecond.Visible = true;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.dgvFirst = new DataGridView();
            this.dgvSecond = new DataGridView();
            this.btnClose = new Button();
            ((System.ComponentModel.ISupportInitialize)this.dgvFirst).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dgvSecond).BeginInit();
            this.SuspendLayout();
            this.dgvFirst.AllowUserToAddRows = false;
            this.dgvFirst.Dock = DockStyle.Fill;
            this.dgvFirst.Name = "dgvFirst";
            this.dgvFirst.ReadOnly = true;
            this.dgvSecond.AllowUserToAddRows = false;
            this.dgvSecond.Dock = DockStyle.Bottom;
            this.dgvSecond.Height = 200;
            this.dgvSecond.Name = "dgvSecond";
            this.dgvSecond.ReadOnly = true;
            this.dgvSecond.Visible = false;
            this.btnClose.Dock = DockStyle.Bottom;
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(760, 480);
            this.Controls.Add(this.dgvFirst);
            this.Controls.Add(this.dgvSecond);
            this.Controls.Add(this.btnClose);
            this.Name = "Frm_RmdDetail";
            this.StartPosition = FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)this.dgvFirst).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dgvSecond).EndInit();
            this.ResumeLayout(false);
        }
    }
}
