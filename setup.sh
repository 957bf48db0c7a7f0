#!/usr/bin/env bash
# Installs what the program needs on a new Debian machine that has the .NET SDK (Mono to run it,
# PostgreSQL behind the SQL Server stand-in) and creates its databases.
set -eu
cd "$(dirname "$0")"
if ! command -v mono >/dev/null; then
  apt-get update -q
  DEBIAN_FRONTEND=noninteractive apt-get install -y -q mono-complete
fi
bash db/create.sh
