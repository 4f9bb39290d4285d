#!/usr/bin/env bash
# Prepares a built MivoLia.exe to run against the stand-ins on this machine:
#  - builds stubs/native/bin/libwinstub.so (winstub.c) and libptyserial.so (ptyserial.c, to be
#    given to mono with LD_PRELOAD) with gcc;
#  - in each MivoLia.exe.config given (default: the program's and the tests' build output) maps
#    CfgMgr32.dll, kernel32.dll and winspool.drv to that library (Mono reads <exe>.config for
#    dllmap; ~/.mono/assemblies is not read by this Mono), points BroadcastAddress at 127.0.0.1 and the
#    web addresses at the web stand-in (stubs/web/server.py) on 127.0.0.1:8888.
# Run it again after every build: the build copies App.config over MivoLia.exe.config.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
root="$(cd "$here/../.." && pwd)"
mkdir -p "$here/bin"
gcc -shared -fPIC -O2 -Wall -o "$here/bin/libwinstub.so" "$here/winstub.c" -lpthread
gcc -shared -fPIC -O2 -Wall -o "$here/bin/libptyserial.so" "$here/ptyserial.c" -ldl
[ $# -gt 0 ] || set -- "$root"/src/bin/*/net48/MivoLia.exe.config "$root"/tests/bin/*/net48/MivoLia.exe.config
python3 - "$here/bin/libwinstub.so" "$@" <<'PY'
import os, re, sys
lib = sys.argv[1]
maps = "".join(f'  <dllmap dll="i:{d}" target="{lib}" os="!windows" />\n'
               for d in ("CfgMgr32.dll", "kernel32.dll", "winspool.drv"))
for cfg in sys.argv[2:]:
    if not os.path.exists(cfg):
        continue
    text = open(cfg, encoding="utf-8").read()
    text = re.sub(r'[ \t]*<dllmap [^>]*libwinstub[^>]*/>\n', "", text)
    text = re.sub(r'(key="BroadcastAddress" value=")[^"]*', r"\g<1>127.0.0.1", text)
    for key, path in (("WebSite", ""), ("UpdateService", "Version/getLatestVersion"),
                      ("DownloadSite", "setting-tool/"), ("LanguageFiles", "Languages/")):
        text = re.sub(r'(key="%s" value=")[^"]*' % key, r"\g<1>http://127.0.0.1:8888/" + path, text)
    text = text.replace("</configuration>", maps + "</configuration>")
    open(cfg, "w", encoding="utf-8").write(text)
PY
