#!/bin/sh
# Stand-in for the vendor's server: starts the local PostgreSQL 15 cluster (Debian's postgresql package)
# and (re)loads server.sql into database smdb, role sm. Run as root.
set -e
cd "$(dirname "$0")"
pg_ctlcluster 15 main status >/dev/null 2>&1 || pg_ctlcluster 15 main start
runuser -u postgres -- psql -q -v ON_ERROR_STOP=1 <<'SQL'
select 'create role sm login password ''sm''' where not exists (select from pg_roles where rolname = 'sm')\gexec
select 'create database smdb owner sm encoding ''UTF8'' locale ''C'' template template0' where not exists (select from pg_database where datname = 'smdb')\gexec
SQL
PGPASSWORD=sm psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U sm -d smdb -f server.sql
