#!/usr/bin/env python3
# Stand-in for a DX cluster node (the telnet server Form12 connects to through [Telnet] IP=).
# Bound to 127.0.0.1 only; it ends by itself after the given seconds or number of connections.
# It asks for a call, greets it, sends the spots it holds as "DX de" lines, then answers each
# command line: SH/DX [n] [band] lists spots, DX <freq> <call> [comment] adds and broadcasts a
# spot, BYE ends the session, anything else is reported as unknown.
# Usage: python3 dxcluster.py PORT [SECONDS] [CONNECTIONS]
import socket, sys, threading, time

BANDS = [("160", 1800, 2000), ("80", 3500, 4000), ("40", 7000, 7300), ("30", 10100, 10150),
         ("20", 14000, 14350), ("17", 18068, 18168), ("15", 21000, 21450), ("12", 24890, 24990),
         ("10", 28000, 29700), ("6", 50000, 54000), ("2", 144000, 148000)]
spots = [(14025.0, "DL1ABC", "N0SPOT", "CW"), (7012.5, "UA3AAA", "N0SPOT", "CQ DX"),
         (21074.0, "JA1XYZ", "N0SPOT", "FT8"), (14195.0, "VK2DEF", "N0SPOT", "SSB")]
sessions = []
lock = threading.Lock()


def spotline(spot):
    freq, call, spotter, comment = spot
    return "DX de %-9s %8.1f  %-12s %-30s %sZ\r\n" % (spotter + ":", freq, call, comment, time.strftime("%H%M", time.gmtime()))


def send(conn, text):
    try:
        conn.sendall(text.encode("utf-8"))
    except OSError:
        pass


def command(conn, call, line):
    words = line.split()
    verb = words[0].upper() if words else ""
    if verb in ("SH/DX", "SHOW/DX"):
        count, band = 10, None
        for word in words[1:]:
            if word.isdigit() and not any(b[0] == word for b in BANDS):
                count = int(word)
            else:
                band = next((b for b in BANDS if b[0] == word.upper().rstrip("M")), ("?", 0, 0))
        with lock:
            found = [s for s in reversed(spots) if band is None or band[1] <= s[0] <= band[2]][:count]
        send(conn, "".join(spotline(s) for s in found) or "No spots\r\n")
    elif verb == "DX" and len(words) >= 3:
        try:
            spot = (float(words[1]), words[2].upper(), call, " ".join(words[3:]))
        except ValueError:
            send(conn, "Bad frequency: %s\r\n" % words[1])
            return True
        with lock:
            spots.append(spot)
            targets = list(sessions)
        for target in targets:
            send(target, spotline(spot))
    elif verb in ("BYE", "QUIT", "B", "Q"):
        send(conn, "73 de LOCAL\r\n")
        return False
    elif verb:
        send(conn, "Unknown command: %s\r\n" % line)
    return True


def serve(conn):
    reader = conn.makefile("r", encoding="utf-8", errors="replace", newline="")
    try:
        send(conn, "Please enter your call: ")
        call = reader.readline().strip().upper() or "NOCALL"
        send(conn, "Hello %s, this is LOCAL DX cluster node\r\n" % call)
        with lock:
            sessions.append(conn)
            held = list(spots)
        send(conn, "".join(spotline(s) for s in held))
        for line in reader:
            if not command(conn, call, line.strip()):
                break
    except OSError:
        pass
    finally:
        with lock:
            if conn in sessions:
                sessions.remove(conn)
        conn.close()


def main():
    port = int(sys.argv[1])
    seconds = float(sys.argv[2]) if len(sys.argv) > 2 else 120
    connections = int(sys.argv[3]) if len(sys.argv) > 3 else 20
    server = socket.socket(socket.AF_INET, socket.SOCK_STREAM)
    server.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    server.bind(("127.0.0.1", port))
    server.listen(5)
    print("listening on 127.0.0.1:%d" % port, flush=True)
    end = time.time() + seconds
    while connections > 0 and time.time() < end:
        server.settimeout(max(0.1, end - time.time()))
        try:
            conn, _ = server.accept()
        except socket.timeout:
            break
        connections -= 1
        threading.Thread(target=serve, args=(conn,), daemon=True).start()
    server.close()
    while sessions and time.time() < end:
        time.sleep(0.1)


if __name__ == "__main__":
    main()
