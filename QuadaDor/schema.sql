-- The program's database (SQLite). DbHelperSQL creates the database file from this when the file
-- does not exist. Money columns numeric, counts integer, dates and text as text.

-- == system ==
create table t_System (ID integer primary key autoincrement, meifaServer text, UntilServer text);
create table t_Systemserver (ID integer primary key autoincrement, RegDate text);
create table Login (ID integer primary key autoincrement, LoginDate text);
create table GuKeYuYue (ID integer primary key autoincrement, GuKeName text, GuKePhone text, YuYueTime text, YuYueXiangMu text,
  YuanGongName text, Remark text, CreateName text, CreateTime text);



-- == goods and stock ==
create table GoodsSort (ID integer primary key autoincrement, SortCode text, SortName text);
create table GoodsInfo (ID integer primary key autoincrement, GoodsCode text, GoodsName text, GoodsSpell text, SortCode text, SalePrice numeric, sfDeduct numeric, zlDeduct numeric);
create table ServeInfo (ID integer primary key autoincrement, ServeCode text, ServeName text, sfDeduct numeric, zlDeduct numeric);
-- SuppName holds the supplier's code (BuyMain.SuppCode).
create table StockInfo (ID integer primary key autoincrement, GoodsCode text, SuppName text, GoodsAmount integer);
create table BuyMain (ID integer primary key autoincrement, BuyNum text, BuyDate text, SuppCode text, SuppName text, TotalMoney numeric, Buyer text, CreateID text, CreateName text, CreateTime text);
create table BuyDetail (ID integer primary key autoincrement, BuyNum text, GoodsBuyNum text, GoodsCode text, BuyAmount integer, BuyPrice numeric, BuyMoney numeric);
create table BuyCancel (ID integer primary key autoincrement, CancelNum text, GoodsCode text, GoodsBuyNum text, SuppCode text, CancelAmount integer, CancelMoney numeric, FactCancel numeric, CancelPerson text, CancelNote text, IsSave text, CreateID text, CreateName text, CreateTime text);
create table GoodsChange (ID integer primary key autoincrement, GoodsCode text, BuyNum text, ChangeNote text, ChangeAmount integer, CurrentAmount integer, CreateID text, CreateName text, CreateTime text);
create table CheckStockMain (ID integer primary key autoincrement, CheckNum text, CreateName text, CreateTime text);
create table CheckStockDetail (ID integer primary key autoincrement, CheckNum text, GoodsCode text, GoodsPrice numeric, SuppName text, CheckNote text, CurrentAmount integer, FactAmount integer, FactMoney numeric, DifferAmount integer, DifferMoney numeric);
create table SaleMain (ID integer primary key autoincrement, SaleNum text, ClientTel text, ClientName text, VipCode text, CardNum text, SgNum text, TotalMoney numeric, TotalShould numeric, TotalFact numeric, CardPay numeric, CashPay numeric, Rebate numeric, YinLianMoney numeric, QuanMoney numeric, QiTaMoney numeric, XiaoFeiHouYE numeric, Remark text, WaiDianDaiMa text, CreateID text, CreateName text, CreateTime text);
create table SaleDetail (ID integer primary key autoincrement, SaleNum text, ItemsCode text, ItemsName text, ItemsNote text, SaleAmount integer, SalePrice numeric, ItemsRebate numeric, SaleMoney numeric, ShouldMoney numeric, SuppName text, AppointName text, AppointPerson text, ZlSerName text, ZlSer text, sfDeduct numeric, zlDeduct numeric, VipCode text, ClientName text, ClientTel text, CardNum text, SgNum text);
-- Purchase lines with their slip, supplier and goods (GoodsInfo.GetListBuyGoodsByView).
create view V_BuyGoods as select d.ID, d.GoodsBuyNum, d.BuyNum, m.BuyNum as BuyMainNum, d.GoodsCode, g.GoodsName, g.GoodsSpell, g.SortCode, m.BuyDate, m.SuppCode, m.SuppName, d.BuyAmount, d.BuyPrice, d.BuyMoney as BuyDetailMoney, m.TotalMoney, m.Buyer, m.CreateID, m.CreateName, m.CreateTime
  from BuyDetail d inner join BuyMain m on m.BuyNum = d.BuyNum left join GoodsInfo g on g.GoodsCode = d.GoodsCode;
