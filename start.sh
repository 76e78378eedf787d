#!/usr/bin/env bash
# Builds ModHelper and starts it the way a user runs it: from its working folder run/,
# which holds the install layout (the folders mods and modules). Needs a display.
set -e
cd "$(dirname "$0")"
dotnet build src/ModHelper.csproj -c Release -nologo -v q
mkdir -p run/mods run/modules
cd run
MONO_IOMAP=all mono ../src/bin/Release/net48/ModHelper.exe
