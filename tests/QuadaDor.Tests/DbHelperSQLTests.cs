/*
 * Checks DbHelperSQL against the TestDb database through raw SQL. It covers #-delimited date
 * ranges with top and order by, and right() on a date stored as text. It also covers a transaction
 * whose failing statement undoes the earlier one, and a transaction that passes the first insert's
 * new ID on to the next statement.
 */
using System.Collections.Generic;
using MITARA;
using Xunit;

namespace QuadaDor.Tests
{
    public class DbHelperSQLTests : IClassFixture<TestDb>
    {
        [Fact]
        public void DateLiteralsAndTopSelectTheRightRows()
        {
            DbHelperSQL.ExecuteSql("delete from Login");
            DbHelperSQL.ExecuteSql("insert into Login(LoginDate) values('2026-01-05 10:00:00')");
            DbHelperSQL.ExecuteSql("insert into Login(LoginDate) values('2026-01-06 09:00:00')");
            DbHelperSQL.ExecuteSql("insert into Login(LoginDate) values('2026-01-07 09:00:00')");
            // The range takes in the second and third rows, because the end literal runs to the
            // last second of its day; descending order puts the third row first and top 1 keeps
            // only it.
            var ds = DbHelperSQL.Query("select  top 1  LoginDate from Login where LoginDate between #2026-01-06# and #2026-01-07 23:59:59# order by LoginDate desc");
            Assert.Single(ds.Tables[0].Rows);
            Assert.Equal("2026-01-07 09:00:00", ds.Tables[0].Rows[0]["LoginDate"]);
            // p_dataIsNull is read here as a row count: the subquery picks the two highest IDs, so
            // 2 is expected.
            Assert.Equal(2, DbHelperSQL.p_dataIsNull("select * from Login where ID in (select top 2 ID from Login order by ID desc)"));
            DbHelperSQL.ExecuteSql("insert into Login(LoginDate) values('2026-01-08 00:00:00')");
            Assert.True(DbHelperSQL.Exists("select count(1) from Login where LoginDate=#2026-01-08#"));
        }

        [Fact]
        public void RightKeepsTheTailAsTheBirthdayQueryUsesIt()
        {
            DbHelperSQL.ExecuteSql("delete from Login");
            DbHelperSQL.ExecuteSql("insert into Login(LoginDate) values('1990-12-13')");
            Assert.True(DbHelperSQL.Exists("select count(1) from Login where right(LoginDate,5) = '12-13'"));
        }

        [Fact]
        public void FailedTransactionLeavesNothingBehind()
        {
            DbHelperSQL.ExecuteSql("delete from Login");
            // The second statement names a table that does not exist, so the call is expected to
            // return 0 and leave the first insert rolled back.
            int rows = DbHelperSQL.ExecuteOleDbTran(new List<string> { "insert into Login(LoginDate) values('x')", "insert into NoSuchTable values(1)" });
            Assert.Equal(0, rows);
            Assert.Equal(0, DbHelperSQL.p_dataIsNull("select * from Login"));
        }

        [Fact]
        public void TransactionWithIdentityHandsTheNewIdOn()
        {
            // The literal 'identity' in the second statement is expected to be replaced by the ID
            // the first insert produced, which the last assertion reads back as text.
            int id = DbHelperSQL.ExecuteSqlTranWithIdentity(new List<string> { "insert into t_System(meifaServer) values('a')", "insert into t_Systemserver(RegDate) values('identity')" });
            Assert.True(id > 0);
            Assert.Equal(id.ToString(), DbHelperSQL.p_fieldvalue("select RegDate from t_Systemserver where RegDate='" + id + "'", "t", "RegDate"));
        }
    }
}
