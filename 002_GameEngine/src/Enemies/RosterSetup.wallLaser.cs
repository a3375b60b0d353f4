/*
 * Builds one fully configured Enemy for the wallLaser roster entry. It loads the sprite sheet and
 * animation data from a single XML path and sets the enemy-wide stats. It then creates seven
 * EnemyMode objects, adds a zero counter for each, and appends them to the enemy's mode list in
 * build order. The modes refer to each other only by string ID and form a loop: idle waits 1500
 * ms, charge, attackStart and attackEnd each hand over when their animation ends, and
 * attackMaintain hands over after 750 ms. None of the seven modes names explode or crater as its
 * next mode. Every mode has zero speed and no gravity, and every mode ignores world collisions.
 */
using System;
using System.Collections.Generic;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Takes the graphics device only to build the sprite sheet; every other setting is a
        /// literal value written below. Each call creates a new Enemy, seven new EnemyMode objects
        /// and a new Modes list, so changing one returned enemy's modes does not affect the modes
        /// of an enemy returned by another call. Because the enum values are parsed from strings at
        /// run time, a bad enum name here fails only when this method runs, not when it compiles.
        /// </summary>
        public static Enemy GetwallLaser(Microsoft.Xna.Framework.Graphics.GraphicsDevice graphics)
        {
            Enemy o = new Enemy();
            // The sprite sheet and the AnimationHelper are built from the same XML path, so
            // renaming or moving that file means changing both lines together. The AnimationName
            // strings set on the modes below are plain strings, so the compiler will not catch a
            // name that does not match this data.
            o.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics,"animations\\wallLaser.xml");
            o.animationHelper = new AnimationHelper("animations\\wallLaser.xml", string.Empty);
            o.OverrideWidth = -1;
            o.OverrideHeight = -1;
            o.OffsetX = 0;
            o.OffsetY = 0;
            // Neither flag is set, so contact alone is not configured to remove this enemy. Its
            // removal goes through the 30 hit points set just below.
            o.DestroyOnCollion = false;
            o.DieOnCollisionWithRad = false;
            // The enemy-wide combat values are 30 hit points, no screen shake on death, and 1
            // damage point dealt. All four TouchDamage flags that follow are true, so contact on
            // the top, bottom, front and back sides is flagged for touch damage.
            o.MaxHitPoints = 30;
            o.ShakeScreenOnDeath = false;
            o.DamagePoints = 1;
            o.TouchDamageTop = true;
            o.TouchDamageBottom = true;
            o.TouchDamageFront = true;
            o.TouchDamageBack = true;
            // Enum.Parse with ignoreCase set to true resolves "LargeScrap" against
            // Enemies.Scrap.ScrapType by name, in any letter case. A name that is not a member of
            // that enum still compiles, but throws ArgumentException when this method runs. The
            // same holds for each "vulnerable" parse of EnemyVulnerability in the seven modes
            // below.
            o.scrapType = (Enemies.Scrap.ScrapType)Enum.Parse(typeof(Enemies.Scrap.ScrapType), "LargeScrap", true);
            o.DrainDamage = 0;
            o.DrainDamageInterval = 1000;
            o.CanMoveRad = false;
            o.IsBoss = false;
            o.Name = "";
            // Gravity is off at the enemy level here and in every mode below, and CanMoveRad is
            // false. Mass is still given a value of 16.
            o.HasGravity = false;
            o.Mass = 16f;
            // The hit effect, damage sound and death sound are named by string. DeathSound is
            // "None", while the other two fields name MuzzleFlashADark and damage.
            o.DamageEffect = "MuzzleFlashADark";
            o.DamageSound = "damage";
            o.DeathSound = "None";
            // On death the enemy names "enemies:2001" to spawn, with direction "same" and both
            // offsets 0. The SpawnOnDeathX and SpawnOnDeathY values are -1, the same value that
            // every mode below uses for its own spawn X and Y.
            o.SpawnOnDeath = "enemies:2001";
            o.SpawnOnDeathDirection = "same";
            o.SpawnOnDeathX = -1;
            o.SpawnOnDeathY = -1;
            o.SpawnOnDeathOffsetX = 0;
            o.SpawnOnDeathOffsetY = 0;
            // Starts an empty mode list that the seven blocks below fill in a fixed order. Each
            // block builds its mode completely before adding it.
            o.Modes = new List<EnemyMode>();
            // These four general counters start at zero before any mode-specific counter exists.
            // Each mode block then adds one more key, formed as "mode" plus the mode ID in lower
            // case plus "count". That gives 4 + 7 = 11 counters in all, each starting at 0; a new
            // mode should follow the same key form.
            o.Counters.Add("jumpcount", 0);
            o.Counters.Add("hitradcount", 0);
            o.Counters.Add("hitbyradcount", 0);
            o.Counters.Add("spawnedenemycount", 0);
            // idle is the waiting phase. Its AfterXMilliseconds target, charge, with a value of
            // 1500, is one of only two timed exits in this enemy; the other belongs to
            // attackMaintain.
            EnemyMode m = new EnemyMode();
            m.ActAsCollisionTile = false;
            m.AfterXMilliseconds = "charge";
            m.AfterXMillisecondsValue = 1500;
            // Facing is fixed the same way in all seven modes: AlwaysFaceLeft is true, and
            // AlwaysFaceRight, AlwaysFaceRad and TurnAwayFromRad are false. No mode is configured
            // to turn toward or away from Rad.
            m.AlwaysFaceLeft = true;
            m.AlwaysFaceRad = false;
            m.AnimationName = "idle";
            m.HasGravity = false;
            m.ID = "idle";
            // Every mode sets IgnoreWorldCollisions to true and all four OnCollision fields to
            // "none", so no collision side is configured to lead to another mode.
            m.IgnoreWorldCollisions = true;
            m.JumpForce = 0f;
            m.JumpInterval = 0;
            m.JumpTime = 0;
            m.LoopAnimation = true;
            m.MoveToDoneMode = "none";
            m.MoveToMilliseconds = 1000;
            m.MoveToX = -1;
            m.MoveToY = -1;
            m.OnAnimationEnded = "none";
            m.OnCollisionBottom = "none";
            m.OnCollisionLeft = "none";
            m.OnCollisionRight = "none";
            m.OnCollisionTop = "none";
            m.OnCondition = "none";
            m.OnConditionCounter = "none";
            // idle is the only mode whose operator is "greater than" rather than "none". Its
            // OnCondition and OnConditionCounter are "none", so no condition target or counter is
            // named for this mode either.
            m.OnConditionOperator = "greater than";
            m.OnConditionValue = 0;
            m.OnDamaged = "none";
            m.OnHitByRad = "";
            m.OnHitPointPercent = "none";
            m.OnHitPointPercentValue = 0;
            m.OnHitRad = "none";
            m.OnXPixelsAwayRad = "none";
            m.OnXPixelsAwayRadBack = true;
            m.OnXPixelsAwayRadFront = true;
            m.OnXPixelsAwayRadValue = 0;
            m.OnXPixelsFromRad = "none";
            m.OnXPixelsFromRadBack = true;
            m.OnXPixelsFromRadFront = true;
            m.OnXPixelsFromRadValue = 0;
            m.OnYPixelsAwayRad = "none";
            m.OnYPixelsAwayRadAbove = true;
            m.OnYPixelsAwayRadBelow = true;
            m.OnYPixelsAwayRadValue = 0;
            m.OnYPixelsFromRad = "none";
            m.OnYPixelsFromRadAbove = true;
            m.OnYPixelsFromRadBelow = true;
            m.OnYPixelsFromRadValue = 0;
            // idle names no timed spawn. Its spawn direction is "same" and its sound is "None",
            // while the charge, attackMaintain, attackEnd, explode and crater modes use "none" for
            // both of those fields.
            m.SpawnAfterXMilliseconds = "none";
            m.SpawnAfterXMillisecondsDirection = "same";
            m.SpawnAfterXMillisecondsOffsetX = 0;
            m.SpawnAfterXMillisecondsOffsetY = 0;
            m.SpawnAfterXMillisecondsSound = "None";
            m.SpawnAfterXMillisecondsValue = 1000;
            m.SpawnAfterXMillisecondsX = -1;
            m.SpawnAfterXMillisecondsY = -1;
            m.TurnAwayFromRad = false;
            // Every one of the seven modes parses to vulnerable, so the enemy is marked vulnerable
            // in every phase of its loop, including while it is attacking.
            m.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            m.XFollowRad = false;
            m.XReverseAtEdge = false;
            m.XReverseAtScreenEdge = false;
            m.XReverseOnCollision = false;
            m.XReverseOnDamage = false;
            m.XReverseOnHitRad = false;
            // In this and every later mode, all sine periods and radii, speeds and maximum speeds
            // are 0. Every follow and reverse flag is false, so no mode is configured for any kind
            // of motion.
            m.XSinPeriod = 0f;
            m.XSinRadius = 0f;
            m.XSpeed = 0f;
            m.XSpeedMax = 0f;
            m.YFollowRad = false;
            m.YReverseAtEdge = false;
            m.YReverseAtScreenEdge = false;
            m.YReverseOnCollision = false;
            m.YReverseOnDamage = false;
            m.YReverseOnHitRad = false;
            m.YSinPeriod = 0f;
            m.YSinRadius = 0f;
            m.YSpeed = 0f;
            m.YSpeedMax = 0f;
            m.AlwaysFaceRight = false;
            m.IsLightSource = false;
            // This is the counter for idle under the "mode" + ID + "count" key form, added just
            // before the mode itself is appended.
            o.Counters.Add("modeidlecount", 0);
            // Modes keep their build order: idle sits at index 0, followed by charge, attackStart,
            // attackMaintain and attackEnd, with explode at index 5 and crater at index 6.
            o.Modes.Add(m);
            // charge has no timer of its own, since its AfterXMilliseconds is "none". It moves on
            // only when its animation ends, so the time it lasts comes from the charge animation
            // in the XML, not from any value in this method.
            EnemyMode m1 = new EnemyMode();
            m1.ActAsCollisionTile = false;
            m1.AfterXMilliseconds = "none";
            m1.AfterXMillisecondsValue = 1000;
            m1.AlwaysFaceLeft = true;
            m1.AlwaysFaceRad = false;
            m1.AnimationName = "charge";
            m1.HasGravity = false;
            m1.ID = "charge";
            m1.IgnoreWorldCollisions = true;
            m1.JumpForce = 0f;
            m1.JumpInterval = 0;
            m1.JumpTime = 0;
            m1.LoopAnimation = true;
            m1.MoveToDoneMode = "none";
            m1.MoveToMilliseconds = 1000;
            m1.MoveToX = -1;
            m1.MoveToY = -1;
            // Names attackStart as the next mode once the charge animation finishes. This ties
            // charge directly to the start of the attack.
            m1.OnAnimationEnded = "attackStart";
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
            m1.SpawnAfterXMillisecondsValue = 1000;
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
            m1.XSinPeriod = 0f;
            m1.XSinRadius = 0f;
            m1.XSpeed = 0f;
            m1.XSpeedMax = 0f;
            m1.YFollowRad = false;
            m1.YReverseAtEdge = false;
            m1.YReverseAtScreenEdge = false;
            m1.YReverseOnCollision = false;
            m1.YReverseOnDamage = false;
            m1.YReverseOnHitRad = false;
            m1.YSinPeriod = 0f;
            m1.YSinRadius = 0f;
            m1.YSpeed = 0f;
            m1.YSpeedMax = 0f;
            m1.AlwaysFaceRight = false;
            m1.IsLightSource = false;
            o.Counters.Add("modechargecount", 0);
            o.Modes.Add(m1);
            // attackStart also moves on by animation end, in this case to attackMaintain. It is
            // the only mode in this enemy that is configured with a timed spawn.
            EnemyMode m2 = new EnemyMode();
            m2.ActAsCollisionTile = false;
            m2.AfterXMilliseconds = "none";
            m2.AfterXMillisecondsValue = 1000;
            m2.AlwaysFaceLeft = true;
            m2.AlwaysFaceRad = false;
            m2.AnimationName = "attackStart";
            m2.HasGravity = false;
            m2.ID = "attackStart";
            m2.IgnoreWorldCollisions = true;
            m2.JumpForce = 0f;
            m2.JumpInterval = 0;
            m2.JumpTime = 0;
            m2.LoopAnimation = true;
            m2.MoveToDoneMode = "none";
            m2.MoveToMilliseconds = 1000;
            m2.MoveToX = -1;
            m2.MoveToY = -1;
            m2.OnAnimationEnded = "attackMaintain";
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
            // Sets the timed spawn for attackStart: the spawn is "enemies:1025", with direction
            // "same", an X offset of 639, a Y offset of 0 and the sound jetpack. Every other
            // mode's SpawnAfterXMilliseconds is "none".
            m2.SpawnAfterXMilliseconds = "enemies:1025";
            m2.SpawnAfterXMillisecondsDirection = "same";
            m2.SpawnAfterXMillisecondsOffsetX = 639;
            m2.SpawnAfterXMillisecondsOffsetY = 0;
            m2.SpawnAfterXMillisecondsSound = "jetpack";
            // The spawn is set for 175 ms into attackStart. Because the mode leaves when its
            // animation ends, this setting only matters if the attackStart animation lasts at
            // least that long.
            m2.SpawnAfterXMillisecondsValue = 175;
            m2.SpawnAfterXMillisecondsX = -1;
            m2.SpawnAfterXMillisecondsY = -1;
            m2.TurnAwayFromRad = false;
            m2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            m2.XFollowRad = false;
            m2.XReverseAtEdge = false;
            m2.XReverseAtScreenEdge = false;
            m2.XReverseOnCollision = false;
            m2.XReverseOnDamage = false;
            m2.XReverseOnHitRad = false;
            m2.XSinPeriod = 0f;
            m2.XSinRadius = 0f;
            m2.XSpeed = 0f;
            m2.XSpeedMax = 0f;
            m2.YFollowRad = false;
            m2.YReverseAtEdge = false;
            m2.YReverseAtScreenEdge = false;
            m2.YReverseOnCollision = false;
            m2.YReverseOnDamage = false;
            m2.YReverseOnHitRad = false;
            m2.YSinPeriod = 0f;
            m2.YSinRadius = 0f;
            m2.YSpeed = 0f;
            m2.YSpeedMax = 0f;
            m2.AlwaysFaceRight = false;
            m2.IsLightSource = false;
            o.Counters.Add("modeattackstartcount", 0);
            o.Modes.Add(m2);
            // attackMaintain leaves by timer rather than by animation. Its OnAnimationEnded is
            // "none", so the end of its animation is not configured to cause a mode change.
            EnemyMode m3 = new EnemyMode();
            m3.ActAsCollisionTile = false;
            m3.AfterXMilliseconds = "attackEnd";
            // attackMaintain moves to attackEnd after 750 ms. As a worked figure, one pass of the
            // loop holds at least 1500 ms in idle plus 750 ms here, which is 2250 ms. The lengths
            // of the charge, attackStart and attackEnd animations add to that total.
            m3.AfterXMillisecondsValue = 750;
            m3.AlwaysFaceLeft = true;
            m3.AlwaysFaceRad = false;
            m3.AnimationName = "attackMaintain";
            m3.HasGravity = false;
            m3.ID = "attackMaintain";
            m3.IgnoreWorldCollisions = true;
            m3.JumpForce = 0f;
            m3.JumpInterval = 0;
            m3.JumpTime = 0;
            m3.LoopAnimation = true;
            m3.MoveToDoneMode = "none";
            m3.MoveToMilliseconds = 1000;
            m3.MoveToX = -1;
            m3.MoveToY = -1;
            m3.OnAnimationEnded = "none";
            m3.OnCollisionBottom = "none";
            m3.OnCollisionLeft = "none";
            m3.OnCollisionRight = "none";
            m3.OnCollisionTop = "none";
            m3.OnCondition = "none";
            m3.OnConditionCounter = "none";
            m3.OnConditionOperator = "none";
            m3.OnConditionValue = 0;
            m3.OnDamaged = "none";
            m3.OnHitByRad = "";
            m3.OnHitPointPercent = "none";
            m3.OnHitPointPercentValue = 0;
            m3.OnHitRad = "none";
            m3.OnXPixelsAwayRad = "none";
            m3.OnXPixelsAwayRadBack = true;
            m3.OnXPixelsAwayRadFront = true;
            m3.OnXPixelsAwayRadValue = 0;
            m3.OnXPixelsFromRad = "none";
            m3.OnXPixelsFromRadBack = true;
            m3.OnXPixelsFromRadFront = true;
            m3.OnXPixelsFromRadValue = 0;
            m3.OnYPixelsAwayRad = "none";
            m3.OnYPixelsAwayRadAbove = true;
            m3.OnYPixelsAwayRadBelow = true;
            m3.OnYPixelsAwayRadValue = 0;
            m3.OnYPixelsFromRad = "none";
            m3.OnYPixelsFromRadAbove = true;
            m3.OnYPixelsFromRadBelow = true;
            m3.OnYPixelsFromRadValue = 0;
            m3.SpawnAfterXMilliseconds = "none";
            m3.SpawnAfterXMillisecondsDirection = "none";
            m3.SpawnAfterXMillisecondsOffsetX = 0;
            m3.SpawnAfterXMillisecondsOffsetY = 0;
            m3.SpawnAfterXMillisecondsSound = "none";
            m3.SpawnAfterXMillisecondsValue = 1000;
            m3.SpawnAfterXMillisecondsX = -1;
            m3.SpawnAfterXMillisecondsY = -1;
            m3.TurnAwayFromRad = false;
            m3.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            m3.XFollowRad = false;
            m3.XReverseAtEdge = false;
            m3.XReverseAtScreenEdge = false;
            m3.XReverseOnCollision = false;
            m3.XReverseOnDamage = false;
            m3.XReverseOnHitRad = false;
            m3.XSinPeriod = 0f;
            m3.XSinRadius = 0f;
            m3.XSpeed = 0f;
            m3.XSpeedMax = 0f;
            m3.YFollowRad = false;
            m3.YReverseAtEdge = false;
            m3.YReverseAtScreenEdge = false;
            m3.YReverseOnCollision = false;
            m3.YReverseOnDamage = false;
            m3.YReverseOnHitRad = false;
            m3.YSinPeriod = 0f;
            m3.YSinRadius = 0f;
            m3.YSpeed = 0f;
            m3.YSpeedMax = 0f;
            m3.AlwaysFaceRight = false;
            m3.IsLightSource = false;
            o.Counters.Add("modeattackmaintaincount", 0);
            o.Modes.Add(m3);
            // attackEnd closes the loop. It has no timer, and when its animation ends it names
            // idle, which leads back into the 1500 ms wait before charge.
            EnemyMode m4 = new EnemyMode();
            m4.ActAsCollisionTile = false;
            m4.AfterXMilliseconds = "none";
            m4.AfterXMillisecondsValue = 1000;
            m4.AlwaysFaceLeft = true;
            m4.AlwaysFaceRad = false;
            m4.AnimationName = "attackEnd";
            m4.HasGravity = false;
            m4.ID = "attackEnd";
            m4.IgnoreWorldCollisions = true;
            m4.JumpForce = 0f;
            m4.JumpInterval = 0;
            m4.JumpTime = 0;
            m4.LoopAnimation = true;
            m4.MoveToDoneMode = "none";
            m4.MoveToMilliseconds = 1000;
            m4.MoveToX = -1;
            m4.MoveToY = -1;
            // This is the only transition that points back to idle, so removing or renaming it
            // would leave the loop with no way back to its start.
            m4.OnAnimationEnded = "idle";
            m4.OnCollisionBottom = "none";
            m4.OnCollisionLeft = "none";
            m4.OnCollisionRight = "none";
            m4.OnCollisionTop = "none";
            m4.OnCondition = "none";
            m4.OnConditionCounter = "none";
            m4.OnConditionOperator = "none";
            m4.OnConditionValue = 0;
            m4.OnDamaged = "none";
            m4.OnHitByRad = "";
            m4.OnHitPointPercent = "none";
            m4.OnHitPointPercentValue = 0;
            m4.OnHitRad = "none";
            m4.OnXPixelsAwayRad = "none";
            m4.OnXPixelsAwayRadBack = true;
            m4.OnXPixelsAwayRadFront = true;
            m4.OnXPixelsAwayRadValue = 0;
            m4.OnXPixelsFromRad = "none";
            m4.OnXPixelsFromRadBack = true;
            m4.OnXPixelsFromRadFront = true;
            m4.OnXPixelsFromRadValue = 0;
            m4.OnYPixelsAwayRad = "none";
            m4.OnYPixelsAwayRadAbove = true;
            m4.OnYPixelsAwayRadBelow = true;
            m4.OnYPixelsAwayRadValue = 0;
            m4.OnYPixelsFromRad = "none";
            m4.OnYPixelsFromRadAbove = true;
            m4.OnYPixelsFromRadBelow = true;
            m4.OnYPixelsFromRadValue = 0;
            m4.SpawnAfterXMilliseconds = "none";
            m4.SpawnAfterXMillisecondsDirection = "none";
            m4.SpawnAfterXMillisecondsOffsetX = 0;
            m4.SpawnAfterXMillisecondsOffsetY = 0;
            m4.SpawnAfterXMillisecondsSound = "none";
            m4.SpawnAfterXMillisecondsValue = 1000;
            m4.SpawnAfterXMillisecondsX = -1;
            m4.SpawnAfterXMillisecondsY = -1;
            m4.TurnAwayFromRad = false;
            m4.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            m4.XFollowRad = false;
            m4.XReverseAtEdge = false;
            m4.XReverseAtScreenEdge = false;
            m4.XReverseOnCollision = false;
            m4.XReverseOnDamage = false;
            m4.XReverseOnHitRad = false;
            m4.XSinPeriod = 0f;
            m4.XSinRadius = 0f;
            m4.XSpeed = 0f;
            m4.XSpeedMax = 0f;
            m4.YFollowRad = false;
            m4.YReverseAtEdge = false;
            m4.YReverseAtScreenEdge = false;
            m4.YReverseOnCollision = false;
            m4.YReverseOnDamage = false;
            m4.YReverseOnHitRad = false;
            m4.YSinPeriod = 0f;
            m4.YSinRadius = 0f;
            m4.YSpeed = 0f;
            m4.YSpeedMax = 0f;
            m4.AlwaysFaceRight = false;
            m4.IsLightSource = false;
            o.Counters.Add("modeattackendcount", 0);
            o.Modes.Add(m4);
            // explode has no configured exit: its timer, animation-end, collision, damage,
            // condition and distance triggers are all "none". None of the seven modes here names
            // explode as a target.
            EnemyMode m5 = new EnemyMode();
            m5.ActAsCollisionTile = false;
            m5.AfterXMilliseconds = "none";
            m5.AfterXMillisecondsValue = 1000;
            m5.AlwaysFaceLeft = true;
            m5.AlwaysFaceRad = false;
            m5.AnimationName = "explode";
            m5.HasGravity = false;
            m5.ID = "explode";
            m5.IgnoreWorldCollisions = true;
            m5.JumpForce = 0f;
            m5.JumpInterval = 0;
            m5.JumpTime = 0;
            m5.LoopAnimation = true;
            m5.MoveToDoneMode = "none";
            m5.MoveToMilliseconds = 1000;
            m5.MoveToX = -1;
            m5.MoveToY = -1;
            m5.OnAnimationEnded = "none";
            m5.OnCollisionBottom = "none";
            m5.OnCollisionLeft = "none";
            m5.OnCollisionRight = "none";
            m5.OnCollisionTop = "none";
            m5.OnCondition = "none";
            m5.OnConditionCounter = "none";
            m5.OnConditionOperator = "none";
            m5.OnConditionValue = 0;
            m5.OnDamaged = "none";
            m5.OnHitByRad = "";
            m5.OnHitPointPercent = "none";
            m5.OnHitPointPercentValue = 0;
            m5.OnHitRad = "none";
            m5.OnXPixelsAwayRad = "none";
            m5.OnXPixelsAwayRadBack = true;
            m5.OnXPixelsAwayRadFront = true;
            m5.OnXPixelsAwayRadValue = 0;
            m5.OnXPixelsFromRad = "none";
            m5.OnXPixelsFromRadBack = true;
            m5.OnXPixelsFromRadFront = true;
            m5.OnXPixelsFromRadValue = 0;
            m5.OnYPixelsAwayRad = "none";
            m5.OnYPixelsAwayRadAbove = true;
            m5.OnYPixelsAwayRadBelow = true;
            m5.OnYPixelsAwayRadValue = 0;
            m5.OnYPixelsFromRad = "none";
            m5.OnYPixelsFromRadAbove = true;
            m5.OnYPixelsFromRadBelow = true;
            m5.OnYPixelsFromRadValue = 0;
            m5.SpawnAfterXMilliseconds = "none";
            m5.SpawnAfterXMillisecondsDirection = "none";
            m5.SpawnAfterXMillisecondsOffsetX = 0;
            m5.SpawnAfterXMillisecondsOffsetY = 0;
            m5.SpawnAfterXMillisecondsSound = "none";
            m5.SpawnAfterXMillisecondsValue = 1000;
            m5.SpawnAfterXMillisecondsX = -1;
            m5.SpawnAfterXMillisecondsY = -1;
            m5.TurnAwayFromRad = false;
            m5.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            m5.XFollowRad = false;
            m5.XReverseAtEdge = false;
            m5.XReverseAtScreenEdge = false;
            m5.XReverseOnCollision = false;
            m5.XReverseOnDamage = false;
            m5.XReverseOnHitRad = false;
            m5.XSinPeriod = 0f;
            m5.XSinRadius = 0f;
            m5.XSpeed = 0f;
            m5.XSpeedMax = 0f;
            m5.YFollowRad = false;
            m5.YReverseAtEdge = false;
            m5.YReverseAtScreenEdge = false;
            m5.YReverseOnCollision = false;
            m5.YReverseOnDamage = false;
            m5.YReverseOnHitRad = false;
            m5.YSinPeriod = 0f;
            m5.YSinRadius = 0f;
            m5.YSpeed = 0f;
            m5.YSpeedMax = 0f;
            m5.AlwaysFaceRight = false;
            m5.IsLightSource = false;
            o.Counters.Add("modeexplodecount", 0);
            o.Modes.Add(m5);
            // crater has the same shape as explode, with no configured exit, and no mode here
            // names it as a target. As the last mode added, it sits at index 6.
            EnemyMode m6 = new EnemyMode();
            m6.ActAsCollisionTile = false;
            m6.AfterXMilliseconds = "none";
            m6.AfterXMillisecondsValue = 1000;
            m6.AlwaysFaceLeft = true;
            m6.AlwaysFaceRad = false;
            m6.AnimationName = "crater";
            m6.HasGravity = false;
            m6.ID = "crater";
            m6.IgnoreWorldCollisions = true;
            m6.JumpForce = 0f;
            m6.JumpInterval = 0;
            m6.JumpTime = 0;
            m6.LoopAnimation = true;
            m6.MoveToDoneMode = "none";
            m6.MoveToMilliseconds = 1000;
            m6.MoveToX = -1;
            m6.MoveToY = -1;
            m6.OnAnimationEnded = "none";
            m6.OnCollisionBottom = "none";
            m6.OnCollisionLeft = "none";
            m6.OnCollisionRight = "none";
            m6.OnCollisionTop = "none";
            m6.OnCondition = "none";
            m6.OnConditionCounter = "none";
            m6.OnConditionOperator = "none";
            m6.OnConditionValue = 0;
            m6.OnDamaged = "none";
            m6.OnHitByRad = "";
            m6.OnHitPointPercent = "none";
            m6.OnHitPointPercentValue = 0;
            m6.OnHitRad = "none";
            m6.OnXPixelsAwayRad = "none";
            m6.OnXPixelsAwayRadBack = true;
            m6.OnXPixelsAwayRadFront = true;
            m6.OnXPixelsAwayRadValue = 0;
            m6.OnXPixelsFromRad = "none";
            m6.OnXPixelsFromRadBack = true;
            m6.OnXPixelsFromRadFront = true;
            m6.OnXPixelsFromRadValue = 0;
            m6.OnYPixelsAwayRad = "none";
            m6.OnYPixelsAwayRadAbove = true;
            m6.OnYPixelsAwayRadBelow = true;
            m6.OnYPixelsAwayRadValue = 0;
            m6.OnYPixelsFromRad = "none";
            m6.OnYPixelsFromRadAbove = true;
            m6.OnYPixelsFromRadBelow = true;
            m6.OnYPixelsFromRadValue = 0;
            m6.SpawnAfterXMilliseconds = "none";
            m6.SpawnAfterXMillisecondsDirection = "none";
            m6.SpawnAfterXMillisecondsOffsetX = 0;
            m6.SpawnAfterXMillisecondsOffsetY = 0;
            m6.SpawnAfterXMillisecondsSound = "none";
            m6.SpawnAfterXMillisecondsValue = 1000;
            m6.SpawnAfterXMillisecondsX = -1;
            m6.SpawnAfterXMillisecondsY = -1;
            m6.TurnAwayFromRad = false;
            m6.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            m6.XFollowRad = false;
            m6.XReverseAtEdge = false;
            m6.XReverseAtScreenEdge = false;
            m6.XReverseOnCollision = false;
            m6.XReverseOnDamage = false;
            m6.XReverseOnHitRad = false;
            m6.XSinPeriod = 0f;
            m6.XSinRadius = 0f;
            m6.XSpeed = 0f;
            m6.XSpeedMax = 0f;
            m6.YFollowRad = false;
            m6.YReverseAtEdge = false;
            m6.YReverseAtScreenEdge = false;
            m6.YReverseOnCollision = false;
            m6.YReverseOnDamage = false;
            m6.YReverseOnHitRad = false;
            m6.YSinPeriod = 0f;
            m6.YSinRadius = 0f;
            m6.YSpeed = 0f;
            m6.YSpeedMax = 0f;
            m6.AlwaysFaceRight = false;
            m6.IsLightSource = false;
            o.Counters.Add("modecratercount", 0);
            o.Modes.Add(m6);
            // Returns the enemy with its seven modes and its eleven zero-valued counters in place.
            return o;
        }
    }
}
