#!/usr/bin/env bash
# Builds the three parts and the tests, then runs the tests under Xvfb with Mono.
set -eo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
export RADIO_STANDIN="$PWD/stubs/RadioStandIn/bin/Release/net48/RadioStandIn.exe"
dotnet build tests/Tests.csproj -c Release -nologo -v q
# The radio stand-in, and the helper that lets Mono open its pseudo-terminal as a serial port.
dotnet build stubs/RadioStandIn -c Release -nologo -v q
gcc -shared -fPIC -o stubs/RadioStandIn/bin/libptyioctl.so stubs/RadioStandIn/ptyioctl.c -ldl
runner=~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
xvfb-run -a env LD_PRELOAD="$PWD/stubs/RadioStandIn/bin/libptyioctl.so" mono "$runner" tests/bin/Release/net48/Tests.dll -parallel none
