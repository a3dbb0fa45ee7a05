/*
 * Reads and writes the IntegralCard table one row at a time through DbHelperSQL, with each value
 * bound to a ? placeholder in the order its column is listed. Add and Update take a
 * MRMFMDL.IntegralCard model, Delete removes a row by ID, GetModel builds a model back from one
 * row, and GetList returns whole rows that match a caller's condition.
 */
using System;
using System.Data;
using System.Text;
using MITARA;

namespace RALDEFEN
{
    /// <summary>
    /// 数据访问类:IntegralCard (积分卡的卡类设置)
    /// </summary>
    public class IntegralCard
    {
        /// <summary>
        /// 增加一条数据: the rows written (1), or 0.
        /// </summary>
        public int Add(MRMFMDL.IntegralCard model)
        {
            // The twelve values follow the column list position for position, so adding or moving
            // a column means moving its value to the same place; ID is not written. CreateTime
            // goes as text from ToString, or null when the model has no time.
            return DbHelperSQL.ExecuteSql("insert into IntegralCard(CardName,CreateMoney,GoodsIntegral,GoodsMoney,ServeIntegral,ServeMoney,JfDeduct,IntegralUseTime,IntegralNote,CreateID,CreateName,CreateTime) values (?,?,?,?,?,?,?,?,?,?,?,?)",
                model.CardName,
                model.CreateMoney,
                model.GoodsIntegral,
                model.GoodsMoney,
                model.ServeIntegral,
                model.ServeMoney,
                model.JfDeduct,
                model.IntegralUseTime,
                model.IntegralNote,
                model.CreateID,
                model.CreateName,
                model.CreateTime.HasValue ? model.CreateTime.ToString() : null);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MRMFMDL.IntegralCard model)
        {
            // There are thirteen values: the twelve columns in SET order, then ID last for the
            // where placeholder. The result is true when ExecuteSql returns more than zero, so an
            // ID with no row gives false rather than an error.
            return DbHelperSQL.ExecuteSql("update IntegralCard set CardName=?,CreateMoney=?,GoodsIntegral=?,GoodsMoney=?,ServeIntegral=?,ServeMoney=?,JfDeduct=?,IntegralUseTime=?,IntegralNote=?,CreateID=?,CreateName=?,CreateTime=? where ID=?",
                model.CardName,
                model.CreateMoney,
                model.GoodsIntegral,
                model.GoodsMoney,
                model.ServeIntegral,
                model.ServeMoney,
                model.JfDeduct,
                model.IntegralUseTime,
                model.IntegralNote,
                model.CreateID,
                model.CreateName,
                model.CreateTime.HasValue ? model.CreateTime.ToString() : null,
                model.ID) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {
            return DbHelperSQL.ExecuteSql("delete from IntegralCard where ID=?", ID) > 0;
        }

        /// <summary>
        /// 得到一个对象实体, or null when there is no such row.
        /// </summary>
        public MRMFMDL.IntegralCard GetModel(int ID)
        {
            DataSet ds = DbHelperSQL.Query("select * from IntegralCard where ID=?", ID);
            if (ds.Tables[0].Rows.Count == 0)
            {
                return null;
            }
            DataRow row = ds.Tables[0].Rows[0];
            MRMFMDL.IntegralCard model = new MRMFMDL.IntegralCard();
            // ID is parsed without an empty check because the row was found by ID.
            model.ID = int.Parse(row["ID"].ToString());
            model.CardName = row["CardName"].ToString();
            // A NULL column reads back as an empty string from ToString, so each nullable number
            // is parsed only when text is present and otherwise keeps the model's default. For
            // example, a row whose GoodsMoney is NULL leaves model.GoodsMoney untouched.
            if (row["CreateMoney"].ToString() != "")
            {
                model.CreateMoney = decimal.Parse(row["CreateMoney"].ToString());
            }
            if (row["GoodsIntegral"].ToString() != "")
            {
                model.GoodsIntegral = decimal.Parse(row["GoodsIntegral"].ToString());
            }
            if (row["GoodsMoney"].ToString() != "")
            {
                model.GoodsMoney = decimal.Parse(row["GoodsMoney"].ToString());
            }
            if (row["ServeIntegral"].ToString() != "")
            {
                model.ServeIntegral = decimal.Parse(row["ServeIntegral"].ToString());
            }
            if (row["ServeMoney"].ToString() != "")
            {
                model.ServeMoney = decimal.Parse(row["ServeMoney"].ToString());
            }
            if (row["JfDeduct"].ToString() != "")
            {
                model.JfDeduct = decimal.Parse(row["JfDeduct"].ToString());
            }
            // Text columns are copied as they are, with NULL becoming an empty string.
            model.IntegralUseTime = row["IntegralUseTime"].ToString();
            model.IntegralNote = row["IntegralNote"].ToString();
            model.CreateID = row["CreateID"].ToString();
            model.CreateName = row["CreateName"].ToString();
            if (row["CreateTime"].ToString() != "")
            {
                // DateTime.Parse reads the text using the current culture.
                model.CreateTime = DateTime.Parse(row["CreateTime"].ToString());
            }
            return model;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere, params object[] values)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from IntegralCard ");
            // A blank or whitespace condition selects every row. Otherwise strWhere is appended
            // after where, and its ? placeholders take values in order, as in
            // GetList("CardName=?", name).
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString(), values);
        }
    }
}
