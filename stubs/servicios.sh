#!/usr/bin/env bash
# Starts the stand-ins of the servers the program needs, each replacing what can't be had here:
# PostgreSQL (as the postgres account, on a data folder of its own) holding the escolar and Actasescolar
# databases from db/, the SQL Server stand-in (stubs/SqlServer) in front of it, and Debian's CUPS with
# its PDF printer as the default printer. Running it again leaves what already runs as it is.
# Settings: DATOS_PG (data folder), PUERTO_PG, PUERTO_SQL (the port in the connection string).
set -e
raiz=$(cd "$(dirname "$0")/.." && pwd)
DATOS_PG=${DATOS_PG:-/tmp/examenesalumnos-pg}
PUERTO_PG=${PUERTO_PG:-55432}
PUERTO_SQL=${PUERTO_SQL:-1433}
PG=/usr/lib/postgresql/15/bin
como_postgres() { runuser -u postgres -- "$@"; }

if [ ! -f "$DATOS_PG/PG_VERSION" ]; then
    mkdir -p "$DATOS_PG" && chown postgres "$DATOS_PG"
    como_postgres $PG/initdb -D "$DATOS_PG" -A trust -U postgres -E UTF8 >/dev/null
fi
if ! como_postgres $PG/pg_ctl -D "$DATOS_PG" status >/dev/null; then
    como_postgres $PG/pg_ctl -D "$DATOS_PG" -w -l "$DATOS_PG/servidor.log" \
        -o "-p $PUERTO_PG -k /tmp -c listen_addresses=127.0.0.1" start >/dev/null
fi
for base in escolar Actasescolar; do
    if ! psql -h 127.0.0.1 -p "$PUERTO_PG" -U postgres -Atc "SELECT 1 FROM pg_database WHERE datname = '$base'" | grep -q 1; then
        psql -h 127.0.0.1 -p "$PUERTO_PG" -U postgres -qc "CREATE DATABASE \"$base\""
        psql -h 127.0.0.1 -p "$PUERTO_PG" -U postgres -d "$base" -q -v ON_ERROR_STOP=1 -f "$raiz/db/$base.sql"
    fi
done

if ! (exec 3<>/dev/tcp/127.0.0.1/$PUERTO_SQL) 2>/dev/null; then
    dotnet build -v q -nologo "$raiz/stubs/SqlServer/SqlServer.csproj" -o "$raiz/stubs/SqlServer/bin/salida" >/dev/null
    nohup dotnet "$raiz/stubs/SqlServer/bin/salida/SqlServer.dll" "$PUERTO_SQL" \
        "Host=127.0.0.1;Port=$PUERTO_PG;Username=postgres" >"$DATOS_PG/sqlserver.log" 2>&1 &
    echo $! >"$DATOS_PG/sqlserver.pid"
    for i in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/$PUERTO_SQL) 2>/dev/null && break; sleep 0.2; done
fi

if ! lpstat -r 2>/dev/null | grep -q "is running"; then cupsd; sleep 1; fi
if ! lpstat -p PDF >/dev/null 2>&1; then
    lpadmin -p PDF -v cups-pdf:/ -E -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null
    lpadmin -d PDF
fi
