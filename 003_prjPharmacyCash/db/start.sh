#!/usr/bin/env bash
# Brings up the program's database: starts PostgreSQL if it is down, creates the role and the
# database if missing, loads schema.sql and data.sql afresh, then (re)starts the SQL Server
# stand-in (stubs/SqlServer) in the background on 127.0.0.1:1433 and waits until it answers.
set -euo pipefail
db=$(cd "$(dirname "$0")" && pwd)
root=$(cd "$db/../.." && pwd)

pg_ctlcluster 15 main status >/dev/null 2>&1 || pg_ctlcluster 15 main start
until pg_isready -q -h 127.0.0.1; do sleep 0.5; done
as_postgres() { runuser -u postgres -- psql -q -v ON_ERROR_STOP=1 "$@"; }
[ -n "$(as_postgres -tAc "SELECT 1 FROM pg_roles WHERE rolname = 'pharmacy'")" ] ||
  as_postgres -c "CREATE ROLE pharmacy LOGIN PASSWORD 'pharmacy'"
[ -n "$(as_postgres -tAc "SELECT 1 FROM pg_database WHERE datname = 'pharmacy'")" ] ||
  as_postgres -c "CREATE DATABASE pharmacy OWNER pharmacy"
PGPASSWORD=pharmacy psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U pharmacy -d pharmacy \
  -c "SET client_min_messages = warning" -f "$db/schema.sql" -f "$db/data.sql"

pkill -f 'SqlServer.dll' 2>/dev/null || true
dotnet build "$root/stubs/SqlServer/SqlServer.csproj" -nologo -v q -o "$root/stubs/SqlServer/bin/run" >/dev/null
nohup dotnet "$root/stubs/SqlServer/bin/run/SqlServer.dll" 1433 >/tmp/sqlserver-standin.log 2>&1 &
for _ in $(seq 1 60); do
  (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null && exit 0
  sleep 0.5
done
echo "SQL Server stand-in did not answer; see /tmp/sqlserver-standin.log" >&2
exit 1
