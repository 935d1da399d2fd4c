#!/bin/bash
# Installs what is missing (Mono, Xvfb, MariaDB), starts MariaDB on 127.0.0.1:3306 (the port in
# src/App.config) with its data under .run/, creates the database and the program's MariaDB account
# and loads db/perfect.sql when the database is new (reset: always anew). Usage: scripts/db.sh start | reset | stop
set -e
cd "$(dirname "$0")/.."
RUN="$PWD/.run"; DATA="$RUN/db"; SOCK="$RUN/db.sock"; PORT=3306
if [ "$1" = stop ]; then
  [ -f "$RUN/mariadb.pid" ] && kill "$(cat "$RUN/mariadb.pid")" 2>/dev/null || true
  rm -f "$RUN/mariadb.pid"; exit 0
fi
need=""
for p in mono:mono-devel Xvfb:xvfb xauth:xauth mariadbd:mariadb-server; do
  command -v "${p%%:*}" >/dev/null || [ -x "/usr/sbin/${p%%:*}" ] || need="$need ${p#*:}"
done
if [ -n "$need" ]; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
mkdir -p "$RUN"
if ! mariadb-admin --socket="$SOCK" -uroot ping >/dev/null 2>&1; then
  [ -d "$DATA/mysql" ] || mariadb-install-db --user=root --datadir="$DATA" --auth-root-authentication-method=normal >/dev/null
  mariadbd --user=root --datadir="$DATA" --socket="$SOCK" --port=$PORT --bind-address=127.0.0.1 \
    --lower-case-table-names=1 --pid-file="$RUN/mariadb.pid" >"$RUN/mariadb.log" 2>&1 &
  for i in $(seq 1 60); do mariadb-admin --socket="$SOCK" -uroot ping >/dev/null 2>&1 && break; sleep 0.5; done
fi
[ "$1" = reset ] && mariadb --socket="$SOCK" -uroot -e 'DROP DATABASE IF EXISTS perfect'
mariadb --socket="$SOCK" -uroot -e 'USE perfect' 2>/dev/null && exit 0
mariadb --socket="$SOCK" -uroot <<'SQL'
CREATE DATABASE perfect CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'perfect'@'127.0.0.1' IDENTIFIED BY 'perfect';
CREATE USER IF NOT EXISTS 'perfect'@'localhost' IDENTIFIED BY 'perfect';
GRANT ALL ON perfect.* TO 'perfect'@'127.0.0.1';
GRANT ALL ON perfect.* TO 'perfect'@'localhost';
SQL
mariadb --socket="$SOCK" -uroot perfect < db/perfect.sql
