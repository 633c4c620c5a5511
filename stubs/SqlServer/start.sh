#!/usr/bin/env bash
# Starts what stands in for SQL Server: MariaDB on 127.0.0.1 (no systemd) with the program's
# database, and the TDS stand-in in front of it. Then writes the connection files that
# ZenbeVia.DB.OPenDBConnection reads into each folder given (default: the current folder). Under
# Mono, C:\BRITEREL_ROOT\DatabaseDetails.txt and Access.txt are relative: FileInfo.Exists looks for
# the name with its backslashes, and with MONO_IOMAP=all StreamReader opens C:/BRITEREL_ROOT/..., so
# both are written. Safe to run again: what already runs is left running.
#   stubs/SqlServer/start.sh [FOLDER...]      stubs/SqlServer/start.sh --stop
set -euo pipefail
HERE="$(cd "$(dirname "$0")" && pwd)"
ROOT="$(cd "$HERE/../.." && pwd)"
DATA="${ERP_DB_DIR:-/tmp/erp-mariadb}"
MYPORT="${ERP_MARIADB_PORT:-3307}"
TDSPORT="${ERP_SQLSERVER_PORT:-1433}"
export ERP_DB_NAME="${ERP_DB_NAME:-Enterprise_ERPDB}" ERP_DB_USER="${ERP_DB_USER:-erp}" ERP_DB_PASSWORD="${ERP_DB_PASSWORD:-erp}"
SOCK="$DATA/mariadb.sock"
mysql_root() { mariadb --no-defaults --socket="$SOCK" -uroot "$@"; }
listening() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

if [ "${1:-}" = "--stop" ]; then
  for f in "$DATA/sqlserver.pid" "$DATA/mariadb.pid"; do
    [ -f "$f" ] && kill "$(cat "$f")" 2>/dev/null || true
  done
  exit 0
fi

mkdir -p "$DATA"
if [ ! -d "$DATA/db/mysql" ]; then
  mariadb-install-db --no-defaults --datadir="$DATA/db" --user="$(id -un)" --lower-case-table-names=1 \
    --auth-root-authentication-method=socket --skip-test-db >"$DATA/install.log" 2>&1
fi
if ! mysql_root -e 'SELECT 1' >/dev/null 2>&1; then
  setsid mariadbd --no-defaults --datadir="$DATA/db" --socket="$SOCK" --port="$MYPORT" --bind-address=127.0.0.1 \
    --lower-case-table-names=1 --user="$(id -un)" --pid-file="$DATA/mariadb.pid" --log-error="$DATA/mariadb.err" \
    --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci </dev/null >/dev/null 2>&1 &
  for _ in $(seq 60); do mysql_root -e 'SELECT 1' >/dev/null 2>&1 && break; sleep 0.5; done
  mysql_root -e 'SELECT 1' >/dev/null
fi
# The program's connections stay in their pools, one pool a domain (the tests run many): MariaDB's 151 ran out.
mysql_root -e 'SET GLOBAL max_connections = 2000'

# The database is created once; 003_JalroNia/Database/create.sh makes it afresh.
if [ -z "$(mysql_root -N -e "SHOW DATABASES LIKE '${ERP_DB_NAME,,}'")" ]; then
  MARIADB="mariadb --no-defaults --socket=$SOCK -uroot" "$ROOT/003_JalroNia/Database/create.sh"
fi
# As the program's SQL Server installation is set up: the login sa with the password that the login screen's database
# window (SylaTia.frmSqlConfig) connects with, with the server's every right (it lists, backs up, restores, creates,
# checks and detaches databases), and the program's login on the databases that window lists and opens (*_ERPDB,
# *_ERPCentral; in a grant, as in the window's LIKE, "_" stands for any one character).
for host in localhost 127.0.0.1; do
  mysql_root -e "CREATE USER IF NOT EXISTS 'sa'@'$host'; ALTER USER 'sa'@'$host' IDENTIFIED BY '<sa-password>';
    GRANT ALL PRIVILEGES ON *.* TO 'sa'@'$host' WITH GRANT OPTION;
    CREATE USER IF NOT EXISTS '$ERP_DB_USER'@'$host' IDENTIFIED BY '$ERP_DB_PASSWORD';
    GRANT ALL ON \`%_erpdb\`.* TO '$ERP_DB_USER'@'$host'; GRANT ALL ON \`%_erpcentral\`.* TO '$ERP_DB_USER'@'$host';"
done

if ! listening "$TDSPORT"; then
  EXE="$HERE/bin/Release/SqlServer.exe"
  dotnet build "$HERE/SqlServer.csproj" -c Release -v q -nologo >"$DATA/build.log"
  setsid mono "$EXE" "$TDSPORT" "Server=127.0.0.1;Port=$MYPORT" </dev/null >>"$DATA/sqlserver.log" 2>&1 &
  echo $! >"$DATA/sqlserver.pid"
  for _ in $(seq 40); do listening "$TDSPORT" && break; sleep 0.25; done
  listening "$TDSPORT"
fi

[ $# -gt 0 ] || set -- "$PWD"
for dir in "$@"; do
  mkdir -p "$dir/C:/BRITEREL_ROOT"
  for f in "$dir/"'C:\BRITEREL_ROOT\' "$dir/C:/BRITEREL_ROOT/"; do
    printf '127.0.0.1,%s\n%s\n' "$TDSPORT" "$ERP_DB_NAME" >"${f}DatabaseDetails.txt"
    printf '%s\n%s\n' "$ERP_DB_USER" "$ERP_DB_PASSWORD" >"${f}Access.txt"
  done
  # The installation's empty database, which the database window's Create restores into a new one: create.sh writes it.
  mkdir -p "$dir/DATA/Backup" && ln -sfn "$(cd "$DATA" && pwd)/ERPDB.bak" "$dir/DATA/Backup/ERPDB.bak"
done
echo "MariaDB 127.0.0.1:$MYPORT, SQL Server stand-in 127.0.0.1:$TDSPORT, database $ERP_DB_NAME"
