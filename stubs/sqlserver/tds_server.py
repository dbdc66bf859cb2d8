#!/usr/bin/env python3
"""Stand-in for SQL Server: the NewBroadCaster database, for this project's tests and runs.

A small TDS 7.4 server on 127.0.0.1 that SqlClient (Mono's) can use: login without TLS,
stored procedure calls (RPC) with parameters, DeriveParameters, and SqlBulkCopy into a table.
It runs the project's own schema script (SMSLibrary/NewBroadCaster.sql) on SQLite: its
CREATE TABLE statements build the tables, and each CREATE PROCEDURE body is run, statement by
statement, with the call's parameters. Only the identity column and nvarchar(max) are translated,
and table hints dropped (each call runs alone here).

    python3 tds_server.py --schema SMSLibrary/NewBroadCaster.sql --port 14330 [--db FILE]
"""
import argparse
import datetime
import re
import socketserver
import sqlite3
import struct
import sys
import threading

COLLATION = bytes([0x09, 0x04, 0xD0, 0x00, 0x34])
EPOCH = datetime.datetime(1900, 1, 1)
MANAGED = {"nvarchar": 12, "datetime": 4, "bit": 2, "int": 8, "smallint": 16, "float": 6}


def split_top(text, sep):
    parts, depth, cur = [], 0, ""
    for ch in text:
        depth += ch == "("
        depth -= ch == ")"
        if ch == sep and depth == 0:
            parts.append(cur)
            cur = ""
        else:
            cur += ch
    return parts + [cur]


class Database:
    """The schema script's tables in SQLite, and its procedures by name."""

    def __init__(self, script, path):
        self.con = sqlite3.connect(path, check_same_thread=False, isolation_level=None)
        self.lock = threading.RLock()
        self.procs, self.tables, self.types = {}, {}, {}
        script = re.sub(r"--[^\n]*", "", script)
        script = re.sub(r"\s+WITH\s*\(\s*\w+(\s*,\s*\w+)*\s*\)", "", script, flags=re.I)
        for batch in re.split(r"^\s*GO\s*$", script, flags=re.M | re.I):
            batch = batch.strip()
            m = re.match(r"CREATE\s+TABLE\s+(\w+)\s*\((.*)\)$", batch, re.S | re.I)
            if m:
                cols = []
                for col in split_top(m.group(2), ","):
                    name, ctype = re.match(r"\s*(\w+)\s+(\w+(?:\(\w+\))?)", col).groups()
                    cols.append((name, ctype.lower()))
                    self.types.setdefault(name.lower(), ctype.lower())
                self.tables[m.group(1).lower()] = cols
                sql = re.sub(r"int IDENTITY\(1,1\) PRIMARY KEY", "INTEGER PRIMARY KEY AUTOINCREMENT", batch, flags=re.I)
                self.con.execute(sql.replace("(max)", ""))
                continue
            m = re.match(r"CREATE\s+PROCEDURE\s+(\w+)(.*?)\bAS\s*$(.*)", batch, re.S | re.I | re.M)
            if m:
                params = re.findall(r"@(\w+)\s+(\w+(?:\(\w+\))?)", m.group(2))
                body = [s.strip() for s in m.group(3).split(";") if s.strip()]
                self.procs[m.group(1).lower()] = ([(p, t.lower()) for p, t in params], body)

    def column_type(self, name, values):
        if name.lower() in self.types:
            return self.types[name.lower()]
        v = next((v for v in values if v is not None), None)
        return "int" if isinstance(v, int) else "float" if isinstance(v, float) else "nvarchar(4000)"

    def call(self, name, args):
        """Runs a procedure: returns its result sets and the rows its last statement changed."""
        params, body = self.procs[name.lower()]
        values = {p: to_sqlite(args.get(p.lower())) for p, _ in params}
        results, count = [], 0
        with self.lock:
            try:
                for statement in body:
                    cur = self.con.execute(statement, values)
                    if cur.description:
                        names = [d[0] for d in cur.description]
                        rows = cur.fetchall()
                        types = [self.column_type(n, [r[i] for r in rows]) for i, n in enumerate(names)]
                        results.append((names, types, rows))
                    else:
                        count = cur.rowcount
            except Exception:
                if self.con.in_transaction:
                    self.con.execute("ROLLBACK")
                raise
        return results, count

    def insert(self, table, names, rows):
        with self.lock:
            sql = "INSERT INTO %s (%s) VALUES (%s)" % (table, ",".join(names), ",".join("?" * len(names)))
            self.con.executemany(sql, [[to_sqlite(v) for v in r] for r in rows])


