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

        protected override void InitializeQuery()
        {
            this.Text = "考勤记录";
            ShowRange("考勤日期：");
            this.cmbEmp = ShowNames("员工姓名：", dalemp.GetList, "EmpName");
            this.DgvClock = Grid(Col("EmpCode", "员工编号"), Col("EmpName", "员工姓名"), Col("CheckDate", "考勤日期"), Col("CheckTime", "考勤时间"),
                Col("CheckState", "考勤状态"), Col("CheckNote", "备注"));
        }

        protected override DataSet GetRecords()
        {
            return dallogin.GetEmpClockList(Range("CheckDate") + NameWhere(" and EmpCode in (select EmpCode from EmpInfo where EmpName='{0}')") + " order by CheckDate desc,CheckTime desc");
        }
    }
}
