#!/usr/bin/env bash
# Builds the program, its stand-ins and the tests, then runs the tests under Mono on an X display
# (a private Xvfb when none is given). The tests start their own SQL Server stand-in and scale.
set -e
root=$(cd "$(dirname "$0")/.." && pwd)
bash "$root/stubs/Scale/build.sh"
bash "$root/stubs/Mpr/build.sh"
dotnet build "$root/stubs/SqlServer" -nologo -v q
if [ -z "$DISPLAY" ]; then
  Xvfb :97 -screen 0 1920x1080x24 -nolisten tcp & xvfb=$!
  trap 'kill $xvfb' EXIT
  export DISPLAY=:97
fi
export LD_PRELOAD="$root/stubs/Scale/bin/libmodemlines.so" LD_LIBRARY_PATH="$root/stubs/Mpr/bin"
dotnet test "$root/tests/ITAD.Tests" -nologo
