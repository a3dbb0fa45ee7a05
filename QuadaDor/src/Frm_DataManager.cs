/*
 * Backs up the database through frm_DBbackup, or restores it by copying a backup file the user
 * chose over the file at DbHelperSQL.DbFile. The restore runs only after the chosen path exists
 * and the user confirms.
 */
using System;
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

        private TextBox txtRestoreFile;
        private Button btnRestore;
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
            // An empty box fails this check too, so nothing is copied.
            if (!File.Exists(file))
            {
                uf.ShowExclamation("请选择要恢复的备份文件！");
                return;
            }
            if (MessageBox.Show("恢复后当前数据将被备份文件中的数据替换，确定恢复吗？", "软件提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            // Overwrites the current database file in place. If the copy throws, the success
            // message is never shown.
            File.Copy(file, DbHelperSQL.DbFile, true);
            uf.ShowExclamation("数据恢复成功！");
        }

        private void InitializeComponent()
        {
            this.txtRestoreFile = new TextBox();
            this.btnRestore = FormParts.NewButton("btnRestore", "数据恢复", 20, 100, 100, 25, this.btnRestore_Click);
            Button btnClose = FormParts.NewButton("btnClose", "关闭", 330, 100, 80, 25, delegate { Close(); });
            this.openFileDialog1 = new OpenFileDialog();
            this.SuspendLayout();
            this.Controls.Add(FormParts.NewButton("btnBackup", "数据备份", 20, 20, 100, 25, this.btnBackup_Click));
            FormParts.Field(this, new Label(), "备份文件：", this.txtRestoreFile, 20, 62, 240);
            this.txtRestoreFile.Name = "txtRestoreFile";
            this.openFileDialog1.Title = "选择备份文件";
            this.CancelButton = btnClose;
            FormParts.Dialog(this, "数据管理", 430, 145, FormParts.NewButton("btnBrowse", "浏览", 350, 60, 60, 25, this.btnBrowse_Click), this.btnRestore, btnClose);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
