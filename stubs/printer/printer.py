#!/usr/bin/env python3
"""Printer stand-in: a receipt/label printer with a LAN port, a serial port and a network module,
on this machine only.

- TCP (default 127.0.0.1:9100): takes connections one after another (the USB, parallel and driver
  stand-in in stubs/native connects here too) and answers the queries the program reads a reply to:
  DLE EOT n (10 04 n), ESC ! ? (1B 21 3F), GS r 1 (1D 72 01) and the DIP read 1F 1B 1F AF ..., which
  reports the DIP byte last written by 1F 1B 1F A1 10 11 12 13 14 15 <byte>.
- Serial: a pseudo-terminal; its name (/dev/pts/N) is printed at start, type it into the COM box.
- UDP 3000: answers the search "B[]G" with its network settings and takes the setting datagrams
  "B[" + MAC + "]YJKE02GPRINTERGP" I/S/W/D1/D0/t and the reboot "B[" + MAC + "]EJKE02".
- UDP 48899: answers the Wi-Fi module search "HF-A11ASSISTHREAD" the same way.
Every byte received is written as hex lines to stdout and to the log file.
"""
import argparse
import os
import socket
import tempfile
import threading
import tty

DIP_WRITE = bytes.fromhex("1f1b1fa1101112131415")
DIP_READ = bytes.fromhex("1f1b1faf102030102030")
SETTING = b"]YJKE02GPRINTERGP"
REBOOT = b"]EJKE02"


class Printer:
    def __init__(self, ip):
        self.lock = threading.Lock()
        self.dip = 0x00
        self.paper = True
        self.cover_closed = True
        self.mac = bytes.fromhex("004750123456")
        self.net = {"SN": "MVL0001", "DHCP": "0", "DTIMEOUT": "10", "IP": ip,
                    "SUBNETWORK": "255.0.0.0", "GATEWAY": "127.0.0.254"}

    def lan_info(self):
        n = self.net
        mac = " ".join("%02X" % b for b in self.mac)
        return (f"SN:{n['SN']};MAC:{mac};DHCP:{n['DHCP']};DTIMEOUT:{n['DTIMEOUT']};IP:{n['IP']};"
                f"SUBNETWORK:{n['SUBNETWORK']};GATEWAY:{n['GATEWAY']};PRNPORT:9100")

    def status(self, n):
        """DLE EOT n as this program reads it: 1 printer, 2 offline cause, 3 cutter, 4 errors."""
        if n == 1:
            return 0x16
        if n == 2:
            return (0x12 if self.cover_closed else 0x16) | (0x00 if self.paper else 0x20)
        if n == 3:
            return 0x12
        return 0x16

    def feed(self, tail, data):
        """Runs the bytes of one connection; tail keeps its last bytes. Returns the reply."""
        out = bytearray()
        with self.lock:
            for b in data:
                tail[:] = (tail + bytes([b]))[-16:]
                if tail[-11:-1] == DIP_WRITE:
                    self.dip = b
                elif tail.endswith(DIP_READ):
                    out += bytes([0x1F, 0xAF, self.dip, 0x00])
                elif tail[-3:-1] == b"\x10\x04" and 1 <= b <= 4:
                    out.append(self.status(b))
                elif tail.endswith(b"\x1b\x21\x3f"):
                    out.append((0x00 if self.paper else 0x04) | (0x00 if self.cover_closed else 0x41))
                elif tail.endswith(b"\x1d\x72\x01"):
                    out.append(0x00 if self.paper else 0x0C)
        return bytes(out)

    def udp(self, data):
        """Handles one datagram; returns the reply text or None."""
        with self.lock:
            if data in (b"B[]G", b"HF-A11ASSISTHREAD"):
                return self.lan_info()
            if data[:2] != b"B[" or data[2:8] != self.mac:
                return None
            tag = data[8:]
            if tag.startswith(SETTING):
                kind, value = tag[len(SETTING):len(SETTING) + 1], tag[len(SETTING) + 1:]
                key = {b"I": "IP", b"S": "SUBNETWORK", b"W": "GATEWAY"}.get(kind)
                if key:
                    self.net[key] = value.decode("ascii", "replace")
                elif kind == b"D" and value in (b"0", b"1"):
                    key, self.net["DHCP"] = "DHCP", value.decode()
                elif kind == b"t" and value:
                    key, self.net["DTIMEOUT"] = "DTIMEOUT", str(value[0])
                if key:
                    log("set", f"{key}:{self.net[key]}".encode(), text=True)
            elif tag.startswith(REBOOT):
                log("reboot", self.lan_info().encode(), text=True)
            return None


