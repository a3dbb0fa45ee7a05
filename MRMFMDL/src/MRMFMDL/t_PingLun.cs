/*
 * Serializable record of one customer review (顾客评价): its content, star rating, the customer's
 * number, name and phone, a remark, the review time and the operator's number. Each value sits in
 * a private field behind a property that stores and returns it unchanged, so nothing here limits
 * the rating or checks the phone.
 */
using System;

namespace MRMFMDL
{
    /// <summary>
    /// t_PingLun:实体类（顾客评价）
    /// </summary>
    [Serializable]
    public class t_PingLun
    {
        /// <summary>
        /// Leaves every field at its default: ID is 0, and the strings and PingTime are null.
        /// </summary>
        public t_PingLun()
        { }
        #region Model
        private int _id;
        private string _pingcontent;
        /// <summary>
        /// Backs XingJi as a string, so any text can be stored as a rating, not only a number of
        /// stars.
        /// </summary>
        private string _xingji;
        private string _cuid;
        private string _cuname;
        private string _cuphone;
        private string _remark;
        /// <summary>
        /// Nullable, so a review may have no time.
        /// </summary>
        private DateTime? _pingtime;
        /// <summary>
        /// Backs UserID, which is text like the customer number CuID.
        /// </summary>
        private string _userid;
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 评价
        /// </summary>
        public string PingContent
        {
            set { _pingcontent = value; }
            get { return _pingcontent; }
        }
        /// <summary>
        /// 星级
        /// </summary>
        public string XingJi
        {
            set { _xingji = value; }
            get { return _xingji; }
        }
        /// <summary>
        /// 顾客编号
        /// </summary>
        public string CuID
        {
            set { _cuid = value; }
            get { return _cuid; }
        }
        /// <summary>
        /// 顾客姓名
        /// </summary>
        public string CuName
        {
            set { _cuname = value; }
            get { return _cuname; }
        }
        /// <summary>
        /// 顾客电话
        /// </summary>
        public string CuPhone
        {
            set { _cuphone = value; }
            get { return _cuphone; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        /// <summary>
        /// 评价时间
        /// </summary>
        public DateTime? PingTime
        {
            set { _pingtime = value; }
            get { return _pingtime; }
        }
        /// <summary>
        /// 操作员编号
        /// </summary>
        public string UserID
        {
            set { _userid = value; }
            get { return _userid; }
        }
        #endregion Model
    }
}
