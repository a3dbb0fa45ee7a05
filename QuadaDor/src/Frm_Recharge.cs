namespace QuadaDor
{
    /// <summary>
    /// 会员充值 for one card, opened from the checkout when the card's balance is short: the
    /// recharge form with that card already looked up.
    /// </summary>
    public class Frm_Recharge : Frm_VipRecharge
    {
        public Frm_Recharge(string GetCardCode)
            : base(GetCardCode)
        {
        }
    }
}
