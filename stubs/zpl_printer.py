#!/usr/bin/env python3
"""Stand-in for the Zebra label printer: raw ZPL over TCP (port 9100 on the real printer).

Listens on 127.0.0.1 and appends every job it receives (one connection = one job) to a file, one job a line.
Usage: zpl_printer.py [port] [output file]   (defaults: 9100, zpl_jobs.txt beside this file)
"""
import os, socketserver, sys

HERE = os.path.dirname(os.path.abspath(__file__))
OUT = sys.argv[2] if len(sys.argv) > 2 else os.path.join(HERE, 'zpl_jobs.txt')


class Handler(socketserver.StreamRequestHandler):
    def handle(self):
        job = self.rfile.read()
        if job:
            with open(OUT, 'ab') as f:
                f.write(job.replace(b'\r', b'').replace(b'\n', b' ') + b'\n')


if __name__ == '__main__':
    socketserver.ThreadingTCPServer.allow_reuse_address = True
    socketserver.ThreadingTCPServer(('127.0.0.1', int(sys.argv[1]) if len(sys.argv) > 1 else 9100), Handler).serve_forever()
