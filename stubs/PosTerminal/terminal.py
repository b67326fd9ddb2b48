#!/usr/bin/env python3
"""Stand-in for a card terminal (PC-POS) on the network or behind a request-file folder, for ValdaLor.Classes.Pos.

These machines have no card terminal. This program answers the payment requests that RalvaZa's own code sends, in the
message format that code reads, as a terminal would: a positive amount is approved with a reference number (RRN) and a
trace number that it counts up, a zero or negative amount is declined. It prints each transaction it answers.

  terminal.py json  HOST:PORT   the JSON socket terminal (Pos, device 3, connection 3)
  terminal.py pcpos HOST:PORT   the PC_Pos.Net terminal (PaymentTerminal.TerminalClient; Pos, device 4, connection 1)
  terminal.py novin HOST:PORT   the Novin/Edev network terminal (PosTerminalBridge.PosTerminalClient; Pos, device 7)
  terminal.py files FOLDER      the request-file exchange (Pos, device 4, connection 3 or 4): watches
                                FOLDER/PcPosDevices/FileExchange/Request, answers in .../Response; FOLDER is the
                                program's working folder

PORT 0 takes a free port. The first line printed is "listening on PORT" (or "watching FOLDER").
"""
import json
import os
import socket
import sys
import time

counter = 0


def approve(amount):
    """Returns (approved, rrn, trace) for an amount, counting the reference numbers up."""
    global counter
    try:
        value = float(amount)
    except ValueError:
        value = 0
    if value <= 0:
        print("declined", amount, flush=True)
        return False, "", ""
    counter += 1
    rrn, trace = "%012d" % counter, "%06d" % counter
    print("approved", amount, "rrn", rrn, flush=True)
    return True, rrn, trace


def answer_json(data):
    request = json.loads(data.decode("ascii").strip())
    ok, rrn, trace = approve(str(request.get("PayAmount", "0")))
    reply = {"ReturnCode": "100" if ok else "108", "RRN": rrn, "TraceNo": trace, "Amount": str(request.get("PayAmount"))}
    return json.dumps(reply).encode("ascii")


def tlv_fields(text, i):
    fields = {}
    while i + 5 <= len(text):
        length = int(text[i + 2:i + 5])
        fields[text[i:i + 2].strip()] = text[i + 5:i + 5 + length]
        i += 5 + length
    return fields


def tlv(tag, value):
    return tag.rjust(2) + "%03d" % len(value) + value


def answer_pcpos(data):
    text = data.decode("cp1256")
    fields = tlv_fields(text, 4 + 5)
    amount = fields.get("AM", "0")
    ok, rrn, trace = approve(amount)
    body = tlv("RS", "00" if ok else "13") + tlv("RN", rrn) + tlv("TR", trace) + tlv("AM", amount)
    message = tlv("RP", body)
    return ("%04d" % len(message) + message).encode("ascii")


def answer_novin(data):
    text = data.decode("ascii")
    i = len("PCPOS:REQ") + 1
    fields = []
    for width in (4, 4, 2, 4):
        length = int(text[i:i + width])
        fields.append(text[i + width:i + width + length])
        i += width + length
    terminal, amount, stan = fields[0], fields[1], fields[2]
    ok, rrn, trace = approve(amount)
    parts = [terminal, stan or trace, rrn, "0001", "1", "1" if ok else "51", "", time.strftime("%H%M%S")]
    return ("PCPOS:R" + "".join("%02d" % len(p) + p for p in parts)).encode("ascii")


def serve(kind, address):
    host, port = address.rsplit(":", 1)
    server = socket.socket(socket.AF_INET, socket.SOCK_STREAM)
    server.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    server.bind((host, int(port)))
    server.listen(5)
    print("listening on", server.getsockname()[1], flush=True)
    handler = {"json": answer_json, "pcpos": answer_pcpos, "novin": answer_novin}[kind]
    while True:
        connection, _ = server.accept()
        with connection:
            data = connection.recv(10000)
            if not data:
                continue
            try:
                connection.sendall(handler(data))
            except (ValueError, KeyError, IndexError) as e:
                print("bad request:", repr(data), e, flush=True)


def watch(folder):
    base = os.path.join(folder, "PcPosDevices", "FileExchange")
    requests, responses = os.path.join(base, "Request"), os.path.join(base, "Response")
    os.makedirs(requests, exist_ok=True)
    os.makedirs(responses, exist_ok=True)
    print("watching", folder, flush=True)
    while True:
        for name in sorted(os.listdir(requests)):
            path = os.path.join(requests, name)
            with open(path, encoding="utf-8-sig") as f:
                text = f.read()
            values = dict(line.split("=", 1) for line in text.splitlines() if "=" in line)
            if "Amount" not in values:
                continue
            ok, rrn, trace = approve(values["Amount"])
            if ok:
                reply = "Transaction done successfully\r\nRRN=%s\r\nTrace=%s\r\nAmount=%s" % (rrn, trace, values["Amount"])
            else:
                reply = "مبلغ نادرست است\r\nRRN=\r\nAmount=%s" % values["Amount"]
            os.remove(path)
            with open(os.path.join(responses, name), "w", encoding="utf-8") as f:
                f.write(reply)
        time.sleep(0.1)


if __name__ == "__main__":
    if len(sys.argv) != 3 or sys.argv[1] not in ("json", "pcpos", "novin", "files"):
        sys.exit(__doc__)
    try:
        if sys.argv[1] == "files":
            watch(sys.argv[2])
        else:
            serve(sys.argv[1], sys.argv[2])
    except KeyboardInterrupt:
        pass
