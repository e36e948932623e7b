#!/usr/bin/env python3
# Stand-in for the DX spot web pages Form9 shows (http://203.0.113.10/html/shdx/<band>,
# http://spots.example/html/shdx/<band>, /html/shwwv, /html/shann). It is an HTTP proxy: the program
# reaches it through the http_proxy environment variable, and it answers only those two hosts itself
# (nothing is forwarded). A band page lists the spots it holds in that band, each linked as
# /shspots/<CALL>/<band>/; that link shows the call's spots. Bound to 127.0.0.1 only; it ends by
# itself after the given seconds or number of requests.
# Usage: python3 spotpages.py PORT [SECONDS] [REQUESTS]
import html, sys, time
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit

HOSTS = ("203.0.113.10", "spots.example")
# Band name in the page path -> kHz ranges it covers.
BANDS = {"160": [(1800, 2000)], "80": [(3500, 4000)], "40": [(7000, 7300)], "30": [(10100, 10150)],
         "20": [(14000, 14350)], "17": [(18068, 18168)], "15": [(21000, 21450)], "12": [(24890, 24990)],
         "10": [(28000, 29700)], "50": [(50000, 54000)], "144": [(144000, 148000)],
         "432": [(430000, 440000)], "1296": [(1240000, 1300000)], "VLF": [(0, 1800)],
         "HF": [(1800, 30000)], "VHF": [(30000, 300000)], "UHF": [(300000, 3000000)],
         "SHF": [(3000000, 30000000)], "1-7": [(1800, 7300)], "7-21": [(7000, 21450)],
         "14-30": [(14000, 30000)], "warc": [(10100, 10150), (18068, 18168), (24890, 24990)]}
SPOTS = [(1832.0, "OH2BH", "CW"), (3525.0, "UA9ABC", "CW"), (7012.5, "UA3AAA", "CQ DX"),
         (10105.0, "EA8XYZ", "CW"), (14025.0, "DL1ABC", "CW"), (14195.0, "VK2DEF", "SSB"),
         (18075.0, "ZS6AAA", "CW"), (21074.0, "JA1XYZ", "FT8"), (24915.0, "PY2ABC", "FT8"),
         (28074.0, "LU1AAA", "FT8"), (50313.0, "G4ABC", "FT8"), (144300.0, "SM5ABC", "SSB"),
         (432200.0, "OK1ABC", "EME"), (1296100.0, "PA0ABC", "EME"), (137.5, "DK7ABC", "QRSS")]
WWV = ["SFI=142 A=8 K=2 No storms observed", "SFI=138 A=12 K=3 Minor storms expected"]
ANNOUNCEMENTS = ["LOCAL node test announcements", "Spot pages served by the local stand-in"]


def page(title, rows):
    return "<html><head><title>%s</title></head><body><h1>%s</h1><table>%s</table></body></html>" % (
        html.escape(title), html.escape(title), "".join("<tr>%s</tr>" % r for r in rows))


def in_band(freq, band):
    return any(lo <= freq < hi for lo, hi in BANDS[band])


def answer(path):
    parts = [p for p in path.split("/") if p]
    if parts[:2] == ["html", "shdx"] and len(parts) == 3 and parts[2] in BANDS:
        band = parts[2]
        rows = ['<td>%.1f</td><td><a href="/shspots/%s/%s/">%s</a></td><td>%s</td>' % (f, c, band, c, html.escape(t))
                for f, c, t in SPOTS if in_band(f, band)]
        return 200, page("DX spots " + band, rows or ["<td>No spots</td>"])
    if parts[:1] == ["shspots"] and len(parts) == 3 and parts[2] in BANDS:
        rows = ["<td>%.1f</td><td>%s</td><td>%s</td>" % (f, c, html.escape(t))
                for f, c, t in SPOTS if c == parts[1].upper() and in_band(f, parts[2])]
        return (200, page("Spots of " + parts[1].upper(), rows)) if rows else (404, page("No spots of " + parts[1], []))
    if parts == ["html", "shwwv"]:
        return 200, page("WWV", ["<td>%s</td>" % html.escape(w) for w in WWV])
    if parts == ["html", "shann"]:
        return 200, page("Announcements", ["<td>%s</td>" % html.escape(a) for a in ANNOUNCEMENTS])
    return 404, page("Not found: " + path, [])


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        address = urlsplit(self.path)
        if address.hostname in HOSTS:
            status, body = answer(address.path)
        else:
            status, body = 403, page("Not served here: " + self.path, [])
        data = body.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "text/html; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, format, *args):
        sys.stderr.write("spotpages: %s\n" % (format % args))


def main():
    port = int(sys.argv[1])
    seconds = float(sys.argv[2]) if len(sys.argv) > 2 else 120
    requests = int(sys.argv[3]) if len(sys.argv) > 3 else 100
    server = ThreadingHTTPServer(("127.0.0.1", port), Handler)
    print("listening on 127.0.0.1:%d" % port, flush=True)
    end = time.time() + seconds
    while requests > 0 and time.time() < end:
        server.timeout = max(0.1, end - time.time())
        server.handle_request()
        requests -= 1
    server.server_close()


if __name__ == "__main__":
    main()
