-- Schema of the settings database (app folder dll\infoys.dll), run once by GalnoRa.SQLiteDBHelper on a new file.

create table dn (
  n text
);

create table dn2 (
  n text
);

-- Fee templates: class '1' is the default template that zhset copies for a new one.
create table sm_f (
  id integer primary key autoincrement,
  mingcheng text,
  neirong text,
  jine real,
  shuoming text,
  fanchou text,
  bili real,
  biaozhun text,
  state text,
  gongsi text,
  ord int,
  class text,
  name text,
  beizhu text,
  beizhu2 text
);

-- Budget levels: 99 is reserved, new levels are numbered after the highest other bid;
-- a level stored again under its bid (Tongbu's import) replaces it.
create table sm_l (
  bid integer unique on conflict replace,
  bname text,
  bgcost real,
  bgratio real,
  bwcost real,
  bwratio real,
  bmcost real,
  bmratio real,
  bremark text
);

insert into sm_f(mingcheng, shuoming, ord, class, name) values('工程直接费', '工程直接费', 1, '1', '默认');
insert into sm_f(mingcheng, shuoming, ord, class, name) values('管理费', '管理费', 2, '1', '默认');
insert into sm_f(mingcheng, shuoming, ord, class, name) values('税金', '税金', 3, '1', '默认');

insert into sm_l(bid, bname) values(1, '级别1');
insert into sm_l(bid, bname) values(99, '级别99');
