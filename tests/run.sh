#!/usr/bin/env bash
# Builds the program and its tests, runs the tests under Mono and Xvfb, and ends with the line
# "N passed, N failed". The settings file and the registry (trial record) of the run are its own.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/PtzControllerV4.Tests/PtzControllerV4.Tests.csproj -nologo -v quiet
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
work=$(mktemp -d)
export XDG_CONFIG_HOME="$work/config" MONO_REGISTRY_PATH="$work/registry" MONO_IOMAP=all
mkdir -p "$XDG_CONFIG_HOME" "$MONO_REGISTRY_PATH"
status=0
timeout 900 xvfb-run -a mono "$runner" tests/PtzControllerV4.Tests/bin/Debug/net48/PtzControllerV4.Tests.dll \
    -parallel none -noshadow -xml "$work/results.xml" || status=$?
python3 - "$work/results.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find('assembly')
print('%s passed, %s failed' % (a.get('passed'), int(a.get('failed')) + int(a.get('errors', '0'))))
PY
exit $status
