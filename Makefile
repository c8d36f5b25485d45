# The user32 stand-in in stubs/ is found along LD_LIBRARY_PATH.
export LD_LIBRARY_PATH := $(CURDIR)/stubs:$(LD_LIBRARY_PATH)

stubs/libuser32.so: stubs/user32.c
	gcc -shared -fPIC -o $@ $<

test: stubs/libuser32.so
	dotnet build src/FreeSTPViewer
	dotnet build src/IE
	xvfb-run -a dotnet test tests/FreeSTPViewer.Tests

example: stubs/libuser32.so
	dotnet build examples/ResizablePanelExample
	$(if $(DISPLAY),,xvfb-run -a) mono examples/ResizablePanelExample/bin/Debug/net48/ResizablePanelExample.exe

.PHONY: test example
