/*
 * Seeds sales, member recharges and mailbox rows into the test database, opens the report forms,
 * drives their controls through Ui and checks the totals they print into tree nodes, the grid a
 * node click fills, and the mail the report sends. Every test in the class shares one TestDb
 * database, so rows inserted by one test are still there for the next. Each form is shown before
 * Ui.Click, since Button.PerformClick does nothing on a control that cannot be selected.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using MITARA;
using Stubs.Mail;
using Xunit;

namespace QuadaDor.Tests
{
    public class ReportFormTests : IClassFixture<TestDb>
    {
        /// <summary>
        /// Writes one sale as a SaleMain row and a single SaleDetail line; every total column gets
        /// cash + card, so Sale("S2", ..., 0, 50, ...) stores 50 as the total, 50 as card pay and 0
        /// as cash pay.
        /// </summary>
        static void Sale(string saleNum, string vipCode, string cardNum, decimal cash, decimal card, string time, string remark = null, string shop = null)
        {
            DbHelperSQL.ExecuteSql("insert into SaleMain(SaleNum,VipCode,CardNum,TotalMoney,TotalShould,TotalFact,CardPay,CashPay,Remark,WaiDianDaiMa,CreateTime) values(?,?,?,?,?,?,?,?,?,?,?)",
                saleNum, vipCode, cardNum, cash + card, cash + card, cash + card, card, cash, remark, shop, time);
            DbHelperSQL.ExecuteSql("insert into SaleDetail(SaleNum,ItemsName,SaleAmount,SaleMoney,ShouldMoney,VipCode,CardNum) values(?,'剪发',1,?,?,?,?)",
                saleNum, cash + card, cash + card, vipCode, cardNum);
        }

        /// <summary>
        /// Sets both pickers to the same date so the query covers just that one day.
        /// </summary>
        static void SetDay(Form f, string from, string to, DateTime day)
        {
            Ui.Get<DateTimePicker>(f, from).Value = day;
            Ui.Get<DateTimePicker>(f, to).Value = day;
        }

        [Fact]
        public void BusinessReportTreeTotalsTheDaysSales()
        {
            DbHelperSQL.ExecuteSql("insert into VipInfo(VipCode,VipName,CardNum,CardType,CreateTime) values('V1','张三','K1','储值卡','2026-02-01 09:00:00')");
            Sale("S1", "散客", "散客", 100, 0, "2026-03-10 10:00:00");
            Sale("S2", "V1", "K1", 0, 50, "2026-03-10 15:00:00");
            Sale("S3", "散客", "散客", 999, 0, "2026-03-09 12:00:00");
            DbHelperSQL.ExecuteSql("insert into VipRecharge(VipCode,CardNum,RechargeMoney,FactMoney,XinJinMoney,CreateTime) values('V1','K1',200,200,200,'2026-03-10 11:00:00')");
            using (var f = new Frm_BusinessInfo())
            {
                f.Show();
                SetDay(f, "dtp_Start", "dtp_End", new DateTime(2026, 3, 10));
                Ui.Click(f, "btnQuery");
                TreeView tree = Ui.Get<TreeView>(f, "TVbusiness");
                // 150 is S1's 100 cash plus S2's 50 card pay; S3, dated March 9, falls outside the
                // chosen day and its 999 is not counted.
                Assert.Equal("顾客结账【150】元", tree.Nodes[0].Text);
                Assert.Equal("收银现金【100】元", tree.Nodes[0].Nodes[0].Text);
                Assert.Equal("收银卡内【50】元", tree.Nodes[0].Nodes[1].Text);
                Assert.Equal("充值营业【200】元", tree.Nodes[6].Text);
                // 300 is S1's 100 cash sale plus the 200 cash part of the V1 recharge.
                Assert.Equal("现金收入【300】元", tree.Nodes[11].Text);
            }
        }

        [Fact]
        public void CurrentMonthRunsFromTheFirstToTheLastDayAndTotalsItsSales()
        {
            DateTime first = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            Sale("M1", "散客", "散客", 70, 0, first.AddHours(10).ToString());
            using (var f = new Frm_BusinessInfo())
            {
                f.Show();
                Ui.Click(f, "btnCurMonth");
                Assert.Equal(first, Ui.Get<DateTimePicker>(f, "dtp_Start").Value.Date);
                // The last day is the first of the next month minus one day, for example
                // 2026-02-01 gives 2026-02-28.
                Assert.Equal(first.AddMonths(1).AddDays(-1), Ui.Get<DateTimePicker>(f, "dtp_End").Value.Date);
                Assert.Equal("顾客结账【70】元", Ui.Get<TreeView>(f, "TVbusiness").Nodes[0].Text);
            }
        }

        [Fact]
        public void MailedReportReachesTheMailServer()
        {
            string folder = Path.Combine(Path.GetTempPath(), "quadador-mail-" + Guid.NewGuid().ToString("N"));
            // The setting holds a host and a port separated by a colon; only the port is used, to
            // start the local receiver.
            string[] smtp = ConfigurationManager.AppSettings["YYZMSmtp"].Split(':');
            // IsJieShou 0 marks this row as the sending mailbox, whose address the envelope-from
            // check below expects.
            DbHelperSQL.ExecuteSql("insert into OldYouXiang(YouXName,YouXAPwd,IsJieShou) values('shop@example.com','pw',0)");
            // Stops the shared auto-answer timer, which would otherwise close the modal mail form
            // as soon as it opens.
            Ui.Stop();
            using (var server = new SmtpReceiver(int.Parse(smtp[1]), folder))
            using (var report = new Frm_BusinessInfo())
            using (var typing = new Timer { Interval = 50 })
            {
                server.Start();
                report.Show();
                // The mail form opens as a dialog: type the address into it and send.
                typing.Tick += delegate
                {
                    // Ticks while the report's click is still blocked inside the modal mail
                    // dialog, since that dialog's message loop keeps the timer running.
                    foreach (Form f in Application.OpenForms)
                        if (f is FrmEmail4ZM)
                        {
                            typing.Stop();
                            // Restarts auto-answering but keeps the mail form open, so the result
                            // message box is closed and its text is recorded in Ui.Messages.
                            Ui.AutoAnswer(f);
                            Ui.Get<TextBox>(f, "textBox1").Text = "boss@example.com";
                            Ui.Click(f, "button2");
                            return;
                        }
                };
                typing.Start();
                Ui.Click(report, "button2");
                Assert.Contains("发送成功！", Ui.Messages);
                // The receiver has stored the mail as a file in the folder; the first file is read
                // back.
                string eml = File.ReadAllText(Directory.GetFiles(folder)[0]);
                Assert.Contains("X-Envelope-From: shop@example.com", eml);
                Assert.Contains("X-Envelope-To: boss@example.com", eml);
            }
            // Runs after the receiver is disposed, removing the folder and its files.
            Directory.Delete(folder, true);
        }

        [Fact]
        public void OtherShopCardsListTheirSales()
        {
            // W1 is marked as an outside-shop card sale from shop D02; W2 is a plain walk-in sale
            // on the same day and must stay out of the 80 total.
            Sale("W1", "V9", "K9", 80, 0, "2026-04-02 10:00:00", "外店卡", "D02");
            Sale("W2", "散客", "散客", 30, 0, "2026-04-02 11:00:00");
            using (var f = new FrmWaiDianCard())
            {
                f.Show();
                SetDay(f, "dateTimePicker1", "dateTimePicker2", new DateTime(2026, 4, 2));
                Ui.Click(f, "button1");
                TreeView tree = Ui.Get<TreeView>(f, "TVbusiness");
                TreeNode node = tree.Nodes[0].Nodes[0];
                Assert.Equal("收银营业【80】元", node.Text);
                // Calls the node-click handler directly through reflection, with a left click just
                // inside the node's bounds, so that it fills the detail grid.
                Ui.Call(f, "TVbusiness_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, node.Bounds.X + 2, node.Bounds.Y + 2));
                DataGridView grid = Ui.Get<DataGridView>(f, "dgvExpense");
                // One row, because only W1 belongs under that node.
                Assert.Equal(1, grid.Rows.Count);
            }
        }
    }
}
