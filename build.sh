#!/bin/sh
# Builds the program and the stand-ins in stubs/ into out/.
set -e
cd "$(dirname "$0")"
dotnet build src/gmousegui.csproj -o out
for name in gmouseservice2 TelbedexGT
do
    mcs -nologo -out:out/$name.exe stubs/$name.cs
    mkbundle --simple out/$name.exe -o out/$name --machine-config /etc/mono/4.5/machine.config --config /etc/mono/config > /dev/null
done
cp stubs/control.exe out/control.exe
