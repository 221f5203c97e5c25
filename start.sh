#!/usr/bin/env bash
# Starts one add-in in its host example: ./start.sh dashboard  or  ./start.sh console
# Builds everything, serves the installer stand-in on http://127.0.0.1:8765/ (the host's
# App.config points the download there), puts the notepad stand-in on PATH, and runs the host
# on $DISPLAY, or under Xvfb when there is none.
set -eu
cd "$(dirname "$0")"
dotnet build Serviio.slnx -v q -nologo
export MONO_IOMAP=all TEMP="${TEMP:-/tmp}" MEDIA_SERVER_HOME="$PWD/stubs/MediaServer" PATH="$PWD/stubs/Notepad:$PATH"
python3 -m http.server 8765 --bind 127.0.0.1 --directory stubs/Installer/bin/Debug/net48 >/dev/null 2>&1 &
trap 'kill $!' EXIT
cd examples/Host/bin/Debug/net48
if [ -n "${DISPLAY:-}" ]; then mono Host.exe "${1:-dashboard}"; else xvfb-run -a mono Host.exe "${1:-dashboard}"; fi
