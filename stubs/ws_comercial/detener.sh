#!/usr/bin/env bash
# Stops the stand-in for the comercial web service started by iniciar.sh (same optional exe folder as $1).
cd "$(dirname "$0")" && cd "${1:-bin/Debug/net48}" && [ -f ws_comercial.pid ] && kill "$(cat ws_comercial.pid)" 2>/dev/null; rm -f ws_comercial.pid
