#!/usr/bin/env bash
# Stops the private MariaDB that stubs/mariadb/start.sh started (the SQL Server stand-in).
set -euo pipefail
PORT="${DBTIKET_DB_PORT:-13306}"
BASE="${DBTIKET_DB_DIR:-${TMPDIR:-/tmp}/dbtiket-mariadb-$PORT}"
if [ -S "$BASE/mariadbd.sock" ]; then
	mariadb-admin --no-defaults --socket="$BASE/mariadbd.sock" -uroot shutdown
	echo "MariaDB on 127.0.0.1:$PORT stopped"
else
	echo "No MariaDB started from $BASE"
fi
