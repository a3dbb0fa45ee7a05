/*
 * Stores 考勤记录 rows in ClockLogin and reads them back, either plain or with the employee's name.
 * CheckDate is turned into text by DateText before insert and update, while CheckTime, CheckState
 * and CheckNote are bound unchanged. GetMaxCId gives the highest ID in the table.
 */
using System;
using System.Data;
using System.Text;
using MITARA;

namespace RALDEFEN
{
    /// <summary>
    /// 数据访问类:ClockLogin（考勤记录）
    /// </summary>
    public class ClockLogin
    {
        public ClockLogin()
        { }
        #region  BasicMethod

        /// <summary>
        /// 增加一条数据；CheckDate 存为日期时间文本（yyyy-MM-dd HH:mm:ss）
        /// </summary>
        public int Add(MRMFMDL.ClockLogin model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into ClockLogin(EmpCode,CheckDate,CheckTime,CheckState,CheckNote)");
            strSql.Append(" values (?,?,?,?,?)");
            return DbHelperSQL.ExecuteSql(strSql.ToString(), model.EmpCode, DateText(model.CheckDate), model.CheckTime, model.CheckState, model.CheckNote);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MRMFMDL.ClockLogin model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update ClockLogin set EmpCode=?,CheckDate=?,CheckTime=?,CheckState=?,CheckNote=?");
            strSql.Append(" where ID=?");
            // Argument order follows the set list, with model.ID last for the where marker.
            int rows = DbHelperSQL.ExecuteSql(strSql.ToString(), model.EmpCode, DateText(model.CheckDate), model.CheckTime, model.CheckState, model.CheckNote, model.ID);
            return rows > 0;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,EmpCode,CheckDate,CheckTime,CheckState,CheckNote ");
            strSql.Append(" FROM ClockLogin ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }

        #endregion  BasicMethod

        /// <summary>
        /// 获得考勤记录及员工姓名
        /// </summary>
        public DataSet GetEmpClockList(string strWhere, params object[] values)
        {
            StringBuilder strSql = new StringBuilder();
            // The subquery looks up EmpName for each row from EmpInfo by EmpCode; a record with no
            // matching employee still appears, with EmpName null.
            strSql.Append("select ID,EmpCode,(select EmpName from EmpInfo where EmpInfo.EmpCode=ClockLogin.EmpCode) as EmpName,CheckDate,CheckTime,CheckState,CheckNote ");
            strSql.Append(" FROM ClockLogin ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // values fill any ? markers in strWhere, in order.
            return DbHelperSQL.Query(strSql.ToString(), values);
        }

        /// <summary>
        /// 最近一条考勤记录的ID（无记录时为 0）
        /// </summary>
        public int GetMaxCId()
        {
            object obj = DbHelperSQL.GetSingle("select max(ID) from ClockLogin");
            // A null from GetSingle gives 0; any other result is converted to int.
            return obj == null ? 0 : Convert.ToInt32(obj);
        }

        private static string DateText(DateTime? value)
        {
            // Uses DateTime's default ToString, so the stored text follows the current culture's
            // pattern; a missing date gives null.
            return value.HasValue ? value.Value.ToString() : null;
        }
    }
}
