#!/bin/bash
# Serves the built site on 127.0.0.1:8080 (FastCGI Mono behind nginx).
cd "$(dirname "$0")" || exit 1
sqlite3 LorviRel/App_Data/LorviRel.db < LorviRel/App_Data/UserList.sql
fastcgi-mono-server4 /applications=/:LorviRel /socket=tcp:127.0.0.1:9000 &
exec nginx -p . -c nginx.conf -g 'daemon off;'
