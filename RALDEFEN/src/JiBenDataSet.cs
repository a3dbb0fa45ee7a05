/*
 * Keeps the shop's basic settings in JiBenDataSet. Add and Update write the two values through ?
 * placeholders, GetList reads rows by a condition, and DataRowToModel turns one of those rows into
 * a model.
 */
using System;
using System.Data;
using System.Text;
using MITARA;

namespace RALDEFEN
{
    /// <summary>
    /// 数据访问类:JiBenDataSet (基本设置: this shop's code, whether the rating pad is used)
    /// </summary>
    public class JiBenDataSet
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(MRMFMDL.JiBenDataSet model)
        {
            return DbHelperSQL.ExecuteSql("insert into JiBenDataSet(BenDianDaiMa,PingJiaQi) values (?,?)", model.BenDianDaiMa, model.PingJiaQi);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MRMFMDL.JiBenDataSet model)
        {
            // BenDianDaiMa and PingJiaQi fill the two SET placeholders and ID fills the where
            // placeholder, in that order. The result is true only when ExecuteSql returns more
            // than zero.
            return DbHelperSQL.ExecuteSql("update JiBenDataSet set BenDianDaiMa=?,PingJiaQi=? where ID=?", model.BenDianDaiMa, model.PingJiaQi, model.ID) > 0;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from JiBenDataSet ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // No values are passed here, so strWhere must carry its own literal values rather than
            // ? placeholders.
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MRMFMDL.JiBenDataSet DataRowToModel(DataRow row)
        {
            MRMFMDL.JiBenDataSet model = new MRMFMDL.JiBenDataSet();
            // Empty text means a NULL ID, which leaves the model's ID at its default.
            if (row["ID"].ToString() != "")
            {
                model.ID = int.Parse(row["ID"].ToString());
            }
            model.BenDianDaiMa = row["BenDianDaiMa"].ToString();
            model.PingJiaQi = row["PingJiaQi"].ToString();
            return model;
        }
    }
}
