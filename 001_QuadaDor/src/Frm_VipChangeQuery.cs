using System.Data;
using System.Windows.Forms;

namespace QuadaDor
{
    /// <summary>
    /// 补卡记录: the cards replaced between two dates (VipInfo.GetListForChange), with how many and
    /// the fees taken.
    /// </summary>
    public class Frm_VipChangeQuery : Frm_RecordQuery
    {
        private RALDEFEN.VipInfo dalvip = new RALDEFEN.VipInfo();

        public DataGridView DgvChange;

        protected override void InitializeQuery()
        {
            this.Text = "补卡记录";
            ShowRange("补卡日期：");
            ShowTotal("  补卡收费：", "VFactMoney");
            this.DgvChange = Grid(Col("VOldCardNum", "原卡号"), Col("VNewCardNum", "新卡号"), Col("VipName", "会员姓名"), Col("VipMobile", "手机号码"),
                Col("CardType", "卡类型"), Col("CardName", "卡名称"), Col("VShouldMoney", "应收金额"), Col("VFactMoney", "实收金额"),
                Col("CreateName", "操作员"), Col("CreateTime", "补卡日期"));
        }

        protected override DataSet GetRecords()
        {
            return dalvip.GetListForChange(Range("CreateTime") + " order by CreateTime desc");
        }
    }
}
