/*
 * Builds two enemy definitions as fresh Enemy objects filled in by direct property assignment,
 * with each call loading its sprite sheet through the given GraphicsDevice. The first factory
 * builds a six-mode state machine whose modes refer to one another only through ID strings in
 * fields such as AfterXMilliseconds, OnCollisionBottom, OnCollisionTop and OnYPixelsAwayRad, so
 * every such string has to match an ID assigned further down. The second factory builds a one-mode
 * enemy with fixed speeds and no transitions. Both register four shared counters first, then add
 * one counter per mode just before that mode joins the Modes list.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Enemies.Scrap;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Timed transitions form two loops that meet in floatDown. idle hands off after 10, then
        /// floatDown (200) leads to floatDownAim (200), which leads to floatDownShooting (750),
        /// which returns to floatDown, so an uninterrupted loop spans 200 + 200 + 750 = 1150. A
        /// bottom collision or enough distance below Rad in a float mode jumps to jetOn (500), then
        /// jetWait (400), then back to floatDown, which is 900 in the jet branch.
        /// </summary>
        public static Enemy Getmir_spaceMishyenZeroG(GraphicsDevice graphics)
        {
            // A new Enemy, a new Modes list and new EnemyMode objects are made on every call, so
            // changing hit points, modes or counters on one returned enemy does not touch another
            // built by this method.
            Enemy f = new Enemy();
            // The sprite sheet and the AnimationHelper below read the same XML path. Changing one
            // path without the other would pair this sheet with a different animation set.
            f.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\spaceMishyen.xml");
            // The AnimationName values set on the modes here are floatUp, floatDown, floatDownAim,
            // floatDownShoot and jetOn. They come from the animation data this helper is built
            // from.
            f.animationHelper = new AnimationHelper("animations\\spaceMishyen.xml", string.Empty);
            // Width and height stay at -1 with zero offsets, whereas the comet factory below sets
            // an explicit 80 by 80 box with offsets 35 and -40. Compare the two when changing
            // sizing.
            f.OverrideWidth = -1;
            f.OverrideHeight = -1;
            f.OffsetX = 0;
            f.OffsetY = 0;
            // Both collision-death flags are false here and both true for the comet, so this enemy
            // survives contact and loses hit points instead.
            f.DestroyOnCollion = false;
            f.DieOnCollisionWithRad = false;
            // Seven hit points, against three on the comet. Each touch deals DamagePoints of 1
            // from any of the four sides enabled below.
            f.MaxHitPoints = 7;
            f.ShakeScreenOnDeath = false;
            f.DamagePoints = 1;
            f.DamageEffect = "ImpactDebrisDark";
            f.DamageSound = "damageAlternate";
            f.TouchDamageTop = true;
            f.TouchDamageBottom = true;
            f.TouchDamageFront = true;
            f.TouchDamageBack = true;
            f.DeathSound = "None";
            // This is the same prefix:number reference the comet uses on death. It spawns in the
            // same direction with no extra offset.
            f.SpawnOnDeath = "enemies:2005";
            f.SpawnOnDeathDirection = "same";
            f.SpawnOnDeathX = -1;
            f.SpawnOnDeathY = -1;
            f.SpawnOnDeathOffsetX = 0;
            f.SpawnOnDeathOffsetY = 0;
            // Enum.Parse with ignoreCase true accepts any casing of the text. It throws
            // ArgumentException if the text names no ScrapType member, and that exception would
            // abort the whole factory before any mode is built.
            f.scrapType = (ScrapType)Enum.Parse(typeof(ScrapType), "SmallScrap", true);
            f.DrainDamage = 0;
            f.DrainDamageInterval = 1000;
            f.CanMoveRad = false;
            f.IsBoss = false;
            f.Name = "";
            // Gravity is off at the enemy level, while five of the six modes below turn it on.
            // jetOn is the only mode here with HasGravity false.
            f.HasGravity = false;
            f.Mass = 5.0f;
            // Modes starts empty and is filled in declaration order: idle, floatDown,
            // floatDownAim, floatDownShooting, jetOn, jetWait.
            f.Modes = new List<EnemyMode>();
            // Counters is never assigned in this method, so these Add calls rely on new Enemy()
            // having created it. These four keys are registered before any mode counter.
            f.Counters.Add("jumpcount", 0);
            f.Counters.Add("hitradcount", 0);
            f.Counters.Add("hitbyradcount", 0);
            f.Counters.Add("spawnedenemycount", 0);

            // idle leaves for floatDown once its AfterXMilliseconds value of 10 elapses, so it
            // lasts almost no time. Its other trigger is the below-side distance check that
            // selects jetOn.
            EnemyMode idle = new EnemyMode();
            idle.ActAsCollisionTile = false;
            idle.AfterXMilliseconds = "floatDown";
            idle.AfterXMillisecondsValue = 10;
            idle.AlwaysFaceLeft = false;
            // All six modes of this enemy set AlwaysFaceRad and leave AlwaysFaceLeft and
            // AlwaysFaceRight false. The comet's single mode sets it false.
            idle.AlwaysFaceRad = true;
            idle.AnimationName = "floatUp";
            // Mode-level gravity is on here even though the enemy-level HasGravity above is false.
            idle.HasGravity = true;
            idle.ID = "idle";
            idle.IgnoreWorldCollisions = false;
            idle.JumpForce = 2f;
            idle.JumpInterval = 16;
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
            idle.OnConditionOperator = "greater than";
            idle.OnConditionValue = 1;
            idle.OnDamaged = "none";
            idle.OnHitByRad = "";
            idle.OnHitPointPercent = "none";
            idle.OnHitPointPercentValue = 0;
            idle.OnHitRad = "none";
            idle.OnXPixelsAwayRad = "none";
            idle.OnXPixelsAwayRadBack = true;
            idle.OnXPixelsAwayRadFront = true;
            idle.OnXPixelsAwayRadValue = 0;
            idle.OnXPixelsFromRad = "none";
            idle.OnXPixelsFromRadBack = true;
            idle.OnXPixelsFromRadFront = true;
            idle.OnXPixelsFromRadValue = 0;
            // Only the below side is enabled (Above false, Below true), so only distance on that
            // side selects jetOn. The threshold is 100 here and 160 in the three float modes, so
            // jetOn fires at a smaller gap while idling.
            idle.OnYPixelsAwayRad = "jetOn";
            idle.OnYPixelsAwayRadAbove = false;
            idle.OnYPixelsAwayRadBelow = true;
            idle.OnYPixelsAwayRadValue = 100;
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
            // Each mode parses its own Vulnerability string with ignoreCase true. All six use
            // vulnerable, and a misspelling in any one of them throws ArgumentException when the
            // enemy is built.
            idle.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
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
            // Mode counter keys follow the pattern mode + lowercased ID + count, for example
            // modeidlecount for idle. A renamed ID leaves its old counter key behind unless this
            // string changes with it.
            f.Counters.Add("modeidlecount", 0);
            f.Modes.Add(idle);

            // floatDown is the hub of the machine. idle, floatDownShooting and jetWait time out
            // into it, and every mode except idle returns to it on a top collision.
            EnemyMode floatDown = new EnemyMode();
            floatDown.ActAsCollisionTile = false;
            // After 200 it moves on to floatDownAim, the first step of the 1150 aim-and-shoot
            // loop.
            floatDown.AfterXMilliseconds = "floatDownAim";
            floatDown.AfterXMillisecondsValue = 200;
            floatDown.AlwaysFaceLeft = false;
            floatDown.AlwaysFaceRad = true;
            floatDown.AnimationName = "floatDown";
            floatDown.HasGravity = true;
            floatDown.ID = "floatDown";
            floatDown.IgnoreWorldCollisions = false;
            floatDown.JumpForce = 2f;
            // The three float modes share JumpForce 2 at interval 8. idle uses the same force at
            // interval 16, jetOn uses 1.5 at 8 and jetWait uses 0.2 at 24.
            floatDown.JumpInterval = 8;
            floatDown.JumpTime = 0;
            floatDown.LoopAnimation = true;
            floatDown.MoveToDoneMode = "none";
            floatDown.MoveToMilliseconds = 1000;
            floatDown.MoveToX = -1;
            floatDown.MoveToY = -1;
            floatDown.OnAnimationEnded = "none";
            // Contact below switches to jetOn, as it does in floatDownAim and floatDownShooting.
            // idle, jetOn and jetWait leave bottom collisions at none.
            floatDown.OnCollisionBottom = "jetOn";
            floatDown.OnCollisionLeft = "none";
            floatDown.OnCollisionRight = "none";
            // A top collision re-enters floatDown itself. The same string in the four other
            // non-idle modes brings each of them back to this mode.
            floatDown.OnCollisionTop = "floatDown";
            floatDown.OnCondition = "none";
            floatDown.OnConditionCounter = "none";
            floatDown.OnConditionOperator = "none";
            floatDown.OnConditionValue = 1;
            floatDown.OnDamaged = "none";
            floatDown.OnHitByRad = "";
            floatDown.OnHitPointPercent = "none";
            floatDown.OnHitPointPercentValue = 0;
            floatDown.OnHitRad = "none";
            floatDown.OnXPixelsAwayRad = "none";
            floatDown.OnXPixelsAwayRadBack = true;
            floatDown.OnXPixelsAwayRadFront = true;
            floatDown.OnXPixelsAwayRadValue = 0;
            floatDown.OnXPixelsFromRad = "none";
            floatDown.OnXPixelsFromRadBack = true;
            floatDown.OnXPixelsFromRadFront = true;
            floatDown.OnXPixelsFromRadValue = 0;
            floatDown.OnYPixelsAwayRad = "jetOn";
            floatDown.OnYPixelsAwayRadAbove = false;
            floatDown.OnYPixelsAwayRadBelow = true;
            // 160 here against 100 in idle, so once the enemy is descending, a larger gap below
            // Rad is needed before jetOn is chosen.
            floatDown.OnYPixelsAwayRadValue = 160;
            floatDown.OnYPixelsFromRad = "none";
            floatDown.OnYPixelsFromRadAbove = true;
            floatDown.OnYPixelsFromRadBelow = true;
            floatDown.OnYPixelsFromRadValue = 120;
            floatDown.SpawnAfterXMilliseconds = "none";
            floatDown.SpawnAfterXMillisecondsDirection = "none";
            floatDown.SpawnAfterXMillisecondsOffsetX = 0;
            floatDown.SpawnAfterXMillisecondsOffsetY = 0;
            floatDown.SpawnAfterXMillisecondsSound = "none";
            floatDown.SpawnAfterXMillisecondsValue = 1000;
            floatDown.SpawnAfterXMillisecondsX = -1;
            floatDown.SpawnAfterXMillisecondsY = -1;
            floatDown.TurnAwayFromRad = false;
            floatDown.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            floatDown.XFollowRad = false;
            floatDown.XReverseAtEdge = false;
            floatDown.XReverseAtScreenEdge = false;
            floatDown.XReverseOnCollision = false;
            floatDown.XReverseOnDamage = false;
            floatDown.XReverseOnHitRad = false;
            floatDown.XSinPeriod = 0f;
            floatDown.XSinRadius = 0f;
            floatDown.XSpeed = 0f;
            floatDown.XSpeedMax = 0f;
            floatDown.YFollowRad = false;
            floatDown.YReverseAtEdge = false;
            floatDown.YReverseAtScreenEdge = false;
            floatDown.YReverseOnCollision = false;
            floatDown.YReverseOnDamage = false;
            floatDown.YReverseOnHitRad = false;
            floatDown.YSinPeriod = 0f;
            floatDown.YSinRadius = 0f;
            floatDown.YSpeed = 0f;
            // YSpeedMax 0.5 is shared by the three float modes. idle, jetOn and jetWait keep it at
            // 0.
            floatDown.YSpeedMax = 0.5f;
            floatDown.AlwaysFaceRight = false;
            floatDown.IsLightSource = false;
            f.Counters.Add("modefloatdowncount", 0);
            f.Modes.Add(floatDown);

            // floatDownAim holds for 200 before floatDownShooting. Its collision and distance
            // triggers match floatDown, so landing or drifting far below can cut the aim short.
            EnemyMode floatDownAim = new EnemyMode();
            floatDownAim.ActAsCollisionTile = false;
            floatDownAim.AfterXMilliseconds = "floatDownShooting";
            floatDownAim.AfterXMillisecondsValue = 200;
            floatDownAim.AlwaysFaceLeft = false;
            floatDownAim.AlwaysFaceRad = true;
            floatDownAim.AnimationName = "floatDownAim";
            floatDownAim.HasGravity = true;
            floatDownAim.ID = "floatDownAim";
            floatDownAim.IgnoreWorldCollisions = false;
            floatDownAim.JumpForce = 2f;
            floatDownAim.JumpInterval = 8;
            floatDownAim.JumpTime = 0;
            // This is the only mode in the file with LoopAnimation false. Its OnAnimationEnded is
            // none, so the timer, not the end of the animation, decides when it leaves.
            floatDownAim.LoopAnimation = false;
            floatDownAim.MoveToDoneMode = "none";
            floatDownAim.MoveToMilliseconds = 1000;
            floatDownAim.MoveToX = -1;
            floatDownAim.MoveToY = -1;
            floatDownAim.OnAnimationEnded = "none";
            floatDownAim.OnCollisionBottom = "jetOn";
            floatDownAim.OnCollisionLeft = "none";
            floatDownAim.OnCollisionRight = "none";
            floatDownAim.OnCollisionTop = "floatDown";
            floatDownAim.OnCondition = "none";
            floatDownAim.OnConditionCounter = "none";
            floatDownAim.OnConditionOperator = "none";
            floatDownAim.OnConditionValue = 1;
            floatDownAim.OnDamaged = "none";
            floatDownAim.OnHitByRad = "";
            floatDownAim.OnHitPointPercent = "none";
            floatDownAim.OnHitPointPercentValue = 0;
            floatDownAim.OnHitRad = "none";
            floatDownAim.OnXPixelsAwayRad = "none";
            floatDownAim.OnXPixelsAwayRadBack = true;
            floatDownAim.OnXPixelsAwayRadFront = true;
            floatDownAim.OnXPixelsAwayRadValue = 0;
            floatDownAim.OnXPixelsFromRad = "none";
            floatDownAim.OnXPixelsFromRadBack = true;
            floatDownAim.OnXPixelsFromRadFront = true;
            floatDownAim.OnXPixelsFromRadValue = 0;
            floatDownAim.OnYPixelsAwayRad = "jetOn";
            floatDownAim.OnYPixelsAwayRadAbove = false;
            floatDownAim.OnYPixelsAwayRadBelow = true;
            floatDownAim.OnYPixelsAwayRadValue = 160;
            floatDownAim.OnYPixelsFromRad = "none";
            floatDownAim.OnYPixelsFromRadAbove = true;
            floatDownAim.OnYPixelsFromRadBelow = true;
            floatDownAim.OnYPixelsFromRadValue = 0;
            floatDownAim.SpawnAfterXMilliseconds = "none";
            floatDownAim.SpawnAfterXMillisecondsDirection = "none";
            floatDownAim.SpawnAfterXMillisecondsOffsetX = 0;
            floatDownAim.SpawnAfterXMillisecondsOffsetY = 0;
            floatDownAim.SpawnAfterXMillisecondsSound = "none";
            floatDownAim.SpawnAfterXMillisecondsValue = 1000;
            floatDownAim.SpawnAfterXMillisecondsX = -1;
            floatDownAim.SpawnAfterXMillisecondsY = -1;
            floatDownAim.TurnAwayFromRad = false;
            floatDownAim.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            floatDownAim.XFollowRad = false;
            floatDownAim.XReverseAtEdge = false;
            floatDownAim.XReverseAtScreenEdge = false;
            floatDownAim.XReverseOnCollision = false;
            floatDownAim.XReverseOnDamage = false;
            floatDownAim.XReverseOnHitRad = false;
            floatDownAim.XSinPeriod = 0f;
            floatDownAim.XSinRadius = 0f;
            floatDownAim.XSpeed = 0f;
            floatDownAim.XSpeedMax = 0f;
            floatDownAim.YFollowRad = false;
            floatDownAim.YReverseAtEdge = false;
            floatDownAim.YReverseAtScreenEdge = false;
            floatDownAim.YReverseOnCollision = false;
            floatDownAim.YReverseOnDamage = false;
            floatDownAim.YReverseOnHitRad = false;
            floatDownAim.YSinPeriod = 0f;
            floatDownAim.YSinRadius = 0f;
            floatDownAim.YSpeed = 0f;
            floatDownAim.YSpeedMax = 0.5f;
            floatDownAim.AlwaysFaceRight = false;
            floatDownAim.IsLightSource = false;
            f.Counters.Add("modefloatdownaimcount", 0);
            f.Modes.Add(floatDownAim);

            // After 750 it returns to floatDown, closing the loop floatDown 200, floatDownAim 200,
            // floatDownShooting 750, which totals 1150 when no collision or distance trigger
            // intervenes.
            EnemyMode floatDownShooting = new EnemyMode();
            floatDownShooting.ActAsCollisionTile = false;
            floatDownShooting.AfterXMilliseconds = "floatDown";
            floatDownShooting.AfterXMillisecondsValue = 750;
            floatDownShooting.AlwaysFaceLeft = false;
            floatDownShooting.AlwaysFaceRad = true;
            // The animation name floatDownShoot differs from the mode ID floatDownShooting.
            // Transition strings match IDs, so renaming the animation does not affect transitions
            // and renaming the ID does not affect the animation.
            floatDownShooting.AnimationName = "floatDownShoot";
            floatDownShooting.HasGravity = true;
            floatDownShooting.ID = "floatDownShooting";
            floatDownShooting.IgnoreWorldCollisions = false;
            floatDownShooting.JumpForce = 2f;
            floatDownShooting.JumpInterval = 8;
            floatDownShooting.JumpTime = 0;
            floatDownShooting.LoopAnimation = true;
            floatDownShooting.MoveToDoneMode = "none";
            floatDownShooting.MoveToMilliseconds = 1000;
            floatDownShooting.MoveToX = -1;
            floatDownShooting.MoveToY = -1;
            floatDownShooting.OnAnimationEnded = "none";
            floatDownShooting.OnCollisionBottom = "jetOn";
            floatDownShooting.OnCollisionLeft = "none";
            floatDownShooting.OnCollisionRight = "none";
            floatDownShooting.OnCollisionTop = "floatDown";
            floatDownShooting.OnCondition = "none";
            floatDownShooting.OnConditionCounter = "none";
            floatDownShooting.OnConditionOperator = "none";
            floatDownShooting.OnConditionValue = 1;
            floatDownShooting.OnDamaged = "none";
            floatDownShooting.OnHitByRad = "";
            floatDownShooting.OnHitPointPercent = "none";
            floatDownShooting.OnHitPointPercentValue = 0;
            floatDownShooting.OnHitRad = "none";
            floatDownShooting.OnXPixelsAwayRad = "none";
            floatDownShooting.OnXPixelsAwayRadBack = true;
            floatDownShooting.OnXPixelsAwayRadFront = true;
            floatDownShooting.OnXPixelsAwayRadValue = 0;
            floatDownShooting.OnXPixelsFromRad = "none";
            floatDownShooting.OnXPixelsFromRadBack = true;
            floatDownShooting.OnXPixelsFromRadFront = true;
            floatDownShooting.OnXPixelsFromRadValue = 0;
            floatDownShooting.OnYPixelsAwayRad = "jetOn";
            floatDownShooting.OnYPixelsAwayRadAbove = false;
            floatDownShooting.OnYPixelsAwayRadBelow = true;
            floatDownShooting.OnYPixelsAwayRadValue = 160;
            floatDownShooting.OnYPixelsFromRad = "none";
            floatDownShooting.OnYPixelsFromRadAbove = true;
            floatDownShooting.OnYPixelsFromRadBelow = true;
            floatDownShooting.OnYPixelsFromRadValue = 0;
            // This is the only mode in the file with a timed spawn. The spawn uses an enemies:
            // reference, the same direction, an X offset of 10 and the beep1 sound.
            floatDownShooting.SpawnAfterXMilliseconds = "enemies:1004";
            floatDownShooting.SpawnAfterXMillisecondsDirection = "same";
            floatDownShooting.SpawnAfterXMillisecondsOffsetX = 10;
            floatDownShooting.SpawnAfterXMillisecondsOffsetY = 0;
            floatDownShooting.SpawnAfterXMillisecondsSound = "beep1";
            // 252 is shorter than the 750 this mode lasts, so the spawn timer can elapse before
            // the mode switches back to floatDown if both timers count from entry.
            floatDownShooting.SpawnAfterXMillisecondsValue = 252;
            floatDownShooting.SpawnAfterXMillisecondsX = -1;
            floatDownShooting.SpawnAfterXMillisecondsY = -1;
            floatDownShooting.TurnAwayFromRad = false;
            floatDownShooting.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            floatDownShooting.XFollowRad = false;
            floatDownShooting.XReverseAtEdge = false;
            floatDownShooting.XReverseAtScreenEdge = false;
            floatDownShooting.XReverseOnCollision = false;
            floatDownShooting.XReverseOnDamage = false;
            floatDownShooting.XReverseOnHitRad = false;
            floatDownShooting.XSinPeriod = 0f;
            floatDownShooting.XSinRadius = 0f;
            floatDownShooting.XSpeed = 0f;
            floatDownShooting.XSpeedMax = 0f;
            floatDownShooting.YFollowRad = false;
            floatDownShooting.YReverseAtEdge = false;
            floatDownShooting.YReverseAtScreenEdge = false;
            floatDownShooting.YReverseOnCollision = false;
            floatDownShooting.YReverseOnDamage = false;
            floatDownShooting.YReverseOnHitRad = false;
            floatDownShooting.YSinPeriod = 0f;
            floatDownShooting.YSinRadius = 0f;
            floatDownShooting.YSpeed = 0f;
            floatDownShooting.YSpeedMax = 0.5f;
            floatDownShooting.AlwaysFaceRight = false;
            floatDownShooting.IsLightSource = false;
            f.Counters.Add("modefloatdownshootingcount", 0);
            f.Modes.Add(floatDownShooting);

            // jetOn is the gravity-free step of the jet branch. After 500 it passes to jetWait,
            // and a top collision still sends it to floatDown. Its bottom collision and both Y
            // distance triggers are none.
            EnemyMode jetOn = new EnemyMode();
            jetOn.ActAsCollisionTile = false;
            jetOn.AfterXMilliseconds = "jetWait";
            jetOn.AfterXMillisecondsValue = 500;
            jetOn.AlwaysFaceLeft = false;
            jetOn.AlwaysFaceRad = true;
            jetOn.AnimationName = "jetOn";
            jetOn.HasGravity = false;
            jetOn.ID = "jetOn";
            jetOn.IgnoreWorldCollisions = false;
            // It uses a lower force (1.5) than the float modes' 2 at the same interval of 8, with
            // gravity off for this mode only.
            jetOn.JumpForce = 1.5f;
            jetOn.JumpInterval = 8;
            jetOn.JumpTime = 0;
            jetOn.LoopAnimation = true;
            jetOn.MoveToDoneMode = "none";
            jetOn.MoveToMilliseconds = 1000;
            jetOn.MoveToX = -1;
            jetOn.MoveToY = -1;
            jetOn.OnAnimationEnded = "none";
            jetOn.OnCollisionBottom = "none";
            jetOn.OnCollisionLeft = "none";
            jetOn.OnCollisionRight = "none";
            jetOn.OnCollisionTop = "floatDown";
            jetOn.OnCondition = "none";
            jetOn.OnConditionCounter = "none";
            jetOn.OnConditionOperator = "none";
            jetOn.OnConditionValue = 1;
            jetOn.OnDamaged = "none";
            jetOn.OnHitByRad = "";
            jetOn.OnHitPointPercent = "none";
            jetOn.OnHitPointPercentValue = 0;
            jetOn.OnHitRad = "none";
            jetOn.OnXPixelsAwayRad = "none";
            jetOn.OnXPixelsAwayRadBack = true;
            jetOn.OnXPixelsAwayRadFront = true;
            jetOn.OnXPixelsAwayRadValue = 0;
            jetOn.OnXPixelsFromRad = "none";
            jetOn.OnXPixelsFromRadBack = true;
            jetOn.OnXPixelsFromRadFront = true;
            jetOn.OnXPixelsFromRadValue = 0;
            jetOn.OnYPixelsAwayRad = "none";
            jetOn.OnYPixelsAwayRadAbove = true;
            jetOn.OnYPixelsAwayRadBelow = true;
            jetOn.OnYPixelsAwayRadValue = 0;
            jetOn.OnYPixelsFromRad = "none";
            jetOn.OnYPixelsFromRadAbove = true;
            jetOn.OnYPixelsFromRadBelow = true;
            jetOn.OnYPixelsFromRadValue = 50;
            jetOn.SpawnAfterXMilliseconds = "none";
            jetOn.SpawnAfterXMillisecondsDirection = "none";
            jetOn.SpawnAfterXMillisecondsOffsetX = 0;
            jetOn.SpawnAfterXMillisecondsOffsetY = 0;
            jetOn.SpawnAfterXMillisecondsSound = "none";
            jetOn.SpawnAfterXMillisecondsValue = 1000;
            jetOn.SpawnAfterXMillisecondsX = -1;
            jetOn.SpawnAfterXMillisecondsY = -1;
            jetOn.TurnAwayFromRad = false;
            jetOn.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            jetOn.XFollowRad = false;
            jetOn.XReverseAtEdge = false;
            jetOn.XReverseAtScreenEdge = false;
            jetOn.XReverseOnCollision = false;
            jetOn.XReverseOnDamage = false;
            jetOn.XReverseOnHitRad = false;
            jetOn.XSinPeriod = 0f;
            jetOn.XSinRadius = 0f;
            jetOn.XSpeed = 0f;
            jetOn.XSpeedMax = 0f;
            jetOn.YFollowRad = false;
            jetOn.YReverseAtEdge = false;
            jetOn.YReverseAtScreenEdge = false;
            jetOn.YReverseOnCollision = false;
            jetOn.YReverseOnDamage = false;
            jetOn.YReverseOnHitRad = false;
            jetOn.YSinPeriod = 0f;
            jetOn.YSinRadius = 0f;
            jetOn.YSpeed = 0f;
            jetOn.YSpeedMax = 0f;
            jetOn.AlwaysFaceRight = false;
            jetOn.IsLightSource = false;
            f.Counters.Add("modejetoncount", 0);
            f.Modes.Add(jetOn);

            // jetWait reuses the floatUp animation from idle, turns gravity back on and drops to
            // floatDown after 400. Together with jetOn's 500, that gives 900 from entering jetOn
            // to descending again, unless a top collision ends it sooner.
            EnemyMode jetWait = new EnemyMode();
            jetWait.ActAsCollisionTile = false;
            jetWait.AfterXMilliseconds = "floatDown";
            jetWait.AfterXMillisecondsValue = 400;
            jetWait.AlwaysFaceLeft = false;
            jetWait.AlwaysFaceRad = true;
            jetWait.AnimationName = "floatUp";
            jetWait.HasGravity = true;
            jetWait.ID = "jetWait";
            jetWait.IgnoreWorldCollisions = false;
            // The weakest jump setting in the file, 0.2 at interval 24, set while gravity is on
            // again.
            jetWait.JumpForce = 0.2f;
            jetWait.JumpInterval = 24;
            jetWait.JumpTime = 0;
            jetWait.LoopAnimation = true;
            jetWait.MoveToDoneMode = "none";
            jetWait.MoveToMilliseconds = 1000;
            jetWait.MoveToX = -1;
            jetWait.MoveToY = -1;
            jetWait.OnAnimationEnded = "none";
            jetWait.OnCollisionBottom = "none";
            jetWait.OnCollisionLeft = "none";
            jetWait.OnCollisionRight = "none";
            jetWait.OnCollisionTop = "floatDown";
            jetWait.OnCondition = "none";
            jetWait.OnConditionCounter = "none";
            jetWait.OnConditionOperator = "none";
            jetWait.OnConditionValue = 1;
            jetWait.OnDamaged = "none";
            jetWait.OnHitByRad = "";
            jetWait.OnHitPointPercent = "none";
            jetWait.OnHitPointPercentValue = 0;
            jetWait.OnHitRad = "none";
            jetWait.OnXPixelsAwayRad = "none";
            jetWait.OnXPixelsAwayRadBack = true;
            jetWait.OnXPixelsAwayRadFront = true;
            jetWait.OnXPixelsAwayRadValue = 0;
            jetWait.OnXPixelsFromRad = "none";
            jetWait.OnXPixelsFromRadBack = true;
            jetWait.OnXPixelsFromRadFront = true;
            jetWait.OnXPixelsFromRadValue = 0;
            jetWait.OnYPixelsAwayRad = "none";
            jetWait.OnYPixelsAwayRadAbove = true;
            jetWait.OnYPixelsAwayRadBelow = true;
            jetWait.OnYPixelsAwayRadValue = 0;
            jetWait.OnYPixelsFromRad = "none";
            jetWait.OnYPixelsFromRadAbove = true;
            jetWait.OnYPixelsFromRadBelow = true;
            jetWait.OnYPixelsFromRadValue = 0;
            jetWait.SpawnAfterXMilliseconds = "none";
            jetWait.SpawnAfterXMillisecondsDirection = "none";
            jetWait.SpawnAfterXMillisecondsOffsetX = 0;
            jetWait.SpawnAfterXMillisecondsOffsetY = 0;
            jetWait.SpawnAfterXMillisecondsSound = "none";
            jetWait.SpawnAfterXMillisecondsValue = 1000;
            jetWait.SpawnAfterXMillisecondsX = -1;
            jetWait.SpawnAfterXMillisecondsY = -1;
            jetWait.TurnAwayFromRad = false;
            jetWait.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            jetWait.XFollowRad = false;
            jetWait.XReverseAtEdge = false;
            jetWait.XReverseAtScreenEdge = false;
            jetWait.XReverseOnCollision = false;
            jetWait.XReverseOnDamage = false;
            jetWait.XReverseOnHitRad = false;
            jetWait.XSinPeriod = 0f;
            jetWait.XSinRadius = 0f;
            jetWait.XSpeed = 0f;
            jetWait.XSpeedMax = 0f;
            jetWait.YFollowRad = false;
            jetWait.YReverseAtEdge = false;
            jetWait.YReverseAtScreenEdge = false;
            jetWait.YReverseOnCollision = false;
            jetWait.YReverseOnDamage = false;
            jetWait.YReverseOnHitRad = false;
            jetWait.YSinPeriod = 0f;
            jetWait.YSinRadius = 0f;
            jetWait.YSpeed = 0f;
            jetWait.YSpeedMax = 0f;
            jetWait.AlwaysFaceRight = false;
            jetWait.IsLightSource = false;
            f.Counters.Add("modejetwaitcount", 0);
            f.Modes.Add(jetWait);

            // The caller receives the fully populated enemy. No position is set in this method.
            return f;
        }

        /// <summary>
        /// Builds a one-mode enemy with no gravity and constant speeds of 1 on both axes. Its
        /// transition, spawn and distance fields are all none, so nothing here names a second mode
        /// ID to switch to. Unlike the first factory, it is set to be destroyed on collision and to
        /// die on contact with Rad.
        /// </summary>
        public static Enemy Getmir_comet(GraphicsDevice graphics) 
        {
            Enemy f = new Enemy();
            // The sprite sheet and the animation helper share one XML path, just as in the first
            // factory.
            f.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\orbit_comet.xml");
            f.animationHelper = new AnimationHelper("animations\\orbit_comet.xml", string.Empty);
            // This is the only explicit sizing in the file: an 80 by 80 override shifted by 35 in
            // X and -40 in Y. The first factory keeps -1 sizes and zero offsets.
            f.OverrideWidth = 80;
            f.OverrideHeight = 80;
            f.OffsetX = 35;
            f.OffsetY = -40;
            // Both collision-death flags are true here and false for the first enemy.
            f.DestroyOnCollion = true;
            f.DieOnCollisionWithRad = true;
            // Three hit points with one damage point dealt on touch from all four sides, against
            // seven hit points for the first enemy.
            f.MaxHitPoints = 3;
            f.ShakeScreenOnDeath = false;
            f.DamagePoints = 1;
            f.DamageEffect = "None";
            f.DamageSound = "damage";
            f.TouchDamageTop = true;
            f.TouchDamageBottom = true;
            f.TouchDamageFront = true;
            f.TouchDamageBack = true;
            // It plays smallDeath on death and then spawns the same enemies:2005 reference as the
            // first enemy, in the same direction with no offset.
            f.DeathSound = "smallDeath";
            f.SpawnOnDeath = "enemies:2005";
            f.SpawnOnDeathDirection = "same";
            f.SpawnOnDeathX = -1;
            f.SpawnOnDeathY = -1;
            f.SpawnOnDeathOffsetX = 0;
            f.SpawnOnDeathOffsetY = 0;
            f.scrapType = (ScrapType)Enum.Parse(typeof(ScrapType), "SmallScrap", true);
            f.DrainDamage = 0;
            f.DrainDamageInterval = 1000;
            f.CanMoveRad = false;
            f.IsBoss = false;
            f.Name = "";
            f.HasGravity = false;
            // Mass 1 against 5.0 for the first enemy. Enemy-level gravity is off in both.
            f.Mass = 1f;
            f.Modes = new List<EnemyMode>();
            f.Counters.Add("jumpcount", 0);
            f.Counters.Add("hitradcount", 0);
            f.Counters.Add("hitbyradcount", 0);
            f.Counters.Add("spawnedenemycount", 0);

            EnemyMode idle = new EnemyMode();
            idle.ActAsCollisionTile = false;
            // The timer target is none, so the 1000 in AfterXMillisecondsValue has no mode ID to
            // lead to.
            idle.AfterXMilliseconds = "none";
            idle.AfterXMillisecondsValue = 1000;
            idle.AlwaysFaceLeft = false;
            // AlwaysFaceRad is false here, unlike every mode in the first factory.
            idle.AlwaysFaceRad = false;
            idle.AnimationName = "idle";
            // Gravity is also off at the mode level, so neither the enemy nor its only mode
            // enables it.
            idle.HasGravity = false;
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
            idle.OnConditionOperator = "greater than";
            // The operator reads greater than, but OnCondition and OnConditionCounter are none.
            idle.OnConditionValue = 0;
            idle.OnDamaged = "none";
            idle.OnHitByRad = "";
            idle.OnHitPointPercent = "none";
            idle.OnHitPointPercentValue = 0;
            idle.OnHitRad = "none";
            idle.OnXPixelsAwayRad = "none";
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
            // Spawn is none with a value of 0, so this mode has no timed spawn.
            idle.SpawnAfterXMillisecondsValue = 0;
            idle.SpawnAfterXMillisecondsX = -1;
            idle.SpawnAfterXMillisecondsY = -1;
            idle.TurnAwayFromRad = false;
            idle.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            idle.XFollowRad = false;
            idle.XReverseAtEdge = false;
            idle.XReverseAtScreenEdge = false;
            idle.XReverseOnCollision = false;
            idle.XReverseOnDamage = false;
            idle.XReverseOnHitRad = false;
            idle.XSinPeriod = 0f;
            idle.XSinRadius = 0f;
            // XSpeed and YSpeed are both 1, with both maxima and both sine radii at 0. Every mode
            // in the first factory leaves XSpeed and YSpeed at 0.
            idle.XSpeed = 1f;
            idle.XSpeedMax = 0f;
            idle.YFollowRad = false;
            idle.YReverseAtEdge = false;
            idle.YReverseAtScreenEdge = false;
            idle.YReverseOnCollision = false;
            idle.YReverseOnDamage = false;
            idle.YReverseOnHitRad = false;
            idle.YSinPeriod = 0f;
            idle.YSinRadius = 0f;
            idle.YSpeed = 1f;
            idle.YSpeedMax = 0f;
            idle.AlwaysFaceRight = false;
            idle.IsLightSource = false;
            // Follows the same mode + lowercased ID + count key pattern as the first factory,
            // giving modeidlecount.
            f.Counters.Add("modeidlecount", 0);
            f.Modes.Add(idle);

            // Returns an enemy whose Modes list holds exactly one entry, idle.
            return f;
        }
    }
}
