/*
 * Exercises the RALDEFEN data classes directly with MRMFMDL models against TestDb. It covers
 * adding and finding member cards, package cards with their item rows, and package items given to
 * a member. It also covers the discount, grant, times and integral card kinds, and a member spend
 * that updates the card and the spending list. No form is involved: each test builds models, calls
 * Add, GetList, GetModel, Update or Delete, and checks the rows or models that come back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MITARA;
using Xunit;

namespace QuadaDor.Tests
{
    public class MemberDataTests : IClassFixture<TestDb>
    {
        /// <summary>
        /// Builds a member model for card num with VipCode V plus num and CardMoney 100; JiFen is
        /// left unset, and GetModel is expected to return it as 0.
        /// </summary>
        static MRMFMDL.VipInfo Card(string num, string type)
        {
            return new MRMFMDL.VipInfo { VipCode = "V" + num, VipName = "张三", CardNum = num, CardType = type, CardName = "金卡", CardPwd = "", IsLoss = "否", CardMoney = 100, CreateTime = DateTime.Now };
        }

        [Fact]
        public void CardAddedIsFoundByItsNumberAndMissingOneIsNull()
        {
            var dal = new RALDEFEN.VipInfo();
            Assert.True(dal.Add(Card("1001", "储折卡"), null) > 0);
            DataSet ds = dal.GetList("CardNum='1001' and IsLoss<>'退卡'");
            Assert.Single(ds.Tables[0].Rows);
            MRMFMDL.VipInfo m = dal.GetModel(int.Parse(ds.Tables[0].Rows[0]["ID"].ToString()));
            Assert.Equal(100m, m.CardMoney);
            Assert.Equal(0, m.JiFen);
            // GetModel with a card number that has no row returns null.
            Assert.Null(dal.GetModel("no-such-card"));
        }

        [Fact]
        public void PackageItemsAreWrittenWithTheCardAndReplacedOnUpdate()
        {
            var dal = new RALDEFEN.PackageCard();
            var card = new MRMFMDL.PackageCard { CardName = "套餐A", CreateMoney = 300, GoodsRebate = 100, MeiRongRebate = 90, PackageItemss = new List<MRMFMDL.PackageItems> {
                new MRMFMDL.PackageItems { ItemsCode = "S1", ItemsName = "洗发", UseTimes = 10, ValidTime = 30 },
                new MRMFMDL.PackageItems { ItemsCode = "S2", ItemsName = "护理", UseTimes = 5, ValidTime = 60 } } };
            int id = dal.Add(card);
            Assert.True(id > 0);
            var items = new RALDEFEN.PackageItems();
            // Add writes the card and both items, linked through PackageNum to the returned ID.
            Assert.Equal(2, items.GetList("PackageNum=" + id).Tables[0].Rows.Count);
            card = dal.GetModel(id);
            Assert.Equal(90, card.MeiRongRebate);
            // UpdateAndSubInfo replaces the whole item set: afterwards only S3 is left under the
            // card, found here through a subquery on the card name.
            card.PackageItemss = new List<MRMFMDL.PackageItems> { new MRMFMDL.PackageItems { ItemsCode = "S3", UseTimes = 1, ValidTime = 7 } };
            Assert.True(dal.UpdateAndSubInfo(card));
            DataTable dt = items.GetList("PackageNum=(select id from PackageCard where cardname='套餐A')").Tables[0];
            Assert.Equal("S3", ((DataRow)Assert.Single(dt.Rows))["ItemsCode"]);
            // DeleteAndSubInfo removes the card's item rows too.
            Assert.True(dal.DeleteAndSubInfo(id));
            Assert.Empty(items.GetList("PackageNum=" + id).Tables[0].Rows);
        }

        [Fact]
        public void PackageMemberItemsAreFoundAtCheckout()
        {
            var sub = new MRMFMDL.VipTcSub { VipCode = "V1004", PackageNum = 1, ItemsCode = "S1", ItemsName = "洗发", Times = 4, ValidTime = DateTime.Now.AddDays(10) };
            Assert.True(new RALDEFEN.VipInfo().Add(Card("1004", "套餐卡"), new List<MRMFMDL.VipTcSub> { sub }) > 0);
            // date() is the database's current date, so only item rows whose ValidTime is still
            // ahead match; the row given to the member is valid for ten more days with 4 times
            // left.
            DataTable dt = new RALDEFEN.VipTcSub().GetSingle("select times from VipTcSub where vipcode='V1004' and itemscode='S1' and ValidTime>date()");
            Assert.Equal("4", dt.Rows[0]["Times"].ToString());
        }

        [Fact]
        public void CardKindsAreAddedFoundUpdatedAndDeletedAsTheCardSetFormDoes()
        {
            var disc = new RALDEFEN.DiscountCard();
            // Add returns 1 here instead of an ID, so the ID is read back through GetList.
            Assert.Equal(1, disc.Add(new MRMFMDL.DiscountCard { CardName = "银卡", CreateMoney = 500, ChongZhiTiChengCZK = 5, MeiRongRebate = 80 }));
            int id = int.Parse(disc.GetList("CardName='银卡'").Tables[0].Rows[0]["ID"].ToString());
            MRMFMDL.DiscountCard d = disc.GetModel(id);
            // TangRanRebate was never set and comes back null.
            Assert.Null(d.TangRanRebate);
            d.CreateMoney = 600;
            Assert.True(disc.Update(d));
            // Changing CreateMoney leaves the other columns, such as ChongZhiTiChengCZK 5, as they
            // were.
            Assert.Equal("5", disc.GetList("CardName='银卡'").Tables[0].Rows[0]["ChongZhiTiChengCZK"].ToString());
            Assert.True(disc.Delete(id));
            Assert.Null(disc.GetModel(id));

            var grant = new RALDEFEN.GrantCard();
            grant.Add(new MRMFMDL.GrantCard { CardName = "赠卡", CreateMoney = 1000, GrantMoney = 200, ChongZhiTCzkk = 3, MeiRongRebate = 100, QiTaRebate = 100, DingJiaRebate = 100, TangRanRebate = 100 });
            Assert.Equal(200m, grant.GetModel(int.Parse(grant.GetList("CardName='赠卡'").Tables[0].Rows[0]["ID"].ToString())).GrantMoney);

            var times = new RALDEFEN.TimesCard();
            times.Add(new MRMFMDL.TimesCard { CardName = "百元八次卡", CreateMoney = 100, UseTimes = 8, ServeInfo = "洗发", XiaoFeiTiCheng = 2 });
            Assert.Equal("8", times.GetList("CardName='百元八次卡'").Tables[0].Rows[0]["UseTimes"].ToString());

            var inte = new RALDEFEN.IntegralCard();
            inte.Add(new MRMFMDL.IntegralCard { CardName = "积分卡A", GoodsMoney = 10, GoodsIntegral = 1, CreateTime = new DateTime(2026, 1, 5, 10, 0, 0) });
            MRMFMDL.IntegralCard i = inte.GetModel(int.Parse(inte.GetList("CardName='积分卡A'").Tables[0].Rows[0]["ID"].ToString()));
            Assert.Equal(10m, i.GoodsMoney);
            // CreateTime is expected back unchanged to the second.
            Assert.Equal(new DateTime(2026, 1, 5, 10, 0, 0), i.CreateTime);
        }

        [Fact]
        public void MemberSpendingIsLoggedAndSummedByTheBusinessReport()
        {
            new RALDEFEN.VipInfo().Add(Card("1005", "储折卡"), null);
            var shortcut = new MRMFMDL.Shortcut { KaHao = "1005", XiaoFeiJine = "12.5", XiaoFeiTime = DateTime.Now, XiaoFeiType = "0", XiaoFeiXiangMu = "洗发" };
            // The member spends 12.5 from a balance of 100, and the new balance of 87.5 is passed
            // in as text; afterwards the card shows ExpenseTimes 1 and JiFen 12 for the 12.5
            // spent.
            Assert.True(new RALDEFEN.Shortcut().HuiYuanXiaoFei(shortcut, "87.5", "1005", 1) > 0);
            MRMFMDL.VipInfo v = new RALDEFEN.VipInfo().GetModel("1005");
            Assert.Equal(87.5m, v.CardMoney);
            Assert.Equal(1m, v.ExpenseTimes);
            Assert.Equal(12, v.JiFen);
            // The filter keeps spends, XiaoFeiType 0, of card 1005; Compute with the filter 1=1
            // sums every row.
            DataSet ds = new RALDEFEN.Shortcut().GetListXiaoFei("KaHao<>'' and KaHao is not null and XiaoFeiType='0' and KaHao='1005'", "");
            Assert.Equal("12.5", ds.Tables[0].Compute("Sum(XiaoFeiJine)", "1=1").ToString());
        }

    }
}
