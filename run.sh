#!/usr/bin/env bash
# Builds the program and the pseudo-terminal shim (stubs/ptyserial.c), then starts the program
# under Mono; "./run.sh test" runs the tests instead. Both need an X display (DISPLAY).
set -e
cd "$(dirname "$0")"
gcc -shared -fPIC -o stubs/ptyserial.so stubs/ptyserial.c -ldl
export LD_PRELOAD=$PWD/stubs/ptyserial.so MONO_IOMAP=all
if [ "$1" = test ]; then
  exec dotnet test tests
fi
dotnet build src -v q -nologo
exec mono src/bin/Debug/net48/DetectorDisplay.exe
