#!/bin/bash
# Builds, then starts the program as a user would and reads its message box.
[ -z "$DISPLAY" ] && exec xvfb-run -a "$0"
dotnet build -v q || exit 1
p=0 f=0
check() { # expected line, then parameters
	want=$1; shift
	timeout 20 mono bin/Debug/net48/DummyInstaller.exe "$@" &
	timeout 20 xdotool search --sync --name "Dummy Installer" >/dev/null && sleep 1
	xdotool key ctrl+c; sleep 1
	got=$(xclip -o -selection clipboard)
	xdotool key Return; wait
	if grep -qxF -- "$want" <<<"$got"; then ((p++)); else ((f++)); echo "FAIL: no '$want' in: $got"; fi
}
check 'Param #1: [two words] ' one 'two words'
check '{ THE COMMAND LINE IS EMPTY }'
echo "$p passed, $f failed"
((f == 0))
