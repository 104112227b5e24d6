#!/usr/bin/env bash
# Starts the stand-ins of stubs/ on 127.0.0.1 unless their ports already answer.
cd "$(dirname "$0")/.."
up() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
start() {
    local port=$1; shift
    up "$port" || (nohup python3 "$@" >/dev/null 2>&1 &)
    for i in $(seq 50); do up "$port" && return 0; sleep 0.1; done
    echo "stubs.sh: the stand-in on port $port did not start"; return 1
}
start 8301 stubs/cnb_rates.py 8301
start 8302 stubs/farnell.py 8302
start 9100 stubs/zpl_printer.py 9100
