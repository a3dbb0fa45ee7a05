/*
 * Carries one purchase-detail line as serializable properties. Nothing here computes BuyMoney from
 * BuyAmount and BuyPrice, so whoever sets them keeps the three consistent.
 */
using System;

namespace MRMFMDL
{
    /// <summary>
    /// BuyDetail:实体类(采购明细)
    /// </summary>
    [Serializable]
    public class BuyDetail
    {
        public int ID { set; get; }
        public string BuyNum { set; get; }
        public string GoodsBuyNum { set; get; }
        public string GoodsCode { set; get; }
        public decimal? BuyAmount { set; get; }
        public decimal? BuyPrice { set; get; }
        public decimal? BuyMoney { set; get; }
    }
}
