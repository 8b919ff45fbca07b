#!/bin/sh
# Starts the program here, with no real unit at hand: builds it when needed, starts the unit emulator (stubs/Ct2Device, the
# stand-in for a CT2 unit) on a pty linked as /dev/ttyUSB0 with its HID bootloader endpoint on 127.0.0.1:6116, and runs the
# program under Mono with MONO_IOMAP=all and the pty shim, in a network namespace of its own (loopback only, so discovery
# broadcasts stay on this machine), on Xvfb when no display is set. Run as root. Emulator options may follow, e.g.
#   sh stubs/run-with-emulator.sh --type CT2VGW --locked
# The emulator logs every command it receives to ct2unit.log.
# With CT2_LAN=1 a second emulated unit (SN000200) runs in a network namespace of its own, ct2lan, joined to the program's
# by a veth pair (program 10.200.0.1, unit 10.200.0.2): discovery finds it (broadcast, or the IP range 10.200.0 on the
# Settings tab), Connect and Invite reach it on TCP 6114. With CT2_LAN_CALL=1 as well it calls in to the program's listener
# (every 5 s while not connected). It logs to ct2lan.log. sysfs is mounted again so that Mono sees the veth (Up, multicast).
set -e
cd "$(dirname "$0")/.."
[ -f src/bin/Debug/net48/CT2ManagementTool.exe ] || dotnet build src/CT2ManagementTool.csproj
mkdir -p stubs/Ct2Device/build
gcc -shared -fPIC -O2 -o stubs/Ct2Device/build/libptyshim.so stubs/Ct2Device/ptyshim.c -ldl
export MONO_IOMAP=all CT2_HID_ENDPOINT=127.0.0.1:6116 SHIM="$PWD/stubs/Ct2Device/build/libptyshim.so" UNIT_OPTIONS="$*"
exec unshare -n -m sh -c '
mount -t sysfs sysfs /sys
ip link set lo up
python3 -u stubs/Ct2Device/ct2device.py --pty /dev/ttyUSB0 --hid 6116 --log ct2unit.log $UNIT_OPTIONS >/dev/null &
unit=$! lan=
if [ -n "$CT2_LAN" ]; then
  ip netns add ct2lan
  ip link add ct2pc type veth peer name ct2unit netns ct2lan
  ip addr add 10.200.0.1/24 dev ct2pc && ip link set ct2pc up
  ip -n ct2lan addr add 10.200.0.2/24 dev ct2unit && ip -n ct2lan link set ct2unit up
  ip netns exec ct2lan python3 -u stubs/Ct2Device/ct2device.py --bind 0.0.0.0 --serial SN000200 --log ct2lan.log \
    ${CT2_LAN_CALL:+--call 10.200.0.1} $UNIT_OPTIONS >/dev/null &
  lan=$!
fi
trap "kill $unit $lan; ip netns del ct2lan 2>/dev/null" EXIT
if [ -n "$DISPLAY" ]; then LD_PRELOAD=$SHIM mono src/bin/Debug/net48/CT2ManagementTool.exe
else LD_PRELOAD=$SHIM xvfb-run -a -s "-screen 0 1280x1024x24" mono src/bin/Debug/net48/CT2ManagementTool.exe; fi'
