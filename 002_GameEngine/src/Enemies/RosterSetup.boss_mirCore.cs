/*
 * Builds one boss Enemy by setting every stat, sound, spawn and behaviour field directly in code,
 * reading only the sprite and animation XML from disk. Getboss_mirCore loads the sprite sheet
 * through the supplied GraphicsDevice, fills in boss-wide settings and four starting counters,
 * then creates five EnemyMode objects. It appends each mode to Modes, adding a zero counter named
 * after that mode just before it. The modes refer to one another only through string fields that
 * hold mode IDs, and idle and generating1 name each other in AfterXMilliseconds to form a timed
 * loop. Every call creates a new Enemy with its own new Modes list.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Enemies;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {

        /// <summary>
        /// Needs a live GraphicsDevice because the sprite sheet is loaded straight away, during
        /// construction. The sprite sheet loader is called again on every call, and each caller
        /// gets an independent Enemy whose modes and counters can be changed without affecting
        /// other instances.
        /// </summary>
        public static Enemy Getboss_mirCore(GraphicsDevice graphics)
        {

            Enemy e = new Enemy();
            // The sprite sheet and the AnimationHelper read the same XML path, so moving or
            // renaming that file means changing both strings. The doubled backslash is the C#
            // escape for a single backslash in the path.
            e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\boss_mirCore.xml");
            e.animationHelper = new AnimationHelper("animations\\boss_mirCore.xml", string.Empty);
            e.OverrideWidth = -1;
            e.OverrideHeight = -1;
            e.OffsetX = 0;
            e.OffsetY = 0;
            // Both switches that would remove or kill this enemy on collision are off, leaving
            // contact to the touch damage settings below.
            e.DestroyOnCollion = false;
            e.DieOnCollisionWithRad = false;
            // The boss has 240 hit points. With DamagePoints at 1 and all four TouchDamage flags
            // set, contact on any side is configured to deal 1 point.
            e.MaxHitPoints = 240;
            e.ShakeScreenOnDeath = false;
            e.DamagePoints = 1;
            e.TouchDamageTop = true;
            e.TouchDamageBottom = true;
            e.TouchDamageFront = true;
            e.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true accepts "BossScrap" in any letter case. It throws
            // ArgumentException if ScrapType has no such member, so a misspelt or renamed member
            // fails only when this method runs, not at compile time.
            e.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "BossScrap", true);
            // DrainDamage is zero, so the 1000 millisecond DrainDamageInterval has no damage to
            // apply.
            e.DrainDamage = 0;
            e.DrainDamageInterval = 1000;
            e.CanMoveRad = false;
            e.IsBoss = true;
            e.Name = "NavCore";
            // Gravity is off here and again in every mode below. Every mode also sets its X and Y
            // speeds, speed limits, sine radii and jump force to zero, so nothing in this setup
            // gives the boss motion.
            e.HasGravity = false;
            e.Mass = 16f;
            // The effect and sound names are plain strings, so a typo in any of them is not caught
            // by the compiler.
            e.DamageEffect = "FastExplosion";
            e.DamageSound = "damage";
            e.DeathSound = "bigDeath";
            // On death the boss spawns the entry keyed "enemies:2018", facing the same direction.
            // The generating modes use the same "enemies:" prefix form for their own spawns.
            e.SpawnOnDeath = "enemies:2018";
            e.SpawnOnDeathDirection = "same";
            e.SpawnOnDeathX = -1;
            e.SpawnOnDeathY = -1;
            e.SpawnOnDeathOffsetX = 0;
            e.SpawnOnDeathOffsetY = 0;
            // Modes gets a new list before any mode is added. The five modes therefore end up in
            // the order idle, generating1, slowflash, damage, generating2.
            e.Modes = new List<EnemyMode>();

            // These four counters start at zero. Counters is not created in this method, so this
            // code relies on a new Enemy already holding that collection.
            e.Counters.Add("jumpcount", 0);
            e.Counters.Add("hitradcount", 0);
            e.Counters.Add("hitbyradcount", 0);
            e.Counters.Add("spawnedenemycount", 0);
            // Resting mode with the looped "idle" animation. After 15000 ms its AfterXMilliseconds
            // names "generating1", which is the ID of the next mode. That mode names "idle" back
            // after 2400 ms, so one full loop takes 15000 + 2400 = 17400 ms, or 17.4 seconds.
            EnemyMode m0 = new EnemyMode();
            // All five modes set ActAsCollisionTile, so this setting is the same whichever mode is
            // active.
            m0.ActAsCollisionTile = true;
            m0.AfterXMilliseconds = "generating1";
            m0.AfterXMillisecondsValue = 15000;
            // Every mode sets AlwaysFaceLeft and clears both AlwaysFaceRad and AlwaysFaceRight, so
            // no mode mixes facing rules.
            m0.AlwaysFaceLeft = true;
            m0.AlwaysFaceRad = false;
            m0.AnimationName = "idle";
            m0.HasGravity = false;
            m0.ID = "idle";
            m0.IgnoreWorldCollisions = false;
            m0.JumpForce = 0f;
            m0.JumpInterval = 0;
            m0.JumpTime = 0;
            m0.LoopAnimation = true;
            m0.MoveToDoneMode = "none";
            m0.MoveToMilliseconds = 1000;
            m0.MoveToX = -1;
            m0.MoveToY = -1;
            m0.OnAnimationEnded = "none";
            m0.OnCollisionBottom = "none";
            m0.OnCollisionLeft = "none";
            m0.OnCollisionRight = "none";
            m0.OnCollisionTop = "none";
            m0.OnCondition = "none";
            m0.OnConditionCounter = "none";
            m0.OnConditionOperator = "greater than";
            m0.OnConditionValue = 0;
            m0.OnDamaged = "none";
            m0.OnHitByRad = "";
            m0.OnHitPointPercent = "none";
            m0.OnHitPointPercentValue = 85;
            m0.OnHitRad = "none";
            m0.OnXPixelsAwayRad = "none";
            // In every mode each rad-distance trigger is "none" with a value of 0, so the
            // Front/Back and Above/Below flags have no active trigger to qualify.
            m0.OnXPixelsAwayRadBack = true;
            m0.OnXPixelsAwayRadFront = true;
            m0.OnXPixelsAwayRadValue = 0;
            m0.OnXPixelsFromRad = "none";
            m0.OnXPixelsFromRadBack = true;
            m0.OnXPixelsFromRadFront = true;
            m0.OnXPixelsFromRadValue = 0;
            m0.OnYPixelsAwayRad = "none";
            m0.OnYPixelsAwayRadAbove = true;
            m0.OnYPixelsAwayRadBelow = true;
            m0.OnYPixelsAwayRadValue = 0;
            m0.OnYPixelsFromRad = "none";
            m0.OnYPixelsFromRadAbove = true;
            m0.OnYPixelsFromRadBelow = true;
            m0.OnYPixelsFromRadValue = 0;
            // Idle spawns nothing. Its spawn key is "none", so the value, direction, offsets and
            // sound in this group have no spawn to act on.
            m0.SpawnAfterXMilliseconds = "none";
            m0.SpawnAfterXMillisecondsDirection = "same";
            m0.SpawnAfterXMillisecondsOffsetX = 0;
            m0.SpawnAfterXMillisecondsOffsetY = 0;
            m0.SpawnAfterXMillisecondsSound = "None";
            m0.SpawnAfterXMillisecondsValue = 1000;
            m0.SpawnAfterXMillisecondsX = -1;
            m0.SpawnAfterXMillisecondsY = -1;
            m0.TurnAwayFromRad = false;
            // Parsed the same way as scrapType, so an unknown name throws at setup. All five modes
            // use "vulnerable", so the vulnerability setting does not change between modes.
            m0.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            m0.XFollowRad = false;
            m0.XReverseAtEdge = false;
            m0.XReverseAtScreenEdge = false;
            m0.XReverseOnCollision = false;
            m0.XReverseOnDamage = false;
            m0.XReverseOnHitRad = false;
            m0.XSinPeriod = 0f;
            m0.XSinRadius = 0f;
            m0.XSpeed = 0f;
            m0.XSpeedMax = 0f;
            m0.YFollowRad = false;
            m0.YReverseAtEdge = false;
            m0.YReverseAtScreenEdge = false;
            m0.YReverseOnCollision = false;
            m0.YReverseOnDamage = false;
            m0.YReverseOnHitRad = false;
            m0.YSinPeriod = 0f;
            m0.YSinRadius = 0f;
            m0.YSpeed = 0f;
            m0.YSpeedMax = 0f;
            m0.AlwaysFaceRight = false;
            m0.IsLightSource = false;
            // Each mode's counter key is "mode" + its ID + "count", added just before the mode
            // itself. For example, ID "idle" gives "modeidlecount". Keep the key in step with the
            // ID when renaming or adding a mode.
            e.Counters.Add("modeidlecount", 0);
            e.Modes.Add(m0);
            // Has the same stationary, collision-tile settings as idle but plays the looped
            // "flash" animation. While it is active it spawns "enemies:1061" using a 150 ms spawn
            // value. When its 2400 ms timer runs out, AfterXMilliseconds sends it back to "idle".
            EnemyMode m1 = new EnemyMode();
            m1.ActAsCollisionTile = true;
            m1.AfterXMilliseconds = "idle";
            m1.AfterXMillisecondsValue = 2400;
            m1.AlwaysFaceLeft = true;
            m1.AlwaysFaceRad = false;
            m1.AnimationName = "flash";
            m1.HasGravity = false;
            m1.ID = "generating1";
            m1.IgnoreWorldCollisions = false;
            m1.JumpForce = 0f;
            m1.JumpInterval = 0;
            m1.JumpTime = 0;
            m1.LoopAnimation = true;
            m1.MoveToDoneMode = "none";
            m1.MoveToMilliseconds = 1000;
            m1.MoveToX = -1;
            m1.MoveToY = -1;
            m1.OnAnimationEnded = "none";
            m1.OnCollisionBottom = "none";
            m1.OnCollisionLeft = "none";
            m1.OnCollisionRight = "none";
            m1.OnCollisionTop = "none";
            m1.OnCondition = "none";
            m1.OnConditionCounter = "none";
            m1.OnConditionOperator = "none";
            m1.OnConditionValue = 0;
            m1.OnDamaged = "none";
            m1.OnHitByRad = "";
            m1.OnHitPointPercent = "none";
            m1.OnHitPointPercentValue = 0;
            m1.OnHitRad = "none";
            m1.OnXPixelsAwayRad = "none";
            m1.OnXPixelsAwayRadBack = true;
            m1.OnXPixelsAwayRadFront = true;
            m1.OnXPixelsAwayRadValue = 0;
            m1.OnXPixelsFromRad = "none";
            m1.OnXPixelsFromRadBack = true;
            m1.OnXPixelsFromRadFront = true;
            m1.OnXPixelsFromRadValue = 0;
            m1.OnYPixelsAwayRad = "none";
            m1.OnYPixelsAwayRadAbove = true;
            m1.OnYPixelsAwayRadBelow = true;
            m1.OnYPixelsAwayRadValue = 0;
            m1.OnYPixelsFromRad = "none";
            m1.OnYPixelsFromRadAbove = true;
            m1.OnYPixelsFromRadBelow = true;
            m1.OnYPixelsFromRadValue = 0;
            // The spawn key, "opposite" direction, electricalboltv2 sound and 150 ms value here
            // match generating2 exactly. Any change to what the core emits must be made in both
            // modes to keep them alike.
            m1.SpawnAfterXMilliseconds = "enemies:1061";
            m1.SpawnAfterXMillisecondsDirection = "opposite";
            m1.SpawnAfterXMillisecondsOffsetX = 0;
            m1.SpawnAfterXMillisecondsOffsetY = 0;
            m1.SpawnAfterXMillisecondsSound = "electricalboltv2";
            m1.SpawnAfterXMillisecondsValue = 150;
            m1.SpawnAfterXMillisecondsX = -1;
            m1.SpawnAfterXMillisecondsY = -1;
            m1.TurnAwayFromRad = false;
            m1.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            m1.XFollowRad = false;
            m1.XReverseAtEdge = false;
            m1.XReverseAtScreenEdge = false;
            m1.XReverseOnCollision = false;
            m1.XReverseOnDamage = false;
            m1.XReverseOnHitRad = false;
            m1.XSinPeriod = 0f;
            m1.XSinRadius = 0f;
            m1.XSpeed = 0f;
            m1.XSpeedMax = 0f;
            m1.YFollowRad = false;
            m1.YReverseAtEdge = false;
            m1.YReverseAtScreenEdge = false;
            m1.YReverseOnCollision = false;
            m1.YReverseOnDamage = false;
            m1.YReverseOnHitRad = false;
            m1.YSinPeriod = 0f;
            m1.YSinRadius = 0f;
            m1.YSpeed = 0f;
            m1.YSpeedMax = 0f;
            m1.AlwaysFaceRight = false;
            m1.IsLightSource = false;
            e.Counters.Add("modegenerating1count", 0);
            e.Modes.Add(m1);
            // Plays "slowflash" with no spawn and with AfterXMilliseconds set to "none". No mode
            // in this method names "slowflash" as its AfterXMilliseconds target, so these timers
            // never lead into this mode.
            EnemyMode m2 = new EnemyMode();
            m2.ActAsCollisionTile = true;
            m2.AfterXMilliseconds = "none";
            m2.AfterXMillisecondsValue = 10001000;
            m2.AlwaysFaceLeft = true;
            m2.AlwaysFaceRad = false;
            m2.AnimationName = "slowflash";
            m2.HasGravity = false;
            m2.ID = "slowflash";
            m2.IgnoreWorldCollisions = false;
            m2.JumpForce = 0f;
            m2.JumpInterval = 0;
            m2.JumpTime = 0;
            m2.LoopAnimation = true;
            m2.MoveToDoneMode = "none";
            m2.MoveToMilliseconds = 1000;
            m2.MoveToX = -1;
            m2.MoveToY = -1;
            m2.OnAnimationEnded = "none";
            m2.OnCollisionBottom = "none";
            m2.OnCollisionLeft = "none";
            m2.OnCollisionRight = "none";
            m2.OnCollisionTop = "none";
            m2.OnCondition = "none";
            m2.OnConditionCounter = "none";
            m2.OnConditionOperator = "none";
            m2.OnConditionValue = 0;
            m2.OnDamaged = "none";
            m2.OnHitByRad = "";
            m2.OnHitPointPercent = "none";
            m2.OnHitPointPercentValue = 0;
            m2.OnHitRad = "none";
            m2.OnXPixelsAwayRad = "none";
            m2.OnXPixelsAwayRadBack = true;
            m2.OnXPixelsAwayRadFront = true;
            m2.OnXPixelsAwayRadValue = 0;
            m2.OnXPixelsFromRad = "none";
            m2.OnXPixelsFromRadBack = true;
            m2.OnXPixelsFromRadFront = true;
            m2.OnXPixelsFromRadValue = 0;
            m2.OnYPixelsAwayRad = "none";
            m2.OnYPixelsAwayRadAbove = true;
            m2.OnYPixelsAwayRadBelow = true;
            m2.OnYPixelsAwayRadValue = 0;
            m2.OnYPixelsFromRad = "none";
            m2.OnYPixelsFromRadAbove = true;
            m2.OnYPixelsFromRadBelow = true;
            m2.OnYPixelsFromRadValue = 0;
            m2.SpawnAfterXMilliseconds = "none";
            m2.SpawnAfterXMillisecondsDirection = "none";
            m2.SpawnAfterXMillisecondsOffsetX = 0;
            m2.SpawnAfterXMillisecondsOffsetY = 0;
            m2.SpawnAfterXMillisecondsSound = "none";
            m2.SpawnAfterXMillisecondsValue = 1000;
            m2.SpawnAfterXMillisecondsX = -1;
            m2.SpawnAfterXMillisecondsY = -1;
            m2.TurnAwayFromRad = false;
            m2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            m2.XFollowRad = false;
            m2.XReverseAtEdge = false;
            m2.XReverseAtScreenEdge = false;
            m2.XReverseOnCollision = false;
            m2.XReverseOnDamage = false;
            m2.XReverseOnHitRad = false;
            m2.XSinPeriod = 0f;
            m2.XSinRadius = 0f;
            m2.XSpeed = 0f;
            m2.XSpeedMax = 0f;
            m2.YFollowRad = false;
            m2.YReverseAtEdge = false;
            m2.YReverseAtScreenEdge = false;
            m2.YReverseOnCollision = false;
            m2.YReverseOnDamage = false;
            m2.YReverseOnHitRad = false;
            m2.YSinPeriod = 0f;
            m2.YSinRadius = 0f;
            m2.YSpeed = 0f;
            m2.YSpeedMax = 0f;
            m2.AlwaysFaceRight = false;
            m2.IsLightSource = false;
            e.Counters.Add("modeslowflashcount", 0);
            e.Modes.Add(m2);
            // Plays the looped "damage" animation with every trigger, timer and spawn set to
            // "none". Like slowflash, it is not the AfterXMilliseconds target of any mode here,
            // and none of its own fields leads out of it. The enemy-level DamageEffect and
            // DamageSound are set separately, above.
            EnemyMode m3 = new EnemyMode();
            m3.ActAsCollisionTile = true;
            m3.AfterXMilliseconds = "none";
            m3.AfterXMillisecondsValue = 15000;
            m3.AlwaysFaceLeft = true;
            m3.AlwaysFaceRad = false;
            m3.AnimationName = "damage";
            m3.HasGravity = false;
            m3.ID = "damage";
            m3.IgnoreWorldCollisions = false;
            m3.JumpForce = 0f;
            m3.JumpInterval = 0;
            m3.JumpTime = 0;
            m3.LoopAnimation = true;
            m3.MoveToDoneMode = "none";
            m3.MoveToMilliseconds = 1000;
            m3.MoveToX = -1;
            m3.MoveToY = -1;
            m3.OnAnimationEnded = "none";
            m3.OnCollisionBottom = "none";
            m3.OnCollisionLeft = "none";
            m3.OnCollisionRight = "none";
            m3.OnCollisionTop = "none";
            m3.OnCondition = "none";
            m3.OnConditionCounter = "none";
            m3.OnConditionOperator = "none";
            m3.OnConditionValue = 0;
            m3.OnDamaged = "none";
            m3.OnHitByRad = "";
            m3.OnHitPointPercent = "none";
            m3.OnHitPointPercentValue = 0;
            m3.OnHitRad = "none";
            m3.OnXPixelsAwayRad = "none";
            m3.OnXPixelsAwayRadBack = true;
            m3.OnXPixelsAwayRadFront = true;
            m3.OnXPixelsAwayRadValue = 0;
            m3.OnXPixelsFromRad = "none";
            m3.OnXPixelsFromRadBack = true;
            m3.OnXPixelsFromRadFront = true;
            m3.OnXPixelsFromRadValue = 0;
            m3.OnYPixelsAwayRad = "none";
            m3.OnYPixelsAwayRadAbove = true;
            m3.OnYPixelsAwayRadBelow = true;
            m3.OnYPixelsAwayRadValue = 0;
            m3.OnYPixelsFromRad = "none";
            m3.OnYPixelsFromRadAbove = true;
            m3.OnYPixelsFromRadBelow = true;
            m3.OnYPixelsFromRadValue = 0;
            m3.SpawnAfterXMilliseconds = "none";
            m3.SpawnAfterXMillisecondsDirection = "none";
            m3.SpawnAfterXMillisecondsOffsetX = 0;
            m3.SpawnAfterXMillisecondsOffsetY = 0;
            m3.SpawnAfterXMillisecondsSound = "none";
            m3.SpawnAfterXMillisecondsValue = 1000;
            m3.SpawnAfterXMillisecondsX = -1;
            m3.SpawnAfterXMillisecondsY = -1;
            m3.TurnAwayFromRad = false;
            m3.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            m3.XFollowRad = false;
            m3.XReverseAtEdge = false;
            m3.XReverseAtScreenEdge = false;
            m3.XReverseOnCollision = false;
            m3.XReverseOnDamage = false;
            m3.XReverseOnHitRad = false;
            m3.XSinPeriod = 0f;
            m3.XSinRadius = 0f;
            m3.XSpeed = 0f;
            m3.XSpeedMax = 0f;
            m3.YFollowRad = false;
            m3.YReverseAtEdge = false;
            m3.YReverseAtScreenEdge = false;
            m3.YReverseOnCollision = false;
            m3.YReverseOnDamage = false;
            m3.YReverseOnHitRad = false;
            m3.YSinPeriod = 0f;
            m3.YSinRadius = 0f;
            m3.YSpeed = 0f;
            m3.YSpeedMax = 0f;
            m3.AlwaysFaceRight = false;
            m3.IsLightSource = false;
            e.Counters.Add("modedamagecount", 0);
            e.Modes.Add(m3);
            // Matches generating1 in animation and spawning, but its AfterXMilliseconds is "none".
            // So unlike generating1, it has no timed return to idle, and its spawn settings stay
            // in force for as long as it remains the active mode.
            EnemyMode m4 = new EnemyMode();
            m4.ActAsCollisionTile = true;
            m4.AfterXMilliseconds = "none";
            m4.AfterXMillisecondsValue = 2400;
            m4.AlwaysFaceLeft = true;
            m4.AlwaysFaceRad = false;
            m4.AnimationName = "flash";
            m4.HasGravity = false;
            m4.ID = "generating2";
            m4.IgnoreWorldCollisions = false;
            m4.JumpForce = 0f;
            m4.JumpInterval = 0;
            m4.JumpTime = 0;
            m4.LoopAnimation = true;
            m4.MoveToDoneMode = "none";
            m4.MoveToMilliseconds = 1000;
            m4.MoveToX = -1;
            m4.MoveToY = -1;
            m4.OnAnimationEnded = "none";
            m4.OnCollisionBottom = "none";
            m4.OnCollisionLeft = "none";
            m4.OnCollisionRight = "none";
            m4.OnCollisionTop = "none";
            m4.OnCondition = "none";
            m4.OnConditionCounter = "none";
            m4.OnConditionOperator = "none";
            m4.OnConditionValue = 0;
            m4.OnDamaged = "none";
            m4.OnHitByRad = "";
            m4.OnHitPointPercent = "none";
            m4.OnHitPointPercentValue = 8585;
            m4.OnHitRad = "none";
            m4.OnXPixelsAwayRad = "none";
            m4.OnXPixelsAwayRadBack = true;
            m4.OnXPixelsAwayRadFront = true;
            m4.OnXPixelsAwayRadValue = 0;
            m4.OnXPixelsFromRad = "none";
            m4.OnXPixelsFromRadBack = true;
            m4.OnXPixelsFromRadFront = true;
            m4.OnXPixelsFromRadValue = 0;
            m4.OnYPixelsAwayRad = "none";
            m4.OnYPixelsAwayRadAbove = true;
            m4.OnYPixelsAwayRadBelow = true;
            m4.OnYPixelsAwayRadValue = 0;
            m4.OnYPixelsFromRad = "none";
            m4.OnYPixelsFromRadAbove = true;
            m4.OnYPixelsFromRadBelow = true;
            m4.OnYPixelsFromRadValue = 0;
            m4.SpawnAfterXMilliseconds = "enemies:1061";
            m4.SpawnAfterXMillisecondsDirection = "opposite";
            m4.SpawnAfterXMillisecondsOffsetX = 0;
            m4.SpawnAfterXMillisecondsOffsetY = 0;
            m4.SpawnAfterXMillisecondsSound = "electricalboltv2";
            m4.SpawnAfterXMillisecondsValue = 150;
            m4.SpawnAfterXMillisecondsX = -1;
            m4.SpawnAfterXMillisecondsY = -1;
            m4.TurnAwayFromRad = false;
            m4.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            m4.XFollowRad = false;
            m4.XReverseAtEdge = false;
            m4.XReverseAtScreenEdge = false;
            m4.XReverseOnCollision = false;
            m4.XReverseOnDamage = false;
            m4.XReverseOnHitRad = false;
            m4.XSinPeriod = 0f;
            m4.XSinRadius = 0f;
            m4.XSpeed = 0f;
            m4.XSpeedMax = 0f;
            m4.YFollowRad = false;
            m4.YReverseAtEdge = false;
            m4.YReverseAtScreenEdge = false;
            m4.YReverseOnCollision = false;
            m4.YReverseOnDamage = false;
            m4.YReverseOnHitRad = false;
            m4.YSinPeriod = 0f;
            m4.YSinRadius = 0f;
            m4.YSpeed = 0f;
            m4.YSpeedMax = 0f;
            m4.AlwaysFaceRight = false;
            m4.IsLightSource = false;
            e.Counters.Add("modegenerating2count", 0);
            e.Modes.Add(m4);

            // The Enemy is returned fully configured. Nothing here positions it in a level or
            // selects which mode in Modes is current.
            return e;
        }
        
    }
}
