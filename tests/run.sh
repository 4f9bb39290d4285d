#!/usr/bin/env bash
# Builds the program and its tests, runs the tests under Mono and Xvfb, and prints "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/MivoLia.Tests.csproj -nologo -v q || exit 1
bash stubs/native/setup.sh tests/bin/Debug/net48/MivoLia.exe.config || exit 1
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
out=tests/bin/Debug/net48
rm -f "$out/results.xml"
xvfb-run -a env MONO_IOMAP=all LD_PRELOAD="$PWD/stubs/native/bin/libptyserial.so" mono "$runner" "$out/MivoLia.Tests.dll" -noshadow -xml "$out/results.xml"
code=$?
if [ -f "$out/results.xml" ]; then
  python3 - "$out/results.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
tests = ET.parse(sys.argv[1]).getroot().iter("test")
results = [t.get("result") for t in tests]
print(f"{results.count('Pass')} passed, {len(results) - results.count('Pass') - results.count('Skip')} failed")
PY
else
  echo "0 passed, 1 failed"
  code=1
fi
exit $code
