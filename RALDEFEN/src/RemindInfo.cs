/*
 * Builds SQL statement text for the RemindInfo table and passes it to MITARA.DbHelperSQL. It maps
 * MRMFMDL.RemindInfo models to insert and update statements, and maps a result row back to a
 * model. It follows the same concatenation scheme as the employee access class. String properties,
 * including RemindTime, are quoted after SqlText doubles their single quotes, while IDs,
 * CreateTime and caller-supplied where, ID-list and order text go in unchanged. Each call builds
 * and sends its own statement, and no state is kept between calls.
 */
using System;
using System.Data;

namespace RALDEFEN
{
    /// <summary>
    /// 数据访问类:表名
    /// </summary>
    public class RemindInfo
    {
        public RemindInfo()
        { }
        #region BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists()
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select count(1) from RemindInfo");
            strSql.Append(" where 1=1 ");
            // With the condition 1=1 every row matches, so the answer reflects only whether the
            // table as a whole satisfies DbHelperSQL.Exists.
            return MITARA.DbHelperSQL.Exists(strSql.ToString());
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(MRMFMDL.RemindInfo model)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            System.Text.StringBuilder strSql1 = new System.Text.StringBuilder();
            System.Text.StringBuilder strSql2 = new System.Text.StringBuilder();
            // Column names go into strSql1 and their quoted values into strSql2 in the same order.
            // A null property leaves its column out of the insert.
            if (model.RemindName != null)
            {
                strSql1.Append("RemindName,");
                strSql2.Append("'" + SqlText(model.RemindName) + "',");
            }
            if (model.RemindNote != null)
            {
                strSql1.Append("RemindNote,");
                strSql2.Append("'" + SqlText(model.RemindNote) + "',");
            }
            if (model.RemindWay != null)
            {
                strSql1.Append("RemindWay,");
                strSql2.Append("'" + SqlText(model.RemindWay) + "',");
            }
            if (model.RemindTime != null)
            {
                strSql1.Append("RemindTime,");
                // RemindTime is a string property here, so it is escaped and quoted like any other
                // text. CreateTime instead goes in through its default ToString text.
                strSql2.Append("'" + SqlText(model.RemindTime) + "',");
            }
            if (model.BackMusic != null)
            {
                strSql1.Append("BackMusic,");
                strSql2.Append("'" + SqlText(model.BackMusic) + "',");
            }
            if (model.IsRemind != null)
            {
                strSql1.Append("IsRemind,");
                strSql2.Append("'" + SqlText(model.IsRemind) + "',");
            }
            if (model.CreateID != null)
            {
                strSql1.Append("CreateID,");
                strSql2.Append("'" + SqlText(model.CreateID) + "',");
            }
            if (model.CreateName != null)
            {
                strSql1.Append("CreateName,");
                strSql2.Append("'" + SqlText(model.CreateName) + "',");
            }
            if (model.CreateTime != null)
            {
                strSql1.Append("CreateTime,");
                strSql2.Append("'" + model.CreateTime + "',");
            }
            strSql.Append("insert into RemindInfo(");
            // Dropping the last character removes the trailing comma from each list. An all-null
            // model leaves both builders empty, and Remove(-1) throws ArgumentOutOfRangeException.
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");
            // The statement ends with a semicolon; the insert itself is unchanged. The method
            // returns ExecuteSql's count and no new ID.
            strSql.Append(";");
            return MITARA.DbHelperSQL.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MRMFMDL.RemindInfo model)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("update RemindInfo set ");

