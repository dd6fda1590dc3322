#!/bin/sh
# Starts the tray program under Mono, with the driver stand-in from stubs/ beside it.
cd "$(dirname "$0")"
[ -f out/gmousegui.exe ] || ./build.sh || exit 1

# Settings live under $MONO_REGISTRY_PATH/LocalMachine/software/telbedex/gmouseinject.
export MONO_REGISTRY_PATH="${MONO_REGISTRY_PATH:-$HOME/.gmousegui-registry}"
export PATH="$PWD/out:$PATH"

# Without a display, a virtual one with a notification area for the tray icon.
if [ -z "$DISPLAY" ]
then
    export DISPLAY=:42
    Xvfb $DISPLAY -screen 0 1024x768x24 > /dev/null 2>&1 &
    XVFB=$!
    sleep 1
    trayer --edge top --align right --widthtype pixel --width 100 --heighttype pixel --height 24 > /dev/null 2>&1 &
    TRAYER=$!
    sleep 1
fi

gmouseservice2 &
DRIVER=$!
trap 'kill ${PROGRAM:-} $DRIVER ${TRAYER:-} ${XVFB:-} 2> /dev/null' EXIT
trap 'exit 1' INT TERM

# Started in the background so that the traps above can end everything when this script is ended.
mono out/gmousegui.exe &
PROGRAM=$!
wait $PROGRAM
