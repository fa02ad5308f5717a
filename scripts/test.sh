#!/usr/bin/env bash
# Installs what is missing, creates a fresh test database from src/Database/HR.sql, builds and runs the tests.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/setup.sh hr_test fresh
export HR_TEST_CONNECTION="Server=localhost;Port=5432;User Id=hr;Password=hr;Database=hr_test;"
xvfb-run -a dotnet test tests/HRManagementSystem.Tests
