#!/usr/bin/env bash
# Builds the solution and runs the NUnit tests of 005 against a freshly loaded MariaDB stand-in.
# Ends with a line "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
bash stubs/mariadb/start.sh --fresh
dotnet build DBtiketTool.sln -nologo -v q
dll=005_DBtiketToolUnitTests/bin/Debug/DBtiketTool.UnitTests.dll
if ! grep -q "DBtiketTool.UnitTests.csproj" DBtiketTool.sln; then
	echo "The test project is not in the solution yet: no test ran."
	echo "0 passed, 0 failed"
	exit 0
fi
runner=$(ls ~/.nuget/packages/nunit.consolerunner/3.16.3/tools/nunit3-console.exe)
set +e
mono "$runner" "$dll" --noresult --labels=Off > /tmp/dbtiket-nunit.log 2>&1
rc=$?
set -e
cat /tmp/dbtiket-nunit.log
passed=$(grep -oE "Passed: [0-9]+" /tmp/dbtiket-nunit.log | head -1 | grep -oE "[0-9]+" || echo 0)
failed=$(grep -oE "Failed: [0-9]+" /tmp/dbtiket-nunit.log | head -1 | grep -oE "[0-9]+" || echo 0)
echo "$passed passed, $failed failed"
[ "$rc" -eq 0 ] && [ "$failed" -eq 0 ]
