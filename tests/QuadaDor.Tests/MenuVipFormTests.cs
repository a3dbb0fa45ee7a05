/*
 * Opens the member-card and shop-settings forms by type name, fills their controls and clicks
 * their buttons, then checks the dialog texts raised and the database rows written. Most tests
 * seed their own rows in the shared TestDb fixture, using card numbers with a prefix of their own
 * so tests stay apart. Record queries look only at Day, so rows from other tests fall outside the
 * range. Card, Vip, Query and QueryDay hold the seeding, reading and searching steps the tests
 * share.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MITARA;
using Xunit;

namespace QuadaDor.Tests
{
    /// <summary>The member and shop-settings forms of the main menu, opened by name as the menu does.</summary>
    public class MenuVipFormTests : IClassFixture<TestDb>, IDisposable
    {
        /// <summary>Stops the answering of dialogs, so a later test can drive a dialog of its own.</summary>
        public void Dispose()
        {
            Ui.Stop();
        }

        /// <summary>
        /// Builds the form from the assembly that holds Comment, so name must be a class in
        /// namespace QuadaDor there; for example "Frm_VipQuery" becomes QuadaDor.Frm_VipQuery.
        /// before runs ahead of Show, so any properties it sets are in place when the form's Load
        /// handlers run on first showing.
        /// </summary>
        static Form Open(string name, Action<Form> before = null)
        {
            Form f = (Form)typeof(Comment).Assembly.CreateInstance("QuadaDor." + name);
            if (before != null) before(f);
            f.Show();
            Ui.AutoAnswer();
            return f;
        }

        /// <summary>
        /// Seeds an enabled stored-value member whose codes derive from num. Card("Q001", …) writes
        /// VipCode "VQ001", mobile "138Q001" and CardNum "Q001". isLoss defaults to 否; tests pass 是
        /// for a lost card or 退卡 for a returned one. Later tests find members by that "V" prefix.
        /// </summary>
        static void Card(string num, string name, decimal money, string isLoss = "否")
        {
            DbHelperSQL.ExecuteSql("insert into VipInfo(VipCode,VipName,VipMobile,CardType,CardNum,CardName,CardPwd,CardMoney,IsLoss,IsEnable,CreateTime) values(?,?,?,'储折卡',?,'金卡','',?,?,'是',?)",
                "V" + num, name, "138" + num, num, money, isLoss, DateTime.Now.ToString());
        }

        /// <summary>
        /// Returns the first VipInfo row matching the SQL condition. At least one row must match,
        /// because Rows[0] on an empty table throws.
        /// </summary>
        static DataRow Vip(string where)
        {
            return new RALDEFEN.VipInfo().GetList(where).Tables[0].Rows[0];
        }

        /// <summary>
        /// Types the card number and presses the form's query button, which is the first step on
        /// the loss, change and return forms.
        /// </summary>
        static void Query(Form f, string num)
        {
            Ui.Get<TextBox>(f, "txtNum").Text = num;
            Ui.Click(f, "btnQuery");
        }

        /// <summary>Queries the one day a record form is tested on, apart from the other tests' rows.</summary>
        static readonly DateTime Day = DateTime.Today.AddDays(-100);

        /// <summary>
        /// Setting start and end to the same Day limits the range to that one day. The record tests
        /// insert one row at 10:00 on Day and one at 23:00 the day before, so a one-row listing
        /// shows that the range's lower bound is applied.
        /// </summary>
        static void QueryDay(Form f)
        {
            Ui.Get<DateTimePicker>(f, "dtpStart").Value = Day;
            Ui.Get<DateTimePicker>(f, "dtpEnd").Value = Day;
            Ui.Click(f, "btnQuery");
        }

        [Fact]
        public void CreateCardWritesTheMemberTheMoneyAndTheCommissionAndRefusesAHeldNumber()
        {
            // ZkDeduct 10 gives the 50 commission checked below, which is 10 percent of the 500
            // paid. GrantMoney 100 is the gift added on top.
            DbHelperSQL.ExecuteSql("insert into GrantCard(CardName,CreateMoney,GrantMoney,ZkDeduct) values('银卡',500,100,10)");
            // The phone and name are set through the form's properties before it shows. So the
            // member saved first carries 王五 and 13900000001, not the name typed later.
            using (Form f = Open("Frm_CreateCard", c => { ((Frm_CreateCard)c).VIPPhone = "13900000001"; ((Frm_CreateCard)c).VIPName = "王五"; }))
            {
                Ui.Get<TextBox>(f, "txtNum").Text = "C001";
                Ui.Get<ComboBox>(f, "cmbCardType").SelectedItem = "赠款卡";
                // Choosing 赠款卡 fills the fact amount with the 500 opening amount seeded above.
                Assert.Equal(500m, Ui.Get<NumericUpDown>(f, "nudFact").Value);
                // Of the 500, 200 is paid by bank card, which leaves 300 in cash, as asserted on
                // XianJinMoney.
                Ui.Get<NumericUpDown>(f, "nudYinLian").Value = 200;
                // The employee picker: the administrator takes the commission.
                Ui.Stop();
                // The picker does not close on its own, so btnEmp returns only after it does. The
                // timer, ticking every 10 ms inside that dialog's message loop, finds the visible
                // Frm_EmpInfo, ticks the first employee row and confirms. It stops itself first so
                // the pick happens once.
                using (Timer pick = new Timer { Interval = 10 })
                {
                    pick.Tick += delegate
                    {
                        foreach (Form p in Application.OpenForms)
                            if (p is Frm_EmpInfo && p.Visible) { pick.Stop(); Ui.Get<DataGridView>(p, "dgvEmp").Rows[0].Cells[0].Value = true; Ui.Click(p, "btnOK"); return; }
                    };
                    pick.Start();
                    Ui.Click(f, "btnEmp");
                }
                Ui.AutoAnswer();
                Ui.Click(f, "btnSave");
                // The second save reuses C001 with another name. It must be refused, and the
                // single C001 row checked at the end shows nothing was added.
                Ui.Get<TextBox>(f, "txtNum").Text = "C001";
                Ui.Get<TextBox>(f, "txtname").Text = "赵六";
                Ui.Click(f, "btnSave");
            }
            // Expected in order: the first save succeeds, then the second reports that the number
            // already exists.
            Assert.Equal(new[] { "会员办卡成功！", "该卡号已经存在 请重新输入！" }, Ui.Messages);
            DataRow v = Vip("CardNum='C001'");
            Assert.Equal("王五", v["VipName"]);
            Assert.Equal("13900000001", v["VipMobile"]);
            Assert.StartsWith("HY", v["VipCode"].ToString());
            Assert.Equal("是", v["IsEnable"]);
            // 600 is the 500 paid plus the card's 100 gift, which is also kept apart as CardGrant.
            Assert.Equal(600m, Convert.ToDecimal(v["CardMoney"]));
            Assert.Equal(100m, Convert.ToDecimal(v["CardGrant"]));
            Assert.Equal(300m, Convert.ToDecimal(v["XianJinMoney"]));
            Assert.Equal(200m, Convert.ToDecimal(v["YinLianMoney"]));
            // Only the administrator was ticked in the picker, which gives "admin/" and a
            // commission of 10 percent of the 500 paid.
            Assert.Equal("admin/", v["DeductEmp"]);
            Assert.Equal(50m, Convert.ToDecimal(v["Deductmoney"]));
            Assert.Single(new RALDEFEN.VipInfo().GetList("CardNum='C001'").Tables[0].Rows);
        }

        [Fact]
        public void PackageCardStartsWithThePackageItems()
        {
            // A package card costing 300 with no commission. The item row below links to it
            // through its ID and gives ten uses of 洗发, valid for 30 days.
            DbHelperSQL.ExecuteSql("insert into PackageCard(CardName,CreateMoney,BcDeduct) values('护理套餐',300,0)");
            DbHelperSQL.ExecuteSql("insert into PackageItems(PackageNum,ItemsCode,ItemsName,UseTimes,ValidTime) select ID,'S01','洗发',10,30 from PackageCard where CardName='护理套餐'");
            using (Form f = Open("Frm_CreateCard"))
            {
                Ui.Get<TextBox>(f, "txtNum").Text = "T001";
                Ui.Get<TextBox>(f, "txtname").Text = "孙七";
                Ui.Get<ComboBox>(f, "cmbCardType").SelectedItem = "套餐卡";
                Ui.Click(f, "btnSave");
            }
            DataRow v = Vip("CardNum='T001'");
            // The package card keeps no stored balance. What the member gets is the package items,
            // copied into VipTcSub.
            Assert.Equal(0m, Convert.ToDecimal(v["CardMoney"]));
            DataRow item = new RALDEFEN.VipTcSub().GetList("VipCode='" + v["VipCode"] + "'").Tables[0].Rows[0];
            Assert.Equal("10", item["Times"].ToString());
            // The item's end date is counted from today: ValidTime 30 gives today plus 30 days,
            // compared by date only.
            Assert.Equal(DateTime.Today.AddDays(30), DateTime.Parse(item["ValidTime"].ToString()).Date);
        }

        [Fact]
        public void VipQueryFindsMembersByTheTextTyped()
        {
            Card("Q001", "周八", 10);
            Card("Q002", "吴九", 20);
            using (Form f = Open("Frm_VipQuery"))
            {
                // 吴 appears only in 吴九's name, so one row is listed, card Q002, and 周八 (Q001) is
                // left out.
                Ui.Get<TextBox>(f, "txtKey").Text = "吴";
                Ui.Click(f, "btnQuery");
                DataGridView dgv = Ui.Get<DataGridView>(f, "DgvVip");
                Assert.Equal(1, dgv.Rows.Count);
                Assert.Equal("Q002", dgv.Rows[0].Cells["CardNum"].Value);
            }
        }

        [Fact]
        public void CardLossMarksTheCardLostOnceAndRechargeThenRefusesIt()
        {
            Card("L001", "郑十", 50);
            using (Form f = Open("Frm_CardLoss"))
            {
                Query(f, "L001");
                // The first click confirms and marks the card lost. The second click finds it
                // already lost and changes nothing.
                Ui.Click(f, "btnLoss");
                Assert.Equal("已挂失", Ui.Get<TextBox>(f, "txtState").Text);
                Ui.Click(f, "btnLoss");
            }
            // Confirmation, success, then the already-lost refusal, in that order.
            Assert.Equal(new[] { "确实要挂失该会员卡吗？", "会员卡挂失成功！", "该卡已经挂失！" }, Ui.Messages);
            DataRow v = Vip("CardNum='L001'");
            Assert.Equal("是", v["IsLoss"]);
            Assert.NotEqual("", v["LossTime"].ToString());
            // Cleared before the recharge form is created, as RechargeTests.Query also does.
            GongGongData.ChongZhiState = false;
            using (Form f = Open("Frm_VipRecharge"))
            {
                // Querying a lost card on the recharge form is refused with the single message
                // asserted below.
                Query(f, "L001");
            }
            Assert.Equal(new[] { "该卡为已挂失的会员卡 禁止充值！" }, Ui.Messages);
        }

        [Fact]
        public void VipChangeMovesTheMemberToANewCardAndRecordsTheFee()
        {
            // B001 is a lost card holding 80, the one to replace. B002 belongs to another member
            // and makes the first attempt clash.
            Card("B001", "钱一", 80, "是");
            Card("B002", "钱二", 0);
            using (Form f = Open("Frm_VipChange"))
            {
                Query(f, "B001");
                Ui.Get<TextBox>(f, "txtNewNum").Text = "B002";
                // B002 is taken, so this save is refused. The form keeps B001 loaded for the retry
                // with B003 and a fee of 10.
                Ui.Click(f, "btnSave");
                Ui.Get<TextBox>(f, "txtNewNum").Text = "B003";
                Ui.Get<NumericUpDown>(f, "nudShould").Value = 10;
                Ui.Click(f, "btnSave");
            }
            Assert.Equal(new[] { "该卡号已经存在 请重新输入！", "会员补卡成功！" }, Ui.Messages);
            // The member keeps VipCode VB001 while its card number moves, so it is found by code
            // rather than by number.
            DataRow v = Vip("VipCode='VB001'");
            Assert.Equal("B003", v["CardNum"]);
            // The new card is not lost and carries the old card's 80 balance.
            Assert.Equal("否", v["IsLoss"]);
            Assert.Equal(80m, Convert.ToDecimal(v["CardMoney"]));
            // The change record keeps the old number and the fee actually paid.
            DataRow c = new RALDEFEN.VipInfo().GetListForChange("VipCode='VB001'").Tables[0].Rows[0];
            Assert.Equal("B001", c["VOldCardNum"]);
            Assert.Equal(10m, Convert.ToDecimal(c["VFactMoney"]));
        }

        [Fact]
        public void VipChangeQueryListsTheChangesOfTheRange()
        {
            Card("H001", "冯三", 0);
            // One change at 10:00 on Day for 15, and one at 23:00 the day before for 5, which the
            // one-day query must leave out.
            DbHelperSQL.ExecuteSql("insert into VipChange(VipCode,OldCardNum,NewCardNum,ShouldMoney,FactMoney,CreateTime) values('VH001','H000','H001',15,15,?)", Day.AddHours(10).ToString());
            DbHelperSQL.ExecuteSql("insert into VipChange(VipCode,OldCardNum,NewCardNum,ShouldMoney,FactMoney,CreateTime) values('VH001','G000','H000',5,5,?)", Day.AddDays(-1).AddHours(23).ToString());
            using (Form f = Open("Frm_VipChangeQuery"))
            {
                QueryDay(f);
                Assert.Equal(1, Ui.Get<DataGridView>(f, "DgvChange").Rows.Count);
                // The status total "15" is the fee of the listed row alone; "20" would mean the
                // earlier row was counted.
                Assert.Equal("15", Ui.Get<ToolStripStatusLabel>(f, "tlssummoney").Text);
            }
        }

        [Fact]
        public void VipReturnWritesTheRefundAndRetiresTheCard()
        {
            Card("R001", "陈四", 200);
            using (Form f = Open("Frm_VipReturn"))
            {
                Query(f, "R001");
                // The refundable amount is filled in from the card's 200 balance.
                Assert.Equal(200m, Ui.Get<NumericUpDown>(f, "nudReturn").Value);
                // 250 exceeds the 200 due and is refused. The later 150 passes after a
                // confirmation.
                Ui.Get<NumericUpDown>(f, "nudFact").Value = 250;
                Ui.Click(f, "btnSave");
                Ui.Get<NumericUpDown>(f, "nudFact").Value = 150;
                Ui.Get<TextBox>(f, "txtNote").Text = "搬家";
                Ui.Click(f, "btnSave");
                // Querying again after the return finds no member, which gives the fourth message.
                Query(f, "R001");
            }
            Assert.Equal(new[] { "实退金额大于应退金额！", "确实要退掉该会员卡吗？", "会员退卡成功！", "不存在该会员信息 请核实！" }, Ui.Messages);
            // A returned card is marked by the value 退卡 in IsLoss.
            Assert.Equal("退卡", Vip("CardNum='R001'")["IsLoss"]);
            DataRow r = new RALDEFEN.VipReturn().GetList("CardNum='R001'").Tables[0].Rows[0];
            // The record keeps both the 200 due and the 150 actually paid out.
            Assert.Equal(200m, Convert.ToDecimal(r["ReturnMoney"]));
            Assert.Equal(150m, Convert.ToDecimal(r["FactReturn"]));
            Assert.Equal("搬家", r["ReturnNote"]);
        }

        [Fact]
        public void ReturnQueryListsTheReturnsOfTheRange()
        {
            Card("D001", "褚五", 0, "退卡");
            // One row at 10:00 on Day refunding 20 of 30, and one at 23:00 the day before that the
            // range must leave out.
            DbHelperSQL.ExecuteSql("insert into VipReturn(VipCode,CardNum,ReturnMoney,FactReturn,CreateTime) values('VD001','D001',30,20,?)", Day.AddHours(10).ToString());
            DbHelperSQL.ExecuteSql("insert into VipReturn(VipCode,CardNum,ReturnMoney,FactReturn,CreateTime) values('VD001','D001',9,9,?)", Day.AddDays(-1).AddHours(23).ToString());
            using (Form f = Open("Frm_ReturnQuery"))
            {
                QueryDay(f);
                Assert.Equal(1, Ui.Get<DataGridView>(f, "DgvReturn").Rows.Count);
                // "20" is the FactReturn of the listed row. A total of amounts due would read
                // "30", and counting the earlier row would add 9.
                Assert.Equal("20", Ui.Get<ToolStripStatusLabel>(f, "tlssummoney").Text);
            }
        }

        [Fact]
        public void StoreSetSavesTheShopAndRefusesAnEmptyName()
        {
            using (Form f = Open("Frm_StoreSet"))
            {
                // A name of a single space counts as empty and is refused before anything is
                // saved.
                Ui.Get<TextBox>(f, "txtShopName").Text = " ";
                Ui.Click(f, "btnSave");
                Ui.Get<TextBox>(f, "txtShopName").Text = "丽人美发";
                Ui.Get<ComboBox>(f, "cmbIsPrint").SelectedItem = "否";
                Ui.Get<NumericUpDown>(f, "nudPrintCount").Value = 2;
                Ui.Click(f, "btnSave");
            }
            Assert.Equal(new[] { "店铺名称不能为空！", "当前信息保存成功！" }, Ui.Messages);
            // The saved settings are read from the first ShopInfo row. The single-row check below
            // shows that saving kept one row.
            DataRow s = new RALDEFEN.ShopInfo().GetList("").Tables[0].Rows[0];
            Assert.Equal("丽人美发", s["ShopName"]);
            Assert.Equal("否", s["IsPrint"]);
            Assert.Equal("2", s["PrintCount"].ToString());
            Assert.Single(new RALDEFEN.ShopInfo().GetList("").Tables[0].Rows);
        }

        [Fact]
        public void JiBenSetSavesTheShopCodeAndKeepsTheOtherShopsCodesUnique()
        {
            using (Form f = Open("Frm_JiBenSet"))
            {
                // Saves the own-shop code and 不用. Then other shop B01 is added, and a second add
                // of B01 is refused as a duplicate.
                Ui.Get<TextBox>(f, "txtBenDianDaiMa").Text = "A01";
                Ui.Get<ComboBox>(f, "cmbPingJiaQi").SelectedItem = "不用";
                Ui.Click(f, "btnSave");
                Ui.Get<TextBox>(f, "txtWaiDianDaiMa").Text = "B01";
                Ui.Get<TextBox>(f, "txtDianName").Text = "二号店";
                Ui.Click(f, "btnAdd");
                Ui.Get<TextBox>(f, "txtWaiDianDaiMa").Text = "B01";
                Ui.Click(f, "btnAdd");
                // The added code is also held in the static Comment.WaiDianDaiMa list.
                Assert.Contains("B01", Comment.WaiDianDaiMa);
                DataGridView dgv = Ui.Get<DataGridView>(f, "dgvWaiDian");
                // The first listed other shop is selected and deleted after confirmation, which
                // leaves WaiDianInfo empty.
                dgv.Rows[0].Selected = true;
                Ui.Click(f, "btnDelete");
            }
            Assert.Equal(new[] { "当前信息保存成功！", "当前信息添加成功！", "外店代码重复，请重新填写！", "确实要删除所选的外店信息吗？", "所选信息删除成功！" }, Ui.Messages);
            RALDEFEN.JiBenDataSet dal = new RALDEFEN.JiBenDataSet();
            // The settings row is mapped through DataRowToModel so the checks read typed fields.
            MRMFMDL.JiBenDataSet j = dal.DataRowToModel(dal.GetList("").Tables[0].Rows[0]);
            Assert.Equal("A01", j.BenDianDaiMa);
            Assert.Equal("不用", j.PingJiaQi);
            Assert.Empty(new RALDEFEN.WaiDianInfo().GetList("").Tables[0].Rows);
        }

        [Fact]
        public void AccountTableListsTheSlipsOfTheRangeAndTheLinesOfOne()
        {
            // XS1 for 88 at 10:00 on Day, and XS0 for 11 at 23:00 the day before. XS1 has two sale
            // lines and XS0 has one.
            DbHelperSQL.ExecuteSql("insert into SaleMain(SaleNum,CardNum,TotalFact,CreateName,CreateTime) values('XS1','K1',88,'管理员',?)", Day.AddHours(10).ToString());
            DbHelperSQL.ExecuteSql("insert into SaleMain(SaleNum,CardNum,TotalFact,CreateTime) values('XS0','K1',11,?)", Day.AddDays(-1).AddHours(23).ToString());
            DbHelperSQL.ExecuteSql("insert into SaleDetail(SaleNum,ItemsName,SaleAmount) values('XS1','剪发',1),('XS1','洗发',1),('XS0','烫发',1)");
            using (Form f = Open("Frm_AccountTable"))
            {
                QueryDay(f);
                DataGridView main = Ui.Get<DataGridView>(f, "DgvMain");
                Assert.Equal(1, main.Rows.Count);
                // "88" is XS1 alone; with XS0 included it would be 99.
                Assert.Equal("88", Ui.Get<ToolStripStatusLabel>(f, "tlssummoney").Text);
                // Clicking the first cell of row 0 (XS1) must list only that slip's two lines, not
                // XS0's line.
                Ui.Call(f, "DgvMain_CellClick", main, new DataGridViewCellEventArgs(0, 0));
                Assert.Equal(2, Ui.Get<DataGridView>(f, "DgvDetail").Rows.Count);
            }
        }
    }
}
