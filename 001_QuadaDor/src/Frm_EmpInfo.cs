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
        private DataGridViewCheckBoxColumn colCheck;
        private DataGridViewTextBoxColumn colCode;
        private DataGridViewTextBoxColumn colName;
        private Button btnOK;
        private Button btnCancel;
        private RALDEFEN.EmpInfo dalemp = new RALDEFEN.EmpInfo();

        public Frm_EmpInfo()
        {
            InitializeComponent();
            ComLib.select = "";
            ComLib.GetCode = "";
        }

        private void Frm_EmpInfo_Load(object sender, EventArgs e)
        {
            DataSet ds = dalemp.GetList("");
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                dgvEmp.Rows.Add(false, r["EmpCode"].ToString().Trim(), r["EmpName"].ToString().Trim());
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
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

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.dgvEmp = new DataGridView();
            this.colCheck = new DataGridViewCheckBoxColumn();
            this.colCode = new DataGridViewTextBoxColumn();
            this.colName = new DataGridViewTextBoxColumn();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)this.dgvEmp).BeginInit();
            this.SuspendLayout();
            this.colCheck.HeaderText = "选择";
            this.colCheck.Name = "colCheck";
            this.colCheck.Width = 50;
            this.colCode.HeaderText = "员工编号";
            this.colCode.Name = "colCode";
            this.colCode.ReadOnly = true;
            this.colName.HeaderText = "员工姓名";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.dgvEmp.AllowUserToAddRows = false;
            this.dgvEmp.AllowUserToDeleteRows = false;
            this.dgvEmp.Columns.AddRange(new DataGridViewColumn[] { this.colCheck, this.colCode, this.colName });
            this.dgvEmp.Location = new Point(10, 10);
            this.dgvEmp.Name = "dgvEmp";
            this.dgvEmp.RowHeadersVisible = false;
            this.dgvEmp.Size = new Size(300, 240);
            this.btnOK.Location = new Point(70, 260);
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new Point(170, 260);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(320, 295);
            this.Controls.Add(this.dgvEmp);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_EmpInfo";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "选择员工";
            this.Load += new EventHandler(this.Frm_EmpInfo_Load);
            ((System.ComponentModel.ISupportInitialize)this.dgvEmp).EndInit();
            this.ResumeLayout(false);
        }
    }
}
