#!/bin/bash
# Starts the program with the stand-in server from stubs/ as its HTTP proxy
# (build first: dotnet build). The stand-in stops when the program ends.
set -u
here=$(cd "$(dirname "$0")" && pwd)
port=${STANDIN_PORT:-8642}
mkdir -p "${XDG_CONFIG_HOME:-$HOME/.config}"
mono "$here/stubs/StandInServer/bin/Debug/net48/StandInServer.exe" "$port" &
standin=$!
trap 'kill $standin' EXIT
sleep 1
http_proxy="http://127.0.0.1:$port" mono "$here/002_stmp4/bin/Debug/net48/stmp4.exe"
