/*
 * Lists replaced-card records within a date range. InitializeQuery builds the date range, the fee
 * total and the grid, and GetRecords reads the records in that range, newest first.
 */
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

        public Frm_VipChangeQuery()
            : base("补卡记录")
        {
        }

        protected override void InitializeQuery()
        {
            ShowRange("补卡日期：");
            // The fee total is summed from VFactMoney, the amount actually taken, not from the
            // amount due.
            ShowTotal("  补卡收费：", "VFactMoney");
            // Ten columns; the first argument of each is a field name, as VFactMoney is in the
            // total above.
            this.DgvChange = Grid(FormParts.Col("VOldCardNum", "原卡号"), FormParts.Col("VNewCardNum", "新卡号"), FormParts.Col("VipName", "会员姓名"), FormParts.Col("VipMobile", "手机号码"),
                FormParts.Col("CardType", "卡类型"), FormParts.Col("CardName", "卡名称"), FormParts.Col("VShouldMoney", "应收金额"), FormParts.Col("VFactMoney", "实收金额"),
                FormParts.Col("CreateName", "操作员"), FormParts.Col("CreateTime", "补卡日期"));
        }

        protected override DataSet GetRecords()
        {
            return dalvip.GetListForChange(Range("CreateTime") + " order by CreateTime desc", Values());
        }
    }
}
