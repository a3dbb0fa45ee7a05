/*
 * Drives Frm_VipRecharge on members seeded per test, then checks the balances, recharge records
 * and commission it writes. Query opens the form and searches a number. OnOpen fills the employee
 * picker and card password box the form opens, using a timer. The chip-card tests put a card on
 * the reader as a temp file named by DCRF32_CARD, read and write it through DcCardfei, and take it
 * off by moving or deleting the file. Shared static state includes GongGongData.ChongZhiState,
 * Comment.DianDiama, Comment.WaiDianDaiMa, the environment variable and the current directory.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MITARA;
using Xunit;
using ZhongKa.Entity;

namespace QuadaDor.Tests
{
    public class RechargeTests : IClassFixture<TestDb>
    {
        /// <summary>
        /// Seeds a discount card named 金卡 plus num, costing 500 with a recharge commission rate of
        /// 5, and a member holding 100 with TotalRecharge 100. Member("8001", …) writes VipCode
        /// V8001 and card name 金卡8001, so each num must be new to the database.
        /// </summary>
        static void Member(string num, string kaType, string pwd)
        {
            DbHelperSQL.ExecuteSql("insert into DiscountCard(CardName,CreateMoney,ChongZhiTiChengCZK) values(?,?,?)", "金卡" + num, 500, 5);
            DbHelperSQL.ExecuteSql("insert into VipInfo(VipCode,VipName,VipMobile,CardType,CardNum,CardName,CardPwd,CardMoney,TotalRecharge,KaType,IsLoss,DeductEmp,CreateTime) values(?,?,?,?,?,?,?,?,?,?,?,?,?)",
                "V" + num, "张三", "13800000000", "储折卡", num, "金卡" + num, pwd, 100, 100, kaType, "否", "", DateTime.Now.ToString());
        }

        /// <summary>Does act on the first open T while a dialog of the form runs (message boxes are
        /// left open until Ui.AutoAnswer is called again).</summary>
        static Timer OnOpen<T>(Action<T> act) where T : Form
        {
            Ui.Stop();
            // Polls every 10 ms on the UI thread and stops itself at the first visible T, so act
            // runs once. The caller disposes the returned timer, usually with using.
            Timer t = new Timer { Interval = 10 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f is T && f.Visible) { t.Stop(); act((T)f); return; }
            };
            t.Start();
            return t;
        }

        /// <summary>
        /// Opens a new recharge form and searches num; the caller owns the form and disposes it.
        /// With an empty num, the number comes from the card on the reader, as the chip test shows.
        /// </summary>
        static Frm_VipRecharge Query(string num)
        {
            GongGongData.ChongZhiState = false;
            Frm_VipRecharge f = new Frm_VipRecharge();
            f.Show();
            Ui.Get<TextBox>(f, "txtNum").Text = num;
            Ui.Click(f, "btnQuery");
            return f;
        }

        [Fact]
        public void RechargeRaisesTheCardAndWritesTheRecordAndCommission()
        {
            Member("8001", "磁条卡", "");
            using (Frm_VipRecharge f = Query("8001"))
            {
                // 600 is the 100 balance plus the 500 cost of 金卡8001.
                Assert.Equal("600", Ui.Get<NumericUpDown>(f, "nudTotalCard").Value.ToString("0"));
                // button1 opens the employee picker. The timer ticks the first employee and
                // confirms.
                using (OnOpen<Frm_EmpInfo>(p => { Ui.Get<DataGridView>(p, "dgvEmp").Rows[0].Cells[0].Value = true; Ui.Click(p, "btnOK"); }))
                    Ui.Click(f, "button1");
                Ui.AutoAnswer();
                Ui.Click(f, "btnSave");
            }
            Assert.Contains("会员卡----8001----充值成功！", Ui.Messages);
            Assert.Equal(600m, new RALDEFEN.VipInfo().GetModel("8001").CardMoney);
            var r = new RALDEFEN.VipRecharge().GetList("VipCode='V8001'").Tables[0].Rows[0];
            Assert.Equal("500", r["RechargeMoney"].ToString());
            Assert.Equal("admin/", r["DeductEmp"].ToString());
            // 25 is 5 percent of the 500 recharged, credited to the administrator who was picked.
            Assert.Equal(25m, Convert.ToDecimal(r["Deductmoney"]));
        }

        [Fact]
        public void RechargeAnsweredToPrintWithoutPrinterClearsTheFormForTheNext()
        {
            Member("8005", "磁条卡", "");
            // Yes holds for this test only; finally puts OK back for the other tests.
            Ui.Answer = DialogResult.Yes;
            try
            {
                using (Frm_VipRecharge f = Query("8005"))
                {
                    Ui.AutoAnswer();
                    Ui.Click(f, "btnSave");
                    // Even with no printer, the form is cleared after a save, ready for the next
                    // member.
                    Assert.Equal("", Ui.Get<TextBox>(f, "TxtCardNum").Text);
                    Ui.Get<TextBox>(f, "txtNum").Text = "8005";
                    Ui.Click(f, "btnQuery");
                    Ui.Click(f, "btnSave");
                }
            }
            finally { Ui.Answer = DialogResult.OK; }
            Assert.Contains("您的计算机尚没有安装打印机！", Ui.Messages);
            // Both saves went through: 100 + 500 + 500 = 1100.
            Assert.Equal(1100m, new RALDEFEN.VipInfo().GetModel("8005").CardMoney);
        }

        [Fact]
        public void WrongCardPasswordStopsTheRecharge()
        {
            Member("8002", "磁条卡", "123");
            // The password box opens during Query, so the timer is set up before it. 321 does not
            // match the stored 123.
            using (OnOpen<Frm_VipCard>(p => { Ui.Get<TextBox>(p, "txtPwd").Text = "321"; Ui.AutoAnswer(); Ui.Click(p, "btnOK"); }))
            using (Frm_VipRecharge f = Query("8002"))
            {
                Ui.Click(f, "btnSave");
            }
            // After the wrong password the form stays unqueried, so the save only asks for a query
            // and no recharge row is written.
            Assert.Equal(new[] { "会员卡密码错误！", "请点击查询按钮进行信息查询！" }, Ui.Messages);
            Assert.Empty(new RALDEFEN.VipRecharge().GetList("VipCode='V8002'").Tables[0].Rows);
        }

        [Fact]
        public void ChipCardIsIssuedOnTheReaderThenReadAndItsNewBalanceWrittenOnTheCard()
        {
            string card = Path.Combine(Path.GetTempPath(), "m1card-" + Guid.NewGuid().ToString("N") + ".bin");
            Environment.SetEnvironmentVariable("DCRF32_CARD", card);
            // The current directory is process-wide; both chip tests set it to the test output
            // folder before using the reader.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            // The own-shop code, which is read back from the card afterwards.
            Comment.DianDiama = "D01";
            DbHelperSQL.ExecuteSql("insert into DiscountCard(CardName,CreateMoney,ChongZhiTiChengCZK) values('金卡8003',500,5)");
            try
            {
                // 会员办卡 with a card on the reader: one whose keys are not the shop's is not
                // written, and nothing is saved; a new card is keyed, written and saved as 射频卡.
                File.WriteAllBytes(card, Enumerable.Repeat((byte)0x11, 1024).ToArray());
                using (Frm_CreateCard c = new Frm_CreateCard())
                {
                    c.Show();
                    Ui.AutoAnswer();
                    Ui.Get<TextBox>(c, "txtNum").Text = "8003";
                    Ui.Get<TextBox>(c, "txtname").Text = "张三";
                    Ui.Get<ComboBox>(c, "cmbName").SelectedItem = "金卡8003";
                    Ui.Click(c, "btnSave");
                    Assert.Equal(new[] { "写卡出错！" }, Ui.Messages);
                    Assert.Null(new RALDEFEN.VipInfo().GetModel("8003"));
                    // An empty file is a blank card, which the shop's keys can be written to.
                    File.WriteAllBytes(card, new byte[0]);
                    Ui.Click(c, "btnSave");
                }
                Assert.Contains("会员办卡成功！", Ui.Messages);
                Assert.Equal("射频卡", new RALDEFEN.VipInfo().GetModel("8003").KaType);
                // No number is typed: the form takes 8003 from the card on the reader.
                using (Frm_VipRecharge f = Query(""))
                {
                    Assert.Equal("8003", Ui.Get<TextBox>(f, "TxtCardNum").Text);
                    Ui.AutoAnswer();
                    Ui.Click(f, "btnSave");
                }
                Assert.Contains("会员卡----8003----充值成功！", Ui.Messages);
                DcCardfei dc = new DcCardfei();
                dc.InitIC();
                ShePinCardModal m;
                dc.ReadCard(out m);
                dc.ExitIC();
                Assert.Equal("D01", m.DianDaiMa);
                // The card was issued at 500 and recharged by 500, so the card and the database
                // both read 1000.
                Assert.Equal(1000m, decimal.Parse(m.CardMoney));
                Assert.Equal(1000m, new RALDEFEN.VipInfo().GetModel("8003").CardMoney);

                // Without the card on the reader, the number alone does not recharge it.
                File.Delete(card);
                using (Frm_VipRecharge f = Query("8003"))
                {
                    Assert.Contains("此卡类型为射频卡，请插卡！", Ui.Messages);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("DCRF32_CARD", null);
                File.Delete(card);
            }
        }

        [Fact]
        public void OwnShopAndOtherShopRechargesInOneWindowKeepApart()
        {
            string card = Path.Combine(Path.GetTempPath(), "m1card-" + Guid.NewGuid().ToString("N") + ".bin");
            File.WriteAllBytes(card, new byte[0]);
            Environment.SetEnvironmentVariable("DCRF32_CARD", card);
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Comment.DianDiama = "D01";
            Comment.WaiDianDaiMa.Add("D02");
            Member("8004", "磁条卡", "");
            try
            {
                // A card of the chain's shop D02, as that shop issued it, kept off the reader at first.
                DcCardfei dc = new DcCardfei();
                // Keys the blank card, then writes it as D02's card 9004 holding 100.
                Assert.True(dc.ReadPwdWriteCardPwd2());
                dc.InitIC();
                dc.WriteCard_Diama_KaHao(new ShePinCardModal { DianDaiMa = "D02", CardNums = "9004", CardName = "金卡8004", CardType = "储折卡" });
                dc.WriteCard4Money("100");
                dc.ExitIC();
                // Moving the file takes the card off the reader but keeps its contents for later.
                File.Move(card, card + ".off");
                // Own member, then the other shop's card, then the own member again.
                using (Frm_VipRecharge f = Query("8004"))
                {
                    Ui.AutoAnswer();
                    // First save: own member 8004, a magnetic card, with no card on the reader.
                    Ui.Click(f, "btnSave");
                    File.Move(card + ".off", card);
                    // The card is back, so the query reads D02's card and this save is an
                    // other-shop recharge.
                    Ui.Click(f, "btnQuery");
                    Ui.Click(f, "btnSave");
                    // The card is off again; the own member is queried by number and recharged a
                    // second time.
                    File.Delete(card);
                    Ui.Get<TextBox>(f, "txtNum").Text = "8004";
                    Ui.Click(f, "btnQuery");
                    Ui.Click(f, "btnSave");
                }
                var other = new RALDEFEN.VipRecharge().GetList("Remark='外店卡'").Tables[0].Rows[0];
                Assert.Equal("D02", other["WaiDianDaiMa"]);
                // The other-shop record names shop D02 and leaves both member code and card number
                // empty; joining the two fields checks both at once.
                Assert.Equal("", other["VipCode"].ToString() + other["CardNum"]);
                var own = new RALDEFEN.VipRecharge().GetList("VipCode='V8004'").Tables[0];
                Assert.Equal(2, own.Rows.Count);
                // Neither own recharge carries the other-shop remark, shop code or card number.
                Assert.All(own.Rows.Cast<System.Data.DataRow>(), r => Assert.Equal("", r["Remark"].ToString() + r["WaiDianDaiMa"] + r["WaiDianCardNum"]));
                MRMFMDL.VipInfo vip = new RALDEFEN.VipInfo().GetModel("8004");
                // Only the two own recharges count: 100 + 500 + 500 = 1100 for both the balance
                // and the total recharged.
                Assert.Equal(1100m, vip.CardMoney);
                Assert.Equal(1100m, vip.TotalRecharge);
            }
            finally
            {
                // D02 is removed from the static list so it does not reach later tests.
                Comment.WaiDianDaiMa.Remove("D02");
                Environment.SetEnvironmentVariable("DCRF32_CARD", null);
                File.Delete(card);
                File.Delete(card + ".off");
            }
        }
    }
}
