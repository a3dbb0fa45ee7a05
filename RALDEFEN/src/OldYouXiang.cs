/*
 * Stores mailbox rows in OldYouXiang. Add and Update bind the name, password and IsJieShou to ?
 * placeholders, and GetModel fetches the first mailbox of one kind and maps it with
 * DataRowToModel.
 */
using System;
using System.Data;
using System.Text;
using MITARA;

namespace RALDEFEN
{
    /// <summary>
    /// 数据访问类:OldYouXiang（邮箱：IsJieShou 为 False 的是发件邮箱）
    /// </summary>
    public class OldYouXiang
    {
        public OldYouXiang()
        { }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(MRMFMDL.OldYouXiang model)
        {
            return DbHelperSQL.ExecuteSql("insert into OldYouXiang(YouXName,YouXAPwd,IsJieShou) values (?,?,?)",
                model.YouXName, model.YouXAPwd, model.IsJieShou);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MRMFMDL.OldYouXiang model)
        {
            int rows = DbHelperSQL.ExecuteSql("update OldYouXiang set YouXName=?,YouXAPwd=?,IsJieShou=? where ID=?",
                model.YouXName, model.YouXAPwd, model.IsJieShou, model.ID);
            return rows > 0;
        }

        /// <summary>
        /// 得到一个对象实体：isJieShou 为 "True"（收件邮箱）或 "False"（发件邮箱）
        /// </summary>
        public MRMFMDL.OldYouXiang GetModel(string isJieShou)
        {
            // bool.Parse accepts True or False in any case after Trim; any other text throws a
            // FormatException before the query runs. top 1 with order by ID returns the mailbox
            // with the lowest ID when several share the flag.
            DataSet ds = DbHelperSQL.Query("select top 1 ID,YouXName,YouXAPwd,IsJieShou from OldYouXiang where IsJieShou=? order by ID", bool.Parse(isJieShou.Trim()));
            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MRMFMDL.OldYouXiang DataRowToModel(DataRow row)
        {
            MRMFMDL.OldYouXiang model = new MRMFMDL.OldYouXiang();
            if (row["ID"].ToString() != "")
            {
                model.ID = int.Parse(row["ID"].ToString());
            }
            model.YouXName = row["YouXName"].ToString();
            model.YouXAPwd = row["YouXAPwd"].ToString();
            // Convert.ToBoolean is reached only when the column is not NULL, because a DBNull
            // value would throw there. When the column is NULL, the model keeps its default flag.
            if (row["IsJieShou"].ToString() != "")
            {
                model.IsJieShou = Convert.ToBoolean(row["IsJieShou"]);
            }
            return model;
        }
    }
}
