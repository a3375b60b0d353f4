/*
 * Builds three enemy definitions from fixed data, one per public static factory, each returning a
 * new Enemy. Each factory loads a sprite sheet and an animation helper from one XML path through
 * the given GraphicsDevice, then sets the enemy-wide fields and registers four shared counters. It
 * then builds each EnemyMode, adds a per-mode counter and appends the mode to the enemy's list.
 * Modes refer to one another only through strings: a trigger field holding "reverse", "escape" or
 * "dead" matches the ID of a mode built later in the same method, so an ID and every string that
 * names it must be changed together. Enum-typed settings are written as strings and parsed at run
 * time, so a misspelt value compiles but throws when that factory is called.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using GameEngine.Particles;
using GameEngine.Powerups;
using GameEngine.Enemies.Scrap;

// This file defines the structure of various enemies.

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Returns a new enemy with two modes that differ mainly in horizontal speed: "idle" at
        /// XSpeed 5 and "reverse" at -5. The art comes from bullet_bottle.xml, and the
        /// GraphicsDevice is used only to load that sprite sheet.
        /// </summary>
        public static Enemy Getbullet_boomerangSickle(GraphicsDevice graphics)
        {
            // Counters is never assigned in this method, yet Add is called on it below, so it must
            // already exist once the constructor returns or those calls fail with a
            // NullReferenceException.
            Enemy enemy = new Enemy();
            // The same path is passed to AnimationHelper on the next line; edit both together so
            // the sprite sheet and the animation data come from one file.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_bottle.xml");
            enemy.animationHelper = new AnimationHelper("animations\\bullet_bottle.xml");
            // Both overrides are -1 here and in the effect factory at the end of the file; only
            // the boss factory sets real sizes (80 by 160).
            enemy.OverrideWidth = -1;
            enemy.OverrideHeight = -1;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;
            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = false;
            // One hit point, one damage point, and all four TouchDamage sides set, so contact from
            // any direction is set up to deal 1 point.
            enemy.MaxHitPoints = 1;
            enemy.ShakeScreenOnDeath = false;
            enemy.DamagePoints = 1;
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            // Enum.Parse returns object, hence the cast, and its ignoreCase argument of true lets
            // "None" match regardless of casing. A string that names no ScrapType member throws
            // ArgumentException each time this factory runs, not at compile time.
            enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
            enemy.DrainDamage = 0;
            // The 1000 interval goes with a DrainDamage of 0, set on the line above; the effect
            // factory sets both values to 0.
            enemy.DrainDamageInterval = 1000;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = "";
            enemy.HasGravity = false;
            enemy.Mass = 10;
            enemy.DamageEffect = "SmallExplosion";
            enemy.DamageSound = "damage";
            enemy.DeathSound = "smallDeath";
            enemy.SpawnOnDeath = "";
            enemy.SpawnOnDeathDirection = "same";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;
            // Modes are appended in the order they are built, so for this enemy "idle" ends up at
            // index 0 and "reverse" at index 1.
            enemy.Modes = new List<EnemyMode>();

            // Counters need to be initialized before parsing the modes.
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);

            // Mode idle            {
            EnemyMode mode_idle = new EnemyMode();
            // The AfterXMilliseconds trigger below holds "reverse" with a value of 1250, and
            // "reverse" is exactly the ID given to the second mode in this method. Renaming either
            // string on its own breaks that link. This mode also has gravity off and a looping
            // "idle" animation.
            mode_idle.ActAsCollisionTile = false;
            mode_idle.AfterXMilliseconds = "reverse";
            mode_idle.AfterXMillisecondsValue = 1250;
            mode_idle.AlwaysFaceLeft = false;
            mode_idle.AlwaysFaceRad = false;
            mode_idle.AnimationName = "idle";
            mode_idle.HasGravity = false;
            mode_idle.ID = "idle";
            mode_idle.IgnoreWorldCollisions = false;
            mode_idle.JumpForce = 0;
            mode_idle.JumpInterval = 0;
            mode_idle.JumpTime = 0;
            mode_idle.LoopAnimation = true;
            mode_idle.MoveToDoneMode = "none";
            mode_idle.MoveToMilliseconds = 1000;
            mode_idle.MoveToX = -1;
            mode_idle.MoveToY = -1;
            mode_idle.OnAnimationEnded = "none";
            mode_idle.OnCollisionBottom = "none";
            mode_idle.OnCollisionLeft = "none";
            mode_idle.OnCollisionRight = "none";
            mode_idle.OnCollisionTop = "none";
            mode_idle.OnCondition = "none";
            mode_idle.OnConditionCounter = "none";
            mode_idle.OnConditionOperator = "greater than";
            mode_idle.OnConditionValue = 0;
            mode_idle.OnDamaged = "none";
            mode_idle.OnHitByRad = "";
            mode_idle.OnHitPointPercent = "none";
            mode_idle.OnHitPointPercentValue = 0;
            mode_idle.OnHitRad = "none";
            mode_idle.OnXPixelsAwayRad = "none";
            mode_idle.OnXPixelsAwayRadBack = false;
            mode_idle.OnXPixelsAwayRadFront = false;
            mode_idle.OnXPixelsAwayRadValue = 0;
            mode_idle.OnXPixelsFromRad = "none";
            mode_idle.OnXPixelsFromRadBack = false;
            mode_idle.OnXPixelsFromRadFront = false;
            mode_idle.OnXPixelsFromRadValue = 0;
            mode_idle.OnYPixelsAwayRad = "none";
            mode_idle.OnYPixelsAwayRadAbove = false;
            mode_idle.OnYPixelsAwayRadBelow = false;
            mode_idle.OnYPixelsAwayRadValue = 0;
            mode_idle.OnYPixelsFromRad = "none";
            mode_idle.OnYPixelsFromRadAbove = false;
            mode_idle.OnYPixelsFromRadBelow = false;
            mode_idle.OnYPixelsFromRadValue = 0;
            mode_idle.SpawnAfterXMilliseconds = "none";
            mode_idle.SpawnAfterXMillisecondsDirection = "same";
            mode_idle.SpawnAfterXMillisecondsOffsetX = 0;
            mode_idle.SpawnAfterXMillisecondsOffsetY = 0;
            mode_idle.SpawnAfterXMillisecondsSound = "None";
            mode_idle.SpawnAfterXMillisecondsValue = 0;
            mode_idle.SpawnAfterXMillisecondsX = -1;
            mode_idle.SpawnAfterXMillisecondsY = -1;
            mode_idle.TurnAwayFromRad = false;
            // Parsed the same way as scrapType, ignoring case. Of this enemy's two modes, only
            // this one uses "invulnerablenocollision"; the reverse mode is parsed from
            // "vulnerable".
            mode_idle.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "invulnerablenocollision", true);
            mode_idle.XFollowRad = false;
            mode_idle.XReverseAtEdge = false;
            mode_idle.XReverseAtScreenEdge = false;
            mode_idle.XReverseOnCollision = false;
            mode_idle.XReverseOnDamage = false;
            mode_idle.XReverseOnHitRad = false;
            mode_idle.XSinPeriod = 0;
            mode_idle.XSinRadius = 0;
            // A positive XSpeed of 5; the reverse mode uses -5, the same size with the opposite
            // sign. The Y speed and both sine settings are 0 in both modes.
            mode_idle.XSpeed = 5;
            mode_idle.XSpeedMax = 0;
            mode_idle.YFollowRad = false;
            mode_idle.YReverseAtEdge = false;
            mode_idle.YReverseAtScreenEdge = false;
            mode_idle.YReverseOnCollision = false;
            mode_idle.YReverseOnDamage = false;
            mode_idle.YReverseOnHitRad = false;
            mode_idle.YSinPeriod = 0;
            mode_idle.YSinRadius = 0;
            mode_idle.YSpeed = 0;
            mode_idle.YSpeedMax = 0;
            mode_idle.AlwaysFaceRight = false;
            mode_idle.IsLightSource = false;
            // Every mode in this file registers a counter named "mode" + ID + "count". For
            // example, ID "idle" gives "modeidlecount". The counter is added just before the mode
            // is appended.
            enemy.Counters.Add("modeidlecount", 0);
            enemy.Modes.Add(mode_idle);
            // Mode reverse            {
        EnemyMode mode_reverse = new EnemyMode();
        // In this mode AfterXMilliseconds is "none", and no other trigger string names a mode: the
        // rest hold "none", and OnHitByRad is empty. So nothing in these settings points back to
        // "idle".
        mode_reverse.ActAsCollisionTile = false;
        mode_reverse.AfterXMilliseconds = "none";
        mode_reverse.AfterXMillisecondsValue = 1000;
        mode_reverse.AlwaysFaceLeft = false;
        mode_reverse.AlwaysFaceRad = false;
        mode_reverse.AnimationName = "idle";
        // This mode turns HasGravity on, while the enemy-wide HasGravity above and the idle mode's
        // HasGravity are both false.
        mode_reverse.HasGravity = true;
        mode_reverse.ID = "reverse";
        mode_reverse.IgnoreWorldCollisions = false;
        mode_reverse.JumpForce = 0;
        mode_reverse.JumpInterval = 0;
        mode_reverse.JumpTime = 0;
        mode_reverse.LoopAnimation = true;
        mode_reverse.MoveToDoneMode = "none";
        mode_reverse.MoveToMilliseconds = 1000;
        mode_reverse.MoveToX = -1;
        mode_reverse.MoveToY = -1;
        mode_reverse.OnAnimationEnded = "none";
        mode_reverse.OnCollisionBottom = "none";
        mode_reverse.OnCollisionLeft = "none";
        mode_reverse.OnCollisionRight = "none";
        mode_reverse.OnCollisionTop = "none";
        mode_reverse.OnCondition = "none";
        mode_reverse.OnConditionCounter = "none";
        mode_reverse.OnConditionOperator = "none";
        mode_reverse.OnConditionValue = 0;
        mode_reverse.OnDamaged = "none";
        mode_reverse.OnHitByRad = "";
        mode_reverse.OnHitPointPercent = "none";
        mode_reverse.OnHitPointPercentValue = 0;
        mode_reverse.OnHitRad = "none";
        mode_reverse.OnXPixelsAwayRad = "none";
        mode_reverse.OnXPixelsAwayRadBack = false;
        mode_reverse.OnXPixelsAwayRadFront = false;
        mode_reverse.OnXPixelsAwayRadValue = 0;
        mode_reverse.OnXPixelsFromRad = "none";
        mode_reverse.OnXPixelsFromRadBack = false;
        mode_reverse.OnXPixelsFromRadFront = false;
        mode_reverse.OnXPixelsFromRadValue = 0;
        mode_reverse.OnYPixelsAwayRad = "none";
        mode_reverse.OnYPixelsAwayRadAbove = false;
        mode_reverse.OnYPixelsAwayRadBelow = false;
        mode_reverse.OnYPixelsAwayRadValue = 0;
        mode_reverse.OnYPixelsFromRad = "none";
        mode_reverse.OnYPixelsFromRadAbove = false;
        mode_reverse.OnYPixelsFromRadBelow = false;
        mode_reverse.OnYPixelsFromRadValue = 0;
        mode_reverse.SpawnAfterXMilliseconds = "none";
        mode_reverse.SpawnAfterXMillisecondsDirection = "none";
        mode_reverse.SpawnAfterXMillisecondsOffsetX = 0;
        mode_reverse.SpawnAfterXMillisecondsOffsetY = 0;
        mode_reverse.SpawnAfterXMillisecondsSound = "none";
        mode_reverse.SpawnAfterXMillisecondsValue = 0;
        mode_reverse.SpawnAfterXMillisecondsX = -1;
        mode_reverse.SpawnAfterXMillisecondsY = -1;
        mode_reverse.TurnAwayFromRad = false;
        // The only "vulnerable" setting in the file. Every other mode is parsed from one of the
        // "invulnerable…" names.
        mode_reverse.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "vulnerable", true);
        mode_reverse.XFollowRad = false;
        mode_reverse.XReverseAtEdge = false;
        mode_reverse.XReverseAtScreenEdge = false;
        mode_reverse.XReverseOnCollision = false;
        mode_reverse.XReverseOnDamage = false;
        mode_reverse.XReverseOnHitRad = false;
        mode_reverse.XSinPeriod = 0;
        mode_reverse.XSinRadius = 0;
        // The mirror of idle's XSpeed of 5. With both YSpeed values at 0, the difference between
        // the two modes lies in this sign, the gravity flag, the vulnerability and the timer
        // trigger.
        mode_reverse.XSpeed = -5;
        mode_reverse.XSpeedMax = 0;
        mode_reverse.YFollowRad = false;
        mode_reverse.YReverseAtEdge = false;
        mode_reverse.YReverseAtScreenEdge = false;
        mode_reverse.YReverseOnCollision = false;
        mode_reverse.YReverseOnDamage = false;
        mode_reverse.YReverseOnHitRad = false;
        mode_reverse.YSinPeriod = 0;
        mode_reverse.YSinRadius = 0;
        mode_reverse.YSpeed = 0;
        mode_reverse.YSpeedMax = 0;
        mode_reverse.AlwaysFaceRight = false;
        mode_reverse.IsLightSource = false;
        // Follows the same "mode" + ID + "count" pattern, giving "modereversecount" for ID
        // "reverse".
        enemy.Counters.Add("modereversecount", 0);
        enemy.Modes.Add(mode_reverse);
        // The returned enemy carries two modes and six counters: the four shared counters added
        // before the modes, plus one per mode.
        return enemy;
        }
        /// <summary>
        /// Returns a new named enemy with three modes: "idle", "escape" and "closed". All three
        /// face left, set both XFollowRad and YFollowRad with zero base speeds, parse their
        /// vulnerability from "invulnerablewithricochet" and set IsLightSource. Only the idle mode
        /// holds strings that name another mode, and both of them name "escape".
        /// </summary>
        public static Enemy Getboss_PrinceIntro(GraphicsDevice graphics)
        {
            Enemy enemy = new Enemy();
            // As in the other factories, one path feeds both the sprite sheet and the
            // AnimationHelper, so they have to be changed as a pair.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\boss_PrinceIntro.xml");
            enemy.animationHelper = new AnimationHelper("animations\\boss_PrinceIntro.xml");
            // The only factory in the file that overrides the size, to 80 wide by 160 high; the
            // other two leave both fields at -1.
            enemy.OverrideWidth = 80;
            enemy.OverrideHeight = 160;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;
            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = false;
            enemy.MaxHitPoints = 1;
            enemy.ShakeScreenOnDeath = false;
            // DamagePoints is 0 even though all four TouchDamage flags below are true, so contact
            // on any side carries a damage value of zero.
            enemy.DamagePoints = 0;
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            // "BossScrap" is parsed with ignoreCase like the "None" values elsewhere. It must
            // match a ScrapType member, or this factory throws ArgumentException on every call.
            enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "BossScrap", true);
            enemy.DrainDamage = 0;
            enemy.DrainDamageInterval = 1000;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            // The only non-empty Name in the file; the bullet and effect factories set an empty
            // string.
            enemy.Name = "Prince Valdez";
            enemy.HasGravity = false;
            enemy.Mass = 16;
            enemy.DamageEffect = "ImpactDebrisDark";
            enemy.DamageSound = "damageAlternate";
            enemy.DeathSound = "smallDeath";
            enemy.SpawnOnDeath = "none";
            enemy.SpawnOnDeathDirection = "same";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;
            // Modes end up in build order: "idle" at index 0, "escape" at 1, "closed" at 2.
            enemy.Modes = new List<EnemyMode>();

            // Counters need to be initialized before parsing the modes.
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);

            // Mode idle            {
            EnemyMode mode_idle = new EnemyMode();
            // Two independent triggers in this mode both name "escape", the ID of the next mode
            // built. AfterXMilliseconds holds "escape" with a value of 3000, and OnXPixelsFromRad
            // holds "escape" with a value of 400 and both its Back and Front flags set. Renaming
            // the escape mode requires updating both strings here.
            mode_idle.ActAsCollisionTile = false;
            mode_idle.AfterXMilliseconds = "escape";
            mode_idle.AfterXMillisecondsValue = 3000;
            // AlwaysFaceLeft is true in all three boss modes, while AlwaysFaceRight and
            // AlwaysFaceRad stay false.
            mode_idle.AlwaysFaceLeft = true;
            mode_idle.AlwaysFaceRad = false;
            mode_idle.AnimationName = "idle";
            mode_idle.HasGravity = false;
            mode_idle.ID = "idle";
            mode_idle.IgnoreWorldCollisions = false;
            mode_idle.JumpForce = 0;
            mode_idle.JumpInterval = 0;
            mode_idle.JumpTime = 0;
            mode_idle.LoopAnimation = true;
            mode_idle.MoveToDoneMode = "none";
            mode_idle.MoveToMilliseconds = 1000;
            mode_idle.MoveToX = -1;
            mode_idle.MoveToY = -1;
            mode_idle.OnAnimationEnded = "none";
            mode_idle.OnCollisionBottom = "none";
            mode_idle.OnCollisionLeft = "none";
            mode_idle.OnCollisionRight = "none";
            mode_idle.OnCollisionTop = "none";
            mode_idle.OnCondition = "none";
            mode_idle.OnConditionCounter = "none";
            // The operator string "greater than" is stored, but OnCondition and OnConditionCounter
            // are both "none". The escape and closed modes store "none" as their operator.
            mode_idle.OnConditionOperator = "greater than";
            mode_idle.OnConditionValue = 0;
            mode_idle.OnDamaged = "none";
            mode_idle.OnHitByRad = "";
            mode_idle.OnHitPointPercent = "none";
            mode_idle.OnHitPointPercentValue = 0;
            mode_idle.OnHitRad = "none";
            mode_idle.OnXPixelsAwayRad = "none";
            // In all three boss modes and both effect modes, the Back/Front and Above/Below flags
            // of the four distance triggers are true. In the first factory's two modes they are
            // all false.
            mode_idle.OnXPixelsAwayRadBack = true;
            mode_idle.OnXPixelsAwayRadFront = true;
            mode_idle.OnXPixelsAwayRadValue = 0;
            // The only distance trigger in the file set to something other than "none". It pairs
            // the target "escape" with 400 and, through the two flags below, applies on both the
            // back and front sides.
            mode_idle.OnXPixelsFromRad = "escape";
            mode_idle.OnXPixelsFromRadBack = true;
            mode_idle.OnXPixelsFromRadFront = true;
            mode_idle.OnXPixelsFromRadValue = 400;
            mode_idle.OnYPixelsAwayRad = "none";
            mode_idle.OnYPixelsAwayRadAbove = true;
            mode_idle.OnYPixelsAwayRadBelow = true;
            mode_idle.OnYPixelsAwayRadValue = 0;
            mode_idle.OnYPixelsFromRad = "none";
            mode_idle.OnYPixelsFromRadAbove = true;
            mode_idle.OnYPixelsFromRadBelow = true;
            mode_idle.OnYPixelsFromRadValue = 0;
            mode_idle.SpawnAfterXMilliseconds = "none";
            mode_idle.SpawnAfterXMillisecondsDirection = "same";
            mode_idle.SpawnAfterXMillisecondsOffsetX = 0;
            mode_idle.SpawnAfterXMillisecondsOffsetY = 0;
            mode_idle.SpawnAfterXMillisecondsSound = "None";
            // A value of 1000 is stored while SpawnAfterXMilliseconds is "none". The escape and
            // closed modes follow the same pairing.
            mode_idle.SpawnAfterXMillisecondsValue = 1000;
            mode_idle.SpawnAfterXMillisecondsX = -1;
            mode_idle.SpawnAfterXMillisecondsY = -1;
            mode_idle.TurnAwayFromRad = false;
            // All three boss modes use this same vulnerability string, parsed case-insensitively;
            // a typo here throws when the factory runs.
            mode_idle.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "invulnerablewithricochet", true);
            // Both follow flags are set with XSpeed and YSpeed left at 0 below. The escape and
            // closed modes keep this combination unchanged.
            mode_idle.XFollowRad = true;
            mode_idle.XReverseAtEdge = false;
            mode_idle.XReverseAtScreenEdge = false;
            mode_idle.XReverseOnCollision = false;
            mode_idle.XReverseOnDamage = false;
            mode_idle.XReverseOnHitRad = false;
            mode_idle.XSinPeriod = 0;
            mode_idle.XSinRadius = 0;
            mode_idle.XSpeed = 0;
            mode_idle.XSpeedMax = 0;
            mode_idle.YFollowRad = true;
            mode_idle.YReverseAtEdge = false;
            mode_idle.YReverseAtScreenEdge = false;
            mode_idle.YReverseOnCollision = false;
            mode_idle.YReverseOnDamage = false;
            mode_idle.YReverseOnHitRad = false;
            mode_idle.YSinPeriod = 0;
            mode_idle.YSinRadius = 0;
            mode_idle.YSpeed = 0;
            mode_idle.YSpeedMax = 0;
            mode_idle.AlwaysFaceRight = false;
            // IsLightSource is true in all three boss modes and false in every mode of the other
            // two factories.
            mode_idle.IsLightSource = true;
            // Gives "modeidlecount", the same key name the other two factories use for their own
            // enemies' idle modes.
            enemy.Counters.Add("modeidlecount", 0);
            enemy.Modes.Add(mode_idle);
            // Mode escape            {
        EnemyMode mode_escape = new EnemyMode();
        // The escape mode matches the closed mode below field for field, except for the animation
        // name, the ID and looping. Its animation does not loop, and OnAnimationEnded is "none".
        // No trigger string in this mode names another mode, so these settings give no next mode
        // once it is entered.
        mode_escape.ActAsCollisionTile = false;
        mode_escape.AfterXMilliseconds = "none";
        mode_escape.AfterXMillisecondsValue = 3000;
        mode_escape.AlwaysFaceLeft = true;
        mode_escape.AlwaysFaceRad = false;
        // "escape" serves as both the AnimationName and the ID, and the two strings in the idle
        // mode name that ID.
        mode_escape.AnimationName = "escape";
        mode_escape.HasGravity = false;
        mode_escape.ID = "escape";
        mode_escape.IgnoreWorldCollisions = false;
        mode_escape.JumpForce = 0;
        mode_escape.JumpInterval = 0;
        mode_escape.JumpTime = 0;
        // False here but true for idle and closed, making escape the only non-looping animation of
        // the three boss modes.
        mode_escape.LoopAnimation = false;
        mode_escape.MoveToDoneMode = "none";
        mode_escape.MoveToMilliseconds = 1000;
        mode_escape.MoveToX = -1;
        mode_escape.MoveToY = -1;
        mode_escape.OnAnimationEnded = "none";
        mode_escape.OnCollisionBottom = "none";
        mode_escape.OnCollisionLeft = "none";
        mode_escape.OnCollisionRight = "none";
        mode_escape.OnCollisionTop = "none";
        mode_escape.OnCondition = "none";
        mode_escape.OnConditionCounter = "none";
        mode_escape.OnConditionOperator = "none";
        mode_escape.OnConditionValue = 0;
        mode_escape.OnDamaged = "none";
        mode_escape.OnHitByRad = "";
        mode_escape.OnHitPointPercent = "none";
        mode_escape.OnHitPointPercentValue = 0;
        mode_escape.OnHitRad = "none";
        mode_escape.OnXPixelsAwayRad = "none";
        mode_escape.OnXPixelsAwayRadBack = true;
        mode_escape.OnXPixelsAwayRadFront = true;
        mode_escape.OnXPixelsAwayRadValue = 0;
        mode_escape.OnXPixelsFromRad = "none";
        mode_escape.OnXPixelsFromRadBack = true;
        mode_escape.OnXPixelsFromRadFront = true;
        // 250 is stored even though OnXPixelsFromRad is "none" in this mode. The closed mode
        // repeats the same pair.
        mode_escape.OnXPixelsFromRadValue = 250;
        mode_escape.OnYPixelsAwayRad = "none";
        mode_escape.OnYPixelsAwayRadAbove = true;
        mode_escape.OnYPixelsAwayRadBelow = true;
        mode_escape.OnYPixelsAwayRadValue = 0;
        mode_escape.OnYPixelsFromRad = "none";
        mode_escape.OnYPixelsFromRadAbove = true;
        mode_escape.OnYPixelsFromRadBelow = true;
        mode_escape.OnYPixelsFromRadValue = 0;
        mode_escape.SpawnAfterXMilliseconds = "none";
        mode_escape.SpawnAfterXMillisecondsDirection = "none";
        mode_escape.SpawnAfterXMillisecondsOffsetX = 0;
        mode_escape.SpawnAfterXMillisecondsOffsetY = 0;
        mode_escape.SpawnAfterXMillisecondsSound = "none";
        mode_escape.SpawnAfterXMillisecondsValue = 1000;
        mode_escape.SpawnAfterXMillisecondsX = -1;
        mode_escape.SpawnAfterXMillisecondsY = -1;
        mode_escape.TurnAwayFromRad = false;
        // Parsed exactly as in the idle mode, so a change to the shared string has to be made in
        // all three places.
        mode_escape.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "invulnerablewithricochet", true);
        mode_escape.XFollowRad = true;
        mode_escape.XReverseAtEdge = false;
        mode_escape.XReverseAtScreenEdge = false;
        mode_escape.XReverseOnCollision = false;
        mode_escape.XReverseOnDamage = false;
        mode_escape.XReverseOnHitRad = false;
        mode_escape.XSinPeriod = 0;
        mode_escape.XSinRadius = 0;
        mode_escape.XSpeed = 0;
        mode_escape.XSpeedMax = 0;
        mode_escape.YFollowRad = true;
        mode_escape.YReverseAtEdge = false;
        mode_escape.YReverseAtScreenEdge = false;
        mode_escape.YReverseOnCollision = false;
        mode_escape.YReverseOnDamage = false;
        mode_escape.YReverseOnHitRad = false;
        mode_escape.YSinPeriod = 0;
        mode_escape.YSinRadius = 0;
        mode_escape.YSpeed = 0;
        mode_escape.YSpeedMax = 0;
        mode_escape.AlwaysFaceRight = false;
        mode_escape.IsLightSource = true;
        // Gives "modeescapecount", following the same per-mode pattern.
        enemy.Counters.Add("modeescapecount", 0);
        enemy.Modes.Add(mode_escape);
        // Mode closed        {
        EnemyMode mode_closed = new EnemyMode();
        // Built with the same values as the escape mode except for AnimationName and ID (both
        // "closed") and LoopAnimation, which is true here. No string in this method names
        // "closed".
        mode_closed.ActAsCollisionTile = false;
        mode_closed.AfterXMilliseconds = "none";
        mode_closed.AfterXMillisecondsValue = 3000;
        mode_closed.AlwaysFaceLeft = true;
        mode_closed.AlwaysFaceRad = false;
        mode_closed.AnimationName = "closed";
        mode_closed.HasGravity = false;
        mode_closed.ID = "closed";
        mode_closed.IgnoreWorldCollisions = false;
        mode_closed.JumpForce = 0;
        mode_closed.JumpInterval = 0;
        mode_closed.JumpTime = 0;
        // Looping is on, as in the idle mode; only the escape mode turns it off.
        mode_closed.LoopAnimation = true;
        mode_closed.MoveToDoneMode = "none";
        mode_closed.MoveToMilliseconds = 1000;
        mode_closed.MoveToX = -1;
        mode_closed.MoveToY = -1;
        mode_closed.OnAnimationEnded = "none";
        mode_closed.OnCollisionBottom = "none";
        mode_closed.OnCollisionLeft = "none";
        mode_closed.OnCollisionRight = "none";
        mode_closed.OnCollisionTop = "none";
        mode_closed.OnCondition = "none";
        mode_closed.OnConditionCounter = "none";
        mode_closed.OnConditionOperator = "none";
        mode_closed.OnConditionValue = 0;
        mode_closed.OnDamaged = "none";
        mode_closed.OnHitByRad = "";
        mode_closed.OnHitPointPercent = "none";
        mode_closed.OnHitPointPercentValue = 0;
        mode_closed.OnHitRad = "none";
        mode_closed.OnXPixelsAwayRad = "none";
        mode_closed.OnXPixelsAwayRadBack = true;
        mode_closed.OnXPixelsAwayRadFront = true;
        mode_closed.OnXPixelsAwayRadValue = 0;
        mode_closed.OnXPixelsFromRad = "none";
        mode_closed.OnXPixelsFromRadBack = true;
        mode_closed.OnXPixelsFromRadFront = true;
        mode_closed.OnXPixelsFromRadValue = 250;
        mode_closed.OnYPixelsAwayRad = "none";
        mode_closed.OnYPixelsAwayRadAbove = true;
        mode_closed.OnYPixelsAwayRadBelow = true;
        mode_closed.OnYPixelsAwayRadValue = 0;
        mode_closed.OnYPixelsFromRad = "none";
        mode_closed.OnYPixelsFromRadAbove = true;
        mode_closed.OnYPixelsFromRadBelow = true;
        mode_closed.OnYPixelsFromRadValue = 0;
        mode_closed.SpawnAfterXMilliseconds = "none";
        mode_closed.SpawnAfterXMillisecondsDirection = "none";
        mode_closed.SpawnAfterXMillisecondsOffsetX = 0;
        mode_closed.SpawnAfterXMillisecondsOffsetY = 0;
        mode_closed.SpawnAfterXMillisecondsSound = "none";
        mode_closed.SpawnAfterXMillisecondsValue = 1000;
        mode_closed.SpawnAfterXMillisecondsX = -1;
        mode_closed.SpawnAfterXMillisecondsY = -1;
        mode_closed.TurnAwayFromRad = false;
        // The same case-insensitive parse as the other two boss modes.
        mode_closed.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "invulnerablewithricochet", true);
        mode_closed.XFollowRad = true;
        mode_closed.XReverseAtEdge = false;
        mode_closed.XReverseAtScreenEdge = false;
        mode_closed.XReverseOnCollision = false;
        mode_closed.XReverseOnDamage = false;
        mode_closed.XReverseOnHitRad = false;
        mode_closed.XSinPeriod = 0;
        mode_closed.XSinRadius = 0;
        mode_closed.XSpeed = 0;
        mode_closed.XSpeedMax = 0;
        mode_closed.YFollowRad = true;
        mode_closed.YReverseAtEdge = false;
        mode_closed.YReverseAtScreenEdge = false;
        mode_closed.YReverseOnCollision = false;
        mode_closed.YReverseOnDamage = false;
        mode_closed.YReverseOnHitRad = false;
        mode_closed.YSinPeriod = 0;
        mode_closed.YSinRadius = 0;
        mode_closed.YSpeed = 0;
        mode_closed.YSpeedMax = 0;
        mode_closed.AlwaysFaceRight = false;
        mode_closed.IsLightSource = true;
        // Gives "modeclosedcount".
        enemy.Counters.Add("modeclosedcount", 0);
        enemy.Modes.Add(mode_closed);
        // The returned enemy carries three modes and seven counters: the four shared counters plus
        // one per mode.
        return enemy;
        }
        /// <summary>
        /// Returns a new enemy with two modes, "idle" and "dead". Both parse their vulnerability
        /// from "invulnerableignoreeverything" and have every speed at 0. The damage effect and
        /// both sounds are "None", and DamagePoints is 0. The idle mode's only mode-naming string
        /// is OnAnimationEnded, which holds "dead".
        /// </summary>
        public static Enemy Geteffect_quickExplode(GraphicsDevice graphics)
        {
            Enemy enemy = new Enemy();
            // The effect_quickExplosion.xml path is given to both the sprite sheet loader and the
            // AnimationHelper on the next line.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\effect_quickExplosion.xml");
            enemy.animationHelper = new AnimationHelper("animations\\effect_quickExplosion.xml");
            enemy.OverrideWidth = -1;
            enemy.OverrideHeight = -1;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;
            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = false;
            enemy.MaxHitPoints = 1;
            enemy.ShakeScreenOnDeath = false;
            enemy.DamagePoints = 0;
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
            enemy.DrainDamage = 0;
            // The only factory with DrainDamageInterval set to 0; the other two use 1000.
            // DrainDamage is 0 in all three.
            enemy.DrainDamageInterval = 0;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = "";
            enemy.HasGravity = false;
            enemy.Mass = 99;
            // "None" is written with a capital N for the effect and both sounds. Values of this
            // kind are compared as plain strings, so the casing matches the first factory's
            // SpawnAfterXMillisecondsSound.
            enemy.DamageEffect = "None";
            enemy.DamageSound = "None";
            enemy.DeathSound = "None";
            enemy.SpawnOnDeath = "none";
            enemy.SpawnOnDeathDirection = "none";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;
            enemy.Modes = new List<EnemyMode>();

            // Counters need to be initialized before parsing the modes.
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);

            // Mode idle            {
            EnemyMode mode_idle = new EnemyMode();
            // AfterXMilliseconds is "none", so this mode has no timer. With LoopAnimation false,
            // OnAnimationEnded "dead" is the only field here that names another mode, and "dead"
            // matches the ID of the second mode below.
            mode_idle.ActAsCollisionTile = false;
            mode_idle.AfterXMilliseconds = "none";
            mode_idle.AfterXMillisecondsValue = 1000;
            mode_idle.AlwaysFaceLeft = false;
            mode_idle.AlwaysFaceRad = false;
            mode_idle.AnimationName = "idle";
            mode_idle.HasGravity = false;
            mode_idle.ID = "idle";
            mode_idle.IgnoreWorldCollisions = false;
            mode_idle.JumpForce = 0;
            mode_idle.JumpInterval = 0;
            mode_idle.JumpTime = 0;
            mode_idle.LoopAnimation = false;
            mode_idle.MoveToDoneMode = "none";
            mode_idle.MoveToMilliseconds = 1000;
            mode_idle.MoveToX = -1;
            mode_idle.MoveToY = -1;
            // Changing this string, or the dead mode's ID, without the other breaks the only link
            // between the two modes.
            mode_idle.OnAnimationEnded = "dead";
            mode_idle.OnCollisionBottom = "none";
            mode_idle.OnCollisionLeft = "none";
            mode_idle.OnCollisionRight = "none";
            mode_idle.OnCollisionTop = "none";
            mode_idle.OnCondition = "none";
            mode_idle.OnConditionCounter = "none";
            mode_idle.OnConditionOperator = "none";
            // OnConditionValue is 1 in both effect modes, while the operator, condition and
            // counter strings are all "none". The other factories store 0 here.
            mode_idle.OnConditionValue = 1;
            mode_idle.OnDamaged = "none";
            mode_idle.OnHitByRad = "";
            mode_idle.OnHitPointPercent = "none";
            mode_idle.OnHitPointPercentValue = 0;
            mode_idle.OnHitRad = "none";
            mode_idle.OnXPixelsAwayRad = "none";
            mode_idle.OnXPixelsAwayRadBack = true;
            mode_idle.OnXPixelsAwayRadFront = true;
            mode_idle.OnXPixelsAwayRadValue = 0;
            mode_idle.OnXPixelsFromRad = "none";
            mode_idle.OnXPixelsFromRadBack = true;
            mode_idle.OnXPixelsFromRadFront = true;
            mode_idle.OnXPixelsFromRadValue = 0;
            mode_idle.OnYPixelsAwayRad = "none";
            mode_idle.OnYPixelsAwayRadAbove = true;
            mode_idle.OnYPixelsAwayRadBelow = true;
            mode_idle.OnYPixelsAwayRadValue = 0;
            mode_idle.OnYPixelsFromRad = "none";
            mode_idle.OnYPixelsFromRadAbove = true;
            mode_idle.OnYPixelsFromRadBelow = true;
            mode_idle.OnYPixelsFromRadValue = 0;
            mode_idle.SpawnAfterXMilliseconds = "none";
            mode_idle.SpawnAfterXMillisecondsDirection = "none";
            mode_idle.SpawnAfterXMillisecondsOffsetX = 0;
            mode_idle.SpawnAfterXMillisecondsOffsetY = 0;
            mode_idle.SpawnAfterXMillisecondsSound = "none";
            mode_idle.SpawnAfterXMillisecondsValue = 1000;
            mode_idle.SpawnAfterXMillisecondsX = -1;
            mode_idle.SpawnAfterXMillisecondsY = -1;
            mode_idle.TurnAwayFromRad = false;
            // Parsed case-insensitively; both effect modes use the same member name, so a rename
            // has to touch both lines.
            mode_idle.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "invulnerableignoreeverything", true);
            mode_idle.XFollowRad = false;
            mode_idle.XReverseAtEdge = false;
            mode_idle.XReverseAtScreenEdge = false;
            mode_idle.XReverseOnCollision = false;
            mode_idle.XReverseOnDamage = false;
            mode_idle.XReverseOnHitRad = false;
            mode_idle.XSinPeriod = 0;
            mode_idle.XSinRadius = 0;
            mode_idle.XSpeed = 0;
            mode_idle.XSpeedMax = 0;
            mode_idle.YFollowRad = false;
            mode_idle.YReverseAtEdge = false;
            mode_idle.YReverseAtScreenEdge = false;
            mode_idle.YReverseOnCollision = false;
            mode_idle.YReverseOnDamage = false;
            mode_idle.YReverseOnHitRad = false;
            mode_idle.YSinPeriod = 0;
            mode_idle.YSinRadius = 0;
            mode_idle.YSpeed = 0;
            mode_idle.YSpeedMax = 0;
            mode_idle.AlwaysFaceRight = false;
            mode_idle.IsLightSource = false;
            // Gives "modeidlecount", the same key as the idle modes of the other two enemies. Each
            // is added to a different enemy.
            enemy.Counters.Add("modeidlecount", 0);
            enemy.Modes.Add(mode_idle);
            // Mode dead            {
        EnemyMode mode_dead = new EnemyMode();
        // The dead mode plays a non-looping "dead" animation with OnAnimationEnded set to "none",
        // and no other trigger names a mode. Its settings therefore end the chain that starts in
        // the idle mode.
        mode_dead.ActAsCollisionTile = false;
        mode_dead.AfterXMilliseconds = "none";
        mode_dead.AfterXMillisecondsValue = 1000;
        mode_dead.AlwaysFaceLeft = false;
        mode_dead.AlwaysFaceRad = false;
        mode_dead.AnimationName = "dead";
        mode_dead.HasGravity = false;
        mode_dead.ID = "dead";
        mode_dead.IgnoreWorldCollisions = false;
        mode_dead.JumpForce = 0;
        mode_dead.JumpInterval = 0;
        mode_dead.JumpTime = 0;
        mode_dead.LoopAnimation = false;
        mode_dead.MoveToDoneMode = "none";
        mode_dead.MoveToMilliseconds = 1000;
        mode_dead.MoveToX = -1;
        mode_dead.MoveToY = -1;
        mode_dead.OnAnimationEnded = "none";
        mode_dead.OnCollisionBottom = "none";
        mode_dead.OnCollisionLeft = "none";
        mode_dead.OnCollisionRight = "none";
        mode_dead.OnCollisionTop = "none";
        mode_dead.OnCondition = "none";
        mode_dead.OnConditionCounter = "none";
        mode_dead.OnConditionOperator = "none";
        mode_dead.OnConditionValue = 1;
        mode_dead.OnDamaged = "none";
        mode_dead.OnHitByRad = "";
        mode_dead.OnHitPointPercent = "none";
        mode_dead.OnHitPointPercentValue = 0;
        mode_dead.OnHitRad = "none";
        mode_dead.OnXPixelsAwayRad = "none";
        mode_dead.OnXPixelsAwayRadBack = true;
        mode_dead.OnXPixelsAwayRadFront = true;
        mode_dead.OnXPixelsAwayRadValue = 0;
        mode_dead.OnXPixelsFromRad = "none";
        mode_dead.OnXPixelsFromRadBack = true;
        mode_dead.OnXPixelsFromRadFront = true;
        mode_dead.OnXPixelsFromRadValue = 0;
        mode_dead.OnYPixelsAwayRad = "none";
        mode_dead.OnYPixelsAwayRadAbove = true;
        mode_dead.OnYPixelsAwayRadBelow = true;
        mode_dead.OnYPixelsAwayRadValue = 0;
        mode_dead.OnYPixelsFromRad = "none";
        mode_dead.OnYPixelsFromRadAbove = true;
        mode_dead.OnYPixelsFromRadBelow = true;
        mode_dead.OnYPixelsFromRadValue = 0;
        mode_dead.SpawnAfterXMilliseconds = "none";
        mode_dead.SpawnAfterXMillisecondsDirection = "none";
        mode_dead.SpawnAfterXMillisecondsOffsetX = 0;
        mode_dead.SpawnAfterXMillisecondsOffsetY = 0;
        mode_dead.SpawnAfterXMillisecondsSound = "none";
        mode_dead.SpawnAfterXMillisecondsValue = 1000;
        mode_dead.SpawnAfterXMillisecondsX = -1;
        mode_dead.SpawnAfterXMillisecondsY = -1;
        mode_dead.TurnAwayFromRad = false;
        mode_dead.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "invulnerableignoreeverything", true);
        mode_dead.XFollowRad = false;
        mode_dead.XReverseAtEdge = false;
        mode_dead.XReverseAtScreenEdge = false;
        // XReverseOnCollision and XReverseOnHitRad are both true, the only mode in the file with
        // either flag set. They are paired with an XSpeed of 0.
        mode_dead.XReverseOnCollision = true;
        mode_dead.XReverseOnDamage = false;
        mode_dead.XReverseOnHitRad = true;
        mode_dead.XSinPeriod = 0;
        mode_dead.XSinRadius = 0;
        mode_dead.XSpeed = 0;
        mode_dead.XSpeedMax = 0;
        mode_dead.YFollowRad = false;
        mode_dead.YReverseAtEdge = false;
        mode_dead.YReverseAtScreenEdge = false;
        mode_dead.YReverseOnCollision = false;
        mode_dead.YReverseOnDamage = false;
        mode_dead.YReverseOnHitRad = false;
        mode_dead.YSinPeriod = 0;
        mode_dead.YSinRadius = 0;
        mode_dead.YSpeed = 0;
        mode_dead.YSpeedMax = 0;
        mode_dead.AlwaysFaceRight = false;
        mode_dead.IsLightSource = false;
        // Gives "modedeadcount", following the "mode" + ID + "count" pattern.
        enemy.Counters.Add("modedeadcount", 0);
        enemy.Modes.Add(mode_dead);
        // The returned enemy carries two modes and six counters: the four shared counters plus
        // "modeidlecount" and "modedeadcount".
        return enemy;
        }
    }
}
