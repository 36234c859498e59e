#!/usr/bin/env python3
"""Stand-in for the SQL Server staging database (app-server.example / db-server.example).

A small TDS 7.4 listener on 127.0.0.1:1433 that answers PRELOGIN (no encryption), takes any
LOGIN7, and runs each SQL batch or sp_executesql call on one SQLite file. Rows come back as
nvarchar(max) columns, row counts in DONE, a failing statement as an ERROR token.
Usage: tds_server.py STAGING.sqlite [PORT]
"""
import datetime, re, socketserver, sqlite3, struct, sys

DB = sys.argv[1]
PORT = int(sys.argv[2]) if len(sys.argv) > 2 else 1433
COLLATION = bytes([0x09, 0x04, 0xD0, 0x00, 0x34])


def ucs2(s):
    return s.encode('utf-16-le')


def b_varchar(s):
    return bytes([len(s)]) + ucs2(s)


def done(status=0, cmd=0, count=0):
    return struct.pack('<BHHQ', 0xFD, status, cmd, count)


def error(message):
    body = struct.pack('<iBB', 50000, 1, 16) + struct.pack('<H', len(message)) + ucs2(message)
    body += b_varchar('stand-in') + b_varchar('') + struct.pack('<i', 1)
    return struct.pack('<BH', 0xAA, len(body)) + body


def plp(value):
    if value is None:
        return b'\xff' * 8
    data = ucs2(str(value))
    return struct.pack('<QI', len(data), len(data)) + data + (struct.pack('<I', 0) if data else b'')


def rows(cursor):
    """COLMETADATA and one ROW a row; every column is nvarchar(max)."""
    out = bytearray(struct.pack('<BH', 0x81, len(cursor.description)))
    for col in cursor.description:
        out += struct.pack('<IHBH', 0, 0x01, 0xE7, 0xFFFF) + COLLATION + b_varchar(col[0][:128])
    count = 0
    for row in cursor:
        out.append(0xD1)
        for value in row:
            out += plp(value)
        count += 1
    return bytes(out), count


def tsql_to_sqlite(sql):
    """T-SQL's string + beside a quoted literal becomes ||; literals, names and comments stay."""
    tokens = re.findall(r"'(?:[^']|'')*'|\[[^\]]*\]|\"[^\"]*\"|--[^\n]*|/\*.*?\*/|\s+|.", sql, re.S)
    solid = [i for i, t in enumerate(tokens) if not t.isspace() and not t.startswith(('--', '/*'))]
    for n, i in enumerate(solid):
        if tokens[i] == '+':
            near = [tokens[solid[m]] for m in (n - 1, n + 1) if 0 <= m < len(solid)]
            if any(t.startswith("'") for t in near):
                tokens[i] = '||'
    return ''.join(tokens)


def statements(sql):
    current = ''
    for part in sql.split(';'):
        current += part + ';'
        if sqlite3.complete_statement(current):
            if current.strip(' ;\t\r\n'):
                yield current
            current = ''
    if current.strip(' ;\t\r\n'):
        yield current


def run(db, sql, params):
    """Runs a batch statement by statement; the reply holds each one's rows or count."""
    out = bytearray()
    parts = list(statements(tsql_to_sqlite(sql)))
    for n, stmt in enumerate(parts):
        more = 0x01 if n < len(parts) - 1 else 0
        try:
            cursor = db.execute(stmt, {k: v for k, v in params.items() if '@' + k in stmt})
        except sqlite3.Error as e:
            return bytes(out) + error(str(e)) + done(0x02)
        if cursor.description:
            data, count = rows(cursor)
            out += data + done(0x10 | more, 0xC1, count)
        elif cursor.rowcount >= 0:
            out += done(0x10 | more, 0, cursor.rowcount)
        else:
            out += done(more)
    return bytes(out) or done()


def rpc_params(data, pos):
    """Reads sp_executesql's parameters: the statement, the declaration list, then the values."""
    values = []
    while pos < len(data):
        name_len = data[pos]
        name = data[pos + 1:pos + 1 + 2 * name_len].decode('utf-16-le')
        pos += 1 + 2 * name_len + 1
        kind = data[pos]
        pos += 1
        if kind == 0xE7:
            size = struct.unpack_from('<H', data, pos + 7)[0]
            value = None if size == 0xFFFF else data[pos + 9:pos + 9 + size].decode('utf-16-le')
            pos += 9 + (0 if size == 0xFFFF else size)
        elif kind in (0x26, 0x6F):
            size = data[pos + 1]
            raw = data[pos + 2:pos + 2 + size]
            pos += 2 + size
            if size == 0:
                value = None
            elif kind == 0x26:
                value = int.from_bytes(raw, 'little', signed=True)
            else:
                days, ticks = struct.unpack('<iI', raw)
                value = str(datetime.datetime(1900, 1, 1) + datetime.timedelta(days=days, milliseconds=ticks * 10 / 3))
        else:
            raise ValueError('parameter type 0x%02X is not served by this stand-in' % kind)
        values.append((name.lstrip('@'), value))
    return values


class Client(socketserver.BaseRequestHandler):
    def read(self, size):
        data = b''
        while len(data) < size:
            chunk = self.request.recv(size - len(data))
            if not chunk:
                raise EOFError
            data += chunk
        return data

    def message(self):
        payload = b''
        while True:
            kind, status, length = struct.unpack('>BBH', self.read(4))
            self.read(4)
            payload += self.read(length - 8)
            if status & 0x01:
                return kind, payload

    def send(self, payload):
        chunks = [payload[i:i + 4088] for i in range(0, len(payload), 4088)] or [b'']
        for n, chunk in enumerate(chunks):
            last = n == len(chunks) - 1
            self.request.sendall(struct.pack('>BBHHBB', 0x04, 0x01 if last else 0, len(chunk) + 8, 0, (n + 1) % 256, 0) + chunk)

    def handle(self):
        db = sqlite3.connect(DB, timeout=30, isolation_level=None)
        try:
            while True:
                kind, payload = self.message()
                if kind == 0x12:
                    self.send(bytes([0, 0, 11, 0, 6, 1, 0, 17, 0, 1, 0xFF, 14, 0, 0, 0, 0, 0, 2]))
                elif kind == 0x10:
                    ack = struct.pack('<B', 1) + bytes([0x74, 0, 0, 4]) + b_varchar('stand-in') + bytes([14, 0, 0, 0])
                    change = bytes([7, 5]) + COLLATION + bytes([0])
                    self.send(struct.pack('<BH', 0xAD, len(ack)) + ack + struct.pack('<BH', 0xE3, len(change)) + change + done())
                elif kind == 0x01:
                    skip = struct.unpack_from('<I', payload)[0]
                    self.send(run(db, payload[skip:].decode('utf-16-le'), {}))
                elif kind == 0x03:
                    skip = struct.unpack_from('<I', payload)[0]
                    try:
                        params = rpc_params(payload, skip + 6)
                        reply = run(db, params[0][1], dict(params[2:]))
                    except (ValueError, IndexError) as e:
                        reply = error(str(e)) + done(0x02)
                    self.send(reply)
        except (EOFError, ConnectionError):
            pass
        finally:
            db.close()


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


if __name__ == '__main__':
    Server(('127.0.0.1', PORT), Client).serve_forever()
