#!/usr/bin/env python3
"""Writes 003_IO's data content (MonoGame DesktopGL .xnb) from the sources under Content/xml.

Usage: tools/content/io_data.py <program dir>     (e.g. 003_IO)

- Content/xml/<name>.xml -> Content/<name>.xnb, read by GameEngine.ContentPipeline.XMLContentReader
  (Int32 character count, then the characters; the sources are ASCII).
Only the Python standard library is used; every run writes the same bytes.
"""
import os
import struct
import sys

sys.path.insert(0, os.path.dirname(os.path.abspath(__file__)))
from placeholders import lz4_block, write  # noqa: E402


def string7(s):
    b = s.encode()
    n, out = len(b), bytearray()
    while n >= 0x80:
        out.append((n & 0x7f) | 0x80)
        n >>= 7
    out.append(n)
    return bytes(out) + b


def xnb_multi(readers, payload):
    """One-object XNB (DesktopGL, version 5, LZ4) with several type readers; the object is of
    reader 1 (the first)."""
    body = bytearray(bytes([len(readers)]))
    for r in readers:
        body += string7(r) + struct.pack('<i', 0)
    body += bytes([0, 1]) + payload
    packed = lz4_block(bytes(body))
    return b'XNBd' + bytes([5, 0x40]) + struct.pack('<II', 14 + len(packed), len(body)) + packed


XML_READER = 'GameEngine.ContentPipeline.XMLContentReader, GameEngine'


def xml_xnb(text):
    text.encode('ascii')
    return xnb_multi([XML_READER], struct.pack('<i', len(text)) + text.encode())


def main(root):
    content = os.path.join(root, 'Content')
    src = os.path.join(content, 'xml')
    for name in sorted(os.listdir(src)):
        if name.endswith('.xml'):
            with open(os.path.join(src, name), encoding='ascii', newline='') as f:
                write(os.path.join(content, name[:-4] + '.xnb'), xml_xnb(f.read()))


if __name__ == '__main__':
    main(sys.argv[1])
