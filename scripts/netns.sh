#!/usr/bin/env bash
# Runs a command (as root) in a network namespace of its own, so that the discovery broadcast never
# leaves this machine: lo with a default route through it, and the stand-in devices' addresses
# 127.0.0.2 and 127.0.0.3, each on an interface (a veth end) with its own hardware address
# 02:00:00:00:00:02 and 02:00:00:00:00:03.
set -e
if [ "${IN_OWN_NETNS:-}" != 1 ]; then
  exec env IN_OWN_NETNS=1 unshare -n bash "$0" "$@"
fi
ip link set lo up
ip route add default dev lo
for n in 2 3; do
  ip link add device$n type veth peer name peer$n
  ip link set device$n address 02:00:00:00:00:0$n
  ip addr add 127.0.0.$n/32 dev device$n
  ip link set device$n up
  ip link set peer$n up
done
"$@"
