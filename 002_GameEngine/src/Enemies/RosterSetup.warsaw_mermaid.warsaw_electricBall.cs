/*
 * Builds two enemy types in code. Each public method creates a new Enemy, loads its sprite sheet
 * and animation data from one XML path, and sets its fixed stats. It then fills the enemy's Modes
 * list with EnemyMode objects and adds a zero entry to Counters for each counter name. The first
 * enemy gets five modes whose target fields name one another by ID, so idle, jumpStart, jumpRising
 * and jumpLand form a loop. Three of those modes name 'enemies:1009' in their spawn fields. The
 * second enemy has one mode that floats, ignores world collisions and names no other mode. Nothing
 * is cached between calls, so each call returns an independent object graph.
 */
#region Using Statements

using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System.Collections.Generic;
using GameEngine.Input;
using GameEngine.Enemies.Scrap;


#endregion

namespace GameEngine.Enemies{
	

	public static partial class RosterSetup{
     		
		//---------------------------------------------------------
		
		public static Enemy Getwarsaw_mermaid(GraphicsDevice graphics)		{
			
			// Getwarsaw_mermaid builds in a fixed order: base stats, then a new Modes list, then
			// the shared counters, then each mode followed by its own counter. A new Enemy is
			// created on every call, so a caller that changes the returned object does not affect
			// later calls.
			Enemy enemy = new Enemy();
			// The sprite sheet and the AnimationHelper below are both built from this same XML
			// path. If the asset is renamed, both strings must change together, or the frames and
			// the animation names set on the modes ('idle', 'jumpStart', 'jumpingUp',
			// 'jumpingFall', 'land') may come from different files.
			enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics,"animations\\warsaw_mermaid.xml");
			enemy.animationHelper = new AnimationHelper("animations\\warsaw_mermaid.xml", string.Empty);
	
            enemy.OverrideWidth = -1;
			enemy.OverrideHeight = -1;
			enemy.OffsetX = 0;
			enemy.OffsetY = 0;
			enemy.DestroyOnCollion = false;
			enemy.DieOnCollisionWithRad = true;
			// MaxHitPoints and DamagePoints here are 3 and 0, while the electric ball below uses 9
			// and 5, so the two factories are the place to compare these values when balancing.
			enemy.MaxHitPoints = 3;
			enemy.ShakeScreenOnDeath = false;
            enemy.DamagePoints = 0;
			enemy.TouchDamageTop = true;
			enemy.TouchDamageBottom = true;
			enemy.TouchDamageFront = true;
			enemy.TouchDamageBack = true;
			// Enum.Parse with ignoreCase true accepts 'LargeScrap' in any letter case. It throws
			// ArgumentException if no ScrapType member has that name, so renaming the enum member
			// breaks this factory at run time rather than at compile time.
			enemy.scrapType = (ScrapType) Enum.Parse(typeof(ScrapType), "LargeScrap", true);
			enemy.DrainDamage = 0;
			enemy.DrainDamageInterval = 1000;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = "";
			// This enemy-level value is true, yet idle, jumpStart and jumpLand set their own
			// HasGravity to false while jumpRising and jumpFalling set it to true, so each mode
			// states its gravity explicitly.
			enemy.HasGravity = true;
			enemy.Mass = 12;
            enemy.DamageEffect = "None";
            enemy.DamageSound = "damage";
            enemy.DeathSound = "smallDeath";
			enemy.SpawnOnDeath = "none";
			// SpawnOnDeath is 'none', so the direction, position and offset fields after it are
			// filled in but point at no spawn.
			enemy.SpawnOnDeathDirection = "same";
			enemy.SpawnOnDeathX = -1;
			enemy.SpawnOnDeathY = -1;
			enemy.SpawnOnDeathOffsetX = 0;
			enemy.SpawnOnDeathOffsetY = 0;
			
			//Modes
			
			enemy.Modes = new List<EnemyMode>();
			// Counters is used without being assigned here, so this code relies on Enemy already
			// holding a Counters collection. These four start at zero. Each mode below adds one
			// more, named 'mode' plus its lowercased ID plus 'count' (for example
			// 'modejumpstartcount'), which is the pattern to keep when adding a mode.
			enemy.Counters.Add("jumpcount",0);
			enemy.Counters.Add("hitradcount",0);
			enemy.Counters.Add("hitbyradcount",0);
			enemy.Counters.Add("spawnedenemycount",0);
			
