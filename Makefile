src/bin/TestWebExportCTL.dll: src/*.cs WebExpertCTL/*.cs
	mkdir -p src/bin
	mcs -t:library -r:System.Web -out:src/bin/WebExpertCTL.dll WebExpertCTL/*.cs
	mcs -t:library -r:System.Web -r:System.Data -r:src/bin/WebExpertCTL.dll -out:$@ src/*.cs

test: src/bin/TestWebExportCTL.dll
	bash tests/pagers.sh

run: src/bin/TestWebExportCTL.dll
	fastcgi-mono-server4 /socket=tcp:127.0.0.1:9000 /applications=/:src & trap "kill $$!" EXIT; nginx -p . -c nginx.conf
