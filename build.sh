#!/usr/bin/env bash
# Builds FrontEnd.sln into bin/ and runs the tests under Mono.
set -euo pipefail
cd "$(dirname "$0")"

need=()
command -v mono >/dev/null 2>&1 || need+=(mono-devel)
command -v Xvfb >/dev/null 2>&1 || need+=(xvfb xauth)
command -v gcc >/dev/null 2>&1 || need+=(gcc libc6-dev)
[ -e /usr/include/speex/speex_resampler.h ] || need+=(libspeexdsp-dev)
[ -e /usr/include/opencore-amrnb/interf_enc.h ] || need+=(libopencore-amrnb-dev)
ldconfig -p | grep -q libopencore-amrnb.so.0 || need+=(libopencore-amrnb0)
[ -e /usr/include/xcb/xcb.h ] || need+=(libxcb1-dev)
if [ ${#need[@]} -gt 0 ]; then
    SUDO=; [ "$(id -u)" -ne 0 ] && SUDO=sudo
    $SUDO apt-get update
    DEBIAN_FRONTEND=noninteractive $SUDO apt-get install -y "${need[@]}"
fi

dotnet build FrontEnd.sln -nologo -v q -clp:ErrorsOnly

# Native stand-ins (stubs/*/): one shared library each, mapped for Mono by the .dll.config beside it.
gcc -shared -fPIC -O2 -o bin/libConfusability.so stubs/Confusability/confusability.c
cp stubs/Confusability/ConfusabilityBridge.dll.config bin/
gcc -shared -fPIC -O2 -o bin/libibfs.so stubs/ibfs/ibfs.c
cp stubs/ibfs/IBtnWrapperLib.dll.config bin/
gcc -shared -fPIC -O2 -o bin/libpbtsrec.so stubs/pbtsrec/pbtsrec.c
cp stubs/pbtsrec/PbtSrec.dll.config bin/
gcc -shared -fPIC -O2 -o bin/libve.so stubs/ve/ve.c -lspeexdsp -lopencore-amrnb -lm
cp stubs/ve/TTSBridge.dll.config bin/
gcc -shared -fPIC -O2 -o bin/libshlwapi.so stubs/shlwapi/shlwapi.c
cp stubs/shlwapi/Pritatro.CommonCPS.RadioManagement.ConfigManagement.dll.config bin/
# User32 stand-in for QuareTix (stubs/user32): answers from the X windows, mapped for Mono.
gcc -shared -fPIC -O2 -o bin/libuser32.so stubs/user32/user32.c -lxcb
cp stubs/user32/QuareTix.exe.config bin/

export MONO_IOMAP=all
runner="$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48" -name xunit.console.exe | head -n 1)"
# An X server of the tests' own: Xvfb takes a free display and writes its number once it
# accepts connections. No reset when its last client leaves: a client that connects during
# a reset (the tests start X programs while their own process may hold no connection) can
# be dropped, and the tests' process then has no display.
display="$(mktemp)"
Xvfb -displayfd 3 -nolisten tcp -noreset -screen 0 1280x1024x24 3>"$display" 2>/dev/null &
xvfb=$!
trap 'kill $xvfb 2>/dev/null; rm -f "$display"' EXIT
while [ ! -s "$display" ]; do kill -0 $xvfb; sleep 0.1; done
DISPLAY=":$(cat "$display")" mono "$runner" bin/Tests.dll -noshadow "$@"
