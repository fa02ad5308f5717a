#!/usr/bin/env bash
# Installs what the program needs (Mono, libgdiplus, Xvfb, PostgreSQL), starts PostgreSQL and makes sure
# the database named by $1 exists with the schema of src/Database/HR.sql. Run by test.sh and start.sh.
set -euo pipefail
cd "$(dirname "${BASH_SOURCE[0]}")/.."
missing=""
for package in mono-devel libgdiplus xvfb xauth postgresql; do
    dpkg -s "$package" >/dev/null 2>&1 || missing="$missing $package"
done
if [ -n "$missing" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing >/dev/null
fi
# A server killed before this run may leave a lock file that names its unreaped process: the next try starts.
for i in $(seq 1 9); do service postgresql start >/dev/null 2>&1 && break; sleep 1; done
service postgresql start >/dev/null
for i in $(seq 1 30); do su postgres -c "pg_isready -q" && break; sleep 1; done
su postgres -c "psql -q -c \"DO \\\$\\\$BEGIN IF NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'hr') THEN CREATE ROLE hr LOGIN PASSWORD 'hr'; END IF; END\\\$\\\$\""
database="$1"
if [ "${2:-}" = "fresh" ]; then
    su postgres -c "dropdb --if-exists $database"
fi
su postgres -c "psql -tAc \"SELECT 1 FROM pg_database WHERE datname = '$database'\"" | grep -q 1 || su postgres -c "createdb -O hr $database"
su postgres -c "PGOPTIONS='-c client_min_messages=warning' psql -q -v ON_ERROR_STOP=1 -d $database" < src/Database/HR.sql >/dev/null
su postgres -c "psql -q -d $database -c 'GRANT ALL ON ALL TABLES IN SCHEMA public TO hr; GRANT ALL ON ALL SEQUENCES IN SCHEMA public TO hr; GRANT ALL ON SCHEMA public TO hr'" >/dev/null
