#!/usr/bin/env bash
# Stand-in for the receipt printer: installs CUPS if absent and the backend comercial-impresora,
# starts cupsd and adds the default queue POS58, whose jobs land in /var/spool/comercial-impresora/POS58.
set -euo pipefail
cd "$(dirname "$0")"
export LC_ALL=C
if ! command -v cupsd >/dev/null || ! command -v lpadmin >/dev/null || ! command -v lp >/dev/null; then
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq --no-install-recommends cups >/dev/null
fi
install -m 0700 comercial-impresora /usr/lib/cups/backend/comercial-impresora
install -d -m 0755 /var/spool/comercial-impresora
if [[ $(lpstat -r) != *"is running"* ]]; then
    cupsd
    for i in $(seq 50); do [[ $(lpstat -r) == *"is running"* ]] && break; sleep 0.2; done
fi
lpadmin -p POS58 -E -v comercial-impresora:/
lpadmin -d POS58
lpstat -p POS58 -d
