using System;
using System.IO;
using System.Windows.Forms;
using MITARA;
using Xunit;
using ZhongKa.Entity;

namespace QuadaDor.Tests
{
    public class RechargeTests : IClassFixture<TestDb>
    {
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
            Timer t = new Timer { Interval = 10 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f is T && f.Visible) { t.Stop(); act((T)f); return; }
            };
            t.Start();
            return t;
        }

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
                Assert.Equal("600", Ui.Get<NumericUpDown>(f, "nudTotalCard").Value.ToString("0"));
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
            Assert.Equal(25m, Convert.ToDecimal(r["Deductmoney"]));
        }

        [Fact]
        public void WrongCardPasswordStopsTheRecharge()
        {
            Member("8002", "磁条卡", "123");
            using (OnOpen<Frm_VipCard>(p => { Ui.Get<TextBox>(p, "txtPwd").Text = "321"; Ui.AutoAnswer(); Ui.Click(p, "btnOK"); }))
            using (Frm_VipRecharge f = Query("8002"))
            {
                Ui.Click(f, "btnSave");
            }
            Assert.Equal(new[] { "会员卡密码错误！", "请点击查询按钮进行信息查询！" }, Ui.Messages);
            Assert.Empty(new RALDEFEN.VipRecharge().GetList("VipCode='V8002'").Tables[0].Rows);
        }

        [Fact]
        public void ChipCardIsReadAndItsNewBalanceWrittenOnTheCard()
        {
            // A new card on the reader stand-in, keyed as the card keys in key.config say, then
            // given this shop's code, its number and 100 on it.
            string card = Path.Combine(Path.GetTempPath(), "m1card-" + Guid.NewGuid().ToString("N") + ".bin");
            File.WriteAllBytes(card, new byte[0]);
            Environment.SetEnvironmentVariable("DCRF32_CARD", card);
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            try
            {
                Assert.True(new DcCardfei().ReadPwdWriteCardPwd2());
                DcCardfei dc = new DcCardfei();
                dc.InitIC();
                Assert.True(dc.WriteCard_Diama_KaHao(new ShePinCardModal { DianDaiMa = "D01", CardNums = "8003", CardName = "金卡8003", CardType = "储折卡" }));
                Assert.True(dc.WriteCard4Money("100"));
                dc.ExitIC();
                Comment.DianDiama = "D01";
                Member("8003", "射频卡", "");
                using (Frm_VipRecharge f = Query(""))
                {
                    Assert.Equal("8003", Ui.Get<TextBox>(f, "TxtCardNum").Text);
                    Ui.AutoAnswer();
                    Ui.Click(f, "btnSave");
                }
                Assert.Contains("会员卡----8003----充值成功！", Ui.Messages);
                dc.InitIC();
                ShePinCardModal m;
                dc.ReadCard(out m);
                dc.ExitIC();
                Assert.Equal(600m, decimal.Parse(m.CardMoney));
                Assert.Equal(600m, new RALDEFEN.VipInfo().GetModel("8003").CardMoney);
            }
            finally
            {
                Environment.SetEnvironmentVariable("DCRF32_CARD", null);
                File.Delete(card);
            }
        }
    }
}