			//Mode [idle]
			
			EnemyMode idle = new EnemyMode();
			
			idle.ActAsCollisionTile = false;
			// Target strings such as 'jumpStart' match the ID of another mode in this list, and a
			// misspelt ID would match none of them. Idle has two routes to jumpStart: this 4000 ms
			// timer and the OnXPixelsFromRad field further down.
			idle.AfterXMilliseconds = "jumpStart";
			idle.AfterXMillisecondsValue = 4000;
			idle.AlwaysFaceLeft = true;
			// Idle sets both AlwaysFaceLeft and AlwaysFaceRad to true. Every later mode keeps
			// AlwaysFaceLeft true but turns AlwaysFaceRad off, so only this mode carries the Rad
			// facing flag.
			idle.AlwaysFaceRad = true;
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
			// This is the second route to jumpStart, with the value 500. Its Front and Back flags
			// are both true, so the setting applies on both sides.
			idle.OnXPixelsFromRad = "jumpStart";
			idle.OnXPixelsFromRadBack = true;
			idle.OnXPixelsFromRadFront = true;
			idle.OnXPixelsFromRadValue = 500;
			idle.OnYPixelsAwayRad = "none";
			idle.OnYPixelsAwayRadAbove = true;
			idle.OnYPixelsAwayRadBelow = true;
			idle.OnYPixelsAwayRadValue = 0;
			idle.OnYPixelsFromRad = "none";
			idle.OnYPixelsFromRadAbove = true;
			idle.OnYPixelsFromRadBelow = true;
			idle.OnYPixelsFromRadValue = 0;
			// The same 'enemies:1009' string appears in jumpRising and jumpFalling, so changing
			// what this enemy spawns means editing all three. In idle the spawn interval of 2500
			// ms is shorter than the 4000 ms AfterXMilliseconds value above, with offsets of 50
			// and -10 and the sound 'smallShoot'.
			idle.SpawnAfterXMilliseconds = "enemies:1009";
			idle.SpawnAfterXMillisecondsDirection = "same";
			idle.SpawnAfterXMillisecondsOffsetX = 50;
			idle.SpawnAfterXMillisecondsOffsetY = -10;
			idle.SpawnAfterXMillisecondsSound = "smallShoot";
			idle.SpawnAfterXMillisecondsValue = 2500;
			idle.SpawnAfterXMillisecondsX = -1;
			idle.SpawnAfterXMillisecondsY = -1;
			idle.TurnAwayFromRad = false;
			// 'invulnerablenocollision' makes idle the only mode of this enemy that is not parsed
			// as 'vulnerable'. As with the ScrapType parse, an unknown name throws here.
			idle.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
			idle.XFollowRad = false;
			idle.XReverseAtEdge = false;
			idle.XReverseAtScreenEdge = false;
			idle.XReverseOnCollision = false;
			idle.XReverseOnDamage = false;
			idle.XReverseOnHitRad = false;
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
			idle.YSpeedMax = 0.0f;
			idle.AlwaysFaceRight = false;
			idle.IsLightSource = false;
            // Each mode's counter is added just before the mode is appended. The order of the
            // Modes.Add calls fixes the list order, with idle at index 0.
            enemy.Counters.Add("modeidlecount",0);
			enemy.Modes.Add(idle);
			
			//Mode [jumpStart]
			
			EnemyMode jumpStart = new EnemyMode();
			
