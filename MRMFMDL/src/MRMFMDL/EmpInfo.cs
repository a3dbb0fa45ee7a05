/*
 * Holds one employee's details as serializable properties over private fields, with no validation
 * or derived values. Every field except ID and CreateTime is a string, including the birthday,
 * whose meaning depends on BirthNote, and EmpLimits, which packs all permissions into one text
 * value.
 */
using System;

namespace MRMFMDL
{
    /// <summary>
    /// EmpInfo:实体类（员工信息）
    /// </summary>
    [Serializable]
    public class EmpInfo
    {
        public EmpInfo()
        { }
        #region Model
        private int _id;
        private string _empcode;
        private string _empname;
        /// <summary>
        /// Not derived from _empname here: changing EmpName leaves EmpSpell as it was, so the two
        /// must be updated together.
        /// </summary>
        private string _empspell;
        private string _empmobile;
        /// <summary>
        /// Plain text with no date type or format check. Only BirthNote tells whether it reads as a
        /// solar or a lunar date, so changing one without the other changes the birthday's meaning.
        /// </summary>
        private string _empbirth;
        private string _birthnote;
        private string _emppwd;
        private string _empnote;
        /// <summary>
        /// A single string for all permissions. Nothing here splits it, so its separator and item
        /// names are whatever the code writing it and the code reading it both use.
        /// </summary>
        private string _emplimits;
        private string _createid;
        private string _createname;
        /// <summary>
        /// Null until set. Unlike the other creation fields it is a DateTime, so its text form
        /// follows the current thread culture whenever it is converted with ToString().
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
        /// 员工编号
        /// </summary>
        public string EmpCode
        {
            set { _empcode = value; }
            get { return _empcode; }
        }
        /// <summary>
        /// 员工姓名
        /// </summary>
        public string EmpName
        {
            set { _empname = value; }
            get { return _empname; }
        }
        /// <summary>
        /// 姓名简拼
        /// </summary>
        public string EmpSpell
        {
            set { _empspell = value; }
            get { return _empspell; }
        }
        /// <summary>
        /// 手机
        /// </summary>
        public string EmpMobile
        {
            set { _empmobile = value; }
            get { return _empmobile; }
        }
        /// <summary>
        /// 生日
        /// </summary>
        public string EmpBirth
        {
            set { _empbirth = value; }
            get { return _empbirth; }
        }
        /// <summary>
        /// 生日类型（阳历/农历）
        /// </summary>
        public string BirthNote
        {
            set { _birthnote = value; }
            get { return _birthnote; }
        }
        /// <summary>
        /// 密码
        /// </summary>
        public string EmpPwd
        {
            set { _emppwd = value; }
            get { return _emppwd; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string EmpNote
        {
            set { _empnote = value; }
            get { return _empnote; }
        }
        /// <summary>
        /// 权限：可用的菜单项和面板名称
        /// </summary>
        public string EmpLimits
        {
            set { _emplimits = value; }
            get { return _emplimits; }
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
