/*
 * Serializable record of one mailbox (邮箱): ID, address, password and a nullable flag for receiving
 * or sending, each a private field behind a plain property. FrmBeifeiEmail reads and writes the
 * sending mailbox through this type.
 */
using System;

namespace MRMFMDL
{
    /// <summary>
    /// OldYouXiang:实体类（邮箱）
    /// </summary>
    [Serializable]
    public class OldYouXiang
    {
        public OldYouXiang()
        { }
        #region Model
        private int _id;
        private string _youxname;
        private string _youxapwd;
        /// <summary>
        /// Nullable, so a record may carry neither value; FrmBeifeiEmail sets it to false on the
        /// record it adds.
        /// </summary>
        private bool? _isjieshou;
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 邮箱地址（也是登录名）
        /// </summary>
        public string YouXName
        {
            set { _youxname = value; }
            get { return _youxname; }
        }
        /// <summary>
        /// 邮箱密码
        /// </summary>
        public string YouXAPwd
        {
            set { _youxapwd = value; }
            get { return _youxapwd; }
        }
        /// <summary>
        /// 是否收件邮箱：发件邮箱为 False
        /// </summary>
        public bool? IsJieShou
        {
            set { _isjieshou = value; }
            get { return _isjieshou; }
        }
        #endregion Model
    }
}