-- Stock rows with goods, category and the latest purchase of that goods from that supplier
-- (BuyCancel.GetListByView: stock-taking and the sale pick); the count columns start empty.
create view V_GoodsStock as select s.ID, s.GoodsCode, g.GoodsCode as vgoodsCode, g.GoodsName, g.GoodsSpell, g.SortCode, t.SortName, g.SalePrice, s.GoodsAmount, s.SuppName as SuppCode, b.SuppName, b.BuyPrice, b.GoodsBuyNum, '' as FactAmount, '' as DifferAmount, '' as CheckNote, '' as ChangeAmount
  from StockInfo s inner join GoodsInfo g on g.GoodsCode = s.GoodsCode left join GoodsSort t on t.SortCode = g.SortCode
  left join V_BuyGoods b on b.ID = (select max(ID) from V_BuyGoods where GoodsCode = s.GoodsCode and SuppCode = s.SuppName);
-- Purchase lines with the current stock of that goods and supplier (BuyCancel.GetStockListByView).
create view V_BuyStock as select b.ID, b.GoodsBuyNum, b.GoodsCode, b.GoodsName, b.GoodsSpell, b.BuyDate, b.BuyPrice, b.SuppCode, b.SuppName, s.GoodsAmount, g.sfDeduct, g.zlDeduct
  from V_BuyGoods b left join StockInfo s on s.GoodsCode = b.GoodsCode and s.SuppName = b.SuppCode left join GoodsInfo g on g.GoodsCode = b.GoodsCode;
-- Return lines with goods name and the purchase line they return (BuyCancel.GetListForCancel).
create view V_BuyCancel as select c.ID, c.CancelNum, c.GoodsCode, g.GoodsName, c.GoodsBuyNum as BCGoodsBuyNum, c.GoodsBuyNum, c.CancelAmount, c.CancelMoney, c.FactCancel, c.CancelPerson, c.CancelNote, c.IsSave, c.SuppCode, b.SuppName, b.BuyPrice, c.CreateID as BCCreateID, c.CreateName as BCCreateName, c.CreateTime as BCCreateTime
  from BuyCancel c left join GoodsInfo g on g.GoodsCode = c.GoodsCode left join V_BuyGoods b on b.ID = (select max(ID) from V_BuyGoods where GoodsBuyNum = c.GoodsBuyNum);
-- Saved stock-taking lines (CheckStockDetail.GetListShowCheck).
create view V_ShowCheckQuery as select d.ID, d.CheckNum, d.GoodsCode, g.GoodsName, g.SortCode, t.SortName, d.SuppName as SuppCode, b.SuppName, b.GoodsBuyNum, b.BuyPrice, d.GoodsPrice, d.CurrentAmount, d.FactAmount, d.FactMoney, d.DifferAmount, d.DifferMoney, d.CheckNote, m.CreateName as CSMCreateName, m.CreateTime as CSMCreateTime
  from CheckStockDetail d inner join CheckStockMain m on m.CheckNum = d.CheckNum left join GoodsInfo g on g.GoodsCode = d.GoodsCode left join GoodsSort t on t.SortCode = g.SortCode
  left join V_BuyGoods b on b.ID = (select max(ID) from V_BuyGoods where GoodsCode = d.GoodsCode and SuppCode = d.SuppName);



