#!/bin/sh
# Builds the program and runs the tests in a network namespace of their own (loopback only, so no discovery packet
# leaves this machine; sysfs mounted again there so that Mono sees the namespace's own interfaces) and with a /dev of
# their own (no serial device but the emulators' ptys), under Xvfb, with MONO_IOMAP, the pty shim that Mono's SerialPort needs for the unit emulator,
# and a fresh HOME for the program's settings and storage folder.
set -e
cd "$(dirname "$0")/.."
dotnet build tests/CT2ManagementTool.Tests.csproj
mkdir -p stubs/Ct2Device/build
gcc -shared -fPIC -O2 -o stubs/Ct2Device/build/libptyshim.so stubs/Ct2Device/ptyshim.c -ldl
export NUGET_PACKAGES="${NUGET_PACKAGES:-$HOME/.nuget/packages}" DOTNET_CLI_HOME="${DOTNET_CLI_HOME:-$HOME}"
export HOME="$(mktemp -d)" MONO_IOMAP=all SHIM="$PWD/stubs/Ct2Device/build/libptyshim.so"
exec unshare -n -m sh -c 'mount -t sysfs sysfs /sys && ip link set lo up && D=$(mktemp -d) && mount -t tmpfs tmpfs $D &&
  cp -a /dev/null /dev/zero /dev/full /dev/random /dev/urandom /dev/tty /dev/ptmx /dev/fd /dev/stdin /dev/stdout /dev/stderr $D/ &&
  mkdir $D/pts $D/shm && mount --bind /dev/pts $D/pts && mount --bind /dev/shm $D/shm && mount --move $D /dev &&
  LD_PRELOAD=$SHIM xvfb-run -a dotnet test --no-build tests/CT2ManagementTool.Tests.csproj'
