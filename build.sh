#!/usr/bin/env bash
# Builds everything with the stand-in parts (stubs/Parts) embedded in the installer and the
# stand-in vrmonitor beside 003_PelroTra; "./build.sh test" then runs all tests (needs a display:
# run it under xvfb-run -a).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build stubs/Parts/Parts.csproj -c Release
dotnet build PelroTra.sln -c Release -p:InstallFilesDir="$PWD/stubs/Parts/bin/InstallFiles"
monitor=003_PelroTra/bin/Release/net48/SteamVR/tools/bin/win32
mkdir -p "$monitor"
gcc -O2 -o "$monitor/vrmonitor.exe" stubs/vrmonitor.c
if [ "${1:-}" = test ]; then
    cd Tests/bin/Release/net48
    MONO_IOMAP=all mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe Tests.exe -noappdomain
fi
