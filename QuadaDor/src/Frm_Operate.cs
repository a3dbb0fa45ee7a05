/*
 * Shows a launcher of labels whose Tag holds a form type name. Clicking one reads the logged-in
 * employee's EmpLimits; if the label's Name occurs in that string, the main form is asked to open
 * the form, otherwise a warning appears. Escape closes the window because the form has KeyPreview
 * on, and so does the exit button.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MITARA;
namespace QuadaDor
{
    public partial class Frm_Operate : Form
    {
        Frm_MainForm fmain = null;
        ComLib uf = new ComLib();
        
        /// <summary>
        /// Label clicks call fmain, and only this constructor sets it.
        /// </summary>
        public Frm_Operate(Frm_MainForm main)
        {
            fmain = main;
            InitializeComponent();
        }

        public Frm_Operate()
        {
            InitializeComponent();
        }

        private void Frm_Operate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void PublicLable_Click(object sender, EventArgs e)
        {
            Label tempLable = (Label)sender;
            this.Cursor = Cursors.Hand;
            tempLable.Enabled = false;
            if (tempLable.Tag != null)
            {
                string limits = DbHelperSQL.p_fieldvalue("select EmpLimits from empInfo  where EmpCode='" + Frm_MainForm.LoginID.Trim().Replace("'", "''") + "'", "empInfo", "EmpLimits");
                // This is a substring match: with EmpLimits "会员办卡,会员充值", label 会员办卡 gives index 0
                // and opens its form, while 营业账目 gives -1 and shows the warning.
                int index = limits.IndexOf(tempLable.Name.Trim());
                if (index != -1)
                {
                    // Tag holds the full form type name, e.g. "QuadaDor.Frm_CardSet".
                    fmain.OpenForm(tempLable.Tag.ToString().Trim());
                }
                else
                {
                    uf.ShowExclamation("请查看是否有足够的权限");
                }
            }
            tempLable.Enabled = true;
        }
    }
}
