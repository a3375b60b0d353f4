/*
 * Builds three enemy definitions in code: a warning marker, an artillery shell and a defeated-boss
 * body. Each factory makes a new Enemy and loads its sprite sheet and animation helper from one
 * XML path. It then sets the body-level fields and adds four shared counters. Last it builds one
 * or two EnemyMode objects, each followed by its own counter, and appends them to Modes in the
 * order built. Modes refer to each other, and to what they spawn, only through strings such as
 * "hold" or "enemies:2000", so those strings must match IDs defined elsewhere. The factories share
 * no state; each call returns a freshly constructed Enemy.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System.Collections.Generic;
using System.Xml.Serialization;
using GameEngine.Enemies.Scrap;

namespace GameEngine.Enemies
{
	public static partial class RosterSetup
	{
		/// <summary>
		/// Returns an enemy with two modes, "idle" then "dead". No trigger field of the idle mode
		/// names "dead": every one is "none" or empty. Any move to the dead mode therefore has to
		/// be driven by code outside this definition.
		/// </summary>
		public static Enemy GetArtilleryShellWarning(GraphicsDevice graphics)
		{
			Enemy e = new Enemy();
			// The same XML path feeds both the sprite sheet load and the AnimationHelper. Changing
			// one without the other would pair a sheet with animation data from a different file.
			e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, (@"animations\ArtilleryShellWarningAnimations.xml"));
			e.animationHelper = new AnimationHelper((@"animations\ArtilleryShellWarningAnimations.xml"), String.Empty);
			e.OverrideWidth = -1;
			e.OverrideHeight = -1;
			e.OffsetX = 0;
			e.OffsetY = 0;
			// DamagePoints is 0 here, against 3 for the shell and 1 for the boss body, while all
			// four touch sides are still enabled.
			e.DestroyOnCollion = false;
			e.DieOnCollisionWithRad = false;
			e.MaxHitPoints = 1;
			e.ShakeScreenOnDeath = false;
			e.DamagePoints = 0;
			e.TouchDamageTop = true;
			e.TouchDamageBottom = true;
			e.TouchDamageFront = true;
			e.TouchDamageBack = true;
			// Enum.Parse with ignoreCase true matches "None" against ScrapType member names in any
			// letter case. A name that is not a member throws ArgumentException on every call, so
			// a typo surfaces at run time, not at compile time.
			e.scrapType = (ScrapType)Enum.Parse(typeof(ScrapType), "None", true);
			e.DrainDamage = 0;
			e.DrainDamageInterval = 1000;
			e.CanMoveRad = false;
			e.IsBoss = false;
			e.Name = "";
			e.HasGravity = false;
			e.Mass = 16;
			e.DamageEffect = "None";
			e.DamageSound = "None";
			e.DeathSound = "None";
			// The death spawn uses the same "enemies:2000" string as both timed spawns below.
			// SpawnOnDeathY of 80 is the only spawn coordinate in this file that is not -1.
			e.SpawnOnDeath = "enemies:2000";
			e.SpawnOnDeathDirection = "same";
			e.SpawnOnDeathX = -1;
			e.SpawnOnDeathY = 80;
			e.SpawnOnDeathOffsetX = 0;
			e.SpawnOnDeathOffsetY = 0;
			// Modes gets a new list, and modes are appended in the order they are built, so index
			// 0 holds "idle" and index 1 holds "dead".
			e.Modes = new List<EnemyMode>();
			// The same four counter keys are added in all three factories. They are plain strings,
			// so their spelling must match the code that reads them.
			e.Counters.Add("jumpcount", 0);
			e.Counters.Add("hitradcount", 0);
			e.Counters.Add("hitbyradcount", 0);
			e.Counters.Add("spawnedenemycount", 0);
			// Idle mode: no gravity, horizontal following of Rad at XSpeed 100, and the
			// "invulnerableignoreeverything" vulnerability.
			EnemyMode enemyMode = new EnemyMode();
			enemyMode.ActAsCollisionTile = false;
			enemyMode.AfterXMilliseconds = "none";
			enemyMode.AfterXMillisecondsValue = 1600;
			enemyMode.AlwaysFaceLeft = false;
			enemyMode.AlwaysFaceRad = false;
			enemyMode.AnimationName = "idle";
			enemyMode.HasGravity = false;
			enemyMode.ID = "idle";
			enemyMode.IgnoreWorldCollisions = false;
			enemyMode.JumpForce = 0f;
			enemyMode.JumpInterval = 0;
			enemyMode.JumpTime = 0;
			// The idle animation does not loop here, while the dead mode's animation does.
			enemyMode.LoopAnimation = false;
			enemyMode.MoveToDoneMode = "none";
			enemyMode.MoveToMilliseconds = 1000;
			enemyMode.MoveToX = -1;
			enemyMode.MoveToY = -1;
			enemyMode.OnAnimationEnded = "none";
			enemyMode.OnCollisionBottom = "none";
			enemyMode.OnCollisionLeft = "none";
			enemyMode.OnCollisionRight = "none";
			enemyMode.OnCollisionTop = "none";
			enemyMode.OnCondition = "none";
			enemyMode.OnConditionCounter = "none";
			enemyMode.OnConditionOperator = "greater than";
			enemyMode.OnConditionValue = 1;
			enemyMode.OnDamaged = "none";
			enemyMode.OnHitByRad = "";
			enemyMode.OnHitPointPercent = "none";
			enemyMode.OnHitPointPercentValue = 0;
			enemyMode.OnHitRad = "none";
			enemyMode.OnXPixelsAwayRad = "none";
			enemyMode.OnXPixelsAwayRadBack = true;
			enemyMode.OnXPixelsAwayRadFront = true;
			enemyMode.OnXPixelsAwayRadValue = 0;
			enemyMode.OnXPixelsFromRad = "none";
			enemyMode.OnXPixelsFromRadBack = true;
			enemyMode.OnXPixelsFromRadFront = true;
			enemyMode.OnXPixelsFromRadValue = 0;
			enemyMode.OnYPixelsAwayRad = "none";
			enemyMode.OnYPixelsAwayRadAbove = true;
			enemyMode.OnYPixelsAwayRadBelow = true;
			enemyMode.OnYPixelsAwayRadValue = 0;
			enemyMode.OnYPixelsFromRad = "none";
			enemyMode.OnYPixelsFromRadAbove = true;
			enemyMode.OnYPixelsFromRadBelow = true;
			enemyMode.OnYPixelsFromRadValue = 0;
			// Timed spawn of "enemies:2000" at value 1200. Its offset of (-80, -160) is the only
			// non-zero spawn offset in this file, and it is combined with direction "same".
			enemyMode.SpawnAfterXMilliseconds = "enemies:2000";
			enemyMode.SpawnAfterXMillisecondsDirection = "same";
			enemyMode.SpawnAfterXMillisecondsOffsetX = -80;
			enemyMode.SpawnAfterXMillisecondsOffsetY = -160;
			enemyMode.SpawnAfterXMillisecondsSound = "None";
			enemyMode.SpawnAfterXMillisecondsValue = 1200;
			enemyMode.SpawnAfterXMillisecondsX = -1;
			enemyMode.SpawnAfterXMillisecondsY = -1;
			enemyMode.TurnAwayFromRad = false;
			// Parsed case-insensitively into EnemyVulnerability. An unknown name throws at run
			// time, the same as the ScrapType parse above.
			enemyMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
			// This is the only mode in the file with XFollowRad set. Vertical following stays off,
			// and YSpeed is 0 with gravity off.
			enemyMode.XFollowRad = true;
			enemyMode.XReverseAtEdge = false;
			enemyMode.XReverseAtScreenEdge = false;
			enemyMode.XReverseOnCollision = false;
			enemyMode.XReverseOnDamage = false;
			enemyMode.XReverseOnHitRad = false;
			enemyMode.XSinPeriod = 0f;
			enemyMode.XSinRadius = 0f;
			enemyMode.XSpeed = 100f;
			enemyMode.XSpeedMax = 0f;
			enemyMode.YFollowRad = false;
			enemyMode.YReverseAtEdge = false;
			enemyMode.YReverseAtScreenEdge = false;
			enemyMode.YReverseOnCollision = false;
			enemyMode.YReverseOnDamage = false;
			enemyMode.YReverseOnHitRad = false;
			enemyMode.YSinPeriod = 0f;
			enemyMode.YSinRadius = 0f;
			enemyMode.YSpeed = 0f;
			enemyMode.YSpeedMax = 0f;
			enemyMode.AlwaysFaceRight = false;
			enemyMode.IsLightSource = false;
			// The key follows the pattern "mode" + ID + "count" used for every mode in this file.
			// Renaming the ID above without changing this key breaks that pairing.
			e.Counters.Add("modeidlecount", 0);
			e.Modes.Add(enemyMode);
			// Dead mode: gravity on, a looping "dead" animation, no speed on either axis, and
			// still invulnerable. It spawns the same "enemies:2000" string on a shorter timer
			// value of 500.
			EnemyMode enemyMode2 = new EnemyMode();
			enemyMode2.ActAsCollisionTile = false;
			enemyMode2.AfterXMilliseconds = "none";
			enemyMode2.AfterXMillisecondsValue = 1000;
			enemyMode2.AlwaysFaceLeft = false;
			enemyMode2.AlwaysFaceRad = false;
			enemyMode2.AnimationName = "dead";
			enemyMode2.HasGravity = true;
			enemyMode2.ID = "dead";
			enemyMode2.IgnoreWorldCollisions = false;
			enemyMode2.JumpForce = 0f;
			enemyMode2.JumpInterval = 0;
			enemyMode2.JumpTime = 0;
			enemyMode2.LoopAnimation = true;
			enemyMode2.MoveToDoneMode = "none";
			enemyMode2.MoveToMilliseconds = 1000;
			enemyMode2.MoveToX = -1;
			enemyMode2.MoveToY = -1;
			enemyMode2.OnAnimationEnded = "none";
			enemyMode2.OnCollisionBottom = "none";
			enemyMode2.OnCollisionLeft = "none";
			enemyMode2.OnCollisionRight = "none";
			enemyMode2.OnCollisionTop = "none";
			enemyMode2.OnCondition = "none";
			enemyMode2.OnConditionCounter = "none";
			// The operator is "none" here, against "greater than" in the idle mode. OnCondition is
			// "none" in both modes.
			enemyMode2.OnConditionOperator = "none";
			enemyMode2.OnConditionValue = 1;
			enemyMode2.OnDamaged = "none";
			enemyMode2.OnHitByRad = "";
			enemyMode2.OnHitPointPercent = "none";
			enemyMode2.OnHitPointPercentValue = 0;
			enemyMode2.OnHitRad = "none";
			enemyMode2.OnXPixelsAwayRad = "none";
			enemyMode2.OnXPixelsAwayRadBack = true;
			enemyMode2.OnXPixelsAwayRadFront = true;
			enemyMode2.OnXPixelsAwayRadValue = 0;
			enemyMode2.OnXPixelsFromRad = "none";
			enemyMode2.OnXPixelsFromRadBack = true;
			enemyMode2.OnXPixelsFromRadFront = true;
			enemyMode2.OnXPixelsFromRadValue = 0;
			enemyMode2.OnYPixelsAwayRad = "none";
			enemyMode2.OnYPixelsAwayRadAbove = true;
			enemyMode2.OnYPixelsAwayRadBelow = true;
			enemyMode2.OnYPixelsAwayRadValue = 0;
			enemyMode2.OnYPixelsFromRad = "none";
			enemyMode2.OnYPixelsFromRadAbove = true;
			enemyMode2.OnYPixelsFromRadBelow = true;
			enemyMode2.OnYPixelsFromRadValue = 0;
			enemyMode2.SpawnAfterXMilliseconds = "enemies:2000";
			// Direction and sound are lowercase "none" here, while other modes use "same" and
			// "None". Unlike the Enum.Parse values, these strings are stored exactly as written,
			// so any case handling is left to the code that reads them.
			enemyMode2.SpawnAfterXMillisecondsDirection = "none";
			enemyMode2.SpawnAfterXMillisecondsOffsetX = 0;
			enemyMode2.SpawnAfterXMillisecondsOffsetY = 0;
			enemyMode2.SpawnAfterXMillisecondsSound = "none";
			enemyMode2.SpawnAfterXMillisecondsValue = 500;
			enemyMode2.SpawnAfterXMillisecondsX = -1;
			enemyMode2.SpawnAfterXMillisecondsY = -1;
			enemyMode2.TurnAwayFromRad = false;
			enemyMode2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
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
			// Follows the same "mode" + ID + "count" key pattern as "modeidlecount", this time for
			// ID "dead".
			e.Counters.Add("modedeadcount", 0);
			e.Modes.Add(enemyMode2);
			return e;
		}

		/// <summary>
		/// Returns a single-mode shell that falls under gravity. It takes damage, unlike every
		/// other mode in this file. It is destroyed on collision, shakes the screen when it dies,
		/// and spawns one enemy string on a timer and a different one on death.
		/// </summary>
		public static Enemy GetArtilleryShell(GraphicsDevice graphics)
		{
			Enemy e = new Enemy();
			e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, (@"animations\ArtilleryShellAnimations.xml"));
			e.animationHelper = new AnimationHelper((@"animations\ArtilleryShellAnimations.xml"), String.Empty);
			e.OverrideWidth = -1;
			e.OverrideHeight = -1;
			e.OffsetX = 0;
			e.OffsetY = 0;
			// This is the only factory in the file that sets DestroyOnCollion to true.
			e.DestroyOnCollion = true;
			e.DieOnCollisionWithRad = false;
			// 100 hit points, paired with the only "vulnerable" mode in the file. The other
			// factories use 1 hit point and invulnerable modes.
			e.MaxHitPoints = 100;
			e.ShakeScreenOnDeath = true;
			e.DamagePoints = 3;
			e.TouchDamageTop = true;
			e.TouchDamageBottom = true;
			e.TouchDamageFront = true;
			e.TouchDamageBack = true;
			e.scrapType = (ScrapType)Enum.Parse(typeof(ScrapType), "None", true);
			e.DrainDamage = 0;
			e.DrainDamageInterval = 1000;
			e.CanMoveRad = false;
			e.IsBoss = false;
			e.Name = "";
			// The Enemy-level HasGravity and the mode-level HasGravity are separate fields. In the
			// warning factory they differ (false on the enemy, true in its dead mode), so changing
			// one does not carry over to the other.
			e.HasGravity = true;
			e.Mass = 16;
			// DamageEffect, DamageSound and DeathSound are plain strings, so each must match a
			// name the engine knows.
			e.DamageEffect = "ImpactDebrisLight";
			e.DamageSound = "damage";
			e.DeathSound = "explosion";
			// The death spawn string "enemies:1026" differs from the timed spawn string
			// "enemies:1036" set in the mode below.
			e.SpawnOnDeath = "enemies:1026";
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
			EnemyMode enemyMode = new EnemyMode();
			enemyMode.ActAsCollisionTile = false;
			enemyMode.AfterXMilliseconds = "none";
			enemyMode.AfterXMillisecondsValue = 1000;
			enemyMode.AlwaysFaceLeft = false;
			enemyMode.AlwaysFaceRad = false;
			enemyMode.AnimationName = "idle";
			enemyMode.HasGravity = true;
			enemyMode.ID = "idle";
			enemyMode.IgnoreWorldCollisions = false;
			enemyMode.JumpForce = 0f;
			enemyMode.JumpInterval = 0;
			enemyMode.JumpTime = 0;
			enemyMode.LoopAnimation = true;
			enemyMode.MoveToDoneMode = "none";
			enemyMode.MoveToMilliseconds = 1000;
			enemyMode.MoveToX = -1;
			enemyMode.MoveToY = -1;
			enemyMode.OnAnimationEnded = "none";
			enemyMode.OnCollisionBottom = "none";
			enemyMode.OnCollisionLeft = "none";
			enemyMode.OnCollisionRight = "none";
			enemyMode.OnCollisionTop = "none";
			enemyMode.OnCondition = "none";
			enemyMode.OnConditionCounter = "none";
			enemyMode.OnConditionOperator = "greater than";
			enemyMode.OnConditionValue = 1;
			enemyMode.OnDamaged = "none";
			enemyMode.OnHitByRad = "";
			enemyMode.OnHitPointPercent = "none";
			enemyMode.OnHitPointPercentValue = 0;
			enemyMode.OnHitRad = "none";
			enemyMode.OnXPixelsAwayRad = "none";
			enemyMode.OnXPixelsAwayRadBack = true;
			enemyMode.OnXPixelsAwayRadFront = true;
			enemyMode.OnXPixelsAwayRadValue = 0;
			enemyMode.OnXPixelsFromRad = "none";
			enemyMode.OnXPixelsFromRadBack = true;
			enemyMode.OnXPixelsFromRadFront = true;
			enemyMode.OnXPixelsFromRadValue = 0;
			enemyMode.OnYPixelsAwayRad = "none";
			enemyMode.OnYPixelsAwayRadAbove = true;
			enemyMode.OnYPixelsAwayRadBelow = true;
			enemyMode.OnYPixelsAwayRadValue = 0;
			enemyMode.OnYPixelsFromRad = "none";
			enemyMode.OnYPixelsFromRadAbove = true;
			enemyMode.OnYPixelsFromRadBelow = true;
			enemyMode.OnYPixelsFromRadValue = 0;
			// Timed spawn at value 750 with no offset, in direction "same".
			enemyMode.SpawnAfterXMilliseconds = "enemies:1036";
			enemyMode.SpawnAfterXMillisecondsDirection = "same";
			enemyMode.SpawnAfterXMillisecondsOffsetX = 0;
			enemyMode.SpawnAfterXMillisecondsOffsetY = 0;
			enemyMode.SpawnAfterXMillisecondsSound = "None";
			enemyMode.SpawnAfterXMillisecondsValue = 750;
			enemyMode.SpawnAfterXMillisecondsX = -1;
			enemyMode.SpawnAfterXMillisecondsY = -1;
			enemyMode.TurnAwayFromRad = false;
			// The only mode in this file parsed as "vulnerable". With 100 hit points it is the one
			// definition here that damage is set up to wear down.
			enemyMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			enemyMode.XFollowRad = false;
			enemyMode.XReverseAtEdge = false;
			enemyMode.XReverseAtScreenEdge = false;
			enemyMode.XReverseOnCollision = false;
			enemyMode.XReverseOnDamage = false;
			enemyMode.XReverseOnHitRad = false;
			enemyMode.XSinPeriod = 0f;
			enemyMode.XSinRadius = 0f;
			enemyMode.XSpeed = 0f;
			enemyMode.XSpeedMax = 0f;
			enemyMode.YFollowRad = false;
			enemyMode.YReverseAtEdge = false;
			enemyMode.YReverseAtScreenEdge = false;
			enemyMode.YReverseOnCollision = false;
			enemyMode.YReverseOnDamage = false;
			enemyMode.YReverseOnHitRad = false;
			enemyMode.YSinPeriod = 0f;
			enemyMode.YSinRadius = 0f;
			// YSpeed of 1 is the only non-zero YSpeed in the file. XSpeed stays 0, and both follow
			// flags are off.
			enemyMode.YSpeed = 1f;
			enemyMode.YSpeedMax = 0f;
			enemyMode.AlwaysFaceRight = false;
			enemyMode.IsLightSource = false;
			e.Counters.Add("modeidlecount", 0);
			e.Modes.Add(enemyMode);
			return e;
		}

		/// <summary>
		/// Returns an enemy with modes "idle" then "hold". Idle's AfterXMilliseconds names "hold",
		/// which is the ID of the second mode. Every trigger in hold is "none" or empty, so nothing
		/// in this definition leads back out of hold.
		/// </summary>
		public static Enemy GetdeadBoss_deceivicon(GraphicsDevice graphics)
		{
			Enemy e = new Enemy();
			e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, (@"animations\deadBoss_deceivicon.xml"));
			e.animationHelper = new AnimationHelper((@"animations\deadBoss_deceivicon.xml"), String.Empty);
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
			e.scrapType = (ScrapType)Enum.Parse(typeof(ScrapType), "None", true);
			e.DrainDamage = 0;
			e.DrainDamageInterval = 1000;
			e.CanMoveRad = false;
			e.IsBoss = false;
			e.Name = "";
			e.HasGravity = true;
			e.Mass = 16;
			e.DamageEffect = "None";
			e.DamageSound = "None";
			e.DeathSound = "None";
			// This is the only factory in the file whose SpawnOnDeath is "none".
			e.SpawnOnDeath = "none";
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
			EnemyMode enemyMode = new EnemyMode();
			enemyMode.ActAsCollisionTile = false;
			// "hold" must equal the ID set on the second mode below. If either string is renamed
			// alone, the name refers to no mode in this list.
			enemyMode.AfterXMilliseconds = "hold";
			enemyMode.AfterXMillisecondsValue = 18;
			enemyMode.AlwaysFaceLeft = false;
			// AlwaysFaceRad is set only in this idle mode. The hold mode turns it off.
			enemyMode.AlwaysFaceRad = true;
			enemyMode.AnimationName = "idle";
			enemyMode.HasGravity = true;
			enemyMode.ID = "idle";
			// Both modes here ignore world collisions. Together with gravity, nothing in this
			// definition lets the body land on tiles.
			enemyMode.IgnoreWorldCollisions = true;
			// JumpForce 90 with JumpInterval 10 are the only non-zero jump settings in the file.
			// The hold mode sets all three jump fields back to 0.
			enemyMode.JumpForce = 90f;
			enemyMode.JumpInterval = 10;
			enemyMode.JumpTime = 0;
			enemyMode.LoopAnimation = true;
			enemyMode.MoveToDoneMode = "none";
			enemyMode.MoveToMilliseconds = 1000;
			enemyMode.MoveToX = -1;
			enemyMode.MoveToY = -1;
			enemyMode.OnAnimationEnded = "none";
			enemyMode.OnCollisionBottom = "none";
			enemyMode.OnCollisionLeft = "none";
			enemyMode.OnCollisionRight = "none";
			enemyMode.OnCollisionTop = "none";
			enemyMode.OnCondition = "none";
			enemyMode.OnConditionCounter = "none";
			enemyMode.OnConditionOperator = "greater than";
			enemyMode.OnConditionValue = 0;
			enemyMode.OnDamaged = "none";
			enemyMode.OnHitByRad = "";
			enemyMode.OnHitPointPercent = "none";
			enemyMode.OnHitPointPercentValue = 0;
			enemyMode.OnHitRad = "none";
			enemyMode.OnXPixelsAwayRad = "none";
			enemyMode.OnXPixelsAwayRadBack = true;
			enemyMode.OnXPixelsAwayRadFront = true;
			enemyMode.OnXPixelsAwayRadValue = 0;
			enemyMode.OnXPixelsFromRad = "none";
			enemyMode.OnXPixelsFromRadBack = true;
			enemyMode.OnXPixelsFromRadFront = true;
			enemyMode.OnXPixelsFromRadValue = 0;
			enemyMode.OnYPixelsAwayRad = "none";
			enemyMode.OnYPixelsAwayRadAbove = true;
			enemyMode.OnYPixelsAwayRadBelow = true;
			enemyMode.OnYPixelsAwayRadValue = 0;
			enemyMode.OnYPixelsFromRad = "none";
			enemyMode.OnYPixelsFromRadAbove = true;
			enemyMode.OnYPixelsFromRadBelow = true;
			enemyMode.OnYPixelsFromRadValue = 0;
			enemyMode.SpawnAfterXMilliseconds = "enemies:2018";
			enemyMode.SpawnAfterXMillisecondsDirection = "same";
			enemyMode.SpawnAfterXMillisecondsOffsetX = 0;
			enemyMode.SpawnAfterXMillisecondsOffsetY = 0;
			// The only timed spawn in the file with a sound, "mediumexplodev2"; elsewhere the
			// sound is "None" or "none".
			enemyMode.SpawnAfterXMillisecondsSound = "mediumexplodev2";
			// If this spawn timer and the switch timer count on the same clock from entry into
			// idle, the first spawn at 10 falls before the switch at 18, and a repeat at 20 would
			// come after it.
			enemyMode.SpawnAfterXMillisecondsValue = 10;
			enemyMode.SpawnAfterXMillisecondsX = -1;
			enemyMode.SpawnAfterXMillisecondsY = -1;
			enemyMode.TurnAwayFromRad = false;
			enemyMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
			enemyMode.XFollowRad = false;
			enemyMode.XReverseAtEdge = false;
			enemyMode.XReverseAtScreenEdge = false;
			enemyMode.XReverseOnCollision = false;
			enemyMode.XReverseOnDamage = false;
			enemyMode.XReverseOnHitRad = false;
			enemyMode.XSinPeriod = 0f;
			enemyMode.XSinRadius = 0f;
			// XSpeed of -500 is the only negative speed in the file, and XSpeedMax of 7 is the
			// only non-zero cap. How the two combine depends on the code that reads them.
			enemyMode.XSpeed = -500f;
			enemyMode.XSpeedMax = 7f;
			enemyMode.YFollowRad = false;
			enemyMode.YReverseAtEdge = false;
			enemyMode.YReverseAtScreenEdge = false;
			enemyMode.YReverseOnCollision = false;
			enemyMode.YReverseOnDamage = false;
			enemyMode.YReverseOnHitRad = false;
			enemyMode.YSinPeriod = 0f;
			enemyMode.YSinRadius = 0f;
			enemyMode.YSpeed = 0f;
			enemyMode.YSpeedMax = 0f;
			enemyMode.AlwaysFaceRight = false;
			enemyMode.IsLightSource = false;
			e.Counters.Add("modeidlecount", 0);
			e.Modes.Add(enemyMode);
			// Hold mode keeps the looping "idle" animation and gravity, with no jumps, no speed,
			// no spawn and no facing rule. It has no trigger to leave it.
			EnemyMode enemyMode2 = new EnemyMode();
			enemyMode2.ActAsCollisionTile = false;
			enemyMode2.AfterXMilliseconds = "none";
			enemyMode2.AfterXMillisecondsValue = 18;
			enemyMode2.AlwaysFaceLeft = false;
			enemyMode2.AlwaysFaceRad = false;
			enemyMode2.AnimationName = "idle";
			enemyMode2.HasGravity = true;
			enemyMode2.ID = "hold";
			enemyMode2.IgnoreWorldCollisions = true;
			enemyMode2.JumpForce = 0f;
			enemyMode2.JumpInterval = 0;
			enemyMode2.JumpTime = 0;
			enemyMode2.LoopAnimation = true;
			enemyMode2.MoveToDoneMode = "none";
			enemyMode2.MoveToMilliseconds = 1000;
			enemyMode2.MoveToX = -1;
			enemyMode2.MoveToY = -1;
			enemyMode2.OnAnimationEnded = "none";
			enemyMode2.OnCollisionBottom = "none";
			enemyMode2.OnCollisionLeft = "none";
			enemyMode2.OnCollisionRight = "none";
			enemyMode2.OnCollisionTop = "none";
			enemyMode2.OnCondition = "none";
			enemyMode2.OnConditionCounter = "none";
			enemyMode2.OnConditionOperator = "none";
			enemyMode2.OnConditionValue = 0;
			enemyMode2.OnDamaged = "none";
			enemyMode2.OnHitByRad = "";
			enemyMode2.OnHitPointPercent = "none";
			enemyMode2.OnHitPointPercentValue = 0;
			enemyMode2.OnHitRad = "none";
			enemyMode2.OnXPixelsAwayRad = "none";
			enemyMode2.OnXPixelsAwayRadBack = true;
			enemyMode2.OnXPixelsAwayRadFront = true;
			enemyMode2.OnXPixelsAwayRadValue = 0;
			enemyMode2.OnXPixelsFromRad = "none";
			enemyMode2.OnXPixelsFromRadBack = true;
			enemyMode2.OnXPixelsFromRadFront = true;
			enemyMode2.OnXPixelsFromRadValue = 0;
			enemyMode2.OnYPixelsAwayRad = "none";
			enemyMode2.OnYPixelsAwayRadAbove = true;
			enemyMode2.OnYPixelsAwayRadBelow = true;
			enemyMode2.OnYPixelsAwayRadValue = 0;
			enemyMode2.OnYPixelsFromRad = "none";
			enemyMode2.OnYPixelsFromRadAbove = true;
			enemyMode2.OnYPixelsFromRadBelow = true;
			enemyMode2.OnYPixelsFromRadValue = 0;
			enemyMode2.SpawnAfterXMilliseconds = "none";
			enemyMode2.SpawnAfterXMillisecondsDirection = "none";
			enemyMode2.SpawnAfterXMillisecondsOffsetX = 0;
			enemyMode2.SpawnAfterXMillisecondsOffsetY = 0;
			enemyMode2.SpawnAfterXMillisecondsSound = "none";
			enemyMode2.SpawnAfterXMillisecondsValue = 1000;
			enemyMode2.SpawnAfterXMillisecondsX = -1;
			enemyMode2.SpawnAfterXMillisecondsY = -1;
			enemyMode2.TurnAwayFromRad = false;
			enemyMode2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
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
			// Follows the "mode" + ID + "count" key pattern, this time for ID "hold".
			e.Counters.Add("modeholdcount", 0);
			e.Modes.Add(enemyMode2);
			return e;
		}
	}
}
