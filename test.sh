#!/usr/bin/env bash
# Builds Embedded.sln and runs both test sets: the .NET Framework tests under Mono, the web server tests with dotnet.
# The last line is the plain total: "N passed, N failed". The Mono tests run without an AppDomain of their own:
# unloading one after the WCF tests can abort Mono 6.8.
set -u
cd "$(dirname "$0")"
export MONO_IOMAP=all
results=$(mktemp -d)
if ! dotnet build Embedded.sln; then
  echo "build failed"
  echo "0 passed, 1 failed"
  exit 1
fi
packages=${NUGET_PACKAGES:-$HOME/.nuget/packages}
mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  tests/NetFramework.Tests/bin/Debug/net48/NetFramework.Tests.dll -noshadow -noappdomain -xml "$results/netfx.xml"
dotnet test tests/WebServer.Tests/WebServer.Tests.csproj --no-build --logger "trx;LogFileName=$results/web.trx"
python3 - "$results" <<'PY'
import glob, sys, xml.etree.ElementTree as ET
passed = failed = 0
for f in glob.glob(sys.argv[1] + "/*.xml"):
    for a in ET.parse(f).getroot().iter("assembly"):
        passed += int(a.get("passed", 0)); failed += int(a.get("failed", 0)) + int(a.get("errors", 0))
for f in glob.glob(sys.argv[1] + "/*.trx"):
    for c in ET.parse(f).getroot().iter("{http://microsoft.com/schemas/VisualStudio/TeamTest/2010}Counters"):
        passed += int(c.get("passed", 0)); failed += int(c.get("failed", 0)) + int(c.get("error", 0))
expected = 2
if len(glob.glob(sys.argv[1] + "/*")) < expected:
    failed += 1
    print("a test set did not run")
print(f"{passed} passed, {failed} failed")
sys.exit(1 if failed else 0)
PY
