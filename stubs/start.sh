#!/usr/bin/env bash
# Starts the stand-in servers (web API on 127.0.0.1:5080, the ministry's gate on 127.0.0.1:5081)
# and the app through the host stand-in in this terminal. Server logs (with the mailed codes) go to
# $LOGS (default /tmp/pitpro-logs). An optional argument names the tax office's records (JSON, see the
# README) that the gate and the web API's e-PIT import check against; PITPRO_RECORDS does the same.
# The web API keeps its accounts and saved returns in StateDir (default: the app-data folder's name + "-webapi").
#   bash stubs/start.sh [records.json]
set -euo pipefail
if [ $# -gt 0 ]; then export PITPRO_RECORDS=$(realpath "$1"); fi
cd "$(dirname "$0")/.."
LOGS=${LOGS:-/tmp/pitpro-logs}
APPDATA_DIR=${APPDATA_DIR:-$HOME/.local/share/PitPro}
mkdir -p "$LOGS"
dotnet build PitPro.sln -v q -nologo -clp:NoSummary >"$LOGS/build.log" || { tail -20 "$LOGS/build.log"; exit 1; }
StateDir=${StateDir:-${APPDATA_DIR%/}-webapi} dotnet run --no-build --project stubs/WebApi -- --urls http://127.0.0.1:5080 >"$LOGS/webapi.log" 2>&1 &
web=$!
dotnet run --no-build --project stubs/GateServer -- --urls http://127.0.0.1:5081 >"$LOGS/gate.log" 2>&1 &
gate=$!
trap 'kill $web $gate 2>/dev/null' EXIT
echo "servers: web API http://127.0.0.1:5080, gate http://127.0.0.1:5081 (logs in $LOGS)"
dotnet run --no-build --project stubs/Host -- "$APPDATA_DIR"
