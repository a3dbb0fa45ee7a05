/*
 * Holds the SMS settings (短信设置) as one serializable record. Each value sits in a private field
 * behind a property that stores and returns it with no checks or conversion. The port and the
 * online flag are strings, so any text can be stored in them.
 */
using System;

namespace MRMFMDL
{
    /// <summary>
    /// NoteSet:实体类（短信设置）
    /// </summary>
    [Serializable]
    public class NoteSet
    {
        /// <summary>
        /// Sets nothing, so ID starts at 0 and every string starts at null until it is assigned.
        /// </summary>
        public NoteSet()
        { }
        #region Model
        private int _id;
        private string _noteserv;
        private string _noteport;
        private string _noteuser;
        private string _notepwd;
        private string _remark;
        /// <summary>
        /// Backs IsOnline; it is held as text, not a bool.
        /// </summary>
        private string _isonline;
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 短信服务器
        /// </summary>
        public string NoteServ
        {
            set { _noteserv = value; }
            get { return _noteserv; }
        }
        /// <summary>
        /// 端口
        /// </summary>
        public string NotePort
        {
            set { _noteport = value; }
            get { return _noteport; }
        }
        /// <summary>
        /// 用户名
        /// </summary>
        public string NoteUser
        {
            set { _noteuser = value; }
            get { return _noteuser; }
        }
        /// <summary>
        /// 密码
        /// </summary>
        public string NotePwd
        {
            set { _notepwd = value; }
            get { return _notepwd; }
        }
        /// <summary>
        /// 发送方式
        /// </summary>
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        /// <summary>
        /// 是否联网
        /// </summary>
        public string IsOnline
        {
            set { _isonline = value; }
            get { return _isonline; }
        }
        #endregion Model
    }
}
