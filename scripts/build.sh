#!/usr/bin/env bash
# Installs what is missing (as root, from Debian's packages), builds the native stand-ins in
# stubs/native and everything in Bediensoftware.sln.
set -e
cd "$(dirname "$0")/.."
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v xauth >/dev/null || ! command -v ip >/dev/null || ! command -v gcc >/dev/null; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete xvfb xauth iproute2 gcc
fi
mkdir -p stubs/native/bin
gcc -shared -fPIC -o stubs/native/bin/libuser32.so stubs/native/user32.c
gcc -shared -fPIC -o stubs/native/bin/libIphlpapi.so stubs/native/iphlpapi.c
dotnet build Bediensoftware.sln
