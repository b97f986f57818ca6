#!/usr/bin/env bash
# Builds every part and runs the tests under Mono; the last line reads "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")"
dotnet build FinalPDF.sln -nologo -v q -clp:ErrorsOnly
mkdir -p .out
bash stubs/mariadb/start.sh
runner=$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net452)
set +e
mono "$runner/xunit.console.exe" tests/FinalPDF.Tests/bin/Debug/net48/FinalPDF.Tests.dll \
    -noshadow -parallel none -xml .out/tests.xml "$@"
code=$?
set -e
python3 - <<'PY'
import xml.etree.ElementTree as E
a = E.parse(".out/tests.xml").getroot().find("assembly")
print(f"{a.get('passed')} passed, {int(a.get('failed')) + int(a.get('errors') or 0)} failed, {a.get('skipped')} skipped")
PY
exit $code
