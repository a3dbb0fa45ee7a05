/*
 * Holds one goods-return (商品退货) record as a plain, serializable set of public auto-properties,
 * with no checks or logic. The nullable amounts and CreateTime stay null until they are set, and
 * the strings stay null rather than empty.
 */
using System;

namespace MRMFMDL
{
    /// <summary>
    /// BuyCancel:实体类(商品退货)
    /// </summary>
    [Serializable]
    public class BuyCancel
    {
        public int ID { set; get; }
        public string CancelNum { set; get; }
        public string GoodsCode { set; get; }
        public string GoodsBuyNum { set; get; }
        public string SuppCode { set; get; }
        public decimal? CancelAmount { set; get; }
        public decimal? CancelMoney { set; get; }
        public decimal? FactCancel { set; get; }
        public string CancelPerson { set; get; }
        public string CancelNote { set; get; }
        public string IsSave { set; get; }
        public string CreateID { set; get; }
        public string CreateName { set; get; }
        public DateTime? CreateTime { set; get; }
    }
}
