using System;
using System.Globalization;
using System.IO;
using System.Security;
using System.Text;
using System.Windows.Forms;

namespace MITARA
{
    /// <summary>
    /// 公共工具类: message boxes, input helpers, the lunar date, grid export, and the static fields
    /// through which one form hands a choice back to the form that opened it.
    /// </summary>
    public class ComLib
    {
        /// <summary>A dialog's answer: "关闭", "正确"/"错误" (card password), or the picked employee's name.</summary>
        public static string select = "";
        /// <summary>The picked employee's code (with select holding the name).</summary>
        public static string GetCode = "";
        // The purchase row picked in Frm_ShowBuyGoods, read by Frm_BuyCancel.
        public static string GoodsName = "";
        public static string BuyPrice = "";
        public static string SuppName = "";
        public static string SuppCode = "";
        public static string GetBuyNum = "";
        public static string GetAmount = "";
        public static string Getsftc = "";
        public static string Getzltc = "";

        public void ShowExclamation(string message)
        {
            MessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        public void ShowWarning(string message)
        {
            MessageBox.Show(message, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>Lets only digits and control keys (Backspace) through.</summary>
        public void txt_KeyPressInt(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        /// <summary>
        /// Keeps typing in half-width: full-width letters, digits and signs typed into the form's
        /// text boxes and combo boxes arrive as their half-width forms.
        /// </summary>
        public void SetIme(Form form)
        {
            HookIme(form);
        }

        private void HookIme(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is TextBoxBase || c is ComboBox)
                {
                    c.KeyPress -= ToHalfWidth;
                    c.KeyPress += ToHalfWidth;
                }
                HookIme(c);
            }
        }

        private void ToHalfWidth(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\u3000')
                e.KeyChar = ' ';
            else if (e.KeyChar >= '\uFF01' && e.KeyChar <= '\uFF5E')
                e.KeyChar = (char)(e.KeyChar - 0xFEE0);
        }

        static readonly string[] Stems = { "甲", "乙", "丙", "丁", "戊", "己", "庚", "辛", "壬", "癸" };
        static readonly string[] Branches = { "子", "丑", "寅", "卯", "辰", "巳", "午", "未", "申", "酉", "戌", "亥" };
        static readonly string[] Months = { "正", "二", "三", "四", "五", "六", "七", "八", "九", "十", "冬", "腊" };
        static readonly string[] Tens = { "初", "十", "廿" };
        static readonly string[] Units = { "", "一", "二", "三", "四", "五", "六", "七", "八", "九" };

        /// <summary>
        /// The Chinese lunar date of a day: "yyyy-MM-dd" (lunar year, month, day; characters 5–6
        /// and 8–9 are the month and day that lunar birthdays are stored as) followed by its name,
        /// e.g. "2026-01-01 丙午年正月初一", or "2025-06-01 乙巳年闰六月初一" in a leap month.
        /// </summary>
        public string GetLunarCalendar(DateTime date)
        {
            ChineseLunisolarCalendar cal = new ChineseLunisolarCalendar();
            int year = cal.GetYear(date);
            int month = cal.GetMonth(date);
            int day = cal.GetDayOfMonth(date);
            int leap = cal.GetLeapMonth(year);
            bool isLeap = leap > 0 && month == leap;
            if (leap > 0 && month >= leap)
                month--;
            int sexagenary = cal.GetSexagenaryYear(date);
            string name = Stems[cal.GetCelestialStem(sexagenary) - 1] + Branches[cal.GetTerrestrialBranch(sexagenary) - 1] + "年"
                + (isLeap ? "闰" : "") + Months[month - 1] + "月"
                + (day == 10 ? "初十" : day == 20 ? "二十" : day == 30 ? "三十" : Tens[day / 10] + Units[day % 10]);
            return string.Format("{0:0000}-{1:00}-{2:00} {3}", year, month, day, name);
        }

        /// <summary>
        /// Writes the grid's visible columns and rows to a file the user picks, as an Excel 2003 XML
        /// spreadsheet (opens in Excel and LibreOffice Calc).
        /// </summary>
        public void ExportExcel(string fileName, DataGridView dgv)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel 文件(*.xls)|*.xls";
            dlg.FileName = fileName + ".xls";
            if (dlg.ShowDialog() != DialogResult.OK)
                return;
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            sb.AppendLine("<?mso-application progid=\"Excel.Sheet\"?>");
            sb.AppendLine("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">");
            sb.AppendLine("<Worksheet ss:Name=\"" + SecurityElement.Escape(fileName) + "\"><Table>");
            sb.Append("<Row>");
            foreach (DataGridViewColumn col in dgv.Columns)
                if (col.Visible)
                    sb.Append("<Cell><Data ss:Type=\"String\">" + SecurityElement.Escape(col.HeaderText) + "</Data></Cell>");
            sb.AppendLine("</Row>");
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (row.IsNewRow) continue;
                sb.Append("<Row>");
                foreach (DataGridViewColumn col in dgv.Columns)
                    if (col.Visible)
                        sb.Append("<Cell><Data ss:Type=\"String\">" + SecurityElement.Escape(Convert.ToString(row.Cells[col.Index].FormattedValue)) + "</Data></Cell>");
                sb.AppendLine("</Row>");
            }
            sb.AppendLine("</Table></Worksheet></Workbook>");
            File.WriteAllText(dlg.FileName, sb.ToString(), new UTF8Encoding(false));
            ShowExclamation("数据导出成功！");
        }
    }
}
