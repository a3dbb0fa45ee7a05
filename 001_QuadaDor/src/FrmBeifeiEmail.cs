using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuadaDor
{
    /// <summary>
    /// 发件邮箱设置: enter and keep the mailbox (address and password) that the business report is
    /// sent from (OldYouXiang, IsJieShou False).
    /// </summary>
    public class FrmBeifeiEmail : Form
    {
        private Label label1;
        private Label label2;
        private TextBox txtYouXName;
        private TextBox txtYouXAPwd;
        private Button btnSave;
        private Button btnClose;

        RALDEFEN.OldYouXiang youxiangServer = new RALDEFEN.OldYouXiang();

        public FrmBeifeiEmail()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtYouXName = new TextBox();
            this.txtYouXAPwd = new TextBox();
            this.btnSave = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(40, 36);
            this.label1.Text = "发件邮箱：";
            this.txtYouXName.Location = new Point(120, 32);
            this.txtYouXName.Name = "txtYouXName";
            this.txtYouXName.Size = new Size(220, 21);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(40, 72);
            this.label2.Text = "邮箱密码：";
            this.txtYouXAPwd.Location = new Point(120, 68);
            this.txtYouXAPwd.Name = "txtYouXAPwd";
            this.txtYouXAPwd.PasswordChar = '*';
            this.txtYouXAPwd.Size = new Size(220, 21);
            this.btnSave.Location = new Point(100, 116);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(80, 28);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnClose.Location = new Point(220, 116);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(80, 28);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.ClientSize = new Size(400, 170);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtYouXName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtYouXAPwd);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBeifeiEmail";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "发件邮箱设置";
            this.Load += new EventHandler(this.FrmBeifeiEmail_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void FrmBeifeiEmail_Load(object sender, EventArgs e)
        {
            MRMFMDL.OldYouXiang model = youxiangServer.GetModel(" False ");
            if (model != null)
            {
                txtYouXName.Text = model.YouXName;
                txtYouXAPwd.Text = model.YouXAPwd;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtYouXName.Text.Trim() == "")
            {
                MessageBox.Show("请输入发件邮箱！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MRMFMDL.OldYouXiang model = youxiangServer.GetModel(" False ");
            if (model == null)
            {
                model = new MRMFMDL.OldYouXiang();
                model.IsJieShou = false;
                model.YouXName = txtYouXName.Text.Trim();
                model.YouXAPwd = txtYouXAPwd.Text;
                youxiangServer.Add(model);
            }
            else
            {
                model.YouXName = txtYouXName.Text.Trim();
                model.YouXAPwd = txtYouXAPwd.Text;
                youxiangServer.Update(model);
            }
            MessageBox.Show("发件邮箱已保存！");
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
