-- Stand-in for the vendor's server database (smDb): the tables, columns and showdmt() the client reads, with a few rows for company 10000.
set client_min_messages = warning;
drop function if exists showdmt(int, int, int);
drop table if exists sm_dm, sm_c2m, sm_d2m, sm_mach, sm_w, sm_c2w, sm_c2bl, sm_zhfy, sm_p, sm_demach, sm_dku;

-- material master; same 22 columns as the client's sm_dm
create table sm_dm (
  mid int, mclassfy text, bigsort text, smallsort text, msort text, mname text,
  mlevel text, mbrand text, mmodel text, mspec text, munitsf text, munitss text,
  mboxingf text, mboxings text, mhit int, imgnum int, mremark text, msupplier text,
  mcost numeric, mprofit numeric, mmarket numeric, mdinge numeric
);
-- company material prices
create table sm_c2m (c2mcid int, c2mmid int, mprofit numeric, mmarket numeric);
-- quota item -> material
create table sm_d2m (did int, mid int, mnum numeric, mgivesort text, mmatersort text, mwastageratio numeric);
create table sm_mach (
  mhid text, mname text, munit text, mprice numeric, mprofit numeric,
  mdeprice numeric, mremprice numeric, msupplier text, mremark text
);
create table sm_w (wid int, wname text, wprofit numeric, perror numeric, wprice numeric);
-- company -> worker type
create table sm_c2w (cid int, wid int);
-- company budget levels
create table sm_c2bl (
  cid int, bid int, bname text, bgcost numeric, bgratio numeric,
  bwcost numeric, bwratio numeric, bremark text
);
-- company fee templates
create table sm_zhfy (
  cid int, mingcheng text, neirong text, jine numeric, shuoming text, fanchou text,
  bili numeric, biaozhun text, state text, gongsi text, ord int, class text,
  name text, beizhu text, beizhu2 text
);
-- quota item -> labour
create table sm_p (
  pid int, did int, wid int, manhour numeric, pprice numeric,
  perror numeric, pprofit numeric, premark text
);
-- quota item -> machinery
create table sm_demach (did int, mhid text, mnum numeric, d2mh int);
-- quota libraries
create table sm_dku (galnora text, type text);

-- Materials priced for company cid: its sm_c2m mprofit/mmarket, else the master's.
-- The meaning of the last two arguments is unknown; they are ignored.
create function showdmt(cid int, a int, b int)
returns table (
  mid int, mclassfy text, bigsort text, smallsort text, msort text, mname text,
  mlevel text, mbrand text, mmodel text, mspec text, munitsf text, munitss text,
  mboxingf text, mboxings text, mhit int, imgnum int, mremark text, msupplier text,
  mcost numeric, mprofit numeric, mmarket numeric, mdinge numeric
) language sql stable as $$
  select m.mid, m.mclassfy, m.bigsort, m.smallsort, m.msort, m.mname,
         m.mlevel, m.mbrand, m.mmodel, m.mspec, m.munitsf, m.munitss,
         m.mboxingf, m.mboxings, m.mhit, m.imgnum, m.mremark, m.msupplier,
         m.mcost, coalesce(c.mprofit, m.mprofit), coalesce(c.mmarket, m.mmarket), m.mdinge
  from sm_dm m left join sm_c2m c on c.c2mmid = m.mid and c.c2mcid = $1
  order by m.mid
$$;

insert into sm_dm values
  (1, '主材', '瓷砖', '地砖', '地砖', '地砖', '一级', '品牌A', 'M1', '800x800', '1', '块', '4', '箱', 1, 0, '', '供应商A', 60, 1.25, 1.1, 60),
  (2, '辅材', '水泥砂浆', '水泥', '水泥', '水泥', '', '品牌B', '', '32.5', '50', 'kg', '1', '袋', 2, 0, '', '供应商B', 25, 1.2, 1, 25),
  (3, '辅材', '水泥砂浆', '砂', '砂', '中砂', '', '', '', '', '1', 'm3', '1', 'm3', 3, 0, '', '供应商B', 120, 1.2, 1, 120);
insert into sm_c2m values (10000, 1, 1.3, 1.15), (10000, 2, 1.25, 1.05);
insert into sm_d2m values (1001, 1, 1.02, '乙供', '主材', 2), (1001, 2, 0.3, '乙供', '辅材', 1), (1001, 3, 0.02, '乙供', '辅材', 1);
insert into sm_mach values ('1', '切割机', '台班', 50, 1.1, 50, 50, '', ''), ('2', '搅拌机', '台班', 80, 1.1, 80, 80, '', '');
insert into sm_w values (1, '木工', 1.2, 5, 300), (2, '瓦工', 1.2, 5, 320), (9, '清理工', 1.1, 0, 150), (10, '搬运工', 1.1, 0, 180), (11, '附属工', 1.1, 0, 200);
insert into sm_c2w values (10000, 1), (10000, 2), (10000, 9), (10000, 10), (10000, 11);
insert into sm_c2bl values
  (10000, 1, '标准', 0, 100, 0, 100, ''),
  (10000, 2, '优惠', 0, 95, 0, 95, ''),
  (10000, 99, '保留', 0, 100, 0, 100, '');
insert into sm_zhfy values
  (10000, '直接费', '', 0, '工程直接费', '', 100, '', '', '', 1, '1', '默认', '', ''),
  (10000, '管理费', '', 0, '管理费', '', 5, '', '', '', 2, '1', '默认', '', ''),
  (10000, '税金', '', 0, '税金', '', 3.4, '', '', '', 3, '1', '默认', '', '');
insert into sm_p values (1, 1001, 2, 0.5, 320, 5, 1.2, ''), (2, 1001, 9, 0.1, 150, 0, 1.1, '');
insert into sm_demach values (1001, '1', 0.05, 1);
insert into sm_dku values ('定额库', '报价定额库');
