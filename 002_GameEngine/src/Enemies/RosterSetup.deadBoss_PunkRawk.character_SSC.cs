/*
 * Builds two enemy definitions by assigning fixed values field by field, with no branching or
 * input besides the graphics device. Each method creates a fresh Enemy, loads its sprite sheet and
 * animation helper from one XML path, sets base stats, registers four shared counters, then builds
 * its EnemyMode objects, registers one counter per mode and appends each mode to Modes. The first
 * method builds two modes, where the first mode's AfterXMilliseconds string equals the second
 * mode's ID; the second method builds a single mode. The two methods share no state, and every
 * call returns a new, independent Enemy.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using GameEngine;
using GameEngine.Enemies;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Returns a new Enemy with two modes, "idle" then "hold", both invulnerable; nothing is
        /// cached, so each call builds and loads everything again.
        /// </summary>
        public static Enemy GetdeadBoss_PunkRawk(GraphicsDevice graphics)
        {
            Enemy e = new Enemy();
            // The sprite sheet and the AnimationHelper read the same XML path, so a change to one
            // path without the other would pair a sheet with another file's animation data.
            e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics,"animations\\deadBoss_punkRawk.xml");
            e.animationHelper = new AnimationHelper("animations\\deadBoss_punkRawk.xml",string.Empty);
            // The same -1 value appears here and in the SpawnOnDeath and MoveTo position fields
            // below, while the offsets use 0.
            e.OverrideWidth = -1;
            e.OverrideHeight = -1;
            e.OffsetX = 0;
            e.OffsetY = 0;
            e.DestroyOnCollion = false;
            e.DieOnCollisionWithRad = false;
            e.MaxHitPoints = 1;
            e.ShakeScreenOnDeath = false;
            e.DamagePoints = 1;
            e.TouchDamageTop = true;
            e.TouchDamageBottom = true;
            e.TouchDamageFront = true;
            e.TouchDamageBack = true;
            // With ignoreCase true, Enum.Parse matches "None" regardless of case; a string
            // matching no ScrapType member would throw ArgumentException here, before the enemy is
            // returned.
            e.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
            e.DrainDamage = 0;
            // The interval is set to 1000 while DrainDamage is 0; the second method sets both to
            // 0.
            e.DrainDamageInterval = 1000;
            e.CanMoveRad = false;
            e.IsBoss = false;
            e.Name = "";
            e.HasGravity = true;
            e.Mass = 16;
            e.DamageEffect = "None";
            e.DamageSound = "None";
            e.DeathSound = "None";
            // SpawnOnDeath uses lowercase "none" while DamageEffect, DamageSound and DeathSound
            // use "None", so any code comparing these strings must treat them as the case it
            // expects.
            e.SpawnOnDeath = "none";
            e.SpawnOnDeathDirection = "same";
            e.SpawnOnDeathX = -1;
            e.SpawnOnDeathY = -1;
            e.SpawnOnDeathOffsetX = 0;
            e.SpawnOnDeathOffsetY = 0;
            // Modes is created here, before any mode is appended, because the Add calls below
            // would fail on a null list; Counters is not assigned here and is used as the Enemy
            // constructor leaves it.
            e.Modes = new List<EnemyMode>();
            // Each counter key is added once per enemy, and no key repeats within a method, so the
            // later per-mode keys never collide with these four.
            e.Counters.Add("jumpcount", 0);
            e.Counters.Add("hitradcount", 0);
            e.Counters.Add("hitbyradcount", 0);
            e.Counters.Add("spawnedenemycount", 0);
            // First mode appended, so it sits at index 0 of Modes; its ID is "idle".
            EnemyMode mode0 = new EnemyMode();
            mode0.ActAsCollisionTile = false;
            // The string "hold" equals the ID given to the second mode, with 18 as the paired
            // value below.
            mode0.AfterXMilliseconds = "hold";
            mode0.AfterXMillisecondsValue = 18;
            mode0.AlwaysFaceLeft = false;
            // Of the three facing flags, only AlwaysFaceRad is true in this mode; AlwaysFaceLeft
            // and AlwaysFaceRight are both false.
            mode0.AlwaysFaceRad = true;
            mode0.AnimationName = "idle";
            mode0.HasGravity = true;
            mode0.ID = "idle";
            // IgnoreWorldCollisions is true in both modes of this enemy, while the second method's
            // single mode sets it to false.
            mode0.IgnoreWorldCollisions = true;
            // Jump values are non-zero only in this mode: force 75, interval 10, with JumpTime 0.
            mode0.JumpForce = 75;
            mode0.JumpInterval = 10;
            mode0.JumpTime = 0;
            mode0.LoopAnimation = true;
            mode0.MoveToDoneMode = "none";
            mode0.MoveToMilliseconds = 1000;
            mode0.MoveToX = -1;
            mode0.MoveToY = -1;
            mode0.OnAnimationEnded = "none";
            mode0.OnCollisionBottom = "none";
            mode0.OnCollisionLeft = "none";
            mode0.OnCollisionRight = "none";
            mode0.OnCollisionTop = "none";
            mode0.OnCondition = "none";
            mode0.OnConditionCounter = "none";
            // The operator is "greater than" here but OnCondition and OnConditionCounter are both
            // "none"; the hold mode uses "none" for the operator.
            mode0.OnConditionOperator = "greater than";
            mode0.OnConditionValue = 0;
            mode0.OnDamaged = "none";
            mode0.OnHitByRad = "";
            mode0.OnHitPointPercent = "none";
            mode0.OnHitPointPercentValue = 0;
            mode0.OnHitRad = "none";
            mode0.OnXPixelsAwayRad = "none";
            mode0.OnXPixelsAwayRadBack = true;
            mode0.OnXPixelsAwayRadFront = true;
            mode0.OnXPixelsAwayRadValue = 0;
            mode0.OnXPixelsFromRad = "none";
            mode0.OnXPixelsFromRadBack = true;
            mode0.OnXPixelsFromRadFront = true;
            mode0.OnXPixelsFromRadValue = 0;
            mode0.OnYPixelsAwayRad = "none";
            mode0.OnYPixelsAwayRadAbove = true;
            mode0.OnYPixelsAwayRadBelow = true;
            mode0.OnYPixelsAwayRadValue = 0;
            mode0.OnYPixelsFromRad = "none";
            mode0.OnYPixelsFromRadAbove = true;
            mode0.OnYPixelsFromRadBelow = true;
            mode0.OnYPixelsFromRadValue = 0;
            // The spawn target is given as a single "enemies:" prefixed string, with direction
            // "same" and zero offsets, so spawned enemies start at this enemy's offsets of 0,0
            // plus -1 for the X and Y fields below.
            mode0.SpawnAfterXMilliseconds = "enemies:2018";
            mode0.SpawnAfterXMillisecondsDirection = "same";
            mode0.SpawnAfterXMillisecondsOffsetX = 0;
            mode0.SpawnAfterXMillisecondsOffsetY = 0;
            // The sound key and the value 10 are set only in this mode; the hold mode sets the
            // spawn string, direction and sound all to "none" and the value to 1000.
            mode0.SpawnAfterXMillisecondsSound = "mediumexplodev2"; 
            mode0.SpawnAfterXMillisecondsValue = 10;
            mode0.SpawnAfterXMillisecondsX = -1;
            mode0.SpawnAfterXMillisecondsY = -1;
            mode0.TurnAwayFromRad = false;
            // The lowercase "invulnerableignoreeverything" parses because ignoreCase is true; the
            // same call appears in every mode of both methods, so none of these modes sets a
            // different vulnerability.
            mode0.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
            mode0.XFollowRad = false;
            mode0.XReverseAtEdge = false;
            mode0.XReverseAtScreenEdge = false;
            mode0.XReverseOnCollision = false;
            mode0.XReverseOnDamage = false;
            mode0.XReverseOnHitRad = false;
            mode0.XSinPeriod = 0;
            mode0.XSinRadius = 0;
            // XSpeed -500 and XSpeedMax 7 are the only non-zero horizontal speed values in this
            // file; every Y speed, sine period and radius is 0.
            mode0.XSpeed = -500;
            mode0.XSpeedMax = 7;
            mode0.YFollowRad = false;
            mode0.YReverseAtEdge = false;
            mode0.YReverseAtScreenEdge = false;
            mode0.YReverseOnCollision = false;
            mode0.YReverseOnDamage = false;
            mode0.YReverseOnHitRad = false;
            mode0.YSinPeriod = 0;
            mode0.YSinRadius = 0;
            mode0.YSpeed = 0;
            mode0.YSpeedMax = 0;
            mode0.AlwaysFaceRight = false;
            mode0.IsLightSource = false;
            // Per-mode counter keys follow "mode" plus the mode ID plus "count", giving
            // "modeidlecount" here and "modeholdcount" for the next mode.
            e.Counters.Add("modeidlecount", 0);
            // Appending order decides list position: idle lands at index 0 and hold at index 1.
            e.Modes.Add(mode0);
            // end boss mode idle
            EnemyMode mode1 = new EnemyMode();
            // Second mode, a stationary state: zero speeds, zero jump values and every trigger
            // string set to "none" or empty.
            mode1.ActAsCollisionTile = false;
            // AfterXMilliseconds is "none" here, and no other trigger names another mode ID, so
            // within this file nothing points away from this mode.
            mode1.AfterXMilliseconds = "none";
            mode1.AfterXMillisecondsValue = 18;
            mode1.AlwaysFaceLeft = false;
            mode1.AlwaysFaceRad = false;
            mode1.AnimationName = "idle";
            mode1.HasGravity = true;
            // This ID must keep matching the "hold" string assigned to the idle mode's
            // AfterXMilliseconds, since that is the only place the file ties the two modes
            // together.
            mode1.ID = "hold";
            mode1.IgnoreWorldCollisions = true;
            mode1.JumpForce = 0;
            // Written as 00, which is the integer 0 in C#.
            mode1.JumpInterval = 00;
            mode1.JumpTime = 0;
            mode1.LoopAnimation = true;
            mode1.MoveToDoneMode = "none";
            mode1.MoveToMilliseconds = 1000;
            mode1.MoveToX = -1;
            mode1.MoveToY = -1;
            mode1.OnAnimationEnded = "none";
            mode1.OnCollisionBottom = "none";
            mode1.OnCollisionLeft = "none";
            mode1.OnCollisionRight = "none";
            mode1.OnCollisionTop = "none";
            mode1.OnCondition = "none";
            mode1.OnConditionCounter = "none";
            mode1.OnConditionOperator = "none";
            mode1.OnConditionValue = 0;
            mode1.OnDamaged = "none";
            // OnHitByRad is an empty string in every mode of both methods, unlike the other
            // triggers, which use "none".
            mode1.OnHitByRad = "";
            mode1.OnHitPointPercent = "none";
            mode1.OnHitPointPercentValue = 0;
            mode1.OnHitRad = "none";
            mode1.OnXPixelsAwayRad = "none";
            mode1.OnXPixelsAwayRadBack = true;
            mode1.OnXPixelsAwayRadFront = true;
            mode1.OnXPixelsAwayRadValue = 0;
            mode1.OnXPixelsFromRad = "none";
            mode1.OnXPixelsFromRadBack = true;
            mode1.OnXPixelsFromRadFront = true;
            mode1.OnXPixelsFromRadValue = 0;
            mode1.OnYPixelsAwayRad = "none";
            mode1.OnYPixelsAwayRadAbove = true;
            mode1.OnYPixelsAwayRadBelow = true;
            mode1.OnYPixelsAwayRadValue = 0;
            mode1.OnYPixelsFromRad = "none";
            mode1.OnYPixelsFromRadAbove = true;
            mode1.OnYPixelsFromRadBelow = true;
            mode1.OnYPixelsFromRadValue = 0;
            mode1.SpawnAfterXMilliseconds = "none";
            mode1.SpawnAfterXMillisecondsDirection = "none";
            mode1.SpawnAfterXMillisecondsOffsetX = 0;
            mode1.SpawnAfterXMillisecondsOffsetY = 0;
            mode1.SpawnAfterXMillisecondsSound = "none";
            mode1.SpawnAfterXMillisecondsValue = 1000;
            mode1.SpawnAfterXMillisecondsX = -1;
            mode1.SpawnAfterXMillisecondsY = -1;
            mode1.TurnAwayFromRad = false;
            // Same case-insensitive parse as the idle mode, so the enemy stays in the invulnerable
            // state in both of its modes.
            mode1.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
            mode1.XFollowRad = false;
            mode1.XReverseAtEdge = false;
            mode1.XReverseAtScreenEdge = false;
            mode1.XReverseOnCollision = false;
            mode1.XReverseOnDamage = false;
            mode1.XReverseOnHitRad = false;
            mode1.XSinPeriod = 0;
            mode1.XSinRadius = 0;
            mode1.XSpeed = 0;
            mode1.XSpeedMax = 0;
            mode1.YFollowRad = false;
            mode1.YReverseAtEdge = false;
            mode1.YReverseAtScreenEdge = false;
            mode1.YReverseOnCollision = false;
            mode1.YReverseOnDamage = false;
            mode1.YReverseOnHitRad = false;
            mode1.YSinPeriod = 0;
            mode1.YSinRadius = 0;
            mode1.YSpeed = 0;
            mode1.YSpeedMax = 0;
            mode1.AlwaysFaceRight = false;
            mode1.IsLightSource = false;
            // Key "modeholdcount" is distinct from "modeidlecount", so both per-mode counters
            // coexist in Counters.
            e.Counters.Add("modeholdcount", 0);
            e.Modes.Add(mode1);

            // The returned Enemy holds exactly two modes and six counters: four shared keys plus
            // one per mode.
            return e;
        }
        /// <summary>
        /// Returns a new Enemy with a single "idle" mode, loaded from its own animation XML; as
        /// before, each call builds and loads from scratch.
        /// </summary>
        public static Enemy Getcharacter_SSC(GraphicsDevice graphics)
        {
            Enemy e = new Enemy();
            // As in the first method, both loaders read the same XML path, here written with a
            // space after each comma.
            e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\SecretServiceCAnimations.xml");
            e.animationHelper = new AnimationHelper("animations\\SecretServiceCAnimations.xml", string.Empty);
            e.OverrideWidth = -1;
            e.OverrideHeight = -1;
            e.OffsetX = 0;
            e.OffsetY = 0;
            e.DestroyOnCollion = false;
            e.DieOnCollisionWithRad = false;
            e.MaxHitPoints = 1;
            e.ShakeScreenOnDeath = false;
            // DamagePoints is 0 here, against 1 in the first method, while all four TouchDamage
            // flags are still true.
            e.DamagePoints = 0;
            e.TouchDamageTop = true;
            e.TouchDamageBottom = true;
            e.TouchDamageFront = true;
            e.TouchDamageBack = true;
            e.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
            e.DrainDamage = 0;
            // Both DrainDamage and DrainDamageInterval are 0 here.
            e.DrainDamageInterval = 0;
            e.CanMoveRad = false;
            e.IsBoss = false;
            e.Name = "";
            e.HasGravity = true;
            e.Mass = 16;
            e.DamageEffect = "None";
            e.DamageSound = "None";
            e.DeathSound = "None";
            e.SpawnOnDeath = "none";
            // SpawnOnDeathDirection is "none" here rather than "same", while SpawnOnDeath itself
            // is "none" in both methods.
            e.SpawnOnDeathDirection = "none";
            e.SpawnOnDeathX = -1;
            e.SpawnOnDeathY = -1;
            e.SpawnOnDeathOffsetX = 0;
            e.SpawnOnDeathOffsetY = 0;
            e.Modes = new List<EnemyMode>();
            e.Counters.Add("jumpcount", 0);
            e.Counters.Add("hitradcount", 0);
            e.Counters.Add("hitbyradcount", 0);
            e.Counters.Add("spawnedenemycount", 0);
            // Only mode of this enemy, so it is both the first and the last entry in Modes.
            EnemyMode mode0 = new EnemyMode();
            mode0.ActAsCollisionTile = false;
            mode0.AfterXMilliseconds = "none";
            mode0.AfterXMillisecondsValue = 1000;
            // AlwaysFaceLeft is the one facing flag set in this mode, the reverse of the first
            // method's idle mode, which faces Rad.
            mode0.AlwaysFaceLeft = true;
            mode0.AlwaysFaceRad = false;
            mode0.AnimationName = "idle";
            mode0.HasGravity = true;
            mode0.ID = "idle";
            // Unlike the first enemy's modes, world collisions are not ignored here.
            mode0.IgnoreWorldCollisions = false;
            mode0.JumpForce = 0;
            mode0.JumpInterval = 0;
            mode0.JumpTime = 0;
            mode0.LoopAnimation = true;
            mode0.MoveToDoneMode = "none";
            mode0.MoveToMilliseconds = 1000;
            mode0.MoveToX = -1;
            mode0.MoveToY = -1;
            mode0.OnAnimationEnded = "none";
            mode0.OnCollisionBottom = "none";
            mode0.OnCollisionLeft = "none";
            mode0.OnCollisionRight = "none";
            mode0.OnCollisionTop = "none";
            mode0.OnCondition = "none";
            mode0.OnConditionCounter = "none";
            mode0.OnConditionOperator = "none";
            // OnConditionValue is 1, but OnCondition, OnConditionCounter and OnConditionOperator
            // are all "none".
            mode0.OnConditionValue = 1;
            mode0.OnDamaged = "none";
            mode0.OnHitByRad = "";
            mode0.OnHitPointPercent = "none";
            mode0.OnHitPointPercentValue = 0;
            mode0.OnHitRad = "none";
            mode0.OnXPixelsAwayRad = "none";
            mode0.OnXPixelsAwayRadBack = true;
            mode0.OnXPixelsAwayRadFront = true;
            mode0.OnXPixelsAwayRadValue = 0;
            mode0.OnXPixelsFromRad = "none";
            mode0.OnXPixelsFromRadBack = true;
            mode0.OnXPixelsFromRadFront = true;
            mode0.OnXPixelsFromRadValue = 0;
            mode0.OnYPixelsAwayRad = "none";
            mode0.OnYPixelsAwayRadAbove = true;
            mode0.OnYPixelsAwayRadBelow = true;
            mode0.OnYPixelsAwayRadValue = 0;
            mode0.OnYPixelsFromRad = "none";
            mode0.OnYPixelsFromRadAbove = true;
            mode0.OnYPixelsFromRadBelow = true;
            mode0.OnYPixelsFromRadValue = 0;
            mode0.SpawnAfterXMilliseconds = "none";
            mode0.SpawnAfterXMillisecondsDirection = "none";
            mode0.SpawnAfterXMillisecondsOffsetX = 0;
            mode0.SpawnAfterXMillisecondsOffsetY = 0;
            mode0.SpawnAfterXMillisecondsSound = "none";
            mode0.SpawnAfterXMillisecondsValue = 1000;
            mode0.SpawnAfterXMillisecondsX = -1;
            mode0.SpawnAfterXMillisecondsY = -1;
            mode0.TurnAwayFromRad = false;
            // The invulnerable setting repeats here, so this enemy shares it with both modes of
            // the first.
            mode0.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
            mode0.XFollowRad = false;
            mode0.XReverseAtEdge = false;
            mode0.XReverseAtScreenEdge = false;
            mode0.XReverseOnCollision = false;
            mode0.XReverseOnDamage = false;
            mode0.XReverseOnHitRad = false;
            mode0.XSinPeriod = 0;
            mode0.XSinRadius = 0;
            mode0.XSpeed = 0;
            mode0.XSpeedMax = 0;
            mode0.YFollowRad = false;
            mode0.YReverseAtEdge = false;
            mode0.YReverseAtScreenEdge = false;
            mode0.YReverseOnCollision = false;
            mode0.YReverseOnDamage = false;
            mode0.YReverseOnHitRad = false;
            mode0.YSinPeriod = 0;
            mode0.YSinRadius = 0;
            mode0.YSpeed = 0;
            mode0.YSpeedMax = 0;
            mode0.AlwaysFaceRight = false;
            mode0.IsLightSource = false;
            // The key "modeidlecount" also appears in the first method, but each call fills a
            // different Enemy's Counters, so the keys do not collide.
            e.Counters.Add("modeidlecount", 0);
            e.Modes.Add(mode0);

            // The returned Enemy holds one mode and five counters: the four shared keys plus
            // "modeidlecount".
            return e;
        }
    }
}
