#!/usr/bin/env bash
# Builds the program, starts the stand-in ECOBOX (port /tmp/ecobox, to choose in
# Settings -> Communication) and starts the program under Mono, on $DISPLAY or on a new Xvfb.
#   ./start.sh [schedule file]
set -euo pipefail
cd "$(dirname "$0")"
dotnet build src/EcoStreet.csproj -nologo -v q
stubs/ecobox/start.sh /tmp/ecobox
if [ -z "${DISPLAY:-}" ]; then
  export DISPLAY=:$((100 + RANDOM % 400))
  Xvfb "$DISPLAY" -screen 0 1400x900x24 >/dev/null 2>&1 &
  sleep 1
  echo "Xvfb on $DISPLAY"
fi
MONO_IOMAP=all LD_PRELOAD="$PWD/stubs/ecobox/ptyshim.so" exec mono "src/bin/Debug/net48/EcoStreet 2.exe" "$@"
