namespace QuadaDor
{
    /// <summary>
    /// 短信验证. The recharge form keeps one (Frm_VipRecharge.yanzheng) and calls nothing on it.
    /// </summary>
    public class DuanXinYanZheng
    {
    }
}
