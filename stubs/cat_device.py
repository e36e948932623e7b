#!/usr/bin/env python3
# Stand-in for the transceiver on the CAT port (Form16). It plays the radio on the far end of a
# pseudo-terminal pair made by socat and records every command it receives, one per line with its ";".
# It answers nothing (the logbook only sends). It ends when the pair goes away (socat ended).
#   socat -T 120 pty,raw,echo=0,link=/tmp/cat_a pty,raw,echo=0,link=/tmp/cat_b &
#   python3 stubs/cat_device.py /tmp/cat_b [log file]     (then COM4=/tmp/cat_a for the logbook)
import os
import sys

device = os.open(sys.argv[1], os.O_RDONLY | os.O_NOCTTY)
log = open(sys.argv[2], "a") if len(sys.argv) > 2 else sys.stdout
pending = b""
while True:
    try:
        data = os.read(device, 4096)
    except OSError:
        break
    if not data:
        break
    pending += data
    *commands, pending = pending.split(b";")
    for command in commands:
        log.write(command.decode("latin-1") + ";\n")
    log.flush()
