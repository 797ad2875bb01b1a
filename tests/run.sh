#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests with xunit's net48 console runner under
# mono inside a virtual display. Exits non-zero when a test fails.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/waterBoard7.Tests.csproj -c Release -v q -nologo
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
cd tests/bin/Release/net48
# The runner runs from the program's output folder without app domains, so the program finds its
# files beside it (AppDomain.BaseDirectory) as it does when started.
cp "$packages/xunit.runner.console/2.9.3/tools/net48/"xunit.{console.exe,console.exe.config,runner.reporters.net452.dll,runner.utility.net452.dll} .
set +e
MONO_IOMAP=all timeout 1200 xvfb-run -a mono xunit.console.exe waterBoard7.Tests.dll -parallel none -noappdomain | tee runner.log
rc=${PIPESTATUS[0]}
set -e
# The runner's summary as one plain closing line: "xunit: N passed, N failed, N skipped".
sed -nE 's/.*Total: ([0-9]+), Errors: ([0-9]+), Failed: ([0-9]+), Skipped: ([0-9]+).*/\1 \2 \3 \4/p' runner.log | tail -1 |
    while read -r total errors failed skipped; do
        echo "xunit: $((total - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"
    done
exit "$rc"
