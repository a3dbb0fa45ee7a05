/*
 * Serializable record of one member recharge (会员充值): member and card fields; the recharge, fact,
 * should and card money; grant money and grant times; the deduction staff; the payment split; a
 * remark; and a set of WaiDian fields.
 */
using System;

namespace MRMFMDL
{
    /// <summary>
    /// VipRecharge:实体类(会员充值)
    /// </summary>
    [Serializable]
    public class VipRecharge
    {
        public int ID { set; get; }
        public string VipCode { set; get; }
        public string CardNum { set; get; }
        public string CardName { set; get; }
        public string CardType { set; get; }
        public string VipName { set; get; }
        public decimal? RechargeMoney { set; get; }
        public decimal? FactMoney { set; get; }
        public decimal? ShouldMoney { set; get; }
        public decimal? CardMoney { set; get; }
        public decimal? GrantMoney { set; get; }
        public int? GrantTimes { set; get; }
        public string CreateID { set; get; }
        public string CreateName { set; get; }
        public DateTime? CreateTime { set; get; }
        public string DeductEmp { set; get; }
        /// <summary>
        /// Deductmoney is the only money field here that is not nullable, so it reads 0 when it is
        /// never set, while the others read null.
        /// </summary>
        public decimal Deductmoney { set; get; }
        public string DeductName { set; get; }
        public decimal? YinLianMoney { set; get; }
        public decimal? QuanMoney { set; get; }
        public decimal? QiTaMoney { set; get; }
        /// <summary>
        /// Spelled XinJinMoney here but XianJinMoney on VipInfo, so code that copies between the
        /// two must match these names by hand.
        /// </summary>
        public decimal? XinJinMoney { set; get; }
        public string Remark { set; get; }
        public string WaiDianDaiMa { set; get; }
        public string WaiDianCardType { set; get; }
        public string WaiDianCardName { set; get; }
        public string WaiDianCardNum { set; get; }
        public string WaiDianName { set; get; }
        public string WaiDianPhone { set; get; }
    }
}