			jumpStart.ActAsCollisionTile = false;
			jumpStart.AfterXMilliseconds = "none";
			jumpStart.AfterXMillisecondsValue = 1000;
			jumpStart.AlwaysFaceLeft = true;
			jumpStart.AlwaysFaceRad = false;
			jumpStart.AnimationName = "jumpStart";
			jumpStart.HasGravity = false;
			jumpStart.ID = "jumpStart";
			jumpStart.IgnoreWorldCollisions = false;
			// JumpForce 37 with JumpInterval 360 is set only in jumpStart. Every other mode of
			// this enemy has JumpForce 0, so this is the one mode with a nonzero jump force.
			jumpStart.JumpForce = 37.0f;
			jumpStart.JumpInterval = 360;
			jumpStart.JumpTime = 0;
			jumpStart.LoopAnimation = true;
			jumpStart.MoveToDoneMode = "none";
			jumpStart.MoveToMilliseconds = 1000;
			jumpStart.MoveToX = -1;
			jumpStart.MoveToY = -1;
			// jumpStart's only target other than 'none' is this OnAnimationEnded link to
			// jumpRising. Its AfterXMillisecondsValue of 1000 is paired with the target 'none'.
			jumpStart.OnAnimationEnded = "jumpRising";
			jumpStart.OnCollisionBottom = "none";
			jumpStart.OnCollisionLeft = "none";
			jumpStart.OnCollisionRight = "none";
			jumpStart.OnCollisionTop = "none";
			jumpStart.OnCondition = "none";
			jumpStart.OnConditionCounter = "none";
			jumpStart.OnConditionOperator = "none";
			jumpStart.OnConditionValue = 0;
			jumpStart.OnDamaged = "none";
			jumpStart.OnHitByRad = "";
			jumpStart.OnHitPointPercent = "none";
			jumpStart.OnHitPointPercentValue = 0;
			jumpStart.OnHitRad = "none";
			jumpStart.OnXPixelsAwayRad = "none";
			jumpStart.OnXPixelsAwayRadBack = true;
			jumpStart.OnXPixelsAwayRadFront = true;
			jumpStart.OnXPixelsAwayRadValue = 0;
			jumpStart.OnXPixelsFromRad = "none";
			jumpStart.OnXPixelsFromRadBack = true;
			jumpStart.OnXPixelsFromRadFront = true;
			jumpStart.OnXPixelsFromRadValue = 0;
			jumpStart.OnYPixelsAwayRad = "none";
			jumpStart.OnYPixelsAwayRadAbove = true;
			jumpStart.OnYPixelsAwayRadBelow = true;
			jumpStart.OnYPixelsAwayRadValue = 0;
			jumpStart.OnYPixelsFromRad = "none";
			jumpStart.OnYPixelsFromRadAbove = true;
			jumpStart.OnYPixelsFromRadBelow = true;
			jumpStart.OnYPixelsFromRadValue = 0;
			jumpStart.SpawnAfterXMilliseconds = "none";
			jumpStart.SpawnAfterXMillisecondsDirection = "none";
			jumpStart.SpawnAfterXMillisecondsOffsetX = 50;
			jumpStart.SpawnAfterXMillisecondsOffsetY = -10;
			jumpStart.SpawnAfterXMillisecondsSound = "none";
			jumpStart.SpawnAfterXMillisecondsValue = 2500;
			jumpStart.SpawnAfterXMillisecondsX = -1;
			jumpStart.SpawnAfterXMillisecondsY = -1;
			jumpStart.TurnAwayFromRad = false;
			jumpStart.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			jumpStart.XFollowRad = false;
			jumpStart.XReverseAtEdge = false;
			jumpStart.XReverseAtScreenEdge = false;
			jumpStart.XReverseOnCollision = false;
			jumpStart.XReverseOnDamage = false;
			jumpStart.XReverseOnHitRad = false;
			jumpStart.XSinPeriod = 0;
			jumpStart.XSinRadius = 0;
			jumpStart.XSpeed = 0;
			jumpStart.XSpeedMax = 0;
			jumpStart.YFollowRad = false;
			jumpStart.YReverseAtEdge = false;
			jumpStart.YReverseAtScreenEdge = false;
			jumpStart.YReverseOnCollision = false;
			jumpStart.YReverseOnDamage = false;
			jumpStart.YReverseOnHitRad = false;
			jumpStart.YSinPeriod = 0;
			jumpStart.YSinRadius = 0;
			jumpStart.YSpeed = 0;
			jumpStart.YSpeedMax = 0.0f;
			jumpStart.AlwaysFaceRight = false;
			jumpStart.IsLightSource = false;
			enemy.Counters.Add("modejumpstartcount",0);
			enemy.Modes.Add(jumpStart);
			
			//Mode [jumpRising]
			
			EnemyMode jumpRising = new EnemyMode();
			
