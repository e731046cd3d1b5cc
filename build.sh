#!/usr/bin/env bash
# Builds FrontEnd.sln into bin/ and runs the tests under Mono.
set -euo pipefail
cd "$(dirname "$0")"

need=()
command -v mono >/dev/null 2>&1 || need+=(mono-devel)
command -v xvfb-run >/dev/null 2>&1 || need+=(xvfb xauth)
ldconfig -p | grep -q libopencore-amrnb.so.0 || need+=(libopencore-amrnb0)
if [ ${#need[@]} -gt 0 ]; then
    SUDO=; [ "$(id -u)" -ne 0 ] && SUDO=sudo
    $SUDO apt-get update
    DEBIAN_FRONTEND=noninteractive $SUDO apt-get install -y "${need[@]}"
fi

dotnet build FrontEnd.sln -nologo -v q -clp:ErrorsOnly

export MONO_IOMAP=all
runner="$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48" -name xunit.console.exe | head -n 1)"
xvfb-run -a mono "$runner" bin/Tests.dll -noshadow "$@"
