#!/bin/bash
# Starts the project's own MariaDB server (if it is not running yet), then loads schema.sql and
# seed.sql (then each part's seed-<part>.sql) and grants user coop/coop on dawnbase and selbedor. Running it again reloads both
# files, which resets every table to the seed rows.
#
#   DB_DIR   data directory (default: <repo>/.db); socket, pid file and log live inside it
#   DB_PORT  TCP port on 127.0.0.1 (default: 3307)
#
# Needs the mariadb-server package (mariadbd, mariadb-install-db, mariadb, mariadb-admin);
# installs nothing.
set -e

HERE="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
REPO="$(cd "$HERE/.." && pwd)"
DB_DIR="${DB_DIR:-$REPO/.db}"
DB_PORT="${DB_PORT:-3307}"
mkdir -p "$DB_DIR"
DB_DIR="$(cd "$DB_DIR" && pwd)"
SOCK="$DB_DIR/mysqld.sock"
PID_FILE="$DB_DIR/mysqld.pid"
LOG="$DB_DIR/mysqld.err"

pick() {
    local name
    for name in "$@"; do
        if command -v "$name" >/dev/null 2>&1; then command -v "$name"; return 0; fi
        if [ -x "/usr/sbin/$name" ]; then echo "/usr/sbin/$name"; return 0; fi
    done
    echo "db/start.sh: none of '$*' found; install mariadb-server first" >&2
    return 1
}
SERVER="$(pick mariadbd mysqld)"
INSTALL_DB="$(pick mariadb-install-db mysql_install_db)"
CLIENT="$(pick mariadb mysql)"
ADMIN="$(pick mariadb-admin mysqladmin)"

USER_OPT=()
if [ "$(id -u)" = "0" ]; then
    USER_OPT=(--user=root)
fi

root_sql() {
    "$CLIENT" --no-defaults --socket="$SOCK" -uroot --default-character-set=utf8mb4 "$@"
}

running() {
    [ -f "$PID_FILE" ] && kill -0 "$(cat "$PID_FILE")" 2>/dev/null
}

if [ ! -d "$DB_DIR/mysql" ]; then
    echo "Creating data directory $DB_DIR"
    "$INSTALL_DB" --no-defaults "${USER_OPT[@]}" --datadir="$DB_DIR" \
        --auth-root-authentication-method=normal --skip-test-db >"$DB_DIR/install.log" 2>&1 || {
        cat "$DB_DIR/install.log" >&2
        exit 1
    }
fi

if running; then
    echo "MariaDB already running (pid $(cat "$PID_FILE"))"
else
    rm -f "$PID_FILE" "$SOCK"
    echo "Starting MariaDB on 127.0.0.1:$DB_PORT"
    nohup "$SERVER" --no-defaults "${USER_OPT[@]}" \
        --datadir="$DB_DIR" \
        --socket="$SOCK" \
        --pid-file="$PID_FILE" \
        --log-error="$LOG" \
        --bind-address=127.0.0.1 \
        --port="$DB_PORT" \
        --skip-name-resolve \
        --transaction-isolation=READ-COMMITTED \
        --character-set-server=utf8mb4 \
        --collation-server=utf8mb4_general_ci \
        --innodb-flush-log-at-trx-commit=2 \
        --innodb-log-file-size=16M \
        </dev/null >/dev/null 2>&1 3>&- 4>&- 5>&- 6>&- 7>&- 8>&- 9>&- &
    SERVER_PID=$!
    for _ in $(seq 1 120); do
        if "$ADMIN" --no-defaults --socket="$SOCK" -uroot ping >/dev/null 2>&1; then
            break
        fi
        if ! kill -0 "$SERVER_PID" 2>/dev/null; then
            echo "db/start.sh: MariaDB exited during start-up; see $LOG" >&2
            tail -n 20 "$LOG" >&2 || true
            exit 1
        fi
        sleep 0.5
    done
    if ! "$ADMIN" --no-defaults --socket="$SOCK" -uroot ping >/dev/null 2>&1; then
        echo "db/start.sh: MariaDB did not answer within 60 s; see $LOG" >&2
        exit 1
    fi
fi

echo "Loading schema.sql and seed.sql"
root_sql <"$HERE/schema.sql"
root_sql <"$HERE/seed.sql"
for part in "$HERE"/seed-*.sql; do
    [ -e "$part" ] && root_sql <"$part"
done

root_sql <<'SQL'
CREATE USER IF NOT EXISTS 'coop'@'127.0.0.1' IDENTIFIED BY 'coop';
CREATE USER IF NOT EXISTS 'coop'@'localhost' IDENTIFIED BY 'coop';
ALTER USER 'coop'@'127.0.0.1' IDENTIFIED BY 'coop';
ALTER USER 'coop'@'localhost' IDENTIFIED BY 'coop';
GRANT ALL PRIVILEGES ON dawnbase.* TO 'coop'@'127.0.0.1';
GRANT ALL PRIVILEGES ON selbedor.* TO 'coop'@'127.0.0.1';
GRANT ALL PRIVILEGES ON dawnbase.* TO 'coop'@'localhost';
GRANT ALL PRIVILEGES ON selbedor.* TO 'coop'@'localhost';
FLUSH PRIVILEGES;
SQL

echo "MariaDB ready: Server=127.0.0.1;Port=$DB_PORT;Database=dawnbase;Uid=coop;Pwd=coop"
