#!/usr/bin/env bash
# Starts the SQL Server stand-in on 127.0.0.1:<port> (default 14330) with PostgreSQL behind it: installs PostgreSQL
# when missing, starts it, makes a fresh database "sytevio" (user postgres, password postgres), builds the stand-in
# and starts it in the background with the schema of SyteVio.G4Client.DAL.DatabaseSpecific/Database. Needs root.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
root="$(cd "$here/../.." && pwd)"
port="${1:-14330}"
if ! command -v pg_ctlcluster >/dev/null 2>&1 || [ -z "$(ls /usr/lib/postgresql 2>/dev/null)" ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql
fi
version="$(ls /usr/lib/postgresql | sort -n | tail -1)"
if [ -z "$(pg_lsclusters -h | awk -v v="$version" '$1 == v && $2 == "main"')" ]; then
  pg_createcluster "$version" main
fi
pg_ctlcluster "$version" main start 2>/dev/null || true
for _ in $(seq 1 30); do pg_isready -q -h 127.0.0.1 && break; sleep 1; done
su postgres -c "psql -q -c \"ALTER USER postgres PASSWORD 'postgres'\""
su postgres -c "psql -q -c 'DROP DATABASE IF EXISTS sytevio WITH (FORCE)' -c 'CREATE DATABASE sytevio'"

# Run from a copy, so that a later build of the solution does not overwrite the running program.
run="${TMPDIR:-/tmp}/sqlserver-standin-$port"
pidfile="$run.pid"
if [ -f "$pidfile" ] && kill -0 "$(cat "$pidfile")" 2>/dev/null; then kill "$(cat "$pidfile")"; sleep 1; fi
dotnet build "$here/SqlServer.csproj" -v q -clp:NoSummary -nologo
rm -rf "$run" && mkdir -p "$run" && cp -r "$here/bin/Debug/net48/." "$run/"
nohup mono "$run/SqlServerStandIn.exe" "$port" --schema "$root/SyteVio.G4Client.DAL.DatabaseSpecific/Database" > "$run.log" 2>&1 &
echo $! > "$pidfile"
for _ in $(seq 1 60); do
  if grep -q "listening" "$run.log"; then echo "SQL Server stand-in on 127.0.0.1:$port (log: $run.log)"; exit 0; fi
  if ! kill -0 "$(cat "$pidfile")" 2>/dev/null; then break; fi
  sleep 1
done
cat "$run.log" >&2
exit 1
