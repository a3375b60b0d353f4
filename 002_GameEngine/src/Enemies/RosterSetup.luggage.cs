/*
 * Builds the enemy named Luggage as a data-driven state machine: one Enemy carrying six EnemyMode
 * entries whose string fields name the mode to switch to when a trigger fires. Getluggage loads
 * the sprite sheet and animation data from one XML file, sets the enemy-wide stats, registers its
 * counters, then fills in each mode in turn and returns the finished object. The modes form a
 * cycle: idle leaves for fall on a distance trigger tied to Rad, fall lands on a bottom collision,
 * land hands over to idleGround when its animation ends, idleGround moves to riseStart after 1000
 * milliseconds, riseStart's animation leads to rising, and a top collision in rising returns to
 * idle. Fall is the only mode with gravity, and rising is the only mode with a non-zero speed.
 * Each call builds a fresh Enemy and a fresh Modes list.
 */
namespace GameEngine.Enemies
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Audio;
    using Microsoft.Xna.Framework.Content;
    using Microsoft.Xna.Framework.Graphics;
    using Microsoft.Xna.Framework.Input;

    /// <summary>
    /// Sets up enemies that spawn in the game
    /// </summary>
	public static partial class RosterSetup
	{
	    /// <summary>
	    /// Gets spawnable enemy "Luggage"
	    /// </summary>
	    /// <param name="graphics">The game's graphics helper class. (Used to create sprite sheet from a XML file)</param>
        /// <returns>spawnable enemy luggage</returns>
        public static Enemy Getluggage(GraphicsDevice graphics)
        {
            // A new Enemy is built on every call, so changing a value here affects only enemies
            // spawned after the change and never one already in play.
            Enemy obj = new Enemy();
            // The sprite sheet and the animation helper on the next line read the same XML path,
            // so if the art file is renamed both strings must change together or the frames and
            // the animation data will come from different files.
            obj.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, @"animations\tripoli_luggageBlack.xml");
            // The second argument is string.Empty rather than a real value; it is passed through
            // as it stands.
            obj.animationHelper = new AnimationHelper(@"animations\tripoli_luggageBlack.xml", string.Empty);
            // Width and height overrides and the draw offsets are left at -1 and 0; the engine
            // code that reads them decides what these values mean.
            obj.OverrideWidth = -1;
            obj.OverrideHeight = -1;
            obj.OffsetX = 0;
            obj.OffsetY = 0;
            // Both collision flags are false, so running into this enemy or into Rad does not by
            // itself remove it; it is removed through its hit points.
            obj.DestroyOnCollion = false;
            obj.DieOnCollisionWithRad = false;
            // Six hit points against eight damage points: the enemy has 6 hit points to lose, and
            // DamagePoints is the amount it deals to others, not the amount it takes.
            obj.MaxHitPoints = 6;
            obj.ShakeScreenOnDeath = false;
            obj.DamagePoints = 8;
            // All four touch-damage sides are on, so contact from any direction can deal the 8
            // damage points set above.
            obj.TouchDamageTop = true;
            obj.TouchDamageBottom = true;
            obj.TouchDamageFront = true;
            obj.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true accepts "SmallScrap" in any letter case, but it
            // throws an ArgumentException if no ScrapType member has that name, so a typo here
            // fails when the enemy is built and not later in play.
            obj.scrapType = (Enemies.Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), @"SmallScrap", true);
            // Drain damage is 0, so even though an interval of 1000 is set, each drain tick
            // applies nothing.
            obj.DrainDamage = 0;
            obj.DrainDamageInterval = 1000;
            obj.CanMoveRad = false;
            obj.IsBoss = false;
            obj.Name = @"";
            // Gravity is off for the enemy as a whole; each mode carries its own HasGravity, and
            // only the fall mode below turns it on.
            obj.HasGravity = false;
            obj.Mass = 12f;
            // Effect and sound names are plain strings resolved elsewhere, so a misspelled name is
            // not caught by the compiler.
            obj.DamageEffect = @"ImpactDebrisDark";
            obj.DamageSound = @"damage";
            obj.DeathSound = @"smallDeath";
            // SpawnOnDeath is a string naming what to spawn when this enemy dies, with the
            // direction taken as "same" and position values of -1 and offsets of 0 passed along
            // unchanged.
            obj.SpawnOnDeath = @"enemies:2001";
            obj.SpawnOnDeathDirection = @"same";
            obj.SpawnOnDeathX = -1;
            obj.SpawnOnDeathY = -1;
            obj.SpawnOnDeathOffsetX = 0;
            obj.SpawnOnDeathOffsetY = 0;            
			// Modes is created empty here and filled in the order below: idle, fall, land,
			// riseStart, idleGround, rising. Transitions refer to modes by their ID string, not by
			// list position.
			obj.Modes = new List<EnemyMode>();
			// These four counters are shared by all modes; the per-mode counters added after each
			// mode follow the pattern "mode" plus the lowercased ID plus "count".
			obj.Counters.Add("jumpcount", 0);
			obj.Counters.Add("hitradcount", 0);
			obj.Counters.Add("hitbyradcount", 0);
			obj.Counters.Add("spawnedenemycount", 0);
            // The idle mode holds the enemy still with a looping idle animation and no gravity;
            // its only exit is the horizontal distance trigger toward Rad set further down.
            EnemyMode enemyMode0 = new EnemyMode();
            enemyMode0.ActAsCollisionTile = false;
            // AfterXMilliseconds is "none", so the 1000 in AfterXMillisecondsValue has no target
            // mode to switch to from this mode.
            enemyMode0.AfterXMilliseconds = @"none";
            enemyMode0.AfterXMillisecondsValue = 1000;
            enemyMode0.AlwaysFaceLeft = false;
            enemyMode0.AlwaysFaceRad = false;
            enemyMode0.AnimationName = @"idle";
            enemyMode0.HasGravity = false;
            enemyMode0.ID = @"idle";
            enemyMode0.IgnoreWorldCollisions = false;
            enemyMode0.JumpForce = 0f;
            enemyMode0.JumpInterval = 0;
            enemyMode0.JumpTime = 0;
            enemyMode0.LoopAnimation = true;
            enemyMode0.MoveToDoneMode = @"none";
            enemyMode0.MoveToMilliseconds = 1000;
            enemyMode0.MoveToX = -1;
            enemyMode0.MoveToY = -1;
            enemyMode0.OnAnimationEnded = @"none";
            enemyMode0.OnCollisionBottom = @"none";
            enemyMode0.OnCollisionLeft = @"none";
            enemyMode0.OnCollisionRight = @"none";
            enemyMode0.OnCollisionTop = @"none";
            enemyMode0.OnCondition = @"none";
            enemyMode0.OnConditionCounter = @"none";
            enemyMode0.OnConditionOperator = @"greater than";
            enemyMode0.OnConditionValue = 0;
            enemyMode0.OnDamaged = @"none";
            enemyMode0.OnHitByRad = @"";
            enemyMode0.OnHitPointPercent = @"none";
            enemyMode0.OnHitPointPercentValue = 0;
            enemyMode0.OnHitRad = @"none";
            enemyMode0.OnXPixelsAwayRad = @"none";
            enemyMode0.OnXPixelsAwayRadBack = true;
            enemyMode0.OnXPixelsAwayRadFront = true;
            enemyMode0.OnXPixelsAwayRadValue = 0;
            // This is idle's one exit: the OnXPixelsFromRad trigger names "fall", which must match
            // enemyMode1.ID exactly, and with both Front and Back true it applies on either side
            // of the enemy.
            enemyMode0.OnXPixelsFromRad = @"fall";
            enemyMode0.OnXPixelsFromRadBack = true;
            enemyMode0.OnXPixelsFromRadFront = true;
            // The trigger distance is 300 pixels; the other modes also store 300 here (rising
            // stores 0), but their OnXPixelsFromRad is "none", so for them the value has no
            // effect.
            enemyMode0.OnXPixelsFromRadValue = 300;
            enemyMode0.OnYPixelsAwayRad = @"none";
            enemyMode0.OnYPixelsAwayRadAbove = true;
            enemyMode0.OnYPixelsAwayRadBelow = true;
            enemyMode0.OnYPixelsAwayRadValue = 0;
            enemyMode0.OnYPixelsFromRad = @"none";
            enemyMode0.OnYPixelsFromRadAbove = true;
            enemyMode0.OnYPixelsFromRadBelow = true;
            enemyMode0.OnYPixelsFromRadValue = 0;
            enemyMode0.SpawnAfterXMilliseconds = @"none";
            enemyMode0.SpawnAfterXMillisecondsDirection = @"same";
            enemyMode0.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode0.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode0.SpawnAfterXMillisecondsSound = @"None";
            enemyMode0.SpawnAfterXMillisecondsValue = 0;
            enemyMode0.SpawnAfterXMillisecondsX = -1;
            enemyMode0.SpawnAfterXMillisecondsY = -1;
            enemyMode0.TurnAwayFromRad = false;
            // Every one of the six modes parses "vulnerable" the same way, so the enemy can be
            // damaged in all of its states, including mid-fall and mid-rise.
            enemyMode0.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), @"vulnerable", true);
            enemyMode0.XFollowRad = false;
            enemyMode0.XReverseAtEdge = false;
            enemyMode0.XReverseAtScreenEdge = false;
            enemyMode0.XReverseOnCollision = false;
            enemyMode0.XReverseOnDamage = false;
            enemyMode0.XReverseOnHitRad = false;
            enemyMode0.XSinPeriod = 0f;
            enemyMode0.XSinRadius = 0f;
            enemyMode0.XSpeed = 0f;
            enemyMode0.XSpeedMax = 0f;
            enemyMode0.YFollowRad = false;
            enemyMode0.YReverseAtEdge = false;
            enemyMode0.YReverseAtScreenEdge = false;
            enemyMode0.YReverseOnCollision = false;
            enemyMode0.YReverseOnDamage = false;
            enemyMode0.YReverseOnHitRad = false;
            enemyMode0.YSinPeriod = 0f;
            enemyMode0.YSinRadius = 0f;
            enemyMode0.YSpeed = 0f;
            enemyMode0.YSpeedMax = 0f;
            enemyMode0.AlwaysFaceRight = false;
            enemyMode0.IsLightSource = false;
            // The counter key is derived from the ID: "idle" gives "modeidlecount". Renaming a
            // mode ID without renaming its counter key leaves the two out of step.
            obj.Counters.Add("modeidlecount", 0);
            // The mode is added only after all its fields are set, and it is the first entry in
            // Modes.
            obj.Modes.Add(enemyMode0);
            // The fall mode shares the idle animation but turns gravity on, so the enemy drops
            // from where it hung until it meets something below.
            EnemyMode enemyMode1 = new EnemyMode();
            enemyMode1.ActAsCollisionTile = false;
            enemyMode1.AfterXMilliseconds = @"none";
            enemyMode1.AfterXMillisecondsValue = 1000;
            enemyMode1.AlwaysFaceLeft = false;
            enemyMode1.AlwaysFaceRad = false;
            enemyMode1.AnimationName = @"idle";
            // Fall is the only mode with HasGravity true; every other mode has it false, which is
            // why the enemy stays put in idle and idleGround without sinking.
            enemyMode1.HasGravity = true;
            enemyMode1.ID = @"fall";
            enemyMode1.IgnoreWorldCollisions = false;
            enemyMode1.JumpForce = 0f;
            enemyMode1.JumpInterval = 0;
            enemyMode1.JumpTime = 0;
            enemyMode1.LoopAnimation = true;
            enemyMode1.MoveToDoneMode = @"none";
            enemyMode1.MoveToMilliseconds = 1000;
            enemyMode1.MoveToX = -1;
            enemyMode1.MoveToY = -1;
            enemyMode1.OnAnimationEnded = @"none";
            // A bottom collision is fall's only exit and names "land"; if the enemy never meets
            // ground below, it stays in fall.
            enemyMode1.OnCollisionBottom = @"land";
            enemyMode1.OnCollisionLeft = @"none";
            enemyMode1.OnCollisionRight = @"none";
            enemyMode1.OnCollisionTop = @"none";
            enemyMode1.OnCondition = @"none";
            enemyMode1.OnConditionCounter = @"none";
            enemyMode1.OnConditionOperator = @"none";
            enemyMode1.OnConditionValue = 0;
            enemyMode1.OnDamaged = @"none";
            enemyMode1.OnHitByRad = @"";
            enemyMode1.OnHitPointPercent = @"none";
            enemyMode1.OnHitPointPercentValue = 0;
            enemyMode1.OnHitRad = @"none";
            enemyMode1.OnXPixelsAwayRad = @"none";
            enemyMode1.OnXPixelsAwayRadBack = true;
            enemyMode1.OnXPixelsAwayRadFront = true;
            enemyMode1.OnXPixelsAwayRadValue = 0;
            enemyMode1.OnXPixelsFromRad = @"none";
            enemyMode1.OnXPixelsFromRadBack = true;
            enemyMode1.OnXPixelsFromRadFront = true;
            enemyMode1.OnXPixelsFromRadValue = 300;
            enemyMode1.OnYPixelsAwayRad = @"none";
            enemyMode1.OnYPixelsAwayRadAbove = true;
            enemyMode1.OnYPixelsAwayRadBelow = true;
            enemyMode1.OnYPixelsAwayRadValue = 0;
            enemyMode1.OnYPixelsFromRad = @"none";
            enemyMode1.OnYPixelsFromRadAbove = true;
            enemyMode1.OnYPixelsFromRadBelow = true;
            enemyMode1.OnYPixelsFromRadValue = 0;
            enemyMode1.SpawnAfterXMilliseconds = @"none";
            enemyMode1.SpawnAfterXMillisecondsDirection = @"none";
            enemyMode1.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode1.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode1.SpawnAfterXMillisecondsSound = @"none";
            enemyMode1.SpawnAfterXMillisecondsValue = 0;
            enemyMode1.SpawnAfterXMillisecondsX = -1;
            enemyMode1.SpawnAfterXMillisecondsY = -1;
            enemyMode1.TurnAwayFromRad = false;
            enemyMode1.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), @"vulnerable", true);
            enemyMode1.XFollowRad = false;
            enemyMode1.XReverseAtEdge = false;
            enemyMode1.XReverseAtScreenEdge = false;
            enemyMode1.XReverseOnCollision = false;
            enemyMode1.XReverseOnDamage = false;
            enemyMode1.XReverseOnHitRad = false;
            enemyMode1.XSinPeriod = 0f;
            enemyMode1.XSinRadius = 0f;
            enemyMode1.XSpeed = 0f;
            enemyMode1.XSpeedMax = 0f;
            enemyMode1.YFollowRad = false;
            enemyMode1.YReverseAtEdge = false;
            enemyMode1.YReverseAtScreenEdge = false;
            enemyMode1.YReverseOnCollision = false;
            enemyMode1.YReverseOnDamage = false;
            enemyMode1.YReverseOnHitRad = false;
            enemyMode1.YSinPeriod = 0f;
            enemyMode1.YSinRadius = 0f;
            enemyMode1.YSpeed = 0f;
            enemyMode1.YSpeedMax = 0f;
            enemyMode1.AlwaysFaceRight = false;
            enemyMode1.IsLightSource = false;            
			// "fall" gives the key "modefallcount" by the same pattern as the other modes.
			obj.Counters.Add("modefallcount", 0);
			obj.Modes.Add(enemyMode1);
            // The land mode plays the landAlt animation once the enemy has hit the ground, and it
            // leaves only when that animation ends.
            EnemyMode enemyMode2 = new EnemyMode();
            enemyMode2.ActAsCollisionTile = false;
            enemyMode2.AfterXMilliseconds = @"none";
            // AfterXMilliseconds is "none" here as well, so this value has no target mode and the
            // switch out of land comes from OnAnimationEnded below.
            enemyMode2.AfterXMillisecondsValue = 10001000;
            enemyMode2.AlwaysFaceLeft = false;
            enemyMode2.AlwaysFaceRad = false;
            // landAlt is a different animation from the idle one used while hanging and falling.
            enemyMode2.AnimationName = @"landAlt";
            enemyMode2.HasGravity = false;
            enemyMode2.ID = @"land";
            enemyMode2.IgnoreWorldCollisions = false;
            enemyMode2.JumpForce = 0f;
            enemyMode2.JumpInterval = 0;
            enemyMode2.JumpTime = 0;
            enemyMode2.LoopAnimation = true;
            enemyMode2.MoveToDoneMode = @"none";
            enemyMode2.MoveToMilliseconds = 1000;
            enemyMode2.MoveToX = -1;
            enemyMode2.MoveToY = -1;
            // When landAlt ends, the enemy moves to idleGround; this string must match
            // enemyMode4.ID. LoopAnimation is true for this mode, so the switch depends on how the
            // engine reports the end of a looping animation.
            enemyMode2.OnAnimationEnded = @"idleGround";
            enemyMode2.OnCollisionBottom = @"none";
            enemyMode2.OnCollisionLeft = @"none";
            enemyMode2.OnCollisionRight = @"none";
            enemyMode2.OnCollisionTop = @"none";
            enemyMode2.OnCondition = @"none";
            enemyMode2.OnConditionCounter = @"none";
            enemyMode2.OnConditionOperator = @"none";
            enemyMode2.OnConditionValue = 0;
            enemyMode2.OnDamaged = @"none";
            enemyMode2.OnHitByRad = @"";
            enemyMode2.OnHitPointPercent = @"none";
            enemyMode2.OnHitPointPercentValue = 0;
            enemyMode2.OnHitRad = @"none";
            enemyMode2.OnXPixelsAwayRad = @"none";
            enemyMode2.OnXPixelsAwayRadBack = true;
            enemyMode2.OnXPixelsAwayRadFront = true;
            enemyMode2.OnXPixelsAwayRadValue = 0;
            enemyMode2.OnXPixelsFromRad = @"none";
            enemyMode2.OnXPixelsFromRadBack = true;
            enemyMode2.OnXPixelsFromRadFront = true;
            enemyMode2.OnXPixelsFromRadValue = 300;
            enemyMode2.OnYPixelsAwayRad = @"none";
            enemyMode2.OnYPixelsAwayRadAbove = true;
            enemyMode2.OnYPixelsAwayRadBelow = true;
            enemyMode2.OnYPixelsAwayRadValue = 0;
            enemyMode2.OnYPixelsFromRad = @"none";
            enemyMode2.OnYPixelsFromRadAbove = true;
            enemyMode2.OnYPixelsFromRadBelow = true;
            enemyMode2.OnYPixelsFromRadValue = 0;
            enemyMode2.SpawnAfterXMilliseconds = @"none";
            enemyMode2.SpawnAfterXMillisecondsDirection = @"none";
            enemyMode2.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode2.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode2.SpawnAfterXMillisecondsSound = @"none";
            enemyMode2.SpawnAfterXMillisecondsValue = 0;
            enemyMode2.SpawnAfterXMillisecondsX = -1;
            enemyMode2.SpawnAfterXMillisecondsY = -1;
            enemyMode2.TurnAwayFromRad = false;
            enemyMode2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), @"vulnerable", true);
            enemyMode2.XFollowRad = false;
            enemyMode2.XReverseAtEdge = false;
            enemyMode2.XReverseAtScreenEdge = false;
            enemyMode2.XReverseOnCollision = false;
            enemyMode2.XReverseOnDamage = false;
            enemyMode2.XReverseOnHitRad = false;
            enemyMode2.XSinPeriod = 0f;
            enemyMode2.XSinRadius = 0f;
            enemyMode2.XSpeed = 0f;
            enemyMode2.XSpeedMax = 0f;
            enemyMode2.YFollowRad = false;
            enemyMode2.YReverseAtEdge = false;
            enemyMode2.YReverseAtScreenEdge = false;
            enemyMode2.YReverseOnCollision = false;
            enemyMode2.YReverseOnDamage = false;
            enemyMode2.YReverseOnHitRad = false;
            enemyMode2.YSinPeriod = 0f;
            enemyMode2.YSinRadius = 0f;
            enemyMode2.YSpeed = 0f;
            enemyMode2.YSpeedMax = 0f;
            enemyMode2.AlwaysFaceRight = false;
            enemyMode2.IsLightSource = false;            
			// "land" gives the key "modelandcount".
			obj.Counters.Add("modelandcount", 0);
			obj.Modes.Add(enemyMode2);
            // The riseStart mode plays the rise animation in place before any movement; it is
            // entered from idleGround after its timer runs out.
            EnemyMode enemyMode3 = new EnemyMode();
            enemyMode3.ActAsCollisionTile = false;
            enemyMode3.AfterXMilliseconds = @"none";
            // AfterXMilliseconds is "none", so this stored value has no target mode.
            enemyMode3.AfterXMillisecondsValue = 20001000;
            enemyMode3.AlwaysFaceLeft = false;
            enemyMode3.AlwaysFaceRad = false;
            // The rise animation is used only by this mode.
            enemyMode3.AnimationName = @"rise";
            enemyMode3.HasGravity = false;
            enemyMode3.ID = @"riseStart";
            enemyMode3.IgnoreWorldCollisions = false;
            enemyMode3.JumpForce = 0f;
            enemyMode3.JumpInterval = 0;
            enemyMode3.JumpTime = 0;
            // LoopAnimation is false here, unlike every other mode, so the rise animation plays
            // through once and its end fires the OnAnimationEnded switch below.
            enemyMode3.LoopAnimation = false;
            enemyMode3.MoveToDoneMode = @"none";
            enemyMode3.MoveToMilliseconds = 1000;
            enemyMode3.MoveToX = -1;
            enemyMode3.MoveToY = -1;
            // When the rise animation finishes, control passes to "rising", the only mode that
            // actually moves the enemy.
            enemyMode3.OnAnimationEnded = @"rising";
            enemyMode3.OnCollisionBottom = @"none";
            enemyMode3.OnCollisionLeft = @"none";
            enemyMode3.OnCollisionRight = @"none";
            // A top collision here goes straight back to "idle", skipping the rising phase, for
            // the case where the enemy already touches something above before its animation ends.
            enemyMode3.OnCollisionTop = @"idle";
            enemyMode3.OnCondition = @"none";
            enemyMode3.OnConditionCounter = @"none";
            enemyMode3.OnConditionOperator = @"none";
            enemyMode3.OnConditionValue = 0;
            enemyMode3.OnDamaged = @"none";
            enemyMode3.OnHitByRad = @"";
            enemyMode3.OnHitPointPercent = @"none";
            enemyMode3.OnHitPointPercentValue = 0;
            enemyMode3.OnHitRad = @"none";
            enemyMode3.OnXPixelsAwayRad = @"none";
            enemyMode3.OnXPixelsAwayRadBack = true;
            enemyMode3.OnXPixelsAwayRadFront = true;
            enemyMode3.OnXPixelsAwayRadValue = 0;
            enemyMode3.OnXPixelsFromRad = @"none";
            enemyMode3.OnXPixelsFromRadBack = true;
            enemyMode3.OnXPixelsFromRadFront = true;
            enemyMode3.OnXPixelsFromRadValue = 300;
            enemyMode3.OnYPixelsAwayRad = @"none";
            enemyMode3.OnYPixelsAwayRadAbove = true;
            enemyMode3.OnYPixelsAwayRadBelow = true;
            enemyMode3.OnYPixelsAwayRadValue = 0;
            enemyMode3.OnYPixelsFromRad = @"none";
            enemyMode3.OnYPixelsFromRadAbove = true;
            enemyMode3.OnYPixelsFromRadBelow = true;
            enemyMode3.OnYPixelsFromRadValue = 0;
            enemyMode3.SpawnAfterXMilliseconds = @"none";
            enemyMode3.SpawnAfterXMillisecondsDirection = @"none";
            enemyMode3.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode3.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode3.SpawnAfterXMillisecondsSound = @"none";
            enemyMode3.SpawnAfterXMillisecondsValue = 0;
            enemyMode3.SpawnAfterXMillisecondsX = -1;
            enemyMode3.SpawnAfterXMillisecondsY = -1;
            enemyMode3.TurnAwayFromRad = false;
            enemyMode3.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), @"vulnerable", true);
            enemyMode3.XFollowRad = false;
            enemyMode3.XReverseAtEdge = false;
            enemyMode3.XReverseAtScreenEdge = false;
            enemyMode3.XReverseOnCollision = false;
            enemyMode3.XReverseOnDamage = false;
            enemyMode3.XReverseOnHitRad = false;
            enemyMode3.XSinPeriod = 0f;
            enemyMode3.XSinRadius = 0f;
            enemyMode3.XSpeed = 0f;
            enemyMode3.XSpeedMax = 0f;
            enemyMode3.YFollowRad = false;
            enemyMode3.YReverseAtEdge = false;
            enemyMode3.YReverseAtScreenEdge = false;
            enemyMode3.YReverseOnCollision = false;
            enemyMode3.YReverseOnDamage = false;
            enemyMode3.YReverseOnHitRad = false;
            enemyMode3.YSinPeriod = 0f;
            enemyMode3.YSinRadius = 0f;
            enemyMode3.YSpeed = 0f;
            enemyMode3.YSpeedMax = 0f;
            enemyMode3.AlwaysFaceRight = false;
            enemyMode3.IsLightSource = false;            
			// "riseStart" lowercases to "risestart", giving "moderisestartcount".
			obj.Counters.Add("moderisestartcount", 0);
			obj.Modes.Add(enemyMode3);
            // The idleGround mode rests on the ground with the idle animation; unlike idle, it has
            // no distance trigger and leaves only on a timer.
            EnemyMode enemyMode4 = new EnemyMode();
            enemyMode4.ActAsCollisionTile = false;
            // This is the only mode whose AfterXMilliseconds names a target: after 1000
            // milliseconds in idleGround the enemy switches to riseStart, whatever Rad is doing.
            enemyMode4.AfterXMilliseconds = @"riseStart";
            // For example, with a value of 1000, an enemy that enters idleGround starts its rise
            // one second later; raising the number lengthens its rest on the ground.
            enemyMode4.AfterXMillisecondsValue = 1000;
            enemyMode4.AlwaysFaceLeft = false;
            enemyMode4.AlwaysFaceRad = false;
            enemyMode4.AnimationName = @"idle";
            enemyMode4.HasGravity = false;
            enemyMode4.ID = @"idleGround";
            enemyMode4.IgnoreWorldCollisions = false;
            enemyMode4.JumpForce = 0f;
            enemyMode4.JumpInterval = 0;
            enemyMode4.JumpTime = 0;
            enemyMode4.LoopAnimation = true;
            enemyMode4.MoveToDoneMode = @"none";
            enemyMode4.MoveToMilliseconds = 1000;
            enemyMode4.MoveToX = -1;
            enemyMode4.MoveToY = -1;
            enemyMode4.OnAnimationEnded = @"none";
            enemyMode4.OnCollisionBottom = @"none";
            enemyMode4.OnCollisionLeft = @"none";
            enemyMode4.OnCollisionRight = @"none";
            enemyMode4.OnCollisionTop = @"none";
            enemyMode4.OnCondition = @"none";
            enemyMode4.OnConditionCounter = @"none";
            enemyMode4.OnConditionOperator = @"none";
            enemyMode4.OnConditionValue = 0;
            enemyMode4.OnDamaged = @"none";
            enemyMode4.OnHitByRad = @"";
            enemyMode4.OnHitPointPercent = @"none";
            enemyMode4.OnHitPointPercentValue = 0;
            enemyMode4.OnHitRad = @"none";
            enemyMode4.OnXPixelsAwayRad = @"none";
            enemyMode4.OnXPixelsAwayRadBack = true;
            enemyMode4.OnXPixelsAwayRadFront = true;
            enemyMode4.OnXPixelsAwayRadValue = 0;
            enemyMode4.OnXPixelsFromRad = @"none";
            enemyMode4.OnXPixelsFromRadBack = true;
            enemyMode4.OnXPixelsFromRadFront = true;
            enemyMode4.OnXPixelsFromRadValue = 300;
            enemyMode4.OnYPixelsAwayRad = @"none";
            enemyMode4.OnYPixelsAwayRadAbove = true;
            enemyMode4.OnYPixelsAwayRadBelow = true;
            enemyMode4.OnYPixelsAwayRadValue = 0;
            enemyMode4.OnYPixelsFromRad = @"none";
            enemyMode4.OnYPixelsFromRadAbove = true;
            enemyMode4.OnYPixelsFromRadBelow = true;
            enemyMode4.OnYPixelsFromRadValue = 0;
            enemyMode4.SpawnAfterXMilliseconds = @"none";
            enemyMode4.SpawnAfterXMillisecondsDirection = @"none";
            enemyMode4.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode4.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode4.SpawnAfterXMillisecondsSound = @"none";
            enemyMode4.SpawnAfterXMillisecondsValue = 0;
            enemyMode4.SpawnAfterXMillisecondsX = -1;
            enemyMode4.SpawnAfterXMillisecondsY = -1;
            enemyMode4.TurnAwayFromRad = false;
            enemyMode4.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), @"vulnerable", true);
            enemyMode4.XFollowRad = false;
            enemyMode4.XReverseAtEdge = false;
            enemyMode4.XReverseAtScreenEdge = false;
            enemyMode4.XReverseOnCollision = false;
            enemyMode4.XReverseOnDamage = false;
            enemyMode4.XReverseOnHitRad = false;
            enemyMode4.XSinPeriod = 0f;
            enemyMode4.XSinRadius = 0f;
            enemyMode4.XSpeed = 0f;
            enemyMode4.XSpeedMax = 0f;
            enemyMode4.YFollowRad = false;
            enemyMode4.YReverseAtEdge = false;
            enemyMode4.YReverseAtScreenEdge = false;
            enemyMode4.YReverseOnCollision = false;
            enemyMode4.YReverseOnDamage = false;
            enemyMode4.YReverseOnHitRad = false;
            enemyMode4.YSinPeriod = 0f;
            enemyMode4.YSinRadius = 0f;
            enemyMode4.YSpeed = 0f;
            enemyMode4.YSpeedMax = 0f;
            enemyMode4.AlwaysFaceRight = false;
            enemyMode4.IsLightSource = false;            
			// "idleGround" lowercases to "idleground", giving "modeidlegroundcount".
			obj.Counters.Add("modeidlegroundcount", 0);
			obj.Modes.Add(enemyMode4);
            // The rising mode carries the enemy back toward its starting height using the looping
            // idle animation.
            EnemyMode enemyMode5 = new EnemyMode();
            enemyMode5.ActAsCollisionTile = false;
            enemyMode5.AfterXMilliseconds = @"none";
            enemyMode5.AfterXMillisecondsValue = 1000;
            enemyMode5.AlwaysFaceLeft = false;
            enemyMode5.AlwaysFaceRad = false;
            enemyMode5.AnimationName = @"idle";
            enemyMode5.HasGravity = false;
            enemyMode5.ID = @"rising";
            enemyMode5.IgnoreWorldCollisions = false;
            enemyMode5.JumpForce = 0f;
            enemyMode5.JumpInterval = 0;
            enemyMode5.JumpTime = 0;
            enemyMode5.LoopAnimation = true;
            enemyMode5.MoveToDoneMode = @"none";
            enemyMode5.MoveToMilliseconds = 1000;
            enemyMode5.MoveToX = -1;
            enemyMode5.MoveToY = -1;
            enemyMode5.OnAnimationEnded = @"none";
            enemyMode5.OnCollisionBottom = @"none";
            enemyMode5.OnCollisionLeft = @"none";
            enemyMode5.OnCollisionRight = @"none";
            // A top collision is rising's only exit and returns the enemy to idle, where the
            // distance trigger can start the cycle again.
            enemyMode5.OnCollisionTop = @"idle";
            enemyMode5.OnCondition = @"none";
            enemyMode5.OnConditionCounter = @"none";
            enemyMode5.OnConditionOperator = @"none";
            enemyMode5.OnConditionValue = 0;
            enemyMode5.OnDamaged = @"none";
            enemyMode5.OnHitByRad = @"";
            enemyMode5.OnHitPointPercent = @"none";
            enemyMode5.OnHitPointPercentValue = 0;
            enemyMode5.OnHitRad = @"none";
            enemyMode5.OnXPixelsAwayRad = @"none";
            enemyMode5.OnXPixelsAwayRadBack = true;
            enemyMode5.OnXPixelsAwayRadFront = true;
            enemyMode5.OnXPixelsAwayRadValue = 0;
            enemyMode5.OnXPixelsFromRad = @"none";
            enemyMode5.OnXPixelsFromRadBack = true;
            enemyMode5.OnXPixelsFromRadFront = true;
            // This mode stores 0 here rather than 300, but its OnXPixelsFromRad is "none", so the
            // value has no effect.
            enemyMode5.OnXPixelsFromRadValue = 0;
            enemyMode5.OnYPixelsAwayRad = @"none";
            enemyMode5.OnYPixelsAwayRadAbove = true;
            enemyMode5.OnYPixelsAwayRadBelow = true;
            enemyMode5.OnYPixelsAwayRadValue = 0;
            enemyMode5.OnYPixelsFromRad = @"none";
            enemyMode5.OnYPixelsFromRadAbove = true;
            enemyMode5.OnYPixelsFromRadBelow = true;
            enemyMode5.OnYPixelsFromRadValue = 0;
            enemyMode5.SpawnAfterXMilliseconds = @"none";
            enemyMode5.SpawnAfterXMillisecondsDirection = @"none";
            enemyMode5.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode5.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode5.SpawnAfterXMillisecondsSound = @"none";
            enemyMode5.SpawnAfterXMillisecondsValue = 0;
            enemyMode5.SpawnAfterXMillisecondsX = -1;
            enemyMode5.SpawnAfterXMillisecondsY = -1;
            enemyMode5.TurnAwayFromRad = false;
            enemyMode5.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), @"vulnerable", true);
            enemyMode5.XFollowRad = false;
            enemyMode5.XReverseAtEdge = false;
            enemyMode5.XReverseAtScreenEdge = false;
            enemyMode5.XReverseOnCollision = false;
            enemyMode5.XReverseOnDamage = false;
            enemyMode5.XReverseOnHitRad = false;
            enemyMode5.XSinPeriod = 0f;
            enemyMode5.XSinRadius = 0f;
            enemyMode5.XSpeed = 0f;
            enemyMode5.XSpeedMax = 0f;
            enemyMode5.YFollowRad = false;
            enemyMode5.YReverseAtEdge = false;
            enemyMode5.YReverseAtScreenEdge = false;
            enemyMode5.YReverseOnCollision = false;
            enemyMode5.YReverseOnDamage = false;
            enemyMode5.YReverseOnHitRad = false;
            enemyMode5.YSinPeriod = 0f;
            enemyMode5.YSinRadius = 0f;
            // A YSpeed of -5 is the only non-zero speed in any mode, and YSpeedMax stays 0 as it
            // does everywhere else. With no gravity in this mode, the enemy keeps this speed until
            // the top collision above ends the mode.
            enemyMode5.YSpeed = -5f;
            enemyMode5.YSpeedMax = 0f;
            enemyMode5.AlwaysFaceRight = false;
            enemyMode5.IsLightSource = false;            
			// "rising" gives "moderisingcount", the last of the six per-mode counter keys.
			obj.Counters.Add("moderisingcount", 0);
			obj.Modes.Add(enemyMode5);
            // The returned enemy holds all six modes and ten counters: four shared ones plus one
            // for each mode.
            return obj;
        }
	}
}
