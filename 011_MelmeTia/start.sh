#!/usr/bin/env bash
# Starts MelmeTia (011), the HIS program: the local database (db/start.sh), the system this
# installation is (dbconfig.ini sysEn/sysFl), then mono out/MelmeTia.exe on the current DISPLAY.
set -euo pipefail
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
bash "$ROOT/db/start.sh"
grep -q '^sysEn=' "$ROOT/out/dbconfig.ini" || printf 'sysEn=MZ\nsysFl=门诊\n' >> "$ROOT/out/dbconfig.ini"
cd "$ROOT/out"
MONO_IOMAP=all exec mono MelmeTia.exe