			jumpRising.ActAsCollisionTile = false;
			jumpRising.AfterXMilliseconds = "none";
			jumpRising.AfterXMillisecondsValue = 2000;
			jumpRising.AlwaysFaceLeft = true;
			jumpRising.AlwaysFaceRad = false;
			jumpRising.AnimationName = "jumpingUp";
			jumpRising.HasGravity = true;
			jumpRising.ID = "jumpRising";
			jumpRising.IgnoreWorldCollisions = false;
			jumpRising.JumpForce = 0.0f;
			jumpRising.JumpInterval = 0;
			jumpRising.JumpTime = 0;
			jumpRising.LoopAnimation = true;
			jumpRising.MoveToDoneMode = "none";
			jumpRising.MoveToMilliseconds = 1000;
			jumpRising.MoveToX = -1;
			jumpRising.MoveToY = -1;
			jumpRising.OnAnimationEnded = "none";
			// jumpRising and jumpFalling both name jumpLand in OnCollisionBottom. jumpRising names
			// no other mode, so this bottom-collision field is its only exit.
			jumpRising.OnCollisionBottom = "jumpLand";
			jumpRising.OnCollisionLeft = "none";
			jumpRising.OnCollisionRight = "none";
			jumpRising.OnCollisionTop = "none";
			jumpRising.OnCondition = "none";
			jumpRising.OnConditionCounter = "none";
			jumpRising.OnConditionOperator = "none";
			jumpRising.OnConditionValue = 0;
			jumpRising.OnDamaged = "none";
			jumpRising.OnHitByRad = "";
			jumpRising.OnHitPointPercent = "none";
			jumpRising.OnHitPointPercentValue = 0;
			jumpRising.OnHitRad = "none";
			jumpRising.OnXPixelsAwayRad = "none";
			jumpRising.OnXPixelsAwayRadBack = true;
			jumpRising.OnXPixelsAwayRadFront = true;
			jumpRising.OnXPixelsAwayRadValue = 0;
			jumpRising.OnXPixelsFromRad = "none";
			jumpRising.OnXPixelsFromRadBack = true;
			jumpRising.OnXPixelsFromRadFront = true;
			jumpRising.OnXPixelsFromRadValue = 0;
			jumpRising.OnYPixelsAwayRad = "none";
			jumpRising.OnYPixelsAwayRadAbove = true;
			jumpRising.OnYPixelsAwayRadBelow = true;
			jumpRising.OnYPixelsAwayRadValue = 0;
			jumpRising.OnYPixelsFromRad = "none";
			jumpRising.OnYPixelsFromRadAbove = true;
			jumpRising.OnYPixelsFromRadBelow = true;
			jumpRising.OnYPixelsFromRadValue = 0;
			// While rising, the spawn interval drops from idle's 2500 ms to 700 ms, the Y offset
			// becomes -20 instead of -10, and the sound is 'shoot' instead of 'smallShoot'. The X
			// offset stays at 50.
			jumpRising.SpawnAfterXMilliseconds = "enemies:1009";
			jumpRising.SpawnAfterXMillisecondsDirection = "same";
			jumpRising.SpawnAfterXMillisecondsOffsetX = 50;
			jumpRising.SpawnAfterXMillisecondsOffsetY = -20;
			jumpRising.SpawnAfterXMillisecondsSound = "shoot";
			jumpRising.SpawnAfterXMillisecondsValue = 700;
			jumpRising.SpawnAfterXMillisecondsX = -1;
			jumpRising.SpawnAfterXMillisecondsY = -1;
			jumpRising.TurnAwayFromRad = false;
			jumpRising.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			jumpRising.XFollowRad = false;
			jumpRising.XReverseAtEdge = false;
			jumpRising.XReverseAtScreenEdge = false;
			jumpRising.XReverseOnCollision = false;
			jumpRising.XReverseOnDamage = false;
			jumpRising.XReverseOnHitRad = false;
			jumpRising.XSinPeriod = 0;
			jumpRising.XSinRadius = 0;
			jumpRising.XSpeed = 0;
			jumpRising.XSpeedMax = 0;
			jumpRising.YFollowRad = false;
			jumpRising.YReverseAtEdge = false;
			jumpRising.YReverseAtScreenEdge = false;
			jumpRising.YReverseOnCollision = false;
			jumpRising.YReverseOnDamage = false;
			jumpRising.YReverseOnHitRad = false;
			jumpRising.YSinPeriod = 0;
			jumpRising.YSinRadius = 0;
			jumpRising.YSpeed = 0;
			jumpRising.YSpeedMax = 0.0f;
			jumpRising.AlwaysFaceRight = false;
			jumpRising.IsLightSource = false;
			enemy.Counters.Add("modejumprisingcount",0);
			enemy.Modes.Add(jumpRising);
			
