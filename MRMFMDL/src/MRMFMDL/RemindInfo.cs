/*
 * Serializable record of one daily reminder (日常提醒): its name, content, way, time, music and on/off
 * flag, plus who created it and when. Each value sits in a private field behind a property that
 * stores and returns it unchanged, so nothing here checks the time format or the way.
 */
using System;

namespace MRMFMDL
{
    /// <summary>
    /// RemindInfo:实体类（日常提醒）
    /// </summary>
    [Serializable]
    public class RemindInfo
    {
        /// <summary>
        /// Leaves every field at its default: ID is 0, and the strings and CreateTime are null.
        /// </summary>
        public RemindInfo()
        { }
        #region Model
        private int _id;
        private string _remindname;
        private string _remindnote;
        private string _remindway;
        /// <summary>
        /// Backs RemindTime as plain text; a value that is not in HH:mm:ss form is stored exactly
        /// as given.
        /// </summary>
        private string _remindtime;
        private string _backmusic;
        /// <summary>
        /// Backs IsRemind; it is a string rather than a bool, so the on and off values are whatever
        /// text is stored.
        /// </summary>
        private string _isremind;
        private string _createid;
        private string _createname;
        /// <summary>
        /// Nullable, so a reminder may have no creation time.
        /// </summary>
        private DateTime? _createtime;
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 提醒名称
        /// </summary>
        public string RemindName
        {
            set { _remindname = value; }
            get { return _remindname; }
        }
        /// <summary>
        /// 提醒内容
        /// </summary>
        public string RemindNote
        {
            set { _remindnote = value; }
            get { return _remindnote; }
        }
        /// <summary>
        /// 提醒方式（每天/每周…/固定日期…）
        /// </summary>
        public string RemindWay
        {
            set { _remindway = value; }
            get { return _remindway; }
        }
        /// <summary>
        /// 提醒时间 HH:mm:ss
        /// </summary>
        public string RemindTime
        {
            set { _remindtime = value; }
            get { return _remindtime; }
        }
        /// <summary>
        /// 提醒音乐
        /// </summary>
        public string BackMusic
        {
            set { _backmusic = value; }
            get { return _backmusic; }
        }
        /// <summary>
        /// 是否提醒
        /// </summary>
        public string IsRemind
        {
            set { _isremind = value; }
            get { return _isremind; }
        }
        /// <summary>
        /// 创建人编号
        /// </summary>
        public string CreateID
        {
            set { _createid = value; }
            get { return _createid; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreateName
        {
            set { _createname = value; }
            get { return _createname; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        #endregion Model
    }
}
