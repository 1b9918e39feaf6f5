# Stand-in for an IIS web site with directory browsing, the Updater's remote.
# Serves the folder ROOT on 127.0.0.1:PORT: files with Last-Modified (GET and HEAD, 404 when missing),
# and each folder's files as IIS lists them: <A HREF="/<path>/<file>"><file></A> lines separated by <br>.
# Usage: python3 iis.py ROOT PORT
import html
import http.server
import io
import os
import sys
import urllib.parse


class Handler(http.server.SimpleHTTPRequestHandler):
    def list_directory(self, path):
        folder = urllib.parse.unquote(urllib.parse.urlsplit(self.path).path)
        names = sorted(n for n in os.listdir(path) if os.path.isfile(os.path.join(path, n)))
        lines = ['<A HREF="%s">%s</A>' % (urllib.parse.quote(folder + n), html.escape(n)) for n in names]
        body = ("<html><body><pre>" + "<br>".join(lines) + "</pre></body></html>").encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/html; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        return io.BytesIO(body)


if __name__ == "__main__":
    root, port = sys.argv[1], int(sys.argv[2])
    handler = lambda *args: Handler(*args, directory=root)
    http.server.ThreadingHTTPServer(("127.0.0.1", port), handler).serve_forever()