			//Mode [jumpFalling]
			
			EnemyMode jumpFalling = new EnemyMode();
			
			jumpFalling.ActAsCollisionTile = false;
			// jumpFalling names jumpLand twice: in this 1000 ms timer and in OnCollisionBottom
			// below. Either field leads to the same mode.
			jumpFalling.AfterXMilliseconds = "jumpLand";
			jumpFalling.AfterXMillisecondsValue = 1000;
			jumpFalling.AlwaysFaceLeft = true;
			jumpFalling.AlwaysFaceRad = false;
			jumpFalling.AnimationName = "jumpingFall";
			jumpFalling.HasGravity = true;
			jumpFalling.ID = "jumpFalling";
			jumpFalling.IgnoreWorldCollisions = false;
			jumpFalling.JumpForce = 0.0f;
			jumpFalling.JumpInterval = 0;
			jumpFalling.JumpTime = 0;
			jumpFalling.LoopAnimation = true;
			jumpFalling.MoveToDoneMode = "none";
			jumpFalling.MoveToMilliseconds = 1000;
			jumpFalling.MoveToX = -1;
			jumpFalling.MoveToY = -1;
			jumpFalling.OnAnimationEnded = "none";
			jumpFalling.OnCollisionBottom = "jumpLand";
			jumpFalling.OnCollisionLeft = "none";
			jumpFalling.OnCollisionRight = "none";
			jumpFalling.OnCollisionTop = "none";
			jumpFalling.OnCondition = "none";
			jumpFalling.OnConditionCounter = "none";
			jumpFalling.OnConditionOperator = "none";
			jumpFalling.OnConditionValue = 0;
			jumpFalling.OnDamaged = "none";
			jumpFalling.OnHitByRad = "";
			jumpFalling.OnHitPointPercent = "none";
			jumpFalling.OnHitPointPercentValue = 0;
			jumpFalling.OnHitRad = "none";
			jumpFalling.OnXPixelsAwayRad = "none";
			jumpFalling.OnXPixelsAwayRadBack = true;
			jumpFalling.OnXPixelsAwayRadFront = true;
			jumpFalling.OnXPixelsAwayRadValue = 0;
			jumpFalling.OnXPixelsFromRad = "none";
			jumpFalling.OnXPixelsFromRadBack = true;
			jumpFalling.OnXPixelsFromRadFront = true;
			jumpFalling.OnXPixelsFromRadValue = 0;
			jumpFalling.OnYPixelsAwayRad = "none";
			jumpFalling.OnYPixelsAwayRadAbove = true;
			jumpFalling.OnYPixelsAwayRadBelow = true;
			jumpFalling.OnYPixelsAwayRadValue = 0;
			jumpFalling.OnYPixelsFromRad = "none";
			jumpFalling.OnYPixelsFromRadAbove = true;
			jumpFalling.OnYPixelsFromRadBelow = true;
			jumpFalling.OnYPixelsFromRadValue = 0;
			// jumpFalling reuses jumpRising's 700 ms interval and 'shoot' sound, but goes back to
			// idle's Y offset of -10.
			jumpFalling.SpawnAfterXMilliseconds = "enemies:1009";
			jumpFalling.SpawnAfterXMillisecondsDirection = "same";
			jumpFalling.SpawnAfterXMillisecondsOffsetX = 50;
			jumpFalling.SpawnAfterXMillisecondsOffsetY = -10;
			jumpFalling.SpawnAfterXMillisecondsSound = "shoot";
			jumpFalling.SpawnAfterXMillisecondsValue = 700;
			jumpFalling.SpawnAfterXMillisecondsX = -1;
			jumpFalling.SpawnAfterXMillisecondsY = -1;
			jumpFalling.TurnAwayFromRad = false;
			jumpFalling.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			jumpFalling.XFollowRad = false;
			jumpFalling.XReverseAtEdge = false;
			jumpFalling.XReverseAtScreenEdge = false;
			jumpFalling.XReverseOnCollision = false;
			jumpFalling.XReverseOnDamage = false;
			jumpFalling.XReverseOnHitRad = false;
			jumpFalling.XSinPeriod = 0;
			jumpFalling.XSinRadius = 0;
			jumpFalling.XSpeed = 0;
			jumpFalling.XSpeedMax = 0;
			jumpFalling.YFollowRad = false;
			jumpFalling.YReverseAtEdge = false;
			jumpFalling.YReverseAtScreenEdge = false;
			jumpFalling.YReverseOnCollision = false;
			jumpFalling.YReverseOnDamage = false;
			jumpFalling.YReverseOnHitRad = false;
			jumpFalling.YSinPeriod = 0;
			jumpFalling.YSinRadius = 0;
			jumpFalling.YSpeed = 0;
			// YSpeedMax 2.5 is the only nonzero speed cap among this enemy's modes. Idle,
			// jumpStart, jumpRising and jumpLand all leave YSpeedMax at 0.
			jumpFalling.YSpeedMax = 2.50f;
			jumpFalling.AlwaysFaceRight = false;
			jumpFalling.IsLightSource = false;
			enemy.Counters.Add("modejumpfallingcount",0);
			enemy.Modes.Add(jumpFalling);
			
