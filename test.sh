#!/usr/bin/env bash
# Builds the whole solution, then runs every test with xunit.console.exe under Xvfb and Mono.
set -eo pipefail
cd "$(dirname "$0")"
dotnet build CamController.sln
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
xvfb-run -a mono --debug "$runner" tests/CamController.Tests/bin/Debug/net48/CamController.Tests.dll -noshadow | tee test-output.log
# The summary in the plain form: "N passed, N failed, N skipped".
grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' test-output.log | tail -1 |
  awk -F'[:,] *' '{ print $2 - $4 - $6 - $8 " passed, " $4 + $6 " failed, " $8 " skipped" }'
