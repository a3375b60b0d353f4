/*
 * Three static factories on the partial RosterSetup class each build and return one new Enemy
 * filled with fixed data. That data is a sprite sheet and an animation helper loaded from one XML
 * path, scalar stats, a list of EnemyMode objects and a set of named integer counters. Nothing
 * runs here beyond assignments and enum parsing: behaviour is stored as strings, and one mode
 * points to another by holding that mode's ID in fields such as AfterXMilliseconds or
 * OnAnimationEnded. The GraphicsDevice is the only input, and it goes only to the sprite sheet
 * loader. Inside each method the order matters: Modes is replaced by an empty list before any mode
 * is added, the four base counters go in first, and then each mode block adds its own counter and
 * then the mode itself.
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
		/// Builds an enemy with two modes, idle and dead. Idle names dead as its AfterXMilliseconds
		/// target, with AfterXMillisecondsValue 15 beside it. Dead names no further target, so the
		/// string links in this method form a single one-way step. The result ends with six
		/// counters: the four base ones plus modeidlecount and modedeadcount.
		/// </summary>
		public static Enemy GetBossDmg_40x10(GraphicsDevice graphics)
		{
			Enemy newEnemy = new Enemy();

			// The sprite sheet and the animation helper get the same XML path, so renaming the
			// asset means changing both lines together. This call is the only use of the graphics
			// parameter.
			newEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bossDmg_40x10.xml");
			newEnemy.animationHelper = new AnimationHelper("animations\\bossDmg_40x10.xml");
			// Override size -1 by -1 with zero offsets matches Getcharacter_SSA, whereas the giant
			// sets a 240 by 240 override shifted by -40 and -80.
			newEnemy.OverrideWidth = -1;
			newEnemy.OverrideHeight = -1;
			newEnemy.OffsetX = 0;
			newEnemy.OffsetY = 0;
			newEnemy.DestroyOnCollion = false;
			newEnemy.DieOnCollisionWithRad = false;
			// One hit point and eight damage points, with touch damage enabled on all four sides.
			newEnemy.MaxHitPoints = 1;
			newEnemy.ShakeScreenOnDeath = false;
			newEnemy.DamagePoints = 8;
			newEnemy.TouchDamageTop = true;
			newEnemy.TouchDamageBottom = true;
			newEnemy.TouchDamageFront = true;
			newEnemy.TouchDamageBack = true;
			// Enum.Parse with ignoreCase true maps the text to a ScrapType member regardless of
			// letter case. It throws ArgumentException if no member matches, so a misspelt name
			// fails when this factory runs, not at compile time.
			newEnemy.scrapType = ((Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "None", true));
			newEnemy.DrainDamage = 0;
			// DrainDamage 0 paired with DrainDamageInterval 1000 is the same pair the giant uses;
			// Getcharacter_SSA sets the interval to 0 instead.
			newEnemy.DrainDamageInterval = 1000;
			newEnemy.CanMoveRad = false;
			newEnemy.IsBoss = false;
			newEnemy.Name = "";
			// The enemy-level HasGravity is false here, while both modes below set their own
			// HasGravity to true. The two flags live on different objects and are set
			// independently.
			newEnemy.HasGravity = false;
			newEnemy.Mass = 16.0f;
			newEnemy.DamageEffect = "None";
			newEnemy.DamageSound = "None";
			newEnemy.DeathSound = "None";
			// SpawnOnDeath none, with coordinates -1 and zero offsets, is the same set
			// Getcharacter_SSA uses; only the giant names a spawn here.
			newEnemy.SpawnOnDeath = "none";
			newEnemy.SpawnOnDeathDirection = "none";
			newEnemy.SpawnOnDeathX = -1;
			newEnemy.SpawnOnDeathY = -1;
			newEnemy.SpawnOnDeathOffsetX = 0;
			newEnemy.SpawnOnDeathOffsetY = 0;

			// init modes
			newEnemy.Modes = new List<EnemyMode> { };

			// init counters
			newEnemy.Counters.Add("jumpcount", 0);
			// Together with jumpcount just above, these form the four base counters every factory
			// in this file adds before any mode. Counters is never assigned in this file, so the
			// Enemy constructor has to supply a usable collection; otherwise the first Add throws
			// a NullReferenceException.
			newEnemy.Counters.Add("hitradcount", 0);
			newEnemy.Counters.Add("hitbyradcount", 0);
			newEnemy.Counters.Add("spawnedenemycount", 0);

		{ // mode idle
			// Each mode sits in its own brace block so the local name thisMode can be declared
			// again in the next block. The object is fully configured and then appended, so block
			// order is the order of Modes. Idle is the first block in every factory here.
			EnemyMode thisMode = new EnemyMode();
			thisMode.ActAsCollisionTile = false;
			// Names the mode whose ID is dead, defined in the next block. Nothing here checks this
			// string against the IDs, so a typo would silently point at no mode in the list.
			thisMode.AfterXMilliseconds = "dead";
			thisMode.AfterXMillisecondsValue = 15;
			thisMode.AlwaysFaceLeft = false;
			// This mode uses AlwaysFaceRad true with AlwaysFaceLeft and AlwaysFaceRight false.
			// Every giant mode uses the reverse pattern: AlwaysFaceLeft true and AlwaysFaceRad
			// false.
			thisMode.AlwaysFaceRad = true;
			thisMode.AnimationName = "idle";
			thisMode.HasGravity = true;
			thisMode.ID = "idle";
			thisMode.IgnoreWorldCollisions = false;
			thisMode.JumpForce = 0.0f;
			thisMode.JumpInterval = 0;
			thisMode.JumpTime = 0;
			thisMode.LoopAnimation = true;
			thisMode.MoveToDoneMode = "none";
			thisMode.MoveToMilliseconds = 1000;
			thisMode.MoveToX = -1;
			thisMode.MoveToY = -1;
			thisMode.OnAnimationEnded = "none";
			thisMode.OnCollisionBottom = "none";
			thisMode.OnCollisionLeft = "none";
			thisMode.OnCollisionRight = "none";
			thisMode.OnCollisionTop = "none";
			thisMode.OnCondition = "none";
			thisMode.OnConditionCounter = "none";
			// OnConditionOperator keeps the text greater than even though OnCondition and
			// OnConditionCounter are none. The dead block sets all three to none.
			thisMode.OnConditionOperator = "greater than";
			thisMode.OnConditionValue = 0;
			thisMode.OnDamaged = "none";
			thisMode.OnHitByRad = "";
			thisMode.OnHitPointPercent = "none";
			thisMode.OnHitPointPercentValue = 0;
			thisMode.OnHitRad = "none";
			thisMode.OnXPixelsAwayRad = "none";
			thisMode.OnXPixelsAwayRadBack = true;
			thisMode.OnXPixelsAwayRadFront = true;
			thisMode.OnXPixelsAwayRadValue = 0;
			thisMode.OnXPixelsFromRad = "none";
			thisMode.OnXPixelsFromRadBack = true;
			thisMode.OnXPixelsFromRadFront = true;
			thisMode.OnXPixelsFromRadValue = 0;
			thisMode.OnYPixelsAwayRad = "none";
			thisMode.OnYPixelsAwayRadAbove = true;
			thisMode.OnYPixelsAwayRadBelow = true;
			thisMode.OnYPixelsAwayRadValue = 0;
			thisMode.OnYPixelsFromRad = "none";
			thisMode.OnYPixelsFromRadAbove = true;
			thisMode.OnYPixelsFromRadBelow = true;
			thisMode.OnYPixelsFromRadValue = 0;
			thisMode.SpawnAfterXMilliseconds = "none";
			thisMode.SpawnAfterXMillisecondsDirection = "same";
			thisMode.SpawnAfterXMillisecondsOffsetX = 0;
			thisMode.SpawnAfterXMillisecondsOffsetY = 0;
			thisMode.SpawnAfterXMillisecondsSound = "None";
			thisMode.SpawnAfterXMillisecondsValue = 1000;
			thisMode.SpawnAfterXMillisecondsX = -1;
			thisMode.SpawnAfterXMillisecondsY = -1;
			thisMode.TurnAwayFromRad = false;
			// Case-insensitive parse of the vulnerability text. Both modes of this enemy use
			// vulnerable, and an unknown name throws ArgumentException during construction.
			thisMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			thisMode.XFollowRad = false;
			thisMode.XReverseAtEdge = false;
			thisMode.XReverseAtScreenEdge = false;
			thisMode.XReverseOnCollision = false;
			thisMode.XReverseOnDamage = false;
			thisMode.XReverseOnHitRad = false;
			thisMode.XSinPeriod = 0.0f;
			thisMode.XSinRadius = 0.0f;
			thisMode.XSpeed = 0.0f;
			thisMode.XSpeedMax = 0.0f;
			thisMode.YFollowRad = false;
			thisMode.YReverseAtEdge = false;
			thisMode.YReverseAtScreenEdge = false;
			thisMode.YReverseOnCollision = false;
			thisMode.YReverseOnDamage = false;
			thisMode.YReverseOnHitRad = false;
			thisMode.YSinPeriod = 0.0f;
			thisMode.YSinRadius = 0.0f;
			thisMode.YSpeed = 0.0f;
			thisMode.YSpeedMax = 0.0f;
			thisMode.AlwaysFaceRight = false;
			thisMode.IsLightSource = false;
			// The per-mode counter key is mode, then the mode ID in lower case, then count, so
			// idle gives modeidlecount. Keys stay distinct only while mode IDs still differ after
			// lower-casing.
			newEnemy.Counters.Add("modeidlecount", 0);
			newEnemy.Modes.Add(thisMode);
		}

		{ // mode dead
			// Target of idle's AfterXMilliseconds link. Its own AfterXMilliseconds and
			// OnAnimationEnded are both none, so no string in this mode points onward.
			EnemyMode thisMode = new EnemyMode();
			thisMode.ActAsCollisionTile = false;
			thisMode.AfterXMilliseconds = "none";
			thisMode.AfterXMillisecondsValue = 15;
			thisMode.AlwaysFaceLeft = false;
			thisMode.AlwaysFaceRad = true;
			thisMode.AnimationName = "dead";
			thisMode.HasGravity = true;
			thisMode.ID = "dead";
			thisMode.IgnoreWorldCollisions = false;
			thisMode.JumpForce = 0.0f;
			thisMode.JumpInterval = 0;
			thisMode.JumpTime = 0;
			thisMode.LoopAnimation = true;
			thisMode.MoveToDoneMode = "none";
			thisMode.MoveToMilliseconds = 1000;
			thisMode.MoveToX = -1;
			thisMode.MoveToY = -1;
			thisMode.OnAnimationEnded = "none";
			thisMode.OnCollisionBottom = "none";
			thisMode.OnCollisionLeft = "none";
			thisMode.OnCollisionRight = "none";
			thisMode.OnCollisionTop = "none";
			thisMode.OnCondition = "none";
			thisMode.OnConditionCounter = "none";
			thisMode.OnConditionOperator = "none";
			thisMode.OnConditionValue = 0;
			thisMode.OnDamaged = "none";
			thisMode.OnHitByRad = "";
			thisMode.OnHitPointPercent = "none";
			thisMode.OnHitPointPercentValue = 0;
			thisMode.OnHitRad = "none";
			thisMode.OnXPixelsAwayRad = "none";
			thisMode.OnXPixelsAwayRadBack = true;
			thisMode.OnXPixelsAwayRadFront = true;
			thisMode.OnXPixelsAwayRadValue = 0;
			thisMode.OnXPixelsFromRad = "none";
			thisMode.OnXPixelsFromRadBack = true;
			thisMode.OnXPixelsFromRadFront = true;
			thisMode.OnXPixelsFromRadValue = 0;
			thisMode.OnYPixelsAwayRad = "none";
			thisMode.OnYPixelsAwayRadAbove = true;
			thisMode.OnYPixelsAwayRadBelow = true;
			thisMode.OnYPixelsAwayRadValue = 0;
			thisMode.OnYPixelsFromRad = "none";
			thisMode.OnYPixelsFromRadAbove = true;
			thisMode.OnYPixelsFromRadBelow = true;
			thisMode.OnYPixelsFromRadValue = 0;
			thisMode.SpawnAfterXMilliseconds = "none";
			thisMode.SpawnAfterXMillisecondsDirection = "none";
			thisMode.SpawnAfterXMillisecondsOffsetX = 0;
			thisMode.SpawnAfterXMillisecondsOffsetY = 0;
			// SpawnAfterXMillisecondsSound is lowercase none here but None in the idle block. Both
			// spellings occur across this file, so new entries should follow the casing their
			// neighbours use.
			thisMode.SpawnAfterXMillisecondsSound = "none";
			thisMode.SpawnAfterXMillisecondsValue = 1000;
			thisMode.SpawnAfterXMillisecondsX = -1;
			thisMode.SpawnAfterXMillisecondsY = -1;
			thisMode.TurnAwayFromRad = false;
			thisMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			thisMode.XFollowRad = false;
			thisMode.XReverseAtEdge = false;
			thisMode.XReverseAtScreenEdge = false;
			thisMode.XReverseOnCollision = false;
			thisMode.XReverseOnDamage = false;
			thisMode.XReverseOnHitRad = false;
			thisMode.XSinPeriod = 0.0f;
			thisMode.XSinRadius = 0.0f;
			thisMode.XSpeed = 0.0f;
			thisMode.XSpeedMax = 0.0f;
			thisMode.YFollowRad = false;
			thisMode.YReverseAtEdge = false;
			thisMode.YReverseAtScreenEdge = false;
			thisMode.YReverseOnCollision = false;
			thisMode.YReverseOnDamage = false;
			thisMode.YReverseOnHitRad = false;
			thisMode.YSinPeriod = 0.0f;
			thisMode.YSinRadius = 0.0f;
			thisMode.YSpeed = 0.0f;
			thisMode.YSpeedMax = 0.0f;
			thisMode.AlwaysFaceRight = false;
			thisMode.IsLightSource = false;
			// Second per-mode counter, giving six counters for this enemy.
			newEnemy.Counters.Add("modedeadcount", 0);
			newEnemy.Modes.Add(thisMode);
		}
			

			// Each call creates its own Enemy, Modes list and EnemyMode objects, so changing one
			// returned enemy's modes leaves the modes of any other enemy unchanged.
			return newEnemy;
		}

		/// <summary>
		/// Builds a four-mode enemy whose mode links form a loop. Idle goes to swingDown through
		/// AfterXMilliseconds (value 750), and swingDown goes to downIdle through OnAnimationEnded.
		/// DownIdle then goes to hammerRaise through AfterXMilliseconds (value 750), and
		/// hammerRaise returns to idle through OnAnimationEnded. Every link names an ID defined in
		/// this method, so renaming a mode ID means updating the string that points at it.
		/// </summary>
		public static Enemy Getgrenada_giantConstructionWorker(GraphicsDevice graphics)
		{
			Enemy newEnemy = new Enemy();

			newEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\grenada_giantConstructionWorker.xml");
			newEnemy.animationHelper = new AnimationHelper("animations\\grenada_giantConstructionWorker.xml");
			// This is the only factory here with an explicit override size: 240 by 240, shifted by
			// -40 on X and -80 on Y.
			newEnemy.OverrideWidth = 240;
			newEnemy.OverrideHeight = 240;
			newEnemy.OffsetX = -40;
			newEnemy.OffsetY = -80;
			newEnemy.DestroyOnCollion = false;
			newEnemy.DieOnCollisionWithRad = false;
			// 75 hit points and 10 damage points, against 1 hit point in both other factories.
			// IsBoss stays false even though scrapType parses as BossScrap.
			newEnemy.MaxHitPoints = 75;
			newEnemy.ShakeScreenOnDeath = false;
			newEnemy.DamagePoints = 10;
			newEnemy.TouchDamageTop = true;
			newEnemy.TouchDamageBottom = true;
			newEnemy.TouchDamageFront = true;
			newEnemy.TouchDamageBack = true;
			newEnemy.scrapType = ((Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "BossScrap", true));
			newEnemy.DrainDamage = 0;
			newEnemy.DrainDamageInterval = 1000;
			newEnemy.CanMoveRad = false;
			newEnemy.IsBoss = false;
			newEnemy.Name = "";
			// Here both the enemy-level HasGravity and every mode's HasGravity are true, unlike
			// the first factory, where they differ.
			newEnemy.HasGravity = true;
			newEnemy.Mass = 10.0f;
			// Effect and sound names are stored as plain strings. Unlike the enum fields parsed
			// above, a wrong name here raises no error when this factory runs.
			newEnemy.DamageEffect = "DebrisExplosion";
			newEnemy.DamageSound = "damage";
			newEnemy.DeathSound = "bigDeath";
			// SpawnOnDeath uses the same enemies: prefix followed by a number as the modes'
			// SpawnAfterXMilliseconds fields. It is paired with direction same, coordinates -1 and
			// zero offsets.
			newEnemy.SpawnOnDeath = "enemies:2006";
			newEnemy.SpawnOnDeathDirection = "same";
			newEnemy.SpawnOnDeathX = -1;
			newEnemy.SpawnOnDeathY = -1;
			newEnemy.SpawnOnDeathOffsetX = 0;
			newEnemy.SpawnOnDeathOffsetY = 0;

			// init modes
			newEnemy.Modes = new List<EnemyMode> { };

			// init counters
			newEnemy.Counters.Add("jumpcount", 0);
			newEnemy.Counters.Add("hitradcount", 0);
			newEnemy.Counters.Add("hitbyradcount", 0);
			newEnemy.Counters.Add("spawnedenemycount", 0);

		{ // mode idle
			EnemyMode thisMode = new EnemyMode();
			thisMode.ActAsCollisionTile = false;
			// First leg of the loop: the target is swingDown, with AfterXMillisecondsValue 750
			// beside it.
			thisMode.AfterXMilliseconds = "swingDown";
			thisMode.AfterXMillisecondsValue = 750;
			// All four giant modes use the same facing flags, AlwaysFaceLeft true and
			// AlwaysFaceRad false. Changing facing for this enemy therefore means editing every
			// block.
			thisMode.AlwaysFaceLeft = true;
			thisMode.AlwaysFaceRad = false;
			thisMode.AnimationName = "idle";
			thisMode.HasGravity = true;
			thisMode.ID = "idle";
			thisMode.IgnoreWorldCollisions = false;
			thisMode.JumpForce = 0.0f;
			thisMode.JumpInterval = 0;
			thisMode.JumpTime = 0;
			thisMode.LoopAnimation = true;
			thisMode.MoveToDoneMode = "none";
			thisMode.MoveToMilliseconds = 1000;
			thisMode.MoveToX = -1;
			thisMode.MoveToY = -1;
			thisMode.OnAnimationEnded = "none";
			thisMode.OnCollisionBottom = "none";
			thisMode.OnCollisionLeft = "none";
			thisMode.OnCollisionRight = "none";
			thisMode.OnCollisionTop = "none";
			thisMode.OnCondition = "none";
			thisMode.OnConditionCounter = "none";
			thisMode.OnConditionOperator = "greater than";
			thisMode.OnConditionValue = 0;
			thisMode.OnDamaged = "none";
			thisMode.OnHitByRad = "";
			thisMode.OnHitPointPercent = "none";
			thisMode.OnHitPointPercentValue = 0;
			thisMode.OnHitRad = "none";
			thisMode.OnXPixelsAwayRad = "none";
			thisMode.OnXPixelsAwayRadBack = true;
			thisMode.OnXPixelsAwayRadFront = true;
			thisMode.OnXPixelsAwayRadValue = 0;
			thisMode.OnXPixelsFromRad = "none";
			thisMode.OnXPixelsFromRadBack = true;
			thisMode.OnXPixelsFromRadFront = true;
			thisMode.OnXPixelsFromRadValue = 0;
			thisMode.OnYPixelsAwayRad = "none";
			thisMode.OnYPixelsAwayRadAbove = true;
			thisMode.OnYPixelsAwayRadBelow = true;
			thisMode.OnYPixelsAwayRadValue = 0;
			thisMode.OnYPixelsFromRad = "none";
			thisMode.OnYPixelsFromRadAbove = true;
			thisMode.OnYPixelsFromRadBelow = true;
			thisMode.OnYPixelsFromRadValue = 0;
			// Idle's spawn entry is enemies:3002 with value 60, direction same and offsets X 160,
			// Y -160. DownIdle names the same string and the same value 60, but with offsets 240
			// and 60.
			thisMode.SpawnAfterXMilliseconds = "enemies:3002";
			thisMode.SpawnAfterXMillisecondsDirection = "same";
			thisMode.SpawnAfterXMillisecondsOffsetX = 160;
			thisMode.SpawnAfterXMillisecondsOffsetY = -160;
			thisMode.SpawnAfterXMillisecondsSound = "None";
			thisMode.SpawnAfterXMillisecondsValue = 60;
			thisMode.SpawnAfterXMillisecondsX = -1;
			thisMode.SpawnAfterXMillisecondsY = -1;
			thisMode.TurnAwayFromRad = false;
			thisMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			thisMode.XFollowRad = false;
			thisMode.XReverseAtEdge = false;
			thisMode.XReverseAtScreenEdge = false;
			thisMode.XReverseOnCollision = false;
			thisMode.XReverseOnDamage = false;
			thisMode.XReverseOnHitRad = false;
			thisMode.XSinPeriod = 0.0f;
			thisMode.XSinRadius = 0.0f;
			thisMode.XSpeed = 0.0f;
			thisMode.XSpeedMax = 0.0f;
			thisMode.YFollowRad = false;
			thisMode.YReverseAtEdge = false;
			thisMode.YReverseAtScreenEdge = false;
			thisMode.YReverseOnCollision = false;
			thisMode.YReverseOnDamage = false;
			thisMode.YReverseOnHitRad = false;
			thisMode.YSinPeriod = 0.0f;
			thisMode.YSinRadius = 0.0f;
			thisMode.YSpeed = 0.0f;
			thisMode.YSpeedMax = 0.0f;
			thisMode.AlwaysFaceRight = false;
			thisMode.IsLightSource = false;
			// The first giant counter key follows the same pattern as in the other factories:
			// modeidlecount.
			newEnemy.Counters.Add("modeidlecount", 0);
			newEnemy.Modes.Add(thisMode);
		}

		{ // mode swingDown
			// Second leg of the loop. Its AfterXMilliseconds is none, so the only onward link is
			// OnAnimationEnded; the 1000 beside that none does not name a target.
			EnemyMode thisMode = new EnemyMode();
			thisMode.ActAsCollisionTile = false;
			thisMode.AfterXMilliseconds = "none";
			thisMode.AfterXMillisecondsValue = 1000;
			thisMode.AlwaysFaceLeft = true;
			thisMode.AlwaysFaceRad = false;
			thisMode.AnimationName = "hammerSwingDown";
			thisMode.HasGravity = true;
			thisMode.ID = "swingDown";
			thisMode.IgnoreWorldCollisions = false;
			// JumpForce 200, JumpInterval 160 and XSpeed 150 appear together only in swingDown and
			// hammerRaise. Idle and downIdle keep all three at zero.
			thisMode.JumpForce = 200.0f;
			thisMode.JumpInterval = 160;
			thisMode.JumpTime = 0;
			thisMode.LoopAnimation = true;
			thisMode.MoveToDoneMode = "none";
			thisMode.MoveToMilliseconds = 1000;
			thisMode.MoveToX = -1;
			thisMode.MoveToY = -1;
			// Points to downIdle. This and hammerRaise's OnAnimationEnded are the two links in
			// this loop that go through an animation event rather than AfterXMilliseconds.
			thisMode.OnAnimationEnded = "downIdle";
			thisMode.OnCollisionBottom = "none";
			thisMode.OnCollisionLeft = "none";
			thisMode.OnCollisionRight = "none";
			thisMode.OnCollisionTop = "none";
			thisMode.OnCondition = "none";
			thisMode.OnConditionCounter = "none";
			thisMode.OnConditionOperator = "none";
			thisMode.OnConditionValue = 0;
			thisMode.OnDamaged = "none";
			thisMode.OnHitByRad = "";
			thisMode.OnHitPointPercent = "none";
			thisMode.OnHitPointPercentValue = 0;
			thisMode.OnHitRad = "none";
			thisMode.OnXPixelsAwayRad = "none";
			thisMode.OnXPixelsAwayRadBack = true;
			thisMode.OnXPixelsAwayRadFront = true;
			thisMode.OnXPixelsAwayRadValue = 0;
			thisMode.OnXPixelsFromRad = "none";
			thisMode.OnXPixelsFromRadBack = true;
			thisMode.OnXPixelsFromRadFront = true;
			thisMode.OnXPixelsFromRadValue = 0;
			thisMode.OnYPixelsAwayRad = "none";
			thisMode.OnYPixelsAwayRadAbove = true;
			thisMode.OnYPixelsAwayRadBelow = true;
			thisMode.OnYPixelsAwayRadValue = 0;
			thisMode.OnYPixelsFromRad = "none";
			thisMode.OnYPixelsFromRadAbove = true;
			thisMode.OnYPixelsFromRadBelow = true;
			thisMode.OnYPixelsFromRadValue = 0;
			// This is the only mode in the file that names enemies:3000. It pairs it with value 85
			// and offsets X 120, Y -120.
			thisMode.SpawnAfterXMilliseconds = "enemies:3000";
			thisMode.SpawnAfterXMillisecondsDirection = "same";
			thisMode.SpawnAfterXMillisecondsOffsetX = 120;
			thisMode.SpawnAfterXMillisecondsOffsetY = -120;
			thisMode.SpawnAfterXMillisecondsSound = "none";
			thisMode.SpawnAfterXMillisecondsValue = 85;
			thisMode.SpawnAfterXMillisecondsX = -1;
			thisMode.SpawnAfterXMillisecondsY = -1;
			thisMode.TurnAwayFromRad = false;
			// The only giant mode not set to vulnerable. The lowercase text matches its enum
			// member only because ignoreCase is true.
			thisMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
			thisMode.XFollowRad = false;
			thisMode.XReverseAtEdge = false;
			thisMode.XReverseAtScreenEdge = false;
			thisMode.XReverseOnCollision = false;
			thisMode.XReverseOnDamage = false;
			thisMode.XReverseOnHitRad = false;
			thisMode.XSinPeriod = 0.0f;
			thisMode.XSinRadius = 0.0f;
			thisMode.XSpeed = 150.0f;
			thisMode.XSpeedMax = 0.0f;
			thisMode.YFollowRad = false;
			thisMode.YReverseAtEdge = false;
			thisMode.YReverseAtScreenEdge = false;
			thisMode.YReverseOnCollision = false;
			thisMode.YReverseOnDamage = false;
			thisMode.YReverseOnHitRad = false;
			thisMode.YSinPeriod = 0.0f;
			thisMode.YSinRadius = 0.0f;
			thisMode.YSpeed = 0.0f;
			thisMode.YSpeedMax = 0.0f;
			thisMode.AlwaysFaceRight = false;
			thisMode.IsLightSource = false;
			// Lower-casing swingDown gives modeswingdowncount, while the camel-case ID stays
			// exactly as written in ID and in the strings that point at it.
			newEnemy.Counters.Add("modeswingdowncount", 0);
			newEnemy.Modes.Add(thisMode);
		}

		{ // mode downIdle
			// Third leg of the loop, entered from swingDown's OnAnimationEnded.
			EnemyMode thisMode = new EnemyMode();
			thisMode.ActAsCollisionTile = false;
			// After the paired value 750, the target is hammerRaise.
			thisMode.AfterXMilliseconds = "hammerRaise";
			thisMode.AfterXMillisecondsValue = 750;
			thisMode.AlwaysFaceLeft = true;
			thisMode.AlwaysFaceRad = false;
			thisMode.AnimationName = "downIdle";
			thisMode.HasGravity = true;
			thisMode.ID = "downIdle";
			thisMode.IgnoreWorldCollisions = false;
			thisMode.JumpForce = 0.0f;
			thisMode.JumpInterval = 0;
			thisMode.JumpTime = 0;
			thisMode.LoopAnimation = true;
			thisMode.MoveToDoneMode = "none";
			thisMode.MoveToMilliseconds = 1000;
			thisMode.MoveToX = -1;
			thisMode.MoveToY = -1;
			thisMode.OnAnimationEnded = "none";
			thisMode.OnCollisionBottom = "none";
			thisMode.OnCollisionLeft = "none";
			thisMode.OnCollisionRight = "none";
			thisMode.OnCollisionTop = "none";
			thisMode.OnCondition = "none";
			thisMode.OnConditionCounter = "none";
			thisMode.OnConditionOperator = "none";
			thisMode.OnConditionValue = 0;
			thisMode.OnDamaged = "none";
			thisMode.OnHitByRad = "";
			thisMode.OnHitPointPercent = "none";
			thisMode.OnHitPointPercentValue = 0;
			thisMode.OnHitRad = "none";
			thisMode.OnXPixelsAwayRad = "none";
			thisMode.OnXPixelsAwayRadBack = true;
			thisMode.OnXPixelsAwayRadFront = true;
			thisMode.OnXPixelsAwayRadValue = 0;
			thisMode.OnXPixelsFromRad = "none";
			thisMode.OnXPixelsFromRadBack = true;
			thisMode.OnXPixelsFromRadFront = true;
			thisMode.OnXPixelsFromRadValue = 0;
			thisMode.OnYPixelsAwayRad = "none";
			thisMode.OnYPixelsAwayRadAbove = true;
			thisMode.OnYPixelsAwayRadBelow = true;
			thisMode.OnYPixelsAwayRadValue = 0;
			thisMode.OnYPixelsFromRad = "none";
			thisMode.OnYPixelsFromRadAbove = true;
			thisMode.OnYPixelsFromRadBelow = true;
			thisMode.OnYPixelsFromRadValue = 0;
			thisMode.SpawnAfterXMilliseconds = "enemies:3002";
			thisMode.SpawnAfterXMillisecondsDirection = "same";
			// Same spawn string and value as idle, but with offsets X 240, Y 60 instead of 160 and
			// -160.
			thisMode.SpawnAfterXMillisecondsOffsetX = 240;
			thisMode.SpawnAfterXMillisecondsOffsetY = 60;
			thisMode.SpawnAfterXMillisecondsSound = "None";
			thisMode.SpawnAfterXMillisecondsValue = 60;
			thisMode.SpawnAfterXMillisecondsX = -1;
			thisMode.SpawnAfterXMillisecondsY = -1;
			thisMode.TurnAwayFromRad = false;
			thisMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			thisMode.XFollowRad = false;
			thisMode.XReverseAtEdge = false;
			thisMode.XReverseAtScreenEdge = false;
			thisMode.XReverseOnCollision = false;
			thisMode.XReverseOnDamage = false;
			thisMode.XReverseOnHitRad = false;
			thisMode.XSinPeriod = 0.0f;
			thisMode.XSinRadius = 0.0f;
			thisMode.XSpeed = 0.0f;
			thisMode.XSpeedMax = 0.0f;
			thisMode.YFollowRad = false;
			thisMode.YReverseAtEdge = false;
			thisMode.YReverseAtScreenEdge = false;
			thisMode.YReverseOnCollision = false;
			thisMode.YReverseOnDamage = false;
			thisMode.YReverseOnHitRad = false;
			thisMode.YSinPeriod = 0.0f;
			thisMode.YSinRadius = 0.0f;
			thisMode.YSpeed = 0.0f;
			thisMode.YSpeedMax = 0.0f;
			thisMode.AlwaysFaceRight = false;
			thisMode.IsLightSource = false;
			// Third giant counter, built from the ID downIdle lower-cased to downidle.
			newEnemy.Counters.Add("modedownidlecount", 0);
			newEnemy.Modes.Add(thisMode);
		}

		{ // mode hammerRaise
			// Last leg of the loop. Like swingDown, its AfterXMilliseconds is none, so it moves on
			// only through OnAnimationEnded.
			EnemyMode thisMode = new EnemyMode();
			thisMode.ActAsCollisionTile = false;
			thisMode.AfterXMilliseconds = "none";
			thisMode.AfterXMillisecondsValue = 1000;
			thisMode.AlwaysFaceLeft = true;
			thisMode.AlwaysFaceRad = false;
			thisMode.AnimationName = "hammerRaise";
			thisMode.HasGravity = true;
			thisMode.ID = "hammerRaise";
			thisMode.IgnoreWorldCollisions = false;
			thisMode.JumpForce = 200.0f;
			thisMode.JumpInterval = 160;
			thisMode.JumpTime = 0;
			thisMode.LoopAnimation = true;
			thisMode.MoveToDoneMode = "none";
			thisMode.MoveToMilliseconds = 1000;
			thisMode.MoveToX = -1;
			thisMode.MoveToY = -1;
			// The target idle is the ID of the first block, which closes the loop. Renaming idle
			// requires changing this string as well.
			thisMode.OnAnimationEnded = "idle";
			thisMode.OnCollisionBottom = "none";
			thisMode.OnCollisionLeft = "none";
			thisMode.OnCollisionRight = "none";
			thisMode.OnCollisionTop = "none";
			thisMode.OnCondition = "none";
			thisMode.OnConditionCounter = "none";
			thisMode.OnConditionOperator = "none";
			thisMode.OnConditionValue = 0;
			thisMode.OnDamaged = "none";
			thisMode.OnHitByRad = "";
			thisMode.OnHitPointPercent = "none";
			thisMode.OnHitPointPercentValue = 0;
			thisMode.OnHitRad = "none";
			thisMode.OnXPixelsAwayRad = "none";
			thisMode.OnXPixelsAwayRadBack = true;
			thisMode.OnXPixelsAwayRadFront = true;
			thisMode.OnXPixelsAwayRadValue = 0;
			thisMode.OnXPixelsFromRad = "none";
			thisMode.OnXPixelsFromRadBack = true;
			thisMode.OnXPixelsFromRadFront = true;
			thisMode.OnXPixelsFromRadValue = 0;
			thisMode.OnYPixelsAwayRad = "none";
			thisMode.OnYPixelsAwayRadAbove = true;
			thisMode.OnYPixelsAwayRadBelow = true;
			thisMode.OnYPixelsAwayRadValue = 0;
			thisMode.OnYPixelsFromRad = "none";
			thisMode.OnYPixelsFromRadAbove = true;
			thisMode.OnYPixelsFromRadBelow = true;
			thisMode.OnYPixelsFromRadValue = 0;
			thisMode.SpawnAfterXMilliseconds = "none";
			thisMode.SpawnAfterXMillisecondsDirection = "same";
			thisMode.SpawnAfterXMillisecondsOffsetX = 120;
			thisMode.SpawnAfterXMillisecondsOffsetY = 0;
			thisMode.SpawnAfterXMillisecondsSound = "None";
			thisMode.SpawnAfterXMillisecondsValue = 85;
			thisMode.SpawnAfterXMillisecondsX = -1;
			thisMode.SpawnAfterXMillisecondsY = -1;
			thisMode.TurnAwayFromRad = false;
			thisMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			thisMode.XFollowRad = false;
			thisMode.XReverseAtEdge = false;
			thisMode.XReverseAtScreenEdge = false;
			thisMode.XReverseOnCollision = false;
			thisMode.XReverseOnDamage = false;
			thisMode.XReverseOnHitRad = false;
			thisMode.XSinPeriod = 0.0f;
			thisMode.XSinRadius = 0.0f;
			thisMode.XSpeed = 150.0f;
			thisMode.XSpeedMax = 0.0f;
			thisMode.YFollowRad = false;
			thisMode.YReverseAtEdge = false;
			thisMode.YReverseAtScreenEdge = false;
			thisMode.YReverseOnCollision = false;
			thisMode.YReverseOnDamage = false;
			thisMode.YReverseOnHitRad = false;
			thisMode.YSinPeriod = 0.0f;
			thisMode.YSinRadius = 0.0f;
			thisMode.YSpeed = 0.0f;
			thisMode.YSpeedMax = 0.0f;
			thisMode.AlwaysFaceRight = false;
			thisMode.IsLightSource = false;
			// Fourth per-mode counter, for eight counters in total on this enemy.
			newEnemy.Counters.Add("modehammerraisecount", 0);
			newEnemy.Modes.Add(thisMode);
		}
			

			// Returns the giant with its Modes list in block order: idle, swingDown, downIdle,
			// hammerRaise.
			return newEnemy;
		}

		/// <summary>
		/// Builds a single-mode enemy. Every link field in its one mode is none or empty, so no
		/// string here leads to another mode. It has 0 damage points and DrainDamageInterval 0, and
		/// its only mode parses as invulnerableignoreeverything.
		/// </summary>
		public static Enemy Getcharacter_SSA(GraphicsDevice graphics)
		{
			Enemy newEnemy = new Enemy();

			// The sprite sheet and the animation helper share this XML path, whose file name
			// differs from the method name. Trace the asset by its path rather than by the method
			// name.
			newEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\SecretServiceAAnimations.xml");
			newEnemy.animationHelper = new AnimationHelper("animations\\SecretServiceAAnimations.xml");
			newEnemy.OverrideWidth = -1;
			newEnemy.OverrideHeight = -1;
			newEnemy.OffsetX = 0;
			newEnemy.OffsetY = 0;
			newEnemy.DestroyOnCollion = false;
			newEnemy.DieOnCollisionWithRad = false;
			newEnemy.MaxHitPoints = 1;
			newEnemy.ShakeScreenOnDeath = false;
			// Zero damage points even though all four TouchDamage sides are true.
			newEnemy.DamagePoints = 0;
			newEnemy.TouchDamageTop = true;
			newEnemy.TouchDamageBottom = true;
			newEnemy.TouchDamageFront = true;
			newEnemy.TouchDamageBack = true;
			newEnemy.scrapType = ((Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "None", true));
			newEnemy.DrainDamage = 0;
			newEnemy.DrainDamageInterval = 0;
			newEnemy.CanMoveRad = false;
			newEnemy.IsBoss = false;
			newEnemy.Name = "";
			newEnemy.HasGravity = true;
			newEnemy.Mass = 16.0f;
			newEnemy.DamageEffect = "None";
			newEnemy.DamageSound = "None";
			newEnemy.DeathSound = "None";
			newEnemy.SpawnOnDeath = "none";
			newEnemy.SpawnOnDeathDirection = "none";
			newEnemy.SpawnOnDeathX = -1;
			newEnemy.SpawnOnDeathY = -1;
			newEnemy.SpawnOnDeathOffsetX = 0;
			newEnemy.SpawnOnDeathOffsetY = 0;

			// init modes
			newEnemy.Modes = new List<EnemyMode> { };

			// init counters
			newEnemy.Counters.Add("jumpcount", 0);
			newEnemy.Counters.Add("hitradcount", 0);
			newEnemy.Counters.Add("hitbyradcount", 0);
			newEnemy.Counters.Add("spawnedenemycount", 0);

		{ // mode idle
			EnemyMode thisMode = new EnemyMode();
			thisMode.ActAsCollisionTile = false;
			thisMode.AfterXMilliseconds = "none";
			thisMode.AfterXMillisecondsValue = 1000;
			thisMode.AlwaysFaceLeft = true;
			thisMode.AlwaysFaceRad = false;
			thisMode.AnimationName = "idle";
			thisMode.HasGravity = true;
			thisMode.ID = "idle";
			thisMode.IgnoreWorldCollisions = false;
			thisMode.JumpForce = 0.0f;
			thisMode.JumpInterval = 0;
			thisMode.JumpTime = 0;
			thisMode.LoopAnimation = true;
			thisMode.MoveToDoneMode = "none";
			thisMode.MoveToMilliseconds = 1000;
			thisMode.MoveToX = -1;
			thisMode.MoveToY = -1;
			thisMode.OnAnimationEnded = "none";
			thisMode.OnCollisionBottom = "none";
			thisMode.OnCollisionLeft = "none";
			thisMode.OnCollisionRight = "none";
			thisMode.OnCollisionTop = "none";
			thisMode.OnCondition = "none";
			thisMode.OnConditionCounter = "none";
			thisMode.OnConditionOperator = "greater than";
			// OnConditionValue is 1 here, versus 0 in every other mode of this file, while
			// OnCondition and OnConditionCounter remain none.
			thisMode.OnConditionValue = 1;
			thisMode.OnDamaged = "none";
			thisMode.OnHitByRad = "";
			thisMode.OnHitPointPercent = "none";
			thisMode.OnHitPointPercentValue = 0;
			thisMode.OnHitRad = "none";
			thisMode.OnXPixelsAwayRad = "none";
			thisMode.OnXPixelsAwayRadBack = true;
			thisMode.OnXPixelsAwayRadFront = true;
			thisMode.OnXPixelsAwayRadValue = 0;
			thisMode.OnXPixelsFromRad = "none";
			thisMode.OnXPixelsFromRadBack = true;
			thisMode.OnXPixelsFromRadFront = true;
			thisMode.OnXPixelsFromRadValue = 0;
			thisMode.OnYPixelsAwayRad = "none";
			thisMode.OnYPixelsAwayRadAbove = true;
			thisMode.OnYPixelsAwayRadBelow = true;
			thisMode.OnYPixelsAwayRadValue = 0;
			thisMode.OnYPixelsFromRad = "none";
			thisMode.OnYPixelsFromRadAbove = true;
			thisMode.OnYPixelsFromRadBelow = true;
			thisMode.OnYPixelsFromRadValue = 0;
			thisMode.SpawnAfterXMilliseconds = "none";
			thisMode.SpawnAfterXMillisecondsDirection = "same";
			thisMode.SpawnAfterXMillisecondsOffsetX = 0;
			thisMode.SpawnAfterXMillisecondsOffsetY = 0;
			thisMode.SpawnAfterXMillisecondsSound = "None";
			thisMode.SpawnAfterXMillisecondsValue = 1000;
			thisMode.SpawnAfterXMillisecondsX = -1;
			thisMode.SpawnAfterXMillisecondsY = -1;
			thisMode.TurnAwayFromRad = false;
			// Case-insensitive parse. No other mode in this file uses this vulnerability value.
			thisMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
			thisMode.XFollowRad = false;
			thisMode.XReverseAtEdge = false;
			thisMode.XReverseAtScreenEdge = false;
			thisMode.XReverseOnCollision = false;
			thisMode.XReverseOnDamage = false;
			thisMode.XReverseOnHitRad = false;
			thisMode.XSinPeriod = 0.0f;
			thisMode.XSinRadius = 0.0f;
			thisMode.XSpeed = 0.0f;
			thisMode.XSpeedMax = 0.0f;
			thisMode.YFollowRad = false;
			thisMode.YReverseAtEdge = false;
			thisMode.YReverseAtScreenEdge = false;
			thisMode.YReverseOnCollision = false;
			thisMode.YReverseOnDamage = false;
			thisMode.YReverseOnHitRad = false;
			thisMode.YSinPeriod = 0.0f;
			thisMode.YSinRadius = 0.0f;
			thisMode.YSpeed = 0.0f;
			thisMode.YSpeedMax = 0.0f;
			thisMode.AlwaysFaceRight = false;
			thisMode.IsLightSource = false;
			// The only per-mode counter here, which brings the total to five: four base counters
			// plus modeidlecount.
			newEnemy.Counters.Add("modeidlecount", 0);
			newEnemy.Modes.Add(thisMode);
		}
			

			// Returns the enemy with exactly one mode in Modes.
			return newEnemy;
		}

	}
}
