#!/usr/bin/env bash
# Builds the web admin against the stand-in server (stubs/), lays the site out in $RUN (default .run/site),
# starts mono-fastcgi-server4 and nginx on 127.0.0.1:$BRADATOR_PORT (default 8080) and prints the address.
# "./start.sh stop" stops them. The stand-in's log: $BRADATOR_LOG (default .run/bradator.log).
set -euo pipefail
cd "$(dirname "$0")"
ROOT=$(pwd)
PORT=${BRADATOR_PORT:-8080}
FCGI_PORT=${BRADATOR_FCGI_PORT:-$((PORT + 1000))}
RUN=${BRADATOR_RUN:-$ROOT/.run}
SITE=$RUN/site

stop() {
	for p in nginx fastcgi; do
		if [ -f "$RUN/$p.pid" ]; then
			kill "$(cat "$RUN/$p.pid")" 2>/dev/null || true
			rm -f "$RUN/$p.pid"
		fi
	done
}
if [ "${1:-}" = stop ]; then stop; exit 0; fi
stop

dotnet build -nologo -v q site/BRADATORWebAdmin.csproj -p:StandIn=true
rm -rf "$SITE"; mkdir -p "$SITE/bin" "$SITE/lic" "$RUN/nginx"
cp site/*.aspx site/*.ascx site/*.master site/web.config site/PrecompiledApp.config "$SITE/"
cp site/bin/standin/*.dll "$SITE/bin/"
cp site/App_global.asax.compiled "$SITE/bin/"

export BRADATOR_LOG=${BRADATOR_LOG:-$RUN/bradator.log}
export MONO_IOMAP=all
nohup fastcgi-mono-server4 --applications=/:"$SITE" --socket=tcp:127.0.0.1:$FCGI_PORT > "$RUN/fastcgi.log" 2>&1 &
echo $! > "$RUN/fastcgi.pid"

cat > "$RUN/nginx/nginx.conf" <<CONF
daemon off;
pid $RUN/nginx/nginx.pid;
error_log $RUN/nginx/error.log;
events { worker_connections 64; }
http {
	access_log $RUN/nginx/access.log;
	client_body_temp_path $RUN/nginx/body;
	fastcgi_temp_path $RUN/nginx/fastcgi;
	proxy_temp_path $RUN/nginx/proxy;
	uwsgi_temp_path $RUN/nginx/uwsgi;
	scgi_temp_path $RUN/nginx/scgi;
	server {
		listen 127.0.0.1:$PORT;
		root $SITE;
		index login.aspx;
		charset utf-8;
		location / {
			include /etc/nginx/fastcgi_params;
			fastcgi_param PATH_INFO "";
			# the request manager posts its abandon heartbeat to LOCAL_ADDR: give it this site's port
			fastcgi_param SERVER_ADDR \$server_addr:\$server_port;
			fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
			fastcgi_index login.aspx;
			fastcgi_pass 127.0.0.1:$FCGI_PORT;
		}
	}
}
CONF
nohup nginx -c "$RUN/nginx/nginx.conf" > "$RUN/nginx/stdout.log" 2>&1 &
echo $! > "$RUN/nginx.pid"

for i in $(seq 1 120); do
	if curl -s -o /dev/null -w '%{http_code}' "http://127.0.0.1:$PORT/login.aspx" | grep -q 200; then
		echo "BRADATOR web admin: http://127.0.0.1:$PORT/login.aspx"
		exit 0
	fi
	sleep 1
done
echo "the site did not start; see $RUN/fastcgi.log and $RUN/nginx/error.log" >&2
exit 1
