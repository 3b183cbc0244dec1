#!/usr/bin/env python3
# Stand-in for the program's web service (http://updates.example/imgdl/: ver.txt, imgurdl.php,
# imgdlu.php) and for the image host, which cannot be had here. The program reaches it as its
# HTTP proxy (http_proxy=http://127.0.0.1:PORT), so it answers the requests for every host.
#
# Usage: server.py FOLDER PORT, where FOLDER holds
#   ver.txt                the online version, "VERSION:..."
#   USER/CODE/NAME         the images NAME of album CODE of user USER
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

root = sys.argv[1]


def folders(path):
    return sorted(n for n in os.listdir(path) if os.path.isdir(os.path.join(path, n)))


def files(path):
    return sorted(n for n in os.listdir(path) if os.path.isfile(os.path.join(path, n)))


def albums():
    for user in folders(root):
        for code in folders(os.path.join(root, user)):
            yield code, os.path.join(root, user, code)


class handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        query = parse_qs(url.query)
        name = os.path.basename(url.path)
        body = None
        if name == "ver.txt":
            if "ver.txt" in files(root):
                body = open(os.path.join(root, name), "rb").read()
        elif name == "imgdlu.php":
            user = query.get("u", [""])[0]
            if user in folders(root):
                body = ":".join(folders(os.path.join(root, user))).encode()
            else:
                body = b"err_404"
        elif name == "imgurdl.php":
            code = query.get("c", [""])[0]
            found = [path for album, path in albums() if album == code]
            # The part after '|' is the image host; empty means the public one.
            body = (":".join(files(found[0])) + "|" if found else "err_404|").encode()
        else:
            for album, path in albums():
                if name in files(path):
                    body = open(os.path.join(path, name), "rb").read()
                    break
        if body is None:
            self.send_error(404)
            return
        self.send_response(200)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


ThreadingHTTPServer(("127.0.0.1", int(sys.argv[2])), handler).serve_forever()
