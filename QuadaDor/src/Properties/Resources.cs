/*
 * Holds the bitmaps used by the main form's panels and the guide. Every property returns a fresh 1
 * by 1 pixel bitmap from Blank, so nothing is read from files or embedded resources.
 */
using System.Drawing;

namespace QuadaDor.Properties
{
    /// <summary>
    /// The images of the main form's panels and the operation guide: blank placeholders that stand
    /// where the program's own artwork goes.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap Blank()
        {
            // A new object on every call: two reads of the same property give two bitmaps, and
            // disposing one leaves the other usable.
            return new Bitmap(1, 1);
        }

        /// <summary>
        /// Each property here and below allocates on every read, so a caller that reads one inside
        /// a paint handler makes a new bitmap on every paint.
        /// </summary>
        internal static Bitmap u盘备份1 { get { return Blank(); } }
        internal static Bitmap 中间靠下背景 { get { return Blank(); } }
        internal static Bitmap 会员充值 { get { return Blank(); } }
        internal static Bitmap 会员办卡 { get { return Blank(); } }
        internal static Bitmap 会员查询 { get { return Blank(); } }
        internal static Bitmap 右边背景1 { get { return Blank(); } }
        internal static Bitmap 员工提成1 { get { return Blank(); } }
        internal static Bitmap 员工考勤用这个 { get { return Blank(); } }
        internal static Bitmap 商品盘点 { get { return Blank(); } }
        internal static Bitmap 商品采购 { get { return Blank(); } }
        internal static Bitmap 左边背景1 { get { return Blank(); } }
        internal static Bitmap 店内提醒1 { get { return Blank(); } }
        internal static Bitmap 店员交班 { get { return Blank(); } }
        internal static Bitmap 操作向导2 { get { return Blank(); } }
        internal static Bitmap 操作向导_1_ { get { return Blank(); } }
        internal static Bitmap 日常提醒 { get { return Blank(); } }
        internal static Bitmap 最上边标题栏 { get { return Blank(); } }
        internal static Bitmap 最底下背景 { get { return Blank(); } }
        internal static Bitmap 短信发送1 { get { return Blank(); } }
        internal static Bitmap 美容 { get { return Blank(); } }
        internal static Bitmap 联系我们2_1 { get { return Blank(); } }
        internal static Bitmap 营业账目1 { get { return Blank(); } }
        internal static Bitmap 顾客结账1 { get { return Blank(); } }
    }
}
