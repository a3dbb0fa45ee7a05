-- The program's database (SQLite). DbHelperSQL creates the database file from this when the file
-- does not exist. Money columns numeric, counts integer, dates and text as text.

-- == system ==
create table t_System (ID integer primary key autoincrement, meifaServer text, UntilServer text);
create table t_Systemserver (ID integer primary key autoincrement, RegDate text);
create table Login (ID integer primary key autoincrement, LoginDate text);



-- == goods and stock ==



-- == members, cards and staff ==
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
-- settings point at the local SMS gateway stand-in
insert into EmpInfo(EmpCode, EmpName, EmpSpell, EmpPwd, BirthNote, EmpLimits, CreateID, CreateName, CreateTime) values('admin', '管理员', 'GLY', 'admin', '阳历', '软件设置,卡类设置,商品设置,服务设置,员工设置,店内设置,数据管理,基本设置,顾客管理,顾客结账,店内会员,会员办卡,会员充值,会员挂失,会员补卡,会员退卡,快捷消费,快捷退款,退卡记录,补卡记录,会员查询,员工管理,考勤设置,员工考勤,员工提成,考勤记录,提成记录,员工查询,商品管理,商品采购,采购退货,商品盘点,采购记录,退货记录,库存变动,盘点记录,店内管理,营业账目,单据管理,积分兑换,短信发送,日常提醒,点评管理,预约管理', 'admin', '管理员', '2026-01-01 00:00:00');
insert into ShopInfo(ShopName, ShopAddress, ShopTel, ShopNote, IsPrint, PrintCount, CustomerInfo, CardMoney, ChongZhiTiCheng, CreateID, CreateName, CreateTime) values('美容美发店', '', '', '', '是', '1', '', 0, 0, 'admin', '管理员', '2026-01-01 00:00:00');
insert into NoteSet(NoteServ, NotePort, NoteUser, NotePwd, Remark) values('127.0.0.1', '8860', 'quadador', 'quadador', '联网方式(SX)');
