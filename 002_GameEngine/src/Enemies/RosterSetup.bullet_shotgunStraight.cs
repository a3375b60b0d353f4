/*
 * Builds a new Enemy on every call and returns it with its sprite sheet, stats, damage and death
 * settings, and three modes that all move it horizontally with no gravity. The modes are chained
 * by ID strings: "idle" switches to "idle2" after 25 ms, "idle2" switches to "moving" after
 * another 25 ms, and "moving" names no timed next mode. Each idle mode also names a spawn after 15
 * ms, each with its own target, which is shorter than its 25 ms stay. All three modes are
 * "invulnerablenocollision". Each mode adds its own counter next to four general counters.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using GameEngine.Enemies.Scrap;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        #region Bullet_shotgun
        /// <summary>
        /// Only the graphics device comes in, and it is used just to load the sprite sheet. Every
        /// other setting is a literal, so changing this enemy means editing the values below. Each
        /// call builds a separate Enemy with its own mode list and counters.
        /// </summary>
        public static Enemy Getbullet_shotgunStraight(GraphicsDevice graphics)
        {
            Enemy e = new Enemy();
            // The sprite sheet and the AnimationHelper read the same XML path. If the path changes
            // on one line, it must change on the other too, or the frames and the animation data
            // will come from different files.
            e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, @"animations\bullet_others.xml");
            e.animationHelper = new AnimationHelper(@"animations\bullet_others.xml", string.Empty);
			// Enum.Parse with ignoreCase true matches "None" whatever its case. A name that
			// matches no ScrapType member throws ArgumentException as soon as this method runs.
			e.scrapType = (ScrapType)Enum.Parse(typeof(ScrapType), "None", true);
            e.OverrideWidth = -1;
            e.OverrideHeight = -1;
            e.OffsetX = 0;
            e.OffsetY = 0;
            e.DestroyOnCollion = false;
            e.DieOnCollisionWithRad = false;
            e.MaxHitPoints = 1;
            e.ShakeScreenOnDeath = false;
            // All four TouchDamage flags are true, so this damage value of 4 is set for every
            // side. DrainDamage is 0 even though a 1000 drain interval is given below.
            e.DamagePoints = 4;
            e.TouchDamageTop = true;
            e.TouchDamageBottom = true;
            e.TouchDamageFront = true;
            e.TouchDamageBack = true;
            e.DrainDamage = 0;
            e.DrainDamageInterval = 1000;
            e.CanMoveRad = false;
            e.IsBoss = false;
            e.Name = "";
            e.HasGravity = false;
            e.Mass = 5.0F;
            // These effect, sound and spawn names are plain strings, not enums. This method does
            // not check them, so a misspelled name goes through here without error. The casing is
            // also mixed ("None" and "none").
            e.DamageEffect = "SlideSmoke";
            e.DamageSound = "shoot";
            e.DeathSound = "None";
            e.SpawnOnDeath = "none";
            e.SpawnOnDeathDirection = "same";
            e.SpawnOnDeathX = -1;
            e.SpawnOnDeathY = -1;
            e.SpawnOnDeathOffsetX = 0;
            e.SpawnOnDeathOffsetY = 0;
            // The list is filled in the order idle, moving, idle2. Each timed-switch target below
            // matches a mode's ID string, so the transition order does not depend on position in
            // this list.
            e.Modes = new List<EnemyMode>();
            // These four general counters start at zero. Each mode later adds one more, named
            // "mode" plus its ID plus "count", so seven counters are added in total.
            e.Counters.Add("jumpcount", 0);
            e.Counters.Add("hitradcount", 0);
            e.Counters.Add("hitbyradcount", 0);
            e.Counters.Add("spawnedenemycount", 0);

            // idle
            EnemyMode modeIdle = new EnemyMode();
            // The idle mode stays 25 ms, hands over to idle2, and names a spawn. Its movement
            // settings are the same as those of the other two modes.
            modeIdle.ActAsCollisionTile = false;
            // "idle2" matches the ID given to modeIdle2 below. With the value of 25, the switch is
            // due 25 ms into this mode.
            modeIdle.AfterXMilliseconds = "idle2";
            modeIdle.AfterXMillisecondsValue = 25;
            modeIdle.AlwaysFaceLeft = false;
            modeIdle.AlwaysFaceRad = false;
            modeIdle.AnimationName = "smallGray";
            modeIdle.HasGravity = false;
            modeIdle.ID = "idle";
            modeIdle.IgnoreWorldCollisions = false;
            modeIdle.JumpForce = 0.0F;
            modeIdle.JumpInterval = 0;
            modeIdle.JumpTime = 0;
            modeIdle.LoopAnimation = true;
            modeIdle.MoveToDoneMode = "none";
            modeIdle.MoveToMilliseconds = 1000;
            modeIdle.MoveToX = -1;
            modeIdle.MoveToY = -1;
            modeIdle.OnAnimationEnded = "none";
            modeIdle.OnCollisionBottom = "none";
            modeIdle.OnCollisionLeft = "none";
            modeIdle.OnCollisionRight = "none";
            modeIdle.OnCollisionTop = "none";
            modeIdle.OnCondition = "none";
            modeIdle.OnConditionCounter = "none";
            // Only idle uses "greater than" here; the other modes use "none". OnCondition and
            // OnConditionCounter are "none" in every mode.
            modeIdle.OnConditionOperator = "greater than";
            modeIdle.OnConditionValue = 0;
            modeIdle.OnDamaged = "none";
            modeIdle.OnHitByRad = "";
            modeIdle.OnHitPointPercent = "none";
            modeIdle.OnHitPointPercentValue = 0;
            modeIdle.OnHitRad = "none";
            modeIdle.OnXPixelsAwayRad = "none";
            modeIdle.OnXPixelsAwayRadBack = true;
            modeIdle.OnXPixelsAwayRadFront = true;
            modeIdle.OnXPixelsAwayRadValue = 0;
            modeIdle.OnXPixelsFromRad = "none";
            modeIdle.OnXPixelsFromRadBack = true;
            modeIdle.OnXPixelsFromRadFront = true;
            modeIdle.OnXPixelsFromRadValue = 0;
            modeIdle.OnYPixelsAwayRad = "none";
            modeIdle.OnYPixelsAwayRadAbove = true;
            modeIdle.OnYPixelsAwayRadBelow = true;
            modeIdle.OnYPixelsAwayRadValue = 0;
            modeIdle.OnYPixelsFromRad = "none";
            modeIdle.OnYPixelsFromRadAbove = true;
            modeIdle.OnYPixelsFromRadBelow = true;
            modeIdle.OnYPixelsFromRadValue = 0;
            // The spawn target is a plain string. Idle names "enemies:1028" and idle2 names
            // "enemies:1029", so the two idle stages name different spawns.
            modeIdle.SpawnAfterXMilliseconds = "enemies:1028";
            modeIdle.SpawnAfterXMillisecondsDirection = "same";
            modeIdle.SpawnAfterXMillisecondsOffsetX = 0;
            modeIdle.SpawnAfterXMillisecondsOffsetY = 0;
            modeIdle.SpawnAfterXMillisecondsSound = "None";
            // The 15 ms spawn delay is shorter than the 25 ms after which this mode switches to
            // idle2.
            modeIdle.SpawnAfterXMillisecondsValue = 15;
            modeIdle.SpawnAfterXMillisecondsX = -1;
            modeIdle.SpawnAfterXMillisecondsY = -1;
            modeIdle.TurnAwayFromRad = false;
			// This is parsed case-insensitively like the scrap type, and all three modes use the
			// same value. A string that matches no EnemyVulnerability member throws
			// ArgumentException when the enemy is built.
			modeIdle.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            modeIdle.XFollowRad = false;
            modeIdle.XReverseAtEdge = false;
            modeIdle.XReverseAtScreenEdge = false;
            modeIdle.XReverseOnCollision = false;
            modeIdle.XReverseOnDamage = false;
            modeIdle.XReverseOnHitRad = false;
            modeIdle.XSinPeriod = 0.0F;
            modeIdle.XSinRadius = 0.0F;
            // All three modes set XSpeed 7 and YSpeed 0, with gravity off and zero sine radius and
            // period. Movement settings are therefore the same in every stage, and a speed change
            // has to be made in all three.
            modeIdle.XSpeed = 7.0F;
            modeIdle.XSpeedMax = 0.0F;
            modeIdle.YFollowRad = false;
            modeIdle.YReverseAtEdge = false;
            modeIdle.YReverseAtScreenEdge = false;
            modeIdle.YReverseOnCollision = false;
            modeIdle.YReverseOnDamage = false;
            modeIdle.YReverseOnHitRad = false;
            modeIdle.YSinPeriod = 0.0F;
            modeIdle.YSinRadius = 0.0F;
            modeIdle.YSpeed = 0.0F;
            modeIdle.YSpeedMax = 0.0F;
            modeIdle.AlwaysFaceRight = false;
            modeIdle.IsLightSource = false;
            // The key follows the "mode" + ID + "count" pattern. A new mode needs its own counter
            // named the same way.
            e.Counters.Add("modeidlecount", 0);
            // Idle is added first, ahead of moving and idle2.
            e.Modes.Add(modeIdle);

            // moving
            EnemyMode modeMoving = new EnemyMode();
            modeMoving.ActAsCollisionTile = false;
            // Moving names "none" for both its timed switch and its timed spawn, so the 1000
            // values next to them have no target. It is the last stage of the idle, idle2, moving
            // chain.
            modeMoving.AfterXMilliseconds = "none";
            modeMoving.AfterXMillisecondsValue = 1000;
            modeMoving.AlwaysFaceLeft = false;
            modeMoving.AlwaysFaceRad = false;
            modeMoving.AnimationName = "smallGray";
            modeMoving.HasGravity = false;
            modeMoving.ID = "moving";
            // Moving is the only mode with IgnoreWorldCollisions set to true; both idle modes keep
            // it false.
            modeMoving.IgnoreWorldCollisions = true;
            modeMoving.JumpForce = 0.0F;
            modeMoving.JumpInterval = 0;
            modeMoving.JumpTime = 0;
            modeMoving.LoopAnimation = true;
            modeMoving.MoveToDoneMode = "none";
            modeMoving.MoveToMilliseconds = 1000;
            modeMoving.MoveToX = -1;
            modeMoving.MoveToY = -1;
            modeMoving.OnAnimationEnded = "none";
            modeMoving.OnCollisionBottom = "none";
            modeMoving.OnCollisionLeft = "none";
            modeMoving.OnCollisionRight = "none";
            modeMoving.OnCollisionTop = "none";
            modeMoving.OnCondition = "none";
            modeMoving.OnConditionCounter = "none";
            modeMoving.OnConditionOperator = "none";
            modeMoving.OnConditionValue = 0;
            modeMoving.OnDamaged = "none";
            modeMoving.OnHitByRad = "";
            modeMoving.OnHitPointPercent = "none";
            modeMoving.OnHitPointPercentValue = 0;
            modeMoving.OnHitRad = "none";
            modeMoving.OnXPixelsAwayRad = "none";
            modeMoving.OnXPixelsAwayRadBack = true;
            modeMoving.OnXPixelsAwayRadFront = true;
            modeMoving.OnXPixelsAwayRadValue = 0;
            modeMoving.OnXPixelsFromRad = "none";
            modeMoving.OnXPixelsFromRadBack = true;
            modeMoving.OnXPixelsFromRadFront = true;
            modeMoving.OnXPixelsFromRadValue = 0;
            modeMoving.OnYPixelsAwayRad = "none";
            modeMoving.OnYPixelsAwayRadAbove = true;
            modeMoving.OnYPixelsAwayRadBelow = true;
            modeMoving.OnYPixelsAwayRadValue = 0;
            modeMoving.OnYPixelsFromRad = "none";
            modeMoving.OnYPixelsFromRadAbove = true;
            modeMoving.OnYPixelsFromRadBelow = true;
            modeMoving.OnYPixelsFromRadValue = 0;
            modeMoving.SpawnAfterXMilliseconds = "none";
            // The direction here is "none", while both idle modes use "same" for their spawns.
            modeMoving.SpawnAfterXMillisecondsDirection = "none";
            modeMoving.SpawnAfterXMillisecondsOffsetX = 0;
            modeMoving.SpawnAfterXMillisecondsOffsetY = 0;
            modeMoving.SpawnAfterXMillisecondsSound = "none";
            modeMoving.SpawnAfterXMillisecondsValue = 1000;
            modeMoving.SpawnAfterXMillisecondsX = -1;
            modeMoving.SpawnAfterXMillisecondsY = -1;
            modeMoving.TurnAwayFromRad = false;
			modeMoving.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            modeMoving.XFollowRad = false;
            modeMoving.XReverseAtEdge = false;
            modeMoving.XReverseAtScreenEdge = false;
            modeMoving.XReverseOnCollision = false;
            modeMoving.XReverseOnDamage = false;
            modeMoving.XReverseOnHitRad = false;
            modeMoving.XSinPeriod = 0.0F;
            modeMoving.XSinRadius = 0.0F;
            modeMoving.XSpeed = 7.0F;
            modeMoving.XSpeedMax = 0.0F;
            modeMoving.YFollowRad = false;
            modeMoving.YReverseAtEdge = false;
            modeMoving.YReverseAtScreenEdge = false;
            modeMoving.YReverseOnCollision = false;
            modeMoving.YReverseOnDamage = false;
            modeMoving.YReverseOnHitRad = false;
            modeMoving.YSinPeriod = 0.0F;
            modeMoving.YSinRadius = 0.0F;
            modeMoving.YSpeed = 0.0F;
            modeMoving.YSpeedMax = 0.0F;
            modeMoving.AlwaysFaceRight = false;
            modeMoving.IsLightSource = false;
            e.Counters.Add("modemovingcount", 0);
            e.Modes.Add(modeMoving);

            // idle2
            EnemyMode modeIdle2 = new EnemyMode();
            // Idle2 matches idle except for its ID, its next mode, its spawn target and its
            // OnConditionOperator.
            modeIdle2.ActAsCollisionTile = false;
            // With this switch, the two 25 ms stays add up to 50 ms between entering idle and
            // entering moving.
            modeIdle2.AfterXMilliseconds = "moving";
            modeIdle2.AfterXMillisecondsValue = 25;
            modeIdle2.AlwaysFaceLeft = false;
            modeIdle2.AlwaysFaceRad = false;
            modeIdle2.AnimationName = "smallGray";
            modeIdle2.HasGravity = false;
            modeIdle2.ID = "idle2";
            modeIdle2.IgnoreWorldCollisions = false;
            modeIdle2.JumpForce = 0.0F;
            modeIdle2.JumpInterval = 0;
            modeIdle2.JumpTime = 0;
            modeIdle2.LoopAnimation = true;
            modeIdle2.MoveToDoneMode = "none";
            modeIdle2.MoveToMilliseconds = 1000;
            modeIdle2.MoveToX = -1;
            modeIdle2.MoveToY = -1;
            modeIdle2.OnAnimationEnded = "none";
            modeIdle2.OnCollisionBottom = "none";
            modeIdle2.OnCollisionLeft = "none";
            modeIdle2.OnCollisionRight = "none";
            modeIdle2.OnCollisionTop = "none";
            modeIdle2.OnCondition = "none";
            modeIdle2.OnConditionCounter = "none";
            modeIdle2.OnConditionOperator = "none";
            modeIdle2.OnConditionValue = 0;
            modeIdle2.OnDamaged = "none";
            modeIdle2.OnHitByRad = "";
            modeIdle2.OnHitPointPercent = "none";
            modeIdle2.OnHitPointPercentValue = 0;
            modeIdle2.OnHitRad = "none";
            modeIdle2.OnXPixelsAwayRad = "none";
            modeIdle2.OnXPixelsAwayRadBack = true;
            modeIdle2.OnXPixelsAwayRadFront = true;
            modeIdle2.OnXPixelsAwayRadValue = 0;
            modeIdle2.OnXPixelsFromRad = "none";
            modeIdle2.OnXPixelsFromRadBack = true;
            modeIdle2.OnXPixelsFromRadFront = true;
            modeIdle2.OnXPixelsFromRadValue = 0;
            modeIdle2.OnYPixelsAwayRad = "none";
            modeIdle2.OnYPixelsAwayRadAbove = true;
            modeIdle2.OnYPixelsAwayRadBelow = true;
            modeIdle2.OnYPixelsAwayRadValue = 0;
            modeIdle2.OnYPixelsFromRad = "none";
            modeIdle2.OnYPixelsFromRadAbove = true;
            modeIdle2.OnYPixelsFromRadBelow = true;
            modeIdle2.OnYPixelsFromRadValue = 0;
            // "enemies:1029" differs from idle's "enemies:1028". The 15 ms delay, "same" direction
            // and zero offsets are the same as in idle.
            modeIdle2.SpawnAfterXMilliseconds = "enemies:1029";
            modeIdle2.SpawnAfterXMillisecondsDirection = "same";
            modeIdle2.SpawnAfterXMillisecondsOffsetX = 0;
            modeIdle2.SpawnAfterXMillisecondsOffsetY = 0;
            modeIdle2.SpawnAfterXMillisecondsSound = "None";
            modeIdle2.SpawnAfterXMillisecondsValue = 15;
            modeIdle2.SpawnAfterXMillisecondsX = -1;
            modeIdle2.SpawnAfterXMillisecondsY = -1;
            modeIdle2.TurnAwayFromRad = false;
			modeIdle2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            modeIdle2.XFollowRad = false;
            modeIdle2.XReverseAtEdge = false;
            modeIdle2.XReverseAtScreenEdge = false;
            modeIdle2.XReverseOnCollision = false;
            modeIdle2.XReverseOnDamage = false;
            modeIdle2.XReverseOnHitRad = false;
            modeIdle2.XSinPeriod = 0.0F;
            modeIdle2.XSinRadius = 0.0F;
            modeIdle2.XSpeed = 7.0F;
            modeIdle2.XSpeedMax = 0.0F;
            modeIdle2.YFollowRad = false;
            modeIdle2.YReverseAtEdge = false;
            modeIdle2.YReverseAtScreenEdge = false;
            modeIdle2.YReverseOnCollision = false;
            modeIdle2.YReverseOnDamage = false;
            modeIdle2.YReverseOnHitRad = false;
            modeIdle2.YSinPeriod = 0.0F;
            modeIdle2.YSinRadius = 0.0F;
            modeIdle2.YSpeed = 0.0F;
            modeIdle2.YSpeedMax = 0.0F;
            modeIdle2.AlwaysFaceRight = false;
            modeIdle2.IsLightSource = false;
            // This is the last mode counter. Together with the four general ones, it makes seven
            // counters added here.
            e.Counters.Add("modeidle2count", 0);
            e.Modes.Add(modeIdle2);

            // This method sets no current mode; the Enemy is returned with its three modes in list
            // order.
            return e;
        }
        #endregion
    }
}
