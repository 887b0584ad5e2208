#!/usr/bin/env bash
# Builds and starts the site the README's way, checks each job against the served pages, then stops it.
cd "$(dirname "$0")/.."
mkdir -p .run
./start.sh > .run/site.log 2>&1 & site=$!
trap 'kill $site' EXIT
url=http://127.0.0.1:8080/BTL_ASP
for i in $(seq 180); do
    kill -0 $site 2>/dev/null || { cat .run/site.log; break; }
    curl -sf -o /dev/null $url/Admin/LoginUI.aspx && break
    sleep 1
done
passed=0 failed=0
check() { # a name, then a command that must succeed
    if "${@:2}"; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $1"; fi
}
has() { grep -qF -- "$1" <<< "$page"; }

page=$(curl -sf $url/Admin/LoginUI.aspx)
check "login page answers with its form" has 'action="LoginUI.aspx" id="form1"'
page=$(curl -sf $url/Admin/AdminUI.aspx)
check "admin page answers with its form" has 'action="AdminUI.aspx" id="form1"'

echo "$passed passed, $failed failed"
[ $failed = 0 ]
