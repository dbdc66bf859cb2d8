#!/usr/bin/env python3
"""Stand-in for a GSM modem on a serial port, for this project's tests and runs.

It makes a pseudo-terminal, links it at --port (Mono opens it as a serial port when
ptyshim.so, built from ptyshim.c, is preloaded: LD_PRELOAD=.../ptyshim.so mono ...), and
answers GSM 07.05/07.07 AT commands as a modem would: it registers on the network (or reports
the registration state --creg gives), reports a
manufacturer, model, serial number, battery and signal, takes SMS-SUBMIT PDUs with +CMGS and
gives each a reference after --delay seconds (+CMS ERROR for the numbers listed in --refuse, or
when the length +CMGS announced is not the PDU's), and keeps an inbox of
received PDUs (loaded from --inbox, one hex PDU a line) for +CMGL and +CMGD. Each message it
is sent is decoded and written to --log as a JSON line: number, text and flash; the parts of a
long message are joined first.

    python3 gsm_modem.py --port /tmp/gsm0 [--log sent.jsonl] [--inbox inbox.txt] [--refuse N,N] [--creg 3]
"""
import argparse
import json
import os
import re
import select
import sys
import time
import tty

BASIC = ("@£$¥èéùìòÇ\nØø\rÅåΔ_ΦΓΛΩΠΨΣΘΞ\x1bÆæßÉ !\"#¤%&'()*+,-./0123456789:;<=>?"
         "¡ABCDEFGHIJKLMNOPQRSTUVWXYZÄÖÑÜ§¿abcdefghijklmnopqrstuvwxyzäöñüà")
EXTENDED = {0x0A: "\f", 0x14: "^", 0x28: "{", 0x29: "}", 0x2F: "\\", 0x3C: "[", 0x3D: "~", 0x3E: "]", 0x40: "|", 0x65: "€"}


def unpack7(data, header_len, count):
    start = (header_len * 8 + 6) // 7 * 7
    bits = int.from_bytes(data, "little")
    septets = [(bits >> (start + 7 * i)) & 0x7F for i in range(count)]
    out, i = "", 0
    while i < len(septets):
        if septets[i] == 0x1B and i + 1 < len(septets):
            i += 1
            out += EXTENDED.get(septets[i], " ")
        else:
            out += BASIC[septets[i]]
        i += 1
    return out


def tpdu_length(pdu):
    """Octets of a hex PDU without its leading SMSC field, as +CMGS and +CMGL count them."""
    return len(pdu) // 2 - int(pdu[:2], 16) - 1


