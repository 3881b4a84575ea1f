#!/usr/bin/env python3
"""Stand-in for the 4-in/4-out video device on the serial line.

It makes a pseudo-terminal pair, links the program's end to the path given on the command line
(default /dev/ttyUSB0, which the program's port list then shows), loads its starting values from
device.txt beside this file, and answers the program's command lines:
  SET <NAME> <value> [<value> ...]  ->  OK           (keeps the values under NAME)
  GET <NAME>                        ->  NAME values  (ERR for a name it does not hold)
  anything else                     ->  ERR
A command ends with CR; an answer ends with CR LF. Each command and its answer are printed.
"""
import os
import pty
import re
import select
import signal
import sys
import tty

NAME = re.compile(r"^[A-Z][A-Z0-9_]*$")


def load(path):
    values = {}
    with open(path) as f:
        for line in f:
            parts = line.split()
            if parts and not parts[0].startswith("#"):
                values[parts[0]] = parts[1:]
    return values


def answer(values, line):
    parts = line.split()
    if len(parts) >= 3 and parts[0] == "SET" and NAME.match(parts[1]):
        values[parts[1]] = parts[2:]
        return "OK"
    if len(parts) == 2 and parts[0] == "GET" and parts[1] in values:
        return " ".join([parts[1]] + values[parts[1]])
    return "ERR"


def main():
    link = sys.argv[1] if len(sys.argv) > 1 else "/dev/ttyUSB0"
    values = load(os.path.join(os.path.dirname(os.path.abspath(__file__)), "device.txt"))
    master, slave = pty.openpty()
    tty.setraw(master)
    tty.setraw(slave)
    if os.path.islink(link):
        os.unlink(link)
    os.symlink(os.ttyname(slave), link)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    print("device on %s (%s)" % (link, os.ttyname(slave)), flush=True)
    pending = b""
    try:
        while True:
            select.select([master], [], [])
            pending += os.read(master, 4096)
            while b"\r" in pending:
                raw, pending = pending.split(b"\r", 1)
                line = raw.decode("ascii", "replace").strip("\n")
                reply = answer(values, line)
                os.write(master, reply.encode("ascii") + b"\r\n")
                print("%s -> %s" % (line, reply), flush=True)
    finally:
        if os.path.islink(link):
            os.unlink(link)


if __name__ == "__main__":
    main()
