#!/bin/bash
# Starts the stand-in players and the program inside a loopback-only network namespace (the program
# sweeps its host's /24): an ordinary player at 127.0.0.2 ("3,Hall", pyftpdlib on port 2121 over
# $PLAYERS/ftp) and a PC player at 127.0.0.3 ("PC:Office", over $PLAYERS/pc). The players stop when the
# program closes. It builds first, outside the namespace, which has no way out.
root=$(cd "$(dirname "$0")" && pwd)
if [ -z "$IN_PLAYER_NS" ]; then
  dotnet build "$root" -v q -nologo >/dev/null || exit 1
  exec env IN_PLAYER_NS=1 unshare --net --uts bash "$0" "$@"
fi
ip link set lo up
hostname localhost
players=${PLAYERS:-/tmp/players}
mkdir -p "$players"/ftp/{Music,Movies,Pictures,ppt,doc} "$players"/pc
player="$root/stubs/Player/bin/Debug/net48/Player.exe"
mono "$player" 127.0.0.2 3,Hall & p1=$!
/usr/bin/python3 -m pyftpdlib -i 127.0.0.2 -p 2121 -w -d "$players"/ftp 2>/dev/null & p2=$!
mono "$player" 127.0.0.3 PC:Office "$players"/pc & p3=$!
trap 'kill $p1 $p2 $p3' EXIT
export MONO_IOMAP=all
app="$root/src/bin/Debug/net48/Seldanor.FTP.Client.exe"
if [ -n "$DISPLAY" ]; then mono "$app"; else xvfb-run -a mono "$app"; fi
