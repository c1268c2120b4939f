#!/usr/bin/env bash
# Crea desde cero la base de datos de Acceso - Suprema en el servidor Firebird local:
# arranca Firebird si no está activo, crea el usuario ACCESO y la base de datos con Acceso.sql,
# y escribe Acceso.ini en cada carpeta dada (por omisión, junto a los .exe compilados del programa
# y de las pruebas). Se ejecuta como root (lee la contraseña de SYSDBA del paquete de Debian).
set -euo pipefail
aqui=$(cd "$(dirname "$0")" && pwd)
raiz=$(cd "$aqui/../.." && pwd)
BASE=${ACCESO_FDB:-/var/lib/firebird/3.0/data/ACCESO.FDB}
USUARIO=ACCESO
CLAVE=${ACCESO_CLAVE:-Acceso.2026}

if ! pgrep -x firebird >/dev/null; then
    /usr/sbin/fbguard -daemon -forever
fi
for i in $(seq 30); do
    (echo > /dev/tcp/127.0.0.1/3050) 2>/dev/null && break
    sleep 1
done

. /etc/firebird/3.0/SYSDBA.password
rm -f "$BASE"
isql-fb -q -user "$ISC_USER" -password "$ISC_PASSWORD" <<SQL
create database 'localhost:${BASE}.tmp';
create or alter user $USUARIO password '$CLAVE';
grant create database to user $USUARIO;
commit;
drop database;
SQL
isql-fb -q -user "$USUARIO" -password "$CLAVE" <<SQL
create database 'localhost:$BASE' default character set UTF8;
input '$aqui/Acceso.sql';
SQL

[ $# -gt 0 ] || set -- "$raiz/src/bin/Debug/net48" "$raiz/tests/bin/Debug/net48"
for dir in "$@"; do
    mkdir -p "$dir"
    printf '[FireBird]\nServer=localhost\nDataBase=%s\nUserName=%s\nSP=%s\nPort=3050\n' \
        "$BASE" "$USUARIO" "$(printf '%s' "$CLAVE" | base64)" > "$dir/Acceso.ini"
done
echo "Base de datos $BASE creada; Acceso.ini en: $*"
