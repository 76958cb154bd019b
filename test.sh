#!/usr/bin/env bash
# Installs what is needed, builds the program, the stand-ins and the tests, and runs the tests under
# the 32-bit Mono with a virtual display. Prints "N passed, N failed" last.
set -euo pipefail
cd "$(dirname "$0")"
bash .ci/install
bash stubs/build.sh
dotnet build tests/Hockey.Tests.csproj -v q -nologo 2>&1 | grep -E "error|Warn|Elapsed" | grep -v "0 Warn" || true
M=$PWD/.mono32
runner=$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net452)/xunit.console.exe
set +e
MONO_PATH=$M/devel/usr/lib/mono/4.5/Facades LD_LIBRARY_PATH=$PWD/stubs xvfb-run -a -s "-screen 0 1024x768x24" "$M/usr/bin/mono-sgen" --config "$M/config" "$runner" tests/bin/Debug/net48/Hockey.Tests.dll -noshadow | tee /tmp/hockey-tests.log
rc=${PIPESTATUS[0]}
set -e
total=$(grep -oE "Total: [0-9]+" /tmp/hockey-tests.log | tail -1 | grep -oE "[0-9]+" || echo 0)
failed=$(grep -oE "Failed: [0-9]+" /tmp/hockey-tests.log | tail -1 | grep -oE "[0-9]+" || echo 0)
errors=$(grep -oE "Errors: [0-9]+" /tmp/hockey-tests.log | tail -1 | grep -oE "[0-9]+" || echo 0)
echo "$((total - failed)) passed, $((failed + errors)) failed"
[ "$rc" = 0 ] && [ "$total" -gt 0 ]
