/*
 * Serializable record for one database row, with an integer ID and three string columns; the
 * properties only store and return values, so on construction ID is 0 and the strings are null.
 */
using System;
namespace Maticsoft.Model
{
    /// <summary>
    /// DuanXinYangBei:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class DuanXinYangBei
    {
        public DuanXinYangBei()
        { }
        #region Model
        private int _id;
        private string _duanxingd;
        private string _duanxinuseraddnr;
        private string _BeiZhu;
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string DuanxinGD
        {
            set { _duanxingd = value; }
            get { return _duanxingd; }
        }
        public string DuanxinUserAddNR
        {
            set { _duanxinuseraddnr = value; }
            get { return _duanxinuseraddnr; }
        }
        public string BeiZhu
        {
            set { _BeiZhu = value; }
            get { return _BeiZhu; }
        }
        #endregion Model

    }
}