def to_sqlite(v):
    if isinstance(v, datetime.datetime):
        return v.strftime("%Y-%m-%d %H:%M:%S.%f")[:23]
    if isinstance(v, bool):
        return int(v)
    return v


# ---- TDS encoding -------------------------------------------------------------------------

def bvarchar(s):
    return bytes([len(s)]) + s.encode("utf-16-le")


def usvarchar(s):
    return struct.pack("<H", len(s)) + s.encode("utf-16-le")


def base_type(t):
    return t.split("(")[0]


def type_info(t):
    b = base_type(t)
    if b == "int":
        return b"\x26\x04"
    if b == "smallint":
        return b"\x26\x02"
    if b == "bit":
        return b"\x68\x01"
    if b == "datetime":
        return b"\x6f\x08"
    if b == "float":
        return b"\x6d\x08"
    size = t[len(b) + 1:-1] if "(" in t else "4000"
    return b"\xe7" + struct.pack("<H", 0xFFFF if size == "max" else int(size) * 2) + COLLATION


def encode_value(t, v):
    b = base_type(t)
    if b in ("int", "smallint", "bit", "datetime", "float"):
        if v is None:
            return b"\x00"
        if b == "int":
            return b"\x04" + struct.pack("<i", int(v))
        if b == "smallint":
            return b"\x02" + struct.pack("<h", int(v))
        if b == "bit":
            return b"\x01" + bytes([1 if v else 0])
        if b == "float":
            return b"\x08" + struct.pack("<d", float(v))
        d = v if isinstance(v, datetime.datetime) else datetime.datetime.fromisoformat(str(v))
        delta = d - EPOCH
        ticks = round((delta.seconds + delta.microseconds / 1e6) * 300)
        return b"\x08" + struct.pack("<iI", delta.days, ticks)
    plp = t.endswith("(max)")
    if v is None:
        return b"\xff" * (8 if plp else 2)
    data = str(v).encode("utf-16-le")
    if plp:
        return struct.pack("<QI", len(data), len(data)) + data + b"\x00\x00\x00\x00" if data else struct.pack("<QI", 0, 0)
    return struct.pack("<H", len(data)) + data


def colmetadata(names, types):
    out = b"\x81" + struct.pack("<H", len(names))
    for n, t in zip(names, types):
        out += struct.pack("<IH", 0, 0x0009) + type_info(t) + bvarchar(n)
    return out


def rows_tokens(types, rows):
    return b"".join(b"\xd1" + b"".join(encode_value(t, v) for t, v in zip(types, r)) for r in rows)


def done(token, status, count=0):
    return bytes([token]) + struct.pack("<HHQ", status, 0, count)


def error_token(message):
    body = struct.pack("<iBB", 50000, 1, 16) + usvarchar(message) + bvarchar("tds_server") + bvarchar("") + struct.pack("<i", 1)
    return b"\xaa" + struct.pack("<H", len(body)) + body


# ---- TDS decoding -------------------------------------------------------------------------

