#!/bin/sh
# Points the current user's uninstall entry (InstallLocation) at stubs/install in Mono's registry,
# so that the launcher starts the stand-ins. Undo: rm -r "$HOME/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/uninstall/wot.eu.production"
dir=$(cd "$(dirname "$0")/install" && pwd)
key="$HOME/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/uninstall/wot.eu.production"
mkdir -p "$key"
printf '<values>\n<value name="InstallLocation"\ntype="string">%s</value>\n</values>\n' \
    "$(printf '%s' "$dir" | sed 's/&/\&amp;/g; s/</\&lt;/g')" > "$key/values.xml"
