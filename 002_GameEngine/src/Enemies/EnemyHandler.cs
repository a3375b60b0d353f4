/*
 * Keeps all enemy state in static fields: Roster of enemies built from XML definitions, the live
 * enemies in OnScreenEnemies keyed by Guid, and dropped scrap pickups in Scraps. Initialize must
 * run before Roster is read; it walks a roster file that pairs tile names with enemy definition
 * files and parses each definition, with its list of behaviour modes, into an Enemy. Each frame
 * Update advances live enemies and scrap, removes dead or despawned ones, merges enemies queued in
 * OnScreenEnemiesToAdd and checks EnemiesKilled for map events, and Draw renders what remains.
 * DropScrap turns drops into pickups through per-type counters, which Reset zeroes along with the
 * lists.
 */
using GameEngine.Enemies.Scrap;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace GameEngine.Enemies
{
    public static class EnemyHandler
    {
        /// <summary>
        /// Cleared by Reset along with the other per-run lists.
        /// </summary>
        public static List<string> SpawnedEnemyIDs = new List<string>();

        public static int MaxEnemyCount = 75;
        public static bool LoadFromXml = true;

        /// <summary>
        /// Seeded from only the millisecond part of the clock, so the seed is one of 1000 values (0
        /// to 999).
        /// </summary>
        public static Random random = new Random(DateTime.Now.Millisecond);

        public static Texture2D DebugPixel;

        /// <summary>
        /// Filled by Initialize, keyed by the tilename attribute of each roster entry; when a tile
        /// name repeats, the first entry is kept and later ones are ignored.
        /// </summary>
        public static Dictionary<string, Enemy> Roster = new Dictionary<string, Enemy>();
        /// <summary>
        /// Must be keyed by each enemy's own ID, because Update removes entries with
        /// OnScreenEnemies.Remove(e.ID).
        /// </summary>
        public static Dictionary<Guid, Enemy> OnScreenEnemies = new Dictionary<Guid, Enemy>();
        /// <summary>
        /// Staging area for new enemies: Update merges it into OnScreenEnemies only after its
        /// enumeration loop, since adding to a Dictionary while it is being enumerated throws.
        /// </summary>
        public static Dictionary<Guid, Enemy> OnScreenEnemiesToAdd = new Dictionary<Guid, Enemy>();
        public static Dictionary<string, SoundEffect> EnemySounds = new Dictionary<string, SoundEffect>();

        /// <summary>
        /// Reused buffer so that inactive scraps are collected during the enumeration of Scraps and
        /// only removed afterwards.
        /// </summary>
        static List<IScrap> ScrapsToRemove = new List<IScrap>();

        public static List<IScrap> Scraps = new List<IScrap>();

        /// <summary>
        /// Case-insensitive lookup by Name, done with ToUpper on both sides, over live enemies only
        /// and not over Roster. Enemies with no name are skipped. It returns the first match in
        /// dictionary enumeration order, or null if nothing matches. A null name throws as soon as
        /// one named enemy is reached.
        /// </summary>
        public static Enemy GetEnemyByName(string name)
        {
            foreach (KeyValuePair<Guid, Enemy> item in OnScreenEnemies)
            {
                if (string.IsNullOrEmpty(item.Value.Name)) continue;

                if (item.Value.Name.ToUpper() == name.ToUpper())
                {
                    return item.Value;
                }
            }

            return null;
        }

        /// <summary>
        /// Reads the roster file, then each enemy file it lists, and adds one Enemy per new tile
        /// name to Roster. A missing required element makes First throw and a missing required
        /// attribute gives a null reference, and either one aborts the whole load, because only the
        /// fields wrapped in try/catch are optional. An optional field that is absent keeps
        /// whatever value the Enemy or EnemyMode constructor gave it.
        /// </summary>
        public static void Initialize(GraphicsDevice graphics, string rosterXmlPath)
        {
            rosterXmlPath = rosterXmlPath.ToLower();

            // With LoadFromXml off, RosterSetup is set up first, because the else branch below
            // looks enemies up in RosterSetup.Roster. The roster file is still read in both modes,
            // since it supplies the tile names and file paths.
            if (!LoadFromXml)
            {
                RosterSetup.Initialize(graphics);
            }

            XDocument rosterXml = XDocument.Load(TitleContainer.OpenStream(rosterXmlPath));

            // Only the children of the first roster element are read; each must carry tilename and
            // file attributes.
            IEnumerable<XElement> roster = rosterXml.Descendants("roster").First().Elements();

            foreach (XElement element in roster)
            {
                string tileName = element.Attribute("tilename").Value;
                // Lowercased so that the RosterSetup key derived from it below is lowercase
                // whatever case the roster file used.
                string fileLocation = element.Attribute("file").Value.ToString().ToLower();

                Enemy enemy = new Enemy();

                if (LoadFromXml)
                {
                    XDocument enemyXml = XDocument.Load(TitleContainer.OpenStream(fileLocation));

                    string spriteString = enemyXml.Descendants("spritebuddyxml").First().Value;

                    enemy.TileName = tileName;

                    enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, spriteString);
                    // Built from the sprite sheet loaded on the line above, so the two assignments
                    // must stay in this order.
                    enemy.DamageSpriteSheet = Utilities.InvertSpritesheet(enemy.SpriteSheet);
                    // Uses the same sprite XML string as the sprite sheet, so the animation names
                    // that modes refer to come from that data.
                    enemy.animationHelper = new AnimationHelper(spriteString, string.Empty);
                    enemy.OverrideWidth = short.Parse(enemyXml.Descendants("width").First().Value);
                    enemy.OverrideHeight = short.Parse(enemyXml.Descendants("height").First().Value);
                    enemy.OffsetX = short.Parse(enemyXml.Descendants("offsetx").First().Value);
                    enemy.OffsetY = short.Parse(enemyXml.Descendants("offsety").First().Value);
                    enemy.DestroyOnCollion = bool.Parse(enemyXml.Descendants("destroyoncollision").First().Value);
                    enemy.DieOnCollisionWithRad = bool.Parse(enemyXml.Descendants("dieoncollisionwithrad").First().Value);
                    enemy.MaxHitPoints = short.Parse(enemyXml.Descendants("hitpoints").First().Value);
                    // A freshly loaded enemy starts at full health.
                    enemy.HitPoints = enemy.MaxHitPoints;
                    enemy.ShakeScreenOnDeath = bool.Parse(enemyXml.Descendants("shakescreenondeath").First().Value);
                    enemy.DamagePoints = short.Parse(enemyXml.Descendants("damage").First().Value);
                    // The four touch-damage flags are attributes of the same damage element that
                    // holds DamagePoints, and all four are required.
                    enemy.TouchDamageTop = bool.Parse(enemyXml.Descendants("damage").First().Attribute("top").Value);
                    enemy.TouchDamageBottom = bool.Parse(enemyXml.Descendants("damage").First().Attribute("bottom").Value);
                    enemy.TouchDamageFront = bool.Parse(enemyXml.Descendants("damage").First().Attribute("front").Value);
                    enemy.TouchDamageBack = bool.Parse(enemyXml.Descendants("damage").First().Attribute("back").Value);
                    try
                    {
                        // Enum.Parse is case-sensitive here, so the drops text must match a
                        // ScrapType name exactly. Otherwise scrapType keeps its default, which is
                        // the value later handed to DropScrap.
                        enemy.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), enemyXml.Descendants("drops").First().Value);
                    }
                    catch {; }
                    try
                    {
                        enemy.DrainDamage = short.Parse(enemyXml.Descendants("damagepersecond").First().Value);
                    }
                    catch { ;  }
                    try
                    {
                        enemy.DrainDamageInterval = short.Parse(enemyXml.Descendants("draindamageinterval").First().Value);
                    }
                    catch { ; }
                    try
                    {
                        enemy.CanMoveRad = bool.Parse(enemyXml.Descendants("canmoverad").First().Value);
                    }
                    catch { ; }
                    try
                    {
                        enemy.DoesntRespawn = bool.Parse(enemyXml.Descendants("doesntrespawn").First().Value);
                    }
                    catch { ; }
                    try
                    {
                        enemy.DoesntDespawn = bool.Parse(enemyXml.Descendants("doesntdespawn").First().Value);
                    }
                    catch { ;  }
                    try
                    {
                        enemy.DrawInFront = bool.Parse(enemyXml.Descendants("drawinfront").First().Value);
                    }
                    catch { ; }
                    try
                    {
                        enemy.IsBoss = bool.Parse(enemyXml.Descendants("isboss").First().Value);
                    }
                    catch { ; }
                    try
                    {
                        enemy.IsCheckpoint = bool.Parse(enemyXml.Descendants("ischeckpoint").First().Value);
                    }
                    catch { ; }
                    try
                    {
                        enemy.Name = enemyXml.Descendants("name").First().Value;
                    }
                    catch { ; }
                    enemy.HasGravity = bool.Parse(enemyXml.Descendants("hasgravity").First().Value);
                    enemy.Mass = Utilities.ParseFloat(enemyXml.Descendants("mass").First().Value);
                    enemy.DamageEffect = enemyXml.Descendants("damageeffect").First().Value;
                    enemy.DamageSound = enemyXml.Descendants("damagesound").First().Value;
                    enemy.DeathSound = enemyXml.Descendants("deathsound").First().Value;
                    // All six spawn-on-death values share one try, so the load stops at the first
                    // missing or bad value. For example, with a direction but no x attribute,
                    // SpawnOnDeath and SpawnOnDeathDirection are set but the coordinates and
                    // offsets are not.
                    try
                    {
                        enemy.SpawnOnDeath = enemyXml.Descendants("spawnondeath").First().Value;
                        enemy.SpawnOnDeathDirection = enemyXml.Descendants("spawnondeath").First().Attribute("direction").Value;
                        enemy.SpawnOnDeathX = short.Parse(enemyXml.Descendants("spawnondeath").First().Attribute("x").Value);
                        enemy.SpawnOnDeathY = short.Parse(enemyXml.Descendants("spawnondeath").First().Attribute("y").Value);
                        enemy.SpawnOnDeathOffsetX = short.Parse(enemyXml.Descendants("spawnondeath").First().Attribute("offsetx").Value);
                        enemy.SpawnOnDeathOffsetY = short.Parse(enemyXml.Descendants("spawnondeath").First().Attribute("offsety").Value);
                    }
                    catch
                    {

                    }

                    // Named counters that modes can test through OnConditionCounter; each mode
                    // adds its own counter below. Counters.Add throws on a duplicate key.
                    enemy.Counters.Add("jumpcount", 0);
                    enemy.Counters.Add("hitradcount", 0);
                    enemy.Counters.Add("hitbyradcount", 0);
                    enemy.Counters.Add("spawnedenemycount", 0);

                    enemy.Modes = new List<EnemyMode>();

                    // Every direct child of the first modes element is treated as one mode and
                    // needs an id attribute.
                    foreach (XElement mode in enemyXml.Descendants("modes").First().Elements())
                    {
                        EnemyMode enemyMode = new EnemyMode();

                        enemyMode.ID = mode.Attribute("id").Value;
                        // The sound attribute is optional; when it is missing, reading .Value
                        // throws and OnModeStartSound is left unset.
                        try
                        {
                            enemyMode.OnModeStartSound = mode.Attribute("sound").Value;
                        }
                        catch
                        {
                        }

                        // The counter key is built from the lowercased id, for example id "Jump"
                        // gives "modejumpcount". A later mode whose id matches an earlier one when
                        // lowercased fails this check, so it is neither parsed nor added to Modes,
                        // and the first definition wins.
                        if (!enemy.Counters.ContainsKey("mode" + enemyMode.ID.ToLower() + "count"))
                        {
                            enemy.Counters.Add("mode" + enemyMode.ID.ToLower() + "count", 0);

                            enemyMode.XSpeed = Utilities.ParseFloat(mode.Descendants("xspeed").First().Value);
                            enemyMode.YSpeed = Utilities.ParseFloat(mode.Descendants("yspeed").First().Value);

                            try
                            {
                                enemyMode.XSpeedMax = Utilities.ParseFloat(mode.Descendants("xmax").First().Value);
                                enemyMode.YSpeedMax = Utilities.ParseFloat(mode.Descendants("ymax").First().Value);
                            }
                            catch { ; }
                            try
                            {
                                // TryParse always writes its out argument and writes 0 when
                                // parsing fails, so the initial -1, -1 and 1000 never survive.
                                // Unparseable text becomes 0. If any of the four movetox, movetoy,
                                // movetomilliseconds or movetomodedone elements is missing, First
                                // throws before any MoveTo field is assigned.
                                short tempX = -1;
                                short tempY = -1;
                                int tempMS = 1000;

                                short.TryParse(mode.Descendants("movetox").First().Value, out tempX);
                                short.TryParse(mode.Descendants("movetoy").First().Value, out tempY);
                                int.TryParse(mode.Descendants("movetomilliseconds").First().Value, out tempMS);

                                enemyMode.MoveToX = tempX;
                                enemyMode.MoveToY = tempY;
                                enemyMode.MoveToMilliseconds = tempMS;
                                enemyMode.MoveToDoneMode = mode.Descendants("movetomodedone").First().Value;
                            }
                            catch { ; }
                            try
                            {
                                enemyMode.IgnoreWorldCollisions = bool.Parse(mode.Descendants("ignoreworldcollisions").First().Value);
                            }
                            catch { ; }
                            enemyMode.ResetCounters = bool.Parse(mode.Descendants("resetcounters").First().Value);
                            enemyMode.HasGravity = bool.Parse(mode.Descendants("hasgravity").First().Value);
                            enemyMode.AlwaysFaceRad = bool.Parse(mode.Descendants("alwaysfacerad").First().Value);
                            try
                            {
                                enemyMode.TurnAwayFromRad = bool.Parse(mode.Descendants("turnawayfromrad").First().Value);
                            }
                            catch { ; }
                            try
                            {
                                enemyMode.IsLightSource = bool.Parse(mode.Descendants("islightsource").First().Value);
                            }
                            catch { ;  }
                            try
                            {
                                // Left and right facing share one try: if alwaysfaceright is
                                // missing, AlwaysFaceLeft is still set and AlwaysFaceRight keeps
                                // its default.
                                enemyMode.AlwaysFaceLeft = bool.Parse(mode.Descendants("alwaysfaceleft").First().Value);
                                enemyMode.AlwaysFaceRight = bool.Parse(mode.Descendants("alwaysfaceright").First().Value);
                            }
                            catch { ; }
                            enemyMode.AnimationName = mode.Descendants("animation").First().Value;
                            enemyMode.LoopAnimation = bool.Parse(mode.Descendants("animation").First().Attribute("loop").Value);
                            enemyMode.ActAsCollisionTile = bool.Parse(mode.Descendants("actascollisiontile").First().Value);
                            enemyMode.XReverseOnCollision = bool.Parse(mode.Descendants("xreverseoncollision").First().Value);
                            enemyMode.XReverseAtEdge = bool.Parse(mode.Descendants("xreverseatedge").First().Value);
                            enemyMode.XReverseOnHitRad = bool.Parse(mode.Descendants("xreverseonhitrad").First().Value);
                            enemyMode.XReverseOnDamage = bool.Parse(mode.Descendants("xreverseondamage").First().Value);
                            enemyMode.XReverseAtScreenEdge = bool.Parse(mode.Descendants("xreverseatscreenedge").First().Value);
                            enemyMode.YReverseOnCollision = bool.Parse(mode.Descendants("yreverseoncollision").First().Value);
                            enemyMode.YReverseAtEdge = bool.Parse(mode.Descendants("yreverseatedge").First().Value);
                            enemyMode.YReverseOnHitRad = bool.Parse(mode.Descendants("yreverseonhitrad").First().Value);
                            enemyMode.YReverseOnDamage = bool.Parse(mode.Descendants("yreverseondamage").First().Value);
                            enemyMode.YReverseAtScreenEdge = bool.Parse(mode.Descendants("yreverseatscreenedge").First().Value);
                            enemyMode.XFollowRad = bool.Parse(mode.Descendants("xfollowrad").First().Value);
                            enemyMode.YFollowRad = bool.Parse(mode.Descendants("yfollowrad").First().Value);
                            enemyMode.JumpForce = Utilities.ParseFloat(mode.Descendants("jumpforce").First().Value);
                            // JumpInterval (a short) and JumpTime (an int) are both parsed from
                            // the text of the jumpinterval element.
                            enemyMode.JumpInterval = short.Parse(mode.Descendants("jumpinterval").First().Value);
                            enemyMode.JumpTime = int.Parse(mode.Descendants("jumpinterval").First().Value);
                            enemyMode.AfterXMilliseconds = mode.Descendants("afterxmilliseconds").First().Value;
                            // Each transition below pairs a target mode name, taken from the
                            // element text, with a threshold taken from an attribute of the same
                            // element. These elements and attributes are required.
                            enemyMode.AfterXMillisecondsValue = int.Parse(mode.Descendants("afterxmilliseconds").First().Attribute("milliseconds").Value);
                            enemyMode.OnDamaged = mode.Descendants("ondamaged").First().Value;
                            enemyMode.OnAnimationEnded = mode.Descendants("onanimationended").First().Value;
                            enemyMode.OnHitRad = mode.Descendants("onhitrad").First().Value;
                            enemyMode.OnHitPointPercent = mode.Descendants("onhitpointpercent").First().Value;
                            enemyMode.OnHitPointPercentValue = short.Parse(mode.Descendants("onhitpointpercent").First().Attribute("percent").Value);
                            enemyMode.OnXPixelsFromRad = mode.Descendants("onxpixelsfromrad").First().Value;
                            enemyMode.OnXPixelsFromRadValue = int.Parse(mode.Descendants("onxpixelsfromrad").First().Attribute("pixels").Value);
                            enemyMode.OnYPixelsFromRad = mode.Descendants("onypixelsfromrad").First().Value;
                            enemyMode.OnYPixelsFromRadValue = int.Parse(mode.Descendants("onypixelsfromrad").First().Attribute("pixels").Value);
                            // The eight direction filters are parsed all or nothing from the
                            // front/back and above/below attributes.
                            try
                            {
                                enemyMode.OnXPixelsFromRadFront = bool.Parse(mode.Descendants("onxpixelsfromrad").First().Attribute("front").Value);
                                enemyMode.OnXPixelsFromRadBack = bool.Parse(mode.Descendants("onxpixelsfromrad").First().Attribute("back").Value);
                                enemyMode.OnYPixelsFromRadAbove = bool.Parse(mode.Descendants("onypixelsfromrad").First().Attribute("above").Value);
                                enemyMode.OnYPixelsFromRadBelow = bool.Parse(mode.Descendants("onypixelsfromrad").First().Attribute("below").Value);
                                enemyMode.OnXPixelsAwayRadFront = bool.Parse(mode.Descendants("onxpixelsawayrad").First().Attribute("front").Value);
                                enemyMode.OnXPixelsAwayRadBack = bool.Parse(mode.Descendants("onxpixelsawayrad").First().Attribute("back").Value);
                                enemyMode.OnYPixelsAwayRadAbove = bool.Parse(mode.Descendants("onypixelsawayrad").First().Attribute("above").Value);
                                enemyMode.OnYPixelsAwayRadBelow = bool.Parse(mode.Descendants("onypixelsawayrad").First().Attribute("below").Value);
                            }
                            catch
                            {
                                // If any one of the eight attributes or the
                                // onxpixelsawayrad/onypixelsawayrad elements is missing, every
                                // filter becomes true, overwriting any already parsed. For
                                // example, front="false" and back="false" with no above attribute
                                // still leaves front and back true.
                                enemyMode.OnXPixelsFromRadFront = enemyMode.OnXPixelsFromRadBack = enemyMode.OnYPixelsFromRadAbove =
                                    enemyMode.OnYPixelsFromRadBelow = enemyMode.OnXPixelsAwayRadFront = enemyMode.OnXPixelsAwayRadBack =
                                    enemyMode.OnYPixelsAwayRadAbove = enemyMode.OnYPixelsAwayRadBelow = true;
                            }
                            // These away-from-rad transitions are optional as a group.
                            try
                            {
                                enemyMode.OnXPixelsAwayRad = mode.Descendants("onxpixelsawayrad").First().Value;
                                enemyMode.OnXPixelsAwayRadValue = short.Parse(mode.Descendants("onxpixelsawayrad").First().Attribute("pixels").Value);
                                enemyMode.OnYPixelsAwayRad = mode.Descendants("onypixelsawayrad").First().Value;
                                enemyMode.OnYPixelsAwayRadValue = short.Parse(mode.Descendants("onypixelsawayrad").First().Attribute("pixels").Value);
                            }
                            catch
                            {
                                // On any missing piece, both X and Y away transitions fall back to
                                // "none" with a distance of 0, even if the X pair had parsed.
                                enemyMode.OnXPixelsAwayRad = "none";
                                enemyMode.OnXPixelsAwayRadValue = 0;
                                enemyMode.OnYPixelsAwayRad = "none";
                                enemyMode.OnYPixelsAwayRadValue = 0;
                            }
                            // The collision transitions are optional as a group; if one of the
                            // four elements is missing, all four become "none".
                            try
                            {
                                enemyMode.OnCollisionTop = mode.Descendants("oncollisiontop").First().Value;
                                enemyMode.OnCollisionBottom = mode.Descendants("oncollisionbottom").First().Value;
                                enemyMode.OnCollisionLeft = mode.Descendants("oncollisionleft").First().Value;
                                enemyMode.OnCollisionRight = mode.Descendants("oncollisionright").First().Value;
                            }
                            catch
                            {
                                enemyMode.OnCollisionTop = "none";
                                enemyMode.OnCollisionBottom = "none";
                                enemyMode.OnCollisionLeft = "none";
                                enemyMode.OnCollisionRight = "none";
                            }
                            enemyMode.XSinPeriod = Utilities.ParseFloat(mode.Descendants("sinxperiod").First().Value);
                            enemyMode.XSinRadius = Utilities.ParseFloat(mode.Descendants("sinxradius").First().Value);
                            enemyMode.YSinPeriod = Utilities.ParseFloat(mode.Descendants("sinyperiod").First().Value);
                            enemyMode.YSinRadius = Utilities.ParseFloat(mode.Descendants("sinyradius").First().Value);
                            // The timed spawn is required: the element text and all seven of its
                            // attributes must be present, and the numeric ones must fit in a short
                            // (-32768 to 32767).
                            enemyMode.SpawnAfterXMilliseconds = mode.Descendants("spawnafterxmilliseconds").First().Value;
                            enemyMode.SpawnAfterXMillisecondsDirection = mode.Descendants("spawnafterxmilliseconds").First().Attribute("direction").Value;
                            enemyMode.SpawnAfterXMillisecondsX = short.Parse(mode.Descendants("spawnafterxmilliseconds").First().Attribute("x").Value);
                            enemyMode.SpawnAfterXMillisecondsY = short.Parse(mode.Descendants("spawnafterxmilliseconds").First().Attribute("y").Value);
                            enemyMode.SpawnAfterXMillisecondsOffsetX = short.Parse(mode.Descendants("spawnafterxmilliseconds").First().Attribute("offsetx").Value);
                            enemyMode.SpawnAfterXMillisecondsOffsetY = short.Parse(mode.Descendants("spawnafterxmilliseconds").First().Attribute("offsety").Value);
                            enemyMode.SpawnAfterXMillisecondsValue = short.Parse(mode.Descendants("spawnafterxmilliseconds").First().Attribute("milliseconds").Value);
                            enemyMode.SpawnAfterXMillisecondsSound = mode.Descendants("spawnafterxmilliseconds").First().Attribute("sound").Value;
                            // The condition names a counter, an operator and a short value; the
                            // counter would be one of the keys seeded into enemy.Counters above.
                            enemyMode.OnCondition = mode.Descendants("oncondition").First().Value;
                            enemyMode.OnConditionCounter = mode.Descendants("oncondition").First().Attribute("counter").Value;
                            enemyMode.OnConditionOperator = mode.Descendants("oncondition").First().Attribute("operator").Value;
                            enemyMode.OnConditionValue = short.Parse(mode.Descendants("oncondition").First().Attribute("value").Value);

                            // The match ignores case through ToUpper. Text that fits none of the
                            // cases leaves Vulnerability at the EnemyMode default.
                            switch (mode.Descendants("vulnerability").First().Value.ToUpper())
                            {
                                case "VULNERABLE":
                                    enemyMode.Vulnerability = EnemyVulnerability.vulnerable;
                                    break;
                                case "INVULNERABLENOCOLLISION":
                                    enemyMode.Vulnerability = EnemyVulnerability.invulnerablenocollision;
                                    break;
                                case "INVULNERABLEWITHRICOCHET":
                                    enemyMode.Vulnerability = EnemyVulnerability.invulnerablewithricochet;
                                    break;
                                case "INVULNERABLEWITHRICOCHETFRONT":
                                    enemyMode.Vulnerability = EnemyVulnerability.invulnerablewithricochetfront;
                                    break;
                                case "INVULNERABLEIGNOREEVERYTHING":
                                    enemyMode.Vulnerability = EnemyVulnerability.invulnerableignoreeverything;
                                    break;
                            }

                            // Mode order in Modes follows document order, skipping ids that were
                            // already seen.
                            enemy.Modes.Add(enemyMode);
                        }
                    }
                }
                else
                {
                    // The factory key is the lowercased file path with "enemies/" and ".enmy"
                    // removed, for example "enemies/walker.enmy" gives "walker". A path whose name
                    // has no factory throws KeyNotFoundException.
                    enemy = RosterSetup.Roster[fileLocation.Replace("enemies/", "").Replace(".enmy", "").ToLower()]();
                }

                
                // The enemy file has already been loaded by this point, so a repeated tile name
                // still costs a full parse before it is dropped.
                if (!Roster.ContainsKey(tileName))
                {
                    Roster.Add(tileName, enemy);
                }
            }
        }

        /// <summary>
        /// Marks ordinary live enemies as dead without calling Kill, so whatever Kill does is not
        /// run here. Enemies flagged DoesntRespawn, DoesntDespawn, IsBoss or IsCheckpoint are left
        /// alone. The next Update removes the marked enemies, because its removal test checks
        /// IsAlive.
        /// </summary>
        public static void KillAllOnscreenEnemiesFromCameraPan()
        {
            foreach (KeyValuePair<Guid, Enemy> item in OnScreenEnemies)
            {
                if (!item.Value.DoesntRespawn && !item.Value.DoesntDespawn && !item.Value.IsBoss && !item.Value.IsCheckpoint && item.Value.IsAlive)
                {
                    item.Value.IsAlive = false;
                }
            }
        }

        /// <summary>
        /// Calls Kill on every live enemy except the one whose dictionary key equals SelfID, so an
        /// enemy can clear the screen without killing itself.
        /// </summary>
        public static void KillAllOnscreenEnemies(Guid SelfID)
        {
            foreach (KeyValuePair<Guid, Enemy> item in OnScreenEnemies)
            {
                if (item.Key != SelfID)
                    item.Value.Kill();
            }
        }

        /// <summary>
        /// Every drop is suppressed during a boss rush, and the counters do not advance there
        /// either. Pickups are created at (x, y), dropped and added to Scraps, where Update and
        /// Draw take over.
        /// </summary>
        public static void DropScrap(ScrapType type, float x, float y)
        {
            if (!GameManager.InBossRush)
            {
                switch (type)
                {
                    case ScrapType.Health:
                        // With HealthCountTotal at 3, the first two Health drops only count up;
                        // the third resets the count to 0 and spawns one pack.
                        HealthCount++;
                        if (HealthCount >= HealthCountTotal)
                        {
                            HealthCount = 0;
                            Healthpack h = new Healthpack();
                            h.Initialize(x, y);
                            h.Drop();
                            Scraps.Add(h);
                        }
                        break;
                    // Spawns one pack on every call and leaves HealthCount unchanged.
                    case ScrapType.HealthAlways:
                        Healthpack h2 = new Healthpack();
                        h2.Initialize(x, y);
                        h2.Drop();
                        Scraps.Add(h2);
                        break;
                    case ScrapType.SmallScrap:
                        // Every fourth SmallScrap drop (SmallScrapCountTotal 4) spawns
                        // SmallScrapDrops, 2, pieces, all at the same point.
                        SmallScrapCount++;
                        if (SmallScrapCount >= SmallScrapCountTotal)
                        {
                            SmallScrapCount = 0;
                            for (int i = 0; i < SmallScrapDrops; i++)
                            {
                                ScrapMetal scrapMetal = new ScrapMetal();
                                scrapMetal.Initialize(x, y);
                                scrapMetal.Drop();
                                Scraps.Add(scrapMetal);
                            }
                        }
                        break;
                    case ScrapType.LargeScrap:
                        // Every third LargeScrap drop (LargeScrapCountTotal 3) spawns
                        // LargeScrapDrops, 8, pieces.
                        LargeScrapCount++;
                        if (LargeScrapCount >= LargeScrapCountTotal)
                        {
                            LargeScrapCount = 0;
                            for (int i = 0; i < LargeScrapDrops; i++)
                            {
                                ScrapMetal scrapMetal = new ScrapMetal();
                                scrapMetal.Initialize(x, y);
                                scrapMetal.Drop();
                                Scraps.Add(scrapMetal);
                            }
                        }
                        break;
                    // Boss drops use no counter: each call spawns BossScrapDrops, 28, pieces.
                    case ScrapType.BossScrap:
                        for (int i = 0; i < BossScrapDrops; i++)
                        {
                            ScrapMetal scrapMetal = new ScrapMetal();
                            scrapMetal.Initialize(x, y);
                            scrapMetal.Drop();
                            Scraps.Add(scrapMetal);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Reused by Update so that removals happen after the enumeration of OnScreenEnemies ends.
        /// </summary>
        static List<Enemy> enemiesToRemove = new List<Enemy>();

        /// <summary>
        /// Update tests this list for the ten named Berlin targets; entries are compared exactly,
        /// with no case folding.
        /// </summary>
        public static List<string> EnemiesKilled = new List<string>();
        public static List<Guid> TriggeredCheckpoints = new List<Guid>();

        /// <summary>
        /// Each count runs from 0 up to its matching Total and then wraps to 0 when a drop is made;
        /// the Drops values set how many pieces one drop makes.
        /// </summary>
        static int HealthCount = 0;
        static int HealthCountTotal = 3;
        static int SmallScrapCount = 0;
        static int SmallScrapCountTotal = 4;
        static int LargeScrapCount = 0;
        static int LargeScrapCountTotal = 3;
        static int SmallScrapDrops = 2;
        static int LargeScrapDrops = 8;
        static int BossScrapDrops = 28;

        /// <summary>
        /// Returns the handler to an empty state, clearing Roster too, so Initialize must run again
        /// before enemies are looked up. MaxEnemyCount, LoadFromXml and random are not touched.
        /// </summary>
        public static void Reset()
        {
            EnemiesKilled.Clear();
            SpawnedEnemyIDs.Clear();
            TriggeredCheckpoints.Clear();
            HealthCount = 0;
            LargeScrapCount = 0;
            SmallScrapCount = 0;
            ClearAllScrap();
            Roster.Clear();
            OnScreenEnemies.Clear();
            OnScreenEnemiesToAdd.Clear();
        }

        public static void Update(GameTime gameTime)
        {
            // The check runs on every Update, so once all ten names are in EnemiesKilled the wall
            // call repeats each frame while the map stays BERLIN.
            if (MapHandler.MapName == "BERLIN")
            {
                if (
                    EnemiesKilled.Contains("berlingun1") &&
                    EnemiesKilled.Contains("berlingun2") &&
                    EnemiesKilled.Contains("berlingun3") &&
                    EnemiesKilled.Contains("berlingun4") &&
                    EnemiesKilled.Contains("berlinlaser1") &&
                    EnemiesKilled.Contains("berlinlaser2") &&
                    EnemiesKilled.Contains("berlindoor1") &&
                    EnemiesKilled.Contains("berlindoor2") &&
                    EnemiesKilled.Contains("berlindoor3") &&
                    EnemiesKilled.Contains("berlindoor4"))
                {
                    MapHandler.ExplodeBerlinWall();
                }
            }
            else if (MapHandler.MapName == "BOSSRUSH")
            {
                // Boss rush uses the same ten names but a separate wall method.
                if (
                    EnemiesKilled.Contains("berlingun1") &&
                    EnemiesKilled.Contains("berlingun2") &&
                    EnemiesKilled.Contains("berlingun3") &&
                    EnemiesKilled.Contains("berlingun4") &&
                    EnemiesKilled.Contains("berlinlaser1") &&
                    EnemiesKilled.Contains("berlinlaser2") &&
                    EnemiesKilled.Contains("berlindoor1") &&
                    EnemiesKilled.Contains("berlindoor2") &&
                    EnemiesKilled.Contains("berlindoor3") &&
                    EnemiesKilled.Contains("berlindoor4"))
                {
                    MapHandler.ExplodeBerlinWallBossRush();
                }
            }

            enemiesToRemove.Clear();

            foreach (KeyValuePair<Guid, Enemy> item in OnScreenEnemies)
            {
                // Each enemy is updated before the removal test, so an enemy that dies during this
                // update is removed in the same frame.
                item.Value.Update(gameTime);
                // Rotation is forced back to 0 after every enemy update, so no rotation carries
                // over to the next frame.
                item.Value.body.Rotation = 0;

                // An enemy is removed when it is dead, or when it is off screen and is neither a
                // boss nor flagged DoesntDespawn. For example, an off-screen boss stays in the
                // dictionary.
                if (!item.Value.IsAlive || (!item.Value.OnScreen && !item.Value.IsBoss && !item.Value.DoesntDespawn))
                {
                    // Nameless enemies, and named ones not starting with BERLIN or BITCRATE (any
                    // case), are destroyed here. Those two prefixes skip this call but still reach
                    // the Destroy in the removal loop below.
                    if (String.IsNullOrEmpty(item.Value.Name)
                        || (
                            !String.IsNullOrEmpty(item.Value.Name)
                            && !item.Value.Name.ToUpper().StartsWith("BERLIN")
                            && !item.Value.Name.ToUpper().StartsWith("BITCRATE")
                           ))
                    {
                        item.Value.Destroy();
                    }

                    // Collected instead of removed at once, because removing from OnScreenEnemies
                    // inside its own foreach would throw.
                    enemiesToRemove.Add(item.Value);
                }
            }

            foreach (Enemy e in enemiesToRemove)
            {
                e.Destroy();
                // Removal relies on the dictionary key equalling e.ID.
                OnScreenEnemies.Remove(e.ID);
            }
            // New enemies are merged only after removals, so they are first updated next frame.
            // Add throws if a queued Guid is already in OnScreenEnemies.
            foreach (KeyValuePair<Guid, Enemy> e in OnScreenEnemiesToAdd)
                OnScreenEnemies.Add(e.Key, e.Value);

            ScrapsToRemove.Clear();
            // A scrap stays in the list until its own Update reports IsActive false.
            foreach (IScrap scrap in Scraps)
            {
                IScrap s = scrap;
                s.Update(gameTime);
                if (!s.IsActive) ScrapsToRemove.Add(s);
            }

            foreach (IScrap s in ScrapsToRemove)
            {
                IScrap temp = s;
                // Disposed before it leaves the list, so nothing else in the handler touches it
                // afterwards.
                temp.Dispose();
                Scraps.Remove(temp);
            }

            // The queue is cleared last, so enemies queued after the merge above during this same
            // Update are discarded rather than added.
            OnScreenEnemiesToAdd.Clear();
        }

        /// <summary>
        /// Disposes every pickup before emptying the list; Reset depends on this to release scrap
        /// between runs.
        /// </summary>
        public static void ClearAllScrap()
        {
            foreach (IScrap item in Scraps)
            {
                item.Dispose();
            }
            Scraps.Clear();
        }

        public static bool HasSpawnedEnemy(string id)
        {
            return false;
        }

        /// <summary>
        /// Drawn in two passes so that enemies flagged DrawInFront are submitted after all the
        /// others, and scrap last of all. With SpriteBatch's default sort, later draws cover
        /// earlier ones, so the order of these loops sets the layering.
        /// </summary>
        public static void Draw(ref SpriteBatch spriteBatch, SpriteFont font)
        {
            foreach (KeyValuePair<Guid, Enemy> item in OnScreenEnemies)
            {
                if (!item.Value.DrawInFront)
                {
                    item.Value.Draw(ref spriteBatch, font);
                }
            }

            foreach (KeyValuePair<Guid, Enemy> item in OnScreenEnemies)
            {
                if (item.Value.DrawInFront)
                {
                    item.Value.Draw(ref spriteBatch, font);
                }
            }

            foreach (IScrap item in Scraps)
            {
                item.Draw(spriteBatch);
            }
        }
    }
}
