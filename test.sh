#!/usr/bin/env bash
# Builds the program and the tests, then runs the tests under Mono and Xvfb.
set -eu
cd "$(dirname "$0")"
dotnet build tests/PayrollMate.Tests/PayrollMate.Tests.csproj -c Release -o out/tests
export MONO_IOMAP=all
runner=~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
# An Xvfb of their own, with no authority file: it picks a free display and writes its number to
# descriptor 3 once it accepts connections; its messages go to a file.
xvfb_dir=$(mktemp -d)
Xvfb -displayfd 3 -screen 0 1280x1024x24 -nolisten tcp 3>"$xvfb_dir/display" >"$xvfb_dir/log" 2>&1 &
xvfb=$!
trap 'kill $xvfb 2>/dev/null || true; wait $xvfb 2>/dev/null || true; rm -rf "$xvfb_dir"' EXIT
for _ in $(seq 300); do
  [ -s "$xvfb_dir/display" ] || ! kill -0 $xvfb 2>/dev/null && break
  sleep 0.1
done
if ! [ -s "$xvfb_dir/display" ] || ! kill -0 $xvfb 2>/dev/null; then
  echo "Xvfb did not start:" >&2
  cat "$xvfb_dir/log" >&2
  exit 1
fi
code=0
# A home of their own: the program writes its master file and Mono's registry under HOME.
DISPLAY=":$(head -n 1 "$xvfb_dir/display")" HOME=$(mktemp -d) mono "$runner" out/tests/PayrollMate.Tests.dll -parallel none || code=$?
exit $code
