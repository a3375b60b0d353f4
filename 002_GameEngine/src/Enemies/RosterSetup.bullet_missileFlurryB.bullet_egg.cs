/*
 * Builds two enemy definitions, each a new Enemy filled with fixed settings and a list of
 * EnemyMode states whose string fields name other modes by their ID. Both methods follow the same
 * order: load sprite and animation data from one XML path using the given GraphicsDevice, set the
 * enemy-wide fields, add four shared counters, then define each mode and add it along with its own
 * counter. In the first enemy, idle links to flight by timer, and flight links to dead by timer or
 * by collision on any side. In the second, idle links to break on a bottom collision or to
 * airBreak when damaged, and break links to dead by timer. Nothing is kept between calls, so each
 * call returns a separate object.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework;




namespace GameEngine.Enemies
{
	public static partial class RosterSetup
	{
		/// <summary>
		/// Returns a new Enemy with three modes, added to Modes in the order idle, flight, dead.
		/// The graphics device is used only for the sprite sheet call, and every other value is a
		/// constant, so two calls give two separate objects with equal settings.
		/// </summary>
		public static Enemy Getbullet_missileFlurryB(GraphicsDevice graphics)
		{
			Enemy enemy = new Enemy();

			// The same XML path goes to both the sprite sheet call and the AnimationHelper, so
			// keep the two lines in step if the path changes.
			enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_jetRocket.xml");
			enemy.animationHelper = new AnimationHelper("animations\\bullet_jetRocket.xml", string.Empty);
			enemy.OverrideWidth = -1;
			enemy.OverrideHeight = -1;
			enemy.OffsetX = 0;
			enemy.OffsetY = 0;
			// Both collision flags are true here and false for the egg below. The field name
			// DestroyOnCollion is written as the Enemy type declares it.
			enemy.DestroyOnCollion = true;
			enemy.DieOnCollisionWithRad = true;
			enemy.MaxHitPoints = 1;
			enemy.ShakeScreenOnDeath = false;
			enemy.DamagePoints = 1;
			enemy.TouchDamageTop = true;
			enemy.TouchDamageBottom = true;
			enemy.TouchDamageFront = true;
			enemy.TouchDamageBack = true;
			// Enum.Parse with ignoreCase true matches "None" in any case. It throws
			// ArgumentException when no ScrapType member has that name, so a typo here fails when
			// this method runs, not at compile time.
			enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
			enemy.DrainDamage = 0;
			enemy.DrainDamageInterval = 1000;
			enemy.CanMoveRad = false;
			enemy.IsBoss = false;
			enemy.Name = "";
			enemy.HasGravity = true;
			enemy.Mass = 4;
			enemy.DamageEffect = "None";
			enemy.DamageSound = "None";
			enemy.DeathSound = "None";
			// The death spawn and idle's timed spawn both use the "enemies:" prefix with direction
			// "same". The egg sets both of these fields to "none" because it spawns nothing on
			// death.
			enemy.SpawnOnDeath = "enemies:2001";
			enemy.SpawnOnDeathDirection = "same";
			enemy.SpawnOnDeathX = -1;
			enemy.SpawnOnDeathY = -1;
			enemy.SpawnOnDeathOffsetX = 0;
			enemy.SpawnOnDeathOffsetY = 0;
			enemy.Modes = new List<EnemyMode>();

			// Both methods add these four keys before any mode. Each mode then adds one more key,
			// built as "mode" plus its lowercase ID plus "count", so ID "flight" gives
			// "modeflightcount". Every key is added only once per method, so new keys must not
			// clash with these.
			enemy.Counters.Add("jumpcount", 0);
			enemy.Counters.Add("hitradcount", 0);
			enemy.Counters.Add("hitbyradcount", 0);
			enemy.Counters.Add("spawnedenemycount", 0);


			// Define mode idle
			var idle = new EnemyMode();
			idle.ActAsCollisionTile = false;
			// Idle's timer target is the string "flight", which equals the ID given to the second
			// mode below. At a value of 45 it links idle to that mode, so renaming one string
			// without the other leaves a target that matches no mode in this list.
			idle.AfterXMilliseconds = "flight";
			idle.AfterXMillisecondsValue = 45;
			idle.AlwaysFaceLeft = false;
			idle.AlwaysFaceRad = false;
			idle.AnimationName = "idle";
			// Idle turns gravity off at the mode level, while the enemy-level HasGravity above is
			// true. Flight in this method, and idle in the egg, set it back to true.
			idle.HasGravity = false;
			idle.ID = "idle";
			idle.IgnoreWorldCollisions = false;
			idle.JumpForce = 0.2f;
			idle.JumpInterval = 10;
			idle.JumpTime = 0;
			idle.LoopAnimation = false;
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
			// Every trigger in the hit-point and Rad-distance group is "none" with a value of 0
			// here. In this enemy all of their direction flags are true, while in the egg they are
			// all false.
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
			// Idle's timed spawn has a value of 30, which is lower than the 45 at which idle links
			// to flight. On the same scale, then, the spawn comes before the switch. The spawn is
			// placed with OffsetX -50 and direction "same".
			idle.SpawnAfterXMilliseconds = "enemies:1045";
			idle.SpawnAfterXMillisecondsDirection = "same";
			idle.SpawnAfterXMillisecondsOffsetX = -50;
			idle.SpawnAfterXMillisecondsOffsetY = 0;
			idle.SpawnAfterXMillisecondsSound = "None";
			idle.SpawnAfterXMillisecondsValue = 30;
			idle.SpawnAfterXMillisecondsX = -1;
			idle.SpawnAfterXMillisecondsY = -1;
			idle.TurnAwayFromRad = false;
			// Every mode in both methods parses "vulnerable" this same way. As with the scrap
			// type, a name that matches no EnemyVulnerability member throws when this method runs.
			idle.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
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
			// AlwaysFaceRight is set after the alphabetical block. It is true in all three modes
			// here and false in all four of the egg's modes.
			idle.AlwaysFaceRight = true;
			idle.IsLightSource = false;
			// Each mode's counter is added just before Modes.Add, so counter keys and modes follow
			// the same order: idle, flight, dead.
			enemy.Counters.Add("modeidlecount", 0);
			enemy.Modes.Add(idle);


			// Define mode flight
			var flight = new EnemyMode();
			flight.ActAsCollisionTile = false;
			// Flight links to dead in two ways: a timer value of 4000, far longer than idle's 45,
			// and each of the four collision sides below, which are all set to "dead".
			flight.AfterXMilliseconds = "dead";
			flight.AfterXMillisecondsValue = 4000;
			flight.AlwaysFaceLeft = false;
			flight.AlwaysFaceRad = false;
			flight.AnimationName = "flight";
			// Flight is the only mode in this method with gravity on. It is also the only one with
			// a horizontal speed, an XSpeed of 2.5, and it has no Y speed. JumpForce 0.12 with
			// JumpInterval 2 are its other motion values.
			flight.HasGravity = true;
			flight.ID = "flight";
			flight.IgnoreWorldCollisions = false;
			flight.JumpForce = 0.12f;
			flight.JumpInterval = 2;
			flight.JumpTime = 0;
			// LoopAnimation is true in flight and false in idle and dead in this method.
			flight.LoopAnimation = true;
			flight.MoveToDoneMode = "none";
			flight.MoveToMilliseconds = 1000;
			flight.MoveToX = -1;
			flight.MoveToY = -1;
			flight.OnAnimationEnded = "none";
			flight.OnCollisionBottom = "dead";
			flight.OnCollisionLeft = "dead";
			flight.OnCollisionRight = "dead";
			flight.OnCollisionTop = "dead";
			flight.OnCondition = "none";
			flight.OnConditionCounter = "none";
			flight.OnConditionOperator = "none";
			flight.OnConditionValue = 0;
			flight.OnDamaged = "none";
			flight.OnHitByRad = "";
			flight.OnHitPointPercent = "none";
			flight.OnHitPointPercentValue = 0;
			flight.OnHitRad = "none";
			flight.OnXPixelsAwayRad = "none";
			flight.OnXPixelsAwayRadBack = true;
			flight.OnXPixelsAwayRadFront = true;
			flight.OnXPixelsAwayRadValue = 0;
			flight.OnXPixelsFromRad = "none";
			flight.OnXPixelsFromRadBack = true;
			flight.OnXPixelsFromRadFront = true;
			flight.OnXPixelsFromRadValue = 0;
			flight.OnYPixelsAwayRad = "none";
			flight.OnYPixelsAwayRadAbove = true;
			flight.OnYPixelsAwayRadBelow = true;
			flight.OnYPixelsAwayRadValue = 0;
			flight.OnYPixelsFromRad = "none";
			flight.OnYPixelsFromRadAbove = true;
			flight.OnYPixelsFromRadBelow = true;
			flight.OnYPixelsFromRadValue = 0;
			// Flight's spawn target is "none". The 1000 next to it is the same figure that dead
			// carries alongside its own "none" target.
			flight.SpawnAfterXMilliseconds = "none";
			flight.SpawnAfterXMillisecondsDirection = "none";
			flight.SpawnAfterXMillisecondsOffsetX = 0;
			flight.SpawnAfterXMillisecondsOffsetY = 0;
			flight.SpawnAfterXMillisecondsSound = "none";
			flight.SpawnAfterXMillisecondsValue = 1000;
			flight.SpawnAfterXMillisecondsX = -1;
			flight.SpawnAfterXMillisecondsY = -1;
			flight.TurnAwayFromRad = false;
			flight.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			flight.XFollowRad = false;
			flight.XReverseAtEdge = false;
			flight.XReverseAtScreenEdge = false;
			flight.XReverseOnCollision = false;
			flight.XReverseOnDamage = false;
			flight.XReverseOnHitRad = false;
			flight.XSinPeriod = 0f;
			flight.XSinRadius = 0f;
			flight.XSpeed = 2.5f;
			flight.XSpeedMax = 0f;
			flight.YFollowRad = false;
			flight.YReverseAtEdge = false;
			flight.YReverseAtScreenEdge = false;
			flight.YReverseOnCollision = false;
			flight.YReverseOnDamage = false;
			flight.YReverseOnHitRad = false;
			flight.YSinPeriod = 0f;
			flight.YSinRadius = 0f;
			flight.YSpeed = 0f;
			flight.YSpeedMax = 0f;
			flight.AlwaysFaceRight = true;
			flight.IsLightSource = false;
			enemy.Counters.Add("modeflightcount", 0);
			enemy.Modes.Add(flight);


			// Define mode dead
			var dead = new EnemyMode();
			dead.ActAsCollisionTile = false;
			// Dead has no outgoing links: its timer target and all of its collision, damage and
			// condition fields are "none", so no mode in this list follows it. The 45 here is
			// paired only with "none".
			dead.AfterXMilliseconds = "none";
			dead.AfterXMillisecondsValue = 45;
			dead.AlwaysFaceLeft = false;
			dead.AlwaysFaceRad = false;
			dead.AnimationName = "dead";
			dead.HasGravity = false;
			dead.ID = "dead";
			dead.IgnoreWorldCollisions = false;
			dead.JumpForce = 0.2f;
			dead.JumpInterval = 10;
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
			dead.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			dead.XFollowRad = false;
			dead.XReverseAtEdge = false;
			dead.XReverseAtScreenEdge = false;
			dead.XReverseOnCollision = false;
			dead.XReverseOnDamage = false;
			dead.XReverseOnHitRad = false;
			dead.XSinPeriod = 0f;
			dead.XSinRadius = 0f;
			dead.XSpeed = 0f;
			dead.XSpeedMax = 0f;
			dead.YFollowRad = false;
			dead.YReverseAtEdge = false;
			dead.YReverseAtScreenEdge = false;
			dead.YReverseOnCollision = false;
			dead.YReverseOnDamage = false;
			dead.YReverseOnHitRad = false;
			dead.YSinPeriod = 0f;
			dead.YSinRadius = 0f;
			dead.YSpeed = 0f;
			dead.YSpeedMax = 0f;
			dead.AlwaysFaceRight = true;
			dead.IsLightSource = false;
			enemy.Counters.Add("modedeadcount", 0);
			enemy.Modes.Add(dead);


			// Nothing is cached, so each call runs GetSpritesheetFromXml again and builds a new
			// mode list.
			return enemy;
		}



		/// <summary>
		/// Returns a new Enemy with four modes, added in the order idle, break, dead, airBreak.
		/// Compared with the first method, its collision flags are off, it names sounds and an
		/// effect, its mass is 2 instead of 4, and idle has no timer link, only landing and damage
		/// links.
		/// </summary>
		public static Enemy Getbullet_egg(GraphicsDevice graphics)
		{
			Enemy enemy = new Enemy();

			enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_egg.xml");
			enemy.animationHelper = new AnimationHelper("animations\\bullet_egg.xml", string.Empty);
			enemy.OverrideWidth = -1;
			enemy.OverrideHeight = -1;
			enemy.OffsetX = 0;
			enemy.OffsetY = 0;
			// Both flags are false here and true in the first enemy. The egg's response to contact
			// is set in idle's OnCollisionBottom instead.
			enemy.DestroyOnCollion = false;
			enemy.DieOnCollisionWithRad = false;
			enemy.MaxHitPoints = 1;
			enemy.ShakeScreenOnDeath = false;
			enemy.DamagePoints = 1;
			enemy.TouchDamageTop = true;
			enemy.TouchDamageBottom = true;
			enemy.TouchDamageFront = true;
			enemy.TouchDamageBack = true;
			enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
			enemy.DrainDamage = 0;
			enemy.DrainDamageInterval = 1000;
			enemy.CanMoveRad = false;
			enemy.IsBoss = false;
			enemy.Name = "";
			enemy.HasGravity = true;
			enemy.Mass = 2;
			// The first enemy sets "None" for all three of these fields. This one names a damage
			// effect, a damage sound and a death sound.
			enemy.DamageEffect = "ImpactDebrisDark";
			enemy.DamageSound = "smallDeath";
			enemy.DeathSound = "balloon pop";
			// Nothing is spawned on death, since both the target and the direction are "none". The
			// break mode below holds this enemy's only spawn.
			enemy.SpawnOnDeath = "none";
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


			// Define mode idle
			var idle = new EnemyMode();
			idle.ActAsCollisionTile = false;
			// Idle has no timer link. It leaves only through OnCollisionBottom to "break" or
			// OnDamaged to "airBreak", and both strings match mode IDs set below. The side and top
			// collision fields are "none".
			idle.AfterXMilliseconds = "none";
			idle.AfterXMillisecondsValue = 1000;
			idle.AlwaysFaceLeft = false;
			idle.AlwaysFaceRad = false;
			idle.AnimationName = "idle";
			// Gravity is on with YSpeedMax 2 and no X speed, the same pairing airBreak uses. Break
			// and dead turn gravity off and set YSpeedMax to 0.001.
			idle.HasGravity = true;
			idle.ID = "idle";
			idle.IgnoreWorldCollisions = false;
			// JumpForce 1 with JumpInterval 5000 is the largest force and longest interval of any
			// mode in this file.
			idle.JumpForce = 1f;
			idle.JumpInterval = 5000;
			idle.JumpTime = 0;
			idle.LoopAnimation = true;
			idle.MoveToDoneMode = "none";
			idle.MoveToMilliseconds = 1000;
			idle.MoveToX = -1;
			idle.MoveToY = -1;
			idle.OnAnimationEnded = "none";
			idle.OnCollisionBottom = "break";
			idle.OnCollisionLeft = "none";
			idle.OnCollisionRight = "none";
			idle.OnCollisionTop = "none";
			idle.OnCondition = "none";
			idle.OnConditionCounter = "none";
			// The operator "greater than" sits next to OnCondition "none" and a value of 0, as in
			// the first enemy's idle. Every other mode in the file uses "none" for the operator.
			idle.OnConditionOperator = "greater than";
			idle.OnConditionValue = 0;
			idle.OnDamaged = "airBreak";
			idle.OnHitByRad = "";
			idle.OnHitPointPercent = "none";
			idle.OnHitPointPercentValue = 0;
			idle.OnHitRad = "none";
			idle.OnXPixelsAwayRad = "none";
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
			// Idle's spawn target is "none", so the direction "same" and the "None" sound here
			// come with no spawn.
			idle.SpawnAfterXMillisecondsDirection = "same";
			idle.SpawnAfterXMillisecondsOffsetX = 0;
			idle.SpawnAfterXMillisecondsOffsetY = 0;
			idle.SpawnAfterXMillisecondsSound = "None";
			idle.SpawnAfterXMillisecondsValue = 1000;
			idle.SpawnAfterXMillisecondsX = -1;
			idle.SpawnAfterXMillisecondsY = -1;
			idle.TurnAwayFromRad = false;
			idle.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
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
			idle.YSpeedMax = 2f;
			idle.AlwaysFaceRight = false;
			idle.IsLightSource = false;
			enemy.Counters.Add("modeidlecount", 0);
			enemy.Modes.Add(idle);


			// Define mode break
			var _break = new EnemyMode();
			// The variable is named _break because break is a C# keyword. The mode's ID and
			// animation name are still the plain string "break", which is what idle's
			// OnCollisionBottom refers to.
			_break.ActAsCollisionTile = false;
			// Break links to dead at a timer value of 25, the shortest mode timer in this file.
			_break.AfterXMilliseconds = "dead";
			_break.AfterXMillisecondsValue = 25;
			_break.AlwaysFaceLeft = false;
			_break.AlwaysFaceRad = false;
			_break.AnimationName = "break";
			_break.HasGravity = false;
			_break.ID = "break";
			_break.IgnoreWorldCollisions = false;
			_break.JumpForce = 0f;
			_break.JumpInterval = 0;
			_break.JumpTime = 0;
			_break.LoopAnimation = true;
			_break.MoveToDoneMode = "none";
			_break.MoveToMilliseconds = 1000;
			_break.MoveToX = -1;
			_break.MoveToY = -1;
			_break.OnAnimationEnded = "none";
			_break.OnCollisionBottom = "none";
			_break.OnCollisionLeft = "none";
			_break.OnCollisionRight = "none";
			_break.OnCollisionTop = "none";
			_break.OnCondition = "none";
			_break.OnConditionCounter = "none";
			_break.OnConditionOperator = "none";
			_break.OnConditionValue = 0;
			_break.OnDamaged = "none";
			_break.OnHitByRad = "";
			_break.OnHitPointPercent = "none";
			_break.OnHitPointPercentValue = 0;
			_break.OnHitRad = "none";
			_break.OnXPixelsAwayRad = "none";
			_break.OnXPixelsAwayRadBack = false;
			_break.OnXPixelsAwayRadFront = false;
			_break.OnXPixelsAwayRadValue = 0;
			_break.OnXPixelsFromRad = "none";
			_break.OnXPixelsFromRadBack = false;
			_break.OnXPixelsFromRadFront = false;
			_break.OnXPixelsFromRadValue = 0;
			_break.OnYPixelsAwayRad = "none";
			_break.OnYPixelsAwayRadAbove = false;
			_break.OnYPixelsAwayRadBelow = false;
			_break.OnYPixelsAwayRadValue = 0;
			_break.OnYPixelsFromRad = "none";
			_break.OnYPixelsFromRadAbove = false;
			_break.OnYPixelsFromRadBelow = false;
			_break.OnYPixelsFromRadValue = 0;
			// Break is the only egg mode with a spawn: target "enemies:24" with the "smallShoot"
			// sound at value 13. That is lower than break's exit at 25, so on the same scale the
			// spawn comes before the link to dead.
			_break.SpawnAfterXMilliseconds = "enemies:24";
			_break.SpawnAfterXMillisecondsDirection = "same";
			_break.SpawnAfterXMillisecondsOffsetX = 0;
			_break.SpawnAfterXMillisecondsOffsetY = 0;
			_break.SpawnAfterXMillisecondsSound = "smallShoot";
			_break.SpawnAfterXMillisecondsValue = 13;
			_break.SpawnAfterXMillisecondsX = -1;
			_break.SpawnAfterXMillisecondsY = -1;
			_break.TurnAwayFromRad = false;
			_break.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			_break.XFollowRad = false;
			_break.XReverseAtEdge = false;
			_break.XReverseAtScreenEdge = false;
			_break.XReverseOnCollision = false;
			_break.XReverseOnDamage = false;
			_break.XReverseOnHitRad = false;
			_break.XSinPeriod = 0f;
			_break.XSinRadius = 0f;
			_break.XSpeed = 0f;
			_break.XSpeedMax = 0f;
			_break.YFollowRad = false;
			_break.YReverseAtEdge = false;
			_break.YReverseAtScreenEdge = false;
			_break.YReverseOnCollision = false;
			_break.YReverseOnDamage = false;
			_break.YReverseOnHitRad = false;
			_break.YSinPeriod = 0f;
			_break.YSinRadius = 0f;
			_break.YSpeed = 0f;
			// Break and dead share the same motion values: gravity off, all speeds zero, and
			// YSpeedMax 0.001.
			_break.YSpeedMax = 0.001f;
			_break.AlwaysFaceRight = false;
			_break.IsLightSource = false;
			// The key comes from the ID "break", not from the variable name _break, which gives
			// "modebreakcount".
			enemy.Counters.Add("modebreakcount", 0);
			enemy.Modes.Add(_break);


			// Define mode dead
			var dead = new EnemyMode();
			dead.ActAsCollisionTile = false;
			// Dead has no outgoing links: its timer, collision, damage and condition fields are
			// all "none", so it ends the egg's mode graph along the break path.
			dead.AfterXMilliseconds = "none";
			dead.AfterXMillisecondsValue = 1000;
			dead.AlwaysFaceLeft = false;
			dead.AlwaysFaceRad = false;
			dead.AnimationName = "dead";
			dead.HasGravity = false;
			dead.ID = "dead";
			dead.IgnoreWorldCollisions = false;
			dead.JumpForce = 0f;
			dead.JumpInterval = 0;
			dead.JumpTime = 0;
			dead.LoopAnimation = true;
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
			dead.OnXPixelsAwayRadBack = false;
			dead.OnXPixelsAwayRadFront = false;
			dead.OnXPixelsAwayRadValue = 0;
			dead.OnXPixelsFromRad = "none";
			dead.OnXPixelsFromRadBack = false;
			dead.OnXPixelsFromRadFront = false;
			dead.OnXPixelsFromRadValue = 0;
			dead.OnYPixelsAwayRad = "none";
			dead.OnYPixelsAwayRadAbove = false;
			dead.OnYPixelsAwayRadBelow = false;
			dead.OnYPixelsAwayRadValue = 0;
			dead.OnYPixelsFromRad = "none";
			dead.OnYPixelsFromRadAbove = false;
			dead.OnYPixelsFromRadBelow = false;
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
			dead.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			dead.XFollowRad = false;
			dead.XReverseAtEdge = false;
			dead.XReverseAtScreenEdge = false;
			dead.XReverseOnCollision = false;
			dead.XReverseOnDamage = false;
			dead.XReverseOnHitRad = false;
			dead.XSinPeriod = 0f;
			dead.XSinRadius = 0f;
			dead.XSpeed = 0f;
			dead.XSpeedMax = 0f;
			dead.YFollowRad = false;
			dead.YReverseAtEdge = false;
			dead.YReverseAtScreenEdge = false;
			dead.YReverseOnCollision = false;
			dead.YReverseOnDamage = false;
			dead.YReverseOnHitRad = false;
			dead.YSinPeriod = 0f;
			dead.YSinRadius = 0f;
			dead.YSpeed = 0f;
			dead.YSpeedMax = 0.001f;
			dead.AlwaysFaceRight = false;
			dead.IsLightSource = false;
			enemy.Counters.Add("modedeadcount", 0);
			enemy.Modes.Add(dead);


			// Define mode airBreak
			var airBreak = new EnemyMode();
			airBreak.ActAsCollisionTile = false;
			// AirBreak uses the "break" animation but has its own ID. Unlike break, it has no
			// timer link to dead and no spawn, and every link field is "none", so no mode in this
			// list follows it.
			airBreak.AfterXMilliseconds = "none";
			airBreak.AfterXMillisecondsValue = 1000;
			airBreak.AlwaysFaceLeft = false;
			airBreak.AlwaysFaceRad = false;
			airBreak.AnimationName = "break";
			airBreak.HasGravity = true;
			airBreak.ID = "airBreak";
			airBreak.IgnoreWorldCollisions = false;
			// AirBreak keeps gravity and YSpeedMax 2 from idle but jumps with force 0.5 every 350,
			// against idle's 1 every 5000.
			airBreak.JumpForce = 0.5f;
			airBreak.JumpInterval = 350;
			airBreak.JumpTime = 0;
			airBreak.LoopAnimation = true;
			airBreak.MoveToDoneMode = "none";
			airBreak.MoveToMilliseconds = 1000;
			airBreak.MoveToX = -1;
			airBreak.MoveToY = -1;
			airBreak.OnAnimationEnded = "none";
			airBreak.OnCollisionBottom = "none";
			airBreak.OnCollisionLeft = "none";
			airBreak.OnCollisionRight = "none";
			airBreak.OnCollisionTop = "none";
			airBreak.OnCondition = "none";
			airBreak.OnConditionCounter = "none";
			airBreak.OnConditionOperator = "none";
			airBreak.OnConditionValue = 0;
			airBreak.OnDamaged = "none";
			airBreak.OnHitByRad = "";
			airBreak.OnHitPointPercent = "none";
			airBreak.OnHitPointPercentValue = 0;
			airBreak.OnHitRad = "none";
			airBreak.OnXPixelsAwayRad = "none";
			airBreak.OnXPixelsAwayRadBack = false;
			airBreak.OnXPixelsAwayRadFront = false;
			airBreak.OnXPixelsAwayRadValue = 0;
			airBreak.OnXPixelsFromRad = "none";
			airBreak.OnXPixelsFromRadBack = false;
			airBreak.OnXPixelsFromRadFront = false;
			airBreak.OnXPixelsFromRadValue = 0;
			airBreak.OnYPixelsAwayRad = "none";
			airBreak.OnYPixelsAwayRadAbove = false;
			airBreak.OnYPixelsAwayRadBelow = false;
			airBreak.OnYPixelsAwayRadValue = 0;
			airBreak.OnYPixelsFromRad = "none";
			airBreak.OnYPixelsFromRadAbove = false;
			airBreak.OnYPixelsFromRadBelow = false;
			airBreak.OnYPixelsFromRadValue = 0;
			airBreak.SpawnAfterXMilliseconds = "none";
			airBreak.SpawnAfterXMillisecondsDirection = "none";
			airBreak.SpawnAfterXMillisecondsOffsetX = 0;
			airBreak.SpawnAfterXMillisecondsOffsetY = 0;
			airBreak.SpawnAfterXMillisecondsSound = "none";
			airBreak.SpawnAfterXMillisecondsValue = 1000;
			airBreak.SpawnAfterXMillisecondsX = -1;
			airBreak.SpawnAfterXMillisecondsY = -1;
			airBreak.TurnAwayFromRad = false;
			airBreak.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			airBreak.XFollowRad = false;
			airBreak.XReverseAtEdge = false;
			airBreak.XReverseAtScreenEdge = false;
			airBreak.XReverseOnCollision = false;
			airBreak.XReverseOnDamage = false;
			airBreak.XReverseOnHitRad = false;
			airBreak.XSinPeriod = 0f;
			airBreak.XSinRadius = 0f;
			airBreak.XSpeed = 0f;
			airBreak.XSpeedMax = 0f;
			airBreak.YFollowRad = false;
			airBreak.YReverseAtEdge = false;
			airBreak.YReverseAtScreenEdge = false;
			airBreak.YReverseOnCollision = false;
			airBreak.YReverseOnDamage = false;
			airBreak.YReverseOnHitRad = false;
			airBreak.YSinPeriod = 0f;
			airBreak.YSinRadius = 0f;
			airBreak.YSpeed = 0f;
			airBreak.YSpeedMax = 2f;
			airBreak.AlwaysFaceRight = false;
			airBreak.IsLightSource = false;
			// The ID "airBreak" becomes the lowercase key "modeairbreakcount" under the same rule
			// as the other modes.
			enemy.Counters.Add("modeairbreakcount", 0);
			enemy.Modes.Add(airBreak);


			// The modes stay in list order idle, break, dead, airBreak. Links such as OnDamaged
			// and OnCollisionBottom refer to modes by ID string, not by position, so reordering
			// the Add calls leaves those strings unchanged.
			return enemy;
		}

	}
}
