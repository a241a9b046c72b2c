#!/usr/bin/env python3
"""Stand-in for the video site (https://www.youtube.com) and the update server
(http://updates.example), which can't be reached here.

It is an HTTP proxy on 127.0.0.1: point http_proxy (or a proxy file line
127.0.0.1:PORT) at it. Plain GETs with an absolute URI are answered directly
(the update check); CONNECT to port 443 is answered with TLS, using a
certificate for the host signed by a CA made at the first start in
stubs/.ca/ (trust it for Mono with: cert-sync --user stubs/.ca/ca.pem).
Pages and files are computed from the request, not taken from a list.

usage: python3 stubs/youtube.py [PORT] [VERSION]   (defaults: 8765, 160)
"""
import base64
import hashlib
import html
import os
import ssl
import subprocess
import sys
import tempfile
import threading
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, quote, urlsplit

PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 8765
VERSION = sys.argv[2] if len(sys.argv) > 2 else "160"
CA_DIR = os.path.join(os.path.dirname(os.path.abspath(__file__)), ".ca")
LEAF_DIR = tempfile.mkdtemp(prefix="youtube-stand-in-")
PER_PAGE = 20
UNITS = ["hours", "days", "weeks", "months", "years"]
# itag names as the program's format switch writes them: types, resolutions,
# one 3D format (200) and one it doesn't know (itag99).
FORMATS = [("itag22", "video/webm"), ("itag2", "video/mp4"), ("itag13", "video/x-flv"),
           ("itag7", "video/3gpp"), ("200", "video/mp4"), ("itag99", "video/mp4")]
contexts = {}
lock = threading.Lock()


def openssl(*args):
    subprocess.run(["openssl", *args], check=True, capture_output=True)


def make_ca():
    ca = os.path.join(CA_DIR, "ca.pem")
    if not os.path.exists(ca):
        os.makedirs(CA_DIR, exist_ok=True)
        openssl("req", "-x509", "-newkey", "rsa:2048", "-nodes", "-days", "3650",
                "-subj", "/CN=Video site stand-in CA " + os.urandom(4).hex(), "-keyout", os.path.join(CA_DIR, "ca.key"), "-out", ca,
                "-addext", "basicConstraints=critical,CA:TRUE", "-addext", "keyUsage=critical,keyCertSign,cRLSign")


def context_for(host):
    with lock:
        if host not in contexts:
            key, csr, cert, ext = (os.path.join(LEAF_DIR, host + x) for x in (".key", ".csr", ".pem", ".ext"))
            with open(ext, "w") as f:
                f.write("subjectAltName=DNS:%s\nbasicConstraints=CA:FALSE\nextendedKeyUsage=serverAuth\n" % host)
            openssl("req", "-newkey", "rsa:2048", "-nodes", "-subj", "/CN=" + host, "-keyout", key, "-out", csr)
            openssl("x509", "-req", "-in", csr, "-CA", os.path.join(CA_DIR, "ca.pem"), "-CAkey",
                    os.path.join(CA_DIR, "ca.key"), "-set_serial", str(int.from_bytes(os.urandom(8), "big")),
                    "-days", "825", "-extfile", ext, "-out", cert)
            ctx = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
            ctx.load_cert_chain(cert, key)
            contexts[host] = ctx
        return contexts[host]


def digest(*parts):
    return hashlib.sha1("|".join(str(p) for p in parts).encode()).digest()


def number(d, start, end):
    return int.from_bytes(d[start:end], "big")


