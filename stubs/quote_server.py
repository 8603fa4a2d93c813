"""Stand-in for the quote service: answers every GET on 127.0.0.1:PORT with a random quote from
QUOTES_FILE. Usage: python3 stubs/quote_server.py QUOTES_FILE PORT"""
import json
import random
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        with open(sys.argv[1]) as f:
            quote = random.choice(json.load(f))
        self.send_response(200)
        self.end_headers()
        self.wfile.write(json.dumps(quote).encode())


HTTPServer(("127.0.0.1", int(sys.argv[2])), Handler).serve_forever()
