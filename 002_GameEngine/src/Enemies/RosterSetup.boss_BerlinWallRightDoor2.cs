/*
 * Builds a stationary door enemy whose behaviour is a small state machine of four modes: idle,
 * damaged, explode and destroyed. The sprite sheet and the animation helper are loaded from the
 * same XML file. Hit points, counters and flags are seeded next, and then each mode is built,
 * given its own counter and appended to Modes. Modes refer to each other only by their ID strings:
 * idle's OnDamaged names damaged, damaged names idle after a delay, both name explode at a
 * hit-point threshold, and explode names destroyed when its animation ends. Every mode keeps
 * ActAsCollisionTile on and all speeds at zero.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Enemies
{
	public static partial class RosterSetup
	{
		/// <summary>
		/// Returns a fresh Enemy on every call, so callers never share mode lists or counters
		/// between instances. The graphics device is used only to load the sprite sheet.
		/// </summary>
		public static Enemy Getboss_BerlinWallRightDoor2(GraphicsDevice graphics)
		{
			Enemy boss_BerlinWallRightDoor2 = new Enemy();
			// This line and the next read the same XML path. If the art file is renamed, both must
			// change together or the sheet and the animation data will come from different files.
			boss_BerlinWallRightDoor2.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, @"animations\boss_BerlinWallRightDoor.xml");
			boss_BerlinWallRightDoor2.animationHelper = new AnimationHelper(@"animations\boss_BerlinWallRightDoor.xml", "");
			boss_BerlinWallRightDoor2.OverrideWidth = -1;
			boss_BerlinWallRightDoor2.OverrideHeight = -1;
			boss_BerlinWallRightDoor2.OffsetX = 0;
			boss_BerlinWallRightDoor2.OffsetY = 0;
			// Neither kind of collision removes the door here. It can only leave play by being
			// shot down through its modes.
			boss_BerlinWallRightDoor2.DestroyOnCollion = false;
			boss_BerlinWallRightDoor2.DieOnCollisionWithRad = false;
			// The explode switch in idle and damaged is set at 75. If that value is read as a
			// percent of this 100, it corresponds to 75 hit points.
			boss_BerlinWallRightDoor2.MaxHitPoints = 100;
			boss_BerlinWallRightDoor2.ShakeScreenOnDeath = false;
			// DamagePoints is zero and all four TouchDamage sides below are off, so contact with
			// the door deals no damage on any side.
			boss_BerlinWallRightDoor2.DamagePoints = 0;
			boss_BerlinWallRightDoor2.TouchDamageTop = false;
			boss_BerlinWallRightDoor2.TouchDamageBottom = false;
			boss_BerlinWallRightDoor2.TouchDamageFront = false;
			boss_BerlinWallRightDoor2.TouchDamageBack = false;
			// Enum.Parse with ignoreCase true accepts "None" in any casing, but it throws if the
			// text is not a ScrapType member name.
			boss_BerlinWallRightDoor2.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
			// DrainDamage is zero, so the 1000 interval on the next line has no damage to apply.
			boss_BerlinWallRightDoor2.DrainDamage = 0;
			boss_BerlinWallRightDoor2.DrainDamageInterval = 1000;
			boss_BerlinWallRightDoor2.CanMoveRad = false;
			boss_BerlinWallRightDoor2.IsBoss = false;
			// Mode IDs and counter keys are lower-case strings like this name. A mismatch between
			// a trigger string and a mode ID is not caught here.
			boss_BerlinWallRightDoor2.Name = @"berlindoor2";
			boss_BerlinWallRightDoor2.HasGravity = false;
			boss_BerlinWallRightDoor2.Mass = 16f;
			boss_BerlinWallRightDoor2.DamageEffect = @"ImpactDebrisLight";
			boss_BerlinWallRightDoor2.DamageSound = @"damage";
			boss_BerlinWallRightDoor2.DeathSound = @"None";
			// Nothing is spawned through the death fields. The spawn for this door is set on the
			// explode mode instead.
			boss_BerlinWallRightDoor2.SpawnOnDeath = @"none";
			boss_BerlinWallRightDoor2.SpawnOnDeathDirection = @"same";
			boss_BerlinWallRightDoor2.SpawnOnDeathX = -1;
			boss_BerlinWallRightDoor2.SpawnOnDeathY = -1;
			boss_BerlinWallRightDoor2.SpawnOnDeathOffsetX = 0;
			boss_BerlinWallRightDoor2.SpawnOnDeathOffsetY = 0;
			// Modes must be created before the first Add further down. The order of the Adds
			// (idle, damaged, explode, destroyed) is the order of the list.
			boss_BerlinWallRightDoor2.Modes = new List<EnemyMode>();
			// These four counters start at zero. Each mode later adds one more counter named after
			// its ID; for example, ID "idle" gives "modeidlecount".
			boss_BerlinWallRightDoor2.Counters.Add("jumpcount", 0);
			boss_BerlinWallRightDoor2.Counters.Add("hitradcount", 0);
			boss_BerlinWallRightDoor2.Counters.Add("hitbyradcount", 0);
			boss_BerlinWallRightDoor2.Counters.Add("spawnedenemycount", 0);
			// Idle is the first mode added. It does not move, takes hits and hands off to damaged
			// or explode.
			EnemyMode idle = new EnemyMode();
			idle.ActAsCollisionTile = true;
			// AfterXMilliseconds is "none", so the 1000 on the next line names no target mode.
			idle.AfterXMilliseconds = "none";
			idle.AfterXMillisecondsValue = 1000;
			idle.AlwaysFaceLeft = false;
			idle.AlwaysFaceRad = false;
			idle.AnimationName = @"idle";
			idle.HasGravity = false;
			idle.ID = @"idle";
			idle.IgnoreWorldCollisions = false;
			idle.JumpForce = 0f;
			idle.JumpInterval = 0;
			idle.JumpTime = 0;
			idle.LoopAnimation = true;
			idle.MoveToDoneMode = "none";
			idle.MoveToMilliseconds = 1000;
			idle.MoveToX = -1;
			idle.MoveToY = -1;
			idle.OnAnimationEnded = @"none";
			idle.OnCollisionBottom = @"none";
			idle.OnCollisionLeft = @"none";
			idle.OnCollisionRight = @"none";
			idle.OnCollisionTop = @"none";
			idle.OnCondition = @"none";
			idle.OnConditionCounter = @"none";
			// The operator is set, but OnCondition and OnConditionCounter are "none", so no
			// counter is compared.
			idle.OnConditionOperator = @"greater than";
			idle.OnConditionValue = 0;
			// This must match the ID set on the damaged mode; both are "damaged".
			idle.OnDamaged = @"damaged";
			idle.OnHitByRad = @"";
			// Set together with the value on the next line, this sends the door to explode at 75.
			// The same pair is repeated in damaged, so the switch is available from either mode.
			idle.OnHitPointPercent = @"explode";
			idle.OnHitPointPercentValue = 75;
			idle.OnHitRad = @"none";
			idle.OnXPixelsAwayRad = @"none";
			idle.OnXPixelsAwayRadBack = true;
			idle.OnXPixelsAwayRadFront = true;
			idle.OnXPixelsAwayRadValue = 0;
			idle.OnXPixelsFromRad = @"none";
			idle.OnXPixelsFromRadBack = true;
			idle.OnXPixelsFromRadFront = true;
			idle.OnXPixelsFromRadValue = 0;
			idle.OnYPixelsAwayRad = @"none";
			idle.OnYPixelsAwayRadAbove = true;
			idle.OnYPixelsAwayRadBelow = true;
			idle.OnYPixelsAwayRadValue = 0;
			idle.OnYPixelsFromRad = @"none";
			idle.OnYPixelsFromRadAbove = true;
			idle.OnYPixelsFromRadBelow = true;
			idle.OnYPixelsFromRadValue = 0;
			idle.SpawnAfterXMilliseconds = @"none";
			idle.SpawnAfterXMillisecondsDirection = @"same";
			idle.SpawnAfterXMillisecondsOffsetX = 0;
			idle.SpawnAfterXMillisecondsOffsetY = 0;
			idle.SpawnAfterXMillisecondsSound = @"None";
			idle.SpawnAfterXMillisecondsValue = 1000;
			idle.SpawnAfterXMillisecondsX = -1;
			idle.SpawnAfterXMillisecondsY = -1;
			idle.TurnAwayFromRad = false;
			// Parsed case-insensitively like the scrap type. An unknown vulnerability name would
			// throw while the enemy is being built.
			idle.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), @"vulnerable", true);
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
			// This counter is added just before its mode joins the list, and the same pattern
			// repeats for the other three modes.
			boss_BerlinWallRightDoor2.Counters.Add("modeidlecount", 0);
			boss_BerlinWallRightDoor2.Modes.Add(idle);
			// Damaged plays the "damage" animation briefly and then returns to idle. It is a short
			// reaction state, not a separate phase.
			EnemyMode damaged = new EnemyMode();
			damaged.ActAsCollisionTile = true;
			// After 25 milliseconds the door goes back to the mode whose ID is "idle".
			damaged.AfterXMilliseconds = @"idle";
			damaged.AfterXMillisecondsValue = 25;
			damaged.AlwaysFaceLeft = false;
			damaged.AlwaysFaceRad = false;
			damaged.AnimationName = @"damage";
			damaged.HasGravity = false;
			damaged.ID = @"damaged";
			damaged.IgnoreWorldCollisions = false;
			damaged.JumpForce = 0f;
			damaged.JumpInterval = 0;
			damaged.JumpTime = 0;
			damaged.LoopAnimation = true;
			damaged.MoveToDoneMode = "none";
			damaged.MoveToMilliseconds = 1000;
			damaged.MoveToX = -1;
			damaged.MoveToY = -1;
			damaged.OnAnimationEnded = @"none";
			damaged.OnCollisionBottom = @"none";
			damaged.OnCollisionLeft = @"none";
			damaged.OnCollisionRight = @"none";
			damaged.OnCollisionTop = @"none";
			damaged.OnCondition = @"none";
			damaged.OnConditionCounter = @"none";
			// Unlike idle, the operator here is "none" as well as the condition.
			damaged.OnConditionOperator = @"none";
			damaged.OnConditionValue = 0;
			// Damaged has no OnDamaged target, so a hit taken during these 25 milliseconds names
			// no mode to switch to.
			damaged.OnDamaged = @"none";
			damaged.OnHitByRad = @"";
			// Damaged keeps the 75 threshold, so a hit that crosses it during the damage flash
			// still leads to explode.
			damaged.OnHitPointPercent = @"explode";
			damaged.OnHitPointPercentValue = 75;
			damaged.OnHitRad = @"none";
			damaged.OnXPixelsAwayRad = @"none";
			damaged.OnXPixelsAwayRadBack = true;
			damaged.OnXPixelsAwayRadFront = true;
			damaged.OnXPixelsAwayRadValue = 0;
			damaged.OnXPixelsFromRad = @"none";
			damaged.OnXPixelsFromRadBack = true;
			damaged.OnXPixelsFromRadFront = true;
			damaged.OnXPixelsFromRadValue = 0;
			damaged.OnYPixelsAwayRad = @"none";
			damaged.OnYPixelsAwayRadAbove = true;
			damaged.OnYPixelsAwayRadBelow = true;
			damaged.OnYPixelsAwayRadValue = 0;
			damaged.OnYPixelsFromRad = @"none";
			damaged.OnYPixelsFromRadAbove = true;
			damaged.OnYPixelsFromRadBelow = true;
			damaged.OnYPixelsFromRadValue = 0;
			damaged.SpawnAfterXMilliseconds = @"none";
			damaged.SpawnAfterXMillisecondsDirection = @"none";
			damaged.SpawnAfterXMillisecondsOffsetX = 0;
			damaged.SpawnAfterXMillisecondsOffsetY = 0;
			damaged.SpawnAfterXMillisecondsSound = @"none";
			damaged.SpawnAfterXMillisecondsValue = 1000;
			damaged.SpawnAfterXMillisecondsX = -1;
			damaged.SpawnAfterXMillisecondsY = -1;
			damaged.TurnAwayFromRad = false;
			// Damaged stays vulnerable, so hits during the flash still count toward the threshold.
			damaged.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), @"vulnerable", true);
			damaged.XFollowRad = false;
			damaged.XReverseAtEdge = false;
			damaged.XReverseAtScreenEdge = false;
			damaged.XReverseOnCollision = false;
			damaged.XReverseOnDamage = false;
			damaged.XReverseOnHitRad = false;
			damaged.XSinPeriod = 0f;
			damaged.XSinRadius = 0f;
			damaged.XSpeed = 0f;
			damaged.XSpeedMax = 0f;
			damaged.YFollowRad = false;
			damaged.YReverseAtEdge = false;
			damaged.YReverseAtScreenEdge = false;
			damaged.YReverseOnCollision = false;
			damaged.YReverseOnDamage = false;
			damaged.YReverseOnHitRad = false;
			damaged.YSinPeriod = 0f;
			damaged.YSinRadius = 0f;
			damaged.YSpeed = 0f;
			damaged.YSpeedMax = 0f;
			damaged.AlwaysFaceRight = false;
			damaged.IsLightSource = false;
			boss_BerlinWallRightDoor2.Counters.Add("modedamagedcount", 0);
			boss_BerlinWallRightDoor2.Modes.Add(damaged);
			// Explode plays "idle_Dead" once, spawns with a sound, and hands off to destroyed when
			// the animation ends.
			EnemyMode explode = new EnemyMode();
			explode.ActAsCollisionTile = true;
			explode.AfterXMilliseconds = @"none";
			explode.AfterXMillisecondsValue = 1000;
			explode.AlwaysFaceLeft = false;
			explode.AlwaysFaceRad = false;
			explode.AnimationName = @"idle_Dead";
			explode.HasGravity = false;
			explode.ID = @"explode";
			explode.IgnoreWorldCollisions = false;
			explode.JumpForce = 0f;
			explode.JumpInterval = 0;
			explode.JumpTime = 0;
			// Looping is off here, while the other three modes loop. The OnAnimationEnded trigger
			// below names destroyed.
			explode.LoopAnimation = false;
			explode.MoveToDoneMode = "none";
			explode.MoveToMilliseconds = 1000;
			explode.MoveToX = -1;
			explode.MoveToY = -1;
			// This must match the ID of the last mode, "destroyed".
			explode.OnAnimationEnded = @"destroyed";
			explode.OnCollisionBottom = @"none";
			explode.OnCollisionLeft = @"none";
			explode.OnCollisionRight = @"none";
			explode.OnCollisionTop = @"none";
			explode.OnCondition = @"none";
			explode.OnConditionCounter = @"none";
			explode.OnConditionOperator = @"none";
			explode.OnConditionValue = 0;
			explode.OnDamaged = @"none";
			explode.OnHitByRad = @"";
			// The hit-point trigger is cleared here, so the threshold does not fire again once the
			// door is exploding.
			explode.OnHitPointPercent = @"none";
			explode.OnHitPointPercentValue = 0;
			explode.OnHitRad = @"none";
			explode.OnXPixelsAwayRad = @"none";
			explode.OnXPixelsAwayRadBack = true;
			explode.OnXPixelsAwayRadFront = true;
			explode.OnXPixelsAwayRadValue = 0;
			explode.OnXPixelsFromRad = @"none";
			explode.OnXPixelsFromRadBack = true;
			explode.OnXPixelsFromRadFront = true;
			explode.OnXPixelsFromRadValue = 0;
			explode.OnYPixelsAwayRad = @"none";
			explode.OnYPixelsAwayRadAbove = true;
			explode.OnYPixelsAwayRadBelow = true;
			explode.OnYPixelsAwayRadValue = 0;
			explode.OnYPixelsFromRad = @"none";
			explode.OnYPixelsFromRadAbove = true;
			explode.OnYPixelsFromRadBelow = true;
			explode.OnYPixelsFromRadValue = 0;
			// The spawn string is passed through as written, together with the direction, zero
			// offsets, sound and 1000 value on the lines below. This is the only mode in this
			// enemy with a spawn set.
			explode.SpawnAfterXMilliseconds = @"enemies:2001";
			// Direction is "same" here and in idle, while damaged and destroyed use "none".
			explode.SpawnAfterXMillisecondsDirection = @"same";
			explode.SpawnAfterXMillisecondsOffsetX = 0;
			explode.SpawnAfterXMillisecondsOffsetY = 0;
			explode.SpawnAfterXMillisecondsSound = @"explosion";
			explode.SpawnAfterXMillisecondsValue = 1000;
			explode.SpawnAfterXMillisecondsX = -1;
			explode.SpawnAfterXMillisecondsY = -1;
			explode.TurnAwayFromRad = false;
			// From here on the door ignores hits, so no further damage can affect it while it
			// explodes or afterwards.
			explode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), @"invulnerableignoreeverything", true);
			explode.XFollowRad = false;
			explode.XReverseAtEdge = false;
			explode.XReverseAtScreenEdge = false;
			explode.XReverseOnCollision = false;
			explode.XReverseOnDamage = false;
			explode.XReverseOnHitRad = false;
			explode.XSinPeriod = 0f;
			explode.XSinRadius = 0f;
			explode.XSpeed = 0f;
			explode.XSpeedMax = 0f;
			explode.YFollowRad = false;
			explode.YReverseAtEdge = false;
			explode.YReverseAtScreenEdge = false;
			explode.YReverseOnCollision = false;
			explode.YReverseOnDamage = false;
			explode.YReverseOnHitRad = false;
			explode.YSinPeriod = 0f;
			explode.YSinRadius = 0f;
			explode.YSpeed = 0f;
			explode.YSpeedMax = 0f;
			explode.AlwaysFaceRight = false;
			explode.IsLightSource = false;
			boss_BerlinWallRightDoor2.Counters.Add("modeexplodecount", 0);
			boss_BerlinWallRightDoor2.Modes.Add(explode);
			// Destroyed is the last mode. Every trigger is "none", so once entered it loops
			// "idle_Dead" with no way out.
			EnemyMode destroyed = new EnemyMode();
			// The wreck still acts as a collision tile, so it keeps its space after being
			// destroyed.
			destroyed.ActAsCollisionTile = true;
			destroyed.AfterXMilliseconds = @"none";
			destroyed.AfterXMillisecondsValue = 1000;
			destroyed.AlwaysFaceLeft = false;
			destroyed.AlwaysFaceRad = false;
			destroyed.AnimationName = @"idle_Dead";
			destroyed.HasGravity = false;
			destroyed.ID = @"destroyed";
			destroyed.IgnoreWorldCollisions = false;
			destroyed.JumpForce = 0f;
			destroyed.JumpInterval = 0;
			destroyed.JumpTime = 0;
			destroyed.LoopAnimation = true;
			destroyed.MoveToDoneMode = "none";
			destroyed.MoveToMilliseconds = 1000;
			destroyed.MoveToX = -1;
			destroyed.MoveToY = -1;
			destroyed.OnAnimationEnded = @"none";
			destroyed.OnCollisionBottom = @"none";
			destroyed.OnCollisionLeft = @"none";
			destroyed.OnCollisionRight = @"none";
			destroyed.OnCollisionTop = @"none";
			destroyed.OnCondition = @"none";
			destroyed.OnConditionCounter = @"none";
			destroyed.OnConditionOperator = @"none";
			destroyed.OnConditionValue = 0;
			destroyed.OnDamaged = @"none";
			destroyed.OnHitByRad = @"";
			destroyed.OnHitPointPercent = @"none";
			destroyed.OnHitPointPercentValue = 0;
			destroyed.OnHitRad = @"none";
			destroyed.OnXPixelsAwayRad = @"none";
			destroyed.OnXPixelsAwayRadBack = true;
			destroyed.OnXPixelsAwayRadFront = true;
			destroyed.OnXPixelsAwayRadValue = 0;
			destroyed.OnXPixelsFromRad = @"none";
			destroyed.OnXPixelsFromRadBack = true;
			destroyed.OnXPixelsFromRadFront = true;
			destroyed.OnXPixelsFromRadValue = 0;
			destroyed.OnYPixelsAwayRad = @"none";
			destroyed.OnYPixelsAwayRadAbove = true;
			destroyed.OnYPixelsAwayRadBelow = true;
			destroyed.OnYPixelsAwayRadValue = 0;
			destroyed.OnYPixelsFromRad = @"none";
			destroyed.OnYPixelsFromRadAbove = true;
			destroyed.OnYPixelsFromRadBelow = true;
			destroyed.OnYPixelsFromRadValue = 0;
			destroyed.SpawnAfterXMilliseconds = @"none";
			destroyed.SpawnAfterXMillisecondsDirection = @"none";
			destroyed.SpawnAfterXMillisecondsOffsetX = 0;
			destroyed.SpawnAfterXMillisecondsOffsetY = 0;
			destroyed.SpawnAfterXMillisecondsSound = @"none";
			destroyed.SpawnAfterXMillisecondsValue = 1000;
			destroyed.SpawnAfterXMillisecondsX = -1;
			destroyed.SpawnAfterXMillisecondsY = -1;
			destroyed.TurnAwayFromRad = false;
			// Same vulnerability as explode, so the wreck cannot be hit again.
			destroyed.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), @"invulnerableignoreeverything", true);
			destroyed.XFollowRad = false;
			destroyed.XReverseAtEdge = false;
			destroyed.XReverseAtScreenEdge = false;
			destroyed.XReverseOnCollision = false;
			destroyed.XReverseOnDamage = false;
			destroyed.XReverseOnHitRad = false;
			destroyed.XSinPeriod = 0f;
			destroyed.XSinRadius = 0f;
			destroyed.XSpeed = 0f;
			destroyed.XSpeedMax = 0f;
			destroyed.YFollowRad = false;
			destroyed.YReverseAtEdge = false;
			destroyed.YReverseAtScreenEdge = false;
			destroyed.YReverseOnCollision = false;
			destroyed.YReverseOnDamage = false;
			destroyed.YReverseOnHitRad = false;
			destroyed.YSinPeriod = 0f;
			destroyed.YSinRadius = 0f;
			destroyed.YSpeed = 0f;
			destroyed.YSpeedMax = 0f;
			destroyed.AlwaysFaceRight = false;
			destroyed.IsLightSource = false;
			boss_BerlinWallRightDoor2.Counters.Add("modedestroyedcount", 0);
			// Destroyed is the fourth and last mode in Modes.
			boss_BerlinWallRightDoor2.Modes.Add(destroyed);
			// The enemy is returned with all four modes and eight counters in place: the four
			// shared ones and one per mode.
			return boss_BerlinWallRightDoor2;
		}
	}
}
