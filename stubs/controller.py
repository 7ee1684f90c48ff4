#!/usr/bin/env python3
"""Controller stand-in: a small working replacement for the controller that the touch panel talks to.

It answers the panel's discovery datagram and every command of TcpConnection, with the fields that
the matching CMD_* method writes and reads (little-endian numbers, BinaryWriter strings: a 7-bit
encoded length, then UTF-8). Its state comes from a data folder:
  conf/        the files it serves (Touch.cfg and the images); the config key is the CRC-32 of
               conf/Touch.cfg, read again on every request, so a changed file changes the key
  values.txt   "request key=value" lines, e.g. "A,12=1", "D,5,1,0=128", "E,9,5,0=<car heating text>"
The values are read again when values.txt changes; writes change the values in memory, so the next
poll shows them; SetSysTime moves its clock.
"""
import argparse, datetime, os, socket, struct, threading, zlib

CLOSE, GET_SYS_TIME, SET_SYS_TIME, ALIVE, CONFIG_DIR, TP_FILE = 1, 2, 150, 10, 15, 16
GET_PARAM, SET_PARAM, GET_STATE, SET_INPUT, GET_VALUES = 20, 21, 22, 23, 24
GET_MULTI, SET_MULTI = 100, 101
CONFIG_DIR_NAME = '\\Config'


class Controller:
    def __init__(self, data):
        self.data = data
        self.conf = os.path.join(data, 'conf')
        self.lock = threading.Lock()
        self.values = {}
        self.values_read = None
        self.clock_offset = datetime.timedelta()
        self.read_values()

    def read_values(self):
        """Takes the values of values.txt again whenever the file has changed, so that editing it
        changes the plant that the panel shows."""
        path = os.path.join(self.data, 'values.txt')
        changed = os.stat(path).st_mtime_ns
        if changed == self.values_read:
            return
        self.values_read = changed
        with open(path, encoding='utf-8') as f:
            for line in f:
                line = line.strip()
                if line and not line.startswith('#') and '=' in line:
                    key, value = line.split('=', 1)
                    with self.lock:
                        self.values[key] = value

    def config_key(self):
        try:
            with open(os.path.join(self.conf, 'Touch.cfg'), 'rb') as f:
                return zlib.crc32(f.read()) & 0xffffffff
        except OSError:
            return 0

    def panel_name(self):
        try:
            with open(os.path.join(self.conf, 'Touch.cfg'), encoding='utf-8', errors='replace') as f:
                for line in f:
                    if line.startswith('PanelName='):
                        return line.strip().split('=', 1)[1]
        except OSError:
            pass
        return 'Controller'

    def now(self):
        return datetime.datetime.now() + self.clock_offset

    def get(self, key):
        with self.lock:
            return self.values.get(key, '0')

    def set(self, key, value):
        with self.lock:
            self.values[key] = str(value)

    def number(self, key):
        try:
            return int(float(self.get(key)))
        except ValueError:
            return 0

    def digital(self, fx):
        """A function's state, as its signal label (A) or signal image (C) reads it."""
        with self.lock:
            return self.values.get('A,%d' % fx, self.values.get('C,%d' % fx, '0')) not in ('0', '')

    def car_heating_from_panel(self, text):
        """The panel writes setpoints in tenths and ends the text with one separator more than it
        reads; the controller keeps them the way the panel reads them: degrees, nine fields."""
        fields = text.split('|')
        if len(fields) == 10 and fields[-1] == '':
            fields = fields[:9]
        for i in (2, 3):
            if i < len(fields) and fields[i]:
                fields[i] = ('%g' % (float(fields[i]) / 10.0))
        return '|'.join(fields)


