#!/usr/bin/env bash
# Installs what is missing, starts PostgreSQL, creates the database, builds everything and runs the tests.
set -eu
cd "$(dirname "$0")"
. ./comum.sh
export BANCO_TESTE="${BANCO_TESTE:-dalberen_teste}"

instalar_pacotes
iniciar_banco
su postgres -c "dropdb --if-exists $BANCO_TESTE"
criar_banco "$BANCO_TESTE"
dotnet build Enterprise.sln -nologo -v q -clp:ErrorsOnly

porta=$((20000 + RANDOM % 20000))
while (exec 3<>/dev/tcp/127.0.0.1/$porta) 2>/dev/null; do porta=$((porta + 1)); done
mono bin/NFeService.exe $porta "$BANCO_TESTE" > /dev/null 2>&1 &
servico=$!
trap 'kill $servico' EXIT
until (exec 3<>/dev/tcp/127.0.0.1/$porta) 2>/dev/null; do kill -0 $servico; sleep 0.2; done
PGPASSWORD=dalberen psql -q -h 127.0.0.1 -U dalberen -d "$BANCO_TESTE" -c "UPDATE PARAM_VENDAS SET URL_NFE_WEBSERVICE = 'http://127.0.0.1:$porta/svcNFe.asmx'"

cp bin/libWriteFile.so bin/tests/
ln -sfn ../Reports bin/tests/Reports
cp "$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')"/xunit.runner.console/2.9.3/tools/net48/* bin/tests/
saida=$(mktemp)
set +e
LANG=pt_BR.UTF-8 MONO_IOMAP=all timeout 1800 xvfb-run -a mono bin/tests/xunit.console.exe bin/tests/Tests.dll -parallel none -noshadow 2>&1 | tee "$saida"
set -e
resumo=$(grep -E 'Total: [0-9]+' "$saida" | tail -1)
rm -f "$saida"
total=$(echo "$resumo" | sed -E 's/.*Total: ([0-9]+).*/\1/')
erros=$(echo "$resumo" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
falhas=$(echo "$resumo" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
pulados=$(echo "$resumo" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
[ -n "$resumo" ] || { total=0; erros=1; falhas=0; pulados=0; }
falhas=$((falhas + erros))
echo "$((total - falhas - pulados)) passed, $falhas failed"
[ "$falhas" -eq 0 ] && [ "$total" -gt 0 ]
