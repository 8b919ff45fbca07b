#!/bin/sh
# Starts the program here, with no real unit at hand: builds it when needed, starts the unit emulator (stubs/Ct2Device, the
# stand-in for a CT2 unit) on a pty linked as /dev/ttyUSB0 with its HID bootloader endpoint on 127.0.0.1:6116, and runs the
# program under Mono with MONO_IOMAP=all and the pty shim, in a network namespace of its own (loopback only, so discovery
# broadcasts stay on this machine), on Xvfb when no display is set. Run as root. Emulator options may follow, e.g.
#   sh stubs/run-with-emulator.sh --type CT2VGW --locked
# The emulator logs every command it receives to ct2unit.log.
set -e
cd "$(dirname "$0")/.."
[ -f src/bin/Debug/net48/CT2ManagementTool.exe ] || dotnet build src/CT2ManagementTool.csproj
mkdir -p stubs/Ct2Device/build
gcc -shared -fPIC -O2 -o stubs/Ct2Device/build/libptyshim.so stubs/Ct2Device/ptyshim.c -ldl
export MONO_IOMAP=all CT2_HID_ENDPOINT=127.0.0.1:6116 SHIM="$PWD/stubs/Ct2Device/build/libptyshim.so" UNIT_OPTIONS="$*"
exec unshare -n sh -c '
ip link set lo up
python3 -u stubs/Ct2Device/ct2device.py --pty /dev/ttyUSB0 --hid 6116 --log ct2unit.log $UNIT_OPTIONS >/dev/null &
unit=$!
trap "kill $unit" EXIT
if [ -n "$DISPLAY" ]; then LD_PRELOAD=$SHIM mono src/bin/Debug/net48/CT2ManagementTool.exe
else LD_PRELOAD=$SHIM xvfb-run -a -s "-screen 0 1280x1024x24" mono src/bin/Debug/net48/CT2ManagementTool.exe; fi'
