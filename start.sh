#!/usr/bin/env bash
# Builds and starts the program with the stand-ins in stubs/ (see README): the SQL Server stand-in
# on 127.0.0.1:1433 (when it isn't running), the scale as COM1, the Zebra printer writing to
# printer.txt, all in the program's folder src/bin/Debug/net48, which is its working folder.
set -e
root=$(cd "$(dirname "$0")" && pwd)
run="$root/src/bin/Debug/net48"
bash "$root/stubs/Scale/build.sh"
bash "$root/stubs/Mpr/build.sh"
dotnet build "$root/stubs/SqlServer" -nologo -v q
dotnet build "$root/src" -nologo -v q
cd "$run"
# Under Mono the program's Windows paths are file names in its working folder.
cp -f no.pdf 'C:\\VELVIVIO_ITAD\\no.pdf'
cp -f nophoto.png 'C:\\VELVIVIO_ITAD\\nophoto.png'
if ! (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; then
  nohup dotnet "$root/stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll" 1433 "$run/ITAD.db" > sqlserver.log 2>&1 &
  until (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; do sleep 0.2; done
fi
[ -f scale.pid ] && kill -0 "$(cat scale.pid)" 2>/dev/null || bash "$root/stubs/Scale/scale.sh" "$run" > /dev/null
if [ -z "$DISPLAY" ]; then
  Xvfb :99 -screen 0 1920x1200x24 -nolisten tcp -noreset & export DISPLAY=:99
fi
export ZEBRA_PRINTER_FILE="$run/printer.txt" FONTCONFIG_FILE="$root/fonts.conf"
export LD_PRELOAD="$root/stubs/Scale/bin/libmodemlines.so" LD_LIBRARY_PATH="$root/stubs/Mpr/bin"
exec mono ITAD.exe
