#!/usr/bin/env bash
# Stand-in for the SQL Server the service expects: starts a private MariaDB on 127.0.0.1:3306
# (data in /tmp/finalpdf-mariadb, reachable by the mysql user) unless something already answers
# there, and makes the user finalpdf (password finalpdf) with all privileges.
set -euo pipefail
dir=/tmp/finalpdf-mariadb
sock="$dir/mysqld.sock"
answers() { (exec 3<>/dev/tcp/127.0.0.1/3306) 2>/dev/null; }
if ! answers; then
    mkdir -p "$dir"
    chown mysql:mysql "$dir"
    if [ ! -d "$dir/data/mysql" ]; then
        mariadb-install-db --user=mysql --datadir="$dir/data" --auth-root-authentication-method=socket >"$dir/install.log" 2>&1
    fi
    setsid mariadbd --no-defaults --user=mysql --datadir="$dir/data" --bind-address=127.0.0.1 --port=3306 \
        --socket="$sock" --pid-file="$dir/mysqld.pid" --log-error="$dir/error.log" \
        --old-mode=UTF8_IS_UTF8MB3,NO_NULL_COLLATION_IDS \
        --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci >/dev/null 2>&1 &
    for _ in $(seq 60); do
        mariadb-admin --socket="$sock" ping >/dev/null 2>&1 && break
        sleep 1
    done
fi
if [ -S "$sock" ]; then
    mariadb --socket="$sock" -u root <<'SQL'
CREATE USER IF NOT EXISTS 'finalpdf'@'127.0.0.1' IDENTIFIED BY 'finalpdf';
CREATE USER IF NOT EXISTS 'finalpdf'@'localhost' IDENTIFIED BY 'finalpdf';
GRANT ALL PRIVILEGES ON *.* TO 'finalpdf'@'127.0.0.1';
GRANT ALL PRIVILEGES ON *.* TO 'finalpdf'@'localhost';
SQL
fi
mariadb -h 127.0.0.1 -P 3306 -u finalpdf -pfinalpdf -e 'SELECT 1' >/dev/null || { tail -n 20 "$dir/error.log" >&2; exit 1; }
