#!/usr/bin/env python3
"""Stand-in for the online sync service that File > Sync talks to.

This is not the vendor's service, which can't be had here: it is a small working
replacement, for trying Sync out and for the tests. It answers the two pages that
syncNow posts to, etmonline/importFileWindowsV2.php and importFile2BADV2.php, on
127.0.0.1. It takes requests in proxy form (absolute URLs) as well as plain paths,
so the program reaches it through http_proxy without its URLs changing.

Each account (an email with its password) lives in memory only:
  N<:>task<:>project<:>context<:>importance<:>due<:>start<:>created<:>notes<:>repeat<:>
      stores the task, keyed by its text; the created time becomes its modified time, and
      a posted task replaces a stored one only when it is newer;
  O<:>name<:>parent<:>   stores a category;
  D<:>task<:>project<:>  and  C<:>task<:>project<:>
      (deleted or completed on one client) remove the task, keep it from coming back
      from an older copy, and are handed on in the next importFile2BADV2 answer.
importFile2BADV2 answers one line each: T~task~project~context~importance~due~start~
modified~notes~repeat~ for the account's tasks, Z~parent~name for its categories,
then the pending D~task and C~task lines.

Usage: python3 stubs/sync_service.py [--port N]   (port 0 picks a free one; the port
in use is printed on the first line).
"""
import argparse
import datetime
import sys
import threading
import urllib.parse
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

TIME = "%Y-%m-%d %H:%M:%S"
accounts = {}
lock = threading.Lock()


def when(text):
    """A posted time; 0000-00-00 00:00:00 (no date) is the earliest."""
    try:
        return datetime.datetime.strptime(text.strip(), TIME)
    except ValueError:
        return datetime.datetime.min


def account(email, password):
    """The account for email, made on first use; None when the password does not match."""
    found = accounts.setdefault(email, {"password": password, "tasks": {}, "categories": [],
                                        "pending": [], "removed": {}})
    return found if found["password"] == password else None


def take(found, data):
    """Applies the posted N, O, D and C lines to the account."""
    for line in data.replace("\r", "").split("\n"):
        words = line.split("<:>")
        if words[0] == "N" and len(words) >= 10 and words[1]:
            task = words[1:10]
            modified = when(task[6])
            stored = found["tasks"].get(task[0])
            if modified <= found["removed"].get(task[0], datetime.datetime.min):
                continue
            if stored is None or modified > when(stored[6]):
                found["tasks"][task[0]] = task
        elif words[0] == "O" and len(words) >= 3 and words[1]:
            category = (words[2], words[1])
            if category not in found["categories"]:
                found["categories"].append(category)
        elif words[0] in ("D", "C") and len(words) >= 2 and words[1]:
            found["tasks"].pop(words[1], None)
            found["removed"][words[1]] = datetime.datetime.now().replace(microsecond=0)
            found["pending"].append(words[0] + "~" + words[1])


def answer(found):
    """What importFile2BADV2 hands back; the pending D and C lines go out once."""
    lines = ["T~" + "~".join(task) + "~" for task in found["tasks"].values()]
    lines += ["Z~%s~%s" % category for category in found["categories"]]
    lines += found["pending"]
    found["pending"] = []
    return "\n".join(lines) + "\n"


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def do_POST(self):
        url = urllib.parse.urlsplit(self.path)
        body = self.rfile.read(int(self.headers.get("Content-Length", 0))).decode("latin-1")
        values = dict(urllib.parse.parse_qsl(body, keep_blank_values=True))
        page = url.path.rsplit("/", 1)[-1]
        if page not in ("importFileWindowsV2.php", "importFile2BADV2.php"):
            return self.reply(404, "no such page\n")
        with lock:
            found = account(values.get("email", ""), values.get("password", ""))
            if found is None:
                return self.reply(403, "wrong password\n")
            take(found, values.get("data", ""))
            self.reply(200, answer(found) if page == "importFile2BADV2.php" else "OK\n")

    def reply(self, status, text):
        data = text.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.send_header("Connection", "close")
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, format, *args):
        sys.stderr.write("sync stand-in: " + format % args + "\n")


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--port", type=int, default=8765)
    server = ThreadingHTTPServer(("127.0.0.1", parser.parse_args().port), Handler)
    print("listening on 127.0.0.1:%d" % server.server_address[1], flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
