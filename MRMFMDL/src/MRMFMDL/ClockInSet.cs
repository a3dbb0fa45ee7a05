/*
 * Holds the attendance time settings as eleven serializable properties over private fields, with
 * no checks or logic. Every time is a string, so comparing these values as text gives time order
 * only while each keeps the two-digit HH:mm:ss form named in the summary.
 */
using System;

namespace MRMFMDL
{
    /// <summary>
    /// ClockInSet:实体类（考勤设置（时间均为 HH:mm:ss））
    /// </summary>
    [Serializable]
    public class ClockInSet
    {
        public ClockInSet()
        { }
        #region Model
        /// <summary>
        /// Under [Serializable], binary serialization writes these private fields by name rather
        /// than the properties, so renaming a field changes which stored value it reads back.
        /// </summary>
        private int _id;
        /// <summary>
        /// Text rather than TimeSpan: as ordinal strings "09:05:00" sorts before "17:30:00", but an
        /// unpadded "9:05:00" would sort after it, because '9' is greater than '1'.
        /// </summary>
        private string _worktime;
        private string _offtime;
        private string _validstart;
        private string _validend;
        /// <summary>
        /// The late, early-leave and absence windows are each a start and an end held separately.
        /// Nothing here checks that a start lies before its end or that two windows do not overlap.
        /// </summary>
        private string _latestarttime;
        private string _lateendtime;
        private string _ztstarttime;
        private string _ztendtime;
        private string _kgstarttime;
        private string _kgendtime;
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 上班时间
        /// </summary>
        public string WorkTime
        {
            set { _worktime = value; }
            get { return _worktime; }
        }
        /// <summary>
        /// 下班时间
        /// </summary>
        public string OffTime
        {
            set { _offtime = value; }
            get { return _offtime; }
        }
        /// <summary>
        /// 有效打卡开始
        /// </summary>
        public string ValidStart
        {
            set { _validstart = value; }
            get { return _validstart; }
        }
        /// <summary>
        /// 有效打卡结束
        /// </summary>
        public string ValidEnd
        {
            set { _validend = value; }
            get { return _validend; }
        }
        /// <summary>
        /// 迟到开始
        /// </summary>
        public string LateStartTime
        {
            set { _latestarttime = value; }
            get { return _latestarttime; }
        }
        /// <summary>
        /// 迟到结束
        /// </summary>
        public string LateEndTime
        {
            set { _lateendtime = value; }
            get { return _lateendtime; }
        }
        /// <summary>
        /// 早退开始
        /// </summary>
        public string ZtStartTime
        {
            set { _ztstarttime = value; }
            get { return _ztstarttime; }
        }
        /// <summary>
        /// 早退结束
        /// </summary>
        public string ZtEndTime
        {
            set { _ztendtime = value; }
            get { return _ztendtime; }
        }
        /// <summary>
        /// 旷工开始
        /// </summary>
        public string KgStartTime
        {
            set { _kgstarttime = value; }
            get { return _kgstarttime; }
        }
        /// <summary>
        /// 旷工结束
        /// </summary>
        public string KgEndTime
        {
            set { _kgendtime = value; }
            get { return _kgendtime; }
        }
        #endregion Model
    }
}
