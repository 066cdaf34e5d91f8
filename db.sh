# Source it: PostgreSQL 15 stands in for SQL Server; creates Database1 afresh and exports Database1Entities2.
command -v pg_ctlcluster >/dev/null || { apt-get update && apt-get install -y postgresql; }
until pg_isready -q; do pg_ctlcluster 15 main start || sleep 1; done
su postgres -c "psql -qc \"ALTER USER postgres PASSWORD 'postgres'\""
export PGHOST=localhost PGUSER=postgres PGPASSWORD=postgres
dropdb --if-exists Database1
createdb Database1
psql -q -d Database1 -f "$(dirname "${BASH_SOURCE[0]}")/src/Special/App_Data/Database1.sql"
export Database1Entities2="Host=localhost;Database=Database1;Username=postgres;Password=postgres"
