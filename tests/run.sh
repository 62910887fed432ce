#!/usr/bin/env bash
# The project's test command: builds the program, the stand-ins and the tests, starts the SQL Server
# stand-in (stubs/SqlServer) on a free port with a fresh database from db/simplec.sql, runs the NUnit
# tests under Xvfb, stops the stand-in. Extra arguments go to nunit3-console (e.g. --where "...").
set -uo pipefail
cd "$(dirname "$0")/.."
root=$PWD
dotnet build -c Release -nologo -v q stubs/SqlServer/SqlServer.csproj || exit 1
dotnet build -c Release -nologo -v q tests/Tests.csproj || exit 1
work=$(mktemp -d)
port=$(python3 -c 'import socket; s=socket.socket(); s.bind(("127.0.0.1",0)); print(s.getsockname()[1])')
dotnet stubs/SqlServer/bin/Release/net10.0/SqlServer.dll "$port" "$work/simplec.db" db/simplec.sql > "$work/server.log" 2>&1 &
server=$!
trap 'kill $server 2>/dev/null; rm -rf "$work"' EXIT
for i in $(seq 150); do grep -q listening "$work/server.log" && break; sleep 0.2; done
grep -q listening "$work/server.log" || { cat "$work/server.log"; echo "the SQL Server stand-in did not start"; exit 1; }
export SIMPLEC_SCHEMA=$root/db/simplec.sql MONO_IOMAP=all
cd tests/bin/Release/net48
# The tests run with the program's own settings (its 商品管理软件.exe.config), pointed at this stand-in.
sed -i "s/127\.0\.0\.1,[0-9]*;/127.0.0.1,$port;/" 商品管理软件.exe.config
xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/nunit.consolerunner/3.16.3/tools/nunit3-console.exe" \
    商品管理软件.Tests.dll --result="$work/result.xml" --noheader "$@"
rc=$?
python3 - "$work/result.xml" <<'PY' || rc=1
import sys, xml.etree.ElementTree as ET
r = ET.parse(sys.argv[1]).getroot()
print(f"{r.get('passed')} passed, {r.get('failed')} failed, {r.get('skipped')} skipped")
sys.exit(0 if int(r.get('total')) > 0 else 1)
PY
exit $rc
