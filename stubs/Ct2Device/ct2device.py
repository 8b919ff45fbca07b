#!/usr/bin/env python3
# Stand-in for the CT2 device: emulates one CT2 unit for tests and demos in place of the real hardware.
# It speaks the Ct2 line protocol (documented at the top of src/Ct2.cs) on a pty linked as /dev/ttyUSB<n>, on TCP 6114
# (server, and optionally calling a tool's listener), answers WHO on UDP 6115, serves its Cypress HID bootloader on
# the loopback endpoint of stubs/CyUSB (CT2_HID_ENDPOINT) after a reset, and passes "AT" lines to an emulated
# A7670E/A7672E GSM module (FOTA patch dialogue). Every command received is logged, one line each. Standard library only.
import argparse, atexit, os, queue, re, select, signal, socket, sys, threading, time, tty

p = argparse.ArgumentParser(description='CT2 unit emulator (stand-in for the CT2 device)')
p.add_argument('--type', default='CT2', choices=['CT2', 'CT2MST', 'CT2SLV', 'CT2VGW'], help='appType text')
p.add_argument('--version', default='2.4.21')
p.add_argument('--serial', default='SN000123')
p.add_argument('--options', type=int, default=255, help='hardware options: 1 POTS 2 Ethernet 4 BLE 8 ISM868 16 GSM 32 WiFi 64 IO 128 VoIP')
p.add_argument('--psoc', type=int, default=772943977, help='PSoC silicon id (772931689 LP032, 772943977 LP035)')
p.add_argument('--pty', help='serve the serial side on a pty linked here, e.g. /dev/ttyUSB0')
p.add_argument('--bind', help='address for TCP 6114 and the UDP 6115 WHO responder')
p.add_argument('--call', help='HOST[:PORT] (6114) of a tool to connect to as a unit calling in')
p.add_argument('--hid', help='[HOST:]PORT of the HID bootloader endpoint (0 = any free port)')
p.add_argument('--log', help='command log file (default stderr)')
p.add_argument('--refuse-writes', default='', help='CFG ids whose writes are refused: comma list or "all"')
p.add_argument('--no-answer', action='store_true', help='receive and log, answer nothing')
p.add_argument('--locked', action='store_true', help='set CC switch 45 (configuration lock)')
p.add_argument('--gsm-module', default='A7670E;A818B16A7670M7', help='GSM module type;firmware')
p.add_argument('--speech-memory', type=int, default=4194304, help='speech memory in bytes (more data: MEMERROR)')
A = p.parse_args()

L = threading.RLock()
T0 = time.time()
LOGF = open(A.log, 'a', buffering=1) if A.log else sys.stderr
IMEI = '861234050000123'
REFUSED = A.refuse_writes.split(',')
EOL = re.compile(rb'[\r\n]')
GSM_ON, VOIP_ON = A.options & 16 or not A.options, A.options & 128 or not A.options


def log(who, text):
    with L:
        LOGF.write('%s.%03d %s> %s\n' % (time.strftime('%H:%M:%S'), time.time() * 1000 % 1000, who, text))


def count(i):  # values per configuration row
    return 16 if i in (19, 20) or 56 <= i <= 125 else 9 if 126 <= i <= 157 else 7 if 158 <= i <= 181 else 1


BASIC = {0: '1', 1: '203', 2: '1234', 3: 'Emulated unit', 4: '0000', 5: 'Alarm', 6: '1010', 9: '2', 10: '31',
         12: '192.168.1.50', 13: '255.255.255.0', 14: '192.168.1.1', 15: '192.168.1.1', 16: '1', 18: str(A.locked << 13),
         182: '0000', 183: 'internet', 187: '6114', 190: '6100', 195: 'CT2', 200: '5060', 201: '3600', 202: '30'}


