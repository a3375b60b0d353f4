#!/usr/bin/env python3
"""Writes blank placeholder content for a MonoGame (DesktopGL 3.8.3) program from a spec file.

Usage: tools/content/placeholders.py <spec file> <program dir>

Spec lines (fields separated by TABs; '#' starts a comment):
  texture <name> <w> <h> [white|black|#rrggbb]  Content/<name>.xnb, Texture2D (Color), transparent or opaque
                                         (several colours, comma-separated: equal bands, top to bottom)
  png     <path> <w> <h>                 <path> (relative to the program dir), transparent PNG
  sound   <name> <ms>                    Content/<name>.xnb, silent SoundEffect (22050 Hz mono 16 bit)
  effect  <name>                         Content/<name>.xnb, the four-colour swap effect (MGFX, GLSL)
  xact    <base> <category> <cue>...     Content/<base>.xgs/.xwb/.xsb: one silent wave, one simple cue
                                         per name (all in <category>); bank names "<base>"
  xactfiles <xgs> <xsb> <xwb> <category> <cue>...  the same banks under three file names (relative to
                                         Content/); bank names are the .xwb file's name without extension
Only the Python standard library is used; every run writes the same bytes.
"""
import functools
import os
import re
import struct
import sys
import zlib


# ---------------------------------------------------------------- XNB ------
def lz4_block(data):
    """LZ4 block format. Runs of one repeated byte become overlapping matches (offset 1), runs
    of one repeated 4-byte pixel overlapping matches of offset 4; everything else is written as
    literals, which is all blank placeholders need."""
    out = bytearray()

    def length_bytes(n):
        while n >= 255:
            out.append(255)
            n -= 255
        out.append(n)

    def sequence(lits, match_len, offset=1):
        ll, ml = len(lits), (match_len - 4 if match_len else 0)
        out.append((min(ll, 15) << 4) | (min(ml, 15) if match_len else 0))
        if ll >= 15:
            length_bytes(ll - 15)
        out.extend(lits)
        if match_len:
            out.extend(struct.pack('<H', offset))
            if ml >= 15:
                length_bytes(ml - 15)

    start, end = 0, len(data) - 5          # the last 5 bytes must be literals
    for m in re.finditer(rb'(.)\1{5,}|(.{4})\2{3,}', data[:end], re.S):
        p = 1 if m.group(1) is not None else 4
        i, j = m.start(), m.end()          # literal data[i:i+p], then copy it over j-i-p bytes
        sequence(data[start:i + p], j - i - p, p)
        start = j
    sequence(data[start:], 0)
    return bytes(out)


def xnb(reader, payload):
    """One-object XNB for DesktopGL ('d'), version 5, LZ4-compressed (flag 0x40)."""
    body = bytearray()
    body += bytes([1])                      # one type reader (7-bit count)
    name = reader.encode()
    body += bytes([len(name)]) + name + struct.pack('<i', 0)
    body += bytes([0])                      # no shared resources
    body += bytes([1])                      # object of type reader 1
    body += payload
    packed = lz4_block(bytes(body))
    return b'XNBd' + bytes([5, 0x40]) + struct.pack('<II', 14 + len(packed), len(body)) + packed


def rgba(fill):
    """One pixel (R, G, B, A bytes): transparent, or opaque white, black or #rrggbb."""
    if fill.startswith('#'):
        return bytes.fromhex(fill[1:]) + b'\xff'
    return {'white': b'\xff\xff\xff\xff', 'black': b'\x00\x00\x00\xff'}.get(fill, b'\0\0\0\0')


