#!/usr/bin/env bash
# Stand-in for the SQL Server that DBtiketTool was written for: starts a private MariaDB
# (Debian's mariadb-server) on 127.0.0.1 in SQL Server mode (sql_mode=MSSQL, so [bracketed]
# names work; case-insensitive default collation and table names), creates the database
# DBtiketTool and the user dbtiket/dbtiket, and loads 002_DBtiketToolDataSqlClient/Schema.sql
# into a new database.
#
#   stubs/mariadb/start.sh           start (if not already up); load the schema if the database is new
#   stubs/mariadb/start.sh --fresh   also drop and recreate the database and load the schema again
#
# Settings (environment):
#   DBTIKET_DB_PORT   TCP port on 127.0.0.1 (default 13306)
#   DBTIKET_DB_DIR    folder for data, socket and log (default ${TMPDIR:-/tmp}/dbtiket-mariadb-PORT)
#   DBTIKET_SCHEMA    schema file to load (default 002_DBtiketToolDataSqlClient/Schema.sql in this repo)
set -euo pipefail

FRESH=0
for arg in "$@"; do
	case "$arg" in
		--fresh) FRESH=1 ;;
		*) echo "usage: $0 [--fresh]" >&2; exit 2 ;;
	esac
done

PORT="${DBTIKET_DB_PORT:-13306}"
BASE="${DBTIKET_DB_DIR:-${TMPDIR:-/tmp}/dbtiket-mariadb-$PORT}"
DATADIR="$BASE/data"
SOCKET="$BASE/mariadbd.sock"
LOG="$BASE/mariadbd.log"
REPO="$(cd "$(dirname "${BASH_SOURCE[0]}")/../.." && pwd)"
SCHEMA="${DBTIKET_SCHEMA:-$REPO/002_DBtiketToolDataSqlClient/Schema.sql}"
DB=DBtiketTool

# True when a server accepts connections on the port.
answers() {
	timeout 2 bash -c "exec 3<>/dev/tcp/127.0.0.1/$PORT" >/dev/null 2>&1
}

# Runs SQL as root over this server's own socket.
root_sql() {
	mariadb --no-defaults --socket="$SOCKET" -uroot "$@"
}

mkdir -p "$BASE"
# One caller at a time sets up the server (tests and the example may start it together).
exec 9>"$BASE/start.lock"
flock 9

if answers; then
	if [ ! -S "$SOCKET" ]; then
		# Someone else's server: use it as it is.
		echo "MariaDB already answers on 127.0.0.1:$PORT (not started from $BASE; left as it is)"
		exit 0
	fi
	echo "MariaDB already answers on 127.0.0.1:$PORT"
else
	if [ ! -d "$DATADIR/mysql" ]; then
		echo "Creating MariaDB data folder $DATADIR"
		rm -rf "$DATADIR"
		mariadb-install-db --no-defaults --user=root --datadir="$DATADIR" \
			--auth-root-authentication-method=socket --skip-test-db \
			--lower-case-table-names=1 >"$BASE/install.log" 2>&1 \
			|| { cat "$BASE/install.log" >&2; exit 1; }
	fi
	echo "Starting MariaDB on 127.0.0.1:$PORT (data in $DATADIR)"
	setsid nohup mariadbd --no-defaults --user=root \
		--datadir="$DATADIR" --socket="$SOCKET" --pid-file="$BASE/mariadbd.pid" \
		--port="$PORT" --bind-address=127.0.0.1 --skip-name-resolve \
		--log-error="$LOG" \
		--sql-mode=MSSQL \
		--character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
		--lower-case-table-names=1 \
		</dev/null >/dev/null 2>&1 9>&- &
	for _ in $(seq 1 120); do
		if root_sql -e "select 1" >/dev/null 2>&1; then
			break
		fi
		sleep 0.5
	done
	if ! root_sql -e "select 1" >/dev/null 2>&1; then
		echo "MariaDB did not come up; see $LOG:" >&2
		tail -n 20 "$LOG" >&2 || true
		exit 1
	fi
fi

exists="$(root_sql -N -e "select count(*) from information_schema.schemata where lower(schema_name) = lower('$DB')")"
if [ "$FRESH" = 1 ] && [ "$exists" != 0 ]; then
	echo "Dropping database $DB"
	root_sql -e "drop database $DB"
	exists=0
fi

root_sql <<SQL
create database if not exists $DB character set utf8mb4 collate utf8mb4_general_ci;
create user if not exists 'dbtiket'@'127.0.0.1' identified by 'dbtiket';
create user if not exists 'dbtiket'@'localhost' identified by 'dbtiket';
grant all privileges on $DB.* to 'dbtiket'@'127.0.0.1';
grant all privileges on $DB.* to 'dbtiket'@'localhost';
flush privileges;
SQL

if [ "$exists" = 0 ]; then
	if [ -f "$SCHEMA" ]; then
		echo "Loading schema $SCHEMA into $DB"
		if ! root_sql "$DB" <"$SCHEMA"; then
			# A half-loaded database would be taken as ready next time: drop it so a rerun loads again.
			root_sql -e "drop database $DB"
			echo "Loading $SCHEMA failed; database $DB dropped" >&2
			exit 1
		fi
	else
		echo "No schema file at $SCHEMA: database $DB created empty"
	fi
fi
echo "MariaDB ready on 127.0.0.1:$PORT, database $DB, user dbtiket"
