#!/usr/bin/env bash
# Builds and serves the site at http://127.0.0.1:8080/ until stopped: fastcgi-mono-server4 on
# 127.0.0.1:9000 behind nginx. The comments file d:\Opinie.XML lands in the folder this is run from.
set -e
root=$(cd "$(dirname "$0")" && pwd)
dotnet build "$root/src" -nologo -v q
fastcgi-mono-server4 /applications=/:"$root/src" /socket=tcp:127.0.0.1:9000 & mono=$!
nginx -p "$root" -c nginx.conf -g 'daemon off;' & nginx=$!
trap 'kill $mono $nginx 2>/dev/null; wait' EXIT
trap exit INT TERM
wait
