/*
 * Drives checkout end to end against the TestDb database. Each test opens Frm_CustExpense through
 * Sale, adds one line, and pays it in the payment dialog through Pay. It then reads the stored
 * rows back with Field to check money, card balance, visits, stock and commission. The constructor
 * seeds one service, one product with stock, one employee and one discount card, and Vip adds a
 * member card per test, so every test shares these rows. Questions the forms ask are answered
 * through Ui, whose Answer some tests change and then set back to OK.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using MITARA;
using Xunit;

namespace QuadaDor.Tests
{
    /// <summary>顾客结账: the sale in Frm_CustExpense, paid in Frm_Account or Frm_TimesAccount.</summary>
    public class CheckoutTests : IClassFixture<TestDb>
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this runs before each one; the Exists
        /// check on ServeInfo keeps the seed rows from being inserted a second time into the shared
        /// database.
        /// </summary>
        public CheckoutTests()
        {
            if (!DbHelperSQL.Exists("select count(*) from ServeInfo"))
            {
                DbHelperSQL.ExecuteSql("insert into ServeInfo(ServeCode,ServeName,sfDeduct,zlDeduct) values('S01','剪发',10,0)");
                DbHelperSQL.ExecuteSql("insert into GoodsInfo(GoodsCode,GoodsName,SalePrice,sfDeduct,zlDeduct) values('G01','洗发水',30,0,0)");
                DbHelperSQL.ExecuteSql("insert into StockInfo(GoodsCode,SuppName,GoodsAmount) values('G01','GY01',5)");
                DbHelperSQL.ExecuteSql("insert into EmpInfo(EmpCode,EmpName) values('e01','张三')");
                DbHelperSQL.ExecuteSql("insert into DiscountCard(CardName,GoodsRebate,ServeRebate) values('金卡',100,80)");
            }
        }

        /// <summary>
        /// Each test passes its own card number, so the later Field queries by CardNum see only
        /// that test's member; the member code is V followed by the card number.
        /// </summary>
        static void Vip(string card, string type, decimal money, int times)
        {
            DbHelperSQL.ExecuteSql("insert into VipInfo(VipCode,VipName,VipMobile,CardNum,CardType,CardName,CardMoney,CardTimes,CardPwd,KaType,CreateTime) values(?,'李四','13800000000',?,?,'金卡',?,?,'','磁条卡',?)",
                "V" + card, card, type, money, times, DateTime.Now.ToString());
        }

        static Frm_CustExpense Sale(string card, string item, decimal price, int amount, string appoint = "")
        {
            Ui.AutoAnswer();
            Frm_CustExpense f = new Frm_CustExpense();
            f.Show();
            // A null card leaves the sale to a walk-in customer, which the first test finds stored
            // under CardNum 散客.
            if (card != null)
            {
                f.txtcardnum.Text = card;
                Ui.Click(f, "btnQuery");
            }
            ComboBox items = Ui.Get<ComboBox>(f, "cboItems");
            items.SelectedIndex = items.FindStringExact(item);
            ComboBox staff = Ui.Get<ComboBox>(f, "cboAppoint");
            // FindStringExact gives -1 for a name not in the list, and Math.Max turns that into
            // index 0, so the default empty appoint picks the first staff entry.
            staff.SelectedIndex = Math.Max(0, staff.FindStringExact(appoint));
            Ui.Get<NumericUpDown>(f, "nudPrice").Value = price;
            Ui.Get<NumericUpDown>(f, "nudAmount").Value = amount;
            Ui.Click(f, "btnAdd");
            return f;
        }

        /// <summary>Clicks 结账, then drives the payment dialog once it is up; AutoAnswer answers what it asks.</summary>
        static void Pay(Frm_CustExpense f, Action<Form> drive)
        {
            Ui.Stop();
            // This Windows Forms timer ticks on the UI thread. It is started before the click so
            // that its ticks can find the payment form while the click is still being handled. The
            // first tick that sees a visible Frm_Account or Frm_TimesAccount stops the timer, so
            // the form is driven only once.
            using (Timer t = new Timer { Interval = 10 })
            {
                t.Tick += delegate
                {
                    foreach (Form pay in Application.OpenForms)
                        if ((pay is Frm_Account || pay is Frm_TimesAccount) && pay.Visible) { t.Stop(); Ui.AutoAnswer(pay); drive(pay); return; }
                };
                t.Start();
                Ui.Click(f, "btnAccount");
            }
        }

        /// <summary>
        /// Convert.ToDecimal turns a null result into 0, so a query that finds no row reads as 0
        /// instead of failing.
        /// </summary>
        static decimal Field(string sql, params object[] values)
        {
            return Convert.ToDecimal(DbHelperSQL.GetSingle(sql, values));
        }

        [Fact]
        public void WalkInCheckoutWritesTheSaleItsLinesTheCashAndTheStock()
        {
            Frm_CustExpense f = Sale(null, "洗发水", 30, 2);
            f.txtRebate.Text = "90";
            string num = f.txtNum.Text;
            Pay(f, pay => Ui.Click(pay, "button1"));
            // Two bottles at 30 make 60, and the rebate of 90 gives 60 × 0.9 = 54, paid in cash.
            // The seed stock of 5 less the two sold leaves 3; no other test in the class lowers
            // G01's stock.
            Assert.Equal(60m, Field("select TotalMoney from SaleMain where SaleNum=? and CardNum='散客'", num));
            Assert.Equal(54m, Field("select CashPay from SaleMain where SaleNum=?", num));
            Assert.Equal(54m, Field("select ShouldMoney from SaleDetail where SaleNum=? and ItemsCode='G01'", num));
            Assert.Equal(3m, Field("select GoodsAmount from StockInfo where GoodsCode='G01'"));
            // After checkout the form has moved on to a new sale number.
            Assert.NotEqual(num, f.txtNum.Text);
            f.Close();
            // The receipt (Report8 over the sale the print reads) is a page as wide as a receipt roll.
            var receipt = new LocalReport { ReportPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"ZhiJiePrint\Report8.rdlc") };
            receipt.DataSources.Add(new ReportDataSource("DataSet1", new RALDEFEN.VipInfo().GetListForCust("SaleNum='" + num + "'").Tables[0]));
            var page = new MemoryStream();
            Warning[] warnings;
            receipt.Render("Image", null, (name, ext, encoding, mime, seek) => page, out warnings);
            page.Position = 0;
            using (Image image = Image.FromStream(page))
                Assert.Equal(8.0, image.Width / image.HorizontalResolution * 2.54, 1);
        }

        [Fact]
        public void StoredValueCardPaysTheTotalAtTheCardsDiscount()
        {
            Vip("K1", "储折卡", 200, 0);
            Frm_CustExpense f = Sale("K1", "剪发", 100, 1);
            // The seeded 金卡 has ServeRebate 80, and the haircut is a service, so the 100 charged
            // becomes 80 to pay.
            Assert.Equal(80m, f.nudFact.Value);
            bool closing = false, closed = false;
            Ui.Answer = DialogResult.Yes;
            // closed is read right after the click, before the test's own Close, so it is true
            // only if the click itself began closing the dialog. Answer stays Yes while the dialog
            // is driven and goes back to OK afterwards.
            Pay(f, pay => { pay.FormClosing += delegate { closing = true; }; Ui.Click(pay, "button1"); closed = closing; pay.Close(); });
            Ui.Answer = DialogResult.OK;
            Assert.True(closed);
            // 200 on the card less the 80 paid leaves 120.
            Assert.Equal(120m, Field("select CardMoney from VipInfo where CardNum='K1'"));
            Assert.Equal(80m, Field("select CardPay from SaleMain where CardNum='K1'"));
            f.Close();
        }

        [Fact]
        public void PerVisitCardPaysInVisits()
        {
            Vip("K2", "计次卡", 0, 10);
            Frm_CustExpense f = Sale("K2", "剪发", 50, 1);
            // The receipt is asked for; without a printer the settled dialog still closes.
            bool closing = false, closed = false;
            Ui.Answer = DialogResult.Yes;
            Pay(f, pay => { pay.FormClosing += delegate { closing = true; }; Ui.Click(pay, "btnAccount"); closed = closing; pay.Close(); });
            Ui.Answer = DialogResult.OK;
            Assert.True(closed);
            // Ten visits less one haircut leave 9.
            Assert.Equal(9m, Field("select CardTimes from VipInfo where CardNum='K2'"));
            Assert.Equal(1m, Field("select count(*) from SaleMain where CardNum='K2'"));
            f.Close();
        }

        [Fact]
        public void CardWithTooLittleMoneyIsRefused()
        {
            Vip("K3", "储折卡", 10, 0);
            // Stock is read first because the walk-in test may already have sold G01, so the test
            // asserts only that the stock does not change.
            decimal stock = Field("select GoodsAmount from StockInfo where GoodsCode='G01'");
            Frm_CustExpense f = Sale("K3", "洗发水", 50, 1);
            Pay(f, pay =>
            {
                // The card is set to pay all 50 against a balance of 10, with no cash; answering
                // No to the recharge question must leave the balance, the lines and the stock as
                // they were.
                Ui.Get<NumericUpDown>(pay, "txtCard").Value = 50;
                Ui.Get<NumericUpDown>(pay, "nudCash").Value = 0;
                Ui.Answer = DialogResult.No;
                Ui.Click(pay, "button1");
                Ui.Answer = DialogResult.OK;
                pay.Close();
            });
            Assert.Contains("您卡内余额不足   是否要充值？", Ui.Messages);
            Assert.Equal(10m, Field("select CardMoney from VipInfo where CardNum='K3'"));
            Assert.Equal(0m, Field("select count(*) from SaleDetail where CardNum='K3'"));
            Assert.Equal(stock, Field("select GoodsAmount from StockInfo where GoodsCode='G01'"));
            f.Close();
        }

        [Fact]
        public void CheckoutGivesTheAppointedEmployeeTheDaysCommission()
        {
            // Gives e01 a commission row dated now, which the two queries at the end read back.
            DbHelperSQL.ExecuteSql("insert into EmpDeduct(EmpCode,CreateTime) values('e01',?)", DateTime.Now.ToString());
            Frm_CustExpense f = Sale(null, "剪发", 50, 2, "张三");
            Pay(f, pay => Ui.Click(pay, "button1"));
            f.Close();
            // A sale of xe01 (小张三) holds e01's code and name inside its own, and is not e01's.
            DbHelperSQL.ExecuteSql("insert into EmpInfo(EmpCode,EmpName) values('xe01','小张三')");
            f = Sale(null, "剪发", 50, 1, "小张三");
            Pay(f, pay => Ui.Click(pay, "button1"));
            // The 20 expected comes from the first sale alone, two haircuts appointed to 张三. The
            // 小张三 sale holds e01 and 张三 inside its own code and name, and it must add nothing to
            // this row.
            Assert.Equal(20m, Field("select XfDeductMoney from EmpDeduct where EmpCode='e01'"));
            Assert.Equal(20m, Field("select TotalDeduct from EmpDeduct where EmpCode='e01'"));
            f.Close();
        }
    }
}
