#!/usr/bin/env bash
# Starts Almenix (the national-insurance settlement client): the local MariaDB, the
# settings given as arguments (SQL statements run after the seed, e.g. the region in sy_set 医保设置),
# the insurance-centre stand-in on 127.0.0.1:18090 (ZnIgdjm.ini JsUrl points there) and Almenix.exe.
set -euo pipefail
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
bash "$ROOT/db/start.sh"
for sql in "$@"; do mariadb -S "$ROOT/.db/run/mysqld.sock" -uroot zhis -e "$sql"; done
cd "$ROOT/out"
if ! curl -s -o /dev/null -X POST http://127.0.0.1:18090/ -d '{}'; then
  mono InsuranceCentre.exe 18090 > "$ROOT/out/InsuranceCentre.log" 2>&1 &
  sleep 1
fi
MONO_IOMAP=all exec mono Almenix.exe
