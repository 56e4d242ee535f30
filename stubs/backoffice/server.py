#!/usr/bin/env python3
"""Stand-in for the KYC portal's back-office web service that the program calls (xmldnld, datareq, docreq,
backstatus), on 127.0.0.1. Usage: python3 server.py PORT DATA_FOLDER

DATA_FOLDER holds a folder per RegId with the client's data.xml (CLIENTDATA) and documents.xml. xmldnld issues three
fresh tokens for a RegId it holds (data, documents, status); datareq and docreq answer only to the RegId and TokenId
issued; backstatus appends each posted status to DATA_FOLDER/backstatus.log and accepts it only with the status token.
"""
import json, os, sys, uuid
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlparse, parse_qs

PORT, DATA = int(sys.argv[1]), sys.argv[2]
tokens = {}


class Handler(BaseHTTPRequestHandler):
    def answer(self, status, body):
        body = body.encode()
        self.send_response(status)
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        url = urlparse(self.path)
        query = {k: v[0] for k, v in parse_qs(url.query).items()}
        regid = query.get('RegId', '')
        held = regid == os.path.basename(regid) and os.path.isfile(os.path.join(DATA, regid, 'data.xml'))
        path = url.path.strip('/')
        if path == 'xmldnld':
            if held:
                tokens[regid] = [uuid.uuid4().hex for _ in range(3)]
                code, message = '000000', ''
            else:
                code, message = '100404', 'Registration ' + regid + ' not found'
            token_list = ''.join('<Token><TokenId>%s</TokenId></Token>' % t for t in tokens[regid]) if held else ''
            self.answer(200, '<BackofficeGet><TokenList>%s</TokenList><RegId>%s</RegId><ErrorCode>%s</ErrorCode>'
                             '<ErrorMessage>%s</ErrorMessage></BackofficeGet>' % (token_list, regid, code, message))
        elif path in ('datareq', 'docreq'):
            index = 0 if path == 'datareq' else 1
            if held and regid in tokens and query.get('TokenId') == tokens[regid][index]:
                with open(os.path.join(DATA, regid, 'data.xml' if index == 0 else 'documents.xml')) as f:
                    self.answer(200, f.read())
            else:
                self.answer(403, 'Invalid RegId or TokenId')
        else:
            self.answer(404, 'Not found')

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get('Content-Length', 0))).decode()
        if urlparse(self.path).path.strip('/') != 'backstatus':
            return self.answer(404, 'Not found')
        with open(os.path.join(DATA, 'backstatus.log'), 'a') as f:
            f.write(body + '\n')
        status = json.loads(body)
        if tokens.get(status.get('RegistrationID'), [None] * 3)[2] == status.get('TokenId'):
            self.answer(200, json.dumps({'ErrorCode': '000000', 'ErrorMessage': 'Status recorded'}))
        else:
            self.answer(200, json.dumps({'ErrorCode': '100401', 'ErrorMessage': 'Invalid RegistrationID or TokenId'}))


ThreadingHTTPServer(('127.0.0.1', PORT), Handler).serve_forever()
