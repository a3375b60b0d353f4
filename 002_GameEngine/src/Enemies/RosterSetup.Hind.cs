/*
 * Builds one fully configured Enemy for the hind. It loads the sprite sheet and animation data
 * from the same XML file, sets size, damage, death-spawn and sound values, and attaches four
 * EnemyMode objects with the IDs idle, firing, fall and dead. The modes point at one another by ID
 * string through AfterXMilliseconds, OnYPixelsFromRad, OnHitPointPercent and the OnCollision
 * fields, and every mode named in those fields is one of these four IDs. Each mode also gets a
 * zero counter in Enemy.Counters, keyed as "mode" plus its ID plus "count", beside four general
 * counters. A new Enemy and new EnemyMode objects are created on each call.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System.Collections.Generic;

namespace GameEngine.Enemies
{
    /// <summary>
    /// RosterSetup.
    /// </summary>
	public static partial class RosterSetup
	{
		/// <summary>
		/// The graphics device is used only to load the sprite sheet. Every other value is a
		/// literal, so tuning this enemy means editing the assignments in this method.
		/// </summary>
		public static Enemy GetHind(GraphicsDevice graphics)
		{
Enemy Enemy = new global::GameEngine.Enemies.Enemy(); 
// The sprite sheet and the AnimationHelper both read animations\\hind.xml, so a path change has to
// be made on both lines or they would read different files.
Enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\hind.xml");
Enemy.animationHelper = new AnimationHelper("animations\\hind.xml", string.Empty);
Enemy.OverrideWidth = 200;
Enemy.OverrideHeight = 200;
Enemy.OffsetX = 80;
Enemy.OffsetY = 0;
// Both collision-death flags are off, and the touch-damage flags are on for all four sides, each
// dealing DamagePoints of 1.
Enemy.DestroyOnCollion = false;
Enemy.DieOnCollisionWithRad = false;
// The idle and firing modes set an OnHitPointPercentValue of 20 against these 64 hit points; 20
// percent of 64 works out to 12.8 points.
Enemy.MaxHitPoints = 64;
Enemy.ShakeScreenOnDeath = true;
Enemy.DamagePoints = 1;
Enemy.TouchDamageTop = true;
Enemy.TouchDamageBottom = true;
Enemy.TouchDamageFront = true;
Enemy.TouchDamageBack = true;
// Enum.Parse with ignoreCase true accepts any casing of LargeScrap, but throws ArgumentException
// if the name is not a ScrapType member. A typo therefore surfaces only when this method runs, not
// at compile time.
Enemy.scrapType = (global::GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(global::GameEngine.Enemies.Scrap.ScrapType), "LargeScrap", true);
Enemy.DrainDamage = 0;
Enemy.DrainDamageInterval = 1000;
Enemy.CanMoveRad = false;
Enemy.IsBoss = false;
Enemy.Name = "";
Enemy.HasGravity = false;
Enemy.Mass = 25f;
Enemy.DamageEffect = "Blood";
Enemy.DamageSound = "damage";
Enemy.DeathSound = "smallDeath";
// On death the enemy names "enemies:2006" to spawn, with direction "opposite" and offsets of -20
// and 10.
Enemy.SpawnOnDeath = "enemies:2006";
Enemy.SpawnOnDeathDirection = "opposite";
Enemy.SpawnOnDeathX = -1;
Enemy.SpawnOnDeathY = -1;
Enemy.SpawnOnDeathOffsetX = -20;
Enemy.SpawnOnDeathOffsetY = 10;
// Modes is replaced with a new list, so anything the Enemy instance held there is dropped. The
// list ends up with exactly the four modes added below, in the order idle, firing, fall, dead.
Enemy.Modes = new List<EnemyMode>();
// Counters is not created here, so these Add calls depend on the Enemy instance already holding a
// collection. All four general counters start at zero.
Enemy.Counters.Add("jumpcount", 0);
Enemy.Counters.Add("hitradcount", 0);
Enemy.Counters.Add("hitbyradcount", 0);
Enemy.Counters.Add("spawnedenemycount", 0);
// The idle mode loops the idle animation, has zero speeds and ignores world collisions. It names
// firing twice, once after 7500 milliseconds and once through OnYPixelsFromRad, and names fall for
// the hit-point percentage.
EnemyMode mode0 = new global::GameEngine.Enemies.EnemyMode();
mode0.ActAsCollisionTile = false;
mode0.AfterXMilliseconds = "firing";
mode0.AfterXMillisecondsValue = 7500;
mode0.AlwaysFaceLeft = false;
mode0.AlwaysFaceRad = false;
mode0.AnimationName = "idle";
mode0.HasGravity = false;
mode0.ID = "idle";
mode0.IgnoreWorldCollisions = true;
mode0.JumpForce = 0f;
mode0.JumpInterval = 0;
mode0.JumpTime = 0;
mode0.LoopAnimation = true;
mode0.MoveToDoneMode = "none";
mode0.MoveToMilliseconds = 1000;
mode0.MoveToX = -1;
mode0.MoveToY = -1;
mode0.OnAnimationEnded = "none";
mode0.OnCollisionBottom = "none";
mode0.OnCollisionLeft = "none";
mode0.OnCollisionRight = "none";
mode0.OnCollisionTop = "none";
mode0.OnCondition = "none";
mode0.OnConditionCounter = "none";
mode0.OnConditionOperator = "greater than";
mode0.OnConditionValue = 0;
mode0.OnDamaged = "none";
mode0.OnHitByRad = "";
mode0.OnHitPointPercent = "fall";
mode0.OnHitPointPercentValue = 20;
mode0.OnHitRad = "none";
mode0.OnXPixelsAwayRad = "none";
mode0.OnXPixelsAwayRadBack = true;
mode0.OnXPixelsAwayRadFront = true;
mode0.OnXPixelsAwayRadValue = 0;
mode0.OnXPixelsFromRad = "none";
mode0.OnXPixelsFromRadBack = true;
mode0.OnXPixelsFromRadFront = true;
mode0.OnXPixelsFromRadValue = 0;
mode0.OnYPixelsAwayRad = "none";
mode0.OnYPixelsAwayRadAbove = true;
mode0.OnYPixelsAwayRadBelow = true;
mode0.OnYPixelsAwayRadValue = 0;
// This is the only distance-based field across the four modes that names a mode. It targets firing
// with a value of 5, with both Above and Below enabled, while every other distance field is
// "none".
mode0.OnYPixelsFromRad = "firing";
mode0.OnYPixelsFromRadAbove = true;
mode0.OnYPixelsFromRadBelow = true;
mode0.OnYPixelsFromRadValue = 5;
mode0.SpawnAfterXMilliseconds = "none";
mode0.SpawnAfterXMillisecondsDirection = "same";
mode0.SpawnAfterXMillisecondsOffsetX = 0;
mode0.SpawnAfterXMillisecondsOffsetY = 0;
mode0.SpawnAfterXMillisecondsSound = "None";
mode0.SpawnAfterXMillisecondsValue = 0;
mode0.SpawnAfterXMillisecondsX = -1;
mode0.SpawnAfterXMillisecondsY = -1;
mode0.TurnAwayFromRad = false;
// The same case-insensitive Enum.Parse rule applies: "vulnerable" must match an EnemyVulnerability
// member, or the call throws.
mode0.Vulnerability = (global::GameEngine.Enemies.EnemyVulnerability)Enum.Parse(typeof(global::GameEngine.Enemies.EnemyVulnerability), "vulnerable", true);
mode0.XFollowRad = false;
mode0.XReverseAtEdge = false;
mode0.XReverseAtScreenEdge = false;
mode0.XReverseOnCollision = false;
mode0.XReverseOnDamage = false;
mode0.XReverseOnHitRad = false;
// The sine settings (periods 2000 and 1700, radii 0.5 and 1) are set even though all speeds are
// zero. The idle, firing and dead modes share these exact values, while the fall mode sets them to
// zero.
mode0.XSinPeriod = 2000f;
mode0.XSinRadius = 0.5f;
mode0.XSpeed = 0f;
mode0.XSpeedMax = 0f;
mode0.YFollowRad = false;
mode0.YReverseAtEdge = false;
mode0.YReverseAtScreenEdge = false;
mode0.YReverseOnCollision = false;
mode0.YReverseOnDamage = false;
mode0.YReverseOnHitRad = false;
mode0.YSinPeriod = 1700f;
mode0.YSinRadius = 1f;
mode0.YSpeed = 0f;
mode0.YSpeedMax = 0f;
mode0.AlwaysFaceRight = false;
mode0.IsLightSource = false;
// The counter key is built from the mode ID. Renaming a mode's ID means renaming its counter key
// as well, or the pattern breaks.
Enemy.Counters.Add("modeidlecount", 0);
Enemy.Modes.Add(mode0);
// The firing mode loops the attack animation and names idle after 1000 milliseconds. It is the
// only one of the four modes with a spawn entry.
EnemyMode mode1 = new global::GameEngine.Enemies.EnemyMode();
mode1.ActAsCollisionTile = false;
mode1.AfterXMilliseconds = "idle";
mode1.AfterXMillisecondsValue = 1000;
mode1.AlwaysFaceLeft = false;
mode1.AlwaysFaceRad = false;
mode1.AnimationName = "attack";
mode1.HasGravity = false;
mode1.ID = "firing";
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
mode1.OnHitPointPercent = "fall";
mode1.OnHitPointPercentValue = 20;
mode1.OnHitRad = "none";
mode1.OnXPixelsAwayRad = "none";
mode1.OnXPixelsAwayRadBack = true;
mode1.OnXPixelsAwayRadFront = true;
mode1.OnXPixelsAwayRadValue = 0;
mode1.OnXPixelsFromRad = "none";
mode1.OnXPixelsFromRadBack = true;
mode1.OnXPixelsFromRadFront = true;
mode1.OnXPixelsFromRadValue = 0;
mode1.OnYPixelsAwayRad = "none";
mode1.OnYPixelsAwayRadAbove = true;
mode1.OnYPixelsAwayRadBelow = true;
mode1.OnYPixelsAwayRadValue = 0;
mode1.OnYPixelsFromRad = "none";
mode1.OnYPixelsFromRadAbove = true;
mode1.OnYPixelsFromRadBelow = true;
mode1.OnYPixelsFromRadValue = 0;
// The firing mode spawns "enemies:1000" with a value of 80, the bigShoot sound and offsets of 0
// and 44, in direction "same". Firing behaviour is therefore tuned by this value together with the
// AfterXMillisecondsValue of 1000 set above.
mode1.SpawnAfterXMilliseconds = "enemies:1000";
mode1.SpawnAfterXMillisecondsDirection = "same";
mode1.SpawnAfterXMillisecondsOffsetX = 0;
mode1.SpawnAfterXMillisecondsOffsetY = 44;
mode1.SpawnAfterXMillisecondsSound = "bigShoot";
mode1.SpawnAfterXMillisecondsValue = 80;
mode1.SpawnAfterXMillisecondsX = -1;
mode1.SpawnAfterXMillisecondsY = -1;
mode1.TurnAwayFromRad = false;
mode1.Vulnerability = (global::GameEngine.Enemies.EnemyVulnerability)Enum.Parse(typeof(global::GameEngine.Enemies.EnemyVulnerability), "vulnerable", true);
mode1.XFollowRad = false;
mode1.XReverseAtEdge = false;
mode1.XReverseAtScreenEdge = false;
mode1.XReverseOnCollision = false;
mode1.XReverseOnDamage = false;
mode1.XReverseOnHitRad = false;
mode1.XSinPeriod = 2000f;
mode1.XSinRadius = 0.5f;
mode1.XSpeed = 0f;
mode1.XSpeedMax = 0f;
mode1.YFollowRad = false;
mode1.YReverseAtEdge = false;
mode1.YReverseAtScreenEdge = false;
mode1.YReverseOnCollision = false;
mode1.YReverseOnDamage = false;
mode1.YReverseOnHitRad = false;
mode1.YSinPeriod = 1700f;
mode1.YSinRadius = 1f;
mode1.YSpeed = 0f;
mode1.YSpeedMax = 0f;
mode1.AlwaysFaceRight = false;
mode1.IsLightSource = false;
Enemy.Counters.Add("modefiringcount", 0);
Enemy.Modes.Add(mode1);
// The fall mode is the only mode with HasGravity true and a nonzero JumpForce (3), even though the
// enemy-level HasGravity is false. Its 2000 millisecond timer and all four collision sides name
// dead.
EnemyMode mode2 = new global::GameEngine.Enemies.EnemyMode();
mode2.ActAsCollisionTile = false;
mode2.AfterXMilliseconds = "dead";
mode2.AfterXMillisecondsValue = 2000;
mode2.AlwaysFaceLeft = false;
mode2.AlwaysFaceRad = false;
mode2.AnimationName = "fall";
mode2.HasGravity = true;
mode2.ID = "fall";
// The fall and dead modes are the only two that do not ignore world collisions. In the fall mode
// this lets the collision fields below, which name dead, come into play.
mode2.IgnoreWorldCollisions = false;
mode2.JumpForce = 3f;
mode2.JumpInterval = 1;
mode2.JumpTime = 0;
mode2.LoopAnimation = true;
mode2.MoveToDoneMode = "none";
mode2.MoveToMilliseconds = 1000;
mode2.MoveToX = -1;
mode2.MoveToY = -1;
mode2.OnAnimationEnded = "none";
mode2.OnCollisionBottom = "dead";
mode2.OnCollisionLeft = "dead";
mode2.OnCollisionRight = "dead";
mode2.OnCollisionTop = "dead";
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
mode2.OnYPixelsFromRadValue = 5;
mode2.SpawnAfterXMilliseconds = "none";
mode2.SpawnAfterXMillisecondsDirection = "none";
mode2.SpawnAfterXMillisecondsOffsetX = 0;
mode2.SpawnAfterXMillisecondsOffsetY = 0;
mode2.SpawnAfterXMillisecondsSound = "none";
mode2.SpawnAfterXMillisecondsValue = 0;
mode2.SpawnAfterXMillisecondsX = -1;
mode2.SpawnAfterXMillisecondsY = -1;
mode2.TurnAwayFromRad = false;
// "invulnerablenocollision" is the only vulnerability setting other than "vulnerable" among the
// four modes. Only the fall mode uses it.
mode2.Vulnerability = (global::GameEngine.Enemies.EnemyVulnerability)Enum.Parse(typeof(global::GameEngine.Enemies.EnemyVulnerability), "invulnerablenocollision", true);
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
mode2.IsLightSource = false;
Enemy.Counters.Add("modefallcount", 0);
Enemy.Modes.Add(mode2);
// The dead mode names no other mode ID in any of its fields, and it is the only mode whose
// animation does not loop.
EnemyMode mode3 = new global::GameEngine.Enemies.EnemyMode();
mode3.ActAsCollisionTile = false;
mode3.AfterXMilliseconds = "none";
mode3.AfterXMillisecondsValue = 7500;
mode3.AlwaysFaceLeft = false;
mode3.AlwaysFaceRad = false;
mode3.AnimationName = "dead";
mode3.HasGravity = false;
mode3.ID = "dead";
mode3.IgnoreWorldCollisions = false;
mode3.JumpForce = 0f;
mode3.JumpInterval = 0;
mode3.JumpTime = 0;
mode3.LoopAnimation = false;
mode3.MoveToDoneMode = "none";
mode3.MoveToMilliseconds = 1000;
mode3.MoveToX = -1;
mode3.MoveToY = -1;
mode3.OnAnimationEnded = "none";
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
mode3.OnYPixelsFromRadValue = 5;
mode3.SpawnAfterXMilliseconds = "none";
mode3.SpawnAfterXMillisecondsDirection = "none";
mode3.SpawnAfterXMillisecondsOffsetX = 0;
mode3.SpawnAfterXMillisecondsOffsetY = 0;
mode3.SpawnAfterXMillisecondsSound = "none";
mode3.SpawnAfterXMillisecondsValue = 0;
mode3.SpawnAfterXMillisecondsX = -1;
mode3.SpawnAfterXMillisecondsY = -1;
mode3.TurnAwayFromRad = false;
mode3.Vulnerability = (global::GameEngine.Enemies.EnemyVulnerability)Enum.Parse(typeof(global::GameEngine.Enemies.EnemyVulnerability), "vulnerable", true);
mode3.XFollowRad = false;
mode3.XReverseAtEdge = false;
mode3.XReverseAtScreenEdge = false;
mode3.XReverseOnCollision = false;
mode3.XReverseOnDamage = false;
mode3.XReverseOnHitRad = false;
mode3.XSinPeriod = 2000f;
mode3.XSinRadius = 0.5f;
mode3.XSpeed = 0f;
mode3.XSpeedMax = 0f;
mode3.YFollowRad = false;
mode3.YReverseAtEdge = false;
mode3.YReverseAtScreenEdge = false;
mode3.YReverseOnCollision = false;
mode3.YReverseOnDamage = false;
mode3.YReverseOnHitRad = false;
mode3.YSinPeriod = 1700f;
mode3.YSinRadius = 1f;
mode3.YSpeed = 0f;
mode3.YSpeedMax = 0f;
mode3.AlwaysFaceRight = false;
mode3.IsLightSource = false;
Enemy.Counters.Add("modedeadcount", 0);
Enemy.Modes.Add(mode3);
			// The returned enemy carries eight counters: the four general ones and one per mode.
			return Enemy;
		}
	}
}
