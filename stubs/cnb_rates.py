#!/usr/bin/env python3
"""Stand-in for the Czech National Bank's daily exchange rate list (denni_kurz.txt?date=dd.MM.yyyy).

Serves, for any asked date, the list of the last working day on or before that date out of cnb_rates.txt
beside this file (CNB's own text format: one block per working day). Usage: cnb_rates.py [port]
"""
import datetime, os, sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlparse, parse_qs

HERE = os.path.dirname(os.path.abspath(__file__))


def load_lists(path):
    """{date: block text} from a file of CNB daily lists separated by blank lines."""
    lists = {}
    with open(path, encoding='utf-8') as f:
        for block in f.read().strip().split('\n\n'):
            day = datetime.datetime.strptime(block.split()[0], '%d.%m.%Y').date()
            lists[day] = block.strip() + '\n'
    return lists


LISTS = load_lists(os.path.join(HERE, 'cnb_rates.txt'))


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        query = parse_qs(urlparse(self.path).query)
        try:
            asked = datetime.datetime.strptime(query['date'][0], '%d.%m.%Y').date() if 'date' in query else datetime.date.today()
        except ValueError:
            return self.send_error(400, 'bad date')
        days = [d for d in LISTS if d <= asked]
        if not days:
            return self.send_error(404, 'no list on or before that date')
        body = LISTS[max(days)].encode('utf-8')
        self.send_response(200)
        self.send_header('Content-Type', 'text/plain; charset=UTF-8')
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, *args):
        pass


if __name__ == '__main__':
    ThreadingHTTPServer(('127.0.0.1', int(sys.argv[1]) if len(sys.argv) > 1 else 8301), Handler).serve_forever()