class Reader:
    def __init__(self, data, pos=0):
        self.data, self.pos = data, pos

    def take(self, n):
        b = self.data[self.pos:self.pos + n]
        self.pos += n
        return b

    def u8(self):
        return self.take(1)[0]

    def unpack(self, fmt):
        return struct.unpack(fmt, self.take(struct.calcsize(fmt)))[0]

    def text(self, chars):
        return self.take(chars * 2).decode("utf-16-le")

    def type_info(self):
        """The types this schema's parameters and columns arrive as: INTN, BITN, DATETIMN, FLTN, NVARCHAR."""
        t = self.u8()
        if t == 0xE7:
            size = self.unpack("<H")
            self.take(5)
            return (t, size)
        return (t, self.u8())

    def plp(self):
        total = self.unpack("<Q")
        if total == 0xFFFFFFFFFFFFFFFF:
            return None
        data = b""
        while True:
            n = self.unpack("<I")
            if n == 0:
                return data
            data += self.take(n)

    def value(self, info):
        t, size = info
        if t == 0xE7:
            if size == 0xFFFF:
                data = self.plp()
            else:
                n = self.unpack("<H")
                data = None if n == 0xFFFF else self.take(n)
            return None if data is None else data.decode("utf-16-le")
        n = self.u8()
        if n == 0:
            return None
        raw = self.take(n)
        if t == 0x26:
            return int.from_bytes(raw, "little", signed=True)
        if t == 0x68:
            return bool(raw[0])
        if t == 0x6D:
            return struct.unpack("<d", raw)[0]
        if t == 0x6F:
            days, ticks = struct.unpack("<iI", raw)
            return EPOCH + datetime.timedelta(days=days, seconds=ticks / 300)
        return raw


