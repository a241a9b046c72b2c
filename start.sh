#!/usr/bin/env bash
# Builds the program and runs it under Mono, with its requests going through the stand-in
# for the video site and the update server (stubs/youtube.py).
# usage: ./start.sh [VERSION]   VERSION: what the update server answers (default 160: no update)
set -e
cd "$(dirname "$0")"
dotnet build src --nologo -v quiet
port=${STANDIN_PORT:-8765}
python3 stubs/youtube.py "$port" "${1:-160}" &
trap 'kill $!' EXIT
until (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; do sleep 0.2; done
cert-sync --quiet --user stubs/.ca/ca.pem
http_proxy=http://127.0.0.1:$port MONO_IOMAP=all mono src/bin/Debug/net48/YoutubeScraper.exe
