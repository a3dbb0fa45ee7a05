/*
 * Serializable record of one counted card type (计次卡): a name, create money, a use count and two
 * decimal deductions, all nullable. Its ServeInfo property is a string, not the ServeInfo class.
 */
using System;

namespace MRMFMDL
{
    /// <summary>
    /// TimesCard:实体类(计次卡)
    /// </summary>
    [Serializable]
    public class TimesCard
    {
        public int ID { set; get; }
        public string CardName { set; get; }
        public decimal? CreateMoney { set; get; }
        public int? UseTimes { set; get; }
        public string ServeInfo { set; get; }
        public decimal? JcDeduct { set; get; }
        public decimal? XiaoFeiTiCheng { set; get; }
    }
}
