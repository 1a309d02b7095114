#!/usr/bin/env bash
# Builds and starts LanmeVel against the local MariaDB (schema loaded on first use). Sign in as admin / admin.
set -e
. "$(dirname "$0")/services.sh"
load_schema lanmevel lanmevel_docs
cd "$ROOT"
dotnet build src/LanmeVel.csproj -nologo -v q
cd src/bin/Debug/net48
exec mono LanmeVel.exe
