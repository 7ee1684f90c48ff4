#!/usr/bin/env bash
# Builds the program and its tests, starts the controller stand-in on a copy of its data (needs
# root: it runs in a network namespace), then runs the tests under Mono on an X display (a private
# Xvfb when none is set).
set -eu
cd "$(dirname "$0")/.."
dotnet build tests/IxtaBex.Tests.csproj -nologo -v q
data=$(mktemp -d)
cp -r stubs/data/. "$data"
pid=$(stubs/controller.sh start "$data" 47000 47100)
trap 'stubs/controller.sh stop $pid; rm -rf "$data"' EXIT
export IXTABEX_CONTROLLER_DATA="$data" IXTABEX_CONTROLLER_PORT=47000 IXTABEX_CONTROLLER_PID="$pid"
export IXTABEX_CONTROLLER_ADDRESS="$(stubs/controller.sh address)" PATH="$PWD/stubs/bin:$PATH"
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
x=""
[ -n "${DISPLAY:-}" ] || x="xvfb-run -a"
MONO_IOMAP=all $x mono "$runner" tests/bin/Debug/net48/IxtaBex.Tests.dll "$@"
