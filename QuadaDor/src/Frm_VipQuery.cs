/*
 * Searches every member, lost and returned cards included, by card type and a text key.
 * InitializeQuery builds the two fields and the grid. GetRecords turns the choices into a
 * parameterised condition plus a list of values kept in the same order, newest card first.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace QuadaDor
{
    /// <summary>
    /// 会员查询: the members (VipInfo) of a card type, or all, whose card number, name, mobile or
    /// mnemonic holds the text typed; lost and returned cards show with their state.
    /// </summary>
    public class Frm_VipQuery : Frm_RecordQuery
    {
        private RALDEFEN.VipInfo dalvip = new RALDEFEN.VipInfo();

        private ComboBox cmbCardType;
        private TextBox txtKey;
        public DataGridView DgvVip;

        public Frm_VipQuery()
            : base("会员查询")
        {
        }

        protected override void InitializeQuery()
        {
            this.cmbCardType = new ComboBox();
            // DropDownList allows no typing, so Text is always one of the six items below.
            this.cmbCardType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCardType.Items.AddRange(new object[] { "全部", "储折卡", "赠款卡", "计次卡", "积分卡", "套餐卡" });
            this.cmbCardType.SelectedIndex = 0;
            this.txtKey = new TextBox();
            AddField("卡类型：", this.cmbCardType, 4, 100, 66);
            AddField("卡号/姓名/手机：", this.txtKey, 190, 150, 120);
            // Enter in either field runs the query.
            this.AcceptButton = this.btnQuery;
            this.DgvVip = Grid(FormParts.Col("CardNum", "会员卡号"), FormParts.Col("VipName", "会员姓名"), FormParts.Col("VipSpell", "助记符"), FormParts.Col("VipMobile", "手机号码"),
                FormParts.Col("VipBirth", "生日"), FormParts.Col("CardType", "卡类型"), FormParts.Col("CardName", "卡名称"), FormParts.Col("CardMoney", "卡内余额"),
                FormParts.Col("CardTimes", "剩余次数"), FormParts.Col("CardIntegral", "积分"), FormParts.Col("ExpenseMoney", "消费金额"), FormParts.Col("LastTime", "最近消费"),
                FormParts.Col("IsLoss", "挂失/退卡"), FormParts.Col("CreateTime", "办卡日期"));
        }

        protected override DataSet GetRecords()
        {
            // "1=1" lets each optional condition begin with "and", whatever is chosen.
            string strWhere = "1=1";
            List<object> values = new List<object>();
            if (this.cmbCardType.Text != "全部")
            {
                strWhere += " and CardType=?";
                values.Add(this.cmbCardType.Text);
            }
            string key = this.txtKey.Text.Trim();
            if (key != "")
            {
                strWhere += " and (CardNum like ? or VipName like ? or VipMobile like ? or VipSpell like ?)";
                key = "%" + key + "%";
                // The values follow the ? marks in order: the card type first if one is chosen,
                // then the key once per field. For 储折卡 and "张", the values are 储折卡 followed by
                // "%张%" four times.
                values.AddRange(new object[] { key, key, key, key });
            }
            // There is no IsLoss condition here, unlike the in-store list, so lost and returned
            // members show too, and the 挂失/退卡 column tells them apart.
            return this.dalvip.GetList(strWhere + " order by CreateTime desc", values.ToArray());
        }
    }
}
