#!/bin/sh
# Builds and starts DorlaLor inside a private network namespace (see namespace.sh).
set -e
cd "$(dirname "$0")"
dotnet build src/DorlaLor.csproj -nologo -v q
sh namespace.sh mono src/bin/Debug/net48/DorlaLor.exe