			//Mode [jumpLand]
			
			EnemyMode jumpLand = new EnemyMode();
			
			jumpLand.ActAsCollisionTile = false;
			// jumpLand returns to idle after 1000 ms, which closes the cycle idle, jumpStart,
			// jumpRising, jumpLand, idle.
			jumpLand.AfterXMilliseconds = "idle";
			jumpLand.AfterXMillisecondsValue = 1000;
			jumpLand.AlwaysFaceLeft = true;
			jumpLand.AlwaysFaceRad = false;
			jumpLand.AnimationName = "land";
			jumpLand.HasGravity = false;
			jumpLand.ID = "jumpLand";
			jumpLand.IgnoreWorldCollisions = false;
			jumpLand.JumpForce = 0.0f;
			jumpLand.JumpInterval = 0;
			jumpLand.JumpTime = 0;
			// LoopAnimation is false only in this mode, so 'land' is the one animation of this
			// enemy not set to loop.
			jumpLand.LoopAnimation = false;
			jumpLand.MoveToDoneMode = "none";
			jumpLand.MoveToMilliseconds = 1000;
			jumpLand.MoveToX = -1;
			jumpLand.MoveToY = -1;
			jumpLand.OnAnimationEnded = "none";
			jumpLand.OnCollisionBottom = "none";
			jumpLand.OnCollisionLeft = "none";
			jumpLand.OnCollisionRight = "none";
			jumpLand.OnCollisionTop = "none";
			jumpLand.OnCondition = "none";
			jumpLand.OnConditionCounter = "none";
			jumpLand.OnConditionOperator = "none";
			jumpLand.OnConditionValue = 0;
			jumpLand.OnDamaged = "none";
			jumpLand.OnHitByRad = "";
			jumpLand.OnHitPointPercent = "none";
			jumpLand.OnHitPointPercentValue = 0;
			jumpLand.OnHitRad = "none";
			jumpLand.OnXPixelsAwayRad = "none";
			jumpLand.OnXPixelsAwayRadBack = true;
			jumpLand.OnXPixelsAwayRadFront = true;
			jumpLand.OnXPixelsAwayRadValue = 0;
			jumpLand.OnXPixelsFromRad = "none";
			jumpLand.OnXPixelsFromRadBack = true;
			jumpLand.OnXPixelsFromRadFront = true;
			jumpLand.OnXPixelsFromRadValue = 0;
			jumpLand.OnYPixelsAwayRad = "none";
			jumpLand.OnYPixelsAwayRadAbove = true;
			jumpLand.OnYPixelsAwayRadBelow = true;
			jumpLand.OnYPixelsAwayRadValue = 0;
			jumpLand.OnYPixelsFromRad = "none";
			jumpLand.OnYPixelsFromRadAbove = true;
			jumpLand.OnYPixelsFromRadBelow = true;
			jumpLand.OnYPixelsFromRadValue = 0;
			jumpLand.SpawnAfterXMilliseconds = "none";
			jumpLand.SpawnAfterXMillisecondsDirection = "none";
			jumpLand.SpawnAfterXMillisecondsOffsetX = 50;
			jumpLand.SpawnAfterXMillisecondsOffsetY = -10;
			jumpLand.SpawnAfterXMillisecondsSound = "none";
			jumpLand.SpawnAfterXMillisecondsValue = 2500;
			jumpLand.SpawnAfterXMillisecondsX = -1;
			jumpLand.SpawnAfterXMillisecondsY = -1;
			jumpLand.TurnAwayFromRad = false;
			jumpLand.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			jumpLand.XFollowRad = false;
			jumpLand.XReverseAtEdge = false;
			jumpLand.XReverseAtScreenEdge = false;
			jumpLand.XReverseOnCollision = false;
			jumpLand.XReverseOnDamage = false;
			jumpLand.XReverseOnHitRad = false;
			jumpLand.XSinPeriod = 0;
			jumpLand.XSinRadius = 0;
			jumpLand.XSpeed = 0;
			jumpLand.XSpeedMax = 0;
			jumpLand.YFollowRad = false;
			jumpLand.YReverseAtEdge = false;
			jumpLand.YReverseAtScreenEdge = false;
			jumpLand.YReverseOnCollision = false;
			jumpLand.YReverseOnDamage = false;
			jumpLand.YReverseOnHitRad = false;
			jumpLand.YSinPeriod = 0;
			jumpLand.YSinRadius = 0;
			jumpLand.YSpeed = 0;
			jumpLand.YSpeedMax = 0.0f;
			jumpLand.AlwaysFaceRight = false;
			jumpLand.IsLightSource = false;
			enemy.Counters.Add("modejumplandcount",0);
			enemy.Modes.Add(jumpLand);
			// The returned enemy carries five modes and nine counters: the four shared ones plus
			// one per mode.
			return enemy;
		}
	
