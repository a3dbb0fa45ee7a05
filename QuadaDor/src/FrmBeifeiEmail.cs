/*
 * Lets the user edit the sending mailbox held in the OldYouXiang record that GetModel returns for
 * the key " False ". Load fills the two boxes from that record when one comes back. Save refuses a
 * blank address and fetches the record again. It adds a new record with IsJieShou false only when
 * none is found; otherwise it updates the existing one. It then confirms and closes.
 */
using System;
using System.Windows.Forms;

namespace QuadaDor
{
    /// <summary>
    /// 发件邮箱设置: enter and keep the mailbox (address and password) that the business report is
    /// sent from (OldYouXiang, IsJieShou False).
    /// </summary>
    public class FrmBeifeiEmail : Form
    {
        private TextBox txtYouXName;
        private TextBox txtYouXAPwd;

        RALDEFEN.OldYouXiang youxiangServer = new RALDEFEN.OldYouXiang();

        public FrmBeifeiEmail()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txtYouXName = new TextBox();
            this.txtYouXAPwd = new TextBox();
            this.SuspendLayout();
            FormParts.Field(this, new Label(), "发件邮箱：", this.txtYouXName, 40, 32, 220);
            this.txtYouXName.Name = "txtYouXName";
            FormParts.Field(this, new Label(), "邮箱密码：", this.txtYouXAPwd, 40, 68, 220);
            this.txtYouXAPwd.Name = "txtYouXAPwd";
            this.txtYouXAPwd.PasswordChar = '*';
            FormParts.Dialog(this, "发件邮箱设置", 400, 170, FormParts.NewButton("btnSave", "保存", 100, 116, 80, 28, this.btnSave_Click),
                FormParts.NewButton("btnClose", "关闭", 220, 116, 80, 28, delegate { Close(); }));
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
            // Fetched again rather than kept from Load, so a record that was added after the form
            // opened is updated, not added a second time.
            MRMFMDL.OldYouXiang model = youxiangServer.GetModel(" False ");
            if (model == null)
            {
                model = new MRMFMDL.OldYouXiang();
                model.IsJieShou = false;
                model.YouXName = txtYouXName.Text.Trim();
                // The password is stored as typed, spaces included; only the address is trimmed.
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
    }
}
