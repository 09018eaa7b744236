# Builds the stand-ins, the library and the tests, and runs the tests: `make test`.
STUBS := $(CURDIR)/stubs/build
export EURESYS_EGRABBER_LIB64 := $(STUBS)
export LD_LIBRARY_PATH := $(STUBS)$(if $(LD_LIBRARY_PATH),:$(LD_LIBRARY_PATH))

.PHONY: test build

build:
	dotnet build tests/Euresys.EGrabber.Tests

test: build
	dotnet test tests/Euresys.EGrabber.Tests --no-build
