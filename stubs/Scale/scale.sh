#!/bin/bash
# Stand-in for the serial scale on COM1: a pseudo-terminal pair made with socat.
# DIR/COM1 is the end the program opens (as "COM1", relative to its working folder);
# DIR/SCALE is the scale's end, written by weigh.sh.
# Usage: scale.sh DIR        start; prints socat's pid and keeps it in DIR/scale.pid
#        scale.sh DIR stop   stop it
# The program must run with LD_PRELOAD=.../bin/libmodemlines.so (see build.sh, modemlines.c).
dir=${1:?usage: scale.sh DIR [stop]}
dir=$(cd "$dir" && pwd) || exit 1
if [ -f "$dir/scale.pid" ]; then
  kill "$(cat "$dir/scale.pid")" 2>/dev/null
  rm -f "$dir/scale.pid"
  sleep 0.2
fi
rm -f "$dir/COM1" "$dir/SCALE"
[ "$2" = stop ] && exit 0
socat pty,raw,echo=0,link="$dir/COM1" pty,raw,echo=0,link="$dir/SCALE" \
  </dev/null >"$dir/scale.log" 2>&1 &
pid=$!
echo "$pid" > "$dir/scale.pid"
for _ in $(seq 50); do
  if [ -e "$dir/COM1" ] && [ -e "$dir/SCALE" ]; then echo "$pid"; exit 0; fi
  sleep 0.1
done
echo "scale.sh: socat did not make $dir/COM1 and $dir/SCALE (see $dir/scale.log)" >&2
kill "$pid" 2>/dev/null; rm -f "$dir/scale.pid"
exit 1
