#!/usr/bin/env bash
# Stand-in set-up for the hand tracker (a host program, not rebuilt): makes the PostgreSQL role and
# the two databases that stubs/registry registers, and loads the tracker's tables and samples.
# Run as root with PostgreSQL running on localhost; it starts both databases afresh.
set -e
cd "$(dirname "$0")"
export PGOPTIONS="-c client_min_messages=warning"
admin() { runuser -u postgres -- psql -q -v ON_ERROR_STOP=1 "$@"; }
admin -c "DROP DATABASE IF EXISTS ekg_sample" -c "DROP DATABASE IF EXISTS ekg_second" -c "DROP ROLE IF EXISTS ekg"
admin -c "CREATE ROLE ekg LOGIN PASSWORD 'ekg'" -c "CREATE DATABASE ekg_sample OWNER ekg" -c "CREATE DATABASE ekg_second OWNER ekg"
export PGPASSWORD=ekg
psql -q -v ON_ERROR_STOP=1 -h localhost -U ekg -d ekg_sample -f tracker.sql -f sample.sql
psql -q -v ON_ERROR_STOP=1 -h localhost -U ekg -d ekg_second -f tracker.sql -f second.sql
