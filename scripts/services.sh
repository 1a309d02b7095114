#!/usr/bin/env bash
# Brings up what LanmeVel needs on this machine: Debian's mono-complete, xvfb and mariadb-server
# when missing, an Xvfb display, and a MariaDB on 127.0.0.1:3306 (lower_case_table_names=1, data
# folder .db/ of its own) with the lanmevel user. Sourced by scripts/test.sh and scripts/start.sh.
set -e
ROOT=$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)
export MONO_IOMAP=all
export DISPLAY=${DISPLAY:-:99}

need=""
command -v mono >/dev/null || need="$need mono-complete"
command -v Xvfb >/dev/null || need="$need xvfb"
command -v mariadbd >/dev/null || need="$need mariadb-server"
command -v openssl >/dev/null || need="$need openssl"
if [ -n "$need" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi

if ! pgrep -f "Xvfb $DISPLAY" >/dev/null; then
  Xvfb "$DISPLAY" -screen 0 1400x900x24 >/dev/null 2>&1 &
  sleep 1
fi

SQL="mariadb --protocol=socket -S $ROOT/.db/mysqld.sock -uroot"
if ! mariadb-admin -h127.0.0.1 -P3306 -ulanmevel -planmevel ping >/dev/null 2>&1; then
  if [ ! -d "$ROOT/.db/data/mysql" ]; then
    mkdir -p "$ROOT/.db/data"
    mariadb-install-db --user=root --datadir="$ROOT/.db/data" --auth-root-authentication-method=socket >/dev/null
  fi
  mariadbd --user=root --datadir="$ROOT/.db/data" --socket="$ROOT/.db/mysqld.sock" --pid-file="$ROOT/.db/mysqld.pid" \
    --bind-address=127.0.0.1 --port=3306 --lower_case_table_names=1 --log-error="$ROOT/.db/error.log" >/dev/null 2>&1 &
  for i in $(seq 60); do mariadb-admin --protocol=socket -S "$ROOT/.db/mysqld.sock" -uroot ping >/dev/null 2>&1 && break; sleep 1; done
  $SQL -e "CREATE USER IF NOT EXISTS 'lanmevel'@'%' IDENTIFIED BY 'lanmevel'; CREATE USER IF NOT EXISTS 'lanmevel'@'localhost' IDENTIFIED BY 'lanmevel'; GRANT ALL ON *.* TO 'lanmevel'@'%'; GRANT ALL ON *.* TO 'lanmevel'@'localhost';"
fi
SQL="mariadb -h127.0.0.1 -P3306 -ulanmevel -planmevel"

# load_schema MAIN DOCS [fresh]: loads db/schema.sql into databases MAIN and DOCS; with "fresh" they
# are dropped first, else they are only created when MAIN is missing.
load_schema() {
  if [ "$3" = fresh ]; then $SQL -e "DROP DATABASE IF EXISTS \`$1\`; DROP DATABASE IF EXISTS \`$2\`;"; fi
  if ! $SQL -e "USE \`$1\`" 2>/dev/null; then
    sed -e "s/\`lanmevel_docs\`/\`$2\`/g; s/\`lanmevel\`/\`$1\`/g" "$ROOT/db/schema.sql" | $SQL
  fi
}