log_file = None
log_lock = threading.Lock()


def log(channel, data, text=False, width=16):
    if text:
        lines = [data.decode("utf-8", "replace")]
    else:
        lines = [data[i:i + width].hex(" ") for i in range(0, len(data), width)] or [""]
    with log_lock:
        for line in lines:
            print(f"{channel} {line}", flush=True)
            log_file.write(f"{channel} {line}\n")
        log_file.flush()


def serve_tcp(printer, host, port):
    server = socket.socket(socket.AF_INET, socket.SOCK_STREAM)
    server.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    server.bind((host, port))
    server.listen(16)
    while True:
        conn, _ = server.accept()
        tail = bytearray()
        with conn:
            try:
                while True:
                    data = conn.recv(65536)
                    if not data:
                        break
                    log("tcp", data)
                    reply = printer.feed(tail, data)
                    if reply:
                        conn.sendall(reply)
                        log("tcp-reply", reply)
            except OSError:
                pass


def serve_serial(printer):
    master, slave = os.openpty()
    tty.setraw(slave)  # slave stays open here too, so reads go on while the program closes the port
    log("serial", f"port {os.ttyname(slave)}".encode(), text=True)
    tail = bytearray()
    while True:
        data = os.read(master, 4096)
        log("com", data)
        reply = printer.feed(tail, data)
        if reply:
            os.write(master, reply)
            log("com-reply", reply)


def serve_udp(printer, host, port):
    sock = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
    sock.bind((host, port))
    while True:
        data, sender = sock.recvfrom(4096)
        log(f"udp{port}", data, width=len(data) or 1)
        reply = printer.udp(data)
        if reply:
            sock.sendto(reply.encode(), sender)
            log(f"udp{port}-reply", reply.encode(), text=True)


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--host", default="127.0.0.1", help="address to listen on")
    parser.add_argument("--tcp", type=int, default=9100, help="LAN port, 0 for none")
    parser.add_argument("--udp", type=int, default=3000, help="search/setting port, 0 for none")
    parser.add_argument("--wifi", type=int, default=48899, help="Wi-Fi module search port, 0 for none")
    parser.add_argument("--no-serial", action="store_true", help="no pseudo-terminal")
    parser.add_argument("--ip", default="127.0.0.1", help="IP address the printer reports")
    parser.add_argument("--log", default=os.path.join(tempfile.gettempdir(), "mivolia-printer.log"))
    args = parser.parse_args()
    global log_file
    log_file = open(args.log, "w", encoding="utf-8")
    printer = Printer(args.ip)
    servers = [(serve_tcp, (printer, args.host, args.tcp), args.tcp),
               (serve_udp, (printer, args.host, args.udp), args.udp),
               (serve_udp, (printer, args.host, args.wifi), args.wifi),
               (serve_serial, (printer,), not args.no_serial)]
    threads = [threading.Thread(target=f, args=a, daemon=True) for f, a, on in servers if on]
    for t in threads:
        t.start()
    log("log", args.log.encode(), text=True)
    try:
        for t in threads:
            t.join()
    except KeyboardInterrupt:
        pass


if __name__ == "__main__":
    main()
