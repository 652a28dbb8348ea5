# Builds the cards.dll stand-in (stubs/cards.c) and puts it where Mono looks for "cards.dll".
export LD_LIBRARY_PATH := $(CURDIR)/stubs

stubs/libcards.so: stubs/cards.c
	gcc -shared -fPIC -o $@ $< -lgdiplus

test: stubs/libcards.so
	xvfb-run -a dotnet test tests

run: stubs/libcards.so
	dotnet build src
	mono src/bin/Debug/net48/BlackjackGenius.exe

.PHONY: test run
