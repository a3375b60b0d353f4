/*
 * Builds two enemy definitions in code. Each method fills a fresh Enemy with fixed settings and a
 * list of EnemyMode objects that refer to one another by ID strings. Each loads its sprite sheet
 * and animation data from one XML path, sets body, health, sound and death-spawn fields, adds
 * shared counters, then builds its modes one at a time, adding a counter for each mode and
 * appending the mode to Modes. Mode changes are written only as strings in fields such as
 * OnXPixelsFromRad, OnAnimationEnded and AfterXMilliseconds, whose values match another mode's ID,
 * so those strings and the ID fields must be kept in step. The first enemy chains four modes, from
 * idle through opens and openToSpawn into stayingOpenAfterSpawn, and the second alternates between
 * idle and attack.
 */
using System;
using System.Collections.Generic;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;


namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
		
		/// <summary>
		/// Builds a new overheadBin Enemy on every call, so each caller gets its own instance with
		/// its own Counters and Modes. The graphics device is used only to load the sprite sheet.
		/// The result is invulnerable in every mode and has zero speed and no gravity throughout.
		/// It blocks as a collision tile in its first two modes, switches to an opening animation
		/// on a Rad distance trigger, and carries a timed spawn once it is open.
		/// </summary>
		public static Enemy GetoverheadBin(GraphicsDevice graphics) 
		{
			// Counters is filled with Add below but never created in this method, so this relies
			// on a new Enemy already holding a Counters collection. Modes, by contrast, is
			// replaced with a fresh list further down.
			Enemy e = new Enemy();

			//Sprite sprites etc
			e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\overheadBin.xml");
			// The same XML path goes to the sprite sheet loader and to AnimationHelper. If one is
			// changed the other must follow, or the sheet and the animation data will come from
			// different files.
			e.animationHelper = new AnimationHelper("animations\\overheadBin.xml", "");
			e.OverrideWidth = -1;
			e.OverrideHeight = -1;
			e.OffsetX = 0;
			e.OffsetY = 0;
	
			//General
			e.DestroyOnCollion = false;
			// Neither collision flag is set, for either enemy in this document.
			e.DieOnCollisionWithRad = false;
	
			//Health
			e.MaxHitPoints = 1;
			e.ShakeScreenOnDeath = false;
			// DamagePoints is 0 and all four TouchDamage sides are off. This is the reverse of the
			// spraypaint enemy below, which sets 2 with all four sides on.
			e.DamagePoints = 0;
			e.TouchDamageTop = false;
			e.TouchDamageBottom = false;
			e.TouchDamageFront = false;
			e.TouchDamageBack = false;
			// ScrapType.None here, where the second enemy uses SmallScrap.
			e.scrapType = Scrap.ScrapType.None;
			e.DrainDamage = 0;
			e.DrainDamageInterval = 1000;
	
			//Spawning
			e.CanMoveRad = false;
	
			//Misc
			e.IsBoss = false;
			e.Name = "";
			e.HasGravity = false;
			// Mass is 999999 here and 10 on the spraypaint enemy. No mode of this enemy sets any X
			// or Y speed or gravity.
			e.Mass = 999999f;
	
			//Effects and Sounds
			e.DamageEffect = "None";
			e.DamageSound = "None";
			e.DeathSound = "smallDeath";
			// The death spawn target is held as a single string and is copied in unchanged. The
			// spraypaint enemy uses the same form with a different number.
			e.SpawnOnDeath = "enemies:2004";
			e.SpawnOnDeathDirection = "same";
			e.SpawnOnDeathX = -1;
			e.SpawnOnDeathY = -1;
			e.SpawnOnDeathOffsetX = 0;
			e.SpawnOnDeathOffsetY = 0;
	
			//Modes
			e.Modes = new List<EnemyMode>();
	
			//Counters
			e.Counters.Add("jumpcount", 0);
			// These four counter keys are added to both enemies with identical names. Each mode
			// then adds one more key of its own.
			e.Counters.Add("hitradcount", 0);
			e.Counters.Add("hitbyradcount", 0);
			e.Counters.Add("spawnedenemycount", 0);

			//Attempted to find mode with ID: idle
			EnemyMode gettingCloseMode = new EnemyMode();

			// The mode with ID "idle" (held in gettingCloseMode) acts as a collision tile and
			// ignores world collisions. It sets no speed, gravity or jump, and the only trigger it
			// points at another mode is OnXPixelsFromRad.
			gettingCloseMode.ActAsCollisionTile = true;
			gettingCloseMode.AfterXMilliseconds = "none";
			gettingCloseMode.AfterXMillisecondsValue = (int)1000;
			gettingCloseMode.AlwaysFaceLeft = false;
			gettingCloseMode.AlwaysFaceRad = false;
			gettingCloseMode.AnimationName = "idle";
			gettingCloseMode.HasGravity = false;
			gettingCloseMode.ID = "idle";
			gettingCloseMode.IgnoreWorldCollisions = true;
			gettingCloseMode.JumpForce = (float)0;
			gettingCloseMode.JumpInterval = (int)0;
			gettingCloseMode.JumpTime = (int)0;
			gettingCloseMode.LoopAnimation = true;
			gettingCloseMode.MoveToDoneMode = "none";
			gettingCloseMode.MoveToMilliseconds = (int)1000;
			gettingCloseMode.MoveToX = (int)-1;
			gettingCloseMode.MoveToY = (int)-1;
			gettingCloseMode.OnAnimationEnded = "none";
			gettingCloseMode.OnCollisionBottom = "none";
			gettingCloseMode.OnCollisionLeft = "none";
			gettingCloseMode.OnCollisionRight = "none";
			gettingCloseMode.OnCollisionTop = "none";
			gettingCloseMode.OnCondition = "none";
			gettingCloseMode.OnConditionCounter = "none";
			gettingCloseMode.OnConditionOperator = "greater than";
			gettingCloseMode.OnConditionValue = (int)0;
			gettingCloseMode.OnDamaged = "none";
			gettingCloseMode.OnHitByRad = "";
			gettingCloseMode.OnHitPointPercent = "none";
			gettingCloseMode.OnHitPointPercentValue = (int)0;
			gettingCloseMode.OnHitRad = "none";
			gettingCloseMode.OnXPixelsAwayRad = "none";
			gettingCloseMode.OnXPixelsAwayRadBack = true;
			gettingCloseMode.OnXPixelsAwayRadFront = true;
			gettingCloseMode.OnXPixelsAwayRadValue = (int)0;
			// OnXPixelsFromRad names "opens", the ID of the next mode built, with a value of 350.
			// Both the Front and Back flags are set.
			gettingCloseMode.OnXPixelsFromRad = "opens";
			gettingCloseMode.OnXPixelsFromRadBack = true;
			gettingCloseMode.OnXPixelsFromRadFront = true;
			gettingCloseMode.OnXPixelsFromRadValue = (int)350;
			gettingCloseMode.OnYPixelsAwayRad = "none";
			gettingCloseMode.OnYPixelsAwayRadAbove = true;
			gettingCloseMode.OnYPixelsAwayRadBelow = true;
			gettingCloseMode.OnYPixelsAwayRadValue = (int)0;
			gettingCloseMode.OnYPixelsFromRad = "none";
			gettingCloseMode.OnYPixelsFromRadAbove = true;
			gettingCloseMode.OnYPixelsFromRadBelow = true;
			gettingCloseMode.OnYPixelsFromRadValue = (int)0;
			gettingCloseMode.SpawnAfterXMilliseconds = "none";
			gettingCloseMode.SpawnAfterXMillisecondsDirection = "same";
			gettingCloseMode.SpawnAfterXMillisecondsOffsetX = (int)0;
			gettingCloseMode.SpawnAfterXMillisecondsOffsetY = (int)0;
			gettingCloseMode.SpawnAfterXMillisecondsSound = "None";
			gettingCloseMode.SpawnAfterXMillisecondsValue = (int)1000;
			gettingCloseMode.SpawnAfterXMillisecondsX = (int)-1;
			gettingCloseMode.SpawnAfterXMillisecondsY = (int)-1;
			gettingCloseMode.TurnAwayFromRad = false;
			// Enum.Parse with ignoreCase true matches this lower-case text to an
			// EnemyVulnerability member whatever that member's casing. A string with no matching
			// member throws ArgumentException when this method runs, not at compile time.
			gettingCloseMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);

			gettingCloseMode.XFollowRad = false;
			gettingCloseMode.XReverseAtEdge = false;
			gettingCloseMode.XReverseAtScreenEdge = false;
			gettingCloseMode.XReverseOnCollision = false;
			gettingCloseMode.XReverseOnDamage = false;
			gettingCloseMode.XReverseOnHitRad = false;
			// Every X and Y motion field in this mode is zero or false, as in the other three
			// modes of this enemy.
			gettingCloseMode.XSinPeriod = (float)0;
			gettingCloseMode.XSinRadius = (float)0;
			gettingCloseMode.XSpeed = (float)0;
			gettingCloseMode.XSpeedMax = (float)0;

			gettingCloseMode.YFollowRad = false;
			gettingCloseMode.YReverseAtEdge = false;
			gettingCloseMode.YReverseAtScreenEdge = false;
			gettingCloseMode.YReverseOnCollision = false;
			gettingCloseMode.YReverseOnDamage = false;
			gettingCloseMode.YReverseOnHitRad = false;
			gettingCloseMode.YSinPeriod = (float)0;
			gettingCloseMode.YSinRadius = (float)0;
			gettingCloseMode.YSpeed = (float)0;
			gettingCloseMode.YSpeedMax = (float)0;


			gettingCloseMode.AlwaysFaceRight = false;
			gettingCloseMode.IsLightSource = false; 

			// The counter key is "mode" plus the mode ID in lower case plus "count", which gives
			// "modeidlecount" here. The same rule gives "modeopentospawncount" for the ID
			// "openToSpawn" below.
			e.Counters.Add("modeidlecount", 0);
			// Modes are appended in the order they are built, so this mode sits at index 0 of
			// Modes.
			e.Modes.Add(gettingCloseMode);
			//Attempted to find mode with ID: opens
			EnemyMode openingMode = new EnemyMode();

			// The mode with ID "opens" still blocks as a tile and stays invulnerable. It differs
			// from idle in its animation, which does not loop, and in using OnAnimationEnded as
			// its only transition.
			openingMode.ActAsCollisionTile = true;
			openingMode.AfterXMilliseconds = "none";
			openingMode.AfterXMillisecondsValue = (int)1000;
			openingMode.AlwaysFaceLeft = false;
			openingMode.AlwaysFaceRad = false;
			// The "open" animation name is used by this mode alone. The later two modes share
			// "openEnd".
			openingMode.AnimationName = "open";
			openingMode.HasGravity = false;
			openingMode.ID = "opens";
			openingMode.IgnoreWorldCollisions = true;
			openingMode.JumpForce = (float)0;
			openingMode.JumpInterval = (int)0;
			openingMode.JumpTime = (int)0;
			openingMode.LoopAnimation = false;
			openingMode.MoveToDoneMode = "none";
			openingMode.MoveToMilliseconds = (int)1000;
			openingMode.MoveToX = (int)-1;
			openingMode.MoveToY = (int)-1;
			// "openToSpawn" matches the ID of the next mode, so the end of the "open" animation is
			// the only way set here to leave this mode.
			openingMode.OnAnimationEnded = "openToSpawn";
			openingMode.OnCollisionBottom = "none";
			openingMode.OnCollisionLeft = "none";
			openingMode.OnCollisionRight = "none";
			openingMode.OnCollisionTop = "none";
			openingMode.OnCondition = "none";
			openingMode.OnConditionCounter = "none";
			openingMode.OnConditionOperator = "none";
			openingMode.OnConditionValue = (int)0;
			openingMode.OnDamaged = "none";
			openingMode.OnHitByRad = "";
			openingMode.OnHitPointPercent = "none";
			openingMode.OnHitPointPercentValue = (int)0;
			openingMode.OnHitRad = "none";
			openingMode.OnXPixelsAwayRad = "none";
			openingMode.OnXPixelsAwayRadBack = true;
			openingMode.OnXPixelsAwayRadFront = true;
			openingMode.OnXPixelsAwayRadValue = (int)0;
			openingMode.OnXPixelsFromRad = "none";
			openingMode.OnXPixelsFromRadBack = true;
			openingMode.OnXPixelsFromRadFront = true;
			openingMode.OnXPixelsFromRadValue = (int)0;
			openingMode.OnYPixelsAwayRad = "none";
			openingMode.OnYPixelsAwayRadAbove = true;
			openingMode.OnYPixelsAwayRadBelow = true;
			openingMode.OnYPixelsAwayRadValue = (int)0;
			openingMode.OnYPixelsFromRad = "none";
			openingMode.OnYPixelsFromRadAbove = true;
			openingMode.OnYPixelsFromRadBelow = true;
			openingMode.OnYPixelsFromRadValue = (int)0;
			openingMode.SpawnAfterXMilliseconds = "none";
			openingMode.SpawnAfterXMillisecondsDirection = "none";
			openingMode.SpawnAfterXMillisecondsOffsetX = (int)0;
			openingMode.SpawnAfterXMillisecondsOffsetY = (int)0;
			openingMode.SpawnAfterXMillisecondsSound = "none";
			openingMode.SpawnAfterXMillisecondsValue = (int)1000;
			openingMode.SpawnAfterXMillisecondsX = (int)-1;
			openingMode.SpawnAfterXMillisecondsY = (int)-1;
			openingMode.TurnAwayFromRad = false;
			// Vulnerability is set separately on each mode. Making the bin damageable means
			// changing this value in every mode where it should apply, not on the Enemy.
			openingMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);

			openingMode.XFollowRad = false;
			openingMode.XReverseAtEdge = false;
			openingMode.XReverseAtScreenEdge = false;
			openingMode.XReverseOnCollision = false;
			openingMode.XReverseOnDamage = false;
			openingMode.XReverseOnHitRad = false;
			openingMode.XSinPeriod = (float)0;
			openingMode.XSinRadius = (float)0;
			openingMode.XSpeed = (float)0;
			openingMode.XSpeedMax = (float)0;

			openingMode.YFollowRad = false;
			openingMode.YReverseAtEdge = false;
			openingMode.YReverseAtScreenEdge = false;
			openingMode.YReverseOnCollision = false;
			openingMode.YReverseOnDamage = false;
			openingMode.YReverseOnHitRad = false;
			openingMode.YSinPeriod = (float)0;
			openingMode.YSinRadius = (float)0;
			openingMode.YSpeed = (float)0;
			openingMode.YSpeedMax = (float)0;


			openingMode.AlwaysFaceRight = false;
			openingMode.IsLightSource = false;

			e.Counters.Add("modeopenscount", 0);
			e.Modes.Add(openingMode);
			//Attempted to find mode with ID: openToSpawn
			EnemyMode openingModeSpawn = new EnemyMode();

			// From this mode on, ActAsCollisionTile is false, so the bin blocks as a tile only in
			// "idle" and "opens".
			openingModeSpawn.ActAsCollisionTile = false;
			// AfterXMilliseconds names "stayingOpenAfterSpawn" with a value of 35. This is the
			// only timed mode switch on this enemy.
			openingModeSpawn.AfterXMilliseconds = "stayingOpenAfterSpawn";
			openingModeSpawn.AfterXMillisecondsValue = (int)35;
			openingModeSpawn.AlwaysFaceLeft = false;
			openingModeSpawn.AlwaysFaceRad = false;
			// "openEnd" is shared with the following mode, and both loop it. The switch at 35
			// therefore changes the active mode without changing the animation name.
			openingModeSpawn.AnimationName = "openEnd";
			openingModeSpawn.HasGravity = false;
			openingModeSpawn.ID = "openToSpawn";
			openingModeSpawn.IgnoreWorldCollisions = true;
			openingModeSpawn.JumpForce = (float)0;
			openingModeSpawn.JumpInterval = (int)0;
			openingModeSpawn.JumpTime = (int)0;
			openingModeSpawn.LoopAnimation = true;
			openingModeSpawn.MoveToDoneMode = "none";
			openingModeSpawn.MoveToMilliseconds = (int)1000;
			openingModeSpawn.MoveToX = (int)-1;
			openingModeSpawn.MoveToY = (int)-1;
			openingModeSpawn.OnAnimationEnded = "none";
			openingModeSpawn.OnCollisionBottom = "none";
			openingModeSpawn.OnCollisionLeft = "none";
			openingModeSpawn.OnCollisionRight = "none";
			openingModeSpawn.OnCollisionTop = "none";
			openingModeSpawn.OnCondition = "none";
			openingModeSpawn.OnConditionCounter = "none";
			openingModeSpawn.OnConditionOperator = "none";
			openingModeSpawn.OnConditionValue = (int)0;
			openingModeSpawn.OnDamaged = "none";
			openingModeSpawn.OnHitByRad = "";
			openingModeSpawn.OnHitPointPercent = "none";
			openingModeSpawn.OnHitPointPercentValue = (int)0;
			openingModeSpawn.OnHitRad = "none";
			openingModeSpawn.OnXPixelsAwayRad = "none";
			openingModeSpawn.OnXPixelsAwayRadBack = true;
			openingModeSpawn.OnXPixelsAwayRadFront = true;
			openingModeSpawn.OnXPixelsAwayRadValue = (int)0;
			openingModeSpawn.OnXPixelsFromRad = "none";
			openingModeSpawn.OnXPixelsFromRadBack = true;
			openingModeSpawn.OnXPixelsFromRadFront = true;
			openingModeSpawn.OnXPixelsFromRadValue = (int)0;
			openingModeSpawn.OnYPixelsAwayRad = "none";
			openingModeSpawn.OnYPixelsAwayRadAbove = true;
			openingModeSpawn.OnYPixelsAwayRadBelow = true;
			openingModeSpawn.OnYPixelsAwayRadValue = (int)0;
			openingModeSpawn.OnYPixelsFromRad = "none";
			openingModeSpawn.OnYPixelsFromRadAbove = true;
			openingModeSpawn.OnYPixelsFromRadBelow = true;
			openingModeSpawn.OnYPixelsFromRadValue = (int)0;
			// The spawn target is one string in the same form as SpawnOnDeath, with Direction
			// "same", zero offsets and X and Y of -1. Its value of 20 is below the 35 used for the
			// switch out of this mode.
			openingModeSpawn.SpawnAfterXMilliseconds = "enemies:67";
			openingModeSpawn.SpawnAfterXMillisecondsDirection = "same";
			openingModeSpawn.SpawnAfterXMillisecondsOffsetX = (int)0;
			openingModeSpawn.SpawnAfterXMillisecondsOffsetY = (int)0;
			openingModeSpawn.SpawnAfterXMillisecondsSound = "None";
			openingModeSpawn.SpawnAfterXMillisecondsValue = (int)20;
			openingModeSpawn.SpawnAfterXMillisecondsX = (int)-1;
			openingModeSpawn.SpawnAfterXMillisecondsY = (int)-1;
			openingModeSpawn.TurnAwayFromRad = false;
			openingModeSpawn.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);

			openingModeSpawn.XFollowRad = false;
			openingModeSpawn.XReverseAtEdge = false;
			openingModeSpawn.XReverseAtScreenEdge = false;
			openingModeSpawn.XReverseOnCollision = false;
			openingModeSpawn.XReverseOnDamage = false;
			openingModeSpawn.XReverseOnHitRad = false;
			openingModeSpawn.XSinPeriod = (float)0;
			openingModeSpawn.XSinRadius = (float)0;
			openingModeSpawn.XSpeed = (float)0;
			openingModeSpawn.XSpeedMax = (float)0;

			openingModeSpawn.YFollowRad = false;
			openingModeSpawn.YReverseAtEdge = false;
			openingModeSpawn.YReverseAtScreenEdge = false;
			openingModeSpawn.YReverseOnCollision = false;
			openingModeSpawn.YReverseOnDamage = false;
			openingModeSpawn.YReverseOnHitRad = false;
			openingModeSpawn.YSinPeriod = (float)0;
			openingModeSpawn.YSinRadius = (float)0;
			openingModeSpawn.YSpeed = (float)0;
			openingModeSpawn.YSpeedMax = (float)0;


			openingModeSpawn.AlwaysFaceRight = false;
			openingModeSpawn.IsLightSource = false;

			// "modeopentospawncount" is the lower-cased ID "openToSpawn" placed in the key
			// pattern.
			e.Counters.Add("modeopentospawncount", 0);
			e.Modes.Add(openingModeSpawn);
			//Attempted to find mode with ID: stayingOpenAfterSpawn
			EnemyMode openingModeSpawnStaying = new EnemyMode();

			// The mode with ID "stayingOpenAfterSpawn" sets every trigger, timer and spawn field
			// to "none", so no field in it names another mode. Once it is entered, nothing in this
			// definition leads out of it.
			openingModeSpawnStaying.ActAsCollisionTile = false;
			openingModeSpawnStaying.AfterXMilliseconds = "none";
			openingModeSpawnStaying.AfterXMillisecondsValue = (int)1000;
			openingModeSpawnStaying.AlwaysFaceLeft = false;
			openingModeSpawnStaying.AlwaysFaceRad = false;
			// This mode reuses "openEnd" with looping on, and it no longer has the timed spawn
			// that openToSpawn carries.
			openingModeSpawnStaying.AnimationName = "openEnd";
			openingModeSpawnStaying.HasGravity = false;
			openingModeSpawnStaying.ID = "stayingOpenAfterSpawn";
			openingModeSpawnStaying.IgnoreWorldCollisions = true;
			openingModeSpawnStaying.JumpForce = (float)0;
			openingModeSpawnStaying.JumpInterval = (int)0;
			openingModeSpawnStaying.JumpTime = (int)0;
			openingModeSpawnStaying.LoopAnimation = true;
			openingModeSpawnStaying.MoveToDoneMode = "none";
			openingModeSpawnStaying.MoveToMilliseconds = (int)1000;
			openingModeSpawnStaying.MoveToX = (int)-1;
			openingModeSpawnStaying.MoveToY = (int)-1;
			openingModeSpawnStaying.OnAnimationEnded = "none";
			openingModeSpawnStaying.OnCollisionBottom = "none";
			openingModeSpawnStaying.OnCollisionLeft = "none";
			openingModeSpawnStaying.OnCollisionRight = "none";
			openingModeSpawnStaying.OnCollisionTop = "none";
			openingModeSpawnStaying.OnCondition = "none";
			openingModeSpawnStaying.OnConditionCounter = "none";
			openingModeSpawnStaying.OnConditionOperator = "none";
			openingModeSpawnStaying.OnConditionValue = (int)0;
			openingModeSpawnStaying.OnDamaged = "none";
			openingModeSpawnStaying.OnHitByRad = "";
			openingModeSpawnStaying.OnHitPointPercent = "none";
			openingModeSpawnStaying.OnHitPointPercentValue = (int)0;
			openingModeSpawnStaying.OnHitRad = "none";
			openingModeSpawnStaying.OnXPixelsAwayRad = "none";
			openingModeSpawnStaying.OnXPixelsAwayRadBack = true;
			openingModeSpawnStaying.OnXPixelsAwayRadFront = true;
			openingModeSpawnStaying.OnXPixelsAwayRadValue = (int)0;
			openingModeSpawnStaying.OnXPixelsFromRad = "none";
			openingModeSpawnStaying.OnXPixelsFromRadBack = true;
			openingModeSpawnStaying.OnXPixelsFromRadFront = true;
			openingModeSpawnStaying.OnXPixelsFromRadValue = (int)0;
			openingModeSpawnStaying.OnYPixelsAwayRad = "none";
			openingModeSpawnStaying.OnYPixelsAwayRadAbove = true;
			openingModeSpawnStaying.OnYPixelsAwayRadBelow = true;
			openingModeSpawnStaying.OnYPixelsAwayRadValue = (int)0;
			openingModeSpawnStaying.OnYPixelsFromRad = "none";
			openingModeSpawnStaying.OnYPixelsFromRadAbove = true;
			openingModeSpawnStaying.OnYPixelsFromRadBelow = true;
			openingModeSpawnStaying.OnYPixelsFromRadValue = (int)0;
			openingModeSpawnStaying.SpawnAfterXMilliseconds = "none";
			openingModeSpawnStaying.SpawnAfterXMillisecondsDirection = "none";
			openingModeSpawnStaying.SpawnAfterXMillisecondsOffsetX = (int)0;
			openingModeSpawnStaying.SpawnAfterXMillisecondsOffsetY = (int)0;
			openingModeSpawnStaying.SpawnAfterXMillisecondsSound = "none";
			openingModeSpawnStaying.SpawnAfterXMillisecondsValue = (int)1000;
			openingModeSpawnStaying.SpawnAfterXMillisecondsX = (int)-1;
			openingModeSpawnStaying.SpawnAfterXMillisecondsY = (int)-1;
			openingModeSpawnStaying.TurnAwayFromRad = false;
			openingModeSpawnStaying.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);

			openingModeSpawnStaying.XFollowRad = false;
			openingModeSpawnStaying.XReverseAtEdge = false;
			openingModeSpawnStaying.XReverseAtScreenEdge = false;
			openingModeSpawnStaying.XReverseOnCollision = false;
			openingModeSpawnStaying.XReverseOnDamage = false;
			openingModeSpawnStaying.XReverseOnHitRad = false;
			openingModeSpawnStaying.XSinPeriod = (float)0;
			openingModeSpawnStaying.XSinRadius = (float)0;
			openingModeSpawnStaying.XSpeed = (float)0;
			openingModeSpawnStaying.XSpeedMax = (float)0;

			openingModeSpawnStaying.YFollowRad = false;
			openingModeSpawnStaying.YReverseAtEdge = false;
			openingModeSpawnStaying.YReverseAtScreenEdge = false;
			openingModeSpawnStaying.YReverseOnCollision = false;
			openingModeSpawnStaying.YReverseOnDamage = false;
			openingModeSpawnStaying.YReverseOnHitRad = false;
			openingModeSpawnStaying.YSinPeriod = (float)0;
			openingModeSpawnStaying.YSinRadius = (float)0;
			openingModeSpawnStaying.YSpeed = (float)0;
			openingModeSpawnStaying.YSpeedMax = (float)0;


			openingModeSpawnStaying.AlwaysFaceRight = false;
			openingModeSpawnStaying.IsLightSource = false;

			e.Counters.Add("modestayingopenafterspawncount", 0);
			// With this Add, Modes holds four entries in the order idle, opens, openToSpawn,
			// stayingOpenAfterSpawn.
			e.Modes.Add(openingModeSpawnStaying);
			
			// Counters now holds eight keys: the four shared ones plus one per mode.
			return e;
		}
		/// <summary>
		/// Builds a new spraypaint Enemy on every call, in the same steps as the bin: load the
		/// sheet and animation data from one XML path, set fields, add counters, then build modes.
		/// Unlike the bin, it has 5 hit points and is vulnerable in both modes. It deals 2 damage
		/// on contact from all four sides and drops small scrap. It alternates between an idle mode
		/// with X speed set and an attack mode that carries a timed spawn.
		/// </summary>
		public static Enemy Getnyc_spraypaint(GraphicsDevice graphics) 
		{
			Enemy e = new Enemy();

			//Sprite sprites etc
			e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\nyc_spraypaint.xml");
			e.animationHelper = new AnimationHelper("animations\\nyc_spraypaint.xml", "");
			e.OverrideWidth = -1;
			e.OverrideHeight = -1;
			e.OffsetX = 0;
			e.OffsetY = 0;
	
			//General
			e.DestroyOnCollion = false;
			e.DieOnCollisionWithRad = false;
	
			//Health
			e.MaxHitPoints = 5;
			e.ShakeScreenOnDeath = false;
			// DamagePoints 2 applies with all four TouchDamage sides turned on below.
			e.DamagePoints = 2;
			e.TouchDamageTop = true;
			e.TouchDamageBottom = true;
			e.TouchDamageFront = true;
			e.TouchDamageBack = true;
			e.scrapType = Scrap.ScrapType.SmallScrap;
			e.DrainDamage = 0;
			e.DrainDamageInterval = 1000;
	
			//Spawning
			e.CanMoveRad = false;
	
			//Misc
			e.IsBoss = false;
			e.Name = "";
			e.HasGravity = false;
			// Mass 10 here, against 999999 on the bin.
			e.Mass = 10f;
	
			//Effects and Sounds
			e.DamageEffect = "ImpactSmokeA";
			// DamageEffect and DamageSound are set here, while the bin leaves both as "None".
			e.DamageSound = "damage";
			e.DeathSound = "smallDeath";
			// The death spawn target uses the same string form as the bin's, with a different
			// number.
			e.SpawnOnDeath = "enemies:1011";
			e.SpawnOnDeathDirection = "same";
			e.SpawnOnDeathX = -1;
			e.SpawnOnDeathY = -1;
			e.SpawnOnDeathOffsetX = 0;
			e.SpawnOnDeathOffsetY = 0;
	
			//Modes
			e.Modes = new List<EnemyMode>();
	
			//Counters
			e.Counters.Add("jumpcount", 0);
			e.Counters.Add("hitradcount", 0);
			e.Counters.Add("hitbyradcount", 0);
			e.Counters.Add("spawnedenemycount", 0);

			//Attempted to find mode with ID: idle
			EnemyMode idleMode = new EnemyMode();

			// The mode with ID "idle" uses gravity and world collisions, unlike every bin mode. It
			// sets XSpeed 40 and XSpeedMax 30, and turns on XReverseAtScreenEdge and
			// XReverseOnCollision.
			idleMode.ActAsCollisionTile = false;
			// AfterXMilliseconds names "attack", the ID of the next mode, with a value of 3000.
			// Its distance and condition triggers are all "none", so this timer is the only way
			// out of idle set here.
			idleMode.AfterXMilliseconds = "attack";
			idleMode.AfterXMillisecondsValue = (int)3000;
			idleMode.AlwaysFaceLeft = false;
			idleMode.AlwaysFaceRad = false;
			idleMode.AnimationName = "idle";
			idleMode.HasGravity = true;
			idleMode.ID = "idle";
			idleMode.IgnoreWorldCollisions = false;
			idleMode.JumpForce = (float)0;
			idleMode.JumpInterval = (int)0;
			idleMode.JumpTime = (int)0;
			idleMode.LoopAnimation = true;
			idleMode.MoveToDoneMode = "none";
			idleMode.MoveToMilliseconds = (int)1000;
			idleMode.MoveToX = (int)-1;
			idleMode.MoveToY = (int)-1;
			idleMode.OnAnimationEnded = "none";
			idleMode.OnCollisionBottom = "none";
			idleMode.OnCollisionLeft = "none";
			idleMode.OnCollisionRight = "none";
			idleMode.OnCollisionTop = "none";
			idleMode.OnCondition = "none";
			idleMode.OnConditionCounter = "none";
			idleMode.OnConditionOperator = "greater than";
			idleMode.OnConditionValue = (int)0;
			idleMode.OnDamaged = "none";
			idleMode.OnHitByRad = "";
			idleMode.OnHitPointPercent = "none";
			idleMode.OnHitPointPercentValue = (int)0;
			idleMode.OnHitRad = "none";
			idleMode.OnXPixelsAwayRad = "none";
			idleMode.OnXPixelsAwayRadBack = true;
			idleMode.OnXPixelsAwayRadFront = true;
			idleMode.OnXPixelsAwayRadValue = (int)0;
			idleMode.OnXPixelsFromRad = "none";
			idleMode.OnXPixelsFromRadBack = true;
			idleMode.OnXPixelsFromRadFront = true;
			idleMode.OnXPixelsFromRadValue = (int)50;
			idleMode.OnYPixelsAwayRad = "none";
			idleMode.OnYPixelsAwayRadAbove = true;
			idleMode.OnYPixelsAwayRadBelow = true;
			idleMode.OnYPixelsAwayRadValue = (int)0;
			idleMode.OnYPixelsFromRad = "none";
			idleMode.OnYPixelsFromRadAbove = true;
			idleMode.OnYPixelsFromRadBelow = true;
			idleMode.OnYPixelsFromRadValue = (int)0;
			idleMode.SpawnAfterXMilliseconds = "none";
			idleMode.SpawnAfterXMillisecondsDirection = "same";
			idleMode.SpawnAfterXMillisecondsOffsetX = (int)0;
			idleMode.SpawnAfterXMillisecondsOffsetY = (int)0;
			idleMode.SpawnAfterXMillisecondsSound = "None";
			idleMode.SpawnAfterXMillisecondsValue = (int)0;
			idleMode.SpawnAfterXMillisecondsX = (int)-1;
			idleMode.SpawnAfterXMillisecondsY = (int)-1;
			idleMode.TurnAwayFromRad = false;
			// Both spraypaint modes parse "vulnerable", where every bin mode parses
			// "invulnerableignoreeverything".
			idleMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);

			idleMode.XFollowRad = false;
			idleMode.XReverseAtEdge = false;
			idleMode.XReverseAtScreenEdge = true;
			idleMode.XReverseOnCollision = true;
			idleMode.XReverseOnDamage = false;
			idleMode.XReverseOnHitRad = false;
			idleMode.XSinPeriod = (float)0;
			idleMode.XSinRadius = (float)0;
			idleMode.XSpeed = (float)40;
			idleMode.XSpeedMax = (float)30;

			idleMode.YFollowRad = false;
			idleMode.YReverseAtEdge = false;
			idleMode.YReverseAtScreenEdge = false;
			idleMode.YReverseOnCollision = false;
			idleMode.YReverseOnDamage = false;
			idleMode.YReverseOnHitRad = false;
			idleMode.YSinPeriod = (float)0;
			idleMode.YSinRadius = (float)0;
			idleMode.YSpeed = (float)0;
			idleMode.YSpeedMax = (float)0;


			idleMode.AlwaysFaceRight = false;
			idleMode.IsLightSource = false; 

			e.Counters.Add("modeidlecount", 0);
			e.Modes.Add(idleMode);
			//Attempted to find mode with ID: attack
			EnemyMode attackMode = new EnemyMode();

			attackMode.ActAsCollisionTile = false;
			// Attack sets no timed switch, and its distance triggers are "none". It leaves only
			// through OnAnimationEnded.
			attackMode.AfterXMilliseconds = "none";
			attackMode.AfterXMillisecondsValue = (int)1000;
			attackMode.AlwaysFaceLeft = false;
			attackMode.AlwaysFaceRad = false;
			// All X and Y speeds in this mode are zero, so motion settings come only from idle.
			attackMode.AnimationName = "attack";
			attackMode.HasGravity = true;
			attackMode.ID = "attack";
			attackMode.IgnoreWorldCollisions = false;
			attackMode.JumpForce = (float)0;
			attackMode.JumpInterval = (int)0;
			attackMode.JumpTime = (int)0;
			attackMode.LoopAnimation = true;
			attackMode.MoveToDoneMode = "none";
			attackMode.MoveToMilliseconds = (int)1000;
			attackMode.MoveToX = (int)-1;
			attackMode.MoveToY = (int)-1;
			// "idle" matches the first mode's ID and closes the loop: idle switches to attack on
			// its 3000 timer, and attack returns to idle when its animation ends.
			attackMode.OnAnimationEnded = "idle";
			attackMode.OnCollisionBottom = "none";
			attackMode.OnCollisionLeft = "none";
			attackMode.OnCollisionRight = "none";
			attackMode.OnCollisionTop = "none";
			attackMode.OnCondition = "none";
			attackMode.OnConditionCounter = "none";
			attackMode.OnConditionOperator = "none";
			attackMode.OnConditionValue = (int)0;
			attackMode.OnDamaged = "none";
			attackMode.OnHitByRad = "";
			attackMode.OnHitPointPercent = "none";
			attackMode.OnHitPointPercentValue = (int)0;
			attackMode.OnHitRad = "none";
			attackMode.OnXPixelsAwayRad = "none";
			attackMode.OnXPixelsAwayRadBack = true;
			attackMode.OnXPixelsAwayRadFront = true;
			attackMode.OnXPixelsAwayRadValue = (int)0;
			attackMode.OnXPixelsFromRad = "none";
			attackMode.OnXPixelsFromRadBack = true;
			attackMode.OnXPixelsFromRadFront = true;
			attackMode.OnXPixelsFromRadValue = (int)0;
			attackMode.OnYPixelsAwayRad = "none";
			attackMode.OnYPixelsAwayRadAbove = true;
			attackMode.OnYPixelsAwayRadBelow = true;
			attackMode.OnYPixelsAwayRadValue = (int)0;
			attackMode.OnYPixelsFromRad = "none";
			attackMode.OnYPixelsFromRadAbove = true;
			attackMode.OnYPixelsFromRadBelow = true;
			attackMode.OnYPixelsFromRadValue = (int)0;
			// Attack carries a spawn target string with a value of 500, Direction "same" and the
			// sound "woosh dash".
			attackMode.SpawnAfterXMilliseconds = "enemies:1026";
			attackMode.SpawnAfterXMillisecondsDirection = "same";
			// An X offset of 100 is the only nonzero spawn offset in this document. The bin's
			// timed spawn and both death spawns use 0.
			attackMode.SpawnAfterXMillisecondsOffsetX = (int)100;
			attackMode.SpawnAfterXMillisecondsOffsetY = (int)0;
			attackMode.SpawnAfterXMillisecondsSound = "woosh dash";
			attackMode.SpawnAfterXMillisecondsValue = (int)500;
			attackMode.SpawnAfterXMillisecondsX = (int)-1;
			attackMode.SpawnAfterXMillisecondsY = (int)-1;
			attackMode.TurnAwayFromRad = false;
			attackMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);

			attackMode.XFollowRad = false;
			attackMode.XReverseAtEdge = false;
			attackMode.XReverseAtScreenEdge = false;
			attackMode.XReverseOnCollision = false;
			attackMode.XReverseOnDamage = false;
			attackMode.XReverseOnHitRad = false;
			attackMode.XSinPeriod = (float)0;
			attackMode.XSinRadius = (float)0;
			attackMode.XSpeed = (float)0;
			attackMode.XSpeedMax = (float)0;

			attackMode.YFollowRad = false;
			attackMode.YReverseAtEdge = false;
			attackMode.YReverseAtScreenEdge = false;
			attackMode.YReverseOnCollision = false;
			attackMode.YReverseOnDamage = false;
			attackMode.YReverseOnHitRad = false;
			attackMode.YSinPeriod = (float)0;
			attackMode.YSinRadius = (float)0;
			attackMode.YSpeed = (float)0;
			attackMode.YSpeedMax = (float)0;


			attackMode.AlwaysFaceRight = false;
			attackMode.IsLightSource = false; 

			// The key follows the same pattern, giving "modeattackcount" for ID "attack".
			e.Counters.Add("modeattackcount", 0);
			e.Modes.Add(attackMode);

			// Returns with two modes, idle at index 0 and attack at index 1, and six counters:
			// four shared and one per mode.
			return e;
		}		
	}
}
