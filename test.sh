#!/bin/sh
# Builds everything and runs the tests under a virtual display, on a fresh registry and temp folder.
set -e
cd "$(dirname "$0")"
./build.sh
dotnet build tests/gmousegui.Tests.csproj
RUN=$(mktemp -d)
export MONO_REGISTRY_PATH=$RUN/registry TMPDIR=$RUN PATH="$PWD/out:$PATH"
xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/net48/gmousegui.Tests.dll -noappdomain
