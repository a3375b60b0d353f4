/*
 * Builds two enemy definitions in code, each by filling a new Enemy with fixed settings and then
 * appending EnemyMode objects that refer to one another by string ID. Both builders follow the
 * same order. First they load the sprite sheet and animation data from one XML path and set the
 * enemy-wide properties. Then they create the Modes list and add four counters that belong to no
 * single mode. Finally, for each mode, they set all its fields, add a counter named after that
 * mode and append the mode. A transition string works only while it matches the ID of another mode
 * in the same builder, so renaming an ID means editing every string that points at it.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Returns a one-hit-point enemy with three modes chained by ID strings. Idle names "fall"
        /// for its distance check. Fall names "dead" for its timer, bottom collision, damage and
        /// hit settings. Dead names no further mode. The GraphicsDevice is used only to load the
        /// sprite sheet.
        /// </summary>
        public static Enemy Getgrenada_nutmeg(GraphicsDevice graphics)
        {
			// A fresh Enemy on every call; the assignments below only overwrite its fields, so any
			// member not set here keeps whatever value the Enemy type gives it by default.
			Enemy newEnemy = new Enemy();
			// The same XML path string is handed to the sprite-sheet loader here and to the
			// AnimationHelper on the next line; if one is edited and the other is not, the two
			// would read different files.
			newEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\grenada_nutmeg.xml");
			newEnemy.animationHelper = new AnimationHelper("animations\\grenada_nutmeg.xml", String.Empty);
			// Both size overrides stay at -1 here, while the Goomba builder below keeps width at
			// -1 and sets height to 80, so the two values are set independently.
			newEnemy.OverrideWidth = -1;
			newEnemy.OverrideHeight = -1;
			newEnemy.OffsetX = 0;
			newEnemy.OffsetY = 0;
			newEnemy.DestroyOnCollion = false;
			newEnemy.DieOnCollisionWithRad = false;
			// One hit point, against six in the Goomba builder; all other damage numbers
			// (DamagePoints 1, DrainDamage 0, interval 1000) are identical in both builders.
			newEnemy.MaxHitPoints = 1;
			newEnemy.ShakeScreenOnDeath = false;
			newEnemy.DamagePoints = 1;
			// All four touch-damage sides are on here; the Goomba builder turns off only the top
			// side.
			newEnemy.TouchDamageTop = true;
			newEnemy.TouchDamageBottom = true;
			newEnemy.TouchDamageFront = true;
			newEnemy.TouchDamageBack = true;
			// Enum.Parse with ignoreCase true resolves "SmallScrap" at run time; a name that is
			// not a ScrapType member throws an ArgumentException when this builder runs rather
			// than failing to compile, so a typo here shows up only when the enemy is built.
			newEnemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "SmallScrap", true);
			newEnemy.DrainDamage = 0;
			newEnemy.DrainDamageInterval = 1000;
			newEnemy.CanMoveRad = false;
			newEnemy.IsBoss = false;
			newEnemy.Name = "";
			newEnemy.HasGravity = true;
			newEnemy.Mass = 16f;
			newEnemy.DamageEffect = "ImpactSmoke";
			newEnemy.DamageSound = "damageAlternate";
			newEnemy.DeathSound = "smallDeath";
			// The death spawn is a plain string in the "enemies:" form followed by a number, the
			// same form the Goomba shoot mode uses for its timed spawn; it is stored as-is and
			// nothing here checks it. Direction "same" and zero offsets go with it.
			newEnemy.SpawnOnDeath = "enemies:1011";
			newEnemy.SpawnOnDeathDirection = "same";
			newEnemy.SpawnOnDeathX = -1;
			newEnemy.SpawnOnDeathY = -1;
			newEnemy.SpawnOnDeathOffsetX = 0;
			newEnemy.SpawnOnDeathOffsetY = 0;
			// Modes starts empty and is filled in the order idle, fall, dead, giving them indexes
			// 0, 1 and 2; anything that reads modes by position sees that order.
			newEnemy.Modes = new List<EnemyMode>();
			// Four counters not tied to a mode are added before any mode; each mode then adds one
			// more, keyed "mode" + ID + "count". That gives 4 + 3 = 7 counters for this enemy, and
			// the keys are plain strings that keep the pattern only if they are edited together
			// with the ID.
			newEnemy.Counters.Add("jumpcount", 0);
			newEnemy.Counters.Add("hitradcount", 0);
			newEnemy.Counters.Add("hitbyradcount", 0);
			newEnemy.Counters.Add("spawnedenemycount", 0);
				// Idle has gravity off and every speed at zero; the only setting in it that names
				// another mode is OnXPixelsFromRad, which points at "fall".
				EnemyMode modeidle = new EnemyMode();
				modeidle.ActAsCollisionTile = false;
				modeidle.AfterXMilliseconds = "none";
				modeidle.AfterXMillisecondsValue = 1000;
				modeidle.AlwaysFaceLeft = false;
				modeidle.AlwaysFaceRad = false;
				modeidle.AnimationName = "idle";
				// This mode turns gravity off even though the enemy-level HasGravity is true,
				// while fall and dead turn it back on; the mode value and the enemy value are
				// separate fields set separately.
				modeidle.HasGravity = false;
				modeidle.ID = "idle";
				modeidle.IgnoreWorldCollisions = false;
				modeidle.JumpForce = 0f;
				modeidle.JumpInterval = 0;
				modeidle.JumpTime = 0;
				modeidle.LoopAnimation = true;
				modeidle.MoveToDoneMode = "none";
				modeidle.MoveToMilliseconds = 1000;
				modeidle.MoveToX = -1;
				modeidle.MoveToY = -1;
				modeidle.OnAnimationEnded = "none";
				modeidle.OnCollisionBottom = "none";
				modeidle.OnCollisionLeft = "none";
				modeidle.OnCollisionRight = "none";
				modeidle.OnCollisionTop = "none";
				modeidle.OnCondition = "none";
				modeidle.OnConditionCounter = "none";
				modeidle.OnConditionOperator = "greater than";
				modeidle.OnConditionValue = 0;
				modeidle.OnDamaged = "none";
				modeidle.OnHitByRad = "";
				modeidle.OnHitPointPercent = "none";
				modeidle.OnHitPointPercentValue = 0;
				modeidle.OnHitRad = "none";
				modeidle.OnXPixelsAwayRad = "none";
				modeidle.OnXPixelsAwayRadBack = false;
				modeidle.OnXPixelsAwayRadFront = false;
				modeidle.OnXPixelsAwayRadValue = 0;
				// "fall" matches the ID of the second mode, making this the single link out of
				// idle; it is paired with a value of 200 and with both the Back and Front flags
				// left false.
				modeidle.OnXPixelsFromRad = "fall";
				modeidle.OnXPixelsFromRadBack = false;
				modeidle.OnXPixelsFromRadFront = false;
				modeidle.OnXPixelsFromRadValue = 200;
				modeidle.OnYPixelsAwayRad = "none";
				modeidle.OnYPixelsAwayRadAbove = false;
				modeidle.OnYPixelsAwayRadBelow = false;
				modeidle.OnYPixelsAwayRadValue = 0;
				modeidle.OnYPixelsFromRad = "none";
				modeidle.OnYPixelsFromRadAbove = false;
				modeidle.OnYPixelsFromRadBelow = false;
				modeidle.OnYPixelsFromRadValue = 0;
				modeidle.SpawnAfterXMilliseconds = "none";
				modeidle.SpawnAfterXMillisecondsDirection = "same";
				modeidle.SpawnAfterXMillisecondsOffsetX = 0;
				modeidle.SpawnAfterXMillisecondsOffsetY = 0;
				modeidle.SpawnAfterXMillisecondsSound = "None";
				modeidle.SpawnAfterXMillisecondsValue = 1000;
				modeidle.SpawnAfterXMillisecondsX = -1;
				modeidle.SpawnAfterXMillisecondsY = -1;
				modeidle.TurnAwayFromRad = false;
				// Same case-insensitive Enum.Parse pattern as the scrap type; "vulnerable" must
				// name an EnemyVulnerability member or the build throws. All seven modes across
				// both builders parse this same string.
				modeidle.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
				modeidle.XFollowRad = false;
				modeidle.XReverseAtEdge = false;
				modeidle.XReverseAtScreenEdge = false;
				modeidle.XReverseOnCollision = false;
				modeidle.XReverseOnDamage = false;
				modeidle.XReverseOnHitRad = false;
				modeidle.XSinPeriod = 0f;
				modeidle.XSinRadius = 0f;
				modeidle.XSpeed = 0f;
				modeidle.XSpeedMax = 0f;
				modeidle.YFollowRad = false;
				modeidle.YReverseAtEdge = false;
				modeidle.YReverseAtScreenEdge = false;
				modeidle.YReverseOnCollision = false;
				modeidle.YReverseOnDamage = false;
				modeidle.YReverseOnHitRad = false;
				modeidle.YSinPeriod = 0f;
				modeidle.YSinRadius = 0f;
				modeidle.YSpeed = 0f;
				modeidle.YSpeedMax = 0f;
				modeidle.AlwaysFaceRight = false;
				modeidle.IsLightSource = false;
				// Counter key built from the mode ID ("modeidlecount" for "idle"); it is added
				// before the mode itself is appended to Modes.
				newEnemy.Counters.Add("modeidlecount", 0);
			newEnemy.Modes.Add(modeidle);
				// Fall is the mode in this builder with several exits, and all of them name
				// "dead": the 2000 timer, a bottom collision, OnDamaged and OnHitRad.
				EnemyMode modefall = new EnemyMode();
				modefall.ActAsCollisionTile = false;
				// Idle and dead set AfterXMilliseconds to "none", so in this builder only fall
				// pairs its timer value, 2000, with a target mode. If that value is a delay in
				// milliseconds, the enemy spends at most 2000 ms in fall, less if it lands or is
				// hit first.
				modefall.AfterXMilliseconds = "dead";
				modefall.AfterXMillisecondsValue = 2000;
				modefall.AlwaysFaceLeft = false;
				modefall.AlwaysFaceRad = false;
				modefall.AnimationName = "idle";
				// Gravity is switched on for this mode, the reverse of idle; X and Y speeds stay
				// at zero, so no speed is set in fall.
				modefall.HasGravity = true;
				modefall.ID = "fall";
				modefall.IgnoreWorldCollisions = false;
				modefall.JumpForce = 0f;
				modefall.JumpInterval = 0;
				modefall.JumpTime = 0;
				modefall.LoopAnimation = true;
				modefall.MoveToDoneMode = "none";
				modefall.MoveToMilliseconds = 1000;
				modefall.MoveToX = -1;
				modefall.MoveToY = -1;
				modefall.OnAnimationEnded = "none";
				// A bottom collision also leads to "dead", alongside the timer; whichever
				// condition fires first decides when the switch happens.
				modefall.OnCollisionBottom = "dead";
				modefall.OnCollisionLeft = "none";
				modefall.OnCollisionRight = "none";
				modefall.OnCollisionTop = "none";
				modefall.OnCondition = "none";
				modefall.OnConditionCounter = "none";
				modefall.OnConditionOperator = "none";
				modefall.OnConditionValue = 0;
				// OnDamaged and OnHitRad both name "dead", matching the timer and the
				// bottom-collision exit, so every exit from fall in this builder goes to the same
				// mode.
				modefall.OnDamaged = "dead";
				modefall.OnHitByRad = "";
				modefall.OnHitPointPercent = "none";
				modefall.OnHitPointPercentValue = 0;
				modefall.OnHitRad = "dead";
				modefall.OnXPixelsAwayRad = "none";
				modefall.OnXPixelsAwayRadBack = false;
				modefall.OnXPixelsAwayRadFront = false;
				modefall.OnXPixelsAwayRadValue = 0;
				modefall.OnXPixelsFromRad = "none";
				modefall.OnXPixelsFromRadBack = false;
				modefall.OnXPixelsFromRadFront = false;
				modefall.OnXPixelsFromRadValue = 200;
				modefall.OnYPixelsAwayRad = "none";
				modefall.OnYPixelsAwayRadAbove = false;
				modefall.OnYPixelsAwayRadBelow = false;
				modefall.OnYPixelsAwayRadValue = 0;
				modefall.OnYPixelsFromRad = "none";
				modefall.OnYPixelsFromRadAbove = false;
				modefall.OnYPixelsFromRadBelow = false;
				modefall.OnYPixelsFromRadValue = 0;
				modefall.SpawnAfterXMilliseconds = "none";
				modefall.SpawnAfterXMillisecondsDirection = "none";
				modefall.SpawnAfterXMillisecondsOffsetX = 0;
				modefall.SpawnAfterXMillisecondsOffsetY = 0;
				modefall.SpawnAfterXMillisecondsSound = "none";
				modefall.SpawnAfterXMillisecondsValue = 1000;
				modefall.SpawnAfterXMillisecondsX = -1;
				modefall.SpawnAfterXMillisecondsY = -1;
				modefall.TurnAwayFromRad = false;
				modefall.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
				modefall.XFollowRad = false;
				modefall.XReverseAtEdge = false;
				modefall.XReverseAtScreenEdge = false;
				modefall.XReverseOnCollision = false;
				modefall.XReverseOnDamage = false;
				modefall.XReverseOnHitRad = false;
				modefall.XSinPeriod = 0f;
				modefall.XSinRadius = 0f;
				modefall.XSpeed = 0f;
				modefall.XSpeedMax = 0f;
				modefall.YFollowRad = false;
				modefall.YReverseAtEdge = false;
				modefall.YReverseAtScreenEdge = false;
				modefall.YReverseOnCollision = false;
				modefall.YReverseOnDamage = false;
				modefall.YReverseOnHitRad = false;
				modefall.YSinPeriod = 0f;
				modefall.YSinRadius = 0f;
				modefall.YSpeed = 0f;
				modefall.YSpeedMax = 0f;
				modefall.AlwaysFaceRight = false;
				modefall.IsLightSource = false;
				newEnemy.Counters.Add("modefallcount", 0);
			newEnemy.Modes.Add(modefall);
				// Dead is the last mode, and none of its transition or spawn strings names another
				// mode; it keeps gravity on and loops its own "dead" animation.
				EnemyMode modedead = new EnemyMode();
				modedead.ActAsCollisionTile = false;
				modedead.AfterXMilliseconds = "none";
				modedead.AfterXMillisecondsValue = 1000;
				modedead.AlwaysFaceLeft = false;
				modedead.AlwaysFaceRad = false;
				// Dead is the only mode in this builder whose AnimationName is not "idle"; fall
				// reuses the idle animation.
				modedead.AnimationName = "dead";
				modedead.HasGravity = true;
				modedead.ID = "dead";
				modedead.IgnoreWorldCollisions = false;
				modedead.JumpForce = 0f;
				modedead.JumpInterval = 0;
				modedead.JumpTime = 0;
				modedead.LoopAnimation = true;
				modedead.MoveToDoneMode = "none";
				modedead.MoveToMilliseconds = 1000;
				modedead.MoveToX = -1;
				modedead.MoveToY = -1;
				modedead.OnAnimationEnded = "none";
				modedead.OnCollisionBottom = "none";
				modedead.OnCollisionLeft = "none";
				modedead.OnCollisionRight = "none";
				modedead.OnCollisionTop = "none";
				modedead.OnCondition = "none";
				modedead.OnConditionCounter = "none";
				modedead.OnConditionOperator = "none";
				modedead.OnConditionValue = 0;
				modedead.OnDamaged = "none";
				modedead.OnHitByRad = "";
				modedead.OnHitPointPercent = "none";
				modedead.OnHitPointPercentValue = 0;
				modedead.OnHitRad = "none";
				modedead.OnXPixelsAwayRad = "none";
				modedead.OnXPixelsAwayRadBack = false;
				modedead.OnXPixelsAwayRadFront = false;
				modedead.OnXPixelsAwayRadValue = 0;
				modedead.OnXPixelsFromRad = "none";
				modedead.OnXPixelsFromRadBack = false;
				modedead.OnXPixelsFromRadFront = false;
				modedead.OnXPixelsFromRadValue = 200;
				modedead.OnYPixelsAwayRad = "none";
				modedead.OnYPixelsAwayRadAbove = false;
				modedead.OnYPixelsAwayRadBelow = false;
				modedead.OnYPixelsAwayRadValue = 0;
				modedead.OnYPixelsFromRad = "none";
				modedead.OnYPixelsFromRadAbove = false;
				modedead.OnYPixelsFromRadBelow = false;
				modedead.OnYPixelsFromRadValue = 0;
				modedead.SpawnAfterXMilliseconds = "none";
				modedead.SpawnAfterXMillisecondsDirection = "none";
				modedead.SpawnAfterXMillisecondsOffsetX = 0;
				modedead.SpawnAfterXMillisecondsOffsetY = 0;
				modedead.SpawnAfterXMillisecondsSound = "none";
				modedead.SpawnAfterXMillisecondsValue = 1000;
				modedead.SpawnAfterXMillisecondsX = -1;
				modedead.SpawnAfterXMillisecondsY = -1;
				modedead.TurnAwayFromRad = false;
				modedead.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
				modedead.XFollowRad = false;
				modedead.XReverseAtEdge = false;
				modedead.XReverseAtScreenEdge = false;
				modedead.XReverseOnCollision = false;
				modedead.XReverseOnDamage = false;
				modedead.XReverseOnHitRad = false;
				modedead.XSinPeriod = 0f;
				modedead.XSinRadius = 0f;
				modedead.XSpeed = 0f;
				modedead.XSpeedMax = 0f;
				modedead.YFollowRad = false;
				modedead.YReverseAtEdge = false;
				modedead.YReverseAtScreenEdge = false;
				modedead.YReverseOnCollision = false;
				modedead.YReverseOnDamage = false;
				modedead.YReverseOnHitRad = false;
				modedead.YSinPeriod = 0f;
				modedead.YSinRadius = 0f;
				modedead.YSpeed = 0f;
				modedead.YSpeedMax = 0f;
				modedead.AlwaysFaceRight = false;
				modedead.IsLightSource = false;
				// Last counter added; Counters now holds 7 entries, 4 shared plus one per mode.
				newEnemy.Counters.Add("modedeadcount", 0);
			newEnemy.Modes.Add(modedead);
			// Returned with 3 modes and 7 counters; nothing in this method caches the result, so
			// each caller gets its own Enemy and modes.
			return newEnemy;
		}

		/// <summary>
		/// Builds a six-hit-point enemy whose modes form a loop: run switches to "shoot" after
		/// 3000, shoot to "face" after 750, and face back to "run" after 300. A fourth mode,
		/// damage, also leads to "run" after 300. If these values are milliseconds before the
		/// switch, one uninterrupted run, shoot, face cycle takes 3000 + 750 + 300 = 4050 ms.
		/// </summary>
		public static Enemy GetGoombaInfantry(GraphicsDevice graphics)
        {
			// Fresh Enemy per call, exactly as in the builder above.
			Enemy newEnemy = new Enemy();
			// As above, one path string feeds both the sprite-sheet loader and the
			// AnimationHelper, and the two assignments must name the same file.
			newEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations/GoombaInfantryAnimations.xml");
			newEnemy.animationHelper = new AnimationHelper("animations/GoombaInfantryAnimations.xml", String.Empty);
			newEnemy.OverrideWidth = -1;
			// Only the height is overridden, to 80, while width stays -1; the -7 vertical offset
			// goes with it.
			newEnemy.OverrideHeight = 80;
			newEnemy.OffsetX = 0;
			newEnemy.OffsetY = -7;
			newEnemy.DestroyOnCollion = false;
			newEnemy.DieOnCollisionWithRad = false;
			newEnemy.MaxHitPoints = 6;
			newEnemy.ShakeScreenOnDeath = false;
			newEnemy.DamagePoints = 1;
			// Top is the only touch side turned off for this enemy; bottom, front and back stay
			// on, with DamagePoints at 1.
			newEnemy.TouchDamageTop = false;
			newEnemy.TouchDamageBottom = true;
			newEnemy.TouchDamageFront = true;
			newEnemy.TouchDamageBack = true;
			newEnemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "SmallScrap", true);
			newEnemy.DrainDamage = 0;
			newEnemy.DrainDamageInterval = 1000;
			// CanMoveRad and TouchDamageTop are the only enemy-wide flags whose values differ
			// between the two builders.
			newEnemy.CanMoveRad = true;
			newEnemy.IsBoss = false;
			newEnemy.Name = "";
			newEnemy.HasGravity = true;
			newEnemy.Mass = 16f;
			newEnemy.DamageEffect = "ImpactSmokeA";
			newEnemy.DamageSound = "damage";
			newEnemy.DeathSound = "smallDeath";
			// Same "enemies:" string form as the grenada death spawn, but with spawn offsets of 1
			// and 1 instead of 0 and 0.
			newEnemy.SpawnOnDeath = "enemies:2005";
			newEnemy.SpawnOnDeathDirection = "same";
			newEnemy.SpawnOnDeathX = -1;
			newEnemy.SpawnOnDeathY = -1;
			newEnemy.SpawnOnDeathOffsetX = 1;
			newEnemy.SpawnOnDeathOffsetY = 1;
			// Filled in the order run, shoot, damage, face, giving indexes 0 to 3.
			newEnemy.Modes = new List<EnemyMode>();
			newEnemy.Counters.Add("jumpcount", 0);
			newEnemy.Counters.Add("hitradcount", 0);
			newEnemy.Counters.Add("hitbyradcount", 0);
			newEnemy.Counters.Add("spawnedenemycount", 0);
				// Run is the first mode added and the only mode in either builder with a non-zero
				// speed, XSpeed 250.
				EnemyMode moderun = new EnemyMode();
				moderun.ActAsCollisionTile = false;
				// After 3000 the mode names "shoot", the ID of the next mode; this timer is the
				// only setting on run that names another mode.
				moderun.AfterXMilliseconds = "shoot";
				moderun.AfterXMillisecondsValue = 3000;
				moderun.AlwaysFaceLeft = false;
				moderun.AlwaysFaceRad = false;
				moderun.AnimationName = "run";
				moderun.HasGravity = true;
				moderun.ID = "run";
				moderun.IgnoreWorldCollisions = false;
				moderun.JumpForce = 0f;
				moderun.JumpInterval = 0;
				moderun.JumpTime = 0;
				moderun.LoopAnimation = true;
				moderun.MoveToDoneMode = "none";
				moderun.MoveToMilliseconds = 1000;
				moderun.MoveToX = -1;
				moderun.MoveToY = -1;
				moderun.OnAnimationEnded = "none";
				moderun.OnCollisionBottom = "none";
				moderun.OnCollisionLeft = "none";
				moderun.OnCollisionRight = "none";
				moderun.OnCollisionTop = "none";
				moderun.OnCondition = "none";
				moderun.OnConditionCounter = "none";
				moderun.OnConditionOperator = "greater than";
				moderun.OnConditionValue = 0;
				moderun.OnDamaged = "none";
				moderun.OnHitByRad = "";
				moderun.OnHitPointPercent = "none";
				moderun.OnHitPointPercentValue = 0;
				moderun.OnHitRad = "none";
				moderun.OnXPixelsAwayRad = "none";
				moderun.OnXPixelsAwayRadBack = true;
				moderun.OnXPixelsAwayRadFront = true;
				moderun.OnXPixelsAwayRadValue = 0;
				moderun.OnXPixelsFromRad = "none";
				moderun.OnXPixelsFromRadBack = true;
				moderun.OnXPixelsFromRadFront = true;
				moderun.OnXPixelsFromRadValue = 0;
				moderun.OnYPixelsAwayRad = "none";
				moderun.OnYPixelsAwayRadAbove = true;
				moderun.OnYPixelsAwayRadBelow = true;
				moderun.OnYPixelsAwayRadValue = 0;
				moderun.OnYPixelsFromRad = "none";
				moderun.OnYPixelsFromRadAbove = true;
				moderun.OnYPixelsFromRadBelow = true;
				moderun.OnYPixelsFromRadValue = 0;
				moderun.SpawnAfterXMilliseconds = "none";
				moderun.SpawnAfterXMillisecondsDirection = "same";
				moderun.SpawnAfterXMillisecondsOffsetX = 0;
				moderun.SpawnAfterXMillisecondsOffsetY = 0;
				moderun.SpawnAfterXMillisecondsSound = "None";
				moderun.SpawnAfterXMillisecondsValue = 0;
				moderun.SpawnAfterXMillisecondsX = -1;
				moderun.SpawnAfterXMillisecondsY = -1;
				moderun.TurnAwayFromRad = false;
				moderun.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
				moderun.XFollowRad = false;
				moderun.XReverseAtEdge = false;
				// Screen-edge and collision reversal on X are set only in run; every other mode in
				// the file leaves all reversal flags false.
				moderun.XReverseAtScreenEdge = true;
				moderun.XReverseOnCollision = true;
				moderun.XReverseOnDamage = false;
				moderun.XReverseOnHitRad = false;
				moderun.XSinPeriod = 0f;
				moderun.XSinRadius = 0f;
				moderun.XSpeed = 250f;
				moderun.XSpeedMax = 0.1f;
				moderun.YFollowRad = false;
				moderun.YReverseAtEdge = false;
				moderun.YReverseAtScreenEdge = false;
				moderun.YReverseOnCollision = false;
				moderun.YReverseOnDamage = false;
				moderun.YReverseOnHitRad = false;
				moderun.YSinPeriod = 0f;
				moderun.YSinRadius = 0f;
				moderun.YSpeed = 0f;
				moderun.YSpeedMax = 0f;
				moderun.AlwaysFaceRight = false;
				moderun.IsLightSource = false;
				// Same counter pattern; this builder ends with 4 shared counters plus 4 mode
				// counters, 8 in all.
				newEnemy.Counters.Add("moderuncount", 0);
			newEnemy.Modes.Add(moderun);
				// Shoot stands still with all speeds at zero, plays the "shoot" animation and
				// holds the only timed spawn in either builder before moving on to "face".
				EnemyMode modeshoot = new EnemyMode();
				modeshoot.ActAsCollisionTile = false;
				modeshoot.AfterXMilliseconds = "face";
				modeshoot.AfterXMillisecondsValue = 750;
				modeshoot.AlwaysFaceLeft = false;
				modeshoot.AlwaysFaceRad = false;
				modeshoot.AnimationName = "shoot";
				modeshoot.HasGravity = true;
				modeshoot.ID = "shoot";
				modeshoot.IgnoreWorldCollisions = false;
				modeshoot.JumpForce = 0f;
				modeshoot.JumpInterval = 0;
				modeshoot.JumpTime = 0;
				modeshoot.LoopAnimation = true;
				modeshoot.MoveToDoneMode = "none";
				modeshoot.MoveToMilliseconds = 1000;
				modeshoot.MoveToX = -1;
				modeshoot.MoveToY = -1;
				modeshoot.OnAnimationEnded = "none";
				modeshoot.OnCollisionBottom = "none";
				modeshoot.OnCollisionLeft = "none";
				modeshoot.OnCollisionRight = "none";
				modeshoot.OnCollisionTop = "none";
				modeshoot.OnCondition = "none";
				modeshoot.OnConditionCounter = "none";
				modeshoot.OnConditionOperator = "none";
				modeshoot.OnConditionValue = 0;
				modeshoot.OnDamaged = "none";
				modeshoot.OnHitByRad = "";
				modeshoot.OnHitPointPercent = "none";
				modeshoot.OnHitPointPercentValue = 1;
				modeshoot.OnHitRad = "none";
				modeshoot.OnXPixelsAwayRad = "none";
				modeshoot.OnXPixelsAwayRadBack = true;
				modeshoot.OnXPixelsAwayRadFront = true;
				modeshoot.OnXPixelsAwayRadValue = 0;
				modeshoot.OnXPixelsFromRad = "none";
				modeshoot.OnXPixelsFromRadBack = true;
				modeshoot.OnXPixelsFromRadFront = true;
				modeshoot.OnXPixelsFromRadValue = 1;
				modeshoot.OnYPixelsAwayRad = "none";
				modeshoot.OnYPixelsAwayRadAbove = true;
				modeshoot.OnYPixelsAwayRadBelow = true;
				modeshoot.OnYPixelsAwayRadValue = 0;
				modeshoot.OnYPixelsFromRad = "none";
				modeshoot.OnYPixelsFromRadAbove = true;
				modeshoot.OnYPixelsFromRadBelow = true;
				modeshoot.OnYPixelsFromRadValue = 1;
				// The timed spawn uses the same "enemies:" string form as the death spawns. Its
				// value of 250 against the mode's 750 timer puts it one third of the way through
				// shoot, if both count from entry into the mode; it spawns facing "same", 140
				// along X and 0 along Y, with the sound name "smallShoot".
				modeshoot.SpawnAfterXMilliseconds = "enemies:1000";
				modeshoot.SpawnAfterXMillisecondsDirection = "same";
				modeshoot.SpawnAfterXMillisecondsOffsetX = 140;
				modeshoot.SpawnAfterXMillisecondsOffsetY = 0;
				modeshoot.SpawnAfterXMillisecondsSound = "smallShoot";
				modeshoot.SpawnAfterXMillisecondsValue = 250;
				modeshoot.SpawnAfterXMillisecondsX = -1;
				modeshoot.SpawnAfterXMillisecondsY = -1;
				modeshoot.TurnAwayFromRad = false;
				modeshoot.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
				modeshoot.XFollowRad = false;
				modeshoot.XReverseAtEdge = false;
				modeshoot.XReverseAtScreenEdge = false;
				modeshoot.XReverseOnCollision = false;
				modeshoot.XReverseOnDamage = false;
				modeshoot.XReverseOnHitRad = false;
				modeshoot.XSinPeriod = 0f;
				modeshoot.XSinRadius = 0f;
				modeshoot.XSpeed = 0f;
				modeshoot.XSpeedMax = 0f;
				modeshoot.YFollowRad = false;
				modeshoot.YReverseAtEdge = false;
				modeshoot.YReverseAtScreenEdge = false;
				modeshoot.YReverseOnCollision = false;
				modeshoot.YReverseOnDamage = false;
				modeshoot.YReverseOnHitRad = false;
				modeshoot.YSinPeriod = 0f;
				modeshoot.YSinRadius = 0f;
				modeshoot.YSpeed = 0f;
				modeshoot.YSpeedMax = 0f;
				modeshoot.AlwaysFaceRight = false;
				modeshoot.IsLightSource = false;
				newEnemy.Counters.Add("modeshootcount", 0);
			newEnemy.Modes.Add(modeshoot);
				// Damage plays its own animation, keeps all speeds at zero and sets a 300 timer
				// back to "run", the same delay face uses.
				EnemyMode modedamage = new EnemyMode();
				modedamage.ActAsCollisionTile = false;
				modedamage.AfterXMilliseconds = "run";
				modedamage.AfterXMillisecondsValue = 300;
				modedamage.AlwaysFaceLeft = false;
				modedamage.AlwaysFaceRad = false;
				modedamage.AnimationName = "damage";
				modedamage.HasGravity = true;
				modedamage.ID = "damage";
				modedamage.IgnoreWorldCollisions = false;
				modedamage.JumpForce = 0f;
				modedamage.JumpInterval = 0;
				modedamage.JumpTime = 0;
				modedamage.LoopAnimation = true;
				modedamage.MoveToDoneMode = "none";
				modedamage.MoveToMilliseconds = 1000;
				modedamage.MoveToX = -1;
				modedamage.MoveToY = -1;
				modedamage.OnAnimationEnded = "none";
				modedamage.OnCollisionBottom = "none";
				modedamage.OnCollisionLeft = "none";
				modedamage.OnCollisionRight = "none";
				modedamage.OnCollisionTop = "none";
				modedamage.OnCondition = "none";
				modedamage.OnConditionCounter = "none";
				modedamage.OnConditionOperator = "none";
				modedamage.OnConditionValue = 0;
				modedamage.OnDamaged = "none";
				modedamage.OnHitByRad = "";
				modedamage.OnHitPointPercent = "none";
				modedamage.OnHitPointPercentValue = 1;
				modedamage.OnHitRad = "none";
				modedamage.OnXPixelsAwayRad = "none";
				modedamage.OnXPixelsAwayRadBack = true;
				modedamage.OnXPixelsAwayRadFront = true;
				modedamage.OnXPixelsAwayRadValue = 0;
				modedamage.OnXPixelsFromRad = "none";
				modedamage.OnXPixelsFromRadBack = true;
				modedamage.OnXPixelsFromRadFront = true;
				modedamage.OnXPixelsFromRadValue = 1;
				modedamage.OnYPixelsAwayRad = "none";
				modedamage.OnYPixelsAwayRadAbove = true;
				modedamage.OnYPixelsAwayRadBelow = true;
				modedamage.OnYPixelsAwayRadValue = 0;
				modedamage.OnYPixelsFromRad = "none";
				modedamage.OnYPixelsFromRadAbove = true;
				modedamage.OnYPixelsFromRadBelow = true;
				modedamage.OnYPixelsFromRadValue = 1;
				modedamage.SpawnAfterXMilliseconds = "none";
				modedamage.SpawnAfterXMillisecondsDirection = "none";
				modedamage.SpawnAfterXMillisecondsOffsetX = 0;
				modedamage.SpawnAfterXMillisecondsOffsetY = 0;
				modedamage.SpawnAfterXMillisecondsSound = "none";
				modedamage.SpawnAfterXMillisecondsValue = 0;
				modedamage.SpawnAfterXMillisecondsX = -1;
				modedamage.SpawnAfterXMillisecondsY = -1;
				modedamage.TurnAwayFromRad = false;
				modedamage.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
				modedamage.XFollowRad = false;
				modedamage.XReverseAtEdge = false;
				modedamage.XReverseAtScreenEdge = false;
				modedamage.XReverseOnCollision = false;
				modedamage.XReverseOnDamage = false;
				modedamage.XReverseOnHitRad = false;
				modedamage.XSinPeriod = 0f;
				modedamage.XSinRadius = 0f;
				modedamage.XSpeed = 0f;
				modedamage.XSpeedMax = 0f;
				modedamage.YFollowRad = false;
				modedamage.YReverseAtEdge = false;
				modedamage.YReverseAtScreenEdge = false;
				modedamage.YReverseOnCollision = false;
				modedamage.YReverseOnDamage = false;
				modedamage.YReverseOnHitRad = false;
				modedamage.YSinPeriod = 0f;
				modedamage.YSinRadius = 0f;
				modedamage.YSpeed = 0f;
				modedamage.YSpeedMax = 0f;
				modedamage.AlwaysFaceRight = false;
				modedamage.IsLightSource = false;
				newEnemy.Counters.Add("modedamagecount", 0);
			newEnemy.Modes.Add(modedamage);
				// Face is the target of shoot's timer and leads back to "run" after 300, closing
				// the loop; it is the only mode in either builder with AlwaysFaceRad turned on.
				EnemyMode modeface = new EnemyMode();
				modeface.ActAsCollisionTile = false;
				modeface.AfterXMilliseconds = "run";
				modeface.AfterXMillisecondsValue = 300;
				modeface.AlwaysFaceLeft = false;
				modeface.AlwaysFaceRad = true;
				// Face plays the "idle" animation, while run, shoot and damage each use an
				// animation whose name matches their ID.
				modeface.AnimationName = "idle";
				modeface.HasGravity = true;
				modeface.ID = "face";
				modeface.IgnoreWorldCollisions = false;
				modeface.JumpForce = 0f;
				modeface.JumpInterval = 0;
				modeface.JumpTime = 0;
				modeface.LoopAnimation = true;
				modeface.MoveToDoneMode = "none";
				modeface.MoveToMilliseconds = 1000;
				modeface.MoveToX = -1;
				modeface.MoveToY = -1;
				modeface.OnAnimationEnded = "none";
				modeface.OnCollisionBottom = "none";
				modeface.OnCollisionLeft = "none";
				modeface.OnCollisionRight = "none";
				modeface.OnCollisionTop = "none";
				modeface.OnCondition = "none";
				modeface.OnConditionCounter = "none";
				modeface.OnConditionOperator = "none";
				modeface.OnConditionValue = 0;
				modeface.OnDamaged = "none";
				modeface.OnHitByRad = "";
				modeface.OnHitPointPercent = "none";
				modeface.OnHitPointPercentValue = 0;
				modeface.OnHitRad = "none";
				modeface.OnXPixelsAwayRad = "none";
				modeface.OnXPixelsAwayRadBack = true;
				modeface.OnXPixelsAwayRadFront = true;
				modeface.OnXPixelsAwayRadValue = 0;
				modeface.OnXPixelsFromRad = "none";
				modeface.OnXPixelsFromRadBack = true;
				modeface.OnXPixelsFromRadFront = true;
				modeface.OnXPixelsFromRadValue = 0;
				modeface.OnYPixelsAwayRad = "none";
				modeface.OnYPixelsAwayRadAbove = true;
				modeface.OnYPixelsAwayRadBelow = true;
				modeface.OnYPixelsAwayRadValue = 0;
				modeface.OnYPixelsFromRad = "none";
				modeface.OnYPixelsFromRadAbove = true;
				modeface.OnYPixelsFromRadBelow = true;
				modeface.OnYPixelsFromRadValue = 0;
				modeface.SpawnAfterXMilliseconds = "none";
				modeface.SpawnAfterXMillisecondsDirection = "none";
				modeface.SpawnAfterXMillisecondsOffsetX = 0;
				modeface.SpawnAfterXMillisecondsOffsetY = 0;
				modeface.SpawnAfterXMillisecondsSound = "none";
				modeface.SpawnAfterXMillisecondsValue = 0;
				modeface.SpawnAfterXMillisecondsX = -1;
				modeface.SpawnAfterXMillisecondsY = -1;
				modeface.TurnAwayFromRad = false;
				modeface.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
				modeface.XFollowRad = false;
				modeface.XReverseAtEdge = false;
				modeface.XReverseAtScreenEdge = false;
				modeface.XReverseOnCollision = false;
				modeface.XReverseOnDamage = false;
				modeface.XReverseOnHitRad = false;
				modeface.XSinPeriod = 0f;
				modeface.XSinRadius = 0f;
				modeface.XSpeed = 0f;
				modeface.XSpeedMax = 0f;
				modeface.YFollowRad = false;
				modeface.YReverseAtEdge = false;
				modeface.YReverseAtScreenEdge = false;
				modeface.YReverseOnCollision = false;
				modeface.YReverseOnDamage = false;
				modeface.YReverseOnHitRad = false;
				modeface.YSinPeriod = 0f;
				modeface.YSinRadius = 0f;
				modeface.YSpeed = 0f;
				modeface.YSpeedMax = 0f;
				modeface.AlwaysFaceRight = false;
				modeface.IsLightSource = false;
				newEnemy.Counters.Add("modefacecount", 0);
			newEnemy.Modes.Add(modeface);
			// Returned with 4 modes and 8 counters, built fresh on this call.
			return newEnemy;
		}
    }
}
