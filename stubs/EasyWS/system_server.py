#!/usr/bin/env python3
# Stand-in for the program maker's system registration web service (EasyWS SystemWebService.asmx), which these machines
# cannot reach. It answers the SOAP call of the proxy in stubs/EasyWS/WebServices.cs: AddSystem keeps the system sent
# (product, serial, machine code, hardware hashes) and answers true. A GET answers the systems kept, one a line, their
# four fields separated by tabs. Other calls get a SOAP fault.
#   python3 system_server.py PORT     (listens on 127.0.0.1:PORT; the program finds it through the setting
#                                      EasyWS.WebServiceSettings.Url = http://127.0.0.1:PORT/EasyWS/)
import sys
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, HTTPServer

NS = "{http://tempuri.org/}"
FIELDS = ("product", "serial", "machineCode", "hash")
systems = []

ENVELOPE = ('<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/">'
            '<soap:Body>{}</soap:Body></soap:Envelope>')


class Handler(BaseHTTPRequestHandler):
    def send(self, status, content_type, text):
        data = text.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", content_type + "; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        self.send(200, "text/plain", "".join("\t".join(s) + "\n" for s in systems))

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        call = ET.fromstring(body).find("{http://schemas.xmlsoap.org/soap/envelope/}Body")[0]
        args = {child.tag.replace(NS, ""): child.text or "" for child in call}
        if call.tag == NS + "AddSystem":
            systems.append(tuple(args.get(f, "") for f in FIELDS))
            self.send(200, "text/xml", ENVELOPE.format('<AddSystemResponse xmlns="http://tempuri.org/">'
                                                       '<AddSystemResult>true</AddSystemResult></AddSystemResponse>'))
        else:
            self.send(500, "text/xml", ENVELOPE.format('<soap:Fault><faultcode>soap:Client</faultcode>'
                                                       '<faultstring>no such method here</faultstring></soap:Fault>'))

    def log_message(self, *args):
        pass


server = HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler)
print("listening", flush=True)
server.serve_forever()
