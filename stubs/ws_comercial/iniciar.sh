#!/usr/bin/env bash
# Starts the stand-in for the comercial web service (.../ws_comercial2/Service1.svc) in the background and waits until it answers.
# The exe folder may be given as $1 (default bin/Debug/net48 beside this script); the store is made fresh from the *.sql at each start.
set -euo pipefail
cd "$(dirname "$0")"
carpeta="${1:-bin/Debug/net48}"
puerto=$(sed -n 's/.*key="puerto" value="\([0-9]*\)".*/\1/p' App.config)
responde() { (exec 3<>"/dev/tcp/127.0.0.1/$puerto") 2>/dev/null; }
if responde; then echo "ws_comercial ya responde en el puerto $puerto"; exit 0; fi
[ -f "$carpeta/ws_comercial.exe" ] || dotnet build ws_comercial.csproj
cd "$carpeta"
nohup mono ws_comercial.exe >ws_comercial.log 2>&1 </dev/null &
echo $! >ws_comercial.pid
for i in $(seq 1 60); do
  if responde; then echo "ws_comercial en http://127.0.0.1:$puerto/ws_comercial2/Service1.svc (pid $(cat ws_comercial.pid))"; exit 0; fi
  kill -0 "$(cat ws_comercial.pid)" 2>/dev/null || break
  sleep 0.5
done
cat ws_comercial.log >&2
echo "ws_comercial no responde en el puerto $puerto" >&2
exit 1
