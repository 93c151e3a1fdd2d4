#!/usr/bin/env python3
"""Stand-in for the product's update site, which can't be reached from here.

It listens on 127.0.0.1 as an HTTPS proxy: with https_proxy pointing at it, the program's tunnel
to the update site arrives here and is answered over TLS, with a certificate of the site's name
that openssl makes on the first start, and the request for version.xml is answered with
stubs/version.xml. Mono trusts that certificate once it is imported with `cert-sync --user`.
Usage: python3 stubs/update-server.py [port]   (8080 when none is given)
"""
import http.server
import os
import ssl
import subprocess
import sys
import tempfile

HOST = "www.hoodsoftware.example"
PATH = "/falconry/software/hoodpatterngenerator/version.xml"
VERSION_XML = os.path.join(os.path.dirname(os.path.abspath(__file__)), "version.xml")
CERTIFICATE = os.path.join(tempfile.gettempdir(), "hood-update-server.crt")
KEY = os.path.join(tempfile.gettempdir(), "hood-update-server.key")

if not os.path.exists(CERTIFICATE):
    subprocess.run(["openssl", "req", "-x509", "-newkey", "rsa:2048", "-nodes", "-subj", "/CN=" + HOST,
                    "-days", "365", "-keyout", KEY, "-out", CERTIFICATE], check=True)
context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
context.load_cert_chain(CERTIFICATE, KEY)


class Handler(http.server.BaseHTTPRequestHandler):
    def do_CONNECT(self):
        if self.path != HOST + ":443":
            self.send_error(404)
            return
        self.send_response(200, "Connection established")
        self.end_headers()
        self.connection = context.wrap_socket(self.connection, server_side=True)
        self.rfile = self.connection.makefile("rb")
        self.wfile = self.connection.makefile("wb")
        self.handle_one_request()
        self.close_connection = True

    def do_GET(self):
        if self.path != PATH:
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
print("certificate:", CERTIFICATE, flush=True)
http.server.HTTPServer(("127.0.0.1", port), Handler).serve_forever()