-- == members, cards and staff ==
-- members and cards
create table VipInfo (ID integer primary key autoincrement, VipCode text, VipName text, VipSpell text,
  VipMobile text, VipBirth text, BirthNote text, VipNote text, CardType text, CardNum text, CardName text,
  CardPwd text, LastTime text, IsLoss text default '否', LossTime text, Deductmoney numeric default 0,
  CardMoney numeric default 0, CardIntegral numeric default 0, ExpenseMoney numeric default 0,
  ExpenseCycle numeric default 0, CardTimes integer default 0, ExpenseTimes integer default 0,
  CardGrant numeric default 0, CreateMoney numeric default 0, TotalGrant numeric default 0,
  TotalRecharge numeric default 0, DeductName text, DeductEmp text, FactMoney numeric default 0,
  ShouldMoney numeric default 0, IsShow text, IsEnable text, CreateID text, CreateName text, CreateTime text,
  YinLianMoney numeric default 0, QuanMoney numeric default 0, QiTaMoney numeric default 0, KaType text,
  Remark text, XianJinMoney numeric default 0, JiFen integer default 0);
create table VipRecharge (ID integer primary key autoincrement, VipCode text, CardNum text, CardName text,
  CardType text, VipName text, RechargeMoney numeric, FactMoney numeric, ShouldMoney numeric, CardMoney numeric,
  GrantMoney numeric, GrantTimes integer, CreateID text, CreateName text, CreateTime text, DeductEmp text,
  Deductmoney numeric, DeductName text, YinLianMoney numeric, QuanMoney numeric, QiTaMoney numeric,
  XinJinMoney numeric, Remark text, WaiDianDaiMa text, WaiDianCardType text, WaiDianCardName text,
  WaiDianCardNum text, WaiDianName text, WaiDianPhone text);
create table VipReturn (ID integer primary key autoincrement, VipCode text, VipName text, VipSpell text,
  VipMobile text, VipBirth text, CardType text, CardName text, CardNum text, ReturnNote text,
  ReturnMoney numeric, FactReturn numeric, BCardTime text, CreateID text, CreateName text, CreateTime text);
create table VipChange (ID integer primary key autoincrement, VipCode text, OldCardNum text, NewCardNum text,
  ShouldMoney numeric, FactMoney numeric, CreateID text, CreateName text, CreateTime text);
create table VipTcSub (ID integer primary key autoincrement, VipCode text, PackageNum integer, ItemsCode text,
  ItemsName text, Times integer default 0, ValidTime text, ItemsNote text);
create table DiscountCard (ID integer primary key autoincrement, CardName text, CreateMoney numeric,
  GoodsRebate numeric, ServeRebate numeric, CzDeduct numeric, ChongZhiTiChengCZK numeric,
  MeiRongRebate integer, TangRanRebate integer, QiTaRebate integer, DingJiaRebate integer);
create table GrantCard (ID integer primary key autoincrement, CardName text, CreateMoney numeric,
  GrantMoney numeric, GoodsRebate numeric, ServeRebate numeric, ZkDeduct numeric, ChongZhiTCzkk numeric,
  MeiRongRebate integer, TangRanRebate integer, QiTaRebate integer, DingJiaRebate integer);
create table TimesCard (ID integer primary key autoincrement, CardName text, CreateMoney numeric,
  UseTimes integer, ServeInfo text, JcDeduct numeric, XiaoFeiTiCheng numeric);
create table IntegralCard (ID integer primary key autoincrement, CardName text, CreateMoney numeric,
  GoodsIntegral numeric, GoodsMoney numeric, ServeIntegral numeric, ServeMoney numeric, JfDeduct numeric,
  IntegralUseTime text, IntegralNote text, CreateID text, CreateName text, CreateTime text);
create table PackageCard (ID integer primary key autoincrement, CardName text, CreateMoney numeric,
  CzDeduct numeric, BcDeduct numeric, GoodsRebate numeric, ServeRebate numeric, PackageNote numeric,
  MeiRongRebate integer, TangRanRebate integer, QiTaRebate integer, DingJiaRebate integer, Remark integer,
  CreateID text, CreateName text, CreateTime text);
