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
        /// The insert statements for the items, to run in the caller's transaction (VipInfo.Add),
        /// their values as ? parameters (AddValues).
        /// </summary>
        public List<string> AddSQL(List<MRMFMDL.VipTcSub> models)
        {
            List<string> sqlList = new List<string>();
            foreach (MRMFMDL.VipTcSub model in models)
            {
                sqlList.Add("insert into VipTcSub(VipCode,PackageNum,ItemsCode,ItemsName,Times,ValidTime,ItemsNote) values (?,?,?,?,?,?,?)");
            }
            return sqlList;
        }

        /// <summary>
        /// The values of VipInfo.Add's transaction, one array a statement: none for the member's own
        /// insert (the first), then those of AddSQL's statements for the items.
        /// </summary>
        public List<object[]> AddValues(List<MRMFMDL.VipTcSub> models)
        {
            List<object[]> valuesList = new List<object[]> { null };
            if (models != null)
            {
                foreach (MRMFMDL.VipTcSub model in models)
                {
                    valuesList.Add(new object[] { model.VipCode, model.PackageNum, model.ItemsCode, model.ItemsName, model.Times,
                        model.ValidTime.HasValue ? model.ValidTime.ToString() : null, model.ItemsNote });
                }
            }
            return valuesList;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere, params object[] values)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from VipTcSub ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString(), values);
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
