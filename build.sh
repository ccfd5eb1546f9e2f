#!/usr/bin/env bash
# Builds the interop (006, 007) and the web admin against it; with "test", also runs the tests.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build -nologo -v q 006_autogeninterop/Interop.BRADATOR.csproj
dotnet build -nologo -v q 007_part/Interop.ArcLanguageTranslator.csproj
dotnet build -nologo -v q site/BRADATORWebAdmin.csproj
ls -l 006_autogeninterop/bin/Debug/net48/Interop.BRADATOR.dll 007_part/bin/Debug/net48/Interop.ArcLanguageTranslator.dll
if [ "${1:-}" = test ] && [ -d tests ]; then
	dotnet test tests
fi