create table PackageItems (ID integer primary key autoincrement, PackageNum integer, ItemsCode text,
  ItemsName text, UseTimes integer, ValidTime integer, ItemsNote text);
create table Shortcut (ID integer primary key autoincrement, HuiYuanID text, HuiYuanName text,
  HuiYuanPhone text, KaHao text, XiaoFeiJine numeric, XiaoFeiTime text, XiaoFeiXiangMu text,
  XiaoFeiQianYue numeric, XiaoFeiHouYue numeric, XiaoFeiType text, XiaoFeiDanHao text, YuanGongID text,
  YuanGongName text);
create table JiBenDataSet (ID integer primary key autoincrement, BenDianDaiMa text, PingJiaQi text);
create table WaiDianInfo (ID integer primary key autoincrement, WaiDianDaiMa text, DianName text, LuMing text,
  Remark text);
create table SendList (SendID integer primary key autoincrement, SendNote text, NoteContent text, Accepter text,
  AccepterPhone text, CreateTime text, Creater text, SendState text, FaSongWay text, DuanXinLeiXing text);
create table DuanXinYangBei (ID integer primary key autoincrement, DuanxinGD text, DuanxinUserAddNR text,
  BeiZhu text);
-- the views the member queries read
create view V_ShowVipRecharge as select VipInfo.*, VR.ID as VRID, VR.RechargeMoney, VR.GrantMoney, VR.GrantTimes,
  VR.ShouldMoney as VRShouldMoney, VR.FactMoney as VRFactMoney, VR.CardMoney as VRCardMoney,
  VR.XinJinMoney as VRXinJinMoney, VR.YinLianMoney as VRYinLianMoney, VR.QuanMoney as VRQuanMoney,
  VR.QiTaMoney as VRQiTaMoney, VR.DeductEmp as VRDeductEmp, VR.DeductName as VRDeductName,
  VR.Deductmoney as VRDeductmoney, VR.Remark as VRemark, VR.CreateID as VRCreateID,
  VR.CreateName as VRCreateName, VR.CreateTime as VRCreateTime
  from VipInfo inner join VipRecharge VR on VipInfo.VipCode = VR.VipCode;
create view VWaiDianCu as select VR.ID as VRID, VR.VipCode, VR.RechargeMoney, VR.GrantMoney, VR.GrantTimes,
  VR.ShouldMoney as VRShouldMoney, VR.FactMoney as VRFactMoney, VR.CardMoney as VRCardMoney,
  VR.XinJinMoney as VRXinJinMoney, VR.YinLianMoney as VRYinLianMoney, VR.QuanMoney as VRQuanMoney,
  VR.QiTaMoney as VRQiTaMoney, VR.Remark as VRemark, VR.CreateName as VRCreateName,
  VR.CreateTime as VRCreateTime, VR.WaiDianDaiMa, VR.WaiDianCardType, VR.WaiDianCardName, VR.WaiDianCardNum,
  VR.WaiDianName, VR.WaiDianPhone, W.DianName as wDianName, W.LuMing as wLuMing, W.Remark as wRemark
  from VipRecharge VR left join WaiDianInfo W on VR.WaiDianDaiMa = W.WaiDianDaiMa;
create view V_SaleMain_detail as select SaleDetail.*, SaleMain.TotalMoney, SaleMain.TotalShould, SaleMain.Rebate,
  SaleMain.TotalFact, SaleMain.CardPay, SaleMain.CashPay, SaleMain.YinLianMoney, SaleMain.QuanMoney,
  SaleMain.QiTaMoney, SaleMain.Remark, SaleMain.WaiDianDaiMa, SaleMain.CreateID, SaleMain.CreateName,
  SaleMain.CreateTime from SaleDetail inner join SaleMain on SaleDetail.SaleNum = SaleMain.SaleNum;
