/*
 * Drives the application's Windows Forms end to end against the TestDb database: login and shift
 * handover, the main form's start and timers, caller-ID pop-ups, reminders, backup and restore,
 * SMS through a local stub gateway, mail backup through a stub SMTP receiver, and the member,
 * points, rating and appointment forms. Tests set controls by name through Ui, click buttons, then
 * check the database with DbHelperSQL and the dialog texts collected in Ui.Messages. Ui.AutoAnswer
 * is called before steps that raise dialogs and Ui.Answer picks the reply. Tests that open the
 * main form end with Quiet so its timers stop firing into later tests.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using MITARA;
using Xunit;

namespace QuadaDor.Tests
{
    /// <summary>The start on a fresh database: the main form's Load.</summary>
    public class MainFormStartTests : IClassFixture<TestDb>, IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test and disposes it afterwards, so Ui.Stop runs
        /// once after every test in this class.
        /// </summary>
        public void Dispose()
        {
            Ui.Stop();
        }

        [Fact]
        public void LoadCountsUsageDaysShowsTheRightsMenusAndTheCounters()
        {
            // A single stored-value member with CardMoney 5, created now and passed through the ?
            // placeholder; after the timer tick it is expected in all three counters: store
            // members, cards issued today and recharge reminders.
            DbHelperSQL.ExecuteSql("insert into VipInfo(VipCode,VipName,VipMobile,CardNum,CardType,CardMoney,IsLoss,IsEnable,CreateTime) values('V1','李四','13800000000','K1','储值卡',5,'正常','是',?)", DateTime.Now.ToString());
            Ui.AutoAnswer();
            Frm_MainForm main = MainFormTests.Open("admin", "管理员");
            // Loading the main form is expected to write one Login row, show every menu to the
            // administrator and add one EmpDeduct row for admin.
            Assert.Equal(1, Convert.ToInt32(DbHelperSQL.GetSingle("select count(*) from Login")));
            Assert.All(Ui.Get<MenuStrip>(main, "menuStrip1").Items.Cast<ToolStripItem>(), m => Assert.True(m.Available));
            Assert.Equal(1, Convert.ToInt32(DbHelperSQL.GetSingle("select count(*) from EmpDeduct where EmpCode='admin'")));
            // timer2_Tick is invoked directly instead of waited for, so the counter labels are
            // filled at once.
            Ui.Call(main, "timer2_Tick", null, EventArgs.Empty);
            Assert.Equal("店内会员:1个", Ui.Get<Label>(main, "lblStoreVip").Text);
            Assert.Equal("今日办卡:1个", Ui.Get<Label>(main, "lblBcard").Text);
            Assert.Equal("充值提醒:1个", main.lblRechRmd.Text);
            MainFormTests.Quiet(main);

            // Moving every Login row back three days makes the next start report three days of
            // use; the EmpDeduct count staying at 1 shows the second start adds no further row for
            // admin on the same day.
            DbHelperSQL.ExecuteSql("update Login set LoginDate=?", DateTime.Today.AddDays(-3).ToShortDateString());
            main = MainFormTests.Open("admin", "管理员");
            Assert.Equal("使用天数:3天", main.lblUseDay.Text);
            Assert.Equal(1, Convert.ToInt32(DbHelperSQL.GetSingle("select count(*) from EmpDeduct")));
            MainFormTests.Quiet(main);
        }
    }

    /// <summary>
    /// IClassFixture makes xUnit create one TestDb for this class and share it among its tests,
    /// which is why the tests here seed distinct card numbers and employee codes.
    /// </summary>
    public class MainFormTests : IClassFixture<TestDb>, IDisposable
    {
        /// <summary>
        /// Same per-test cleanup as the start tests above, so dialog handling set up in one test
        /// does not carry into the next.
        /// </summary>
        public void Dispose()
        {
            Ui.Stop();
        }

        /// <summary>The start (culture, database, the last-login key), then the main form shown.</summary>
        internal static Frm_MainForm Open(string id, string name)
        {
            // GetMethod without binding flags finds only a public method, and Invoke with a null
            // target and no arguments needs Start to be static and parameterless; if the type is
            // not found, GetType returns null and the next call throws NullReferenceException.
            typeof(Frm_MainForm).Assembly.GetType("QuadaDor.Program").GetMethod("Start").Invoke(null, null);
            Frm_MainForm main = new Frm_MainForm(id, name);
            // Showing the form runs its Load, which is where the start-up work checked by these
            // tests takes place.
            main.Show();
            return main;
        }

        /// <summary>Stops the main form's timers and the caller-ID box, so it leaves the other tests alone.</summary>
        internal static void Quiet(Frm_MainForm main)
        {
            Ui.Get<System.Windows.Forms.Timer>(main, "timer1").Enabled = false;
            Ui.Get<System.Windows.Forms.Timer>(main, "timer2").Enabled = false;
            Ui.Get<WFALaiDianXianShi.DqLaiPhone>(main, "dqLaiPhone1").Closeing();
            // Hide raises no FormClosing, so the exit confirmation seen in the caller-ID test is
            // not triggered.
            main.Hide();
        }

        static bool Pump(Func<bool> done, int ms = 5000)
        {
            // Pumps the message loop every 20 ms so timers and posted work on this UI thread can
            // run, until done holds or ms elapse. The default of 5000 gives roughly 250 rounds,
            // and done is checked once more at the end so a result that arrives at the deadline
            // still counts.
            for (DateTime end = DateTime.Now.AddMilliseconds(ms); !done() && DateTime.Now < end; Thread.Sleep(20))
                Application.DoEvents();
            return done();
        }

        /// <summary>
        /// Returns the form it was given, so a test can construct, show and keep a form in one
        /// expression.
        /// </summary>
        static T Shown<T>(T form) where T : Form
        {
            form.Show();
            return form;
        }

        static void Vip(string card, string name, decimal money, int jifen, string isLoss = "正常")
        {
            // The phone is 139 followed by the card padded to eight digits, so card 77 becomes
            // 13900000077, the number the caller-ID and SMS tests use; the values fill the ?
            // placeholders in order.
            DbHelperSQL.ExecuteSql("insert into VipInfo(VipCode,VipName,VipMobile,CardNum,CardName,CardType,CardMoney,JiFen,ExpenseMoney,IsLoss,IsEnable,CreateTime) values(?,?,?,?,'金卡','储值卡',?,?,0,?,'是',?)",
                "V" + card, name, "139" + card.PadLeft(8, '0'), card, money, jifen, isLoss, DateTime.Now.ToString());
        }

        static object Field(string sql, params object[] values)
        {
            return DbHelperSQL.GetSingle(sql, values);
        }

        [Fact]
        public void LoginIsRefusedEmptyOrWrongAndAcceptedWithTheRightPassword()
        {
            Ui.AutoAnswer();
            Frm_Login login = Shown(new Frm_Login());
            // With both boxes empty the first click raises only the empty-input message; with a
            // wrong password the second click raises the mismatch message, and Ui.Messages keeps
            // them in that order.
            Ui.Click(login, "btnLogin");
            Ui.Get<TextBox>(login, "txtEmpCode").Text = "admin";
            Ui.Get<TextBox>(login, "txtPwd").Text = "x";
            Ui.Click(login, "btnLogin");
            Assert.Equal(new[] { "请输入员工编号和密码！", "员工编号或密码错误！" }, Ui.Messages);
            Assert.Null(login.LoginID);
            // The right password closes the login with OK and exposes the employee's name, while
            // LoginID stayed null through both refusals.
            Ui.Get<TextBox>(login, "txtPwd").Text = "admin";
            Ui.Click(login, "btnLogin");
            Assert.Equal(DialogResult.OK, login.DialogResult);
            Assert.Equal("管理员", login.LoginName);
        }

        [Fact]
        public void ShiftHandoverGivesTheMainFormTheNewEmployeeAndHisMenus()
        {
            DbHelperSQL.ExecuteSql("insert into EmpInfo(EmpCode,EmpName,EmpPwd,EmpLimits) values('e01','张三','123','顾客管理,顾客结账')");
            Ui.AutoAnswer();
            Frm_MainForm main = Open("admin", "管理员");
            // The handover login gets the current user's name and code from the main form's static
            // fields and is shown owned by the main form; after e01 logs in, both the static
            // LoginID and the status label are expected to name the new employee.
            Frm_Login login = new Frm_Login("交班", Frm_MainForm.LoginName, Frm_MainForm.LoginID);
            login.Show(main);
            Ui.Get<TextBox>(login, "txtEmpCode").Text = "e01";
            Ui.Get<TextBox>(login, "txtPwd").Text = "123";
            Ui.Click(login, "btnLogin");
            Assert.Equal("e01", Frm_MainForm.LoginID);
            Assert.Equal("张三", main.tsslLoginName.Text);
            // Menus follow e01's comma-separated EmpLimits: items named there stay available and
            // the others are hidden.
            Assert.False(Ui.Get<ToolStripMenuItem>(main, "软件设置ToolStripMenuItem").Available);
            Assert.True(Ui.Get<ToolStripMenuItem>(main, "顾客结账ToolStripMenuItem").Available);
            Assert.False(Ui.Get<ToolStripMenuItem>(main, "会员办卡ToolStripMenuItem").Available);
            // The reminder panel's click handler is invoked directly; e01 lacks that right, so the
            // refusal message is expected.
            Ui.Call(main, "PublicPanel_Click", Ui.Get<Panel>(main, "日常提醒"), EventArgs.Empty);
            Assert.Contains("权限不足 禁止操作！", Ui.Messages);
            Quiet(main);
        }

        [Fact]
        public void CallerIdPopsUpTheMembersRecordAndOutlivesACancelledExit()
        {
            Vip("77", "周七", 88, 0);
            Ui.AutoAnswer();
            Frm_MainForm main = Open("admin", "管理员");
            // Cancel answers the exit confirmation, so the form must stay undisposed; OK is
            // restored at once so later dialogs in the test are accepted.
            Ui.Answer = DialogResult.Cancel;
            main.Close();
            Ui.Answer = DialogResult.OK;
            Assert.False(main.IsDisposed);
            // The main form is expected to notice a number appended to laidian.txt in the base
            // directory and set its lianxian field to a pop-up, which Pump waits up to five
            // seconds for.
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "laidian.txt"), "13900000077\n");
            Assert.True(Pump(() => Ui.Get<frmLianDianXian>(main, "lianxian") != null));
            // The pop-up's lblVip text should name the member whose phone matches and show the
            // balance of 88.
            string shown = Ui.Get<Label>(Ui.Get<frmLianDianXian>(main, "lianxian"), "lblVip").Text;
            Assert.Contains("周七", shown);
            Assert.Contains("88", shown);
            Quiet(main);
        }

        [Fact]
        public void ReminderPopsUpAtItsTime()
        {
            // A daily reminder timed two seconds ahead, written as HH:mm:ss so only the time of
            // day counts; the main form's timer should open Frm_RemindAdd with its name within
            // Pump's five seconds.
            DbHelperSQL.ExecuteSql("insert into RemindInfo(RemindName,RemindWay,RemindTime) values('进货','每天',?)", DateTime.Now.AddSeconds(2).ToString("HH:mm:ss"));
            Frm_MainForm main = Open("admin", "管理员");
            Assert.True(Pump(() => Application.OpenForms["Frm_RemindAdd"] != null));
            Assert.Equal("进货", Ui.Get<TextBox>(Application.OpenForms["Frm_RemindAdd"], "txtName").Text);
            // Closed here so later lookups through Application.OpenForms do not find this window.
            Application.OpenForms["Frm_RemindAdd"].Close();
            Quiet(main);
        }

        [Fact]
        public void BackupOnLeavingCopiesTheDatabase()
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataBackup");
            // Emptying DataBackup first lets Single() pick out the one file the backup writes; any
            // leftover file would make it throw.
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            Ui.AutoAnswer();
            Ui.Click(Shown(new frm_DBbackup { is_save = false }), "btnBackup");
            // The backup file and DbFile are compared by length only.
            Assert.Equal(new FileInfo(DbHelperSQL.DbFile).Length, new FileInfo(Directory.GetFiles(folder).Single()).Length);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void RestoreReplacesTheDatabaseWithTheBackup()
        {
            string backup = Path.GetTempFileName();
            // The copy is taken before the extra Login row is inserted, so restoring it must make
            // that row disappear.
            File.Copy(DbHelperSQL.DbFile, backup, true);
            DbHelperSQL.ExecuteSql("insert into Login(LoginDate) values('2020-01-01')");
            Ui.AutoAnswer();
            Frm_DataManager frm = Shown(new Frm_DataManager());
            Ui.Get<TextBox>(frm, "txtRestoreFile").Text = backup;
            Ui.Click(frm, "btnRestore");
            Assert.Null(Field("select ID from Login where LoginDate='2020-01-01'"));
            File.Delete(backup);
        }

        [Fact]
        public void DetailWindowShowsBothDataSets()
        {
            // The union yields two rows for dgvFirst, and passing a second data set is expected to
            // make dgvSecond visible.
            DataSet vip = DbHelperSQL.Query("select 1 as A union select 2");
            DataSet emp = DbHelperSQL.Query("select 3 as B");
            Frm_RmdDetail frm = Shown(new Frm_RmdDetail(vip, emp, "生日提醒"));
            Assert.Equal(2, Ui.Get<DataGridView>(frm, "dgvFirst").Rows.Count);
            Assert.True(Ui.Get<DataGridView>(frm, "dgvSecond").Visible);
            Assert.Equal("生日提醒", frm.Text);
            frm.Close();
        }

        [Fact]
        public void WeeklyReminderIsSavedAsTheTimerMatchesItThenDeleted()
        {
            Ui.AutoAnswer();
            Frm_RemindAdd add = Shown(new Frm_RemindAdd("", "添加"));
            Ui.Get<TextBox>(add, "txtName").Text = "例会";
            // SelectedIndex 1 picks the weekly way in cmbWay. The item ticked next sits at the
            // index of today's DayOfWeek, where Sunday is 0, so clbWeek must list the days
            // starting from Sunday.
            Ui.Get<ComboBox>(add, "cmbWay").SelectedIndex = 1;
            Ui.Get<CheckedListBox>(add, "clbWeek").SetItemChecked((int)DateTime.Now.DayOfWeek, true);
            Ui.Click(add, "btnSave");
            // Built with the same 星期ddd format the saved RemindWay is matched against, so the LIKE
            // match depends on the current culture's abbreviated day name.
            string today = DateTime.Now.ToString("星期ddd");
            Assert.NotNull(Field("select ID from RemindInfo where RemindName='例会' and remindway like '每周%' and remindway like ?", "%" + today + "%"));

            Frm_Remind list = Shown(new Frm_Remind());
            DataGridView dgv = Ui.Get<DataGridView>(list, "dgvRemind");
            // btnDelete is expected to delete the reminder on the row holding CurrentCell, here
            // the one named 例会.
            dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RemindName"].Value.ToString() == "例会").Cells[0];
            Ui.Click(list, "btnDelete");
            Assert.Null(Field("select ID from RemindInfo where RemindName='例会'"));
            list.Close();
        }

        [Fact]
        public void SmsGoesToTheChosenMembersAndIsLogged()
        {
            Vip("31", "钱一", 0, 0);
            // Binding port 0 lets the system pick a free port; the listener is stopped at once so
            // the stub gateway can bind that number.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            // The stub takes the port, the account it accepts and a temporary file path, and is
            // stopped in finally even when an assertion fails.
            var gateway = new Stubs.SmsGateway.SmsGateway(port, "shop", "pw", Path.GetTempFileName());
            gateway.Start();
            try
            {
                Ui.AutoAnswer();
                Frm_DianXinParameterSet set = Shown(new Frm_DianXinParameterSet());
                Ui.Get<ComboBox>(set, "cmbWay").SelectedIndex = 0;
                Ui.Get<TextBox>(set, "txtServ").Text = "127.0.0.1";
                Ui.Get<TextBox>(set, "txtPort").Text = port.ToString();
                Ui.Get<TextBox>(set, "txtUser").Text = "shop";
                Ui.Get<TextBox>(set, "txtPwd").Text = "pw";
                Ui.Click(set, "btnSave");
                // Saving the settings is expected to store the chosen port in NoteSet.NotePort.
                Assert.Equal(port.ToString(), Field("select NotePort from NoteSet"));

                Frm_NoteSend send = Shown(new Frm_NoteSend());
                // Ticked in the grid, the current row, its edit not yet committed when 发送 is pressed.
                DataGridView members = Ui.Get<DataGridView>(send, "dgvVip");
                members.CurrentCell = members.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["手机号码"].Value.ToString() == "13900000031").Cells["选择"];
                members.CurrentCell.Value = true;
                Ui.Get<TextBox>(send, "txtContent").Text = "周末店庆";
                Ui.Click(send, "btnSend");
                Assert.Equal("网关发送", Field("select FaSongWay from SendList where AccepterPhone='13900000031' and SendState='成功' and NoteContent='周末店庆'"));
                Assert.Contains("短信发送完成：成功1条，失败0条。", Ui.Messages);

                // The same through the MDP gateway's client: recorded as sent that way.
                string log = Path.GetTempFileName();
                // QUADADOR_SMS_LOG names the file the MDP path is expected to append to; its last
                // line should end with MDP.dll, the phone and the text, tab-separated.
                Environment.SetEnvironmentVariable("QUADADOR_SMS_LOG", log);
                // Switching cmbWay to 1 and saving again changes the send way; the member ticked
                // earlier is still chosen, so only the content is changed before sending again.
                Ui.Get<ComboBox>(set, "cmbWay").SelectedIndex = 1;
                Ui.Click(set, "btnSave");
                Ui.Get<TextBox>(send, "txtContent").Text = "会员日";
                Ui.Click(send, "btnSend");
                Assert.Equal("MDP发送", Field("select FaSongWay from SendList where SendState='成功' and NoteContent='会员日'"));
                Assert.EndsWith("\tMDP.dll\t13900000031\t会员日", File.ReadAllText(log).TrimEnd('\n'));
            }
            finally { gateway.Stop(); }
        }

        [Fact]
        public void SmsSettingsMenuOpensTheSettingsOnlyWithItsRight()
        {
            DbHelperSQL.ExecuteSql("insert into EmpInfo(EmpCode,EmpName,EmpPwd,EmpLimits) values('e02','李四','1','软件设置,基本设置')");
            Ui.AutoAnswer();
            Frm_MainForm main = Open("e02", "李四");
            // e02 holds 软件设置 yet still lacks 短信设置, so the SMS menu needs its own right, while 基本设置
            // shows because it is listed.
            Assert.False(Ui.Get<ToolStripMenuItem>(main, "短信设置ToolStripMenuItem").Available);
            Assert.True(Ui.Get<ToolStripMenuItem>(main, "基本设置ToolStripMenuItem").Available);
            Quiet(main);
            main = Open("admin", "管理员");
            ToolStripMenuItem item = Ui.Get<ToolStripMenuItem>(main, "短信设置ToolStripMenuItem");
            Assert.True(item.Available);
            bool opened = false;
            // If the menu opens the settings window modally, PerformClick returns only after it
            // closes, so a 10 ms timer on the same UI thread records whether the window was open
            // meanwhile; the using block disposes the timer afterwards.
            using (var seen = new System.Windows.Forms.Timer { Interval = 10 })
            {
                seen.Tick += delegate { opened |= Application.OpenForms.OfType<Frm_DianXinParameterSet>().Any(); };
                seen.Start();
                item.PerformClick();
            }
            Assert.True(opened);
            Quiet(main);
        }

        [Fact]
        public void StoreMembersLeaveOutReturnedCards()
        {
            Vip("41", "孙四", 0, 0);
            // Same name on both cards, the second marked 退卡 in IsLoss, so a search by name must
            // return only card 41.
            Vip("42", "孙四", 0, 0, "退卡");
            Frm_StoreVip frm = Shown(new Frm_StoreVip());
            Ui.Get<TextBox>(frm, "txtKey").Text = "孙四";
            Ui.Click(frm, "btnQuery");
            Assert.Equal("41", ((DataTable)Ui.Get<DataGridView>(frm, "dgvVip").DataSource).Rows.Cast<DataRow>().Single()["CardNum"]);
            frm.Close();
        }

        [Fact]
        public void QuickSpendTakesFromTheCardRefusesOverTheBalanceAndRefundGivesBack()
        {
            Vip("51", "吴五", 100, 0);
            Ui.AutoAnswer();
            Frm_Shortcut spend = Shown(new Frm_Shortcut());
            Ui.Get<TextBox>(spend, "txtCardNum").Text = "51";
            // From a balance of 100, spending 30 leaves 70; 80 is more than the 70 left and is
            // refused, so the balance stays 70 and JiFen rises from 0 to 30.
            Ui.Get<NumericUpDown>(spend, "nudMoney").Value = 30;
            Ui.Click(spend, "btnOK");
            Ui.Get<NumericUpDown>(spend, "nudMoney").Value = 80;
            Ui.Click(spend, "btnOK");
            Assert.Contains("卡内余额不足！", Ui.Messages);
            Assert.Equal(70.0, Convert.ToDouble(Field("select CardMoney from VipInfo where CardNum='51'")));
            // 30L rather than 30, because Assert.Equal on object compares boxed values, so the
            // column must come back as a long.
            Assert.Equal(30L, Field("select JiFen from VipInfo where CardNum='51'"));

            Frm_ShortcutTuiKuai refund = Shown(new Frm_ShortcutTuiKuai());
            Ui.Get<TextBox>(refund, "txtCardNum").Text = "51";
            Ui.Get<NumericUpDown>(refund, "nudMoney").Value = 30;
            // Refunding 30 restores 100. Shortcut holds only two rows, so the refused 80 left
            // none: XiaoFeiType 0 for the spend and -1 for the refund, in ID order.
            Ui.Click(refund, "btnOK");
            Assert.Equal(100.0, Convert.ToDouble(Field("select CardMoney from VipInfo where CardNum='51'")));
            Assert.Equal("0,-1", string.Join(",", DbHelperSQL.Query("select XiaoFeiType from Shortcut where KaHao='51' order by ID").Tables[0].Rows.Cast<DataRow>().Select(r => r[0])));
            spend.Close();
            refund.Close();
        }

        [Fact]
        public void PointsExchangeNeedsEnoughPoints()
        {
            Vip("61", "郑六", 0, 50);
            Ui.AutoAnswer();
            Frm_JiFenDuiHua frm = Shown(new Frm_JiFenDuiHua());
            Ui.Get<TextBox>(frm, "txtCardNum").Text = "61";
            Ui.Get<TextBox>(frm, "txtGift").Text = "毛巾";
            // With 50 held, 60 is refused and 20 is taken, leaving 30.
            Ui.Get<NumericUpDown>(frm, "nudJiFen").Value = 60;
            Ui.Click(frm, "btnOK");
            Assert.Contains("积分不足！", Ui.Messages);
            Ui.Get<NumericUpDown>(frm, "nudJiFen").Value = 20;
            Ui.Click(frm, "btnOK");
            Assert.Equal(30L, Field("select JiFen from VipInfo where CardNum='61'"));
            frm.Close();
        }

        [Fact]
        public void CloudBackupMailsTheCompressedDatabase()
        {
            string folder = Path.Combine(Path.GetTempPath(), "quadador-mail-" + Guid.NewGuid().ToString("N"));
            // The receiver listens on the port after the colon in the YYZMSmtp app setting, so a
            // value of x:2525 gives 2525, and it saves mail into a folder unique to this run.
            var receiver = new Stubs.Mail.SmtpReceiver(int.Parse(System.Configuration.ConfigurationManager.AppSettings["YYZMSmtp"].Split(':')[1]), folder);
            receiver.Start();
            try
            {
                DbHelperSQL.ExecuteSql("insert into OldYouXiang(YouXName,YouXAPwd,IsJieShou) values('shop@example.com','pw',0)");
                Ui.AutoAnswer();
                FrmYunBeiFen frm = Shown(new FrmYunBeiFen());
                Ui.Get<TextBox>(frm, "textBox1").Text = "boss@example.com";
                Ui.Click(frm, "button2");
                // The form is expected to hide when sending ends; up to ten seconds are allowed
                // before the single saved mail is read.
                Assert.True(Pump(() => !frm.Visible, 10000));
                string mail = File.ReadAllText(Directory.GetFiles(folder).Single());
                Assert.Contains("boss@example.com", mail);
                // Lower-cased first so the header matches whatever case the sender wrote it in.
                Assert.Contains("content-disposition: attachment", mail.ToLowerInvariant());
            }
            finally { receiver.Stop(); Directory.Delete(folder, true); }
        }

        [Fact]
        public void RatingsAreListedBetweenTheDates()
        {
            DbHelperSQL.ExecuteSql("insert into t_PingLun(PingContent,XingJi,CuName,PingTime) values('很好','5','顾客甲',?)", DateTime.Now.ToString());
            // Only the rating written now falls in the form's default date range; the one 60 days
            // old is left out, so the count reads 1.
            DbHelperSQL.ExecuteSql("insert into t_PingLun(PingContent,XingJi,CuName,PingTime) values('一般','3','顾客乙',?)", DateTime.Now.AddDays(-60).ToString());
            Frm_DianPing frm = Shown(new Frm_DianPing());
            Assert.Equal("共1条点评", Ui.Get<Label>(frm, "lblCount").Text);
            frm.Close();
        }

        [Fact]
        public void AppointmentIsAddedAndListed()
        {
            Ui.AutoAnswer();
            FrmGuKeYuYue frm = Shown(new FrmGuKeYuYue());
            // A click with empty fields is refused first; the appointment for tomorrow at 15:00
            // then appears in the grid with 预约时间 formatted as yyyy-MM-dd HH:mm.
            Ui.Click(frm, "btnAdd");
            Assert.Contains("请输入顾客姓名和电话！", Ui.Messages);
            Ui.Get<TextBox>(frm, "txtName").Text = "刘女士";
            Ui.Get<TextBox>(frm, "txtPhone").Text = "13700000000";
            Ui.Get<DateTimePicker>(frm, "dtpTime").Value = DateTime.Today.AddDays(1).AddHours(15);
            Ui.Click(frm, "btnAdd");
            DataTable dt = (DataTable)Ui.Get<DataGridView>(frm, "dgvYuYue").DataSource;
            Assert.Equal(DateTime.Today.AddDays(1).ToString("yyyy-MM-dd") + " 15:00", dt.Select("顾客姓名='刘女士'")[0]["预约时间"]);
            frm.Close();
        }
    }
}
