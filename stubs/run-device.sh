#!/usr/bin/env bash
# STAND-IN device for runs by hand: builds the pty shim and the RTU stand-in if needed, makes a
# pseudo-terminal pair with socat, and serves the device end. The program opens PORT like a COM port.
# Usage: stubs/run-device.sh [PORT (default /dev/ttyUSB0)] [--version V] [--seed FILE] [--id N]
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
port=${1:-/dev/ttyUSB0}; shift || true
mkdir -p "$here/bin"
[ "$here/bin/ptyshim.so" -nt "$here/ptyshim.c" ] || gcc -shared -fPIC -O2 -o "$here/bin/ptyshim.so" "$here/ptyshim.c" -ldl
[ "$here/bin/RtuDevice.exe" -nt "$here/RtuDevice.cs" ] || mcs -nologo -out:"$here/bin/RtuDevice.exe" "$here/RtuDevice.cs"
dev=/tmp/melrovo-rtu-$$
socat pty,raw,echo=0,link="$port" pty,raw,echo=0,link="$dev" & socat_pid=$!
trap 'kill $socat_pid 2>/dev/null' EXIT
for _ in $(seq 50); do [ -e "$port" ] && [ -e "$dev" ] && break; sleep 0.1; done
echo "RTU stand-in ready: pick port $port in the login (run the program with LD_PRELOAD=$here/bin/ptyshim.so)"
mono "$here/bin/RtuDevice.exe" "$dev" "$@"
