# Shared by test.sh and start.sh: installs what is missing, starts PostgreSQL 15 and creates a database
# (owner and password "dalberen") from 024_DALBEREN/db/ when it is missing.
# Mono's file dialogs open in the desktop folder and refuse to save or open while it is missing.
mkdir -p ~/Desktop
instalar_pacotes() {
  pacotes="mono-devel libmono-system-windows-forms4.0-cil libmono-system-web-services4.0-cil libgdiplus xvfb xauth postgresql gcc"
  faltam=""
  for p in $pacotes; do dpkg -s "$p" >/dev/null 2>&1 || faltam="$faltam $p"; done
  if [ -n "$faltam" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $faltam >/dev/null
  fi
}

iniciar_banco() {
  pg_ctlcluster 15 main status >/dev/null 2>&1 || pg_ctlcluster 15 main start
  su postgres -c "psql -q -c \"DO \\\$\\\$BEGIN IF NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname='dalberen') THEN CREATE ROLE dalberen LOGIN PASSWORD 'dalberen'; END IF; END\\\$\\\$\""
}

criar_banco() {
  if ! su postgres -c "psql -tAc \"SELECT 1 FROM pg_database WHERE datname='$1'\"" | grep -q 1; then
    su postgres -c "createdb -O dalberen $1"
    for f in 024_DALBEREN/db/*.sql; do
      [ -e "$f" ] || continue
      PGPASSWORD=dalberen psql -q -h 127.0.0.1 -U dalberen -d "$1" -v ON_ERROR_STOP=1 -f "$f" >/dev/null
    done
  fi
}
