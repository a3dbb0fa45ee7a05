using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MITARA;

namespace QuadaDor
{
    /// <summary>
    /// 登录: an employee logs in with EmpCode and EmpPwd. Opened as Frm_Login("交班", name, id) from
    /// the main form, the employee who logs in takes over the shift.
    /// </summary>
    public class Frm_Login : Form
    {
        private RALDEFEN.EmpInfo dalemp = new RALDEFEN.EmpInfo();
        private ComLib uf = new ComLib();
        private string option = "";
        public string LoginID;
        public string LoginName;

        private Label label1;
        private Label label2;
        private TextBox txtEmpCode;
        private TextBox txtPwd;
        private Button btnLogin;
        private Button btnCancel;

        public Frm_Login()
        {
            InitializeComponent();
        }

        public Frm_Login(string option, string loginName, string loginId)
        {
            InitializeComponent();
            this.option = option;
            Text = "店员交班 (" + loginName + ")";
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            string code = txtEmpCode.Text.Trim();
            if (code == "" || txtPwd.Text == "")
            {
                uf.ShowExclamation("请输入员工编号和密码！");
                return;
            }
            MRMFMDL.EmpInfo emp = dalemp.getModelByName("EmpCode='" + code.Replace("'", "''") + "'");
            if (emp == null || emp.EmpPwd != txtPwd.Text)
            {
                uf.ShowExclamation("员工编号或密码错误！");
                txtPwd.Clear();
                return;
            }
            LoginID = emp.EmpCode;
            LoginName = emp.EmpName;
            if (option == "交班")
            {
                Frm_MainForm.LoginID = LoginID;
                Frm_MainForm.LoginName = LoginName;
                Frm_MainForm main = Owner as Frm_MainForm;
                if (main != null)
                {
                    main.LoadLimitsMenu();
                    main.tsslLoginName.Text = LoginName;
                    main.tsslloginid.Text = LoginID;
                }
            }
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtEmpCode = new TextBox();
            this.txtPwd = new TextBox();
            this.btnLogin = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.label1.Location = new Point(30, 30);
            this.label1.Size = new Size(70, 20);
            this.label1.Text = "员工编号:";
            this.label2.Location = new Point(30, 65);
            this.label2.Size = new Size(70, 20);
            this.label2.Text = "密    码:";
            this.txtEmpCode.Location = new Point(105, 27);
            this.txtEmpCode.Name = "txtEmpCode";
            this.txtEmpCode.Size = new Size(150, 21);
            this.txtPwd.Location = new Point(105, 62);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new Size(150, 21);
            this.btnLogin.Location = new Point(60, 105);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(75, 25);
            this.btnLogin.Text = "登录";
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            this.btnCancel.Location = new Point(160, 105);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnLogin;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(290, 150);
            this.Controls.AddRange(new Control[] { this.label1, this.label2, this.txtEmpCode, this.txtPwd, this.btnLogin, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Frm_Login";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "系统登录";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
