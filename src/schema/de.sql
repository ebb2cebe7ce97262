-- Schema of the working database (app folder smFile\sm.de), after common.sql.

create table a_hs3 (
  id integer primary key autoincrement,
  title text,
  type text,
  xuhao integer,
  content text,
  gs1 real, gs2 real, gs3 real, gs4 real, gs5 real, gs6 real,
  gs7 real, gs8 real, gs9 real, gs10 real, gs11 real, gs12 real,
  gs13 real, gs14 real, gs15 real, gs16 real, gs17 real, gs18 real,
  gs19 real, gs20 real, gs21 real, gs22 real, gs23 real, gs24 real
);

create table p_gai (
  bchs3 text
);

insert into p_gai(bchs3) values('0');
