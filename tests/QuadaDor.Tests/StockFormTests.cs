using System;
using System.Data;
using System.Windows.Forms;
using MITARA;
using Xunit;

namespace QuadaDor.Tests
{
    public class StockFormTests : IClassFixture<TestDb>
    {
        static string One(string sql)
        {
            return Convert.ToString(DbHelperSQL.GetSingle(sql));
        }

        static void ClickRow(Form form, string grid, string column, int row)
        {
            DataGridView g = Ui.Get<DataGridView>(form, grid);
            g.CurrentCell = g.Rows[row].Cells[column];
            Ui.Call(form, grid + "_CellClick", g, new DataGridViewCellEventArgs(g.CurrentCell.ColumnIndex, row));
        }

        [Fact]
        public void PackageCardTypeIsAddedAndReadBackOnItsTab()
        {
            Ui.AutoAnswer();
            using (var form = new Frm_CardSet())
            {
                form.Show();
                Ui.Get<TabControl>(form, "tabControl1").SelectedIndex = 4;
                Ui.Get<TextBox>(form, "txtTCName").Text = "护理套餐";
                Ui.Get<NumericUpDown>(form, "nudTCBanKa").Value = 300;
                Ui.Get<NumericUpDown>(form, "tcMeiRongZK").Value = 90;
                var items = new DataTable();
                foreach (string c in new[] { "ItemsCode", "ItemsName", "UseTimes", "ValidTime", "ItemsNote" }) items.Columns.Add(c);
                items.Rows.Add("S01", "洗发", "5", "365", "服务开单");
                Ui.Get<DataGridView>(form, "dgvMainServers").DataSource = items;
                Ui.Click(form, "btnTCAdd");
                Assert.Contains("当前信息添加成功！", Ui.Messages);
                Assert.Equal("5", One("select UseTimes from PackageItems where ItemsCode='S01'"));

                Assert.Equal(0, Ui.Get<DataGridView>(form, "dgvMainServers").Rows.Count);
                ClickRow(form, "dgvTaoCan", "CardName", 0);
                Assert.Equal("护理套餐", Ui.Get<TextBox>(form, "txtTCName").Text);
                Assert.Equal(300m, Ui.Get<NumericUpDown>(form, "nudTCBanKa").Value);
                Assert.Equal(90m, Ui.Get<NumericUpDown>(form, "tcMeiRongZK").Value);
                Assert.Equal("洗发", Ui.Get<DataGridView>(form, "dgvMainServers").Rows[0].Cells["ItemsName"].Value);
                Assert.False(Ui.Get<Button>(form, "btnTCAdd").Enabled);
            }
        }

        [Fact]
        public void ClockInOnTimeIsAttendanceAndInTheLateWindowIsLate()
        {
            Ui.AutoAnswer();
            DbHelperSQL.ExecuteSql("insert into EmpInfo(EmpCode, EmpName, EmpPwd) values('E01', '李四', '')");
            DbHelperSQL.ExecuteSql("insert into EmpInfo(EmpCode, EmpName, EmpPwd) values('E02', '王五', '')");
            // A whole-day window; work starts at the day's end, so now is on time.
            DbHelperSQL.ExecuteSql("insert into ClockInSet(WorkTime, OffTime, ValidStart, ValidEnd, LateStartTime, LateEndTime, ZtStartTime, ZtEndTime, KgStartTime, KgEndTime) values('23:59:59', '23:59:59', '00:00:00', '23:59:59', '00:00:00', '00:00:00', '00:00:00', '00:00:00', '00:00:00', '00:00:00')");
            using (var form = new Frm_ClockLogin())
            {
                form.Show();
                Ui.Get<TextBox>(form, "txtEmpCode").Text = "E01";
                Ui.Click(form, "btnLogin");
                Assert.Equal("出勤", One("select CheckState from ClockLogin where EmpCode='E01'"));

                // Work started at midnight and the late window runs all day.
                DbHelperSQL.ExecuteSql("update ClockInSet set WorkTime='00:00:00', LateEndTime='23:59:59'");
                Ui.Get<TextBox>(form, "txtEmpCode").Text = "E02";
                Ui.Click(form, "btnLogin");
                Assert.Equal("迟到", One("select CheckState from ClockLogin where EmpCode='E02'"));
                Assert.Contains("您已经迟到了！", Ui.Messages);
            }
        }

        [Fact]
        public void CheckQueryListsASavedStockTaking()
        {
            Ui.AutoAnswer();
            DbHelperSQL.ExecuteSql("insert into GoodsInfo(GoodsCode, GoodsName, SortCode) values('G10', '护发素', 'S1')");
            DbHelperSQL.ExecuteSql("insert into CheckStockMain(CheckNum, CreateName, CreateTime) values('PD0001', '管理员', ?)", DateTime.Now.ToString());
            DbHelperSQL.ExecuteSql("insert into CheckStockDetail(CheckNum, GoodsCode, SuppName, CurrentAmount, FactAmount, DifferAmount, CheckNote) values('PD0001', 'G10', 'GYS1', 12, 9, -3, '破损')");
            using (var form = new Frm_CheckQuery())
            {
                form.Show();
                Ui.Click(form, "btnQuery");
                DataGridView grid = Ui.Get<DataGridView>(form, "DgvGoods");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("护发素", grid.Rows[0].Cells["GoodsName"].Value);
                Assert.Equal("-3", grid.Rows[0].Cells["DifferAmount"].Value.ToString());
            }
        }
    }
}
