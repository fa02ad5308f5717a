#!/usr/bin/env bash
# Builds and starts the program (under Xvfb when there is no display), with its database HR.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/setup.sh HR
dotnet build -v q src/HRManagementSystem.csproj
if [ -n "${DISPLAY:-}" ]; then
    mono src/bin/Debug/net48/HRManagementSystem.exe
else
    xvfb-run -a mono src/bin/Debug/net48/HRManagementSystem.exe
fi
