#!/bin/sh
# Stand-in for the maker's update server: serves the files of one folder (backap25-version.txt,
# a whole number on its first line, and backap25.sqlite3, the starter database) over plain HTTP
# on 127.0.0.1. The serving is Python's http.server.
# Usage: stubs/updateserver.sh [port] [folder]   (defaults: 8025 and stubs/updateinfo)
cd "$(dirname "$0")" || exit 1
exec python3 -m http.server "${1:-8025}" --bind 127.0.0.1 --directory "${2:-updateinfo}"
