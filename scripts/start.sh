#!/usr/bin/env bash
# Builds, then starts the program on $DISPLAY in a network namespace of its own (scripts/netns.sh)
# beside two stand-in devices: 127.0.0.2 (desc PSH8, serial 12345) and 127.0.0.3 (desc PSH15,
# serial 23456; with SECOND_DEVICE_PORT23_CLOSED=1 its port 23 stays closed). The module setup
# is pointed at the first; IPConfig.ini and the export land in run/.
set -e
root="$(cd "$(dirname "$0")/.." && pwd)"
if [ "${IN_OWN_NETNS:-}" != 1 ]; then
  bash "$root/scripts/build.sh"
  exec bash "$root/scripts/netns.sh" bash "$0" "$@"
fi
bin="$root/Bediensoftware/bin/Debug/net48"
standin="$root/stubs/DeviceStandIn/bin/Debug/net48/DeviceStandIn.exe"
mkdir -p "$root/run"
cd "$root/run"
mono "$standin" 127.0.0.2 PSH8 12345 > standin1.log &
mono "$standin" 127.0.0.3 PSH15 23456 ${SECOND_DEVICE_PORT23_CLOSED:+--no-port23} > standin2.log &
trap 'kill $(jobs -p) 2>/dev/null' EXIT
until grep -q ready standin1.log && grep -q ready standin2.log; do sleep 0.2; done
sed -i 's#<value>[^<]*</value>#<value>127.0.0.2</value>#' "$bin/Bediensoftware.exe.config"
LD_LIBRARY_PATH="$root/stubs/native/bin" mono "$bin/Bediensoftware.exe"
