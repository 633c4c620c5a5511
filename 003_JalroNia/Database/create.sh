#!/usr/bin/env bash
# Creates the program's database afresh in MariaDB: the database, its login, then the tables,
# the procedures (procedures.sql, then one procedures-MODULE.sql a module) and the first data. $MARIADB is the client command with root rights
# (stubs/SqlServer/start.sh sets it); ERP_DB_NAME, ERP_DB_USER and ERP_DB_PASSWORD name the rest.
set -euo pipefail
cd "$(dirname "$0")"
MARIADB="${MARIADB:-mariadb -uroot}"
DB="${ERP_DB_NAME:-Enterprise_ERPDB}" U="${ERP_DB_USER:-erp}" P="${ERP_DB_PASSWORD:-erp}"
$MARIADB <<SQL
DROP DATABASE IF EXISTS \`$DB\`;
CREATE DATABASE \`$DB\` CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE USER IF NOT EXISTS '$U'@'localhost' IDENTIFIED BY '$P';
CREATE USER IF NOT EXISTS '$U'@'127.0.0.1' IDENTIFIED BY '$P';
GRANT ALL ON \`$DB\`.* TO '$U'@'localhost';
GRANT ALL ON \`$DB\`.* TO '$U'@'127.0.0.1';
SQL
cat tables.sql procedures.sql $(ls procedures-*.sql 2>/dev/null) data.sql | $MARIADB --database="$DB"
{ echo "SET @user = '$U';"; cat ../../stubs/PunchDevice/PunchDevice.sql; } | $MARIADB   # the attendance device's database (stand-in)
# The installation's empty database (DATA\Backup\ERPDB.bak beside the program, which the login screen's database window
# restores into a database it creates), in the SQL Server stand-in's backup form: a dump of the fresh database with its
# procedures. Written to $ERP_DB_TEMPLATE (default: ERPDB.bak in the stand-in's data folder, where start.sh links it from).
DUMP="${MARIADB_DUMP:-${MARIADB/#mariadb/mariadb-dump}}"
$DUMP --single-transaction --routines --add-drop-table --hex-blob "$DB" >"${ERP_DB_TEMPLATE:-${ERP_DB_DIR:-/tmp/erp-mariadb}/ERPDB.bak}"
