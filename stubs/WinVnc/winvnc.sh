#!/bin/sh
# Installed by stubs/run as winvnc.exe beside the VNC server stand-in (winvnc-standin.exe): Mono starts a
# managed winvnc.exe with the runtime that started the program, whose copy is named RemoteSupportUtility,
# so the stand-in would look like a second instance of the program; this runs it under plain mono.
exec mono "$(dirname "$0")/winvnc-standin.exe" "$@"
