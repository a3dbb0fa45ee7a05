/*
 * Reads and writes the 赠款卡 card-type settings in GrantCard. These have the same shape as the
 * DiscountCard settings but add GrantMoney and use their own column names, such as ZkDeduct and
 * ChongZhiTCzkk. Insert and update bind the same eleven fields in the same order, and GetModel
 * reads them by name from select *, so changing a field touches both statements, both argument
 * lists and GetModel.
 */
using System;
using System.Data;
using System.Text;
using MITARA;

namespace RALDEFEN
{
    /// <summary>
    /// 数据访问类:GrantCard (赠款卡的卡类设置)
    /// </summary>
    public class GrantCard
    {
        /// <summary>
        /// 增加一条数据: the rows written (1), or 0.
        /// </summary>
        public int Add(MRMFMDL.GrantCard model)
        {
            // The eleven values bind by position to the eleven ? markers in column order; the
            // affected row count is returned.
            return DbHelperSQL.ExecuteSql("insert into GrantCard(CardName,CreateMoney,GrantMoney,GoodsRebate,ServeRebate,ZkDeduct,ChongZhiTCzkk,MeiRongRebate,TangRanRebate,QiTaRebate,DingJiaRebate) values (?,?,?,?,?,?,?,?,?,?,?)",
                model.CardName,
                model.CreateMoney,
                model.GrantMoney,
                model.GoodsRebate,
                model.ServeRebate,
                model.ZkDeduct,
                model.ChongZhiTCzkk,
                model.MeiRongRebate,
                model.TangRanRebate,
                model.QiTaRebate,
                model.DingJiaRebate);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MRMFMDL.GrantCard model)
        {
            // model.ID fills the final ?, in the where clause; true only when a row was changed.
            return DbHelperSQL.ExecuteSql("update GrantCard set CardName=?,CreateMoney=?,GrantMoney=?,GoodsRebate=?,ServeRebate=?,ZkDeduct=?,ChongZhiTCzkk=?,MeiRongRebate=?,TangRanRebate=?,QiTaRebate=?,DingJiaRebate=? where ID=?",
                model.CardName,
                model.CreateMoney,
                model.GrantMoney,
                model.GoodsRebate,
                model.ServeRebate,
                model.ZkDeduct,
                model.ChongZhiTCzkk,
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
            return DbHelperSQL.ExecuteSql("delete from GrantCard where ID=?", ID) > 0;
        }

        /// <summary>
        /// 得到一个对象实体, or null when there is no such row.
        /// </summary>
        public MRMFMDL.GrantCard GetModel(int ID)
        {
            // There is no top limit; when several rows share the ID, only the first is read.
            DataSet ds = DbHelperSQL.Query("select * from GrantCard where ID=?", ID);
            if (ds.Tables[0].Rows.Count == 0)
            {
                // No match returns null, so callers must check before use.
                return null;
            }
            DataRow row = ds.Tables[0].Rows[0];
            MRMFMDL.GrantCard model = new MRMFMDL.GrantCard();
            // ID and CardName are read without a check; an empty ID text would make int.Parse
            // throw.
            model.ID = int.Parse(row["ID"].ToString());
            model.CardName = row["CardName"].ToString();
            // Empty text, as a database null gives, keeps the property's default; any other text
            // must parse or the call throws.
            if (row["CreateMoney"].ToString() != "")
            {
                model.CreateMoney = decimal.Parse(row["CreateMoney"].ToString());
            }
            if (row["GrantMoney"].ToString() != "")
            {
                model.GrantMoney = decimal.Parse(row["GrantMoney"].ToString());
            }
            if (row["GoodsRebate"].ToString() != "")
            {
                model.GoodsRebate = decimal.Parse(row["GoodsRebate"].ToString());
            }
            if (row["ServeRebate"].ToString() != "")
            {
                model.ServeRebate = decimal.Parse(row["ServeRebate"].ToString());
            }
            if (row["ZkDeduct"].ToString() != "")
            {
                model.ZkDeduct = decimal.Parse(row["ZkDeduct"].ToString());
            }
            if (row["ChongZhiTCzkk"].ToString() != "")
            {
                model.ChongZhiTCzkk = decimal.Parse(row["ChongZhiTCzkk"].ToString());
            }
            // MeiRongRebate through DingJiaRebate are parsed as int, so their stored text must be
            // whole numbers, while the six columns above are decimal.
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
            strSql.Append("select * from GrantCard ");
            // A blank strWhere lists every card type; otherwise it follows where as written and
            // values fill its ? markers in order.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString(), values);
        }
    }
}
