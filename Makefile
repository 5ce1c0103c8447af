REFS = -r:System.Web.dll -r:System.Web.Mvc.dll -r:System.ComponentModel.DataAnnotations.dll

build:
	mkdir -p src/bin
	mcs -t:library $(REFS) -out:src/bin/Telerik.Web.Mvc.dll stubs/Telerik.Web.Mvc.cs
	mcs -t:library $(REFS) -r:src/bin/Telerik.Web.Mvc.dll -out:src/bin/DropDownGridSample.dll src/*.cs src/*/*.cs

deps:
	apt-get update
	apt-get install -y mono-mcs mono-fastcgi-server4 libmono-system-web-mvc3.0-cil nginx curl chromium

run: build
	fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000 & trap "kill $$!" EXIT INT TERM; nginx -p . -c nginx.conf

test: build
	bash tests/run
