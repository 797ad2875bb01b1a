#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests with xunit's net48 console runner under
# mono inside a virtual display. Exits non-zero when a test fails.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/waterBoard7.Tests.csproj -c Release -v q -nologo
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
cd tests/bin/Release/net48
MONO_IOMAP=all xvfb-run -a mono "$runner" waterBoard7.Tests.dll -parallel none -noappdomain
