#!/usr/bin/env bash
# Starts PostgreSQL and the NF-e service stand-in if they are not running (creating the database the
# first time), then the program.
set -eu
cd "$(dirname "$0")"
. ./comum.sh
instalar_pacotes
iniciar_banco
criar_banco dalberen
[ -f bin/DALBEREN.exe ] || dotnet build Enterprise.sln -nologo -v q -clp:ErrorsOnly
export LANG=pt_BR.UTF-8 MONO_IOMAP=all
if ! (exec 3<>/dev/tcp/127.0.0.1/12089) 2>/dev/null; then
  nohup mono bin/NFeService.exe > /tmp/NFeService.log 2>&1 &
fi
cd bin
if [ -n "${DISPLAY:-}" ]; then
  exec mono DALBEREN.exe "$@"
else
  exec xvfb-run -a mono DALBEREN.exe "$@"
fi
