using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MITARA;

namespace QuadaDor
{
    /// <summary>
    /// 数据管理: backs the database file up (frm_DBbackup, to a folder the user picks) and restores
    /// it from a backup copy, which replaces the current data.
    /// </summary>
    public class Frm_DataManager : Form
    {
        private ComLib uf = new ComLib();

        private Button btnBackup;
        private Label label1;
        private TextBox txtRestoreFile;
        private Button btnBrowse;
        private Button btnRestore;
        private Button btnClose;
        private OpenFileDialog openFileDialog1;

        public Frm_DataManager()
        {
            InitializeComponent();
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            frm_DBbackup frm = new frm_DBbackup();
            frm.is_save = true;
            frm.ShowDialog();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtRestoreFile.Text = openFileDialog1.FileName;
            }
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            string file = txtRestoreFile.Text.Trim();
            if (!File.Exists(file))
            {
                uf.ShowExclamation("请选择要恢复的备份文件！");
                return;
            }
            if (MessageBox.Show("恢复后当前数据将被备份文件中的数据替换，确定恢复吗？", "软件提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            File.Copy(file, DbHelperSQL.DbFile, true);
            uf.ShowExclamation("数据恢复成功！");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.btnBackup = new Button();
            this.label1 = new Label();
            this.txtRestoreFile = new TextBox();
            this.btnBrowse = new Button();
            this.btnRestore = new Button();
            this.btnClose = new Button();
            this.openFileDialog1 = new OpenFileDialog();
            this.SuspendLayout();
            this.btnBackup.Location = new Point(20, 20);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new Size(100, 25);
            this.btnBackup.Text = "数据备份";
            this.btnBackup.Click += new EventHandler(this.btnBackup_Click);
            this.label1.Location = new Point(20, 65);
            this.label1.Size = new Size(80, 20);
            this.label1.Text = "备份文件：";
            this.txtRestoreFile.Location = new Point(100, 62);
            this.txtRestoreFile.Name = "txtRestoreFile";
            this.txtRestoreFile.Size = new Size(240, 21);
            this.btnBrowse.Location = new Point(350, 60);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new Size(60, 25);
            this.btnBrowse.Text = "浏览";
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            this.btnRestore.Location = new Point(20, 100);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new Size(100, 25);
            this.btnRestore.Text = "数据恢复";
            this.btnRestore.Click += new EventHandler(this.btnRestore_Click);
            this.btnClose.Location = new Point(330, 100);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(80, 25);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.openFileDialog1.Title = "选择备份文件";
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(430, 145);
            this.Controls.AddRange(new Control[] { this.btnBackup, this.label1, this.txtRestoreFile, this.btnBrowse, this.btnRestore, this.btnClose });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Frm_DataManager";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "数据管理";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
