#!/bin/bash
# Starts the device stand-in on PORT (default /dev/ttyUSB0) and the program with the pty shim.
set -e
cd "$(dirname "$0")"
PORT="${1:-/dev/ttyUSB0}"
dotnet build src -v q -nologo
gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl
python3 stubs/device.py "$PORT" &
trap 'kill $!' EXIT
LD_PRELOAD="$PWD/stubs/ptyshim.so" mono src/bin/Debug/net48/SerialComApps.exe
