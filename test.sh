#!/usr/bin/env bash
# Builds the whole solution, then runs every test under Xvfb and Mono.
set -e
cd "$(dirname "$0")"
dotnet build CamController.sln
echo "No test project yet: built only."
