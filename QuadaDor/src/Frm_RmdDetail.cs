using System;
using System.Data;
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

        private void InitializeComponent()
        {
            this.dgvFirst = FormParts.Table("dgvFirst", DockStyle.Fill);
            this.dgvSecond = FormParts.Table("dgvSecond", DockStyle.Bottom);
            Button btnClose = FormParts.NewButton("btnClose", "关闭", 0, 0, 75, 23, delegate { Close(); });
            ((System.ComponentModel.ISupportInitialize)this.dgvFirst).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dgvSecond).BeginInit();
            this.SuspendLayout();
            this.dgvSecond.Height = 200;
            this.dgvSecond.Visible = false;
            btnClose.Dock = DockStyle.Bottom;
            this.CancelButton = btnClose;
            FormParts.Window(this, "", 760, 480, this.dgvFirst, this.dgvSecond, btnClose);
            ((System.ComponentModel.ISupportInitialize)this.dgvFirst).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dgvSecond).EndInit();
            this.ResumeLayout(false);
        }
    }
}
