#!/bin/sh
# Builds everything and runs the tests under a virtual display, on a fresh registry and temp folder.
set -e
cd "$(dirname "$0")"
./build.sh
dotnet build tests/gmousegui.Tests.csproj
TESTS="$PWD/tests/bin/Debug/net48/gmousegui.Tests.dll"
RUN=$(mktemp -d)
export MONO_REGISTRY_PATH=$RUN/registry TMPDIR=$RUN PATH="$PWD/out:$PATH"
# Run from the temp folder: Apply with logging on creates the folder C:\temp where it runs.
cd $RUN
xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" "$TESTS" -noappdomain
