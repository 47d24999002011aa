#!/usr/bin/env bash
# Starts AutoZipper under Mono: no argument opens the project browser, "file.zipper" runs that
# project, "file.zipper|edit" edits it.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
# Every Windows user has HKCU\Software\Classes; Mono's file registry starts without it.
mkdir -p ~/.mono/registry/CurrentUser/software/classes
# stubs/ holds the explorer.exe stand-in that the runner's Show calls.
export PATH="$here/stubs:$PATH"
exe="$here/src/bin/Debug/net48/AutoZipper.exe"
[ -f "$exe" ] || dotnet build "$here/src/AutoZipper.csproj" >&2
exec mono "$exe" "$@"
