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

        public Frm_ChangeQuery()
            : base("库存变动")
        {
        }

        protected override void InitializeQuery()
        {
            ShowRange("变动日期：");
            this.cmbGoodName = ShowNames("商品名称：", dalgoods.GetList, "GoodsName");
            this.DgvGoods = Grid(FormParts.Col("GoodsCode", "商品编号"), FormParts.Col("GoodsName", "商品名称"), FormParts.Col("BuyNum", "供应商编号"), FormParts.Col("ChangeNote", "变动原因"),
                FormParts.Col("ChangeAmount", "变动数量"), FormParts.Col("CurrentAmount", "当前库存"), FormParts.Col("CreateName", "操作员"), FormParts.Col("CreateTime", "变动日期"));
        }

        protected override DataSet GetRecords()
        {
            return dalchange.GetList(Range("CreateTime") + NameWhere(" and GoodsCode in (select GoodsCode from GoodsInfo where GoodsName=?)") + " order by CreateTime desc", Values());
        }
    }
}
