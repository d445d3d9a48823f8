#!/usr/bin/env bash
# Starts a throwaway MariaDB, the replacement for SQL Server, on 127.0.0.1:3306 with its own data
# folder and socket under $TFC_RUN (default /tmp/tfc), and loads db/schema.sql into the database dbo.
# It also starts the mail server's stand-in, Debian's aiosmtpd, on 127.0.0.1:2525: each message the
# service sends lands in the Maildir $TFC_RUN/mail.
set -euo pipefail
run=${TFC_RUN:-/tmp/tfc}
here=$(cd "$(dirname "$0")" && pwd)
for f in "$run/mariadb.pid" "$run/smtp.pid"; do
  [ -f "$f" ] || continue; p=$(cat "$f"); kill "$p" 2>/dev/null || true
  while kill -0 "$p" 2>/dev/null; do sleep 0.5; done
done
rm -rf "$run/data" "$run/mail"; mkdir -p "$run/mail/cur" "$run/mail/new" "$run/mail/tmp"
/usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:2525 -c aiosmtpd.handlers.Mailbox "$run/mail" > "$run/smtp.log" 2>&1 &
echo $! > "$run/smtp.pid"
mariadb-install-db --no-defaults --user=root --datadir="$run/data" --auth-root-authentication-method=normal > "$run/install.log"
mariadbd --no-defaults --user=root --datadir="$run/data" --socket="$run/mariadb.sock" --pid-file="$run/mariadb.pid" \
  --bind-address=127.0.0.1 --port=3306 --skip-name-resolve --sql-mode=MSSQL --character-set-server=utf8mb4 \
  --log-error="$run/mariadb.log" >> "$run/mariadb.log" 2>&1 &
for i in $(seq 60); do mariadb-admin --no-defaults -S "$run/mariadb.sock" -u root ping >/dev/null 2>&1 && break; sleep 1; done
mariadb --no-defaults -S "$run/mariadb.sock" -u root <<SQL
CREATE DATABASE dbo CHARACTER SET utf8mb4;
CREATE USER 'tfc'@'%' IDENTIFIED BY 'tfc';
GRANT ALL ON dbo.* TO 'tfc'@'%';
SQL
mariadb --no-defaults -S "$run/mariadb.sock" -u root --default-character-set=utf8mb4 dbo < "$here/schema.sql"
echo "MariaDB escoltant a 127.0.0.1:3306, base de dades dbo; correu (aiosmtpd) a 127.0.0.1:2525, bústia $run/mail"
