#!/usr/bin/env bash
# Builds the whole solution and runs the tests against the local MariaDB (started when not running).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
bash db/start.sh
dotnet build ZnHis.slnx -nologo -v:q -clp:NoSummary
xvfb-run -a dotnet test tests/ZnHis.Tests.csproj --no-build -nologo
