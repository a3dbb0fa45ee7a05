using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using MITARA;

namespace RALDEFEN
{
    /// <summary>
    /// 数据访问类:VipTcSub (a member's package items: times left and valid-until per item)
    /// </summary>
    public class VipTcSub
    {
        /// <summary>
        /// The insert statements for the items, to run in the caller's transaction (VipInfo.Add):
        /// a transaction takes statements as text, so the values are written into them as literals.
        /// </summary>
        public List<string> AddSQL(List<MRMFMDL.VipTcSub> models)
        {
            List<string> sqlList = new List<string>();
            foreach (MRMFMDL.VipTcSub model in models)
            {
                sqlList.Add("insert into VipTcSub(VipCode,PackageNum,ItemsCode,ItemsName,Times,ValidTime,ItemsNote) values ("
                    + Text(model.VipCode) + "," + Number(model.PackageNum) + "," + Text(model.ItemsCode) + ","
                    + Text(model.ItemsName) + "," + Number(model.Times) + ","
                    + (model.ValidTime.HasValue ? Text(model.ValidTime.ToString()) : "null") + "," + Text(model.ItemsNote) + ")");
            }
            return sqlList;
        }

        private static string Text(string value)
        {
            return value == null ? "null" : "'" + value.Replace("'", "''") + "'";
        }

        private static string Number(int? value)
        {
            return value.HasValue ? value.Value.ToString() : "null";
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from VipTcSub ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// The rows of a whole query the caller writes over VipTcSub.
        /// </summary>
        public DataTable GetSingle(string sql)
        {
            return DbHelperSQL.Query(sql).Tables[0];
        }
    }
}
