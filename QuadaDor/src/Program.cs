using System;
using System.Windows.Forms;
using Microsoft.Win32;
using MITARA;

namespace QuadaDor
{
    static class Program
    {
        /// <summary>
        /// The start: culture, database, the SOFTWARE key the main form opens, login, main form.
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
            Registry.CurrentUser.CreateSubKey("SOFTWARE");
        }
    }
}
