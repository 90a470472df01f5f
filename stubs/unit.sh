#!/bin/bash
# Runs the receiver-unit stand-in by hand, so the program can be tried without the device: a pty
# pair (socat) gives the program /dev/ttyUSB<n> and the stand-in /tmp/quasavio-unit<n>, and
# ptyserial.so (LD_PRELOAD) lets Mono's SerialPort open the pty.
# Usage: stubs/unit.sh [n] [state file]   (n defaults to 0; stdin: "alarm <line id> <event> [number]", "quit")
set -e
n=${1:-0}
state=$2
here=$(cd "$(dirname "$0")" && pwd)
so=$here/ptyserial/ptyserial.so
exe=$here/Unit/bin/out/UnitStandIn.exe

[ -f "$so" ] || gcc -shared -fPIC -o "$so" "$here/ptyserial/ptyserial.c" -ldl
[ -f "$exe" ] || dotnet build "$here/Unit" -c Release -o "$here/Unit/bin/out" >&2

# A link left by a pair that was killed would stop socat from making its own.
for link in /dev/ttyUSB$n /tmp/quasavio-unit$n; do
    [ -L "$link" ] && rm -f "$link"
done
socat -d pty,raw,echo=0,link=/dev/ttyUSB$n pty,raw,echo=0,link=/tmp/quasavio-unit$n &
socat_pid=$!
trap 'kill $socat_pid 2>/dev/null' EXIT
trap 'exit 130' INT TERM
for i in $(seq 50); do
    [ -e /dev/ttyUSB$n ] && [ -e /tmp/quasavio-unit$n ] && break
    sleep 0.1
done
[ -e /dev/ttyUSB$n ] || { echo "socat made no /dev/ttyUSB$n" >&2; exit 1; }

echo "Port for the program: /dev/ttyUSB$n. Start it with:"
echo "  LD_PRELOAD=$so mono QuasaVio.exe"
mono "$exe" /tmp/quasavio-unit$n ${state:+"$state"}
