namespace QuadaDor
{
    /// <summary>
    /// 快捷退款: Frm_Shortcut for refunds: the amount goes back onto the member's card and off its
    /// spending and points, recorded in Shortcut with XiaoFeiType -1.
    /// </summary>
    public class Frm_ShortcutTuiKuai : Frm_Shortcut
    {
        public Frm_ShortcutTuiKuai() : base(-1)
        {
        }
    }
}
