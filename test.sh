#!/usr/bin/env bash
# Builds the program and the tests, then runs the tests under Mono and Xvfb.
set -eu
cd "$(dirname "$0")"
dotnet build tests/PayrollMate.Tests/PayrollMate.Tests.csproj -c Release -o out/tests
export MONO_IOMAP=all
runner=~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
# A home of their own: the program writes its master file and Mono's registry under HOME.
HOME=$(mktemp -d) xvfb-run -a mono "$runner" out/tests/PayrollMate.Tests.dll -parallel none
