/*
 * Checks an employee code and password against EmpInfo, fills LoginID and LoginName, and closes
 * with OK so the caller can read them. In 交班 mode it also writes the main form's static login
 * fields. If the owner is the main form, it reloads that form's permission menu and status-bar
 * labels.
 */
using System;
using System.Data;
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

        private TextBox txtEmpCode;
        private TextBox txtPwd;
        private Button btnLogin;

        public Frm_Login()
        {
            InitializeComponent();
        }

        public Frm_Login(string option, string loginName, string loginId)
        {
            InitializeComponent();
            this.option = option;
            // Only the title shows the employee handing over; loginName is not kept.
            Text = "店员交班 (" + loginName + ")";
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            string code = txtEmpCode.Text.Trim();
            // The code is trimmed but the password is compared as typed, spaces included.
            if (code == "" || txtPwd.Text == "")
            {
                uf.ShowExclamation("请输入员工编号和密码！");
                return;
            }
            MRMFMDL.EmpInfo emp = dalemp.getModelByName("EmpCode=?", code);
            if (emp == null || emp.EmpPwd != txtPwd.Text)
            {
                uf.ShowExclamation("员工编号或密码错误！");
                txtPwd.Clear();
                return;
            }
            LoginID = emp.EmpCode;
            LoginName = emp.EmpName;
            // In any other mode only LoginID and LoginName are set, for the caller to use.
            if (option == "交班")
            {
                Frm_MainForm.LoginID = LoginID;
                Frm_MainForm.LoginName = LoginName;
                // Owner is set only when the dialog is shown with an owner; without one the static
                // fields still change but the menu and labels don't.
                Frm_MainForm main = Owner as Frm_MainForm;
                if (main != null)
                {
                    main.LoadLimitsMenu();
                    main.tsslLoginName.Text = LoginName;
                    main.tsslloginid.Text = LoginID;
                }
            }
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.txtEmpCode = new TextBox();
            this.txtPwd = new TextBox();
            this.btnLogin = FormParts.NewButton("btnLogin", "登录", 60, 105, 75, 25, this.btnLogin_Click);
            Button btnCancel = FormParts.NewButton("btnCancel", "取消", 160, 105, 75, 25, delegate { DialogResult = DialogResult.Cancel; });
            this.SuspendLayout();
            FormParts.Field(this, new Label(), "员工编号:", this.txtEmpCode, 30, 27, 150, 75);
            this.txtEmpCode.Name = "txtEmpCode";
            FormParts.Field(this, new Label(), "密    码:", this.txtPwd, 30, 62, 150, 75);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.AcceptButton = this.btnLogin;
            this.CancelButton = btnCancel;
            FormParts.Dialog(this, "系统登录", 290, 150, this.btnLogin, btnCancel);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
