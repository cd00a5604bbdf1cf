#!/usr/bin/env bash
# Starts MelmeTia (011), the HIS program: the local database (db/start.sh), the settings given as
# arguments (SQL statements run after the seed, e.g. the region in sy_set 医保设置), the system this
# installation is (dbconfig.ini sysEn/sysFl from the environment, default MZ/门诊), then mono out/MelmeTia.exe.
set -euo pipefail
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
bash "$ROOT/db/start.sh"
for sql in "$@"; do mariadb -S "$ROOT/.db/run/mysqld.sock" -uroot zhis -e "$sql"; done
printf 'sysEn=%s\nsysFl=%s\n' "${sysEn:-MZ}" "${sysFl:-门诊}" >> "$ROOT/out/dbconfig.ini"
cd "$ROOT/out"
MONO_IOMAP=all exec mono MelmeTia.exe
