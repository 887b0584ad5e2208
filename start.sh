#!/usr/bin/env bash
# Builds the site, then serves it at http://127.0.0.1:8080/ until it is ended (Ctrl-C or kill).
set -e
cd "$(dirname "$0")"
dotnet build src/BingMapProjectBetaVersion.csproj
mkdir -p .run
fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000 & fcgi=$!
nginx -p "$PWD/" -c nginx.conf & web=$!
trap 'kill $fcgi $web 2>/dev/null' EXIT
trap exit INT TERM
wait -n
