#!/usr/bin/env bash
# Builds the interop (006, 007), the web admin against it (the product build) and against the stand-in in
# stubs/ (the build that runs here); with "test", also runs the tests.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build -nologo -v q 006_autogeninterop/Interop.BRADATOR.csproj
dotnet build -nologo -v q 007_part/Interop.ArcLanguageTranslator.csproj
dotnet build -nologo -v q site/BRADATORWebAdmin.csproj
dotnet build -nologo -v q site/BRADATORWebAdmin.csproj -p:StandIn=true
ls -l 006_autogeninterop/bin/Debug/net48/Interop.BRADATOR.dll 007_part/bin/Debug/net48/Interop.ArcLanguageTranslator.dll
if [ "${1:-}" = test ]; then
	dotnet test tests
fi
