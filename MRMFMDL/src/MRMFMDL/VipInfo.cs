/*
 * Serializable record of one member card (会员卡): the member's details; the card's type, number,
 * name and password; loss and enable flags; balances, counts and totals; the payment split; the
 * deduction staff; and the creator and time. All of these are auto-properties with no logic, so
 * the record itself keeps no rule among them.
 */
using System;

namespace MRMFMDL
{
    /// <summary>
    /// VipInfo:实体类(会员卡)
    /// </summary>
    [Serializable]
    public class VipInfo
    {
        public int ID { set; get; }
        public string VipCode { set; get; }
        public string VipName { set; get; }
        public string VipSpell { set; get; }
        public string VipMobile { set; get; }
        /// <summary>
        /// VipBirth is text, not a DateTime, unlike LastTime and LossTime below.
        /// </summary>
        public string VipBirth { set; get; }
        public string BirthNote { set; get; }
        public string VipNote { set; get; }
        public string CardType { set; get; }
        public string CardNum { set; get; }
        public string CardName { set; get; }
        public string CardPwd { set; get; }
        public DateTime? LastTime { set; get; }
        /// <summary>
        /// IsLoss, IsShow and IsEnable are strings, not bools, so their values are whatever text is
        /// stored.
        /// </summary>
        public string IsLoss { set; get; }
        public DateTime? LossTime { set; get; }
        public decimal? Deductmoney { set; get; }
        public decimal? CardMoney { set; get; }
        public decimal? CardIntegral { set; get; }
        public decimal? ExpenseMoney { set; get; }
        public decimal? ExpenseCycle { set; get; }
        /// <summary>
        /// CardTimes and ExpenseTimes are nullable decimals. JiFen at the end is an int?, kept
        /// beside the decimal CardIntegral.
        /// </summary>
        public decimal? CardTimes { set; get; }
        public decimal? ExpenseTimes { set; get; }
        public decimal? CardGrant { set; get; }
        public decimal? CreateMoney { set; get; }
        public decimal? TotalGrant { set; get; }
        public decimal? TotalRecharge { set; get; }
        public string DeductName { set; get; }
        public string DeductEmp { set; get; }
        public decimal? FactMoney { set; get; }
        public decimal? ShouldMoney { set; get; }
        public string IsShow { set; get; }
        public string IsEnable { set; get; }
        public string CreateID { set; get; }
        public string CreateName { set; get; }
        public DateTime? CreateTime { set; get; }
        public decimal? YinLianMoney { set; get; }
        public decimal? QuanMoney { set; get; }
        public decimal? QiTaMoney { set; get; }
        public string KaType { set; get; }
        public string Remark { set; get; }
        public decimal? XianJinMoney { set; get; }
        public int? JiFen { set; get; }
    }
}