def defaults():
    return {i: (['', '255', '0', '', '0', '', '0', '0', '0'] if count(i) == 9 else ['', '', '0', '0', '30', '0', '0']
                if count(i) == 7 else ['0'] * 16 if count(i) == 16 else [BASIC.get(i, '0' if 17 <= i <= 55 else '')])
            for i in range(203)}


class Unit:
    mode, until, ver, lang, speech_ok, user = 'app', 0, A.version, '1', '1', b''
    gsm_state, gsm_restart, hold, patch, patch_len, txn, ck, flash, rowbuf = 8, 0, False, None, 0, 0, 0, {}, b''
    model, fw = (A.gsm_module.split(';') + [''])[:2]
    rows = defaults()


u = Unit()
BQ = queue.Queue()  # input reports of the HID bootloader


def who():
    return '%s;%s;%s;%s;CT2 unit emulator;%d' % (A.type, u.ver, A.serial, u.rows[3][0], A.psoc)


def info():
    ma, mi, b = (u.ver.split('.') + ['0', '0'])[:3]
    return [str(v) for v in (34, 3, A.type, A.serial, ma, mi, b, 'NL', 64, 32, 32, 16, 35, 32, 24, 35, 8, 4, 4, 40, 8, 16,
                             8, 16, 8, 4, 20, 40, 16, A.options, 32, u.speech_ok, u.lang, A.psoc)]


def batch():  # records per speech batch, as the tool chooses it from the version (16 before 2.2.8)
    ma, mi, b = (u.ver.split('.') + ['0', '0'])[:3]
    return 16 if int(ma) * 10000 + int(mi) * 1000 + int(b[:2]) * 100 + (int(b[2]) if len(b) > 2 else 0) < 22800 else 4


class Upload:
    def __init__(s, user):
        s.user, s.n, s.data, s.phrases, s.eof, s.short, s.idle = user, 0, bytearray(), 0, False, False, None


