#!/usr/bin/env bash
# Builds the program, the tests and the stand-in's pty shim, then runs the tests under Xvfb with the
# shim preloaded (Mono's SerialPort needs it on a pseudo-terminal). Extra arguments go to the xunit
# console runner, e.g. tests/run.sh -class MelroVo.Tests.ModelTests
set -euo pipefail
cd "$(dirname "$0")/.."
mkdir -p stubs/bin
gcc -shared -fPIC -O2 -o stubs/bin/ptyshim.so stubs/ptyshim.c -ldl
dotnet build tests/MelroVo.Tests -nologo -v q
runner=${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
log=$(mktemp)
status=0
LD_PRELOAD=$PWD/stubs/bin/ptyshim.so xvfb-run -a mono "$runner" tests/MelroVo.Tests/bin/Debug/net48/MelroVo.Tests.dll -noappdomain "$@" 2>&1 | tee "$log" || status=$?
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$log" | tail -1 |
    { read -r total errors failed skipped && echo "$((total - errors - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"; }
rm -f "$log"
exit $status
