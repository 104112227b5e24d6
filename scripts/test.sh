#!/usr/bin/env bash
# Builds StockMng and its tests, starts the tests' own MariaDB (port 3307) and the stand-ins, runs the tests under Xvfb.
# Its last line reads "N passed, N failed".
cd "$(dirname "$0")/.."
dotnet build tests/StockMng.Tests.csproj -c Release -nologo -v q -clp:ErrorsOnly || exit 1

D=/tmp/stockmng-test-db
if ! mysqladmin --socket=$D/mysqld.sock ping >/dev/null 2>&1; then
    rm -rf $D && mkdir -p $D
    mariadb-install-db --no-defaults --user=root --datadir=$D/data --auth-root-authentication-method=normal >$D/install.log 2>&1 || { cat $D/install.log; exit 1; }
    (mariadbd --no-defaults --user=root --datadir=$D/data --socket=$D/mysqld.sock --port=3307 --bind-address=127.0.0.1 \
        --pid-file=$D/mysqld.pid >$D/mysqld.log 2>&1 &)
    for i in $(seq 100); do mysqladmin --socket=$D/mysqld.sock ping >/dev/null 2>&1 && break; sleep 0.2; done
fi
bash scripts/stubs.sh || exit 1

runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
xvfb-run -a -s "-screen 0 1600x1000x24" mono "$runner" tests/bin/Release/net48/StockMng.Tests.dll -noshadow -parallel none "$@" 2>&1 | tee /tmp/stockmng-tests.log
rc=${PIPESTATUS[0]}
summary=$(grep -o "Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*" /tmp/stockmng-tests.log | tail -1)
read total errors failed skipped <<<"$(echo "$summary" | grep -o "[0-9]\+" | tr '\n' ' ')"
[ -n "$total" ] || { echo "0 passed, 1 failed"; exit 1; }
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
[ "$rc" = 0 ] && [ "$((failed + errors))" = 0 ]
