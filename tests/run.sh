#!/usr/bin/env bash
# The test command: builds the pty stand-in for the serial hardware, then runs the tests
# under mono and Xvfb with it preloaded.
set -euo pipefail
cd "$(dirname "$0")/.."
gcc -shared -fPIC -o stubs/ptyserial/ptyserial.so stubs/ptyserial/ptyserial.c -ldl
LD_PRELOAD="$PWD/stubs/ptyserial/ptyserial.so" xvfb-run -a dotnet test tests/QuasaVio.Tests.csproj "$@"
