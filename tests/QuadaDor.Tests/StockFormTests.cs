/*
 * Drives the shop's Windows Forms screens end to end against a test database: each test seeds rows
 * with DbHelperSQL, opens a form, sets its controls and calls its button or event handlers through
 * Ui by control and method name, then checks the messages collected in Ui.Messages and reads the
 * resulting rows back with One. The tests set Frm_MainForm.LoginID and LoginName before opening a
 * form wherever the form's work depends on who is logged in. ClickRow stands in for a user picking
 * a grid row, so the form's own CellClick handler loads that row's details.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MITARA;
using Xunit;

namespace QuadaDor.Tests
{
    /// <summary>
    /// As an xUnit class fixture, a single TestDb instance is created for this class and shared by
    /// all of its tests.
    /// </summary>
    public class StockFormTests : IClassFixture<TestDb>
    {
        /// <summary>
        /// Returns the first value a query yields as a string; Convert.ToString turns a null or
        /// DBNull result into an empty string.
        /// </summary>
        static string One(string sql)
        {
            return Convert.ToString(DbHelperSQL.GetSingle(sql));
        }

        /// <summary>Clicks the grid's row whose cell in the column holds the value.</summary>
        static void ClickRow(Form form, string grid, string column, string value)
        {
            // Every row whose cell matches is clicked in grid order, so the last match ends up
            // current; if none match, the handler is never called and the form keeps its old
            // state.
            DataGridView g = Ui.Get<DataGridView>(form, grid);
            foreach (DataGridViewRow row in g.Rows)
            {
                if (Convert.ToString(row.Cells[column].Value) != value) continue;
                // The current cell is set before the handler runs so that code reading CurrentCell
                // sees the same row as the event arguments.
                g.CurrentCell = row.Cells[column];
                Ui.Call(form, grid + "_CellClick", g, new DataGridViewCellEventArgs(g.CurrentCell.ColumnIndex, row.Index));
            }
        }

        [Fact]
        public void StockTakingSavesTheCountAndSetsTheStock()
        {
            // Seeds two goods of one supplier, G01 with 12 in stock and G03 with 4, so that only
            // the first is counted.
            Ui.AutoAnswer();
            Frm_MainForm.LoginID = "admin";
            Frm_MainForm.LoginName = "管理员";
            DbHelperSQL.ExecuteSql("insert into GoodsSort(SortCode, SortName) values('S1', '洗护')");
            DbHelperSQL.ExecuteSql("insert into GoodsInfo(GoodsCode, GoodsName, SortCode) values('G01', '洗发水', 'S1')");
            DbHelperSQL.ExecuteSql("insert into StockInfo(GoodsCode, SuppName, GoodsAmount) values('G01', 'GYS1', 12)");
            DbHelperSQL.ExecuteSql("insert into GoodsInfo(GoodsCode, GoodsName, SortCode) values('G03', '护发素', 'S1')");
            DbHelperSQL.ExecuteSql("insert into StockInfo(GoodsCode, SuppName, GoodsAmount) values('G03', 'GYS1', 4)");
            using (var form = new Frm_StockCheck())
            {
                form.Show();
                Ui.Click(form, "btnQuery");
                // A count typed and then deleted falls back to the recorded amount.
                ClickRow(form, "DgvGoods", "GoodsName", "护发素");
                Ui.Get<TextBox>(form, "txtFact").Text = "1";
                Ui.Get<TextBox>(form, "txtFact").Text = "";
                ClickRow(form, "DgvGoods", "GoodsName", "洗发水");
                // The count of 9 against a recorded 12 gives the difference 9 - 12 = -3 checked
                // below.
                Ui.Get<TextBox>(form, "txtFact").Text = "9";
                Ui.Get<TextBox>(form, "txtNote").Text = "破损";
                Ui.Click(form, "btnSave");
                Assert.Contains("当前数据保存成功！", Ui.Messages);
            }
            string num = One("select CheckNum from CheckStockMain");
            // The detail row is found through the number of the saved main record, tying the count
            // and its note to that stock-taking.
            Assert.Equal("-3", One("select DifferAmount from CheckStockDetail where CheckNum='" + num + "' and CheckNote='破损'"));
            Assert.Equal("9", One("select GoodsAmount from StockInfo where GoodsCode='G01'"));
            // G03's stock is unchanged at 4, since its count was cleared back to empty before the
            // save.
            Assert.Equal("4", One("select GoodsAmount from StockInfo where GoodsCode='G03'"));
            // The stock change is also logged as a movement with the same -3 under the note 库存盘点.
            Assert.Equal("-3", One("select ChangeAmount from GoodsChange where ChangeNote='库存盘点' and GoodsCode='G01'"));
            // Clearing the boxes after the save leaves no line under the next number.
            Assert.Equal("1", One("select count(*) from CheckStockDetail where GoodsCode='G01'"));
        }

        [Fact]
        public void PurchaseReturnLowersTheStockAndIsSavedAgainstThePurchase()
        {
            // Seeds one purchase line CG001-1 of 10 units of G02 at a buy price of 20, with 10 in
            // stock.
            Ui.AutoAnswer();
            Frm_MainForm.LoginID = "admin";
            Frm_MainForm.LoginName = "管理员";
            DbHelperSQL.ExecuteSql("insert into GoodsInfo(GoodsCode, GoodsName, SortCode, SalePrice) values('G02', '染发膏', 'S2', 50)");
            DbHelperSQL.ExecuteSql("insert into GoodsSort(SortCode, SortName) values('S2', '染烫')");
            DbHelperSQL.ExecuteSql("insert into BuyMain(BuyNum, SuppCode, SuppName) values('CG001', 'GYS2', '供应商乙')");
            DbHelperSQL.ExecuteSql("insert into BuyDetail(BuyNum, GoodsBuyNum, GoodsCode, BuyAmount, BuyPrice) values('CG001', 'CG001-1', 'G02', 10, 20)");
            DbHelperSQL.ExecuteSql("insert into StockInfo(GoodsCode, SuppName, GoodsAmount) values('G02', 'GYS2', 10)");
            using (var form = new Frm_BuyCancel())
            {
                form.Show();
                ComboBox name = Ui.Get<ComboBox>(form, "cmbName");
                name.Text = "染发膏";
                // Pressing Enter in the name box is what looks the typed goods up.
                Ui.Call(form, "cmbName_KeyDown", name, new KeyEventArgs(Keys.Enter));
                Ui.Get<NumericUpDown>(form, "nudAmount").Value = 3;
                Ui.Click(form, "btnReturn");
                // The stock drops from 10 to 7 at btnReturn, before anything is saved.
                Assert.Equal("7", One("select GoodsAmount from StockInfo where GoodsCode='G02'"));
                Ui.Click(form, "btnSave");
                Assert.Contains("退货商品信息保存成功！", Ui.Messages);
            }
            // The money is the returned amount times the buy price, 3 × 20 = 60, not the sale
            // price of 50; saving marks the return with IsSave 是.
            Assert.Equal("是", One("select IsSave from BuyCancel where GoodsBuyNum='CG001-1' and CancelAmount=3 and CancelMoney=60"));
            Assert.Equal("7", One("select GoodsAmount from StockInfo where GoodsCode='G02'"));
        }

        [Fact]
        public void OperationGuideRefusesALabelTheLoginHasNoRightTo()
        {
            Ui.AutoAnswer();
            // E09 holds only the right 商品设置, so the 卡类设置 label must be refused.
            DbHelperSQL.ExecuteSql("insert into EmpInfo(EmpCode, EmpName, EmpLimits) values('E09', '赵六', '商品设置')");
            Frm_MainForm.LoginID = "E09";
            using (var form = new Frm_Operate())
            {
                form.Show();
                // The label is found by its control name and passed as the sender, since the
                // shared handler works out which entry was clicked from the sender.
                Ui.Call(form, "PublicLable_Click", Ui.Get<Label>(form, "卡类设置"), EventArgs.Empty);
                Assert.Contains("请查看是否有足够的权限", Ui.Messages);
            }
        }

        [Fact]
        public void FormsOpenByNameAsTheMainFormOpensThem()
        {
            Frm_MainForm.LoginID = "admin";
            Frm_MainForm.LoginName = "管理员";
            var errors = new System.Collections.Generic.List<Exception>();
            // Exceptions raised in the forms' message loop go to Application.ThreadException
            // instead of the test; they are collected here and checked after every form has run.
            System.Threading.ThreadExceptionEventHandler record = (s, e) => errors.Add(e.Exception);
            Application.ThreadException += record;
            try
            {
                foreach (string name in new[] { "QuadaDor.Frm_BuyCancel", "QuadaDor.Frm_StockCheck", "QuadaDor.Frm_CheckQuery", "QuadaDor.Frm_ClockLogin", "QuadaDor.Frm_CardSet", "QuadaDor.Frm_Operate" })
                {
                    Ui.AutoAnswer();
                    // Each form is built by its full type name from the assembly that holds
                    // Frm_MainForm, as the main form opens them, rather than through a constructor
                    // call in the test.
                    Form form = (Form)typeof(Frm_MainForm).Assembly.CreateInstance(name);
                    bool shown = false;
                    form.Shown += delegate { shown = true; };
                    // ShowDialog blocks until the form closes; shown is only set if the form got
                    // as far as raising Shown.
                    form.ShowDialog();
                    form.Dispose();
                    Assert.True(shown, name);
                }
            }
            finally
            {
                // The handler is removed in finally so that later tests don't feed this list, even
                // when an assertion fails.
                Application.ThreadException -= record;
            }
            Assert.Empty(errors);
        }

        [Fact]
        public void PackageCardTypeIsAddedAndReadBackOnItsTab()
        {
            Ui.AutoAnswer();
            using (var form = new Frm_CardSet())
            {
                form.Show();
                // Tab index 4 holds the package card settings used below.
                Ui.Get<TabControl>(form, "tabControl1").SelectedIndex = 4;
                Ui.Get<TextBox>(form, "txtTCName").Text = "护理套餐";
                Ui.Get<NumericUpDown>(form, "nudTCBanKa").Value = 300;
                Ui.Get<NumericUpDown>(form, "tcMeiRongZK").Value = 90;
                var items = new DataTable();
                // The service items grid gets a plain table with all values as text, holding one
                // item used 5 times and valid for 365.
                foreach (string c in new[] { "ItemsCode", "ItemsName", "UseTimes", "ValidTime", "ItemsNote" }) items.Columns.Add(c);
                items.Rows.Add("S01", "洗发", "5", "365", "服务开单");
                Ui.Get<DataGridView>(form, "dgvMainServers").DataSource = items;
                Ui.Click(form, "btnTCAdd");
                Assert.Contains("当前信息添加成功！", Ui.Messages);
                Assert.Equal("5", One("select UseTimes from PackageItems where ItemsCode='S01'"));

                // After adding, the items grid is emptied, so the values checked next can only
                // come from reading the saved card back.
                Assert.Equal(0, Ui.Get<DataGridView>(form, "dgvMainServers").Rows.Count);
                ClickRow(form, "dgvTaoCan", "CardName", "护理套餐");
                Assert.Equal("护理套餐", Ui.Get<TextBox>(form, "txtTCName").Text);
                // NumericUpDown.Value is a decimal, hence the m suffix on the expected values.
                Assert.Equal(300m, Ui.Get<NumericUpDown>(form, "nudTCBanKa").Value);
                Assert.Equal(90m, Ui.Get<NumericUpDown>(form, "tcMeiRongZK").Value);
                Assert.Equal("洗发", Ui.Get<DataGridView>(form, "dgvMainServers").Rows[0].Cells["ItemsName"].Value);
                // While a saved card is loaded the add button is disabled.
                Assert.False(Ui.Get<Button>(form, "btnTCAdd").Enabled);
            }
        }

        [Fact]
        public void ClockInOnTimeIsAttendanceAndInTheLateWindowIsLate()
        {
            Ui.AutoAnswer();
            // Three employees are seeded with empty passwords, so that giving the code alone is
            // enough to clock in.
            DbHelperSQL.ExecuteSql("insert into EmpInfo(EmpCode, EmpName, EmpPwd) values('E01', '李四', '')");
            DbHelperSQL.ExecuteSql("insert into EmpInfo(EmpCode, EmpName, EmpPwd) values('E02', '王五', '')");
            DbHelperSQL.ExecuteSql("insert into EmpInfo(EmpCode, EmpName, EmpPwd) values('E03', '赵六', '')");
            using (var form = new Frm_ClockLogin())
            {
                form.Show();
                // The new database's own attendance settings take a clock-in at any time of day.
                Ui.Get<TextBox>(form, "txtEmpCode").Text = "E03";
                Ui.Click(form, "btnLogin");
                // With the settings the new database starts with, E03's clock-in must be recorded
                // whatever the current time.
                Assert.NotNull(One("select CheckState from ClockLogin where EmpCode='E03'"));

                // Work starts at the day's end, so now is on time.
                DbHelperSQL.ExecuteSql("update ClockInSet set WorkTime='23:59:59', OffTime='23:59:59', LateStartTime='00:00:00', LateEndTime='00:00:00', ZtStartTime='00:00:00', ZtEndTime='00:00:00', KgStartTime='00:00:00', KgEndTime='00:00:00'");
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
            // The main record takes the current time through a parameter, while its detail repeats
            // the earlier stock-taking: 12 recorded, 9 counted, difference -3.
            DbHelperSQL.ExecuteSql("insert into CheckStockMain(CheckNum, CreateName, CreateTime) values('PD0001', '管理员', ?)", DateTime.Now.ToString());
            DbHelperSQL.ExecuteSql("insert into CheckStockDetail(CheckNum, GoodsCode, SuppName, CurrentAmount, FactAmount, DifferAmount, CheckNote) values('PD0001', 'G10', 'GYS1', 12, 9, -3, '破损')");
            using (var form = new Frm_CheckQuery())
            {
                form.Show();
                Ui.Click(form, "btnQuery");
                DataGridView grid = Ui.Get<DataGridView>(form, "DgvGoods");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("护发素", grid.Rows[0].Cells["GoodsName"].Value);
                // The difference is compared as text, whatever type the grid cell holds.
                Assert.Equal("-3", grid.Rows[0].Cells["DifferAmount"].Value.ToString());
            }
        }
    }
}