class Connection:
    def __init__(self, controller, sock):
        self.c, self.sock = controller, sock

    def read(self, n):
        data = b''
        while len(data) < n:
            chunk = self.sock.recv(n - len(data))
            if not chunk:
                raise EOFError
            data += chunk
        return data

    def u32(self):
        return struct.unpack('<I', self.read(4))[0]

    def i32(self):
        return struct.unpack('<i', self.read(4))[0]

    def boolean(self):
        return self.read(1) != b'\0'

    def string(self):
        length, shift = 0, 0
        while True:
            b = self.read(1)[0]
            length |= (b & 0x7f) << shift
            shift += 7
            if b < 0x80:
                break
        return self.read(length).decode('utf-8')

    def send(self, *parts):
        self.sock.sendall(b''.join(parts))

    @staticmethod
    def s(text):
        raw = text.encode('utf-8')
        n, prefix = len(raw), b''
        while True:
            if n >= 0x80:
                prefix += bytes([(n & 0x7f) | 0x80])
                n >>= 7
            else:
                prefix += bytes([n])
                break
        return prefix + raw

    @staticmethod
    def b(value):
        return b'\x01' if value else b'\x00'

    def serve(self):
        c = self.c
        while True:
            command = self.u32()
            if command == CLOSE:
                self.send(self.b(True))
            elif command == GET_SYS_TIME:
                t = c.now()
                self.send(struct.pack('<8i', t.year, t.month, t.isoweekday() % 7, t.day, t.hour, t.minute,
                                      t.second, t.microsecond // 1000))
            elif command == SET_SYS_TIME:
                hour, minute, day, month, year = struct.unpack('<5I', self.read(20))
                wanted = datetime.datetime(year, month, day, hour, minute, c.now().second)
                c.clock_offset = wanted - datetime.datetime.now()
            elif command == ALIVE:
                self.send(struct.pack('<I', c.config_key()))
            elif command == CONFIG_DIR:
                self.send(self.s(CONFIG_DIR_NAME))
            elif command == TP_FILE:
                self.send(struct.pack('<I', TP_FILE))
                name = self.string().replace('\\', '/').split('/')[-1]
                path = os.path.join(c.conf, name)
                content = b''
                if name and os.path.isfile(path):
                    with open(path, 'rb') as f:
                        content = f.read()
                self.send(struct.pack('<i', len(content)), content)
            elif command == GET_PARAM:
                fx, par, idx = struct.unpack('<3I', self.read(12))
                self.send(struct.pack('<i', c.number('D,%d,%d,%d' % (fx, par, idx))))
            elif command == SET_PARAM:
                fx, par, idx = struct.unpack('<3I', self.read(12))
                c.set('D,%d,%d,%d' % (fx, par, idx), self.i32())
                self.send(self.b(True))
            elif command == GET_STATE:
                self.send(self.b(c.digital(self.u32())))
            elif command == SET_INPUT:
                fx, number = struct.unpack('<2I', self.read(8))
                state = self.boolean()
                c.set('A,%d' % fx, int(state))
                c.set('C,%d' % fx, int(state))
                self.send(self.b(True))
            elif command == GET_VALUES:
                fx, number = struct.unpack('<2I', self.read(8))
                self.send(struct.pack('<i', c.number('B,%d,%d' % (fx, number))))
            elif command == GET_MULTI:
                c.read_values()
                self.send(struct.pack('<i', 0))
                keys = [k for k in self.string().split('!') if k]
                values = ''
                for key in keys:
                    value = c.get(key)
                    if key.startswith('E,'):
                        value = value.replace('/', '$').replace(',', '%')
                    values += value + '/'
                self.send(self.s(c.now().strftime('%d/%m/%Y %H:%M')), self.b(True), self.s(values))
            elif command == SET_MULTI:
                fx, par, idx = struct.unpack('<3I', self.read(12))
                c.set('E,%d,%d,%d' % (fx, par, idx), c.car_heating_from_panel(self.string()))
                self.send(self.b(True))
            else:
                raise EOFError


def tcp_server(controller, address, port):
    server = socket.socket(socket.AF_INET, socket.SOCK_STREAM)
    server.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    server.bind((address, port))
    server.listen(4)
    while True:
        sock, _ = server.accept()
        threading.Thread(target=handle, args=(controller, sock), daemon=True).start()


def handle(controller, sock):
    try:
        Connection(controller, sock).serve()
    except (EOFError, OSError):
        pass
    finally:
        sock.close()


def discovery(controller, address, port, tcp_port):
    """The panel sends "TouchScreen MG Connect" to the port and waits on the port + 1 for
    "TouchScreen:<name>"; it opens TCP to the address and source port of that answer."""
    listen = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
    listen.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    listen.bind(('', port))
    answer = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
    answer.bind((address, tcp_port))
    while True:
        data, sender = listen.recvfrom(1024)
        if data.startswith(b'TouchScreen MG Connect'):
            answer.sendto(('TouchScreen:' + controller.panel_name()).encode('utf-8'), (sender[0], port + 1))


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument('--data', required=True, help='data folder: conf/ and values.txt')
    parser.add_argument('--address', required=True, help='address of this stand-in')
    parser.add_argument('--port', type=int, required=True, help='UDP discovery port the operator types')
    parser.add_argument('--tcp-port', type=int, required=True, help='TCP port of the commands')
    args = parser.parse_args()
    controller = Controller(args.data)
    threading.Thread(target=tcp_server, args=(controller, args.address, args.tcp_port), daemon=True).start()
    discovery(controller, args.address, args.port, args.tcp_port)


if __name__ == '__main__':
    main()
