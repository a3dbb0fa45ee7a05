using System;

namespace ZhongKa.Entity
{
    /// <summary>
    /// 射频卡（中卡）上读出或要写入的卡信息，DcCardfei.ReadCard 填入
    /// </summary>
    [Serializable]
    public class ShePinCardModal
    {
        /// <summary>
        /// 发卡店名称
        /// </summary>
        public string DianMing { get; set; }
        /// <summary>
        /// 发卡店代码
        /// </summary>
        public string DianDaiMa { get; set; }
        /// <summary>
        /// 卡号
        /// </summary>
        public string CardNums { get; set; }
        /// <summary>
        /// 卡内剩余金额
        /// </summary>
        public string CardMoney { get; set; }
        /// <summary>
        /// 卡类型
        /// </summary>
        public string CardType { get; set; }
        /// <summary>
        /// 卡名
        /// </summary>
        public string CardName { get; set; }
    }
}
