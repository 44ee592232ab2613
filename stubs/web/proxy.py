#!/usr/bin/env python3
"""Stand-in for the web, for runs without internet: a small HTTP proxy, not the vendor's site.

It answers each proxied `GET http://host/path` with the file stubs/web/<host>/<path> beside this
script (index.html for a path ending in /), and 404 otherwise. The program reaches it through
its proxy setting or http_proxy=http://127.0.0.1:PORT.

    python3 stubs/web/proxy.py PORT
"""
import http.server
import mimetypes
import os
import sys
import urllib.parse

ROOT = os.path.dirname(os.path.abspath(__file__))


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        url = urllib.parse.urlsplit(self.path)
        path = urllib.parse.unquote(url.path or '/')
        if path.endswith('/'):
            path += 'index.html'
        name = os.path.normpath(os.path.join(ROOT, url.hostname or '', path.lstrip('/')))
        if not url.hostname or not name.startswith(ROOT + os.sep) or not os.path.isfile(name):
            self.send_error(404)
            return
        with open(name, 'rb') as f:
            body = f.read()
        self.send_response(200)
        self.send_header('Content-Type', mimetypes.guess_type(name)[0] or 'application/octet-stream')
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == '__main__':
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8080
    http.server.ThreadingHTTPServer(('127.0.0.1', port), Handler).serve_forever()
