#!/usr/bin/env bash
# Builds and starts the site the README's way, under a culture that writes decimals with a comma,
# checks each job against the served pages, then stops it.
cd "$(dirname "$0")/.."
mkdir -p .run
LC_ALL=de_DE.UTF-8 ./start.sh > .run/site.log 2>&1 & site=$!
trap 'kill $site' EXIT
url=http://127.0.0.1:8080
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
lacks() { ! has "$1"; }
shows() { for id; do has "id=\"$id\"" || return; done; }
hides() { for id; do lacks "id=\"$id\"" || return; done; }

page=$(curl -sf $url/Admin/LoginUI.aspx)
check "login page answers with its form" has 'action="LoginUI.aspx" id="form1"'
page=$(curl -sf $url/Admin/AdminUI.aspx)
check "admin page answers with its form" has 'action="AdminUI.aspx" id="form1"'

jar=.run/cookies; rm -f $jar
field() { grep -o "id=\"$1\" value=\"[^\"]*" <<< "$page" | cut -d'"' -f4; }
post() { # posts the map page back with these fields, following its redirect
    page=$(curl -sfL -b $jar -c $jar $url/DefaultU.aspx --data-urlencode "__VIEWSTATE=$(field __VIEWSTATE)" \
        --data-urlencode "__EVENTVALIDATION=$(field __EVENTVALIDATION)" -d "$1")
}
page=$(curl -sf -b $jar -c $jar $url/DefaultU.aspx)
check "map page loads the maps script" has 'src="/stubs/gmap2.js"'
check "a click on the map puts a marker and a bubble" has "map.openInfoWindow(latlng, document.createTextNode(latlng.lat()+';'+latlng.lng()));"
post lookup.x=1\&lookup.y=1
check "look-up writes the nine points" has 'pointX[0] = 37.44624;pointY[0] = -122.11544;pointX[1]'
check "look-up has every point" has 'pointX[8] = 37.44474;pointY[8] = -122.12591;        for (var i = 0; i < pointX.length; i++)'
check "look-up marks the data point" has 'var marker = new GMarker(newlatlng)'
check "look-up leaves the bubble" lacks 'openInfoWindow'
post lookup.x=1\&lookup.y=1
check "look-up again brings the bubble back" has 'openInfoWindow'

tabs() { shows pn_tabmenu$2 pn_tabmenu$1_hover && hides pn_tabmenu$1 pn_tabmenu$2_hover && $3 pnFootertd; }
check "tt is the chosen tab at first" tabs tt td hides
post td.x=1\&td.y=1
check "td shows its tab and footer" tabs td tt shows
post tt.x=1\&tt.y=1
check "tt brings its tab back" tabs tt td hides
only() { [ "$(grep -c '<h3>' <<< "$page")" = 1 ] && has "<h3>$1</h3>"; }
post __EVENTTARGET=lbtnHuongDan2
check "the guide link shows only the guide" only 'Hướng dẫn'
post __EVENTTARGET=lbtnLienHe2
check "the contact link shows only the contact" only 'Liên hệ'
post __EVENTTARGET=lbtnDiDong2
check "the mobile link shows only the mobile panel" only 'Di động'
post __EVENTTARGET=lbtnDuongDi2
check "the route link shows none of them" lacks '<h3>'

echo "$passed passed, $failed failed"
[ $failed = 0 ]
