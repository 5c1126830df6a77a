#!/usr/bin/env bash
# The one test command: builds the solution, starts the stand-ins in stubs/, runs the tests under
# Mono under Xvfb (the screens need a display), and stops the stand-ins.
set -eu
cd "$(dirname "$0")/.."
dotnet build BackEnd.sln
mono stubs/PaasServer/bin/Debug/net48/PaasServer.exe &
paas=$!
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll &
sql=$!
trap 'kill $paas $sql' EXIT
for port in 18001 1433; do
  for i in $(seq 100); do (echo > /dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.1; done
done
xvfb-run -a dotnet test tests/Tests.csproj --no-build
