#!/usr/bin/env bash
# Installs what is missing, builds everything and runs the tests under Xvfb, in a network
# namespace of its own (scripts/netns.sh), with the native stand-ins findable.
set -e
cd "$(dirname "$0")/.."
bash scripts/build.sh
export LD_LIBRARY_PATH="$PWD/stubs/native/bin" DOTNET_CLI_TELEMETRY_OPTOUT=1
xvfb-run -a -s "-screen 0 1280x1024x24" bash scripts/netns.sh dotnet test Bediensoftware.sln --no-build
