#!/bin/sh
# Runs a command inside a private network namespace with loopback only (nothing leaves this machine),
# with what the program needs under Mono: MONO_IOMAP for its "\\" paths, the power stand-in (stubs/power,
# built beside DorlaLor.exe), hybrid thread suspension (with Mono's default, aborting the program's receive
# threads sometimes crashes Mono on arm64) and, where there is no display, Xvfb.   Usage: sh namespace.sh COMMAND...
power="$(cd "$(dirname "$0")" && pwd)/src/bin/Debug/net48/libkernel32.so"
exec unshare -rn env MONO_IOMAP=all MONO_THREADS_SUSPEND=hybrid LD_PRELOAD="$power" sh -c 'ip link set lo up && ip route add default dev lo && if [ -z "$DISPLAY" ]; then exec xvfb-run -a -s "-screen 0 1280x1024x24" "$@"; else exec "$@"; fi' sh "$@"
