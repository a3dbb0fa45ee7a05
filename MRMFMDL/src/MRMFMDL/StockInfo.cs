/*
 * Serializable record of the stock (商品库存) for one goods code and supplier name, with a nullable
 * decimal amount.
 */
using System;

namespace MRMFMDL
{
    /// <summary>
    /// StockInfo:实体类(商品库存)
    /// </summary>
    [Serializable]
    public class StockInfo
    {
        public int ID { set; get; }
        public string GoodsCode { set; get; }
        public string SuppName { set; get; }
        public decimal? GoodsAmount { set; get; }
    }
}
