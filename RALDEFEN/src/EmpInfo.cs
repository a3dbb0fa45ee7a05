/*
 * Builds SQL statement text for the EmpInfo table and the V_GetEmpDeductInfo view by string
 * concatenation and passes it to MITARA.DbHelperSQL. It turns MRMFMDL.EmpInfo models into insert
 * and update statements, and turns result rows back into models. Text properties go through
 * SqlText, which doubles single quotes. IDs, CreateTime, and caller-supplied where, ID-list and
 * order text are spliced in unchanged. The overloads taking params values hand their condition
 * text and the values to DbHelperSQL together. The keyed getModelByName overload fetches only an
 * ID and then reuses GetModel to load the full row. Each call builds its own statement, and no
 * state is kept between calls.
 */
using System;
using System.Data;

namespace RALDEFEN
{
    /// <summary>
    /// 数据访问类:表名
    /// </summary>
    public class EmpInfo
    {
        public EmpInfo()
        { }
        #region BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists()
        {
            // The condition 1=1 matches every row, so the query counts the whole table rather than
            // checking any particular record.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select count(1) from EmpInfo");
            strSql.Append(" where 1=1 ");
            return MITARA.DbHelperSQL.Exists(strSql.ToString());
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(MRMFMDL.EmpInfo model)
        {
            // strSql1 collects the column list and strSql2 the matching value literals; both are
            // filled in the same order so each column lines up with its value.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            System.Text.StringBuilder strSql1 = new System.Text.StringBuilder();
            System.Text.StringBuilder strSql2 = new System.Text.StringBuilder();
            // Only non-null properties are written, so a null property leaves its column out of
            // the insert entirely instead of inserting NULL.
            if (model.EmpCode != null)
            {
                strSql1.Append("EmpCode,");
                strSql2.Append("'" + SqlText(model.EmpCode) + "',");
            }
            if (model.EmpName != null)
            {
                strSql1.Append("EmpName,");
                strSql2.Append("'" + SqlText(model.EmpName) + "',");
            }
            if (model.EmpSpell != null)
            {
                strSql1.Append("EmpSpell,");
                strSql2.Append("'" + SqlText(model.EmpSpell) + "',");
            }
            if (model.EmpMobile != null)
            {
                strSql1.Append("EmpMobile,");
                strSql2.Append("'" + SqlText(model.EmpMobile) + "',");
            }
            if (model.EmpBirth != null)
            {
                strSql1.Append("EmpBirth,");
                strSql2.Append("'" + SqlText(model.EmpBirth) + "',");
            }
            if (model.BirthNote != null)
            {
                strSql1.Append("BirthNote,");
                strSql2.Append("'" + SqlText(model.BirthNote) + "',");
            }
            if (model.EmpPwd != null)
            {
                strSql1.Append("EmpPwd,");
                strSql2.Append("'" + SqlText(model.EmpPwd) + "',");
            }
            if (model.EmpNote != null)
            {
                strSql1.Append("EmpNote,");
                strSql2.Append("'" + SqlText(model.EmpNote) + "',");
            }
            if (model.EmpLimits != null)
            {
                strSql1.Append("EmpLimits,");
                strSql2.Append("'" + SqlText(model.EmpLimits) + "',");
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
                // CreateTime is not passed through SqlText; its default ToString text goes
                // straight between the quotes.
                strSql2.Append("'" + model.CreateTime + "',");
            }
            strSql.Append("insert into EmpInfo(");
            // Removing the last character drops the trailing comma, e.g. "EmpCode,EmpName,"
            // becomes "EmpCode,EmpName". If every property is null both builders are empty, and
            // Remove(-1) throws ArgumentOutOfRangeException before any SQL is sent.
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");
            // Returns whatever count ExecuteSql reports for the insert; no new ID is read back.
            return MITARA.DbHelperSQL.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MRMFMDL.EmpInfo model)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("update EmpInfo set ");

            // Unlike Add, every column is written: a non-null property sets its escaped value and
            // a null one sets the column to SQL null, so a partly filled model clears the columns
            // it leaves empty.
            if (model.EmpCode != null)
            {
                strSql.Append("EmpCode='" + SqlText(model.EmpCode) + "',");
            }
            else
            {
                strSql.Append("EmpCode= null ,");
            }
            if (model.EmpName != null)
            {
                strSql.Append("EmpName='" + SqlText(model.EmpName) + "',");
            }
            else
            {
                strSql.Append("EmpName= null ,");
            }
            if (model.EmpSpell != null)
            {
                strSql.Append("EmpSpell='" + SqlText(model.EmpSpell) + "',");
            }
            else
            {
                strSql.Append("EmpSpell= null ,");
            }
            if (model.EmpMobile != null)
            {
                strSql.Append("EmpMobile='" + SqlText(model.EmpMobile) + "',");
            }
            else
            {
                strSql.Append("EmpMobile= null ,");
            }
            if (model.EmpBirth != null)
            {
                strSql.Append("EmpBirth='" + SqlText(model.EmpBirth) + "',");
            }
            else
            {
                strSql.Append("EmpBirth= null ,");
            }
            if (model.BirthNote != null)
            {
                strSql.Append("BirthNote='" + SqlText(model.BirthNote) + "',");
            }
            else
            {
                strSql.Append("BirthNote= null ,");
            }
            if (model.EmpPwd != null)
            {
                strSql.Append("EmpPwd='" + SqlText(model.EmpPwd) + "',");
            }
            else
            {
                strSql.Append("EmpPwd= null ,");
            }
            if (model.EmpNote != null)
            {
                strSql.Append("EmpNote='" + SqlText(model.EmpNote) + "',");
            }
            else
            {
                strSql.Append("EmpNote= null ,");
            }
            if (model.EmpLimits != null)
            {
                strSql.Append("EmpLimits='" + SqlText(model.EmpLimits) + "',");
            }
            else
            {
                strSql.Append("EmpLimits= null ,");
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
            // The last comma is always the one after CreateTime, because every branch above
            // appends a trailing comma. Removing it turns "CreateTime= null ," into "CreateTime=
            // null " ahead of the where clause.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            // The row is chosen by model.ID alone, so a model whose ID was never set updates
            // whichever row has that default value, if any.
            strSql.Append(" where ID=" + model.ID + "");
             // True only when ExecuteSql returns a count above zero; a missing ID gives false
             // rather than an exception.
             int rows=MITARA.DbHelperSQL.ExecuteSql(strSql.ToString());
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
            strSql.Append("delete from EmpInfo ");
            // The int ID goes straight into the text, e.g. ID 5 gives "delete from EmpInfo  where
            // ID=5".
            strSql.Append(" where ID=" + ID + "");
            int rows=MITARA.DbHelperSQL.ExecuteSql(strSql.ToString());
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
        public bool DeleteList(string IDlist )
        {
            System.Text.StringBuilder strSql=new System.Text.StringBuilder();
            strSql.Append("delete from EmpInfo ");
            // IDlist is placed unchanged inside the parentheses, so it must already be a
            // comma-separated list such as "3,7,9", giving "where ID in (3,7,9)".
            strSql.Append(" where ID in ("+IDlist + ")  ");
            int rows=MITARA.DbHelperSQL.ExecuteSql(strSql.ToString());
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
        public MRMFMDL.EmpInfo GetModel(int ID)
        {
            
            System.Text.StringBuilder strSql=new System.Text.StringBuilder();
            // top 1 limits the result to a single row even if several rows share the ID.
            strSql.Append("select  top 1  ");
            strSql.Append(" ID,EmpCode,EmpName,EmpSpell,EmpMobile,EmpBirth,BirthNote,EmpPwd,EmpNote,EmpLimits,CreateID,CreateName,CreateTime ");
            strSql.Append(" from EmpInfo ");
            strSql.Append(" where ID=" + ID + "");
            MRMFMDL.EmpInfo model=new MRMFMDL.EmpInfo();
            DataSet ds=MITARA.DbHelperSQL.Query(strSql.ToString());
            // When no row matches, the freshly created model is discarded and null is returned.
            if(ds.Tables[0].Rows.Count>0)
            {
                if (ds.Tables[0].Rows[0]["ID"].ToString() != "")
                {
                    model.ID = int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
                }
                // A database NULL reads back through DBNull.ToString as "", so these string
                // properties become empty strings, never null. Passing such a model to Update
                // therefore writes '' instead of NULL.
                model.EmpCode = ds.Tables[0].Rows[0]["EmpCode"].ToString();
                model.EmpName = ds.Tables[0].Rows[0]["EmpName"].ToString();
                model.EmpSpell = ds.Tables[0].Rows[0]["EmpSpell"].ToString();
                model.EmpMobile = ds.Tables[0].Rows[0]["EmpMobile"].ToString();
                model.EmpBirth = ds.Tables[0].Rows[0]["EmpBirth"].ToString();
                model.BirthNote = ds.Tables[0].Rows[0]["BirthNote"].ToString();
                model.EmpPwd = ds.Tables[0].Rows[0]["EmpPwd"].ToString();
                model.EmpNote = ds.Tables[0].Rows[0]["EmpNote"].ToString();
                model.EmpLimits = ds.Tables[0].Rows[0]["EmpLimits"].ToString();
                model.CreateID = ds.Tables[0].Rows[0]["CreateID"].ToString();
                model.CreateName = ds.Tables[0].Rows[0]["CreateName"].ToString();
                // CreateTime is parsed only when the column is non-empty; a NULL column leaves the
                // model's CreateTime at its initial value.
                if (ds.Tables[0].Rows[0]["CreateTime"].ToString() != "")
                {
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
            System.Text.StringBuilder strSql=new System.Text.StringBuilder();
            strSql.Append("select ID,EmpCode,EmpName,EmpSpell,EmpMobile,EmpBirth,BirthNote,EmpPwd,EmpNote,EmpLimits,CreateID,CreateName,CreateTime ");
            strSql.Append(" FROM EmpInfo ");
            // A whitespace-only strWhere adds no where clause and returns every row. A null
            // strWhere throws NullReferenceException at Trim.
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            return MITARA.DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表 (the where-string's ? take the values)
        /// </summary>
        public DataSet GetList(string strWhere, params object[] values)
        {
            // Builds the same select as the single-argument overload but passes the condition and
            // the values together to DbHelperSQL.Query instead of appending them as literal text.
            return MITARA.DbHelperSQL.Query("select ID,EmpCode,EmpName,EmpSpell,EmpMobile,EmpBirth,BirthNote,EmpPwd,EmpNote,EmpLimits,CreateID,CreateName,CreateTime FROM EmpInfo" + (strWhere.Trim() != "" ? " where " + strWhere : ""), values);
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top,string strWhere,string filedOrder)
        {
            System.Text.StringBuilder strSql=new System.Text.StringBuilder();
            strSql.Append("select ");
            // A Top of zero or below omits the top clause, so all matching rows are returned.
            if(Top>0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" ID,EmpCode,EmpName,EmpSpell,EmpMobile,EmpBirth,BirthNote,EmpPwd,EmpNote,EmpLimits,CreateID,CreateName,CreateTime ");
            strSql.Append(" FROM EmpInfo ");
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            // The order by clause is always appended, so an empty filedOrder leaves the statement
            // ending in "order by".
            strSql.Append(" order by " + filedOrder);
            return MITARA.DbHelperSQL.Query(strSql.ToString());
        }

        #endregion  BasicMethod

        /// <summary>
        /// 判断名字是否重复
        /// </summary>
        /// <param name="sqlwhere">查询条件</param>
        public MRMFMDL.EmpInfo getModelByName(String sqlwhere)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select  ");
            // Only nine columns are selected, and there is no top clause, so the query can return
            // many rows.
            strSql.Append(" ID,EmpCode,EmpName,EmpSpell,EmpMobile,EmpPwd,EmpNote,BirthNote,EmpBirth ");
            strSql.Append(" from EmpInfo ");
            // sqlwhere is compared with "" without trimming, so whitespace alone still produces a
            // bare " where " clause.
            if (sqlwhere != "")
            {
                strSql.Append(" where " + sqlwhere);
            }
            MRMFMDL.EmpInfo model = new MRMFMDL.EmpInfo();
            DataSet ds = MITARA.DbHelperSQL.Query(strSql.ToString());
            // Only the first returned row is read; any further rows are ignored.
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0]["ID"].ToString() != "")
                {
                    model.ID = int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
                }
                // EmpLimits, CreateID, CreateName and CreateTime are never set here, so they keep
                // the new model's initial values.
                model.EmpCode = ds.Tables[0].Rows[0]["EmpCode"].ToString();
                model.EmpName = ds.Tables[0].Rows[0]["EmpName"].ToString();
                model.EmpSpell = ds.Tables[0].Rows[0]["EmpSpell"].ToString();
                model.BirthNote = ds.Tables[0].Rows[0]["BirthNote"].ToString();
                model.EmpMobile = ds.Tables[0].Rows[0]["EmpMobile"].ToString();
                model.EmpNote = ds.Tables[0].Rows[0]["EmpNote"].ToString();
                model.EmpPwd = ds.Tables[0].Rows[0]["EmpPwd"].ToString();
                model.EmpBirth = ds.Tables[0].Rows[0]["EmpBirth"].ToString();
                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 判断名字是否重复 (the condition's ? take the values): the first employee it finds, or null
        /// </summary>
        public MRMFMDL.EmpInfo getModelByName(String sqlwhere, params object[] values)
        {
            // Only the ID column is requested. A null result from GetSingle is treated as "no
            // match".
            object id = MITARA.DbHelperSQL.GetSingle("select ID from EmpInfo" + (sqlwhere != "" ? " where " + sqlwhere : ""), values);
            // The found ID is converted with Convert.ToInt32 and loaded through GetModel. Unlike
            // the other overload, this fills all thirteen columns, at the cost of a second query.
            return id == null ? null : GetModel(Convert.ToInt32(id));
        }


        /// <summary>
        /// 更新密码
        /// </summary>
        public bool UpdateForPwd(MRMFMDL.EmpInfo model)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("update EmpInfo set ");
            // Only the non-null values among EmpCode, EmpName and EmpPwd are set. Code and name
            // are set to the same values they are matched on below, so in effect only EmpPwd
            // changes.
            if (model.EmpCode != null)
            {
                strSql.Append("EmpCode='" + SqlText(model.EmpCode) + "',");
            }
            if (model.EmpName != null)
            {
                strSql.Append("EmpName='" + SqlText(model.EmpName) + "',");
            }
            if (model.EmpPwd != null)
            {
                strSql.Append("EmpPwd='" + SqlText(model.EmpPwd) + "',");
            }
           
            // If all three properties are null, no comma exists, LastIndexOf returns -1, and
            // Remove(-1, 1) throws ArgumentOutOfRangeException.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            // Rows are found by code and name together, not by ID. A null EmpCode or EmpName
            // becomes an empty literal here, e.g. EmpCode=''.
            strSql.Append(" where EmpCode='"+SqlText(model.EmpCode)+"'" + " and EmpName='"+SqlText(model.EmpName)+"'");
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

        #region 扩充方法
        /// <summary>
        /// 更新员工权限
        /// </summary>
        public bool UpdateEmpLimits(MRMFMDL.EmpInfo mdlemp)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("update EmpInfo set ");
            // When mdlemp is null nothing is added, and the bare "update EmpInfo set " text is
            // still passed to ExecuteSql.
            if (mdlemp != null)
            {
                strSql.Append("empLimits='" + SqlText(mdlemp.EmpLimits) + "' where ID=" + mdlemp.ID);
            }
            if (MITARA.DbHelperSQL.ExecuteSql(strSql.ToString()) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 获得薪资扣除(包含员工基础信息)
        /// </summary>
        public DataSet GetEmpDeductByView(String sqlWhere)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // The wildcard already returns every view column, so EmpName may appear twice in the
            // result.
            strSql.Append(" select *,EmpName from V_GetEmpDeductInfo ");
            if (sqlWhere.Trim() != "")
            {
                strSql.Append("where " + sqlWhere);
            }
            return MITARA.DbHelperSQL.Query(strSql.ToString());

        }

        /// <summary>
        /// 获得薪资扣除(包含员工基础信息) (the where-string's ? take the values)
        /// </summary>
        public DataSet GetEmpDeductByView(String sqlWhere, params object[] values)
        {
            // An empty or whitespace-only sqlWhere means no where clause. The values travel with
            // the text to DbHelperSQL.Query.
            return MITARA.DbHelperSQL.Query(" select *,EmpName from V_GetEmpDeductInfo " + (sqlWhere.Trim() != "" ? "where " + sqlWhere : ""), values);
        }


        #endregion

        /// <summary>
        /// 转义字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubling each single quote keeps a value inside its quoted literal, e.g. it's
            // becomes it''s. A null value stays null, and the callers' concatenation then turns it
            // into an empty literal.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
