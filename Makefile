# Builds the stand-ins, the library and the tests, and runs the tests: `make test`.
# The library finds the eGrabber stand-in through EURESYS_EGRABBER_LIB64 and the kernel32
# stand-in through LD_LIBRARY_PATH, both pointing at stubs/build.
STUBS := $(CURDIR)/stubs/build
export EURESYS_EGRABBER_LIB64 := $(STUBS)
export LD_LIBRARY_PATH := $(STUBS)$(if $(LD_LIBRARY_PATH),:$(LD_LIBRARY_PATH))

.PHONY: test build stubs example

stubs:
	$(MAKE) -C stubs

build: stubs
	dotnet build tests/Euresys.EGrabber.Tests
	dotnet build examples/Quickstart

test: build
	dotnet test tests/Euresys.EGrabber.Tests --no-build

example: stubs
	dotnet run --project examples/Quickstart
