using System;
using System.Data;
using System.Text;
using MITARA;

namespace RALDEFEN
{
    /// <summary>
    /// 数据访问类:PackageItems (the service items of a package card; PackageCard.Add writes them)
    /// </summary>
    public class PackageItems
    {
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere, params object[] values)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from PackageItems ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString(), values);
        }
    }
}