            // Every column is written: null properties set their column to SQL null, so a model
            // missing a value clears that column.
            if (model.RemindName != null)
            {
                strSql.Append("RemindName='" + SqlText(model.RemindName) + "',");
            }
            else
            {
                strSql.Append("RemindName= null ,");
            }
            if (model.RemindNote != null)
            {
                strSql.Append("RemindNote='" + SqlText(model.RemindNote) + "',");
            }
            else
            {
                strSql.Append("RemindNote= null ,");
            }
            if (model.RemindWay != null)
            {
                strSql.Append("RemindWay='" + SqlText(model.RemindWay) + "',");
            }
            else
            {
                strSql.Append("RemindWay= null ,");
            }
            if (model.RemindTime != null)
            {
                strSql.Append("RemindTime='" + SqlText(model.RemindTime) + "',");
            }
            else
            {
                strSql.Append("RemindTime= null ,");
            }
            if (model.BackMusic != null)
            {
                strSql.Append("BackMusic='" + SqlText(model.BackMusic) + "',");
            }
            else
            {
                strSql.Append("BackMusic= null ,");
            }
            if (model.IsRemind != null)
            {
                strSql.Append("IsRemind='" + SqlText(model.IsRemind) + "',");
            }
            else
            {
                strSql.Append("IsRemind= null ,");
            }
            if (model.CreateID != null)
            {
                strSql.Append("CreateID='" + SqlText(model.CreateID) + "',");
            }
            else
            {
                strSql.Append("CreateID= null ,");
            }
            if (model.CreateName != null)
            {
                strSql.Append("CreateName='" + SqlText(model.CreateName) + "',");
            }
            else
            {
                strSql.Append("CreateName= null ,");
            }
            if (model.CreateTime != null)
            {
                strSql.Append("CreateTime='" + model.CreateTime + "',");
            }
            else
            {
                strSql.Append("CreateTime= null ,");
            }
            // The final comma always follows the CreateTime assignment, since each branch ends
            // with one. Removing it makes the set list end cleanly before the where clause.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            strSql.Append(" where ID=" + model.ID + "");
            int rows = MITARA.DbHelperSQL.ExecuteSql(strSql.ToString());
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {

            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("delete from RemindInfo ");
            // The int ID is concatenated directly, e.g. 12 gives "where ID=12". The result is true
            // only when ExecuteSql returns a count above zero.
            strSql.Append(" where ID=" + ID + "");
            int rows = MITARA.DbHelperSQL.ExecuteSql(strSql.ToString());
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string IDlist)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("delete from RemindInfo ");
            // IDlist must already be comma-separated, e.g. "4,8" gives "where ID in (4,8)". An
            // empty string gives "in ()".
            strSql.Append(" where ID in (" + IDlist + ")  ");
            int rows = MITARA.DbHelperSQL.ExecuteSql(strSql.ToString());
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MRMFMDL.RemindInfo GetModel(int ID)
        {

            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // top 1 returns at most one row even if the ID is duplicated.
            strSql.Append("select  top 1  ");
            strSql.Append(" ID,RemindName,RemindNote,RemindWay,RemindTime,BackMusic,IsRemind,CreateID,CreateName,CreateTime ");
            strSql.Append(" from RemindInfo ");
            strSql.Append(" where ID=" + ID + "");
            MRMFMDL.RemindInfo model = new MRMFMDL.RemindInfo();
            DataSet ds = MITARA.DbHelperSQL.Query(strSql.ToString());
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0]["ID"].ToString() != "")
                {
                    model.ID = int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
                }
                model.RemindName = ds.Tables[0].Rows[0]["RemindName"].ToString();
                model.RemindNote = ds.Tables[0].Rows[0]["RemindNote"].ToString();
                model.RemindWay = ds.Tables[0].Rows[0]["RemindWay"].ToString();
                // RemindTime is assigned only when the column is non-empty, so a NULL value leaves
                // the model's initial value. The other text columns read NULL as "" through
                // DBNull.ToString.
                if (ds.Tables[0].Rows[0]["RemindTime"].ToString() != "")
                {
                    model.RemindTime = ds.Tables[0].Rows[0]["RemindTime"].ToString();
                }
                model.BackMusic = ds.Tables[0].Rows[0]["BackMusic"].ToString();
                model.IsRemind = ds.Tables[0].Rows[0]["IsRemind"].ToString();
                model.CreateID = ds.Tables[0].Rows[0]["CreateID"].ToString();
                model.CreateName = ds.Tables[0].Rows[0]["CreateName"].ToString();
                if (ds.Tables[0].Rows[0]["CreateTime"].ToString() != "")
                {
                    // CreateTime is parsed with DateTime.Parse only when present. The method
                    // returns null when no row matches the ID.
                    model.CreateTime = DateTime.Parse(ds.Tables[0].Rows[0]["CreateTime"].ToString());
                }
                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select ID,RemindName,RemindNote,RemindWay,RemindTime,BackMusic,IsRemind,CreateID,CreateName,CreateTime ");
            strSql.Append(" FROM RemindInfo ");
            // A whitespace-only strWhere returns the whole table. A null strWhere throws
            // NullReferenceException at Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return MITARA.DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select ");
            // Top at zero or below means no row limit.
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" ID,RemindName,RemindNote,RemindWay,RemindTime,BackMusic,IsRemind,CreateID,CreateName,CreateTime ");
            strSql.Append(" FROM RemindInfo ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // order by is always appended, so filedOrder must name at least one column, e.g. "ID
            // desc", or the statement ends in "order by".
            strSql.Append(" order by " + filedOrder);
            return MITARA.DbHelperSQL.Query(strSql.ToString());
        }

        #endregion  BasicMethod

        /// <summary>
        /// 转义字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Single quotes are doubled so a value such as it's becomes it''s inside the quoted
            // literal. Null is returned unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
