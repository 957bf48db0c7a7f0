#!/usr/bin/env bash
# Builds every part and runs the tests under Mono; closes on one line "N passed, N failed".
set -u
cd "$(dirname "$0")/.."
dotnet build Fleet.slnx -nologo -v:q -clp:NoSummary -c Debug || { echo "0 passed, 1 failed"; exit 1; }
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
out=$(mktemp)
MONO_IOMAP=all mono "$runner" tests/Fleet.Tests/bin/Debug/net48/Fleet.Tests.dll -noshadow -parallel none "$@" | tee "$out"
rc=${PIPESTATUS[0]}
line=$(grep -E 'Total: [0-9]+' "$out" | tail -1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$line"); failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$line")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$line"); skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$line")
rm -f "$out"
[ -n "$line" ] || { echo "0 passed, 1 failed"; exit 1; }
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
exit $rc
