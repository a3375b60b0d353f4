#!/usr/bin/env python3
"""Writes 003_IO's data content (MonoGame DesktopGL .xnb) from the sources under Content/xml.

Usage: tools/content/io_data.py <program dir>     (e.g. 003_IO)

- Content/xml/<name>.xml -> Content/<name>.xnb, read by GameEngine.ContentPipeline.XMLContentReader
  (Int32 character count, then the characters; the sources are ASCII).
- Content/Effects/{DeferredGeometry,DeferredShading,BasicTechniques,GaussianBlur}.xnb: MonoGame
  OpenGL effects (GLSL) with the techniques and parameters the engine looks up, drawing plainly.
- Content/Meshes/*.xnb: plain boxes (Mesh), two skinned boxes with bones and clips (SkinnedMesh)
  and a flat 128 x 128 terrain (HeightmapMesh with its Heightmap).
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
    meshes(content)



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
         ('ShadowMapSize', VEC2), ('EffectID', INT), ('EffectTag', VEC4)]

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
    # full-screen quads and 2D sprites (SpriteManager turns their pixels into clip space)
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
    'Effects/BasicTechniques': [('Sprite', 'full', 'texcolor'), ('TransformColor', 'world', 'color'),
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



# ---------------------------------------------------------------- meshes ---
# Formats of the engine's own readers: Mesh.Read (vertex buffer, index buffer, parts with a
# declaration, effect name and properties), SkinnedMesh.Read (bones, clips, then the mesh),
# AnimationClip/Keyframe.Read, HeightmapMesh.Read (heightmap, then the mesh), Heightmap.Read.
GE = ', GameEngine'
R_MESH, R_SKIN, R_HMESH = ('GameEngine.Graphics.MeshReader' + GE, 'GameEngine.Graphics.Skinning.SkinnedMeshReader' + GE,
                           'GameEngine.Graphics.HeightmapMeshReader' + GE)
R_HMAP, R_CLIP, R_KEY = ('GameEngine.Physics.HeightmapReader' + GE, 'GameEngine.Graphics.Skinning.AnimationClipReader' + GE,
                         'GameEngine.Graphics.Skinning.KeyframeReader' + GE)
R_DICT = ('Microsoft.Xna.Framework.Content.DictionaryReader`2[[System.String, mscorlib],'
          '[GameEngine.Graphics.Skinning.AnimationClip, GameEngine]]')
R_VB, R_IB, R_VD, R_STR, R_TIME = ['Microsoft.Xna.Framework.Content.' + n for n in
                                   ('VertexBufferReader', 'IndexBufferReader', 'VertexDeclarationReader',
                                    'StringReader', 'TimeSpanReader')]
# Position (Vector3), Color, TextureCoordinate (Vector2), Normal (Vector3): 36 bytes
DECL = struct.pack('<II', 36, 4) + b''.join(struct.pack('<IiiI', o, f, u, 0)
                                            for o, f, u in ((0, 2, 0), (12, 4, 1), (16, 1, 2), (24, 2, 3)))
MESH_EFFECT = 'NoLight'


def box(cx, cy, cz, sx, sy, sz, colour=0xffffffff):
    verts, idx = [], []
    for axis in range(3):
        for sign in (-1, 1):
            n = [0, 0, 0]
            n[axis] = sign
            u, v = [(1, 2), (2, 0), (0, 1)][axis]
            base = len(verts)
            for a, b in ((-1, -1), (1, -1), (1, 1), (-1, 1)):
                p = [0, 0, 0]
                p[axis], p[u], p[v] = sign, a, b
                verts.append(((cx + p[0] * sx / 2, cy + p[1] * sy / 2, cz + p[2] * sz / 2), colour,
                              ((a + 1) / 2, (b + 1) / 2), tuple(n)))
            idx += [base, base + 1, base + 2, base, base + 2, base + 3]
    return verts, idx


def mesh_body(ids, verts, idx, texture):
    vb = b''.join(struct.pack('<3fI2f3f', *p, c, *t, *n) for p, c, t, n in verts)
    b = bytes([ids[R_VB]]) + DECL + struct.pack('<I', len(verts)) + vb
    b += bytes([ids[R_IB]]) + b'\x01' + struct.pack('<i', 2 * len(idx)) + struct.pack('<%dH' % len(idx), *idx)
    b += struct.pack('<i', 1)                                        # one part
    b += struct.pack('<iiii', len(idx) // 3, len(verts), 0, 0)
    b += bytes([ids[R_VD]]) + DECL + string7(MESH_EFFECT)
    b += struct.pack('<i', 1) + string7('Texture') + bytes([ids[R_STR]]) + string7(texture)
    return b


def readers(names):
    return names, {n: i + 1 for i, n in enumerate(names)}


def mesh_xnb(verts, idx, texture):
    names, ids = readers([R_MESH, R_VB, R_IB, R_VD, R_STR])
    return xnb_multi(names, mesh_body(ids, verts, idx, texture))


def translation(x, y, z):
    return [1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, x, y, z, 1]


# Bones (name, parent, local offset); bind pose = the local offsets; clips hold the bind pose.
BONES = [('Root', -1, (0, 0, 0)), ('Pelvis', 0, (0, 1.0, 0)), ('Spine1', 1, (0, 0.8, 0)),
         ('Head', 2, (0, 1.2, 0)), ('WeaponSlot', 2, (0.8, 0.4, -0.6))]
CLIPS = [('Idle', 1.0), ('Walk', 0.8), ('Run', 0.6), ('Shoot', 0.2), ('Reload', 1.0), ('Throw', 0.6),
         ('Attack1', 0.8), ('Death', 1.0)]


def skinned_xnb(verts, idx, texture):
    names, ids = readers([R_SKIN, R_DICT, R_STR, R_CLIP, R_TIME, R_KEY, R_VB, R_IB, R_VD])
    b = struct.pack('<i', len(BONES))
    absolute = []
    for name, parent, off in BONES:
        pa = absolute[parent] if parent >= 0 else (0, 0, 0)
        ab = tuple(pa[k] + off[k] for k in range(3))
        absolute.append(ab)
        b += string7(name) + struct.pack('<i', parent)
        b += struct.pack('<16f', *translation(-ab[0], -ab[1], -ab[2])) + struct.pack('<16f', *translation(*off))
    b += bytes([ids[R_DICT]]) + struct.pack('<i', len(CLIPS))
    for name, seconds in CLIPS:
        b += bytes([ids[R_STR]]) + string7(name) + bytes([ids[R_CLIP]])
        b += bytes([ids[R_TIME]]) + struct.pack('<q', int(seconds * 1e7))
        b += struct.pack('<i', 2 * len(BONES))
        for t in (0, int(seconds * 1e7)):
            for i, (_, _, off) in enumerate(BONES):
                b += bytes([ids[R_KEY]]) + struct.pack('<i', i) + bytes([ids[R_TIME]]) + struct.pack('<q', t)
                b += struct.pack('<16f', *translation(*off))
    b += mesh_body(ids, verts, idx, texture)
    return xnb_multi(names, b)


HM_SIZE, HM_SCALE = 33, 4.0                  # 33 x 33 points, 4 units apart: 128 x 128 units


def terrain_xnb():
    names, ids = readers([R_HMESH, R_HMAP, R_VB, R_IB, R_VD, R_STR])
    n, sc = HM_SIZE, HM_SCALE
    half = (n - 1) * sc / 2
    b = bytes([ids[R_HMAP]]) + struct.pack('<fii', sc, n, n) + struct.pack('<%df' % (n * n), *([0.0] * n * n))
    b += struct.pack('<%df' % (3 * n * n), *([0.0, 1.0, 0.0] * n * n))
    verts, idx = [], []
    for i in range(n):
        for j in range(n):
            verts.append(((i * sc - half, 0.0, j * sc - half), 0xffffffff, (i / (n - 1), j / (n - 1)), (0, 1, 0)))
    for i in range(n - 1):
        for j in range(n - 1):
            a, c = i * n + j, (i + 1) * n + j
            idx += [a, c, c + 1, a, c + 1, a + 1]
    return xnb_multi(names, b + mesh_body(ids, verts, idx, 'Textures/ground'))


def meshes(content):
    m = os.path.join(content, 'Meshes')
    write(os.path.join(m, 'gun.xnb'), mesh_xnb(*box(0, 0, -0.4, 0.25, 0.3, 1.2), 'Textures/weapon'))
    write(os.path.join(m, 'gear.xnb'), mesh_xnb(*box(0, 0.2, 0, 0.5, 0.4, 0.5), 'Textures/weapon'))
    write(os.path.join(m, 'grenade.xnb'), mesh_xnb(*box(0, 0, 0, 0.6, 0.6, 0.6), 'Textures/weapon'))
    write(os.path.join(m, 'pickup.xnb'), mesh_xnb(*box(0, 1.0, 0, 2, 2, 2), 'Textures/pickup'))
    write(os.path.join(m, 'rock.xnb'), mesh_xnb(*box(0, 2, 0, 6, 4, 6), 'Textures/ground2'))
    write(os.path.join(m, 'player.xnb'), skinned_xnb(*box(0, 1.8, 0, 1.6, 3.6, 1.0), 'Textures/player'))
    write(os.path.join(m, 'slug.xnb'), skinned_xnb(*box(0, 0.8, 0, 2.4, 1.6, 3.2), 'Textures/enemy'))
    write(os.path.join(m, 'terrain.xnb'), terrain_xnb())


if __name__ == '__main__':
    main(sys.argv[1])
