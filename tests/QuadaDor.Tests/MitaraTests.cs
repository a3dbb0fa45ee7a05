/*
 * Checks three services without a database: the lunar date text, text-message sending, and
 * settings written to the configuration file. Sends go through the modem, MDP or SX route chosen
 * by GongGongData.Remark. They are checked through log files: the modem routes write to the path
 * in QUADADOR_SMS_LOG, and the gateway route writes to a local stub's log. Each send test sets the
 * static GongGongData settings afresh.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using MITARA;
using Xunit;

namespace QuadaDor.Tests
{
    public class MitaraTests
    {
        [Theory]
        [InlineData("2026-02-17", "2026-01-01 丙午年正月初一")]
        [InlineData("2025-07-25", "2025-06-01 乙巳年闰六月初一")]
        [InlineData("2024-02-09", "2023-12-30 癸卯年腊月三十")]
        public void LunarDateNamesTheDayAndKeepsMonthAndDayWhereTheMainFormSlicesThem(string day, string lunar)
        {
            // Each expected text begins with a fixed-width numeric lunar date, so month and day
            // sit at the same positions in every case. That holds for a leap month (闰六月 still
            // reads 06) and for day 30.
            Assert.Equal(lunar, new ComLib().GetLunarCalendar(DateTime.Parse(day)));
        }

        static string SmsLog()
        {
            // A fresh temp path on each call, put in a process-wide environment variable that
            // stays set after the test.
            string log = Path.Combine(Path.GetTempPath(), "quadador-sms-" + Guid.NewGuid().ToString("N") + ".log");
            Environment.SetEnvironmentVariable("QUADADOR_SMS_LOG", log);
            return log;
        }

        /// <summary>Runs a send that shows a message box when it is done, and closes the box.</summary>
        static T ClosingMessageBoxes<T>(Func<T> send)
        {
            // The timer ticks only while a message loop runs, so it reaches the boxes that send
            // shows while blocking. Every 200 ms it closes the first open MessageBoxForm.
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) => { foreach (Form f in Application.OpenForms) if (f.GetType().Name == "MessageBoxForm") { f.Close(); break; } };
                timer.Start();
                return send();
            }
        }

        [Theory]
        [InlineData("短信猫", "", "sms.dll")]
        [InlineData("联网方式(MDP)", "127.0.0.1", "MDP.dll")]
        public void ModemSendsTheMessageToTheNumber(string remark, string server, string lib)
        {
            string log = SmsLog();
            GongGongData.Remark = remark; GongGongData.Noteserv = server; GongGongData.Noteport = "1";
            GongGongData.Noteuser = "shop"; GongGongData.Notepwd = "pw";
            Assert.True(ClosingMessageBoxes(() => new GongGongData().LianJie("13800000000", "余额\n100元")));
            // The last log line ends with the library used, the number and the text. The line
            // break in the text is written as the two characters \n.
            Assert.EndsWith("\t" + lib + "\t13800000000\t余额\\n100元", File.ReadAllText(log).TrimEnd('\n'));
            // An empty number makes the send fail.
            Assert.False(ClosingMessageBoxes(() => new GongGongData().LianJie("", "余额")));
        }

        [Fact]
        public void GatewaySendsTheMessageAndAnswersWithItsIdAndTheNumber()
        {
            // Binding to port 0 lets the system pick a free port, which is released again for the
            // stub to take.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string log = Path.GetTempFileName();
            var gateway = new Stubs.SmsGateway.SmsGateway(port, "shop", "pw", log);
            gateway.Start();
            try
            {
                GongGongData.Remark = "联网方式(SX)"; GongGongData.Noteserv = "127.0.0.1"; GongGongData.Noteport = port.ToString();
                GongGongData.Noteuser = "shop"; GongGongData.Notepwd = "pw";
                string id = "", result = "";
                new GongGongData().LianJie("13900000000", "充值 100元 & 谢谢", ref id, ref result);
                // A good login answers with a nonempty id and a result naming the number. The text
                // reaches the gateway unchanged, spaces and & included.
                Assert.Contains("13900000000", result);
                Assert.NotEqual("", id);
                Assert.EndsWith("\tgateway\t13900000000\t充值 100元 & 谢谢", File.ReadAllText(log).TrimEnd('\n'));
                // A wrong password leaves the number out of the result.
                GongGongData.Notepwd = "wrong";
                new GongGongData().LianJie("13900000000", "x", ref id, ref result);
                Assert.DoesNotContain("13900000000", result);
            }
            finally { gateway.Stop(); }
        }

        [Fact]
        public void SavedSettingIsWhatTheNextStartReads()
        {
            GongGongData.SaveAppSettingConfig("充值", "1");
            // Saving twice checks that the last value wins.
            GongGongData.SaveAppSettingConfig("充值", "0");
            // A new domain on the same configuration file reads it afresh, because the running
            // domain's ConfigurationManager keeps what it has already read.
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            AppDomain next = AppDomain.CreateDomain("next start", null, setup);
            next.DoCallBack(ReadSetting);
            Assert.Equal("0", next.GetData("充值"));
            AppDomain.Unload(next);
        }

        /// <summary>
        /// Runs inside the new domain and hands the value back through that domain's data.
        /// </summary>
        static void ReadSetting()
        {
            AppDomain.CurrentDomain.SetData("充值", ConfigurationManager.AppSettings["充值"]);
        }
    }
}
