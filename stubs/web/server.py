#!/usr/bin/env python3
"""Web stand-in for the vendor's update service, download site and language files, on 127.0.0.1.

    python3 stubs/web/server.py [PORT] [ROOT]        (defaults: 8888 and stubs/web/site)

GET  /<path>                    the file ROOT/<path>: Languages/Chinese.lng, setting-tool/setting-tool<version>.exe ...
POST /Version/getLatestVersion  form field app_id; answers two lines: the newest <version> of the files
                                ROOT/setting-tool/setting-tool<version>.exe and the address that downloads it.
The default site links src/Languages and serves the built program as version 1.0.1.3.
It prints "ready" once it listens.
"""
import functools
import os
import re
import sys
from http.server import SimpleHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs


class Handler(SimpleHTTPRequestHandler):
    def do_POST(self):
        form = parse_qs(self.rfile.read(int(self.headers.get("Content-Length", 0))).decode())
        if self.path != "/Version/getLatestVersion":
            return self.send_error(404)
        if "app_id" not in form:
            return self.send_error(400, "app_id missing")
        folder = os.path.join(self.directory, "setting-tool")
        versions = []
        for name in sorted(os.listdir(folder)) if os.path.isdir(folder) else []:
            m = re.fullmatch(r"setting-tool(\d+(?:\.\d+)*)\.exe", name)
            if m and os.path.isfile(os.path.join(folder, name)):
                versions.append((tuple(int(n) for n in m.group(1).split(".")), m.group(1)))
        if not versions:
            return self.send_error(404, "no version to offer")
        version = max(versions)[1]
        body = f"{version}\nhttp://{self.headers['Host']}/setting-tool/setting-tool{version}.exe\n".encode()
        self.send_response(200)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


def main():
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8888
    root = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "site")
    server = ThreadingHTTPServer(("127.0.0.1", port), functools.partial(Handler, directory=root))
    print("ready", flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
