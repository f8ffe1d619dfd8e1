#!/usr/bin/env python3
"""Stand-in for the robot board's boot loader on its serial line (no board exists here).

It opens a pseudo-terminal, links it at PORT and answers what frm_download sends: '#' with
"SRC\\r"; ESC 'S' with "SRCBOOT\\r"; 'V' with a version line; "Tt", 'e' and 'A' with its two
address bytes with '\\r'; 'b' with 'Y' and the page size in two bytes, big-endian; each frame of
'B', a two-byte big-endian length, 'F' and that many data bytes with '\\r'. The data of each frame
is written, in order, to OUT, and a line "frame <length>" is printed for it.

usage: board.py PORT OUT [--page-size N] [--stop-after N] [--hang-up-after N]
With --stop-after N the board answers N commands, then reads on and answers nothing more; with
--hang-up-after N it answers N commands, then closes its end of the line, as a board unplugged."""
import argparse
import os
import signal
import sys
import tty


def parse(buf, page_size):
    """Returns (bytes used, reply, frame data) for the command at the start of buf; no bytes are
    used while the command is not complete."""
    c = buf[0:1]
    if c == b'#':
        return 1, b'SRC\r', None
    if c == b'V':
        return 1, b'SRCBOOT V1.0\r', None
    if c == b'e':
        return 1, b'\r', None
    if c == b'b':
        return 1, b'Y' + page_size.to_bytes(2, 'big'), None
    if c in (b'\x1b', b'T'):
        if len(buf) < 2:
            return 0, None, None
        if buf[0:2] == b'\x1bS':
            return 2, b'SRCBOOT\r', None
        if buf[0:2] == b'Tt':
            return 2, b'\r', None
        return 1, None, None
    if c == b'A':
        return (3, b'\r', None) if len(buf) >= 3 else (0, None, None)
    if c == b'B':
        if len(buf) < 4:
            return 0, None, None
        length = int.from_bytes(buf[1:3], 'big')
        if buf[3:4] != b'F':
            return 1, None, None
        if len(buf) < 4 + length:
            return 0, None, None
        return 4 + length, b'\r', buf[4:4 + length]
    return 1, None, None


def main():
    args = argparse.ArgumentParser(description='Board boot loader stand-in on a pseudo-terminal.')
    args.add_argument('port', help='path at which the pseudo-terminal is linked')
    args.add_argument('out', help='file that receives the image data')
    args.add_argument('--page-size', type=int, default=256)
    args.add_argument('--stop-after', type=int, default=None)
    args.add_argument('--hang-up-after', type=int, default=None)
    a = args.parse_args()

    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(a.port):
        os.remove(a.port)
    os.symlink(os.ttyname(slave), a.port)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    answered = 0
    buf = b''
    try:
        with open(a.out, 'wb') as out:
            print('ready', flush=True)
            while True:
                buf += os.read(master, 4096)
                while buf:
                    used, reply, frame = parse(buf, a.page_size)
                    if used == 0:
                        break
                    buf = buf[used:]
                    if reply is None or (a.stop_after is not None and answered >= a.stop_after):
                        continue
                    if frame is not None:
                        out.write(frame)
                        out.flush()
                        print('frame %d' % len(frame), flush=True)
                    os.write(master, reply)
                    answered += 1
                    if answered == a.hang_up_after:
                        os.close(master)
                        signal.pause()
    finally:
        os.remove(a.port)


if __name__ == '__main__':
    main()
