/*
 * Serializable record of one sale header (销售主单): customer and card fields, the totals, the payment
 * split across card, cash, YinLian, Quan and other money, XiaoFeiHouYE, a remark, WaiDianDaiMa,
 * and the creator and time.
 */
using System;

namespace MRMFMDL
{
    /// <summary>
    /// SaleMain:实体类(销售主单)
    /// </summary>
    [Serializable]
    public class SaleMain
    {
        public int ID { set; get; }
        public string SaleNum { set; get; }
        public string ClientTel { set; get; }
        public string ClientName { set; get; }
        public string VipCode { set; get; }
        public string CardNum { set; get; }
        public string SgNum { set; get; }
        /// <summary>
        /// Every money field here is a nullable decimal, so an unset total or payment reads null,
        /// not 0. The record itself does not tie the payment parts to TotalFact.
        /// </summary>
        public decimal? TotalMoney { set; get; }
        public decimal? TotalShould { set; get; }
        public decimal? TotalFact { set; get; }
        public decimal? CardPay { set; get; }
        public decimal? CashPay { set; get; }
        public decimal? Rebate { set; get; }
        public decimal? YinLianMoney { set; get; }
        public decimal? QuanMoney { set; get; }
        public decimal? QiTaMoney { set; get; }
        public decimal? XiaoFeiHouYE { set; get; }
        public string Remark { set; get; }
        public string WaiDianDaiMa { set; get; }
        public string CreateID { set; get; }
        public string CreateName { set; get; }
        public DateTime? CreateTime { set; get; }
    }
}
