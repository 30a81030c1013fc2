# Starts PostgreSQL 15 and creates the database "dalberen" (user and password "dalberen") from 024_DALBEREN/db/ the first time.
iniciar_banco() {
  pg_ctlcluster 15 main status >/dev/null 2>&1 || pg_ctlcluster 15 main start
  if ! su postgres -c "psql -tAc \"SELECT 1 FROM pg_database WHERE datname='dalberen'\"" | grep -q 1; then
    su postgres -c "psql -q -c \"DO \\\$\\\$BEGIN IF NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname='dalberen') THEN CREATE ROLE dalberen LOGIN PASSWORD 'dalberen'; END IF; END\\\$\\\$\""
    su postgres -c "createdb -O dalberen dalberen"
    for f in 024_DALBEREN/db/*.sql; do
      [ -e "$f" ] && PGPASSWORD=dalberen psql -q -h 127.0.0.1 -U dalberen -d dalberen -v ON_ERROR_STOP=1 -f "$f" >/dev/null
    done
  fi
  return 0
}
