/*
 * Drives the goods, service and staff forms one at a time against TestDb. It covers purchases and
 * the stock, return and stock-change queries they feed, plus goods and category setup, services,
 * employees with their rights, commissions, clock-in settings and clock-in records. Open creates a
 * form by type as the logged-in administrator with dialogs auto-answered. Set, Pick and Field fill
 * controls, select a grid row through its CellClick handler and read one value back. Goods, Buy
 * and Emp seed rows through the RALDEFEN classes; some are dated two months back so they fall
 * outside a query's default range.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using MITARA;
using Xunit;

namespace QuadaDor.Tests
{
    /// <summary>The goods and staff menu forms, each opened as the main form's OpenForm makes it.</summary>
    public class MenuGoodsFormTests : IClassFixture<TestDb>, IDisposable
    {
        /// <summary>Stops answering dialogs, so a later test class can drive its own dialogs.</summary>
        public void Dispose()
        {
            Ui.Stop();
        }

        static T Open<T>() where T : Form
        {
            // These static fields stand for the logged-in user the forms read; EmpDeduct's
            // UpdateName, for one, is expected to come from LoginName.
            Frm_MainForm.LoginID = "admin";
            Frm_MainForm.LoginName = "管理员";
            Ui.AutoAnswer();
            // CreateInstance by full name uses the public parameterless constructor; the form is
            // then shown so its Load runs before the test touches its controls.
            T form = (T)typeof(T).Assembly.CreateInstance(typeof(T).FullName);
            form.Show();
            return form;
        }

        static void Set(Form f, string name, string text) { Ui.Get<Control>(f, name).Text = text; }
        static void Set(Form f, string name, decimal value) { Ui.Get<NumericUpDown>(f, name).Value = value; }
        /// <summary>
        /// Invokes the grid's own CellClick handler by name with column 0 and the given row, as a
        /// click on that row would.
        /// </summary>
        static void Pick(Form f, string grid, int row) { Ui.Call(f, grid + "_CellClick", null, new DataGridViewCellEventArgs(0, row)); }
        static object Field(string sql, params object[] values) { return DbHelperSQL.GetSingle(sql, values); }

        static void Goods(string code, string name)
        {
            new RALDEFEN.GoodsInfo().Add(new MRMFMDL.GoodsInfo { GoodsCode = code, GoodsName = name, SortCode = "S" + code, SalePrice = 20 });
        }

        static void Buy(string num, string code, decimal amount, decimal price, DateTime date)
        {
            new RALDEFEN.BuyMain().Add(new MRMFMDL.BuyMain { BuyNum = num, BuyDate = date, SuppCode = "GY01", SuppName = "批发市场", TotalMoney = amount * price, CreateTime = date });
            // A purchase is one BuyMain row plus a single BuyDetail line numbered num-1, with
            // money amount times price; for example, 4 at 12.5 gives 50.
            new RALDEFEN.BuyDetail().Add(new MRMFMDL.BuyDetail { BuyNum = num, GoodsBuyNum = num + "-1", GoodsCode = code, BuyAmount = amount, BuyPrice = price, BuyMoney = amount * price });
        }

        static void Emp(string code, string name)
        {
            // The mobile is 1390000 followed by the code, so E110 gives 1390000E110, which the
            // mobile search below matches in part.
            new RALDEFEN.EmpInfo().Add(new MRMFMDL.EmpInfo { EmpCode = code, EmpName = name, EmpMobile = "1390000" + code, EmpLimits = "", CreateTime = DateTime.Now });
        }

        [Fact]
        public void GoodsBuyRaisesTheStockThatReturnAndStockTakingWorkOn()
        {
            Goods("G10", "洗发水");
            // A stock of 3 before the purchase, so after buying 10 the stock and change rows
            // should read 13.
            new RALDEFEN.StockInfo().Add(new MRMFMDL.StockInfo { GoodsCode = "G10", SuppName = "GY01", GoodsAmount = 3 });
            Form f = Open<Frm_GoodsBuy>();
            string num = Ui.Get<TextBox>(f, "txtNum").Text;
            // New purchase numbers start with CG and today's yyyyMMdd.
            Assert.StartsWith("CG" + DateTime.Now.ToString("yyyyMMdd"), num);
            Ui.Get<ComboBox>(f, "cmbName").SelectedValue = "G10";
            Set(f, "nudAmount", 10);
            Set(f, "nudPrice", 5.5m);
            Ui.Click(f, "btnAdd");
            // Saving without a supplier code is refused first; the line added by btnAdd is still
            // there for the second save.
            Ui.Click(f, "btnSave");
            Assert.Contains("供应商编号不能为空！", Ui.Messages);
            Set(f, "txtSuppCode", "GY01");
            Set(f, "txtSuppName", "批发市场");
            Ui.Click(f, "btnSave");
            Assert.Contains("采购商品信息保存成功！", Ui.Messages);
            // 10 at 5.5 gives the 55 total.
            Assert.Equal(55m, Convert.ToDecimal(Field("select TotalMoney from BuyMain where BuyNum=?", num)));
            // The stock view links the new line num-1 to a stock of 3 + 10 = 13.
            DataRow ret = new RALDEFEN.BuyCancel().GetStockListByView("GoodsCode='G10'").Tables[0].Rows[0];
            Assert.Equal(num + "-1", ret["GoodsBuyNum"]);
            Assert.Equal("13", ret["GoodsAmount"].ToString());
            Assert.Equal("5.5", new RALDEFEN.BuyCancel().GetListByView("GoodsCode='G10'").Tables[0].Rows[0]["BuyPrice"].ToString());
            Assert.Equal("13", Field("select CurrentAmount from GoodsChange where GoodsCode='G10' and ChangeNote='商品采购'").ToString());
            // A successful save moves the form on to a new purchase number.
            Assert.NotEqual(num, Ui.Get<TextBox>(f, "txtNum").Text);
            f.Close();
        }

        [Fact]
        public void GoodsSetRefusesAnEmptyNameADuplicateCodeAndACategoryInUse()
        {
            Form f = Open<Frm_GoodsSet>();
            Set(f, "txtSortCode", "S20");
            Set(f, "txtSortName", "护发类");
            // Adds category S20 first so the goods below can be filed under it.
            Ui.Click(f, "btnSortAdd");
            Set(f, "txtGoodsCode", "G20");
            Ui.Get<ComboBox>(f, "cmbSort").SelectedValue = "S20";
            // This first add has no goods name and is refused.
            Ui.Click(f, "btnAdd");
            Assert.Contains("商品名称不能为空！", Ui.Messages);
            Set(f, "txtGoodsName", "护发素");
            Set(f, "nudSalePrice", 38);
            Ui.Click(f, "btnAdd");
            Assert.Equal("S20", Field("select SortCode from GoodsInfo where GoodsCode='G20' and GoodsName='护发素' and SalePrice=38"));
            // Adding G20 again under another name is refused as a duplicate code.
            Set(f, "txtGoodsCode", "G20");
            Set(f, "txtGoodsName", "护发素二");
            Ui.Get<ComboBox>(f, "cmbSort").SelectedValue = "S20";
            Ui.Click(f, "btnAdd");
            Assert.Contains("商品编号重复，请重新填写！", Ui.Messages);
            DataGridView sorts = Ui.Get<DataGridView>(f, "dgvSort");
            int row = 0;
            while (sorts.Rows[row].Cells["SortCode"].Value.ToString() != "S20") row++;
            // The row of S20 is searched for instead of assumed, then picked through its CellClick
            // handler.
            Pick(f, "dgvSort", row);
            // Deleting a category that G20 still uses is refused, and the category row stays.
            Ui.Click(f, "btnSortDel");
            Assert.Contains("此类别存在商品信息 不能删除！", Ui.Messages);
            Assert.Equal(1, Convert.ToInt32(Field("select count(*) from GoodsSort where SortCode='S20'")));
            f.Close();
        }

        [Fact]
        public void ServerSetAddsChangesAndDeletesAService()
        {
            Form f = Open<Frm_ServerSet>();
            Set(f, "txtServeCode", "F30");
            Set(f, "txtServeName", "剪发");
            Set(f, "nudsfDeduct", 5);
            Ui.Click(f, "btnAdd");
            DataGridView grid = Ui.Get<DataGridView>(f, "dgvServe");
            // The new service is expected as the grid's last row.
            int row = grid.Rows.Count - 1;
            Assert.Equal("F30", grid.Rows[row].Cells["ServeCode"].Value);
            Pick(f, "dgvServe", row);
            Set(f, "txtServeName", "洗剪吹");
            Set(f, "nudzlDeduct", 2);
            // Update changes the name and zlDeduct and keeps sfDeduct at 5.
            Ui.Click(f, "btnUpdate");
            Assert.Equal(2m, Convert.ToDecimal(Field("select zlDeduct from ServeInfo where ServeCode='F30' and ServeName='洗剪吹' and sfDeduct=5")));
            Pick(f, "dgvServe", row);
            Ui.Click(f, "btnDel");
            Assert.Null(Field("select ID from ServeInfo where ServeCode='F30'"));
            f.Close();
        }

        [Fact]
        public void GoodsQueryListsThisMonthsPurchasesOfAGoods()
        {
            Goods("G40", "染发膏");
            Buy("CG40", "G40", 4, 12.5m, DateTime.Now);
            // The purchase two months back falls outside the query's default range, so only CG40
            // is listed and the status total is 4 × 12.5 = 50.
            Buy("CG41", "G40", 9, 12.5m, DateTime.Now.AddMonths(-2));
            Form f = Open<Frm_GoodsQuery>();
            Ui.Get<ComboBox>(f, "cmbGoodName").SelectedItem = "染发膏";
            Ui.Click(f, "btnQuery");
            DataGridView grid = Ui.Get<DataGridView>(f, "DgvGoods");
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("CG40", grid.Rows[0].Cells["BuyMainNum"].Value);
            Assert.Equal(50m, decimal.Parse(Ui.Get<ToolStripStatusLabel>(f, "tlssummoney").Text));
            f.Close();
        }

        [Fact]
        public void CancelQueryListsOnlySavedReturns()
        {
            Goods("G50", "发蜡");
            Buy("CG50", "G50", 6, 10, DateTime.Now);
            var dal = new RALDEFEN.BuyCancel();
            // Two returns of the same line, one with IsSave 是 and one with 否; only the first is
            // expected in the list, and its SuppName is shown as 批发市场 although the return stores
            // only SuppCode.
            foreach (string save in new[] { "是", "否" })
                dal.Add(new MRMFMDL.BuyCancel { CancelNum = "TH50" + save, GoodsCode = "G50", GoodsBuyNum = "CG50-1", SuppCode = "GY01", CancelAmount = 2, CancelMoney = 20, FactCancel = 20, IsSave = save, CreateTime = DateTime.Now });
            Form f = Open<Frm_CancelQuery>();
            Ui.Get<ComboBox>(f, "cmbGoodName").SelectedItem = "发蜡";
            Ui.Click(f, "btnQuery");
            DataGridView grid = Ui.Get<DataGridView>(f, "DgvGoods");
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("TH50是", grid.Rows[0].Cells["CancelNum"].Value);
            Assert.Equal("批发市场", grid.Rows[0].Cells["SuppName"].Value);
            f.Close();
        }

        [Fact]
        public void ChangeQueryListsAGoodsStockChangesWithItsName()
        {
            Goods("G60", "发胶");
            var dal = new RALDEFEN.GoodsChange();
            dal.Add(new MRMFMDL.GoodsChange { GoodsCode = "G60", BuyNum = "GY01", ChangeNote = "库存盘点", ChangeAmount = -1, CurrentAmount = 5, CreateTime = DateTime.Now });
            // The change two months back is outside the default range, and the listed row carries
            // the goods name beside its ChangeNote.
            dal.Add(new MRMFMDL.GoodsChange { GoodsCode = "G60", BuyNum = "GY01", ChangeNote = "商品采购", ChangeAmount = 6, CurrentAmount = 6, CreateTime = DateTime.Now.AddMonths(-2) });
            Form f = Open<Frm_ChangeQuery>();
            Ui.Get<ComboBox>(f, "cmbGoodName").SelectedItem = "发胶";
            Ui.Click(f, "btnQuery");
            DataGridView grid = Ui.Get<DataGridView>(f, "DgvGoods");
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("发胶", grid.Rows[0].Cells["GoodsName"].Value);
            Assert.Equal("库存盘点", grid.Rows[0].Cells["ChangeNote"].Value);
            f.Close();
        }

        [Fact]
        public void EmpBaseSetAddsAnEmployeeWithRightsAndChangesTheRights()
        {
            Form f = Open<Frm_EmpBaseSet>();
            // admin already exists, so the first add is refused as a duplicate code.
            Set(f, "txtEmpCode", "admin");
            Set(f, "txtEmpName", "张三");
            Ui.Click(f, "btnAdd");
            Assert.Contains("员工编号重复，请重新填写！", Ui.Messages);
            Set(f, "txtEmpCode", "E70");
            CheckedListBox limits = Ui.Get<CheckedListBox>(f, "clbLimits");
            // Checked rights are stored comma-joined, here 员工管理,考勤记录.
            limits.SetItemChecked(limits.Items.IndexOf("员工管理"), true);
            limits.SetItemChecked(limits.Items.IndexOf("考勤记录"), true);
            Ui.Click(f, "btnAdd");
            Assert.Equal("员工管理,考勤记录", Field("select EmpLimits from EmpInfo where EmpCode='E70' and EmpName='张三'"));
            // Today's zeroed commission row, which the day's checkouts add to.
            Assert.Equal(1L, Field("select count(*) from EmpDeduct where EmpCode='E70' and TotalDeduct=0 and CardDeduct='办卡提成' and SaleDeduct='消费提成' and CreateTime like ?", DateTime.Now.ToShortDateString() + "%"));
            DataGridView grid = Ui.Get<DataGridView>(f, "dgvEmp");
            int row = 0;
            while (grid.Rows[row].Cells["EmpCode"].Value.ToString() != "E70") row++;
            // Picking the row loads its rights back into clbLimits; after one more item is ticked,
            // btnLimits stores all three.
            Pick(f, "dgvEmp", row);
            Assert.True(limits.GetItemChecked(limits.Items.IndexOf("考勤记录")));
            limits.SetItemChecked(limits.Items.IndexOf("商品管理"), true);
            Ui.Click(f, "btnLimits");
            Assert.Equal("员工管理,考勤记录,商品管理", Field("select EmpLimits from EmpInfo where EmpCode='E70'"));
            f.Close();
        }

        [Fact]
        public void EmpDeductRecordsTheOtherCommissionOfTheDay()
        {
            Emp("E80", "李四");
            // A row for today with TotalDeduct 10 for the form to list. Saving another commission
            // of 25 with a note should keep TotalDeduct at 10 and record LoginName as UpdateName.
            new RALDEFEN.EmpDeduct().Add(new MRMFMDL.EmpDeduct { EmpCode = "E80", DeductCode = "", TotalDeduct = 10, CardDeduct = "办卡提成", BCDeductMoney = 10, SaleDeduct = "消费提成", XfDeductMoney = 0, ElseDeduct = "0", DeductNote = "", CreateTime = DateTime.Now });
            Form f = Open<Frm_EmpDeduct>();
            DataGridView grid = Ui.Get<DataGridView>(f, "dgvDeduct");
            int row = 0;
            while (grid.Rows[row].Cells["EmpCode"].Value.ToString() != "E80") row++;
            Pick(f, "dgvDeduct", row);
            Assert.Equal("李四", Ui.Get<TextBox>(f, "txtEmpName").Text);
            Set(f, "nudElse", 25);
            Set(f, "txtNote", "产品推荐");
            Ui.Click(f, "btnSave");
            Assert.Equal("25", Field("select ElseDeduct from EmpDeduct where EmpCode='E80' and DeductNote='产品推荐' and UpdateName='管理员' and TotalDeduct=10"));
            f.Close();
        }

        [Fact]
        public void ClockInSetKeepsOneRowAndRefusesAReversedWindow()
        {
            Form f = Open<Frm_ClockInSet>();
            DateTime day = DateTime.Today;
            // A late window from 10:00:00 to 09:00:01 runs backwards and is refused, and the
            // stored LateEndTime is expected to still read 10:00:00.
            Ui.Get<DateTimePicker>(f, "dtpWorkTime").Value = day.AddHours(9);
            Ui.Get<DateTimePicker>(f, "dtpOffTime").Value = day.AddHours(18);
            Ui.Get<DateTimePicker>(f, "dtpLateStart").Value = day.AddHours(10);
            Ui.Get<DateTimePicker>(f, "dtpLateEnd").Value = day.AddHours(9).AddSeconds(1);
            Ui.Click(f, "btnSave");
            Assert.Contains("迟到时间的开始不能晚于结束！", Ui.Messages);
            Assert.Equal("10:00:00", Field("select LateEndTime from ClockInSet"));
            Ui.Get<DateTimePicker>(f, "dtpLateStart").Value = day.AddHours(9).AddSeconds(1);
            Ui.Get<DateTimePicker>(f, "dtpLateEnd").Value = day.AddHours(10);
            Ui.Click(f, "btnSave");
            // The valid window was saved just above; saving again with OffTime 17:30 updates the
            // same row, so ClockInSet keeps a single row.
            Ui.Get<DateTimePicker>(f, "dtpOffTime").Value = day.AddHours(17.5);
            Ui.Click(f, "btnSave");
            DataTable set = new RALDEFEN.ClockInSet().GetList("").Tables[0];
            Assert.Single(set.Rows);
            Assert.Equal("09:00:01", set.Rows[0]["LateStartTime"]);
            Assert.Equal("17:30:00", set.Rows[0]["OffTime"]);
            f.Close();
        }

        [Fact]
        public void LoginRecordListsAnEmployeesClockInsOfTheRange()
        {
            Emp("E90", "王五");
            var dal = new RALDEFEN.ClockLogin();
            dal.Add(new MRMFMDL.ClockLogin { EmpCode = "E90", CheckDate = DateTime.Today, CheckTime = "09:20:00", CheckState = "迟到", CheckNote = "" });
            // The clock-in two months back is outside the default range, and the listed row
            // carries the employee's name.
            dal.Add(new MRMFMDL.ClockLogin { EmpCode = "E90", CheckDate = DateTime.Today.AddMonths(-2), CheckTime = "08:50:00", CheckState = "出勤", CheckNote = "" });
            Form f = Open<Frm_LoginRecord>();
            Ui.Get<ComboBox>(f, "cmbEmp").SelectedItem = "王五";
            Ui.Click(f, "btnQuery");
            DataGridView grid = Ui.Get<DataGridView>(f, "DgvClock");
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("迟到", grid.Rows[0].Cells["CheckState"].Value);
            Assert.Equal("王五", grid.Rows[0].Cells["EmpName"].Value);
            f.Close();
        }

        [Fact]
        public void DeductRecordTotalsAnEmployeesCommissionOfTheRange()
        {
            Emp("E100", "赵六");
            var dal = new RALDEFEN.EmpDeduct();
            // A commission of 30 now and another two months back; only the current one is listed
            // and totalled, so the total is 30.
            foreach (DateTime day in new[] { DateTime.Now, DateTime.Now.AddMonths(-2) })
                dal.Add(new MRMFMDL.EmpDeduct { EmpCode = "E100", TotalDeduct = 30, BCDeductMoney = 10, XfDeductMoney = 20, ElseDeduct = "0", CreateTime = day });
            Form f = Open<Frm_DeductRecord>();
            Ui.Get<ComboBox>(f, "cmbEmp").SelectedItem = "赵六";
            Ui.Click(f, "btnQuery");
            Assert.Equal(1, Ui.Get<DataGridView>(f, "DgvDeduct").Rows.Count);
            Assert.Equal(30m, decimal.Parse(Ui.Get<ToolStripStatusLabel>(f, "tlssummoney").Text));
            f.Close();
        }

        [Fact]
        public void ShowEmpQueryFindsAnEmployeeByPartOfTheMobile()
        {
            Emp("E110", "孙七");
            Form f = Open<Frm_ShowEmpQuery>();
            // 0000E11 sits inside the mobile 1390000E110, so the search is expected to match part
            // of the number.
            Set(f, "txtKey", "0000E11");
            Ui.Click(f, "btnQuery");
            DataGridView grid = Ui.Get<DataGridView>(f, "DgvEmp");
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("孙七", grid.Rows[0].Cells["EmpName"].Value);
            f.Close();
        }
    }
}
