/*
 * Builds the snake, raven and land mine enemy definitions in code, with a static factory for each
 * that returns a new Enemy on every call. Every factory runs the same sequence. It loads the
 * sprite sheet and the AnimationHelper from one animation XML path and sets the enemy-wide
 * properties. It then seeds four shared counters and builds each EnemyMode, registering a counter
 * for that mode before appending it to Modes. Modes refer to one another only through string IDs
 * stored in their trigger fields, so changing an ID means changing every string that names it. The
 * methods keep no state of their own; each call needs a GraphicsDevice for the sprite-sheet
 * helper.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using GameEngine.Enemies;

namespace GameEngine.Enemies
{
    /**
     * Ideally, we would load up enemies from XML. However time is of the essence so we will
     * initialize the enemies in code instead.
     * 
     * ***/
    public static partial class RosterSetup
    {
        /* Snake that moves horizontally */
        public static Enemy Getsnake(Microsoft.Xna.Framework.Graphics.GraphicsDevice graphics)
        {
            // Returns a new snake with three modes, idle, walkUp and walkDown, appended to Modes
            // in that order. Nothing here catches exceptions, so a failure in the sprite-sheet
            // helper, the AnimationHelper or any Enum.Parse call reaches the caller with no enemy
            // returned.
            Enemy currentEnemy = new Enemy();
            // The same XML path goes to the sprite-sheet helper here and to AnimationHelper on the
            // next line, so a renamed file needs both strings changed together. The doubled
            // backslash in this regular string literal yields a single backslash in the path.
            currentEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\grenada_snake.xml");
            currentEnemy.animationHelper = new AnimationHelper("animations\\grenada_snake.xml", String.Empty);
			// Only the width is overridden, to 96. The height keeps -1, which the raven and land
			// mine factories use for both dimensions.
			currentEnemy.OverrideWidth = 96;
			currentEnemy.OverrideHeight = -1;
			currentEnemy.OffsetX = 0;
            currentEnemy.OffsetY = 0;
            currentEnemy.DestroyOnCollion = false;
			currentEnemy.DieOnCollisionWithRad = false;
            // The snake has 3 hit points, like the raven, but deals 4 damage points with all four
            // touch-damage sides on. The raven deals 1, and the land mine deals 0 with every side
            // off.
            currentEnemy.MaxHitPoints = 3;
			currentEnemy.ShakeScreenOnDeath = false;
			currentEnemy.DamagePoints = 4;
			currentEnemy.TouchDamageTop = true;
			currentEnemy.TouchDamageBottom = true;
			currentEnemy.TouchDamageFront = true;
			currentEnemy.TouchDamageBack = true;
			// Enum.Parse with ignoreCase true accepts the name in any letter case. It throws
			// ArgumentException at run time if Scrap.ScrapType has no member by that name, and the
			// compiler cannot check the string, so renaming the enum member breaks this line only
			// when a snake is created.
			currentEnemy.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "Health", true);
			currentEnemy.DrainDamage = 0;
			currentEnemy.DrainDamageInterval = 1000;
			currentEnemy.CanMoveRad = false;
			currentEnemy.IsBoss = false;
			// The snake is the only enemy in these factories with a non-empty Name; the raven and
			// land mine both set it to an empty string.
			currentEnemy.Name = "snake";
			currentEnemy.HasGravity = true;
			currentEnemy.Mass = 3F;
			currentEnemy.DamageEffect = "Blood";
			currentEnemy.DamageSound = "damage";
			currentEnemy.DeathSound = "smallDeath";
			currentEnemy.SpawnOnDeath = "none";
			currentEnemy.SpawnOnDeathDirection = "same";
			currentEnemy.SpawnOnDeathX = -1;
			currentEnemy.SpawnOnDeathY = -1;
			currentEnemy.SpawnOnDeathOffsetX = 0;
			currentEnemy.SpawnOnDeathOffsetY = 0;
			// Modes starts empty and each mode below is appended as it is finished, so the list
			// ends as idle, walkUp, walkDown. Any code that reads Modes by position depends on
			// this order.
			currentEnemy.Modes = new List<EnemyMode>();

            // These four counters are seeded at zero in every factory here, before any mode
            // exists. Counters is not created in this method, so it has to exist already on a new
            // Enemy. Each mode later adds its own key, built as mode plus its ID in lower case
            // plus count.
            currentEnemy.Counters.Add("jumpcount", 0);
			currentEnemy.Counters.Add("hitradcount", 0);
			currentEnemy.Counters.Add("hitbyradcount", 0);
			currentEnemy.Counters.Add("spawnedenemycount", 0);

			EnemyMode m0 = new EnemyMode();
			m0.ActAsCollisionTile = false;
			// The target walkDown is the ID of m2, not an animation name. Paired with the value
			// 750, it is the only field of idle that names another mode, so this is idle's only
			// link out in the snake's data.
			m0.AfterXMilliseconds = "walkDown";
			m0.AfterXMillisecondsValue = 750;
			m0.AlwaysFaceLeft = false;
			// Idle is the only snake mode that sets AlwaysFaceRad to true; walkUp and walkDown
			// both leave it false.
			m0.AlwaysFaceRad = true;
			m0.AnimationName = "idle";
			m0.HasGravity = true;
			m0.ID = "idle";
			m0.IgnoreWorldCollisions = false;
			m0.JumpForce = 0;
			m0.JumpInterval = 0;
			m0.JumpTime = 0;
			m0.LoopAnimation = true;
			m0.MoveToDoneMode = "none";
			m0.MoveToMilliseconds = 1000;
			m0.MoveToX = -1;
			m0.MoveToY = -1;
			m0.OnAnimationEnded = "none";
			m0.OnCollisionBottom = "none";
			m0.OnCollisionLeft = "none";
			m0.OnCollisionRight = "none";
			m0.OnCollisionTop = "none";
			m0.OnCondition = "none";
			m0.OnConditionCounter = "none";
			m0.OnConditionOperator = "greater than";
			m0.OnConditionValue = 0;
			m0.OnDamaged = "none";
			m0.OnHitByRad = "";
			m0.OnHitPointPercent = "none";
			m0.OnHitPointPercentValue = 0;
			m0.OnHitRad = "none";
			m0.OnXPixelsAwayRad = "none";
			m0.OnXPixelsAwayRadBack = true;
			m0.OnXPixelsAwayRadFront = true;
			m0.OnXPixelsAwayRadValue = 0;
			m0.OnXPixelsFromRad = "none";
			m0.OnXPixelsFromRadBack = true;
			m0.OnXPixelsFromRadFront = true;
			m0.OnXPixelsFromRadValue = 250;
			m0.OnYPixelsAwayRad = "none";
			m0.OnYPixelsAwayRadAbove = true;
			m0.OnYPixelsAwayRadBelow = true;
			m0.OnYPixelsAwayRadValue = 0;
			m0.OnYPixelsFromRad = "none";
			m0.OnYPixelsFromRadAbove = true;
			m0.OnYPixelsFromRadBelow = true;
			m0.OnYPixelsFromRadValue = 0;
			m0.SpawnAfterXMilliseconds = "none";
			m0.SpawnAfterXMillisecondsDirection = "same";
			m0.SpawnAfterXMillisecondsOffsetX = 0;
			m0.SpawnAfterXMillisecondsOffsetY = 0;
			m0.SpawnAfterXMillisecondsSound = "None";
			m0.SpawnAfterXMillisecondsValue = 0;
			m0.SpawnAfterXMillisecondsX = -1;
			m0.SpawnAfterXMillisecondsY = -1;
			m0.TurnAwayFromRad = false;
			// Vulnerability is parsed from a string the same case-insensitive way as the scrap
			// type, and all three snake modes use vulnerable.
			m0.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			m0.XFollowRad = false;
			m0.XReverseAtEdge = false;
			m0.XReverseAtScreenEdge = false;
			m0.XReverseOnCollision = false;
			m0.XReverseOnDamage = false;
			m0.XReverseOnHitRad = false;
			m0.XSinPeriod = 0;
			m0.XSinRadius = 0;
			m0.XSpeed = 0;
			m0.XSpeedMax = 0;
			m0.YFollowRad = false;
			m0.YReverseAtEdge = false;
			m0.YReverseAtScreenEdge = false;
			m0.YReverseOnCollision = false;
			m0.YReverseOnDamage = false;
			m0.YReverseOnHitRad = false;
			m0.YSinPeriod = 0;
			m0.YSinRadius = 0;
			m0.YSpeed = 0;
			m0.YSpeedMax = 0;
			m0.AlwaysFaceRight = false;
			m0.IsLightSource = false;

			// The counter is added just before its mode is appended, which keeps one key per mode.
			// The key is the lowercased ID wrapped in mode and count, the same pattern every mode
			// in this file follows.
			currentEnemy.Counters.Add("modeidlecount", 0);
			currentEnemy.Modes.Add(m0);

			EnemyMode m1 = new EnemyMode();
			m1.ActAsCollisionTile = false;
			// WalkUp names idle with the value 1500, half of walkDown's 3000. No other field of
			// walkUp names a mode, and the only field in the snake that names walkUp is walkDown's
			// OnXPixelsFromRad, so walkDown is the only way into this mode.
			m1.AfterXMilliseconds = "idle";
			m1.AfterXMillisecondsValue = 1500;
			m1.AlwaysFaceLeft = false;
			m1.AlwaysFaceRad = false;
			// AnimationName and ID are separate fields that happen to match here. The land mine's
			// activated mode shows they can differ, and the transition strings always refer to the
			// ID.
			m1.AnimationName = "walkUp";
			m1.HasGravity = true;
			m1.ID = "walkUp";
			m1.IgnoreWorldCollisions = false;
			m1.JumpForce = 0;
			m1.JumpInterval = 0;
			m1.JumpTime = 0;
			m1.LoopAnimation = true;
			m1.MoveToDoneMode = "none";
			m1.MoveToMilliseconds = 1000;
			m1.MoveToX = -1;
			m1.MoveToY = -1;
			m1.OnAnimationEnded = "none";
			m1.OnCollisionBottom = "none";
			m1.OnCollisionLeft = "none";
			m1.OnCollisionRight = "none";
			m1.OnCollisionTop = "none";
			m1.OnCondition = "none";
			m1.OnConditionCounter = "none";
			m1.OnConditionOperator = "none";
			m1.OnConditionValue = 0;
			m1.OnDamaged = "none";
			m1.OnHitByRad = "";
			m1.OnHitPointPercent = "none";
			m1.OnHitPointPercentValue = 0;
			m1.OnHitRad = "none";
			m1.OnXPixelsAwayRad = "none";
			m1.OnXPixelsAwayRadBack = true;
			m1.OnXPixelsAwayRadFront = true;
			m1.OnXPixelsAwayRadValue = 0;
			m1.OnXPixelsFromRad = "none";
			m1.OnXPixelsFromRadBack = true;
			m1.OnXPixelsFromRadFront = true;
			m1.OnXPixelsFromRadValue = 0;
			m1.OnYPixelsAwayRad = "none";
			m1.OnYPixelsAwayRadAbove = true;
			m1.OnYPixelsAwayRadBelow = true;
			m1.OnYPixelsAwayRadValue = 0;
			m1.OnYPixelsFromRad = "none";
			m1.OnYPixelsFromRadAbove = true;
			m1.OnYPixelsFromRadBelow = true;
			m1.OnYPixelsFromRadValue = 0;
			m1.SpawnAfterXMilliseconds = "none";
			m1.SpawnAfterXMillisecondsDirection = "none";
			m1.SpawnAfterXMillisecondsOffsetX = 0;
			m1.SpawnAfterXMillisecondsOffsetY = 0;
			m1.SpawnAfterXMillisecondsSound = "none";
			m1.SpawnAfterXMillisecondsValue = 0;
			m1.SpawnAfterXMillisecondsX = -1;
			m1.SpawnAfterXMillisecondsY = -1;
			m1.TurnAwayFromRad = false;
			m1.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			m1.XFollowRad = false;
			m1.XReverseAtEdge = true;
			m1.XReverseAtScreenEdge = false;
			m1.XReverseOnCollision = true;
			m1.XReverseOnDamage = false;
			m1.XReverseOnHitRad = false;
			m1.XSinPeriod = 0;
			m1.XSinRadius = 0;
			// WalkUp and walkDown share XSpeed 15 and both reverse at edges and on collision. They
			// differ only in XSpeedMax (0.5 here, 2 in walkDown), their timer values (1500 against
			// 3000), their IDs and animations, and walkDown's distance trigger.
			m1.XSpeed = 15;
			m1.XSpeedMax = 0.5F;
			m1.YFollowRad = false;
			m1.YReverseAtEdge = false;
			m1.YReverseAtScreenEdge = false;
			m1.YReverseOnCollision = false;
			m1.YReverseOnDamage = false;
			m1.YReverseOnHitRad = false;
			m1.YSinPeriod = 0;
			m1.YSinRadius = 0;
			m1.YSpeed = 0;
			m1.YSpeedMax = 0;
			m1.AlwaysFaceRight = false;
			m1.IsLightSource = false;
			// The key uses walkup in lower case although the ID is walkUp, following the
			// lowercased pattern used for every mode.
			currentEnemy.Counters.Add("modewalkupcount", 0);
			currentEnemy.Modes.Add(m1);

			EnemyMode m2 = new EnemyMode();
			m2.ActAsCollisionTile = false;
			// Both walking modes name idle, and idle names walkDown. The snake's data therefore
			// forms a loop, idle to walkDown with value 750 and back with 3000, with walkUp as a
			// branch off walkDown that returns to idle with 1500.
			m2.AfterXMilliseconds = "idle";
			m2.AfterXMillisecondsValue = 3000;
			m2.AlwaysFaceLeft = false;
			m2.AlwaysFaceRad = false;
			m2.AnimationName = "walkDown";
			m2.HasGravity = true;
			m2.ID = "walkDown";
			m2.IgnoreWorldCollisions = false;
			m2.JumpForce = 0;
			m2.JumpInterval = 0;
			m2.JumpTime = 0;
			m2.LoopAnimation = true;
			m2.MoveToDoneMode = "none";
			m2.MoveToMilliseconds = 1000;
			m2.MoveToX = -1;
			m2.MoveToY = -1;
			m2.OnAnimationEnded = "none";
			m2.OnCollisionBottom = "none";
			m2.OnCollisionLeft = "none";
			m2.OnCollisionRight = "none";
			m2.OnCollisionTop = "none";
			m2.OnCondition = "none";
			m2.OnConditionCounter = "none";
			m2.OnConditionOperator = "none";
			m2.OnConditionValue = 0;
			m2.OnDamaged = "none";
			m2.OnHitByRad = "";
			m2.OnHitPointPercent = "none";
			m2.OnHitPointPercentValue = 0;
			m2.OnHitRad = "none";
			m2.OnXPixelsAwayRad = "none";
			m2.OnXPixelsAwayRadBack = true;
			m2.OnXPixelsAwayRadFront = true;
			m2.OnXPixelsAwayRadValue = 0;
			// This is the only reference to walkUp in the snake's data. It carries the value 200
			// with both the Back and Front flags true, so these flags do not narrow the trigger to
			// one side.
			m2.OnXPixelsFromRad = "walkUp";
			m2.OnXPixelsFromRadBack = true;
			m2.OnXPixelsFromRadFront = true;
			m2.OnXPixelsFromRadValue = 200;
			m2.OnYPixelsAwayRad = "none";
			m2.OnYPixelsAwayRadAbove = true;
			m2.OnYPixelsAwayRadBelow = true;
			m2.OnYPixelsAwayRadValue = 0;
			m2.OnYPixelsFromRad = "none";
			m2.OnYPixelsFromRadAbove = true;
			m2.OnYPixelsFromRadBelow = true;
			m2.OnYPixelsFromRadValue = 0;
			m2.SpawnAfterXMilliseconds = "none";
			m2.SpawnAfterXMillisecondsDirection = "none";
			m2.SpawnAfterXMillisecondsOffsetX = 0;
			m2.SpawnAfterXMillisecondsOffsetY = 0;
			m2.SpawnAfterXMillisecondsSound = "none";
			m2.SpawnAfterXMillisecondsValue = 0;
			m2.SpawnAfterXMillisecondsX = -1;
			m2.SpawnAfterXMillisecondsY = -1;
			m2.TurnAwayFromRad = false;
			m2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			m2.XFollowRad = false;
			m2.XReverseAtEdge = true;
			m2.XReverseAtScreenEdge = false;
			m2.XReverseOnCollision = true;
			m2.XReverseOnDamage = false;
			m2.XReverseOnHitRad = false;
			m2.XSinPeriod = 0;
			m2.XSinRadius = 0;
			m2.XSpeed = 15;
			// At 2F this cap is four times walkUp's 0.5F, while the XSpeed of 15 is the same in
			// both modes.
			m2.XSpeedMax = 2F;
			m2.YFollowRad = false;
			m2.YReverseAtEdge = false;
			m2.YReverseAtScreenEdge = false;
			m2.YReverseOnCollision = false;
			m2.YReverseOnDamage = false;
			m2.YReverseOnHitRad = false;
			m2.YSinPeriod = 0;
			m2.YSinRadius = 0;
			m2.YSpeed = 0;
			m2.YSpeedMax = 0;
			m2.AlwaysFaceRight = false;
			m2.IsLightSource = false;


			// The last counter and mode are registered here; the three mode counters plus the four
			// shared ones give the snake seven keys.
			currentEnemy.Counters.Add("modewalkdowncount", 0);
			currentEnemy.Modes.Add(m2);
			return currentEnemy;
		} // End of creating snake

        /* raven.  Slow horizontal movement with a vertical sine bob. */
        public static Enemy Getraven(Microsoft.Xna.Framework.Graphics.GraphicsDevice graphics)
        {
            // Returns a new raven with a single idle mode. Every trigger field of that mode is
            // none or empty, so the raven's data configures no mode change.
            Enemy currentEnemy = new Enemy();
            currentEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\Raven.xml");
            currentEnemy.animationHelper = new AnimationHelper("animations\\Raven.xml", String.Empty);
			currentEnemy.OverrideWidth = -1;
			currentEnemy.OverrideHeight = -1;
			currentEnemy.OffsetX = 0;
            currentEnemy.OffsetY = 0;
            currentEnemy.DestroyOnCollion = false;
			currentEnemy.DieOnCollisionWithRad = false;
			currentEnemy.MaxHitPoints = 3;
			currentEnemy.ShakeScreenOnDeath = false;
			currentEnemy.DamagePoints = 1;
			currentEnemy.TouchDamageTop = true;
			currentEnemy.TouchDamageBottom = true;
			currentEnemy.TouchDamageFront = true;
			currentEnemy.TouchDamageBack = true;
			currentEnemy.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "SmallScrap", true);
			currentEnemy.DrainDamage = 0;
			currentEnemy.DrainDamageInterval = 1000;
			currentEnemy.CanMoveRad = false;
			currentEnemy.IsBoss = false;
			// The Name is empty here, unlike the snake's.
			currentEnemy.Name = "";
			// Gravity is set false both on the enemy and in its one mode. Every factory in this
			// file keeps the enemy's HasGravity equal to each of its modes' HasGravity.
			currentEnemy.HasGravity = false;
			// The raven's Mass of 16 is the largest of the three; the snake uses 3F and the land
			// mine 1.
			currentEnemy.Mass = 16;
			currentEnemy.DamageEffect = "ImpactDebrisDark";
			currentEnemy.DamageSound = "damage";
			currentEnemy.DeathSound = "smallDeath";
			currentEnemy.SpawnOnDeath = "none";
			currentEnemy.SpawnOnDeathDirection = "same";
			currentEnemy.SpawnOnDeathX = -1;
			currentEnemy.SpawnOnDeathY = -1;
			currentEnemy.SpawnOnDeathOffsetX = 0;
			currentEnemy.SpawnOnDeathOffsetY = 0;
			currentEnemy.Modes = new List<EnemyMode>();

            currentEnemy.Counters.Add("jumpcount", 0);
			currentEnemy.Counters.Add("hitradcount", 0);
			currentEnemy.Counters.Add("hitbyradcount", 0);
			currentEnemy.Counters.Add("spawnedenemycount", 0);

			EnemyMode m0 = new EnemyMode();
			m0.ActAsCollisionTile = false;
			m0.AfterXMilliseconds = "none";
			m0.AfterXMillisecondsValue = 1000;
			m0.AlwaysFaceLeft = false;
			m0.AlwaysFaceRad = false;
			m0.AnimationName = "idle";
			m0.HasGravity = false;
			m0.ID = "idle";
			m0.IgnoreWorldCollisions = false;
			m0.JumpForce = 0;
			m0.JumpInterval = 0;
			m0.JumpTime = 0;
			m0.LoopAnimation = true;
			m0.MoveToDoneMode = "none";
			m0.MoveToMilliseconds = 1000;
			m0.MoveToX = -1;
			m0.MoveToY = -1;
			m0.OnAnimationEnded = "none";
			m0.OnCollisionBottom = "none";
			m0.OnCollisionLeft = "none";
			m0.OnCollisionRight = "none";
			m0.OnCollisionTop = "none";
			m0.OnCondition = "none";
			m0.OnConditionCounter = "none";
			m0.OnConditionOperator = "greater than";
			m0.OnConditionValue = 0;
			m0.OnDamaged = "none";
			m0.OnHitByRad = "";
			m0.OnHitPointPercent = "none";
			m0.OnHitPointPercentValue = 0;
			m0.OnHitRad = "none";
			m0.OnXPixelsAwayRad = "none";
			// Unlike the snake and the land mine, the raven sets every Back, Front, Above and
			// Below flag of the distance triggers to false, and all of those triggers are none.
			m0.OnXPixelsAwayRadBack = false;
			m0.OnXPixelsAwayRadFront = false;
			m0.OnXPixelsAwayRadValue = 0;
			m0.OnXPixelsFromRad = "none";
			m0.OnXPixelsFromRadBack = false;
			m0.OnXPixelsFromRadFront = false;
			m0.OnXPixelsFromRadValue = 0;
			m0.OnYPixelsAwayRad = "none";
			m0.OnYPixelsAwayRadAbove = false;
			m0.OnYPixelsAwayRadBelow = false;
			m0.OnYPixelsAwayRadValue = 0;
			m0.OnYPixelsFromRad = "none";
			m0.OnYPixelsFromRadAbove = false;
			m0.OnYPixelsFromRadBelow = false;
			m0.OnYPixelsFromRadValue = 0;
			m0.SpawnAfterXMilliseconds = "none";
			m0.SpawnAfterXMillisecondsDirection = "same";
			m0.SpawnAfterXMillisecondsOffsetX = 0;
			m0.SpawnAfterXMillisecondsOffsetY = 0;
			m0.SpawnAfterXMillisecondsSound = "None";
			m0.SpawnAfterXMillisecondsValue = 1000;
			m0.SpawnAfterXMillisecondsX = -1;
			m0.SpawnAfterXMillisecondsY = -1;
			m0.TurnAwayFromRad = false;
			m0.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			m0.XFollowRad = false;
			m0.XReverseAtEdge = false;
			// The raven reverses only at the screen edge, at XSpeed 5. The snake's walking modes
			// do the opposite, reversing at edges and on collision but not at the screen edge.
			m0.XReverseAtScreenEdge = true;
			m0.XReverseOnCollision = false;
			m0.XReverseOnDamage = false;
			m0.XReverseOnHitRad = false;
			m0.XSinPeriod = 0;
			m0.XSinRadius = 0;
			m0.XSpeed = 5;
			m0.XSpeedMax = 0;
			m0.YFollowRad = false;
			m0.YReverseAtEdge = false;
			m0.YReverseAtScreenEdge = false;
			m0.YReverseOnCollision = false;
			m0.YReverseOnDamage = false;
			m0.YReverseOnHitRad = false;
			// A YSinPeriod of 1000 with a YSinRadius of 1 are the only nonzero sine values in this
			// file. YSpeed stays 0, so the sine fields are the only vertical values set for this
			// mode.
			m0.YSinPeriod = 1000;
			m0.YSinRadius = 1;
			m0.YSpeed = 0;
			m0.YSpeedMax = 0;
			m0.AlwaysFaceRight = false;
			m0.IsLightSource = false;

			currentEnemy.Counters.Add("modeidlecount", 0);
			currentEnemy.Modes.Add(m0);

			return currentEnemy;
		} // End of creating raven

        /// <summary>
        /// Returns a new land mine whose modes link one way, idle to activated to dead, through the
        /// ID strings activated and dead. No field of dead names any other mode. It is the only
        /// enemy here with 50 hit points, a screen shake on death and a SpawnOnDeath value other
        /// than none.
        /// </summary>
        public static Enemy GetlandMine(Microsoft.Xna.Framework.Graphics.GraphicsDevice graphics)
        {
            Enemy currentEnemy = new Enemy();
            currentEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\cambodia_landmine.xml");
            currentEnemy.animationHelper = new AnimationHelper("animations\\cambodia_landmine.xml", String.Empty);
			currentEnemy.OverrideWidth = -1;
			currentEnemy.OverrideHeight = -1;
			currentEnemy.OffsetX = 0;
            currentEnemy.OffsetY = 0;
            currentEnemy.DestroyOnCollion = false;
			currentEnemy.DieOnCollisionWithRad = false;
			// The hit points are far above the snake's and raven's 3. DamagePoints is 0 and every
			// touch-damage side is off, so all of the mine's damage settings are zero or false.
			currentEnemy.MaxHitPoints = 50;
			currentEnemy.ShakeScreenOnDeath = true;
			currentEnemy.DamagePoints = 0;
			currentEnemy.TouchDamageTop = false;
			currentEnemy.TouchDamageBottom = false;
			currentEnemy.TouchDamageFront = false;
			currentEnemy.TouchDamageBack = false;
			currentEnemy.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "SmallScrap", true);
			currentEnemy.DrainDamage = 0;
			currentEnemy.DrainDamageInterval = 1000;
			currentEnemy.CanMoveRad = false;
			currentEnemy.IsBoss = false;
			currentEnemy.Name = "";
			currentEnemy.HasGravity = true;
			currentEnemy.Mass = 1;
			currentEnemy.DamageEffect = "Blood";
			currentEnemy.DamageSound = "damage";
			// This death sound, like the screen shake above, is set by no other factory in this
			// file; the other two use smallDeath.
			currentEnemy.DeathSound = "mediumexplodev2";
			// The value is kept as an opaque reference string. The direction, position and offset
			// fields beside it keep the same values the other factories use.
			currentEnemy.SpawnOnDeath = "enemies:2003";
			currentEnemy.SpawnOnDeathDirection = "same";
			currentEnemy.SpawnOnDeathX = -1;
			currentEnemy.SpawnOnDeathY = -1;
			currentEnemy.SpawnOnDeathOffsetX = 0;
			currentEnemy.SpawnOnDeathOffsetY = 0;
			currentEnemy.Modes = new List<EnemyMode>();

            currentEnemy.Counters.Add("jumpcount", 0);
			currentEnemy.Counters.Add("hitradcount", 0);
			currentEnemy.Counters.Add("hitbyradcount", 0);
			currentEnemy.Counters.Add("spawnedenemycount", 0);

			EnemyMode m0 = new EnemyMode();
			// Idle and activated both set ActAsCollisionTile to true, and only dead sets it to
			// false.
			m0.ActAsCollisionTile = true;
			m0.AfterXMilliseconds = "none";
			m0.AfterXMillisecondsValue = 1000;
			m0.AlwaysFaceLeft = false;
			m0.AlwaysFaceRad = false;
			m0.AnimationName = "idle";
			m0.HasGravity = true;
			m0.ID = "idle";
			m0.IgnoreWorldCollisions = false;
			m0.JumpForce = 0;
			m0.JumpInterval = 0;
			m0.JumpTime = 0;
			m0.LoopAnimation = true;
			m0.MoveToDoneMode = "none";
			m0.MoveToMilliseconds = 1000;
			m0.MoveToX = -1;
			m0.MoveToY = -1;
			m0.OnAnimationEnded = "none";
			m0.OnCollisionBottom = "none";
			// Left, right and top collisions all name activated, as do OnDamaged and OnHitRad
			// below. Bottom is the only collision side left at none, so contact from below does
			// not switch modes in this data.
			m0.OnCollisionLeft = "activated";
			m0.OnCollisionRight = "activated";
			m0.OnCollisionTop = "activated";
			m0.OnCondition = "none";
			m0.OnConditionCounter = "none";
			m0.OnConditionOperator = "greater than";
			m0.OnConditionValue = 0;
			m0.OnDamaged = "activated";
			m0.OnHitByRad = "";
			m0.OnHitPointPercent = "none";
			m0.OnHitPointPercentValue = 0;
			m0.OnHitRad = "activated";
			m0.OnXPixelsAwayRad = "none";
			m0.OnXPixelsAwayRadBack = true;
			m0.OnXPixelsAwayRadFront = true;
			m0.OnXPixelsAwayRadValue = 0;
			m0.OnXPixelsFromRad = "none";
			m0.OnXPixelsFromRadBack = true;
			m0.OnXPixelsFromRadFront = true;
			m0.OnXPixelsFromRadValue = 0;
			m0.OnYPixelsAwayRad = "none";
			m0.OnYPixelsAwayRadAbove = true;
			m0.OnYPixelsAwayRadBelow = true;
			m0.OnYPixelsAwayRadValue = 0;
			m0.OnYPixelsFromRad = "none";
			m0.OnYPixelsFromRadAbove = true;
			m0.OnYPixelsFromRadBelow = true;
			m0.OnYPixelsFromRadValue = 0;
			m0.SpawnAfterXMilliseconds = "none";
			m0.SpawnAfterXMillisecondsDirection = "same";
			m0.SpawnAfterXMillisecondsOffsetX = 0;
			m0.SpawnAfterXMillisecondsOffsetY = 0;
			m0.SpawnAfterXMillisecondsSound = "None";
			m0.SpawnAfterXMillisecondsValue = 0;
			m0.SpawnAfterXMillisecondsX = -1;
			m0.SpawnAfterXMillisecondsY = -1;
			m0.TurnAwayFromRad = false;
			m0.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			m0.XFollowRad = false;
			m0.XReverseAtEdge = false;
			m0.XReverseAtScreenEdge = false;
			m0.XReverseOnCollision = false;
			m0.XReverseOnDamage = false;
			m0.XReverseOnHitRad = false;
			m0.XSinPeriod = 0;
			m0.XSinRadius = 0;
			m0.XSpeed = 0;
			m0.XSpeedMax = 0;
			m0.YFollowRad = false;
			m0.YReverseAtEdge = false;
			m0.YReverseAtScreenEdge = false;
			m0.YReverseOnCollision = false;
			m0.YReverseOnDamage = false;
			m0.YReverseOnHitRad = false;
			m0.YSinPeriod = 0;
			m0.YSinRadius = 0;
			m0.YSpeed = 0;
			m0.YSpeedMax = 0;
			m0.AlwaysFaceRight = false;
			m0.IsLightSource = false;

			currentEnemy.Counters.Add("modeidlecount", 0);
			currentEnemy.Modes.Add(m0);

			EnemyMode m1 = new EnemyMode();
			m1.ActAsCollisionTile = true;
			m1.AfterXMilliseconds = "none";
			m1.AfterXMillisecondsValue = 1000;
			m1.AlwaysFaceLeft = false;
			m1.AlwaysFaceRad = false;
			// The animation name Active differs from the ID activated. Idle's trigger strings and
			// the counter key both use the ID, so renaming the animation must not change them, and
			// renaming the ID must update all five of idle's references.
			m1.AnimationName = "Active";
			m1.HasGravity = true;
			m1.ID = "activated";
			m1.IgnoreWorldCollisions = false;
			m1.JumpForce = 0;
			m1.JumpInterval = 0;
			m1.JumpTime = 0;
			m1.LoopAnimation = false;
			m1.MoveToDoneMode = "none";
			m1.MoveToMilliseconds = 1000;
			m1.MoveToX = -1;
			m1.MoveToY = -1;
			// Activated's only link to another mode is OnAnimationEnded naming dead, and its
			// LoopAnimation is false, as is dead's.
			m1.OnAnimationEnded = "dead";
			m1.OnCollisionBottom = "none";
			m1.OnCollisionLeft = "none";
			m1.OnCollisionRight = "none";
			m1.OnCollisionTop = "none";
			m1.OnCondition = "none";
			m1.OnConditionCounter = "none";
			m1.OnConditionOperator = "none";
			m1.OnConditionValue = 0;
			m1.OnDamaged = "none";
			m1.OnHitByRad = "";
			m1.OnHitPointPercent = "none";
			m1.OnHitPointPercentValue = 0;
			m1.OnHitRad = "none";
			m1.OnXPixelsAwayRad = "none";
			m1.OnXPixelsAwayRadBack = true;
			m1.OnXPixelsAwayRadFront = true;
			m1.OnXPixelsAwayRadValue = 0;
			m1.OnXPixelsFromRad = "none";
			m1.OnXPixelsFromRadBack = true;
			m1.OnXPixelsFromRadFront = true;
			m1.OnXPixelsFromRadValue = 0;
			m1.OnYPixelsAwayRad = "none";
			m1.OnYPixelsAwayRadAbove = true;
			m1.OnYPixelsAwayRadBelow = true;
			m1.OnYPixelsAwayRadValue = 0;
			m1.OnYPixelsFromRad = "none";
			m1.OnYPixelsFromRadAbove = true;
			m1.OnYPixelsFromRadBelow = true;
			m1.OnYPixelsFromRadValue = 0;
			m1.SpawnAfterXMilliseconds = "none";
			m1.SpawnAfterXMillisecondsDirection = "none";
			m1.SpawnAfterXMillisecondsOffsetX = 0;
			m1.SpawnAfterXMillisecondsOffsetY = 0;
			m1.SpawnAfterXMillisecondsSound = "none";
			m1.SpawnAfterXMillisecondsValue = 0;
			m1.SpawnAfterXMillisecondsX = -1;
			m1.SpawnAfterXMillisecondsY = -1;
			m1.TurnAwayFromRad = false;
			m1.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			m1.XFollowRad = false;
			m1.XReverseAtEdge = false;
			m1.XReverseAtScreenEdge = false;
			m1.XReverseOnCollision = false;
			m1.XReverseOnDamage = false;
			m1.XReverseOnHitRad = false;
			m1.XSinPeriod = 0;
			m1.XSinRadius = 0;
			m1.XSpeed = 0;
			m1.XSpeedMax = 0;
			m1.YFollowRad = false;
			m1.YReverseAtEdge = false;
			m1.YReverseAtScreenEdge = false;
			m1.YReverseOnCollision = false;
			m1.YReverseOnDamage = false;
			m1.YReverseOnHitRad = false;
			m1.YSinPeriod = 0;
			m1.YSinRadius = 0;
			m1.YSpeed = 0;
			m1.YSpeedMax = 0;
			m1.AlwaysFaceRight = false;
			m1.IsLightSource = false;
			// The key uses the ID activated, not the animation name Active.
			currentEnemy.Counters.Add("modeactivatedcount", 0);
			currentEnemy.Modes.Add(m1);

			EnemyMode m2 = new EnemyMode();
			// Dead drops ActAsCollisionTile, the only land mine mode that does.
			m2.ActAsCollisionTile = false;
			m2.AfterXMilliseconds = "none";
			m2.AfterXMillisecondsValue = 1000;
			m2.AlwaysFaceLeft = false;
			m2.AlwaysFaceRad = false;
			m2.AnimationName = "dead";
			m2.HasGravity = true;
			m2.ID = "dead";
			m2.IgnoreWorldCollisions = false;
			m2.JumpForce = 0;
			m2.JumpInterval = 0;
			m2.JumpTime = 0;
			m2.LoopAnimation = false;
			m2.MoveToDoneMode = "none";
			m2.MoveToMilliseconds = 1000;
			m2.MoveToX = -1;
			m2.MoveToY = -1;
			m2.OnAnimationEnded = "none";
			m2.OnCollisionBottom = "none";
			m2.OnCollisionLeft = "none";
			m2.OnCollisionRight = "none";
			m2.OnCollisionTop = "none";
			m2.OnCondition = "none";
			m2.OnConditionCounter = "none";
			m2.OnConditionOperator = "none";
			m2.OnConditionValue = 0;
			m2.OnDamaged = "none";
			m2.OnHitByRad = "";
			m2.OnHitPointPercent = "none";
			m2.OnHitPointPercentValue = 0;
			m2.OnHitRad = "none";
			m2.OnXPixelsAwayRad = "none";
			m2.OnXPixelsAwayRadBack = true;
			m2.OnXPixelsAwayRadFront = true;
			m2.OnXPixelsAwayRadValue = 0;
			m2.OnXPixelsFromRad = "none";
			m2.OnXPixelsFromRadBack = true;
			m2.OnXPixelsFromRadFront = true;
			m2.OnXPixelsFromRadValue = 0;
			m2.OnYPixelsAwayRad = "none";
			m2.OnYPixelsAwayRadAbove = true;
			m2.OnYPixelsAwayRadBelow = true;
			m2.OnYPixelsAwayRadValue = 0;
			m2.OnYPixelsFromRad = "none";
			m2.OnYPixelsFromRadAbove = true;
			m2.OnYPixelsFromRadBelow = true;
			m2.OnYPixelsFromRadValue = 0;
			m2.SpawnAfterXMilliseconds = "none";
			m2.SpawnAfterXMillisecondsDirection = "same";
			m2.SpawnAfterXMillisecondsOffsetX = 0;
			m2.SpawnAfterXMillisecondsOffsetY = 0;
			m2.SpawnAfterXMillisecondsSound = "None";
			m2.SpawnAfterXMillisecondsValue = 2;
			m2.SpawnAfterXMillisecondsX = -1;
			m2.SpawnAfterXMillisecondsY = -1;
			m2.TurnAwayFromRad = false;
			// Dead is the only mode in the file that uses invulnerablenocollision. It is parsed
			// case-insensitively like the other values, so the enum member's casing need not
			// match, but a misspelling throws ArgumentException when a land mine is created.
			m2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
			m2.XFollowRad = false;
			m2.XReverseAtEdge = false;
			m2.XReverseAtScreenEdge = false;
			m2.XReverseOnCollision = false;
			m2.XReverseOnDamage = false;
			m2.XReverseOnHitRad = false;
			m2.XSinPeriod = 0;
			m2.XSinRadius = 0;
			m2.XSpeed = 0;
			m2.XSpeedMax = 0;
			m2.YFollowRad = false;
			m2.YReverseAtEdge = false;
			m2.YReverseAtScreenEdge = false;
			m2.YReverseOnCollision = false;
			m2.YReverseOnDamage = false;
			m2.YReverseOnHitRad = false;
			m2.YSinPeriod = 0;
			m2.YSinRadius = 0;
			m2.YSpeed = 0;
			m2.YSpeedMax = 0;
			m2.AlwaysFaceRight = false;
			m2.IsLightSource = false;
			// Dead's counter is the last of three mode keys. Added to the four shared counters, it
			// gives the land mine seven keys, the same as the snake.
			currentEnemy.Counters.Add("modedeadcount", 0);
			currentEnemy.Modes.Add(m2);

			// The mine is returned in the same state every call produces; none of its counters or
			// modes depend on the GraphicsDevice passed in.
			return currentEnemy;
		} // End of creating landmine
    }



}
