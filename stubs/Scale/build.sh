#!/bin/bash
# Builds bin/libmodemlines.so, the LD_PRELOAD library that lets Mono's SerialPort open the
# scale stand-in's pty (see modemlines.c).
set -e
cd "$(dirname "$0")"
mkdir -p bin
gcc -Wall -Wextra -O2 -shared -fPIC -o bin/libmodemlines.so modemlines.c -ldl