		/// <summary>
		/// Getwarsaw_electricBall follows the same build order as Getwarsaw_mermaid but sets up a
		/// single mode. Its counters are the four shared ones plus 'modeidlecount'.
		/// </summary>
		public static Enemy Getwarsaw_electricBall (GraphicsDevice graphics)		{
			
			Enemy enemy = new Enemy();
			// As in the first factory, the sprite sheet and the AnimationHelper must share one
			// path so their frame data and animation names agree.
			enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics,"animations\\warsaw_electricBall.xml");
			enemy.animationHelper = new AnimationHelper("animations\\warsaw_electricBall.xml", string.Empty);
	
            enemy.OverrideWidth = -1;
			enemy.OverrideHeight = -1;
			enemy.OffsetX = 0;
			enemy.OffsetY = 0;
			enemy.DestroyOnCollion = false;
			// DieOnCollisionWithRad is false here, unlike the first enemy, and DamagePoints 5 is
			// nonzero where the first enemy has 0.
			enemy.DieOnCollisionWithRad = false;
			enemy.MaxHitPoints = 9;
			enemy.ShakeScreenOnDeath = false;
            enemy.DamagePoints = 5;
			enemy.TouchDamageTop = true;
			enemy.TouchDamageBottom = true;
			enemy.TouchDamageFront = true;
			enemy.TouchDamageBack = true;
			// This is the same case-insensitive parse as above, with 'SmallScrap'. An unknown
			// member name throws ArgumentException.
			enemy.scrapType = (ScrapType) Enum.Parse(typeof(ScrapType), "SmallScrap", true);
			enemy.DrainDamage = 0;
			enemy.DrainDamageInterval = 1000;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = "";
			// HasGravity is false both here and in idle, so neither the enemy default nor its only
			// mode turns gravity on.
			enemy.HasGravity = false;
			enemy.Mass = 12;
            enemy.DamageEffect = "Blood";
            enemy.DamageSound = "damage";
            enemy.DeathSound = "smallDeath";
			enemy.SpawnOnDeath = "none";
			enemy.SpawnOnDeathDirection = "same";
			enemy.SpawnOnDeathX = -1;
			enemy.SpawnOnDeathY = -1;
			enemy.SpawnOnDeathOffsetX = 0;
			enemy.SpawnOnDeathOffsetY = 0;
			
			//Modes
			
			enemy.Modes = new List<EnemyMode>();
			