class Chan:
    def __init__(s, name, out):
        s.name, s.out, s.buf, s.cr, s.bin, s.conn = name, out, b'', False, 0, True
        s.reset()

    def reset(s):
        s.active = s.debug = False
        s.learn = s.test = s.up = None
        s.dsh = 0

    def send(s, line):
        if not A.no_answer:
            try:
                s.out((line + '\r').encode('latin-1'))
            except OSError:
                pass

    def feed(s, data):
        i = 0
        while i < len(data):
            if s.bin:  # FOTA patch bytes for the GSM module
                n = min(s.bin, len(data) - i)
                u.patch += data[i:i + n]
                s.bin, i = s.bin - n, i + n
                if not s.bin:
                    log(s.name, '<%d bytes patch data>' % len(u.patch))
                    s.send('OK')
                continue
            if s.cr:  # "\r\n" is one line end
                s.cr, i = False, i + (data[i] == 10)
                continue
            m = EOL.search(data, i)
            if not m:
                s.buf += data[i:]
                break
            s.buf, line, s.cr, i = b'', (s.buf + data[i:m.start()]).decode('latin-1'), data[m.start()] == 13, m.end()
            s.line(line)

    def line(s, text):
        if s.up:
            return s.record(text.strip())
        if not text.strip():
            return
        log(s.name, text)
        s.active = True
        if text.startswith(('AT', '+++')):
            return s.at(text.strip().upper())
        f = text.split(';')
        t, a = f[0], (f[1] if len(f) > 1 else '')
        i = int(a) if a.isdigit() else -1
        if t == 'WHO':
            s.send(who())
        elif t == 'INF':
            s.send('INF;%s;%s' % (a, info()[i] if 0 <= i < 34 else 'ERROR'))
        elif t == 'CFG' and len(f) > 2 and i in u.rows and f[2] == 'R':
            s.send(';'.join(['CFG', a, 'R'] + u.rows[i]))
        elif t == 'CFG' and len(f) - 3 == count(i) and f[2] == 'W' and i in u.rows and not {a, 'all'} & set(REFUSED):
            u.rows[i] = f[3:]
            s.send(text)
        elif t == 'CFG':
            s.send('CFG;%s;ERROR' % a)
        elif t == 'FNC':
            s.fnc(a, f[2:])
        elif t == 'GSM' and a in ('M', 'A', 'H'):
            s.send('PTS;OK')
        elif t == 'GSM' and a == 'Q':
            s.send('GSM;Q;%s;REV;%s;IMEI;%s;IMSI;204080000000001;ICCID;8931080000000000001;OPER;KPN;CSQ;18' % (u.model, u.fw, IMEI))
        elif t == 'GSM':
            s.send('GSM;OK')
            if a == 'R':  # the GSM application restarts
                u.gsm_state, u.gsm_restart = 1, time.time() + 5
                s.send('DSH;GSM;EVENT;29;STATE;1;STOPPED')
            u.hold = u.hold or a == 'T'  # on hold: AT lines only, no records
        elif t in ('AUD', 'PTS', 'VGW', 'SPC', 'GEN', 'DET'):
            s.send(t + ';OK')
        elif t == 'ETH':
            s.send('ETH;' + {'C': 'CONNECTED', 'D': 'DISCONNECTED'}.get(a, 'ACK ' + f[-1]))
        elif t == 'REP':
            s.send('DBG;REP;%s;V%s;%s;UPTIME;%d' % (A.type, u.ver, A.serial, time.time() - T0))

    def fnc(s, c, args):
        reply = 'FNC;OK'
        if c in ('COLDRESET', 'WARMRESET'):
            s.send(reply)
            return threading.Timer(0.3, reset, (c == 'WARMRESET',)).start()
        if c in ('DEBUGON', 'DEBUGOFF'):
            s.debug = c == 'DEBUGON'
        elif c == 'TXLEARN':
            s.learn = time.time() + 2 if args[:1] == ['1'] else None
        elif c == 'TXTEST':
            s.test = time.time() + 2 if args[:1] == ['1'] else None
        elif c == 'SPEECHLANGUAGE' and args:
            u.lang = args[0]
        elif c in ('SPEECHUPLOAD', 'SPEECHUPLOADUSER'):
            s.send('FNC;ERASE')
            time.sleep(0.5)
            s.up, reply = Upload(c == 'SPEECHUPLOADUSER'), 'FNC;DATA'
            u.speech_ok = u.speech_ok if s.up.user else '0'
        elif c == 'SPEECHDOWNLOADUSER' and u.user:
            s.send('FNC;%d' % len(u.user))
            reply = ';'.join('%02X' % b for b in u.user)
        elif c == 'SPEECHCLEARUSER':
            u.user = b''
        elif c == 'SPEECHRECORDUSER':
            u.user = b'\xff' * 8000  # one second of silence
        elif c == 'FACTORYDEFAULTS':
            u.rows = defaults()
        elif c == 'SPEECHPLAYUSER':
            reply = 'SPC;OK'
        elif c not in ('ABORTALARM', 'GPRSDISCONNECT', 'IDENTIFY', 'TXSTATUS', 'UNLOCKADMIN', 'LEDTEST', 'QUEUEALARM',
                       'RELAISSEQUENCE', 'TONESEQUENCE', 'SPEECHDOWNLOADUSER'):
            reply = 'FNC;ERROR'
        s.send(reply)

    def record(s, text):  # one line of a speech upload; a batch is batch() lines, empty ones included
        up = s.up
        up.idle = None
        if text.startswith('+++'):
            s.up = None
            log(s.name, '+++ (speech upload aborted after %d lines)' % up.n)
            return s.send('FNC;ABORTED')
        up.n += 1
        if text:
            try:
                b = bytes.fromhex(text[1:])
                assert text[0] == ':' and len(b) == b[0] + 5 and sum(b) & 255 == 0
            except (ValueError, AssertionError, IndexError):
                s.up = None
                log(s.name, 'bad speech record: ' + text)
                return s.send('FNC;ERROR')
            up.eof, up.phrases = b[3] == 1, up.phrases + (b[3] == 1)
            up.data += b[4:-1] if b[3] == 0 else b''
            if len(up.data) > A.speech_memory:
                s.up = None
                log(s.name, 'speech upload: memory full after %d lines' % up.n)
                return s.send('FNC;MEMERROR')
        else:
            up.short = True
        if up.n % batch() == 0:
            if up.short or (up.user and up.eof):
                s.finish()
            else:
                s.send('FNC;.')
                up.idle = time.time() + 1 if up.eof else None  # no more phrases within 1 s: done

    def finish(s):
        up, s.up = s.up, None
        if up.user:
            u.user = bytes(up.data)
        else:
            u.speech_ok = '1'
        log(s.name, 'speech upload%s: %d lines, %d phrases, %d bytes' % (' (user)' * up.user, up.n, up.phrases, len(up.data)))
        s.send('FNC;READY;%d;%d;%d' % (up.phrases, len(up.data), A.speech_memory))
        s.send('FNC;OK')

    def at(s, c):  # the GSM module
        m = re.fullmatch(r'AT\+LFOTA=([01]),(\d+)', c)
        if c == '++++++':
            u.hold, u.gsm_state, u.gsm_restart = False, 1, time.time() + 3
        elif c.startswith('+++'):
            pass
        elif m and m[1] == '1':
            u.patch, u.patch_len, s.bin, s.cr = bytearray(), int(m[2]), int(m[2]), False
            s.send('>')
        elif c == 'AT+CRESET':
            s.send('OK')
            threading.Thread(target=fota, args=(s, u.patch is not None and len(u.patch) == u.patch_len > 0), daemon=True).start()
        else:
            u.patch = None if m else u.patch
            complete = u.patch is not None and len(u.patch) == u.patch_len > 0
            for r in {'AT+CGMR': ['+CGMR: ' + u.fw], 'AT+LFOTA?': ['+LFOTA: ' + ('1' if complete else '-1')],
                      'AT+CSQ': ['+CSQ: 18,99']}.get(c, []) + ['OK' if m or c in ('AT', 'ATE0', 'ATE1', 'AT+CGMR', 'AT+LFOTA?', 'AT+CSQ') else 'ERROR']:
                s.send(r)

    def report(s, mode):  # a transmitter heard in learn or test mode (37 fields)
        tx = [u.rows[i] for i in range(126, 158)]
        u.txn += 1
        if mode == 'LEARN':
            tid = '%08X' % (0xA1B200 + u.txn)
            free = next((r for r in tx if not r[0]), None)
            known = False
            if free:
                free[:] = [tid, '5', '0', '', '0', '', '0', '0', '0']
        else:
            tid = next((r[0] for r in tx if r[0]), '00FFEE01')
            known = tid != '00FFEE01'
        f = [mode, 'ID', tid, 'STATE', '1', 'LOWBAT', '0', 'BUTTON', '1', 'FLAG2', '0', 'MSGTYPE', '1', 'TYPE', '5', 'SEQ',
             str(u.txn), 'REPEATS', '3', 'FREQOFS', '0', 'LQI', '45', 'RSSI1', '100', 'RSSI2', '96', 'TEMP', '21.5', 'VBAT',
             '3012', 'CHANNEL', '8683500', 'KNOWN', '1' if known else '0']
        s.send('TRA;FNC;' + ';'.join(f))
        if s.debug:
            s.send('DBG;RCV;' + ';'.join(f))

    def dashboard(s):
        s.dsh += 1
        sup = 'SUP;1;MAINS;5050;BATTERY;4012;SHUNT;12;CURRENT;85;VCC;3300;VUSB;5000;TEMP;23;LOAD;40;PEAK;120;CHARGER;3'
        lines = ['DSH;' + sup]
        if GSM_ON and u.gsm_state == 8:
            lines += ['DSH;GSM;EVENT;9;COPS;KPN;KPN', 'DSH;GSM;EVENT;10;CSQ;18;-77 dBm'] + ['DSH;GSM;EVENT;11;IMEI;%s;' % IMEI] * (s.dsh == 3)
        lines += ['DSH;GSM;EVENT;29;STATE;%d;%s' % (u.gsm_state, 'READY' if u.gsm_state == 8 else 'STOPPED')] * bool(GSM_ON)
        lines += ['DSH;VGW;EVENT;3'] * bool(VOIP_ON) + ['DBG;' + sup, 'DBG;GSM;EVENT;10;CSQ;18;-77 dBm'] * s.debug
        for line in lines:
            s.send(line)


