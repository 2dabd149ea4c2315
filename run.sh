#!/usr/bin/env bash
# The start: builds, starts the game server stand-in in the background (127.0.0.1:9100, as
# Data/servers.json says, with the start's script), then runs the example for the seconds given
# (default 5).
set -e
cd "$(dirname "$0")"
dotnet build stubs/GameServer/GameServer.csproj --nologo -v q
dotnet build example/Example.csproj --nologo -v q
dotnet stubs/GameServer/bin/Debug/net10.0/GameServer.dll 9100 stubs/GameServer/start.json &
trap "kill $!" EXIT
sleep 1
dotnet example/bin/Debug/net10.0/Example.dll "${1:-5}"
