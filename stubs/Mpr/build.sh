#!/bin/bash
# Builds bin/libmpr.so, the stand-in for mpr.dll (see mpr.c).
set -e
cd "$(dirname "$0")"
mkdir -p bin
gcc -Wall -Wextra -O2 -shared -fPIC -o bin/libmpr.so mpr.c
