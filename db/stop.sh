#!/bin/bash
# Stops the MariaDB server started by db/start.sh, using the pid file in its data directory.
#
#   DB_DIR   data directory (default: <repo>/.db)
set -e

HERE="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
REPO="$(cd "$HERE/.." && pwd)"
DB_DIR="${DB_DIR:-$REPO/.db}"
PID_FILE="$DB_DIR/mysqld.pid"

if [ ! -f "$PID_FILE" ]; then
    echo "MariaDB not running (no $PID_FILE)"
    exit 0
fi
PID="$(cat "$PID_FILE")"
if ! kill -0 "$PID" 2>/dev/null; then
    echo "MariaDB not running (stale pid $PID)"
    rm -f "$PID_FILE"
    exit 0
fi

kill -TERM "$PID"
for _ in $(seq 1 120); do
    if ! kill -0 "$PID" 2>/dev/null; then
        echo "MariaDB stopped"
        exit 0
    fi
    sleep 0.5
done
echo "db/stop.sh: MariaDB (pid $PID) still running after 60 s" >&2
exit 1
