#!/bin/bash
# Creates the parameter database SOLIDPARAM and the customer databases: SOLIDDB1, its fleet database
# SOLIDPARCDB1, its document database FENVARO1 and its temporary database SOLIDTMP1 (the files waiting
# for their treatment), all four from customer.sql, on this machine's PostgreSQL (run as root).
set -euo pipefail

HERE=$(cd "$(dirname "$0")" && pwd)
ROLE=dbuser
PASSWORD=solid
PARAM_DB=SOLIDPARAM
CUSTOMER_DB=SOLIDDB1
PARC_DB=SOLIDPARCDB1
DOC_DB=FENVARO1
TMP_DB=SOLIDTMP1

if ! ls /usr/lib/postgresql/*/bin/postgres >/dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql
fi

VERSION=$(ls /usr/lib/postgresql | sort -n | tail -1)
if ! pg_lsclusters -h | awk '{print $1, $2}' | grep -qx "$VERSION main"; then
    pg_createcluster "$VERSION" main
fi
if ! pg_lsclusters -h | awk '$1 == "'"$VERSION"'" && $2 == "main" {print $4}' | grep -qx online; then
    pg_ctlcluster "$VERSION" main start
fi

as_postgres() {
    (cd / && PGOPTIONS='-c client_min_messages=warning' runuser -u postgres -- psql -X -q -v ON_ERROR_STOP=1 "$@")
}

as_postgres -d postgres <<SQL
DO \$\$
BEGIN
    IF EXISTS (SELECT 1 FROM pg_roles WHERE rolname = '$ROLE') THEN
        ALTER ROLE $ROLE LOGIN CREATEDB PASSWORD '$PASSWORD';
    ELSE
        CREATE ROLE $ROLE LOGIN CREATEDB PASSWORD '$PASSWORD';
    END IF;
END
\$\$;
SQL

# the databases the jobs create, restore or attach (CREATEDB above) are made from template1: give it the
# same integer to boolean cast as the databases below
as_postgres -d template1 -c "UPDATE pg_catalog.pg_cast SET castcontext = 'a' WHERE castsource = 'integer'::regtype AND casttarget = 'boolean'::regtype"
# and the postgres_fdw of a fleet database (below), which its backups create if missing and comment on, as only a
# superuser may: the role's restores find it there, uncommented, its wrapper theirs to use
as_postgres -d template1 -c "CREATE EXTENSION IF NOT EXISTS postgres_fdw" -c "COMMENT ON EXTENSION postgres_fdw IS NULL" -c "GRANT USAGE ON FOREIGN DATA WRAPPER postgres_fdw TO $ROLE"

for pair in "$PARAM_DB:param.sql" "$CUSTOMER_DB:customer.sql" "$PARC_DB:customer.sql" "$DOC_DB:customer.sql" "$TMP_DB:customer.sql"; do
    db=${pair%%:*}
    file=${pair#*:}
    as_postgres -d postgres -c "DROP DATABASE IF EXISTS \"$db\" WITH (FORCE)"
    as_postgres -d postgres -c "CREATE DATABASE \"$db\" OWNER $ROLE ENCODING 'UTF8' TEMPLATE template0"
    as_postgres -d "$db" -c "UPDATE pg_catalog.pg_cast SET castcontext = 'a' WHERE castsource = 'integer'::regtype AND casttarget = 'boolean'::regtype"
    as_postgres -d "$db" -c "SET ROLE $ROLE" -f - < "$HERE/$file"
done

# the vehicles (F_Vehicle) are one table for the customer database and its fleet database: part of the code
# reads and writes them on the one connection, part on the other, so the fleet database reaches the
# customer database's table (postgres_fdw), its columns named as there, its text compared there (citext)
as_postgres -d "$PARC_DB" <<SQL
CREATE EXTENSION IF NOT EXISTS postgres_fdw;
COMMENT ON EXTENSION postgres_fdw IS NULL;
CREATE SERVER customer_db FOREIGN DATA WRAPPER postgres_fdw OPTIONS (host '127.0.0.1', dbname '$CUSTOMER_DB', extensions 'citext');
CREATE USER MAPPING FOR $ROLE SERVER customer_db OPTIONS (user '$ROLE', password '$PASSWORD');
GRANT USAGE ON FOREIGN SERVER customer_db TO $ROLE;
SET ROLE $ROLE;
DROP VIEW dbo.V_Vehicle;
DROP TABLE dbo.F_Vehicle;
IMPORT FOREIGN SCHEMA dbo LIMIT TO (f_vehicle) FROM SERVER customer_db INTO dbo;
COMMENT ON FOREIGN TABLE dbo.F_Vehicle IS 'F_Vehicle';
$(grep -E '^COMMENT ON COLUMN dbo\.F_Vehicle\.' "$HERE/customer.sql")
$(sed -n '/^CREATE VIEW dbo.V_Vehicle AS/,/;$/p' "$HERE/customer.sql")
SQL

echo "databases $PARAM_DB, $CUSTOMER_DB, $PARC_DB, $DOC_DB and $TMP_DB created on 127.0.0.1 for role $ROLE"
