#!/bin/bash
# Builds the program and runs its tests on a clean machine: installs Mono, Xvfb and MariaDB when
# missing, starts MariaDB (scripts/db.sh) and Xvfb (xvfb-run, on a free display), builds, runs xunit under Mono, prints
# "N passed, N failed" and stops what it started.
cd "$(dirname "$0")"
set -e
scripts/db.sh reset
trap 'scripts/db.sh stop' EXIT
dotnet build tests/Perfect.Sale.Tests/Perfect.Sale.Tests.csproj -c Release -nologo -v q
RUNNER="$(dotnet nuget locals global-packages -l | sed 's/^[^:]*: *//')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
set +e
rm -f .run/results.xml
timeout 1500 xvfb-run -a -s "-screen 0 1280x1024x24 -nolisten tcp" mono "$RUNNER" tests/Perfect.Sale.Tests/bin/Release/net48/Perfect.Sale.Tests.dll -parallel none -xml .run/results.xml
python3 - .run/results.xml <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find('assembly')
print(f"{a.get('passed')} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed")
sys.exit(1 if int(a.get('failed')) + int(a.get('errors', 0)) or int(a.get('total')) == 0 else 0)
PY
