#!/usr/bin/env bash
# Starts the stand-in ECOBOX: builds the pseudo-terminal library (ptyshim.so, loaded with
# LD_PRELOAD into the program), makes a socat pseudo-terminal pair, runs ecobox.py on one end and
# prints the other end, the port name to choose in Settings -> Communication.
#   start.sh [PORT] [ecobox.py options]      PORT defaults to /tmp/ecobox
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
port="${1:-/tmp/ecobox}"; shift || true
[ "$here/ptyshim.so" -nt "$here/ptyshim.c" ] || gcc -shared -fPIC -O2 -o "$here/ptyshim.so" "$here/ptyshim.c" -ldl
socat pty,raw,echo=0,link="$port" pty,raw,echo=0,link="$port-device" >/dev/null 2>&1 &
for _ in $(seq 50); do [ -e "$port-device" ] && [ -e "$port" ] && break; sleep 0.1; done
python3 "$here/ecobox.py" "$port-device" "$@" > "$port.log" 2>&1 &
echo "$port"
