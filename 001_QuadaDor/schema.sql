-- The program's database (SQLite). DbHelperSQL creates the database file from this when the file
-- does not exist. Money columns numeric, counts integer, dates and text as text.

-- == system ==
create table t_System (ID integer primary key autoincrement, meifaServer text, UntilServer text);
create table t_Systemserver (ID integer primary key autoincrement, RegDate text);
create table Login (ID integer primary key autoincrement, LoginDate text);
create table GuKeYuYue (ID integer primary key autoincrement, GuKeName text, GuKePhone text, YuYueTime text, YuYueXiangMu text,
  YuanGongName text, Remark text, CreateName text, CreateTime text);



-- == goods and stock ==



-- == members, cards and staff ==



-- == seed rows ==
