#!/usr/bin/env bash
# Starts the ERP stand-in and the Clienti app through the host stand-in, pointed at it. Each page
# that becomes current and each alert is written to standard output. Ctrl-C stops both.
set -e
cd "$(dirname "$0")"
port="${1:-5080}"
dotnet build BackEnd.slnx -v q -nologo
dotnet run --no-build --project stubs/ErpStub -- "$port" &
erp=$!
trap 'kill $erp 2>/dev/null' EXIT
until (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; do sleep 0.2; done
VELVOTO_API_URL="http://127.0.0.1:$port" dotnet run --no-build --project 001_Clienti
