#!/usr/bin/env bash
# Builds RalvaZa and its tests, and runs the tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")"

need=()
command -v mono >/dev/null 2>&1 && [ -f /usr/lib/mono/4.5/Mono.Data.Sqlite.dll ] || need+=(mono-complete)
command -v xvfb-run >/dev/null 2>&1 || need+=(xvfb)
command -v xauth >/dev/null 2>&1 || need+=(xauth)
command -v sqlite3 >/dev/null 2>&1 || need+=(sqlite3)
command -v python3 >/dev/null 2>&1 || need+=(python3)
[ -d /usr/share/fonts/truetype/farsiweb ] || need+=(fonts-farsiweb)
# the FTP (over TLS) and SMTP servers that the web backup tests send to
/usr/bin/python3 -c 'import pyftpdlib' >/dev/null 2>&1 || need+=(python3-pyftpdlib)
/usr/bin/python3 -c 'import OpenSSL' >/dev/null 2>&1 || need+=(python3-openssl)
command -v openssl >/dev/null 2>&1 || need+=(openssl)
/usr/bin/python3 -c 'import aiosmtpd' >/dev/null 2>&1 || need+=(python3-aiosmtpd)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
fi

dotnet build tests/RalvaZa.Tests/RalvaZa.Tests.csproj -c Release -nologo -v q

out=tests/RalvaZa.Tests/bin/Release/net48
runner=$(find ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48 -name xunit.console.exe | head -n 1)
# no sound card here: the message boxes' system sounds go to ALSA's null device, through a home of the run's own
home=$(mktemp -d)
printf 'pcm.!default {\n    type null\n}\n' > "$home/.asoundrc"
HOME="$home" MONO_IOMAP=all xvfb-run -a mono "$runner" "$out/RalvaZa.Tests.dll" -parallel none -noshadow
