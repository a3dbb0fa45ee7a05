/*
 * Two read-only queries returning DataSets sorted by ID descending: GetList reads ID and RegDate
 * from t_Systemserver, and GetListForT_Sys reads ID, meifaServer and UntilServer from t_System.
 */
using System;
using System.Data;
using System.Text;

namespace RALDEFEN
{
    /// <summary>
    /// 数据访问类:t_System
    /// </summary>
    public  class t_System
    {
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, RegDate from t_Systemserver ");
            // strWhere is raw SQL placed after where; blank text returns all rows, newest ID
            // first.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            strSql.Append(" order by ID DESC ");
            return MITARA.DbHelperSQL.Query(strSql.ToString());
        }
        public DataSet GetListForT_Sys(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, meifaServer,UntilServer from t_System ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            strSql.Append(" order by ID DESC ");
            return MITARA.DbHelperSQL.Query(strSql.ToString());
        }
    }
}
