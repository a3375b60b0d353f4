/*
 * Builds three enemy definitions as static factory methods on the partial RosterSetup class: a
 * 100-hit-point target with four modes, a one-hit-point piece that damages on contact and has two
 * modes, and a single-mode piece that damages only from below. Each factory uses the
 * GraphicsDevice only to load its sprite sheet. It then creates a new Enemy, fills the enemy-wide
 * fields, seeds four shared counters, and builds its modes one at a time. For each mode it adds a
 * counter and appends the mode to Modes in that order. Modes refer to each other only through ID
 * strings stored in their transition fields, so the behaviour chain is written as matching text.
 * Each returned Enemy gets its own mode objects and its own Modes list.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Enemies
{
	public static partial class RosterSetup
	{


		/// <summary>
		/// Assembles a stationary 100-hit-point enemy with zero touch damage and four modes chained
		/// by ID. Idle's OnDamaged names damaged, and damaged's AfterXMilliseconds names idle
		/// again. Both of those modes name explode as the hit-point percent target. Explode's
		/// OnAnimationEnded names destroyed, and destroyed names nothing further.
		/// </summary>
		public static Enemy Getboss_berlinWallLeftDoor(GraphicsDevice graphics)
		{
// Counters is used below without being created here, so this relies on a new Enemy already holding
// that collection; Modes, by contrast, is replaced with a fresh list further down.
Enemy _Enemy = new Enemy();
// The sprite sheet and the animation helper read the same XML file; the escaped literal here and
// the verbatim one on the next line spell the identical path, so renaming the file means changing
// both lines together.
_Enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\boss_BerlinWallLeftDoor.xml");
_Enemy.animationHelper = new AnimationHelper(@"animations\boss_BerlinWallLeftDoor.xml", string.Empty);
_Enemy.OverrideWidth = -1;
_Enemy.OverrideHeight = -1;
_Enemy.OffsetX = 0;
_Enemy.OffsetY = 0;
_Enemy.DestroyOnCollion = false;
_Enemy.DieOnCollisionWithRad = false;
// OnHitPointPercentValue is 75 in the first two modes below. Taken as a percent of these 100
// points, that threshold falls at 75 points. Changing MaxHitPoints moves the point value while the
// percent stays fixed.
_Enemy.MaxHitPoints = 100;
_Enemy.ShakeScreenOnDeath = false;
// DamagePoints is 0 and all four TouchDamage flags below are false, so no side of this enemy is
// set to deal contact damage.
_Enemy.DamagePoints = 0;
_Enemy.TouchDamageTop = false;
_Enemy.TouchDamageBottom = false;
_Enemy.TouchDamageFront = false;
_Enemy.TouchDamageBack = false;
_Enemy.scrapType = GameEngine.Enemies.Scrap.ScrapType.None;
_Enemy.DrainDamage = 0;
_Enemy.DrainDamageInterval = 1000;
_Enemy.CanMoveRad = false;
_Enemy.IsBoss = false;
_Enemy.Name = "";
_Enemy.HasGravity = false;
_Enemy.Mass = 16f;
// Damage feedback here uses the ImpactDebrisLight effect and the damage sound, whereas the other
// two factories in this file set both fields to None.
_Enemy.DamageEffect = "ImpactDebrisLight";
_Enemy.DamageSound = "damage";
_Enemy.DeathSound = "None";
// Nothing is named for SpawnOnDeath; this enemy's only spawn is attached to the explode mode's
// SpawnAfterXMilliseconds instead.
_Enemy.SpawnOnDeath = "none";
_Enemy.SpawnOnDeathDirection = "same";
_Enemy.SpawnOnDeathX = -1;
_Enemy.SpawnOnDeathY = -1;
_Enemy.SpawnOnDeathOffsetX = 0;
_Enemy.SpawnOnDeathOffsetY = 0;
_Enemy.Modes = new List<EnemyMode>();
// These same four counters are seeded with 0 in every factory in this file before any mode is
// built; one more counter per mode is added as each mode is finished.
_Enemy.Counters.Add("jumpcount", 0);
_Enemy.Counters.Add("hitradcount", 0);
_Enemy.Counters.Add("hitbyradcount", 0);
_Enemy.Counters.Add("spawnedenemycount", 0);
// Every mode follows one pattern: create an EnemyMode, set every field explicitly, add a counter
// named "mode" plus the ID plus "count", then append it to Modes. List order follows these blocks,
// so idle is Modes[0] and destroyed is Modes[3].
EnemyMode _EnemyMode;
_EnemyMode = new EnemyMode();
// ActAsCollisionTile is true in all four of this enemy's modes, including explode and destroyed.
_EnemyMode.ActAsCollisionTile = true;
_EnemyMode.AfterXMilliseconds = "none";
_EnemyMode.AfterXMillisecondsValue = 1000;
_EnemyMode.AlwaysFaceLeft = false;
_EnemyMode.AlwaysFaceRad = false;
_EnemyMode.AnimationName = "idle";
_EnemyMode.HasGravity = false;
// This ID is the string the damaged mode's AfterXMilliseconds holds to come back here, so renaming
// it means changing that field too.
_EnemyMode.ID = "idle";
_EnemyMode.IgnoreWorldCollisions = false;
_EnemyMode.JumpForce = 0f;
_EnemyMode.JumpInterval = 0;
_EnemyMode.JumpTime = 0;
_EnemyMode.LoopAnimation = true;
_EnemyMode.MoveToDoneMode = "none";
_EnemyMode.MoveToMilliseconds = 1000;
_EnemyMode.MoveToX = -1;
_EnemyMode.MoveToY = -1;
_EnemyMode.OnAnimationEnded = "none";
_EnemyMode.OnCollisionBottom = "none";
_EnemyMode.OnCollisionLeft = "none";
_EnemyMode.OnCollisionRight = "none";
_EnemyMode.OnCollisionTop = "none";
_EnemyMode.OnCondition = "none";
_EnemyMode.OnConditionCounter = "none";
_EnemyMode.OnConditionOperator = "greater than";
_EnemyMode.OnConditionValue = 0;
// OnDamaged must match the ID of the second mode below exactly, since modes are linked only by
// these strings.
_EnemyMode.OnDamaged = "damaged";
_EnemyMode.OnHitByRad = "";
// Idle and damaged both carry this explode target at 75, so crossing the threshold is configured
// to switch modes whichever of the two is current.
_EnemyMode.OnHitPointPercent = "explode";
_EnemyMode.OnHitPointPercentValue = 75;
_EnemyMode.OnHitRad = "none";
_EnemyMode.OnXPixelsAwayRad = "none";
_EnemyMode.OnXPixelsAwayRadBack = true;
_EnemyMode.OnXPixelsAwayRadFront = true;
_EnemyMode.OnXPixelsAwayRadValue = 0;
_EnemyMode.OnXPixelsFromRad = "none";
_EnemyMode.OnXPixelsFromRadBack = true;
_EnemyMode.OnXPixelsFromRadFront = true;
_EnemyMode.OnXPixelsFromRadValue = 0;
_EnemyMode.OnYPixelsAwayRad = "none";
_EnemyMode.OnYPixelsAwayRadAbove = true;
_EnemyMode.OnYPixelsAwayRadBelow = true;
_EnemyMode.OnYPixelsAwayRadValue = 0;
_EnemyMode.OnYPixelsFromRad = "none";
_EnemyMode.OnYPixelsFromRadAbove = true;
_EnemyMode.OnYPixelsFromRadBelow = true;
_EnemyMode.OnYPixelsFromRadValue = 0;
_EnemyMode.SpawnAfterXMilliseconds = "none";
_EnemyMode.SpawnAfterXMillisecondsDirection = "same";
_EnemyMode.SpawnAfterXMillisecondsOffsetX = 0;
_EnemyMode.SpawnAfterXMillisecondsOffsetY = 0;
_EnemyMode.SpawnAfterXMillisecondsSound = "None";
_EnemyMode.SpawnAfterXMillisecondsValue = 1000;
_EnemyMode.SpawnAfterXMillisecondsX = -1;
_EnemyMode.SpawnAfterXMillisecondsY = -1;
_EnemyMode.TurnAwayFromRad = false;
// Vulnerable applies in idle and damaged only; explode and destroyed both switch to
// invulnerableignoreeverything.
_EnemyMode.Vulnerability = EnemyVulnerability.vulnerable;
_EnemyMode.XFollowRad = false;
_EnemyMode.XReverseAtEdge = false;
_EnemyMode.XReverseAtScreenEdge = false;
_EnemyMode.XReverseOnCollision = false;
_EnemyMode.XReverseOnDamage = false;
_EnemyMode.XReverseOnHitRad = false;
_EnemyMode.XSinPeriod = 0f;
_EnemyMode.XSinRadius = 0f;
_EnemyMode.XSpeed = 0f;
_EnemyMode.XSpeedMax = 0f;
_EnemyMode.YFollowRad = false;
_EnemyMode.YReverseAtEdge = false;
_EnemyMode.YReverseAtScreenEdge = false;
_EnemyMode.YReverseOnCollision = false;
_EnemyMode.YReverseOnDamage = false;
_EnemyMode.YReverseOnHitRad = false;
_EnemyMode.YSinPeriod = 0f;
_EnemyMode.YSinRadius = 0f;
_EnemyMode.YSpeed = 0f;
_EnemyMode.YSpeedMax = 0f;
_EnemyMode.AlwaysFaceRight = false;
_EnemyMode.IsLightSource = false;
// The counter key is built from this mode's ID: "mode" + "idle" + "count" gives modeidlecount.
// Keep the key in step if the ID changes.
_Enemy.Counters.Add("modeidlecount", 0);
_Enemy.Modes.Add(_EnemyMode);
EnemyMode _EnemyMode1;
_EnemyMode1 = new EnemyMode();
_EnemyMode1.ActAsCollisionTile = true;
// AfterXMilliseconds names idle with a value of 25, against the 1000 left on modes whose
// AfterXMilliseconds is none. This mode is therefore set to hand back to idle after a much shorter
// span.
_EnemyMode1.AfterXMilliseconds = "idle";
_EnemyMode1.AfterXMillisecondsValue = 25;
_EnemyMode1.AlwaysFaceLeft = false;
_EnemyMode1.AlwaysFaceRad = false;
// AnimationName and ID differ here: the mode is named by the ID damaged but plays the damage
// animation.
_EnemyMode1.AnimationName = "damage";
_EnemyMode1.HasGravity = false;
_EnemyMode1.ID = "damaged";
_EnemyMode1.IgnoreWorldCollisions = false;
_EnemyMode1.JumpForce = 0f;
_EnemyMode1.JumpInterval = 0;
_EnemyMode1.JumpTime = 0;
_EnemyMode1.LoopAnimation = true;
_EnemyMode1.MoveToDoneMode = "none";
_EnemyMode1.MoveToMilliseconds = 1000;
_EnemyMode1.MoveToX = -1;
_EnemyMode1.MoveToY = -1;
_EnemyMode1.OnAnimationEnded = "none";
_EnemyMode1.OnCollisionBottom = "none";
_EnemyMode1.OnCollisionLeft = "none";
_EnemyMode1.OnCollisionRight = "none";
_EnemyMode1.OnCollisionTop = "none";
_EnemyMode1.OnCondition = "none";
_EnemyMode1.OnConditionCounter = "none";
_EnemyMode1.OnConditionOperator = "none";
_EnemyMode1.OnConditionValue = 0;
// OnDamaged is none in this mode, so a hit while already damaged names no mode to switch to. The
// only exits configured are the timer back to idle and the hit-point threshold to explode.
_EnemyMode1.OnDamaged = "none";
_EnemyMode1.OnHitByRad = "";
_EnemyMode1.OnHitPointPercent = "explode";
_EnemyMode1.OnHitPointPercentValue = 75;
_EnemyMode1.OnHitRad = "none";
_EnemyMode1.OnXPixelsAwayRad = "none";
_EnemyMode1.OnXPixelsAwayRadBack = true;
_EnemyMode1.OnXPixelsAwayRadFront = true;
_EnemyMode1.OnXPixelsAwayRadValue = 0;
_EnemyMode1.OnXPixelsFromRad = "none";
_EnemyMode1.OnXPixelsFromRadBack = true;
_EnemyMode1.OnXPixelsFromRadFront = true;
_EnemyMode1.OnXPixelsFromRadValue = 0;
_EnemyMode1.OnYPixelsAwayRad = "none";
_EnemyMode1.OnYPixelsAwayRadAbove = true;
_EnemyMode1.OnYPixelsAwayRadBelow = true;
_EnemyMode1.OnYPixelsAwayRadValue = 0;
_EnemyMode1.OnYPixelsFromRad = "none";
_EnemyMode1.OnYPixelsFromRadAbove = true;
_EnemyMode1.OnYPixelsFromRadBelow = true;
_EnemyMode1.OnYPixelsFromRadValue = 0;
_EnemyMode1.SpawnAfterXMilliseconds = "none";
_EnemyMode1.SpawnAfterXMillisecondsDirection = "none";
_EnemyMode1.SpawnAfterXMillisecondsOffsetX = 0;
_EnemyMode1.SpawnAfterXMillisecondsOffsetY = 0;
_EnemyMode1.SpawnAfterXMillisecondsSound = "none";
_EnemyMode1.SpawnAfterXMillisecondsValue = 1000;
_EnemyMode1.SpawnAfterXMillisecondsX = -1;
_EnemyMode1.SpawnAfterXMillisecondsY = -1;
_EnemyMode1.TurnAwayFromRad = false;
_EnemyMode1.Vulnerability = EnemyVulnerability.vulnerable;
_EnemyMode1.XFollowRad = false;
_EnemyMode1.XReverseAtEdge = false;
_EnemyMode1.XReverseAtScreenEdge = false;
_EnemyMode1.XReverseOnCollision = false;
_EnemyMode1.XReverseOnDamage = false;
_EnemyMode1.XReverseOnHitRad = false;
_EnemyMode1.XSinPeriod = 0f;
_EnemyMode1.XSinRadius = 0f;
_EnemyMode1.XSpeed = 0f;
_EnemyMode1.XSpeedMax = 0f;
_EnemyMode1.YFollowRad = false;
_EnemyMode1.YReverseAtEdge = false;
_EnemyMode1.YReverseAtScreenEdge = false;
_EnemyMode1.YReverseOnCollision = false;
_EnemyMode1.YReverseOnDamage = false;
_EnemyMode1.YReverseOnHitRad = false;
_EnemyMode1.YSinPeriod = 0f;
_EnemyMode1.YSinRadius = 0f;
_EnemyMode1.YSpeed = 0f;
_EnemyMode1.YSpeedMax = 0f;
_EnemyMode1.AlwaysFaceRight = false;
_EnemyMode1.IsLightSource = false;
// Following the ID pattern, damaged yields modedamagedcount.
_Enemy.Counters.Add("modedamagedcount", 0);
_Enemy.Modes.Add(_EnemyMode1);
EnemyMode _EnemyMode2;
_EnemyMode2 = new EnemyMode();
_EnemyMode2.ActAsCollisionTile = true;
_EnemyMode2.AfterXMilliseconds = "none";
_EnemyMode2.AfterXMillisecondsValue = 1000;
_EnemyMode2.AlwaysFaceLeft = false;
_EnemyMode2.AlwaysFaceRad = false;
// Explode and destroyed both play idle_Dead, and both set LoopAnimation to false.
_EnemyMode2.AnimationName = "idle_Dead";
_EnemyMode2.HasGravity = false;
_EnemyMode2.ID = "explode";
_EnemyMode2.IgnoreWorldCollisions = false;
_EnemyMode2.JumpForce = 0f;
_EnemyMode2.JumpInterval = 0;
_EnemyMode2.JumpTime = 0;
_EnemyMode2.LoopAnimation = false;
_EnemyMode2.MoveToDoneMode = "none";
_EnemyMode2.MoveToMilliseconds = 1000;
_EnemyMode2.MoveToX = -1;
_EnemyMode2.MoveToY = -1;
// OnAnimationEnded names destroyed, the next mode. LoopAnimation is false just above, so the
// animation has an end for this field to act on.
_EnemyMode2.OnAnimationEnded = "destroyed";
_EnemyMode2.OnCollisionBottom = "none";
_EnemyMode2.OnCollisionLeft = "none";
_EnemyMode2.OnCollisionRight = "none";
_EnemyMode2.OnCollisionTop = "none";
_EnemyMode2.OnCondition = "none";
_EnemyMode2.OnConditionCounter = "none";
_EnemyMode2.OnConditionOperator = "none";
_EnemyMode2.OnConditionValue = 0;
_EnemyMode2.OnDamaged = "none";
_EnemyMode2.OnHitByRad = "";
_EnemyMode2.OnHitPointPercent = "none";
_EnemyMode2.OnHitPointPercentValue = 0;
_EnemyMode2.OnHitRad = "none";
_EnemyMode2.OnXPixelsAwayRad = "none";
_EnemyMode2.OnXPixelsAwayRadBack = true;
_EnemyMode2.OnXPixelsAwayRadFront = true;
_EnemyMode2.OnXPixelsAwayRadValue = 0;
_EnemyMode2.OnXPixelsFromRad = "none";
_EnemyMode2.OnXPixelsFromRadBack = true;
_EnemyMode2.OnXPixelsFromRadFront = true;
_EnemyMode2.OnXPixelsFromRadValue = 0;
_EnemyMode2.OnYPixelsAwayRad = "none";
_EnemyMode2.OnYPixelsAwayRadAbove = true;
_EnemyMode2.OnYPixelsAwayRadBelow = true;
_EnemyMode2.OnYPixelsAwayRadValue = 0;
_EnemyMode2.OnYPixelsFromRad = "none";
_EnemyMode2.OnYPixelsFromRadAbove = true;
_EnemyMode2.OnYPixelsFromRadBelow = true;
_EnemyMode2.OnYPixelsFromRadValue = 0;
// The spawn string is passed as it stands, with the explosion sound, direction same, zero offsets,
// and a value of 1000 like the other modes.
_EnemyMode2.SpawnAfterXMilliseconds = "enemies:2001";
_EnemyMode2.SpawnAfterXMillisecondsDirection = "same";
_EnemyMode2.SpawnAfterXMillisecondsOffsetX = 0;
_EnemyMode2.SpawnAfterXMillisecondsOffsetY = 0;
_EnemyMode2.SpawnAfterXMillisecondsSound = "explosion";
_EnemyMode2.SpawnAfterXMillisecondsValue = 1000;
_EnemyMode2.SpawnAfterXMillisecondsX = -1;
_EnemyMode2.SpawnAfterXMillisecondsY = -1;
_EnemyMode2.TurnAwayFromRad = false;
// From this mode on the enemy is invulnerableignoreeverything, unlike the vulnerable setting of
// the first two modes.
_EnemyMode2.Vulnerability = EnemyVulnerability.invulnerableignoreeverything;
_EnemyMode2.XFollowRad = false;
_EnemyMode2.XReverseAtEdge = false;
_EnemyMode2.XReverseAtScreenEdge = false;
_EnemyMode2.XReverseOnCollision = false;
_EnemyMode2.XReverseOnDamage = false;
_EnemyMode2.XReverseOnHitRad = false;
_EnemyMode2.XSinPeriod = 0f;
_EnemyMode2.XSinRadius = 0f;
_EnemyMode2.XSpeed = 0f;
_EnemyMode2.XSpeedMax = 0f;
_EnemyMode2.YFollowRad = false;
_EnemyMode2.YReverseAtEdge = false;
_EnemyMode2.YReverseAtScreenEdge = false;
_EnemyMode2.YReverseOnCollision = false;
_EnemyMode2.YReverseOnDamage = false;
_EnemyMode2.YReverseOnHitRad = false;
_EnemyMode2.YSinPeriod = 0f;
_EnemyMode2.YSinRadius = 0f;
_EnemyMode2.YSpeed = 0f;
_EnemyMode2.YSpeedMax = 0f;
_EnemyMode2.AlwaysFaceRight = false;
_EnemyMode2.IsLightSource = false;
_Enemy.Counters.Add("modeexplodecount", 0);
_Enemy.Modes.Add(_EnemyMode2);
EnemyMode _EnemyMode3;
_EnemyMode3 = new EnemyMode();
_EnemyMode3.ActAsCollisionTile = true;
_EnemyMode3.AfterXMilliseconds = "none";
_EnemyMode3.AfterXMillisecondsValue = 1000;
_EnemyMode3.AlwaysFaceLeft = false;
_EnemyMode3.AlwaysFaceRad = false;
_EnemyMode3.AnimationName = "idle_Dead";
_EnemyMode3.HasGravity = false;
// Destroyed is the last mode: none of its fields names another mode's ID, so nothing in this
// definition leads out of it.
_EnemyMode3.ID = "destroyed";
_EnemyMode3.IgnoreWorldCollisions = false;
_EnemyMode3.JumpForce = 0f;
_EnemyMode3.JumpInterval = 0;
_EnemyMode3.JumpTime = 0;
_EnemyMode3.LoopAnimation = false;
_EnemyMode3.MoveToDoneMode = "none";
_EnemyMode3.MoveToMilliseconds = 1000;
_EnemyMode3.MoveToX = -1;
_EnemyMode3.MoveToY = -1;
_EnemyMode3.OnAnimationEnded = "none";
_EnemyMode3.OnCollisionBottom = "none";
_EnemyMode3.OnCollisionLeft = "none";
_EnemyMode3.OnCollisionRight = "none";
_EnemyMode3.OnCollisionTop = "none";
_EnemyMode3.OnCondition = "none";
_EnemyMode3.OnConditionCounter = "none";
_EnemyMode3.OnConditionOperator = "none";
_EnemyMode3.OnConditionValue = 0;
_EnemyMode3.OnDamaged = "none";
_EnemyMode3.OnHitByRad = "";
_EnemyMode3.OnHitPointPercent = "none";
_EnemyMode3.OnHitPointPercentValue = 0;
_EnemyMode3.OnHitRad = "none";
_EnemyMode3.OnXPixelsAwayRad = "none";
_EnemyMode3.OnXPixelsAwayRadBack = true;
_EnemyMode3.OnXPixelsAwayRadFront = true;
_EnemyMode3.OnXPixelsAwayRadValue = 0;
_EnemyMode3.OnXPixelsFromRad = "none";
_EnemyMode3.OnXPixelsFromRadBack = true;
_EnemyMode3.OnXPixelsFromRadFront = true;
_EnemyMode3.OnXPixelsFromRadValue = 0;
_EnemyMode3.OnYPixelsAwayRad = "none";
_EnemyMode3.OnYPixelsAwayRadAbove = true;
_EnemyMode3.OnYPixelsAwayRadBelow = true;
_EnemyMode3.OnYPixelsAwayRadValue = 0;
_EnemyMode3.OnYPixelsFromRad = "none";
_EnemyMode3.OnYPixelsFromRadAbove = true;
_EnemyMode3.OnYPixelsFromRadBelow = true;
_EnemyMode3.OnYPixelsFromRadValue = 0;
_EnemyMode3.SpawnAfterXMilliseconds = "none";
_EnemyMode3.SpawnAfterXMillisecondsDirection = "none";
_EnemyMode3.SpawnAfterXMillisecondsOffsetX = 0;
_EnemyMode3.SpawnAfterXMillisecondsOffsetY = 0;
_EnemyMode3.SpawnAfterXMillisecondsSound = "none";
_EnemyMode3.SpawnAfterXMillisecondsValue = 1000;
_EnemyMode3.SpawnAfterXMillisecondsX = -1;
_EnemyMode3.SpawnAfterXMillisecondsY = -1;
_EnemyMode3.TurnAwayFromRad = false;
_EnemyMode3.Vulnerability = EnemyVulnerability.invulnerableignoreeverything;
_EnemyMode3.XFollowRad = false;
_EnemyMode3.XReverseAtEdge = false;
_EnemyMode3.XReverseAtScreenEdge = false;
_EnemyMode3.XReverseOnCollision = false;
_EnemyMode3.XReverseOnDamage = false;
_EnemyMode3.XReverseOnHitRad = false;
_EnemyMode3.XSinPeriod = 0f;
_EnemyMode3.XSinRadius = 0f;
_EnemyMode3.XSpeed = 0f;
_EnemyMode3.XSpeedMax = 0f;
_EnemyMode3.YFollowRad = false;
_EnemyMode3.YReverseAtEdge = false;
_EnemyMode3.YReverseAtScreenEdge = false;
_EnemyMode3.YReverseOnCollision = false;
_EnemyMode3.YReverseOnDamage = false;
_EnemyMode3.YReverseOnHitRad = false;
_EnemyMode3.YSinPeriod = 0f;
_EnemyMode3.YSinRadius = 0f;
_EnemyMode3.YSpeed = 0f;
_EnemyMode3.YSpeedMax = 0f;
_EnemyMode3.AlwaysFaceRight = false;
_EnemyMode3.IsLightSource = false;
// The key modedestroyedcount follows the same ID pattern.
_Enemy.Counters.Add("modedestroyedcount", 0);
_Enemy.Modes.Add(_EnemyMode3);

			// Returns the Enemy with four modes in the order idle, damaged, explode, destroyed,
			// and with eight counters added here: the four shared ones plus one per mode.
			return _Enemy;
		}


		/// <summary>
		/// Assembles a one-hit-point enemy that damages on contact from every side and has two
		/// modes, idle and dead. Idle moves with XSpeed 4 and names dead in AfterXMilliseconds with
		/// a value of 45. Dead has zero speed, sets AlwaysFaceRad, and names no further mode.
		/// </summary>
		public static Enemy GetBossDmg_40x40(GraphicsDevice graphics)
		{
Enemy _Enemy = new Enemy();
_Enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bossDmg_40x40.xml");
_Enemy.animationHelper = new AnimationHelper(@"animations\bossDmg_40x40.xml", string.Empty);
_Enemy.OverrideWidth = -1;
_Enemy.OverrideHeight = -1;
_Enemy.OffsetX = 0;
_Enemy.OffsetY = 0;
_Enemy.DestroyOnCollion = false;
_Enemy.DieOnCollisionWithRad = false;
// MaxHitPoints is 1, yet both modes below set invulnerablenocollision and neither names an
// OnHitPointPercent target.
_Enemy.MaxHitPoints = 1;
_Enemy.ShakeScreenOnDeath = false;
// DamagePoints 12 with all four TouchDamage flags true makes every side a damaging side; the
// barbed wire factory below keeps only the bottom.
_Enemy.DamagePoints = 12;
_Enemy.TouchDamageTop = true;
_Enemy.TouchDamageBottom = true;
_Enemy.TouchDamageFront = true;
_Enemy.TouchDamageBack = true;
_Enemy.scrapType = GameEngine.Enemies.Scrap.ScrapType.None;
_Enemy.DrainDamage = 0;
_Enemy.DrainDamageInterval = 1000;
_Enemy.CanMoveRad = false;
_Enemy.IsBoss = false;
_Enemy.Name = "";
_Enemy.HasGravity = false;
_Enemy.Mass = 16f;
_Enemy.DamageEffect = "None";
_Enemy.DamageSound = "None";
_Enemy.DeathSound = "None";
_Enemy.SpawnOnDeath = "none";
_Enemy.SpawnOnDeathDirection = "same";
_Enemy.SpawnOnDeathX = -1;
_Enemy.SpawnOnDeathY = -1;
_Enemy.SpawnOnDeathOffsetX = 0;
_Enemy.SpawnOnDeathOffsetY = 0;
_Enemy.Modes = new List<EnemyMode>();
_Enemy.Counters.Add("jumpcount", 0);
_Enemy.Counters.Add("hitradcount", 0);
_Enemy.Counters.Add("hitbyradcount", 0);
_Enemy.Counters.Add("spawnedenemycount", 0);
EnemyMode _EnemyMode;
_EnemyMode = new EnemyMode();
// Unlike the first factory, this one sets ActAsCollisionTile to false in both of its modes.
_EnemyMode.ActAsCollisionTile = false;
// This is the only field in idle that names another mode: AfterXMilliseconds points to dead with a
// value of 45, so leaving idle is configured on that timer alone.
_EnemyMode.AfterXMilliseconds = "dead";
_EnemyMode.AfterXMillisecondsValue = 45;
_EnemyMode.AlwaysFaceLeft = false;
_EnemyMode.AlwaysFaceRad = false;
_EnemyMode.AnimationName = "idle";
_EnemyMode.HasGravity = false;
_EnemyMode.ID = "idle";
_EnemyMode.IgnoreWorldCollisions = false;
_EnemyMode.JumpForce = 0f;
_EnemyMode.JumpInterval = 0;
_EnemyMode.JumpTime = 0;
_EnemyMode.LoopAnimation = true;
_EnemyMode.MoveToDoneMode = "none";
_EnemyMode.MoveToMilliseconds = 1000;
_EnemyMode.MoveToX = -1;
_EnemyMode.MoveToY = -1;
_EnemyMode.OnAnimationEnded = "none";
_EnemyMode.OnCollisionBottom = "none";
_EnemyMode.OnCollisionLeft = "none";
_EnemyMode.OnCollisionRight = "none";
_EnemyMode.OnCollisionTop = "none";
_EnemyMode.OnCondition = "none";
_EnemyMode.OnConditionCounter = "none";
_EnemyMode.OnConditionOperator = "greater than";
_EnemyMode.OnConditionValue = 0;
_EnemyMode.OnDamaged = "none";
_EnemyMode.OnHitByRad = "";
_EnemyMode.OnHitPointPercent = "none";
_EnemyMode.OnHitPointPercentValue = 0;
_EnemyMode.OnHitRad = "none";
_EnemyMode.OnXPixelsAwayRad = "none";
_EnemyMode.OnXPixelsAwayRadBack = true;
_EnemyMode.OnXPixelsAwayRadFront = true;
_EnemyMode.OnXPixelsAwayRadValue = 0;
_EnemyMode.OnXPixelsFromRad = "none";
_EnemyMode.OnXPixelsFromRadBack = true;
_EnemyMode.OnXPixelsFromRadFront = true;
_EnemyMode.OnXPixelsFromRadValue = 0;
_EnemyMode.OnYPixelsAwayRad = "none";
_EnemyMode.OnYPixelsAwayRadAbove = true;
_EnemyMode.OnYPixelsAwayRadBelow = true;
_EnemyMode.OnYPixelsAwayRadValue = 0;
_EnemyMode.OnYPixelsFromRad = "none";
_EnemyMode.OnYPixelsFromRadAbove = true;
_EnemyMode.OnYPixelsFromRadBelow = true;
_EnemyMode.OnYPixelsFromRadValue = 0;
_EnemyMode.SpawnAfterXMilliseconds = "none";
_EnemyMode.SpawnAfterXMillisecondsDirection = "same";
_EnemyMode.SpawnAfterXMillisecondsOffsetX = 0;
_EnemyMode.SpawnAfterXMillisecondsOffsetY = 0;
_EnemyMode.SpawnAfterXMillisecondsSound = "None";
_EnemyMode.SpawnAfterXMillisecondsValue = 1000;
_EnemyMode.SpawnAfterXMillisecondsX = -1;
_EnemyMode.SpawnAfterXMillisecondsY = -1;
_EnemyMode.TurnAwayFromRad = false;
// Both modes of this enemy use invulnerablenocollision, the same setting the barbed wire's single
// mode uses.
_EnemyMode.Vulnerability = EnemyVulnerability.invulnerablenocollision;
_EnemyMode.XFollowRad = false;
_EnemyMode.XReverseAtEdge = false;
_EnemyMode.XReverseAtScreenEdge = false;
_EnemyMode.XReverseOnCollision = false;
_EnemyMode.XReverseOnDamage = false;
_EnemyMode.XReverseOnHitRad = false;
_EnemyMode.XSinPeriod = 0f;
_EnemyMode.XSinRadius = 0f;
// XSpeed 4 is the only nonzero speed in this file; the dead mode sets it back to 0, and XSpeedMax
// stays 0 in both modes.
_EnemyMode.XSpeed = 4f;
_EnemyMode.XSpeedMax = 0f;
_EnemyMode.YFollowRad = false;
_EnemyMode.YReverseAtEdge = false;
_EnemyMode.YReverseAtScreenEdge = false;
_EnemyMode.YReverseOnCollision = false;
_EnemyMode.YReverseOnDamage = false;
_EnemyMode.YReverseOnHitRad = false;
_EnemyMode.YSinPeriod = 0f;
_EnemyMode.YSinRadius = 0f;
_EnemyMode.YSpeed = 0f;
_EnemyMode.YSpeedMax = 0f;
_EnemyMode.AlwaysFaceRight = false;
_EnemyMode.IsLightSource = false;
_Enemy.Counters.Add("modeidlecount", 0);
_Enemy.Modes.Add(_EnemyMode);
EnemyMode _EnemyMode1;
_EnemyMode1 = new EnemyMode();
_EnemyMode1.ActAsCollisionTile = false;
_EnemyMode1.AfterXMilliseconds = "none";
_EnemyMode1.AfterXMillisecondsValue = 15;
_EnemyMode1.AlwaysFaceLeft = false;
// AlwaysFaceRad is true only in this mode across the whole file.
_EnemyMode1.AlwaysFaceRad = true;
_EnemyMode1.AnimationName = "dead";
_EnemyMode1.HasGravity = false;
_EnemyMode1.ID = "dead";
_EnemyMode1.IgnoreWorldCollisions = false;
_EnemyMode1.JumpForce = 0f;
_EnemyMode1.JumpInterval = 0;
_EnemyMode1.JumpTime = 0;
_EnemyMode1.LoopAnimation = true;
_EnemyMode1.MoveToDoneMode = "none";
_EnemyMode1.MoveToMilliseconds = 1000;
_EnemyMode1.MoveToX = -1;
_EnemyMode1.MoveToY = -1;
_EnemyMode1.OnAnimationEnded = "none";
_EnemyMode1.OnCollisionBottom = "none";
_EnemyMode1.OnCollisionLeft = "none";
_EnemyMode1.OnCollisionRight = "none";
_EnemyMode1.OnCollisionTop = "none";
_EnemyMode1.OnCondition = "none";
_EnemyMode1.OnConditionCounter = "none";
_EnemyMode1.OnConditionOperator = "none";
_EnemyMode1.OnConditionValue = 0;
_EnemyMode1.OnDamaged = "none";
_EnemyMode1.OnHitByRad = "";
_EnemyMode1.OnHitPointPercent = "none";
_EnemyMode1.OnHitPointPercentValue = 0;
_EnemyMode1.OnHitRad = "none";
_EnemyMode1.OnXPixelsAwayRad = "none";
_EnemyMode1.OnXPixelsAwayRadBack = true;
_EnemyMode1.OnXPixelsAwayRadFront = true;
_EnemyMode1.OnXPixelsAwayRadValue = 0;
_EnemyMode1.OnXPixelsFromRad = "none";
_EnemyMode1.OnXPixelsFromRadBack = true;
_EnemyMode1.OnXPixelsFromRadFront = true;
_EnemyMode1.OnXPixelsFromRadValue = 0;
_EnemyMode1.OnYPixelsAwayRad = "none";
_EnemyMode1.OnYPixelsAwayRadAbove = true;
_EnemyMode1.OnYPixelsAwayRadBelow = true;
_EnemyMode1.OnYPixelsAwayRadValue = 0;
_EnemyMode1.OnYPixelsFromRad = "none";
_EnemyMode1.OnYPixelsFromRadAbove = true;
_EnemyMode1.OnYPixelsFromRadBelow = true;
_EnemyMode1.OnYPixelsFromRadValue = 0;
_EnemyMode1.SpawnAfterXMilliseconds = "none";
_EnemyMode1.SpawnAfterXMillisecondsDirection = "none";
_EnemyMode1.SpawnAfterXMillisecondsOffsetX = 0;
_EnemyMode1.SpawnAfterXMillisecondsOffsetY = 0;
_EnemyMode1.SpawnAfterXMillisecondsSound = "none";
_EnemyMode1.SpawnAfterXMillisecondsValue = 1000;
_EnemyMode1.SpawnAfterXMillisecondsX = -1;
_EnemyMode1.SpawnAfterXMillisecondsY = -1;
_EnemyMode1.TurnAwayFromRad = false;
_EnemyMode1.Vulnerability = EnemyVulnerability.invulnerablenocollision;
_EnemyMode1.XFollowRad = false;
_EnemyMode1.XReverseAtEdge = false;
_EnemyMode1.XReverseAtScreenEdge = false;
_EnemyMode1.XReverseOnCollision = false;
_EnemyMode1.XReverseOnDamage = false;
_EnemyMode1.XReverseOnHitRad = false;
_EnemyMode1.XSinPeriod = 0f;
_EnemyMode1.XSinRadius = 0f;
_EnemyMode1.XSpeed = 0f;
_EnemyMode1.XSpeedMax = 0f;
_EnemyMode1.YFollowRad = false;
_EnemyMode1.YReverseAtEdge = false;
_EnemyMode1.YReverseAtScreenEdge = false;
_EnemyMode1.YReverseOnCollision = false;
_EnemyMode1.YReverseOnDamage = false;
_EnemyMode1.YReverseOnHitRad = false;
_EnemyMode1.YSinPeriod = 0f;
_EnemyMode1.YSinRadius = 0f;
_EnemyMode1.YSpeed = 0f;
_EnemyMode1.YSpeedMax = 0f;
_EnemyMode1.AlwaysFaceRight = false;
_EnemyMode1.IsLightSource = false;
// The key modedeadcount comes from the ID dead.
_Enemy.Counters.Add("modedeadcount", 0);
_Enemy.Modes.Add(_EnemyMode1);

			// Returns with two modes, idle first, and six counters added here.
			return _Enemy;
		}


		/// <summary>
		/// Assembles a single-mode enemy that deals 8 damage through its bottom side only. Its one
		/// mode, idle, names no other ID in any transition field, so this definition gives it
		/// nowhere to switch to.
		/// </summary>
		public static Enemy GetbarbedWire_top(GraphicsDevice graphics)
		{
Enemy _Enemy = new Enemy();
_Enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\barbedWire_top.xml");
_Enemy.animationHelper = new AnimationHelper(@"animations\barbedWire_top.xml", string.Empty);
// This is the only factory here that overrides a size: width 30, with height left at -1 like every
// override in the other two factories.
_Enemy.OverrideWidth = 30;
_Enemy.OverrideHeight = -1;
_Enemy.OffsetX = 0;
_Enemy.OffsetY = 0;
_Enemy.DestroyOnCollion = false;
_Enemy.DieOnCollisionWithRad = false;
_Enemy.MaxHitPoints = 1;
_Enemy.ShakeScreenOnDeath = false;
_Enemy.DamagePoints = 8;
// Of the four touch flags only TouchDamageBottom is true, so the 8 DamagePoints are tied to the
// bottom side alone.
_Enemy.TouchDamageTop = false;
_Enemy.TouchDamageBottom = true;
_Enemy.TouchDamageFront = false;
_Enemy.TouchDamageBack = false;
_Enemy.scrapType = GameEngine.Enemies.Scrap.ScrapType.None;
_Enemy.DrainDamage = 0;
_Enemy.DrainDamageInterval = 1000;
_Enemy.CanMoveRad = false;
_Enemy.IsBoss = false;
_Enemy.Name = "";
_Enemy.HasGravity = false;
_Enemy.Mass = 16f;
_Enemy.DamageEffect = "None";
_Enemy.DamageSound = "None";
_Enemy.DeathSound = "None";
_Enemy.SpawnOnDeath = "none";
_Enemy.SpawnOnDeathDirection = "same";
_Enemy.SpawnOnDeathX = -1;
_Enemy.SpawnOnDeathY = -1;
_Enemy.SpawnOnDeathOffsetX = 0;
_Enemy.SpawnOnDeathOffsetY = 0;
_Enemy.Modes = new List<EnemyMode>();
_Enemy.Counters.Add("jumpcount", 0);
_Enemy.Counters.Add("hitradcount", 0);
_Enemy.Counters.Add("hitbyradcount", 0);
_Enemy.Counters.Add("spawnedenemycount", 0);
EnemyMode _EnemyMode;
_EnemyMode = new EnemyMode();
// ActAsCollisionTile is true here, as in the first factory, while the one-hit-point factory above
// sets it false.
_EnemyMode.ActAsCollisionTile = true;
_EnemyMode.AfterXMilliseconds = "none";
_EnemyMode.AfterXMillisecondsValue = 1000;
_EnemyMode.AlwaysFaceLeft = false;
_EnemyMode.AlwaysFaceRad = false;
_EnemyMode.AnimationName = "idle";
_EnemyMode.HasGravity = false;
_EnemyMode.ID = "idle";
_EnemyMode.IgnoreWorldCollisions = false;
_EnemyMode.JumpForce = 0f;
_EnemyMode.JumpInterval = 0;
_EnemyMode.JumpTime = 0;
_EnemyMode.LoopAnimation = true;
_EnemyMode.MoveToDoneMode = "none";
_EnemyMode.MoveToMilliseconds = 1000;
_EnemyMode.MoveToX = -1;
_EnemyMode.MoveToY = -1;
_EnemyMode.OnAnimationEnded = "none";
_EnemyMode.OnCollisionBottom = "none";
_EnemyMode.OnCollisionLeft = "none";
_EnemyMode.OnCollisionRight = "none";
_EnemyMode.OnCollisionTop = "none";
_EnemyMode.OnCondition = "none";
_EnemyMode.OnConditionCounter = "none";
_EnemyMode.OnConditionOperator = "greater than";
_EnemyMode.OnConditionValue = 1;
_EnemyMode.OnDamaged = "none";
_EnemyMode.OnHitByRad = "";
_EnemyMode.OnHitPointPercent = "none";
_EnemyMode.OnHitPointPercentValue = 0;
_EnemyMode.OnHitRad = "none";
_EnemyMode.OnXPixelsAwayRad = "none";
_EnemyMode.OnXPixelsAwayRadBack = true;
_EnemyMode.OnXPixelsAwayRadFront = true;
_EnemyMode.OnXPixelsAwayRadValue = 0;
_EnemyMode.OnXPixelsFromRad = "none";
_EnemyMode.OnXPixelsFromRadBack = true;
_EnemyMode.OnXPixelsFromRadFront = true;
_EnemyMode.OnXPixelsFromRadValue = 0;
_EnemyMode.OnYPixelsAwayRad = "none";
_EnemyMode.OnYPixelsAwayRadAbove = true;
_EnemyMode.OnYPixelsAwayRadBelow = true;
_EnemyMode.OnYPixelsAwayRadValue = 0;
_EnemyMode.OnYPixelsFromRad = "none";
_EnemyMode.OnYPixelsFromRadAbove = true;
_EnemyMode.OnYPixelsFromRadBelow = true;
_EnemyMode.OnYPixelsFromRadValue = 0;
_EnemyMode.SpawnAfterXMilliseconds = "none";
_EnemyMode.SpawnAfterXMillisecondsDirection = "same";
_EnemyMode.SpawnAfterXMillisecondsOffsetX = 0;
_EnemyMode.SpawnAfterXMillisecondsOffsetY = 0;
_EnemyMode.SpawnAfterXMillisecondsSound = "None";
_EnemyMode.SpawnAfterXMillisecondsValue = 1000;
_EnemyMode.SpawnAfterXMillisecondsX = -1;
_EnemyMode.SpawnAfterXMillisecondsY = -1;
_EnemyMode.TurnAwayFromRad = false;
_EnemyMode.Vulnerability = EnemyVulnerability.invulnerablenocollision;
_EnemyMode.XFollowRad = false;
_EnemyMode.XReverseAtEdge = false;
_EnemyMode.XReverseAtScreenEdge = false;
_EnemyMode.XReverseOnCollision = false;
_EnemyMode.XReverseOnDamage = false;
_EnemyMode.XReverseOnHitRad = false;
_EnemyMode.XSinPeriod = 0f;
_EnemyMode.XSinRadius = 0f;
_EnemyMode.XSpeed = 0f;
_EnemyMode.XSpeedMax = 0f;
_EnemyMode.YFollowRad = false;
_EnemyMode.YReverseAtEdge = false;
_EnemyMode.YReverseAtScreenEdge = false;
_EnemyMode.YReverseOnCollision = false;
_EnemyMode.YReverseOnDamage = false;
_EnemyMode.YReverseOnHitRad = false;
_EnemyMode.YSinPeriod = 0f;
_EnemyMode.YSinRadius = 0f;
_EnemyMode.YSpeed = 0f;
_EnemyMode.YSpeedMax = 0f;
_EnemyMode.AlwaysFaceRight = false;
_EnemyMode.IsLightSource = false;
// The key is modeidlecount, the same key the other two factories add for their idle modes.
_Enemy.Counters.Add("modeidlecount", 0);
_Enemy.Modes.Add(_EnemyMode);

			// Returns with one mode and five counters added here.
			return _Enemy;
		}


	}
}
