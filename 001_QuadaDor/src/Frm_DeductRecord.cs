using System.Data;
using System.Windows.Forms;

namespace QuadaDor
{
    /// <summary>
    /// 提成记录: the employees' daily commission rows (V_GetEmpDeductInfo) of a date range, for all
    /// employees or one employee name, with the total commission.
    /// </summary>
    public class Frm_DeductRecord : Frm_RecordQuery
    {
        private RALDEFEN.EmpInfo dalemp = new RALDEFEN.EmpInfo();

        private ComboBox cmbEmp;
        public DataGridView DgvDeduct;

        protected override void InitializeQuery()
        {
            this.Text = "提成记录";
            ShowRange("提成日期：");
            this.cmbEmp = ShowNames("员工姓名：", dalemp.GetList, "EmpName");
            ShowTotal("  提成合计：", "TotalDeduct");
            this.DgvDeduct = Grid(Col("CreateTime", "提成日期"), Col("EmpCode", "员工编号"), Col("EmpName", "员工姓名"), Col("BCDeductMoney", "办卡提成"),
                Col("ChongZhiMoney", "充值提成"), Col("XfDeductMoney", "消费提成"), Col("TotalDeduct", "提成合计"), Col("ElseDeduct", "其它提成"),
                Col("DeductNote", "备注"));
        }

        protected override DataSet GetRecords()
        {
            return dalemp.GetEmpDeductByView(Range("CreateTime") + NameWhere(" and EmpName='{0}'") + " order by CreateTime desc");
        }
    }
}
