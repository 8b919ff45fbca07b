#!/bin/sh
# Builds the program and runs the tests in a network namespace of their own (loopback only, so no discovery packet
# leaves this machine), under Xvfb, with MONO_IOMAP, the pty shim that Mono's SerialPort needs for the unit emulator,
# and a fresh HOME for the program's settings and storage folder.
set -e
cd "$(dirname "$0")/.."
dotnet build tests/CT2ManagementTool.Tests.csproj
mkdir -p stubs/Ct2Device/build
gcc -shared -fPIC -O2 -o stubs/Ct2Device/build/libptyshim.so stubs/Ct2Device/ptyshim.c -ldl
export NUGET_PACKAGES="${NUGET_PACKAGES:-$HOME/.nuget/packages}" DOTNET_CLI_HOME="${DOTNET_CLI_HOME:-$HOME}"
export HOME="$(mktemp -d)" MONO_IOMAP=all SHIM="$PWD/stubs/Ct2Device/build/libptyshim.so"
exec unshare -n sh -c 'ip link set lo up && LD_PRELOAD=$SHIM xvfb-run -a dotnet test --no-build tests/CT2ManagementTool.Tests.csproj'
