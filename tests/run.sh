#!/usr/bin/env bash
# Runs the program as its users start it, against the running server and with no network.
cd "$(dirname "$0")/.." && dotnet build src -v q -nologo >/dev/null || exit 1
pass=0 fail=0
check() { if [ "$2" = 0 ]; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL: $1"; fi; }
version=$(mariadb -uroot -N -B -e 'SELECT version()')
out=$(dotnet run --no-build --project src); rc=$?
[ $rc = 0 ] && [ "$out" = "Current mySQLVersion: $version
Hello, World!" ]; check "prints the server's version, then the greeting" $?
out=$(unshare -n dotnet run --no-build --project src 2>/dev/null); rc=$?
[ $rc != 0 ] && ! grep -q mySQLVersion <<<"$out"; check "with no server, fails without a version line" $?
echo "$pass passed, $fail failed"
[ $fail = 0 ]