def decode_submit(pdu):
    """Number, text, flash and (reference, total, part) of an SMS-SUBMIT PDU."""
    d = bytes.fromhex(pdu)
    pos = d[0] + 1
    first = d[pos]
    digits, kind = d[pos + 2], d[pos + 3]
    semi = d[pos + 4:pos + 4 + (digits + 1) // 2].hex()
    number = "".join(semi[i + 1] + semi[i] for i in range(0, len(semi), 2))[:digits]
    if kind & 0x70 == 0x10:
        number = "+" + number
    pos += 4 + (digits + 1) // 2 + 1
    dcs = d[pos]
    pos += 1 + {0x10: 1, 0x08: 7, 0x18: 7}.get(first & 0x18, 0)
    udl, ud = d[pos], d[pos + 1:]
    concat, hlen = None, 0
    if first & 0x40:
        hlen = ud[0] + 1
        i = 1
        while i + 1 < hlen:
            if ud[i] == 0:
                concat = (ud[i + 2], ud[i + 3], ud[i + 4])
            elif ud[i] == 8:
                concat = (ud[i + 2] << 8 | ud[i + 3], ud[i + 4], ud[i + 5])
            i += ud[i + 1] + 2
    if dcs & 0x0C == 0x08:
        text = ud[hlen:udl].decode("utf-16-be")
    else:
        text = unpack7(ud, hlen, udl - (hlen * 8 + 6) // 7)
    return number, text, (dcs & 0x13) == 0x10, concat


class Modem:
    def __init__(self, args):
        self.args = args
        self.refused = set(n for n in args.refuse.split(",") if n)
        self.inbox = {}
        if args.inbox:
            with open(args.inbox) as f:
                for i, line in enumerate(l.strip() for l in f if l.strip()):
                    self.inbox[i + 1] = line
        self.echo = True
        self.ref = 0
        self.parts = {}
        self.pdu_length = None

    def reply(self, command):
        c = command.upper()
        if c in ("AT", "ATZ", "ATE1", "ATE0") or re.match(r"AT\+(CMEE|CMGF|CNMI|CMMS|WOPEN)=", c):
            if c in ("ATZ", "ATE1"):
                self.echo = True
            if c == "ATE0":
                self.echo = False
            return "OK"
        simple = {"AT+CPIN?": "+CPIN: READY", "AT+CREG?": "+CREG: 0,%d" % self.args.creg, "AT+CGMI": self.args.manufacturer,
                  "AT+CGMM": self.args.model, "AT+CGSN": self.args.serial, "AT+CGMR": "1.0",
                  "AT+CBC": "+CBC: 0,%d" % self.args.battery, "AT+CSQ": "+CSQ: %d,99" % self.args.signal,
                  "AT+CPMS=?": '+CPMS: ("SM"),("SM"),("SM")'}
        if c in simple:
            return simple[c] + "\r\n\r\nOK"
        if c.startswith("AT+CPMS="):
            return "+CPMS: %d,30,%d,30,%d,30\r\n\r\nOK" % ((len(self.inbox),) * 3)
        m = re.match(r"AT\+CMGL=(\d)", c)
        if m:
            return "".join("+CMGL: %d,1,,%d\r\n%s\r\n" % (i, tpdu_length(p), p) for i, p in sorted(self.inbox.items())) + "\r\nOK"
        m = re.match(r"AT\+CMGD=(\d+)", c)
        if m:
            return "OK" if self.inbox.pop(int(m.group(1)), None) else "+CMS ERROR: 321"
        m = re.match(r"AT\+CMGS=(\d+)", c)
        if m:
            self.pdu_length = int(m.group(1))
            return None
        return "ERROR"

    def submit(self, pdu, length):
        try:
            if tpdu_length(pdu) != length:
                return "+CMS ERROR: 304"
            number, text, flash, concat = decode_submit(pdu)
        except (ValueError, IndexError):
            return "+CMS ERROR: 304"
        time.sleep(self.args.delay)
        if number in self.refused:
            return "+CMS ERROR: 21"
        self.ref = (self.ref + 1) % 256
        if concat:
            ref, total, part = concat
            got = self.parts.setdefault((number, ref), {})
            got[part] = text
            if len(got) < total:
                return "+CMGS: %d\r\n\r\nOK" % self.ref
            text = "".join(got[i] for i in sorted(got))
            del self.parts[(number, ref)]
        if self.args.log:
            with open(self.args.log, "a", encoding="utf-8") as f:
                f.write(json.dumps({"number": number, "text": text, "flash": flash}) + "\n")
        return "+CMGS: %d\r\n\r\nOK" % self.ref

    def run(self, fd):
        buf = ""
        while True:
            select.select([fd], [], [])
            try:
                buf += os.read(fd, 4096).decode("latin-1")
            except OSError:
                return
            while True:
                if self.pdu_length is not None:
                    if "\x1a" not in buf:
                        break
                    pdu, buf = buf.split("\x1a", 1)
                    out = "\r\n" + self.submit(pdu.strip(), self.pdu_length) + "\r\n"
                    self.pdu_length = None
                else:
                    buf = buf.replace("+++", "")
                    if "\r" not in buf:
                        break
                    command, buf = buf.split("\r", 1)
                    command = command.strip()
                    if not command:
                        continue
                    answer = self.reply(command)
                    out = (command + "\r" if self.echo else "") + ("\r\n> " if answer is None else "\r\n" + answer + "\r\n")
                os.write(fd, out.encode("latin-1"))


def main():
    ap = argparse.ArgumentParser()
    ap.add_argument("--port", required=True)
    ap.add_argument("--log")
    ap.add_argument("--inbox")
    ap.add_argument("--refuse", default="")
    ap.add_argument("--manufacturer", default="StandInModems")
    ap.add_argument("--model", default="SIM900")
    ap.add_argument("--serial", default="356938035643809")
    ap.add_argument("--battery", type=int, default=80)
    ap.add_argument("--signal", type=int, default=20)
    ap.add_argument("--delay", type=float, default=0.2, help="seconds the network takes for each message")
    ap.add_argument("--creg", type=int, default=1, help="network registration state +CREG? reports")
    args = ap.parse_args()
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(args.port):
        os.remove(args.port)
    os.symlink(os.ttyname(slave), args.port)
    print("modem on %s" % args.port, flush=True)
    try:
        Modem(args).run(master)
    finally:
        os.remove(args.port)


if __name__ == "__main__":
    sys.exit(main())
