#!/usr/bin/env bash
# Builds the three parts and the tests, then runs the tests under Xvfb with Mono.
set -eo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build tests/Tests.csproj -c Release -nologo -v q
runner=~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
xvfb-run -a mono "$runner" tests/bin/Release/net48/Tests.dll -parallel none
