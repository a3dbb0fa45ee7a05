using System.Data;
using System.Windows.Forms;

namespace QuadaDor
{
    /// <summary>
    /// 库存变动: the stock changes (GoodsChange: purchase, return, stock-taking, sale) made in a date
    /// range, for all goods or one goods name. BuyNum holds the supplier code of the stock row.
    /// </summary>
    public class Frm_ChangeQuery : Frm_RecordQuery
    {
        private RALDEFEN.GoodsInfo dalgoods = new RALDEFEN.GoodsInfo();
        private RALDEFEN.GoodsChange dalchange = new RALDEFEN.GoodsChange();

        private ComboBox cmbGoodName;
        public DataGridView DgvGoods;

        protected override void InitializeQuery()
        {
            this.Text = "库存变动";
            ShowRange("变动日期：");
            this.cmbGoodName = ShowNames("商品名称：", dalgoods.GetList, "GoodsName");
            this.DgvGoods = Grid(Col("GoodsCode", "商品编号"), Col("GoodsName", "商品名称"), Col("BuyNum", "供应商编号"), Col("ChangeNote", "变动原因"),
                Col("ChangeAmount", "变动数量"), Col("CurrentAmount", "当前库存"), Col("CreateName", "操作员"), Col("CreateTime", "变动日期"));
        }

        protected override DataSet GetRecords()
        {
            return dalchange.GetList(Range("CreateTime") + NameWhere(" and GoodsCode in (select GoodsCode from GoodsInfo where GoodsName='{0}')") + " order by CreateTime desc");
        }
    }
}
