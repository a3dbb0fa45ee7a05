/*
 * Holds one attendance punch as serializable properties over private fields, with no logic. The
 * day and the time of day are split: CheckDate is a nullable DateTime and CheckTime is a separate
 * HH:mm:ss string.
 */
using System;

namespace MRMFMDL
{
    /// <summary>
    /// ClockLogin:实体类（考勤记录）
    /// </summary>
    [Serializable]
    public class ClockLogin
    {
        public ClockLogin()
        { }
        #region Model
        private int _id;
        private string _empcode;
        /// <summary>
        /// Null until set. Any time-of-day part it carries is kept apart from CheckTime, and this
        /// class never combines the two or checks one against the other.
        /// </summary>
        private DateTime? _checkdate;
        private string _checktime;
        /// <summary>
        /// Free text: nothing here limits it to the four states listed on the property.
        /// </summary>
        private string _checkstate;
        private string _checknote;
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 员工编号
        /// </summary>
        public string EmpCode
        {
            set { _empcode = value; }
            get { return _empcode; }
        }
        /// <summary>
        /// 打卡日期
        /// </summary>
        public DateTime? CheckDate
        {
            set { _checkdate = value; }
            get { return _checkdate; }
        }
        /// <summary>
        /// 打卡时间 HH:mm:ss
        /// </summary>
        public string CheckTime
        {
            set { _checktime = value; }
            get { return _checktime; }
        }
        /// <summary>
        /// 状态（出勤/迟到/早退/旷工）
        /// </summary>
        public string CheckState
        {
            set { _checkstate = value; }
            get { return _checkstate; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string CheckNote
        {
            set { _checknote = value; }
            get { return _checknote; }
        }
        #endregion Model
    }
}
