#!/bin/bash
# start.sh [PORT [SITE]]: builds, starts PostgreSQL with the database that SITE's Web.config names,
# and serves SITE (src) at http://127.0.0.1:PORT/ (8080).
cd "$(dirname "$0")"
port=${1:-8080}
site=$(realpath "${2:-src}")
db=$(grep -o 'Database=[^;]*' "$site/Web.config" | cut -d= -f2)
dotnet build src >/dev/null || exit 1
service postgresql start >/dev/null
runuser -u postgres -- psql -qc "create role shop login password 'shop'" 2>/dev/null
runuser -u postgres -- createdb -O shop "$db" 2>/dev/null
PGPASSWORD=shop psql -qh 127.0.0.1 -U shop -d "$db" -f src/App_Data/Database1.sql
sed "s/FASTCGI/$((port + 1))/; s/PORT/$port/g; s|SITE|$site|" nginx.conf > "/tmp/webProjectMVC-$port.conf"
fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:$((port + 1)) &
trap "kill $!" EXIT
nginx -c "/tmp/webProjectMVC-$port.conf"
