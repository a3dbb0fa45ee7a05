using System;
using System.Data;
using System.Text;
using MITARA;

namespace RALDEFEN
{
    /// <summary>
    /// 数据访问类:WaiDianInfo (the chain's other shops, whose cards are taken here)
    /// </summary>
    public class WaiDianInfo
    {
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from WaiDianInfo ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }
    }
}
