#!/usr/bin/env bash
# Builds the panel and starts it on the controller stand-in (stubs/): the stand-in in its own
# network namespace (needs root), the panel under Mono on $DISPLAY or, without one, on a private
# Xvfb. The operator types the stand-in's port, 4000. Everything started here stops when the
# last panel instance has ended (the panel restarts itself at times).
set -eu
cd "$(dirname "$0")"
dotnet build IxtaBex.csproj -nologo -v q
app=bin/Debug/net48
mkdir -p "$app/conf"
cat > "$app/conf/TouchPanel.ConnectionSettings.xml" <<XML
<?xml version="1.0" encoding="utf-8"?>
<settings>
  <setting name="DiscoveryAddress" value="$(stubs/controller.sh address)" />
</settings>
XML
controller=$(stubs/controller.sh start "${CONTROLLER_DATA:-stubs/data}" 4000 4100)
xvfb=""
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :42 -screen 0 800x600x24 >/dev/null 2>&1 &
  xvfb=$!
  export DISPLAY=:42
  sleep 1
fi
trap 'stubs/controller.sh stop $controller; [ -z "$xvfb" ] || kill $xvfb' EXIT
export PATH="$PWD/stubs/bin:$PATH"
MONO_IOMAP=all mono "$app/IxtaBex.exe" || true
while pgrep -f 'net48.IxtaBex\.exe' >/dev/null; do
  sleep 1
done
