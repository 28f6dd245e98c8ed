#!/usr/bin/env bash
# Serves the site (src/) in the foreground on 127.0.0.1:$PORT (default 8080): fastcgi-mono-server4 behind nginx.
# Both stop when this script ends. Build first: dotnet build at the root.
set -eu
here=$(cd "$(dirname "$0")" && pwd)
site=$here/src
port=${PORT:-8080}
run=$(mktemp -d)
mkdir -p "$site/upload"
sed -e "s|@PORT@|$port|g" -e "s|@SITE@|$site|g" -e "s|@RUN@|$run|g" -e "s|@USER@|$(id -un)|g" "$here/nginx.conf" > "$run/nginx.conf"
fastcgi-mono-server4 /applications=/:"$site" /socket=unix /filename="$run/fastcgi.sock" /logfile="$run/fastcgi.log" &
fastcgi=$!
nginx -c "$run/nginx.conf" -p "$run" -e "$run/error.log" &
nginx=$!
trap 'kill $nginx $fastcgi 2>/dev/null; wait; rm -rf "$run"' EXIT
trap 'exit 0' INT TERM
echo "serving http://127.0.0.1:$port/"
wait
