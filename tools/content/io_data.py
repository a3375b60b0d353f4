#!/usr/bin/env python3
"""Writes 003_IO's data content (MonoGame DesktopGL .xnb) from the sources under Content/xml.

Usage: tools/content/io_data.py <program dir>     (e.g. 003_IO)

- Content/xml/<name>.xml -> Content/<name>.xnb, read by GameEngine.ContentPipeline.XMLContentReader
  (Int32 character count, then the characters; the sources are ASCII).
- Content/Effects/{DeferredGeometry,DeferredShading,BasicTechniques,GaussianBlur}.xnb: MonoGame
  OpenGL effects (GLSL) with the techniques and parameters the engine looks up, drawing plainly.
Only the Python standard library is used; every run writes the same bytes.
"""
import os
import struct
import sys
import zlib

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
    effects(content)



# ---------------------------------------------------------------- effects --
# MonoGame effect format version 10, OpenGL profile (GLSL inside), as placeholders.effect_xnb
# writes it, with vertex and pixel shaders, several techniques and the parameters the engine sets.
# Drawing is plain: no lighting model beyond one directional light, no shadows, no skinning.
# Parameter kinds: (class, type, rows, cols) of MonoGame's EffectParameterClass/Type.
MAT, VEC4, VEC3, VEC2, FLOAT, INT, TEX = ((2, 3, 4, 4), (1, 3, 1, 4), (1, 3, 1, 3), (1, 3, 1, 2),
                                         (0, 3, 1, 1), (0, 2, 1, 1), (3, 7, 0, 0))
# vertex-stage constants (one vec4 slot per row) and pixel-stage constants
VS_CONST = [('World', MAT), ('View', MAT), ('Projection', MAT), ('ScreenWidth', FLOAT), ('ScreenHeight', FLOAT)]
PS_CONST = [('LightColor', VEC3), ('LightIntensity', FLOAT), ('LightDirection', VEC3), ('AmbientColor', VEC3),
            ('ColorWeights', VEC3), ('UVRepeat', VEC4), ('Factor', FLOAT)]
TEXTURES = ['Texture', 'DiffuseTexture', 'DiffuseTexture2', 'DiffuseTexture3', 'DiffuseTexture4', 'NormalTexture',
            'NormalTexture2', 'NormalTexture3', 'NormalTexture4', 'MaskTexture', 'ColorBuffer', 'NormalBuffer',
            'DepthBuffer', 'EffectBuffer', 'LightBuffer', 'ShadowBuffer', 'Target']
# set by name but not used by the plain shaders (kept so SetValue finds them)
OTHER = [('InverseViewProjection', MAT), ('LightViewProj', MAT), ('CameraPosition', VEC3), ('LightPosition', VEC3),
         ('LightRadius', FLOAT), ('LightConeAngleCos', FLOAT), ('LightDecayExponent', FLOAT), ('DepthBias', FLOAT),
         ('ShadowMapSize', VEC2), ('EffectID', FLOAT), ('EffectTag', FLOAT)]

