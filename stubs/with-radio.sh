#!/bin/bash
# Stand-in for the radio and the serial cable, for a machine that has neither.
# Builds the radio stand-in (RadioStandIn/) and the cable library (ptyserial.c) into stubs/bin/,
# makes two virtual cables with socat, runs the given command with them and stops them after.
#   - DRAVERIX_RADIO_PORT   /dev/ttyUSB<n>: the cable to the radio stand-in
#   - DRAVERIX_SILENT_PORT  /dev/ttyUSB<m>: a cable with nothing answering at the far end
#   - DRAVERIX_SILENT_PEER  that cable's far end, where a test may play the radio itself
#   - DRAVERIX_RADIO_PICDIR the folder where the stand-in saves the pictures it received
#   - LD_PRELOAD            the cable library, so Mono's SerialPort can open the cables
# Usage: stubs/with-radio.sh COMMAND [ARG...]     exit code: the command's
# e.g.   stubs/with-radio.sh xvfb-run -a dotnet test tests/DRAVERIX.Tests.csproj
#        stubs/with-radio.sh xvfb-run -a mono src/bin/Debug/net48/DRAVERIX.exe
set -u
here=$(cd "$(dirname "$0")" && pwd)
run=$(mktemp -d /tmp/draverix-radio.XXXXXX)
pids=()
links=()

stop() {
    for pid in "${pids[@]}"; do
        kill "$pid" 2>/dev/null
        wait "$pid" 2>/dev/null
    done
    exec 3<&- 4<&-
    rm -f "${links[@]}"
    rm -rf "$run"
}
trap stop EXIT
trap 'exit 130' INT TERM

fail() {
    echo "with-radio.sh: $*" >&2
    cat "$run"/*.log >&2 2>/dev/null
    exit 1
}

# Waits up to 10 s for a file to exist.
wait_for() {
    for _ in $(seq 100); do
        [ -e "$1" ] && return 0
        sleep 0.1
    done
    return 1
}

# A pty pair: the program's end as the first free /dev/ttyUSB<n>, the far end in $run.
cable() {
    local n=0
    while [ -e /dev/ttyUSB$n ] || [ -L /dev/ttyUSB$n ]; do n=$((n + 1)); done
    port=/dev/ttyUSB$n
    socat pty,link="$port",raw,echo=0 pty,link="$run/$1",raw,echo=0 2>>"$run/socat.log" &
    pids+=($!)
    links+=("$port")
    wait_for "$port" && wait_for "$run/$1" || fail "socat made no cable"
}

mkdir -p "$here/bin"
gcc -shared -fPIC -O2 -Wall -o "$here/bin/ptyserial.so" "$here/ptyserial.c" -ldl || fail "gcc failed"
dotnet build "$here/RadioStandIn/RadioStandIn.csproj" -nologo -v q -o "$here/bin/RadioStandIn" >"$run/build.log" 2>&1 \
    || { cat "$run/build.log" >&2; rm "$run/build.log"; fail "the radio stand-in did not build"; }
rm "$run/build.log"

cable radio-end
radio_port=$port
cable silent-end
silent_port=$port
# Holding the program's ends open keeps socat running while the program closes and reopens a port.
exec 3<>"$radio_port" 4<>"$silent_port"

mkdir "$run/pictures"
dotnet "$here/bin/RadioStandIn/RadioStandIn.dll" "$run/radio-end" "$run/pictures" 2>"$run/radio.log" &
pids=($! "${pids[@]}")
for _ in $(seq 100); do
    grep -q '^ready' "$run/radio.log" && break
    kill -0 "${pids[0]}" 2>/dev/null || fail "the radio stand-in stopped"
    sleep 0.1
done
grep -q '^ready' "$run/radio.log" || fail "the radio stand-in did not start"
echo "with-radio.sh: radio stand-in on $radio_port, nothing answering on $silent_port" >&2

DRAVERIX_RADIO_PORT=$radio_port DRAVERIX_SILENT_PORT=$silent_port DRAVERIX_SILENT_PEER=$run/silent-end \
DRAVERIX_RADIO_PICDIR=$run/pictures \
LD_PRELOAD="$here/bin/ptyserial.so${LD_PRELOAD:+ $LD_PRELOAD}" \
    "$@" 3<&- 4<&-
rc=$?
if [ $rc -ne 0 ]; then
    echo "with-radio.sh: the command exited with $rc; the radio stand-in's last frames:" >&2
    tail -n 30 "$run/radio.log" >&2
fi
exit $rc
