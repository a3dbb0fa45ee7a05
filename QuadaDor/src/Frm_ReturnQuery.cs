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

        public Frm_ReturnQuery()
            : base("退卡记录")
        {
        }

        protected override void InitializeQuery()
        {
            ShowRange("退卡日期：");
            ShowTotal("  实退合计：", "FactReturn");
            this.DgvReturn = Grid(FormParts.Col("CardNum", "会员卡号"), FormParts.Col("VipName", "会员姓名"), FormParts.Col("VipMobile", "手机号码"), FormParts.Col("CardType", "卡类型"),
                FormParts.Col("CardName", "卡名称"), FormParts.Col("ReturnMoney", "应退金额"), FormParts.Col("FactReturn", "实退金额"), FormParts.Col("ReturnNote", "退卡原因"),
                FormParts.Col("CreateName", "操作员"), FormParts.Col("CreateTime", "退卡日期"));
        }

        protected override DataSet GetRecords()
        {
            // Both tables have a CreateTime; the return's own (VR) is the date of the return.
            return dalvip.GetListForReturn(Range("VR.CreateTime"), " order by VR.CreateTime desc", Values());
        }
    }
}
