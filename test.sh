#!/usr/bin/env bash
# Builds the program and the tests, then runs every NUnit fixture (the program's own and tests/) under Mono in Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build tests/ProfileTargetEditor.Tests.csproj -c Release -nologo -v q
out=tests/bin/Release/net48
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/nunit.consolerunner/3.16.3/tools/nunit3-console.exe"
status=0
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" "$out/ProfileTargetEditor.exe" "$out/ProfileTargetEditor.Tests.dll" --result="$out/TestResult.xml" || status=$?
sed -n 's/.*<test-run [^>]* passed="\([0-9]*\)" failed="\([0-9]*\)".*/\1 passed, \2 failed/p' "$out/TestResult.xml"
exit $status