def fota(s, patched):  # the module restarts; with a complete patch it updates itself first
    for line in ['+CFOTA: START', '+CFOTA: UPDATE:25%', '+CFOTA: UPDATE:50%', '+CFOTA: UPDATE:75%', '+CFOTA: UPDATE:100%',
                 '+CFOTA: UPDATE SUCCESS.'] if patched else ['RDY']:
        time.sleep(0.4)
        with L:
            s.send(line)
    with L:
        m = re.fullmatch(r'(.{5})(\d\d)(.*)', u.fw)
        nxt = {11: 16, 16: 17, 17: 18, 18: 22, 19: 22}.get(int(m[2])) if m and patched else None
        u.fw, u.patch = (m[1] + '%02d' % nxt + m[3]) if nxt else u.fw, None
        log('gsm', 'module restarted, firmware ' + u.fw)


SER = Chan('serial', None)
SER.fd, SER.conn = None, False
TCP = []


def chans():
    return ([SER] if SER.conn else []) + TCP


def reset(warm):
    with L:
        log('unit', ('warm' if warm else 'cold') + ' reset: HID bootloader')
        u.mode, u.until, u.hold, u.gsm_state, u.gsm_restart = 'boot', time.time() + (60 if warm else 2), False, 1, time.time() + 8
        for c in chans():
            c.reset()
        for c in TCP:
            try:
                c.sock.shutdown(socket.SHUT_RDWR)
            except OSError:
                pass


