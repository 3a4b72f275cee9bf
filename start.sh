#!/bin/sh
# Builds DorlaLor and the coating machine's stand-in (stubs/Machine), then starts both inside one private
# network namespace (see namespace.sh): the stand-in at the machine's address from SystemData.xml, printing
# what it receives, and the program. Closing the program stops the stand-in.
set -e
cd "$(dirname "$0")"
dotnet build src/DorlaLor.csproj -nologo -v q
dotnet build stubs/Machine/Machine.csproj -nologo -v q
sh namespace.sh sh -c 'mono stubs/Machine/bin/Debug/net48/Machine.exe src/SystemDataFiles/SystemData.xml & machine=$!; mono src/bin/Debug/net48/DorlaLor.exe; kill $machine'
