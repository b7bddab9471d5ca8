#!/bin/bash
# Builds everything, runs the installer under Mono in a scratch temp folder and checks what the setup saw.
cd "$(dirname "$0")" && dotnet build src -v q || exit 1
t=$(mktemp -d) p=0 f=0
ok() { if "$@"; then p=$((p + 1)); else f=$((f + 1)); echo "FAIL: $*"; fi; }
out=$(DISPLAY= TMPDIR=$t mono src/bin/Debug/net48/OfflineBootstrap.exe)
for x in src/*.txt src/轻译.ico stubs/LightTranslate/bin/Debug/net48/LightTranslate.exe; do
  ok grep -qx "${x##*/} $(stat -c %s "$x")" <<<"$out"
done
ok [ -z "$(ls -A "$t/QingyiSetup")" ]
echo "$p passed, $f failed"
[ $f = 0 ]
