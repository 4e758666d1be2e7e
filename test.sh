#!/usr/bin/env bash
# Builds the program and the tests, then runs the tests under Mono and Xvfb.
set -eu
cd "$(dirname "$0")"
dotnet build tests/PayrollMate.Tests/PayrollMate.Tests.csproj -c Release -o out/tests
export MONO_IOMAP=all
xvfb-run -a mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe out/tests/PayrollMate.Tests.dll -parallel none
