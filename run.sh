#!/usr/bin/env bash
# Starts the site on this machine at http://127.0.0.1:8080/ : MariaDB (schema loaded), the local
# SMTP sink, fastcgi-mono-server4 and nginx. Installs the Debian packages it needs when missing.
#   ./run.sh        start everything and stay in the foreground (Ctrl-C stops it all)
#   ./run.sh test   start everything in the background, run the tests, stop it all
set -euo pipefail
ROOT="$(cd "$(dirname "$0")" && pwd)"
RUN="$ROOT/.run"
SITE="$ROOT/FenveLor.Presentation"
export JALDEBEX_MAIL="$RUN/mail"
PIDS=()

install_missing() {
    local need=()
    for p in mono-complete mono-fastcgi-server4 nginx-light mariadb-server python3-aiosmtpd; do
        dpkg -s "$p" >/dev/null 2>&1 || need+=("$p")
    done
    if [ ${#need[@]} -gt 0 ]; then
        apt-get update
        DEBIAN_FRONTEND=noninteractive apt-get install -y "${need[@]}"
    fi
}

wait_for() {  # wait_for <what> <command...>
    local what="$1"; shift
    for _ in $(seq 1 120); do "$@" >/dev/null 2>&1 && return 0; sleep 0.5; done
    echo "$what did not start" >&2; return 1
}

start_db() {
    if [ ! -d "$RUN/mysql/mysql" ]; then
        mariadb-install-db --user=root --datadir="$RUN/mysql" --auth-root-authentication-method=normal >"$RUN/mysql-install.log"
    fi
    mariadbd --user=root --datadir="$RUN/mysql" --socket="$RUN/mysqld.sock" --port=3307 \
        --bind-address=127.0.0.1 --pid-file="$RUN/mysqld.pid" --log-error="$RUN/mysqld.log" &
    PIDS+=($!)
    wait_for MariaDB mariadb-admin --socket="$RUN/mysqld.sock" -u root ping
    mariadb --socket="$RUN/mysqld.sock" -u root <<'SQL'
CREATE DATABASE IF NOT EXISTS jaldebex;
CREATE USER IF NOT EXISTS 'jaldebex'@'127.0.0.1' IDENTIFIED BY 'jaldebex';
GRANT ALL ON jaldebex.* TO 'jaldebex'@'127.0.0.1';
SQL
    mariadb --socket="$RUN/mysqld.sock" -u root jaldebex <"$ROOT/db/schema.sql"
}

start_mail() {
    # Stand-in for the outside mail servers: keeps every message it receives in .run/mail (a Maildir).
    /usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:2525 -c aiosmtpd.handlers.Mailbox "$RUN/mail" &
    PIDS+=($!)
}

start_site() {
    mkdir -p "$SITE/ProductImages/Thumbs" "$SITE/ProfileImage" "$RUN/tmp"
    fastcgi-mono-server4 /applications=/:"$SITE" /socket=tcp:127.0.0.1:9000 >"$RUN/fastcgi.log" 2>&1 &
    PIDS+=($!)
    nginx -p "$RUN/" -e "$RUN/nginx-error.log" -c "$ROOT/conf/nginx.conf" &
    PIDS+=($!)
    wait_for "The site" curl -sf -o /dev/null http://127.0.0.1:8080/Home/About
}

stop_all() {
    for pid in "${PIDS[@]}"; do kill "$pid" 2>/dev/null || true; done
    wait 2>/dev/null || true
}

install_missing
mkdir -p "$RUN"
(cd "$ROOT" && dotnet build JaldeBex.slnx)
trap stop_all EXIT
trap 'exit 130' INT TERM
start_db
start_mail
start_site

if [ "${1:-}" = "test" ]; then
    (cd "$ROOT" && dotnet test JaldeBex.slnx)
else
    echo "The site is up at http://127.0.0.1:8080/ (Ctrl-C stops it)"
    wait
fi
