/*
 * Builds two enemy definitions from fixed data: a wall door piece, and an enemy that follows "Rad"
 * and spawns something while attacking. Each method loads a sprite sheet through the supplied
 * GraphicsDevice, fills a new Enemy with whole-enemy settings, then appends EnemyMode objects to
 * its Modes list, each paired with a "mode<ID>count" counter. Modes refer to one another only
 * through string IDs. The door's modes name "damaged" from idle, "idle" from damaged, "explode"
 * through the hit-point setting and "destroyed" when explode's animation ends. The second enemy's
 * modes name attack from idle, cooldown from attack and idle from cooldown. Every call builds a
 * fresh Enemy, and the methods keep no state of their own.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Enemies
{
	public static partial class RosterSetup
	{
		/// <summary>
		/// Returns a newly built door enemy with four modes. It is solid in every mode and has no
		/// touch damage. The graphics device is used only to load the sprite sheet. The order of
		/// the steps matters: Modes must be assigned before any mode is added to it.
		/// </summary>
		public static Enemy Getboss_BerlinWallLeftDoor1(GraphicsDevice graphics)
		{
		  Enemy enemy1;
		  enemy1 = new Enemy();
		  // The same XML path is passed to the animation helper on the next line. If the asset is
		  // renamed, both strings have to change together, or the sprite sheet and the animation
		  // data will come from different files.
		  enemy1.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\boss_BerlinWallLeftDoor.xml");
		  enemy1.animationHelper = new AnimationHelper("animations\\boss_BerlinWallLeftDoor.xml", string.Empty);
		  enemy1.OverrideWidth = -1;
		  enemy1.OverrideHeight = -1;
		  enemy1.OffsetX = 0;
		  enemy1.OffsetY = 0;
		  // With all four TouchDamage flags off and DamagePoints at 0, the door's only contact
		  // role comes from ActAsCollisionTile being set in each of its modes.
		  enemy1.DestroyOnCollion = false;
		  enemy1.DieOnCollisionWithRad = false;
		  // The 75 given as OnHitPointPercentValue in the idle and damaged modes is meant to be
		  // read against this value. If it is a percentage of MaxHitPoints, 75 of 100 works out to
		  // 75 hit points, so changing this value also moves that threshold.
		  enemy1.MaxHitPoints = 100;
		  enemy1.ShakeScreenOnDeath = false;
		  enemy1.DamagePoints = 0;
		  enemy1.TouchDamageTop = false;
		  enemy1.TouchDamageBottom = false;
		  enemy1.TouchDamageFront = false;
		  enemy1.TouchDamageBack = false;
		  // Enum.Parse with ignoreCase true matches "None" against the ScrapType names regardless
		  // of case. A name that is not defined throws ArgumentException each time this method
		  // runs, not at compile time.
		  enemy1.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "None", true);
		  enemy1.DrainDamage = 0;
		  enemy1.DrainDamageInterval = 1000;
		  enemy1.CanMoveRad = false;
		  enemy1.IsBoss = false;
		  enemy1.Name = "berlindoor1";
		  enemy1.HasGravity = false;
		  enemy1.Mass = 16;
		  enemy1.DamageEffect = "ImpactDebrisLight";
		  enemy1.DamageSound = "damage";
		  enemy1.DeathSound = "None";
		  enemy1.SpawnOnDeath = "none";
		  enemy1.SpawnOnDeathDirection = "same";
		  enemy1.SpawnOnDeathX = -1;
		  enemy1.SpawnOnDeathY = -1;
		  enemy1.SpawnOnDeathOffsetX = 0;
		  enemy1.SpawnOnDeathOffsetY = 0;
		  // Replaces Modes with a new list. Modes are then appended in construction order: idle,
		  // damaged, explode, destroyed.
		  enemy1.Modes = new List<EnemyMode>();
		  // Counters is never assigned here, so this relies on the Enemy constructor having
		  // created it. These four keys are shared by both methods, and each mode below adds one
		  // more key of the form "mode" + ID + "count".
		  enemy1.Counters.Add("jumpcount",0);
		  enemy1.Counters.Add("hitradcount",0);
		  enemy1.Counters.Add("hitbyradcount",0);
		  enemy1.Counters.Add("spawnedenemycount",0);

		  //////////////////////// Mode "idle" //////////////////////////
		  EnemyMode mode1;
		  ////////////////////////////////////////////////
		  mode1 = new EnemyMode();
		  // ActAsCollisionTile is true in all four door modes, so the door stays solid through its
		  // explode and destroyed modes as well.
		  mode1.ActAsCollisionTile = true;
		  mode1.AfterXMilliseconds = "none";
		  mode1.AfterXMillisecondsValue = 1000;
		  mode1.AlwaysFaceLeft = false;
		  mode1.AlwaysFaceRad = false;
		  // AnimationName has to name an animation in the XML loaded at the top of this method. It
		  // is matched separately from the mode ID, as the damaged mode shows with its "damage"
		  // animation.
		  mode1.AnimationName = "idle";
		  mode1.HasGravity = false;
		  // This ID is the string that the damaged mode's AfterXMilliseconds names. Renaming it
		  // means updating that field and the "modeidlecount" key as well.
		  mode1.ID = "idle";
		  mode1.IgnoreWorldCollisions = false;
		  mode1.JumpForce = (float)0;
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
		  mode1.OnConditionOperator = "greater than";
		  mode1.OnConditionValue = 0;
		  // "damaged" matches the ID of the second mode built below, so that is the mode idle
		  // names for when the door takes damage.
		  mode1.OnDamaged = "damaged";
		  mode1.OnHitByRad = "";
		  // "explode" matches the third mode's ID, and 75 is the threshold described at
		  // MaxHitPoints. The damaged mode repeats the same pair, so both vulnerable modes name
		  // explode for the same hit-point level.
		  mode1.OnHitPointPercent = "explode";
		  mode1.OnHitPointPercentValue = 75;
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
		  mode1.SpawnAfterXMilliseconds = "none";
		  mode1.SpawnAfterXMillisecondsDirection = "same";
		  mode1.SpawnAfterXMillisecondsOffsetX = 0;
		  mode1.SpawnAfterXMillisecondsOffsetY = 0;
		  mode1.SpawnAfterXMillisecondsSound = "None";
		  mode1.SpawnAfterXMillisecondsValue = 1000;
		  mode1.SpawnAfterXMillisecondsX = -1;
		  mode1.SpawnAfterXMillisecondsY = -1;
		  mode1.TurnAwayFromRad = false;
		  // Idle and damaged both parse to "vulnerable". Explode and destroyed switch to
		  // "invulnerableignoreeverything", and that switch is the only difference in
		  // Vulnerability between the two pairs.
		  mode1.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
		  mode1.XFollowRad = false;
		  mode1.XReverseAtEdge = false;
		  mode1.XReverseAtScreenEdge = false;
		  mode1.XReverseOnCollision = false;
		  mode1.XReverseOnDamage = false;
		  mode1.XReverseOnHitRad = false;
		  mode1.XSinPeriod = (float)0;
		  mode1.XSinRadius = (float)0;
		  mode1.XSpeed = (float)0;
		  mode1.XSpeedMax = (float)0;
		  mode1.YFollowRad = false;
		  mode1.YReverseAtEdge = false;
		  mode1.YReverseAtScreenEdge = false;
		  mode1.YReverseOnCollision = false;
		  mode1.YReverseOnDamage = false;
		  mode1.YReverseOnHitRad = false;
		  mode1.YSinPeriod = (float)0;
		  mode1.YSinRadius = (float)0;
		  mode1.YSpeed = (float)0;
		  mode1.YSpeedMax = (float)0;
		  mode1.AlwaysFaceRight = false;
		  mode1.IsLightSource = false;
		  // The counter key is built from the mode ID by hand. A new mode needs its own distinct
		  // key in this same pattern.
		  enemy1.Counters.Add("modeidlecount",0);
		  // The mode is appended only after all of its fields are set, so the list never holds a
		  // half-configured mode.
		  enemy1.Modes.Add(mode1);
		  //////////////////////// End mode "idle" //////////////////////////
		  //////////////////////// Mode "damaged" //////////////////////////
		  EnemyMode mode2;
		  ////////////////////////////////////////////////
		  mode2 = new EnemyMode();
		  mode2.ActAsCollisionTile = true;
		  // Names the idle mode as the target after AfterXMillisecondsValue elapses. The value 25
		  // is far shorter than the 1000 used in the modes whose target is "none", so damaged is a
		  // brief state.
		  mode2.AfterXMilliseconds = "idle";
		  mode2.AfterXMillisecondsValue = 25;
		  mode2.AlwaysFaceLeft = false;
		  mode2.AlwaysFaceRad = false;
		  // The animation is "damage" while the ID is "damaged". Animation names come from the
		  // XML, and mode IDs come from these ID fields.
		  mode2.AnimationName = "damage";
		  mode2.HasGravity = false;
		  mode2.ID = "damaged";
		  mode2.IgnoreWorldCollisions = false;
		  mode2.JumpForce = (float)0;
		  mode2.JumpInterval = 0;
		  mode2.JumpTime = 0;
		  mode2.LoopAnimation = true;
		  mode2.MoveToDoneMode = "none";
		  mode2.MoveToMilliseconds = 1000;
		  mode2.MoveToX = -1;
		  mode2.MoveToY = -1;
		  mode2.OnAnimationEnded = "none";
		  mode2.OnCollisionBottom = "none";
		  mode2.OnCollisionLeft = "none";
		  mode2.OnCollisionRight = "none";
		  mode2.OnCollisionTop = "none";
		  mode2.OnCondition = "none";
		  mode2.OnConditionCounter = "none";
		  mode2.OnConditionOperator = "none";
		  mode2.OnConditionValue = 0;
		  // Unlike idle, this mode names no mode when damaged. Damage taken while in damaged mode
		  // therefore leads to no mode named here, and the 25 timer is what leads back to idle.
		  mode2.OnDamaged = "none";
		  mode2.OnHitByRad = "";
		  // Repeats idle's trigger, so the explode threshold is still named if hit points cross it
		  // while the door is in its damaged mode.
		  mode2.OnHitPointPercent = "explode";
		  mode2.OnHitPointPercentValue = 75;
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
		  mode2.OnYPixelsFromRadValue = 0;
		  mode2.SpawnAfterXMilliseconds = "none";
		  mode2.SpawnAfterXMillisecondsDirection = "none";
		  mode2.SpawnAfterXMillisecondsOffsetX = 0;
		  mode2.SpawnAfterXMillisecondsOffsetY = 0;
		  mode2.SpawnAfterXMillisecondsSound = "none";
		  mode2.SpawnAfterXMillisecondsValue = 1000;
		  mode2.SpawnAfterXMillisecondsX = -1;
		  mode2.SpawnAfterXMillisecondsY = -1;
		  mode2.TurnAwayFromRad = false;
		  mode2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
		  mode2.XFollowRad = false;
		  mode2.XReverseAtEdge = false;
		  mode2.XReverseAtScreenEdge = false;
		  mode2.XReverseOnCollision = false;
		  mode2.XReverseOnDamage = false;
		  mode2.XReverseOnHitRad = false;
		  mode2.XSinPeriod = (float)0;
		  mode2.XSinRadius = (float)0;
		  mode2.XSpeed = (float)0;
		  mode2.XSpeedMax = (float)0;
		  mode2.YFollowRad = false;
		  mode2.YReverseAtEdge = false;
		  mode2.YReverseAtScreenEdge = false;
		  mode2.YReverseOnCollision = false;
		  mode2.YReverseOnDamage = false;
		  mode2.YReverseOnHitRad = false;
		  mode2.YSinPeriod = (float)0;
		  mode2.YSinRadius = (float)0;
		  mode2.YSpeed = (float)0;
		  mode2.YSpeedMax = (float)0;
		  mode2.AlwaysFaceRight = false;
		  mode2.IsLightSource = false;
		  enemy1.Counters.Add("modedamagedcount",0);
		  enemy1.Modes.Add(mode2);
		  //////////////////////// End mode "damaged" //////////////////////////
		  //////////////////////// Mode "explode" //////////////////////////
		  EnemyMode mode3;
		  ////////////////////////////////////////////////
		  mode3 = new EnemyMode();
		  mode3.ActAsCollisionTile = true;
		  mode3.AfterXMilliseconds = "none";
		  mode3.AfterXMillisecondsValue = 1000;
		  mode3.AlwaysFaceLeft = false;
		  mode3.AlwaysFaceRad = false;
		  // Explode and destroyed both use the "idle_Dead" animation with LoopAnimation false.
		  // Explode differs by naming "destroyed" in OnAnimationEnded below.
		  mode3.AnimationName = "idle_Dead";
		  mode3.HasGravity = false;
		  mode3.ID = "explode";
		  mode3.IgnoreWorldCollisions = false;
		  mode3.JumpForce = (float)0;
		  mode3.JumpInterval = 0;
		  mode3.JumpTime = 0;
		  mode3.LoopAnimation = false;
		  mode3.MoveToDoneMode = "none";
		  mode3.MoveToMilliseconds = 1000;
		  mode3.MoveToX = -1;
		  mode3.MoveToY = -1;
		  // "destroyed" matches the fourth mode's ID, so explode names destroyed to follow when
		  // its non-looping animation ends.
		  mode3.OnAnimationEnded = "destroyed";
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
		  // Set to "none" with a value of 0, so explode does not name itself again from the
		  // hit-point check.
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
		  mode3.OnYPixelsFromRadValue = 0;
		  // The spawn specification string is passed through as is. It is paired with the
		  // "explosion" sound and a value of 1000, and offsets of 0 keep the spawn at the door's
		  // position.
		  mode3.SpawnAfterXMilliseconds = "enemies:2001";
		  mode3.SpawnAfterXMillisecondsDirection = "same";
		  mode3.SpawnAfterXMillisecondsOffsetX = 0;
		  mode3.SpawnAfterXMillisecondsOffsetY = 0;
		  mode3.SpawnAfterXMillisecondsSound = "explosion";
		  mode3.SpawnAfterXMillisecondsValue = 1000;
		  mode3.SpawnAfterXMillisecondsX = -1;
		  mode3.SpawnAfterXMillisecondsY = -1;
		  mode3.TurnAwayFromRad = false;
		  // Parsed case-insensitively, like every Vulnerability here. An unknown name throws when
		  // the enemy is built.
		  mode3.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
		  mode3.XFollowRad = false;
		  mode3.XReverseAtEdge = false;
		  mode3.XReverseAtScreenEdge = false;
		  mode3.XReverseOnCollision = false;
		  mode3.XReverseOnDamage = false;
		  mode3.XReverseOnHitRad = false;
		  mode3.XSinPeriod = (float)0;
		  mode3.XSinRadius = (float)0;
		  mode3.XSpeed = (float)0;
		  mode3.XSpeedMax = (float)0;
		  mode3.YFollowRad = false;
		  mode3.YReverseAtEdge = false;
		  mode3.YReverseAtScreenEdge = false;
		  mode3.YReverseOnCollision = false;
		  mode3.YReverseOnDamage = false;
		  mode3.YReverseOnHitRad = false;
		  mode3.YSinPeriod = (float)0;
		  mode3.YSinRadius = (float)0;
		  mode3.YSpeed = (float)0;
		  mode3.YSpeedMax = (float)0;
		  mode3.AlwaysFaceRight = false;
		  mode3.IsLightSource = false;
		  enemy1.Counters.Add("modeexplodecount",0);
		  enemy1.Modes.Add(mode3);
		  //////////////////////// End mode "explode" //////////////////////////
		  //////////////////////// Mode "destroyed" //////////////////////////
		  EnemyMode mode4;
		  ////////////////////////////////////////////////
		  mode4 = new EnemyMode();
		  mode4.ActAsCollisionTile = true;
		  mode4.AfterXMilliseconds = "none";
		  mode4.AfterXMillisecondsValue = 1000;
		  mode4.AlwaysFaceLeft = false;
		  mode4.AlwaysFaceRad = false;
		  // Destroyed keeps the same animation as explode. None of its transition fields names
		  // another mode's ID, and its spawn is "none", so nothing in this configuration leads out
		  // of it.
		  mode4.AnimationName = "idle_Dead";
		  mode4.HasGravity = false;
		  mode4.ID = "destroyed";
		  mode4.IgnoreWorldCollisions = false;
		  mode4.JumpForce = (float)0;
		  mode4.JumpInterval = 0;
		  mode4.JumpTime = 0;
		  mode4.LoopAnimation = false;
		  mode4.MoveToDoneMode = "none";
		  mode4.MoveToMilliseconds = 1000;
		  mode4.MoveToX = -1;
		  mode4.MoveToY = -1;
		  mode4.OnAnimationEnded = "none";
		  mode4.OnCollisionBottom = "none";
		  mode4.OnCollisionLeft = "none";
		  mode4.OnCollisionRight = "none";
		  mode4.OnCollisionTop = "none";
		  mode4.OnCondition = "none";
		  mode4.OnConditionCounter = "none";
		  mode4.OnConditionOperator = "none";
		  mode4.OnConditionValue = 0;
		  mode4.OnDamaged = "none";
		  mode4.OnHitByRad = "";
		  mode4.OnHitPointPercent = "none";
		  mode4.OnHitPointPercentValue = 0;
		  mode4.OnHitRad = "none";
		  mode4.OnXPixelsAwayRad = "none";
		  mode4.OnXPixelsAwayRadBack = true;
		  mode4.OnXPixelsAwayRadFront = true;
		  mode4.OnXPixelsAwayRadValue = 0;
		  mode4.OnXPixelsFromRad = "none";
		  mode4.OnXPixelsFromRadBack = true;
		  mode4.OnXPixelsFromRadFront = true;
		  mode4.OnXPixelsFromRadValue = 0;
		  mode4.OnYPixelsAwayRad = "none";
		  mode4.OnYPixelsAwayRadAbove = true;
		  mode4.OnYPixelsAwayRadBelow = true;
		  mode4.OnYPixelsAwayRadValue = 0;
		  mode4.OnYPixelsFromRad = "none";
		  mode4.OnYPixelsFromRadAbove = true;
		  mode4.OnYPixelsFromRadBelow = true;
		  mode4.OnYPixelsFromRadValue = 0;
		  mode4.SpawnAfterXMilliseconds = "none";
		  mode4.SpawnAfterXMillisecondsDirection = "none";
		  mode4.SpawnAfterXMillisecondsOffsetX = 0;
		  mode4.SpawnAfterXMillisecondsOffsetY = 0;
		  mode4.SpawnAfterXMillisecondsSound = "none";
		  mode4.SpawnAfterXMillisecondsValue = 1000;
		  mode4.SpawnAfterXMillisecondsX = -1;
		  mode4.SpawnAfterXMillisecondsY = -1;
		  mode4.TurnAwayFromRad = false;
		  mode4.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
		  mode4.XFollowRad = false;
		  mode4.XReverseAtEdge = false;
		  mode4.XReverseAtScreenEdge = false;
		  mode4.XReverseOnCollision = false;
		  mode4.XReverseOnDamage = false;
		  mode4.XReverseOnHitRad = false;
		  mode4.XSinPeriod = (float)0;
		  mode4.XSinRadius = (float)0;
		  mode4.XSpeed = (float)0;
		  mode4.XSpeedMax = (float)0;
		  mode4.YFollowRad = false;
		  mode4.YReverseAtEdge = false;
		  mode4.YReverseAtScreenEdge = false;
		  mode4.YReverseOnCollision = false;
		  mode4.YReverseOnDamage = false;
		  mode4.YReverseOnHitRad = false;
		  mode4.YSinPeriod = (float)0;
		  mode4.YSinRadius = (float)0;
		  mode4.YSpeed = (float)0;
		  mode4.YSpeedMax = (float)0;
		  mode4.AlwaysFaceRight = false;
		  mode4.IsLightSource = false;
		  // This is the last of the four per-mode counters for the door. Each of its keys is
		  // distinct.
		  enemy1.Counters.Add("modedestroyedcount",0);
		  enemy1.Modes.Add(mode4);
		  //////////////////////// End mode "destroyed" //////////////////////////
		  return enemy1;
		}

        /// <summary>
        /// Returns a newly built enemy with three modes: idle, attack and cooldown. It has 10 hit
        /// points and touch damage on all sides. It follows Rad at 1.5 in idle and cooldown, and
        /// stands still in attack while its spawn setting is active.
        /// </summary>
        public static Enemy GetSputnik(GraphicsDevice graphics)
        {
          Enemy enemy1;
          enemy1 = new Enemy();
          // Loads a different XML asset from the door's. The same path is repeated for the
          // animation helper on the next line and has to stay in step with it.
          enemy1.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\Sputnik.xml");
          enemy1.animationHelper = new AnimationHelper("animations\\Sputnik.xml", string.Empty);
          enemy1.OverrideWidth = -1;
          enemy1.OverrideHeight = -1;
          enemy1.OffsetX = 0;
          enemy1.OffsetY = 0;
          enemy1.DestroyOnCollion = false;
          enemy1.DieOnCollisionWithRad = false;
          // With 10 hit points and a DamagePoints value of 1, this enemy is far weaker than the
          // door's 100. All four TouchDamage flags are set.
          enemy1.MaxHitPoints = 10;
          enemy1.ShakeScreenOnDeath = false;
          enemy1.DamagePoints = 1;
          enemy1.TouchDamageTop = true;
          enemy1.TouchDamageBottom = true;
          enemy1.TouchDamageFront = true;
          enemy1.TouchDamageBack = true;
          // Parses "LargeScrap" into Scrap.ScrapType with case ignored. A misspelled name throws
          // ArgumentException during construction.
          enemy1.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "LargeScrap", true);
          enemy1.DrainDamage = 0;
          enemy1.DrainDamageInterval = 1000;
          enemy1.CanMoveRad = false;
          enemy1.IsBoss = false;
          enemy1.Name = "";
          enemy1.HasGravity = false;
          enemy1.Mass = 16;
          enemy1.DamageEffect = "MuzzleFlashBDark";
          enemy1.DamageSound = "damage";
          // The death settings pair the "bigDeath" sound with a spawn specification string that is
          // passed through unchanged, using direction "same" and zero offsets.
          enemy1.DeathSound = "bigDeath";
		      enemy1.SpawnOnDeath = "enemies:2005";
		      enemy1.SpawnOnDeathDirection = "same";
		      enemy1.SpawnOnDeathX = -1;
		      enemy1.SpawnOnDeathY = -1;
		      enemy1.SpawnOnDeathOffsetX = 0;
		      enemy1.SpawnOnDeathOffsetY = 0;
          // A new list is assigned before any mode is added. The modes follow in order: idle,
          // attack, cooldown.
          enemy1.Modes = new List<EnemyMode>();
          // As in the door method, Counters is used without being assigned, so it has to exist
          // after `new Enemy()`.
          enemy1.Counters.Add("jumpcount",0);
          enemy1.Counters.Add("hitradcount",0);
          enemy1.Counters.Add("hitbyradcount",0);
          enemy1.Counters.Add("spawnedenemycount",0);

          //////////////////////// Mode "idle" //////////////////////////
          EnemyMode mode1;
          ////////////////////////////////////////////////
          mode1 = new EnemyMode();
          // ActAsCollisionTile is false in all three modes here, unlike the door, so this enemy is
          // never set up as solid terrain.
          mode1.ActAsCollisionTile = false;
          mode1.AfterXMilliseconds = "none";
          mode1.AfterXMillisecondsValue = 1000;
          mode1.AlwaysFaceLeft = false;
          mode1.AlwaysFaceRad = false;
          mode1.AnimationName = "idle";
          mode1.HasGravity = false;
          mode1.ID = "idle";
          mode1.IgnoreWorldCollisions = false;
          mode1.JumpForce = (float)0;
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
          mode1.OnConditionOperator = "greater than";
          mode1.OnConditionValue = 0;
          mode1.OnDamaged = "none";
          mode1.OnHitByRad = "";
          mode1.OnHitPointPercent = "none";
          mode1.OnHitPointPercentValue = 0;
          mode1.OnHitRad = "none";
          mode1.OnXPixelsAwayRad = "none";
          mode1.OnXPixelsAwayRadBack = true;
          mode1.OnXPixelsAwayRadFront = true;
          mode1.OnXPixelsAwayRadValue = 0;
          // Together with the Y setting at the same value further down, "attack" is named when Rad
          // is within 25 pixels on this axis. Both the front and back flags are true, so either
          // side counts.
          mode1.OnXPixelsFromRad = "attack";
          mode1.OnXPixelsFromRadBack = true;
          mode1.OnXPixelsFromRadFront = true;
          mode1.OnXPixelsFromRadValue = 25;
          mode1.OnYPixelsAwayRad = "none";
          mode1.OnYPixelsAwayRadAbove = true;
          mode1.OnYPixelsAwayRadBelow = true;
          mode1.OnYPixelsAwayRadValue = 0;
          // This is the Y counterpart of the X proximity trigger above, with the same target and
          // the same value of 25.
          mode1.OnYPixelsFromRad = "attack";
          mode1.OnYPixelsFromRadAbove = true;
          mode1.OnYPixelsFromRadBelow = true;
          mode1.OnYPixelsFromRadValue = 25;
          mode1.SpawnAfterXMilliseconds = "none";
          mode1.SpawnAfterXMillisecondsDirection = "same";
          mode1.SpawnAfterXMillisecondsOffsetX = 0;
          mode1.SpawnAfterXMillisecondsOffsetY = 0;
          mode1.SpawnAfterXMillisecondsSound = "None";
          mode1.SpawnAfterXMillisecondsValue = 1000;
          mode1.SpawnAfterXMillisecondsX = -1;
          mode1.SpawnAfterXMillisecondsY = -1;
          mode1.TurnAwayFromRad = false;
          mode1.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
          // Idle follows Rad on both axes at a speed of 1.5. (float)1.5 is exact in single
          // precision, so the cast does not change the value.
          mode1.XFollowRad = true;
          mode1.XReverseAtEdge = false;
          mode1.XReverseAtScreenEdge = false;
          mode1.XReverseOnCollision = false;
          mode1.XReverseOnDamage = false;
          mode1.XReverseOnHitRad = false;
          mode1.XSinPeriod = (float)0;
          mode1.XSinRadius = (float)0;
          mode1.XSpeed = (float)1.5;
          mode1.XSpeedMax = (float)0;
          mode1.YFollowRad = true;
          mode1.YReverseAtEdge = false;
          mode1.YReverseAtScreenEdge = false;
          mode1.YReverseOnCollision = false;
          mode1.YReverseOnDamage = false;
          mode1.YReverseOnHitRad = false;
          mode1.YSinPeriod = (float)0;
          mode1.YSinRadius = (float)0;
          mode1.YSpeed = (float)1.5;
          mode1.YSpeedMax = (float)0;
          mode1.AlwaysFaceRight = false;
          mode1.IsLightSource = false;
          enemy1.Counters.Add("modeidlecount",0);
          enemy1.Modes.Add(mode1);
          //////////////////////// End mode "idle" //////////////////////////

          //////////////////////// Mode "attack" //////////////////////////
          EnemyMode mode2;
          ////////////////////////////////////////////////
          mode2 = new EnemyMode();
          mode2.ActAsCollisionTile = false;
          mode2.AfterXMilliseconds = "none";
          mode2.AfterXMillisecondsValue = 1000;
          mode2.AlwaysFaceLeft = false;
          // Attack is the only mode of this enemy with AlwaysFaceRad set. The other two modes
          // leave every facing flag off.
          mode2.AlwaysFaceRad = true;
          mode2.AnimationName = "attack";
          mode2.HasGravity = false;
          mode2.ID = "attack";
          mode2.IgnoreWorldCollisions = false;
          mode2.JumpForce = (float)0;
          mode2.JumpInterval = 0;
          mode2.JumpTime = 0;
          mode2.LoopAnimation = true;
          mode2.MoveToDoneMode = "none";
          mode2.MoveToMilliseconds = 1000;
          mode2.MoveToX = -1;
          mode2.MoveToY = -1;
          // "cooldown" matches the third mode's ID. LoopAnimation is true in this mode as well, so
          // the move to cooldown is tied to whatever the animation-end check does with a looping
          // animation.
          mode2.OnAnimationEnded = "cooldown";
          mode2.OnCollisionBottom = "none";
          mode2.OnCollisionLeft = "none";
          mode2.OnCollisionRight = "none";
          mode2.OnCollisionTop = "none";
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
          mode2.OnYPixelsFromRadValue = 0;
		      // The spawn specification string is passed through unchanged. An X offset of 240 and
		      // a Y offset of 2 place the spawn away from the enemy, and direction "same" is used.
		      mode2.SpawnAfterXMilliseconds = "enemies:3001";
		      mode2.SpawnAfterXMillisecondsDirection = "same";
		      mode2.SpawnAfterXMillisecondsOffsetX = 240;
		      mode2.SpawnAfterXMillisecondsOffsetY = 2;
		      mode2.SpawnAfterXMillisecondsSound = "None";
		      mode2.SpawnAfterXMillisecondsValue = 1000;
		      mode2.SpawnAfterXMillisecondsX = -1;
		      mode2.SpawnAfterXMillisecondsY = -1;
          mode2.TurnAwayFromRad = false;
          mode2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
          // Following is off and all speeds are 0 in attack, so this enemy only moves in its idle
          // and cooldown modes.
          mode2.XFollowRad = false;
          mode2.XReverseAtEdge = false;
          mode2.XReverseAtScreenEdge = false;
          mode2.XReverseOnCollision = false;
          mode2.XReverseOnDamage = false;
          mode2.XReverseOnHitRad = false;
          mode2.XSinPeriod = (float)0;
          mode2.XSinRadius = (float)0;
          mode2.XSpeed = (float)0;
          mode2.XSpeedMax = (float)0;
          mode2.YFollowRad = false;
          mode2.YReverseAtEdge = false;
          mode2.YReverseAtScreenEdge = false;
          mode2.YReverseOnCollision = false;
          mode2.YReverseOnDamage = false;
          mode2.YReverseOnHitRad = false;
          mode2.YSinPeriod = (float)0;
          mode2.YSinRadius = (float)0;
          mode2.YSpeed = (float)0;
          mode2.YSpeedMax = (float)0;
          mode2.AlwaysFaceRight = false;
          mode2.IsLightSource = false;
          enemy1.Counters.Add("modeattackcount",0);
          enemy1.Modes.Add(mode2);
          //////////////////////// End mode "attack" //////////////////////////
          //////////////////////// Mode "cooldown" //////////////////////////
          EnemyMode mode3;
          ////////////////////////////////////////////////
          mode3 = new EnemyMode();
          mode3.ActAsCollisionTile = false;
          // Cooldown names idle after its value of 2000, twice the 1000 used as the spawn interval
          // in attack. It has no proximity trigger, so this timer is the only mode it names.
          mode3.AfterXMilliseconds = "idle";
          mode3.AfterXMillisecondsValue = 2000;
          mode3.AlwaysFaceLeft = false;
          mode3.AlwaysFaceRad = false;
          // Cooldown reuses the "idle" animation. Because of that, the mode ID and not the
          // animation is what tells cooldown apart from idle.
          mode3.AnimationName = "idle";
          mode3.HasGravity = false;
          mode3.ID = "cooldown";
          mode3.IgnoreWorldCollisions = false;
          mode3.JumpForce = (float)0;
          mode3.JumpInterval = 0;
          mode3.JumpTime = 0;
          mode3.LoopAnimation = true;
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
          mode3.OnYPixelsFromRadValue = 0;
          mode3.SpawnAfterXMilliseconds = "none";
          mode3.SpawnAfterXMillisecondsDirection = "none";
          mode3.SpawnAfterXMillisecondsOffsetX = 0;
          mode3.SpawnAfterXMillisecondsOffsetY = 0;
          mode3.SpawnAfterXMillisecondsSound = "none";
          mode3.SpawnAfterXMillisecondsValue = 1000;
          mode3.SpawnAfterXMillisecondsX = -1;
          mode3.SpawnAfterXMillisecondsY = -1;
          mode3.TurnAwayFromRad = false;
          mode3.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
          // Cooldown follows Rad at the same 1.5 speed on both axes as idle, so the enemy keeps
          // chasing between attacks.
          mode3.XFollowRad = true;
          mode3.XReverseAtEdge = false;
          mode3.XReverseAtScreenEdge = false;
          mode3.XReverseOnCollision = false;
          mode3.XReverseOnDamage = false;
          mode3.XReverseOnHitRad = false;
          mode3.XSinPeriod = (float)0;
          mode3.XSinRadius = (float)0;
          mode3.XSpeed = (float)1.5;
          mode3.XSpeedMax = (float)0;
          mode3.YFollowRad = true;
          mode3.YReverseAtEdge = false;
          mode3.YReverseAtScreenEdge = false;
          mode3.YReverseOnCollision = false;
          mode3.YReverseOnDamage = false;
          mode3.YReverseOnHitRad = false;
          mode3.YSinPeriod = (float)0;
          mode3.YSinRadius = (float)0;
          mode3.YSpeed = (float)1.5;
          mode3.YSpeedMax = (float)0;
          mode3.AlwaysFaceRight = false;
          mode3.IsLightSource = false;
          enemy1.Counters.Add("modecooldowncount",0);
          // The counter key follows the same pattern as in the other modes. Cooldown is the last
          // mode added to the list.
          enemy1.Modes.Add(mode3);//////////////////////// End mode "cooldown" //////////////////////////

          // Returns the fully built enemy. Each call builds a new instance, so the caller owns the
          // result.
          return enemy1;
        }
	}
}
