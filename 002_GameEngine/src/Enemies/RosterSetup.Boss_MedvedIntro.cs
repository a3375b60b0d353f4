/*
 * Builds a fresh boss enemy named "Medved" from a sprite-sheet XML, fixed stats and four behaviour
 * modes: idle, walk, deadStart and dead. The modes are linked only by strings that must match
 * another mode's ID exactly. idle switches to "walk" after 1500 ms. walk names "deadStart" as its
 * hit-point trigger, with value 10. deadStart names "dead" when its non-looping animation ends,
 * and dead names no successor. Each call creates a new Enemy, a new Modes list and new mode
 * objects, and every mode also registers its own zeroed counter.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Enemies
{
	public static partial class RosterSetup
	{
		#region Boss setups

		/// <summary>
		/// Builds one boss per call. The GraphicsDevice is used only to load the sprite sheet, and
		/// the caller owns the returned Enemy.
		/// </summary>
		public static Enemy GetBoss_MedvedIntro(GraphicsDevice graphics)
		{
			Enemy baseEnemy = new Enemy();
			// The sprite sheet and the AnimationHelper below both read the same XML path, so
			// change the two together or the frames and the animation data will come from
			// different files.
			baseEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\Boss_MedvedPhase1.xml");
            baseEnemy.animationHelper = new AnimationHelper("animations\\Boss_MedvedPhase1.xml", String.Empty);
            baseEnemy.OverrideWidth = -1;
            baseEnemy.OverrideHeight = -1;
            baseEnemy.OffsetX = 0;
            baseEnemy.OffsetY = 0;
            // Both contact flags are false, so touching the boss is not set up to remove it. Its
            // health instead drives it out of walk and into deadStart through walk's hit-point
            // trigger.
            baseEnemy.DestroyOnCollion = false;
            baseEnemy.DieOnCollisionWithRad = false;
            // Worked number: if walk's trigger value of 10 is read as a percentage of this
            // maximum, the switch to deadStart comes at 12.5 of 125 points. Changing either value
            // moves that point.
            baseEnemy.MaxHitPoints = 125;
            baseEnemy.ShakeScreenOnDeath = false;
            // Contact deals 1 point, and all four touch sides are enabled, so every side of the
            // boss is set to damage on touch.
            baseEnemy.DamagePoints = 1;
            baseEnemy.TouchDamageTop = true;
            baseEnemy.TouchDamageBottom = true;
            baseEnemy.TouchDamageFront = true;
            baseEnemy.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true accepts any casing of the member name. A string that
            // matches no ScrapType member throws ArgumentException here, when the boss is built,
            // not later in play. The same rule holds for every Vulnerability parse below.
            baseEnemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
            // Drain damage is 0, and the 1000 interval is set alongside it.
            baseEnemy.DrainDamage = 0;
            baseEnemy.DrainDamageInterval = 1000;
            baseEnemy.CanMoveRad = false;
            // IsBoss and Name identify this enemy. Name is a plain string and is not tied to any
            // mode ID.
            baseEnemy.IsBoss = true;
            baseEnemy.Name = "Medved";
            // The enemy-level gravity flag is false, while all four modes set their own HasGravity
            // to true. Keep that in mind when changing either level.
            baseEnemy.HasGravity = false;
            baseEnemy.Mass = 16.0f;
            baseEnemy.DamageEffect = "ImpactDebrisDark";
            baseEnemy.DamageSound = "damage";
            baseEnemy.DeathSound = "None";
            // The spawn target string is stored verbatim. Direction "same" and the -1 X/Y values
            // follow the same pattern the modes use for SpawnAfterXMilliseconds.
            baseEnemy.SpawnOnDeath = "enemies:45";
            baseEnemy.SpawnOnDeathDirection = "same";
            baseEnemy.SpawnOnDeathX = -1;
            baseEnemy.SpawnOnDeathY = -1;
            baseEnemy.SpawnOnDeathOffsetX = 0;
            baseEnemy.SpawnOnDeathOffsetY = 0;
            // A new list for each boss. Modes are added in the order idle, walk, deadStart, dead,
            // and nothing is added after dead.
            baseEnemy.Modes = new List<EnemyMode>();
            // These four counters start at zero. Each mode block below adds one more counter named
            // "mode" plus its lowercased ID plus "count", so the boss ends up with eight counters.
            baseEnemy.Counters.Add("jumpcount", 0);
            baseEnemy.Counters.Add("hitradcount", 0);
            baseEnemy.Counters.Add("hitbyradcount", 0);
            baseEnemy.Counters.Add("spawnedenemycount", 0);

            #region Mode: idle
            // idle is the first mode added. It has no movement speeds or jump force set.
            EnemyMode idle = new EnemyMode();
            idle.ActAsCollisionTile = false;
            // Timed exit: 1500 ms after entering idle, the mode named "walk" is selected. That
            // string must equal walk.ID exactly, or the transition names no existing mode.
            idle.AfterXMilliseconds = "walk";
            idle.AfterXMillisecondsValue = 1500;
            idle.AlwaysFaceLeft = false;
            // AlwaysFaceRad is true in all four modes, and AlwaysFaceLeft and AlwaysFaceRight are
            // false in all of them.
            idle.AlwaysFaceRad = true;
            idle.AnimationName = "idle";
            idle.HasGravity = true;
            idle.ID = "idle";
            idle.IgnoreWorldCollisions = false;
            idle.JumpForce = 0.0f;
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
            idle.SpawnAfterXMillisecondsValue = 1000;
            idle.SpawnAfterXMillisecondsX = -1;
            idle.SpawnAfterXMillisecondsY = -1;
            idle.TurnAwayFromRad = false;
            // idle can take damage. Its hit-point trigger is "none", so damage taken here does not
            // switch modes from idle.
            idle.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            idle.XFollowRad = false;
            idle.XReverseAtEdge = false;
            idle.XReverseAtScreenEdge = false;
            idle.XReverseOnCollision = false;
            idle.XReverseOnDamage = false;
            idle.XReverseOnHitRad = false;
            idle.XSinPeriod = 0.0f;
            idle.XSinRadius = 0.0f;
            idle.XSpeed = 0.0f;
            idle.XSpeedMax = 0.0f;
            idle.YFollowRad = false;
            idle.YReverseAtEdge = false;
            idle.YReverseAtScreenEdge = false;
            idle.YReverseOnCollision = false;
            idle.YReverseOnDamage = false;
            idle.YReverseOnHitRad = false;
            idle.YSinPeriod = 0.0f;
            idle.YSinRadius = 0.0f;
            idle.YSpeed = 0.0f;
            idle.YSpeedMax = 0.0f;
            idle.AlwaysFaceRight = false;
            idle.IsLightSource = false;
            // This counter key is derived from the ID "idle". The other blocks follow the same
            // pattern, so a new mode needs its own distinct counter key.
            baseEnemy.Counters.Add("modeidlecount", 0);

            // The mode becomes part of the boss only once it is added here. A mode built but not
            // added cannot be reached by any transition string.
            baseEnemy.Modes.Add(idle);
            #endregion

            #region Mode: walk
            // walk is the only mode with horizontal speed set and the only one whose hit-point
            // trigger names a target.
            EnemyMode walk = new EnemyMode();
            walk.ActAsCollisionTile = false;
            // AfterXMilliseconds is "none", so walk has no timed exit. The 1000 value beside it is
            // set but names no target.
            walk.AfterXMilliseconds = "none";
            walk.AfterXMillisecondsValue = 1000;
            walk.AlwaysFaceLeft = false;
            walk.AlwaysFaceRad = true;
            // walk is the only mode whose animation name differs from its ID, so renaming the ID
            // does not rename the animation.
            walk.AnimationName = "Phase1_walk";
            walk.HasGravity = true;
            walk.ID = "walk";
            walk.IgnoreWorldCollisions = false;
            walk.JumpForce = 0.0f;
            walk.JumpInterval = 0;
            walk.JumpTime = 0;
            walk.LoopAnimation = true;
            walk.MoveToDoneMode = "none";
            walk.MoveToMilliseconds = 1000;
            walk.MoveToX = -1;
            walk.MoveToY = -1;
            walk.OnAnimationEnded = "none";
            walk.OnCollisionBottom = "none";
            walk.OnCollisionLeft = "none";
            walk.OnCollisionRight = "none";
            walk.OnCollisionTop = "none";
            walk.OnCondition = "none";
            walk.OnConditionCounter = "none";
            walk.OnConditionOperator = "none";
            walk.OnConditionValue = 0;
            walk.OnDamaged = "none";
            walk.OnHitByRad = "";
            // Health trigger: when the hit-point check passes at value 10, the boss goes to
            // "deadStart". This is the only path in this roster that leads out of walk.
            walk.OnHitPointPercent = "deadStart";
            walk.OnHitPointPercentValue = 10;
            walk.OnHitRad = "none";
            walk.OnXPixelsAwayRad = "none";
            walk.OnXPixelsAwayRadBack = true;
            walk.OnXPixelsAwayRadFront = true;
            walk.OnXPixelsAwayRadValue = 0;
            walk.OnXPixelsFromRad = "none";
            walk.OnXPixelsFromRadBack = true;
            walk.OnXPixelsFromRadFront = true;
            walk.OnXPixelsFromRadValue = 0;
            walk.OnYPixelsAwayRad = "none";
            walk.OnYPixelsAwayRadAbove = true;
            walk.OnYPixelsAwayRadBelow = true;
            walk.OnYPixelsAwayRadValue = 0;
            walk.OnYPixelsFromRad = "none";
            walk.OnYPixelsFromRadAbove = true;
            walk.OnYPixelsFromRadBelow = true;
            walk.OnYPixelsFromRadValue = 0;
            walk.SpawnAfterXMilliseconds = "none";
            walk.SpawnAfterXMillisecondsDirection = "none";
            walk.SpawnAfterXMillisecondsOffsetX = 0;
            walk.SpawnAfterXMillisecondsOffsetY = 0;
            walk.SpawnAfterXMillisecondsSound = "none";
            walk.SpawnAfterXMillisecondsValue = 1000;
            walk.SpawnAfterXMillisecondsX = -1;
            walk.SpawnAfterXMillisecondsY = -1;
            walk.TurnAwayFromRad = false;
            walk.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            walk.XFollowRad = false;
            walk.XReverseAtEdge = false;
            walk.XReverseAtScreenEdge = false;
            // Horizontal movement uses XSpeed 100 with XSpeedMax 10. XReverseOnCollision is true,
            // so a world collision flips the horizontal direction.
            walk.XReverseOnCollision = true;
            walk.XReverseOnDamage = false;
            walk.XReverseOnHitRad = false;
            walk.XSinPeriod = 0.0f;
            walk.XSinRadius = 0.0f;
            walk.XSpeed = 100.0f;
            // XSpeedMax is 10 while XSpeed is 100. How the two combine is decided by the engine's
            // movement code.
            walk.XSpeedMax = 10.0f;
            walk.YFollowRad = false;
            walk.YReverseAtEdge = false;
            walk.YReverseAtScreenEdge = false;
            walk.YReverseOnCollision = false;
            walk.YReverseOnDamage = false;
            walk.YReverseOnHitRad = false;
            walk.YSinPeriod = 0.0f;
            walk.YSinRadius = 0.0f;
            walk.YSpeed = 0.0f;
            walk.YSpeedMax = 0.0f;
            walk.AlwaysFaceRight = false;
            walk.IsLightSource = false;
            baseEnemy.Counters.Add("modewalkcount", 0);

            baseEnemy.Modes.Add(walk);
            #endregion

            #region Mode: deadStart
            // deadStart is entered only from walk's hit-point trigger and exits only when its
            // animation ends.
            EnemyMode deadStart = new EnemyMode();
            deadStart.ActAsCollisionTile = false;
            deadStart.AfterXMilliseconds = "none";
            deadStart.AfterXMillisecondsValue = 1000;
            deadStart.AlwaysFaceLeft = false;
            deadStart.AlwaysFaceRad = true;
            deadStart.AnimationName = "deadStart";
            deadStart.HasGravity = true;
            deadStart.ID = "deadStart";
            deadStart.IgnoreWorldCollisions = false;
            deadStart.JumpForce = 0.0f;
            deadStart.JumpInterval = 0;
            deadStart.JumpTime = 0;
            // The animation does not loop, so it reaches an end. That end is what fires
            // OnAnimationEnded.
            deadStart.LoopAnimation = false;
            deadStart.MoveToDoneMode = "none";
            deadStart.MoveToMilliseconds = 1000;
            deadStart.MoveToX = -1;
            deadStart.MoveToY = -1;
            // When the non-looping deadStart animation finishes, the mode changes to "dead", which
            // must match dead.ID.
            deadStart.OnAnimationEnded = "dead";
            deadStart.OnCollisionBottom = "none";
            deadStart.OnCollisionLeft = "none";
            deadStart.OnCollisionRight = "none";
            deadStart.OnCollisionTop = "none";
            deadStart.OnCondition = "none";
            deadStart.OnConditionCounter = "none";
            deadStart.OnConditionOperator = "none";
            deadStart.OnConditionValue = 0;
            deadStart.OnDamaged = "none";
            deadStart.OnHitByRad = "";
            deadStart.OnHitPointPercent = "none";
            deadStart.OnHitPointPercentValue = 0;
            deadStart.OnHitRad = "none";
            deadStart.OnXPixelsAwayRad = "none";
            deadStart.OnXPixelsAwayRadBack = true;
            deadStart.OnXPixelsAwayRadFront = true;
            deadStart.OnXPixelsAwayRadValue = 0;
            deadStart.OnXPixelsFromRad = "none";
            deadStart.OnXPixelsFromRadBack = true;
            deadStart.OnXPixelsFromRadFront = true;
            deadStart.OnXPixelsFromRadValue = 0;
            deadStart.OnYPixelsAwayRad = "none";
            deadStart.OnYPixelsAwayRadAbove = true;
            deadStart.OnYPixelsAwayRadBelow = true;
            deadStart.OnYPixelsAwayRadValue = 0;
            deadStart.OnYPixelsFromRad = "none";
            deadStart.OnYPixelsFromRadAbove = true;
            deadStart.OnYPixelsFromRadBelow = true;
            deadStart.OnYPixelsFromRadValue = 0;
            deadStart.SpawnAfterXMilliseconds = "none";
            deadStart.SpawnAfterXMillisecondsDirection = "none";
            deadStart.SpawnAfterXMillisecondsOffsetX = 0;
            deadStart.SpawnAfterXMillisecondsOffsetY = 0;
            deadStart.SpawnAfterXMillisecondsSound = "none";
            deadStart.SpawnAfterXMillisecondsValue = 1000;
            deadStart.SpawnAfterXMillisecondsX = -1;
            deadStart.SpawnAfterXMillisecondsY = -1;
            deadStart.TurnAwayFromRad = false;
            // During deadStart the boss is set to "invulnerablenocollision", the only mode that
            // does not use "vulnerable". That parse must match an EnemyVulnerability member name,
            // ignoring case.
            deadStart.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            deadStart.XFollowRad = false;
            deadStart.XReverseAtEdge = false;
            deadStart.XReverseAtScreenEdge = false;
            deadStart.XReverseOnCollision = false;
            deadStart.XReverseOnDamage = false;
            deadStart.XReverseOnHitRad = false;
            deadStart.XSinPeriod = 0.0f;
            deadStart.XSinRadius = 0.0f;
            // All speeds are zero in deadStart, so only gravity is set to move the boss while the
            // death animation plays.
            deadStart.XSpeed = 0.0f;
            deadStart.XSpeedMax = 0.0f;
            deadStart.YFollowRad = false;
            deadStart.YReverseAtEdge = false;
            deadStart.YReverseAtScreenEdge = false;
            deadStart.YReverseOnCollision = false;
            deadStart.YReverseOnDamage = false;
            deadStart.YReverseOnHitRad = false;
            deadStart.YSinPeriod = 0.0f;
            deadStart.YSinRadius = 0.0f;
            deadStart.YSpeed = 0.0f;
            deadStart.YSpeedMax = 0.0f;
            deadStart.AlwaysFaceRight = false;
            deadStart.IsLightSource = false;
            baseEnemy.Counters.Add("modedeadstartcount", 0);

            baseEnemy.Modes.Add(deadStart);
            #endregion

            #region Mode: dead
            // dead is the last mode. Every one of its transition strings is "none", so once
            // entered it is not set up to leave.
            EnemyMode dead = new EnemyMode();
            dead.ActAsCollisionTile = false;
            dead.AfterXMilliseconds = "none";
            dead.AfterXMillisecondsValue = 1000;
            dead.AlwaysFaceLeft = false;
            dead.AlwaysFaceRad = true;
            dead.AnimationName = "dead";
            dead.HasGravity = true;
            dead.ID = "dead";
            dead.IgnoreWorldCollisions = false;
            dead.JumpForce = 0.0f;
            dead.JumpInterval = 0;
            dead.JumpTime = 0;
            // The dead animation loops. Because dead has no successor mode, this keeps the final
            // pose animating indefinitely.
            dead.LoopAnimation = true;
            dead.MoveToDoneMode = "none";
            dead.MoveToMilliseconds = 1000;
            dead.MoveToX = -1;
            dead.MoveToY = -1;
            dead.OnAnimationEnded = "none";
            dead.OnCollisionBottom = "none";
            dead.OnCollisionLeft = "none";
            dead.OnCollisionRight = "none";
            dead.OnCollisionTop = "none";
            dead.OnCondition = "none";
            dead.OnConditionCounter = "none";
            dead.OnConditionOperator = "none";
            dead.OnConditionValue = 0;
            dead.OnDamaged = "none";
            dead.OnHitByRad = "";
            dead.OnHitPointPercent = "none";
            dead.OnHitPointPercentValue = 0;
            dead.OnHitRad = "none";
            dead.OnXPixelsAwayRad = "none";
            dead.OnXPixelsAwayRadBack = true;
            dead.OnXPixelsAwayRadFront = true;
            dead.OnXPixelsAwayRadValue = 0;
            dead.OnXPixelsFromRad = "none";
            dead.OnXPixelsFromRadBack = true;
            dead.OnXPixelsFromRadFront = true;
            dead.OnXPixelsFromRadValue = 0;
            dead.OnYPixelsAwayRad = "none";
            dead.OnYPixelsAwayRadAbove = true;
            dead.OnYPixelsAwayRadBelow = true;
            dead.OnYPixelsAwayRadValue = 0;
            dead.OnYPixelsFromRad = "none";
            dead.OnYPixelsFromRadAbove = true;
            dead.OnYPixelsFromRadBelow = true;
            dead.OnYPixelsFromRadValue = 0;
            dead.SpawnAfterXMilliseconds = "none";
            dead.SpawnAfterXMillisecondsDirection = "none";
            dead.SpawnAfterXMillisecondsOffsetX = 0;
            dead.SpawnAfterXMillisecondsOffsetY = 0;
            dead.SpawnAfterXMillisecondsSound = "none";
            dead.SpawnAfterXMillisecondsValue = 1000;
            dead.SpawnAfterXMillisecondsX = -1;
            dead.SpawnAfterXMillisecondsY = -1;
            dead.TurnAwayFromRad = false;
            // dead is set back to "vulnerable", unlike deadStart. Its hit-point trigger is "none",
            // so further damage here names no new mode.
            dead.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            dead.XFollowRad = false;
            dead.XReverseAtEdge = false;
            dead.XReverseAtScreenEdge = false;
            // XReverseOnCollision is true, but XSpeed and XSpeedMax are both zero, so no
            // horizontal speed is set in dead.
            dead.XReverseOnCollision = true;
            dead.XReverseOnDamage = false;
            dead.XReverseOnHitRad = false;
            dead.XSinPeriod = 0.0f;
            dead.XSinRadius = 0.0f;
            dead.XSpeed = 0.0f;
            dead.XSpeedMax = 0.0f;
            dead.YFollowRad = false;
            dead.YReverseAtEdge = false;
            dead.YReverseAtScreenEdge = false;
            dead.YReverseOnCollision = false;
            dead.YReverseOnDamage = false;
            dead.YReverseOnHitRad = false;
            dead.YSinPeriod = 0.0f;
            dead.YSinRadius = 0.0f;
            dead.YSpeed = 0.0f;
            dead.YSpeedMax = 0.0f;
            dead.AlwaysFaceRight = false;
            dead.IsLightSource = false;
            // This counter key comes from the ID "dead". It differs from deadStart's key, so the
            // two keys do not collide.
            baseEnemy.Counters.Add("modedeadcount", 0);

            baseEnemy.Modes.Add(dead);
            #endregion

            // The boss is returned with all four modes and all eight counters in place. Which mode
            // runs first is decided by the engine code that uses Modes.
            return baseEnemy;
		}

		#endregion
	}
}
