#!/usr/bin/env bash
# Starts the program on this machine: creates the databases, builds, opens the outside services'
# stand-ins (stubs/WebServices) and then the services (Start); Ctrl+C stops both.
set -eu
cd "$(dirname "$0")"
bash db/create.sh
dotnet build Fleet.slnx -nologo -v:q
export MONO_IOMAP=all
mono stubs/WebServices/bin/Debug/net48/StandIn.WebServices.exe &
standins=$!
trap 'kill $standins' EXIT
cd Start/bin/Debug/net48
mono Start.exe
