#!/usr/bin/env bash
# Installs what is missing (Mono, Xvfb, xdotool), builds the program and its tests, and runs the tests
# under Mono on a virtual display. Arguments go to the xunit console runner (-method NAME, ...).
set -euo pipefail
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v xdotool >/dev/null || ! ldconfig -p | grep libsqlite3.so.0 >/dev/null; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete xvfb xdotool libsqlite3-0
fi
dotnet build tests/EasyTask_Manager.Tests/EasyTask_Manager.Tests.csproj
out=tests/EasyTask_Manager.Tests/bin/Debug/net48
runner=$(find ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48 -name xunit.console.exe)
rc=0
xvfb-run -a mono "$runner" "$out/EasyTask_Manager.Tests.dll" -noshadow -xml "$out/results.xml" "$@" || rc=$?
summary=$(grep -o '<assembly [^>]*' "$out/results.xml" || true)
passed=$(echo "$summary" | grep -o ' passed="[0-9]*"' | grep -o '[0-9]*' || echo 0)
failed=$(echo "$summary" | grep -o ' failed="[0-9]*"' | grep -o '[0-9]*' || echo 0)
echo "${passed:-0} passed, ${failed:-0} failed"
exit $rc
