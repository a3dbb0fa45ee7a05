using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;
using Stubs.Jet;

namespace MITARA
{
    /// <summary>
    /// 数据访问基础类: one SQLite database file (path from App.config appSettings "DbFile"),
    /// created from schema.sql beside the program when it does not exist. Every statement is Access
    /// SQL and goes through the Jet stand-in first. New SQL passes its values as ? parameters.
    /// </summary>
    public static class DbHelperSQL
    {
        private static string dbFile;

        public static string DbFile
        {
            get
            {
                if (dbFile == null)
                {
                    string name = ConfigurationManager.AppSettings["DbFile"];
                    dbFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, string.IsNullOrEmpty(name) ? "QuadaDor.db" : name);
                }
                return dbFile;
            }
            set { dbFile = value; }
        }

        /// <summary>Creates the database file from schema.sql when it does not exist.</summary>
        public static void EnsureDatabase()
        {
            if (File.Exists(DbFile)) return;
            string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql"));
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = new SqliteCommand(schema, conn))
                cmd.ExecuteNonQuery();
        }

        private static SqliteConnection Open()
        {
            SqliteConnection conn = new SqliteConnection("Data Source=" + DbFile);
            conn.Open();
            return conn;
        }

        private static SqliteCommand Command(string sql, SqliteConnection conn, object[] values)
        {
            SqliteCommand cmd = new SqliteCommand(JetEngine.Translate(sql), conn);
            foreach (object v in values ?? new object[0])
                cmd.Parameters.Add(new SqliteParameter { Value = v ?? DBNull.Value });
            return cmd;
        }

        public static DataSet Query(string sql, params object[] values)
        {
            EnsureDatabase();
            DataSet ds = new DataSet();
            using (SqliteConnection conn = Open())
            using (SqliteDataAdapter da = new SqliteDataAdapter(Command(sql, conn, values)))
                da.Fill(ds, "ds");
            return ds;
        }

        public static int ExecuteSql(string sql, params object[] values)
        {
            EnsureDatabase();
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(sql, conn, values))
                return cmd.ExecuteNonQuery();
        }

        /// <summary>The first column of the first row, or null.</summary>
        public static object GetSingle(string sql, params object[] values)
        {
            EnsureDatabase();
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(sql, conn, values))
            {
                object obj = cmd.ExecuteScalar();
                return obj == null || obj == DBNull.Value ? null : obj;
            }
        }

        public static bool Exists(string sql, params object[] values)
        {
            object obj = GetSingle(sql, values);
            return obj != null && Convert.ToInt64(obj) != 0;
        }

        /// <summary>
        /// The next number of a numbered slip: prefix + today's date (yyyyMMdd) + a four-digit
        /// serial one above the highest of today's numbers in table.field.
        /// </summary>
        public static string GetMaxNum(string field, string table, string prefix)
        {
            string head = prefix + DateTime.Now.ToString("yyyyMMdd");
            object max = GetSingle("select max(" + field + ") from " + table + " where " + field + " like ?", head + "%");
            int serial = 0;
            if (max != null) int.TryParse(max.ToString().Substring(head.Length), out serial);
            return head + (serial + 1).ToString("0000");
        }

        /// <summary>Runs the statements in one transaction: the rows affected, or 0 and nothing kept when one fails.</summary>
        public static int ExecuteOleDbTran(List<string> sqlList)
        {
            return RunTran(sqlList, false);
        }

        /// <summary>As ExecuteOleDbTran(sqlList), the values of sqlList[i] in valuesList[i] (null: none).</summary>
        public static int ExecuteOleDbTran(List<string> sqlList, List<object[]> valuesList)
        {
            return RunTran(sqlList, false, valuesList);
        }

        public static int ExecuteSqlTran(List<string> sqlList)
        {
            return RunTran(sqlList, false);
        }

        /// <summary>
        /// Runs the statements in one transaction; the id of the row the first one inserts takes
        /// the place of 'identity' in the others. Returns that id, or 0 when one fails.
        /// </summary>
        public static int ExecuteSqlTranWithIdentity(List<string> sqlList)
        {
            return RunTran(sqlList, true);
        }

        private static int RunTran(List<string> sqlList, bool identity, List<object[]> valuesList = null)
        {
            EnsureDatabase();
            using (SqliteConnection conn = Open())
            using (SqliteTransaction tx = conn.BeginTransaction())
            {
                try
                {
                    int rows = 0;
                    long id = 0;
                    for (int i = 0; i < sqlList.Count; i++)
                    {
                        string sql = sqlList[i];
                        if (identity && i > 0) sql = sql.Replace("'identity'", id.ToString());
                        using (SqliteCommand cmd = Command(sql, conn, valuesList == null ? null : valuesList[i]))
                        {
                            cmd.Transaction = tx;
                            rows += cmd.ExecuteNonQuery();
                        }
                        if (identity && i == 0)
                            using (SqliteCommand last = new SqliteCommand("select last_insert_rowid()", conn, tx))
                                id = (long)last.ExecuteScalar();
                    }
                    tx.Commit();
                    return identity ? (int)id : rows;
                }
                catch (SqliteException)
                {
                    tx.Rollback();
                    return 0;
                }
            }
        }

        /// <summary>How many rows the query returns.</summary>
        public static int p_dataIsNull(string sql)
        {
            return Query(sql).Tables[0].Rows.Count;
        }

        public static int p_exen(string sql)
        {
            return ExecuteSql(sql);
        }

        /// <summary>The field of the query's first row as text; "" when there is none.</summary>
        public static string p_fieldvalue(string sql, string table, string field)
        {
            DataTable dt = Query(sql).Tables[0];
            return dt.Rows.Count == 0 ? "" : dt.Rows[0][field].ToString();
        }
    }
}
