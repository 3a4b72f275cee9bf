#!/bin/sh
# Builds DorlaLor and its tests, then runs the tests under Mono inside a private network namespace.
set -e
cd "$(dirname "$0")"
dotnet build tests/DorlaLor.Tests.csproj -nologo -v q
out=tests/bin/Debug/net48
sh namespace.sh mono $out/xunit.console.exe $out/DorlaLor.Tests.dll -noappdomain -parallel none "$@"