create view V_VipExpenseInfo as select V_SaleMain_detail.*, VipInfo.VipName, VipInfo.VipMobile, VipInfo.CardType,
  VipInfo.CardName, VipInfo.CardMoney, VipInfo.CardTimes, VipInfo.CardIntegral, VipInfo.ExpenseTimes,
  VipInfo.ExpenseMoney, VipInfo.LastTime
  from V_SaleMain_detail inner join VipInfo on V_SaleMain_detail.VipCode = VipInfo.VipCode;
create view V_ShowVipTcInfo as select V_VipExpenseInfo.*, VipTcSub.Times, VipTcSub.ValidTime
  from V_VipExpenseInfo left join VipTcSub
  on V_VipExpenseInfo.VipCode = VipTcSub.VipCode and V_VipExpenseInfo.ItemsCode = VipTcSub.ItemsCode;
create view V_Salemain_Vip as select SaleMain.*, VipInfo.VipName, VipInfo.VipMobile, VipInfo.CardType,
  VipInfo.CardName from SaleMain inner join VipInfo on SaleMain.VipCode = VipInfo.VipCode;
create view VWaiDianInfo as select V_SaleMain_detail.*, W.DianName as wDianName, W.LuMing as wLuMing,
  W.Remark as wRemark from V_SaleMain_detail left join WaiDianInfo W on V_SaleMain_detail.WaiDianDaiMa = W.WaiDianDaiMa;
create view V_ShowVipChangNew as select VipInfo.VipCode, VipInfo.VipName, VipInfo.VipMobile, VipInfo.VipSpell,
  VipInfo.VipBirth, VipInfo.BirthNote, VipInfo.CardType, VipInfo.CardName, VipInfo.LastTime, VipInfo.CardMoney,
  VipInfo.CardIntegral, VipInfo.ExpenseMoney, VipInfo.CardTimes, VipInfo.CardGrant, VipInfo.TotalRecharge,
  VC.ID as VCID, VC.OldCardNum as VOldCardNum, VC.NewCardNum as VNewCardNum, VC.ShouldMoney as VShouldMoney,
  VC.FactMoney as VFactMoney, VC.CreateID, VC.CreateName, VC.CreateTime
  from VipChange VC inner join VipInfo on VC.VipCode = VipInfo.VipCode;
create view V_ShowVipChange as select * from V_ShowVipChangNew;
create view V_TcSub_Pckg_vipPrint as select VipInfo.*, VipTcSub.ItemsCode, VipTcSub.ItemsName, VipTcSub.Times,
  VipTcSub.ValidTime, VipTcSub.ItemsNote, ShopInfo.ShopName, ShopInfo.ShopAddress, ShopInfo.ShopTel,
  ShopInfo.CustomerInfo from ShopInfo, VipInfo inner join VipTcSub on VipInfo.VipCode = VipTcSub.VipCode
  inner join PackageCard on VipTcSub.PackageNum = PackageCard.ID;
create view V_ShowVip_EmpInfo as select VipInfo.*, EmpInfo.EmpCode, EmpInfo.EmpName
  from VipInfo inner join EmpInfo on instr(VipInfo.DeductEmp, EmpInfo.EmpCode || '/') > 0;
create view V_ShortCut as select Shortcut.*, VipInfo.CardType, VipInfo.CardName
  from Shortcut left join VipInfo on Shortcut.KaHao = VipInfo.CardNum;

