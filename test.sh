#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, then runs every test under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/Nabz.Tests -nologo -v q
xvfb-run -a mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe \
  tests/Nabz.Tests/bin/Debug/net48/Nabz.Tests.dll -noshadow -parallel none