GLSL_HEAD = '#ifdef GL_ES\nprecision highp float;\nprecision mediump int;\n#endif\n'
VS_HEAD = GLSL_HEAD + 'uniform vec4 vs_uniforms_vec4[%d];\nuniform vec4 posFixup;\n' % (4 * 3 + 2) + """\
attribute vec4 vs_v0;
attribute vec4 vs_v1;
attribute vec4 vs_v2;
attribute vec4 vs_v3;
varying vec4 vFrontColor;
varying vec4 vTexCoord0;
varying vec4 vTexCoord1;
varying vec4 vTexCoord2;
vec4 mul(vec4 p, int m) { return vec4(dot(p, vs_uniforms_vec4[m]), dot(p, vs_uniforms_vec4[m + 1]),
                                      dot(p, vs_uniforms_vec4[m + 2]), dot(p, vs_uniforms_vec4[m + 3])); }
void fixup() { gl_Position.y = gl_Position.y * posFixup.y; gl_Position.xy += posFixup.zw * gl_Position.ww;
               gl_Position.z = gl_Position.z * 2.0 - gl_Position.w; }
"""
VS = {
    # 3D: World * View * Projection; normal in world space; depth in vTexCoord2.x
    'world': VS_HEAD + """void main() {
  vec4 p = vec4(vs_v0.xyz, 1.0);
  vec4 w = mul(p, 0);
  gl_Position = mul(mul(w, 4), 8);
  vFrontColor = vs_v1; vTexCoord0 = vs_v2;
  vTexCoord1 = vec4(normalize(mul(vec4(vs_v3.xyz, 0.0), 0).xyz + vec3(0.0, 1e-4, 0.0)), 0.0);
  vTexCoord2 = vec4(gl_Position.z / gl_Position.w, 0.0, 0.0, 0.0);
  fixup();
}
""",
    # 2D sprites: pixel coordinates (y down) to clip space
    'screen': VS_HEAD + """void main() {
  gl_Position = vec4(vs_v0.x / vs_uniforms_vec4[12].x * 2.0 - 1.0, 1.0 - vs_v0.y / vs_uniforms_vec4[13].x * 2.0, 0.0, 1.0);
  vFrontColor = vs_v1; vTexCoord0 = vs_v2; vTexCoord1 = vec4(0.0); vTexCoord2 = vec4(0.0);
  fixup();
}
""",
    # full-screen quads already in clip space
    'full': VS_HEAD + """void main() {
  gl_Position = vec4(vs_v0.xy, 0.0, 1.0);
  vFrontColor = vs_v1; vTexCoord0 = vs_v2; vTexCoord1 = vec4(0.0); vTexCoord2 = vec4(0.0);
  fixup();
}
""",
}
VS_ATTRS = [('vs_v0', 0, 0), ('vs_v1', 1, 0), ('vs_v2', 2, 0), ('vs_v3', 3, 0)]   # usage, index
PS_HEAD = GLSL_HEAD + 'uniform vec4 ps_uniforms_vec4[%d];\n' % len(PS_CONST) + """\
varying vec4 vFrontColor;
varying vec4 vTexCoord0;
varying vec4 vTexCoord1;
varying vec4 vTexCoord2;
"""
GBUF = """  gl_FragData[1] = vec4(vTexCoord1.xyz * 0.5 + 0.5, 1.0);
  gl_FragData[2] = vec4(vTexCoord2.x, 0.0, 0.0, 1.0);
  gl_FragData[3] = vec4(0.0);
"""
# pixel shaders: name -> (body, samplers)
PS = {
    'texcolor': ('void main() { gl_FragColor = texture2D(ps_s0, vTexCoord0.xy) * vFrontColor; }\n', ['Texture']),
    'color': ('void main() { gl_FragColor = vFrontColor; }\n', []),
    'depth': ('void main() { gl_FragColor = vec4(vTexCoord2.x, 0.0, 0.0, 1.0); }\n', []),
    'gbuffer': ('void main() {\n  gl_FragData[0] = vec4(texture2D(ps_s0, vTexCoord0.xy).rgb, 1.0);\n' + GBUF + '}\n',
                ['DiffuseTexture']),
    'gbuffercolor': ('void main() {\n  gl_FragData[0] = vec4(vFrontColor.rgb, 1.0);\n' + GBUF + '}\n', []),
    'gbuffertexcolor': ('void main() {\n  gl_FragData[0] = texture2D(ps_s0, vTexCoord0.xy) * vFrontColor;\n' + GBUF + '}\n',
                        ['Texture']),
    'splat': ("""void main() {
  vec4 m = texture2D(ps_s4, vTexCoord0.xy);
  vec3 c = texture2D(ps_s0, vTexCoord0.xy * ps_uniforms_vec4[5].x).rgb;
  c = mix(c, texture2D(ps_s1, vTexCoord0.xy * ps_uniforms_vec4[5].y).rgb, m.r);
  c = mix(c, texture2D(ps_s2, vTexCoord0.xy * ps_uniforms_vec4[5].z).rgb, m.g);
  c = mix(c, texture2D(ps_s3, vTexCoord0.xy * ps_uniforms_vec4[5].w).rgb, m.b);
  gl_FragData[0] = vec4(c, 1.0);
""" + GBUF + '}\n', ['DiffuseTexture', 'DiffuseTexture2', 'DiffuseTexture3', 'DiffuseTexture4', 'MaskTexture']),
    'clear': ('void main() {\n  gl_FragData[0] = vec4(0.0);\n  gl_FragData[1] = vec4(0.5, 0.5, 0.5, 0.0);\n'
              '  gl_FragData[2] = vec4(1.0, 0.0, 0.0, 0.0);\n  gl_FragData[3] = vec4(0.0);\n}\n', []),
    'texture': ('void main() { gl_FragColor = texture2D(ps_s0, vTexCoord0.xy); }\n', ['Texture']),
    'diffuse': ('void main() { gl_FragColor = texture2D(ps_s0, vTexCoord0.xy); }\n', ['ColorBuffer']),
    'grayscale': ('void main() { vec4 c = texture2D(ps_s0, vTexCoord0.xy);\n'
                  '  gl_FragColor = vec4(vec3(dot(c.rgb, ps_uniforms_vec4[4].xyz)), c.a); }\n', ['Texture']),
    # light buffer: a directional light lights by the normal in the G-buffer plus its ambient
    # colour; point and spot lights add a flat share of their colour
    'dirlight': ("""void main() {
  vec3 n = texture2D(ps_s0, vTexCoord0.xy).xyz * 2.0 - 1.0;
  float d = max(dot(normalize(n), -normalize(ps_uniforms_vec4[2].xyz)), 0.0);
  gl_FragColor = vec4(ps_uniforms_vec4[0].rgb * ps_uniforms_vec4[1].x * d + ps_uniforms_vec4[3].rgb, 1.0);
}
""", ['NormalBuffer']),
    'flatlight': ('void main() { gl_FragColor = vec4(ps_uniforms_vec4[0].rgb * ps_uniforms_vec4[1].x * 0.05, 1.0); }\n', []),
    'combine': ('void main() { vec4 c = texture2D(ps_s0, vTexCoord0.xy);\n'
                '  gl_FragColor = vec4(c.rgb * texture2D(ps_s1, vTexCoord0.xy).rgb, 1.0); }\n', ['ColorBuffer', 'LightBuffer']),
}
EFFECTS = {
    'Effects/DeferredGeometry': [('Texture', 'full', 'texture'), ('ClearGBuffer', 'full', 'clear'),
                                 ('TransformDepth', 'world', 'depth'), ('TransformTexture', 'world', 'gbuffer'),
                                 ('BoneTransformDepth', 'world', 'depth'), ('BoneTransformTexture', 'world', 'gbuffer'),
                                 ('BoneTransformTextureNormalMap', 'world', 'gbuffer'),
                                 ('TextureSplatting', 'world', 'splat'), ('TextureSplattingNormalMap', 'world', 'splat'),
                                 ('TransformColorTextureNormal', 'world', 'gbuffertexcolor')],
    'Effects/DeferredShading': [('Diffuse', 'full', 'diffuse'), ('TextureCombine', 'full', 'texture'),
                                ('GrayScale', 'full', 'grayscale'), ('PhongPointLight', 'full', 'flatlight'),
                                ('PhongSpotLight', 'full', 'flatlight'), ('PhongSpotShadowingLight', 'full', 'flatlight'),
                                ('PhongDirectionalLight', 'full', 'dirlight'),
                                ('PhongDirectionalShadowingLight', 'full', 'dirlight'), ('PhongCombine', 'full', 'combine')],
    'Effects/BasicTechniques': [('Sprite', 'screen', 'texcolor'), ('TransformColor', 'world', 'color'),
                                ('TransformColorTexture', 'world', 'texcolor'), ('Billboard', 'world', 'texcolor'),
                                ('BillboardLightning', 'world', 'texcolor')],
}
BLUR_SAMPLES = 15
# pass render states: no blend or depth state (the engine sets them); a rasterizer state that culls
# nothing, so either winding of the engine's quads and the meshes is drawn
NO_CULL = bytes([1, 0]) + struct.pack('<f', 0) + bytes([0, 1, 0]) + struct.pack('<f', 0)


