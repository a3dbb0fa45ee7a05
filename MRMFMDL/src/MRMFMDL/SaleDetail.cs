/*
 * Serializable record of one line of a sale (销售明细): the item, its amount, price, rebate, sale
 * money and should-pay money, the two deductions, staff names, and the customer and card fields
 * that SaleMain also has.
 */
using System;

namespace MRMFMDL
{
    /// <summary>
    /// SaleDetail:实体类(销售明细)
    /// </summary>
    [Serializable]
    public class SaleDetail
    {
        public int ID { set; get; }
        /// <summary>
        /// Same name and type as SaleMain.SaleNum.
        /// </summary>
        public string SaleNum { set; get; }
        public string ItemsCode { set; get; }
        public string ItemsName { set; get; }
        public string ItemsNote { set; get; }
        /// <summary>
        /// The amount and money fields from here on are nullable, so an unset value reads null, not
        /// 0.
        /// </summary>
        public decimal? SaleAmount { set; get; }
        public decimal? SalePrice { set; get; }
        public decimal? ItemsRebate { set; get; }
        public decimal? SaleMoney { set; get; }
        public decimal? ShouldMoney { set; get; }
        public string SuppName { set; get; }
        public string AppointName { set; get; }
        public string AppointPerson { set; get; }
        public string ZlSerName { set; get; }
        public string ZlSer { set; get; }
        public decimal? sfDeduct { set; get; }
        public decimal? zlDeduct { set; get; }
        public string VipCode { set; get; }
        public string ClientName { set; get; }
        public string ClientTel { set; get; }
        public string CardNum { set; get; }
        public string SgNum { set; get; }
    }
}
