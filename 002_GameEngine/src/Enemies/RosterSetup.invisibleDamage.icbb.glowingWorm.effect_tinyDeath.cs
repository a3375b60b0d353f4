/*
 * Builds four enemy definitions as plain data. Each public factory creates a new Enemy, loads its
 * sprite sheet and animation helper from one animation XML path, and sets body-wide stats. It then
 * registers four shared counters and appends one or two EnemyMode records to enemy.Modes, adding a
 * counter for each mode. Modes refer to each other only by ID string, so a mode's OnDamaged or
 * OnAnimationEnded value has to match another mode's ID in the same enemy, as icbb's Run/Damage
 * pair and effect_tinyDeath's idle/dead pair do. The GraphicsDevice is used only for the sprite
 * sheet load, and enum names are parsed from strings each time a factory runs.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Returns a new one-mode enemy with zero speed, no sine motion and no gravity. It deals 1
        /// damage point with touch damage on all four sides. It has no sounds, no damage effect and
        /// no scrap, and its only mode parses as invulnerablenocollision.
        /// </summary>
        public static Enemy GetinvisibleDamage(GraphicsDevice graphics)
        {
			// A new Enemy and a new Modes list are made on every call, so modes added here are
			// never shared with an earlier instance.
			Enemy enemy = new Enemy();
			// The sprite sheet and the AnimationHelper below read the same XML path string, so
			// renaming the asset means changing both strings together.
			enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, @"animations\invisibleDamage.xml");
			enemy.animationHelper = new AnimationHelper(@"animations\invisibleDamage.xml", "");
			// Width and height -1 are the values every factory here uses, except icbb's height,
			// which is 60.
			enemy.OverrideWidth = -1;
			enemy.OverrideHeight = -1;
			enemy.OffsetX = 0;
			enemy.OffsetY = 0;
			enemy.DestroyOnCollion = false;
			enemy.DieOnCollisionWithRad = false;
			enemy.MaxHitPoints = 1;
			enemy.ShakeScreenOnDeath = false;
			// DamagePoints 1 with all four TouchDamage flags true; DrainDamage below stays 0, so
			// this is the only damage value this enemy sets.
			enemy.DamagePoints = 1;
			enemy.TouchDamageTop = true;
			enemy.TouchDamageBottom = true;
			enemy.TouchDamageFront = true;
			enemy.TouchDamageBack = true;
			// Enum.Parse with ignoreCase true matches "None" whatever its case. A name that
			// ScrapType does not define makes Enum.Parse throw ArgumentException when the factory
			// runs, not at compile time.
			enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
			enemy.DrainDamage = 0;
			// Every factory in this file pairs DrainDamage 0 with an interval of 1000.
			enemy.DrainDamageInterval = 1000;
			enemy.CanMoveRad = false;
			enemy.IsBoss = false;
			enemy.Name = "";
			enemy.HasGravity = false;
			// Mass 16f is shared with icbb and effect_tinyDeath; glowingWorm uses 12f.
			enemy.Mass = 16f;
			enemy.DamageEffect = "None";
			enemy.DamageSound = "None";
			enemy.DeathSound = "None";
			// SpawnOnDeath is the empty string here, while icbb and effect_tinyDeath use "none".
			// The direction, position and offset values that follow match glowingWorm's.
			enemy.SpawnOnDeath = "";
			enemy.SpawnOnDeathDirection = "same";
			enemy.SpawnOnDeathX = -1;
			enemy.SpawnOnDeathY = -1;
			enemy.SpawnOnDeathOffsetX = 0;
			enemy.SpawnOnDeathOffsetY = 0;
			// Modes starts empty and keeps insertion order. Transitions between modes use ID
			// strings, not list positions.
			enemy.Modes = new List<EnemyMode>();
			// Every factory here adds these four base counters with the same keys, each starting
			// at 0. One more counter is added for each mode after that mode is configured.
			enemy.Counters.Add("jumpcount",0);
			enemy.Counters.Add("hitradcount",0);
			enemy.Counters.Add("hitbyradcount",0);
			enemy.Counters.Add("spawnedenemycount",0);
			 // The single mode plays a looping "idle" animation with zero speed and zero sine
			 // values. Each trigger string is "none" except OnHitByRad, which is empty.
			 EnemyMode tempEnemyMode0 = new EnemyMode();
			tempEnemyMode0.ActAsCollisionTile = false;
			// Each trigger is a target string plus a numeric value. With the target "none", the
			// 1000 beside it points at no mode.
			tempEnemyMode0.AfterXMilliseconds = "none";
			tempEnemyMode0.AfterXMillisecondsValue = 1000;
			tempEnemyMode0.AlwaysFaceLeft = false;
			tempEnemyMode0.AlwaysFaceRad = false;
			tempEnemyMode0.AnimationName = "idle";
			tempEnemyMode0.HasGravity = false;
			tempEnemyMode0.ID = "idle";
			tempEnemyMode0.IgnoreWorldCollisions = false;
			tempEnemyMode0.JumpForce = 0f;
			tempEnemyMode0.JumpInterval = 0;
			tempEnemyMode0.JumpTime = 0;
			tempEnemyMode0.LoopAnimation = true;
			tempEnemyMode0.MoveToDoneMode = "none";
			tempEnemyMode0.MoveToMilliseconds = 1000;
			tempEnemyMode0.MoveToX = -1;
			tempEnemyMode0.MoveToY = -1;
			tempEnemyMode0.OnAnimationEnded = "none";
			tempEnemyMode0.OnCollisionBottom = "none";
			tempEnemyMode0.OnCollisionLeft = "none";
			tempEnemyMode0.OnCollisionRight = "none";
			tempEnemyMode0.OnCollisionTop = "none";
			tempEnemyMode0.OnCondition = "none";
			tempEnemyMode0.OnConditionCounter = "none";
			// The operator and value are filled in even though OnCondition and OnConditionCounter
			// are "none" in this mode.
			tempEnemyMode0.OnConditionOperator = "greater than";
			tempEnemyMode0.OnConditionValue = 1;
			tempEnemyMode0.OnDamaged = "none";
			tempEnemyMode0.OnHitByRad = "";
			tempEnemyMode0.OnHitPointPercent = "none";
			tempEnemyMode0.OnHitPointPercentValue = 0;
			tempEnemyMode0.OnHitRad = "none";
			tempEnemyMode0.OnXPixelsAwayRad = "none";
			// The front/back/above/below flags are false here. Every distance trigger is "none"
			// with a value of 0.
			tempEnemyMode0.OnXPixelsAwayRadBack = false;
			tempEnemyMode0.OnXPixelsAwayRadFront = false;
			tempEnemyMode0.OnXPixelsAwayRadValue = 0;
			tempEnemyMode0.OnXPixelsFromRad = "none";
			tempEnemyMode0.OnXPixelsFromRadBack = false;
			tempEnemyMode0.OnXPixelsFromRadFront = false;
			tempEnemyMode0.OnXPixelsFromRadValue = 0;
			tempEnemyMode0.OnYPixelsAwayRad = "none";
			tempEnemyMode0.OnYPixelsAwayRadAbove = false;
			tempEnemyMode0.OnYPixelsAwayRadBelow = false;
			tempEnemyMode0.OnYPixelsAwayRadValue = 0;
			tempEnemyMode0.OnYPixelsFromRad = "none";
			tempEnemyMode0.OnYPixelsFromRadAbove = false;
			tempEnemyMode0.OnYPixelsFromRadBelow = false;
			tempEnemyMode0.OnYPixelsFromRadValue = 0;
			tempEnemyMode0.SpawnAfterXMilliseconds = "none";
			tempEnemyMode0.SpawnAfterXMillisecondsDirection = "same";
			tempEnemyMode0.SpawnAfterXMillisecondsOffsetX = 0;
			tempEnemyMode0.SpawnAfterXMillisecondsOffsetY = 0;
			tempEnemyMode0.SpawnAfterXMillisecondsSound = "None";
			tempEnemyMode0.SpawnAfterXMillisecondsValue = 1000;
			tempEnemyMode0.SpawnAfterXMillisecondsX = -1;
			tempEnemyMode0.SpawnAfterXMillisecondsY = -1;
			tempEnemyMode0.TurnAwayFromRad = false;
			// Parsed case-insensitively. This name, like the scrap name above, must exist in
			// EnemyVulnerability or the factory throws.
			tempEnemyMode0.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "invulnerablenocollision", true);
			tempEnemyMode0.XFollowRad = false;
			tempEnemyMode0.XReverseAtEdge = false;
			tempEnemyMode0.XReverseAtScreenEdge = false;
			tempEnemyMode0.XReverseOnCollision = false;
			tempEnemyMode0.XReverseOnDamage = false;
			tempEnemyMode0.XReverseOnHitRad = false;
			tempEnemyMode0.XSinPeriod = 0f;
			tempEnemyMode0.XSinRadius = 0f;
			tempEnemyMode0.XSpeed = 0f;
			tempEnemyMode0.XSpeedMax = 0f;
			tempEnemyMode0.YFollowRad = false;
			tempEnemyMode0.YReverseAtEdge = false;
			tempEnemyMode0.YReverseAtScreenEdge = false;
			tempEnemyMode0.YReverseOnCollision = false;
			tempEnemyMode0.YReverseOnDamage = false;
			tempEnemyMode0.YReverseOnHitRad = false;
			tempEnemyMode0.YSinPeriod = 0f;
			tempEnemyMode0.YSinRadius = 0f;
			tempEnemyMode0.YSpeed = 0f;
			tempEnemyMode0.YSpeedMax = 0f;
			tempEnemyMode0.AlwaysFaceRight = false;
			tempEnemyMode0.IsLightSource = false;
			// Mode counter keys are "mode" plus the mode's ID in lowercase plus "count": ID "idle"
			// gives "modeidlecount", and icbb's "Run" gives "moderuncount".
			enemy.Counters.Add("modeidlecount",0);
			enemy.Modes.Add(tempEnemyMode0);
			return enemy;
        }
        /// <summary>
        /// Returns a two-mode enemy that moves at XSpeed 6 in Run, switches to Damage when damaged,
        /// and goes back to Run when the damage animation ends. It has 3 hit points, deals 4 damage
        /// points on bottom and front contact, drops SmallScrap, and has ActAsCollisionTile set in
        /// both modes.
        /// </summary>
        public static Enemy Geticbb(GraphicsDevice graphics)
        {
			Enemy enemy = new Enemy();
			// Written with forward slashes, where the other three factories use backslashes; the
			// string is passed as written to both loaders.
			enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, @"animations/ICBBAnimations.xml");
			enemy.animationHelper = new AnimationHelper(@"animations/ICBBAnimations.xml", "");
			enemy.OverrideWidth = -1;
			// Height is forced to 60 while width stays -1; this is the only height override among
			// the four factories.
			enemy.OverrideHeight = 60;
			enemy.OffsetX = 0;
			enemy.OffsetY = 0;
			enemy.DestroyOnCollion = false;
			// Among these factories, only icbb sets DieOnCollisionWithRad and CanMoveRad to true.
			enemy.DieOnCollisionWithRad = true;
			enemy.MaxHitPoints = 3;
			enemy.ShakeScreenOnDeath = false;
			enemy.DamagePoints = 4;
			// Touch damage is on for bottom and front only. The other three factories turn on all
			// four sides.
			enemy.TouchDamageTop = false;
			enemy.TouchDamageBottom = true;
			enemy.TouchDamageFront = true;
			enemy.TouchDamageBack = false;
			enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "SmallScrap", true);
			enemy.DrainDamage = 0;
			enemy.DrainDamageInterval = 1000;
			enemy.CanMoveRad = true;
			enemy.IsBoss = false;
			enemy.Name = "";
			enemy.HasGravity = false;
			enemy.Mass = 16f;
			// Damage effect, damage sound and death sound are all named here. invisibleDamage and
			// effect_tinyDeath set these three to "None".
			enemy.DamageEffect = "ImpactDebrisLight";
			enemy.DamageSound = "damage";
			enemy.DeathSound = "explosion";
			// SpawnOnDeath and its direction are both "none", the same values effect_tinyDeath
			// uses.
			enemy.SpawnOnDeath = "none";
			enemy.SpawnOnDeathDirection = "none";
			enemy.SpawnOnDeathX = -1;
			enemy.SpawnOnDeathY = -1;
			enemy.SpawnOnDeathOffsetX = 0;
			enemy.SpawnOnDeathOffsetY = 0;
			enemy.Modes = new List<EnemyMode>();
			enemy.Counters.Add("jumpcount",0);
			enemy.Counters.Add("hitradcount",0);
			enemy.Counters.Add("hitbyradcount",0);
			enemy.Counters.Add("spawnedenemycount",0);
			 // Run mode is added first, so it is Modes[0]. It loops the "run" animation at XSpeed
			 // 6 and is vulnerable, and its OnDamaged names the mode whose ID is "Damage".
			 EnemyMode tempEnemyMode0 = new EnemyMode();
			// ActAsCollisionTile is true in both icbb modes, so this setting stays the same when
			// the enemy switches between Run and Damage.
			tempEnemyMode0.ActAsCollisionTile = true;
			tempEnemyMode0.AfterXMilliseconds = "none";
			tempEnemyMode0.AfterXMillisecondsValue = 1000;
			tempEnemyMode0.AlwaysFaceLeft = false;
			tempEnemyMode0.AlwaysFaceRad = false;
			tempEnemyMode0.AnimationName = "run";
			tempEnemyMode0.HasGravity = false;
			// The ID is capitalised while AnimationName is lowercase. Transitions in this enemy
			// use the ID forms "Run" and "Damage".
			tempEnemyMode0.ID = "Run";
			tempEnemyMode0.IgnoreWorldCollisions = false;
			tempEnemyMode0.JumpForce = 0f;
			tempEnemyMode0.JumpInterval = 0;
			tempEnemyMode0.JumpTime = 0;
			tempEnemyMode0.LoopAnimation = true;
			tempEnemyMode0.MoveToDoneMode = "none";
			tempEnemyMode0.MoveToMilliseconds = 1000;
			tempEnemyMode0.MoveToX = -1;
			tempEnemyMode0.MoveToY = -1;
			tempEnemyMode0.OnAnimationEnded = "none";
			tempEnemyMode0.OnCollisionBottom = "none";
			tempEnemyMode0.OnCollisionLeft = "none";
			tempEnemyMode0.OnCollisionRight = "none";
			tempEnemyMode0.OnCollisionTop = "none";
			tempEnemyMode0.OnCondition = "none";
			tempEnemyMode0.OnConditionCounter = "none";
			tempEnemyMode0.OnConditionOperator = "greater than";
			tempEnemyMode0.OnConditionValue = 1;
			// The only OnDamaged target in this file. "Damage" matches tempEnemyMode1.ID as
			// written; changing either string alone breaks the link.
			tempEnemyMode0.OnDamaged = "Damage";
			tempEnemyMode0.OnHitByRad = "";
			tempEnemyMode0.OnHitPointPercent = "none";
			tempEnemyMode0.OnHitPointPercentValue = 0;
			tempEnemyMode0.OnHitRad = "none";
			tempEnemyMode0.OnXPixelsAwayRad = "none";
			// All eight front/back/above/below flags are true in both icbb modes, but each
			// matching trigger string is "none" and each distance value is 0.
			tempEnemyMode0.OnXPixelsAwayRadBack = true;
			tempEnemyMode0.OnXPixelsAwayRadFront = true;
			tempEnemyMode0.OnXPixelsAwayRadValue = 0;
			tempEnemyMode0.OnXPixelsFromRad = "none";
			tempEnemyMode0.OnXPixelsFromRadBack = true;
			tempEnemyMode0.OnXPixelsFromRadFront = true;
			tempEnemyMode0.OnXPixelsFromRadValue = 0;
			tempEnemyMode0.OnYPixelsAwayRad = "none";
			tempEnemyMode0.OnYPixelsAwayRadAbove = true;
			tempEnemyMode0.OnYPixelsAwayRadBelow = true;
			tempEnemyMode0.OnYPixelsAwayRadValue = 0;
			tempEnemyMode0.OnYPixelsFromRad = "none";
			tempEnemyMode0.OnYPixelsFromRadAbove = true;
			tempEnemyMode0.OnYPixelsFromRadBelow = true;
			tempEnemyMode0.OnYPixelsFromRadValue = 0;
			tempEnemyMode0.SpawnAfterXMilliseconds = "none";
			tempEnemyMode0.SpawnAfterXMillisecondsDirection = "same";
			tempEnemyMode0.SpawnAfterXMillisecondsOffsetX = 0;
			tempEnemyMode0.SpawnAfterXMillisecondsOffsetY = 0;
			tempEnemyMode0.SpawnAfterXMillisecondsSound = "None";
			tempEnemyMode0.SpawnAfterXMillisecondsValue = 1000;
			tempEnemyMode0.SpawnAfterXMillisecondsX = -1;
			tempEnemyMode0.SpawnAfterXMillisecondsY = -1;
			tempEnemyMode0.TurnAwayFromRad = false;
			tempEnemyMode0.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "vulnerable", true);
			tempEnemyMode0.XFollowRad = false;
			tempEnemyMode0.XReverseAtEdge = false;
			tempEnemyMode0.XReverseAtScreenEdge = false;
			tempEnemyMode0.XReverseOnCollision = false;
			tempEnemyMode0.XReverseOnDamage = false;
			tempEnemyMode0.XReverseOnHitRad = false;
			tempEnemyMode0.XSinPeriod = 0f;
			tempEnemyMode0.XSinRadius = 0f;
			// XSpeed 6f with XSpeedMax 0f; Damage mode uses the same pair.
			tempEnemyMode0.XSpeed = 6f;
			tempEnemyMode0.XSpeedMax = 0f;
			tempEnemyMode0.YFollowRad = false;
			tempEnemyMode0.YReverseAtEdge = false;
			tempEnemyMode0.YReverseAtScreenEdge = false;
			tempEnemyMode0.YReverseOnCollision = false;
			tempEnemyMode0.YReverseOnDamage = false;
			tempEnemyMode0.YReverseOnHitRad = false;
			tempEnemyMode0.YSinPeriod = 0f;
			tempEnemyMode0.YSinRadius = 0f;
			tempEnemyMode0.YSpeed = 0f;
			tempEnemyMode0.YSpeedMax = 0f;
			tempEnemyMode0.AlwaysFaceRight = false;
			tempEnemyMode0.IsLightSource = false;
			// Following the key pattern, ID "Run" becomes "moderuncount".
			enemy.Counters.Add("moderuncount",0);
			enemy.Modes.Add(tempEnemyMode0);
			 // Damage mode copies Run's collision, vulnerability and speed settings but plays
			 // "damage". Its OnDamaged is "none", so a hit in this mode names no new target, and
			 // OnAnimationEnded points back to Run.
			 EnemyMode tempEnemyMode1 = new EnemyMode();
			tempEnemyMode1.ActAsCollisionTile = true;
			tempEnemyMode1.AfterXMilliseconds = "none";
			tempEnemyMode1.AfterXMillisecondsValue = 1000;
			tempEnemyMode1.AlwaysFaceLeft = false;
			tempEnemyMode1.AlwaysFaceRad = false;
			tempEnemyMode1.AnimationName = "damage";
			tempEnemyMode1.HasGravity = false;
			tempEnemyMode1.ID = "Damage";
			tempEnemyMode1.IgnoreWorldCollisions = false;
			tempEnemyMode1.JumpForce = 0f;
			tempEnemyMode1.JumpInterval = 0;
			tempEnemyMode1.JumpTime = 0;
			tempEnemyMode1.LoopAnimation = true;
			tempEnemyMode1.MoveToDoneMode = "none";
			tempEnemyMode1.MoveToMilliseconds = 1000;
			tempEnemyMode1.MoveToX = -1;
			tempEnemyMode1.MoveToY = -1;
			// Completes the Run → Damage → Run cycle; this string matches tempEnemyMode0.ID
			// exactly.
			tempEnemyMode1.OnAnimationEnded = "Run";
			tempEnemyMode1.OnCollisionBottom = "none";
			tempEnemyMode1.OnCollisionLeft = "none";
			tempEnemyMode1.OnCollisionRight = "none";
			tempEnemyMode1.OnCollisionTop = "none";
			tempEnemyMode1.OnCondition = "none";
			tempEnemyMode1.OnConditionCounter = "none";
			tempEnemyMode1.OnConditionOperator = "greater than";
			tempEnemyMode1.OnConditionValue = 1;
			tempEnemyMode1.OnDamaged = "none";
			tempEnemyMode1.OnHitByRad = "";
			tempEnemyMode1.OnHitPointPercent = "none";
			tempEnemyMode1.OnHitPointPercentValue = 0;
			tempEnemyMode1.OnHitRad = "none";
			tempEnemyMode1.OnXPixelsAwayRad = "none";
			tempEnemyMode1.OnXPixelsAwayRadBack = true;
			tempEnemyMode1.OnXPixelsAwayRadFront = true;
			tempEnemyMode1.OnXPixelsAwayRadValue = 0;
			tempEnemyMode1.OnXPixelsFromRad = "none";
			tempEnemyMode1.OnXPixelsFromRadBack = true;
			tempEnemyMode1.OnXPixelsFromRadFront = true;
			tempEnemyMode1.OnXPixelsFromRadValue = 0;
			tempEnemyMode1.OnYPixelsAwayRad = "none";
			tempEnemyMode1.OnYPixelsAwayRadAbove = true;
			tempEnemyMode1.OnYPixelsAwayRadBelow = true;
			tempEnemyMode1.OnYPixelsAwayRadValue = 0;
			tempEnemyMode1.OnYPixelsFromRad = "none";
			tempEnemyMode1.OnYPixelsFromRadAbove = true;
			tempEnemyMode1.OnYPixelsFromRadBelow = true;
			tempEnemyMode1.OnYPixelsFromRadValue = 0;
			tempEnemyMode1.SpawnAfterXMilliseconds = "none";
			tempEnemyMode1.SpawnAfterXMillisecondsDirection = "same";
			tempEnemyMode1.SpawnAfterXMillisecondsOffsetX = 0;
			tempEnemyMode1.SpawnAfterXMillisecondsOffsetY = 0;
			tempEnemyMode1.SpawnAfterXMillisecondsSound = "None";
			tempEnemyMode1.SpawnAfterXMillisecondsValue = 1000;
			tempEnemyMode1.SpawnAfterXMillisecondsX = -1;
			tempEnemyMode1.SpawnAfterXMillisecondsY = -1;
			tempEnemyMode1.TurnAwayFromRad = false;
			tempEnemyMode1.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "vulnerable", true);
			tempEnemyMode1.XFollowRad = false;
			tempEnemyMode1.XReverseAtEdge = false;
			tempEnemyMode1.XReverseAtScreenEdge = false;
			tempEnemyMode1.XReverseOnCollision = false;
			tempEnemyMode1.XReverseOnDamage = false;
			tempEnemyMode1.XReverseOnHitRad = false;
			tempEnemyMode1.XSinPeriod = 0f;
			tempEnemyMode1.XSinRadius = 0f;
			// The same 6f as Run, so the horizontal speed value stays 6 across the switch.
			tempEnemyMode1.XSpeed = 6f;
			tempEnemyMode1.XSpeedMax = 0f;
			tempEnemyMode1.YFollowRad = false;
			tempEnemyMode1.YReverseAtEdge = false;
			tempEnemyMode1.YReverseAtScreenEdge = false;
			tempEnemyMode1.YReverseOnCollision = false;
			tempEnemyMode1.YReverseOnDamage = false;
			tempEnemyMode1.YReverseOnHitRad = false;
			tempEnemyMode1.YSinPeriod = 0f;
			tempEnemyMode1.YSinRadius = 0f;
			tempEnemyMode1.YSpeed = 0f;
			tempEnemyMode1.YSpeedMax = 0f;
			tempEnemyMode1.AlwaysFaceRight = false;
			tempEnemyMode1.IsLightSource = false;
			// ID "Damage" in lowercase gives "modedamagecount".
			enemy.Counters.Add("modedamagecount",0);
			enemy.Modes.Add(tempEnemyMode1);
			return enemy;
        }
        /// <summary>
        /// Returns a one-mode enemy under gravity that deals 0 damage points and whose mode is
        /// invulnerablenocollision. Its only non-zero motion values are a horizontal sine term with
        /// period 100 and radius 10, and XReverseAtEdge is true. It plays "damage" and "smallDeath"
        /// sounds.
        /// </summary>
        public static Enemy GetglowingWorm(GraphicsDevice graphics)
        {
			Enemy enemy = new Enemy();
			enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, @"animations\volcano_glowingWorm.xml");
			enemy.animationHelper = new AnimationHelper(@"animations\volcano_glowingWorm.xml", "");
			enemy.OverrideWidth = -1;
			enemy.OverrideHeight = -1;
			enemy.OffsetX = 0;
			enemy.OffsetY = 0;
			enemy.DestroyOnCollion = false;
			enemy.DieOnCollisionWithRad = false;
			enemy.MaxHitPoints = 1;
			enemy.ShakeScreenOnDeath = false;
			enemy.DamagePoints = 0;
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
			// Gravity is on both here and in the idle mode below. The other three factories set
			// both to false.
			enemy.HasGravity = true;
			// Mass 12f, the only value in this file that differs from 16f.
			enemy.Mass = 12f;
			enemy.DamageEffect = "None";
			enemy.DamageSound = "damage";
			enemy.DeathSound = "smallDeath";
			enemy.SpawnOnDeath = "";
			enemy.SpawnOnDeathDirection = "same";
			enemy.SpawnOnDeathX = -1;
			enemy.SpawnOnDeathY = -1;
			enemy.SpawnOnDeathOffsetX = 0;
			enemy.SpawnOnDeathOffsetY = 0;
			enemy.Modes = new List<EnemyMode>();
			enemy.Counters.Add("jumpcount",0);
			enemy.Counters.Add("hitradcount",0);
			enemy.Counters.Add("hitbyradcount",0);
			enemy.Counters.Add("spawnedenemycount",0);
			 EnemyMode tempEnemyMode0 = new EnemyMode();
			tempEnemyMode0.ActAsCollisionTile = false;
			tempEnemyMode0.AfterXMilliseconds = "none";
			tempEnemyMode0.AfterXMillisecondsValue = 1000;
			tempEnemyMode0.AlwaysFaceLeft = false;
			tempEnemyMode0.AlwaysFaceRad = false;
			tempEnemyMode0.AnimationName = "idle";
			tempEnemyMode0.HasGravity = true;
			tempEnemyMode0.ID = "idle";
			tempEnemyMode0.IgnoreWorldCollisions = false;
			tempEnemyMode0.JumpForce = 0f;
			tempEnemyMode0.JumpInterval = 0;
			tempEnemyMode0.JumpTime = 0;
			tempEnemyMode0.LoopAnimation = true;
			tempEnemyMode0.MoveToDoneMode = "none";
			tempEnemyMode0.MoveToMilliseconds = 1000;
			tempEnemyMode0.MoveToX = -1;
			tempEnemyMode0.MoveToY = -1;
			tempEnemyMode0.OnAnimationEnded = "none";
			tempEnemyMode0.OnCollisionBottom = "none";
			tempEnemyMode0.OnCollisionLeft = "none";
			tempEnemyMode0.OnCollisionRight = "none";
			tempEnemyMode0.OnCollisionTop = "none";
			tempEnemyMode0.OnCondition = "none";
			tempEnemyMode0.OnConditionCounter = "none";
			tempEnemyMode0.OnConditionOperator = "greater than";
			// OnConditionValue is 0 here, where the other modes use 1; OnCondition is still
			// "none".
			tempEnemyMode0.OnConditionValue = 0;
			tempEnemyMode0.OnDamaged = "none";
			tempEnemyMode0.OnHitByRad = "";
			tempEnemyMode0.OnHitPointPercent = "none";
			tempEnemyMode0.OnHitPointPercentValue = 0;
			tempEnemyMode0.OnHitRad = "none";
			tempEnemyMode0.OnXPixelsAwayRad = "none";
			tempEnemyMode0.OnXPixelsAwayRadBack = false;
			tempEnemyMode0.OnXPixelsAwayRadFront = false;
			tempEnemyMode0.OnXPixelsAwayRadValue = 0;
			tempEnemyMode0.OnXPixelsFromRad = "none";
			tempEnemyMode0.OnXPixelsFromRadBack = false;
			tempEnemyMode0.OnXPixelsFromRadFront = false;
			tempEnemyMode0.OnXPixelsFromRadValue = 0;
			tempEnemyMode0.OnYPixelsAwayRad = "none";
			tempEnemyMode0.OnYPixelsAwayRadAbove = false;
			tempEnemyMode0.OnYPixelsAwayRadBelow = false;
			tempEnemyMode0.OnYPixelsAwayRadValue = 0;
			tempEnemyMode0.OnYPixelsFromRad = "none";
			tempEnemyMode0.OnYPixelsFromRadAbove = false;
			tempEnemyMode0.OnYPixelsFromRadBelow = false;
			tempEnemyMode0.OnYPixelsFromRadValue = 0;
			tempEnemyMode0.SpawnAfterXMilliseconds = "none";
			tempEnemyMode0.SpawnAfterXMillisecondsDirection = "same";
			tempEnemyMode0.SpawnAfterXMillisecondsOffsetX = 0;
			tempEnemyMode0.SpawnAfterXMillisecondsOffsetY = 0;
			tempEnemyMode0.SpawnAfterXMillisecondsSound = "None";
			// SpawnAfterXMillisecondsValue is 0 here, where the other modes use 1000; the spawn
			// target is still "none".
			tempEnemyMode0.SpawnAfterXMillisecondsValue = 0;
			tempEnemyMode0.SpawnAfterXMillisecondsX = -1;
			tempEnemyMode0.SpawnAfterXMillisecondsY = -1;
			tempEnemyMode0.TurnAwayFromRad = false;
			tempEnemyMode0.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "invulnerablenocollision", true);
			tempEnemyMode0.XFollowRad = false;
			// The only mode in this file with XReverseAtEdge true.
			tempEnemyMode0.XReverseAtEdge = true;
			tempEnemyMode0.XReverseAtScreenEdge = false;
			tempEnemyMode0.XReverseOnCollision = false;
			tempEnemyMode0.XReverseOnDamage = false;
			tempEnemyMode0.XReverseOnHitRad = false;
			// XSpeed and XSpeedMax stay 0f, so XSinPeriod 100 and XSinRadius 10 are the only
			// non-zero horizontal motion values in this mode.
			tempEnemyMode0.XSinPeriod = 100f;
			tempEnemyMode0.XSinRadius = 10f;
			tempEnemyMode0.XSpeed = 0f;
			tempEnemyMode0.XSpeedMax = 0f;
			tempEnemyMode0.YFollowRad = false;
			tempEnemyMode0.YReverseAtEdge = false;
			tempEnemyMode0.YReverseAtScreenEdge = false;
			tempEnemyMode0.YReverseOnCollision = false;
			tempEnemyMode0.YReverseOnDamage = false;
			tempEnemyMode0.YReverseOnHitRad = false;
			tempEnemyMode0.YSinPeriod = 0f;
			tempEnemyMode0.YSinRadius = 0f;
			tempEnemyMode0.YSpeed = 0f;
			tempEnemyMode0.YSpeedMax = 0f;
			tempEnemyMode0.AlwaysFaceRight = false;
			tempEnemyMode0.IsLightSource = false;
			// ID "idle" gives the key "modeidlecount", the same key invisibleDamage uses on its
			// own instance.
			enemy.Counters.Add("modeidlecount",0);
			enemy.Modes.Add(tempEnemyMode0);
			return enemy;
        }
        /// <summary>
        /// Returns a two-mode effect. Idle plays once and, when it ends, names the mode "dead",
        /// which also plays once and names no further mode. It deals 0 damage points, has no sounds
        /// or scrap, and both modes are vulnerable.
        /// </summary>
        public static Enemy Geteffect_tinyDeath(GraphicsDevice graphics)
        {
			Enemy enemy = new Enemy();
			enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, @"animations\effects_tinyDeath.xml");
			enemy.animationHelper = new AnimationHelper(@"animations\effects_tinyDeath.xml", "");
			enemy.OverrideWidth = -1;
			enemy.OverrideHeight = -1;
			enemy.OffsetX = 0;
			enemy.OffsetY = 0;
			enemy.DestroyOnCollion = false;
			enemy.DieOnCollisionWithRad = false;
			enemy.MaxHitPoints = 1;
			enemy.ShakeScreenOnDeath = false;
			enemy.DamagePoints = 0;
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
			enemy.HasGravity = false;
			enemy.Mass = 16f;
			enemy.DamageEffect = "None";
			enemy.DamageSound = "None";
			enemy.DeathSound = "None";
			// SpawnOnDeath and its direction are "none", matching icbb.
			enemy.SpawnOnDeath = "none";
			enemy.SpawnOnDeathDirection = "none";
			enemy.SpawnOnDeathX = -1;
			enemy.SpawnOnDeathY = -1;
			enemy.SpawnOnDeathOffsetX = 0;
			enemy.SpawnOnDeathOffsetY = 0;
			enemy.Modes = new List<EnemyMode>();
			enemy.Counters.Add("jumpcount",0);
			enemy.Counters.Add("hitradcount",0);
			enemy.Counters.Add("hitbyradcount",0);
			enemy.Counters.Add("spawnedenemycount",0);
			 EnemyMode tempEnemyMode0 = new EnemyMode();
			tempEnemyMode0.ActAsCollisionTile = false;
			tempEnemyMode0.AfterXMilliseconds = "none";
			tempEnemyMode0.AfterXMillisecondsValue = 1000;
			tempEnemyMode0.AlwaysFaceLeft = false;
			tempEnemyMode0.AlwaysFaceRad = false;
			tempEnemyMode0.AnimationName = "idle";
			tempEnemyMode0.HasGravity = false;
			tempEnemyMode0.ID = "idle";
			tempEnemyMode0.IgnoreWorldCollisions = false;
			tempEnemyMode0.JumpForce = 0f;
			tempEnemyMode0.JumpInterval = 0;
			tempEnemyMode0.JumpTime = 0;
			// Both modes here use LoopAnimation false; every other mode in this file loops.
			tempEnemyMode0.LoopAnimation = false;
			tempEnemyMode0.MoveToDoneMode = "none";
			tempEnemyMode0.MoveToMilliseconds = 1000;
			tempEnemyMode0.MoveToX = -1;
			tempEnemyMode0.MoveToY = -1;
			// Matches tempEnemyMode1.ID "dead", which is also that mode's AnimationName.
			tempEnemyMode0.OnAnimationEnded = "dead";
			tempEnemyMode0.OnCollisionBottom = "none";
			tempEnemyMode0.OnCollisionLeft = "none";
			tempEnemyMode0.OnCollisionRight = "none";
			tempEnemyMode0.OnCollisionTop = "none";
			tempEnemyMode0.OnCondition = "none";
			tempEnemyMode0.OnConditionCounter = "none";
			// The operator is "none" in both modes here, where the other factories use "greater
			// than".
			tempEnemyMode0.OnConditionOperator = "none";
			tempEnemyMode0.OnConditionValue = 1;
			tempEnemyMode0.OnDamaged = "none";
			tempEnemyMode0.OnHitByRad = "";
			tempEnemyMode0.OnHitPointPercent = "none";
			tempEnemyMode0.OnHitPointPercentValue = 0;
			tempEnemyMode0.OnHitRad = "none";
			tempEnemyMode0.OnXPixelsAwayRad = "none";
			tempEnemyMode0.OnXPixelsAwayRadBack = false;
			tempEnemyMode0.OnXPixelsAwayRadFront = false;
			tempEnemyMode0.OnXPixelsAwayRadValue = 0;
			tempEnemyMode0.OnXPixelsFromRad = "none";
			tempEnemyMode0.OnXPixelsFromRadBack = false;
			tempEnemyMode0.OnXPixelsFromRadFront = false;
			tempEnemyMode0.OnXPixelsFromRadValue = 0;
			tempEnemyMode0.OnYPixelsAwayRad = "none";
			tempEnemyMode0.OnYPixelsAwayRadAbove = false;
			tempEnemyMode0.OnYPixelsAwayRadBelow = false;
			tempEnemyMode0.OnYPixelsAwayRadValue = 0;
			tempEnemyMode0.OnYPixelsFromRad = "none";
			tempEnemyMode0.OnYPixelsFromRadAbove = false;
			tempEnemyMode0.OnYPixelsFromRadBelow = false;
			tempEnemyMode0.OnYPixelsFromRadValue = 0;
			tempEnemyMode0.SpawnAfterXMilliseconds = "none";
			// The direction and sound are lowercase "none" in both modes here, where the other
			// factories use "same" and "None".
			tempEnemyMode0.SpawnAfterXMillisecondsDirection = "none";
			tempEnemyMode0.SpawnAfterXMillisecondsOffsetX = 0;
			tempEnemyMode0.SpawnAfterXMillisecondsOffsetY = 0;
			tempEnemyMode0.SpawnAfterXMillisecondsSound = "none";
			tempEnemyMode0.SpawnAfterXMillisecondsValue = 1000;
			tempEnemyMode0.SpawnAfterXMillisecondsX = -1;
			tempEnemyMode0.SpawnAfterXMillisecondsY = -1;
			tempEnemyMode0.TurnAwayFromRad = false;
			tempEnemyMode0.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "vulnerable", true);
			tempEnemyMode0.XFollowRad = false;
			tempEnemyMode0.XReverseAtEdge = false;
			tempEnemyMode0.XReverseAtScreenEdge = false;
			tempEnemyMode0.XReverseOnCollision = false;
			tempEnemyMode0.XReverseOnDamage = false;
			tempEnemyMode0.XReverseOnHitRad = false;
			tempEnemyMode0.XSinPeriod = 0f;
			tempEnemyMode0.XSinRadius = 0f;
			tempEnemyMode0.XSpeed = 0f;
			tempEnemyMode0.XSpeedMax = 0f;
			tempEnemyMode0.YFollowRad = false;
			tempEnemyMode0.YReverseAtEdge = false;
			tempEnemyMode0.YReverseAtScreenEdge = false;
			tempEnemyMode0.YReverseOnCollision = false;
			tempEnemyMode0.YReverseOnDamage = false;
			tempEnemyMode0.YReverseOnHitRad = false;
			tempEnemyMode0.YSinPeriod = 0f;
			tempEnemyMode0.YSinRadius = 0f;
			tempEnemyMode0.YSpeed = 0f;
			tempEnemyMode0.YSpeedMax = 0f;
			tempEnemyMode0.AlwaysFaceRight = false;
			tempEnemyMode0.IsLightSource = false;
			enemy.Counters.Add("modeidlecount",0);
			enemy.Modes.Add(tempEnemyMode0);
			 // Dead mode is the second entry and the end of the chain. It plays "dead" once, with
			 // the same zero motion and vulnerability as idle.
			 EnemyMode tempEnemyMode1 = new EnemyMode();
			tempEnemyMode1.ActAsCollisionTile = false;
			tempEnemyMode1.AfterXMilliseconds = "none";
			tempEnemyMode1.AfterXMillisecondsValue = 1000;
			tempEnemyMode1.AlwaysFaceLeft = false;
			tempEnemyMode1.AlwaysFaceRad = false;
			tempEnemyMode1.AnimationName = "dead";
			tempEnemyMode1.HasGravity = false;
			tempEnemyMode1.ID = "dead";
			tempEnemyMode1.IgnoreWorldCollisions = false;
			tempEnemyMode1.JumpForce = 0f;
			tempEnemyMode1.JumpInterval = 0;
			tempEnemyMode1.JumpTime = 0;
			tempEnemyMode1.LoopAnimation = false;
			tempEnemyMode1.MoveToDoneMode = "none";
			tempEnemyMode1.MoveToMilliseconds = 1000;
			tempEnemyMode1.MoveToX = -1;
			tempEnemyMode1.MoveToY = -1;
			// "none" here ends the idle → dead sequence; no mode in this enemy names a target
			// after dead.
			tempEnemyMode1.OnAnimationEnded = "none";
			tempEnemyMode1.OnCollisionBottom = "none";
			tempEnemyMode1.OnCollisionLeft = "none";
			tempEnemyMode1.OnCollisionRight = "none";
			tempEnemyMode1.OnCollisionTop = "none";
			tempEnemyMode1.OnCondition = "none";
			tempEnemyMode1.OnConditionCounter = "none";
			tempEnemyMode1.OnConditionOperator = "none";
			tempEnemyMode1.OnConditionValue = 1;
			tempEnemyMode1.OnDamaged = "none";
			tempEnemyMode1.OnHitByRad = "";
			tempEnemyMode1.OnHitPointPercent = "none";
			tempEnemyMode1.OnHitPointPercentValue = 0;
			tempEnemyMode1.OnHitRad = "none";
			tempEnemyMode1.OnXPixelsAwayRad = "none";
			tempEnemyMode1.OnXPixelsAwayRadBack = false;
			tempEnemyMode1.OnXPixelsAwayRadFront = false;
			tempEnemyMode1.OnXPixelsAwayRadValue = 0;
			tempEnemyMode1.OnXPixelsFromRad = "none";
			tempEnemyMode1.OnXPixelsFromRadBack = false;
			tempEnemyMode1.OnXPixelsFromRadFront = false;
			tempEnemyMode1.OnXPixelsFromRadValue = 0;
			tempEnemyMode1.OnYPixelsAwayRad = "none";
			tempEnemyMode1.OnYPixelsAwayRadAbove = false;
			tempEnemyMode1.OnYPixelsAwayRadBelow = false;
			tempEnemyMode1.OnYPixelsAwayRadValue = 0;
			tempEnemyMode1.OnYPixelsFromRad = "none";
			tempEnemyMode1.OnYPixelsFromRadAbove = false;
			tempEnemyMode1.OnYPixelsFromRadBelow = false;
			tempEnemyMode1.OnYPixelsFromRadValue = 0;
			tempEnemyMode1.SpawnAfterXMilliseconds = "none";
			tempEnemyMode1.SpawnAfterXMillisecondsDirection = "none";
			tempEnemyMode1.SpawnAfterXMillisecondsOffsetX = 0;
			tempEnemyMode1.SpawnAfterXMillisecondsOffsetY = 0;
			tempEnemyMode1.SpawnAfterXMillisecondsSound = "none";
			tempEnemyMode1.SpawnAfterXMillisecondsValue = 1000;
			tempEnemyMode1.SpawnAfterXMillisecondsX = -1;
			tempEnemyMode1.SpawnAfterXMillisecondsY = -1;
			tempEnemyMode1.TurnAwayFromRad = false;
			tempEnemyMode1.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "vulnerable", true);
			tempEnemyMode1.XFollowRad = false;
			tempEnemyMode1.XReverseAtEdge = false;
			tempEnemyMode1.XReverseAtScreenEdge = false;
			tempEnemyMode1.XReverseOnCollision = false;
			tempEnemyMode1.XReverseOnDamage = false;
			tempEnemyMode1.XReverseOnHitRad = false;
			tempEnemyMode1.XSinPeriod = 0f;
			tempEnemyMode1.XSinRadius = 0f;
			tempEnemyMode1.XSpeed = 0f;
			tempEnemyMode1.XSpeedMax = 0f;
			tempEnemyMode1.YFollowRad = false;
			tempEnemyMode1.YReverseAtEdge = false;
			tempEnemyMode1.YReverseAtScreenEdge = false;
			tempEnemyMode1.YReverseOnCollision = false;
			tempEnemyMode1.YReverseOnDamage = false;
			tempEnemyMode1.YReverseOnHitRad = false;
			tempEnemyMode1.YSinPeriod = 0f;
			tempEnemyMode1.YSinRadius = 0f;
			tempEnemyMode1.YSpeed = 0f;
			tempEnemyMode1.YSpeedMax = 0f;
			tempEnemyMode1.AlwaysFaceRight = false;
			tempEnemyMode1.IsLightSource = false;
			// ID "dead" gives "modedeadcount".
			enemy.Counters.Add("modedeadcount",0);
			enemy.Modes.Add(tempEnemyMode1);
			return enemy;
        }
    }
}
