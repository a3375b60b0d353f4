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
# Opaque boxes where play must be seen: GameManager.defaultColor1-3, which ColorSwapEffect draws in the current
# palette's colours 1-3 over a level's background (colour 4), and white, drawn as it is (Content/placeholders.txt).
COLOR1, COLOR2, COLOR3 = '#9bbc0f', '#8bac0f', '#306230'


def put(path, text):
    full = os.path.join(root, path)
    os.makedirs(os.path.dirname(full), exist_ok=True)
    with open(full, 'wb') as f:
        f.write(text if isinstance(text, bytes) else text.encode())


def animations(path, sheet, w, h, cols, anims, fill=''):
    """anims: [(state, frames[, ms a frame])]; frames laid out left to right, top to bottom, w x h each; fill: the
    PNG sheet's colour (placeholders.rgba), else transparent."""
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
        put(sheet, png(cols * w, ((k + cols - 1) // cols) * h, fill))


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
animations('animations/newradanimations.xml', 'animations/newrad.png', 32, 32, 8, [(s, 1) for s in PLAYER_STATES],
           'white')
# Prompts over Rad's head: a dialogue, and Up at a door (artwork viewer; shop, jukebox, bestiary), which the levels
# show by these alone (entity tiles are not drawn).
for name, fill in (('dialogue', ''), ('artwork', COLOR1), ('pressup', COLOR1)):
    animations('animations/%sanimations.xml' % name, 'animations/%s.png' % name, 16, 16, 2, [('idle', 2)], fill)
# Every enemy and boss draws this sheet; a hit draws it inverted (Utilities.InvertSpritesheet: colour 2 to 3).
animations('animations/goombainfantryanimations.xml', 'animations/goombainfantry.png', 32, 32, 4,
           [('idle', 1), ('walk', 2), ('dead', 1)], COLOR2)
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

# Enemies: the roster, one plain walker (every required element present) and the bosses whose defeat ends a level
# (Enemy.OnDeath: boss name and map), named exactly as the code compares them (trailing spaces too). Mad Donna
# (WashingtonDC, St Helens) takes a whole life with her touch.
BOSSES = [('maddonna', 'MAD DONNA', 20), ('diana', 'DIANA WRAITH ', 1), ('herrmetal', 'HERR METAL', 1),
          ('princevaldez', 'PRINCE VALDEZ', 1), ('topmig', 'TOP MIG', 1), ('navcore', 'NAVCORE', 1),
          ('contra', 'CONTRAREVOLUCIONARIO', 1), ('mermaid', 'THE BIG MERMAID', 1), ('brewster', 'BREWSTER', 1),
          ('deceivicon', 'DECEIVICON', 1), ('deceivicon2', 'DECEIVICON ', 1), ('megamaggie', 'MEGA MAGGIE', 1),
          ('medved', 'MEDVED  ', 1)]
ENEMIES = [('goombainfantry', 'GOOMBA INFANTRY', 2, 1, 'false')] + [(f, n, 6, d, 'true') for f, n, d in BOSSES]
TILE = {f: 'enemies:%d' % (k + 1) for k, (f, *_) in enumerate(ENEMIES)}   # goombainfantry enemies:1, maddonna enemies:2
put('enemies/roster.xml', '<roster>\n' + ''.join('  <enemy tilename="%s" file="enemies/%s.enmy" />\n' % (TILE[f], f)
                                                  for f, *_ in ENEMIES) +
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
for enmy, name, hp, dmg, boss in ENEMIES + [('pop', '', 1, 0, 'false')]:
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
FOLDERS = {'ground': 4, 'player': 40, 'enemies': 16, 'powerups': 14, 'particles': 4, 'dialoguetext': 8,
           'storytext': 4, 'artwork': 4, 'palettes': 4, 'static_tiles': 4, 'doors': 1}
put('tilesets/washingtondc/index.txt', ''.join(f + '\n' for f in FOLDERS))
for f, n in FOLDERS.items():
    put('tilesets/washingtondc/%s.png' % f, png(16 * min(n, 8), 16 * ((n + 7) // 8),
                                                {'ground': COLOR3, 'powerups': COLOR1, 'doors': '#8b5a2b'}.get(f, '')))

# Maps (WASHINGTONDC and the rest, below): 32 x 9 cells of 80 px (ground on the bottom row, walls at both ends).
W, H = 32, 9


def layer(cells, w=W, h=H):
    rows = [[''] * w for _ in range(h)]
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
# backlight, env suit, health pack) in the free cells on the way to the boss, past the start; not the armour upgrade
# (10): it sets the player's MaxHitPoints to Player.ArmorMaxHitPoints, which nothing sets (0).
free = [x for x in range(5, 27) if (x, H - 2) not in entity]
entity.update({(x, H - 2): 'powerups:%d:' % n + gid('powerup%d' % n) for x, n in zip(free, range(2, 15)) if n != 10})
# WashingtonDC holds every entity; the other levels the world map and menus load: ground, start, exit. A level that
# the code ends by its boss's death holds that boss instead of the exit; St Helens, PWS and Afghan keep the exit too,
# as the end tile finishes them as well (Player.HandleEndOfLevel).
LEVEL_BOSS = {'sthelens': 'maddonna', 'nyc': 'diana', 'volcano': 'herrmetal', 'pws': 'princevaldez',
              'valdez': 'princevaldez', 'tripoli': 'topmig', 'siberia': 'topmig', 'mir': 'navcore',
              'nicaragua': 'contra', 'grenada': 'mermaid', 'warsaw': 'mermaid', 'chernobyl': 'brewster',
              'chernobylfall': 'brewster', 'india': 'brewster', 'afghan': 'deceivicon', 'china': 'deceivicon2',
              'capetown': 'megamaggie', 'moscow': 'medved'}
LEVELS = ('washingtondc nyc nycbk nyctrain sthelens volcano pws valdez florida floridaclosed nicaragua nicaraguaclosed '
          'grenada falklands falklandsdead capetown tripoli iran gorbaopen gorbaclosed berlin warsaw mir siberia '
          'chernobyl chernobylfall moscow challenger china india afghan japan').split()


def write_map(level, bgd, cls, ent, zone, w=W, h=H):
    for suffix, text in (('tileset', 'washingtondc'), ('plx', layer({}, w, h)), ('bgd', layer(bgd, w, h)),
                         ('cls', layer(cls, w, h)), ('ent', layer(ent, w, h)), ('fgd', layer({}, w, h)),
                         ('zones', layer(zone, w, h))):
        put('maps/%s_%s.dat' % (level, suffix), text)


# The doors (Up: artwork viewer, shop, jukebox, bestiary) are entity tiles, which are not drawn: a brown "doors:1"
# tile in WashingtonDC's background shows where each is.
doors = dict(solid)
doors.update({k: 'doors:1' for k, v in entity.items() if v in ('player:19', 'player:21', 'player:33', 'player:34')})
for level in LEVELS:
    ent = entity if level == 'washingtondc' else dict(start_exit)
    if level in LEVEL_BOSS:
        ent[(27, H - 2)] = '%s:%s' % (TILE[LEVEL_BOSS[level]], gid(level + ' boss'))
        if level not in ('sthelens', 'pws', 'afghan'):
            del ent[(29, H - 2)]
    write_map(level, doors if level == 'washingtondc' else solid, solid, ent, zones)

# BOSSRUSH: each boss's death destroys the cells its branch names (Enemy.OnDeath: StartDestroyTilesSequence), the
# wall that leads on to the next boss; a "player:3$id$cells" tile above the ceiling, never on screen, makes those
# cells switch blocks, drawn from the collision layer alone (a destroyed cell is skipped there). The upper corridor
# (rows 19-25) runs right past Mad Donna, Diana, Prince Valdez, Herr Metal, Deceivicon, Mega Maggie and the contras
# to The Big Mermaid, whose floor (rows 26-27) opens onto the lower one (rows 28-35), which runs back left past
# TOP MiG, NavCore and Brewster to Medved. Screens are 15 columns apart.
RUSH = [('maddonna', 25, 25, '2472a739-c904-48c1-8363-b59f5c3bea7f', range(34, 37), (24, 25)),
        ('diana', 57, 25, '30dd2655-d401-4034-b31d-d0776bfd5503', range(66, 69), (24, 25)),
        ('princevaldez', 89, 25, 'f3d57ba6-bb57-4739-b460-fec8e0a26850', range(98, 101), (24, 25)),
        ('herrmetal', 157, 25, '84debeee-c2fa-4ad4-9c41-68bdc93a1c05', range(162, 165), (24, 25)),
        ('deceivicon', 188, 25, '732e6b06-feee-42ba-afd3-2dbf681aba5b', range(194, 197), (24, 25)),
        ('megamaggie', 217, 25, '4a340950-16bf-4dcb-a80b-4751a3d2c51b', range(226, 229), (24, 25)),
        ('contra', 248, 25, '58fc9ddd-5b19-4d34-ae83-9a251408a386', range(257, 261), (24, 25)),
        ('mermaid', 280, 25, '72350f78-4d10-441f-a27b-23e79e6dd0fe', range(287, 290), (26, 27)),
        ('topmig', 280, 35, 'fe7a038f-c2f7-4e50-b988-c80537b61912', (276,), range(28, 36)),
        ('navcore', 262, 35, 'db8d3515-fa23-4498-b048-aa11f346ff30', range(242, 249), range(28, 36)),
        ('brewster', 232, 35, '6fcab890-3613-487d-8836-66695c7c0a1c', range(211, 214), (33, 34)),
        ('medved', 190, 35, None, (), ())]
BW, BH = 291, 37
rock = {(x, y): 'ground:1' for x in range(BW) for y in (18, 26)}
rock.update({(x, y): 'ground:1' for x in range(180, BW) for y in (27, 36)})
rock.update({(x, y): 'ground:1' for x, y0, y1 in ((0, 18, 27), (180, 27, 37), (BW - 1, 18, 37)) for y in range(y0, y1)})
rock.update({(x, y): 'ground:1' for _, _, _, _, xs, ys in RUSH[:7] for x in xs for y in range(19, 24)})
rock.update({(x, y): 'ground:1' for x in range(211, 214) for y in (28, 29, 30, 31, 32, 35)})
ent, walls = {(2, 25): 'player:1'}, {}
for boss, x, y, switch, xs, ys in RUSH:
    ent[(x, y)] = '%s:%s' % (TILE[boss], gid('bossrush ' + boss))
    if switch:
        walls.update({(cx, cy): 'ground:1' for cx in xs for cy in ys})
        ent[(xs[0], 0)] = 'player:3$%s$%s' % (switch, '|'.join('%d.%d' % (cx, cy) for cx in xs for cy in ys))
cls = dict(rock)
cls.update(walls)
write_map('bossrush', {k: v for k, v in rock.items() if k not in walls}, cls, ent,
          {(x, y): 'static_tiles:3' for x in range(15, BW, 15) for y in range(18, BH)}, BW, BH)

# Dialogue, artwork, bestiary (images are blank PNGs). The code names some dialogues itself (Dr. Y's random
# lines after the shop are 1000-1009, GameManager.RandomDrYDialogueMin/Max): each has a placeholder line. The boss
# rush's end (105, 1051) fills {0} with the time.
CODE_DIALOGUES = [6, 8, 24, 25, 26, 43, 87] + list(range(99, 108)) + list(range(1000, 1010)) + [1011, 1051, 1071]
put('dialoguetext.xml', '''<dialogue>
  <item tilename="dialoguetext:1" playertriggered="false" skip="true">
    <line align="left" image="rad" text="PLACEHOLDER DIALOGUE." />
  </item>
  <item tilename="dialoguetext:4">
    <line align="left" image="rad" text="PLACEHOLDER: BATTERY." />
  </item>
''' + ''.join('''  <item tilename="dialoguetext:%d">
    <line align="left" image="rad" text="PLACEHOLDER%s." />
  </item>
''' % (n, ': {0}' if n in (105, 1051) else '') for n in CODE_DIALOGUES) + '</dialogue>\n')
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

# Particles: one image, the map's emitter ("particles:1") and one burst (emits once, no palette pulse) for those the
# code starts itself: the slot machine's prizes (100-102), bits spilled at a death (103), a detonated bomb (105).
put('particles/images/index.txt', 'smoke.png\n')
put('particles/images/smoke.png', png(8, 8))
put('particles/emitters.xml', '<emitters>\n  <emitter tilename="particles:1" file="particles/smoke.xml" />\n' +
    ''.join('  <emitter tilename="particles:%d" file="particles/burst.xml" />\n' % n for n in (100, 101, 102, 103, 105)) +
    '</emitters>\n')
EMIT = {'trigger': 'none', 'playsound': 'none', 'pulsepalettecolor1': 'none', 'pulsepalettecolor2': 'none',
        'pulsepalettecolor3': 'none', 'pulsepalettecolor4': 'none', 'pulsetime': '0', 'repeatcount': '0',
        'offsetx': '0', 'offsety': '0', 'lifespan': '1000', 'lifespanvariance': '200', 'emitterrate': '1',
        'flowdelay': '200', 'emitup': 'true', 'emitdown': 'false', 'emitleft': 'false', 'emitright': 'false',
        'angularvelocity': '0', 'xvelocity': '0', 'yvelocity': '-1', 'tolerance': '5', 'randomizescale': 'false',
        'reverseorder': 'false', 'gravity': '0', 'minoffsetx': '0', 'maxoffsetx': '0', 'minoffsety': '0',
        'maxoffsety': '0'}
BURST = dict(EMIT, repeatcount='1', pulsepalettecolor1='', pulsepalettecolor2='', pulsepalettecolor3='',
             pulsepalettecolor4='')
for name, emit in (('smoke', EMIT), ('burst', BURST)):
    put('particles/%s.xml' % name, '<emitter>\n  <textures><texture>images\\smoke.png</texture></textures>\n' +
        ''.join('  <%s>%s</%s>\n' % (k, v, k) for k, v in emit.items()) + '</emitter>\n')