def pty_out(data):
    while data and SER.fd is not None and select.select([], [SER.fd], [], 0.5)[1]:
        data = data[os.write(SER.fd, data):]


SER.out = pty_out


def serial_loop():
    while True:
        if u.mode != 'app':
            if SER.fd is not None:
                with L:
                    os.close(SER.fd)
                    SER.fd, SER.conn = None, False
                    if os.path.islink(A.pty):
                        os.unlink(A.pty)
            time.sleep(0.1)
            continue
        if SER.fd is None:
            m, sl = os.openpty()
            tty.setraw(sl)
            name = os.ttyname(sl)
            os.close(sl)
            os.set_blocking(m, False)
            if os.path.lexists(A.pty):
                os.unlink(A.pty)
            os.symlink(name, A.pty)
            SER.fd = m
            print('serial: %s -> %s' % (A.pty, name), flush=True)
        ev = select.poll()
        ev.register(SER.fd, select.POLLIN)
        ev = sum(e for _, e in ev.poll(100))
        with L:
            if ev & select.POLLHUP or SER.fd is None:
                if SER.conn:
                    log('serial', '(closed)')
                    SER.reset()
                SER.conn = False
            else:
                if not SER.conn:
                    log('serial', '(opened)')
                SER.conn = True
                try:
                    SER.feed(os.read(SER.fd, 65536) if ev & select.POLLIN else b'')
                except OSError:
                    pass
        if ev & select.POLLHUP:
            time.sleep(0.1)


