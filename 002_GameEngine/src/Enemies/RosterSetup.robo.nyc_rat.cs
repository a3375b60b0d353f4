/*
 * Builds two ready-to-use enemy definitions, each as a new Enemy object filled field by field from
 * literal values, with no file or parameter input except the graphics device used to load a sprite
 * sheet. Getrobo gives its enemy six EnemyMode objects that name one another by ID string in their
 * trigger fields. Together they form a loop: crouchWait, crouchBranch, then running or jumpStart,
 * with jumpStart leading to jumping and both running and jumping leading back to crouchWait.
 * Getnyc_rat gives its enemy a single idle mode whose trigger fields name no other mode. Both
 * methods register the same four general counters and then one counter per mode. The key for that
 * counter is built from the mode ID.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Enemies.Scrap;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Returns a new Enemy with six modes, added in the order idle, crouchBranch, jumpStart,
        /// running, jumping and crouchWait. Every non-"none", non-empty mode target set in this
        /// method matches the ID of one of these six modes. No entry names idle as a target, so
        /// idle can only be the mode the enemy is in before any of these transitions fire. The
        /// graphics argument is used only to load the sprite sheet.
        /// </summary>
        public static Enemy Getrobo(GraphicsDevice graphics)
        {
            // A fresh Enemy is built on each call, and so is each EnemyMode below, so two calls
            // never share mode or counter objects. The later Counters.Add calls rely on the Enemy
            // constructor leaving Counters non-null.
            Enemy e = new Enemy();
            // The same XML path is passed to both the sprite-sheet loader and the AnimationHelper.
            // If one of the two is changed without the other, the sheet and the animation data
            // come from different files. The doubled backslash is a C# escape for a single
            // backslash in the path.
            e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\robodog.xml");
            e.animationHelper = new AnimationHelper("animations\\robodog.xml", string.Empty);
            // The width and height overrides are kept at -1, the same value the coordinate fields
            // below use, such as SpawnOnDeathX and MoveToX. Plain offsets, by contrast, use 0.
            e.OverrideWidth = -1;
            e.OverrideHeight = -1;
            e.OffsetX = 0;
            e.OffsetY = 0;
            e.DestroyOnCollion = false;
            e.DieOnCollisionWithRad = false;
            e.MaxHitPoints = 10;
            e.ShakeScreenOnDeath = false;
            e.DamagePoints = 1;
            e.TouchDamageTop = true;
            e.TouchDamageBottom = true;
            e.TouchDamageFront = true;
            e.TouchDamageBack = true;
            // Enum.Parse is called with ignoreCase set to true, so "None" is matched regardless of
            // letter case. If the text names no ScrapType member, Enum.Parse throws
            // ArgumentException and no enemy is returned.
            e.scrapType = (ScrapType)Enum.Parse(typeof(ScrapType), "None", true);
            e.DrainDamage = 0;
            e.DrainDamageInterval = 1000;
            e.CanMoveRad = false;
            e.IsBoss = false;
            e.Name = "";
            e.HasGravity = true;
            e.Mass = 2f;
            e.DamageEffect = "None";
            e.DamageSound = "None";
            e.DeathSound = "None";
            // The death-spawn fields are all set to "none" or to the -1 and 0 defaults, so this
            // enemy defines nothing to spawn on death. Getnyc_rat, by contrast, fills these fields
            // in.
            e.SpawnOnDeath = "none";
            e.SpawnOnDeathDirection = "none";
            e.SpawnOnDeathX = -1;
            e.SpawnOnDeathY = -1;
            e.SpawnOnDeathOffsetX = 0;
            e.SpawnOnDeathOffsetY = 0;
            // Modes starts as an empty list and is filled by the Modes.Add calls below. The order
            // of those calls sets each mode's index in the list.
            e.Modes = new List<EnemyMode>();
            // These four counters are registered for both enemies in this file before any per-mode
            // counter is added.
            e.Counters.Add("jumpcount", 0);
            e.Counters.Add("hitradcount", 0);
            e.Counters.Add("hitbyradcount", 0);
            e.Counters.Add("spawnedenemycount", 0);
            // Setting every EnemyMode field explicitly, even to zero or "none", keeps each mode's
            // full configuration visible in one place. It also means nothing here depends on the
            // EnemyMode defaults.
            EnemyMode idle = new EnemyMode();
            idle.ActAsCollisionTile = false;
            // The target crouchWait is the ID of the last mode added below, paired here with 500.
            // No distance or damage trigger is set on idle, so this timed entry is its only link
            // to another mode.
            idle.AfterXMilliseconds = "crouchWait";
            idle.AfterXMillisecondsValue = 500;
            idle.AlwaysFaceLeft = false;
            // Idle keeps AlwaysFaceRad true while every movement speed is zero. In this mode the
            // enemy can only change facing, not position.
            idle.AlwaysFaceRad = true;
            idle.AnimationName = "idle";
            idle.HasGravity = true;
            idle.ID = "idle";
            idle.IgnoreWorldCollisions = false;
            idle.JumpForce = 0f;
            idle.JumpInterval = 0;
            idle.JumpTime = 0;
            idle.LoopAnimation = true;
            idle.MoveToDoneMode = "none";
            idle.MoveToMilliseconds = 1000;
            idle.MoveToX = -1;
            idle.MoveToY = -1;
            idle.OnAnimationEnded = "none";
            idle.OnCollisionBottom = "none";
            idle.OnCollisionLeft = "none";
            idle.OnCollisionRight = "none";
            idle.OnCollisionTop = "none";
            idle.OnCondition = "none";
            idle.OnConditionCounter = "none";
            // The operator is filled in as "greater than", but OnCondition and OnConditionCounter
            // are both "none". The other four modes of this enemy use "none" for the operator
            // instead.
            idle.OnConditionOperator = "greater than";
            idle.OnConditionValue = 0;
            idle.OnDamaged = "none";
            idle.OnHitByRad = "";
            idle.OnHitPointPercent = "none";
            idle.OnHitPointPercentValue = 0;
            idle.OnHitRad = "none";
            idle.OnXPixelsAwayRad = "none";
            idle.OnXPixelsAwayRadBack = false;
            idle.OnXPixelsAwayRadFront = false;
            idle.OnXPixelsAwayRadValue = 0;
            idle.OnXPixelsFromRad = "none";
            idle.OnXPixelsFromRadBack = false;
            idle.OnXPixelsFromRadFront = false;
            idle.OnXPixelsFromRadValue = 0;
            idle.OnYPixelsAwayRad = "none";
            idle.OnYPixelsAwayRadAbove = false;
            idle.OnYPixelsAwayRadBelow = false;
            idle.OnYPixelsAwayRadValue = 0;
            idle.OnYPixelsFromRad = "none";
            idle.OnYPixelsFromRadAbove = false;
            idle.OnYPixelsFromRadBelow = false;
            idle.OnYPixelsFromRadValue = 0;
            idle.SpawnAfterXMilliseconds = "none";
            idle.SpawnAfterXMillisecondsDirection = "same";
            idle.SpawnAfterXMillisecondsOffsetX = 0;
            idle.SpawnAfterXMillisecondsOffsetY = 0;
            idle.SpawnAfterXMillisecondsSound = "None";
            idle.SpawnAfterXMillisecondsValue = 1000;
            idle.SpawnAfterXMillisecondsX = -1;
            idle.SpawnAfterXMillisecondsY = -1;
            idle.TurnAwayFromRad = false;
            // Every mode in both methods parses the same "vulnerable" text with ignoreCase set to
            // true. An unknown name would make Enum.Parse throw while the enemy is being built.
            idle.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            idle.XFollowRad = false;
            idle.XReverseAtEdge = false;
            idle.XReverseAtScreenEdge = false;
            idle.XReverseOnCollision = false;
            idle.XReverseOnDamage = false;
            idle.XReverseOnHitRad = false;
            idle.XSinPeriod = 0f;
            idle.XSinRadius = 0f;
            idle.XSpeed = 0f;
            idle.XSpeedMax = 0f;
            idle.YFollowRad = false;
            idle.YReverseAtEdge = false;
            idle.YReverseAtScreenEdge = false;
            idle.YReverseOnCollision = false;
            idle.YReverseOnDamage = false;
            idle.YReverseOnHitRad = false;
            idle.YSinPeriod = 0f;
            idle.YSinRadius = 0f;
            idle.YSpeed = 0f;
            idle.YSpeedMax = 0f;
            idle.AlwaysFaceRight = false;
            idle.IsLightSource = false;
            // The per-mode counter key is "mode", then the mode ID in lowercase, then "count", so
            // idle gives modeidlecount. Keep this pattern if a mode ID is renamed.
            e.Counters.Add("modeidlecount", 0);
            e.Modes.Add(idle);
            // crouchBranch is the decision mode. It has a timed exit, a damage exit and two
            // horizontal-distance exits, and it holds the enemy in place, since all its speeds are
            // zero.
            EnemyMode crouchbranch = new EnemyMode();
            crouchbranch.ActAsCollisionTile = false;
            // The timed exit to running uses 3000, six times the 500 used by idle and crouchWait.
            // This leaves the distance and damage entries below more time to apply first.
            crouchbranch.AfterXMilliseconds = "running";
            crouchbranch.AfterXMillisecondsValue = 3000;
            crouchbranch.AlwaysFaceLeft = false;
            crouchbranch.AlwaysFaceRad = true;
            crouchbranch.AnimationName = "crouch";
            crouchbranch.HasGravity = true;
            crouchbranch.ID = "crouchBranch";
            crouchbranch.IgnoreWorldCollisions = false;
            crouchbranch.JumpForce = 0f;
            crouchbranch.JumpInterval = 0;
            crouchbranch.JumpTime = 0;
            crouchbranch.LoopAnimation = true;
            crouchbranch.MoveToDoneMode = "none";
            crouchbranch.MoveToMilliseconds = 1000;
            crouchbranch.MoveToX = -1;
            crouchbranch.MoveToY = -1;
            crouchbranch.OnAnimationEnded = "none";
            crouchbranch.OnCollisionBottom = "none";
            crouchbranch.OnCollisionLeft = "none";
            crouchbranch.OnCollisionRight = "none";
            crouchbranch.OnCollisionTop = "none";
            crouchbranch.OnCondition = "none";
            crouchbranch.OnConditionCounter = "none";
            crouchbranch.OnConditionOperator = "none";
            crouchbranch.OnConditionValue = 0;
            // Damage while in crouchBranch names running, the same target as the timed exit and
            // the far-distance entry.
            crouchbranch.OnDamaged = "running";
            crouchbranch.OnHitByRad = "";
            crouchbranch.OnHitPointPercent = "none";
            crouchbranch.OnHitPointPercentValue = 0;
            crouchbranch.OnHitRad = "none";
            // The two horizontal entries use adjacent thresholds, 350 for running here and 349 for
            // jumpStart below. They split the range of horizontal distances between the two
            // targets with no gap of a whole pixel. Changing one value without the other opens a
            // gap or an overlap between them.
            crouchbranch.OnXPixelsAwayRad = "running";
            crouchbranch.OnXPixelsAwayRadBack = false;
            crouchbranch.OnXPixelsAwayRadFront = false;
            crouchbranch.OnXPixelsAwayRadValue = 350;
            // jumpStart is also the target of running's horizontal entry at 300. That is a smaller
            // threshold than the 349 used here.
            crouchbranch.OnXPixelsFromRad = "jumpStart";
            crouchbranch.OnXPixelsFromRadBack = false;
            crouchbranch.OnXPixelsFromRadFront = false;
            crouchbranch.OnXPixelsFromRadValue = 349;
            crouchbranch.OnYPixelsAwayRad = "none";
            crouchbranch.OnYPixelsAwayRadAbove = false;
            crouchbranch.OnYPixelsAwayRadBelow = false;
            crouchbranch.OnYPixelsAwayRadValue = 0;
            crouchbranch.OnYPixelsFromRad = "none";
            crouchbranch.OnYPixelsFromRadAbove = false;
            crouchbranch.OnYPixelsFromRadBelow = false;
            crouchbranch.OnYPixelsFromRadValue = 0;
            crouchbranch.SpawnAfterXMilliseconds = "none";
            crouchbranch.SpawnAfterXMillisecondsDirection = "none";
            crouchbranch.SpawnAfterXMillisecondsOffsetX = 0;
            crouchbranch.SpawnAfterXMillisecondsOffsetY = 0;
            crouchbranch.SpawnAfterXMillisecondsSound = "none";
            crouchbranch.SpawnAfterXMillisecondsValue = 1000;
            crouchbranch.SpawnAfterXMillisecondsX = -1;
            crouchbranch.SpawnAfterXMillisecondsY = -1;
            crouchbranch.TurnAwayFromRad = false;
            crouchbranch.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            crouchbranch.XFollowRad = false;
            crouchbranch.XReverseAtEdge = false;
            crouchbranch.XReverseAtScreenEdge = false;
            crouchbranch.XReverseOnCollision = false;
            crouchbranch.XReverseOnDamage = false;
            crouchbranch.XReverseOnHitRad = false;
            crouchbranch.XSinPeriod = 0f;
            crouchbranch.XSinRadius = 0f;
            crouchbranch.XSpeed = 0f;
            crouchbranch.XSpeedMax = 0f;
            crouchbranch.YFollowRad = false;
            crouchbranch.YReverseAtEdge = false;
            crouchbranch.YReverseAtScreenEdge = false;
            crouchbranch.YReverseOnCollision = false;
            crouchbranch.YReverseOnDamage = false;
            crouchbranch.YReverseOnHitRad = false;
            crouchbranch.YSinPeriod = 0f;
            crouchbranch.YSinRadius = 0f;
            crouchbranch.YSpeed = 0f;
            crouchbranch.YSpeedMax = 0f;
            crouchbranch.AlwaysFaceRight = false;
            crouchbranch.IsLightSource = false;
            // The key follows the counter pattern, so crouchBranch gives modecrouchbranchcount.
            e.Counters.Add("modecrouchbranchcount", 0);
            e.Modes.Add(crouchbranch);
            // jumpStart is a short launch mode. It is the only mode in this file with a non-zero
            // JumpForce, 45, and JumpInterval, 7. It hands over to jumping almost at once.
            EnemyMode jumpstart = new EnemyMode();
            jumpstart.ActAsCollisionTile = false;
            // The 10 paired with jumping is the smallest timed value in this file, against 500 or
            // 3000 elsewhere. jumpStart is therefore only meant to last briefly before jumping
            // takes over.
            jumpstart.AfterXMilliseconds = "jumping";
            jumpstart.AfterXMillisecondsValue = 10;
            jumpstart.AlwaysFaceLeft = false;
            jumpstart.AlwaysFaceRad = true;
            // jumpStart and jumping share the midAir animation, so the handover between them needs
            // no new animation name.
            jumpstart.AnimationName = "midAir";
            jumpstart.HasGravity = true;
            jumpstart.ID = "jumpStart";
            jumpstart.IgnoreWorldCollisions = false;
            // Together with XSpeed 600 below, this is the only mode in Getrobo that sets both a
            // jump force and a horizontal speed.
            jumpstart.JumpForce = 45f;
            jumpstart.JumpInterval = 7;
            jumpstart.JumpTime = 0;
            jumpstart.LoopAnimation = true;
            jumpstart.MoveToDoneMode = "none";
            jumpstart.MoveToMilliseconds = 1000;
            jumpstart.MoveToX = -1;
            jumpstart.MoveToY = -1;
            jumpstart.OnAnimationEnded = "none";
            jumpstart.OnCollisionBottom = "none";
            jumpstart.OnCollisionLeft = "none";
            jumpstart.OnCollisionRight = "none";
            jumpstart.OnCollisionTop = "none";
            jumpstart.OnCondition = "none";
            jumpstart.OnConditionCounter = "none";
            jumpstart.OnConditionOperator = "none";
            jumpstart.OnConditionValue = 0;
            jumpstart.OnDamaged = "none";
            jumpstart.OnHitByRad = "";
            jumpstart.OnHitPointPercent = "none";
            jumpstart.OnHitPointPercentValue = 0;
            jumpstart.OnHitRad = "none";
            jumpstart.OnXPixelsAwayRad = "none";
            jumpstart.OnXPixelsAwayRadBack = false;
            jumpstart.OnXPixelsAwayRadFront = false;
            jumpstart.OnXPixelsAwayRadValue = 0;
            jumpstart.OnXPixelsFromRad = "none";
            jumpstart.OnXPixelsFromRadBack = false;
            jumpstart.OnXPixelsFromRadFront = false;
            jumpstart.OnXPixelsFromRadValue = 0;
            jumpstart.OnYPixelsAwayRad = "none";
            jumpstart.OnYPixelsAwayRadAbove = false;
            jumpstart.OnYPixelsAwayRadBelow = false;
            jumpstart.OnYPixelsAwayRadValue = 0;
            jumpstart.OnYPixelsFromRad = "none";
            jumpstart.OnYPixelsFromRadAbove = false;
            jumpstart.OnYPixelsFromRadBelow = false;
            jumpstart.OnYPixelsFromRadValue = 0;
            jumpstart.SpawnAfterXMilliseconds = "none";
            jumpstart.SpawnAfterXMillisecondsDirection = "none";
            jumpstart.SpawnAfterXMillisecondsOffsetX = 0;
            jumpstart.SpawnAfterXMillisecondsOffsetY = 0;
            jumpstart.SpawnAfterXMillisecondsSound = "none";
            jumpstart.SpawnAfterXMillisecondsValue = 1000;
            jumpstart.SpawnAfterXMillisecondsX = -1;
            jumpstart.SpawnAfterXMillisecondsY = -1;
            jumpstart.TurnAwayFromRad = false;
            jumpstart.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            jumpstart.XFollowRad = false;
            jumpstart.XReverseAtEdge = false;
            jumpstart.XReverseAtScreenEdge = false;
            jumpstart.XReverseOnCollision = false;
            jumpstart.XReverseOnDamage = false;
            jumpstart.XReverseOnHitRad = false;
            jumpstart.XSinPeriod = 0f;
            jumpstart.XSinRadius = 0f;
            // At 600, XSpeed is far above running's 22. XSpeedMax stays 0, as in every other
            // Getrobo mode.
            jumpstart.XSpeed = 600f;
            jumpstart.XSpeedMax = 0f;
            jumpstart.YFollowRad = false;
            jumpstart.YReverseAtEdge = false;
            jumpstart.YReverseAtScreenEdge = false;
            jumpstart.YReverseOnCollision = false;
            jumpstart.YReverseOnDamage = false;
            jumpstart.YReverseOnHitRad = false;
            jumpstart.YSinPeriod = 0f;
            jumpstart.YSinRadius = 0f;
            jumpstart.YSpeed = 0f;
            jumpstart.YSpeedMax = 0f;
            jumpstart.AlwaysFaceRight = false;
            jumpstart.IsLightSource = false;
            e.Counters.Add("modejumpstartcount", 0);
            e.Modes.Add(jumpstart);
            // running is the only Getrobo mode with a non-zero XSpeed apart from jumpStart. It
            // leaves by timer, or by a horizontal or vertical distance entry that both name
            // jumpStart.
            EnemyMode running = new EnemyMode();
            running.ActAsCollisionTile = false;
            // After 3000 it names crouchWait, so a run with no distance trigger returns to the
            // crouch cycle. The same 3000 is used by jumping.
            running.AfterXMilliseconds = "crouchWait";
            running.AfterXMillisecondsValue = 3000;
            running.AlwaysFaceLeft = false;
            // running turns AlwaysFaceRad off, unlike idle, crouchBranch, jumpStart and
            // crouchWait. Facing during the run is not tied to the Rad setting here.
            running.AlwaysFaceRad = false;
            running.AnimationName = "running";
            running.HasGravity = true;
            running.ID = "running";
            running.IgnoreWorldCollisions = false;
            running.JumpForce = 0f;
            running.JumpInterval = 0;
            running.JumpTime = 0;
            running.LoopAnimation = true;
            running.MoveToDoneMode = "none";
            running.MoveToMilliseconds = 1000;
            running.MoveToX = -1;
            running.MoveToY = -1;
            running.OnAnimationEnded = "none";
            running.OnCollisionBottom = "none";
            running.OnCollisionLeft = "none";
            running.OnCollisionRight = "none";
            running.OnCollisionTop = "none";
            running.OnCondition = "none";
            running.OnConditionCounter = "none";
            running.OnConditionOperator = "none";
            running.OnConditionValue = 0;
            running.OnDamaged = "none";
            running.OnHitByRad = "";
            running.OnHitPointPercent = "none";
            running.OnHitPointPercentValue = 0;
            running.OnHitRad = "none";
            running.OnXPixelsAwayRad = "none";
            running.OnXPixelsAwayRadBack = false;
            running.OnXPixelsAwayRadFront = false;
            running.OnXPixelsAwayRadValue = 0;
            // The horizontal entry uses 300 and the vertical entry below uses 400, and both name
            // jumpStart. Either distance check can start a jump from running.
            running.OnXPixelsFromRad = "jumpStart";
            running.OnXPixelsFromRadBack = false;
            running.OnXPixelsFromRadFront = false;
            running.OnXPixelsFromRadValue = 300;
            // Both Above and Below stay false here, as they do for every vertical entry in
            // Getrobo.
            running.OnYPixelsAwayRad = "jumpStart";
            running.OnYPixelsAwayRadAbove = false;
            running.OnYPixelsAwayRadBelow = false;
            running.OnYPixelsAwayRadValue = 400;
            running.OnYPixelsFromRad = "none";
            running.OnYPixelsFromRadAbove = false;
            running.OnYPixelsFromRadBelow = false;
            running.OnYPixelsFromRadValue = 0;
            running.SpawnAfterXMilliseconds = "none";
            running.SpawnAfterXMillisecondsDirection = "none";
            running.SpawnAfterXMillisecondsOffsetX = 0;
            running.SpawnAfterXMillisecondsOffsetY = 0;
            running.SpawnAfterXMillisecondsSound = "none";
            running.SpawnAfterXMillisecondsValue = 1000;
            running.SpawnAfterXMillisecondsX = -1;
            running.SpawnAfterXMillisecondsY = -1;
            running.TurnAwayFromRad = false;
            running.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            running.XFollowRad = false;
            running.XReverseAtEdge = false;
            running.XReverseAtScreenEdge = false;
            running.XReverseOnCollision = false;
            running.XReverseOnDamage = false;
            running.XReverseOnHitRad = false;
            running.XSinPeriod = 0f;
            running.XSinRadius = 0f;
            running.XSpeed = 22f;
            running.XSpeedMax = 0f;
            running.YFollowRad = false;
            running.YReverseAtEdge = false;
            running.YReverseAtScreenEdge = false;
            running.YReverseOnCollision = false;
            running.YReverseOnDamage = false;
            running.YReverseOnHitRad = false;
            running.YSinPeriod = 0f;
            running.YSinRadius = 0f;
            running.YSpeed = 0f;
            running.YSpeedMax = 0f;
            running.AlwaysFaceRight = false;
            running.IsLightSource = false;
            // The key follows the counter pattern, so running gives moderunningcount.
            e.Counters.Add("moderunningcount", 0);
            e.Modes.Add(running);
            // jumping has no speeds or jump force of its own. It has two exits back to crouchWait:
            // one timed and one on bottom collision.
            EnemyMode jumping = new EnemyMode();
            jumping.ActAsCollisionTile = false;
            jumping.AfterXMilliseconds = "crouchWait";
            jumping.AfterXMillisecondsValue = 3000;
            jumping.AlwaysFaceLeft = false;
            jumping.AlwaysFaceRad = false;
            jumping.AnimationName = "midAir";
            jumping.HasGravity = true;
            jumping.ID = "jumping";
            jumping.IgnoreWorldCollisions = false;
            jumping.JumpForce = 0f;
            jumping.JumpInterval = 0;
            jumping.JumpTime = 0;
            jumping.LoopAnimation = true;
            jumping.MoveToDoneMode = "none";
            jumping.MoveToMilliseconds = 1000;
            jumping.MoveToX = -1;
            jumping.MoveToY = -1;
            jumping.OnAnimationEnded = "none";
            // A bottom collision names crouchWait. It is the only collision entry set in Getrobo.
            // It ends the jump without waiting for the 3000 timer above.
            jumping.OnCollisionBottom = "crouchWait";
            jumping.OnCollisionLeft = "none";
            jumping.OnCollisionRight = "none";
            jumping.OnCollisionTop = "none";
            jumping.OnCondition = "none";
            jumping.OnConditionCounter = "none";
            jumping.OnConditionOperator = "none";
            jumping.OnConditionValue = 0;
            jumping.OnDamaged = "none";
            jumping.OnHitByRad = "";
            jumping.OnHitPointPercent = "none";
            jumping.OnHitPointPercentValue = 0;
            jumping.OnHitRad = "none";
            jumping.OnXPixelsAwayRad = "none";
            jumping.OnXPixelsAwayRadBack = false;
            jumping.OnXPixelsAwayRadFront = false;
            jumping.OnXPixelsAwayRadValue = 0;
            jumping.OnXPixelsFromRad = "none";
            jumping.OnXPixelsFromRadBack = false;
            jumping.OnXPixelsFromRadFront = false;
            jumping.OnXPixelsFromRadValue = 0;
            jumping.OnYPixelsAwayRad = "none";
            jumping.OnYPixelsAwayRadAbove = false;
            jumping.OnYPixelsAwayRadBelow = false;
            jumping.OnYPixelsAwayRadValue = 0;
            jumping.OnYPixelsFromRad = "none";
            jumping.OnYPixelsFromRadAbove = false;
            jumping.OnYPixelsFromRadBelow = false;
            jumping.OnYPixelsFromRadValue = 0;
            jumping.SpawnAfterXMilliseconds = "none";
            jumping.SpawnAfterXMillisecondsDirection = "none";
            jumping.SpawnAfterXMillisecondsOffsetX = 0;
            jumping.SpawnAfterXMillisecondsOffsetY = 0;
            jumping.SpawnAfterXMillisecondsSound = "none";
            jumping.SpawnAfterXMillisecondsValue = 1000;
            jumping.SpawnAfterXMillisecondsX = -1;
            jumping.SpawnAfterXMillisecondsY = -1;
            jumping.TurnAwayFromRad = false;
            jumping.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            jumping.XFollowRad = false;
            jumping.XReverseAtEdge = false;
            jumping.XReverseAtScreenEdge = false;
            jumping.XReverseOnCollision = false;
            jumping.XReverseOnDamage = false;
            jumping.XReverseOnHitRad = false;
            jumping.XSinPeriod = 0f;
            jumping.XSinRadius = 0f;
            jumping.XSpeed = 0f;
            jumping.XSpeedMax = 0f;
            jumping.YFollowRad = false;
            jumping.YReverseAtEdge = false;
            jumping.YReverseAtScreenEdge = false;
            jumping.YReverseOnCollision = false;
            jumping.YReverseOnDamage = false;
            jumping.YReverseOnHitRad = false;
            jumping.YSinPeriod = 0f;
            jumping.YSinRadius = 0f;
            jumping.YSpeed = 0f;
            jumping.YSpeedMax = 0f;
            jumping.AlwaysFaceRight = false;
            jumping.IsLightSource = false;
            e.Counters.Add("modejumpingcount", 0);
            e.Modes.Add(jumping);
            // crouchWait is the hub that idle, running and jumping all name. It is added last, so
            // it sits at the end of Modes even though the loop returns to it most often.
            EnemyMode crouchwait = new EnemyMode();
            crouchwait.ActAsCollisionTile = false;
            // After 500 it names crouchBranch, which closes the loop: crouchWait, then
            // crouchBranch, then running or jumpStart, then back to crouchWait.
            crouchwait.AfterXMilliseconds = "crouchBranch";
            crouchwait.AfterXMillisecondsValue = 500;
            crouchwait.AlwaysFaceLeft = false;
            crouchwait.AlwaysFaceRad = true;
            crouchwait.AnimationName = "crouch";
            crouchwait.HasGravity = true;
            crouchwait.ID = "crouchWait";
            crouchwait.IgnoreWorldCollisions = false;
            crouchwait.JumpForce = 0f;
            crouchwait.JumpInterval = 0;
            crouchwait.JumpTime = 0;
            crouchwait.LoopAnimation = true;
            crouchwait.MoveToDoneMode = "none";
            crouchwait.MoveToMilliseconds = 1000;
            crouchwait.MoveToX = -1;
            crouchwait.MoveToY = -1;
            crouchwait.OnAnimationEnded = "none";
            crouchwait.OnCollisionBottom = "none";
            crouchwait.OnCollisionLeft = "none";
            crouchwait.OnCollisionRight = "none";
            crouchwait.OnCollisionTop = "none";
            crouchwait.OnCondition = "none";
            crouchwait.OnConditionCounter = "none";
            crouchwait.OnConditionOperator = "none";
            crouchwait.OnConditionValue = 0;
            crouchwait.OnDamaged = "none";
            crouchwait.OnHitByRad = "";
            crouchwait.OnHitPointPercent = "none";
            crouchwait.OnHitPointPercentValue = 0;
            crouchwait.OnHitRad = "none";
            crouchwait.OnXPixelsAwayRad = "none";
            crouchwait.OnXPixelsAwayRadBack = false;
            crouchwait.OnXPixelsAwayRadFront = false;
            crouchwait.OnXPixelsAwayRadValue = 0;
            crouchwait.OnXPixelsFromRad = "none";
            crouchwait.OnXPixelsFromRadBack = false;
            crouchwait.OnXPixelsFromRadFront = false;
            crouchwait.OnXPixelsFromRadValue = 0;
            crouchwait.OnYPixelsAwayRad = "none";
            crouchwait.OnYPixelsAwayRadAbove = false;
            crouchwait.OnYPixelsAwayRadBelow = false;
            crouchwait.OnYPixelsAwayRadValue = 0;
            crouchwait.OnYPixelsFromRad = "none";
            crouchwait.OnYPixelsFromRadAbove = false;
            crouchwait.OnYPixelsFromRadBelow = false;
            crouchwait.OnYPixelsFromRadValue = 0;
            crouchwait.SpawnAfterXMilliseconds = "none";
            crouchwait.SpawnAfterXMillisecondsDirection = "none";
            crouchwait.SpawnAfterXMillisecondsOffsetX = 0;
            crouchwait.SpawnAfterXMillisecondsOffsetY = 0;
            crouchwait.SpawnAfterXMillisecondsSound = "none";
            crouchwait.SpawnAfterXMillisecondsValue = 1000;
            crouchwait.SpawnAfterXMillisecondsX = -1;
            crouchwait.SpawnAfterXMillisecondsY = -1;
            crouchwait.TurnAwayFromRad = false;
            crouchwait.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            crouchwait.XFollowRad = false;
            crouchwait.XReverseAtEdge = false;
            crouchwait.XReverseAtScreenEdge = false;
            crouchwait.XReverseOnCollision = false;
            crouchwait.XReverseOnDamage = false;
            crouchwait.XReverseOnHitRad = false;
            crouchwait.XSinPeriod = 0f;
            crouchwait.XSinRadius = 0f;
            crouchwait.XSpeed = 0f;
            crouchwait.XSpeedMax = 0f;
            crouchwait.YFollowRad = false;
            crouchwait.YReverseAtEdge = false;
            crouchwait.YReverseAtScreenEdge = false;
            crouchwait.YReverseOnCollision = false;
            crouchwait.YReverseOnDamage = false;
            crouchwait.YReverseOnHitRad = false;
            crouchwait.YSinPeriod = 0f;
            crouchwait.YSinRadius = 0f;
            crouchwait.YSpeed = 0f;
            crouchwait.YSpeedMax = 0f;
            crouchwait.AlwaysFaceRight = false;
            crouchwait.IsLightSource = false;
            // With this key added, the robo enemy holds ten counters: the four general ones and
            // one for each of the six modes.
            e.Counters.Add("modecrouchwaitcount", 0);
            e.Modes.Add(crouchwait);
            // The returned Enemy is fully populated, and none of its modes refers to an ID outside
            // this method.
            return e;
        }

        /// <summary>
        /// Builds a single-mode enemy. Unlike Getrobo, it sets a scrap type, damage effect, damage
        /// and death sounds, and a death spawn. It uses the same loading steps and the same four
        /// general counters.
        /// </summary>
        public static Enemy Getnyc_rat(GraphicsDevice graphics)
        {
            Enemy e = new Enemy();
            // As in Getrobo, the sprite sheet and AnimationHelper use the same path, so the two
            // must be changed together.
            e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\nyc_rat.xml");
            e.animationHelper = new AnimationHelper("animations\\nyc_rat.xml", string.Empty);
            e.OverrideWidth = -1;
            e.OverrideHeight = -1;
            e.OffsetX = 0;
            e.OffsetY = 0;
            e.DestroyOnCollion = false;
            e.DieOnCollisionWithRad = false;
            // 5 hit points and Mass 5 set this enemy apart from robo, which has 10 hit points and
            // Mass 2.
            e.MaxHitPoints = 5;
            e.ShakeScreenOnDeath = false;
            e.DamagePoints = 1;
            e.TouchDamageTop = true;
            e.TouchDamageBottom = true;
            e.TouchDamageFront = true;
            e.TouchDamageBack = true;
            // SmallScrap is parsed with ignoreCase set to true. An unknown name throws here, as
            // with the other Enum.Parse calls.
            e.scrapType = (ScrapType)Enum.Parse(typeof(ScrapType), "SmallScrap", true);
            e.DrainDamage = 0;
            e.DrainDamageInterval = 1000;
            e.CanMoveRad = false;
            e.IsBoss = false;
            e.Name = "";
            e.HasGravity = true;
            e.Mass = 5f;
            // These three strings are stored as given. Their casing differs from the "None"
            // placeholders used in Getrobo.
            e.DamageEffect = "Blood";
            e.DamageSound = "damageAlternate";
            e.DeathSound = "smallDeath";
            // The spawn target is stored as this literal string, and SpawnOnDeathDirection is set
            // to "same". The coordinates keep -1 and the offsets keep 0, the same defaults the
            // non-spawning enemy uses.
            e.SpawnOnDeath = "enemies:2005";
            e.SpawnOnDeathDirection = "same";
            e.SpawnOnDeathX = -1;
            e.SpawnOnDeathY = -1;
            e.SpawnOnDeathOffsetX = 0;
            e.SpawnOnDeathOffsetY = 0;
            e.Modes = new List<EnemyMode>();
            e.Counters.Add("jumpcount", 0);
            e.Counters.Add("hitradcount", 0);
            e.Counters.Add("hitbyradcount", 0);
            e.Counters.Add("spawnedenemycount", 0);
            // The single mode reuses the ID idle, but unlike robo's idle it moves: it sets XSpeed,
            // and it reverses on collision and on hitting Rad.
            EnemyMode idle = new EnemyMode();
            idle.ActAsCollisionTile = false;
            // AfterXMilliseconds is "none", and every distance, collision and damage target is
            // "none" as well. This mode names no other mode, so the enemy's configuration has no
            // transitions.
            idle.AfterXMilliseconds = "none";
            idle.AfterXMillisecondsValue = 1000;
            idle.AlwaysFaceLeft = false;
            idle.AlwaysFaceRad = false;
            idle.AnimationName = "idle";
            idle.HasGravity = true;
            idle.ID = "idle";
            idle.IgnoreWorldCollisions = false;
            idle.JumpForce = 0f;
            idle.JumpInterval = 0;
            idle.JumpTime = 0;
            idle.LoopAnimation = true;
            idle.MoveToDoneMode = "none";
            idle.MoveToMilliseconds = 1000;
            idle.MoveToX = -1;
            idle.MoveToY = -1;
            idle.OnAnimationEnded = "none";
            idle.OnCollisionBottom = "none";
            idle.OnCollisionLeft = "none";
            idle.OnCollisionRight = "none";
            idle.OnCollisionTop = "none";
            idle.OnCondition = "none";
            idle.OnConditionCounter = "none";
            // As in Getrobo's idle, the operator is "greater than" while the condition and counter
            // are "none".
            idle.OnConditionOperator = "greater than";
            idle.OnConditionValue = 0;
            idle.OnDamaged = "none";
            idle.OnHitByRad = "";
            idle.OnHitPointPercent = "none";
            idle.OnHitPointPercentValue = 0;
            idle.OnHitRad = "none";
            idle.OnXPixelsAwayRad = "none";
            // The Front, Back, Above and Below flags are all true here, unlike in every Getrobo
            // mode. Their paired targets are still "none", and their values are 0.
            idle.OnXPixelsAwayRadBack = true;
            idle.OnXPixelsAwayRadFront = true;
            idle.OnXPixelsAwayRadValue = 0;
            idle.OnXPixelsFromRad = "none";
            idle.OnXPixelsFromRadBack = true;
            idle.OnXPixelsFromRadFront = true;
            idle.OnXPixelsFromRadValue = 0;
            idle.OnYPixelsAwayRad = "none";
            idle.OnYPixelsAwayRadAbove = true;
            idle.OnYPixelsAwayRadBelow = true;
            idle.OnYPixelsAwayRadValue = 0;
            idle.OnYPixelsFromRad = "none";
            idle.OnYPixelsFromRadAbove = true;
            idle.OnYPixelsFromRadBelow = true;
            idle.OnYPixelsFromRadValue = 0;
            idle.SpawnAfterXMilliseconds = "none";
            idle.SpawnAfterXMillisecondsDirection = "same";
            idle.SpawnAfterXMillisecondsOffsetX = 0;
            idle.SpawnAfterXMillisecondsOffsetY = 0;
            idle.SpawnAfterXMillisecondsSound = "None";
            idle.SpawnAfterXMillisecondsValue = 1000;
            idle.SpawnAfterXMillisecondsX = -1;
            idle.SpawnAfterXMillisecondsY = -1;
            idle.TurnAwayFromRad = false;
            idle.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            idle.XFollowRad = false;
            idle.XReverseAtEdge = false;
            idle.XReverseAtScreenEdge = false;
            // Reversing on collision and on hitting Rad are the only reverse flags set anywhere in
            // this file. They are the only way this mode's horizontal direction changes.
            idle.XReverseOnCollision = true;
            idle.XReverseOnDamage = false;
            idle.XReverseOnHitRad = true;
            idle.XSinPeriod = 0f;
            idle.XSinRadius = 0f;
            // XSpeed is 15 and XSpeedMax is 6. This is the only mode in the file with a non-zero
            // XSpeedMax.
            idle.XSpeed = 15f;
            idle.XSpeedMax = 6f;
            idle.YFollowRad = false;
            idle.YReverseAtEdge = false;
            idle.YReverseAtScreenEdge = false;
            idle.YReverseOnCollision = false;
            idle.YReverseOnDamage = false;
            idle.YReverseOnHitRad = false;
            idle.YSinPeriod = 0f;
            idle.YSinRadius = 0f;
            idle.YSpeed = 0f;
            idle.YSpeedMax = 0f;
            idle.AlwaysFaceRight = false;
            idle.IsLightSource = false;
            // The key follows the counter pattern, so this enemy holds five counters: the four
            // general ones and modeidlecount.
            e.Counters.Add("modeidlecount", 0);
            e.Modes.Add(idle);
            // The returned Enemy has exactly one mode, at index 0 of Modes.
            return e;
        }
    }
}
