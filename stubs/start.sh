#!/usr/bin/env bash
# Stand-in for the phone that hosts the program: builds it, starts the Graph stand-in on
# stubs/sample.json at a loopback address, points the program's settings at it, makes the phone's
# folders, puts the phone-program stand-ins on PATH and runs the program under Mono. Arguments
# reach Main.
set -e
cd "$(dirname "$0")/.."
address=http://127.0.0.1:8765/
out=src/bin/Debug/net48
dotnet build src -nologo -v q
dotnet build stubs/GraphServer -nologo -v q
mono stubs/GraphServer/bin/Debug/net48/GraphServer.exe stubs/sample.json $address &
trap "kill $!" EXIT
until (exec 3<>/dev/tcp/127.0.0.1/8765) 2>/dev/null; do sleep 0.2; done
sed -e 's#"facebookEnabled" value="[^"]*"#"facebookEnabled" value="true"#' -e "s#\"graphUrl\" value=\"[^\"]*\"#\"graphUrl\" value=\"$address\"#" src/App.config > $out/Wp7Theme.exe.config
mkdir -p "/Windows/Start Menu/Programs" "/My Documents" 2>/dev/null || true
PATH="$PWD/stubs:$PATH" MONO_IOMAP=all mono $out/Wp7Theme.exe "$@"
