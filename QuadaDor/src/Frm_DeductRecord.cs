/*
 * Lists commission rows on the shared record-query form. InitializeQuery lays out the date range,
 * an employee-name picker filled from the employee list, the total and the grid, and GetRecords
 * builds the query that fills them.
 */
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

        public Frm_DeductRecord()
            : base("提成记录")
        {
        }

        protected override void InitializeQuery()
        {
            ShowRange("提成日期：");
            this.cmbEmp = ShowNames("员工姓名：", dalemp.GetList, "EmpName");
            ShowTotal("  提成合计：", "TotalDeduct");
            this.DgvDeduct = Grid(FormParts.Col("CreateTime", "提成日期"), FormParts.Col("EmpCode", "员工编号"), FormParts.Col("EmpName", "员工姓名"), FormParts.Col("BCDeductMoney", "办卡提成"),
                FormParts.Col("ChongZhiMoney", "充值提成"), FormParts.Col("XfDeductMoney", "消费提成"), FormParts.Col("TotalDeduct", "提成合计"), FormParts.Col("ElseDeduct", "其它提成"),
                FormParts.Col("DeductNote", "备注"));
        }

        protected override DataSet GetRecords()
        {
            // The where text is the CreateTime range condition, then the name condition as
            // NameWhere gives it, then a newest-first sort; Values() supplies the parameters for
            // the ? marks, so the pieces and the values must stay in the same order.
            return dalemp.GetEmpDeductByView(Range("CreateTime") + NameWhere(" and EmpName=?") + " order by CreateTime desc", Values());
        }
    }
}
