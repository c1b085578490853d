#!/usr/bin/env python3
"""Stand-in for the two internet services the program's search uses, on 127.0.0.1:

- the marketplace's shop-search page (GET /search?app=shopsearch&q=K&ratesum=A,B&s=OFF&olu=yes|), built from
  the catalogue shops.csv in the shape the program cuts shop records out of;
- the seller-status picture (GET /realonline.aw?v=2&uid=NICK&...): online.png or offline.png.

Usage: python3 stubs/shop_stub.py [--port 8765]
"""
import argparse
import csv
import json
import os
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

HERE = os.path.dirname(os.path.abspath(__file__))
PAGE_SIZE = 20

with open(os.path.join(HERE, 'shops.csv'), encoding='utf-8') as f:
    SHOPS = list(csv.DictReader(f))


def read(name):
    with open(os.path.join(HERE, name), 'rb') as f:
        return f.read()


def matches(shop, key):
    return key != '' and (key in shop['keywords'].split('|') or key in shop['shop_name'])


def shop_record(shop):
    """One shop of the page's JSON; the rating count sits in a JSON string nested in it."""
    dsr = json.dumps({'srn': shop['ratings'], 'sgr': shop['good_rate'] + '%'}, separators=(',', ':'))
    record = {
        'uid': shop['seller_id'],
        'nick': shop['seller_nick'],
        'rawTitle': shop['shop_name'],
        'provcity': shop['city'],
        'procnt': int(shop['goods']),
        'totalsold': int(shop['sales']),
        'goodratePercent': shop['good_rate'] + '%',
        'dsrInfo': {'dsrStr': dsr},
        'shopIcon': {'iconClass': 'rank seller-rank-' + shop['credit'], 'title': '信用等级'},
        'nid': shop['shop_id'],
        'icons': [{'title': '卖家承诺消费者保障服务'}] if shop['protected'] == 'yes' else [],
        'sgDomClass': 'shop-item',
    }
    return json.dumps(record, ensure_ascii=False, separators=(',', ':'))


def search_page(query):
    key = query.get('q', [''])[0]
    low, high = (int(n) for n in query.get('ratesum', ['0,20'])[0].split(','))
    offset = int(query.get('s', ['0'])[0])
    online_only = query.get('olu', [''])[0] == 'yes'
    found = [s for s in SHOPS if matches(s, key) and low <= int(s['credit']) <= high
             and (not online_only or s['online'] == 'yes')]
    items = ','.join(shop_record(s) for s in found[offset:offset + PAGE_SIZE])
    return ('<!DOCTYPE html>\n<html>\n<head>\n<meta charset="utf-8">\n'
            '<title>%s_淘宝店铺搜索</title>\n</head>\n<body>\n<script>\n'
            'g_page_config = {"mods":{"shoplist":{"data":{"totalCount":%d,"shopItems":[%s]}}}};\n'
            '</script>\n</body>\n</html>\n' % (key, len(found), items))


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        query = parse_qs(url.query)
        if url.path == '/search':
            body, kind = search_page(query).encode('utf-8'), 'text/html; charset=utf-8'
        elif url.path == '/realonline.aw':
            nick = query.get('uid', [''])[0]
            online = any(s['seller_nick'] == nick and s['online'] == 'yes' for s in SHOPS)
            body, kind = read('online.png' if online else 'offline.png'), 'image/png'
        else:
            self.send_error(404)
            return
        self.send_response(200)
        self.send_header('Content-Type', kind)
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument('--port', type=int, default=8765)
    port = parser.parse_args().port
    server = ThreadingHTTPServer(('127.0.0.1', port), Handler)
    print('shop stub on http://127.0.0.1:%d' % port, flush=True)
    server.serve_forever()


if __name__ == '__main__':
    main()
