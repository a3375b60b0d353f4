/*
 * Builds two Enemy templates in code: a fast horizontal projectile, and a slow one with XFollowRad
 * and YFollowRad set. Each builder loads a sprite sheet and an AnimationHelper from the same XML
 * path and sets enemy-wide values. It then seeds four shared counters and appends EnemyMode
 * objects in order, adding a per-mode counter just before each mode. A mode links to another mode
 * only through a string that repeats that mode's ID, such as "dead" or "reflectedOnce". Renaming
 * an ID therefore means changing every string that repeats it. Every call creates fresh Enemy and
 * EnemyMode objects.
 */
using System;
using GameEngine.Enemies.Scrap;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Enemies
{
	public static partial class RosterSetup
	{
		/// <summary>
		/// Returns a new laser enemy with three modes, added in the order idle, dead,
		/// reflectedOnce. The graphics device is only passed on to the sprite-sheet loader. Idle
		/// names reflectedOnce for a left or right collision and names dead after 3500 ms.
		/// ReflectedOnce names dead for its own left or right collision. Traced: idle hits a side
		/// wall, then reflectedOnce, then it hits a side wall again, then dead. So one side
		/// collision is absorbed before dead is named.
		/// </summary>
		public static Enemy Getbullet_laser(GraphicsDevice graphics)
		{
			Enemy enemy = new Enemy();
			// This loader and the AnimationHelper below take the same XML path string. Change both
			// together, or the sprite sheet and the animation data will come from different files.
			enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_laser.xml");
			enemy.animationHelper = new AnimationHelper("animations\\bullet_laser.xml", string.Empty);
			enemy.OverrideWidth = -1;
			enemy.OverrideHeight = -1;
			enemy.OffsetX = 0;
			enemy.OffsetY = 0;
			// The laser is not flagged for DestroyOnCollion but is flagged for
			// DieOnCollisionWithRad. The health ball below leaves both false.
			enemy.DestroyOnCollion = false;
			enemy.DieOnCollisionWithRad = true;
			enemy.MaxHitPoints = 1;
			enemy.ShakeScreenOnDeath = false;
			enemy.DamagePoints = 3;
			// All four TouchDamage sides are true, so no side of the laser is excluded from
			// contact damage; DamagePoints is 3 with a single hit point.
			enemy.TouchDamageTop = true;
			enemy.TouchDamageBottom = true;
			enemy.TouchDamageFront = true;
			enemy.TouchDamageBack = true;
			// Enum.Parse with ignoreCase true accepts "None" in any letter case. It throws
			// ArgumentException when this method runs if ScrapType has no such member, so a
			// renamed enum member is not caught at compile time.
			enemy.scrapType = (ScrapType)Enum.Parse(typeof(ScrapType), "None", true);
			// No drain on the laser: 0 every 1000 ms, compared with the health ball's -5 every 100
			// ms.
			enemy.DrainDamage = 0;
			enemy.DrainDamageInterval = 1000;
			enemy.CanMoveRad = false;
			enemy.IsBoss = false;
			enemy.Name = "";
			enemy.HasGravity = false;
			enemy.Mass = 0f;
			enemy.DamageEffect = "Blood";
			enemy.DamageSound = "damage";
			enemy.DeathSound = "smallDeath";
			// SpawnOnDeath and SpawnOnDeathDirection are plain strings, so a mistyped value
			// compiles without complaint.
			enemy.SpawnOnDeath = "enemies:2004";
			enemy.SpawnOnDeathDirection = "same";
			enemy.SpawnOnDeathX = -1;
			enemy.SpawnOnDeathY = -1;
			enemy.SpawnOnDeathOffsetX = 0;
			enemy.SpawnOnDeathOffsetY = 0;
			// Modes is replaced with a new list here, while Counters is only added to. Enemy must
			// therefore create Counters itself. Mode order in this list follows the Add calls
			// below.
			enemy.Modes = new System.Collections.Generic.List<EnemyMode>();
			// These four counters are seeded in both builders before any mode-specific counter is
			// added.
			enemy.Counters.Add("jumpcount", 0);
			enemy.Counters.Add("hitradcount", 0);
			enemy.Counters.Add("hitbyradcount", 0);
			enemy.Counters.Add("spawnedenemycount", 0);
			EnemyMode enemyMode = new EnemyMode();
			enemyMode.ActAsCollisionTile = false;
			// "dead" repeats the ID of the second mode below; with the value 3500, idle names dead
			// after 3500 ms.
			enemyMode.AfterXMilliseconds = "dead";
			enemyMode.AfterXMillisecondsValue = 3500;
			enemyMode.AlwaysFaceLeft = false;
			enemyMode.AlwaysFaceRad = false;
			enemyMode.AnimationName = "idle";
			enemyMode.HasGravity = false;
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
			// "reflectedOnce" repeats the ID of the third mode, so only left and right collisions
			// lead there. Top and bottom stay "none".
			enemyMode.OnCollisionLeft = "reflectedOnce";
			enemyMode.OnCollisionRight = "reflectedOnce";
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
			enemyMode.SpawnAfterXMilliseconds = "none";
			enemyMode.SpawnAfterXMillisecondsDirection = "same";
			enemyMode.SpawnAfterXMillisecondsOffsetX = 0;
			enemyMode.SpawnAfterXMillisecondsOffsetY = 0;
			enemyMode.SpawnAfterXMillisecondsSound = "None";
			enemyMode.SpawnAfterXMillisecondsValue = 0;
			enemyMode.SpawnAfterXMillisecondsX = -1;
			enemyMode.SpawnAfterXMillisecondsY = -1;
			enemyMode.TurnAwayFromRad = false;
			// Parsed case-insensitively, like scrapType, and throws on an unknown name. All three
			// laser modes use invulnerablenocollision, so changing one state's vulnerability means
			// editing that mode alone.
			enemyMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
			enemyMode.XFollowRad = false;
			enemyMode.XReverseAtEdge = false;
			enemyMode.XReverseAtScreenEdge = false;
			// XReverseOnCollision and XReverseOnHitRad are true in all three laser modes,
			// alongside the collision targets above.
			enemyMode.XReverseOnCollision = true;
			enemyMode.XReverseOnDamage = false;
			enemyMode.XReverseOnHitRad = true;
			enemyMode.XSinPeriod = 0f;
			enemyMode.XSinRadius = 0f;
			// Idle and reflectedOnce both use XSpeed 17, and dead uses 15. YSpeed and both sine
			// radii are 0 in every laser mode.
			enemyMode.XSpeed = 17f;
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
			// Counter keys follow "mode" plus the lower-case ID plus "count", for example idle
			// gives modeidlecount and reflectedOnce gives modereflectedoncecount. Each key is
			// added just before its mode.
			enemy.Counters.Add("modeidlecount", 0);
			enemy.Modes.Add(enemyMode);
			// Dead mode: every collision, condition and timer target is "none", so no transition
			// out of it is named here. It plays the "dead" animation with LoopAnimation true.
			EnemyMode enemyMode2 = new EnemyMode();
			enemyMode2.ActAsCollisionTile = false;
			enemyMode2.AfterXMilliseconds = "none";
			enemyMode2.AfterXMillisecondsValue = 1000;
			enemyMode2.AlwaysFaceLeft = false;
			enemyMode2.AlwaysFaceRad = false;
			enemyMode2.AnimationName = "dead";
			enemyMode2.HasGravity = false;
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
			enemyMode2.SpawnAfterXMillisecondsValue = 0;
			enemyMode2.SpawnAfterXMillisecondsX = -1;
			enemyMode2.SpawnAfterXMillisecondsY = -1;
			enemyMode2.TurnAwayFromRad = false;
			enemyMode2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
			enemyMode2.XFollowRad = false;
			enemyMode2.XReverseAtEdge = false;
			enemyMode2.XReverseAtScreenEdge = false;
			enemyMode2.XReverseOnCollision = true;
			enemyMode2.XReverseOnDamage = false;
			enemyMode2.XReverseOnHitRad = true;
			enemyMode2.XSinPeriod = 0f;
			enemyMode2.XSinRadius = 0f;
			enemyMode2.XSpeed = 15f;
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
			enemy.Counters.Add("modedeadcount", 0);
			enemy.Modes.Add(enemyMode2);
			// ReflectedOnce mode shares idle's animation, vulnerability and XSpeed of 17. Its left
			// and right collisions name dead rather than itself, which ends the idle,
			// reflectedOnce, dead chain.
			EnemyMode enemyMode3 = new EnemyMode();
			enemyMode3.ActAsCollisionTile = false;
			enemyMode3.AfterXMilliseconds = "none";
			// Unlike idle, the timer target is "none". The value is still 3500, but no timed
			// transition is named for this mode.
			enemyMode3.AfterXMillisecondsValue = 3500;
			enemyMode3.AlwaysFaceLeft = false;
			enemyMode3.AlwaysFaceRad = false;
			enemyMode3.AnimationName = "idle";
			enemyMode3.HasGravity = false;
			enemyMode3.ID = "reflectedOnce";
			enemyMode3.IgnoreWorldCollisions = false;
			enemyMode3.JumpForce = 0f;
			enemyMode3.JumpInterval = 0;
			enemyMode3.JumpTime = 0;
			enemyMode3.LoopAnimation = true;
			enemyMode3.MoveToDoneMode = "none";
			enemyMode3.MoveToMilliseconds = 1000;
			enemyMode3.MoveToX = -1;
			enemyMode3.MoveToY = -1;
			enemyMode3.OnAnimationEnded = "none";
			enemyMode3.OnCollisionBottom = "none";
			// The second side collision names dead. Pointing these at "reflectedOnce" instead
			// would let the shot return to this same mode on every side collision.
			enemyMode3.OnCollisionLeft = "dead";
			enemyMode3.OnCollisionRight = "dead";
			enemyMode3.OnCollisionTop = "none";
			enemyMode3.OnCondition = "none";
			enemyMode3.OnConditionCounter = "none";
			enemyMode3.OnConditionOperator = "none";
			enemyMode3.OnConditionValue = 0;
			enemyMode3.OnDamaged = "none";
			enemyMode3.OnHitByRad = "";
			enemyMode3.OnHitPointPercent = "none";
			enemyMode3.OnHitPointPercentValue = 0;
			enemyMode3.OnHitRad = "none";
			enemyMode3.OnXPixelsAwayRad = "none";
			enemyMode3.OnXPixelsAwayRadBack = true;
			enemyMode3.OnXPixelsAwayRadFront = true;
			enemyMode3.OnXPixelsAwayRadValue = 0;
			enemyMode3.OnXPixelsFromRad = "none";
			enemyMode3.OnXPixelsFromRadBack = true;
			enemyMode3.OnXPixelsFromRadFront = true;
			enemyMode3.OnXPixelsFromRadValue = 0;
			enemyMode3.OnYPixelsAwayRad = "none";
			enemyMode3.OnYPixelsAwayRadAbove = true;
			enemyMode3.OnYPixelsAwayRadBelow = true;
			enemyMode3.OnYPixelsAwayRadValue = 0;
			enemyMode3.OnYPixelsFromRad = "none";
			enemyMode3.OnYPixelsFromRadAbove = true;
			enemyMode3.OnYPixelsFromRadBelow = true;
			enemyMode3.OnYPixelsFromRadValue = 0;
			enemyMode3.SpawnAfterXMilliseconds = "none";
			enemyMode3.SpawnAfterXMillisecondsDirection = "none";
			enemyMode3.SpawnAfterXMillisecondsOffsetX = 0;
			enemyMode3.SpawnAfterXMillisecondsOffsetY = 0;
			enemyMode3.SpawnAfterXMillisecondsSound = "none";
			enemyMode3.SpawnAfterXMillisecondsValue = 0;
			enemyMode3.SpawnAfterXMillisecondsX = -1;
			enemyMode3.SpawnAfterXMillisecondsY = -1;
			enemyMode3.TurnAwayFromRad = false;
			enemyMode3.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
			enemyMode3.XFollowRad = false;
			enemyMode3.XReverseAtEdge = false;
			enemyMode3.XReverseAtScreenEdge = false;
			enemyMode3.XReverseOnCollision = true;
			enemyMode3.XReverseOnDamage = false;
			enemyMode3.XReverseOnHitRad = true;
			enemyMode3.XSinPeriod = 0f;
			enemyMode3.XSinRadius = 0f;
			enemyMode3.XSpeed = 17f;
			enemyMode3.XSpeedMax = 0f;
			enemyMode3.YFollowRad = false;
			enemyMode3.YReverseAtEdge = false;
			enemyMode3.YReverseAtScreenEdge = false;
			enemyMode3.YReverseOnCollision = false;
			enemyMode3.YReverseOnDamage = false;
			enemyMode3.YReverseOnHitRad = false;
			enemyMode3.YSinPeriod = 0f;
			enemyMode3.YSinRadius = 0f;
			enemyMode3.YSpeed = 0f;
			enemyMode3.YSpeedMax = 0f;
			enemyMode3.AlwaysFaceRight = false;
			enemyMode3.IsLightSource = false;
			enemy.Counters.Add("modereflectedoncecount", 0);
			enemy.Modes.Add(enemyMode3);
			// The Enemy and each EnemyMode in it were created during this call.
			return enemy;
		}

		/// <summary>
		/// Returns a new health-ball enemy with two modes, idle then dead. Idle names dead after
		/// 150 ms, so the ball moves at speed 2 on each axis for 150 ms and then at 0.2 in dead.
		/// Dead names no further transition. It has 0 DamagePoints, ScrapType HealthAlways and a
		/// negative DrainDamage.
		/// </summary>
		public static Enemy Getbullet_healthBall(GraphicsDevice graphics)
		{
			Enemy enemy = new Enemy();
			enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_healthBall.xml");
			enemy.animationHelper = new AnimationHelper("animations\\bullet_healthBall.xml", string.Empty);
			enemy.OverrideWidth = -1;
			enemy.OverrideHeight = -1;
			enemy.OffsetX = 0;
			enemy.OffsetY = 0;
			// Both collision-death flags are false here, unlike the laser. DamagePoints is 0 while
			// all four TouchDamage sides stay true.
			enemy.DestroyOnCollion = false;
			enemy.DieOnCollisionWithRad = false;
			enemy.MaxHitPoints = 1;
			enemy.ShakeScreenOnDeath = false;
			enemy.DamagePoints = 0;
			enemy.TouchDamageTop = true;
			enemy.TouchDamageBottom = true;
			enemy.TouchDamageFront = true;
			enemy.TouchDamageBack = true;
			// HealthAlways must name a ScrapType member, matched ignoring case, or Enum.Parse
			// throws ArgumentException when this builder runs.
			enemy.scrapType = (ScrapType)Enum.Parse(typeof(ScrapType), "HealthAlways", true);
			// DrainDamage is -5 every 100 ms, the only negative damage value in either builder.
			// For example, 1000 ms spans ten intervals, which is -50 in total if each interval
			// applies it once.
			enemy.DrainDamage = -5;
			enemy.DrainDamageInterval = 100;
			enemy.CanMoveRad = false;
			enemy.IsBoss = false;
			enemy.Name = "";
			enemy.HasGravity = false;
			// Mass is 5, but HasGravity is false at both the enemy and the mode level.
			enemy.Mass = 5f;
			enemy.DamageEffect = "DebrisExplosion";
			enemy.DamageSound = "shoot";
			enemy.DeathSound = "smallDeath";
			enemy.SpawnOnDeath = "enemies:2005";
			enemy.SpawnOnDeathDirection = "same";
			enemy.SpawnOnDeathX = -1;
			enemy.SpawnOnDeathY = -1;
			// Spawn-on-death offsets are 1 here, where the laser uses 0; both use direction "same"
			// and -1 for X and Y.
			enemy.SpawnOnDeathOffsetX = 1;
			enemy.SpawnOnDeathOffsetY = 1;
			enemy.Modes = new System.Collections.Generic.List<EnemyMode>();
			enemy.Counters.Add("jumpcount", 0);
			enemy.Counters.Add("hitradcount", 0);
			enemy.Counters.Add("hitbyradcount", 0);
			enemy.Counters.Add("spawnedenemycount", 0);
			EnemyMode enemyMode = new EnemyMode();
			enemyMode.ActAsCollisionTile = false;
			enemyMode.AfterXMilliseconds = "dead";
			// Idle lasts 150 ms before the dead mode is named, far shorter than the laser's 3500
			// ms.
			enemyMode.AfterXMillisecondsValue = 150;
			enemyMode.AlwaysFaceLeft = false;
			enemyMode.AlwaysFaceRad = false;
			enemyMode.AnimationName = "idle";
			enemyMode.HasGravity = false;
			enemyMode.ID = "idle";
			// Both health-ball modes set IgnoreWorldCollisions and leave every collision target
			// "none". XReverseOnCollision is also false.
			enemyMode.IgnoreWorldCollisions = true;
			enemyMode.JumpForce = 0f;
			enemyMode.JumpInterval = 1000;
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
			// OnConditionOperator is filled in, but OnCondition and OnConditionCounter are "none",
			// so no condition transition is named.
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
			enemyMode.SpawnAfterXMilliseconds = "none";
			enemyMode.SpawnAfterXMillisecondsDirection = "same";
			enemyMode.SpawnAfterXMillisecondsOffsetX = 0;
			enemyMode.SpawnAfterXMillisecondsOffsetY = 0;
			enemyMode.SpawnAfterXMillisecondsSound = "None";
			enemyMode.SpawnAfterXMillisecondsValue = 1000;
			enemyMode.SpawnAfterXMillisecondsX = -1;
			enemyMode.SpawnAfterXMillisecondsY = -1;
			enemyMode.TurnAwayFromRad = false;
			enemyMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
			// XFollowRad and YFollowRad are set in both modes, at speed 2 per axis here and 0.2 in
			// dead. That is a tenfold drop once the 150 ms timer passes.
			enemyMode.XFollowRad = true;
			enemyMode.XReverseAtEdge = false;
			enemyMode.XReverseAtScreenEdge = false;
			enemyMode.XReverseOnCollision = false;
			enemyMode.XReverseOnDamage = false;
			enemyMode.XReverseOnHitRad = false;
			enemyMode.XSinPeriod = 0f;
			enemyMode.XSinRadius = 0f;
			enemyMode.XSpeed = 2f;
			enemyMode.XSpeedMax = 0f;
			enemyMode.YFollowRad = true;
			enemyMode.YReverseAtEdge = false;
			enemyMode.YReverseAtScreenEdge = false;
			enemyMode.YReverseOnCollision = false;
			enemyMode.YReverseOnDamage = false;
			enemyMode.YReverseOnHitRad = false;
			enemyMode.YSinPeriod = 0f;
			enemyMode.YSinRadius = 0f;
			enemyMode.YSpeed = 2f;
			enemyMode.YSpeedMax = 0f;
			enemyMode.AlwaysFaceRight = false;
			enemyMode.IsLightSource = false;
			enemy.Counters.Add("modeidlecount", 0);
			enemy.Modes.Add(enemyMode);
			// Dead mode keeps idle's follow flags and IgnoreWorldCollisions, but every transition
			// target is "none", so it is the last mode named.
			EnemyMode enemyMode2 = new EnemyMode();
			enemyMode2.ActAsCollisionTile = false;
			enemyMode2.AfterXMilliseconds = "none";
			enemyMode2.AfterXMillisecondsValue = 1000;
			enemyMode2.AlwaysFaceLeft = false;
			enemyMode2.AlwaysFaceRad = false;
			enemyMode2.AnimationName = "dead";
			enemyMode2.HasGravity = false;
			enemyMode2.ID = "dead";
			enemyMode2.IgnoreWorldCollisions = true;
			enemyMode2.JumpForce = 0f;
			enemyMode2.JumpInterval = 1000;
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
			enemyMode2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
			enemyMode2.XFollowRad = true;
			enemyMode2.XReverseAtEdge = false;
			enemyMode2.XReverseAtScreenEdge = false;
			enemyMode2.XReverseOnCollision = false;
			enemyMode2.XReverseOnDamage = false;
			enemyMode2.XReverseOnHitRad = false;
			enemyMode2.XSinPeriod = 0f;
			enemyMode2.XSinRadius = 0f;
			enemyMode2.XSpeed = 0.2f;
			enemyMode2.XSpeedMax = 0f;
			enemyMode2.YFollowRad = true;
			enemyMode2.YReverseAtEdge = false;
			enemyMode2.YReverseAtScreenEdge = false;
			enemyMode2.YReverseOnCollision = false;
			enemyMode2.YReverseOnDamage = false;
			enemyMode2.YReverseOnHitRad = false;
			enemyMode2.YSinPeriod = 0f;
			enemyMode2.YSinRadius = 0f;
			enemyMode2.YSpeed = 0.2f;
			enemyMode2.YSpeedMax = 0f;
			enemyMode2.AlwaysFaceRight = false;
			enemyMode2.IsLightSource = false;
			// Only two mode counters exist for this enemy: modeidlecount and modedeadcount, plus
			// the four shared ones.
			enemy.Counters.Add("modedeadcount", 0);
			enemy.Modes.Add(enemyMode2);
			// The Enemy and both EnemyMode objects in it were created during this call.
			return enemy;
		}
	}
}
