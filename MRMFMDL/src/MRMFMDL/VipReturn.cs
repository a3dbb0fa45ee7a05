/*
 * Serializable record of one member card return (会员退卡): the member's details and card, a return
 * note, the return and fact-return amounts as nullable decimals, BCardTime, and the creator and
 * time.
 */
using System;

namespace MRMFMDL
{
    /// <summary>
    /// VipReturn:实体类(会员退卡)
    /// </summary>
    [Serializable]
    public class VipReturn
    {
        public int ID { set; get; }
        public string VipCode { set; get; }
        public string VipName { set; get; }
        public string VipSpell { set; get; }
        public string VipMobile { set; get; }
        public string VipBirth { set; get; }
        public string CardType { set; get; }
        public string CardName { set; get; }
        public string CardNum { set; get; }
        public string ReturnNote { set; get; }
        public decimal? ReturnMoney { set; get; }
        public decimal? FactReturn { set; get; }
        /// <summary>
        /// Held as a string, unlike CreateTime, which is a nullable DateTime.
        /// </summary>
        public string BCardTime { set; get; }
        public string CreateID { set; get; }
        public string CreateName { set; get; }
        public DateTime? CreateTime { set; get; }
    }
}
