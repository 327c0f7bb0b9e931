#!/usr/bin/env bash
# Builds, starts the SQL Server stand-in on the port that App.config names (14330) with both databases
# (created in .data/ from MixedPaymentPro/src/Database/*.sql on first run), then the program.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build stubs/SqlServer -c Release -v q -nologo
dotnet build MixedPaymentPro -v q -nologo
dotnet stubs/SqlServer/bin/Release/net10.0/SqlServer.dll --port "${PORT:-14330}" --data .data --scripts MixedPaymentPro/src/Database &
server=$!
trap 'kill $server' EXIT
sleep 1
mono MixedPaymentPro/bin/Debug/net48/MixedPaymentPro.exe
