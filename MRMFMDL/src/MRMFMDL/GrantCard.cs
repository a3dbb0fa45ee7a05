/*
 * Serializable record of one grant card type (赠款卡): a name, nullable decimal money and rebate
 * fields, and four more rebate fields.
 */
using System;

namespace MRMFMDL
{
    /// <summary>
    /// GrantCard:实体类(赠款卡)
    /// </summary>
    [Serializable]
    public class GrantCard
    {
        public int ID { set; get; }
        public string CardName { set; get; }
        public decimal? CreateMoney { set; get; }
        public decimal? GrantMoney { set; get; }
        public decimal? GoodsRebate { set; get; }
        public decimal? ServeRebate { set; get; }
        public decimal? ZkDeduct { set; get; }
        public decimal? ChongZhiTCzkk { set; get; }
        /// <summary>
        /// The four rebates from here down are int?, not decimals, so they hold whole numbers only.
        /// </summary>
        public int? MeiRongRebate { set; get; }
        public int? TangRanRebate { set; get; }
        public int? QiTaRebate { set; get; }
        public int? DingJiaRebate { set; get; }
    }
}
