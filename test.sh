#!/usr/bin/env bash
# The three jobs through the real site, started by start.sh in a fresh folder (no comments file):
# open the page, add comments, then restart the site and read them back.
root=$(cd "$(dirname "$0")" && pwd)
cd "$(mktemp -d)"
url=http://127.0.0.1:8080/
passed=0 failed=0
check() { if "${@:2}"; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $1"; fi; }
start() {
    "$root/start.sh" > server.log 2>&1 & server=$!
    for i in $(seq 120); do curl -sf -o /dev/null $url && return; sleep 1; done
    cat server.log
}
stop() { kill $server; wait $server; }
trap stop EXIT
field() { grep -o "id=\"$1\" value=\"[^\"]*\"" <<< "$page" | cut -d'"' -f4; }
post() {
    page=$(curl -s $url)
    page=$(curl -s $url --data-urlencode "__VIEWSTATE=$(field __VIEWSTATE)" \
        --data-urlencode "__EVENTVALIDATION=$(field __EVENTVALIDATION)" \
        --data-urlencode "TextBox1=$1" --data-urlencode "DropDownList1=$2" -d Button1=Dodaj)
}

start
page=$(curl -sf $url)
check "job 1: the page with the drawing and no comments" grep -q '<img id="Image1".*<span id="Label3"></span>' <<< "${page//$'\n'/}"
post "Ładny rysunek" 4
post "a & b" 5
check "job 2: comments shown HTML-encoded" grep -q 'Ładny rysunek(4)<br>a &amp; b(5)<br>' <<< "$page"
check "job 2: the file holds both" grep -qz 'Ładny rysunek.*a &amp; b' 'd:\Opinie.XML'
post "bez oceny" "wybierz ocenę"
check "job 2: no rating adds nothing" grep -q 'a &amp; b(5)<br></span>' <<< "$page"
post "" "wybierz ocenę"
check "job 2: empty text gets the validator's message" grep -q '"RequiredFieldValidator1" style="color:Red;">Wpisz' <<< "$page"
(for i in $(seq 100); do post "razem $i" 3 & done; wait)
check "job 2: comments posted at once are all shown and saved" \
    test "$(curl -s $url | grep -o 'razem [0-9]*(3)' | sort -u | wc -l)$(grep -o 'razem' 'd:\Opinie.XML' | wc -l)" = 100100
stop
start
page=$(curl -sf $url)
check "job 3: comments kept after a restart" grep -q 'Ładny rysunek(4)<br>a &amp; b(5)<br>razem' <<< "$page"
trap - EXIT
stop
echo "$passed passed, $failed failed"
[ $failed = 0 ]
