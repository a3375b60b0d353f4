/*
 * Builds a configured Enemy for the beam: it loads a sprite sheet and animation helper from one
 * XML path, fills in fixed body, damage and death settings, and attaches four behaviour modes,
 * each an EnemyMode filled field by field. The modes are linked by strings: idle's
 * AfterXMilliseconds names waiting, waiting's OnCollisionTop names moving, and moving's
 * AfterXMilliseconds names stopped, while stopped names no further mode. Every mode keeps the
 * enemy as a collision tile with no gravity and the invulnerablenocollision vulnerability, and
 * only moving has a non-zero speed. Each mode also registers a counter keyed "mode" + its ID +
 * "count" alongside four general counters.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;

using GameEngine.Enemies;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
		/// <summary>
		/// The graphics device is used only to pass on to the sprite sheet loader. Each call builds
		/// a fresh Enemy and loads the sheet again, so several beams get independent instances with
		/// their own counters and mode lists.
		/// </summary>
		public static Enemy Getwarsaw_beam(GraphicsDevice graphics)
		{
			Enemy ret = new Enemy();
			// The same XML path is used here and for the animation helper below. If the asset is
			// renamed, both strings must change together, or the frames and the animation data
			// will be read from different files.
			ret.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\warsaw_beam.xml"); ;
			ret.animationHelper = new AnimationHelper("animations\\warsaw_beam.xml", String.Empty);
			ret.OverrideWidth = -1;
			ret.OverrideHeight = 72;
			ret.OffsetX = 0;
			ret.OffsetY = -100;
			ret.DestroyOnCollion = false;
			ret.DieOnCollisionWithRad = false;
			// Along with DamagePoints 0, all four touch-damage flags set to false and every mode's
			// invulnerablenocollision vulnerability, none of the damage-related fields in this
			// setup holds an active value.
			ret.MaxHitPoints = 999;
			ret.ShakeScreenOnDeath = false;
			ret.DamagePoints = 0;
			ret.TouchDamageTop = false;
			ret.TouchDamageBottom = false;
			ret.TouchDamageFront = false;
			ret.TouchDamageBack = false;
			// Enum.Parse with ignoreCase true accepts any casing of the name. It throws
			// ArgumentException if the name is not a ScrapType member, so a typo here fails on
			// every call that builds this enemy.
			ret.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "None", true);
			ret.DrainDamage = 0;
			ret.DrainDamageInterval = 0;
			ret.CanMoveRad = true;
			ret.IsBoss = false;
			ret.Name = "Beam";
			ret.HasGravity = false;

			ret.Mass = 16f;
			ret.DamageEffect = "None";
			ret.DamageSound = "None";
			ret.DeathSound = "None";
			ret.SpawnOnDeath = "none";
			ret.SpawnOnDeathDirection = "same";
			ret.SpawnOnDeathX = -1;
			ret.SpawnOnDeathY = -1;
			ret.SpawnOnDeathOffsetX = 0;
			ret.SpawnOnDeathOffsetY = 0;
			// This replaces whatever list the Enemy started with. Modes are appended in the order
			// idle, waiting, moving, stopped, and the transition fields below refer to modes by
			// their ID strings.
			ret.Modes = new List<EnemyMode>();

			// Counters is never assigned in this method, so a new Enemy must already provide it.
			// These four general counters start at zero, and each mode adds its own counter right
			// after it is configured.
			ret.Counters.Add("jumpcount", 0);
			ret.Counters.Add("hitradcount", 0);
			ret.Counters.Add("hitbyradcount", 0);
			ret.Counters.Add("spawnedenemycount", 0);
			// Idle is the first mode added and the only one whose AnimationName is not "moving".
			EnemyMode idle = new EnemyMode();
			idle.ActAsCollisionTile = true;
			// The value equals the ID of the waiting mode defined next, and the timer value is 10
			// ms, so idle is set up to hand over to waiting almost at once. Renaming waiting's ID
			// without updating this string breaks the link.
			idle.AfterXMilliseconds = "waiting";
			idle.AfterXMillisecondsValue = 10;
			idle.AlwaysFaceLeft = true;
			idle.AlwaysFaceRad = false;
			idle.AnimationName = "idle";
			idle.HasGravity = false;
			idle.ID = "idle";
			idle.IgnoreWorldCollisions = false;
			idle.JumpForce = 0;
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
			// The name is parsed case-insensitively into EnemyVulnerability, and all four modes
			// use the same value. An unknown name would throw here.
			idle.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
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

			// AlwaysFaceRight is set to false after the main block, so it does not conflict with
			// AlwaysFaceLeft being true above. Every mode repeats this pair.
			idle.AlwaysFaceRight = false;
			idle.IsLightSource = false;
			// The key follows the pattern "mode" + ID + "count", which gives modeidlecount here. A
			// new mode should follow the same pattern, and reusing an ID would add a duplicate
			// key.
			ret.Counters.Add("modeidlecount", 0);
			ret.Modes.Add(idle);
			EnemyMode waiting = new EnemyMode();
			waiting.ActAsCollisionTile = true;
			waiting.AfterXMilliseconds = "none";
			waiting.AfterXMillisecondsValue = 1000;
			waiting.AlwaysFaceLeft = true;
			waiting.AlwaysFaceRad = false;
			// Waiting uses the same AnimationName as moving and stopped. Moving between these
			// three modes therefore keeps one animation name, and what changes is the speed and
			// the triggers.
			waiting.AnimationName = "moving";
			waiting.HasGravity = false;
			waiting.ID = "waiting";
			waiting.IgnoreWorldCollisions = false;
			waiting.JumpForce = 0;
			waiting.JumpInterval = 0;
			waiting.JumpTime = 0;
			waiting.LoopAnimation = true;
			waiting.MoveToDoneMode = "none";
			waiting.MoveToMilliseconds = 1000;
			waiting.MoveToX = -1;
			waiting.MoveToY = -1;
			waiting.OnAnimationEnded = "none";
			waiting.OnCollisionBottom = "none";
			waiting.OnCollisionLeft = "none";
			waiting.OnCollisionRight = "none";
			// Waiting is the only mode that reacts to a collision on its top side, and the value
			// names the moving mode, so contact from above is what starts the beam travelling. Its
			// AfterXMilliseconds is "none", so no timer leads out of this mode.
			waiting.OnCollisionTop = "moving";
			waiting.OnCondition = "none";
			waiting.OnConditionCounter = "none";
			waiting.OnConditionOperator = "none";
			waiting.OnConditionValue = 1;
			waiting.OnDamaged = "none";
			waiting.OnHitByRad = "";
			waiting.OnHitPointPercent = "none";
			waiting.OnHitPointPercentValue = 0;
			waiting.OnHitRad = "none";
			waiting.OnXPixelsAwayRad = "none";
			waiting.OnXPixelsAwayRadBack = true;
			waiting.OnXPixelsAwayRadFront = true;
			waiting.OnXPixelsAwayRadValue = 0;
			waiting.OnXPixelsFromRad = "none";
			waiting.OnXPixelsFromRadBack = true;
			waiting.OnXPixelsFromRadFront = true;
			waiting.OnXPixelsFromRadValue = 0;
			waiting.OnYPixelsAwayRad = "none";
			waiting.OnYPixelsAwayRadAbove = true;
			waiting.OnYPixelsAwayRadBelow = true;
			waiting.OnYPixelsAwayRadValue = 0;
			waiting.OnYPixelsFromRad = "none";
			waiting.OnYPixelsFromRadAbove = true;
			waiting.OnYPixelsFromRadBelow = true;
			waiting.OnYPixelsFromRadValue = 0;
			waiting.SpawnAfterXMilliseconds = "none";
			waiting.SpawnAfterXMillisecondsDirection = "none";
			waiting.SpawnAfterXMillisecondsOffsetX = 0;
			waiting.SpawnAfterXMillisecondsOffsetY = 0;
			waiting.SpawnAfterXMillisecondsSound = "none";
			waiting.SpawnAfterXMillisecondsValue = 1000;
			waiting.SpawnAfterXMillisecondsX = -1;
			waiting.SpawnAfterXMillisecondsY = -1;
			waiting.TurnAwayFromRad = false;
			waiting.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
			waiting.XFollowRad = false;
			waiting.XReverseAtEdge = false;
			waiting.XReverseAtScreenEdge = false;
			waiting.XReverseOnCollision = false;
			waiting.XReverseOnDamage = false;
			waiting.XReverseOnHitRad = false;
			waiting.XSinPeriod = 0f;
			waiting.XSinRadius = 0f;
			waiting.XSpeed = 0f;
			waiting.XSpeedMax = 0f;
			waiting.YFollowRad = false;
			waiting.YReverseAtEdge = false;
			waiting.YReverseAtScreenEdge = false;
			waiting.YReverseOnCollision = false;
			waiting.YReverseOnDamage = false;
			waiting.YReverseOnHitRad = false;
			waiting.YSinPeriod = 0f;
			waiting.YSinRadius = 0f;
			waiting.YSpeed = 0f;
			waiting.YSpeedMax = 0f;

			waiting.AlwaysFaceRight = false;
			waiting.IsLightSource = false;
			ret.Counters.Add("modewaitingcount", 0);
			ret.Modes.Add(waiting);
			EnemyMode moving = new EnemyMode();
			moving.ActAsCollisionTile = true;
			// The timer value of 33995 ms is about 34 seconds, after which the mode named stopped
			// follows. Together with XSpeed -2, this is where the length of the beam's travel is
			// configured in this setup.
			moving.AfterXMilliseconds = "stopped";
			moving.AfterXMillisecondsValue = 33995;
			moving.AlwaysFaceLeft = true;
			moving.AlwaysFaceRad = false;
			moving.AnimationName = "moving";
			moving.HasGravity = false;
			moving.ID = "moving";
			moving.IgnoreWorldCollisions = false;
			moving.JumpForce = 0;
			moving.JumpInterval = 0;
			moving.JumpTime = 0;
			moving.LoopAnimation = true;
			moving.MoveToDoneMode = "none";
			moving.MoveToMilliseconds = 1000;
			moving.MoveToX = -1;
			moving.MoveToY = -1;
			moving.OnAnimationEnded = "none";
			moving.OnCollisionBottom = "none";
			moving.OnCollisionLeft = "none";
			moving.OnCollisionRight = "none";
			moving.OnCollisionTop = "none";
			moving.OnCondition = "none";
			moving.OnConditionCounter = "none";
			moving.OnConditionOperator = "none";
			moving.OnConditionValue = 1;
			moving.OnDamaged = "none";
			moving.OnHitByRad = "";
			moving.OnHitPointPercent = "none";
			moving.OnHitPointPercentValue = 0;
			moving.OnHitRad = "none";
			moving.OnXPixelsAwayRad = "none";
			moving.OnXPixelsAwayRadBack = true;
			moving.OnXPixelsAwayRadFront = true;
			moving.OnXPixelsAwayRadValue = 0;
			moving.OnXPixelsFromRad = "none";
			moving.OnXPixelsFromRadBack = true;
			moving.OnXPixelsFromRadFront = true;
			moving.OnXPixelsFromRadValue = 0;
			moving.OnYPixelsAwayRad = "none";
			moving.OnYPixelsAwayRadAbove = true;
			moving.OnYPixelsAwayRadBelow = true;
			moving.OnYPixelsAwayRadValue = 0;
			moving.OnYPixelsFromRad = "none";
			moving.OnYPixelsFromRadAbove = true;
			moving.OnYPixelsFromRadBelow = true;
			moving.OnYPixelsFromRadValue = 0;
			moving.SpawnAfterXMilliseconds = "none";
			moving.SpawnAfterXMillisecondsDirection = "none";
			moving.SpawnAfterXMillisecondsOffsetX = 0;
			moving.SpawnAfterXMillisecondsOffsetY = 0;
			moving.SpawnAfterXMillisecondsSound = "none";
			moving.SpawnAfterXMillisecondsValue = 1000;
			moving.SpawnAfterXMillisecondsX = -1;
			moving.SpawnAfterXMillisecondsY = -1;
			moving.TurnAwayFromRad = false;
			moving.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
			moving.XFollowRad = false;
			moving.XReverseAtEdge = false;
			moving.XReverseAtScreenEdge = false;
			moving.XReverseOnCollision = false;
			moving.XReverseOnDamage = false;
			moving.XReverseOnHitRad = false;
			moving.XSinPeriod = 0f;
			moving.XSinRadius = 0f;
			// This is the only non-zero speed in any of the four modes. It is negative, which
			// matches the AlwaysFaceLeft setting shared by every mode.
			moving.XSpeed = -2f;
			moving.XSpeedMax = 0f;
			moving.YFollowRad = false;
			moving.YReverseAtEdge = false;
			moving.YReverseAtScreenEdge = false;
			moving.YReverseOnCollision = false;
			moving.YReverseOnDamage = false;
			moving.YReverseOnHitRad = false;
			moving.YSinPeriod = 0f;
			moving.YSinRadius = 0f;
			moving.YSpeed = 0f;
			moving.YSpeedMax = 0f;

			moving.AlwaysFaceRight = false;
			moving.IsLightSource = false;
			ret.Counters.Add("modemovingcount", 0);
			ret.Modes.Add(moving);
			// The final mode keeps the same animation, has zero speed, and sets every trigger and
			// timer to "none" or "". Nothing configured here leads to another mode.
			EnemyMode stopped = new EnemyMode();
			stopped.ActAsCollisionTile = true;
			stopped.AfterXMilliseconds = "none";
			stopped.AfterXMillisecondsValue = 1000;
			stopped.AlwaysFaceLeft = true;
			stopped.AlwaysFaceRad = false;
			stopped.AnimationName = "moving";
			stopped.HasGravity = false;
			stopped.ID = "stopped";
			stopped.IgnoreWorldCollisions = false;
			stopped.JumpForce = 0;
			stopped.JumpInterval = 0;
			stopped.JumpTime = 0;
			stopped.LoopAnimation = true;
			stopped.MoveToDoneMode = "none";
			stopped.MoveToMilliseconds = 1000;
			stopped.MoveToX = -1;
			stopped.MoveToY = -1;
			stopped.OnAnimationEnded = "none";
			stopped.OnCollisionBottom = "none";
			stopped.OnCollisionLeft = "none";
			stopped.OnCollisionRight = "none";
			stopped.OnCollisionTop = "none";
			stopped.OnCondition = "none";
			stopped.OnConditionCounter = "none";
			stopped.OnConditionOperator = "none";
			stopped.OnConditionValue = 1;
			stopped.OnDamaged = "none";
			stopped.OnHitByRad = "";
			stopped.OnHitPointPercent = "none";
			stopped.OnHitPointPercentValue = 0;
			stopped.OnHitRad = "none";
			stopped.OnXPixelsAwayRad = "none";
			stopped.OnXPixelsAwayRadBack = true;
			stopped.OnXPixelsAwayRadFront = true;
			stopped.OnXPixelsAwayRadValue = 0;
			stopped.OnXPixelsFromRad = "none";
			stopped.OnXPixelsFromRadBack = true;
			stopped.OnXPixelsFromRadFront = true;
			stopped.OnXPixelsFromRadValue = 0;
			stopped.OnYPixelsAwayRad = "none";
			stopped.OnYPixelsAwayRadAbove = true;
			stopped.OnYPixelsAwayRadBelow = true;
			stopped.OnYPixelsAwayRadValue = 0;
			stopped.OnYPixelsFromRad = "none";
			stopped.OnYPixelsFromRadAbove = true;
			stopped.OnYPixelsFromRadBelow = true;
			stopped.OnYPixelsFromRadValue = 0;
			stopped.SpawnAfterXMilliseconds = "none";
			stopped.SpawnAfterXMillisecondsDirection = "none";
			stopped.SpawnAfterXMillisecondsOffsetX = 0;
			stopped.SpawnAfterXMillisecondsOffsetY = 0;
			stopped.SpawnAfterXMillisecondsSound = "none";
			stopped.SpawnAfterXMillisecondsValue = 1000;
			stopped.SpawnAfterXMillisecondsX = -1;
			stopped.SpawnAfterXMillisecondsY = -1;
			stopped.TurnAwayFromRad = false;
			stopped.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
			stopped.XFollowRad = false;
			stopped.XReverseAtEdge = false;
			stopped.XReverseAtScreenEdge = false;
			stopped.XReverseOnCollision = false;
			stopped.XReverseOnDamage = false;
			stopped.XReverseOnHitRad = false;
			stopped.XSinPeriod = 0f;
			stopped.XSinRadius = 0f;
			// Apart from the ID, this zero speed (in place of moving's -2) and the missing timer
			// are the only differences between stopped and moving.
			stopped.XSpeed = 0f;
			stopped.XSpeedMax = 0f;
			stopped.YFollowRad = false;
			stopped.YReverseAtEdge = false;
			stopped.YReverseAtScreenEdge = false;
			stopped.YReverseOnCollision = false;
			stopped.YReverseOnDamage = false;
			stopped.YReverseOnHitRad = false;
			stopped.YSinPeriod = 0f;
			stopped.YSinRadius = 0f;
			stopped.YSpeed = 0f;
			stopped.YSpeedMax = 0f;

			stopped.AlwaysFaceRight = false;
			stopped.IsLightSource = false;
			ret.Counters.Add("modestoppedcount", 0);
			ret.Modes.Add(stopped);
			// The Enemy is returned fully configured. This method adds eight counters to it: four
			// general ones and one per mode.
			return ret;
		}

    }
}
