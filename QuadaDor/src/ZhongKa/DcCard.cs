using System;

namespace ZhongKa.Entity
{
    /// <summary>
    /// 中卡：本店发出的射频卡
    /// </summary>
    [Serializable]
    public class DcCard
    {
        /// <summary>
        /// 本店卡的发卡路名（卡上 0 扇区 1 块），结账读卡时与卡上的比对；
        /// 与 DcCardfei 其余读写卡方法比对的路名相同
        /// </summary>
        public static string faka_luming = "店名";
    }
}
