/*
 * Builds the enemy named "berlindoor3", which has no gravity, no speed set in any mode and
 * ActAsCollisionTile set in every mode, as one static factory in the RosterSetup partial class.
 * The method creates an Enemy, loads the boss_BerlinWallLeftDoor animation XML, sets the base
 * stats and four general counters, then appends four modes in a fixed order: idle, damaged,
 * explode and destroyed. Modes refer to each other only by their string IDs: idle names damaged as
 * its OnDamaged target, damaged names idle after 25 ms, idle and damaged both name explode at a
 * hit-point percent of 75, and explode names destroyed when its animation ends. Renaming any ID
 * therefore means updating every string that mentions it, plus the matching mode counter key.
 */
using Microsoft.Xna.Framework; 
using Microsoft.Xna.Framework.Graphics; 
using System; 
using System.Collections.Generic;
using System.Timers;
namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Takes the graphics device only to build the sprite sheet. Each call constructs a new
        /// Enemy, a new mode list and new EnemyMode objects, and calls both loaders again, so
        /// callers get separate instances whose counters and modes are not shared.
        /// </summary>
        public static Enemy Getboss_BerlinWallLeftDoor3(GraphicsDevice graphics)
        {
            Enemy ret = new Enemy();
            // The same XML path is passed here and to AnimationHelper on the next line, so a
            // change to the asset path has to be made in both places. The AnimationName values set
            // on the modes below ("idle", "damage", "idle_Dead") are the names this enemy uses to
            // pick its animations.
            ret.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\boss_BerlinWallLeftDoor.xml");
            ret.animationHelper = new AnimationHelper("animations\\boss_BerlinWallLeftDoor.xml", string.Empty);
            // OverrideWidth and OverrideHeight are both -1, and OffsetX and OffsetY are both 0.
            ret.OverrideWidth = -1;
            ret.OverrideHeight = -1;
            ret.OffsetX = 0;
            ret.OffsetY = 0;
            // DestroyOnCollion and DieOnCollisionWithRad are both false. Together with
            // ActAsCollisionTile in every mode, the enemy blocks movement without being removed on
            // contact.
            ret.DestroyOnCollion = false;
            ret.DieOnCollisionWithRad = false;
            // MaxHitPoints of 100 is the base that OnHitPointPercentValue in the idle and damaged
            // modes is measured against. With 100 hit points, 75 percent comes to exactly 75
            // points.
            ret.MaxHitPoints = 100;
            ret.ShakeScreenOnDeath = false;
            // DamagePoints is 0 and all four TouchDamage flags that follow are false, so no side
            // of the enemy is set to deal contact damage.
            ret.DamagePoints = 0;
            ret.TouchDamageTop = false;
            ret.TouchDamageBottom = false;
            ret.TouchDamageFront = false;
            ret.TouchDamageBack = false;
            // Enum.Parse with ignoreCase true matches "None" against Scrap.ScrapType regardless of
            // letter case. A string that is not a member name throws ArgumentException when the
            // enemy is built, not when it is first used.
            ret.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "None", true);
            // DrainDamage is 0; the 1000 ms interval below it is still set alongside it.
            ret.DrainDamage = 0;
            ret.DrainDamageInterval = 1000;
            ret.CanMoveRad = false;
            // IsBoss is false and ShakeScreenOnDeath above is false, whatever the file and asset
            // names suggest.
            ret.IsBoss = false;
            // "berlindoor3" is the Name given to this enemy.
            ret.Name = "berlindoor3";
            // The enemy-level HasGravity is false, and every mode below also sets HasGravity
            // false.
            ret.HasGravity = false;
            ret.Mass = 16;
            // DamageEffect and DamageSound are given by name, as strings.
            ret.DamageEffect = "ImpactDebrisLight";
            ret.DamageSound = "damage";
            ret.DeathSound = "None";
            // SpawnOnDeath is "none". The only spawn configured for this enemy is the timed one on
            // the explode mode.
            ret.SpawnOnDeath = "none";
            ret.SpawnOnDeathDirection = "same";
            ret.SpawnOnDeathX = -1;
            ret.SpawnOnDeathY = -1;
            ret.SpawnOnDeathOffsetX = 0;
            ret.SpawnOnDeathOffsetY = 0;
            // Modes are appended in declaration order, so the list always holds idle at index 0,
            // damaged at 1, explode at 2 and destroyed at 3.
            ret.Modes = new List<EnemyMode>();
            // These four general counters all start at 0. Each mode added below also adds its own
            // counter, named "mode" + ID + "count", and starts it at 0, so every counter key must
            // differ from all the others.
            ret.Counters.Add("jumpcount", 0);
            ret.Counters.Add("hitradcount", 0);
            ret.Counters.Add("hitbyradcount", 0);
            ret.Counters.Add("spawnedenemycount", 0);

            // The idle mode. It has no speed, no jump, no sine motion and no follow settings, so
            // the enemy stays in place while in it.
            EnemyMode enemyMode_1 = new EnemyMode();
            // ActAsCollisionTile is true in all four modes, so the door stays solid even after it
            // reaches the destroyed mode.
            enemyMode_1.ActAsCollisionTile = true;
            // AfterXMilliseconds is "none", so idle does not name a mode to change to after a set
            // time. Its only outgoing links are OnDamaged and OnHitPointPercent.
            enemyMode_1.AfterXMilliseconds = "none";
            enemyMode_1.AfterXMillisecondsValue = 1000;
            enemyMode_1.AlwaysFaceLeft = false;
            enemyMode_1.AlwaysFaceRad = false;
            enemyMode_1.AnimationName = "idle";
            enemyMode_1.HasGravity = false;
            // This ID is the string the damaged mode names in AfterXMilliseconds. It happens to
            // match the AnimationName above, but the two are set separately.
            enemyMode_1.ID = "idle";
            enemyMode_1.IgnoreWorldCollisions = false;
            enemyMode_1.JumpForce = 0;
            enemyMode_1.JumpInterval = 0;
            enemyMode_1.JumpTime = 0;
            enemyMode_1.LoopAnimation = true;
            enemyMode_1.MoveToDoneMode = "none";
            enemyMode_1.MoveToMilliseconds = 1000;
            enemyMode_1.MoveToX = -1;
            enemyMode_1.MoveToY = -1;
            enemyMode_1.OnAnimationEnded = "none";
            enemyMode_1.OnCollisionBottom = "none";
            enemyMode_1.OnCollisionLeft = "none";
            enemyMode_1.OnCollisionRight = "none";
            enemyMode_1.OnCollisionTop = "none";
            enemyMode_1.OnCondition = "none";
            enemyMode_1.OnConditionCounter = "none";
            // OnConditionOperator is "greater than", but OnCondition and OnConditionCounter are
            // both "none", so no condition target is named.
            enemyMode_1.OnConditionOperator = "greater than";
            enemyMode_1.OnConditionValue = 0;
            // Names the damaged mode, which is added next. The string must match that mode's ID
            // exactly.
            enemyMode_1.OnDamaged = "damaged";
            enemyMode_1.OnHitByRad = "";
            // Names explode at a value of 75. The damaged mode sets the same pair, so the change
            // to explode is configured whichever of the two modes is current.
            enemyMode_1.OnHitPointPercent = "explode";
            enemyMode_1.OnHitPointPercentValue = 75;
            enemyMode_1.OnHitRad = "none";
            enemyMode_1.OnXPixelsAwayRad = "none";
            enemyMode_1.OnXPixelsAwayRadBack = true;
            enemyMode_1.OnXPixelsAwayRadFront = true;
            enemyMode_1.OnXPixelsAwayRadValue = 0;
            enemyMode_1.OnXPixelsFromRad = "none";
            enemyMode_1.OnXPixelsFromRadBack = true;
            enemyMode_1.OnXPixelsFromRadFront = true;
            enemyMode_1.OnXPixelsFromRadValue = 0;
            enemyMode_1.OnYPixelsAwayRad = "none";
            enemyMode_1.OnYPixelsAwayRadAbove = true;
            enemyMode_1.OnYPixelsAwayRadBelow = true;
            enemyMode_1.OnYPixelsAwayRadValue = 0;
            enemyMode_1.OnYPixelsFromRad = "none";
            enemyMode_1.OnYPixelsFromRadAbove = true;
            enemyMode_1.OnYPixelsFromRadBelow = true;
            enemyMode_1.OnYPixelsFromRadValue = 0;
            enemyMode_1.SpawnAfterXMilliseconds = "none";
            enemyMode_1.SpawnAfterXMillisecondsDirection = "same";
            enemyMode_1.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode_1.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode_1.SpawnAfterXMillisecondsSound = "None";
            enemyMode_1.SpawnAfterXMillisecondsValue = 1000;
            enemyMode_1.SpawnAfterXMillisecondsX = -1;
            enemyMode_1.SpawnAfterXMillisecondsY = -1;
            enemyMode_1.TurnAwayFromRad = false;
            // Parsed case-insensitively from "vulnerable". Idle and damaged both use this value,
            // while explode and destroyed use "invulnerableignoreeverything".
            enemyMode_1.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable",true);
            enemyMode_1.XFollowRad = false;
            enemyMode_1.XReverseAtEdge = false;
            enemyMode_1.XReverseAtScreenEdge = false;
            enemyMode_1.XReverseOnCollision = false;
            enemyMode_1.XReverseOnDamage = false;
            enemyMode_1.XReverseOnHitRad = false;
            enemyMode_1.XSinPeriod = 0;
            enemyMode_1.XSinRadius = 0;
            enemyMode_1.XSpeed = 0;
            enemyMode_1.XSpeedMax = 0;
            enemyMode_1.YFollowRad = false;
            enemyMode_1.YReverseAtEdge = false;
            enemyMode_1.YReverseAtScreenEdge = false;
            enemyMode_1.YReverseOnCollision = false;
            enemyMode_1.YReverseOnDamage = false;
            enemyMode_1.YReverseOnHitRad = false;
            enemyMode_1.YSinPeriod = 0;
            enemyMode_1.YSinRadius = 0;
            enemyMode_1.YSpeed = 0;
            enemyMode_1.YSpeedMax = 0;
            enemyMode_1.AlwaysFaceRight = false;
            enemyMode_1.IsLightSource = false;
            // The key "modeidlecount" follows the "mode" + ID + "count" pattern. It has to be
            // renamed together with the ID above.
            ret.Counters.Add("modeidlecount",0);
            ret.Modes.Add(enemyMode_1);
            // The damaged mode. It plays the "damage" animation on loop and holds still, like
            // idle.
            EnemyMode enemyMode_2 = new EnemyMode();
            enemyMode_2.ActAsCollisionTile = true;
            // Returns to idle after 25 ms. For example, entering damaged at 1000 ms gives a return
            // at about 1025 ms, so the damage animation shows only briefly.
            enemyMode_2.AfterXMilliseconds = "idle";
            enemyMode_2.AfterXMillisecondsValue = 25;
            enemyMode_2.AlwaysFaceLeft = false;
            enemyMode_2.AlwaysFaceRad = false;
            // The animation is named "damage" while the mode ID is "damaged". Other modes refer to
            // the ID, and only AnimationName selects the animation.
            enemyMode_2.AnimationName = "damage";
            enemyMode_2.HasGravity = false;
            enemyMode_2.ID = "damaged";
            enemyMode_2.IgnoreWorldCollisions = false;
            enemyMode_2.JumpForce = 0;
            enemyMode_2.JumpInterval = 0;
            enemyMode_2.JumpTime = 0;
            enemyMode_2.LoopAnimation = true;
            enemyMode_2.MoveToDoneMode = "none";
            enemyMode_2.MoveToMilliseconds = 1000;
            enemyMode_2.MoveToX = -1;
            enemyMode_2.MoveToY = -1;
            enemyMode_2.OnAnimationEnded = "none";
            enemyMode_2.OnCollisionBottom = "none";
            enemyMode_2.OnCollisionLeft = "none";
            enemyMode_2.OnCollisionRight = "none";
            enemyMode_2.OnCollisionTop = "none";
            enemyMode_2.OnCondition = "none";
            enemyMode_2.OnConditionCounter = "none";
            enemyMode_2.OnConditionOperator = "none";
            enemyMode_2.OnConditionValue = 0;
            // OnDamaged is "none", so damaged does not name itself or any other mode for further
            // hits. The 25 ms timer above remains its way back to idle.
            enemyMode_2.OnDamaged = "none";
            enemyMode_2.OnHitByRad = "";
            // Repeats idle's "explode" at 75, so taking damage does not remove the path to the
            // explode mode.
            enemyMode_2.OnHitPointPercent = "explode";
            enemyMode_2.OnHitPointPercentValue = 75;
            enemyMode_2.OnHitRad = "none";
            enemyMode_2.OnXPixelsAwayRad = "none";
            enemyMode_2.OnXPixelsAwayRadBack = true;
            enemyMode_2.OnXPixelsAwayRadFront = true;
            enemyMode_2.OnXPixelsAwayRadValue = 0;
            enemyMode_2.OnXPixelsFromRad = "none";
            enemyMode_2.OnXPixelsFromRadBack = true;
            enemyMode_2.OnXPixelsFromRadFront = true;
            enemyMode_2.OnXPixelsFromRadValue = 0;
            enemyMode_2.OnYPixelsAwayRad = "none";
            enemyMode_2.OnYPixelsAwayRadAbove = true;
            enemyMode_2.OnYPixelsAwayRadBelow = true;
            enemyMode_2.OnYPixelsAwayRadValue = 0;
            enemyMode_2.OnYPixelsFromRad = "none";
            enemyMode_2.OnYPixelsFromRadAbove = true;
            enemyMode_2.OnYPixelsFromRadBelow = true;
            enemyMode_2.OnYPixelsFromRadValue = 0;
            enemyMode_2.SpawnAfterXMilliseconds = "none";
            // The spawn direction is "none" here, whereas idle uses "same".
            // SpawnAfterXMilliseconds is "none" in both modes.
            enemyMode_2.SpawnAfterXMillisecondsDirection = "none";
            enemyMode_2.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode_2.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode_2.SpawnAfterXMillisecondsSound = "none";
            enemyMode_2.SpawnAfterXMillisecondsValue = 1000;
            enemyMode_2.SpawnAfterXMillisecondsX = -1;
            enemyMode_2.SpawnAfterXMillisecondsY = -1;
            enemyMode_2.TurnAwayFromRad = false;
            enemyMode_2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable",true);
            enemyMode_2.XFollowRad = false;
            enemyMode_2.XReverseAtEdge = false;
            enemyMode_2.XReverseAtScreenEdge = false;
            enemyMode_2.XReverseOnCollision = false;
            enemyMode_2.XReverseOnDamage = false;
            enemyMode_2.XReverseOnHitRad = false;
            enemyMode_2.XSinPeriod = 0;
            enemyMode_2.XSinRadius = 0;
            enemyMode_2.XSpeed = 0;
            enemyMode_2.XSpeedMax = 0;
            enemyMode_2.YFollowRad = false;
            enemyMode_2.YReverseAtEdge = false;
            enemyMode_2.YReverseAtScreenEdge = false;
            enemyMode_2.YReverseOnCollision = false;
            enemyMode_2.YReverseOnDamage = false;
            enemyMode_2.YReverseOnHitRad = false;
            enemyMode_2.YSinPeriod = 0;
            enemyMode_2.YSinRadius = 0;
            enemyMode_2.YSpeed = 0;
            enemyMode_2.YSpeedMax = 0;
            enemyMode_2.AlwaysFaceRight = false;
            enemyMode_2.IsLightSource = false;
            // Counter for the damaged mode, built from its ID.
            ret.Counters.Add("modedamagedcount", 0);
            ret.Modes.Add(enemyMode_2);
            // The explode mode. It plays "idle_Dead" once and carries the only spawn configured in
            // this enemy.
            EnemyMode enemyMode_3 = new EnemyMode();
            enemyMode_3.ActAsCollisionTile = true;
            enemyMode_3.AfterXMilliseconds = "none";
            enemyMode_3.AfterXMillisecondsValue = 1000;
            enemyMode_3.AlwaysFaceLeft = false;
            enemyMode_3.AlwaysFaceRad = false;
            enemyMode_3.AnimationName = "idle_Dead";
            enemyMode_3.HasGravity = false;
            enemyMode_3.ID = "explode";
            enemyMode_3.IgnoreWorldCollisions = false;
            enemyMode_3.JumpForce = 0;
            enemyMode_3.JumpInterval = 0;
            enemyMode_3.JumpTime = 0;
            // LoopAnimation is false. That lets the animation finish, and OnAnimationEnded below
            // depends on that to move on to destroyed.
            enemyMode_3.LoopAnimation = false;
            enemyMode_3.MoveToDoneMode = "none";
            enemyMode_3.MoveToMilliseconds = 1000;
            enemyMode_3.MoveToX = -1;
            enemyMode_3.MoveToY = -1;
            // Names the destroyed mode, which is added last.
            enemyMode_3.OnAnimationEnded = "destroyed";
            enemyMode_3.OnCollisionBottom = "none";
            enemyMode_3.OnCollisionLeft = "none";
            enemyMode_3.OnCollisionRight = "none";
            enemyMode_3.OnCollisionTop = "none";
            enemyMode_3.OnCondition = "none";
            enemyMode_3.OnConditionCounter = "none";
            enemyMode_3.OnConditionOperator = "none";
            enemyMode_3.OnConditionValue = 0;
            // OnDamaged and OnHitPointPercent are both "none", so explode names no mode to
            // re-enter while it runs.
            enemyMode_3.OnDamaged = "none";
            enemyMode_3.OnHitByRad = "";
            enemyMode_3.OnHitPointPercent = "none";
            enemyMode_3.OnHitPointPercentValue = 0;
            enemyMode_3.OnHitRad = "none";
            enemyMode_3.OnXPixelsAwayRad = "none";
            enemyMode_3.OnXPixelsAwayRadBack = true;
            enemyMode_3.OnXPixelsAwayRadFront = true;
            enemyMode_3.OnXPixelsAwayRadValue = 0;
            enemyMode_3.OnXPixelsFromRad = "none";
            enemyMode_3.OnXPixelsFromRadBack = true;
            enemyMode_3.OnXPixelsFromRadFront = true;
            enemyMode_3.OnXPixelsFromRadValue = 0;
            enemyMode_3.OnYPixelsAwayRad = "none";
            enemyMode_3.OnYPixelsAwayRadAbove = true;
            enemyMode_3.OnYPixelsAwayRadBelow = true;
            enemyMode_3.OnYPixelsAwayRadValue = 0;
            enemyMode_3.OnYPixelsFromRad = "none";
            enemyMode_3.OnYPixelsFromRadAbove = true;
            enemyMode_3.OnYPixelsFromRadBelow = true;
            enemyMode_3.OnYPixelsFromRadValue = 0;
            // The spawn string "enemies:2001" is passed exactly as written. It is configured
            // together with the "explosion" sound and a value of 1000 ms.
            enemyMode_3.SpawnAfterXMilliseconds = "enemies:2001";
            // Direction is "same", offsets are 0, and SpawnAfterXMillisecondsX and
            // SpawnAfterXMillisecondsY are -1, the same values SpawnOnDeathX and SpawnOnDeathY use
            // at the enemy level.
            enemyMode_3.SpawnAfterXMillisecondsDirection = "same";
            enemyMode_3.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode_3.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode_3.SpawnAfterXMillisecondsSound = "explosion";
            enemyMode_3.SpawnAfterXMillisecondsValue = 1000;
            enemyMode_3.SpawnAfterXMillisecondsX = -1;
            enemyMode_3.SpawnAfterXMillisecondsY = -1;
            enemyMode_3.TurnAwayFromRad = false;
            // Case-insensitive parse of "invulnerableignoreeverything". The destroyed mode uses
            // the same value, so neither of the last two modes is marked vulnerable.
            enemyMode_3.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything",true);
            enemyMode_3.XFollowRad = false;
            enemyMode_3.XReverseAtEdge = false;
            enemyMode_3.XReverseAtScreenEdge = false;
            enemyMode_3.XReverseOnCollision = false;
            enemyMode_3.XReverseOnDamage = false;
            enemyMode_3.XReverseOnHitRad = false;
            enemyMode_3.XSinPeriod = 0;
            enemyMode_3.XSinRadius = 0;
            enemyMode_3.XSpeed = 0;
            enemyMode_3.XSpeedMax = 0;
            enemyMode_3.YFollowRad = false;
            enemyMode_3.YReverseAtEdge = false;
            enemyMode_3.YReverseAtScreenEdge = false;
            enemyMode_3.YReverseOnCollision = false;
            enemyMode_3.YReverseOnDamage = false;
            enemyMode_3.YReverseOnHitRad = false;
            enemyMode_3.YSinPeriod = 0;
            enemyMode_3.YSinRadius = 0;
            enemyMode_3.YSpeed = 0;
            enemyMode_3.YSpeedMax = 0;
            enemyMode_3.AlwaysFaceRight = false;
            enemyMode_3.IsLightSource = false;
            // Counter for the explode mode, built from its ID.
            ret.Counters.Add("modeexplodecount", 0);
            ret.Modes.Add(enemyMode_3);
            // The destroyed mode. It shares explode's non-looping "idle_Dead" animation but names
            // no further mode.
            EnemyMode enemyMode_4 = new EnemyMode();
            enemyMode_4.ActAsCollisionTile = true;
            // AfterXMilliseconds, OnAnimationEnded, OnDamaged, OnHitPointPercent, OnCondition and
            // SpawnAfterXMilliseconds are all "none" in this mode. Among the settings here,
            // nothing leads out of destroyed.
            enemyMode_4.AfterXMilliseconds = "none";
            enemyMode_4.AfterXMillisecondsValue = 1000;
            enemyMode_4.AlwaysFaceLeft = false;
            enemyMode_4.AlwaysFaceRad = false;
            // Reuses "idle_Dead" with LoopAnimation false, so the frames match the end of explode.
            enemyMode_4.AnimationName = "idle_Dead";
            enemyMode_4.HasGravity = false;
            // This ID is the string that explode names in OnAnimationEnded.
            enemyMode_4.ID = "destroyed";
            enemyMode_4.IgnoreWorldCollisions = false;
            enemyMode_4.JumpForce = 0;
            enemyMode_4.JumpInterval = 0;
            enemyMode_4.JumpTime = 0;
            enemyMode_4.LoopAnimation = false;
            enemyMode_4.MoveToDoneMode = "none";
            enemyMode_4.MoveToMilliseconds = 1000;
            enemyMode_4.MoveToX = -1;
            enemyMode_4.MoveToY = -1;
            enemyMode_4.OnAnimationEnded = "none";
            enemyMode_4.OnCollisionBottom = "none";
            enemyMode_4.OnCollisionLeft = "none";
            enemyMode_4.OnCollisionRight = "none";
            enemyMode_4.OnCollisionTop = "none";
            enemyMode_4.OnCondition = "none";
            enemyMode_4.OnConditionCounter = "none";
            enemyMode_4.OnConditionOperator = "none";
            enemyMode_4.OnConditionValue = 0;
            enemyMode_4.OnDamaged = "none";
            enemyMode_4.OnHitByRad = "";
            enemyMode_4.OnHitPointPercent = "none";
            enemyMode_4.OnHitPointPercentValue = 0;
            enemyMode_4.OnHitRad = "none";
            enemyMode_4.OnXPixelsAwayRad = "none";
            enemyMode_4.OnXPixelsAwayRadBack = true;
            enemyMode_4.OnXPixelsAwayRadFront = true;
            enemyMode_4.OnXPixelsAwayRadValue = 0;
            enemyMode_4.OnXPixelsFromRad = "none";
            enemyMode_4.OnXPixelsFromRadBack = true;
            enemyMode_4.OnXPixelsFromRadFront = true;
            enemyMode_4.OnXPixelsFromRadValue = 0;
            enemyMode_4.OnYPixelsAwayRad = "none";
            enemyMode_4.OnYPixelsAwayRadAbove = true;
            enemyMode_4.OnYPixelsAwayRadBelow = true;
            enemyMode_4.OnYPixelsAwayRadValue = 0;
            enemyMode_4.OnYPixelsFromRad = "none";
            enemyMode_4.OnYPixelsFromRadAbove = true;
            enemyMode_4.OnYPixelsFromRadBelow = true;
            enemyMode_4.OnYPixelsFromRadValue = 0;
            enemyMode_4.SpawnAfterXMilliseconds = "none";
            enemyMode_4.SpawnAfterXMillisecondsDirection = "none";
            enemyMode_4.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode_4.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode_4.SpawnAfterXMillisecondsSound = "none";
            enemyMode_4.SpawnAfterXMillisecondsValue = 1000;
            enemyMode_4.SpawnAfterXMillisecondsX = -1;
            enemyMode_4.SpawnAfterXMillisecondsY = -1;
            enemyMode_4.TurnAwayFromRad = false;
            // Stays "invulnerableignoreeverything", the same as explode.
            enemyMode_4.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything",true);
            enemyMode_4.XFollowRad = false;
            enemyMode_4.XReverseAtEdge = false;
            enemyMode_4.XReverseAtScreenEdge = false;
            enemyMode_4.XReverseOnCollision = false;
            enemyMode_4.XReverseOnDamage = false;
            enemyMode_4.XReverseOnHitRad = false;
            enemyMode_4.XSinPeriod = 0;
            enemyMode_4.XSinRadius = 0;
            enemyMode_4.XSpeed = 0;
            enemyMode_4.XSpeedMax = 0;
            enemyMode_4.YFollowRad = false;
            enemyMode_4.YReverseAtEdge = false;
            enemyMode_4.YReverseAtScreenEdge = false;
            enemyMode_4.YReverseOnCollision = false;
            enemyMode_4.YReverseOnDamage = false;
            enemyMode_4.YReverseOnHitRad = false;
            enemyMode_4.YSinPeriod = 0;
            enemyMode_4.YSinRadius = 0;
            enemyMode_4.YSpeed = 0;
            enemyMode_4.YSpeedMax = 0;
            enemyMode_4.AlwaysFaceRight = false;
            enemyMode_4.IsLightSource = false;
            // Counter for the destroyed mode, which completes one counter per mode in the list.
            ret.Counters.Add("modedestroyedcount", 0);
            ret.Modes.Add(enemyMode_4);

            // The returned Enemy holds all four modes and eight counters, four general and four
            // per mode, each starting at 0.
            return ret;
        }
    }
}
