#!/usr/bin/env bash
# Builds both programs and the tests, runs the tests under Mono (in Xvfb) and ends with "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")"
dotnet build 001_DalvoTix/FirstPass.csproj -nologo -v q
dotnet build 002_DalvoTix/DalvoTix.csproj -nologo -v q
dotnet build tests/DalvoTix.Tests/DalvoTix.Tests.csproj -nologo -v q
log=$(mktemp)
runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
set +e
xvfb-run -a -s "-screen 0 1280x800x24" mono "$runner" tests/DalvoTix.Tests/bin/Debug/net48/DalvoTix.Tests.dll -noshadow | tee "$log"
set -e
summary=$(grep -E 'Total: [0-9]+' "$log" | tail -1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$summary"); failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$summary")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$summary"); skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$summary")
echo "$((total - failed - errors - skipped)) passed, $((failed + errors)) failed"
[ -n "$summary" ] && [ "$((failed + errors))" -eq 0 ] && [ "$total" -gt 0 ]
