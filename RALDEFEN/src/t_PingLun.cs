/*
 * Saves and lists customer rating rows of table t_PingLun through DbHelperSQL, using positional ?
 * placeholders whose values are passed in the same order as the named columns.
 */
using System;
using System.Data;
using System.Text;
using MITARA;

namespace RALDEFEN
{
    /// <summary>
    /// 数据访问类:t_PingLun（顾客评价）
    /// </summary>
    public class t_PingLun
    {
        public t_PingLun()
        { }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(MRMFMDL.t_PingLun model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into t_PingLun(PingContent,XingJi,CuID,CuName,CuPhone,Remark,PingTime,UserID)");
            strSql.Append(" values (?,?,?,?,?,?,?,?)");
            // PingTime is sent as its ToString text in the current culture, or as null when it has
            // no value.
            return DbHelperSQL.ExecuteSql(strSql.ToString(), model.PingContent, model.XingJi, model.CuID, model.CuName, model.CuPhone,
                model.Remark, model.PingTime.HasValue ? model.PingTime.Value.ToString() : null, model.UserID);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere, params object[] values)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,PingContent,XingJi,CuID,CuName,CuPhone,Remark,PingTime,UserID ");
            strSql.Append(" FROM t_PingLun ");
            // strWhere must not be null; a blank one lists every row, and each ? it holds takes
            // the next item of values.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString(), values);
        }
    }
}
