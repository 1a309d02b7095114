#!/usr/bin/env bash
# Builds LanmeVel and runs its tests under Mono, Xvfb and a local MariaDB, on fresh test databases.
set -e
. "$(dirname "$0")/services.sh"
DB=${LANMEVEL_TEST_DB:-lanmevel_test}
load_schema "$DB" "${DB}_docs" fresh
# The tests sign in through a Settings.txt of their own, written as README.md shows.
export LANMEVEL_TEST_SETTINGS_DIR="$ROOT/.db/test"
mkdir -p "$LANMEVEL_TEST_SETTINGS_DIR"
printf '%s' "server=127.0.0.1;port=3306;uid=lanmevel;pwd=lanmevel;database=$DB;database=${DB}_docs" \
  | openssl enc -aes-256-cbc -K 4c616e6d6556656c2d48522d53657474696e67732d4b65792d323032342d3332 -iv 4c616e6d6556656c2d49562d30303136 -base64 -A \
  > "$LANMEVEL_TEST_SETTINGS_DIR/Settings.txt"
cd "$ROOT"
dotnet test tests/LanmeVel.Tests.csproj "$@"
