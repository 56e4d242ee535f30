#!/bin/bash
# bash run.sh test : installs what is needed, points kycserver.example at 127.0.0.1, starts PostgreSQL with the tests'
#                    role and database (made anew), builds and runs the tests
# bash run.sh start: the same set-up, then starts the back-office stand-in with the sample clients on 127.0.0.1:8091
#                    and the program (under Xvfb when there is no display)
set -e
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || [ ! -x /usr/lib/postgresql/15/bin/postgres ]; then
   apt-get update
   apt-get install -y mono-devel libmono-system-windows-forms4.0-cil libmono-system-web4.0-cil xvfb xauth postgresql
fi
grep -q '^127.0.0.1 kycserver.example' /etc/hosts || echo '127.0.0.1 kycserver.example' >> /etc/hosts
if ! pg_isready -q; then
   # a lock file left by a server that no longer runs can name a live process: remove them before the start
   rm -f /var/lib/postgresql/15/main/postmaster.pid /var/run/postgresql/.s.PGSQL.5432.lock
   pg_ctlcluster 15 main start
fi
psql_admin() { su postgres -c "psql -q -v ON_ERROR_STOP=1 $*"; }
psql_admin "-tc \"select 1 from pg_roles where rolname = 'SYSADM'\"" | grep -q 1 || psql_admin "-c \"create role \\\"SYSADM\\\" login password 'kyc'\""
[ "$1" = test ] && psql_admin "-c 'drop database if exists kyc'"
if ! psql_admin "-tc \"select 1 from pg_database where datname = 'kyc'\"" | grep -q 1; then
   psql_admin "-c 'create database kyc owner \"SYSADM\"'"
   PGPASSWORD=kyc psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U SYSADM kyc -f stubs/Oracle.ManagedDataAccess/decode.sql -f src/schema.sql
fi
dotnet build tests/MelrofenKyc_Interface.Tests -v q -nologo
if [ "$1" = test ]; then
   cd tests/MelrofenKyc_Interface.Tests/bin/Debug/net48
   xvfb-run -a mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe MelrofenKyc_Interface.Tests.dll -noshadow
else
   python3 stubs/backoffice/server.py 8091 stubs/backoffice/data &
   trap "kill $!" EXIT
   cd src/bin/Debug/net48
   if [ -n "$DISPLAY" ]; then mono MelrofenKyc_Interface.exe; else xvfb-run -a mono MelrofenKyc_Interface.exe; fi
fi
