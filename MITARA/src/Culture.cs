using System.Globalization;
using System.Threading;

namespace MITARA
{
    /// <summary>
    /// Dates go into the SQL as DateTime.ToString() text and are compared as text, so the program
    /// runs in zh-CN with yyyy-MM-dd and HH:mm:ss.
    /// </summary>
    public static class Culture
    {
        public static void Apply()
        {
            CultureInfo ci = (CultureInfo)CultureInfo.GetCultureInfo("zh-CN").Clone();
            ci.DateTimeFormat.ShortDatePattern = "yyyy-MM-dd";
            ci.DateTimeFormat.LongTimePattern = "HH:mm:ss";
            // "星期ddd" (the main form's date, the weekly reminders) reads 星期一…星期日.
            ci.DateTimeFormat.AbbreviatedDayNames = new[] { "日", "一", "二", "三", "四", "五", "六" };
            Thread.CurrentThread.CurrentCulture = ci;
            CultureInfo.DefaultThreadCurrentCulture = ci;
        }
    }
}
