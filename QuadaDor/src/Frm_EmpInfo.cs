/*
 * Employees from dalemp.GetList with an empty condition fill a check-box grid; OK copies the
 * ticked rows into the shared ComLib fields and closes, while Cancel only closes, leaving the
 * empty text set at construction.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MITARA;

namespace QuadaDor
{
    /// <summary>
    /// 选择员工: the employees who share a commission. The chosen ones go back through
    /// ComLib.select (their names) and ComLib.GetCode (their codes), each followed by '/', as
    /// DeductName and DeductEmp hold them ("E01/E02/"); nothing chosen or the dialog closed gives
    /// empty text.
    /// </summary>
    public class Frm_EmpInfo : Form
    {
        private DataGridView dgvEmp;
        private Button btnOK;
        private RALDEFEN.EmpInfo dalemp = new RALDEFEN.EmpInfo();

        public Frm_EmpInfo()
        {
            InitializeComponent();
            // Cleared here so a caller does not read an earlier dialog's choice.
            ComLib.select = "";
            ComLib.GetCode = "";
        }

        private void Frm_EmpInfo_Load(object sender, EventArgs e)
        {
            DataSet ds = dalemp.GetList("");
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                // Cells go in column order: unticked box, trimmed code, trimmed name, read back in
                // btnOK_Click as cells 0, 1 and 2.
                dgvEmp.Rows.Add(false, r["EmpCode"].ToString().Trim(), r["EmpName"].ToString().Trim());
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Commits a check box still being edited so its last click counts.
            dgvEmp.EndEdit();
            StringBuilder names = new StringBuilder();
            StringBuilder codes = new StringBuilder();
            foreach (DataGridViewRow r in dgvEmp.Rows)
            {
                if (Convert.ToBoolean(r.Cells[0].Value))
                {
                    codes.Append(r.Cells[1].Value + "/");
                    names.Append(r.Cells[2].Value + "/");
                }
            }
            ComLib.select = names.ToString();
            ComLib.GetCode = codes.ToString();
            Close();
        }

        private void InitializeComponent()
        {
            DataGridViewCheckBoxColumn colCheck = new DataGridViewCheckBoxColumn();
            this.dgvEmp = new DataGridView();
            this.btnOK = FormParts.NewButton("btnOK", "确定", 70, 260, 75, 23, this.btnOK_Click);
            Button btnCancel = FormParts.NewButton("btnCancel", "取消", 170, 260, 75, 23, delegate { Close(); });
            ((System.ComponentModel.ISupportInitialize)this.dgvEmp).BeginInit();
            this.SuspendLayout();
            colCheck.HeaderText = "选择";
            colCheck.Name = "colCheck";
            colCheck.Width = 50;
            this.dgvEmp.AllowUserToAddRows = false;
            this.dgvEmp.AllowUserToDeleteRows = false;
            this.dgvEmp.Columns.AddRange(new DataGridViewColumn[] { colCheck, FormParts.Col("colCode", "员工编号"), FormParts.Col("colName", "员工姓名") });
            this.dgvEmp.Location = new Point(10, 10);
            this.dgvEmp.Name = "dgvEmp";
            this.dgvEmp.RowHeadersVisible = false;
            this.dgvEmp.Size = new Size(300, 240);
            this.CancelButton = btnCancel;
            FormParts.Dialog(this, "选择员工", 320, 295, this.dgvEmp, this.btnOK, btnCancel);
            this.StartPosition = FormStartPosition.Manual;
            this.Load += new EventHandler(this.Frm_EmpInfo_Load);
            ((System.ComponentModel.ISupportInitialize)this.dgvEmp).EndInit();
            this.ResumeLayout(false);
        }
    }
}
