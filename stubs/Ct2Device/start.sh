#!/bin/sh
# Starts the CT2 unit stand-in (ct2device.py, a stand-in for the CT2 device) with the given options, after building
# the LD_PRELOAD pty shim (ptyshim.c) into build/ (git-ignored). Prints the LD_PRELOAD setting for Mono, the pty link and
# the HID endpoint (CT2_HID_ENDPOINT) to use. Example: stubs/Ct2Device/start.sh --pty /dev/ttyUSB0 --hid 0 --log /tmp/ct2.log
set -e
dir=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$dir/build"
[ "$dir/build/libptyshim.so" -nt "$dir/ptyshim.c" ] || gcc -shared -fPIC -O2 -o "$dir/build/libptyshim.so" "$dir/ptyshim.c" -ldl
echo "LD_PRELOAD=$dir/build/libptyshim.so"
exec python3 -u "$dir/ct2device.py" "$@"
