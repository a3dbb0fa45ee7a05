using System;
using System.Windows.Forms;
using Microsoft.Win32;
using MITARA;

namespace QuadaDor
{
    static class Program
    {
        /// <summary>
        /// The start: culture, database, the last-login key the main form reads, login, main form.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Start();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Frm_Login login = new Frm_Login();
            if (login.ShowDialog() == DialogResult.OK)
            {
                Application.Run(new Frm_MainForm(login.LoginID, login.LoginName));
            }
        }

        public static void Start()
        {
            Culture.Apply();
            DbHelperSQL.EnsureDatabase();
            RegistryKey software = Registry.CurrentUser.CreateSubKey("SOFTWARE");
            RegistryKey login = software.CreateSubKey("JJLogin_Time");
            if (login.GetValue("本次登录时间") == null)
            {
                login.SetValue("本次登录时间", DateTime.Now);
            }
        }
    }
}
