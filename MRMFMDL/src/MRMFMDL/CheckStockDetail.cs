/*
 * Carries one stock-check line as serializable properties. DifferAmount and DifferMoney are stored
 * values, not derived ones: setting CurrentAmount, FactAmount or FactMoney leaves them unchanged,
 * and any of the nullable decimals may stay null.
 */
using System;

namespace MRMFMDL
{
    /// <summary>
    /// CheckStockDetail:实体类(盘点明细)
    /// </summary>
    [Serializable]
    public class CheckStockDetail
    {
        public int ID { set; get; }
        public string CheckNum { set; get; }
        public string GoodsCode { set; get; }
        public decimal? GoodsPrice { set; get; }
        public string SuppName { set; get; }
        public string CheckNote { set; get; }
        public decimal? CurrentAmount { set; get; }
        public decimal? FactAmount { set; get; }
        public decimal? FactMoney { set; get; }
        public decimal? DifferAmount { set; get; }
        public decimal? DifferMoney { set; get; }
    }
}
