#!/bin/bash
# Starts MariaDB (scripts/db.sh, which loads the database when it is new) and the program's main window under
# the current DISPLAY.
cd "$(dirname "$0")"
set -e
scripts/db.sh start
dotnet build src/Perfect.Sale.csproj -c Release -nologo -v q
mono src/bin/Release/net48/Perfect.Sale.exe
