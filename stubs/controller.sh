#!/usr/bin/env bash
# Starts the controller stand-in (controller.py) in a network namespace of its own, joined to this
# machine by a veth pair with private addresses, so that it and the panel can both bind the
# discovery port. Needs root (ip netns).
#   stubs/controller.sh start [data folder] [UDP port] [TCP port]   prints the stand-in's pid
#   stubs/controller.sh address                                     prints the stand-in's address
#   stubs/controller.sh stop PID
set -eu
NS=ixtabex-controller
HOST_IF=ixtabex-host
NS_IF=ixtabex-ctl
HOST_ADDR=10.77.31.1
CONTROLLER_ADDR=10.77.31.2
here=$(cd "$(dirname "$0")" && pwd)

setup() {
  ip netns list | grep -qw "$NS" || ip netns add "$NS"
  if ! ip link show "$HOST_IF" >/dev/null 2>&1; then
    ip link add "$HOST_IF" type veth peer name "$NS_IF"
    ip link set "$NS_IF" netns "$NS"
    ip addr add "$HOST_ADDR/30" dev "$HOST_IF"
    ip netns exec "$NS" ip addr add "$CONTROLLER_ADDR/30" dev "$NS_IF"
  fi
  ip link set "$HOST_IF" up
  ip netns exec "$NS" ip link set lo up
  ip netns exec "$NS" ip link set "$NS_IF" up
}

case "${1:-}" in
  start)
    setup
    ip netns exec "$NS" python3 "$here/controller.py" --data "${2:-$here/data}" --address "$CONTROLLER_ADDR" \
      --port "${3:-4000}" --tcp-port "${4:-4100}" >/dev/null 2>&1 &
    echo $!
    sleep 0.5
    ;;
  address)
    echo "$CONTROLLER_ADDR"
    ;;
  stop)
    kill "$2" 2>/dev/null || true
    ;;
  *)
    echo "usage: $0 start [data] [udp port] [tcp port] | address | stop PID" >&2
    exit 2
    ;;
esac
