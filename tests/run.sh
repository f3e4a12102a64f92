#!/usr/bin/env bash
# Builds the library, the example and the tests, then runs the tests under Mono on a virtual display.
set -uo pipefail
cd "$(dirname "$0")/.."
dotnet build example/P_GUI_Example.csproj -c Release -nologo -v q || exit 1
dotnet build tests/P_GUI.Tests.csproj -c Release -nologo -v q || exit 1
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
# The device dialog stores its settings in Mono's registry under $HOME: the tests get one of their own.
export HOME=$(mktemp -d)
xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Release/net48/P_GUI.Tests.dll -parallel none | tee /tmp/pgui-tests.log
status=${PIPESTATUS[0]}
summary=$(grep -E "Total: [0-9]+" /tmp/pgui-tests.log | tail -n 1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<< "$summary")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<< "$summary")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<< "$summary")
skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<< "$summary")
echo "$((${total:-0} - ${failed:-0} - ${skipped:-0})) passed, $((${failed:-0} + ${errors:-0})) failed"
[ -n "$summary" ] || exit 1
exit $status
