/*
 * Reads and writes the TimesCard table by ID through DbHelperSQL with ? placeholders. Add and
 * Update send the six fields of a MRMFMDL.TimesCard model, Delete removes a row, GetModel maps one
 * row back field by field, and GetList returns rows that match a caller's condition.
 */
using System;
using System.Data;
using System.Text;
using MITARA;

namespace RALDEFEN
{
    /// <summary>
    /// 数据访问类:TimesCard (计次卡的卡类设置)
    /// </summary>
    public class TimesCard
    {
        /// <summary>
        /// 增加一条数据: the rows written (1), or 0.
        /// </summary>
        public int Add(MRMFMDL.TimesCard model)
        {
            // The six values follow the column list by position, ending with XiaoFeiTiCheng; ID is
            // not written.
            return DbHelperSQL.ExecuteSql("insert into TimesCard(CardName,CreateMoney,UseTimes,ServeInfo,JcDeduct,XiaoFeiTiCheng) values (?,?,?,?,?,?)",
                model.CardName,
                model.CreateMoney,
                model.UseTimes,
                model.ServeInfo,
                model.JcDeduct,
                model.XiaoFeiTiCheng);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MRMFMDL.TimesCard model)
        {
            // ID is the seventh value because the where placeholder comes after the six SET
            // placeholders; a missing row makes the result false.
            return DbHelperSQL.ExecuteSql("update TimesCard set CardName=?,CreateMoney=?,UseTimes=?,ServeInfo=?,JcDeduct=?,XiaoFeiTiCheng=? where ID=?",
                model.CardName,
                model.CreateMoney,
                model.UseTimes,
                model.ServeInfo,
                model.JcDeduct,
                model.XiaoFeiTiCheng,
                model.ID) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {
            return DbHelperSQL.ExecuteSql("delete from TimesCard where ID=?", ID) > 0;
        }

        /// <summary>
        /// 得到一个对象实体, or null when there is no such row.
        /// </summary>
        public MRMFMDL.TimesCard GetModel(int ID)
        {
            DataSet ds = DbHelperSQL.Query("select * from TimesCard where ID=?", ID);
            if (ds.Tables[0].Rows.Count == 0)
            {
                return null;
            }
            DataRow row = ds.Tables[0].Rows[0];
            MRMFMDL.TimesCard model = new MRMFMDL.TimesCard();
            // The row was found by ID, so ID is parsed without an empty check.
            model.ID = int.Parse(row["ID"].ToString());
            model.CardName = row["CardName"].ToString();
            // Each nullable column reads as empty text when NULL and is then skipped, leaving the
            // model's default. For example, a row with UseTimes NULL keeps model.UseTimes at its
            // default instead of failing in int.Parse.
            if (row["CreateMoney"].ToString() != "")
            {
                model.CreateMoney = decimal.Parse(row["CreateMoney"].ToString());
            }
            if (row["UseTimes"].ToString() != "")
            {
                model.UseTimes = int.Parse(row["UseTimes"].ToString());
            }
            // ServeInfo is kept as stored text, with NULL becoming an empty string.
            model.ServeInfo = row["ServeInfo"].ToString();
            if (row["JcDeduct"].ToString() != "")
            {
                model.JcDeduct = decimal.Parse(row["JcDeduct"].ToString());
            }
            if (row["XiaoFeiTiCheng"].ToString() != "")
            {
                model.XiaoFeiTiCheng = decimal.Parse(row["XiaoFeiTiCheng"].ToString());
            }
            return model;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere, params object[] values)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from TimesCard ");
            // A blank condition returns every card type; otherwise values fill the condition's ?
            // placeholders in order.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString(), values);
        }
    }
}
