#!/usr/bin/env bash
# Stand-in for a serial device, the detector or the GPS receiver, on a pseudo-terminal made with
# socat. PORT is the path of the program's end, to give as the port in Options. While the program
# holds the port open, it writes each line of LINES followed by SEPARATOR (printf escapes such as
# \r\n work), pausing SECONDS after each, again and again, and appends every byte the program
# writes to PORT.log. When the program closes the port, a new pseudo-terminal takes the same path.
#   detector: stubs/device.sh /tmp/v1 stubs/frames.txt ' ' 0.05
#   GPS:      stubs/device.sh /tmp/gps stubs/sentences.txt '\r\n' 1
if [ -z "$DEVICE_PORT" ]; then
  export DEVICE_PORT=$1 DEVICE_LINES=$2 DEVICE_SEPARATOR=$3 DEVICE_SECONDS=$4
  while :; do socat pty,raw,echo=0,link="$1",wait-slave EXEC:"$0"; done
fi
# From here on this runs as socat's child, for one connection.
while :; do
  while IFS= read -r line; do printf "%s$DEVICE_SEPARATOR" "$line"; sleep "$DEVICE_SECONDS"; done < "$DEVICE_LINES"
done &
cat >> "$DEVICE_PORT.log"
kill $!
