#!/usr/bin/env bash
# The one test command: builds the solution and runs the tests under Mono.
set -eu
cd "$(dirname "$0")/.."
dotnet build BackEnd.sln
dotnet test tests/Tests.csproj --no-build
