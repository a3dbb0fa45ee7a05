/*
 * Calls the data-access classes directly against the class's shared test database: it adds,
 * updates and reads back clock-ins, customer ratings and the sending mailbox, and checks that
 * unknown keys give null.
 */
using System;
using System.Data;
using MITARA;
using Xunit;

namespace QuadaDor.Tests
{
    public class StaffDataTests : IClassFixture<TestDb>
    {
        /// <summary>
        /// A short date string in the culture set by the fixture, used both as a date value and
        /// inside the query filter.
        /// </summary>
        static string Today { get { return DateTime.Now.ToShortDateString(); } }

        [Fact]
        public void ClockInIsCountedAmongTodaysAttendance()
        {
            var dal = new RALDEFEN.ClockLogin();
            var model = new MRMFMDL.ClockLogin { EmpCode = "admin", CheckDate = Convert.ToDateTime(Today), CheckTime = "08:50:00", CheckState = "出勤", CheckNote = "" };
            Assert.Equal(1, dal.Add(model));
            // Add returns the affected row count rather than the key, so the new ID is taken as
            // the highest existing one.
            model.ID = dal.GetMaxCId();
            model.CheckState = "迟到";
            Assert.True(dal.Update(model));
            // The filter spans the whole of today and uses #-delimited date literals.
            DataTable dt = dal.GetEmpClockList("CheckDate between #" + Today + " 00:00:00# and #" + Today + " 23:59:59# ").Tables[0];
            Assert.Single(dt.Rows);
            // The list also carries the employee name for code admin.
            Assert.Equal("管理员", dt.Rows[0]["EmpName"]);
            Assert.Equal("迟到", dt.Rows[0]["CheckState"]);
        }

        [Fact]
        public void CustomerRatingIsKept()
        {
            var dal = new RALDEFEN.t_PingLun();
            Assert.Equal(1, dal.Add(new MRMFMDL.t_PingLun { PingContent = "非常满意", XingJi = "5", CuID = "", CuName = "", CuPhone = "", Remark = "消费", PingTime = DateTime.Now, UserID = "admin" }));
            DataRow row = dal.GetList("Remark='消费'").Tables[0].Rows[0];
            Assert.Equal("5", row["XingJi"]);
            Assert.StartsWith(Today, row["PingTime"].ToString());
        }

        [Fact]
        public void SendingMailboxIsFoundOnlyOnceSaved()
        {
            var dal = new RALDEFEN.OldYouXiang();
            // Null while no mailbox row exists yet.
            Assert.Null(dal.GetModel(" False "));
            dal.Add(new MRMFMDL.OldYouXiang { YouXName = "to@localhost", YouXAPwd = "", IsJieShou = true });
            dal.Add(new MRMFMDL.OldYouXiang { YouXName = "from@localhost", YouXAPwd = "a", IsJieShou = false });
            // Of the two rows saved, the one with IsJieShou false is expected back.
            MRMFMDL.OldYouXiang model = dal.GetModel(" False ");
            Assert.Equal("from@localhost", model.YouXName);
            model.YouXAPwd = "b";
            Assert.True(dal.Update(model));
            Assert.Equal("b", dal.GetModel(" False ").YouXAPwd);
        }

        [Fact]
        public void MissingRowsGiveNoModel()
        {
            // Keys with no matching row give null rather than throwing.
            Assert.Null(new RALDEFEN.BuyCancel().GetModel(-1));
            Assert.Null(new RALDEFEN.SaleDetail().GetModel(-1));
            Assert.Null(new RALDEFEN.EmpInfo().GetModel(9999));
            Assert.Null(new RALDEFEN.EmpDeduct().GetModel(9999));
        }
    }
}
