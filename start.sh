#!/usr/bin/env bash
# Starts the service with every stand-in it needs, all on 127.0.0.1:
#   http://127.0.0.1:8090/WS_MobileAPICALLS.asmx   the service (src/)
#   http://127.0.0.1:8090/stubs/...                the stand-ins (stubs/): core MobileAPI service, XML gateway
#   127.0.0.1:8025                                 Python's smtpd debugging server (mail lands in run/mail.log)
# Mono's ASP.NET (fastcgi-mono-server4) behind nginx. Stops on Ctrl-C, or with "./start.sh stop".
# "./start.sh test" starts, runs the tests, stops, and exits with the tests' result.
set -u
top=$(cd "$(dirname "$0")" && pwd)
run="$top/run"
HTTP_PORT=8090 FCGI_PORT=9090 SMTP_PORT=8025

stop() {
    for p in nginx fastcgi smtpd; do
        [ -f "$run/$p.pid" ] && kill "$(cat "$run/$p.pid")" 2>/dev/null
        rm -f "$run/$p.pid"
    done
    pkill -f "fastcgi-mono-server4 /applications=/:$top/src" 2>/dev/null
    return 0
}

if [ "${1:-}" = stop ]; then stop; exit 0; fi

stop
mkdir -p "$run" "$top/src/QRCODE" "$top/src/Receipts" "$top/src/KYC/Front" "$top/src/KYC/Back" "$top/src/KYC/Selfie"
dotnet build "$top/stubs/Stubs.csproj" -nologo -v q || exit 1

cat > "$run/nginx.conf" <<CONF
worker_processes 1;
daemon off;
pid $run/nginx.pid;
error_log $run/nginx-error.log;
events { worker_connections 64; }
http {
  access_log $run/nginx-access.log;
  client_body_temp_path $run/body;
  fastcgi_temp_path $run/fastcgi;
  proxy_temp_path $run/proxy;
  uwsgi_temp_path $run/uwsgi;
  scgi_temp_path $run/scgi;
  client_max_body_size 50m;
  server {
    listen 127.0.0.1:$HTTP_PORT;
    root $top/src;
    location /stubs/ {
      root $top;
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_pass 127.0.0.1:$FCGI_PORT;
    }
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_pass 127.0.0.1:$FCGI_PORT;
    }
  }
}
CONF

python3 -m smtpd -n -c DebuggingServer 127.0.0.1:$SMTP_PORT >> "$run/mail.log" 2>&1 &
echo $! > "$run/smtpd.pid"
(cd "$top/src" && exec fastcgi-mono-server4 /applications=/:$top/src,/stubs:$top/stubs /socket=tcp:127.0.0.1:$FCGI_PORT > "$run/fastcgi.log" 2>&1) &
echo $! > "$run/fastcgi.pid"
nginx -c "$run/nginx.conf" > "$run/nginx.log" 2>&1 &
echo $! > "$run/nginx.pid"

url="http://127.0.0.1:$HTTP_PORT/WS_MobileAPICALLS.asmx"
for _ in $(seq 1 60); do
    curl -sf -X POST -H 'Content-Type: application/json' -d '{}' "$url/HelloWorld" > /dev/null && break
    sleep 1
done
echo "Service: $url"

if [ "${1:-}" = test ]; then
    dotnet test "$top/tests/PELMETIA.Tests.csproj" -nologo
    rc=$?
    stop
    exit $rc
fi

trap 'stop; exit 0' INT TERM
wait
