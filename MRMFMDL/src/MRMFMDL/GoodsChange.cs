/*
 * Record of one stock change (库存变动) for a goods code: a change note, the change amount and the
 * current amount as nullable decimals, plus the creator's ID, name and time.
 */
using System;

namespace MRMFMDL
{
    /// <summary>
    /// GoodsChange:实体类(库存变动)
    /// </summary>
    [Serializable]
    public class GoodsChange
    {
        public int ID { set; get; }
        public string GoodsCode { set; get; }
        public string BuyNum { set; get; }
        public string ChangeNote { set; get; }
        public decimal? ChangeAmount { set; get; }
        public decimal? CurrentAmount { set; get; }
        public string CreateID { set; get; }
        public string CreateName { set; get; }
        public DateTime? CreateTime { set; get; }
    }
}
