#!/usr/bin/env bash
# Runs one command against the test stand-in for the blog service's hosts
# (stubs/server.py): starts the stand-in proxy, waits until it answers (its CA
# is then registered with Mono by cert-sync), runs CMD with http_proxy and
# https_proxy pointing at it, stops the stand-in, and exits with CMD's status.
# Usage: stubs/with-stub.sh CMD [ARGS...]   (port: STUB_PORT, default 8089)
set -u
if [ $# -eq 0 ]; then
    echo "usage: $0 CMD [ARGS...]" >&2
    exit 2
fi
DIR=$(cd "$(dirname "$0")" && pwd)
PORT=${STUB_PORT:-8089}
mkdir -p "$DIR/.ca"
LOG=${STUB_LOG:-$DIR/.ca/server.log}

python3 "$DIR/server.py" "$PORT" >"$LOG" 2>&1 &
PID=$!
stop() { kill "$PID" 2>/dev/null; wait "$PID" 2>/dev/null; }
trap stop EXIT
trap 'exit 130' INT TERM

ready=""
for _ in $(seq 1 300); do
    if ! kill -0 "$PID" 2>/dev/null; then
        echo "stub server exited; log: $LOG" >&2
        cat "$LOG" >&2
        exit 1
    fi
    if python3 - "$PORT" <<'EOF' 2>/dev/null
import sys, urllib.request
opener = urllib.request.build_opener(urllib.request.ProxyHandler({}))
opener.open("http://127.0.0.1:%s/" % sys.argv[1], timeout=2).read()
EOF
    then
        ready=1
        break
    fi
    sleep 0.2
done
if [ -z "$ready" ]; then
    echo "stub server did not answer on 127.0.0.1:$PORT; log: $LOG" >&2
    exit 1
fi

export http_proxy=http://127.0.0.1:$PORT https_proxy=http://127.0.0.1:$PORT
export HTTP_PROXY=$http_proxy HTTPS_PROXY=$https_proxy no_proxy= NO_PROXY=
export STUB_CA="$DIR/.ca/ca.crt"
"$@"
rc=$?
exit $rc
