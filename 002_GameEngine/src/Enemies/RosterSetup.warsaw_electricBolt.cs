/*
 * Builds the electric-bolt enemy by filling a new Enemy with fixed stats and four EnemyMode
 * objects: idle, invisible, dead and reappear. Getwarsaw_electricBolt first loads the sprite sheet
 * and animation data from one XML file and then sets the body, damage and spawn fields. For each
 * mode it sets every EnemyMode property, adds a zero counter named after that mode, and appends
 * the mode to Modes. Idle, invisible and reappear name one another through their timer targets and
 * form a loop, while dead is named by no mode here and names none itself. Every mode sets speeds,
 * sine radii and jump force to zero and turns gravity off.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace GameEngine.Enemies
{
	public static partial class RosterSetup
	{
		
		/// <summary>
		/// Uses the graphics device only to load the sprite sheet texture; every other value below
		/// is a literal. Each call creates a new Enemy, a new Modes list and four new EnemyMode
		/// objects, so two enemies built by this method share no mode objects, and editing one
		/// enemy's modes at runtime does not change the other's.
		/// </summary>
		public static Enemy Getwarsaw_electricBolt(GraphicsDevice graphics)
		{
			// This method fills Counters but never assigns it, so a new Enemy must already hold a
			// usable Counters collection or the first Counters.Add throws. Modes, by contrast, is
			// replaced with a fresh list further down.
			Enemy warsaw_electricBolt = new Enemy();
			
			//load spritesheet 
			warsaw_electricBolt.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\warsaw_electricBolt.xml");
			// The sprite sheet and the animation helper read the same XML path, so renaming or
			// moving that file means changing both strings. Each mode below sets AnimationName
			// equal to its own ID, which gives the four names idle, invisible, dead and reappear.
			warsaw_electricBolt.animationHelper = new AnimationHelper("animations\\warsaw_electricBolt.xml", string.Empty);
			
			//basic stuff
			warsaw_electricBolt.OverrideWidth = 60;
			// The box is 60 wide and 30 high. The value 60 appears again as SpawnOnDeathOffsetX
			// and as the invisible mode's spawn X offset, so if the width changes, those offsets
			// stay at 60 unless they are edited too.
			warsaw_electricBolt.OverrideHeight = 30;
			warsaw_electricBolt.OffsetX = 0;
			warsaw_electricBolt.OffsetY = 0;
			// Both collision-death flags are off, so in these settings contact neither destroys
			// the enemy nor kills it when it touches Rad.
			warsaw_electricBolt.DestroyOnCollion = false;
			warsaw_electricBolt.DieOnCollisionWithRad = false;
			// One hit point. Each mode decides through Vulnerability whether the enemy can be hit,
			// and all four modes use one of the two invulnerable values, invulnerablenocollision
			// or invulnerableignoreeverything.
			warsaw_electricBolt.MaxHitPoints = 1;
			warsaw_electricBolt.ShakeScreenOnDeath = false;
			// DamagePoints is 0. The only nonzero damage value set in this method is DrainDamage,
			// 1 at an interval of 75, a few lines below.
			warsaw_electricBolt.DamagePoints = 0;
			// All four touch-damage sides are enabled, so no face of the 60 by 30 box is exempt.
			warsaw_electricBolt.TouchDamageTop = true;
			warsaw_electricBolt.TouchDamageBottom = true;
			warsaw_electricBolt.TouchDamageFront = true;
			warsaw_electricBolt.TouchDamageBack = true;
			// Enum.Parse with ignoreCase true matches "None" against the ScrapType member names
			// regardless of case and throws ArgumentException if no member matches. Renaming that
			// enum member therefore breaks this call each time the enemy is built, not at compile
			// time. The same holds for each Vulnerability parse in the modes below.
			warsaw_electricBolt.scrapType = (Scrap.ScrapType)Enum.Parse( typeof(Scrap.ScrapType), "None", true);
			// Drain amount 1 at interval 75. The unit of this interval is not stated here, unlike
			// the mode timers, whose property names say milliseconds.
			warsaw_electricBolt.DrainDamage = 1;
			warsaw_electricBolt.DrainDamageInterval = 75;
			warsaw_electricBolt.CanMoveRad = false;
			warsaw_electricBolt.IsBoss = false;
			// Name is set to an empty verbatim string.
			warsaw_electricBolt.Name = @"";
			warsaw_electricBolt.HasGravity = false;
			warsaw_electricBolt.Mass = 12;
			warsaw_electricBolt.DamageEffect = "None";
			warsaw_electricBolt.DamageSound = "damage";
			warsaw_electricBolt.DeathSound = "None";
			// SpawnOnDeath is "none", so the direction "same", the -1 positions and the offsets 60
			// and 0 that follow are stored but name no enemy to place.
			warsaw_electricBolt.SpawnOnDeath = "none";
			warsaw_electricBolt.SpawnOnDeathDirection = "same";
			warsaw_electricBolt.SpawnOnDeathX = -1;
			warsaw_electricBolt.SpawnOnDeathY = -1;
			warsaw_electricBolt.SpawnOnDeathOffsetX = 60;
			warsaw_electricBolt.SpawnOnDeathOffsetY = 0;
			
			//set up modes fully
			warsaw_electricBolt.Modes = new List<EnemyMode>();
			
			//basic counters
			warsaw_electricBolt.Counters.Add("jumpcount", 0);
			// Four general counters start at zero, jumpcount included. After each mode is built,
			// one counter per mode is added, so the enemy ends with eight counter keys. The
			// per-mode keys follow the form mode + ID + count, for example modeidlecount for ID
			// idle, and a new mode should add its own key in the same form.
			warsaw_electricBolt.Counters.Add("hitradcount", 0);
			warsaw_electricBolt.Counters.Add("hitbyradcount", 0);
			warsaw_electricBolt.Counters.Add("spawnedenemycount", 0);
			
			//MODE idle
			EnemyMode mode_warsaw_electricBolt_idle = new EnemyMode();
			mode_warsaw_electricBolt_idle.ActAsCollisionTile = false;
			// AfterXMilliseconds holds the ID of another mode defined in this method. Traced
			// through the loop: idle waits 1500 ms and names invisible, invisible waits 3000 ms
			// and names reappear, and reappear waits 500 ms and names idle. One full pass takes
			// 1500 + 3000 + 500 = 5000 ms if each timer runs out.
			mode_warsaw_electricBolt_idle.AfterXMilliseconds = "invisible";
			mode_warsaw_electricBolt_idle.AfterXMillisecondsValue = 1500;
			mode_warsaw_electricBolt_idle.AlwaysFaceLeft = false;
			mode_warsaw_electricBolt_idle.AlwaysFaceRad = false;
			// In all four modes AnimationName equals the mode ID, so a mode rename has to keep the
			// matching animation entry in step.
			mode_warsaw_electricBolt_idle.AnimationName = "idle";
			mode_warsaw_electricBolt_idle.HasGravity = false;
			mode_warsaw_electricBolt_idle.ID = "idle";
			// IgnoreWorldCollisions is true and ActAsCollisionTile is false in all four modes. The
			// four OnCollision targets are "none" in each of them.
			mode_warsaw_electricBolt_idle.IgnoreWorldCollisions = true;
			mode_warsaw_electricBolt_idle.JumpForce = 0;
			mode_warsaw_electricBolt_idle.JumpInterval = 0;
			mode_warsaw_electricBolt_idle.JumpTime = 0;
			// Idle is the only mode whose animation loops; invisible, dead and reappear set
			// LoopAnimation to false.
			mode_warsaw_electricBolt_idle.LoopAnimation = true;
			mode_warsaw_electricBolt_idle.MoveToDoneMode = "none";
			mode_warsaw_electricBolt_idle.MoveToMilliseconds = 1000;
			mode_warsaw_electricBolt_idle.MoveToX = -1;
			mode_warsaw_electricBolt_idle.MoveToY = -1;
			mode_warsaw_electricBolt_idle.OnAnimationEnded = "none";
			mode_warsaw_electricBolt_idle.OnCollisionBottom = "none";
			mode_warsaw_electricBolt_idle.OnCollisionLeft = "none";
			mode_warsaw_electricBolt_idle.OnCollisionRight = "none";
			mode_warsaw_electricBolt_idle.OnCollisionTop = "none";
			mode_warsaw_electricBolt_idle.OnCondition = "none";
			mode_warsaw_electricBolt_idle.OnConditionCounter = "none";
			// Idle fills in the operator "greater than" and the value 0, but OnCondition and
			// OnConditionCounter are both "none", so no counter test names a target mode. The
			// other three modes use "none" for the operator as well.
			mode_warsaw_electricBolt_idle.OnConditionOperator = "greater than";
			mode_warsaw_electricBolt_idle.OnConditionValue = 0;
			mode_warsaw_electricBolt_idle.OnDamaged = "none";
			mode_warsaw_electricBolt_idle.OnHitByRad = "";
			mode_warsaw_electricBolt_idle.OnHitPointPercent = "none";
			mode_warsaw_electricBolt_idle.OnHitPointPercentValue = 0;
			mode_warsaw_electricBolt_idle.OnHitRad = "none";
			mode_warsaw_electricBolt_idle.OnXPixelsAwayRad = "none";
			// In every mode, each Rad-distance trigger (X and Y, away and from) targets "none"
			// with value 0, while its side flags stay true.
			mode_warsaw_electricBolt_idle.OnXPixelsAwayRadBack = true;
			mode_warsaw_electricBolt_idle.OnXPixelsAwayRadFront = true;
			mode_warsaw_electricBolt_idle.OnXPixelsAwayRadValue = 0;
			mode_warsaw_electricBolt_idle.OnXPixelsFromRad = "none";
			mode_warsaw_electricBolt_idle.OnXPixelsFromRadBack = true;
			mode_warsaw_electricBolt_idle.OnXPixelsFromRadFront = true;
			mode_warsaw_electricBolt_idle.OnXPixelsFromRadValue = 0;
			mode_warsaw_electricBolt_idle.OnYPixelsAwayRad = "none";
			mode_warsaw_electricBolt_idle.OnYPixelsAwayRadAbove = true;
			mode_warsaw_electricBolt_idle.OnYPixelsAwayRadBelow = true;
			mode_warsaw_electricBolt_idle.OnYPixelsAwayRadValue = 0;
			mode_warsaw_electricBolt_idle.OnYPixelsFromRad = "none";
			mode_warsaw_electricBolt_idle.OnYPixelsFromRadAbove = true;
			mode_warsaw_electricBolt_idle.OnYPixelsFromRadBelow = true;
			mode_warsaw_electricBolt_idle.OnYPixelsFromRadValue = 0;
			// Idle has no timed spawn: the target is "none", and the value and both offsets are 0.
			mode_warsaw_electricBolt_idle.SpawnAfterXMilliseconds = "none";
			mode_warsaw_electricBolt_idle.SpawnAfterXMillisecondsDirection = "same";
			mode_warsaw_electricBolt_idle.SpawnAfterXMillisecondsOffsetX = 0;
			mode_warsaw_electricBolt_idle.SpawnAfterXMillisecondsOffsetY = 0;
			mode_warsaw_electricBolt_idle.SpawnAfterXMillisecondsSound = "None";
			mode_warsaw_electricBolt_idle.SpawnAfterXMillisecondsValue = 0;
			mode_warsaw_electricBolt_idle.SpawnAfterXMillisecondsX = -1;
			mode_warsaw_electricBolt_idle.SpawnAfterXMillisecondsY = -1;
			mode_warsaw_electricBolt_idle.TurnAwayFromRad = false;
			// Idle uses invulnerablenocollision, the same value as dead, while invisible and
			// reappear use invulnerableignoreeverything.
			mode_warsaw_electricBolt_idle.Vulnerability = (EnemyVulnerability)Enum.Parse( typeof(EnemyVulnerability), "invulnerablenocollision", true);
			mode_warsaw_electricBolt_idle.XFollowRad = false;
			mode_warsaw_electricBolt_idle.XReverseAtEdge = false;
			mode_warsaw_electricBolt_idle.XReverseAtScreenEdge = false;
			// XReverseOnCollision and XReverseOnHitRad are true in every mode, but XSpeed and
			// XSpeedMax are 0 in every mode, so there is no horizontal motion for these flags to
			// act on.
			mode_warsaw_electricBolt_idle.XReverseOnCollision = true;
			mode_warsaw_electricBolt_idle.XReverseOnDamage = false;
			mode_warsaw_electricBolt_idle.XReverseOnHitRad = true;
			mode_warsaw_electricBolt_idle.XSinPeriod = 0;
			mode_warsaw_electricBolt_idle.XSinRadius = 0;
			// Speeds, speed caps, sine periods and sine radii on both axes are 0 here and in the
			// other three modes.
			mode_warsaw_electricBolt_idle.XSpeed = 0;
			mode_warsaw_electricBolt_idle.XSpeedMax = 0;
			mode_warsaw_electricBolt_idle.YFollowRad = false;
			mode_warsaw_electricBolt_idle.YReverseAtEdge = false;
			mode_warsaw_electricBolt_idle.YReverseAtScreenEdge = false;
			mode_warsaw_electricBolt_idle.YReverseOnCollision = false;
			mode_warsaw_electricBolt_idle.YReverseOnDamage = false;
			mode_warsaw_electricBolt_idle.YReverseOnHitRad = false;
			mode_warsaw_electricBolt_idle.YSinPeriod = 0;
			mode_warsaw_electricBolt_idle.YSinRadius = 0;
			mode_warsaw_electricBolt_idle.YSpeed = 0;
			mode_warsaw_electricBolt_idle.YSpeedMax = 0;
			// Idle sets all three facing flags (left, right, toward Rad) to false.
			mode_warsaw_electricBolt_idle.AlwaysFaceRight = false;
			mode_warsaw_electricBolt_idle.IsLightSource = false;
			
			//mode counters
			warsaw_electricBolt.Counters.Add("modeidlecount", 0);
			
			// Modes are appended in the order idle, invisible, dead, reappear. Each mode's counter
			// is added just before its Modes.Add, which keeps the counters and modes in step.
			warsaw_electricBolt.Modes.Add(mode_warsaw_electricBolt_idle);
			
			//MODE invisible
			EnemyMode mode_warsaw_electricBolt_invisible = new EnemyMode();
			mode_warsaw_electricBolt_invisible.ActAsCollisionTile = false;
			// Invisible names reappear after 3000 ms, the longest wait in the loop: twice the idle
			// wait of 1500 and six times the reappear wait of 500.
			mode_warsaw_electricBolt_invisible.AfterXMilliseconds = "reappear";
			mode_warsaw_electricBolt_invisible.AfterXMillisecondsValue = 3000;
			mode_warsaw_electricBolt_invisible.AlwaysFaceLeft = false;
			// Invisible and dead turn to face Rad; idle and reappear set AlwaysFaceRad to false.
			mode_warsaw_electricBolt_invisible.AlwaysFaceRad = true;
			mode_warsaw_electricBolt_invisible.AnimationName = "invisible";
			mode_warsaw_electricBolt_invisible.HasGravity = false;
			mode_warsaw_electricBolt_invisible.ID = "invisible";
			mode_warsaw_electricBolt_invisible.IgnoreWorldCollisions = true;
			mode_warsaw_electricBolt_invisible.JumpForce = 0;
			mode_warsaw_electricBolt_invisible.JumpInterval = 0;
			mode_warsaw_electricBolt_invisible.JumpTime = 0;
			// The invisible animation plays once while the 3000 ms timer runs, and
			// OnAnimationEnded stays "none", so only the timer names the next mode.
			mode_warsaw_electricBolt_invisible.LoopAnimation = false;
			mode_warsaw_electricBolt_invisible.MoveToDoneMode = "none";
			mode_warsaw_electricBolt_invisible.MoveToMilliseconds = 1000;
			mode_warsaw_electricBolt_invisible.MoveToX = -1;
			mode_warsaw_electricBolt_invisible.MoveToY = -1;
			mode_warsaw_electricBolt_invisible.OnAnimationEnded = "none";
			mode_warsaw_electricBolt_invisible.OnCollisionBottom = "none";
			mode_warsaw_electricBolt_invisible.OnCollisionLeft = "none";
			mode_warsaw_electricBolt_invisible.OnCollisionRight = "none";
			mode_warsaw_electricBolt_invisible.OnCollisionTop = "none";
			mode_warsaw_electricBolt_invisible.OnCondition = "none";
			mode_warsaw_electricBolt_invisible.OnConditionCounter = "none";
			mode_warsaw_electricBolt_invisible.OnConditionOperator = "none";
			mode_warsaw_electricBolt_invisible.OnConditionValue = 0;
			mode_warsaw_electricBolt_invisible.OnDamaged = "none";
			mode_warsaw_electricBolt_invisible.OnHitByRad = "";
			mode_warsaw_electricBolt_invisible.OnHitPointPercent = "none";
			mode_warsaw_electricBolt_invisible.OnHitPointPercentValue = 0;
			mode_warsaw_electricBolt_invisible.OnHitRad = "none";
			mode_warsaw_electricBolt_invisible.OnXPixelsAwayRad = "none";
			mode_warsaw_electricBolt_invisible.OnXPixelsAwayRadBack = true;
			mode_warsaw_electricBolt_invisible.OnXPixelsAwayRadFront = true;
			mode_warsaw_electricBolt_invisible.OnXPixelsAwayRadValue = 0;
			mode_warsaw_electricBolt_invisible.OnXPixelsFromRad = "none";
			mode_warsaw_electricBolt_invisible.OnXPixelsFromRadBack = true;
			mode_warsaw_electricBolt_invisible.OnXPixelsFromRadFront = true;
			mode_warsaw_electricBolt_invisible.OnXPixelsFromRadValue = 0;
			mode_warsaw_electricBolt_invisible.OnYPixelsAwayRad = "none";
			mode_warsaw_electricBolt_invisible.OnYPixelsAwayRadAbove = true;
			mode_warsaw_electricBolt_invisible.OnYPixelsAwayRadBelow = true;
			mode_warsaw_electricBolt_invisible.OnYPixelsAwayRadValue = 0;
			mode_warsaw_electricBolt_invisible.OnYPixelsFromRad = "none";
			mode_warsaw_electricBolt_invisible.OnYPixelsFromRadAbove = true;
			mode_warsaw_electricBolt_invisible.OnYPixelsFromRadBelow = true;
			mode_warsaw_electricBolt_invisible.OnYPixelsFromRadValue = 0;
			// The offsets 60 and 0 and the value 15 are set, but SpawnAfterXMilliseconds is
			// "none", so no enemy is named to spawn from this mode.
			mode_warsaw_electricBolt_invisible.SpawnAfterXMilliseconds = "none";
			mode_warsaw_electricBolt_invisible.SpawnAfterXMillisecondsDirection = "same";
			mode_warsaw_electricBolt_invisible.SpawnAfterXMillisecondsOffsetX = 60;
			mode_warsaw_electricBolt_invisible.SpawnAfterXMillisecondsOffsetY = 0;
			mode_warsaw_electricBolt_invisible.SpawnAfterXMillisecondsSound = "None";
			mode_warsaw_electricBolt_invisible.SpawnAfterXMillisecondsValue = 15;
			mode_warsaw_electricBolt_invisible.SpawnAfterXMillisecondsX = -1;
			mode_warsaw_electricBolt_invisible.SpawnAfterXMillisecondsY = -1;
			mode_warsaw_electricBolt_invisible.TurnAwayFromRad = false;
			// Invisible shares invulnerableignoreeverything with reappear.
			mode_warsaw_electricBolt_invisible.Vulnerability = (EnemyVulnerability)Enum.Parse( typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
			mode_warsaw_electricBolt_invisible.XFollowRad = false;
			mode_warsaw_electricBolt_invisible.XReverseAtEdge = false;
			mode_warsaw_electricBolt_invisible.XReverseAtScreenEdge = false;
			mode_warsaw_electricBolt_invisible.XReverseOnCollision = true;
			mode_warsaw_electricBolt_invisible.XReverseOnDamage = false;
			mode_warsaw_electricBolt_invisible.XReverseOnHitRad = true;
			mode_warsaw_electricBolt_invisible.XSinPeriod = 0;
			mode_warsaw_electricBolt_invisible.XSinRadius = 0;
			mode_warsaw_electricBolt_invisible.XSpeed = 0;
			mode_warsaw_electricBolt_invisible.XSpeedMax = 0;
			mode_warsaw_electricBolt_invisible.YFollowRad = false;
			mode_warsaw_electricBolt_invisible.YReverseAtEdge = false;
			mode_warsaw_electricBolt_invisible.YReverseAtScreenEdge = false;
			mode_warsaw_electricBolt_invisible.YReverseOnCollision = false;
			mode_warsaw_electricBolt_invisible.YReverseOnDamage = false;
			mode_warsaw_electricBolt_invisible.YReverseOnHitRad = false;
			mode_warsaw_electricBolt_invisible.YSinPeriod = 0;
			mode_warsaw_electricBolt_invisible.YSinRadius = 0;
			mode_warsaw_electricBolt_invisible.YSpeed = 0;
			mode_warsaw_electricBolt_invisible.YSpeedMax = 0;
			mode_warsaw_electricBolt_invisible.AlwaysFaceRight = false;
			mode_warsaw_electricBolt_invisible.IsLightSource = false;
			
			//mode counters
			warsaw_electricBolt.Counters.Add("modeinvisiblecount", 0);
			
			// Invisible is the second entry in Modes.
			warsaw_electricBolt.Modes.Add(mode_warsaw_electricBolt_invisible);
			
			//MODE dead
			EnemyMode mode_warsaw_electricBolt_dead = new EnemyMode();
			mode_warsaw_electricBolt_dead.ActAsCollisionTile = false;
			// Dead has no timer target and its OnAnimationEnded is also "none", so nothing in its
			// own settings names a next mode. No other mode in this method names dead through a
			// timer or an animation end, so it lies outside the idle, invisible and reappear loop.
			mode_warsaw_electricBolt_dead.AfterXMilliseconds = "none";
			mode_warsaw_electricBolt_dead.AfterXMillisecondsValue = 0;
			mode_warsaw_electricBolt_dead.AlwaysFaceLeft = false;
			// Dead turns to face Rad, like invisible.
			mode_warsaw_electricBolt_dead.AlwaysFaceRad = true;
			mode_warsaw_electricBolt_dead.AnimationName = "dead";
			mode_warsaw_electricBolt_dead.HasGravity = false;
			mode_warsaw_electricBolt_dead.ID = "dead";
			mode_warsaw_electricBolt_dead.IgnoreWorldCollisions = true;
			mode_warsaw_electricBolt_dead.JumpForce = 0;
			mode_warsaw_electricBolt_dead.JumpInterval = 0;
			mode_warsaw_electricBolt_dead.JumpTime = 0;
			mode_warsaw_electricBolt_dead.LoopAnimation = false;
			mode_warsaw_electricBolt_dead.MoveToDoneMode = "none";
			mode_warsaw_electricBolt_dead.MoveToMilliseconds = 1000;
			mode_warsaw_electricBolt_dead.MoveToX = -1;
			mode_warsaw_electricBolt_dead.MoveToY = -1;
			mode_warsaw_electricBolt_dead.OnAnimationEnded = "none";
			mode_warsaw_electricBolt_dead.OnCollisionBottom = "none";
			mode_warsaw_electricBolt_dead.OnCollisionLeft = "none";
			mode_warsaw_electricBolt_dead.OnCollisionRight = "none";
			mode_warsaw_electricBolt_dead.OnCollisionTop = "none";
			mode_warsaw_electricBolt_dead.OnCondition = "none";
			mode_warsaw_electricBolt_dead.OnConditionCounter = "none";
			mode_warsaw_electricBolt_dead.OnConditionOperator = "none";
			mode_warsaw_electricBolt_dead.OnConditionValue = 0;
			mode_warsaw_electricBolt_dead.OnDamaged = "none";
			mode_warsaw_electricBolt_dead.OnHitByRad = "";
			mode_warsaw_electricBolt_dead.OnHitPointPercent = "none";
			mode_warsaw_electricBolt_dead.OnHitPointPercentValue = 0;
			mode_warsaw_electricBolt_dead.OnHitRad = "none";
			mode_warsaw_electricBolt_dead.OnXPixelsAwayRad = "none";
			mode_warsaw_electricBolt_dead.OnXPixelsAwayRadBack = true;
			mode_warsaw_electricBolt_dead.OnXPixelsAwayRadFront = true;
			mode_warsaw_electricBolt_dead.OnXPixelsAwayRadValue = 0;
			mode_warsaw_electricBolt_dead.OnXPixelsFromRad = "none";
			mode_warsaw_electricBolt_dead.OnXPixelsFromRadBack = true;
			mode_warsaw_electricBolt_dead.OnXPixelsFromRadFront = true;
			mode_warsaw_electricBolt_dead.OnXPixelsFromRadValue = 0;
			mode_warsaw_electricBolt_dead.OnYPixelsAwayRad = "none";
			mode_warsaw_electricBolt_dead.OnYPixelsAwayRadAbove = true;
			mode_warsaw_electricBolt_dead.OnYPixelsAwayRadBelow = true;
			mode_warsaw_electricBolt_dead.OnYPixelsAwayRadValue = 0;
			mode_warsaw_electricBolt_dead.OnYPixelsFromRad = "none";
			mode_warsaw_electricBolt_dead.OnYPixelsFromRadAbove = true;
			mode_warsaw_electricBolt_dead.OnYPixelsFromRadBelow = true;
			mode_warsaw_electricBolt_dead.OnYPixelsFromRadValue = 0;
			mode_warsaw_electricBolt_dead.SpawnAfterXMilliseconds = "none";
			// Dead and reappear use "none" for the spawn direction and the sound, where idle and
			// invisible use "same" and "None". In all four modes the spawn target is "none".
			mode_warsaw_electricBolt_dead.SpawnAfterXMillisecondsDirection = "none";
			mode_warsaw_electricBolt_dead.SpawnAfterXMillisecondsOffsetX = 0;
			mode_warsaw_electricBolt_dead.SpawnAfterXMillisecondsOffsetY = 0;
			mode_warsaw_electricBolt_dead.SpawnAfterXMillisecondsSound = "none";
			mode_warsaw_electricBolt_dead.SpawnAfterXMillisecondsValue = 0;
			mode_warsaw_electricBolt_dead.SpawnAfterXMillisecondsX = -1;
			mode_warsaw_electricBolt_dead.SpawnAfterXMillisecondsY = -1;
			mode_warsaw_electricBolt_dead.TurnAwayFromRad = false;
			// Dead uses invulnerablenocollision, as idle does.
			mode_warsaw_electricBolt_dead.Vulnerability = (EnemyVulnerability)Enum.Parse( typeof(EnemyVulnerability), "invulnerablenocollision", true);
			mode_warsaw_electricBolt_dead.XFollowRad = false;
			mode_warsaw_electricBolt_dead.XReverseAtEdge = false;
			mode_warsaw_electricBolt_dead.XReverseAtScreenEdge = false;
			mode_warsaw_electricBolt_dead.XReverseOnCollision = true;
			mode_warsaw_electricBolt_dead.XReverseOnDamage = false;
			mode_warsaw_electricBolt_dead.XReverseOnHitRad = true;
			mode_warsaw_electricBolt_dead.XSinPeriod = 0;
			mode_warsaw_electricBolt_dead.XSinRadius = 0;
			mode_warsaw_electricBolt_dead.XSpeed = 0;
			mode_warsaw_electricBolt_dead.XSpeedMax = 0;
			mode_warsaw_electricBolt_dead.YFollowRad = false;
			mode_warsaw_electricBolt_dead.YReverseAtEdge = false;
			mode_warsaw_electricBolt_dead.YReverseAtScreenEdge = false;
			mode_warsaw_electricBolt_dead.YReverseOnCollision = false;
			mode_warsaw_electricBolt_dead.YReverseOnDamage = false;
			mode_warsaw_electricBolt_dead.YReverseOnHitRad = false;
			mode_warsaw_electricBolt_dead.YSinPeriod = 0;
			mode_warsaw_electricBolt_dead.YSinRadius = 0;
			mode_warsaw_electricBolt_dead.YSpeed = 0;
			mode_warsaw_electricBolt_dead.YSpeedMax = 0;
			mode_warsaw_electricBolt_dead.AlwaysFaceRight = false;
			mode_warsaw_electricBolt_dead.IsLightSource = false;
			
			//mode counters
			warsaw_electricBolt.Counters.Add("modedeadcount", 0);
			
			// Dead is the third entry in Modes, between invisible and reappear.
			warsaw_electricBolt.Modes.Add(mode_warsaw_electricBolt_dead);
			
			//MODE reappear
			EnemyMode mode_warsaw_electricBolt_reappear = new EnemyMode();
			mode_warsaw_electricBolt_reappear.ActAsCollisionTile = false;
			// Reappear names idle after 500 ms, the shortest wait of the loop.
			mode_warsaw_electricBolt_reappear.AfterXMilliseconds = "idle";
			mode_warsaw_electricBolt_reappear.AfterXMillisecondsValue = 500;
			mode_warsaw_electricBolt_reappear.AlwaysFaceLeft = false;
			mode_warsaw_electricBolt_reappear.AlwaysFaceRad = false;
			mode_warsaw_electricBolt_reappear.AnimationName = "reappear";
			mode_warsaw_electricBolt_reappear.HasGravity = false;
			mode_warsaw_electricBolt_reappear.ID = "reappear";
			mode_warsaw_electricBolt_reappear.IgnoreWorldCollisions = true;
			mode_warsaw_electricBolt_reappear.JumpForce = 0;
			mode_warsaw_electricBolt_reappear.JumpInterval = 0;
			mode_warsaw_electricBolt_reappear.JumpTime = 0;
			mode_warsaw_electricBolt_reappear.LoopAnimation = false;
			mode_warsaw_electricBolt_reappear.MoveToDoneMode = "none";
			mode_warsaw_electricBolt_reappear.MoveToMilliseconds = 1000;
			mode_warsaw_electricBolt_reappear.MoveToX = -1;
			mode_warsaw_electricBolt_reappear.MoveToY = -1;
			// Reappear names idle a second time, on animation end. Its animation does not loop,
			// and the timer and the animation end both lead back to idle.
			mode_warsaw_electricBolt_reappear.OnAnimationEnded = "idle";
			mode_warsaw_electricBolt_reappear.OnCollisionBottom = "none";
			mode_warsaw_electricBolt_reappear.OnCollisionLeft = "none";
			mode_warsaw_electricBolt_reappear.OnCollisionRight = "none";
			mode_warsaw_electricBolt_reappear.OnCollisionTop = "none";
			mode_warsaw_electricBolt_reappear.OnCondition = "none";
			mode_warsaw_electricBolt_reappear.OnConditionCounter = "none";
			mode_warsaw_electricBolt_reappear.OnConditionOperator = "none";
			mode_warsaw_electricBolt_reappear.OnConditionValue = 0;
			mode_warsaw_electricBolt_reappear.OnDamaged = "none";
			mode_warsaw_electricBolt_reappear.OnHitByRad = "";
			mode_warsaw_electricBolt_reappear.OnHitPointPercent = "none";
			mode_warsaw_electricBolt_reappear.OnHitPointPercentValue = 0;
			mode_warsaw_electricBolt_reappear.OnHitRad = "none";
			mode_warsaw_electricBolt_reappear.OnXPixelsAwayRad = "none";
			mode_warsaw_electricBolt_reappear.OnXPixelsAwayRadBack = true;
			mode_warsaw_electricBolt_reappear.OnXPixelsAwayRadFront = true;
			mode_warsaw_electricBolt_reappear.OnXPixelsAwayRadValue = 0;
			mode_warsaw_electricBolt_reappear.OnXPixelsFromRad = "none";
			mode_warsaw_electricBolt_reappear.OnXPixelsFromRadBack = true;
			mode_warsaw_electricBolt_reappear.OnXPixelsFromRadFront = true;
			mode_warsaw_electricBolt_reappear.OnXPixelsFromRadValue = 0;
			mode_warsaw_electricBolt_reappear.OnYPixelsAwayRad = "none";
			mode_warsaw_electricBolt_reappear.OnYPixelsAwayRadAbove = true;
			mode_warsaw_electricBolt_reappear.OnYPixelsAwayRadBelow = true;
			mode_warsaw_electricBolt_reappear.OnYPixelsAwayRadValue = 0;
			mode_warsaw_electricBolt_reappear.OnYPixelsFromRad = "none";
			mode_warsaw_electricBolt_reappear.OnYPixelsFromRadAbove = true;
			mode_warsaw_electricBolt_reappear.OnYPixelsFromRadBelow = true;
			mode_warsaw_electricBolt_reappear.OnYPixelsFromRadValue = 0;
			mode_warsaw_electricBolt_reappear.SpawnAfterXMilliseconds = "none";
			mode_warsaw_electricBolt_reappear.SpawnAfterXMillisecondsDirection = "none";
			mode_warsaw_electricBolt_reappear.SpawnAfterXMillisecondsOffsetX = 0;
			mode_warsaw_electricBolt_reappear.SpawnAfterXMillisecondsOffsetY = 0;
			mode_warsaw_electricBolt_reappear.SpawnAfterXMillisecondsSound = "none";
			mode_warsaw_electricBolt_reappear.SpawnAfterXMillisecondsValue = 0;
			mode_warsaw_electricBolt_reappear.SpawnAfterXMillisecondsX = -1;
			mode_warsaw_electricBolt_reappear.SpawnAfterXMillisecondsY = -1;
			mode_warsaw_electricBolt_reappear.TurnAwayFromRad = false;
			// Reappear uses invulnerableignoreeverything, as invisible does.
			mode_warsaw_electricBolt_reappear.Vulnerability = (EnemyVulnerability)Enum.Parse( typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
			mode_warsaw_electricBolt_reappear.XFollowRad = false;
			mode_warsaw_electricBolt_reappear.XReverseAtEdge = false;
			mode_warsaw_electricBolt_reappear.XReverseAtScreenEdge = false;
			mode_warsaw_electricBolt_reappear.XReverseOnCollision = true;
			mode_warsaw_electricBolt_reappear.XReverseOnDamage = false;
			mode_warsaw_electricBolt_reappear.XReverseOnHitRad = true;
			mode_warsaw_electricBolt_reappear.XSinPeriod = 0;
			mode_warsaw_electricBolt_reappear.XSinRadius = 0;
			mode_warsaw_electricBolt_reappear.XSpeed = 0;
			mode_warsaw_electricBolt_reappear.XSpeedMax = 0;
			mode_warsaw_electricBolt_reappear.YFollowRad = false;
			mode_warsaw_electricBolt_reappear.YReverseAtEdge = false;
			mode_warsaw_electricBolt_reappear.YReverseAtScreenEdge = false;
			mode_warsaw_electricBolt_reappear.YReverseOnCollision = false;
			mode_warsaw_electricBolt_reappear.YReverseOnDamage = false;
			mode_warsaw_electricBolt_reappear.YReverseOnHitRad = false;
			mode_warsaw_electricBolt_reappear.YSinPeriod = 0;
			mode_warsaw_electricBolt_reappear.YSinRadius = 0;
			mode_warsaw_electricBolt_reappear.YSpeed = 0;
			mode_warsaw_electricBolt_reappear.YSpeedMax = 0;
			mode_warsaw_electricBolt_reappear.AlwaysFaceRight = false;
			mode_warsaw_electricBolt_reappear.IsLightSource = false;
			
			//mode counters
			warsaw_electricBolt.Counters.Add("modereappearcount", 0);
			
			// Reappear is the last of the four modes, so Modes ends with four entries.
			warsaw_electricBolt.Modes.Add(mode_warsaw_electricBolt_reappear);
			
			// Returns the filled enemy; this method keeps no reference to it.
			return warsaw_electricBolt;
		}
	}
}
