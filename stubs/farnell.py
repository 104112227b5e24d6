#!/usr/bin/env python3
"""Stand-in for the element14 / Farnell product search API (GET .../catalog/products?term=<kind>:<value>&...).

Answers from farnell_products.json beside this file, in the JSON shape FarnellAPI reads:
  id:<sku>            -> premierFarnellPartNumberReturn, the product with that order code
  any:<words>         -> keywordSearchReturn, the products whose name holds every word
  manuPartNum:<mpn>   -> manufacturerPartNumberSearchReturn, the products with that manufacturer part number
Usage: farnell.py [port]
"""
import json, os, sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlparse, parse_qs

HERE = os.path.dirname(os.path.abspath(__file__))
with open(os.path.join(HERE, 'farnell_products.json'), encoding='utf-8') as f:
    PRODUCTS = json.load(f)


def search(kind, value):
    value = value.strip().lower()
    if kind == 'id':
        return 'premierFarnellPartNumberReturn', [p for p in PRODUCTS if p['sku'].lower() == value]
    if kind == 'any':
        return 'keywordSearchReturn', [p for p in PRODUCTS if all(w in p['displayName'].lower() for w in value.split())]
    if kind == 'manuPartNum':
        return 'manufacturerPartNumberSearchReturn', [p for p in PRODUCTS if p['translatedManufacturerPartNumber'].lower() == value]
    return None, []


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        term = parse_qs(urlparse(self.path).query).get('term', [''])[0]
        kind, _, value = term.partition(':')
        key, found = search(kind, value)
        if key is None:
            return self.send_error(400, 'unknown search term')
        body = json.dumps({key: {'numberOfResults': len(found), 'products': found}}).encode('utf-8')
        self.send_response(200)
        self.send_header('Content-Type', 'application/json')
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, *args):
        pass


if __name__ == '__main__':
    ThreadingHTTPServer(('127.0.0.1', int(sys.argv[1]) if len(sys.argv) > 1 else 8302), Handler).serve_forever()
