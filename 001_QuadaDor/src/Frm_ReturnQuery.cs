using System.Data;
using System.Windows.Forms;

namespace QuadaDor
{
    /// <summary>
    /// 退卡记录: the cards returned between two dates (VipInfo.GetListForReturn), with how many and
    /// the money actually handed back.
    /// </summary>
    public class Frm_ReturnQuery : Frm_RecordQuery
    {
        private RALDEFEN.VipInfo dalvip = new RALDEFEN.VipInfo();

        public DataGridView DgvReturn;

        protected override void InitializeQuery()
        {
            this.Text = "退卡记录";
            ShowRange("退卡日期：");
            ShowTotal("  实退合计：", "FactReturn");
            this.DgvReturn = Grid(Col("CardNum", "会员卡号"), Col("VipName", "会员姓名"), Col("VipMobile", "手机号码"), Col("CardType", "卡类型"),
                Col("CardName", "卡名称"), Col("ReturnMoney", "应退金额"), Col("FactReturn", "实退金额"), Col("ReturnNote", "退卡原因"),
                Col("CreateName", "操作员"), Col("CreateTime", "退卡日期"));
        }

        protected override DataSet GetRecords()
        {
            // Both tables have a CreateTime; the return's own (VR) is the date of the return.
            return dalvip.GetListForReturn(Range("VR.CreateTime"), " order by VR.CreateTime desc");
        }
    }
}
