/*
 * Builds two enemy definitions in memory, one for a rocketer and one for a sound-wave bullet, by
 * filling new Enemy objects with fixed property values and attaching a list of EnemyMode objects
 * to each. Each factory loads sprite and animation data from a single XML path through the
 * GraphicsDevice it is given, then sets enemy-wide fields and seeds the base counters. It then
 * builds its modes one at a time, registering a per-mode counter before appending each mode to
 * Modes. Modes refer to each other only through string fields that repeat another mode's ID, so
 * each enemy's behaviour is a small graph of named states held as data. Nothing is cached, and
 * every call constructs and returns a new Enemy with a new Modes list.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Enemies
{
	public static partial class RosterSetup
	{
    /// <summary>
    /// Creates a rocketer whose four modes are linked by name in the chain idle, fire, shieldDown,
    /// reload and back to idle. The GraphicsDevice is used only for the sprite sheet load. If any
    /// enum string below is not a member name of its enum, the method throws before the enemy is
    /// returned.
    /// </summary>
    public static Enemy Getrocketer(GraphicsDevice graphics)
    {
      // A new Enemy is built on every call, and nothing here is shared with earlier calls except
      // what the loaded XML data itself provides.
      Enemy enemy = new Enemy();

				
					// The same relative XML path feeds both the sprite sheet and the
					// AnimationHelper, so renaming the file means changing both lines. The doubled
					// backslash is the C# escape for a single backslash, and the empty second
					// argument is passed through unchanged.
					enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\grenada_rocketer.xml");
					enemy.animationHelper = new AnimationHelper("animations\\grenada_rocketer.xml", string.Empty);
				
					// Width is the only size given a concrete value here (80). Height keeps -1,
					// the same value the bullet below uses for both width and height.
					enemy.OverrideWidth = 80;
				
					enemy.OverrideHeight = -1;
				
					enemy.OffsetX = 0;
				
					enemy.OffsetY = 0;
				
					enemy.DestroyOnCollion = false;
				
					enemy.DieOnCollisionWithRad = false;
				
					// Nineteen hit points against the bullet's one, while both enemies deal one
					// DamagePoint.
					enemy.MaxHitPoints = 19;
				
					enemy.ShakeScreenOnDeath = false;
				
					enemy.DamagePoints = 1;
				
					// Touch damage is enabled only on the bottom and back sides; top and front are
					// false, whereas the bullet below enables all four.
					enemy.TouchDamageTop = false;
				
					enemy.TouchDamageBottom = true;
				
					enemy.TouchDamageFront = false;
				
					enemy.TouchDamageBack = true;
				
					// Enum.Parse with ignoreCase true accepts the member name in any letter case.
					// A name that is not a member of ScrapType throws ArgumentException when this
					// method runs, so a typo surfaces at construction instead of yielding a
					// default.
					enemy.scrapType = (Enemies.Scrap.ScrapType)Enum.Parse(typeof(Enemies.Scrap.ScrapType), "LargeScrap", true);
				
					enemy.DrainDamage = 0;
				
					enemy.DrainDamageInterval = 1000;
				
					enemy.CanMoveRad = false;
				
					enemy.IsBoss = false;
				
					// Name is left empty for both enemies built in this method.
					enemy.Name = "";
				
					// HasGravity is set here on the enemy and again on every mode below; for the
					// rocketer all of them are true, so the two levels agree.
					enemy.HasGravity = true;
				
					enemy.Mass = 16f;
				
					// DamageEffect, DamageSound and DeathSound are plain names stored as given;
					// this method does not check them against any asset list.
					enemy.DamageEffect = "Blood";
				
					enemy.DamageSound = "damageAlternate";
				
					enemy.DeathSound = "smallDeath";
				
					// SpawnOnDeath is a prefixed reference string stored as given and not resolved
					// here. Its explicit X and Y stay at -1 with zero offsets, and direction is
					// "same".
					enemy.SpawnOnDeath = "enemies:2002";
				
					enemy.SpawnOnDeathDirection = "same";
				
					enemy.SpawnOnDeathX = -1;
				
					enemy.SpawnOnDeathY = -1;
				
					enemy.SpawnOnDeathOffsetX = 0;
				
					enemy.SpawnOnDeathOffsetY = 0;
				
			
			// Modes is replaced with a new empty list, so any modes a new Enemy might already hold
			// are dropped. The order of the Add calls below fixes the list order, with idle at
			// index 0.
			enemy.Modes = new List<EnemyMode>();
			
			// Four base counters are seeded at zero before any mode is built. Counters is not
			// created in this method, so it must already exist on a new Enemy, or this line throws
			// NullReferenceException. The bullet factory seeds the same four keys.
			enemy.Counters.Add("jumpcount", 0);
			enemy.Counters.Add("hitradcount", 0);
			enemy.Counters.Add("hitbyradcount", 0);
			enemy.Counters.Add("spawnedenemycount", 0);
			
			// Idle stands still (all speeds 0), faces Rad, spawns nothing and is invulnerable with
			// ricochet. Its only outgoing link is the timed field that names the fire mode.
			EnemyMode modeidle = new EnemyMode();

				
					modeidle.ActAsCollisionTile = false;
				
					// This value repeats the ID set on the fire mode below, with 1000 as its
					// value; keep the two strings in step when renaming either mode.
					modeidle.AfterXMilliseconds = "fire";
				
					modeidle.AfterXMillisecondsValue = 1000;
				
					modeidle.AlwaysFaceLeft = false;
				
					modeidle.AlwaysFaceRad = true;
				
					// AnimationName must name an animation available through the XML loaded above.
					// Here it happens to equal the mode ID, but shieldDown shows the two are set
					// independently.
					modeidle.AnimationName = "idle";
				
					modeidle.HasGravity = true;
				
					modeidle.ID = "idle";
				
					modeidle.IgnoreWorldCollisions = false;
				
					modeidle.JumpForce = 0f;
				
					modeidle.JumpInterval = 0;
				
					modeidle.JumpTime = 0;
				
					// LoopAnimation is true in every mode built in this method, including fire and
					// reload, whose exits depend on OnAnimationEnded.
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
				
					// Idle is the only rocketer mode with "greater than" as its operator; the
					// other three use "none", and OnCondition is "none" in all four.
					modeidle.OnConditionOperator = "greater than";
				
					modeidle.OnConditionValue = 0;
				
					modeidle.OnDamaged = "none";
				
					// OnHitByRad is the one trigger field left as an empty verbatim string rather
					// than "none", and it is empty in every mode of both enemies.
					modeidle.OnHitByRad = @"";
				
					modeidle.OnHitPointPercent = "none";
				
					modeidle.OnHitPointPercentValue = 0;
				
					modeidle.OnHitRad = "none";
				
					modeidle.OnXPixelsAwayRad = "none";
				
					modeidle.OnXPixelsAwayRadBack = true;
				
					modeidle.OnXPixelsAwayRadFront = true;
				
					modeidle.OnXPixelsAwayRadValue = 0;
				
					modeidle.OnXPixelsFromRad = "none";
				
					modeidle.OnXPixelsFromRadBack = true;
				
					modeidle.OnXPixelsFromRadFront = true;
				
					modeidle.OnXPixelsFromRadValue = 0;
				
					modeidle.OnYPixelsAwayRad = "none";
				
					modeidle.OnYPixelsAwayRadAbove = true;
				
					modeidle.OnYPixelsAwayRadBelow = true;
				
					modeidle.OnYPixelsAwayRadValue = 0;
				
					modeidle.OnYPixelsFromRad = "none";
				
					modeidle.OnYPixelsFromRadAbove = true;
				
					modeidle.OnYPixelsFromRadBelow = true;
				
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
				
					// Only the reload and shieldDown modes below are set to vulnerable; this mode
					// and fire parse to invulnerablewithricochet. The parse is case-insensitive
					// and throws on an unknown name.
					modeidle.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
				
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
				
			
				// Each mode's counter key is "mode", followed by the mode ID in lower case,
				// followed by "count". It is registered just before the mode is added, so
				// shieldDown becomes "modeshielddowncount". Any new or renamed mode should follow
				// the same pattern.
				enemy.Counters.Add("modeidlecount", 0);
				enemy.Modes.Add(modeidle);
			
			// Fire is the only rocketer mode with a spawn: it names "enemies:1007" with the
			// "jetpack" sound and 350 as its timed value, against 1000 in the other modes. It has
			// no timed exit, because AfterXMilliseconds is "none"; its only outgoing link is
			// OnAnimationEnded.
			EnemyMode modefire = new EnemyMode();

				
					modefire.ActAsCollisionTile = false;
				
					modefire.AfterXMilliseconds = "none";
				
					modefire.AfterXMillisecondsValue = 1000;
				
					modefire.AlwaysFaceLeft = false;
				
					modefire.AlwaysFaceRad = true;
				
					modefire.AnimationName = "fire";
				
					modefire.HasGravity = true;
				
					modefire.ID = "fire";
				
					modefire.IgnoreWorldCollisions = false;
				
					modefire.JumpForce = 0f;
				
					modefire.JumpInterval = 0;
				
					modefire.JumpTime = 0;
				
					modefire.LoopAnimation = true;
				
					modefire.MoveToDoneMode = "none";
				
					modefire.MoveToMilliseconds = 1000;
				
					modefire.MoveToX = -1;
				
					modefire.MoveToY = -1;
				
					// This repeats the shieldDown mode's ID with its capital D, while that mode's
					// counter key is all lower case. A rename must match the ID field exactly as
					// written.
					modefire.OnAnimationEnded = "shieldDown";
				
					modefire.OnCollisionBottom = "none";
				
					modefire.OnCollisionLeft = "none";
				
					modefire.OnCollisionRight = "none";
				
					modefire.OnCollisionTop = "none";
				
					modefire.OnCondition = "none";
				
					modefire.OnConditionCounter = "none";
				
					modefire.OnConditionOperator = "none";
				
					modefire.OnConditionValue = 0;
				
					modefire.OnDamaged = "none";
				
					modefire.OnHitByRad = @"";
				
					modefire.OnHitPointPercent = "none";
				
					modefire.OnHitPointPercentValue = 0;
				
					modefire.OnHitRad = "none";
				
					modefire.OnXPixelsAwayRad = "none";
				
					modefire.OnXPixelsAwayRadBack = true;
				
					modefire.OnXPixelsAwayRadFront = true;
				
					modefire.OnXPixelsAwayRadValue = 0;
				
					modefire.OnXPixelsFromRad = "none";
				
					modefire.OnXPixelsFromRadBack = true;
				
					modefire.OnXPixelsFromRadFront = true;
				
					modefire.OnXPixelsFromRadValue = 0;
				
					modefire.OnYPixelsAwayRad = "none";
				
					modefire.OnYPixelsAwayRadAbove = true;
				
					modefire.OnYPixelsAwayRadBelow = true;
				
					modefire.OnYPixelsAwayRadValue = 0;
				
					modefire.OnYPixelsFromRad = "none";
				
					modefire.OnYPixelsFromRadAbove = true;
				
					modefire.OnYPixelsFromRadBelow = true;
				
					modefire.OnYPixelsFromRadValue = 0;
				
					modefire.SpawnAfterXMilliseconds = "enemies:1007";
				
					modefire.SpawnAfterXMillisecondsDirection = "same";
				
					// The spawn uses direction "same" with an offset of 110 on X and -30 on Y,
					// while the explicit spawn X and Y stay at -1.
					modefire.SpawnAfterXMillisecondsOffsetX = 110;
				
					modefire.SpawnAfterXMillisecondsOffsetY = -30;
				
					modefire.SpawnAfterXMillisecondsSound = "jetpack";
				
					modefire.SpawnAfterXMillisecondsValue = 350;
				
					modefire.SpawnAfterXMillisecondsX = -1;
				
					modefire.SpawnAfterXMillisecondsY = -1;
				
					modefire.TurnAwayFromRad = false;
				
					modefire.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
				
					modefire.XFollowRad = false;
				
					modefire.XReverseAtEdge = false;
				
					modefire.XReverseAtScreenEdge = false;
				
					modefire.XReverseOnCollision = false;
				
					modefire.XReverseOnDamage = false;
				
					modefire.XReverseOnHitRad = false;
				
					modefire.XSinPeriod = 0f;
				
					modefire.XSinRadius = 0f;
				
					modefire.XSpeed = 0f;
				
					modefire.XSpeedMax = 0f;
				
					modefire.YFollowRad = false;
				
					modefire.YReverseAtEdge = false;
				
					modefire.YReverseAtScreenEdge = false;
				
					modefire.YReverseOnCollision = false;
				
					modefire.YReverseOnDamage = false;
				
					modefire.YReverseOnHitRad = false;
				
					modefire.YSinPeriod = 0f;
				
					modefire.YSinRadius = 0f;
				
					modefire.YSpeed = 0f;
				
					modefire.YSpeedMax = 0f;
				
					modefire.AlwaysFaceRight = false;
				
					modefire.IsLightSource = false;
				
			
				enemy.Counters.Add("modefirecount", 0);
				enemy.Modes.Add(modefire);
			
			// Reload does not face Rad (AlwaysFaceRad is false, unlike idle and fire), is
			// vulnerable and spawns nothing. Its only outgoing link is OnAnimationEnded.
			EnemyMode modereload = new EnemyMode();

				
					modereload.ActAsCollisionTile = false;
				
					modereload.AfterXMilliseconds = "none";
				
					modereload.AfterXMillisecondsValue = 1000;
				
					modereload.AlwaysFaceLeft = false;
				
					modereload.AlwaysFaceRad = false;
				
					modereload.AnimationName = "reload";
				
					modereload.HasGravity = true;
				
					modereload.ID = "reload";
				
					modereload.IgnoreWorldCollisions = false;
				
					modereload.JumpForce = 0f;
				
					modereload.JumpInterval = 0;
				
					modereload.JumpTime = 0;
				
					modereload.LoopAnimation = true;
				
					modereload.MoveToDoneMode = "none";
				
					modereload.MoveToMilliseconds = 1000;
				
					modereload.MoveToX = -1;
				
					modereload.MoveToY = -1;
				
					// Naming "idle" points back to the first mode in Modes, so the named links
					// visit idle, fire, shieldDown and reload in that order and then repeat.
					modereload.OnAnimationEnded = "idle";
				
					modereload.OnCollisionBottom = "none";
				
					modereload.OnCollisionLeft = "none";
				
					modereload.OnCollisionRight = "none";
				
					modereload.OnCollisionTop = "none";
				
					modereload.OnCondition = "none";
				
					modereload.OnConditionCounter = "none";
				
					modereload.OnConditionOperator = "none";
				
					modereload.OnConditionValue = 0;
				
					modereload.OnDamaged = "none";
				
					modereload.OnHitByRad = @"";
				
					modereload.OnHitPointPercent = "none";
				
					modereload.OnHitPointPercentValue = 0;
				
					modereload.OnHitRad = "none";
				
					modereload.OnXPixelsAwayRad = "none";
				
					modereload.OnXPixelsAwayRadBack = true;
				
					modereload.OnXPixelsAwayRadFront = true;
				
					modereload.OnXPixelsAwayRadValue = 0;
				
					modereload.OnXPixelsFromRad = "none";
				
					modereload.OnXPixelsFromRadBack = true;
				
					modereload.OnXPixelsFromRadFront = true;
				
					modereload.OnXPixelsFromRadValue = 0;
				
					modereload.OnYPixelsAwayRad = "none";
				
					modereload.OnYPixelsAwayRadAbove = true;
				
					modereload.OnYPixelsAwayRadBelow = true;
				
					modereload.OnYPixelsAwayRadValue = 0;
				
					modereload.OnYPixelsFromRad = "none";
				
					modereload.OnYPixelsFromRadAbove = true;
				
					modereload.OnYPixelsFromRadBelow = true;
				
					modereload.OnYPixelsFromRadValue = 0;
				
					modereload.SpawnAfterXMilliseconds = "none";
				
					// Direction and sound are "none" here, while idle uses "same" and "None"
					// (capital N) for the same unused spawn. These strings are not parsed in this
					// method, so they are kept exactly as written.
					modereload.SpawnAfterXMillisecondsDirection = "none";
				
					modereload.SpawnAfterXMillisecondsOffsetX = 0;
				
					modereload.SpawnAfterXMillisecondsOffsetY = 0;
				
					modereload.SpawnAfterXMillisecondsSound = "none";
				
					modereload.SpawnAfterXMillisecondsValue = 1000;
				
					modereload.SpawnAfterXMillisecondsX = -1;
				
					modereload.SpawnAfterXMillisecondsY = -1;
				
					modereload.TurnAwayFromRad = false;
				
					modereload.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
				
					modereload.XFollowRad = false;
				
					modereload.XReverseAtEdge = false;
				
					modereload.XReverseAtScreenEdge = false;
				
					modereload.XReverseOnCollision = false;
				
					modereload.XReverseOnDamage = false;
				
					modereload.XReverseOnHitRad = false;
				
					modereload.XSinPeriod = 0f;
				
					modereload.XSinRadius = 0f;
				
					modereload.XSpeed = 0f;
				
					modereload.XSpeedMax = 0f;
				
					modereload.YFollowRad = false;
				
					modereload.YReverseAtEdge = false;
				
					modereload.YReverseAtScreenEdge = false;
				
					modereload.YReverseOnCollision = false;
				
					modereload.YReverseOnDamage = false;
				
					modereload.YReverseOnHitRad = false;
				
					modereload.YSinPeriod = 0f;
				
					modereload.YSinRadius = 0f;
				
					modereload.YSpeed = 0f;
				
					modereload.YSpeedMax = 0f;
				
					modereload.AlwaysFaceRight = false;
				
					modereload.IsLightSource = false;
				
			
				enemy.Counters.Add("modereloadcount", 0);
				enemy.Modes.Add(modereload);
			
			// ShieldDown is the rocketer's second timed hand-off besides idle: it names "reload"
			// with 1700 as its value. Its AnimationName is "idleVulnerable", which differs from
			// its ID.
			EnemyMode modeshielddown = new EnemyMode();

				
					modeshielddown.ActAsCollisionTile = false;
				
					modeshielddown.AfterXMilliseconds = "reload";
				
					modeshielddown.AfterXMillisecondsValue = 1700;
				
					modeshielddown.AlwaysFaceLeft = false;
				
					modeshielddown.AlwaysFaceRad = false;
				
					modeshielddown.AnimationName = "idleVulnerable";
				
					modeshielddown.HasGravity = true;
				
					modeshielddown.ID = "shieldDown";
				
					modeshielddown.IgnoreWorldCollisions = false;
				
					modeshielddown.JumpForce = 0f;
				
					modeshielddown.JumpInterval = 0;
				
					modeshielddown.JumpTime = 0;
				
					modeshielddown.LoopAnimation = true;
				
					modeshielddown.MoveToDoneMode = "none";
				
					modeshielddown.MoveToMilliseconds = 1000;
				
					modeshielddown.MoveToX = -1;
				
					modeshielddown.MoveToY = -1;
				
					modeshielddown.OnAnimationEnded = "none";
				
					modeshielddown.OnCollisionBottom = "none";
				
					modeshielddown.OnCollisionLeft = "none";
				
					modeshielddown.OnCollisionRight = "none";
				
					modeshielddown.OnCollisionTop = "none";
				
					modeshielddown.OnCondition = "none";
				
					modeshielddown.OnConditionCounter = "none";
				
					modeshielddown.OnConditionOperator = "none";
				
					modeshielddown.OnConditionValue = 0;
				
					modeshielddown.OnDamaged = "none";
				
					modeshielddown.OnHitByRad = @"";
				
					modeshielddown.OnHitPointPercent = "none";
				
					modeshielddown.OnHitPointPercentValue = 0;
				
					modeshielddown.OnHitRad = "none";
				
					modeshielddown.OnXPixelsAwayRad = "none";
				
					modeshielddown.OnXPixelsAwayRadBack = true;
				
					modeshielddown.OnXPixelsAwayRadFront = true;
				
					modeshielddown.OnXPixelsAwayRadValue = 0;
				
					modeshielddown.OnXPixelsFromRad = "none";
				
					modeshielddown.OnXPixelsFromRadBack = true;
				
					modeshielddown.OnXPixelsFromRadFront = true;
				
					modeshielddown.OnXPixelsFromRadValue = 0;
				
					modeshielddown.OnYPixelsAwayRad = "none";
				
					modeshielddown.OnYPixelsAwayRadAbove = true;
				
					modeshielddown.OnYPixelsAwayRadBelow = true;
				
					modeshielddown.OnYPixelsAwayRadValue = 0;
				
					modeshielddown.OnYPixelsFromRad = "none";
				
					modeshielddown.OnYPixelsFromRadAbove = true;
				
					modeshielddown.OnYPixelsFromRadBelow = true;
				
					modeshielddown.OnYPixelsFromRadValue = 0;
				
					modeshielddown.SpawnAfterXMilliseconds = "none";
				
					modeshielddown.SpawnAfterXMillisecondsDirection = "none";
				
					modeshielddown.SpawnAfterXMillisecondsOffsetX = 0;
				
					modeshielddown.SpawnAfterXMillisecondsOffsetY = 0;
				
					modeshielddown.SpawnAfterXMillisecondsSound = "none";
				
					modeshielddown.SpawnAfterXMillisecondsValue = 1000;
				
					modeshielddown.SpawnAfterXMillisecondsX = -1;
				
					modeshielddown.SpawnAfterXMillisecondsY = -1;
				
					modeshielddown.TurnAwayFromRad = false;
				
					modeshielddown.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
				
					modeshielddown.XFollowRad = false;
				
					modeshielddown.XReverseAtEdge = false;
				
					modeshielddown.XReverseAtScreenEdge = false;
				
					modeshielddown.XReverseOnCollision = false;
				
					modeshielddown.XReverseOnDamage = false;
				
					modeshielddown.XReverseOnHitRad = false;
				
					modeshielddown.XSinPeriod = 0f;
				
					modeshielddown.XSinRadius = 0f;
				
					modeshielddown.XSpeed = 0f;
				
					modeshielddown.XSpeedMax = 0f;
				
					modeshielddown.YFollowRad = false;
				
					modeshielddown.YReverseAtEdge = false;
				
					modeshielddown.YReverseAtScreenEdge = false;
				
					modeshielddown.YReverseOnCollision = false;
				
					modeshielddown.YReverseOnDamage = false;
				
					modeshielddown.YReverseOnHitRad = false;
				
					modeshielddown.YSinPeriod = 0f;
				
					modeshielddown.YSinRadius = 0f;
				
					modeshielddown.YSpeed = 0f;
				
					modeshielddown.YSpeedMax = 0f;
				
					modeshielddown.AlwaysFaceRight = false;
				
					modeshielddown.IsLightSource = false;
				
			
				enemy.Counters.Add("modeshielddowncount", 0);
				enemy.Modes.Add(modeshielddown);
			
			// The rocketer is returned with four modes and the eight counters added in this
			// method: the four base counters plus one per mode.
			return enemy;

    }
    /// <summary>
    /// Creates an enemy with one hit point, no gravity and touch damage on every side, plus two
    /// modes. Idle moves along X at speed 9 and names the dead mode in its timed field with 2500 as
    /// its value. The dead mode keeps an XSpeed of 5 and links to nothing further.
    /// </summary>
    public static Enemy Getbullet_soundWave(GraphicsDevice graphics)
    {
      Enemy enemy = new Enemy();

				
					// Both lines again share one XML path, so renaming the file means changing
					// both of them.
					enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_soundWave.xml");
					enemy.animationHelper = new AnimationHelper("animations\\bullet_soundWave.xml", string.Empty);
				
					// Both size overrides are -1 here, unlike the rocketer's width of 80.
					enemy.OverrideWidth = -1;
				
					enemy.OverrideHeight = -1;
				
					enemy.OffsetX = 0;
				
					enemy.OffsetY = 0;
				
					enemy.DestroyOnCollion = false;
				
					// DieOnCollisionWithRad is true only for this enemy. Together with
					// MaxHitPoints 1 and touch damage on all four sides, this is where the bullet
					// differs most from the rocketer.
					enemy.DieOnCollisionWithRad = true;
				
					enemy.MaxHitPoints = 1;
				
					enemy.ShakeScreenOnDeath = false;
				
					enemy.DamagePoints = 1;
				
					enemy.TouchDamageTop = true;
				
					enemy.TouchDamageBottom = true;
				
					enemy.TouchDamageFront = true;
				
					enemy.TouchDamageBack = true;
				
					// "None" is parsed case-insensitively as a ScrapType member name; a
					// misspelling throws here instead of yielding a default.
					enemy.scrapType = (Enemies.Scrap.ScrapType)Enum.Parse(typeof(Enemies.Scrap.ScrapType), "None", true);
				
					enemy.DrainDamage = 0;
				
					enemy.DrainDamageInterval = 1000;
				
					enemy.CanMoveRad = false;
				
					enemy.IsBoss = false;
				
					enemy.Name = "";
				
					// Gravity is off on the enemy and on both of its modes, whereas every level of
					// the rocketer has it on.
					enemy.HasGravity = false;
				
					enemy.Mass = 5f;
				
					enemy.DamageEffect = "SlideSmoke";
				
					enemy.DamageSound = "shoot";
				
					enemy.DeathSound = "explosion";
				
					// As with the rocketer, the death spawn is a reference string stored as given,
					// with direction "same", -1 for X and Y, and no offset.
					enemy.SpawnOnDeath = "enemies:2005";
				
					enemy.SpawnOnDeathDirection = "same";
				
					enemy.SpawnOnDeathX = -1;
				
					enemy.SpawnOnDeathY = -1;
				
					enemy.SpawnOnDeathOffsetX = 0;
				
					enemy.SpawnOnDeathOffsetY = 0;
				
			
			enemy.Modes = new List<EnemyMode>();
			
			// These are the same four base counters as the rocketer, again added to the Counters
			// the new Enemy already holds.
			enemy.Counters.Add("jumpcount", 0);
			enemy.Counters.Add("hitradcount", 0);
			enemy.Counters.Add("hitbyradcount", 0);
			enemy.Counters.Add("spawnedenemycount", 0);
			
			EnemyMode modeidle = new EnemyMode();

				
					modeidle.ActAsCollisionTile = false;
				
					// This names the dead mode built below. Its value of 2500 is the largest timed
					// value in this file, compared with 1000 and 1700 in the rocketer.
					modeidle.AfterXMilliseconds = "dead";
				
					modeidle.AfterXMillisecondsValue = 2500;
				
					modeidle.AlwaysFaceLeft = false;
				
					modeidle.AlwaysFaceRad = false;
				
					modeidle.AnimationName = "idle";
				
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
				
					modeidle.OnHitByRad = @"";
				
					modeidle.OnHitPointPercent = "none";
				
					modeidle.OnHitPointPercentValue = 0;
				
					modeidle.OnHitRad = "none";
				
					modeidle.OnXPixelsAwayRad = "none";
				
					modeidle.OnXPixelsAwayRadBack = true;
				
					modeidle.OnXPixelsAwayRadFront = true;
				
					modeidle.OnXPixelsAwayRadValue = 0;
				
					modeidle.OnXPixelsFromRad = "none";
				
					modeidle.OnXPixelsFromRadBack = true;
				
					modeidle.OnXPixelsFromRadFront = true;
				
					modeidle.OnXPixelsFromRadValue = 0;
				
					modeidle.OnYPixelsAwayRad = "none";
				
					modeidle.OnYPixelsAwayRadAbove = true;
				
					modeidle.OnYPixelsAwayRadBelow = true;
				
					modeidle.OnYPixelsAwayRadValue = 0;
				
					modeidle.OnYPixelsFromRad = "none";
				
					modeidle.OnYPixelsFromRadAbove = true;
				
					modeidle.OnYPixelsFromRadBelow = true;
				
					modeidle.OnYPixelsFromRadValue = 0;
				
					modeidle.SpawnAfterXMilliseconds = "none";
				
					modeidle.SpawnAfterXMillisecondsDirection = "same";
				
					modeidle.SpawnAfterXMillisecondsOffsetX = 0;
				
					modeidle.SpawnAfterXMillisecondsOffsetY = 0;
				
					modeidle.SpawnAfterXMillisecondsSound = "None";
				
					// SpawnAfterXMillisecondsValue is 0 here, while the rocketer's idle mode uses
					// 1000 for the same unused spawn.
					modeidle.SpawnAfterXMillisecondsValue = 0;
				
					modeidle.SpawnAfterXMillisecondsX = -1;
				
					modeidle.SpawnAfterXMillisecondsY = -1;
				
					modeidle.TurnAwayFromRad = false;
				
					// invulnerablenocollision appears only in this mode; the dead mode after it
					// switches to invulnerablewithricochet.
					modeidle.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
				
					modeidle.XFollowRad = false;
				
					modeidle.XReverseAtEdge = false;
				
					modeidle.XReverseAtScreenEdge = false;
				
					// XReverseOnCollision is true in both bullet modes and false in every rocketer
					// mode.
					modeidle.XReverseOnCollision = true;
				
					modeidle.XReverseOnDamage = false;
				
					modeidle.XReverseOnHitRad = false;
				
					modeidle.XSinPeriod = 0f;
				
					modeidle.XSinRadius = 0f;
				
					// XSpeed 9 with XSpeedMax 0 and no sine terms is the only motion set in this
					// mode; all Y motion values are zero.
					modeidle.XSpeed = 9f;
				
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
				
			
				enemy.Counters.Add("modeidlecount", 0);
				enemy.Modes.Add(modeidle);
			
			// The dead mode is the end of the chain: every transition and trigger field is "none"
			// and AfterXMillisecondsValue is 0. It still carries an XSpeed of 5 with reversal on
			// collision, and it plays the "dead" animation with looping on.
			EnemyMode modedead = new EnemyMode();

				
					modedead.ActAsCollisionTile = false;
				
					modedead.AfterXMilliseconds = "none";
				
					modedead.AfterXMillisecondsValue = 0;
				
					modedead.AlwaysFaceLeft = false;
				
					modedead.AlwaysFaceRad = false;
				
					modedead.AnimationName = "dead";
				
					modedead.HasGravity = false;
				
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
				
					modedead.OnHitByRad = @"";
				
					modedead.OnHitPointPercent = "none";
				
					modedead.OnHitPointPercentValue = 0;
				
					modedead.OnHitRad = "none";
				
					modedead.OnXPixelsAwayRad = "none";
				
					modedead.OnXPixelsAwayRadBack = true;
				
					modedead.OnXPixelsAwayRadFront = true;
				
					modedead.OnXPixelsAwayRadValue = 0;
				
					modedead.OnXPixelsFromRad = "none";
				
					modedead.OnXPixelsFromRadBack = true;
				
					modedead.OnXPixelsFromRadFront = true;
				
					modedead.OnXPixelsFromRadValue = 0;
				
					modedead.OnYPixelsAwayRad = "none";
				
					modedead.OnYPixelsAwayRadAbove = true;
				
					modedead.OnYPixelsAwayRadBelow = true;
				
					modedead.OnYPixelsAwayRadValue = 0;
				
					modedead.OnYPixelsFromRad = "none";
				
					modedead.OnYPixelsFromRadAbove = true;
				
					modedead.OnYPixelsFromRadBelow = true;
				
					modedead.OnYPixelsFromRadValue = 0;
				
					modedead.SpawnAfterXMilliseconds = "none";
				
					modedead.SpawnAfterXMillisecondsDirection = "none";
				
					modedead.SpawnAfterXMillisecondsOffsetX = 0;
				
					modedead.SpawnAfterXMillisecondsOffsetY = 0;
				
					modedead.SpawnAfterXMillisecondsSound = "none";
				
					modedead.SpawnAfterXMillisecondsValue = 0;
				
					modedead.SpawnAfterXMillisecondsX = -1;
				
					modedead.SpawnAfterXMillisecondsY = -1;
				
					modedead.TurnAwayFromRad = false;
				
					modedead.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
				
					modedead.XFollowRad = false;
				
					modedead.XReverseAtEdge = false;
				
					modedead.XReverseAtScreenEdge = false;
				
					modedead.XReverseOnCollision = true;
				
					modedead.XReverseOnDamage = false;
				
					modedead.XReverseOnHitRad = false;
				
					modedead.XSinPeriod = 0f;
				
					modedead.XSinRadius = 0f;
				
					modedead.XSpeed = 5f;
				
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
				
			
				// The counter key follows the same lower-case pattern, giving "modedeadcount".
				enemy.Counters.Add("modedeadcount", 0);
				enemy.Modes.Add(modedead);
			
			// The bullet is returned with idle at index 0 and dead at index 1 of Modes, plus six
			// counters added in this method.
			return enemy;

    }
	}
}
