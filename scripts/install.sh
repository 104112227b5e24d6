#!/usr/bin/env bash
# Installs from Debian's packages what a new machine lacks: Mono (runs the program and the tests), MariaDB, Xvfb.
set -e
need=""
command -v mono >/dev/null || need="$need mono-complete"
[ -x /usr/sbin/mariadbd ] || need="$need mariadb-server"
command -v xvfb-run >/dev/null || need="$need xvfb"
command -v python3 >/dev/null || need="$need python3"
if [ -n "$need" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
command -v dotnet >/dev/null || { echo "install.sh: the .NET SDK (dotnet) is needed to build"; exit 1; }
