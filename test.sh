#!/bin/bash
# Builds the program and runs its tests against the device stand-in.
set -e
cd "$(dirname "$0")"
gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl
LD_PRELOAD="$PWD/stubs/ptyshim.so" xvfb-run -a dotnet test tests/SerialComApps.Tests "$@"
