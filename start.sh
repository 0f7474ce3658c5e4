#!/usr/bin/env bash
# Starts the stand-ins (application server, print component) from bin/, then the program;
# stops the stand-ins when the program ends.
cd "$(dirname "$0")"
export MONO_IOMAP=all
[ -f bin/Gwallwmscs.exe ] || dotnet build Calnoro.WMS.sln || exit 1
mono bin/WmsServer.exe 8733 & server=$!
mono bin/CaiNiaoPrint.exe & print=$!
trap 'kill $server $print 2>/dev/null' EXIT
# wait until the server answers (at most 60 s)
for i in $(seq 1 120); do curl -s -m 2 -o /dev/null http://127.0.0.1:8733/Sys/Module/ && break; sleep 0.5; done
# piped, so the script also waits for the program that 登出 restarts (it inherits the pipe)
mono bin/Gwallwmscs.exe "$@" | cat
