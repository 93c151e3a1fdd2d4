#!/usr/bin/env python3
"""Stand-in for the product's update site, which can't be reached from here.

It listens on 127.0.0.1 as an HTTP proxy: with http_proxy pointing at it, the program's request
for its version.xml arrives here, full URL and all, and is answered with stubs/version.xml.
Usage: python3 stubs/update-server.py [port]   (8080 when none is given)
"""
import http.server
import os
import sys

URL = "http://www.hoodsoftware.example/falconry/software/hoodpatterngenerator/version.xml"
VERSION_XML = os.path.join(os.path.dirname(os.path.abspath(__file__)), "version.xml")


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        if self.path != URL:
            self.send_error(404)
            return
        with open(VERSION_XML, "rb") as f:
            body = f.read()
        self.send_response(200)
        self.send_header("Content-Type", "text/xml")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


port = int(sys.argv[1]) if len(sys.argv) > 1 else 8080
http.server.HTTPServer(("127.0.0.1", port), Handler).serve_forever()
