#!/usr/bin/env bash
# Starts the program: builds it and the SQL Server stand-in, starts the stand-in on 127.0.0.1:14330
# (the port in src/App.config) with the database data/simplec.db (created from db/simplec.sql when
# missing), runs the program under Mono (under Xvfb when no display is set), stops the stand-in after.
set -uo pipefail
cd "$(dirname "$0")"
dotnet build -c Release -nologo -v q stubs/SqlServer/SqlServer.csproj || exit 1
dotnet build -c Release -nologo -v q src/商品管理软件.csproj || exit 1
mkdir -p data
dotnet stubs/SqlServer/bin/Release/net10.0/SqlServer.dll 14330 data/simplec.db db/simplec.sql > data/server.log 2>&1 &
server=$!
trap 'kill $server 2>/dev/null' EXIT
for i in $(seq 150); do grep -q listening data/server.log && break; sleep 0.2; done
export MONO_IOMAP=all
run=""
[ -z "${DISPLAY:-}" ] && run="xvfb-run -a"
cd src/bin/Release/net48
$run mono 商品管理软件.exe
