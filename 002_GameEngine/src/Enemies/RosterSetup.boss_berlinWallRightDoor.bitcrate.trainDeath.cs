/*
 * Builds three enemy definitions (a stationary right-hand wall door, a gravity-bound crate and an
 * invisible drain-damage zone) by filling a new Enemy with fixed values and a list of EnemyMode
 * objects. Each factory takes the GraphicsDevice only to load a sprite sheet, then sets enemy-wide
 * fields, adds the same four base counters, and appends modes. Each mode adds one more counter.
 * Modes link to each other by string: fields such as OnDamaged, AfterXMilliseconds and
 * OnAnimationEnded hold another mode's ID. Those strings and the IDs must stay in step, because
 * nothing here checks them.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {


        /// <summary>
        /// Builds the door as a four-mode chain. idle goes to damaged on hit, damaged returns to
        /// idle after 25 ms, and both go to explode at the hit-point threshold. explode plays a
        /// non-looping animation, then names destroyed, a looping end mode with no outgoing links.
        /// Each call returns a new Enemy, but the sprite sheet comes from the same XML path every
        /// time.
        /// </summary>
        public static Enemy Getboss_berlinWallRightDoor(GraphicsDevice graphics)
        {
            var Result = new Enemy();
            // The sprite sheet and the AnimationHelper below read the same path. If one path
            // changes and the other does not, frame data and images would come from different
            // files.
            Result.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\boss_BerlinWallRightDoor.xml");

            Result.animationHelper = new AnimationHelper("animations\\boss_BerlinWallRightDoor.xml", "");
            // The value -1 is used the same way in all three factories: here, in MoveToX and
            // MoveToY, and in the spawn X/Y fields. The value 0 is kept for offsets.
            Result.OverrideWidth = -1;
            Result.OverrideHeight = -1;
            Result.OffsetX = 0;
            Result.OffsetY = 0;
            // Both collision-death flags are off, so any removal of this door has to come through
            // the mode chain below (explode, then destroyed), not through contact.
            Result.DestroyOnCollion = false;
            Result.DieOnCollisionWithRad = false;
            // Read with OnHitPointPercentValue 75 in the idle and damaged modes, 75 percent of 100
            // is 75 points. The threshold is crossed after 25 points of damage.
            Result.MaxHitPoints = 100;
            Result.ShakeScreenOnDeath = false;
            // Zero damage and all four TouchDamage flags off mean the door hurts nothing it
            // touches. It only blocks, through ActAsCollisionTile in its modes.
            Result.DamagePoints = 0;
            Result.TouchDamageTop = false;
            Result.TouchDamageBottom = false;
            Result.TouchDamageFront = false;
            Result.TouchDamageBack = false;
            // Enum.Parse with ignoreCase true accepts any casing of "None". A name that isn't
            // defined in ScrapType throws ArgumentException when the enemy is built, not when the
            // level loads it.
            Result.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
            // DrainDamage 0 with a 1000 ms interval. Compare trainDeath, which sets 999 every 1
            // ms.
            Result.DrainDamage = 0;
            Result.DrainDamageInterval = 1000;
            Result.CanMoveRad = false;
            // IsBoss is false and Name is empty even though the method and asset names say boss.
            // Code that filters on IsBoss or Name will not pick this door out.
            Result.IsBoss = false;
            Result.Name = "";
            Result.HasGravity = false;
            Result.Mass = 16;
            // The damage effect and damage sound are named strings. The death sound is "None", so
            // the audible part of the death comes from the explode mode's spawn sound instead.
            Result.DamageEffect = "ImpactDebrisLight";
            Result.DamageSound = "damage";
            Result.DeathSound = "None";
            // No spawn on death. Direction, position (-1) and offset (0) are still filled in so
            // every field has a defined value.
            Result.SpawnOnDeath = "none";
            Result.SpawnOnDeathDirection = "same";
            Result.SpawnOnDeathX = -1;
            Result.SpawnOnDeathY = -1;
            Result.SpawnOnDeathOffsetX = 0;
            Result.SpawnOnDeathOffsetY = 0;
            // Modes starts as a new empty list on each call, and the modes are appended in order.
            // The door's list ends as idle, damaged, explode, destroyed at indexes 0 to 3.
            Result.Modes = new System.Collections.Generic.List<EnemyMode>();

            // The same four counters are added first in all three factories, before any per-mode
            // counter. Adding a key twice may fail, depending on the Counters type.
            Result.Counters.Add("jumpcount", 0);
            Result.Counters.Add("hitradcount", 0);
            Result.Counters.Add("hitbyradcount", 0);
            Result.Counters.Add("spawnedenemycount", 0);

            // Resting mode. It is vulnerable, has zero speed and no gravity, and leaves only by
            // damage (to damaged) or by the hit-point threshold (to explode).
            var m0 = new EnemyMode();
            // All four door modes set ActAsCollisionTile true, so the door stays solid even in its
            // dead modes.
            m0.ActAsCollisionTile = true;
            // The timer target is "none", so the 1000 ms value beside it does not lead to any
            // listed mode.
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
            // The operator is "greater than" but OnCondition and OnConditionCounter are "none".
            // Compared with OnConditionValue 0, there is no target mode for this condition.
            m0.OnConditionOperator = "greater than";
            m0.OnConditionValue = 0;
            // "damaged" is m1.ID. Renaming m1 without changing this string breaks the hit
            // reaction.
            m0.OnDamaged = "damaged";
            m0.OnHitByRad = "";
            // "explode" is m2.ID. The same threshold (75) is repeated in m1, so the door can reach
            // explode from either mode.
            m0.OnHitPointPercent = "explode";
            m0.OnHitPointPercentValue = 75;
            m0.OnHitRad = "none";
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
            m0.SpawnAfterXMillisecondsValue = 1000;
            m0.SpawnAfterXMillisecondsX = -1;
            m0.SpawnAfterXMillisecondsY = -1;
            m0.TurnAwayFromRad = false;
            // "vulnerable" is parsed case-insensitively. Only idle and damaged use it; explode and
            // destroyed switch to invulnerableignoreeverything.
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
            // Per-mode counter keys follow "mode" + ID + "count" ("idle" gives "modeidlecount"). A
            // new or renamed mode should add the matching key.
            Result.Counters.Add("modeidlecount", 0);
            Result.Modes.Add(m0);
            // Hit-reaction mode. It shows the "damage" animation and is still solid and
            // vulnerable.
            var m1 = new EnemyMode();
            m1.ActAsCollisionTile = true;
            // After 25 ms it names "idle" (m0.ID), which gives a short flash before the door
            // returns to rest.
            m1.AfterXMilliseconds = "idle";
            m1.AfterXMillisecondsValue = 25;
            m1.AlwaysFaceLeft = false;
            m1.AlwaysFaceRad = false;
            m1.AnimationName = "damage";
            m1.HasGravity = false;
            m1.ID = "damaged";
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
            // OnDamaged is "none" here, so hits taken during the 25 ms window name no new mode.
            // They don't restart the damaged timer through this field.
            m1.OnDamaged = "none";
            m1.OnHitByRad = "";
            // The explode threshold is repeated here. Without it, damage taken inside the 25 ms
            // window that crosses 75 points would not lead to explode until some other path did.
            m1.OnHitPointPercent = "explode";
            m1.OnHitPointPercentValue = 75;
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
            // Spawn direction and sound are lowercase "none" here, but "same" and "None" in m0. No
            // spawn target is set in either mode.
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
            Result.Counters.Add("modedamagedcount", 0);
            Result.Modes.Add(m1);
            // Death mode. It plays idle_Dead once, is fully invulnerable, and is the only door
            // mode with a spawn target and a sound.
            var m2 = new EnemyMode();
            m2.ActAsCollisionTile = true;
            m2.AfterXMilliseconds = "none";
            m2.AfterXMillisecondsValue = 1000;
            m2.AlwaysFaceLeft = false;
            m2.AlwaysFaceRad = false;
            m2.AnimationName = "idle_Dead";
            m2.HasGravity = false;
            m2.ID = "explode";
            m2.IgnoreWorldCollisions = false;
            m2.JumpForce = 0;
            m2.JumpInterval = 0;
            m2.JumpTime = 0;
            // Because LoopAnimation is false, the animation has an end, which the OnAnimationEnded
            // link below needs.
            m2.LoopAnimation = false;
            m2.MoveToDoneMode = "none";
            m2.MoveToMilliseconds = 1000;
            m2.MoveToX = -1;
            m2.MoveToY = -1;
            // "destroyed" is m3.ID. The chain ends there, since m3 names no further mode.
            m2.OnAnimationEnded = "destroyed";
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
            // OnHitPointPercent is "none" with value 0, so reaching explode does not trigger the
            // threshold again.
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
            // The spawn target is the string "enemies:" plus a number, paired with the "explosion"
            // sound and a 1000 ms value. Direction "same" and offsets 0 keep it at the door's
            // facing and place.
            m2.SpawnAfterXMilliseconds = "enemies:2001";
            m2.SpawnAfterXMillisecondsDirection = "same";
            m2.SpawnAfterXMillisecondsOffsetX = 0;
            m2.SpawnAfterXMillisecondsOffsetY = 0;
            m2.SpawnAfterXMillisecondsSound = "explosion";
            m2.SpawnAfterXMillisecondsValue = 1000;
            m2.SpawnAfterXMillisecondsX = -1;
            m2.SpawnAfterXMillisecondsY = -1;
            m2.TurnAwayFromRad = false;
            // "invulnerableignoreeverything" must match an EnemyVulnerability name in any casing.
            // Otherwise Enum.Parse throws when the door is built.
            m2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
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
            Result.Counters.Add("modeexplodecount", 0);
            Result.Modes.Add(m2);
            // Final mode. It loops idle_Dead and stays solid and invulnerable. Every transition
            // field is "none" or empty, so no field here leads out of it.
            var m3 = new EnemyMode();
            m3.ActAsCollisionTile = true;
            m3.AfterXMilliseconds = "none";
            m3.AfterXMillisecondsValue = 1000;
            m3.AlwaysFaceLeft = false;
            m3.AlwaysFaceRad = false;
            m3.AnimationName = "idle_Dead";
            m3.HasGravity = false;
            m3.ID = "destroyed";
            m3.IgnoreWorldCollisions = false;
            m3.JumpForce = 0;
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
            // The same vulnerability as explode, so the destroyed door can't be damaged back into
            // an earlier mode.
            m3.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
            m3.XFollowRad = false;
            m3.XReverseAtEdge = false;
            m3.XReverseAtScreenEdge = false;
            m3.XReverseOnCollision = false;
            m3.XReverseOnDamage = false;
            m3.XReverseOnHitRad = false;
            m3.XSinPeriod = 0;
            m3.XSinRadius = 0;
            m3.XSpeed = 0;
            m3.XSpeedMax = 0;
            m3.YFollowRad = false;
            m3.YReverseAtEdge = false;
            m3.YReverseAtScreenEdge = false;
            m3.YReverseOnCollision = false;
            m3.YReverseOnDamage = false;
            m3.YReverseOnHitRad = false;
            m3.YSinPeriod = 0;
            m3.YSinRadius = 0;
            m3.YSpeed = 0;
            m3.YSpeedMax = 0;
            m3.AlwaysFaceRight = false;
            m3.IsLightSource = false;
            // "modedestroyedcount" is the fourth per-mode key. The door ends with eight counters
            // in total.
            Result.Counters.Add("modedestroyedcount", 0);
            Result.Modes.Add(m3);
            // The Enemy is returned with no position set. Placement is left to the caller.
            return Result;
        }




        /// <summary>
        /// Builds a one-mode crate. It has 1 hit point, gravity, touch flags on all sides, boss
        /// scrap, a death sound and a spawn on death. With no other modes, every reaction here
        /// comes from enemy-wide fields.
        /// </summary>
        public static Enemy Getbitcrate(GraphicsDevice graphics)
        {
            var Result = new Enemy();
            Result.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bitcrate.xml");

            Result.animationHelper = new AnimationHelper("animations\\bitcrate.xml", "");
            Result.OverrideWidth = -1;
            Result.OverrideHeight = -1;
            Result.OffsetX = 0;
            Result.OffsetY = 0;
            Result.DestroyOnCollion = false;
            Result.DieOnCollisionWithRad = false;
            // With 1 hit point, any damage of at least 1 empties it. That means the first hit ends
            // it.
            Result.MaxHitPoints = 1;
            Result.ShakeScreenOnDeath = false;
            Result.DamagePoints = 0;
            // All four TouchDamage flags are on but DamagePoints is 0. Contact is checked on every
            // side, yet the amount carried is zero.
            Result.TouchDamageTop = true;
            Result.TouchDamageBottom = true;
            Result.TouchDamageFront = true;
            Result.TouchDamageBack = true;
            // "BossScrap" is parsed case-insensitively from ScrapType. The other two factories use
            // "None".
            Result.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "BossScrap", true);
            Result.DrainDamage = 0;
            Result.DrainDamageInterval = 0;
            Result.CanMoveRad = false;
            Result.IsBoss = false;
            Result.Name = "bitcrate";
            // Gravity is set both on the enemy and in its only mode (m0.HasGravity). A change in
            // one place may be overridden by the other, depending on which one the engine reads.
            Result.HasGravity = true;
            Result.Mass = 16;
            Result.DamageEffect = "None";
            Result.DamageSound = "None";
            // "smallDeath" plays on death. The door, by contrast, has DeathSound "None" and uses a
            // mode spawn sound instead.
            Result.DeathSound = "smallDeath";
            // Spawns the target named by the string "enemies:" plus a number at its own position
            // (-1 X/Y, 0 offsets) and keeps its facing ("same").
            Result.SpawnOnDeath = "enemies:2012";
            Result.SpawnOnDeathDirection = "same";
            Result.SpawnOnDeathX = -1;
            Result.SpawnOnDeathY = -1;
            Result.SpawnOnDeathOffsetX = 0;
            Result.SpawnOnDeathOffsetY = 0;
            Result.Modes = new System.Collections.Generic.List<EnemyMode>();

            Result.Counters.Add("jumpcount", 0);
            Result.Counters.Add("hitradcount", 0);
            Result.Counters.Add("hitbyradcount", 0);
            Result.Counters.Add("spawnedenemycount", 0);

            // The only mode. Its ID "idle" matches the counter key added at the end, and it names
            // no other mode, so the crate stays in it until removed.
            var m0 = new EnemyMode();
            m0.ActAsCollisionTile = true;
            m0.AfterXMilliseconds = "none";
            m0.AfterXMillisecondsValue = 1000;
            // AlwaysFaceLeft is the only facing flag set; AlwaysFaceRight and AlwaysFaceRad stay
            // false.
            m0.AlwaysFaceLeft = true;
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
            m0.OnCollisionLeft = "none";
            m0.OnCollisionRight = "none";
            m0.OnCollisionTop = "none";
            m0.OnCondition = "none";
            m0.OnConditionCounter = "none";
            // "greater than" with value 1 is set, but OnCondition and OnConditionCounter are
            // "none", so no counter is compared and no target is given.
            m0.OnConditionOperator = "greater than";
            m0.OnConditionValue = 1;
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
            m0.SpawnAfterXMillisecondsValue = 1000;
            m0.SpawnAfterXMillisecondsX = -1;
            m0.SpawnAfterXMillisecondsY = -1;
            m0.TurnAwayFromRad = false;
            // The only mode is vulnerable and solid (ActAsCollisionTile), so the crate can be
            // stood on and broken.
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
            // A single mode gives five counters: the four shared ones plus "modeidlecount".
            Result.Counters.Add("modeidlecount", 0);
            Result.Modes.Add(m0);
            return Result;
        }




        /// <summary>
        /// Builds an invisible hazard. It is not solid, invulnerable with no collision, and deals
        /// drain damage of 999 every 1 ms. It has one mode and nothing spawns from it.
        /// </summary>
        public static Enemy GettrainDeath(GraphicsDevice graphics)
        {
            var Result = new Enemy();
            // This reuses the invisibleDeath sprite XML for both the sheet and the animation, as
            // the other factories do with their own files.
            Result.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\invisibleDeath.xml");

            Result.animationHelper = new AnimationHelper("animations\\invisibleDeath.xml", "");
            Result.OverrideWidth = -1;
            Result.OverrideHeight = -1;
            Result.OffsetX = 0;
            Result.OffsetY = 0;
            Result.DestroyOnCollion = false;
            Result.DieOnCollisionWithRad = false;
            Result.MaxHitPoints = 1;
            Result.ShakeScreenOnDeath = false;
            Result.DamagePoints = 0;
            Result.TouchDamageTop = false;
            Result.TouchDamageBottom = false;
            Result.TouchDamageFront = false;
            Result.TouchDamageBack = false;
            Result.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
            // With 999 damage at a 1 ms interval, anything this drain reaches loses 999 hit points
            // per millisecond. Against the door's 100 or the crate's 1, a single tick is more than
            // enough.
            Result.DrainDamage = 999;
            Result.DrainDamageInterval = 1;
            Result.CanMoveRad = false;
            Result.IsBoss = false;
            // The Name "TrainGap" differs from the method name. Lookups by Name must use
            // "TrainGap".
            Result.Name = "TrainGap";
            Result.HasGravity = false;
            Result.Mass = 16;
            // The effect, damage sound and death sound are all "None", so nothing is seen or heard
            // from this enemy.
            Result.DamageEffect = "None";
            Result.DamageSound = "None";
            Result.DeathSound = "None";
            Result.SpawnOnDeath = "none";
            Result.SpawnOnDeathDirection = "same";
            Result.SpawnOnDeathX = -1;
            Result.SpawnOnDeathY = -1;
            Result.SpawnOnDeathOffsetX = 0;
            Result.SpawnOnDeathOffsetY = 0;
            Result.Modes = new System.Collections.Generic.List<EnemyMode>();

            Result.Counters.Add("jumpcount", 0);
            Result.Counters.Add("hitradcount", 0);
            Result.Counters.Add("hitbyradcount", 0);
            Result.Counters.Add("spawnedenemycount", 0);

            var m0 = new EnemyMode();
            // Unlike the door and the crate, this mode is not a collision tile, so nothing stands
            // on or is blocked by it.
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
            // The condition fields copy the crate's: "greater than" with value 1, with no counter
            // or target set.
            m0.OnConditionOperator = "greater than";
            m0.OnConditionValue = 1;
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
            m0.SpawnAfterXMillisecondsValue = 1000;
            m0.SpawnAfterXMillisecondsX = -1;
            m0.SpawnAfterXMillisecondsY = -1;
            m0.TurnAwayFromRad = false;
            // "invulnerablenocollision" must be a defined EnemyVulnerability name. Case does not
            // matter because ignoreCase is true.
            m0.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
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
            // As with the crate, five counters result: the four shared keys and "modeidlecount".
            Result.Counters.Add("modeidlecount", 0);
            Result.Modes.Add(m0);
            // It is returned with MaxHitPoints 1 like the crate. Because its vulnerability is
            // invulnerable, that single point is not reduced by damage through this mode.
            return Result;
        }


    }
}
