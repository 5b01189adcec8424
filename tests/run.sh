#!/bin/bash
# Builds the program, the SDK replacement, the reader stand-in and the tests, then runs the tests
# under Mono and Xvfb.
set -e -o pipefail
cd "$(dirname "$0")"
dotnet build Valsanex.Tests.csproj -nologo -v q
runner=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
export MONO_IOMAP=all
log=$(mktemp)
status=0
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" bin/Debug/net48/Valsanex.Tests.dll -noshadow "$@" | tee "$log" || status=$?
# The plain closing line: N passed, N failed.
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$log" | tail -1 |
  { read -r total errors failed skipped && echo "$((total - errors - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"; }
rm -f "$log"
exit $status
