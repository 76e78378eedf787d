#!/usr/bin/env bash
# Builds ModHelper and starts it the way a user runs it: from its working folder run/,
# which holds the install layout (the folders mods and modules). Needs a display.
# The mod service is the stand-in stubs/ModServer on 127.0.0.1, stopped when the program ends;
# the ELM test tool is the stand-in stubs/MondeoElmTest in run/modules.
set -e
cd "$(dirname "$0")"
dotnet build src/ModHelper.csproj -c Release -nologo -v q
dotnet build stubs/ModServer/ModServer.csproj -c Release -nologo -v q
dotnet build stubs/MondeoElmTest/MondeoElmTest.csproj -c Release -nologo -v q
mkdir -p run/mods run/modules
# The ELM test tool's stand-in and the sample car it reads.
cp stubs/MondeoElmTest/bin/Release/net48/MondeoElmTest.exe run/modules/
cp -n stubs/MondeoElmTest/vehicle.txt run/modules/
port=${MODSERVER_PORT:-8123}
mono stubs/ModServer/bin/Release/net48/ModServer.exe "$port" &
server=$!
trap 'kill $server' EXIT
sleep 1
cd run
MODHELPER_BASEURL=http://127.0.0.1:$port MONO_IOMAP=all mono ../src/bin/Release/net48/ModHelper.exe
