#!/usr/bin/env bash
# Creates (once) and starts a private MariaDB on 127.0.0.1:3307 for the program and the tests,
# loads db/schema.sql and db/seed.sql into database zhis, and writes out/dbconfig.ini.
# Safe to run again: a running server is left as it is; schema and seed are loaded anew.
set -euo pipefail
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
DATA="$ROOT/.db/data"; RUN="$ROOT/.db/run"; PORT="${ZN_DB_PORT:-3307}"
SOCK="$RUN/mysqld.sock"
mkdir -p "$RUN" "$ROOT/out"
client() { mariadb --protocol=socket -S "$SOCK" -uroot "$@"; }
if ! client -e 'select 1' >/dev/null 2>&1; then
  if [ ! -d "$DATA/mysql" ]; then
    mkdir -p "$DATA"
    mariadb-install-db --no-defaults --user="$(id -un)" --datadir="$DATA" --auth-root-authentication-method=normal >/dev/null
  fi
  # The server keeps none of this shell's open files (a lock held by a caller stays the caller's).
  ( for fd in $(ls /proc/$BASHPID/fd); do [ "$fd" -gt 2 ] && eval "exec $fd>&-"; done
  exec mariadbd --no-defaults --user="$(id -un)" --datadir="$DATA" --socket="$SOCK" --port="$PORT" \
    --bind-address=127.0.0.1 --pid-file="$RUN/mysqld.pid" --log-error="$RUN/mysqld.err" \
    --lower-case-table-names=1 --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
    --skip-log-bin --innodb-flush-log-at-trx-commit=2 >/dev/null 2>&1 ) &
  for _ in $(seq 1 60); do client -e 'select 1' >/dev/null 2>&1 && break; sleep 0.5; done
  client -e 'select 1' >/dev/null
fi
client <<SQL
DROP DATABASE IF EXISTS zhis;
CREATE DATABASE zhis CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE USER IF NOT EXISTS 'zhis'@'127.0.0.1' IDENTIFIED BY 'zhis';
CREATE USER IF NOT EXISTS 'zhis'@'localhost' IDENTIFIED BY 'zhis';
GRANT ALL ON *.* TO 'zhis'@'127.0.0.1';
GRANT ALL ON *.* TO 'zhis'@'localhost';
SQL
client zhis < "$ROOT/db/schema.sql"
client zhis < "$ROOT/db/seed.sql"
# The connection the product reads (ZnDatabaseConnection): the server as SQL Server writes it
# (host,port), the database, the login, and the ADO.NET provider that opens it (here the SQL Server
# stand-in on MariaDB). Plain key=value lines: the program reads and writes them without a section.
cat > "$ROOT/out/dbconfig.ini" <<INI
local=127.0.0.1,$PORT
database=zhis
uid=zhis
pwd=zhis
provider=SqlServerOnMariaDb
INI
echo "MariaDB on 127.0.0.1:$PORT, database zhis loaded"
