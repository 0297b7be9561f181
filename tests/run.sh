#!/bin/bash
# Builds everything and runs every test (NUnit 2 under Mono); closes with "N passed, N failed".
set -u
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
shopt -s nullglob
dotnet build tests/JalteZa.Tests/JalteZa.Tests.csproj -c Release -o tests/out -v q -nologo || { echo "0 passed, 1 failed"; exit 1; }
for e in examples/*/*.csproj; do dotnet build "$e" -c Release -v q -nologo -o "examples/out/$(basename "$e" .csproj)" || { echo "0 passed, 1 failed"; exit 1; }; done
rm -f tests/out/TestResult-*.xml
# SMTP server for the mail target tests: Debian's python3-aiosmtpd on 127.0.0.1:25, unless one already listens there
smtp_pid=""
if /usr/bin/python3 -c "import aiosmtpd" 2>/dev/null && ! (exec 3<>/dev/tcp/127.0.0.1/25) 2>/dev/null; then
  /usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:25 & smtp_pid=$!
  sleep 1
fi
status=0
for asm in JalteZa.Core JalteZa.Tests; do
  run="nunit-console"
  [ -n "${DISPLAY:-}" ] || ! command -v xvfb-run >/dev/null || run="xvfb-run -a nunit-console"
  (cd tests/out && $run -nologo -labels -exclude=SqlServer -xml=TestResult-$asm.xml $asm.dll) || status=1
done
[ -n "$smtp_pid" ] && kill "$smtp_pid"
python3 - <<'PY'
import glob, sys, xml.etree.ElementTree as ET
p = f = 0
for x in glob.glob('tests/out/TestResult-*.xml'):
    for c in ET.parse(x).iter('test-case'):
        if c.get('executed') != 'True': continue
        if c.get('success') == 'True': p += 1
        else: f += 1
print('%d passed, %d failed' % (p, f))
sys.exit(1 if f else 0)
PY
r=$?
[ $r -ne 0 ] && exit 1
exit 0
