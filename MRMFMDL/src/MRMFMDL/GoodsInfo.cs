/*
 * Serializable record of one item of goods (商品信息): code, name, spell field, sort code, and a
 * nullable sale price with the two nullable deductions sfDeduct and zlDeduct.
 */
using System;

namespace MRMFMDL
{
    /// <summary>
    /// GoodsInfo:实体类(商品信息)
    /// </summary>
    [Serializable]
    public class GoodsInfo
    {
        public int ID { set; get; }
        public string GoodsCode { set; get; }
        public string GoodsName { set; get; }
        public string GoodsSpell { set; get; }
        public string SortCode { set; get; }
        public decimal? SalePrice { set; get; }
        public decimal? sfDeduct { set; get; }
        public decimal? zlDeduct { set; get; }
    }
}
