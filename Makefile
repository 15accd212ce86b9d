# Builds the library, the native stand-ins in stubs/, the tests and the example, then runs the tests under
# Mono with an X display: `make test`.
CONFIG = Release
TESTS = tests/bin/$(CONFIG)/net48/Solmedor.net.Tests.dll
RUNNER = $(HOME)/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
export SOLMEDOR_SIM_CAMERAS = $(CURDIR)/stubs/cameras.txt

.PHONY: all build test

all: build

build:
	$(MAKE) -C stubs
	dotnet build tests/Solmedor.net.Tests.csproj -c $(CONFIG) -nologo
	dotnet build examples/CameraExample.csproj -c $(CONFIG) -nologo

test: build
	xvfb-run -a mono $(RUNNER) $(TESTS) -parallel none -noshadow 2>&1 | tee tests/bin/results.txt
	@sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\).*/\1 \2 \3/p' tests/bin/results.txt \
	  | awk '{ n = 1; printf "%d passed, %d failed\n", $$1 - $$3, $$3 + $$2; bad = ($$1 == 0 || $$2 + $$3 > 0) } \
	    END { if (!n) print "0 passed, 1 failed"; exit (!n || bad) }'
