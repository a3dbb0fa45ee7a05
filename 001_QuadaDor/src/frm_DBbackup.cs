using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MITARA;

namespace QuadaDor
{
    /// <summary>
    /// 数据备份: copies the database file. is_save (U盘备份, 数据管理) asks for the folder to copy to;
    /// otherwise (on leaving the program) the copy goes to the DataBackup folder beside the program.
    /// </summary>
    public class frm_DBbackup : Form
    {
        public bool is_save;
        private ComLib uf = new ComLib();

        private Label lblInfo;
        private Button btnBackup;
        private Button btnCancel;
        private FolderBrowserDialog folderBrowserDialog1;

        public frm_DBbackup()
        {
            InitializeComponent();
        }

        private void frm_DBbackup_Load(object sender, EventArgs e)
        {
            lblInfo.Text = is_save ? "请选择备份位置（如U盘），备份数据库。" : "退出前是否备份数据库？";
            btnCancel.Text = is_save ? "取消" : "不备份";
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataBackup");
            if (is_save)
            {
                folderBrowserDialog1.SelectedPath = folder;
                if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                folder = folderBrowserDialog1.SelectedPath;
            }
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, Path.GetFileNameWithoutExtension(DbHelperSQL.DbFile) + DateTime.Now.ToString("yyyyMMddHHmmss") + Path.GetExtension(DbHelperSQL.DbFile));
            File.Copy(DbHelperSQL.DbFile, file, true);
            uf.ShowExclamation("数据已备份到：" + file);
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.lblInfo = new Label();
            this.btnBackup = new Button();
            this.btnCancel = new Button();
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.SuspendLayout();
            this.lblInfo.Location = new Point(20, 25);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(300, 40);
            this.btnBackup.Location = new Point(70, 80);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new Size(80, 25);
            this.btnBackup.Text = "备份";
            this.btnBackup.Click += new EventHandler(this.btnBackup_Click);
            this.btnCancel.Location = new Point(180, 80);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(80, 25);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.folderBrowserDialog1.Description = "选择备份位置";
            this.AcceptButton = this.btnBackup;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(340, 125);
            this.Controls.AddRange(new Control[] { this.lblInfo, this.btnBackup, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_DBbackup";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "数据备份";
            this.Load += new EventHandler(this.frm_DBbackup_Load);
            this.ResumeLayout(false);
        }
    }
}
