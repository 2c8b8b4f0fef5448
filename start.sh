#!/usr/bin/env bash
# Builds the solution, starts the stand-ins (stubs/) in the background, runs the program under
# Mono from its output folder, and stops the stand-ins when the program exits.
# Data of the stand-in server: $STUBS_DATA (default: ~/.buildapp-stubs.xml).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build BuildApp.sln -v quiet -nologo

STUBS_PID=""
if [ -f stubs/bin/Debug/net48/Stubs.exe ]; then
  mono stubs/bin/Debug/net48/Stubs.exe "${STUBS_DATA:-$HOME/.buildapp-stubs.xml}" < /dev/null &
  STUBS_PID=$!
  trap 'kill "$STUBS_PID" 2>/dev/null || true' EXIT
  sleep 3
fi

cd BuildAppWindowsClient/bin/Debug/net48
mono BuildAppWindowsClient.exe
