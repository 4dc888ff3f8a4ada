#!/usr/bin/env bash
# Builds everything and runs all the tests: starts the stand-ins (stubs/servicios.sh), then runs the
# xunit tests under Mono and Xvfb as the account ESCOLAR\supervisor, in a working folder of their own
# that holds the program's copy and the runner. Extra arguments go to xunit.console.
set -e
raiz=$(cd "$(dirname "$0")/.." && pwd)
# Servers of their own, on a fresh data folder and other ports, stopped at the end.
datos=$(mktemp -d)
chmod 755 "$datos"
export DATOS_PG=$datos/pg PUERTO_PG=55433 PUERTO_SQL=14330
export CADENA_CONEXION="Data Source=127.0.0.1,$PUERTO_SQL;Initial Catalog=escolar;User ID=sa;Password=x"
trap 'kill $(cat "$DATOS_PG/sqlserver.pid"); runuser -u postgres -- /usr/lib/postgresql/15/bin/pg_ctl -D "$DATOS_PG" -m fast stop >/dev/null' EXIT
bash "$raiz/stubs/servicios.sh"
dotnet build -nologo -v q "$raiz/tests/Tests.csproj" -o "$raiz/tests/bin/salida"
id 'ESCOLAR\supervisor' >/dev/null 2>&1 || useradd --badname -m 'ESCOLAR\supervisor'
trabajo=$(mktemp -d)
cp -r "$raiz/tests/bin/salida" "$trabajo/bin"
cp -r "$(dirname "$(find ~/.nuget/packages/xunit.runner.console/2.9.3 -path '*net472/xunit.console.exe')")/." "$trabajo/bin/"
chmod -R a+rwX "$trabajo"
cd "$trabajo"
LANG=es_MX.UTF-8 HOME=$trabajo setpriv --reuid="$(id -u 'ESCOLAR\supervisor')" --regid="$(id -g 'ESCOLAR\supervisor')" --clear-groups \
    xvfb-run -a mono bin/xunit.console.exe bin/Tests.dll -parallel none "$@"
