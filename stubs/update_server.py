#!/usr/bin/env python3
"""Stand-in for the tuner's update server, which can't be had here.

Answers POST .../checknewversion.php as WelmefenUpdate.Updater reads the reply: "1" when the
posted version is older than the latest version this was started with for the posted soft_id,
else "0". Listens on 127.0.0.1 only; the tuner reaches it with http_proxy=http://127.0.0.1:PORT.
Usage: python3 update_server.py PORT SOFT_ID=LATEST_VERSION ...
"""
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, urlsplit


def version(text):
    return [int(part) for part in text.split(".")]


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        if not urlsplit(self.path).path.endswith("/checknewversion.php"):
            self.send_error(404)
            return
        length = int(self.headers.get("Content-Length", 0))
        form = parse_qs(self.rfile.read(length).decode("ascii"))
        latest = LATEST.get(form.get("soft_id", [""])[0])
        posted = form.get("version", ["0"])[0]
        body = b"1" if latest and version(posted) < version(latest) else b"0"
        self.send_response(200)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    LATEST = dict(arg.split("=", 1) for arg in sys.argv[2:])
    HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