-- staff and shop
create table EmpInfo (ID integer primary key autoincrement, EmpCode text, EmpName text, EmpSpell text, EmpMobile text, EmpBirth text, BirthNote text, EmpPwd text, EmpNote text, EmpLimits text, EmpAddress text, CreateID text, CreateName text, CreateTime text);
create table EmpDeduct (ID integer primary key autoincrement, DeductCode text, EmpCode text, TotalDeduct numeric default 0, CardDeduct text, BCDeductMoney numeric default 0, SaleDeduct text, XfDeductMoney numeric default 0, ElseDeduct text, ChongZhiTiCheng text, ChongZhiMoney numeric default 0, DeductNote text, CreateID text, CreateName text, CreateTime text, UpdateID text, UpdateName text, UpdateTime text);
create view V_GetEmpDeductInfo as select EmpDeduct.*, EmpInfo.EmpName from EmpDeduct inner join EmpInfo on EmpInfo.EmpCode = EmpDeduct.EmpCode;
create table ClockInSet (ID integer primary key autoincrement, WorkTime text, OffTime text, ValidStart text, ValidEnd text, LateStartTime text, LateEndTime text, ZtStartTime text, ZtEndTime text, KgStartTime text, KgEndTime text);
create table ClockLogin (ID integer primary key autoincrement, EmpCode text, CheckDate text, CheckTime text, CheckState text, CheckNote text);
create table NoteSet (ID integer primary key autoincrement, NoteServ text, NotePort text, NoteUser text, NotePwd text, Remark text, IsOnline text);
create table OldYouXiang (ID integer primary key autoincrement, YouXName text, YouXAPwd text, IsJieShou integer);
create table RemindInfo (ID integer primary key autoincrement, RemindName text, RemindNote text, RemindWay text, RemindTime text, BackMusic text, IsRemind text, CreateID text, CreateName text, CreateTime text);
create table t_PingLun (ID integer primary key autoincrement, PingContent text, XingJi text, CuID text, CuName text, CuPhone text, Remark text, PingTime text, UserID text);
create table ShopInfo (ID integer primary key autoincrement, ShopName text, ShopAddress text, ShopTel text, ShopNote text, IsPrint text, PrintCount text, CustomerInfo text, CardMoney numeric default 0, ChongZhiTiCheng numeric default 0, CreateID text, CreateName text, CreateTime text);



-- == seed rows ==
-- staff and shop: the administrator (login admin / admin) may open every menu item and panel; the SMS
-- settings point at the local SMS gateway stand-in; attendance: work 09:00 to 18:00, clocking valid all day
insert into EmpInfo(EmpCode, EmpName, EmpSpell, EmpPwd, BirthNote, EmpLimits, CreateID, CreateName, CreateTime) values('admin', '管理员', 'GLY', 'admin', '阳历', '软件设置,卡类设置,商品设置,服务设置,员工设置,店内设置,数据管理,短信设置,基本设置,顾客管理,顾客结账,店内会员,会员办卡,会员充值,会员挂失,会员补卡,会员退卡,快捷消费,快捷退款,退卡记录,补卡记录,会员查询,员工管理,考勤设置,员工考勤,员工提成,考勤记录,提成记录,员工查询,商品管理,商品采购,采购退货,商品盘点,采购记录,退货记录,库存变动,盘点记录,店内管理,营业账目,单据管理,积分兑换,短信发送,日常提醒,点评管理,预约管理', 'admin', '管理员', '2026-01-01 00:00:00');
insert into ShopInfo(ShopName, ShopAddress, ShopTel, ShopNote, IsPrint, PrintCount, CustomerInfo, CardMoney, ChongZhiTiCheng, CreateID, CreateName, CreateTime) values('美容美发店', '', '', '', '是', '1', '', 0, 0, 'admin', '管理员', '2026-01-01 00:00:00');
insert into NoteSet(NoteServ, NotePort, NoteUser, NotePwd, Remark) values('127.0.0.1', '8860', 'quadador', 'quadador', '联网方式(SX)');
insert into ClockInSet(WorkTime, OffTime, ValidStart, ValidEnd, LateStartTime, LateEndTime, ZtStartTime, ZtEndTime, KgStartTime, KgEndTime) values('09:00:00', '18:00:00', '00:00:00', '23:59:59', '09:00:01', '10:00:00', '16:00:00', '17:59:59', '10:00:01', '15:59:59');
