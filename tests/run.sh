#!/bin/bash
# Builds the program, the stand-ins and the tests, then runs the tests inside a loopback-only network
# namespace (the program sweeps its host's /24) under Xvfb, in a fresh working and home folder.
set -e
root=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$root" -v q -nologo
runner=${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe
work=$(mktemp -d)
cd "$work"
HOME=$work MONO_IOMAP=all unshare --net --uts sh -c 'ip link set lo up; hostname localhost; exec xvfb-run -a mono "$@"' sh \
  "$runner" "$root/tests/bin/Debug/net48/Seldanor.FTP.Client.Tests.dll" $XUNIT_ARGS
