/*
 * Builds three ready-to-use Enemy instances (TrainEnd, chiritory and the Berlin Wall door trigger)
 * entirely from literal settings, with no input other than the graphics device needed to load a
 * sprite sheet. Each factory follows the same order: create the enemy, load its sprite sheet and
 * animation data from one XML path, set enemy-wide fields, replace Modes with a fresh list, seed
 * four shared counters, then build each EnemyMode, register a per-mode counter and append the
 * mode. Modes refer to one another only by string IDs such as "damaged", "idle" and "destroyed",
 * so those strings must match the ID field of a mode in the same method. No state is shared
 * between calls; every call returns a new Enemy with its own list and modes.
 */
namespace GameEngine.Enemies
{
	using System;
	using System.Collections.Generic;
	using Microsoft.Xna.Framework.Graphics;
	using GameEngine;

	public static partial class RosterSetup
	{
		/// <summary>
		/// Returns a new enemy named TrainEnd with a single mode that does not move and has no
		/// touch damage; it is the only enemy in this file with a nonzero DrainDamage.
		/// </summary>
		public static GameEngine.Enemies.Enemy Gettrainend(GraphicsDevice graphics)
		{
			var enemy = new GameEngine.Enemies.Enemy();
			// The graphics device is used only for this sprite sheet load; the same path is passed
			// to AnimationHelper on the next line, so both lines must be changed together or the
			// sheet and animation data will come from different files.
			enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\invisibleDeath.xml");
			enemy.animationHelper = new AnimationHelper("animations\\invisibleDeath.xml", string.Empty);
			enemy.OverrideWidth = -1;
			enemy.OverrideHeight = -1;
			enemy.OffsetX = 0;
			enemy.OffsetY = 0;
			// The -1 overrides and zero offsets above carry the same values in all three factories
			// in this file.
			enemy.DestroyOnCollion = false;
			enemy.DieOnCollisionWithRad = false;
			enemy.MaxHitPoints = 1;
			enemy.ShakeScreenOnDeath = false;
			enemy.DamagePoints = 0;
			enemy.TouchDamageTop = false;
			enemy.TouchDamageBottom = false;
			enemy.TouchDamageFront = false;
			enemy.TouchDamageBack = false;
			// Enum.Parse with ignoreCase true accepts "None" in any letter case, but a name that
			// is not a ScrapType member throws ArgumentException at the moment this factory runs,
			// not later during play.
			enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)System.Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
			// DrainDamage 999 with an interval of 1 pairs with MaxHitPoints 1 and four false
			// touch-damage flags, so any damage this enemy deals is configured through the drain
			// fields alone.
			enemy.DrainDamage = 999;
			enemy.DrainDamageInterval = 1;
			enemy.CanMoveRad = false;
			enemy.IsBoss = false;
			// Name is set here to "TrainEnd", while the method name and sprite file use different
			// wording; look the enemy up by this string, not by the method name.
			enemy.Name = "TrainEnd";
			enemy.HasGravity = false;
			enemy.Mass = 16.0f;
			enemy.DamageEffect = "None";
			enemy.DamageSound = "None";
			enemy.DeathSound = "None";
			enemy.SpawnOnDeath = "none";
			enemy.SpawnOnDeathDirection = "same";
			enemy.SpawnOnDeathX = -1;
			enemy.SpawnOnDeathY = -1;
			enemy.SpawnOnDeathOffsetX = 0;
			enemy.SpawnOnDeathOffsetY = 0;
			// Modes is replaced with a new list, so the order of the Add calls below is the order
			// the modes appear in the list.
			enemy.Modes = new List<EnemyMode>();
			// Counters is not created in this method, so these Add calls depend on the Enemy
			// constructor having made it; every factory here seeds the same four keys before any
			// mode counter.
			enemy.Counters.Add("jumpcount", 0);
			enemy.Counters.Add("hitradcount", 0);
			enemy.Counters.Add("hitbyradcount", 0);
			enemy.Counters.Add("spawnedenemycount", 0);
			// The only mode for TrainEnd; its ID "idle" matches the animation name and the counter
			// key added below.
			GameEngine.Enemies.EnemyMode eModeidle = new GameEngine.Enemies.EnemyMode();
			eModeidle.ActAsCollisionTile = false;
			eModeidle.AfterXMilliseconds = "none";
			eModeidle.AfterXMillisecondsValue = 1000;
			eModeidle.AlwaysFaceLeft = false;
			eModeidle.AlwaysFaceRad = false;
			eModeidle.AnimationName = "idle";
			eModeidle.HasGravity = false;
			eModeidle.ID = "idle";
			eModeidle.IgnoreWorldCollisions = false;
			eModeidle.JumpForce = 0.0f;
			eModeidle.JumpInterval = 0;
			eModeidle.JumpTime = 0;
			eModeidle.LoopAnimation = true;
			eModeidle.MoveToDoneMode = "none";
			eModeidle.MoveToMilliseconds = 1000;
			eModeidle.MoveToX = -1;
			eModeidle.MoveToY = -1;
			eModeidle.OnAnimationEnded = "none";
			eModeidle.OnCollisionBottom = "none";
			eModeidle.OnCollisionLeft = "none";
			eModeidle.OnCollisionRight = "none";
			eModeidle.OnCollisionTop = "none";
			// OnCondition is "none" even though an operator and value are filled in on the next
			// lines, so no counter is named for the comparison.
			eModeidle.OnCondition = "none";
			eModeidle.OnConditionCounter = "none";
			eModeidle.OnConditionOperator = "greater than";
			eModeidle.OnConditionValue = 1;
			eModeidle.OnDamaged = "none";
			eModeidle.OnHitByRad = "";
			eModeidle.OnHitPointPercent = "none";
			eModeidle.OnHitPointPercentValue = 0;
			eModeidle.OnHitRad = "none";
			eModeidle.OnXPixelsAwayRad = "none";
			eModeidle.OnXPixelsAwayRadBack = true;
			eModeidle.OnXPixelsAwayRadFront = true;
			eModeidle.OnXPixelsAwayRadValue = 0;
			eModeidle.OnXPixelsFromRad = "none";
			eModeidle.OnXPixelsFromRadBack = true;
			eModeidle.OnXPixelsFromRadFront = true;
			eModeidle.OnXPixelsFromRadValue = 0;
			eModeidle.OnYPixelsAwayRad = "none";
			eModeidle.OnYPixelsAwayRadAbove = true;
			eModeidle.OnYPixelsAwayRadBelow = true;
			eModeidle.OnYPixelsAwayRadValue = 0;
			eModeidle.OnYPixelsFromRad = "none";
			eModeidle.OnYPixelsFromRadAbove = true;
			eModeidle.OnYPixelsFromRadBelow = true;
			eModeidle.OnYPixelsFromRadValue = 0;
			eModeidle.SpawnAfterXMilliseconds = "none";
			eModeidle.SpawnAfterXMillisecondsDirection = "same";
			eModeidle.SpawnAfterXMillisecondsOffsetX = 0;
			eModeidle.SpawnAfterXMillisecondsOffsetY = 0;
			eModeidle.SpawnAfterXMillisecondsSound = "None";
			eModeidle.SpawnAfterXMillisecondsValue = 1000;
			eModeidle.SpawnAfterXMillisecondsX = -1;
			eModeidle.SpawnAfterXMillisecondsY = -1;
			eModeidle.TurnAwayFromRad = false;
			// The string is parsed case-insensitively into EnemyVulnerability; TrainEnd uses
			// "invulnerablenocollision", unlike the other two enemies here.
			eModeidle.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)System.Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "invulnerablenocollision", true);
			eModeidle.XFollowRad = false;
			eModeidle.XReverseAtEdge = false;
			eModeidle.XReverseAtScreenEdge = false;
			eModeidle.XReverseOnCollision = false;
			eModeidle.XReverseOnDamage = false;
			eModeidle.XReverseOnHitRad = false;
			eModeidle.XSinPeriod = 0.0f;
			eModeidle.XSinRadius = 0.0f;
			eModeidle.XSpeed = 0.0f;
			eModeidle.XSpeedMax = 0.0f;
			eModeidle.YFollowRad = false;
			eModeidle.YReverseAtEdge = false;
			eModeidle.YReverseAtScreenEdge = false;
			eModeidle.YReverseOnCollision = false;
			eModeidle.YReverseOnDamage = false;
			eModeidle.YReverseOnHitRad = false;
			eModeidle.YSinPeriod = 0.0f;
			eModeidle.YSinRadius = 0.0f;
			eModeidle.YSpeed = 0.0f;
			eModeidle.YSpeedMax = 0.0f;
			eModeidle.AlwaysFaceRight = false;
			eModeidle.IsLightSource = false;
			// Mode counter keys follow "mode" + lowercased ID + "count", so ID "idle" gives
			// "modeidlecount"; renaming a mode's ID without updating this key breaks that pattern.
			enemy.Counters.Add("modeidlecount", 0);
			// The mode is appended only after all of its fields are set, so the list never holds a
			// half-built mode.
			enemy.Modes.Add(eModeidle);
			// The caller receives an enemy with exactly one mode and five counters.
			return enemy;
		}

		/// <summary>
		/// Returns a new chiritory enemy: a gravity-bound walker with one mode that moves along X
		/// at speed 2, reverses on collisions and on hitting Rad, and has touch damage enabled on
		/// all four sides.
		/// </summary>
		public static GameEngine.Enemies.Enemy Getchiritory(GraphicsDevice graphics)
		{
			var enemy = new GameEngine.Enemies.Enemy();
			enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\chiritoryColor.xml");
			enemy.animationHelper = new AnimationHelper("animations\\chiritoryColor.xml", string.Empty);
			enemy.OverrideWidth = -1;
			enemy.OverrideHeight = -1;
			enemy.OffsetX = 0;
			enemy.OffsetY = 0;
			enemy.DestroyOnCollion = false;
			enemy.DieOnCollisionWithRad = false;
			// MaxHitPoints is 1, but the only mode is parsed as invulnerableignoreeverything
			// further down.
			enemy.MaxHitPoints = 1;
			enemy.ShakeScreenOnDeath = false;
			enemy.DamagePoints = 0;
			// All four touch-damage flags are true here, while DamagePoints above is 0.
			enemy.TouchDamageTop = true;
			enemy.TouchDamageBottom = true;
			enemy.TouchDamageFront = true;
			enemy.TouchDamageBack = true;
			enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)System.Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
			enemy.DrainDamage = 0;
			enemy.DrainDamageInterval = 0;
			enemy.CanMoveRad = false;
			enemy.IsBoss = false;
			// Name is the empty string, unlike the other two factories, which set a display-style
			// name.
			enemy.Name = "";
			// Gravity is enabled both on the enemy here and on its mode below; Mass 2 is lighter
			// than the 16 used by the other two enemies.
			enemy.HasGravity = true;
			enemy.Mass = 2.0f;
			enemy.DamageEffect = "None";
			enemy.DamageSound = "None";
			enemy.DeathSound = "None";
			enemy.SpawnOnDeath = "none";
			// SpawnOnDeathDirection is "none" here but "same" in the other two factories, while
			// SpawnOnDeath itself is "none" in all three.
			enemy.SpawnOnDeathDirection = "none";
			enemy.SpawnOnDeathX = -1;
			enemy.SpawnOnDeathY = -1;
			enemy.SpawnOnDeathOffsetX = 0;
			enemy.SpawnOnDeathOffsetY = 0;
			enemy.Modes = new List<EnemyMode>();
			enemy.Counters.Add("jumpcount", 0);
			enemy.Counters.Add("hitradcount", 0);
			enemy.Counters.Add("hitbyradcount", 0);
			enemy.Counters.Add("spawnedenemycount", 0);
			// The variable is called eModeidle, but the mode ID set below is "Mode1"; only the ID
			// string and the counter key are data, so the variable name has no effect.
			GameEngine.Enemies.EnemyMode eModeidle = new GameEngine.Enemies.EnemyMode();
			eModeidle.ActAsCollisionTile = false;
			eModeidle.AfterXMilliseconds = "none";
			eModeidle.AfterXMillisecondsValue = 1000;
			eModeidle.AlwaysFaceLeft = false;
			eModeidle.AlwaysFaceRad = false;
			eModeidle.AnimationName = "idle";
			eModeidle.HasGravity = true;
			// ID "Mode1" gives the counter key "modemode1count" at the end of this mode, following
			// "mode" + lowercased ID + "count".
			eModeidle.ID = "Mode1";
			eModeidle.IgnoreWorldCollisions = false;
			eModeidle.JumpForce = 0.0f;
			eModeidle.JumpInterval = 0;
			eModeidle.JumpTime = 0;
			eModeidle.LoopAnimation = true;
			eModeidle.MoveToDoneMode = "none";
			eModeidle.MoveToMilliseconds = 1000;
			eModeidle.MoveToX = -1;
			eModeidle.MoveToY = -1;
			eModeidle.OnAnimationEnded = "none";
			eModeidle.OnCollisionBottom = "none";
			eModeidle.OnCollisionLeft = "none";
			eModeidle.OnCollisionRight = "none";
			eModeidle.OnCollisionTop = "none";
			eModeidle.OnCondition = "none";
			eModeidle.OnConditionCounter = "none";
			eModeidle.OnConditionOperator = "none";
			eModeidle.OnConditionValue = 1;
			eModeidle.OnDamaged = "none";
			eModeidle.OnHitByRad = "";
			eModeidle.OnHitPointPercent = "none";
			eModeidle.OnHitPointPercentValue = 0;
			eModeidle.OnHitRad = "none";
			eModeidle.OnXPixelsAwayRad = "none";
			eModeidle.OnXPixelsAwayRadBack = true;
			eModeidle.OnXPixelsAwayRadFront = true;
			eModeidle.OnXPixelsAwayRadValue = 0;
			eModeidle.OnXPixelsFromRad = "none";
			eModeidle.OnXPixelsFromRadBack = true;
			eModeidle.OnXPixelsFromRadFront = true;
			eModeidle.OnXPixelsFromRadValue = 0;
			eModeidle.OnYPixelsAwayRad = "none";
			eModeidle.OnYPixelsAwayRadAbove = true;
			eModeidle.OnYPixelsAwayRadBelow = true;
			eModeidle.OnYPixelsAwayRadValue = 0;
			eModeidle.OnYPixelsFromRad = "none";
			eModeidle.OnYPixelsFromRadAbove = true;
			eModeidle.OnYPixelsFromRadBelow = true;
			eModeidle.OnYPixelsFromRadValue = 0;
			eModeidle.SpawnAfterXMilliseconds = "none";
			eModeidle.SpawnAfterXMillisecondsDirection = "none";
			eModeidle.SpawnAfterXMillisecondsOffsetX = 0;
			eModeidle.SpawnAfterXMillisecondsOffsetY = 0;
			eModeidle.SpawnAfterXMillisecondsSound = "none";
			eModeidle.SpawnAfterXMillisecondsValue = 1000;
			eModeidle.SpawnAfterXMillisecondsX = -1;
			eModeidle.SpawnAfterXMillisecondsY = -1;
			eModeidle.TurnAwayFromRad = false;
			// Parsed case-insensitively; any name not in EnemyVulnerability throws when this
			// factory runs.
			eModeidle.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)System.Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "invulnerableignoreeverything", true);
			eModeidle.XFollowRad = false;
			eModeidle.XReverseAtEdge = false;
			eModeidle.XReverseAtScreenEdge = false;
			// XReverseOnCollision and XReverseOnHitRad are the only reverse flags set, and only on
			// the X axis, matching the nonzero XSpeed and zero YSpeed.
			eModeidle.XReverseOnCollision = true;
			eModeidle.XReverseOnDamage = false;
			eModeidle.XReverseOnHitRad = true;
			eModeidle.XSinPeriod = 0.0f;
			eModeidle.XSinRadius = 0.0f;
			// XSpeed 2 with XSpeedMax 0 is the only nonzero speed in this file.
			eModeidle.XSpeed = 2.0f;
			eModeidle.XSpeedMax = 0.0f;
			eModeidle.YFollowRad = false;
			eModeidle.YReverseAtEdge = false;
			eModeidle.YReverseAtScreenEdge = false;
			eModeidle.YReverseOnCollision = false;
			eModeidle.YReverseOnDamage = false;
			eModeidle.YReverseOnHitRad = false;
			eModeidle.YSinPeriod = 0.0f;
			eModeidle.YSinRadius = 0.0f;
			eModeidle.YSpeed = 0.0f;
			eModeidle.YSpeedMax = 0.0f;
			eModeidle.AlwaysFaceRight = false;
			eModeidle.IsLightSource = false;
			// Same key pattern as elsewhere: "mode" + "mode1" + "count".
			enemy.Counters.Add("modemode1count", 0);
			enemy.Modes.Add(eModeidle);
			return enemy;
		}

		/// <summary>
		/// Returns the Berlin Wall right door trigger, a stationary 125-hit-point enemy whose four
		/// modes all act as collision tiles. The modes are linked by ID: idle names "damaged" as
		/// its OnDamaged target, damaged names "idle" in AfterXMilliseconds with a value of 25,
		/// explode names "destroyed" as OnAnimationEnded, and destroyed names no other mode. The
		/// list order is idle, damaged, explode, destroyed.
		/// </summary>
		public static GameEngine.Enemies.Enemy Getboss_berlinWallRightDoorTrigger(GraphicsDevice graphics)
		{
			var enemy = new GameEngine.Enemies.Enemy();
			enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\boss_BerlinWallRightDoor.xml");
			enemy.animationHelper = new AnimationHelper("animations\\boss_BerlinWallRightDoor.xml", string.Empty);
			enemy.OverrideWidth = -1;
			enemy.OverrideHeight = -1;
			enemy.OffsetX = 0;
			enemy.OffsetY = 0;
			enemy.DestroyOnCollion = false;
			enemy.DieOnCollisionWithRad = false;
			// 125 is the only hit-point value above 1 in this file; IsBoss is still false below
			// despite the method and sprite names.
			enemy.MaxHitPoints = 125;
			enemy.ShakeScreenOnDeath = false;
			enemy.DamagePoints = 0;
			enemy.TouchDamageTop = false;
			enemy.TouchDamageBottom = false;
			enemy.TouchDamageFront = false;
			enemy.TouchDamageBack = false;
			enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)System.Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
			enemy.DrainDamage = 0;
			enemy.DrainDamageInterval = 1000;
			enemy.CanMoveRad = false;
			enemy.IsBoss = false;
			enemy.Name = "Berlin Wall";
			enemy.HasGravity = false;
			enemy.Mass = 16.0f;
			// DamageEffect and DamageSound are the only non-"None" values of these two fields
			// among the three enemies.
			enemy.DamageEffect = "ImpactDebrisLight";
			enemy.DamageSound = "damage";
			enemy.DeathSound = "None";
			enemy.SpawnOnDeath = "none";
			enemy.SpawnOnDeathDirection = "same";
			enemy.SpawnOnDeathX = -1;
			enemy.SpawnOnDeathY = -1;
			enemy.SpawnOnDeathOffsetX = 0;
			enemy.SpawnOnDeathOffsetY = 0;
			enemy.Modes = new List<EnemyMode>();
			enemy.Counters.Add("jumpcount", 0);
			enemy.Counters.Add("hitradcount", 0);
			enemy.Counters.Add("hitbyradcount", 0);
			enemy.Counters.Add("spawnedenemycount", 0);
			GameEngine.Enemies.EnemyMode eModeidle = new GameEngine.Enemies.EnemyMode();
			// ActAsCollisionTile is true in all four of this enemy's modes, so the door keeps that
			// flag in every mode it can be in.
			eModeidle.ActAsCollisionTile = true;
			eModeidle.AfterXMilliseconds = "none";
			eModeidle.AfterXMillisecondsValue = 1000;
			eModeidle.AlwaysFaceLeft = false;
			eModeidle.AlwaysFaceRad = false;
			eModeidle.AnimationName = "idle";
			eModeidle.HasGravity = false;
			eModeidle.ID = "idle";
			eModeidle.IgnoreWorldCollisions = false;
			eModeidle.JumpForce = 0.0f;
			eModeidle.JumpInterval = 0;
			eModeidle.JumpTime = 0;
			eModeidle.LoopAnimation = true;
			eModeidle.MoveToDoneMode = "none";
			eModeidle.MoveToMilliseconds = 1000;
			eModeidle.MoveToX = -1;
			eModeidle.MoveToY = -1;
			eModeidle.OnAnimationEnded = "none";
			eModeidle.OnCollisionBottom = "none";
			eModeidle.OnCollisionLeft = "none";
			eModeidle.OnCollisionRight = "none";
			eModeidle.OnCollisionTop = "none";
			eModeidle.OnCondition = "none";
			eModeidle.OnConditionCounter = "none";
			eModeidle.OnConditionOperator = "greater than";
			eModeidle.OnConditionValue = 0;
			// "damaged" must equal the ID of the second mode below; it is the only mode ID named
			// by an OnDamaged field in this file.
			eModeidle.OnDamaged = "damaged";
			eModeidle.OnHitByRad = "";
			eModeidle.OnHitPointPercent = "none";
			// OnHitPointPercentValue is -1 here and 75 in the damaged mode, while
			// OnHitPointPercent is "none" in both.
			eModeidle.OnHitPointPercentValue = -1;
			eModeidle.OnHitRad = "none";
			eModeidle.OnXPixelsAwayRad = "none";
			eModeidle.OnXPixelsAwayRadBack = true;
			eModeidle.OnXPixelsAwayRadFront = true;
			eModeidle.OnXPixelsAwayRadValue = 0;
			eModeidle.OnXPixelsFromRad = "none";
			eModeidle.OnXPixelsFromRadBack = true;
			eModeidle.OnXPixelsFromRadFront = true;
			eModeidle.OnXPixelsFromRadValue = 0;
			eModeidle.OnYPixelsAwayRad = "none";
			eModeidle.OnYPixelsAwayRadAbove = true;
			eModeidle.OnYPixelsAwayRadBelow = true;
			eModeidle.OnYPixelsAwayRadValue = 0;
			eModeidle.OnYPixelsFromRad = "none";
			eModeidle.OnYPixelsFromRadAbove = true;
			eModeidle.OnYPixelsFromRadBelow = true;
			eModeidle.OnYPixelsFromRadValue = 0;
			eModeidle.SpawnAfterXMilliseconds = "none";
			eModeidle.SpawnAfterXMillisecondsDirection = "same";
			eModeidle.SpawnAfterXMillisecondsOffsetX = 0;
			eModeidle.SpawnAfterXMillisecondsOffsetY = 0;
			eModeidle.SpawnAfterXMillisecondsSound = "None";
			eModeidle.SpawnAfterXMillisecondsValue = 1000;
			eModeidle.SpawnAfterXMillisecondsX = -1;
			eModeidle.SpawnAfterXMillisecondsY = -1;
			eModeidle.TurnAwayFromRad = false;
			// Idle and damaged are both vulnerable, so the door can take hits in either mode;
			// explode and destroyed are not.
			eModeidle.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)System.Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "vulnerable", true);
			eModeidle.XFollowRad = false;
			eModeidle.XReverseAtEdge = false;
			eModeidle.XReverseAtScreenEdge = false;
			eModeidle.XReverseOnCollision = false;
			eModeidle.XReverseOnDamage = false;
			eModeidle.XReverseOnHitRad = false;
			eModeidle.XSinPeriod = 0.0f;
			eModeidle.XSinRadius = 0.0f;
			eModeidle.XSpeed = 0.0f;
			eModeidle.XSpeedMax = 0.0f;
			eModeidle.YFollowRad = false;
			eModeidle.YReverseAtEdge = false;
			eModeidle.YReverseAtScreenEdge = false;
			eModeidle.YReverseOnCollision = false;
			eModeidle.YReverseOnDamage = false;
			eModeidle.YReverseOnHitRad = false;
			eModeidle.YSinPeriod = 0.0f;
			eModeidle.YSinRadius = 0.0f;
			eModeidle.YSpeed = 0.0f;
			eModeidle.YSpeedMax = 0.0f;
			eModeidle.AlwaysFaceRight = false;
			eModeidle.IsLightSource = false;
			// Counter key "modeidlecount", the same key TrainEnd uses; the two enemies keep
			// separate Counters, so the shared name causes no overlap.
			enemy.Counters.Add("modeidlecount", 0);
			enemy.Modes.Add(eModeidle);
			// Second mode, entered by ID from idle's OnDamaged; it plays the "damage" animation.
			GameEngine.Enemies.EnemyMode eModedamaged = new GameEngine.Enemies.EnemyMode();
			eModedamaged.ActAsCollisionTile = true;
			// AfterXMilliseconds names the idle mode's ID, with a value of 25 instead of the 1000
			// left in every other mode in this file.
			eModedamaged.AfterXMilliseconds = "idle";
			eModedamaged.AfterXMillisecondsValue = 25;
			eModedamaged.AlwaysFaceLeft = false;
			eModedamaged.AlwaysFaceRad = false;
			eModedamaged.AnimationName = "damage";
			eModedamaged.HasGravity = false;
			eModedamaged.ID = "damaged";
			eModedamaged.IgnoreWorldCollisions = false;
			eModedamaged.JumpForce = 0.0f;
			eModedamaged.JumpInterval = 0;
			eModedamaged.JumpTime = 0;
			eModedamaged.LoopAnimation = true;
			eModedamaged.MoveToDoneMode = "none";
			eModedamaged.MoveToMilliseconds = 1000;
			eModedamaged.MoveToX = -1;
			eModedamaged.MoveToY = -1;
			eModedamaged.OnAnimationEnded = "none";
			eModedamaged.OnCollisionBottom = "none";
			eModedamaged.OnCollisionLeft = "none";
			eModedamaged.OnCollisionRight = "none";
			eModedamaged.OnCollisionTop = "none";
			eModedamaged.OnCondition = "none";
			eModedamaged.OnConditionCounter = "none";
			eModedamaged.OnConditionOperator = "none";
			eModedamaged.OnConditionValue = 0;
			// OnDamaged is "none" here, so this mode names no target for a hit while the damage
			// animation is showing.
			eModedamaged.OnDamaged = "none";
			eModedamaged.OnHitByRad = "";
			eModedamaged.OnHitPointPercent = "none";
			// OnHitPointPercentValue 75 is set while OnHitPointPercent stays "none", so no mode ID
			// is paired with it.
			eModedamaged.OnHitPointPercentValue = 75;
			eModedamaged.OnHitRad = "none";
			eModedamaged.OnXPixelsAwayRad = "none";
			eModedamaged.OnXPixelsAwayRadBack = true;
			eModedamaged.OnXPixelsAwayRadFront = true;
			eModedamaged.OnXPixelsAwayRadValue = 0;
			eModedamaged.OnXPixelsFromRad = "none";
			eModedamaged.OnXPixelsFromRadBack = true;
			eModedamaged.OnXPixelsFromRadFront = true;
			eModedamaged.OnXPixelsFromRadValue = 0;
			eModedamaged.OnYPixelsAwayRad = "none";
			eModedamaged.OnYPixelsAwayRadAbove = true;
			eModedamaged.OnYPixelsAwayRadBelow = true;
			eModedamaged.OnYPixelsAwayRadValue = 0;
			eModedamaged.OnYPixelsFromRad = "none";
			eModedamaged.OnYPixelsFromRadAbove = true;
			eModedamaged.OnYPixelsFromRadBelow = true;
			eModedamaged.OnYPixelsFromRadValue = 0;
			eModedamaged.SpawnAfterXMilliseconds = "none";
			eModedamaged.SpawnAfterXMillisecondsDirection = "none";
			eModedamaged.SpawnAfterXMillisecondsOffsetX = 0;
			eModedamaged.SpawnAfterXMillisecondsOffsetY = 0;
			eModedamaged.SpawnAfterXMillisecondsSound = "none";
			eModedamaged.SpawnAfterXMillisecondsValue = 1000;
			eModedamaged.SpawnAfterXMillisecondsX = -1;
			eModedamaged.SpawnAfterXMillisecondsY = -1;
			eModedamaged.TurnAwayFromRad = false;
			eModedamaged.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)System.Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "vulnerable", true);
			eModedamaged.XFollowRad = false;
			eModedamaged.XReverseAtEdge = false;
			eModedamaged.XReverseAtScreenEdge = false;
			eModedamaged.XReverseOnCollision = false;
			eModedamaged.XReverseOnDamage = false;
			eModedamaged.XReverseOnHitRad = false;
			eModedamaged.XSinPeriod = 0.0f;
			eModedamaged.XSinRadius = 0.0f;
			eModedamaged.XSpeed = 0.0f;
			eModedamaged.XSpeedMax = 0.0f;
			eModedamaged.YFollowRad = false;
			eModedamaged.YReverseAtEdge = false;
			eModedamaged.YReverseAtScreenEdge = false;
			eModedamaged.YReverseOnCollision = false;
			eModedamaged.YReverseOnDamage = false;
			eModedamaged.YReverseOnHitRad = false;
			eModedamaged.YSinPeriod = 0.0f;
			eModedamaged.YSinRadius = 0.0f;
			eModedamaged.YSpeed = 0.0f;
			eModedamaged.YSpeedMax = 0.0f;
			eModedamaged.AlwaysFaceRight = false;
			eModedamaged.IsLightSource = false;
			// Key "modedamagedcount", from ID "damaged".
			enemy.Counters.Add("modedamagedcount", 0);
			enemy.Modes.Add(eModedamaged);
			// Third mode; none of the four modes built here names "explode" in any of its fields.
			GameEngine.Enemies.EnemyMode eModeexplode = new GameEngine.Enemies.EnemyMode();
			eModeexplode.ActAsCollisionTile = true;
			eModeexplode.AfterXMilliseconds = "none";
			eModeexplode.AfterXMillisecondsValue = 1000;
			eModeexplode.AlwaysFaceLeft = false;
			eModeexplode.AlwaysFaceRad = false;
			// Explode and destroyed both use "idle_Dead", so the switch between them shows the
			// same animation name.
			eModeexplode.AnimationName = "idle_Dead";
			eModeexplode.HasGravity = false;
			eModeexplode.ID = "explode";
			eModeexplode.IgnoreWorldCollisions = false;
			eModeexplode.JumpForce = 0.0f;
			eModeexplode.JumpInterval = 0;
			eModeexplode.JumpTime = 0;
			// LoopAnimation is false only in this mode, which lets its animation finish so
			// OnAnimationEnded on the next lines can name "destroyed".
			eModeexplode.LoopAnimation = false;
			eModeexplode.MoveToDoneMode = "none";
			eModeexplode.MoveToMilliseconds = 1000;
			eModeexplode.MoveToX = -1;
			eModeexplode.MoveToY = -1;
			// "destroyed" must equal the ID of the fourth mode; it is the only OnAnimationEnded
			// target in this file.
			eModeexplode.OnAnimationEnded = "destroyed";
			eModeexplode.OnCollisionBottom = "none";
			eModeexplode.OnCollisionLeft = "none";
			eModeexplode.OnCollisionRight = "none";
			eModeexplode.OnCollisionTop = "none";
			eModeexplode.OnCondition = "none";
			eModeexplode.OnConditionCounter = "none";
			eModeexplode.OnConditionOperator = "none";
			eModeexplode.OnConditionValue = 0;
			eModeexplode.OnDamaged = "none";
			eModeexplode.OnHitByRad = "";
			eModeexplode.OnHitPointPercent = "none";
			eModeexplode.OnHitPointPercentValue = 0;
			eModeexplode.OnHitRad = "none";
			eModeexplode.OnXPixelsAwayRad = "none";
			eModeexplode.OnXPixelsAwayRadBack = true;
			eModeexplode.OnXPixelsAwayRadFront = true;
			eModeexplode.OnXPixelsAwayRadValue = 0;
			eModeexplode.OnXPixelsFromRad = "none";
			eModeexplode.OnXPixelsFromRadBack = true;
			eModeexplode.OnXPixelsFromRadFront = true;
			eModeexplode.OnXPixelsFromRadValue = 0;
			eModeexplode.OnYPixelsAwayRad = "none";
			eModeexplode.OnYPixelsAwayRadAbove = true;
			eModeexplode.OnYPixelsAwayRadBelow = true;
			eModeexplode.OnYPixelsAwayRadValue = 0;
			eModeexplode.OnYPixelsFromRad = "none";
			eModeexplode.OnYPixelsFromRadAbove = true;
			eModeexplode.OnYPixelsFromRadBelow = true;
			eModeexplode.OnYPixelsFromRadValue = 0;
			// This is the only SpawnAfterXMilliseconds value other than "none" in the file, paired
			// with the sound "explosion", direction "same", zero offsets and a value of 1000.
			eModeexplode.SpawnAfterXMilliseconds = "enemies:2001";
			eModeexplode.SpawnAfterXMillisecondsDirection = "same";
			eModeexplode.SpawnAfterXMillisecondsOffsetX = 0;
			eModeexplode.SpawnAfterXMillisecondsOffsetY = 0;
			eModeexplode.SpawnAfterXMillisecondsSound = "explosion";
			eModeexplode.SpawnAfterXMillisecondsValue = 1000;
			eModeexplode.SpawnAfterXMillisecondsX = -1;
			eModeexplode.SpawnAfterXMillisecondsY = -1;
			eModeexplode.TurnAwayFromRad = false;
			// Explode and destroyed are both parsed as invulnerableignoreeverything, so once the
			// door leaves damaged it is never in a vulnerable mode again.
			eModeexplode.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)System.Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "invulnerableignoreeverything", true);
			eModeexplode.XFollowRad = false;
			eModeexplode.XReverseAtEdge = false;
			eModeexplode.XReverseAtScreenEdge = false;
			eModeexplode.XReverseOnCollision = false;
			eModeexplode.XReverseOnDamage = false;
			eModeexplode.XReverseOnHitRad = false;
			eModeexplode.XSinPeriod = 0.0f;
			eModeexplode.XSinRadius = 0.0f;
			eModeexplode.XSpeed = 0.0f;
			eModeexplode.XSpeedMax = 0.0f;
			eModeexplode.YFollowRad = false;
			eModeexplode.YReverseAtEdge = false;
			eModeexplode.YReverseAtScreenEdge = false;
			eModeexplode.YReverseOnCollision = false;
			eModeexplode.YReverseOnDamage = false;
			eModeexplode.YReverseOnHitRad = false;
			eModeexplode.YSinPeriod = 0.0f;
			eModeexplode.YSinRadius = 0.0f;
			eModeexplode.YSpeed = 0.0f;
			eModeexplode.YSpeedMax = 0.0f;
			eModeexplode.AlwaysFaceRight = false;
			eModeexplode.IsLightSource = false;
			enemy.Counters.Add("modeexplodecount", 0);
			enemy.Modes.Add(eModeexplode);
			// Fourth mode, named by explode's OnAnimationEnded; every trigger field here is "none"
			// or empty, so it names no mode to go to next.
			GameEngine.Enemies.EnemyMode eModedestroyed = new GameEngine.Enemies.EnemyMode();
			eModedestroyed.ActAsCollisionTile = true;
			eModedestroyed.AfterXMilliseconds = "none";
			eModedestroyed.AfterXMillisecondsValue = 1000;
			eModedestroyed.AlwaysFaceLeft = false;
			eModedestroyed.AlwaysFaceRad = false;
			eModedestroyed.AnimationName = "idle_Dead";
			eModedestroyed.HasGravity = false;
			eModedestroyed.ID = "destroyed";
			eModedestroyed.IgnoreWorldCollisions = false;
			eModedestroyed.JumpForce = 0.0f;
			eModedestroyed.JumpInterval = 0;
			eModedestroyed.JumpTime = 0;
			// Unlike explode, this mode loops the same "idle_Dead" animation, and its
			// OnAnimationEnded is "none".
			eModedestroyed.LoopAnimation = true;
			eModedestroyed.MoveToDoneMode = "none";
			eModedestroyed.MoveToMilliseconds = 1000;
			eModedestroyed.MoveToX = -1;
			eModedestroyed.MoveToY = -1;
			eModedestroyed.OnAnimationEnded = "none";
			eModedestroyed.OnCollisionBottom = "none";
			eModedestroyed.OnCollisionLeft = "none";
			eModedestroyed.OnCollisionRight = "none";
			eModedestroyed.OnCollisionTop = "none";
			eModedestroyed.OnCondition = "none";
			eModedestroyed.OnConditionCounter = "none";
			eModedestroyed.OnConditionOperator = "none";
			eModedestroyed.OnConditionValue = 0;
			eModedestroyed.OnDamaged = "none";
			eModedestroyed.OnHitByRad = "";
			eModedestroyed.OnHitPointPercent = "none";
			eModedestroyed.OnHitPointPercentValue = 0;
			eModedestroyed.OnHitRad = "none";
			eModedestroyed.OnXPixelsAwayRad = "none";
			eModedestroyed.OnXPixelsAwayRadBack = true;
			eModedestroyed.OnXPixelsAwayRadFront = true;
			eModedestroyed.OnXPixelsAwayRadValue = 0;
			eModedestroyed.OnXPixelsFromRad = "none";
			eModedestroyed.OnXPixelsFromRadBack = true;
			eModedestroyed.OnXPixelsFromRadFront = true;
			eModedestroyed.OnXPixelsFromRadValue = 0;
			eModedestroyed.OnYPixelsAwayRad = "none";
			eModedestroyed.OnYPixelsAwayRadAbove = true;
			eModedestroyed.OnYPixelsAwayRadBelow = true;
			eModedestroyed.OnYPixelsAwayRadValue = 0;
			eModedestroyed.OnYPixelsFromRad = "none";
			eModedestroyed.OnYPixelsFromRadAbove = true;
			eModedestroyed.OnYPixelsFromRadBelow = true;
			eModedestroyed.OnYPixelsFromRadValue = 0;
			eModedestroyed.SpawnAfterXMilliseconds = "none";
			eModedestroyed.SpawnAfterXMillisecondsDirection = "none";
			eModedestroyed.SpawnAfterXMillisecondsOffsetX = 0;
			eModedestroyed.SpawnAfterXMillisecondsOffsetY = 0;
			eModedestroyed.SpawnAfterXMillisecondsSound = "none";
			eModedestroyed.SpawnAfterXMillisecondsValue = 1000;
			eModedestroyed.SpawnAfterXMillisecondsX = -1;
			eModedestroyed.SpawnAfterXMillisecondsY = -1;
			eModedestroyed.TurnAwayFromRad = false;
			// Still parsed as invulnerableignoreeverything, and ActAsCollisionTile is still true,
			// so the door keeps its collision tile flag even in this mode.
			eModedestroyed.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)System.Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "invulnerableignoreeverything", true);
			eModedestroyed.XFollowRad = false;
			eModedestroyed.XReverseAtEdge = false;
			eModedestroyed.XReverseAtScreenEdge = false;
			eModedestroyed.XReverseOnCollision = false;
			eModedestroyed.XReverseOnDamage = false;
			eModedestroyed.XReverseOnHitRad = false;
			eModedestroyed.XSinPeriod = 0.0f;
			eModedestroyed.XSinRadius = 0.0f;
			eModedestroyed.XSpeed = 0.0f;
			eModedestroyed.XSpeedMax = 0.0f;
			eModedestroyed.YFollowRad = false;
			eModedestroyed.YReverseAtEdge = false;
			eModedestroyed.YReverseAtScreenEdge = false;
			eModedestroyed.YReverseOnCollision = false;
			eModedestroyed.YReverseOnDamage = false;
			eModedestroyed.YReverseOnHitRad = false;
			eModedestroyed.YSinPeriod = 0.0f;
			eModedestroyed.YSinRadius = 0.0f;
			eModedestroyed.YSpeed = 0.0f;
			eModedestroyed.YSpeedMax = 0.0f;
			eModedestroyed.AlwaysFaceRight = false;
			eModedestroyed.IsLightSource = false;
			// Key "modedestroyedcount"; with the four seeded keys and three other mode keys, this
			// enemy ends with eight counters.
			enemy.Counters.Add("modedestroyedcount", 0);
			enemy.Modes.Add(eModedestroyed);
			// Returns the enemy with its four modes in the order idle, damaged, explode,
			// destroyed.
			return enemy;
		}
	}
}
