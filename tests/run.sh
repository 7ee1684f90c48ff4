#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under Mono on an X display
# (a private Xvfb when none is set).
set -eu
cd "$(dirname "$0")/.."
dotnet build tests/IxtaBex.Tests.csproj -nologo -v q
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
x=""
[ -n "${DISPLAY:-}" ] || x="xvfb-run -a"
MONO_IOMAP=all $x mono "$runner" tests/bin/Debug/net48/IxtaBex.Tests.dll "$@"
