#!/usr/bin/env bash
# Run as root on a clean checkout: installs what is missing (mono-devel), starts the PostgreSQL
# stand-in, creates its role and database, loads the schema, builds and runs the tests.
set -euo pipefail
cd "$(dirname "$0")"
if ! command -v mono >/dev/null; then
    export DEBIAN_FRONTEND=noninteractive
    apt-get update && apt-get install -y --no-install-recommends mono-devel
fi
pg_lsclusters -h | grep -q '^15 *main .*online' || pg_ctlcluster 15 main start
until pg_isready -q -h 127.0.0.1; do sleep 1; done
as_postgres() { su postgres -c "psql -v ON_ERROR_STOP=1 -qtAc \"$1\""; }
[ "$(as_postgres "SELECT 1 FROM pg_roles WHERE rolname = 'distrdev'")" = 1 ] ||
    as_postgres "CREATE ROLE distrdev LOGIN PASSWORD 'distrdev'"
[ "$(as_postgres "SELECT 1 FROM pg_database WHERE datname = 'distrdev'")" = 1 ] ||
    as_postgres "CREATE DATABASE distrdev OWNER distrdev"
PGPASSWORD=distrdev PGOPTIONS=--client-min-messages=warning psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U distrdev -d distrdev -f src/DistrContext/DistrDev.sql
dotnet build Distributor.Admin.Classes.slnx
dotnet test Distributor.Admin.Classes.slnx --no-build