class Handler(socketserver.BaseRequestHandler):
    packet_size = 4096

    def read_message(self):
        data, kind = b"", None
        while True:
            header = self.recv_exact(8)
            if header is None:
                return None, None
            kind, status, length = header[0], header[1], struct.unpack(">H", header[2:4])[0]
            data += self.recv_exact(length - 8)
            if status & 0x01:
                return kind, data

    def recv_exact(self, n):
        buf = b""
        while len(buf) < n:
            chunk = self.request.recv(n - len(buf))
            if not chunk:
                return None
            buf += chunk
        return buf

    def send(self, kind, payload):
        size = self.packet_size - 8
        chunks = [payload[i:i + size] for i in range(0, len(payload), size)] or [b""]
        for i, chunk in enumerate(chunks):
            status = 0x01 if i == len(chunks) - 1 else 0x00
            self.request.sendall(struct.pack(">BBHHBB", kind, status, len(chunk) + 8, 0, (i + 1) % 256, 0) + chunk)

    def handle(self):
        db = self.server.db
        while True:
            kind, data = self.read_message()
            if kind is None:
                return
            if kind == 0x12:
                self.send(0x04, bytes([0, 0, 11, 0, 6, 1, 0, 17, 0, 1, 0xFF, 11, 0, 0, 0, 0, 0, 2]))
            elif kind == 0x10:
                env = b"\x07" + bytes([5]) + COLLATION + b"\x00"
                psize = b"\x04" + bvarchar("8000") + bvarchar("4096")
                ack = b"\x01" + struct.pack(">I", 0x74000004) + bvarchar("Microsoft SQL Server") + bytes([11, 0, 0, 0])
                self.send(0x04, b"\xe3" + struct.pack("<H", len(env)) + env + b"\xe3" + struct.pack("<H", len(psize)) + psize
                          + b"\xad" + struct.pack("<H", len(ack)) + ack + done(0xFD, 0))
                self.packet_size = 8000
            elif kind == 0x06:
                self.send(0x04, done(0xFD, 0x0020))
            elif kind == 0x03:
                self.send(0x04, self.rpc(db, data))
            elif kind == 0x01:
                self.send(0x04, self.batch(db, data))
            elif kind == 0x07:
                self.send(0x04, self.bulk_load(db, data))

    def rpc(self, db, data):
        r = Reader(data, struct.unpack("<I", data[:4])[0])
        n = r.unpack("<H")
        name = "" if n == 0xFFFF else r.text(n)
        if n == 0xFFFF:
            r.take(2)
        r.take(2)
        args = {}
        while r.pos < len(data):
            pname = r.text(r.u8())
            r.u8()
            args[pname.lstrip("@").lower()] = r.value(r.type_info())
        name = name.split(".")[-1].strip("[]")
        try:
            if name.lower() == "sp_procedure_params_100_managed":
                return self.procedure_params(db, args["procedure_name"])
            results, count = db.call(name, args)
        except Exception as e:
            return error_token(str(e)) + done(0xFE, 0x0002)
        out = b""
        for names, types, rows in results:
            out += colmetadata(names, types) + rows_tokens(types, rows) + done(0xFF, 0x0011, len(rows))
        if not results:
            out += done(0xFF, 0x0011, max(count, 0))
        return out + b"\x79" + struct.pack("<i", 0) + done(0xFE, 0)

    def procedure_params(self, db, proc):
        names = ["PARAMETER_NAME", "PARAMETER_TYPE", "MANAGED_DATA_TYPE", "CHARACTER_MAXIMUM_LENGTH"]
        types = ["nvarchar(128)", "smallint", "smallint", "int"]
        rows = [("@RETURN_VALUE", 4, MANAGED["int"], None)] if proc.split(".")[-1].strip("[]").lower() in db.procs else []
        for p, t in db.procs.get(proc.split(".")[-1].strip("[]").lower(), ([], []))[0]:
            size = t[t.find("(") + 1:-1] if "(" in t else None
            rows.append(("@" + p, 1, MANAGED[base_type(t)], None if size is None else -1 if size == "max" else int(size)))
        return (colmetadata(names, types) + rows_tokens(types, rows) + done(0xFF, 0x0011, len(rows))
                + b"\x79" + struct.pack("<i", 0) + done(0xFE, 0))

    def batch(self, db, data):
        text = data[struct.unpack("<I", data[:4])[0]:].decode("utf-16-le")
        m = re.search(r"select \* from (\S+)", text, re.I)
        if m and "FMTONLY" in text.upper():
            table = m.group(1).split(".")[-1].strip("[]")
            cols = db.tables[table.lower()]
            names, types = [c[0] for c in cols], [c[1] for c in cols]
            coll = [(i + 1, n, None, "SQL_Latin1_General_CP1_CI_AS" if base_type(t) == "nvarchar" else None) for i, (n, t) in enumerate(cols)]
            ctypes = ["int", "nvarchar(128)", "nvarchar(128)", "nvarchar(128)"]
            return (colmetadata([""], ["int"]) + rows_tokens(["int"], [(0,)]) + done(0xFD, 0x0011, 1)
                    + colmetadata(names, types) + done(0xFD, 0x0011, 0)
                    + colmetadata(["colid", "name", "tds_collation_28", "collation_name"], ctypes)
                    + rows_tokens(ctypes, coll) + done(0xFD, 0x0010, len(coll)))
        m = re.match(r"\s*insert bulk (\S+)", text, re.I)
        if m:
            self.bulk_table = m.group(1).split(".")[-1].strip("[]")
        return done(0xFD, 0)

    def bulk_load(self, db, data):
        r = Reader(data)
        names, infos, rows = [], [], []
        while r.pos < len(data):
            token = r.u8()
            if token == 0x81:
                for _ in range(r.unpack("<H")):
                    r.take(6)
                    infos.append(r.type_info())
                    names.append(r.text(r.u8()))
            elif token == 0xD1:
                rows.append([r.value(i) for i in infos])
            else:
                break
        try:
            db.insert(self.bulk_table, names, rows)
        except Exception as e:
            return error_token(str(e)) + done(0xFD, 0x0002)
        return done(0xFD, 0x0010, len(rows))


def main():
    ap = argparse.ArgumentParser()
    ap.add_argument("--schema", required=True)
    ap.add_argument("--port", type=int, default=14330)
    ap.add_argument("--db", default=":memory:")
    a = ap.parse_args()
    with open(a.schema, encoding="utf-8") as f:
        db = Database(f.read(), a.db)
    socketserver.ThreadingTCPServer.allow_reuse_address = True
    server = socketserver.ThreadingTCPServer(("127.0.0.1", a.port), Handler)
    server.daemon_threads = True
    server.db = db
    print("listening on 127.0.0.1:%d" % server.server_address[1], flush=True)
    server.serve_forever()


if __name__ == "__main__":
    sys.exit(main())