@functools.lru_cache(None)
def texture_xnb(w, h, fill):
    bands = fill.split(',')
    data = b''.join(rgba(bands[y * len(bands) // h]) * w for y in range(h))
    return xnb('Microsoft.Xna.Framework.Content.Texture2DReader',
               struct.pack('<iIIi', 0, w, h, 1) + struct.pack('<I', len(data)) + data)


def silence(ms, rate=22050):
    return b'\0\0' * (rate * ms // 1000)


@functools.lru_cache(None)
def sound_xnb(ms):
    rate = 22050
    fmt = struct.pack('<HHIIHHH', 1, 1, rate, rate * 2, 2, 16, 0)   # WAVEFORMATEX, PCM mono 16 bit
    data = silence(ms, rate)
    return xnb('Microsoft.Xna.Framework.Content.SoundEffectReader',
               struct.pack('<I', len(fmt)) + fmt + struct.pack('<I', len(data)) + data +
               struct.pack('<iii', 0, len(data) // 2, ms))


# ---------------------------------------------------------------- PNG ------
def png(w, h, fill=''):
    def chunk(kind, data):
        return struct.pack('>I', len(data)) + kind + data + struct.pack('>I', zlib.crc32(kind + data))
    raw = (b'\0' + rgba(fill) * w) * h
    return (b'\x89PNG\r\n\x1a\n' + chunk(b'IHDR', struct.pack('>IIBBBBB', w, h, 8, 6, 0, 0, 0)) +
            chunk(b'IDAT', zlib.compress(raw, 9)) + chunk(b'IEND', b''))


# ---------------------------------------------------------------- effect ---
# Four-colour swap. Texels (before the vertex tint) that match SourceColor1..4 are drawn in
# Color1..4 (alpha from texel * tint); every other texel is drawn as SpriteBatch would
# (texel * tint). Pixel shader only: SpriteBatch's own vertex shader stays in use.
SWAP_PARAMS = ['SourceColor1', 'SourceColor2', 'SourceColor3', 'SourceColor4',
               'Color1', 'Color2', 'Color3', 'Color4']
# Defaults: the four Game Boy greens as source and target (no visible change until set).
GREENS = [(15, 56, 15), (48, 98, 48), (139, 172, 15), (155, 188, 15)]
SWAP_GLSL = """#ifdef GL_ES
precision mediump float;
precision mediump int;
#endif

uniform vec4 ps_uniforms_vec4[8];
uniform sampler2D ps_s0;
varying vec4 vFrontColor;
varying vec4 vTexCoord0;

void main()
{
\tvec4 t = texture2D(ps_s0, vTexCoord0.xy);
\tvec4 c = t * vFrontColor;
\tfor (int i = 0; i < 4; i++)
\t{
\t\tif (t.a > 0.0 && distance(t.rgb / t.a, ps_uniforms_vec4[i].rgb) < 0.02)
\t\t{
\t\t\tfloat a = t.a * vFrontColor.a * ps_uniforms_vec4[i + 4].a;
\t\t\tc = vec4(ps_uniforms_vec4[i + 4].rgb * a, a);
\t\t}
\t}
\tgl_FragColor = c;
}
"""


def mgfx_string(s):
    b = s.encode()
    return bytes([len(b)]) + b


def effect_xnb():
    """MonoGame effect format version 10, OpenGL profile (0), as MonoGame 3.8.3 reads it."""
    e = bytearray(b'MGFX' + bytes([10, 0]) + struct.pack('<i', zlib.crc32(SWAP_GLSL.encode()) & 0x7fffffff))
    # one constant buffer: the 8 colours, 16 bytes apart
    e += struct.pack('<i', 1) + mgfx_string('ps_uniforms_vec4') + struct.pack('<h', 16 * len(SWAP_PARAMS))
    e += struct.pack('<i', len(SWAP_PARAMS))
    for i in range(len(SWAP_PARAMS)):
        e += struct.pack('<iH', i, 16 * i)
    # one shader: pixel, GLSL text, sampler ps_s0 bound to the Texture parameter
    code = SWAP_GLSL.encode()
    e += struct.pack('<i', 1) + b'\x00' + struct.pack('<i', len(code)) + code
    e += bytes([1, 0, 0, 0, 0]) + mgfx_string('ps_s0') + bytes([len(SWAP_PARAMS)])
    e += bytes([1, 0])          # uses constant buffer 0
    e += bytes([0])             # no vertex attributes
    # parameters: 8 float4 vectors, then the texture
    e += struct.pack('<i', len(SWAP_PARAMS) + 1)
    for i, name in enumerate(SWAP_PARAMS):
        r, g, b = GREENS[i % 4]
        e += bytes([1, 3]) + mgfx_string(name) + mgfx_string('') + struct.pack('<i', 0) + bytes([1, 4])
        e += struct.pack('<ii', 0, 0) + struct.pack('<4f', r / 255, g / 255, b / 255, 1.0)
    e += bytes([3, 7]) + mgfx_string('Texture') + mgfx_string('') + struct.pack('<i', 0) + bytes([0, 0])
    e += struct.pack('<ii', 0, 0)
    # one technique, one pass: no vertex shader (-1), pixel shader 0, no render states
    e += struct.pack('<i', 1) + mgfx_string('ColorSwap') + struct.pack('<ii', 0, 1)
    e += mgfx_string('P0') + struct.pack('<iii', 0, -1, 0) + bytes([0, 0, 0])
    e += b'MGFX'
    return xnb('Microsoft.Xna.Framework.Content.EffectReader', struct.pack('<I', len(e)) + bytes(e))


# ---------------------------------------------------------------- XACT -----
def xact(base, category, cues):
    """AudioEngine settings (.xgs), in-memory wave bank (.xwb) with one silent PCM wave and a
    sound bank (.xsb) with one simple cue per name, each playing that wave in <category>."""
    # .xgs: categories Global, Default, <category>; no variables, RPCs or DSP presets
    cats = ['Global', 'Default'] + ([category] if category not in ('Global', 'Default') else [])
    cat_names = b''.join(c.encode() + b'\0' for c in cats)
    cat_recs = b''.join(bytes([0xff]) + struct.pack('<HHBHBB', 0, 0, 0, 0xffff if i == 0 else 0, 0xb4, 1)
                        for i in range(len(cats)))
    head = 4 + 2 + 2 + 2 + 8 + 1 + 2 * 7 + 4 * 11
    cats_off, names_off = head, head + len(cat_recs)
    xgs = (b'XGSF' + struct.pack('<HHH', 46, 42, 0) + struct.pack('<II', 0, 0) + b'\x03' +
           struct.pack('<7H', len(cats), 0, 0x16, 0x16, 0, 0, 0) +
           struct.pack('<11I', cats_off, 0, 0, 0, 0, 0, names_off, 0, 0, 0, 0) + cat_recs + cat_names)

    # .xwb: version 46, 5 segments (bank data, entry metadata, seek tables, names, wave data)
    wave = silence(100)
    bank = base.encode()[:63]
    data_seg = struct.pack('<ii', 0, 1) + bank.ljust(64, b'\0') + struct.pack('<iii', 24, 64, 4) + b'\0' * 8
    fmt = 0 | (1 << 2) | (22050 << 5) | (2 << 23) | (1 << 31)   # PCM, mono, 22050 Hz, align 2, 16 bit
    meta_seg = struct.pack('<iIiiii', (len(wave) // 2) << 4, fmt, 0, len(wave), 0, 0)
    hdr = 4 + 4 + 4 + 5 * 8
    d_off = hdr
    m_off = d_off + len(data_seg)
    w_off = (m_off + len(meta_seg) + 2047) // 2048 * 2048
    segs = [(d_off, len(data_seg)), (m_off, len(meta_seg)), (0, 0), (0, 0), (w_off, len(wave))]
    xwb = bytearray(b'WBND' + struct.pack('<ii', 46, 44) + b''.join(struct.pack('<ii', *s) for s in segs))
    xwb += data_seg + meta_seg
    xwb += b'\0' * (w_off - len(xwb)) + wave

    # .xsb: simple cues only; every cue -> its own simple sound -> track 0 of wave bank 0
    cat_index = cats.index(category)
    names = b''.join(c.encode() + b'\0' for c in cues)
    head = 4 + 2 + 2 + 2 + 8 + 1 + 2 * 4 + 1 + 2 * 3 + 4 * 10 + 64
    wb_off = head
    cue_off = wb_off + 64
    sound_off = cue_off + 5 * len(cues)
    sound = struct.pack('<BHBhBHHB', 0, cat_index, 0xb4, 0, 0, 0, 0, 0)
    names_off = sound_off + len(sound) * len(cues)
    xsb = bytearray(b'SDBK' + struct.pack('<HHH', 46, 43, 0) + struct.pack('<II', 0, 0) + b'\x01')
    xsb += struct.pack('<HHHH', len(cues), 0, 0, len(cues)) + bytes([1])
    xsb += struct.pack('<HHH', len(cues), len(names), 0)
    xsb += struct.pack('<10I', cue_off, 0, names_off, 0, 0, 0, wb_off, 0, 0, sound_off)
    xsb += base.encode()[:63].ljust(64, b'\0')
    xsb += bank.ljust(64, b'\0')
    for i in range(len(cues)):
        xsb += b'\x04' + struct.pack('<I', sound_off + i * len(sound))
    xsb += sound * len(cues)
    xsb += names
    return xgs, bytes(xwb), bytes(xsb)


# ---------------------------------------------------------------- main -----
def write(path, data):
    os.makedirs(os.path.dirname(path) or '.', exist_ok=True)
    with open(path, 'wb') as f:
        f.write(data)


def main(spec, root):
    content = os.path.join(root, 'Content')
    for line in open(spec, encoding='utf-8'):
        line = line.rstrip('\n')
        if not line.strip() or line.lstrip().startswith('#'):
            continue
        f = line.split('\t')
        kind = f[0]
        if kind == 'texture':
            write(os.path.join(content, f[1] + '.xnb'), texture_xnb(int(f[2]), int(f[3]), f[4] if len(f) > 4 else ''))
        elif kind == 'png':
            write(os.path.join(root, f[1]), png(int(f[2]), int(f[3])))
        elif kind == 'sound':
            write(os.path.join(content, f[1] + '.xnb'), sound_xnb(int(f[2])))
        elif kind == 'effect':
            write(os.path.join(content, f[1] + '.xnb'), effect_xnb())
        elif kind == 'xact':
            xgs, xwb, xsb = xact(f[1], f[2], f[3:])
            for ext, data in (('.xgs', xgs), ('.xwb', xwb), ('.xsb', xsb)):
                write(os.path.join(content, f[1] + ext), data)
        elif kind == 'xactfiles':
            xgs, xwb, xsb = xact(os.path.splitext(os.path.basename(f[3]))[0], f[4], f[5:])
            for name, data in ((f[1], xgs), (f[2], xsb), (f[3], xwb)):
                write(os.path.join(content, name), data)
        else:
            raise SystemExit('unknown spec line: ' + line)


if __name__ == '__main__':
    main(sys.argv[1], sys.argv[2])
