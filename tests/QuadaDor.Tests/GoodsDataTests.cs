using System;
using System.Collections.Generic;
using System.Data;
using MITARA;
using Xunit;

namespace QuadaDor.Tests
{
    public class GoodsDataTests : IClassFixture<TestDb>
    {
        static readonly string Start = DateTime.Today.ToShortDateString() + " 00:00:00";
        static readonly string End = DateTime.Today.ToShortDateString() + " 23:59:59";

        /// <summary>A goods item in a category, bought once from a supplier (as 商品设置 and 商品采购 write them).</summary>
        static void Buy(string goodsCode, string goodsName, string buyNum, decimal amount, decimal price)
        {
            new RALDEFEN.GoodsSort().Add(new MRMFMDL.GoodsSort { SortCode = "S" + goodsCode, SortName = "类" + goodsName });
            new RALDEFEN.GoodsInfo().Add(new MRMFMDL.GoodsInfo { GoodsCode = goodsCode, GoodsName = goodsName, SortCode = "S" + goodsCode, SalePrice = price * 2 });
            new RALDEFEN.BuyMain().Add(new MRMFMDL.BuyMain { BuyNum = buyNum, BuyDate = DateTime.Now, SuppCode = "GY01", SuppName = "丽人供应", TotalMoney = amount * price, CreateTime = DateTime.Now });
            new RALDEFEN.BuyDetail().Add(new MRMFMDL.BuyDetail { BuyNum = buyNum, GoodsBuyNum = buyNum + "-1", GoodsCode = goodsCode, BuyAmount = amount, BuyPrice = price, BuyMoney = amount * price });
            new RALDEFEN.StockInfo().Add(new MRMFMDL.StockInfo { GoodsCode = goodsCode, SuppName = "GY01", GoodsAmount = amount });
        }

        [Fact]
        public void PurchaseRaisesStockAndAReturnLowersIt()
        {
            Buy("G100", "洗发水", "CG100", 10, 5.5m);
            var dalstock = new RALDEFEN.StockInfo();
            var dalcancel = new RALDEFEN.BuyCancel();
            string stockWhere = "GoodsCode='G100' and SuppName='GY01'";
            Assert.Equal("10", dalstock.GetList(stockWhere).Tables[0].Rows[0]["GoodsAmount"].ToString());

            // Frm_BuyCancel: the purchase record fills price, supplier and purchase number; the line is added unsaved and stock drops.
            DataRow buy = new RALDEFEN.GoodsInfo().GetListBuyGoodsByView("goodsName='洗发水'").Tables[0].Rows[0];
            Assert.Equal(5.5m, Convert.ToDecimal(buy["BuyPrice"]));
            var mdl = new MRMFMDL.BuyCancel { CancelNum = "TH100", CancelAmount = 3, CancelMoney = 16.5m, FactCancel = 16.5m, SuppCode = buy["SuppCode"].ToString(), GoodsCode = buy["GoodsCode"].ToString(), GoodsBuyNum = buy["GoodsBuyNum"].ToString(), IsSave = "否", CreateTime = DateTime.Now };
            Assert.True(dalcancel.Add(mdl) > 0);
            decimal? amount = Convert.ToDecimal(dalstock.GetList(stockWhere).Tables[0].Rows[0]["GoodsAmount"].ToString()) - decimal.Parse(mdl.CancelAmount.ToString());
            Assert.True(dalstock.UpdateAmount(" " + stockWhere, amount.ToString()));

            DataTable lines = dalcancel.GetListForCancel("CancelNum='TH100' and IsSave='否'").Tables[0];
            Assert.Single(lines.Rows);
            Assert.Equal("洗发水", lines.Rows[0]["GoodsName"]);
            Assert.Equal("丽人供应", lines.Rows[0]["SuppName"]);
            Assert.Equal("CG100-1", lines.Rows[0]["BCGoodsBuyNum"]);
            Assert.Equal("16.5", lines.Compute("SUM(CancelMoney)", "1=1").ToString());
            Assert.Equal("7", dalstock.GetList(stockWhere).Tables[0].Rows[0]["GoodsAmount"].ToString());
            Assert.Equal("7", dalcancel.GetStockListByView("GoodsName='洗发水' and GoodsCode='G100'").Tables[0].Rows[0]["GoodsAmount"].ToString());

            // Save marks the slip saved, so the unsaved list is empty and the report lists it by date.
            Assert.True(dalcancel.UpdateCancelState("CancelNum='TH100'"));
            Assert.Empty(dalcancel.GetListForCancel("CancelNum='TH100' and IsSave='否'").Tables[0].Rows);
            Assert.Single(dalcancel.GetListForCancel("BCCreateTime between #" + Start + "# and #" + End + "# and CancelNum='TH100' order by BCCreateTime desc").Tables[0].Rows);
        }

