/*
 * Copies the database file into a time-stamped backup. On Load, is_save picks the prompt and the
 * cancel-button text. The backup button then either asks for a folder, starting at DataBackup
 * beside the program, or uses DataBackup directly; it creates the folder if needed, copies the
 * file and closes the dialog with OK.
 */
using System;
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
        /// <summary>
        /// Load reads it to choose the texts and each click reads it again, so it must be set
        /// before the form is shown.
        /// </summary>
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
                // Closing the folder dialog without OK leaves the form open and copies nothing.
                if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                folder = folderBrowserDialog1.SelectedPath;
            }
            Directory.CreateDirectory(folder);
            // The name is the database file name, then the 14-digit local yyyyMMddHHmmss stamp,
            // then the original extension, so copies made in different seconds get different
            // names; the true argument lets a copy in the same second overwrite.
            string file = Path.Combine(folder, Path.GetFileNameWithoutExtension(DbHelperSQL.DbFile) + DateTime.Now.ToString("yyyyMMddHHmmss") + Path.GetExtension(DbHelperSQL.DbFile));
            File.Copy(DbHelperSQL.DbFile, file, true);
            uf.ShowExclamation("数据已备份到：" + file);
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblInfo = new Label();
            this.btnBackup = FormParts.NewButton("btnBackup", "备份", 70, 80, 80, 25, this.btnBackup_Click);
            this.btnCancel = FormParts.NewButton("btnCancel", "", 180, 80, 80, 25, delegate { DialogResult = DialogResult.Cancel; });
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.SuspendLayout();
            FormParts.Place(this.lblInfo, "lblInfo", "", 20, 25, 300);
            this.lblInfo.Height = 40;
            this.folderBrowserDialog1.Description = "选择备份位置";
            this.AcceptButton = this.btnBackup;
            this.CancelButton = this.btnCancel;
            FormParts.Dialog(this, "数据备份", 340, 125, this.lblInfo, this.btnBackup, this.btnCancel);
            this.Load += new EventHandler(this.frm_DBbackup_Load);
            this.ResumeLayout(false);
        }
    }
}
