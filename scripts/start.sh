#!/usr/bin/env bash
# Starts StockMng: MariaDB (started if needed, database stockmng created from db/ when absent), the stand-ins, the program under Mono.
set -e
cd "$(dirname "$0")/.."
dotnet build StockMng.csproj -c Release -nologo -v q
if ! mysqladmin ping >/dev/null 2>&1; then
    service mariadb start >/dev/null || (mysqld_safe >/dev/null 2>&1 &)
    for i in $(seq 100); do mysqladmin ping >/dev/null 2>&1 && break; sleep 0.2; done
fi
mysql -e "USE stockmng" 2>/dev/null || mysql < db/schema.sql
mysql -e "CREATE USER IF NOT EXISTS 'stockmng'@'localhost' IDENTIFIED BY 'stockmng';
          CREATE USER IF NOT EXISTS 'stockmng'@'127.0.0.1' IDENTIFIED BY 'stockmng';
          GRANT ALL ON stockmng.* TO 'stockmng'@'localhost'; GRANT ALL ON stockmng.* TO 'stockmng'@'127.0.0.1';"
bash scripts/stubs.sh
exec mono bin/Release/net48/StockMng.exe