def tcp_session(c, name):
    c.settimeout(10)
    ch = Chan(name, c.sendall)
    ch.sock = c
    with L:
        TCP.append(ch)
        log(name, '(connected)')
    try:
        while True:
            try:
                data = c.recv(65536)
            except socket.timeout:
                continue
            if not data:
                break
            with L:
                ch.feed(data)
    except OSError:
        pass
    with L:
        TCP.remove(ch)
        log(name, '(closed)')
    c.close()


def tcp_server():
    srv = socket.create_server((A.bind, 6114))
    while True:
        c, addr = srv.accept()
        if u.mode == 'app':
            threading.Thread(target=tcp_session, args=(c, 'tcp:%s:%d' % addr[:2]), daemon=True).start()
        else:
            c.close()


def caller():
    host, _, port = A.call.partition(':')
    while True:
        if u.mode == 'app':
            try:
                tcp_session(socket.create_connection((host, int(port or 6114)), timeout=3), 'call:' + A.call)
            except OSError:
                pass
        time.sleep(5)


def udp_server():
    s = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
    s.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    s.bind((A.bind, 6115))
    while True:
        data, addr = s.recvfrom(1024)
        with L:
            log('udp:%s:%d' % addr, data.decode('latin-1').strip())
            if data.startswith(b'WHO') and u.mode == 'app' and not A.no_answer:
                s.sendto((who() + '\r').encode('latin-1'), addr)


def cksum(b, t):  # 0: 16-bit two's complement of the byte sum, 1: CRC-16/X-25
    crc = 0xFFFF
    for x in b:
        for _ in range(8):
            crc, x = (crc >> 1) ^ 0x8408 if (crc ^ x) & 1 else crc >> 1, x >> 1
    return -sum(b) & 0xFFFF if t == 0 else ~crc & 0xFFFF


def boot_reply(status, data=b''):
    pk = bytes([1, status, len(data) & 255, len(data) >> 8]) + data
    c = cksum(pk, u.ck)
    BQ.put(b'\0' + (pk + bytes([c & 255, c >> 8, 0x17])).ljust(64, b'\0'))


CMDS = {0x31: 'VERIFY_CHECKSUM', 0x32: 'GET_FLASH_SIZE', 0x33: 'GET_APP_STATUS', 0x34: 'ERASE_ROW', 0x35: 'SYNC_BOOTLOADER',
        0x36: 'SET_ACTIVE_APP', 0x37: 'SEND_DATA', 0x38: 'ENTER_BOOTLOADER', 0x39: 'PROGRAM_ROW', 0x3A: 'VERIFY_ROW',
        0x3B: 'EXIT_BOOTLOADER'}


def boot_packet(p):  # one Cypress bootloader v1 command: 01 cmd lenL lenH data chkL chkH 17
    n = p[2] | p[3] << 8
    if p[0] != 1 or n + 7 > len(p) or p[n + 6] != 0x17:
        return boot_reply(3)
    cmd, d = p[1], p[4:4 + n]
    u.ck = next((t for t in (0, 1) if cksum(p[:n + 4], t) == p[n + 4] | p[n + 5] << 8), None)
    if u.ck is None:
        u.ck = 0
        return boot_reply(8)
    if cmd != 0x37:
        log('hid', CMDS.get(cmd, hex(cmd)) + (' %d/%d' % (d[0], d[1] | d[2] << 8) if cmd in (0x39, 0x3A) and n > 2 else ''))
    if cmd == 0x38:
        u.flash, u.rowbuf = {}, b''
        boot_reply(0, A.psoc.to_bytes(4, 'little') + bytes([0, 0x1E, 1, 1]))
    elif cmd == 0x32:
        boot_reply(0, bytes([0, 0, 255, 0]))
    elif cmd == 0x37:
        u.rowbuf += d
        boot_reply(0)
    elif cmd == 0x39 and n > 2:
        u.flash[d[0], d[1] | d[2] << 8], u.rowbuf = u.rowbuf + d[3:], b''
        boot_reply(0)
    elif cmd == 0x3A and n > 2:
        r = u.flash.get((d[0], d[1] | d[2] << 8))
        boot_reply(0x0A) if r is None else boot_reply(0, bytes([-sum(r) & 255]))
    elif cmd in (0x31, 0x33):
        boot_reply(0, b'\1\1'[:cmd - 0x30])
    elif cmd == 0x3B:  # no response: the unit restarts its application, with the version the image carries
        m = re.search(rb'V(\d{1,2})\.(\d{1,2})\.(\d{1,3})(?!\d)', b''.join(u.flash[k] for k in sorted(u.flash)))
        u.ver = b'.'.join(m.groups()).decode() if m else u.ver
        u.mode, u.until = 'reboot', time.time() + 1
        log('unit', 'application V%s starts' % u.ver)
    else:
        boot_reply(0 if cmd in (0x34, 0x35, 0x36) else 5)


