#!/usr/bin/env bash
# Builds the program, its stand-ins and the tests, then runs the tests under Mono on an X display
# (a private Xvfb when none is given). The tests start their own SQL Server stand-in and scale.
set -e
root=$(cd "$(dirname "$0")/.." && pwd)
bash "$root/stubs/Scale/build.sh"
bash "$root/stubs/Mpr/build.sh"
dotnet build "$root/stubs/SqlServer" -nologo -v q
if [ -z "$DISPLAY" ]; then
  n=90; while [ -e /tmp/.X11-unix/X$n ]; do n=$((n + 1)); done
  # -noreset: Xvfb resets when its last client leaves, and drops a client that connects meanwhile.
  # libgdiplus opens and closes a display connection just before WinForms opens its own.
  Xvfb :$n -screen 0 1920x1200x24 -nolisten tcp -noreset & xvfb=$!
  trap 'kill $xvfb 2>/dev/null; true' EXIT
  export DISPLAY=:$n
fi
export LD_PRELOAD="$root/stubs/Scale/bin/libmodemlines.so" LD_LIBRARY_PATH="$root/stubs/Mpr/bin"
dotnet test "$root/tests/ITAD.Tests" -nologo
