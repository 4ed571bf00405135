# Ascolta su 127.0.0.1:8025 una richiesta di invio Gmail (esempio 002) e stampa il messaggio ricevuto.
import http.server, gzip, json, base64, sys
class H(http.server.BaseHTTPRequestHandler):
    def do_POST(self):
        b = self.rfile.read(int(self.headers['Content-Length']))
        if self.headers.get('Content-Encoding') == 'gzip': b = gzip.decompress(b)
        raw = json.loads(b)['raw']; print(self.path); print(base64.urlsafe_b64decode(raw + '=' * (-len(raw) % 4)).decode()[:600]); sys.stdout.flush()
        self.send_response(200); self.send_header('Content-Type', 'application/json'); self.end_headers(); self.wfile.write(b'{"id":"1"}')
http.server.HTTPServer(('127.0.0.1', 8025), H).handle_request()
