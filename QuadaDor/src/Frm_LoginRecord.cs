/*
 * Fills in Frm_RecordQuery with a clock-in date range, a name filter listing EmpInfo's employee
 * names, and the clock-in grid. GetRecords turns the filters into a where-string for
 * GetEmpClockList.
 */
using System.Data;
using System.Windows.Forms;

namespace QuadaDor
{
    /// <summary>
    /// 考勤记录: the clock-ins (ClockLogin with the employee's name) of a date range, for all
    /// employees or one employee name.
    /// </summary>
    public class Frm_LoginRecord : Frm_RecordQuery
    {
        private RALDEFEN.EmpInfo dalemp = new RALDEFEN.EmpInfo();
        private RALDEFEN.ClockLogin dallogin = new RALDEFEN.ClockLogin();

        private ComboBox cmbEmp;
        public DataGridView DgvClock;

        public Frm_LoginRecord()
            : base("考勤记录")
        {
        }

        protected override void InitializeQuery()
        {
            ShowRange("考勤日期：");
            this.cmbEmp = ShowNames("员工姓名：", dalemp.GetList, "EmpName");
            this.DgvClock = Grid(FormParts.Col("EmpCode", "员工编号"), FormParts.Col("EmpName", "员工姓名"), FormParts.Col("CheckDate", "考勤日期"), FormParts.Col("CheckTime", "考勤时间"),
                FormParts.Col("CheckState", "考勤状态"), FormParts.Col("CheckNote", "备注"));
        }

        protected override DataSet GetRecords()
        {
            // The ? order matches Values: the range's two ends, then the name unless 全部. With 全部
            // the query is CheckDate between ? and ? with two values; a picked name adds the
            // subquery and a third value.
            return dallogin.GetEmpClockList(Range("CheckDate") + NameWhere(" and EmpCode in (select EmpCode from EmpInfo where EmpName=?)") + " order by CheckDate desc,CheckTime desc", Values());
        }
    }
}
