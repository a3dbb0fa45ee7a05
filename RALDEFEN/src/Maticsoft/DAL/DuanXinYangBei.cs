/*
 * Reads rows of DuanXinYangBei by a condition. A blank strWhere returns the whole table, and
 * because no values are bound, the condition must hold its values as literal text.
 */
using System;
using System.Data;
using System.Text;
using MITARA;

namespace Maticsoft.DAL
{
    /// <summary>
    /// 数据访问类:DuanXinYangBei (SMS message templates)
    /// </summary>
    public class DuanXinYangBei
    {
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from DuanXinYangBei ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }
    }
}
