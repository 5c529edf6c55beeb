#!/usr/bin/env bash
# Builds the program, the stand-ins (with the pseudo-terminal library) and the tests, then runs the tests under Mono
# (on $DISPLAY, or on a new Xvfb when there is none).
set -uo pipefail
cd "$(dirname "$0")"
dotnet build tests/EcoStreet.Tests.csproj -nologo -v q || exit 1
gcc -shared -fPIC -O2 -o stubs/ecobox/ptyshim.so stubs/ecobox/ptyshim.c -ldl || exit 1
if [ -z "${DISPLAY:-}" ]; then
  export DISPLAY=:$((100 + RANDOM % 400))
  Xvfb "$DISPLAY" -screen 0 1400x900x24 >/dev/null 2>&1 & xvfb=$!
  trap 'kill $xvfb' EXIT
  sleep 1
fi
# The program keeps its files under application data; the tests get a new, empty one.
export XDG_CONFIG_HOME="$(mktemp -d)"
MONO_IOMAP=all LD_PRELOAD="$PWD/stubs/ecobox/ptyshim.so" mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe \
  tests/bin/Debug/net48/EcoStreet.Tests.dll -parallel none "$@" | tee /tmp/ecostreet-tests.log
status=${PIPESTATUS[0]}
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' /tmp/ecostreet-tests.log |
  awk '{ printf "%d passed, %d failed, %d skipped\n", $1-$2-$3-$4, $2+$3, $4 }'
exit "$status"
