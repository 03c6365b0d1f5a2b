#!/usr/bin/env bash
# Starts the MariaDB stand-in, builds the example and runs it under Mono.
# The example deletes every row it writes, so it can be run again.
set -euo pipefail
cd "$(dirname "$0")/.."
bash stubs/mariadb/start.sh
dotnet build Example/DBtiketTool.Example.csproj -nologo -v q
MONO_IOMAP=all mono Example/bin/Debug/DBtiketTool.Example.exe
