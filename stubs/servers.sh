#!/bin/bash
# Starts the servers that stand in for SQL Server (MariaDB in MSSQL mode, user nw/nw) and for the
# FTP server updates.example (ftp_server.py on port 21), installing them when they are missing.
set -e
here="$(cd "$(dirname "$0")" && pwd)"
missing=""
[ -x /usr/sbin/mariadbd ] || missing="mariadb-server"
/usr/bin/python3 -c 'import pyftpdlib' 2>/dev/null || missing="$missing python3-pyftpdlib"
if [ -n "$missing" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing >/dev/null
fi
if ! mariadb-admin ping >/dev/null 2>&1; then
  install -d -o mysql -g mysql /run/mysqld
  nohup /usr/sbin/mariadbd --user=mysql --sql-mode=MSSQL,STRICT_ALL_TABLES >/tmp/mariadbd.log 2>&1 &
  for i in $(seq 60); do mariadb-admin ping >/dev/null 2>&1 && break; sleep 1; done
fi
mariadb -e "CREATE USER IF NOT EXISTS 'nw'@'%' IDENTIFIED BY 'nw'; GRANT ALL PRIVILEGES ON *.* TO 'nw'@'%';
  CREATE USER IF NOT EXISTS 'nw'@'localhost' IDENTIFIED BY 'nw'; GRANT ALL PRIVILEGES ON *.* TO 'nw'@'localhost';"
grep -q "updates.example" /etc/hosts || echo "127.0.0.1 updates.example" >> /etc/hosts
if ! (exec 3<>/dev/tcp/127.0.0.1/21) 2>/dev/null; then
  mkdir -p /srv/updates.example/ftp
  nohup /usr/bin/python3 "$here/ftp_server.py" /srv/updates.example >/tmp/ftp_server.log 2>&1 &
  for i in $(seq 30); do (exec 3<>/dev/tcp/127.0.0.1/21) 2>/dev/null && break; sleep 0.5; done
fi
