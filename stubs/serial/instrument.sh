#!/usr/bin/env bash
# Stand-in for a serial eye-care instrument. Makes a socat pseudo-terminal pair and writes FILE
# (the instrument's recorded output) into one end each time a line is read on stdin (Enter);
# the program reads the other end, PORT, as its serial port. End with Ctrl-D.
# Usage: stubs/serial/instrument.sh FILE [PORT]
#   PORT defaults to /dev/ttyUSB-instrument (a /dev/tty* name, so Device Settings lists it).
# The program must run with the modem-line library preloaded:
#   cd bin && LD_PRELOAD=$PWD/libmodemlines.so mono IxbeRio.exe
set -euo pipefail
FILE=$1
PORT=${2:-/dev/ttyUSB-instrument}
INSTRUMENT=$(mktemp -u /tmp/instrument.XXXXXX)

socat -d -d pty,raw,echo=0,link="$INSTRUMENT" pty,raw,echo=0,link="$PORT" &
SOCAT_PID=$!
trap 'kill $SOCAT_PID 2>/dev/null; wait' EXIT
while [ ! -e "$INSTRUMENT" ] || [ ! -e "$PORT" ]; do sleep 0.1; done
# Both ends stay open here, so socat keeps running when the program closes its port.
exec 3<>"$INSTRUMENT" 4<"$PORT"
echo "instrument ready on $PORT: Enter sends $FILE, Ctrl-D ends" >&2
while read -r _; do
    cat "$FILE" >&3
done
