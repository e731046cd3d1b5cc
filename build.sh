#!/usr/bin/env bash
# Builds FrontEnd.sln into bin/ and runs the tests under Mono.
set -euo pipefail
cd "$(dirname "$0")"

need=()
command -v mono >/dev/null 2>&1 || need+=(mono-devel)
command -v xvfb-run >/dev/null 2>&1 || need+=(xvfb xauth)
command -v gcc >/dev/null 2>&1 || need+=(gcc libc6-dev)
[ -e /usr/include/xcb/xcb.h ] || need+=(libxcb1-dev)
if [ ${#need[@]} -gt 0 ]; then
    SUDO=; [ "$(id -u)" -ne 0 ] && SUDO=sudo
    $SUDO apt-get update
    DEBIAN_FRONTEND=noninteractive $SUDO apt-get install -y "${need[@]}"
fi

dotnet build FrontEnd.sln -nologo -v q -clp:ErrorsOnly

# User32 stand-in for QuareTix (stubs/user32): answers from the X windows, mapped for Mono.
gcc -shared -fPIC -O2 -o bin/libuser32.so stubs/user32/user32.c -lxcb
cp stubs/user32/QuareTix.exe.config bin/

export MONO_IOMAP=all
runner="$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48" -name xunit.console.exe | head -n 1)"
xvfb-run -a mono "$runner" bin/Tests.dll -noshadow "$@"
