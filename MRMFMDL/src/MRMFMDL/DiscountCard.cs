/*
 * Holds one 储折卡 record as serializable properties without logic. GoodsRebate, ServeRebate,
 * CzDeduct and ChongZhiTiChengCZK are nullable decimals, while the four rebates from MeiRongRebate
 * onward are nullable whole numbers, so those four cannot hold fractions.
 */
using System;

namespace MRMFMDL
{
    /// <summary>
    /// DiscountCard:实体类(储折卡)
    /// </summary>
    [Serializable]
    public class DiscountCard
    {
        public int ID { set; get; }
        public string CardName { set; get; }
        public decimal? CreateMoney { set; get; }
        public decimal? GoodsRebate { set; get; }
        public decimal? ServeRebate { set; get; }
        public decimal? CzDeduct { set; get; }
        public decimal? ChongZhiTiChengCZK { set; get; }
        public int? MeiRongRebate { set; get; }
        public int? TangRanRebate { set; get; }
        public int? QiTaRebate { set; get; }
        public int? DingJiaRebate { set; get; }
    }
}
