using System;
using System.Data;
using MITARA;
using Xunit;

namespace QuadaDor.Tests
{
    public class StaffDataTests : IClassFixture<TestDb>
    {
        static string Today { get { return DateTime.Now.ToShortDateString(); } }

        [Fact]
        public void ClockInIsCountedAmongTodaysAttendance()
        {
            var dal = new RALDEFEN.ClockLogin();
            var model = new MRMFMDL.ClockLogin { EmpCode = "admin", CheckDate = Convert.ToDateTime(Today), CheckTime = "08:50:00", CheckState = "出勤", CheckNote = "" };
            Assert.Equal(1, dal.Add(model));
            model.ID = dal.GetMaxCId();
            model.CheckState = "迟到";
            Assert.True(dal.Update(model));
            DataTable dt = dal.GetEmpClockList("CheckDate between #" + Today + " 00:00:00# and #" + Today + " 23:59:59# ").Tables[0];
            Assert.Single(dt.Rows);
            Assert.Equal("管理员", dt.Rows[0]["EmpName"]);
            Assert.Equal("迟到", dt.Rows[0]["CheckState"]);
        }

        [Fact]
        public void ClockSettingsAnswerTheClockFormsTimeQueries()
        {
            var dal = new RALDEFEN.ClockInSet();
            var set = new MRMFMDL.ClockInSet { WorkTime = "09:00:00", OffTime = "18:00:00", ValidStart = "07:00:00", ValidEnd = "20:00:00", LateStartTime = "09:00:01", LateEndTime = "10:00:00", ZtStartTime = "16:00:00", ZtEndTime = "17:59:59", KgStartTime = "10:00:01", KgEndTime = "15:59:59" };
            Assert.Equal(1, dal.Add(set));
            string valid = "'09:30:00' between validStart and validEnd";
            Assert.Single(dal.GetList(valid + " and '09:30:00' between LateStartTime and lateEndTime").Tables[0].Rows);
            Assert.Empty(dal.GetList(valid + " and '09:30:00' between kgstartTime and kgendTime ").Tables[0].Rows);
            set.ID = Convert.ToInt32(dal.GetList("").Tables[0].Rows[0]["ID"]);
            set.LateEndTime = "09:15:00";
            Assert.True(dal.Update(set));
            Assert.Empty(dal.GetList(valid + " and '09:30:00' between LateStartTime and lateEndTime").Tables[0].Rows);
            Assert.True(dal.Delete(set.ID));
            Assert.Empty(dal.GetList("").Tables[0].Rows);
        }

        [Fact]
        public void AdministratorSignsInWithPasswordAndHoldsTheRights()
        {
            var dal = new RALDEFEN.EmpInfo();
            Assert.Equal("admin", dal.GetList("(empCode='admin' or empName='admin') and empPwd='admin'").Tables[0].Rows[0]["empPwd"]);
            Assert.Empty(dal.GetList("(empCode='admin' or empName='admin') and empPwd='x'").Tables[0].Rows);
            string limits = dal.GetList("EmpCode='admin' and EmpName='管理员'").Tables[0].Rows[0]["EmpLimits"].ToString();
            foreach (string name in new[] { "软件设置", "员工管理", "员工考勤", "营业账目", "短信发送", "日常提醒", "卡类设置", "预约管理" })
                Assert.Contains(name, limits);
            Assert.Equal(limits, DbHelperSQL.p_fieldvalue("select EmpLimits from empInfo  where EmpCode='admin'", "empInfo", "EmpLimits"));
        }

        [Fact]
        public void DailyReminderIsFoundAtItsTime()
        {
            var dal = new RALDEFEN.RemindInfo();
            Assert.Equal(1, dal.Add(new MRMFMDL.RemindInfo { RemindName = "盘点", RemindNote = "月底盘点", RemindWay = "每天", RemindTime = "09:15:00", IsRemind = "是", CreateTime = DateTime.Now }));
            string now = DateTime.Now.ToString("yyyy-MM-dd");
            DataSet ds = dal.GetList("(RemindWay='每天' and RemindTime='09:15:00') or (remindway like '固定日期" + now + "' and RemindTime='09:15:00') or (remindway like '每周%' and remindway like '%" + DateTime.Now.ToString("星期ddd") + "%'  and Remindtime='09:15:00')");
            Assert.Single(ds.Tables[0].Rows);
            Assert.Equal("月底盘点", dal.GetModel(int.Parse(ds.Tables[0].Rows[0]["ID"].ToString())).RemindNote);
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
            Assert.Null(dal.GetModel(" False "));
            dal.Add(new MRMFMDL.OldYouXiang { YouXName = "to@localhost", YouXAPwd = "", IsJieShou = true });
            dal.Add(new MRMFMDL.OldYouXiang { YouXName = "from@localhost", YouXAPwd = "a", IsJieShou = false });
            MRMFMDL.OldYouXiang model = dal.GetModel(" False ");
            Assert.Equal("from@localhost", model.YouXName);
            model.YouXAPwd = "b";
            Assert.True(dal.Update(model));
            Assert.Equal("b", dal.GetModel(" False ").YouXAPwd);
        }

        [Fact]
        public void ShopSettingsReadBackAfterSaving()
        {
            var dal = new RALDEFEN.ShopInfo();
            DataRow row = dal.GetList("").Tables[0].Rows[0];
            Assert.Equal(1, int.Parse(row["PrintCount"].ToString()));
            MRMFMDL.ShopInfo model = dal.GetModel(int.Parse(row["ID"].ToString()));
            model.ChongZhiTiCheng = 5.00m;
            Assert.True(dal.Update(model));
            Assert.Equal(5m, dal.GetModel(model.ID).ChongZhiTiCheng);
        }

        [Fact]
        public void TodaysCommissionRowIsFoundAsTheRecountLooksForIt()
        {
            var dal = new RALDEFEN.EmpDeduct();
            dal.Add(new MRMFMDL.EmpDeduct { EmpCode = "admin", DeductCode = "", TotalDeduct = 0, CardDeduct = "办卡提成", BCDeductMoney = 10, SaleDeduct = "消费提成", XfDeductMoney = 5, ElseDeduct = "0", CreateTime = DateTime.Now });
            DataTable dt = dal.GetList("CreateTime between #" + Today + "# and #" + Today + " 23:59:59# and Empcode='admin'").Tables[0];
            Assert.Single(dt.Rows);
            DbHelperSQL.ExecuteSql("update EmpDeduct set TotalDeduct = BCDeductMoney+XfDeductMoney+ChongZhiMoney");
            Assert.Equal(15m, dal.GetModel(int.Parse(dt.Rows[0]["ID"].ToString())).TotalDeduct);
        }

        [Fact]
        public void MissingRowsGiveNoModel()
        {
            Assert.Null(new RALDEFEN.EmpInfo().GetModel(9999));
            Assert.Null(new RALDEFEN.EmpDeduct().GetModel(9999));
        }
    }
}
