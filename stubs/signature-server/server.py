#!/usr/bin/env python3
"""Stand-in for TordaFen's signature server, for trying the program and for its tests on this machine.

GET /api/templates?email=<address> answers a JSON list of {name, token, html}, one for each
data/<address>/<name>.htm (the token is the SHA-256 of the html). An unknown or missing address
answers 404 with a JSON error body {status, code, message}.
Usage: python3 server.py [port, default 5080] [data folder, default ./data]; it listens on 127.0.0.1."""
import hashlib, json, os, sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlparse

PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 5080
DATA = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), 'data')


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlparse(self.path)
        email = parse_qs(url.query).get('email', [''])[0]
        if url.path != '/api/templates':
            return self.answer(404, {'status': 404, 'code': 'NOT_FOUND', 'message': 'No such path: ' + url.path})
        folder = os.path.join(DATA, email)
        if not email or email.startswith('.') or '/' in email or not os.path.isdir(folder):
            return self.answer(404, {'status': 404, 'code': 'EMAIL_NOT_FOUND',
                                     'message': 'No signatures are set up for "%s".' % email})
        templates = []
        for file in sorted(os.listdir(folder)):
            if file.endswith('.htm'):
                with open(os.path.join(folder, file), encoding='utf-8') as f:
                    html = f.read()
                templates.append({'name': file[:-4], 'token': hashlib.sha256(html.encode()).hexdigest(), 'html': html})
        self.answer(200, templates)

    def answer(self, status, body):
        data = json.dumps(body).encode()
        self.send_response(status)
        self.send_header('Content-Type', 'application/json; charset=utf-8')
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)


if __name__ == '__main__':
    print('signature server stand-in on http://127.0.0.1:%d/ serving %s' % (PORT, DATA), flush=True)
    ThreadingHTTPServer(('127.0.0.1', PORT), Handler).serve_forever()