			enemy.Counters.Add("jumpcount",0);
			enemy.Counters.Add("hitradcount",0);
			enemy.Counters.Add("hitbyradcount",0);
			enemy.Counters.Add("spawnedenemycount",0);
			
			//Mode [idle]
			
			EnemyMode idle = new EnemyMode();
			
			idle.ActAsCollisionTile = false;
			// In idle, AfterXMilliseconds, SpawnAfterXMilliseconds and every On... trigger is
			// 'none' or empty, so this mode names no other mode and the enemy's data keeps it in
			// idle.
			idle.AfterXMilliseconds = "none";
			idle.AfterXMillisecondsValue = 1000;
			idle.AlwaysFaceLeft = false;
			idle.AlwaysFaceRad = false;
			idle.AnimationName = "idle";
			idle.HasGravity = false;
			idle.ID = "idle";
			// IgnoreWorldCollisions is true only here across both enemies, and it pairs with
			// HasGravity false for this floating enemy.
			idle.IgnoreWorldCollisions = true;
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
			idle.OnConditionValue = 0;
			idle.OnDamaged = "none";
			idle.OnHitByRad = "";
			idle.OnHitPointPercent = "none";
			idle.OnHitPointPercentValue = 0;
			idle.OnHitRad = "none";
			idle.OnXPixelsAwayRad = "none";
			// Unlike the first enemy, every Front/Back and Above/Below flag here is false. Each
			// matching trigger is also 'none', so none of them selects a side.
			idle.OnXPixelsAwayRadBack = false;
			idle.OnXPixelsAwayRadFront = false;
			idle.OnXPixelsAwayRadValue = 0;
			idle.OnXPixelsFromRad = "none";
			idle.OnXPixelsFromRadBack = false;
			idle.OnXPixelsFromRadFront = false;
			idle.OnXPixelsFromRadValue = 0;
			idle.OnYPixelsAwayRad = "none";
			idle.OnYPixelsAwayRadAbove = false;
			idle.OnYPixelsAwayRadBelow = false;
			idle.OnYPixelsAwayRadValue = 0;
			idle.OnYPixelsFromRad = "none";
			idle.OnYPixelsFromRadAbove = false;
			idle.OnYPixelsFromRadBelow = false;
			idle.OnYPixelsFromRadValue = 0;
			idle.SpawnAfterXMilliseconds = "none";
			idle.SpawnAfterXMillisecondsDirection = "same";
			idle.SpawnAfterXMillisecondsOffsetX = 0;
			idle.SpawnAfterXMillisecondsOffsetY = 0;
			idle.SpawnAfterXMillisecondsSound = "None";
			idle.SpawnAfterXMillisecondsValue = 0;
			idle.SpawnAfterXMillisecondsX = -1;
			idle.SpawnAfterXMillisecondsY = -1;
			idle.TurnAwayFromRad = false;
			idle.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			idle.XFollowRad = false;
			idle.XReverseAtEdge = false;
			idle.XReverseAtScreenEdge = false;
			idle.XReverseOnCollision = false;
			idle.XReverseOnDamage = false;
			idle.XReverseOnHitRad = false;
			// Both axes use a sine period of 750 with radius 1.5, and XSpeed and YSpeed are 0.
			// This makes the sine fields the only nonzero movement values in this mode. Keeping
			// the two periods equal keeps the X and Y oscillations at the same rate.
			idle.XSinPeriod = 750.0f;
			idle.XSinRadius = 1.5f;
			idle.XSpeed = 0;
			idle.XSpeedMax = 0;
			idle.YFollowRad = false;
			idle.YReverseAtEdge = false;
			idle.YReverseAtScreenEdge = false;
			idle.YReverseOnCollision = false;
			idle.YReverseOnDamage = false;
			idle.YReverseOnHitRad = false;
			idle.YSinPeriod = 750.0f;
			idle.YSinRadius = 1.5f;
			idle.YSpeed = 0;
			idle.YSpeedMax = 0.0f;
			idle.AlwaysFaceRight = false;
			idle.IsLightSource = false;
			enemy.Counters.Add("modeidlecount",0);
			enemy.Modes.Add(idle);
			// Returns an enemy with one mode and five counters.
			return enemy;
		}
	
	
	}
}
