/*
 * Carries one purchase header as serializable properties with no logic. BuyNum is the only
 * property besides ID that it shares with BuyDetail, and TotalMoney is stored as given rather than
 * summed from any lines.
 */
using System;

namespace MRMFMDL
{
    /// <summary>
    /// BuyMain:实体类(采购主单)
    /// </summary>
    [Serializable]
    public class BuyMain
    {
        public int ID { set; get; }
        public string BuyNum { set; get; }
        public DateTime? BuyDate { set; get; }
        public string SuppCode { set; get; }
        public string SuppName { set; get; }
        public decimal? TotalMoney { set; get; }
        public string Buyer { set; get; }
        public string CreateID { set; get; }
        public string CreateName { set; get; }
        public DateTime? CreateTime { set; get; }
    }
}
