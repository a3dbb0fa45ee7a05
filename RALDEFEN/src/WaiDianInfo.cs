/*
 * Maintains the WaiDianInfo table of other shops from plain arguments rather than a model. Add,
 * Update and Delete bind those arguments to ? placeholders, and GetList reads rows by a condition.
 */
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
        /// 增加一条数据
        /// </summary>
        public int Add(string waiDianDaiMa, string dianName, string luMing, string remark)
        {
            return DbHelperSQL.ExecuteSql("insert into WaiDianInfo(WaiDianDaiMa,DianName,LuMing,Remark) values (?,?,?,?)", waiDianDaiMa, dianName, luMing, remark);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(int ID, string waiDianDaiMa, string dianName, string luMing, string remark)
        {
            // The four column values come first and ID comes last, matching the placeholder order.
            // The result is true only when ExecuteSql returns more than zero.
            return DbHelperSQL.ExecuteSql("update WaiDianInfo set WaiDianDaiMa=?,DianName=?,LuMing=?,Remark=? where ID=?", waiDianDaiMa, dianName, luMing, remark, ID) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {
            return DbHelperSQL.ExecuteSql("delete from WaiDianInfo where ID=?", ID) > 0;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere, params object[] values)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from WaiDianInfo ");
            if (strWhere.Trim() != "")
            {
                // Values fill the condition's ? placeholders in order; a blank condition returns
                // every shop.
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString(), values);
        }
    }
}
