-- Tables, views and rows that the working database (sm.de) and the sample library (lizi.de) share;
-- GalnoRa.SQLiteDBHelper runs this script, then the file's own, on a new file.
-- Values arrive as quoted text, so the declared types decide what is stored: REAL where SQL or code does arithmetic.

create table sm_d (
  did integer,
  dming text,
  jd text,
  dNum text,
  dRegion text,
  dBigSort text,
  dSmallSort text,
  dName text,
  dExplain text,
  dBudgetExplain text,
  dStructExplain text,
  dUnit text,
  imgNum integer
);

create table sm_d2m (
  id integer primary key autoincrement,
  did integer,
  jd text,
  mid integer,
  mNum real,
  mGiveSort text,
  mMaterSort text,
  mWastageRatio real
);

create table sm_d2p (
  id integer primary key autoincrement,
  did integer,
  jd text,
  wid integer,
  manHour real,
  pPrice real,
  pError real,
  pProfit real,
  pReMark text
);

create table sm_d2j (
  d2mh integer primary key autoincrement,
  did integer,
  mhid text,
  mNum real
);

create table sm_d2d (
  d2d integer primary key autoincrement,
  did integer,
  oid integer,
  oNum real
);

-- mid keys a material, as mhid a machine and wid a trade: a row stored again under its id
-- (Tongbu's imports) replaces the row.
-- mProfit is a factor (1.25 = 25 %), mMarket the market/quota price ratio (decailiao.cs).
create table sm_dm (
  mid integer unique on conflict replace,
  mClassfy text,
  bigSort text,
  smallSort text,
  mSort text,
  mName text,
  mLevel text,
  mBrand text,
  mModel text,
  mSpec text,
  mUnitsF text,
  mUnitsS text,
  mBoxingF text,
  mBoxingS text,
  mHit integer,
  imgNum integer,
  mRemark text,
  mSupplier text,
  mCost real,
  mProfit real,
  mMarket real,
  mDinge real
);

create table sm_mach (
  id integer primary key autoincrement,
  mhid text unique on conflict replace,
  mName text,
  mUnit text,
  mPrice real,
  mProfit real,
  mDePrice real,
  mRemPrice real,
  mSupplier text,
  mReMark text
);

create table sm_w (
  wid integer unique on conflict replace,
  wName text,
  wProfit real,
  pError real,
  wPrice real
);

create table m_shigongtemp5 (
  title text,
  xuh integer
);

create table p_ysh (
  id integer primary key autoincrement,
  oid integer,
  onum real,
  sortname text,
  sortorder integer,
  oc integer,
  mgivesort text,
  beizhu text,
  ocost real,
  sort2 integer,
  b2 text
);

-- Material prices as the material editor shows them: quota price = cost / (2 - profit factor),
-- market price = ratio * quota price.
create view sm_dmp as
select mid, mClassfy, mName, mBrand, mUnitsF, mUnitsS, mBoxingF, mBoxingS, imgNum,
  mCost, mCost as mCost2, mCost / (2 - mProfit) as mDinge, mMarket * mCost / (2 - mProfit) as mMarket
from sm_dm;

create view sm_machp as
select mhid, mName, mUnit, mPrice, mProfit, mDePrice, mRemPrice, mSupplier, mReMark from sm_mach;

create view sm_wp as
select wid, wName, wPrice from sm_w;

create view sm_d2pp as
select id, did, wid, manHour, pPrice, pError, pProfit, pReMark from sm_d2p;

-- Per item, the cost and market totals of its own materials, labour and machinery, summed
-- row by row the way AddDe/AddDe2 total their grids.
create view showde as
select d.did, d.dName, d.dUnit,
  j.machcost, p.powercost, m.matercost, j.machprice, p.powerprice, m.materprice
from sm_d d
left join (
  select a.did,
    sum(case when a.mGiveSort = '成品' then b.mCost2 else b.mCost end * a.mNum * (1 + a.mWastageRatio / 100)) as matercost,
    sum(case when a.mGiveSort = '成品' then round(round(round(b.mMarket, 2) * (1 + a.mWastageRatio / 100), 2) * a.mNum, 2)
      else b.mDinge * (1 + a.mWastageRatio / 100) * a.mNum end) as materprice
  from sm_d2m a, sm_dmp b where a.mid = b.mid group by a.did
) m on m.did = d.did
left join (
  select a.did,
    sum(a.manHour * b.wPrice * (1 + a.pError / 100)) as powercost,
    sum(a.manHour * b.wPrice * (1 + a.pError / 100) / (1 - a.pProfit / 100)) as powerprice
  from sm_d2pp a, sm_wp b where a.wid = b.wid group by a.did
) p on p.did = d.did
left join (
  select a.did,
    sum(round(round(b.mPrice, 2) * round(a.mNum, 2), 2)) as machcost,
    sum(round(round(b.mDePrice, 2) * round(a.mNum, 2), 2)) as machprice
  from sm_d2j a, sm_machp b where a.mhid = b.mhid group by a.did
) j on j.did = d.did;

-- Quota list for DingE: s1 '0' big-category heading, '1' small-category heading, '2' item.
-- Ordered by s2, s3, each heading comes before its rows. dTotalMarket adds the sub-items
-- (sm_d2d) as AddDe does: round(quantity * sub-item total, 2).
create view dingelist as
select null as did, null as dNum, dBigSort as dName, null as dRegion, null as dExplain, null as dUnit,
  null as dTotalMarket, null as dStructExplain, null as dBudgetExplain, dBigSort, null as dSmallSort,
  '0' as s1, dBigSort as s2, '' as s3, dming
from sm_d group by dming, dBigSort
union all
select null, null, dSmallSort, null, null, null, null, null, null, dBigSort, dSmallSort,
  '1', dBigSort, dSmallSort, dming
from sm_d where dSmallSort != '' group by dming, dBigSort, dSmallSort
union all
select d.did, d.dNum, d.dName, d.dRegion, d.dExplain, d.dUnit,
  round(ifnull(s.machprice, 0) + ifnull(s.powerprice, 0) + ifnull(s.materprice, 0) + ifnull(z.price, 0), 2),
  d.dStructExplain, d.dBudgetExplain, d.dBigSort, d.dSmallSort,
  '2', d.dBigSort, ifnull(d.dSmallSort, '') || ' ' || ifnull(d.dNum, ''), d.dming
from sm_d d
left join showde s on s.did = d.did
left join (
  select a.did, sum(round(a.oNum * (ifnull(b.machprice, 0) + ifnull(b.powerprice, 0) + ifnull(b.materprice, 0)), 2)) as price
  from sm_d2d a, showde b where a.oid = b.did group by a.did
) z on z.did = d.did;

-- Material catalogue for cail/tihuan: one heading row per class (mid null, s1 '0'), then the
-- materials (s1 '1'). profit is a percentage; unit and prices as AddDe shows them.
create view sm_cai as
select null as mid, mClassfy as mSort, null as name, null as brand, null as mLevel, null as model,
  null as spec, null as supplier, null as unit, null as bunit, null as cost, null as profit,
  null as market, null as dinge, mClassfy as s2, '0' as s1, null as hc, null as mhit, null as rk,
  null as bigSort, null as smallSort
from sm_dm group by mClassfy
union all
select mid, mSort, mName, mBrand, mLevel, mModel, mSpec, mSupplier,
  case when ifnull(mUnitsF, '1') = '1' then mUnitsS else mUnitsF || mUnitsS end,
  ifnull(mBoxingF, '') || ifnull(mBoxingS, ''),
  mCost, (mProfit - 1) * 100, mMarket * mCost / (2 - mProfit), mCost / (2 - mProfit),
  mClassfy, '1', nullif(mSort, ''), mHit, mRemark, bigSort, smallSort
from sm_dm;

insert into sm_w(wid, wName, wProfit, pError, wPrice) values(1, '木工', 0, 0, 0);
insert into sm_w(wid, wName, wProfit, pError, wPrice) values(9, '清理工', 0, 0, 0);
insert into sm_w(wid, wName, wProfit, pError, wPrice) values(10, '搬运工', 0, 0, 0);
insert into sm_w(wid, wName, wProfit, pError, wPrice) values(11, '附属工', 0, 0, 0);

insert into m_shigongtemp5(title, xuh) values('水电', 1);
insert into m_shigongtemp5(title, xuh) values('泥木', 2);
insert into m_shigongtemp5(title, xuh) values('油漆', 3);
insert into m_shigongtemp5(title, xuh) values('安装', 4);
