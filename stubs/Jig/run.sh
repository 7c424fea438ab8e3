#!/usr/bin/env bash
# Part of the jig stand-in: starts socat (a pseudo-terminal pair standing for the USB-serial port) and the
# stand-in on one end, prints the other end's path, runs the given command with the modem-line shim
# preloaded, and stops what it started when the command ends. JIG_PORT and JIG_VALUES are exported.
set -u
here=$(cd "$(dirname "$0")" && pwd)
dir=$(mktemp -d)
trap 'kill $(jobs -p) 2>/dev/null; rm -rf "$dir"' EXIT
gcc -shared -fPIC -o "$dir/modemshim.so" "$here/modemshim.c" -ldl || exit 1
dotnet build "$here/Jig.csproj" -nologo -v q -o "$dir/jig" > "$dir/build.log" || { cat "$dir/build.log"; exit 1; }
export JIG_PORT="$dir/port" JIG_VALUES="${JIG_VALUES:-$dir/values.txt}"
[ -f "$JIG_VALUES" ] || cp "$here/values.txt" "$JIG_VALUES"
socat pty,raw,echo=0,link="$JIG_PORT" pty,raw,echo=0,link="$dir/jigend" &
for _ in $(seq 50); do [ -e "$dir/jigend" ] && [ -e "$JIG_PORT" ] && break; sleep 0.1; done
mono "$dir/jig/Jig.exe" "$dir/jigend" "$JIG_VALUES" &
echo "Jig stand-in: type $JIG_PORT as the COM port at login; its values file is $JIG_VALUES"
LD_PRELOAD="$dir/modemshim.so${LD_PRELOAD:+:$LD_PRELOAD}" "$@"
