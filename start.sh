#!/usr/bin/env bash
# Serves the built site folder: fastcgi-mono-server4 behind nginx on 127.0.0.1, joined by a unix
# socket in the run folder.
# Usage: ./start.sh [port] [site folder]    (port default 8080, or $PORT; folder default ./site)
# Runs until interrupted or terminated, then stops both servers.
set -eu
port=${1:-${PORT:-8080}}
site=$(cd "${2:-$(dirname "$0")/site}" && pwd)
run=$(mktemp -d)
fcgi=$run/fastcgi.socket

cat > "$run/nginx.conf" <<EOF
$( [ "$(id -u)" = 0 ] && echo "user root;" )
worker_processes 1;
pid $run/nginx.pid;
error_log $run/nginx-error.log;
events { worker_connections 64; }
http {
    access_log off;
    client_body_temp_path $run/body;
    fastcgi_temp_path $run/fastcgi;
    proxy_temp_path $run/proxy;
    uwsgi_temp_path $run/uwsgi;
    scgi_temp_path $run/scgi;
    client_max_body_size 20m;
    server {
        listen 127.0.0.1:$port;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME $site\$fastcgi_script_name;
            fastcgi_pass unix:$fcgi;
        }
    }
}
EOF

pids=()
stop() {
    trap - EXIT INT TERM
    kill "${pids[@]}" 2>/dev/null || true
    wait 2>/dev/null || true
    rm -rf "$run"
}
trap stop EXIT INT TERM

fastcgi-mono-server4 "/applications=/:$site/" "/socket=unix:$fcgi" > "$run/fastcgi.log" 2>&1 &
pids+=($!)
nginx -c "$run/nginx.conf" -g "daemon off;" &
pids+=($!)
echo "Serving $site on http://127.0.0.1:$port/"
wait -n "${pids[@]}" || true