def recvn(c, n):
    b = b''
    while len(b) < n:
        d = c.recv(n - len(b))
        if not d:
            raise OSError('closed')
        b += d
    return b


def hid_request(c):  # one request of stubs/CyUSB: '?' present, 'W' + 65 bytes output report, 'R' input report
    with c:
        try:
            c.settimeout(5)
            r = recvn(c, 1)
            if r == b'?':
                return c.sendall(bytes([u.mode == 'boot']))
            rep = recvn(c, 65) if r == b'W' else b''
            with L:
                ok = u.mode == 'boot'
                u.until = time.time() + 10 if ok else u.until  # the host is busy: stay 10 s after its last request
                if ok and r == b'W':
                    while not BQ.empty():
                        BQ.get()
                    boot_packet(rep[1:])
            if r == b'W':
                return c.sendall(bytes([ok]))
            try:
                c.sendall(b'\1' + BQ.get(timeout=1))
            except queue.Empty:
                c.sendall(bytes(66))
        except OSError:
            pass


def hid_server(srv):
    while True:
        threading.Thread(target=hid_request, args=(srv.accept()[0],), daemon=True).start()


def main():
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    if A.hid:  # first: the endpoint line comes before the pty exists
        host, _, port = A.hid.rpartition(':')
        srv = socket.create_server((host or '127.0.0.1', int(port)))
        print('CT2_HID_ENDPOINT=%s:%d' % srv.getsockname()[:2], flush=True)
        threading.Thread(target=hid_server, args=(srv,), daemon=True).start()
    if A.pty:
        atexit.register(lambda: os.path.islink(A.pty) and os.unlink(A.pty))
        threading.Thread(target=serial_loop, daemon=True).start()
    if A.bind is not None:
        threading.Thread(target=tcp_server, daemon=True).start()
        threading.Thread(target=udp_server, daemon=True).start()
    if A.call:
        threading.Thread(target=caller, daemon=True).start()
    log('unit', '%s V%s %s started' % (A.type, u.ver, A.serial))
    last = 0
    while True:  # timers: bootloader window, GSM restart, learn/test reports, end of speech upload, records every 2 s
        time.sleep(0.1)
        with L:
            now = time.time()
            if u.mode != 'app' and now > u.until:
                u.mode = 'app'
                log('unit', 'application running')
            if u.gsm_state == 1 and not u.hold and now > u.gsm_restart:
                u.gsm_state = 8
                for c in chans():
                    c.dsh = min(c.dsh, 2)
            for c in chans():
                if c.learn and now > c.learn:
                    c.learn = None
                    c.report('LEARN')
                if c.test and now > c.test:
                    c.test = now + 3
                    c.report('TEST')
                if c.up and c.up.idle and now > c.up.idle:
                    c.finish()
            if now - last >= 2:
                last = now
                for c in chans():
                    if c.active and u.mode == 'app' and not u.hold:
                        c.dashboard()


if __name__ == '__main__':
    main()
