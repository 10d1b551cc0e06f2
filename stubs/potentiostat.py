#!/usr/bin/env python3
"""Stand-in for the serial potentiostat instrument.

Opens a pseudo-terminal, links its slave to a port name (default
/dev/ttyUSB0) and answers the instrument's commands with a dummy cell:
a 10 kOhm resistor at (Volt1 - 2.5) V. Use it through with-potentiostat,
which also preloads ptyserial.so so that Mono can open the port.
"""
import os
import signal
import sys
import time
import tty

# (Offset, Slope) the program uses per current range: I_uA = ADC * Slope + Offset
CALIBRATION = {
    1e-3: (2518.8, -2500.4),
    100e-6: (251.8702, -250.319),
    10e-6: (26.1169, -25.9325),
}
RESISTOR_OHM = 10000.0


class Instrument:
    def __init__(self):
        self.volt1 = 2.5
        self.volt2 = 2.5
        self.current_range = 1e-3
        self.outputs = {}
        self.start = time.monotonic()

    def handle(self, line):
        """Return the answer line (without CR LF) or None."""
        parts = line.split()
        word = parts[0].lower()
        value = parts[1] if len(parts) > 1 else None
        if word in ("source:volt1", "sour:volt1"):
            self.volt1 = to_float(value, self.volt1)
        elif word in ("source:volt2", "sour:volt2"):
            self.volt2 = to_float(value, self.volt2)
        elif word == "sens:curr:range":
            self.current_range = to_float(value, self.current_range)
        elif word.startswith("do") and word[2:].isdigit():
            self.outputs[int(word[2:])] = value
        elif word == "measure:poten?":
            return self.measure()
        elif word == "*idn?":
            return "Potentiostat stand-in,0,1.0"
        elif word.endswith("?"):
            return "ERROR: unknown query " + line
        return None

    def measure(self):
        ms = int((time.monotonic() - self.start) * 1000)
        re_v = self.volt1
        i_ua = (self.volt1 - 2.5) / RESISTOR_OHM * 1e6
        offset, slope = calibration(self.current_range)
        we_adc = (i_ua - offset) / slope
        re_adc = round(re_v / 3.3 * 4095)
        return '"POTEN,%d,%r,%r,%d,%r,%r"' % (
            ms, re_v, we_adc, re_adc, self.volt2, 25.0)


def to_float(text, default):
    try:
        return float(text)
    except (TypeError, ValueError):
        return default


def calibration(current_range):
    # Nearest known range (ranges are powers of ten apart).
    key = min(CALIBRATION, key=lambda r: abs(r - current_range))
    return CALIBRATION[key]


def main():
    port = sys.argv[1] if len(sys.argv) > 1 else "/dev/ttyUSB0"

    def stop(signum, frame):
        raise SystemExit(0)

    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)

    master, slave = os.openpty()  # slave stays open: master never sees EIO
    tty.setraw(slave)
    if os.path.islink(port):
        os.unlink(port)
    instrument = Instrument()
    pending = b""
    try:
        os.symlink(os.ttyname(slave), port)
        print("potentiostat stand-in on %s -> %s" % (port, os.ttyname(slave)),
              file=sys.stderr)
        while True:
            data = os.read(master, 4096)
            if not data:
                break
            pending += data.replace(b"\r", b"\n")
            *lines, pending = pending.split(b"\n")
            for raw in lines:
                line = raw.decode("ascii", "replace").strip()
                if not line:
                    continue
                answer = instrument.handle(line)
                if answer is not None:
                    os.write(master, (answer + "\r\n").encode("ascii"))
    finally:
        if os.path.islink(port):
            os.unlink(port)


if __name__ == "__main__":
    main()
