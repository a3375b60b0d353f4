/*
 * Builds three enemy definitions: a bomber that spawns other enemies by ID string, a motionless
 * enemy with a large drain damage, and a third that follows Rad and bites. Each factory method
 * loads a sprite sheet and an AnimationHelper from one XML path and sets the Enemy's own fields.
 * It then registers four general counters and builds one EnemyMode per behaviour state, adding a
 * per-mode counter and then the mode to e.Modes. Modes refer to each other only through ID
 * strings, so a transition such as AfterXMilliseconds holds another mode's ID. The methods share
 * no state, each call returns a new Enemy, and the GraphicsDevice is used only to load the sprite
 * sheet.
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
		/// Builds a bomber with two modes, idle and firing. They share the same animation, XSpeed
		/// and vertical sine values, so switching between them leaves the movement settings
		/// unchanged and alters only the transition and spawn fields. It deals no touch damage,
		/// since DamagePoints is 0 and all four TouchDamage flags are false.
		/// </summary>
		public static Enemy GetlongRangeBomber(GraphicsDevice graphics)
		               {
				Enemy e =  new Enemy();
				// The sprite sheet and the AnimationHelper read the same XML path, so a change to
				// one path has to be copied to the other to keep both on the same file.
				e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, @"animations\LongRangeBomber.xml");
				e.animationHelper = new AnimationHelper(@"animations\LongRangeBomber.xml");
				e.OverrideWidth = -1;
				e.OverrideHeight = -1;
				e.OffsetX = 0;
				e.OffsetY = 0;
				e.DestroyOnCollion = false;
				e.DieOnCollisionWithRad = false;
				e.MaxHitPoints = 1;
				e.ShakeScreenOnDeath = false;
				e.DamagePoints = 0;
				e.TouchDamageTop = false;
				e.TouchDamageBottom = false;
				e.TouchDamageFront = false;
				e.TouchDamageBack = false;
				// Enum.Parse with ignoreCase true accepts "None" in any letter case, but it throws
				// ArgumentException if the text names no ScrapType member. A typo here fails when
				// this method runs, not at compile time.
				e.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "None", true);
				e.DrainDamage = 0;
				e.DrainDamageInterval = 1000;
				e.CanMoveRad = false;
				e.IsBoss = false;
				e.Name = "";
				e.HasGravity = false;
				e.Mass = 16f;
				e.DamageEffect = "None";
				e.DamageSound = "damage";
				e.DeathSound = "None";
				// SpawnOnDeath is handed on as the raw string "enemies:2001", and the direction
				// "same" and the position and offset fields below go with it.
				e.SpawnOnDeath = "enemies:2001";
				e.SpawnOnDeathDirection = "same";
				e.SpawnOnDeathX = -1;
				e.SpawnOnDeathY = -1;
				e.SpawnOnDeathOffsetX = 0;
				e.SpawnOnDeathOffsetY = 0;
				// A new list on every call keeps each Enemy's modes apart, and modes are appended
				// below in the order idle, then firing.
				e.Modes = new List<EnemyMode>();
				// Counters is filled without being created here, so a new Enemy must already hold
				// it, or these calls throw. Every enemy in this file registers these same four
				// entries before any mode counter.
				e.Counters.Add("jumpcount", 0);
				e.Counters.Add("hitradcount", 0);
				e.Counters.Add("hitbyradcount", 0);
				e.Counters.Add("spawnedenemycount", 0);
				EnemyMode em = new EnemyMode();
				em.ActAsCollisionTile = false;
				// After 450 ms in idle the enemy switches to the mode whose ID is "firing", the
				// second mode built below. This string and that ID have to change together.
				em.AfterXMilliseconds = "firing";
				em.AfterXMillisecondsValue = 450;
				em.AlwaysFaceLeft = false;
				em.AlwaysFaceRad = false;
				em.AnimationName = "idle";
				em.HasGravity = false;
				em.ID = "idle";
				em.IgnoreWorldCollisions = false;
				em.JumpForce = 0f;
				em.JumpInterval = 0;
				em.JumpTime = 0;
				em.LoopAnimation = true;
				em.MoveToDoneMode = "none";
				em.MoveToMilliseconds = 1000;
				em.MoveToX = -1;
				em.MoveToY = -1;
				em.OnAnimationEnded = "none";
				em.OnCollisionBottom = "none";
				em.OnCollisionLeft = "none";
				em.OnCollisionRight = "none";
				em.OnCollisionTop = "none";
				em.OnCondition = "none";
				em.OnConditionCounter = "none";
				em.OnConditionOperator = "greater than";
				em.OnConditionValue = 0;
				em.OnDamaged = "none";
				em.OnHitByRad = "";
				em.OnHitPointPercent = "none";
				em.OnHitPointPercentValue = 0;
				em.OnHitRad = "none";
				em.OnXPixelsAwayRad = "none";
				em.OnXPixelsAwayRadBack = true;
				em.OnXPixelsAwayRadFront = true;
				em.OnXPixelsAwayRadValue = 0;
				em.OnXPixelsFromRad = "none";
				em.OnXPixelsFromRadBack = true;
				em.OnXPixelsFromRadFront = true;
				em.OnXPixelsFromRadValue = 0;
				em.OnYPixelsAwayRad = "none";
				em.OnYPixelsAwayRadAbove = true;
				em.OnYPixelsAwayRadBelow = true;
				em.OnYPixelsAwayRadValue = 0;
				em.OnYPixelsFromRad = "none";
				em.OnYPixelsFromRadAbove = true;
				em.OnYPixelsFromRadBelow = true;
				em.OnYPixelsFromRadValue = 0;
				em.SpawnAfterXMilliseconds = "none";
				em.SpawnAfterXMillisecondsDirection = "same";
				em.SpawnAfterXMillisecondsOffsetX = 0;
				em.SpawnAfterXMillisecondsOffsetY = 0;
				em.SpawnAfterXMillisecondsSound = "None";
				em.SpawnAfterXMillisecondsValue = 1000;
				em.SpawnAfterXMillisecondsX = -1;
				em.SpawnAfterXMillisecondsY = -1;
				em.TurnAwayFromRad = false;
				// Parsed case-insensitively, so the lower-case text resolves to the
				// EnemyVulnerability member with that name in any casing. An unknown name throws
				// when the method runs.
				em.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
				em.XFollowRad = false;
				em.XReverseAtEdge = false;
				em.XReverseAtScreenEdge = false;
				em.XReverseOnCollision = false;
				em.XReverseOnDamage = false;
				em.XReverseOnHitRad = false;
				em.XSinPeriod = 0f;
				em.XSinRadius = 0f;
				em.XSpeed = 1.5f;
				em.XSpeedMax = 0f;
				em.YFollowRad = false;
				em.YReverseAtEdge = false;
				em.YReverseAtScreenEdge = false;
				em.YReverseOnCollision = false;
				em.YReverseOnDamage = false;
				em.YReverseOnHitRad = false;
				// YSinPeriod 5000 with YSinRadius 0.3 and YSpeed 0 leaves vertical motion to the
				// sine settings alone. The firing mode repeats all three values.
				em.YSinPeriod = 5000f;
				em.YSinRadius = 0.3f;
				em.YSpeed = 0f;
				em.YSpeedMax = 0f;
				em.AlwaysFaceRight = false;
				em.IsLightSource = false;
				// Each mode gets a counter made of "mode", its ID in lower case, and "count": ID
				// "idle" gives "modeidlecount", and below, "firing" gives "modefiringcount".
				e.Counters.Add("modeidlecount", 0);
				e.Modes.Add(em);
				// The firing mode has AfterXMilliseconds "none", so no timed transition leads out
				// of it. It keeps the idle animation, speed and sine values, and its
				// OnConditionOperator is "none" where idle's is "greater than".
				EnemyMode em2 = new EnemyMode();
				em2.ActAsCollisionTile = false;
				em2.AfterXMilliseconds = "none";
				em2.AfterXMillisecondsValue = 0;
				em2.AlwaysFaceLeft = false;
				em2.AlwaysFaceRad = false;
				em2.AnimationName = "idle";
				em2.HasGravity = false;
				em2.ID = "firing";
				em2.IgnoreWorldCollisions = false;
				em2.JumpForce = 0f;
				em2.JumpInterval = 0;
				em2.JumpTime = 0;
				em2.LoopAnimation = true;
				em2.MoveToDoneMode = "none";
				em2.MoveToMilliseconds = 1000;
				em2.MoveToX = -1;
				em2.MoveToY = -1;
				em2.OnAnimationEnded = "none";
				em2.OnCollisionBottom = "none";
				em2.OnCollisionLeft = "none";
				em2.OnCollisionRight = "none";
				em2.OnCollisionTop = "none";
				em2.OnCondition = "none";
				em2.OnConditionCounter = "none";
				em2.OnConditionOperator = "none";
				em2.OnConditionValue = 0;
				em2.OnDamaged = "none";
				em2.OnHitByRad = "";
				em2.OnHitPointPercent = "none";
				em2.OnHitPointPercentValue = 0;
				em2.OnHitRad = "none";
				em2.OnXPixelsAwayRad = "none";
				em2.OnXPixelsAwayRadBack = true;
				em2.OnXPixelsAwayRadFront = true;
				em2.OnXPixelsAwayRadValue = 0;
				em2.OnXPixelsFromRad = "none";
				em2.OnXPixelsFromRadBack = true;
				em2.OnXPixelsFromRadFront = true;
				em2.OnXPixelsFromRadValue = 0;
				em2.OnYPixelsAwayRad = "none";
				em2.OnYPixelsAwayRadAbove = true;
				em2.OnYPixelsAwayRadBelow = true;
				em2.OnYPixelsAwayRadValue = 0;
				em2.OnYPixelsFromRad = "none";
				em2.OnYPixelsFromRadAbove = true;
				em2.OnYPixelsFromRadBelow = true;
				em2.OnYPixelsFromRadValue = 0;
				// Sets the spawn target to the raw string "enemies:1016" with a value of 1500 ms,
				// where idle has "none" and 1000. The direction "same" and the offsets below go
				// with it.
				em2.SpawnAfterXMilliseconds = "enemies:1016";
				em2.SpawnAfterXMillisecondsDirection = "same";
				em2.SpawnAfterXMillisecondsOffsetX = 0;
				em2.SpawnAfterXMillisecondsOffsetY = 0;
				em2.SpawnAfterXMillisecondsSound = "None";
				em2.SpawnAfterXMillisecondsValue = 1500;
				em2.SpawnAfterXMillisecondsX = -1;
				em2.SpawnAfterXMillisecondsY = -1;
				em2.TurnAwayFromRad = false;
				em2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
				em2.XFollowRad = false;
				em2.XReverseAtEdge = false;
				em2.XReverseAtScreenEdge = false;
				em2.XReverseOnCollision = false;
				em2.XReverseOnDamage = false;
				em2.XReverseOnHitRad = false;
				em2.XSinPeriod = 0f;
				em2.XSinRadius = 0f;
				em2.XSpeed = 1.5f;
				em2.XSpeedMax = 0f;
				em2.YFollowRad = false;
				em2.YReverseAtEdge = false;
				em2.YReverseAtScreenEdge = false;
				em2.YReverseOnCollision = false;
				em2.YReverseOnDamage = false;
				em2.YReverseOnHitRad = false;
				em2.YSinPeriod = 5000f;
				em2.YSinRadius = 0.3f;
				em2.YSpeed = 0f;
				em2.YSpeedMax = 0f;
				em2.AlwaysFaceRight = false;
				em2.IsLightSource = false;
				// As with idle, the mode counter is registered just before the mode is appended to
				// e.Modes.
				e.Counters.Add("modefiringcount", 0);
				e.Modes.Add(em2);
				return e;
		}
		/// <summary>
		/// Builds a single-mode enemy with zero speeds and zero sine radii on both axes and no
		/// touch damage. Its one non-default effect is DrainDamage 999 at DrainDamageInterval 1,
		/// while the other two enemies in this file use 0 at 1000.
		/// </summary>
		public static Enemy GetinvisibleDeath(GraphicsDevice graphics)
		               {
				Enemy e =  new Enemy();
				e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, @"animations\invisibleDeath.xml");
				e.animationHelper = new AnimationHelper(@"animations\invisibleDeath.xml");
				e.OverrideWidth = -1;
				e.OverrideHeight = -1;
				e.OffsetX = 0;
				e.OffsetY = 0;
				e.DestroyOnCollion = false;
				e.DieOnCollisionWithRad = false;
				e.MaxHitPoints = 1;
				e.ShakeScreenOnDeath = false;
				e.DamagePoints = 0;
				e.TouchDamageTop = false;
				e.TouchDamageBottom = false;
				e.TouchDamageFront = false;
				e.TouchDamageBack = false;
				e.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "None", true);
				e.DrainDamage = 999;
				e.DrainDamageInterval = 1;
				e.CanMoveRad = false;
				e.IsBoss = false;
				e.Name = "";
				e.HasGravity = false;
				e.Mass = 16f;
				e.DamageEffect = "None";
				// DamageSound is "None" here, unlike the bomber's "damage", so of the three
				// enemies only this one uses "None" for every sound.
				e.DamageSound = "None";
				e.DeathSound = "None";
				e.SpawnOnDeath = "none";
				e.SpawnOnDeathDirection = "same";
				e.SpawnOnDeathX = -1;
				e.SpawnOnDeathY = -1;
				e.SpawnOnDeathOffsetX = 0;
				e.SpawnOnDeathOffsetY = 0;
				e.Modes = new List<EnemyMode>();
				e.Counters.Add("jumpcount", 0);
				e.Counters.Add("hitradcount", 0);
				e.Counters.Add("hitbyradcount", 0);
				e.Counters.Add("spawnedenemycount", 0);
				EnemyMode em = new EnemyMode();
				em.ActAsCollisionTile = false;
				// With only one mode and AfterXMilliseconds "none", there is no other mode for
				// this enemy to switch to.
				em.AfterXMilliseconds = "none";
				em.AfterXMillisecondsValue = 1000;
				em.AlwaysFaceLeft = false;
				em.AlwaysFaceRad = false;
				em.AnimationName = "idle";
				em.HasGravity = false;
				em.ID = "idle";
				em.IgnoreWorldCollisions = false;
				em.JumpForce = 0f;
				em.JumpInterval = 0;
				em.JumpTime = 0;
				em.LoopAnimation = true;
				em.MoveToDoneMode = "none";
				em.MoveToMilliseconds = 1000;
				em.MoveToX = -1;
				em.MoveToY = -1;
				em.OnAnimationEnded = "none";
				em.OnCollisionBottom = "none";
				em.OnCollisionLeft = "none";
				em.OnCollisionRight = "none";
				em.OnCollisionTop = "none";
				em.OnCondition = "none";
				em.OnConditionCounter = "none";
				em.OnConditionOperator = "greater than";
				em.OnConditionValue = 1;
				em.OnDamaged = "none";
				em.OnHitByRad = "";
				em.OnHitPointPercent = "none";
				em.OnHitPointPercentValue = 0;
				em.OnHitRad = "none";
				em.OnXPixelsAwayRad = "none";
				em.OnXPixelsAwayRadBack = true;
				em.OnXPixelsAwayRadFront = true;
				em.OnXPixelsAwayRadValue = 0;
				em.OnXPixelsFromRad = "none";
				em.OnXPixelsFromRadBack = true;
				em.OnXPixelsFromRadFront = true;
				em.OnXPixelsFromRadValue = 0;
				em.OnYPixelsAwayRad = "none";
				em.OnYPixelsAwayRadAbove = true;
				em.OnYPixelsAwayRadBelow = true;
				em.OnYPixelsAwayRadValue = 0;
				em.OnYPixelsFromRad = "none";
				em.OnYPixelsFromRadAbove = true;
				em.OnYPixelsFromRadBelow = true;
				em.OnYPixelsFromRadValue = 0;
				em.SpawnAfterXMilliseconds = "none";
				em.SpawnAfterXMillisecondsDirection = "same";
				em.SpawnAfterXMillisecondsOffsetX = 0;
				em.SpawnAfterXMillisecondsOffsetY = 0;
				em.SpawnAfterXMillisecondsSound = "None";
				em.SpawnAfterXMillisecondsValue = 1000;
				em.SpawnAfterXMillisecondsX = -1;
				em.SpawnAfterXMillisecondsY = -1;
				em.TurnAwayFromRad = false;
				// Uses invulnerablenocollision, the same setting as both bomber modes.
				em.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
				em.XFollowRad = false;
				em.XReverseAtEdge = false;
				em.XReverseAtScreenEdge = false;
				em.XReverseOnCollision = false;
				em.XReverseOnDamage = false;
				em.XReverseOnHitRad = false;
				em.XSinPeriod = 0f;
				em.XSinRadius = 0f;
				// Zero speeds here and zero sine radii below, together with HasGravity false on
				// both the enemy and the mode, give it no motion from any of these settings.
				em.XSpeed = 0f;
				em.XSpeedMax = 0f;
				em.YFollowRad = false;
				em.YReverseAtEdge = false;
				em.YReverseAtScreenEdge = false;
				em.YReverseOnCollision = false;
				em.YReverseOnDamage = false;
				em.YReverseOnHitRad = false;
				em.YSinPeriod = 0f;
				em.YSinRadius = 0f;
				em.YSpeed = 0f;
				em.YSpeedMax = 0f;
				em.AlwaysFaceRight = false;
				em.IsLightSource = false;
				// Named in the same way as the bomber's idle counter.
				e.Counters.Add("modeidlecount", 0);
				e.Modes.Add(em);
				return e;
		}
		/// <summary>
		/// Builds a three-mode chaser. Idle follows Rad slowly, bite moves at a fixed speed while
		/// playing a one-shot "attack" animation, and biteWait follows again before a timed return
		/// to idle. Idle goes to bite after 2500 ms or on the 200-pixel X or Y checks. Bite goes to
		/// biteWait when its animation ends, or straight back to idle on hitting Rad. BiteWait goes
		/// to idle after 2000 ms.
		/// </summary>
		public static Enemy Getgrenada_fish(GraphicsDevice graphics)
		               {
				Enemy e =  new Enemy();
				e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, @"animations\grenada_fish.xml");
				e.animationHelper = new AnimationHelper(@"animations\grenada_fish.xml");
				e.OverrideWidth = -1;
				e.OverrideHeight = -1;
				e.OffsetX = 0;
				e.OffsetY = 0;
				e.DestroyOnCollion = false;
				e.DieOnCollisionWithRad = false;
				e.MaxHitPoints = 1;
				e.ShakeScreenOnDeath = false;
				// Unlike the other two enemies, this one deals 1 damage on contact from all four
				// sides and drops Health scrap. Its mass of 20 is also above their 16.
				e.DamagePoints = 1;
				e.TouchDamageTop = true;
				e.TouchDamageBottom = true;
				e.TouchDamageFront = true;
				e.TouchDamageBack = true;
				e.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "Health", true);
				e.DrainDamage = 0;
				e.DrainDamageInterval = 1000;
				e.CanMoveRad = false;
				e.IsBoss = false;
				e.Name = "";
				e.HasGravity = false;
				e.Mass = 20f;
				// Damage and death feedback use the "Blood" effect and the "damageAlternate" and
				// "smallDeath" sounds, all passed on as plain strings.
				e.DamageEffect = "Blood";
				e.DamageSound = "damageAlternate";
				e.DeathSound = "smallDeath";
				e.SpawnOnDeath = "none";
				e.SpawnOnDeathDirection = "same";
				e.SpawnOnDeathX = -1;
				e.SpawnOnDeathY = -1;
				e.SpawnOnDeathOffsetX = 0;
				e.SpawnOnDeathOffsetY = 0;
				e.Modes = new List<EnemyMode>();
				e.Counters.Add("jumpcount", 0);
				e.Counters.Add("hitradcount", 0);
				e.Counters.Add("hitbyradcount", 0);
				e.Counters.Add("spawnedenemycount", 0);
				EnemyMode em = new EnemyMode();
				em.ActAsCollisionTile = false;
				// Idle leaves for "bite" after 2500 ms even if no distance check fires first, so
				// the timer alone is enough to start a bite.
				em.AfterXMilliseconds = "bite";
				em.AfterXMillisecondsValue = 2500;
				em.AlwaysFaceLeft = false;
				// Only idle has AlwaysFaceRad true; bite and biteWait both set it false.
				em.AlwaysFaceRad = true;
				em.AnimationName = "idle";
				em.HasGravity = false;
				em.ID = "idle";
				em.IgnoreWorldCollisions = false;
				em.JumpForce = 0f;
				em.JumpInterval = 0;
				em.JumpTime = 0;
				em.LoopAnimation = true;
				em.MoveToDoneMode = "none";
				em.MoveToMilliseconds = 1000;
				em.MoveToX = -1;
				em.MoveToY = -1;
				em.OnAnimationEnded = "none";
				em.OnCollisionBottom = "none";
				em.OnCollisionLeft = "none";
				em.OnCollisionRight = "none";
				em.OnCollisionTop = "none";
				em.OnCondition = "none";
				em.OnConditionCounter = "none";
				em.OnConditionOperator = "greater than";
				em.OnConditionValue = 0;
				em.OnDamaged = "none";
				em.OnHitByRad = "";
				em.OnHitPointPercent = "none";
				em.OnHitPointPercentValue = 0;
				em.OnHitRad = "none";
				em.OnXPixelsAwayRad = "none";
				em.OnXPixelsAwayRadBack = true;
				em.OnXPixelsAwayRadFront = true;
				em.OnXPixelsAwayRadValue = 0;
				// OnXPixelsFromRad and, below, OnYPixelsFromRad both name "bite" with value 200
				// and all their side flags true, while both Away checks stay "none". The X and Y
				// checks are separate fields that name the same target.
				em.OnXPixelsFromRad = "bite";
				em.OnXPixelsFromRadBack = true;
				em.OnXPixelsFromRadFront = true;
				em.OnXPixelsFromRadValue = 200;
				em.OnYPixelsAwayRad = "none";
				em.OnYPixelsAwayRadAbove = true;
				em.OnYPixelsAwayRadBelow = true;
				em.OnYPixelsAwayRadValue = 0;
				em.OnYPixelsFromRad = "bite";
				em.OnYPixelsFromRadAbove = true;
				em.OnYPixelsFromRadBelow = true;
				em.OnYPixelsFromRadValue = 200;
				em.SpawnAfterXMilliseconds = "none";
				em.SpawnAfterXMillisecondsDirection = "same";
				em.SpawnAfterXMillisecondsOffsetX = 0;
				em.SpawnAfterXMillisecondsOffsetY = 0;
				em.SpawnAfterXMillisecondsSound = "None";
				em.SpawnAfterXMillisecondsValue = 1000;
				em.SpawnAfterXMillisecondsX = -1;
				em.SpawnAfterXMillisecondsY = -1;
				em.TurnAwayFromRad = false;
				// All three modes are "vulnerable", unlike every mode of the other two enemies.
				em.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
				// XFollowRad and YFollowRad, with XSpeed 0.8 and YSpeed 0.6, make idle track Rad
				// on both axes, with the vertical speed at three quarters of the horizontal one.
				em.XFollowRad = true;
				em.XReverseAtEdge = false;
				em.XReverseAtScreenEdge = false;
				em.XReverseOnCollision = false;
				em.XReverseOnDamage = false;
				em.XReverseOnHitRad = false;
				em.XSinPeriod = 0f;
				em.XSinRadius = 0f;
				em.XSpeed = 0.8f;
				em.XSpeedMax = 0f;
				em.YFollowRad = true;
				em.YReverseAtEdge = false;
				em.YReverseAtScreenEdge = false;
				em.YReverseOnCollision = false;
				em.YReverseOnDamage = false;
				em.YReverseOnHitRad = false;
				em.YSinPeriod = 0f;
				em.YSinRadius = 0f;
				em.YSpeed = 0.6f;
				em.YSpeedMax = 0f;
				em.AlwaysFaceRight = false;
				em.IsLightSource = false;
				e.Counters.Add("modeidlecount", 0);
				e.Modes.Add(em);
				// Bite uses the "attack" animation with LoopAnimation false, and its
				// OnAnimationEnded names "biteWait". The animation's end is therefore what moves a
				// bite that did not hit Rad into the wait mode.
				EnemyMode em2 = new EnemyMode();
				em2.ActAsCollisionTile = false;
				em2.AfterXMilliseconds = "none";
				em2.AfterXMillisecondsValue = 2500;
				em2.AlwaysFaceLeft = false;
				em2.AlwaysFaceRad = false;
				em2.AnimationName = "attack";
				em2.HasGravity = false;
				em2.ID = "bite";
				em2.IgnoreWorldCollisions = false;
				em2.JumpForce = 0f;
				em2.JumpInterval = 0;
				em2.JumpTime = 0;
				em2.LoopAnimation = false;
				em2.MoveToDoneMode = "none";
				em2.MoveToMilliseconds = 1000;
				em2.MoveToX = -1;
				em2.MoveToY = -1;
				em2.OnAnimationEnded = "biteWait";
				em2.OnCollisionBottom = "none";
				em2.OnCollisionLeft = "none";
				em2.OnCollisionRight = "none";
				em2.OnCollisionTop = "none";
				em2.OnCondition = "none";
				em2.OnConditionCounter = "none";
				em2.OnConditionOperator = "none";
				em2.OnConditionValue = 0;
				em2.OnDamaged = "none";
				em2.OnHitByRad = "";
				em2.OnHitPointPercent = "none";
				em2.OnHitPointPercentValue = 0;
				// If the bite hits Rad, OnHitRad sends it straight back to "idle", skipping
				// biteWait. XReverseOnHitRad is true only in this mode in the whole file.
				em2.OnHitRad = "idle";
				em2.OnXPixelsAwayRad = "none";
				em2.OnXPixelsAwayRadBack = true;
				em2.OnXPixelsAwayRadFront = true;
				em2.OnXPixelsAwayRadValue = 0;
				em2.OnXPixelsFromRad = "none";
				em2.OnXPixelsFromRadBack = true;
				em2.OnXPixelsFromRadFront = true;
				em2.OnXPixelsFromRadValue = 0;
				em2.OnYPixelsAwayRad = "none";
				em2.OnYPixelsAwayRadAbove = true;
				em2.OnYPixelsAwayRadBelow = true;
				em2.OnYPixelsAwayRadValue = 0;
				em2.OnYPixelsFromRad = "none";
				em2.OnYPixelsFromRadAbove = true;
				em2.OnYPixelsFromRadBelow = true;
				em2.OnYPixelsFromRadValue = 0;
				em2.SpawnAfterXMilliseconds = "none";
				em2.SpawnAfterXMillisecondsDirection = "none";
				em2.SpawnAfterXMillisecondsOffsetX = 0;
				em2.SpawnAfterXMillisecondsOffsetY = 0;
				em2.SpawnAfterXMillisecondsSound = "none";
				em2.SpawnAfterXMillisecondsValue = 1000;
				em2.SpawnAfterXMillisecondsX = -1;
				em2.SpawnAfterXMillisecondsY = -1;
				em2.TurnAwayFromRad = false;
				em2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
				em2.XFollowRad = false;
				em2.XReverseAtEdge = false;
				em2.XReverseAtScreenEdge = false;
				em2.XReverseOnCollision = false;
				em2.XReverseOnDamage = false;
				em2.XReverseOnHitRad = true;
				em2.XSinPeriod = 0f;
				em2.XSinRadius = 0f;
				// XSpeed 4 with XFollowRad false gives the bite a fixed horizontal speed five
				// times idle's 0.8 (4 / 0.8 = 5). YSpeed 0 and YFollowRad false give it no
				// vertical speed.
				em2.XSpeed = 4f;
				em2.XSpeedMax = 0f;
				em2.YFollowRad = false;
				em2.YReverseAtEdge = false;
				em2.YReverseAtScreenEdge = false;
				em2.YReverseOnCollision = false;
				em2.YReverseOnDamage = false;
				em2.YReverseOnHitRad = false;
				em2.YSinPeriod = 0f;
				em2.YSinRadius = 0f;
				em2.YSpeed = 0f;
				em2.YSpeedMax = 0f;
				em2.AlwaysFaceRight = false;
				em2.IsLightSource = false;
				// The ID "bite" gives the counter name "modebitecount".
				e.Counters.Add("modebitecount", 0);
				e.Modes.Add(em2);
				// BiteWait repeats idle's follow settings (0.8 across and 0.6 vertically) and
				// "idle" animation, but its X and Y distance checks are "none". It leaves for idle
				// through AfterXMilliseconds after 2000 ms, so after a missed bite, idle's checks
				// can start a new bite only once those 2000 ms have passed.
				EnemyMode em3 = new EnemyMode();
				em3.ActAsCollisionTile = false;
				em3.AfterXMilliseconds = "idle";
				em3.AfterXMillisecondsValue = 2000;
				em3.AlwaysFaceLeft = false;
				em3.AlwaysFaceRad = false;
				em3.AnimationName = "idle";
				em3.HasGravity = false;
				em3.ID = "biteWait";
				em3.IgnoreWorldCollisions = false;
				em3.JumpForce = 0f;
				em3.JumpInterval = 0;
				em3.JumpTime = 0;
				em3.LoopAnimation = true;
				em3.MoveToDoneMode = "none";
				em3.MoveToMilliseconds = 1000;
				em3.MoveToX = -1;
				em3.MoveToY = -1;
				em3.OnAnimationEnded = "none";
				em3.OnCollisionBottom = "none";
				em3.OnCollisionLeft = "none";
				em3.OnCollisionRight = "none";
				em3.OnCollisionTop = "none";
				em3.OnCondition = "none";
				em3.OnConditionCounter = "none";
				em3.OnConditionOperator = "none";
				em3.OnConditionValue = 0;
				em3.OnDamaged = "none";
				em3.OnHitByRad = "";
				em3.OnHitPointPercent = "none";
				em3.OnHitPointPercentValue = 0;
				em3.OnHitRad = "none";
				em3.OnXPixelsAwayRad = "none";
				em3.OnXPixelsAwayRadBack = true;
				em3.OnXPixelsAwayRadFront = true;
				em3.OnXPixelsAwayRadValue = 0;
				em3.OnXPixelsFromRad = "none";
				em3.OnXPixelsFromRadBack = true;
				em3.OnXPixelsFromRadFront = true;
				// The 200 values are paired with OnXPixelsFromRad and OnYPixelsFromRad set to
				// "none", where idle's same values are paired with "bite".
				em3.OnXPixelsFromRadValue = 200;
				em3.OnYPixelsAwayRad = "none";
				em3.OnYPixelsAwayRadAbove = true;
				em3.OnYPixelsAwayRadBelow = true;
				em3.OnYPixelsAwayRadValue = 0;
				em3.OnYPixelsFromRad = "none";
				em3.OnYPixelsFromRadAbove = true;
				em3.OnYPixelsFromRadBelow = true;
				em3.OnYPixelsFromRadValue = 200;
				em3.SpawnAfterXMilliseconds = "none";
				em3.SpawnAfterXMillisecondsDirection = "none";
				em3.SpawnAfterXMillisecondsOffsetX = 0;
				em3.SpawnAfterXMillisecondsOffsetY = 0;
				em3.SpawnAfterXMillisecondsSound = "none";
				em3.SpawnAfterXMillisecondsValue = 1000;
				em3.SpawnAfterXMillisecondsX = -1;
				em3.SpawnAfterXMillisecondsY = -1;
				em3.TurnAwayFromRad = false;
				em3.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
				em3.XFollowRad = true;
				em3.XReverseAtEdge = false;
				em3.XReverseAtScreenEdge = false;
				em3.XReverseOnCollision = false;
				em3.XReverseOnDamage = false;
				em3.XReverseOnHitRad = false;
				em3.XSinPeriod = 0f;
				em3.XSinRadius = 0f;
				em3.XSpeed = 0.8f;
				em3.XSpeedMax = 0f;
				em3.YFollowRad = true;
				em3.YReverseAtEdge = false;
				em3.YReverseAtScreenEdge = false;
				em3.YReverseOnCollision = false;
				em3.YReverseOnDamage = false;
				em3.YReverseOnHitRad = false;
				em3.YSinPeriod = 0f;
				em3.YSinRadius = 0f;
				em3.YSpeed = 0.6f;
				em3.YSpeedMax = 0f;
				em3.AlwaysFaceRight = false;
				em3.IsLightSource = false;
				// The mixed-case ID "biteWait" appears lower-cased in "modebitewaitcount",
				// matching the form of the other mode counters.
				e.Counters.Add("modebitewaitcount", 0);
				e.Modes.Add(em3);
				return e;
		}
	}
}
