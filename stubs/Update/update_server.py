#!/usr/bin/env python3
# Stand-in for the program maker's update server, which these machines cannot reach. The program asks the address in
# AppConfiguration.ServerUrl for the newest version (Utils.GetUrlData, read by UpdateChecks.Version2.UpdateSoftware);
# this service answers every GET with the version it was started with, as plain text.
#   python3 update_server.py PORT VERSION      (listens on 127.0.0.1:PORT)
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer

port, version = int(sys.argv[1]), sys.argv[2]


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        body = version.encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, *args):
        pass


server = HTTPServer(("127.0.0.1", port), Handler)
print("listening", flush=True)
server.serve_forever()
