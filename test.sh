#!/usr/bin/env bash
# Builds and starts the site (start.sh) on a new database, runs the tests against it, then stops it.
set -u
cd "$(dirname "$0")"
export AGRICOORD_DB=$PWD/.run/test.db
mkdir -p .run && rm -f "$AGRICOORD_DB"*
./start.sh &
site=$!
for _ in $(seq 120); do
    curl -s -o /dev/null -f http://localhost:1224/ && break
    kill -0 $site 2>/dev/null || exit 1
    sleep 1
done
dotnet test tests/agricoord.Tests -nologo
result=$?
kill -TERM $site
wait $site
exit $result
