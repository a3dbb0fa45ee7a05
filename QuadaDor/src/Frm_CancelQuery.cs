using System.Data;
using System.Windows.Forms;

namespace QuadaDor
{
    /// <summary>
    /// 退货记录: the saved purchase-return lines (V_BuyCancel) made in a date range, for all goods
    /// or one goods name, with their count and total money. Lines of a return slip that was never
    /// saved (IsSave '否') are left out.
    /// </summary>
    public class Frm_CancelQuery : Frm_RecordQuery
    {
        private RALDEFEN.GoodsInfo dalgoods = new RALDEFEN.GoodsInfo();
        private RALDEFEN.BuyCancel dalcancel = new RALDEFEN.BuyCancel();

        private ComboBox cmbGoodName;
        public DataGridView DgvGoods;

        public Frm_CancelQuery()
            : base("退货记录")
        {
        }

        protected override void InitializeQuery()
        {
            ShowRange("退货日期：");
            this.cmbGoodName = ShowNames("商品名称：", dalgoods.GetList, "GoodsName");
            ShowTotal("  退货金额：", "CancelMoney");
            this.DgvGoods = Grid(FormParts.Col("CancelNum", "退货单号"), FormParts.Col("GoodsName", "商品名称"), FormParts.Col("SuppName", "购买地"), FormParts.Col("GoodsBuyNum", "商品批号"),
                FormParts.Col("CancelAmount", "退货数量"), FormParts.Col("BuyPrice", "退货单价"), FormParts.Col("CancelMoney", "退货金额"), FormParts.Col("CancelPerson", "退货人员"),
                FormParts.Col("CancelNote", "退货原因"), FormParts.Col("BCCreateName", "操作员"), FormParts.Col("BCCreateTime", "操作时间"));
        }

        protected override DataSet GetRecords()
        {
            return dalcancel.GetListForCancel("IsSave='是' and " + Range("BCCreateTime") + NameWhere(" and GoodsName=?") + " order by BCCreateTime desc", Values());
        }
    }
}
