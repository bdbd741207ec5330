# Stand-in for the update server (outside code): serves the files of stubs/updates on 127.0.0.1.
# The program reaches it as its http_proxy, so the request line holds the whole URL; it serves by its path.
import functools, http.server, os, sys, urllib.parse

class Handler(http.server.SimpleHTTPRequestHandler):
    def translate_path(self, path):
        return super().translate_path(urllib.parse.urlsplit(path).path)

folder = os.path.join(os.path.dirname(os.path.abspath(__file__)), "updates")
port = int(sys.argv[1]) if len(sys.argv) > 1 else 8080
http.server.ThreadingHTTPServer(("127.0.0.1", port), functools.partial(Handler, directory=folder)).serve_forever()
