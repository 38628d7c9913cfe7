#!/usr/bin/env bash
# Builds the program if needed and starts it under Mono.
set -e
cd "$(dirname "$0")"
exe=src/bin/Debug/net48/WindowsFormsApp2.exe
if [ ! -f "$exe" ] || [ -n "$(find src -newer "$exe" -name '*.cs' -o -newer "$exe" -name '*.resx')" ]; then
    dotnet build src
fi

# Form3 builds its paths with backslashes; the registry value zip_file points it at stubs/unzip.
export MONO_IOMAP=all
export MONO_REGISTRY_PATH="$PWD/.registry"
key="$MONO_REGISTRY_PATH/LocalMachine/software/zennodor"
mkdir -p "$key"
echo "<values><value name=\"zip_file\" type=\"string\">$PWD/stubs/unzip</value></values>" > "$key/values.xml"
exec mono "$exe" "$@"