def results_page(query):
    words = query.get("search_query", [""])[0].strip() or "video"
    page = int(query.get("page", ["1"])[0])
    sp = query.get("sp", [""])[0]
    name = "".join(w.capitalize() for w in words.split())
    items = ['<li><div class="yt-lockup yt-lockup-channel"><a href="/channel/UC%s">%s</a>'
             '<a href="/user/%s">%s</a><ul><li>%d videos</li></ul></div></li>'
             % (base64.urlsafe_b64encode(digest(words, "channel")).decode()[:22], name, name, name,
                number(digest(words, "channel"), 0, 2))]
    for i in range(PER_PAGE):
        n = (page - 1) * PER_PAGE + i + 1
        d = digest(words, sp, page, i)
        video = base64.urlsafe_b64encode(d).decode()[:11]
        seconds = number(d, 0, 2) % 3600 + 5
        author = name + str(d[2] % 90 + 10)
        items.append(
            '<li><div class="yt-lockup yt-lockup-video"><a href="/watch?v=%s" class="yt-uix-sessionlink">'
            '<img src="/vi/%s/default.jpg"></a><div class="yt-lockup-content">'
            '<h3 class="yt-lockup-title">%s</h3><div class="yt-lockup-byline">by <a href="/user/%s">%s</a></div>'
            '<div class="yt-lockup-meta"><ul><li>%d %s ago</li><li>%s views</li></ul></div>'
            '<span aria-label="%d minutes">%d:%02d</span></div></div></li>'
            % (video, video, html.escape("%s & more, part %d" % (words.title(), n)), author, author,
               d[3] % 11 + 1, UNITS[d[4] % 5], format(number(d, 5, 9) % 10**7, ","),
               seconds // 60, seconds // 60, seconds % 60))
    return ('<html><head><title>%s - YouTube</title></head><body><div id="page">'
            '<div id="results" class="display-mode"><ol class="item-section">%s</ol></div>'
            '<div class="search-pager"><a href="/results?search_query=%s&amp;page=%d" class="yt-uix-button">Next</a></div>'
            '</div><div id="footer"><a href="/about" title="About">About</a></div></body></html>'
            % (html.escape(words), "".join(items), quote(words), page + 1))


def watch_page(video, host):
    d = digest(video)
    streams = ",".join("itag=%s\\u0026url=%s\\u0026type=%s" % (
        itag, quote("https://%s/videoplayback?id=%s&itag=%s" % (host, video, itag), safe=""), quote(kind, safe=""))
        for itag, kind in FORMATS)
    return ('<html><head><meta name="title" content="Clip %s">'
            '<meta name="description" content="Clip %s, take %d: a stand-in video.">'
            '<meta name="keywords" content="clip, %s, take %d"></head><body><script>var ytplayer = {"args":{'
            '"video_id":"%s","length_seconds":"%d","url_encoded_fmt_stream_map":"%s","title":"Clip %s"}};'
            '</script></body></html>'
            % (video, video, d[0], video, d[0], video, number(d, 1, 3) % 3600 + 5, streams, video))


def video_bytes(video, itag):
    size = 20000 + number(digest(video, itag), 0, 2)
    block = b"".join(digest(video, itag, k) for k in range(64))
    return (block * (size // len(block) + 1))[:size]


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"
    tunnel = None

    def do_CONNECT(self):
        host, _, port = self.path.partition(":")
        if port != "443":
            return self.answer(403, b"only port 443")
        self.answer(200, None)
        self.connection = context_for(host).wrap_socket(self.connection, server_side=True)
        self.rfile = self.connection.makefile("rb")
        self.wfile = self.connection.makefile("wb")
        self.tunnel = host
        self.close_connection = False

    def do_GET(self):
        url = urlsplit(self.path if self.tunnel is None else "https://%s%s" % (self.tunnel, self.path))
        host, query = url.hostname or self.headers.get("Host", ""), parse_qs(url.query)
        if url.path.endswith("/currentversion.dat"):
            return self.answer(200, VERSION.encode())
        if url.path == "/results":
            return self.answer(200, results_page(query).encode(), "text/html; charset=utf-8")
        if url.path == "/watch" and "v" in query:
            return self.answer(200, watch_page(query["v"][0], host).encode(), "text/html; charset=utf-8")
        if url.path == "/videoplayback" and "id" in query and "itag" in query:
            return self.answer(200, video_bytes(query["id"][0], query["itag"][0]), "application/octet-stream")
        self.answer(404, b"not found")

    def answer(self, code, body, kind="text/plain"):
        self.send_response(code)
        if body is not None:
            self.send_header("Content-Type", kind)
            self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        if body is not None:
            self.wfile.write(body)

    def log_request(self, code="-", size="-"):
        print(self.command, ("https://" + self.tunnel if self.tunnel else "") + self.path, code, flush=True)


if __name__ == "__main__":
    make_ca()
    server = ThreadingHTTPServer(("127.0.0.1", PORT), Handler)
    server.daemon_threads = True
    print("video site stand-in on 127.0.0.1:%d, update version %s" % (PORT, VERSION), flush=True)
    server.serve_forever()
