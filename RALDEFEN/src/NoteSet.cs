/*
 * Reads and writes rows of the NoteSet table by building SQL text and passing it to
 * MITARA.DbHelperSQL, mapping columns to and from MRMFMDL.NoteSet models. String values are quoted
 * after EscapeSql doubles their single quotes. ID values and the strWhere, IDlist and filedOrder
 * arguments go into the SQL as given. Add writes only the non-null properties, while Update writes
 * every column and sets null properties to SQL null. GetModel turns the first matching row back
 * into a model, and the class keeps no state between calls.
 */
using System;
using System.Data;
using System.Text;

namespace RALDEFEN
{
    public class NoteSet
    {
        public NoteSet()
        { }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a '...' literal, e.g. O'Neil becomes
        /// O''Neil; null passes through as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Counts every row, since where 1=1 adds no filter; DbHelperSQL.Exists decides how that
        /// count becomes a bool.
        /// </summary>
        public bool Exists()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from NoteSet");
            strSql.Append(" where 1=1 ");
            return MITARA.DbHelperSQL.Exists(strSql.ToString());
        }

        /// <summary>
        /// Builds the column list and the value list side by side, adding a column only when its
        /// property is non-null, so left-out columns take whatever the table supplies on insert;
        /// returns what ExecuteSql returns.
        /// </summary>
        public int Add(MRMFMDL.NoteSet model)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            if (model.NoteServ != null)
            {
                strSql1.Append("NoteServ,");
                strSql2.Append("'" + EscapeSql(model.NoteServ) + "',");
            }
            if (model.NotePort != null)
            {
                strSql1.Append("NotePort,");
                strSql2.Append("'" + EscapeSql(model.NotePort) + "',");
            }
            if (model.NoteUser != null)
            {
                strSql1.Append("NoteUser,");
                strSql2.Append("'" + EscapeSql(model.NoteUser) + "',");
            }
            if (model.NotePwd != null)
            {
                strSql1.Append("NotePwd,");
                strSql2.Append("'" + EscapeSql(model.NotePwd) + "',");
            }
            if (model.Remark != null)
            {
                strSql1.Append("Remark,");
                strSql2.Append("'" + EscapeSql(model.Remark) + "',");
            }
            if (model.IsOnline != null)
            {
                strSql1.Append("IsOnline,");
                strSql2.Append("'" + EscapeSql(model.IsOnline) + "',");
            }
            // Remove(Length - 1) drops the trailing comma, e.g. NoteServ,NotePort, becomes
            // NoteServ,NotePort; if every property is null the builders are empty, Length - 1 is
            // -1 and Remove throws ArgumentOutOfRangeException, so at least one property must be
            // set.
            strSql.Append("insert into NoteSet(");
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");
            return MITARA.DbHelperSQL.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// Writes every column, so a null property clears that column to SQL null instead of
        /// leaving it as stored; load the full model first (e.g. via GetModel) before changing one
        /// field. Returns true when a row with model.ID changed.
        /// </summary>
        public bool Update(MRMFMDL.NoteSet model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update NoteSet set ");
            if (model.NoteServ != null)
            {
                strSql.Append("NoteServ='" + EscapeSql(model.NoteServ) + "',");
            }
            else
            {
                strSql.Append("NoteServ= null ,");
            }
            if (model.NotePort != null)
            {
                strSql.Append("NotePort='" + EscapeSql(model.NotePort) + "',");
            }
            else
            {
                strSql.Append("NotePort= null ,");
            }
            if (model.NoteUser != null)
            {
                strSql.Append("NoteUser='" + EscapeSql(model.NoteUser) + "',");
            }
            else
            {
                strSql.Append("NoteUser= null ,");
            }
            if (model.NotePwd != null)
            {
                strSql.Append("NotePwd='" + EscapeSql(model.NotePwd) + "',");
            }
            else
            {
                strSql.Append("NotePwd= null ,");
            }
            if (model.Remark != null)
            {
                strSql.Append("Remark='" + EscapeSql(model.Remark) + "',");
            }
            else
            {
                strSql.Append("Remark= null ,");
            }
            if (model.IsOnline != null)
            {
                strSql.Append("IsOnline='" + EscapeSql(model.IsOnline) + "',");
            }
            else
            {
                strSql.Append("IsOnline= null ,");
            }
            // Every branch above ends its segment with a comma, so the last comma is always the
            // trailing one; removing it gives e.g. ...IsOnline= null  where ID=5.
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
        /// Returns false when no row has this ID.
        /// </summary>
        public bool Delete(int ID)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from NoteSet ");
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
        /// IDlist is placed verbatim inside in (...), so it must be a comma-separated list such as
        /// 3,7,9; returns true when at least one row was removed.
        /// </summary>
        public bool DeleteList(string IDlist)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from NoteSet ");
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
        /// Reads at most one row and returns null when none matches; text columns go through
        /// ToString, so SQL nulls arrive as empty strings, and ID is parsed only when non-empty.
        /// </summary>
        public MRMFMDL.NoteSet GetModel(int ID)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  ");
            strSql.Append(" ID,NoteServ,NotePort,NoteUser,NotePwd,Remark,IsOnline ");
            strSql.Append(" from NoteSet ");
            strSql.Append(" where ID=" + ID + "");
            MRMFMDL.NoteSet model = new MRMFMDL.NoteSet();
            DataSet ds = MITARA.DbHelperSQL.Query(strSql.ToString());
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0]["ID"].ToString() != "")
                {
                    model.ID = int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
                }
                model.NoteServ = ds.Tables[0].Rows[0]["NoteServ"].ToString();
                model.NotePort = ds.Tables[0].Rows[0]["NotePort"].ToString();
                model.NoteUser = ds.Tables[0].Rows[0]["NoteUser"].ToString();
                model.NotePwd = ds.Tables[0].Rows[0]["NotePwd"].ToString();
                model.Remark = ds.Tables[0].Rows[0]["Remark"].ToString();
                model.IsOnline = ds.Tables[0].Rows[0]["IsOnline"].ToString();
                return model;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// strWhere is a raw SQL condition placed after where; blank or whitespace-only text
        /// returns every row, and null makes Trim throw NullReferenceException.
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,NoteServ,NotePort,NoteUser,NotePwd,Remark,IsOnline ");
            strSql.Append(" FROM NoteSet ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return MITARA.DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// Top of 0 or less adds no top clause; filedOrder is always appended after order by, so it
        /// must name columns, e.g. Top 10, empty strWhere and ID desc give select top 10 ... FROM
        /// NoteSet order by ID desc.
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" ID,NoteServ,NotePort,NoteUser,NotePwd,Remark,IsOnline ");
            strSql.Append(" FROM NoteSet ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            strSql.Append(" order by " + filedOrder);
            return MITARA.DbHelperSQL.Query(strSql.ToString());
        }

    }
}
