# Stand-in for the update server (outside code): serves the files of stubs/updates on 127.0.0.1.
# The program reaches it as its http_proxy, so the request line holds the whole URL; it serves by its path.
import functools, http.server, os, urllib.parse

class Handler(http.server.SimpleHTTPRequestHandler):
    def translate_path(self, path):
        return super().translate_path(urllib.parse.urlsplit(path).path)

folder = os.path.join(os.path.dirname(os.path.abspath(__file__)), "updates")
http.server.ThreadingHTTPServer(("127.0.0.1", 8080), functools.partial(Handler, directory=folder)).serve_forever()
