#!/usr/bin/env python3
# Stand-in for the program maker's game-score web service (EasyWS WebService.asmx), which these machines cannot reach.
# It answers the SOAP calls of the proxy in stubs/EasyWS/WebServices.cs: AddGameScore keeps the score sent, and
# GetGameScore answers the score table from the scores kept, best first, in the row and column separators of
# ValdaLor.Code.Utils (SepRow, SepCol): player, score, date, level, status. Other calls get a SOAP fault.
#   python3 score_server.py PORT      (listens on 127.0.0.1:PORT; the program finds it through the setting
#                                      EasyWS.WebServiceSettings.Url = http://127.0.0.1:PORT/EasyWS/)
import sys
import xml.etree.ElementTree as ET
from datetime import datetime
from http.server import BaseHTTPRequestHandler, HTTPServer
from xml.sax.saxutils import escape

NS = "{http://tempuri.org/}"
SEP_ROW, SEP_COL = "|*#", "%$&"
scores = []  # (game code, player, score, date, level)

ENVELOPE = ('<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/">'
            '<soap:Body>{}</soap:Body></soap:Envelope>')


def answer(method, value):
    return ENVELOPE.format('<{0}Response xmlns="http://tempuri.org/"><{0}Result>{1}</{0}Result></{0}Response>'
                           .format(method, escape(value)))


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        call = ET.fromstring(body).find("{http://schemas.xmlsoap.org/soap/envelope/}Body")[0]
        method = call.tag.replace(NS, "")
        args = {child.tag.replace(NS, ""): child.text or "" for child in call}
        if method == "AddGameScore":
            scores.append((args["gameCode"], args["player"], int(args["score"]),
                           datetime.now().strftime("%Y-%m-%d %H:%M:%S"), args["game"]))
            status, reply = 200, answer(method, "true")
        elif method == "GetGameScore":
            rows = sorted((s for s in scores if s[0] == args["gameCode"]), key=lambda s: -s[2])
            reply = answer(method, SEP_ROW.join(SEP_COL.join([p, str(n), d, level, "1"]) for _, p, n, d, level in rows))
            status = 200
        else:
            status, reply = 500, ENVELOPE.format('<soap:Fault><faultcode>soap:Client</faultcode>'
                                                 '<faultstring>no such method here</faultstring></soap:Fault>')
        data = reply.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, *args):
        pass


server = HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler)
print("listening", flush=True)
server.serve_forever()
