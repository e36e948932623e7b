#!/usr/bin/env python3
# Stand-in for a GPS receiver on a serial port (NMEA 0183 at 4800 baud). It writes to DEVICE, the far end
# of a socat pseudo-terminal pair, one RMC and one GGA sentence (with their checksums) a second, built from
# the position and UTC time given, and ends after --count seconds. The time is sent as given each time.
# Example: socat pty,raw,echo=0,link=/tmp/gpsA pty,raw,echo=0,link=/tmp/gpsB &
#          python3 stubs/gps_device.py /tmp/gpsB 52.5 13.4 2026-12-31T23:59:59
#          then COM1=/tmp/gpsA for [GPS] PORT=1,... TYPE=1, or GPSDRIVER=/tmp/gpsA for TYPE=2.
import argparse
import datetime
import time


def sentence(body):
    checksum = 0
    for char in body:
        checksum ^= ord(char)
    return "$%s*%02X\r\n" % (body, checksum)


def degrees(value, width, positive, negative):
    whole = int(abs(value))
    return "%0*d%07.4f" % (width, whole, (abs(value) - whole) * 60), positive if value >= 0 else negative


def main():
    arguments = argparse.ArgumentParser(description="Writes NMEA RMC and GGA sentences to a serial device.")
    arguments.add_argument("device")
    arguments.add_argument("latitude", type=float, help="degrees, negative south")
    arguments.add_argument("longitude", type=float, help="degrees, negative west")
    arguments.add_argument("utc", help="YYYY-MM-DDTHH:MM:SS")
    arguments.add_argument("--altitude", type=float, default=35.0, help="metres")
    arguments.add_argument("--speed", type=float, default=0.0, help="knots")
    arguments.add_argument("--course", type=float, default=0.0, help="degrees")
    arguments.add_argument("--count", type=int, default=120, help="seconds to send")
    given = arguments.parse_args()
    utc = datetime.datetime.strptime(given.utc, "%Y-%m-%dT%H:%M:%S")
    latitude = "%s,%s" % degrees(given.latitude, 2, "N", "S")
    longitude = "%s,%s" % degrees(given.longitude, 3, "E", "W")
    clock = utc.strftime("%H%M%S") + ".00"
    rmc = sentence("GPRMC,%s,A,%s,%s,%.1f,%.1f,%s,,,A" % (clock, latitude, longitude, given.speed, given.course, utc.strftime("%d%m%y")))
    gga = sentence("GPGGA,%s,%s,%s,1,08,0.9,%.1f,M,0.0,M,," % (clock, latitude, longitude, given.altitude))
    with open(given.device, "w", newline="") as device:
        for _ in range(given.count):
            device.write(rmc + gga)
            device.flush()
            time.sleep(1)


if __name__ == "__main__":
    main()
