#!/usr/bin/env bash
# ./run.sh test   builds everything and runs the tests against a fresh database and server stand-in
# ./run.sh start  builds, then starts the database, the server stand-in and the client
set -euo pipefail
cd "$(dirname "$0")"
ROOT=$(pwd)
export MONO_IOMAP=all
export HARDDRIVER_DIR="${HARDDRIVER_DIR:-$ROOT/bin/devices}"

install_missing() {
  local need=()
  command -v mono >/dev/null || need+=(mono-devel)
  command -v Xvfb >/dev/null || need+=(xvfb xauth)
  [ -x /usr/sbin/mariadbd ] || command -v mariadbd >/dev/null || need+=(mariadb-server)
  fc-list 2>/dev/null | grep -qi "wenquanyi\|wqy" || need+=(fonts-wqy-zenhei)
  command -v make >/dev/null || need+=(make)
  command -v gcc >/dev/null || need+=(gcc)
  if [ ${#need[@]} -gt 0 ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
  fi
}

SERVER_PID=
stop_all() {
  [ -n "$SERVER_PID" ] && kill "$SERVER_PID" 2>/dev/null || true
  bash db/stop.sh >/dev/null 2>&1 || true
}

start_services() {
  bash db/start.sh
  mono bin/ServerStub.exe > "$ROOT/bin/server.log" 2>&1 3>&- 4>&- 5>&- 6>&- 7>&- 8>&- 9>&- &
  SERVER_PID=$!
  for _ in $(seq 1 50); do
    grep -q "listening" "$ROOT/bin/server.log" 2>/dev/null && return 0
    sleep 0.2
  done
  cat "$ROOT/bin/server.log"; return 1
}

install_missing
dotnet build ClientHost.slnx -nologo -v q
trap stop_all EXIT
start_services
case "${1:-test}" in
  test)
    # Each test is named as it ends; one that hangs is stopped after ten minutes and named, and a
    # failed run shows the tails of the stand-in's and the database's logs and the free disk.
    args=(tests/Tests.csproj --no-build -nologo --logger "console;verbosity=normal"
          --blame-hang-timeout 10m --blame-hang-dump-type none)
    if [ -n "${DISPLAY:-}" ]; then
      dotnet test "${args[@]}" || { tail -n 20 bin/server.log .db/mysqld.err; df -h .; exit 1; }
    else
      xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test "${args[@]}" \
        || { tail -n 20 bin/server.log .db/mysqld.err; df -h .; exit 1; }
    fi
    ;;
  start)
    cd bin
    if [ -n "${DISPLAY:-}" ]; then mono ClientHost.exe; else xvfb-run -a -s "-screen 0 1280x1024x24" mono ClientHost.exe; fi
    ;;
esac