def mstr(s):
    return string7(s)


def param(name, kind, elements=(), members=(), data=None):
    cls, typ, rows, cols = kind
    b = bytes([cls, typ]) + mstr(name) + mstr('') + struct.pack('<i', 0) + bytes([rows, cols])
    b += struct.pack('<i', len(elements)) + b''.join(elements)
    b += struct.pack('<i', len(members)) + b''.join(members)
    if not elements and not members and typ in (1, 2, 3):
        vals = data or [0.0] * (rows * cols)
        b += struct.pack('<%df' % len(vals), *vals)
    return b


STRUCT = (4, 0, 0, 0)
LIGHT_STRUCTS = [('DirectionalLights', 4, [('Direction', VEC3), ('Color', VEC4), ('Intensity', FLOAT), ('AmbientColor', VEC3)]),
                 ('SpotLights', 8, [('Position', VEC3), ('Color', VEC4), ('Intensity', FLOAT), ('Radius', FLOAT),
                                    ('ConeAngleCos', FLOAT), ('DecayExponent', FLOAT), ('Direction', VEC3)]),
                 ('PointLights', 8, [('Position', VEC3), ('Color', VEC4), ('Intensity', FLOAT), ('Radius', FLOAT)])]


def effect_bytes(techniques, blur=False):
    """techniques: [(name, vertex shader key, pixel shader key)]; blur: the GaussianBlur effect."""
    params, index = [], {}

    def add(name, blob):
        index[name] = len(params)
        params.append(blob)
    identity = [1.0, 0, 0, 0, 0, 1.0, 0, 0, 0, 0, 1.0, 0, 0, 0, 0, 1.0]
    for name, kind in VS_CONST + PS_CONST + OTHER:
        add(name, param(name, kind, data=identity if kind == MAT else None))
    for name in TEXTURES:
        add(name, param(name, TEX))
    for name, n, members in LIGHT_STRUCTS:
        el = [param('', STRUCT, members=[param(m, k) for m, k in members]) for _ in range(n)]
        add(name, param(name, STRUCT, elements=el))
    for name in ('NumDirectionalLights', 'NumSpotLights', 'NumPointLights'):
        add(name, param(name, INT))
    if blur:
        add('SampleWeights', param('SampleWeights', FLOAT, elements=[param('', FLOAT)] * BLUR_SAMPLES))
        add('SampleOffsets', param('SampleOffsets', VEC2, elements=[param('', VEC2)] * BLUR_SAMPLES))

    # constant buffers: 0 vertex stage, 1 pixel stage (one vec4 row per parameter row)
    def cbuffer(name, consts):
        rows, entries = 0, b''
        for pname, kind in consts:
            entries += struct.pack('<iH', index[pname], 16 * rows)
            rows += kind[2] if kind[0] == 2 else 1
        return mstr(name) + struct.pack('<h', 16 * rows) + struct.pack('<i', len(consts)) + entries
    e = bytearray(b'MGFX' + bytes([10, 0]))
    shaders, shader_index, code_all = [], {}, b''

    def shader(key, vertex):
        if (key, vertex) in shader_index:
            return shader_index[(key, vertex)]
        if vertex:
            code, samplers = VS[key], []
        else:
            body, samplers = (BLUR_PS if key == 'blur' else PS[key])
            code = PS_HEAD + ''.join('uniform sampler2D ps_s%d;\n' % i for i in range(len(samplers))) + body
            if key == 'blur':
                code = PS_HEAD.replace('ps_uniforms_vec4[%d]' % len(PS_CONST), 'ps_uniforms_vec4[%d]' % (2 * BLUR_SAMPLES)) \
                    + 'uniform sampler2D ps_s0;\n' + body
        c = code.encode()
        b = bytes([1 if vertex else 0]) + struct.pack('<i', len(c)) + c
        b += bytes([len(samplers)])
        for i, s in enumerate(samplers):
            b += bytes([0, i, i, 0]) + mstr('ps_s%d' % i) + bytes([index[s]])
        if vertex:
            b += bytes([1, 0]) + bytes([len(VS_ATTRS)])
            for name, usage, ui in VS_ATTRS:
                b += mstr(name) + bytes([usage, ui]) + struct.pack('<h', 0)
        else:
            b += bytes([1, 1 if key != 'blur' else 2]) + bytes([0])
        shader_index[(key, vertex)] = len(shaders)
        shaders.append(b)
        return shader_index[(key, vertex)]

    techs = []
    for name, vs, ps in techniques:
        techs.append((name, shader(vs, True), shader(ps, False)))
    for s in shaders:
        code_all += s
    e += struct.pack('<i', zlib.crc32(code_all) & 0x7fffffff)
    cbs = [cbuffer('vs_uniforms_vec4', VS_CONST), cbuffer('ps_uniforms_vec4', PS_CONST)]
    if blur:
        # blur pixel stage: weights in .x of rows 0..14, offsets in .xy of rows 15..29
        cbs.append(mstr('ps_uniforms_vec4') + struct.pack('<h', 16 * 2 * BLUR_SAMPLES) + struct.pack('<i', 2) +
                   struct.pack('<iH', index['SampleWeights'], 0) + struct.pack('<iH', index['SampleOffsets'], 16 * BLUR_SAMPLES))
    e += struct.pack('<i', len(cbs)) + b''.join(cbs)
    e += struct.pack('<i', len(shaders)) + b''.join(shaders)
    e += struct.pack('<i', len(params)) + b''.join(params)
    e += struct.pack('<i', len(techs))
    for name, v, p in techs:
        e += mstr(name) + struct.pack('<ii', 0, 1) + mstr('P0') + struct.pack('<iii', 0, v, p) + bytes([0, 0]) + NO_CULL
    e += b'MGFX'
    return bytes(e)


BLUR_PS = ("""void main() {
  vec4 c = vec4(0.0);
  for (int i = 0; i < %d; i++)
    c += texture2D(ps_s0, vTexCoord0.xy + ps_uniforms_vec4[%d + i].xy) * ps_uniforms_vec4[i].x;
  gl_FragColor = c;
}
""" % (BLUR_SAMPLES, BLUR_SAMPLES), ['Texture'])


def effect_xnb(data):
    return xnb_multi(['Microsoft.Xna.Framework.Content.EffectReader'], struct.pack('<I', len(data)) + data)


def effects(content):
    for name, techs in EFFECTS.items():
        write(os.path.join(content, name + '.xnb'), effect_xnb(effect_bytes(techs)))
    write(os.path.join(content, 'Effects/GaussianBlur.xnb'),
          effect_xnb(effect_bytes([('GaussianBlur', 'full', 'blur')], blur=True)))


if __name__ == '__main__':
    main(sys.argv[1])
