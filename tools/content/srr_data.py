#!/usr/bin/env python3
"""Writes 001_SuperRadRaygun's plainest working data files (no story): animation XMLs and
their sheets, the enemy roster and .enmy files, the level maps, their tileset, dialogue,
artwork, bestiary and particle data. Usage: tools/content/srr_data.py <program dir>
PNG sheets come from tools/content/placeholders.py (png lines it adds to its spec)."""
import os
import sys
import uuid

sys.path.insert(0, os.path.dirname(os.path.abspath(__file__)))
from placeholders import png  # noqa: E402

root = sys.argv[1]


def put(path, text):
    full = os.path.join(root, path)
    os.makedirs(os.path.dirname(full), exist_ok=True)
    with open(full, 'wb') as f:
        f.write(text if isinstance(text, bytes) else text.encode())


def animations(path, sheet, w, h, cols, anims):
    """anims: [(state, frames[, ms a frame])]; frames laid out left to right, top to bottom, w x h each."""
    # <bitmapPath> sits beside <animations>: every child of <animations> is read as an animation.
    out, k = ['<spritesheet>', '  <bitmapPath>%s</bitmapPath>' % sheet, '  <animations>'], 0
    for state, n, *ms in anims:
        out.append('  <%s><layer1>' % state)
        for _ in range(n):
            x, y = (k % cols) * w, (k // cols) * h
            out.append('    <frame><sourceRect>rect(%d, %d, %d, %d)</sourceRect><duration>%d</duration>'
                       '<offset>point(0, 0)</offset></frame>' % (x + 1, y + 1, x + w + 1, y + h + 1, (ms or [100])[0]))
            k += 1
        out.append('  </layer1></%s>' % state)
    out.append('  </animations>')
    out.append('</spritesheet>')
    put(path, '\n'.join(out) + '\n')
    if sheet.endswith('.png'):  # else a content texture (its size in Content/placeholders.txt)
        put(sheet, png(cols * w, ((k + cols - 1) // cols) * h))


PLAYER_STATES = ('none damage damage_8D damage_air idle duck dash_back dash_slide run fly jump_ascend jump_peak '
                 'jump_fall climb pick entering attack damaged killed ladder laddershoot ladderLocked shoot runshoot '
                 'jump_shoot jump_fall_shoot jump_peak_shoot jump_ascend_shoot duck_shoot dead dead_water dead_flight '
                 'arc_up arc_down arc_straight swimIdle swimShoot start8D jetPackIdle jetpackUp jetpackDown '
                 'jetPackidleShoot jetpackUpShoot jetpackDownShoot freefall freefallShoot tired_idle tired_run '
                 'tired_runshoot tired_jump tired_jumpshoot tired_shoot').split()

# Title: 320x180 frames drawn at 4x; "transition" needs frames 3 and 5 (its sounds). The title reads its
# codes only while "intro" plays: 1.5 s a frame gives 6 s to type them.
animations('animations/titlesequenceanimations.xml', 'animations/titlesequence.png', 320, 180, 4,
           [('intro', 4, 1500), ('idle', 1), ('transition', 7)])
# Rad: one 32x32 frame per animState (radNEW_SS.xnb is 256x256 = 8x8 frames).
animations('animations/newradanimations.xml', 'animations/newrad.png', 32, 32, 8, [(s, 1) for s in PLAYER_STATES])
for name in ('dialogue', 'artwork', 'pressup'):
    animations('animations/%sanimations.xml' % name, 'animations/%s.png' % name, 16, 16, 2, [('idle', 2)])
animations('animations/goombainfantryanimations.xml', 'animations/goombainfantry.png', 32, 32, 4,
           [('idle', 1), ('walk', 2), ('dead', 1)])
# Sheets loaded as content textures by GameManager.Initialize: 16 px frames, 8 a row.
for name, sheet, states in (
        ('radshot', 'RadShotSpritesheet', 'idle powered'), ('radarcshot', 'RadArcShotSpritesheet', 'idle powered'),
        ('scrap', 'ScrapSpritesheet', 'scrap1 scrap2 scrap3 scrap4'),
        ('powerup', 'PowerupSpritesheet', 'Arc_Aim Arc_Shot Dash_Air Dash_Back Dash_Slide Energy_Unit HealthPack_Small '
                                          'Jet_Pack OneUp Upgrade_Armor Upgrade_Backlight Upgrade_Damage Upgrade_ProtectiveCase'),
        ('specialeffects', 'SpecialEffectsSpritesheet', 'Blood_Light FastExplosion Impact_Dark Impact_Debris_Dark '
         'Impact_Debris_Light Impact_Smoke_A Impact_Smoke_Dark MuzzleFlash_A_Dark MuzzleFlash_A_Light MuzzleFlash_B_Dark '
         'MuzzleFlash_B_Light Richochet_Light Slide_Dark Smoke_Dark bubble burst small_explosion'),
        ('debrisexplosion', 'DebrisExplosionSpritesheet', 'dead'), ('buildswitch', 'BuildSwitch', 'on'),
        ('destroyswitch', 'DestroySwitch', 'on')):
    animations('animations/%sanimations.xml' % name, sheet, 16, 16, 8, [(st, 1) for st in states.split()])

# Enemies: the roster, one plain walker (every required element present) and WashingtonDC's boss (Mad Donna:
# her defeat ends the level, Enemy.cs; her touch takes a whole life).
put('enemies/roster.xml', '<roster>\n  <enemy tilename="enemies:1" file="enemies/goombainfantry.enmy" />\n'
    '  <enemy tilename="enemies:2" file="enemies/maddonna.enmy" />\n'
    '  <enemy tilename="enemies:2004" file="enemies/pop.enmy" />\n</roster>\n')
MODE = {'xspeed': '-1', 'yspeed': '0', 'resetcounters': 'false', 'hasgravity': 'true', 'alwaysfacerad': 'false',
        'actascollisiontile': 'false', 'xreverseoncollision': 'true', 'xreverseatedge': 'true',
        'xreverseonhitrad': 'false', 'xreverseondamage': 'false', 'xreverseatscreenedge': 'false',
        'yreverseoncollision': 'false', 'yreverseatedge': 'false', 'yreverseonhitrad': 'false',
        'yreverseondamage': 'false', 'yreverseatscreenedge': 'false', 'xfollowrad': 'false', 'yfollowrad': 'false',
        'jumpforce': '0', 'jumpinterval': '0', 'ondamaged': 'none', 'onanimationended': 'none', 'onhitrad': 'none',
        'sinxperiod': '0', 'sinxradius': '0', 'sinyperiod': '0', 'sinyradius': '0', 'vulnerability': 'vulnerable'}
mode = ''.join('<%s>%s</%s>' % (k, v, k) for k, v in MODE.items())
mode += ('<animation loop="true">walk</animation>'
         '<afterxmilliseconds milliseconds="0">none</afterxmilliseconds>'
         '<onhitpointpercent percent="0">none</onhitpointpercent>'
         '<onxpixelsfromrad pixels="0" front="false" back="false">none</onxpixelsfromrad>'
         '<onypixelsfromrad pixels="0" above="false" below="false">none</onypixelsfromrad>'
         '<onxpixelsawayrad pixels="0" front="false" back="false">none</onxpixelsawayrad>'
         '<onypixelsawayrad pixels="0" above="false" below="false">none</onypixelsawayrad>'
         '<spawnafterxmilliseconds direction="left" x="0" y="0" offsetx="0" offsety="0" milliseconds="0" sound="">'
         'none</spawnafterxmilliseconds>'
         '<oncondition counter="jumpcount" operator="=" value="0">none</oncondition>')
# The arc shot's bomb leaves a pop where it ends ("enemies:2004", ProjectileOneParabolic.KillByCollision): it stands
# for one frame, then is destroyed, and drops nothing.
MODES = {'pop': '<mode id="pop">%s</mode><mode id="destroyed">%s</mode>' % (
    mode.replace('<xspeed>-1', '<xspeed>0').replace('<onanimationended>none', '<onanimationended>destroyed')
    .replace('loop="true">walk', 'loop="false">idle'), mode)}
for enmy, name, hp, dmg, boss in (('goombainfantry', 'GOOMBA INFANTRY', 2, 1, 'false'), ('maddonna', 'MAD DONNA', 6, 20, 'true'),
                                  ('pop', '', 1, 0, 'false')):
    put('enemies/%s.enmy' % enmy, '''<enemy>
  <name>%s</name><isboss>%s</isboss>
  <spritebuddyxml>animations/goombainfantryanimations.xml</spritebuddyxml>
  <width>64</width><height>64</height><offsetx>0</offsetx><offsety>0</offsety>
  <destroyoncollision>false</destroyoncollision><dieoncollisionwithrad>false</dieoncollisionwithrad>
  <hitpoints>%d</hitpoints><shakescreenondeath>false</shakescreenondeath>
  <damage top="false" bottom="true" front="true" back="true">%d</damage>
  <hasgravity>true</hasgravity><mass>1</mass><drops>%s</drops>
  <damageeffect>none</damageeffect><damagesound>damage</damagesound><deathsound>bigDeath</deathsound>
  <modes>
    %s
  </modes>
</enemy>
''' % (name, boss, hp, dmg, {'pop': 'None'}.get(enmy, 'BossScrap' if boss == 'true' else 'SmallScrap'),
       MODES.get(enmy, '<mode id="walk">%s</mode>' % mode)))

# Tileset "washingtondc": 16 px tiles keyed <folder>:<n> (n from 1, row by row).
FOLDERS = {'ground': 4, 'player': 40, 'enemies': 4, 'powerups': 14, 'particles': 4, 'dialoguetext': 8,
           'storytext': 4, 'artwork': 4, 'palettes': 4, 'static_tiles': 4}
put('tilesets/washingtondc/index.txt', ''.join(f + '\n' for f in FOLDERS))
for f, n in FOLDERS.items():
    put('tilesets/washingtondc/%s.png' % f, png(16 * min(n, 8), 16 * ((n + 7) // 8)))

# Maps (WASHINGTONDC and the rest, below): 32 x 9 cells of 80 px (ground on the bottom row, walls at both ends).
W, H = 32, 9


def layer(cells):
    rows = [[''] * W for _ in range(H)]
    for (x, y), v in cells.items():
        rows[y][x] = v
    return ''.join(','.join(r) + '\n' for r in rows)


solid = {(x, H - 1): 'ground:1' for x in range(W)}
solid.update({(0, y): 'ground:1' for y in range(H)})
solid.update({(W - 1, y): 'ground:1' for y in range(H)})
# Zones: "static_tiles:3" in column 15 is the edge between the two 1200 px screens the camera flips between.
zones = {(15, y): 'static_tiles:3' for y in range(H)}


def gid(name):
    """Entity ids in map data are Guids (the spawning and progress code parse them)."""
    return str(uuid.uuid5(uuid.NAMESPACE_URL, 'srr:' + name))


start_exit = {(2, H - 2): 'player:1', (29, H - 2): 'player:11'}   # player start, exit: end of level
entity = dict(start_exit)
entity.update({(4, H - 2): 'dialoguetext:1',    # dialogue
               (8, H - 2): 'player:21',         # artwork viewer (Up; player:21-32)
               (10, H - 2): 'player:19',        # upgrade shop (Up)
               (12, H - 2): 'player:33',        # jukebox
               (14, H - 2): 'player:34',        # bestiary
               (16, H - 2): 'powerups:1:' + gid('battery1'),   # battery
               (18, H - 2): 'particles:1:' + gid('smoke1'),    # particle emitter
               (22, H - 2): 'enemies:1:' + gid('goomba1'),     # enemy
               (24, H - 2): 'enemies:1:' + gid('goomba2'),
               (27, H - 2): 'enemies:2:' + gid('maddonna')})       # boss: her defeat ends the level
# Power-ups 2-14 (GameManager.PowerUpTiles: extra life, dashes, double jump, jet pack, arc shot and aim, upgrades,
# backlight, env suit, health pack) in the free cells on the way to the boss, past the start.
free = [x for x in range(5, 27) if (x, H - 2) not in entity]
entity.update({(x, H - 2): 'powerups:%d:' % n + gid('powerup%d' % n) for x, n in zip(free, range(2, 15))})
# WashingtonDC holds every entity; the other levels the world map and menus load: ground, start, exit.
LEVELS = ('washingtondc nyc nycbk nyctrain sthelens volcano pws valdez florida floridaclosed nicaragua nicaraguaclosed '
          'grenada falklands falklandsdead capetown tripoli iran gorbaopen gorbaclosed berlin warsaw mir siberia '
          'chernobyl chernobylfall moscow challenger china india afghan japan bossrush').split()
for level in LEVELS:
    for suffix, text in (('tileset', 'washingtondc'), ('plx', layer({})), ('bgd', layer(solid)), ('cls', layer(solid)),
                         ('ent', layer(entity if level == 'washingtondc' else start_exit)), ('fgd', layer({})),
                         ('zones', layer(zones))):
        put('maps/%s_%s.dat' % (level, suffix), text)

# Dialogue, artwork, bestiary (images are blank PNGs). The code names some dialogues itself (Dr. Y's random
# lines after the shop are 1000-1009, GameManager.RandomDrYDialogueMin/Max): each has a placeholder line.
CODE_DIALOGUES = [6, 8, 24, 25, 26, 43, 87] + list(range(99, 108)) + list(range(1000, 1010)) + [1011, 1051, 1071]
put('dialoguetext.xml', '''<dialogue>
  <item tilename="dialoguetext:1" playertriggered="false" skip="true">
    <line align="left" image="rad" text="PLACEHOLDER DIALOGUE." />
  </item>
  <item tilename="dialoguetext:4">
    <line align="left" image="rad" text="PLACEHOLDER: BATTERY." />
  </item>
''' + ''.join('''  <item tilename="dialoguetext:%d">
    <line align="left" image="rad" text="PLACEHOLDER." />
  </item>
''' % n for n in CODE_DIALOGUES) + '</dialogue>\n')
put('artwork/artwork.xml', '<artwork>\n  <item tilename="player:21" textcolor="white" artist="PLACEHOLDER" '
    'image="artwork/artwork1.png" />\n</artwork>\n')
put('artwork/artwork1.png', png(320, 180))
# The bestiary page always lists six rows (BestiaryHandler.Draw): six entries, the last four placeholders.
BEASTS = [('enemies:1', 2, 'GOOMBA INFANTRY'), ('enemies:2', 6, 'MAD DONNA')] + [
    ('enemies:%d' % n, 1, 'PLACEHOLDER %d' % n) for n in range(3, 7)]
put('bestiary/bestiary.xml', '<bestiary>\n' + ''.join(
    '  <beast tilename="%s" hp="%d" damage="1" name="%s" info="PLACEHOLDER." image="goombainfantry.png" />\n'
    % b for b in BEASTS) + '</bestiary>\n')
put('bestiary/goombainfantry.png', png(32, 32))
put('bestiary/beastlocked.png', png(32, 32))

# Particles: one image, one emitter ("particles:1").
put('particles/images/index.txt', 'smoke.png\n')
put('particles/images/smoke.png', png(8, 8))
put('particles/emitters.xml', '<emitters>\n  <emitter tilename="particles:1" file="particles/smoke.xml" />\n</emitters>\n')
EMIT = {'trigger': 'none', 'playsound': 'none', 'pulsepalettecolor1': 'none', 'pulsepalettecolor2': 'none',
        'pulsepalettecolor3': 'none', 'pulsepalettecolor4': 'none', 'pulsetime': '0', 'repeatcount': '0',
        'offsetx': '0', 'offsety': '0', 'lifespan': '1000', 'lifespanvariance': '200', 'emitterrate': '1',
        'flowdelay': '200', 'emitup': 'true', 'emitdown': 'false', 'emitleft': 'false', 'emitright': 'false',
        'angularvelocity': '0', 'xvelocity': '0', 'yvelocity': '-1', 'tolerance': '5', 'randomizescale': 'false',
        'reverseorder': 'false', 'gravity': '0', 'minoffsetx': '0', 'maxoffsetx': '0', 'minoffsety': '0',
        'maxoffsety': '0'}
put('particles/smoke.xml', '<emitter>\n  <textures><texture>images\\smoke.png</texture></textures>\n' +
    ''.join('  <%s>%s</%s>\n' % (k, v, k) for k, v in EMIT.items()) + '</emitter>\n')
