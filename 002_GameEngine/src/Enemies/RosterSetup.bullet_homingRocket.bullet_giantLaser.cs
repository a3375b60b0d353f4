/*
 * Builds two Enemy templates from literal settings, each tied to one animation XML file that
 * supplies both its sprite sheet and its animation helper. Each method first fills the enemy-wide
 * fields, then adds three EnemyMode objects to Modes. String fields on those modes name other
 * modes by ID, which chains them: the first builder goes idle to falling to dead through timers
 * and collisions, and the second goes idle to loop when the animation ends, then to dead after
 * 750. Every mode also adds a counter named mode plus its ID plus count, on top of four general
 * counters. Each call returns a new Enemy; the GraphicsDevice is used only to load the sprite
 * sheet, and no state is shared between calls.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Returns a damaging, destructible projectile with 3 hit points that dies on contact:
        /// every collision side of its first two modes names "dead", and the falling mode also ends
        /// in dead after 4500 if nothing else has ended it first.
        /// </summary>
        public static Enemy Getbullet_homingRocket(GraphicsDevice graphics)
        {
        	
        	Enemy E = new Enemy();
			// The sprite sheet and the AnimationHelper are read from the same path string, so a
			// change to one path must be made to the other as well, or frames and animation data
			// will come from different files.
			E.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics,"animations\\bullet_homingRocket.xml");
			E.animationHelper = new AnimationHelper("animations\\bullet_homingRocket.xml");
			E.OverrideWidth = -1;
			E.OverrideHeight = -1;
			E.OffsetX = 0;
			E.OffsetY = 0;
			// Both collision-death flags are true here and false in the laser below; together with
			// the "dead" collision handlers in idle and falling, this is what makes this
			// projectile end on contact.
			E.DestroyOnCollion = true;
			E.DieOnCollisionWithRad = true;
			E.MaxHitPoints = 3;
			E.ShakeScreenOnDeath = false;
			// Damage here is a single value of 8 per touch, with all four touch sides enabled,
			// while DrainDamage is 0, so the 1000 interval below has nothing to apply.
			E.DamagePoints = 8;
			E.TouchDamageTop = true;
			E.TouchDamageBottom = true;
			E.TouchDamageFront = true;
			E.TouchDamageBack = true;
			// Enum.Parse is called with ignoreCase true, so "None" matches the member regardless
			// of case; a name that is not a ScrapType member throws ArgumentException when this
			// builder runs, not when the roster loads.
			E.scrapType = (Scrap.ScrapType) Enum.Parse(typeof(Scrap.ScrapType), "None", true);
			E.DrainDamage = 0;
			E.DrainDamageInterval = 1000;
			E.CanMoveRad = false;
			E.IsBoss = false;
			E.Name = "";
			E.HasGravity = false;
			E.Mass = 16;
			E.DamageEffect = "ImpactDebrisDark";
			E.DamageSound = "damage";
			E.DeathSound = "explosion";
			// The same spawn reference and "same" direction are used by the laser below; -1 for X
			// and Y is paired with zero offsets, and both builders keep that pairing.
			E.SpawnOnDeath = "enemies:2001";
			E.SpawnOnDeathDirection = "same";
			E.SpawnOnDeathX = -1;
			E.SpawnOnDeathY = -1;
			E.SpawnOnDeathOffsetX = 0;
			E.SpawnOnDeathOffsetY = 0;
			// Modes is replaced with a new list, but Counters is never assigned here, so these Add
			// calls rely on the Enemy constructor having created that collection already.
			E.Modes = new List<EnemyMode>();
			// These four general counters are added in the same order by both builders, before any
			// mode-specific counter.
			E.Counters.Add("jumpcount",0);
			E.Counters.Add("hitradcount",0);
			E.Counters.Add("hitbyradcount",0);
			E.Counters.Add("spawnedenemycount",0);
			// Idle is the first entry added to Modes, ahead of falling and dead.
			EnemyMode idle = new EnemyMode();
			
			idle.ActAsCollisionTile = false;
			// Mode links are plain strings: "falling" here must match falling.ID exactly, so
			// renaming a mode ID also means updating every AfterXMilliseconds, OnCollision and
			// OnAnimationEnded value that names it.
			idle.AfterXMilliseconds = "falling";
			idle.AfterXMillisecondsValue = 1000;
			idle.AlwaysFaceLeft = false;
			idle.AlwaysFaceRad = false;
			idle.AnimationName = "idle";
			idle.HasGravity = false;
			idle.ID = "idle";
			idle.IgnoreWorldCollisions = false;
			idle.JumpForce = 0;
			idle.JumpInterval = 0;
			idle.JumpTime = 0;
			idle.LoopAnimation = false;
			idle.MoveToDoneMode = "none";
			idle.MoveToMilliseconds = 1000;
			idle.MoveToX = -1;
			idle.MoveToY = -1;
			idle.OnAnimationEnded = "none";
			// All four collision sides name "dead" in both idle and falling, so the projectile
			// reaches the same end mode whatever side it touches.
			idle.OnCollisionBottom = "dead";
			idle.OnCollisionLeft = "dead";
			idle.OnCollisionRight = "dead";
			idle.OnCollisionTop = "dead";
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
			// While idle, this schedules a spawn of "enemies:2004" with a value of 400 in the same
			// direction, offset -20 on X. The X and Y of -1 match the convention used for the
			// on-death spawn above.
			idle.SpawnAfterXMilliseconds = "enemies:2004";
			idle.SpawnAfterXMillisecondsDirection = "same";
			idle.SpawnAfterXMillisecondsOffsetX = -20;
			idle.SpawnAfterXMillisecondsOffsetY = 0;
			idle.SpawnAfterXMillisecondsSound = "None";
			idle.SpawnAfterXMillisecondsValue = 400;
			idle.SpawnAfterXMillisecondsX = -1;
			idle.SpawnAfterXMillisecondsY = -1;
			idle.TurnAwayFromRad = false;
			// Only the idle mode has a spawn timer configured; falling and dead set
			// SpawnAfterXMilliseconds to "none".
			idle.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			idle.XFollowRad = false;
			idle.XReverseAtEdge = false;
			idle.XReverseAtScreenEdge = false;
			idle.XReverseOnCollision = false;
			idle.XReverseOnDamage = false;
			idle.XReverseOnHitRad = false;
			// The sine settings, period 750 and radius 2, are paired with XSpeed 0. These values
			// repeat unchanged in falling and dead, so editing the wobble means editing all three
			// modes.
			idle.XSinPeriod = 750;
			idle.XSinRadius = 2;
			idle.XSpeed = 0;
			idle.XSpeedMax = 0;
			// Vertical movement uses YFollowRad with YSpeed 4 in idle and falling, while X follow
			// stays off. The dead mode switches XFollowRad on and lowers YSpeed to 1.
			idle.YFollowRad = true;
			idle.YReverseAtEdge = false;
			idle.YReverseAtScreenEdge = false;
			idle.YReverseOnCollision = false;
			idle.YReverseOnDamage = false;
			idle.YReverseOnHitRad = false;
			idle.YSinPeriod = 0;
			idle.YSinRadius = 0;
			idle.YSpeed = 4;
			idle.YSpeedMax = 0;
			idle.AlwaysFaceRight = false;
			idle.IsLightSource = false;
			// The counter key is built from "mode" plus the ID plus "count". A new mode should add
			// its own key in the same pattern so the counter names stay distinct.
			E.Counters.Add("modeidlecount",0);
			E.Modes.Add(idle);

			// Falling copies idle's movement but drops the spawn timer, ends in dead after 4500
			// rather than 1000, and is the only mode of this enemy with AlwaysFaceRight true.
			EnemyMode falling = new EnemyMode();
			
			falling.ActAsCollisionTile = false;
			falling.AfterXMilliseconds = "dead";
			falling.AfterXMillisecondsValue = 4500;
			falling.AlwaysFaceLeft = false;
			falling.AlwaysFaceRad = false;
			falling.AnimationName = "idle";
			falling.HasGravity = false;
			falling.ID = "falling";
			falling.IgnoreWorldCollisions = false;
			falling.JumpForce = 0;
			falling.JumpInterval = 0;
			falling.JumpTime = 0;
			falling.LoopAnimation = false;
			falling.MoveToDoneMode = "none";
			falling.MoveToMilliseconds = 1000;
			falling.MoveToX = -1;
			falling.MoveToY = -1;
			falling.OnAnimationEnded = "none";
			falling.OnCollisionBottom = "dead";
			falling.OnCollisionLeft = "dead";
			falling.OnCollisionRight = "dead";
			falling.OnCollisionTop = "dead";
			// A second exit to dead is configured here: counter "fallingCount", operator "greater
			// than", value 4. With a value of 4, a counter holding 5 satisfies the comparison and
			// 4 does not.
			falling.OnCondition = "dead";
			falling.OnConditionCounter = "fallingCount";
			falling.OnConditionOperator = "greater than";
			falling.OnConditionValue = 4;
			falling.OnDamaged = "none";
			falling.OnHitByRad = "";
			falling.OnHitPointPercent = "none";
			falling.OnHitPointPercentValue = 0;
			falling.OnHitRad = "none";
			falling.OnXPixelsAwayRad = "none";
			falling.OnXPixelsAwayRadBack = true;
			falling.OnXPixelsAwayRadFront = true;
			falling.OnXPixelsAwayRadValue = 0;
			falling.OnXPixelsFromRad = "none";
			falling.OnXPixelsFromRadBack = true;
			falling.OnXPixelsFromRadFront = true;
			falling.OnXPixelsFromRadValue = 0;
			falling.OnYPixelsAwayRad = "none";
			falling.OnYPixelsAwayRadAbove = true;
			falling.OnYPixelsAwayRadBelow = true;
			falling.OnYPixelsAwayRadValue = 0;
			falling.OnYPixelsFromRad = "none";
			falling.OnYPixelsFromRadAbove = true;
			falling.OnYPixelsFromRadBelow = true;
			falling.OnYPixelsFromRadValue = 0;
			falling.SpawnAfterXMilliseconds = "none";
			falling.SpawnAfterXMillisecondsDirection = "none";
			falling.SpawnAfterXMillisecondsOffsetX = 0;
			falling.SpawnAfterXMillisecondsOffsetY = 0;
			falling.SpawnAfterXMillisecondsSound = "none";
			falling.SpawnAfterXMillisecondsValue = 1000;
			falling.SpawnAfterXMillisecondsX = -1;
			falling.SpawnAfterXMillisecondsY = -1;
			falling.TurnAwayFromRad = false;
			falling.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			falling.XFollowRad = false;
			falling.XReverseAtEdge = false;
			falling.XReverseAtScreenEdge = false;
			falling.XReverseOnCollision = false;
			falling.XReverseOnDamage = false;
			falling.XReverseOnHitRad = false;
			falling.XSinPeriod = 750;
			falling.XSinRadius = 2;
			falling.XSpeed = 0;
			falling.XSpeedMax = 0;
			falling.YFollowRad = true;
			falling.YReverseAtEdge = false;
			falling.YReverseAtScreenEdge = false;
			falling.YReverseOnCollision = false;
			falling.YReverseOnDamage = false;
			falling.YReverseOnHitRad = false;
			falling.YSinPeriod = 0;
			falling.YSinRadius = 0;
			falling.YSpeed = 4;
			falling.YSpeedMax = 0;
			falling.AlwaysFaceRight = true;
			falling.IsLightSource = false;
			E.Counters.Add("modefallingcount",0);
			E.Modes.Add(falling);

			// No field of the dead mode names another mode: its timer, collisions, condition and
			// animation end are all "none", so in this set nothing leads out of it. It still uses
			// its own "dead" animation.
			EnemyMode dead = new EnemyMode();
			
			dead.ActAsCollisionTile = false;
			dead.AfterXMilliseconds = "none";
			dead.AfterXMillisecondsValue = 3000;
			dead.AlwaysFaceLeft = false;
			dead.AlwaysFaceRad = false;
			dead.AnimationName = "dead";
			dead.HasGravity = false;
			dead.ID = "dead";
			dead.IgnoreWorldCollisions = false;
			dead.JumpForce = 0;
			dead.JumpInterval = 0;
			dead.JumpTime = 0;
			dead.LoopAnimation = false;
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
			dead.SpawnAfterXMillisecondsValue = 400;
			dead.SpawnAfterXMillisecondsX = -1;
			dead.SpawnAfterXMillisecondsY = -1;
			dead.TurnAwayFromRad = false;
			dead.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			// Dead is the only mode here with XFollowRad true, and its YSpeed drops from 4 to 1.
			dead.XFollowRad = true;
			dead.XReverseAtEdge = false;
			dead.XReverseAtScreenEdge = false;
			dead.XReverseOnCollision = false;
			dead.XReverseOnDamage = false;
			dead.XReverseOnHitRad = false;
			dead.XSinPeriod = 750;
			dead.XSinRadius = 2;
			dead.XSpeed = 0;
			dead.XSpeedMax = 0;
			dead.YFollowRad = true;
			dead.YReverseAtEdge = false;
			dead.YReverseAtScreenEdge = false;
			dead.YReverseOnCollision = false;
			dead.YReverseOnDamage = false;
			dead.YReverseOnHitRad = false;
			dead.YSinPeriod = 0;
			dead.YSinRadius = 0;
			dead.YSpeed = 1;
			dead.YSpeedMax = 0;
			dead.AlwaysFaceRight = false;
			dead.IsLightSource = false;
			E.Counters.Add("modedeadcount",0);
			E.Modes.Add(dead);

        	// A fresh Enemy is returned each call; nothing is cached, so every call loads the
        	// sprite sheet again through the GraphicsDevice.
        	return E;
        }
        /// <summary>
        /// Returns a stationary, non-colliding effect that deals no touch damage but has a
        /// DrainDamage setting. Its modes run idle, then loop when the idle animation ends, then
        /// dead 750 after loop begins.
        /// </summary>
        public static Enemy Getbullet_giantLaser(GraphicsDevice graphics)
        {
        	
        	Enemy E = new Enemy();
			E.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics,"animations\\bullet_giantLaser.xml");
			E.animationHelper = new AnimationHelper("animations\\bullet_giantLaser.xml");
			E.OverrideWidth = -1;
			E.OverrideHeight = -1;
			E.OffsetX = 0;
			E.OffsetY = 0;
			// Collision deaths are off, and DamagePoints is 0, the opposite of the rocket. In the
			// loop and dead modes, every collision handler is "none", and those modes ignore world
			// collisions, so contact does not end this enemy.
			E.DestroyOnCollion = false;
			E.DieOnCollisionWithRad = false;
			E.MaxHitPoints = 1;
			E.ShakeScreenOnDeath = false;
			E.DamagePoints = 0;
			E.TouchDamageTop = true;
			E.TouchDamageBottom = true;
			E.TouchDamageFront = true;
			E.TouchDamageBack = true;
			E.scrapType = (Scrap.ScrapType) Enum.Parse(typeof(Scrap.ScrapType), "None", true);
			// Damage comes only from DrainDamage 3 at interval 40. For comparison, the rocket uses
			// 1000 for its interval: 1000 / 40 = 25 intervals, so this setting amounts to 3 × 25 =
			// 75 points over that span.
			E.DrainDamage = 3;
			E.DrainDamageInterval = 40;
			E.CanMoveRad = false;
			E.IsBoss = false;
			E.Name = "";
			E.HasGravity = false;
			E.Mass = 16;
			// Damage effect and both sounds are "None", while the rocket uses named effects and
			// sounds. The on-death spawn reference is the same one the rocket uses.
			E.DamageEffect = "None";
			E.DamageSound = "None";
			E.DeathSound = "None";
			E.SpawnOnDeath = "enemies:2001";
			E.SpawnOnDeathDirection = "same";
			E.SpawnOnDeathX = -1;
			E.SpawnOnDeathY = -1;
			E.SpawnOnDeathOffsetX = 0;
			E.SpawnOnDeathOffsetY = 0;
			E.Modes = new List<EnemyMode>();
			E.Counters.Add("jumpcount",0);
			E.Counters.Add("hitradcount",0);
			E.Counters.Add("hitbyradcount",0);
			E.Counters.Add("spawnedenemycount",0);
			// Idle has no timer exit. Its only link is OnAnimationEnded "loop", matching loop.ID,
			// so the idle animation itself sets how long this mode lasts.
			EnemyMode idle = new EnemyMode();
			
			idle.ActAsCollisionTile = false;
			idle.AfterXMilliseconds = "none";
			idle.AfterXMillisecondsValue = 1000;
			// AlwaysFaceLeft is true in all three laser modes, and AlwaysFaceRight is false in
			// each.
			idle.AlwaysFaceLeft = true;
			idle.AlwaysFaceRad = false;
			idle.AnimationName = "idle";
			idle.HasGravity = false;
			idle.ID = "idle";
			// IgnoreWorldCollisions is true in every laser mode, and the collision handlers below
			// are "none" in every mode as well.
			idle.IgnoreWorldCollisions = true;
			idle.JumpForce = 0;
			idle.JumpInterval = 0;
			idle.JumpTime = 0;
			idle.LoopAnimation = false;
			idle.MoveToDoneMode = "none";
			idle.MoveToMilliseconds = 1000;
			idle.MoveToX = -1;
			idle.MoveToY = -1;
			idle.OnAnimationEnded = "loop";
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
			// "invulnerablenocollision" is parsed case-insensitively for all three laser modes. As
			// with ScrapType, a name outside EnemyVulnerability throws when the builder runs.
			idle.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
			idle.XFollowRad = false;
			idle.XReverseAtEdge = false;
			idle.XReverseAtScreenEdge = false;
			idle.XReverseOnCollision = false;
			idle.XReverseOnDamage = false;
			idle.XReverseOnHitRad = false;
			// Sine period and radius, speeds and follow flags are all zero or false in every laser
			// mode, so no mode configures any movement.
			idle.XSinPeriod = 0;
			idle.XSinRadius = 0;
			idle.XSpeed = 0;
			idle.XSpeedMax = 0;
			idle.YFollowRad = false;
			idle.YReverseAtEdge = false;
			idle.YReverseAtScreenEdge = false;
			idle.YReverseOnCollision = false;
			idle.YReverseOnDamage = false;
			idle.YReverseOnHitRad = false;
			idle.YSinPeriod = 0;
			idle.YSinRadius = 0;
			idle.YSpeed = 0;
			idle.YSpeedMax = 0;
			idle.AlwaysFaceRight = false;
			idle.IsLightSource = false;
			E.Counters.Add("modeidlecount",0);
			E.Modes.Add(idle);

			// Loop is the only mode in this file with LoopAnimation true. It also holds the
			// laser's only timer exit, to dead after 750.
			EnemyMode loop = new EnemyMode();
			
			loop.ActAsCollisionTile = false;
			loop.AfterXMilliseconds = "dead";
			loop.AfterXMillisecondsValue = 750;
			loop.AlwaysFaceLeft = true;
			loop.AlwaysFaceRad = false;
			loop.AnimationName = "loop";
			loop.HasGravity = false;
			loop.ID = "loop";
			loop.IgnoreWorldCollisions = true;
			loop.JumpForce = 0;
			loop.JumpInterval = 0;
			loop.JumpTime = 0;
			loop.LoopAnimation = true;
			loop.MoveToDoneMode = "none";
			loop.MoveToMilliseconds = 1000;
			loop.MoveToX = -1;
			loop.MoveToY = -1;
			loop.OnAnimationEnded = "none";
			loop.OnCollisionBottom = "none";
			loop.OnCollisionLeft = "none";
			loop.OnCollisionRight = "none";
			loop.OnCollisionTop = "none";
			loop.OnCondition = "none";
			loop.OnConditionCounter = "none";
			loop.OnConditionOperator = "none";
			loop.OnConditionValue = 0;
			loop.OnDamaged = "none";
			loop.OnHitByRad = "";
			loop.OnHitPointPercent = "none";
			loop.OnHitPointPercentValue = 0;
			loop.OnHitRad = "none";
			loop.OnXPixelsAwayRad = "none";
			loop.OnXPixelsAwayRadBack = true;
			loop.OnXPixelsAwayRadFront = true;
			loop.OnXPixelsAwayRadValue = 0;
			loop.OnXPixelsFromRad = "none";
			loop.OnXPixelsFromRadBack = true;
			loop.OnXPixelsFromRadFront = true;
			loop.OnXPixelsFromRadValue = 0;
			loop.OnYPixelsAwayRad = "none";
			loop.OnYPixelsAwayRadAbove = true;
			loop.OnYPixelsAwayRadBelow = true;
			loop.OnYPixelsAwayRadValue = 0;
			loop.OnYPixelsFromRad = "none";
			loop.OnYPixelsFromRadAbove = true;
			loop.OnYPixelsFromRadBelow = true;
			loop.OnYPixelsFromRadValue = 0;
			loop.SpawnAfterXMilliseconds = "none";
			loop.SpawnAfterXMillisecondsDirection = "none";
			loop.SpawnAfterXMillisecondsOffsetX = 0;
			loop.SpawnAfterXMillisecondsOffsetY = 0;
			loop.SpawnAfterXMillisecondsSound = "none";
			loop.SpawnAfterXMillisecondsValue = 1000;
			loop.SpawnAfterXMillisecondsX = -1;
			loop.SpawnAfterXMillisecondsY = -1;
			loop.TurnAwayFromRad = false;
			loop.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
			loop.XFollowRad = false;
			loop.XReverseAtEdge = false;
			loop.XReverseAtScreenEdge = false;
			loop.XReverseOnCollision = false;
			loop.XReverseOnDamage = false;
			loop.XReverseOnHitRad = false;
			loop.XSinPeriod = 0;
			loop.XSinRadius = 0;
			loop.XSpeed = 0;
			loop.XSpeedMax = 0;
			loop.YFollowRad = false;
			loop.YReverseAtEdge = false;
			loop.YReverseAtScreenEdge = false;
			loop.YReverseOnCollision = false;
			loop.YReverseOnDamage = false;
			loop.YReverseOnHitRad = false;
			loop.YSinPeriod = 0;
			loop.YSinRadius = 0;
			loop.YSpeed = 0;
			loop.YSpeedMax = 0;
			loop.AlwaysFaceRight = false;
			loop.IsLightSource = false;
			// Key "modeloopcount" follows the same "mode" plus ID plus "count" pattern used for
			// the rocket's modes.
			E.Counters.Add("modeloopcount",0);
			E.Modes.Add(loop);

			// As in the rocket, no field of this dead mode names another mode, so the chain stops
			// here. The 1000 timer value has no effect on the chain because AfterXMilliseconds is
			// "none".
			EnemyMode dead = new EnemyMode();
			
			dead.ActAsCollisionTile = false;
			dead.AfterXMilliseconds = "none";
			dead.AfterXMillisecondsValue = 1000;
			dead.AlwaysFaceLeft = true;
			dead.AlwaysFaceRad = false;
			dead.AnimationName = "dead";
			dead.HasGravity = false;
			dead.ID = "dead";
			dead.IgnoreWorldCollisions = true;
			dead.JumpForce = 0;
			dead.JumpInterval = 0;
			dead.JumpTime = 0;
			dead.LoopAnimation = false;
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
			dead.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
			dead.XFollowRad = false;
			dead.XReverseAtEdge = false;
			dead.XReverseAtScreenEdge = false;
			dead.XReverseOnCollision = false;
			dead.XReverseOnDamage = false;
			dead.XReverseOnHitRad = false;
			dead.XSinPeriod = 0;
			dead.XSinRadius = 0;
			dead.XSpeed = 0;
			dead.XSpeedMax = 0;
			dead.YFollowRad = false;
			dead.YReverseAtEdge = false;
			dead.YReverseAtScreenEdge = false;
			dead.YReverseOnCollision = false;
			dead.YReverseOnDamage = false;
			dead.YReverseOnHitRad = false;
			dead.YSinPeriod = 0;
			dead.YSinRadius = 0;
			dead.YSpeed = 0;
			dead.YSpeedMax = 0;
			dead.AlwaysFaceRight = false;
			dead.IsLightSource = false;
			E.Counters.Add("modedeadcount",0);
			E.Modes.Add(dead);

        	// Returns a new Enemy whose mode chain has exactly three entries, idle, loop and dead,
        	// added in that order.
        	return E;
        }
    }
}
