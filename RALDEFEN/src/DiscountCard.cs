/*
 * Reads and writes the 储折卡 card-type settings in DiscountCard: insert, update and delete by ID,
 * one row as an MRMFMDL.DiscountCard, or a filtered DataSet. Insert and update bind the same ten
 * fields in the same order, so a new field must be added to both statements, both argument lists
 * and GetModel. GetModel reads columns by name from select *, so the table must keep these column
 * names.
 */
using System;
using System.Data;
using System.Text;
using MITARA;

namespace RALDEFEN
{
    /// <summary>
    /// 数据访问类:DiscountCard (储折卡的卡类设置)
    /// </summary>
    public class DiscountCard
    {
        /// <summary>
        /// 增加一条数据: the rows written (1), or 0.
        /// </summary>
        public int Add(MRMFMDL.DiscountCard model)
        {
            // The ten values bind by position to the ten ? markers, following the column list.
            return DbHelperSQL.ExecuteSql("insert into DiscountCard(CardName,CreateMoney,GoodsRebate,ServeRebate,CzDeduct,ChongZhiTiChengCZK,MeiRongRebate,TangRanRebate,QiTaRebate,DingJiaRebate) values (?,?,?,?,?,?,?,?,?,?)",
                model.CardName,
                model.CreateMoney,
                model.GoodsRebate,
                model.ServeRebate,
                model.CzDeduct,
                model.ChongZhiTiChengCZK,
                model.MeiRongRebate,
                model.TangRanRebate,
                model.QiTaRebate,
                model.DingJiaRebate);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MRMFMDL.DiscountCard model)
        {
            // model.ID fills the last ?, the one in the where clause; the result is true only when
            // a row was changed.
            return DbHelperSQL.ExecuteSql("update DiscountCard set CardName=?,CreateMoney=?,GoodsRebate=?,ServeRebate=?,CzDeduct=?,ChongZhiTiChengCZK=?,MeiRongRebate=?,TangRanRebate=?,QiTaRebate=?,DingJiaRebate=? where ID=?",
                model.CardName,
                model.CreateMoney,
                model.GoodsRebate,
                model.ServeRebate,
                model.CzDeduct,
                model.ChongZhiTiChengCZK,
                model.MeiRongRebate,
                model.TangRanRebate,
                model.QiTaRebate,
                model.DingJiaRebate,
                model.ID) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {
            return DbHelperSQL.ExecuteSql("delete from DiscountCard where ID=?", ID) > 0;
        }

        /// <summary>
        /// 得到一个对象实体, or null when there is no such row.
        /// </summary>
        public MRMFMDL.DiscountCard GetModel(int ID)
        {
            // There is no top limit here; when several rows match, only the first is read.
            DataSet ds = DbHelperSQL.Query("select * from DiscountCard where ID=?", ID);
            if (ds.Tables[0].Rows.Count == 0)
            {
                return null;
            }
            DataRow row = ds.Tables[0].Rows[0];
            MRMFMDL.DiscountCard model = new MRMFMDL.DiscountCard();
            // ID and CardName are read without an empty check; an empty ID text would make
            // int.Parse throw.
            model.ID = int.Parse(row["ID"].ToString());
            model.CardName = row["CardName"].ToString();
            // Each numeric column with empty text, as a database null gives, keeps the model's
            // default; any other text must parse or the call throws.
            if (row["CreateMoney"].ToString() != "")
            {
                model.CreateMoney = decimal.Parse(row["CreateMoney"].ToString());
            }
            if (row["GoodsRebate"].ToString() != "")
            {
                model.GoodsRebate = decimal.Parse(row["GoodsRebate"].ToString());
            }
            if (row["ServeRebate"].ToString() != "")
            {
                model.ServeRebate = decimal.Parse(row["ServeRebate"].ToString());
            }
            if (row["CzDeduct"].ToString() != "")
            {
                model.CzDeduct = decimal.Parse(row["CzDeduct"].ToString());
            }
            if (row["ChongZhiTiChengCZK"].ToString() != "")
            {
                model.ChongZhiTiChengCZK = decimal.Parse(row["ChongZhiTiChengCZK"].ToString());
            }
            // The last four rebates are parsed as int, so their stored text must be a whole
            // number, while the five columns above are decimal.
            if (row["MeiRongRebate"].ToString() != "")
            {
                model.MeiRongRebate = int.Parse(row["MeiRongRebate"].ToString());
            }
            if (row["TangRanRebate"].ToString() != "")
            {
                model.TangRanRebate = int.Parse(row["TangRanRebate"].ToString());
            }
            if (row["QiTaRebate"].ToString() != "")
            {
                model.QiTaRebate = int.Parse(row["QiTaRebate"].ToString());
            }
            if (row["DingJiaRebate"].ToString() != "")
            {
                model.DingJiaRebate = int.Parse(row["DingJiaRebate"].ToString());
            }
            return model;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere, params object[] values)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from DiscountCard ");
            // A blank strWhere lists all card types; otherwise it follows where as written, and
            // values fill its ? markers in order.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString(), values);
        }
    }
}
