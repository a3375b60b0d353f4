/*
 * Builds two enemy definitions, each as a new Enemy whose fields, counters and ordered list of
 * behaviour modes are filled with literal values. Both factory methods follow the same order.
 * First they load the sprite sheet and animation data from one XML path. Then they set enemy-wide
 * properties and add four shared counters. Last, they build each EnemyMode, add its per-mode
 * counter and append it to Modes. Modes refer to each other only through ID strings, so a target
 * such as "run" must match the ID of a mode built in the same method. Calls share nothing beyond
 * the GraphicsDevice passed in.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Enemies;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {

		/// <summary>
		/// Returns an enemy with four modes whose ID strings form a cycle: idle names run, run
		/// names pause, pause names spawnHealth, and spawnHealth names idle again.
		/// </summary>
		public static Enemy Getcharacter_Lech(GraphicsDevice graphics)
		{
			// Counters is used below without being assigned in this method, so a freshly
			// constructed Enemy must already carry a Counters collection.
			Enemy tEnemy = new Enemy();

			// The sprite sheet and the AnimationHelper are built from the same XML path; changing
			// one path without the other would pair the frames of one file with the animation data
			// of another.
			tEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\character_Lech.xml");
				tEnemy.animationHelper = new AnimationHelper("animations\\character_Lech.xml",string.Empty);
		tEnemy.OverrideWidth = -1;
		tEnemy.OverrideHeight = -1;
		tEnemy.OffsetX = 0;
		// OffsetY of 44 is particular to this enemy; the springbok factory sets both offsets to 0.
		tEnemy.OffsetY = 44;
		tEnemy.DestroyOnCollion = false;
		tEnemy.DieOnCollisionWithRad = false;
		// MaxHitPoints is 1 and DamagePoints is 0, while all four TouchDamage flags below are set
		// true.
		tEnemy.MaxHitPoints = 1;
		tEnemy.ShakeScreenOnDeath = false;
		tEnemy.DamagePoints = 0;
		tEnemy.TouchDamageTop = true;
		tEnemy.TouchDamageBottom = true;
		tEnemy.TouchDamageFront = true;
		tEnemy.TouchDamageBack = true;
		// Enum.Parse with ignoreCase true matches the name in any letter case and throws
		// ArgumentException if it is not a member of Scrap.ScrapType, so a misspelt name fails on
		// every call to this method rather than at load time.
		tEnemy.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "HealthAlways", true);
		tEnemy.DrainDamage = 0;
		tEnemy.DrainDamageInterval = 1000;
		tEnemy.CanMoveRad = false;
		tEnemy.IsBoss = false;
		tEnemy.Name = "";
		tEnemy.HasGravity = false;
		tEnemy.Mass = 5.0f;
		tEnemy.DamageEffect = "DebrisExplosion";
		tEnemy.DamageSound = "shoot";
		tEnemy.DeathSound = "smallDeath";
		// SpawnOnDeath is text, a colon and a number, passed through as a plain string; the
		// direction, coordinates and offsets that follow go with it, here X and Y of -1 and both
		// offsets of 1.
		tEnemy.SpawnOnDeath = "enemies:2005";
		tEnemy.SpawnOnDeathDirection = "same";
		tEnemy.SpawnOnDeathX = -1;
		tEnemy.SpawnOnDeathY = -1;
		tEnemy.SpawnOnDeathOffsetX = 1;
		tEnemy.SpawnOnDeathOffsetY = 1;
		// Modes starts empty and receives modes in build order, so idle ends at index 0, run at 1,
		// pause at 2 and spawnHealth at 3.
		tEnemy.Modes = new List<EnemyMode>();

		// These four counters are added for both enemies before any mode; each mode then adds one
		// more counter made of "mode", its ID in lower case and "count", as in
		// modespawnhealthcount for spawnHealth.
		tEnemy.Counters.Add("jumpcount",0);
					tEnemy.Counters.Add("hitradcount",0);
					tEnemy.Counters.Add("hitbyradcount",0);
					tEnemy.Counters.Add("spawnedenemycount",0);
		   // Each mode block assigns every property explicitly, including those whose behaviour
		   // strings stay "none", so a block copied as a template starts from a complete set of
		   // values.
		   EnemyMode mode = new EnemyMode();
				mode.ActAsCollisionTile = false;
		// AfterXMilliseconds names another mode's ID, here run, paired with a value of 2000; the
		// later modes of this enemy use none/4000, spawnHealth/100 and none/2000 for the same
		// pair.
		mode.AfterXMilliseconds = "run";
		mode.AfterXMillisecondsValue = 2000;
		mode.AlwaysFaceLeft = false;
		mode.AlwaysFaceRad = false;
		mode.AnimationName = "idle";
		mode.HasGravity = false;
		mode.ID = "idle";
		// All four modes set IgnoreWorldCollisions true and HasGravity false, in line with the
		// enemy-wide HasGravity false above.
		mode.IgnoreWorldCollisions = true;
		mode.JumpForce = 0f;
		mode.JumpInterval = 0;
		mode.JumpTime = 0;
		mode.LoopAnimation = true;
		mode.MoveToDoneMode = "none";
		mode.MoveToMilliseconds = 1000;
		mode.MoveToX = -1;
		mode.MoveToY = -1;
		mode.OnAnimationEnded = "none";
		mode.OnCollisionBottom = "none";
		mode.OnCollisionLeft = "none";
		mode.OnCollisionRight = "none";
		mode.OnCollisionTop = "none";
		mode.OnCondition = "none";
		mode.OnConditionCounter = "none";
		// Only idle sets OnConditionOperator to "greater than", and even there OnCondition stays
		// "none"; the other three modes use "none" for the operator.
		mode.OnConditionOperator = "greater than";
		mode.OnConditionValue = 0;
		mode.OnDamaged = "none";
		mode.OnHitByRad = "";
		mode.OnHitPointPercent = "none";
		mode.OnHitPointPercentValue = 0;
		mode.OnHitRad = "none";
		mode.OnXPixelsAwayRad = "none";
		mode.OnXPixelsAwayRadBack = true;
		mode.OnXPixelsAwayRadFront = true;
		mode.OnXPixelsAwayRadValue = 0;
		mode.OnXPixelsFromRad = "none";
		mode.OnXPixelsFromRadBack = true;
		mode.OnXPixelsFromRadFront = true;
		mode.OnXPixelsFromRadValue = 0;
		mode.OnYPixelsAwayRad = "none";
		mode.OnYPixelsAwayRadAbove = true;
		mode.OnYPixelsAwayRadBelow = true;
		mode.OnYPixelsAwayRadValue = 0;
		mode.OnYPixelsFromRad = "none";
		mode.OnYPixelsFromRadAbove = true;
		mode.OnYPixelsFromRadBelow = true;
		mode.OnYPixelsFromRadValue = 0;
		mode.SpawnAfterXMilliseconds = "none";
		mode.SpawnAfterXMillisecondsDirection = "same";
		mode.SpawnAfterXMillisecondsOffsetX = 0;
		mode.SpawnAfterXMillisecondsOffsetY = 0;
		mode.SpawnAfterXMillisecondsSound = "None";
		mode.SpawnAfterXMillisecondsValue = 1000;
		mode.SpawnAfterXMillisecondsX = -1;
		mode.SpawnAfterXMillisecondsY = -1;
		// TurnAwayFromRad is true in idle alone among this enemy's four modes.
		mode.TurnAwayFromRad = true;
		// Vulnerability is parsed case-insensitively from a name, and all four modes of this enemy
		// parse the same name, so changing it means editing each block separately.
		mode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
		mode.XFollowRad = false;
		mode.XReverseAtEdge = false;
		mode.XReverseAtScreenEdge = false;
		mode.XReverseOnCollision = false;
		mode.XReverseOnDamage = false;
		mode.XReverseOnHitRad = false;
		mode.XSinPeriod = 0f;
		mode.XSinRadius = 0f;
		mode.XSpeed = 0f;
		mode.XSpeedMax = 0f;
		mode.YFollowRad = false;
		mode.YReverseAtEdge = false;
		mode.YReverseAtScreenEdge = false;
		mode.YReverseOnCollision = false;
		mode.YReverseOnDamage = false;
		mode.YReverseOnHitRad = false;
		mode.YSinPeriod = 0f;
		mode.YSinRadius = 0f;
		mode.YSpeed = 0f;
		mode.YSpeedMax = 0f;
		mode.AlwaysFaceRight = false;
		// IsLightSource is true in every mode of this enemy and false in every springbok mode.
		mode.IsLightSource = true;
		// One counter key is added per mode; a second mode with the same lower-cased ID would add
		// the same key again.
		tEnemy.Counters.Add("modeidlecount",0);
		tEnemy.Modes.Add(mode);
					   // run is the only mode of this enemy with a nonzero speed, XSpeed -4.5 with
					   // XSpeedMax 5.
					   EnemyMode mode1 = new EnemyMode();
				mode1.ActAsCollisionTile = false;
		mode1.AfterXMilliseconds = "none";
		mode1.AfterXMillisecondsValue = 4000;
		mode1.AlwaysFaceLeft = false;
		mode1.AlwaysFaceRad = false;
		mode1.AnimationName = "run";
		mode1.HasGravity = false;
		mode1.ID = "run";
		mode1.IgnoreWorldCollisions = true;
		mode1.JumpForce = 0f;
		mode1.JumpInterval = 0;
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
		mode1.OnHitByRad = "";
		mode1.OnHitPointPercent = "none";
		mode1.OnHitPointPercentValue = 0;
		mode1.OnHitRad = "none";
		mode1.OnXPixelsAwayRad = "none";
		mode1.OnXPixelsAwayRadBack = true;
		mode1.OnXPixelsAwayRadFront = true;
		mode1.OnXPixelsAwayRadValue = 0;
		// run's AfterXMilliseconds is "none", so its only outgoing target is pause, set through
		// OnXPixelsFromRad with a value of 20 and both the Front and Back flags true.
		mode1.OnXPixelsFromRad = "pause";
		mode1.OnXPixelsFromRadBack = true;
		mode1.OnXPixelsFromRadFront = true;
		mode1.OnXPixelsFromRadValue = 20;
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
		mode1.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
		mode1.XFollowRad = false;
		mode1.XReverseAtEdge = false;
		mode1.XReverseAtScreenEdge = false;
		mode1.XReverseOnCollision = false;
		mode1.XReverseOnDamage = false;
		mode1.XReverseOnHitRad = false;
		mode1.XSinPeriod = 0f;
		mode1.XSinRadius = 0f;
		mode1.XSpeed = -4.5f;
		mode1.XSpeedMax = 5f;
		mode1.YFollowRad = false;
		mode1.YReverseAtEdge = false;
		mode1.YReverseAtScreenEdge = false;
		mode1.YReverseOnCollision = false;
		mode1.YReverseOnDamage = false;
		mode1.YReverseOnHitRad = false;
		mode1.YSinPeriod = 0f;
		mode1.YSinRadius = 0f;
		mode1.YSpeed = 0f;
		mode1.YSpeedMax = 0f;
		mode1.AlwaysFaceRight = false;
		mode1.IsLightSource = true;
		tEnemy.Counters.Add("moderuncount",0);
		tEnemy.Modes.Add(mode1);
					   // pause reuses the idle animation with zero speed. It names spawnHealth as
					   // its AfterXMilliseconds target with a value of 100, the smallest timed
					   // value in this cycle.
					   EnemyMode mode2 = new EnemyMode();
				mode2.ActAsCollisionTile = false;
		mode2.AfterXMilliseconds = "spawnHealth";
		mode2.AfterXMillisecondsValue = 100;
		mode2.AlwaysFaceLeft = false;
		mode2.AlwaysFaceRad = false;
		mode2.AnimationName = "idle";
		mode2.HasGravity = false;
		mode2.ID = "pause";
		mode2.IgnoreWorldCollisions = true;
		mode2.JumpForce = 0f;
		mode2.JumpInterval = 0;
		mode2.JumpTime = 0;
		mode2.LoopAnimation = true;
		mode2.MoveToDoneMode = "none";
		mode2.MoveToMilliseconds = 1000;
		mode2.MoveToX = -1;
		mode2.MoveToY = -1;
		mode2.OnAnimationEnded = "none";
		mode2.OnCollisionBottom = "none";
		mode2.OnCollisionLeft = "none";
		mode2.OnCollisionRight = "none";
		mode2.OnCollisionTop = "none";
		mode2.OnCondition = "none";
		mode2.OnConditionCounter = "none";
		mode2.OnConditionOperator = "none";
		mode2.OnConditionValue = 0;
		mode2.OnDamaged = "none";
		mode2.OnHitByRad = "";
		mode2.OnHitPointPercent = "none";
		mode2.OnHitPointPercentValue = 0;
		mode2.OnHitRad = "none";
		mode2.OnXPixelsAwayRad = "none";
		mode2.OnXPixelsAwayRadBack = true;
		mode2.OnXPixelsAwayRadFront = true;
		mode2.OnXPixelsAwayRadValue = 0;
		mode2.OnXPixelsFromRad = "none";
		mode2.OnXPixelsFromRadBack = true;
		mode2.OnXPixelsFromRadFront = true;
		mode2.OnXPixelsFromRadValue = 0;
		mode2.OnYPixelsAwayRad = "none";
		mode2.OnYPixelsAwayRadAbove = true;
		mode2.OnYPixelsAwayRadBelow = true;
		mode2.OnYPixelsAwayRadValue = 0;
		mode2.OnYPixelsFromRad = "none";
		mode2.OnYPixelsFromRadAbove = true;
		mode2.OnYPixelsFromRadBelow = true;
		mode2.OnYPixelsFromRadValue = 0;
		mode2.SpawnAfterXMilliseconds = "none";
		mode2.SpawnAfterXMillisecondsDirection = "none";
		mode2.SpawnAfterXMillisecondsOffsetX = 0;
		mode2.SpawnAfterXMillisecondsOffsetY = 0;
		mode2.SpawnAfterXMillisecondsSound = "none";
		mode2.SpawnAfterXMillisecondsValue = 1000;
		mode2.SpawnAfterXMillisecondsX = -1;
		mode2.SpawnAfterXMillisecondsY = -1;
		mode2.TurnAwayFromRad = false;
		mode2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
		mode2.XFollowRad = false;
		mode2.XReverseAtEdge = false;
		mode2.XReverseAtScreenEdge = false;
		mode2.XReverseOnCollision = false;
		mode2.XReverseOnDamage = false;
		mode2.XReverseOnHitRad = false;
		mode2.XSinPeriod = 0f;
		mode2.XSinRadius = 0f;
		mode2.XSpeed = 0f;
		mode2.XSpeedMax = 0f;
		mode2.YFollowRad = false;
		mode2.YReverseAtEdge = false;
		mode2.YReverseAtScreenEdge = false;
		mode2.YReverseOnCollision = false;
		mode2.YReverseOnDamage = false;
		mode2.YReverseOnHitRad = false;
		mode2.YSinPeriod = 0f;
		mode2.YSinRadius = 0f;
		mode2.YSpeed = 0f;
		mode2.YSpeedMax = 0f;
		mode2.AlwaysFaceRight = false;
		mode2.IsLightSource = true;
		tEnemy.Counters.Add("modepausecount",0);
		tEnemy.Modes.Add(mode2);
					   // spawnHealth is the one mode here with LoopAnimation false. It takes its
					   // exit target idle from OnAnimationEnded instead of AfterXMilliseconds,
					   // which stays "none" even though its value is 2000.
					   EnemyMode mode3 = new EnemyMode();
				mode3.ActAsCollisionTile = false;
		mode3.AfterXMilliseconds = "none";
		mode3.AfterXMillisecondsValue = 2000;
		mode3.AlwaysFaceLeft = false;
		mode3.AlwaysFaceRad = false;
		// AnimationName refers to an animation by name; pause shares idle's animation while
		// spawnHealth uses one of its own.
		mode3.AnimationName = "spawnHealth";
		mode3.HasGravity = false;
		mode3.ID = "spawnHealth";
		mode3.IgnoreWorldCollisions = true;
		mode3.JumpForce = 0f;
		mode3.JumpInterval = 1000;
		mode3.JumpTime = 0;
		mode3.LoopAnimation = false;
		mode3.MoveToDoneMode = "none";
		mode3.MoveToMilliseconds = 1000;
		mode3.MoveToX = -1;
		mode3.MoveToY = -1;
		mode3.OnAnimationEnded = "idle";
		mode3.OnCollisionBottom = "none";
		mode3.OnCollisionLeft = "none";
		mode3.OnCollisionRight = "none";
		mode3.OnCollisionTop = "none";
		mode3.OnCondition = "none";
		mode3.OnConditionCounter = "none";
		mode3.OnConditionOperator = "none";
		mode3.OnConditionValue = 0;
		mode3.OnDamaged = "none";
		mode3.OnHitByRad = "";
		mode3.OnHitPointPercent = "none";
		mode3.OnHitPointPercentValue = 0;
		mode3.OnHitRad = "none";
		mode3.OnXPixelsAwayRad = "none";
		mode3.OnXPixelsAwayRadBack = true;
		mode3.OnXPixelsAwayRadFront = true;
		mode3.OnXPixelsAwayRadValue = 0;
		mode3.OnXPixelsFromRad = "none";
		mode3.OnXPixelsFromRadBack = true;
		mode3.OnXPixelsFromRadFront = true;
		mode3.OnXPixelsFromRadValue = 0;
		mode3.OnYPixelsAwayRad = "none";
		mode3.OnYPixelsAwayRadAbove = true;
		mode3.OnYPixelsAwayRadBelow = true;
		mode3.OnYPixelsAwayRadValue = 0;
		mode3.OnYPixelsFromRad = "none";
		mode3.OnYPixelsFromRadAbove = true;
		mode3.OnYPixelsFromRadBelow = true;
		mode3.OnYPixelsFromRadValue = 0;
		mode3.SpawnAfterXMilliseconds = "none";
		mode3.SpawnAfterXMillisecondsDirection = "same";
		mode3.SpawnAfterXMillisecondsOffsetX = 0;
		mode3.SpawnAfterXMillisecondsOffsetY = 0;
		mode3.SpawnAfterXMillisecondsSound = "None";
		mode3.SpawnAfterXMillisecondsValue = 300;
		mode3.SpawnAfterXMillisecondsX = -1;
		mode3.SpawnAfterXMillisecondsY = -1;
		mode3.TurnAwayFromRad = false;
		mode3.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
		mode3.XFollowRad = false;
		mode3.XReverseAtEdge = false;
		mode3.XReverseAtScreenEdge = false;
		mode3.XReverseOnCollision = false;
		mode3.XReverseOnDamage = false;
		mode3.XReverseOnHitRad = false;
		mode3.XSinPeriod = 0f;
		mode3.XSinRadius = 0f;
		mode3.XSpeed = 0f;
		mode3.XSpeedMax = 0f;
		mode3.YFollowRad = false;
		mode3.YReverseAtEdge = false;
		mode3.YReverseAtScreenEdge = false;
		mode3.YReverseOnCollision = false;
		mode3.YReverseOnDamage = false;
		mode3.YReverseOnHitRad = false;
		mode3.YSinPeriod = 0f;
		mode3.YSinRadius = 0f;
		mode3.YSpeed = 0f;
		mode3.YSpeedMax = 0f;
		mode3.AlwaysFaceRight = false;
		mode3.IsLightSource = true;
		tEnemy.Counters.Add("modespawnhealthcount",0);
		tEnemy.Modes.Add(mode3);

		// Each call hands the caller a separate Enemy with its own Modes list; nothing is cached
		// in this method.
		return tEnemy;
		}
		/// <summary>
		/// Builds a springbok with three modes. idle names pronking after 1000, pronking names
		/// airborne after 5, and airborne names pronking on OnCollisionBottom. Both pronking and
		/// airborne also name idle for OnYPixelsAwayRad at 600. Unlike the first enemy, it sets
		/// gravity, keeps world collisions, is vulnerable in every mode and has 4 hit points.
		/// </summary>
		public static Enemy Getcapetown_springbok(GraphicsDevice graphics)
		{
			Enemy tEnemy = new Enemy();

			// The XML file name, springbok.xml, differs from the method name; the sprite sheet and
			// AnimationHelper both load it.
			tEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\springbok.xml");
				tEnemy.animationHelper = new AnimationHelper("animations\\springbok.xml",string.Empty);
		tEnemy.OverrideWidth = -1;
		tEnemy.OverrideHeight = -1;
		tEnemy.OffsetX = 0;
		tEnemy.OffsetY = 0;
		tEnemy.DestroyOnCollion = false;
		tEnemy.DieOnCollisionWithRad = false;
		// MaxHitPoints 4 goes with DamagePoints 1 and all four TouchDamage flags true. scrapType
		// parses SmallScrap with the same case-insensitive Enum.Parse as the first enemy.
		tEnemy.MaxHitPoints = 4;
		tEnemy.ShakeScreenOnDeath = false;
		tEnemy.DamagePoints = 1;
		tEnemy.TouchDamageTop = true;
		tEnemy.TouchDamageBottom = true;
		tEnemy.TouchDamageFront = true;
		tEnemy.TouchDamageBack = true;
		tEnemy.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "SmallScrap", true);
		tEnemy.DrainDamage = 0;
		tEnemy.DrainDamageInterval = 1000;
		tEnemy.CanMoveRad = false;
		tEnemy.IsBoss = false;
		tEnemy.Name = "";
		// HasGravity is true here and in each of the three modes. Mass is 20, against 5 for the
		// first enemy.
		tEnemy.HasGravity = true;
		tEnemy.Mass = 20.0f;
		tEnemy.DamageEffect = "None";
		tEnemy.DamageSound = "damage";
		tEnemy.DeathSound = "smallDeath";
		// SpawnOnDeath uses the same colon form as the first enemy, but with both offsets at 0.
		tEnemy.SpawnOnDeath = "enemies:2002";
		tEnemy.SpawnOnDeathDirection = "same";
		tEnemy.SpawnOnDeathX = -1;
		tEnemy.SpawnOnDeathY = -1;
		tEnemy.SpawnOnDeathOffsetX = 0;
		tEnemy.SpawnOnDeathOffsetY = 0;
		tEnemy.Modes = new List<EnemyMode>();

		tEnemy.Counters.Add("jumpcount",0);
					tEnemy.Counters.Add("hitradcount",0);
					tEnemy.Counters.Add("hitbyradcount",0);
					tEnemy.Counters.Add("spawnedenemycount",0);
		   // Counters are added in the same order as for the first enemy. Modes ends with idle at
		   // index 0, pronking at 1 and airborne at 2.
		   EnemyMode mode = new EnemyMode();
				mode.ActAsCollisionTile = false;
		mode.AfterXMilliseconds = "pronking";
		mode.AfterXMillisecondsValue = 1000;
		mode.AlwaysFaceLeft = false;
		mode.AlwaysFaceRad = false;
		mode.AnimationName = "idle";
		mode.HasGravity = true;
		mode.ID = "idle";
		// All three springbok modes set IgnoreWorldCollisions false, unlike every mode of the
		// first enemy.
		mode.IgnoreWorldCollisions = false;
		mode.JumpForce = 0f;
		mode.JumpInterval = 0;
		mode.JumpTime = 0;
		mode.LoopAnimation = true;
		mode.MoveToDoneMode = "none";
		mode.MoveToMilliseconds = 1000;
		mode.MoveToX = -1;
		mode.MoveToY = -1;
		mode.OnAnimationEnded = "none";
		mode.OnCollisionBottom = "none";
		mode.OnCollisionLeft = "none";
		mode.OnCollisionRight = "none";
		mode.OnCollisionTop = "none";
		mode.OnCondition = "none";
		mode.OnConditionCounter = "none";
		mode.OnConditionOperator = "greater than";
		mode.OnConditionValue = 0;
		mode.OnDamaged = "none";
		mode.OnHitByRad = "";
		mode.OnHitPointPercent = "none";
		mode.OnHitPointPercentValue = 0;
		mode.OnHitRad = "none";
		mode.OnXPixelsAwayRad = "none";
		mode.OnXPixelsAwayRadBack = true;
		mode.OnXPixelsAwayRadFront = true;
		mode.OnXPixelsAwayRadValue = 0;
		mode.OnXPixelsFromRad = "none";
		mode.OnXPixelsFromRadBack = true;
		mode.OnXPixelsFromRadFront = true;
		mode.OnXPixelsFromRadValue = 200;
		mode.OnYPixelsAwayRad = "none";
		mode.OnYPixelsAwayRadAbove = true;
		mode.OnYPixelsAwayRadBelow = true;
		mode.OnYPixelsAwayRadValue = 0;
		mode.OnYPixelsFromRad = "none";
		mode.OnYPixelsFromRadAbove = true;
		mode.OnYPixelsFromRadBelow = true;
		mode.OnYPixelsFromRadValue = 0;
		mode.SpawnAfterXMilliseconds = "none";
		mode.SpawnAfterXMillisecondsDirection = "same";
		mode.SpawnAfterXMillisecondsOffsetX = 0;
		mode.SpawnAfterXMillisecondsOffsetY = 0;
		mode.SpawnAfterXMillisecondsSound = "None";
		mode.SpawnAfterXMillisecondsValue = 0;
		mode.SpawnAfterXMillisecondsX = -1;
		mode.SpawnAfterXMillisecondsY = -1;
		mode.TurnAwayFromRad = false;
		// Every springbok mode parses the vulnerability name "vulnerable".
		mode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
		// idle sets XFollowRad true while XSpeed and XSpeedMax stay 0, and also sets
		// XReverseOnCollision and XReverseOnHitRad true.
		mode.XFollowRad = true;
		mode.XReverseAtEdge = false;
		mode.XReverseAtScreenEdge = false;
		mode.XReverseOnCollision = true;
		mode.XReverseOnDamage = false;
		mode.XReverseOnHitRad = true;
		mode.XSinPeriod = 0f;
		mode.XSinRadius = 0f;
		mode.XSpeed = 0f;
		mode.XSpeedMax = 0f;
		mode.YFollowRad = false;
		mode.YReverseAtEdge = false;
		mode.YReverseAtScreenEdge = false;
		mode.YReverseOnCollision = false;
		mode.YReverseOnDamage = false;
		mode.YReverseOnHitRad = false;
		mode.YSinPeriod = 0f;
		mode.YSinRadius = 0f;
		mode.YSpeed = 0f;
		mode.YSpeedMax = 0f;
		mode.AlwaysFaceRight = false;
		mode.IsLightSource = false;
		tEnemy.Counters.Add("modeidlecount",0);
		tEnemy.Modes.Add(mode);
					   EnemyMode mode1 = new EnemyMode();
				mode1.ActAsCollisionTile = false;
		// pronking names airborne with a value of 5, against the 1000 used to leave idle, so it is
		// the shortest timed step of this enemy.
		mode1.AfterXMilliseconds = "airborne";
		mode1.AfterXMillisecondsValue = 5;
		mode1.AlwaysFaceLeft = false;
		mode1.AlwaysFaceRad = false;
		mode1.AnimationName = "pronk";
		mode1.HasGravity = true;
		mode1.ID = "pronking";
		mode1.IgnoreWorldCollisions = false;
		// pronking carries the large JumpForce of 250 with JumpInterval 3; airborne uses JumpForce
		// 1 and JumpInterval 1.
		mode1.JumpForce = 250f;
		mode1.JumpInterval = 3;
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
		mode1.OnXPixelsFromRadValue = 300;
		// OnYPixelsAwayRad names idle with a value of 600 and both Above and Below true; airborne
		// repeats this setting, so both jump modes name idle as a target.
		mode1.OnYPixelsAwayRad = "idle";
		mode1.OnYPixelsAwayRadAbove = true;
		mode1.OnYPixelsAwayRadBelow = true;
		mode1.OnYPixelsAwayRadValue = 600;
		mode1.OnYPixelsFromRad = "none";
		mode1.OnYPixelsFromRadAbove = true;
		mode1.OnYPixelsFromRadBelow = true;
		mode1.OnYPixelsFromRadValue = 0;
		mode1.SpawnAfterXMilliseconds = "none";
		mode1.SpawnAfterXMillisecondsDirection = "none";
		mode1.SpawnAfterXMillisecondsOffsetX = 0;
		mode1.SpawnAfterXMillisecondsOffsetY = 0;
		mode1.SpawnAfterXMillisecondsSound = "none";
		mode1.SpawnAfterXMillisecondsValue = 0;
		mode1.SpawnAfterXMillisecondsX = -1;
		mode1.SpawnAfterXMillisecondsY = -1;
		mode1.TurnAwayFromRad = false;
		mode1.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
		mode1.XFollowRad = false;
		mode1.XReverseAtEdge = false;
		// pronking sets XReverseAtScreenEdge and XReverseOnHitRad true but leaves XFollowRad
		// false, with XSpeed 150 and XSpeedMax 400.
		mode1.XReverseAtScreenEdge = true;
		mode1.XReverseOnCollision = false;
		mode1.XReverseOnDamage = false;
		mode1.XReverseOnHitRad = true;
		mode1.XSinPeriod = 0f;
		mode1.XSinRadius = 0f;
		mode1.XSpeed = 150f;
		mode1.XSpeedMax = 400f;
		mode1.YFollowRad = false;
		mode1.YReverseAtEdge = false;
		mode1.YReverseAtScreenEdge = false;
		mode1.YReverseOnCollision = false;
		mode1.YReverseOnDamage = false;
		mode1.YReverseOnHitRad = false;
		mode1.YSinPeriod = 0f;
		mode1.YSinRadius = 0f;
		mode1.YSpeed = 0f;
		mode1.YSpeedMax = 0f;
		mode1.AlwaysFaceRight = false;
		mode1.IsLightSource = false;
		tEnemy.Counters.Add("modepronkingcount",0);
		tEnemy.Modes.Add(mode1);
					   // airborne has no timed target. OnCollisionBottom names pronking, which
					   // closes the pronking–airborne loop, and OnYPixelsAwayRad names idle.
					   EnemyMode mode2 = new EnemyMode();
				mode2.ActAsCollisionTile = false;
		mode2.AfterXMilliseconds = "none";
		mode2.AfterXMillisecondsValue = 1000;
		mode2.AlwaysFaceLeft = false;
		mode2.AlwaysFaceRad = false;
		mode2.AnimationName = "pronk";
		mode2.HasGravity = true;
		mode2.ID = "airborne";
		mode2.IgnoreWorldCollisions = false;
		mode2.JumpForce = 1f;
		mode2.JumpInterval = 1;
		mode2.JumpTime = 0;
		mode2.LoopAnimation = true;
		mode2.MoveToDoneMode = "none";
		mode2.MoveToMilliseconds = 1000;
		mode2.MoveToX = -1;
		mode2.MoveToY = -1;
		mode2.OnAnimationEnded = "none";
		mode2.OnCollisionBottom = "pronking";
		mode2.OnCollisionLeft = "none";
		mode2.OnCollisionRight = "none";
		mode2.OnCollisionTop = "none";
		mode2.OnCondition = "none";
		mode2.OnConditionCounter = "none";
		mode2.OnConditionOperator = "none";
		mode2.OnConditionValue = 0;
		mode2.OnDamaged = "none";
		mode2.OnHitByRad = "";
		mode2.OnHitPointPercent = "none";
		mode2.OnHitPointPercentValue = 0;
		mode2.OnHitRad = "none";
		mode2.OnXPixelsAwayRad = "none";
		mode2.OnXPixelsAwayRadBack = true;
		mode2.OnXPixelsAwayRadFront = true;
		mode2.OnXPixelsAwayRadValue = 0;
		mode2.OnXPixelsFromRad = "none";
		mode2.OnXPixelsFromRadBack = true;
		mode2.OnXPixelsFromRadFront = true;
		mode2.OnXPixelsFromRadValue = 200;
		mode2.OnYPixelsAwayRad = "idle";
		mode2.OnYPixelsAwayRadAbove = true;
		mode2.OnYPixelsAwayRadBelow = true;
		mode2.OnYPixelsAwayRadValue = 600;
		mode2.OnYPixelsFromRad = "none";
		mode2.OnYPixelsFromRadAbove = true;
		mode2.OnYPixelsFromRadBelow = true;
		mode2.OnYPixelsFromRadValue = 0;
		mode2.SpawnAfterXMilliseconds = "none";
		mode2.SpawnAfterXMillisecondsDirection = "none";
		mode2.SpawnAfterXMillisecondsOffsetX = 0;
		mode2.SpawnAfterXMillisecondsOffsetY = 0;
		mode2.SpawnAfterXMillisecondsSound = "none";
		mode2.SpawnAfterXMillisecondsValue = 0;
		mode2.SpawnAfterXMillisecondsX = -1;
		mode2.SpawnAfterXMillisecondsY = -1;
		mode2.TurnAwayFromRad = false;
		mode2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
		// airborne sets XFollowRad true as idle does, with XSpeed 150 and XSpeedMax 1, and keeps
		// both reverse-on-collision and reverse-on-hit flags true.
		mode2.XFollowRad = true;
		mode2.XReverseAtEdge = false;
		mode2.XReverseAtScreenEdge = false;
		mode2.XReverseOnCollision = true;
		mode2.XReverseOnDamage = false;
		mode2.XReverseOnHitRad = true;
		mode2.XSinPeriod = 0f;
		mode2.XSinRadius = 0f;
		mode2.XSpeed = 150f;
		mode2.XSpeedMax = 1f;
		mode2.YFollowRad = false;
		mode2.YReverseAtEdge = false;
		mode2.YReverseAtScreenEdge = false;
		mode2.YReverseOnCollision = false;
		mode2.YReverseOnDamage = false;
		mode2.YReverseOnHitRad = false;
		mode2.YSinPeriod = 0f;
		mode2.YSinRadius = 0f;
		mode2.YSpeed = 0f;
		mode2.YSpeedMax = 0f;
		mode2.AlwaysFaceRight = false;
		mode2.IsLightSource = false;
		tEnemy.Counters.Add("modeairbornecount",0);
		// Appends the last mode after its counter key modeairbornecount has been added.
		tEnemy.Modes.Add(mode2);

		return tEnemy;
		}
	}
}
