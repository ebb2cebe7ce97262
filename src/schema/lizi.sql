-- Schema of the sample library (smFile\lizi.de, beside sm.de), after common.sql.

create table sm_dku (
  galnora text,
  x integer,
  content text,
  type text
);

create table a_gs (
  id integer primary key autoincrement,
  dming text,
  dalei text,
  xiaolei text,
  SortName text,
  dName text,
  dExplain text,
  dUnit text,
  dTotaljia real,
  yigong real,
  jixie real,
  rengong real,
  sun real,
  dStructExplain text,
  beizhu text
);

create table a_hs2 (
  id integer primary key autoincrement,
  title text,
  type integer,
  xuhao integer,
  content text
);

create table a_hsfl2 (
  id integer primary key,
  n text
);

insert into sm_dku(galnora, x, content, type) values('定额库', 1, '定额库', '报价定额库');

insert into a_hsfl2(id, n) values(1, '分类1');
insert into a_hsfl2(id, n) values(2, '分类2');
insert into a_hsfl2(id, n) values(3, '分类3');
insert into a_hsfl2(id, n) values(4, '分类4');
insert into a_hsfl2(id, n) values(5, '分类5');
insert into a_hsfl2(id, n) values(6, '分类6');
insert into a_hsfl2(id, n) values(7, '分类7');
insert into a_hsfl2(id, n) values(8, '分类8');
insert into a_hsfl2(id, n) values(9, '分类9');
insert into a_hsfl2(id, n) values(10, '分类10');
