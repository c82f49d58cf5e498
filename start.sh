#!/usr/bin/env bash
# Builds agricoord and serves it on http://localhost:1224/ until Ctrl-C: the SQL Server
# stand-in (stubs/SqlServer) on port 1433, fastcgi-mono-server4 and nginx in front of it.
# The database file is src/App_Data/AgriCoord.db, or $AGRICOORD_DB.
set -eu
cd "$(dirname "$0")"
root=$PWD
dotnet build src/agricoord.csproj -nologo -v q
dotnet build stubs/SqlServer/SqlServer.csproj -nologo -v q
mkdir -p .run
trap 'kill $(jobs -p) 2>/dev/null; wait' EXIT
trap 'exit 0' INT TERM
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll 1433 "${AGRICOORD_DB:-src/App_Data/AgriCoord.db}" src/App_Data/AgriCoord.sql &
fastcgi-mono-server4 /applications=/:"$root/src" /socket=tcp:127.0.0.1:9224 &
nginx -p "$root/" -c nginx.conf &
echo "agricoord: http://localhost:1224/ (Ctrl-C stops it)"
wait