        [Fact]
        public void StockTakingSavesItsSlipAndSetsStockToTheCount()
        {
            Buy("G200", "护发素", "CG200", 12, 8);
            string num = DbHelperSQL.GetMaxNum("CheckNum", "CheckStockDetail", "PD");
            DataRow row = new RALDEFEN.BuyCancel().GetListByView(" GoodsName='护发素'").Tables[0].Rows[0];
            Assert.Equal("类护发素", row["SortName"]);
            Assert.Equal("丽人供应", row["SuppName"]);

            // Frm_StockCheck.NewMethod: one detail per counted row.
            var dalcs = new RALDEFEN.CheckStockDetail();
            dalcs.Add(new MRMFMDL.CheckStockDetail { CheckNum = num, GoodsCode = row["vgoodsCode"].ToString(), SuppName = row["SuppCode"].ToString(), CurrentAmount = 12, FactAmount = 9, DifferAmount = -3, CheckNote = "" });

            // Save: the slip, a movement per detail (the difference is column 9) and the stock set to the count.
            Assert.True(new RALDEFEN.CheckStockMain().Add(new MRMFMDL.CheckStockMain { CheckNum = num, CreateName = "admin", CreateTime = DateTime.Now }) > 0);
            DataRow r = dalcs.GetList("CheckNum='" + num + "'").Tables[0].Rows[0];
            MRMFMDL.CheckStockDetail mdlcs = dalcs.GetModel(Convert.ToInt32(r["ID"].ToString()));
            Assert.Equal(-3m, decimal.Parse(r[9].ToString()));
            Assert.True(new RALDEFEN.GoodsChange().Add(new MRMFMDL.GoodsChange { GoodsCode = mdlcs.GoodsCode, BuyNum = mdlcs.SuppName, ChangeAmount = decimal.Parse(r[9].ToString()), CurrentAmount = mdlcs.FactAmount, ChangeNote = "库存盘点", CreateTime = DateTime.Now }) > 0);
            Assert.True(new RALDEFEN.StockInfo().UpdateAmount("GoodsCode='G200' and SuppName ='" + mdlcs.SuppName + "'", mdlcs.FactAmount.ToString()));

            Assert.Equal("9", new RALDEFEN.StockInfo().GetList("GoodsCode='G200'").Tables[0].Rows[0]["GoodsAmount"].ToString());
            DataTable shown = dalcs.GetListShowCheck("CSMCreateTime between #" + Start + "# and #" + End + "# and GoodsName='护发素' ORDER BY CSMCreateTime DESC ").Tables[0];
            Assert.Single(shown.Rows);
            Assert.Equal("丽人供应", shown.Rows[0]["SuppName"]);
            Assert.Equal("-3", shown.Rows[0]["DifferAmount"].ToString());
        }

        [Fact]
        public void ACheckoutReadsBackAsTheBusinessReportSumsIt()
        {
            // The slip's lines, then Frm_Account's statement for a walk-in (散客) paying cash.
            var dalsd = new RALDEFEN.SaleDetail();
            dalsd.Add(new MRMFMDL.SaleDetail { SaleNum = "XS300", ItemsCode = "G300", ItemsName = "面膜", ItemsNote = "商品销售", SaleAmount = 2, SalePrice = 20.5m, SaleMoney = 41, ShouldMoney = 41, CardNum = "散客", VipCode = "SK", AppointName = "" });
            int rows = DbHelperSQL.ExecuteOleDbTran(new List<string> { "insert into SaleMain(SaleNum,ClientTel,TotalMoney,TotalShould,TotalFact,VipCode,SgNum,CardPay,CashPay,Rebate," +
                "ClientName,CardNum,CreateID,CreateName,CreateTime,YinLianMoney,QuanMoney,QiTaMoney,XiaoFeiHouYE) Values('XS300','139',41,41,41,'SK','',0,41,100,'王','散客','1','admin','" + DateTime.Now + "',0,0,0,0) " });
            Assert.Equal(1, rows);

            DataTable lines = dalsd.GetList("SaleNum='XS300' ").Tables[0];
            Assert.Equal("41", lines.Compute("Sum(ShouldMoney)", "ItemsNote='商品销售'").ToString());
            Assert.Equal(20.5m, dalsd.GetModel(Convert.ToInt32(lines.Rows[0]["ID"])).SalePrice);

            // Frm_BusinessInfo (散客现金) sums the cash of the day's walk-in slips from SaleMain.
            DataTable total = new RALDEFEN.SaleMain().GetList("CreateTime between #" + Start + "# and #" + End + "# and CardNum ='散客' and CashPay>0 and CashPay is not null  order by CreateTime desc").Tables[0];
            Assert.Equal("41", total.Compute("Sum(CashPay)", "CardNum='散客'").ToString());
        }

        [Fact]
        public void GetModelOfAMissingRowIsNull()
        {
            Assert.Null(new RALDEFEN.BuyCancel().GetModel(-1));
            Assert.Null(new RALDEFEN.SaleDetail().GetModel(-1));
        }
    }
}
