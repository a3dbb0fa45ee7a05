using System.Data;
using System.Windows.Forms;

namespace QuadaDor
{
    /// <summary>
    /// 采购记录: the purchase lines (V_BuyGoods) whose purchase date lies in a date range, for all
    /// goods or one goods name, with their count and total money.
    /// </summary>
    public class Frm_GoodsQuery : Frm_RecordQuery
    {
        private RALDEFEN.GoodsInfo dalgoods = new RALDEFEN.GoodsInfo();

        private ComboBox cmbGoodName;
        public DataGridView DgvGoods;

        public Frm_GoodsQuery()
            : base("采购记录")
        {
        }

        protected override void InitializeQuery()
        {
            ShowRange("采购日期：");
            this.cmbGoodName = ShowNames("商品名称：", dalgoods.GetList, "GoodsName");
            ShowTotal("  采购金额：", "BuyDetailMoney");
            this.DgvGoods = Grid(FormParts.Col("BuyDate", "采购日期"), FormParts.Col("BuyMainNum", "采购单号"), FormParts.Col("GoodsBuyNum", "商品批号"), FormParts.Col("GoodsName", "商品名称"),
                FormParts.Col("SuppName", "购买地"), FormParts.Col("BuyAmount", "采购数量"), FormParts.Col("BuyPrice", "采购单价"), FormParts.Col("BuyDetailMoney", "商品金额"),
                FormParts.Col("Buyer", "采购人员"), FormParts.Col("CreateName", "操作员"), FormParts.Col("CreateTime", "操作日期"));
        }

        protected override DataSet GetRecords()
        {
            return dalgoods.GetListBuyGoodsByView(Range("BuyDate") + NameWhere(" and GoodsName=?") + " order by BuyDate desc", Values());
        }
    }
}
