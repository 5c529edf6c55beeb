#!/usr/bin/env python3
"""Stand-in for the ECOBOX programming device and the lamps behind it.

It speaks the protocol written at the top of src/Communication.cs on a serial line (here one end
of a socat pseudo-terminal pair) and does the device's part from what it is sent: it keeps each
lamp's id, groups, stored schedule (intervals, schedule id, adaptivity), constant light output
setting and power limit, applies a request to the lamp, group or broadcast that it names, and
answers every request: with the command's answer, or with 0xE2 when no lamp takes it.

Requests without an address (assign id, schedule-id tests, constant light output, limit) go to the lamps
on the programming line, that is every lamp given with --lamps.

    ecobox.py DEVICE [--lamps 1,2,3] [--watts W] [--lamp-watts W] [--demodulator-version N]

--watts fixes the consumption figure; without it the figure is each lamp's --lamp-watts at its
present level (100 %, or the level of the last real-time simulation code it was sent), capped
by its limit. A demodulator test is confirmed only for --demodulator-version (default 1).
SIGUSR1 reports overheating (0xE0), SIGUSR2 the normal temperature again (0xE1).
"""
import argparse
import os
import signal
import sys

TEST, CONSUMPTION, REAL_SIM, SCHEDULE, ERASE, GROUP, UNGROUP_ALL, SET_ID, CHANGE_ID, TEST_ID, TEST_ANY, CLO, MAX, LIMIT, DEMODULATOR = range(1, 16)
ANSWER, OVERHEATED, NORMAL_TEMPERATURE, REFUSED = 0x80, 0xE0, 0xE1, 0xE2
# Bytes after the command, for the fixed-length requests; SCHEDULE carries its interval count.
PAYLOAD = {TEST: 0, CONSUMPTION: 0, REAL_SIM: 5, ERASE: 4, GROUP: 4, UNGROUP_ALL: 3, SET_ID: 3,
           CHANGE_ID: 5, TEST_ID: 3, TEST_ANY: 1, CLO: 3, MAX: 1, LIMIT: 2, DEMODULATOR: 2}


class Lamp:
    def __init__(self, lamp_id):
        self.id = lamp_id
        self.groups = set()
        self.schedule = None  # dict: id, intervals [(minutes, percent)], adaptivity, flags
        self.clo = (0, 0)
        self.limit = 100
        self.level = 100


class Ecobox:
    def __init__(self, lamp_ids, watts, lamp_watts, demodulator_version):
        self.lamps = [Lamp(i) for i in lamp_ids]
        self.demodulator_version = demodulator_version
        self.watts = watts
        self.lamp_watts = lamp_watts

    def addressed(self, mode, address):
        """Lamps named by MODE (0 lamp, 1 group, 2 broadcast) and address."""
        if mode == 2:
            return list(self.lamps)
        if mode == 1:
            return [l for l in self.lamps if address in l.groups]
        return [l for l in self.lamps if l.id == address]

    def consumption(self):
        if self.watts is not None:
            return self.watts
        return sum(self.lamp_watts * min(l.level, l.limit) // 100 for l in self.lamps)

    def handle(self, cmd, p):
        """Applies one request (p = the bytes after the command) and returns the answer."""
        ok = bytes([ANSWER | cmd])
        if cmd == TEST:
            return ok
        if cmd == CONSUMPTION:
            w = min(self.consumption(), 0xFFFF)
            return ok + bytes([w >> 8, w & 0xFF])
        if cmd == MAX:
            for l in self.lamps:
                l.level = 100
            return ok
        flags, p = p[0], p[1:]
        if cmd in (REAL_SIM, SCHEDULE, ERASE):
            lamps = self.addressed(p[0], p[1] << 8 | p[2])
            if not lamps:
                return bytes([REFUSED])
            for l in lamps:
                if cmd == REAL_SIM:
                    l.level = min(p[3], 100)
                elif cmd == SCHEDULE:
                    n = p[6]
                    intervals = [(p[7 + 3 * i] << 8 | p[8 + 3 * i], p[9 + 3 * i]) for i in range(n)]
                    l.schedule = {'id': p[3], 'intervals': intervals, 'adaptivity': (p[4], p[5]), 'flags': flags}
                else:
                    l.schedule = None
            return ok
        if cmd in (GROUP, UNGROUP_ALL):
            lamps = self.addressed(0, p[0] << 8 | p[1])
            if not lamps:
                return bytes([REFUSED])
            for l in lamps:
                if cmd == GROUP:
                    l.groups.add(p[2])
                else:
                    l.groups.clear()
            return ok
        if cmd == SET_ID:
            for l in self.lamps:
                l.id = p[0] << 8 | p[1]
            return ok
        if cmd == CHANGE_ID:
            lamps = self.addressed(0, p[0] << 8 | p[1])
            if not lamps:
                return bytes([REFUSED])
            for l in lamps:
                l.id = p[2] << 8 | p[3]
            return ok
        if cmd == TEST_ID:
            held = all(l.schedule is not None and l.schedule['id'] == p[0] for l in self.lamps)
            return ok if held else bytes([REFUSED])
        if cmd == TEST_ANY:
            return ok if all(l.schedule is not None for l in self.lamps) else bytes([REFUSED])
        if cmd == CLO:
            for l in self.lamps:
                l.clo = (p[0], p[1])
            return ok
        if cmd == LIMIT:
            for l in self.lamps:
                l.limit = p[0]
            return ok
        if cmd == DEMODULATOR:
            return ok if p[0] == self.demodulator_version else bytes([REFUSED])
        return bytes([REFUSED])


def payload_length(cmd, received):
    """Bytes still needed after the command, or None while that is not known yet."""
    if cmd == SCHEDULE:
        if len(received) < 8:
            return 8
        return 8 + 3 * received[7]
    return PAYLOAD.get(cmd, 0)


def main():
    parser = argparse.ArgumentParser(description='Stand-in ECOBOX device')
    parser.add_argument('device')
    parser.add_argument('--lamps', default='1')
    parser.add_argument('--watts', type=int)
    parser.add_argument('--lamp-watts', type=int, default=100)
    parser.add_argument('--demodulator-version', type=int, default=1)
    args = parser.parse_args()
    box = Ecobox([int(i) for i in args.lamps.split(',')], args.watts, args.lamp_watts, args.demodulator_version)
    fd = os.open(args.device, os.O_RDWR | os.O_NOCTTY)
    signal.signal(signal.SIGUSR1, lambda *_: os.write(fd, bytes([OVERHEATED])))
    signal.signal(signal.SIGUSR2, lambda *_: os.write(fd, bytes([NORMAL_TEMPERATURE])))
    buffer = b''
    while True:
        try:
            data = os.read(fd, 256)
        except InterruptedError:
            continue
        if not data:
            continue
        buffer += data
        while buffer:
            cmd = buffer[0]
            if cmd not in PAYLOAD and cmd != SCHEDULE:
                buffer = buffer[1:]
                continue
            need = payload_length(cmd, buffer[1:])
            if len(buffer) - 1 < need:
                break
            request, buffer = buffer[1:1 + need], buffer[1 + need:]
            answer = box.handle(cmd, request)
            print('request %02X %s -> %s' % (cmd, request.hex(), answer.hex()), flush=True)
            os.write(fd, answer)


if __name__ == '__main__':
    main()
