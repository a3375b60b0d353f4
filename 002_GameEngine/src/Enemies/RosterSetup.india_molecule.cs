/*
 * Builds one fully configured enemy from fixed values: the shared stats first, then four behaviour
 * modes whose string fields name each other by ID to form a small state graph. The modes are
 * "idle", "follow", "dead" and "followXonly". Timers move the enemy from idle into follow and
 * back. A vertical-distance check moves it from follow into followXonly and back to idle. A
 * hit-point check sends idle or follow to dead. Each mode also gets its own zero-initialised
 * counter, so the returned enemy carries four shared counters plus one per mode.
 */
using System;
using System.Collections.Generic;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using GameEngine.Enemies.Scrap;
using GameEngine.Enemies;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Returns a new Enemy on every call, so callers can spawn several instances without
        /// sharing mode objects or counters. The graphics device is used only to load the sprite
        /// sheet.
        /// </summary>
        public static Enemy Getindia_molecule(GraphicsDevice graphics)
        {
            Enemy e = new Enemy();
            #region common
            // The escaped "animations\\india_molecule.xml" here and the verbatim
            // @"animations\india_molecule.xml" on the next line are the same string. If the file
            // is renamed, both calls must be edited together.
            e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\india_molecule.xml");
            // The animation helper reads the same XML as the sprite sheet. Every AnimationName set
            // on the modes below ("idle" or "dead") is a name looked up through this setup.
            e.animationHelper = new AnimationHelper(@"animations\india_molecule.xml", "");

            // Width, height and offsets are left at -1 and 0 here, and every mode below repeats
            // the same -1 pattern for its unused coordinate fields.
            e.OverrideWidth = -1;
            e.OverrideHeight = -1;
            e.OffsetX = 0;
            e.OffsetY = 0;
            // This enemy deals contact damage instead of being removed on contact. All four
            // TouchDamage sides are enabled with DamagePoints of 1.
            e.DestroyOnCollion = false;
            e.DieOnCollisionWithRad = false;
            // Twelve hit points is the base the OnHitPointPercent checks in the idle and follow
            // modes compare against. With a value of 50, the threshold is half of 12, which is 6.
            e.MaxHitPoints = 12;
            e.ShakeScreenOnDeath = false;
            e.DamagePoints = 1;
            e.TouchDamageTop = true;
            e.TouchDamageBottom = true;
            e.TouchDamageFront = true;
            e.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true accepts "SmallScrap" in any letter case. It throws
            // an ArgumentException at build time if ScrapType has no member of that name.
            e.scrapType = (ScrapType)Enum.Parse(typeof(ScrapType), "SmallScrap", true);
            e.DrainDamage = 0;
            // DrainDamage is 0, so the 1000 interval has no damage to apply.
            e.DrainDamageInterval = 1000;
            e.CanMoveRad = false;
            e.IsBoss = false;
            e.Name = "";
            e.HasGravity = false;
            // 1E+01F is the float 10. It is stored as mass even though HasGravity is false for the
            // enemy and for every mode.
            e.Mass = 1E+01F;
            e.DamageEffect = "Blood";
            e.DamageSound = "damage";
            e.DeathSound = "smallDeath";
            // SpawnOnDeath is empty, so the direction "same" and the -1 and 0 position fields that
            // follow have nothing to place.
            e.SpawnOnDeath = "";
            e.SpawnOnDeathDirection = "same";
            e.SpawnOnDeathX = -1;
            e.SpawnOnDeathY = -1;
            e.SpawnOnDeathOffsetX = 0;
            e.SpawnOnDeathOffsetY = 0;
            // Assigning a fresh list replaces any modes the Enemy already held. The four Modes.Add
            // calls below then fill it in the order idle, follow, dead, followXonly.
            e.Modes = new List<EnemyMode>();
            #endregion common
            #region counters
            // These four counters are added for every enemy built here, independent of the modes.
            // Counters itself is not created in this method, so it must already exist on a new
            // Enemy.
            e.Counters.Add("jumpcount", 0);
            e.Counters.Add("hitradcount", 0);
            e.Counters.Add("hitbyradcount", 0);
            e.Counters.Add("spawnedenemycount", 0);
            #endregion counters
            #region mode idle
            // Idle is a hover state: its own XSpeed is 0 and YSpeed is -1, with only XFollowRad
            // turned on.
            EnemyMode idle = new EnemyMode();
            idle.ActAsCollisionTile = false;
            // When the idle timer of 1000 elapses, control passes to the mode whose ID is
            // "follow". Follow's own timer of 6000 passes back to "idle", so with no other trigger
            // the cycle repeats every 7000.
            idle.AfterXMilliseconds = "follow";
            idle.AfterXMillisecondsValue = 1000;
            idle.AlwaysFaceLeft = false;
            idle.AlwaysFaceRad = false;
            idle.AnimationName = "idle";
            idle.HasGravity = false;
            idle.ID = "idle";
            idle.IgnoreWorldCollisions = false;
            idle.JumpForce = 0F;
            idle.JumpInterval = 0;
            idle.JumpTime = 0;
            idle.LoopAnimation = true;
            idle.MoveToDoneMode = "none";
            idle.MoveToMilliseconds = 1000;
            idle.MoveToX = -1;
            idle.MoveToY = -1;
            idle.OnAnimationEnded = "none";
            idle.OnCollisionBottom = "none";
            idle.OnCollisionLeft = "none";
            idle.OnCollisionRight = "none";
            idle.OnCollisionTop = "none";
            idle.OnCondition = "none";
            idle.OnConditionCounter = "none";
            // OnConditionOperator is "greater than" only in idle. The other modes use "none", and
            // OnCondition is "none" everywhere, so no counter comparison is wired up.
            idle.OnConditionOperator = "greater than";
            idle.OnConditionValue = 0;
            idle.OnDamaged = "none";
            idle.OnHitByRad = "";
            // Idle and follow both name "dead" as the target of the hit-point check at a value of
            // 50. Damage taken in either mode can therefore end in the dead mode.
            idle.OnHitPointPercent = "dead";
            idle.OnHitPointPercentValue = 50;
            idle.OnHitRad = "none";
            idle.OnXPixelsAwayRad = "none";
            idle.OnXPixelsAwayRadBack = false;
            idle.OnXPixelsAwayRadFront = false;
            idle.OnXPixelsAwayRadValue = 0;
            idle.OnXPixelsFromRad = "none";
            idle.OnXPixelsFromRadBack = false;
            idle.OnXPixelsFromRadFront = false;
            idle.OnXPixelsFromRadValue = 0;
            idle.OnYPixelsAwayRad = "none";
            idle.OnYPixelsAwayRadAbove = false;
            idle.OnYPixelsAwayRadBelow = false;
            idle.OnYPixelsAwayRadValue = 0;
            idle.OnYPixelsFromRad = "none";
            idle.OnYPixelsFromRadAbove = false;
            idle.OnYPixelsFromRadBelow = false;
            idle.OnYPixelsFromRadValue = 0;
            idle.SpawnAfterXMilliseconds = "none";
            idle.SpawnAfterXMillisecondsDirection = "same";
            idle.SpawnAfterXMillisecondsOffsetX = 0;
            idle.SpawnAfterXMillisecondsOffsetY = 0;
            // The spawn sound string is only relevant if SpawnAfterXMilliseconds names something.
            // Here it is "none", so no spawn happens from this mode.
            idle.SpawnAfterXMillisecondsSound = "None";
            idle.SpawnAfterXMillisecondsValue = 0;
            idle.SpawnAfterXMillisecondsX = -1;
            idle.SpawnAfterXMillisecondsY = -1;
            idle.TurnAwayFromRad = false;
            // Parsed case-insensitively like the scrap type. Idle, follow and followXonly are
            // "vulnerable", and only dead differs.
            idle.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            idle.XFollowRad = true;
            idle.XReverseAtEdge = false;
            idle.XReverseAtScreenEdge = false;
            idle.XReverseOnCollision = true;
            idle.XReverseOnDamage = false;
            idle.XReverseOnHitRad = false;
            idle.XSinPeriod = 0F;
            idle.XSinRadius = 0F;
            idle.XSpeed = 0F;
            idle.XSpeedMax = 0F;
            idle.YFollowRad = false;
            idle.YReverseAtEdge = false;
            idle.YReverseAtScreenEdge = false;
            idle.YReverseOnCollision = true;
            idle.YReverseOnDamage = false;
            idle.YReverseOnHitRad = false;
            idle.YSinPeriod = 0F;
            idle.YSinRadius = 0F;
            // This is the one non-zero vertical speed outside the chase modes. Because YFollowRad
            // is false here, the value is used as set rather than steered toward the target.
            idle.YSpeed = -1F;
            idle.YSpeedMax = 0F;
            idle.AlwaysFaceRight = false;
            idle.IsLightSource = false;
            #endregion mode idle
            #region idlecounter
            // Each mode's counter name is "mode", then the mode ID in lower case, then "count".
            // The counter for "followXonly" is therefore "modefollowxonlycount".
            e.Counters.Add("modeidlecount", 0);
            #endregion idlecounter
            // Idle is added first, so it sits at index 0 of Modes.
            e.Modes.Add(idle);
            #region mode follow
            // Follow chases on both axes: XFollowRad and YFollowRad are both true, each at speed
            // 3.
            EnemyMode follow = new EnemyMode();
            follow.ActAsCollisionTile = false;
            // After 6000 in follow, the enemy returns to idle. Combined with idle's 1000 timer,
            // this alternates rest and chase.
            follow.AfterXMilliseconds = "idle";
            follow.AfterXMillisecondsValue = 6000;
            follow.AlwaysFaceLeft = false;
            follow.AlwaysFaceRad = false;
            // Follow reuses the "idle" animation, so switching modes does not change the visible
            // sprite. Only dead uses a different animation name.
            follow.AnimationName = "idle";
            follow.HasGravity = false;
            follow.ID = "follow";
            follow.IgnoreWorldCollisions = false;
            follow.JumpForce = 0F;
            follow.JumpInterval = 0;
            follow.JumpTime = 0;
            follow.LoopAnimation = true;
            follow.MoveToDoneMode = "none";
            follow.MoveToMilliseconds = 1000;
            follow.MoveToX = -1;
            follow.MoveToY = -1;
            follow.OnAnimationEnded = "none";
            follow.OnCollisionBottom = "none";
            follow.OnCollisionLeft = "none";
            follow.OnCollisionRight = "none";
            follow.OnCollisionTop = "none";
            follow.OnCondition = "none";
            follow.OnConditionCounter = "none";
            follow.OnConditionOperator = "none";
            follow.OnConditionValue = 0;
            follow.OnDamaged = "none";
            follow.OnHitByRad = "";
            follow.OnHitPointPercent = "dead";
            follow.OnHitPointPercentValue = 50;
            follow.OnHitRad = "none";
            follow.OnXPixelsAwayRad = "none";
            follow.OnXPixelsAwayRadBack = false;
            follow.OnXPixelsAwayRadFront = false;
            follow.OnXPixelsAwayRadValue = 0;
            follow.OnXPixelsFromRad = "none";
            follow.OnXPixelsFromRadBack = false;
            follow.OnXPixelsFromRadFront = false;
            follow.OnXPixelsFromRadValue = 0;
            follow.OnYPixelsAwayRad = "none";
            follow.OnYPixelsAwayRadAbove = false;
            follow.OnYPixelsAwayRadBelow = false;
            follow.OnYPixelsAwayRadValue = 0;
            // This string must match the ID set on the followxonly mode, "followXonly" with a
            // capital X, not the lower-case variable or counter name. The two must be kept
            // identical if either changes.
            follow.OnYPixelsFromRad = "followXonly";
            follow.OnYPixelsFromRadAbove = false;
            follow.OnYPixelsFromRadBelow = false;
            // With a value of 5 and both Above and Below left false, the vertical-distance check
            // toward the target uses a small window of 5 to hand follow over to the
            // horizontal-only chase.
            follow.OnYPixelsFromRadValue = 5;
            follow.SpawnAfterXMilliseconds = "none";
            follow.SpawnAfterXMillisecondsDirection = "none";
            follow.SpawnAfterXMillisecondsOffsetX = 0;
            follow.SpawnAfterXMillisecondsOffsetY = 0;
            follow.SpawnAfterXMillisecondsSound = "none";
            follow.SpawnAfterXMillisecondsValue = 0;
            follow.SpawnAfterXMillisecondsX = -1;
            follow.SpawnAfterXMillisecondsY = -1;
            follow.TurnAwayFromRad = false;
            follow.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            follow.XFollowRad = true;
            follow.XReverseAtEdge = false;
            follow.XReverseAtScreenEdge = false;
            follow.XReverseOnCollision = true;
            follow.XReverseOnDamage = false;
            follow.XReverseOnHitRad = false;
            follow.XSinPeriod = 0F;
            follow.XSinRadius = 0F;
            // XSpeed and YSpeed are both 3 with XSpeedMax and YSpeedMax at 0, so the chase uses
            // these plain speeds on each axis.
            follow.XSpeed = 3F;
            follow.XSpeedMax = 0F;
            follow.YFollowRad = true;
            follow.YReverseAtEdge = false;
            follow.YReverseAtScreenEdge = false;
            follow.YReverseOnCollision = true;
            follow.YReverseOnDamage = false;
            follow.YReverseOnHitRad = false;
            follow.YSinPeriod = 0F;
            follow.YSinRadius = 0F;
            follow.YSpeed = 3F;
            follow.YSpeedMax = 0F;
            follow.AlwaysFaceRight = false;
            follow.IsLightSource = false;
            #endregion mode follow
            #region followcounter
            // The counter is added right after the mode is built. Counter and mode are kept paired
            // in the same order as Modes.
            e.Counters.Add("modefollowcount", 0);
            #endregion followcounter
            // Follow is added second, at index 1.
            e.Modes.Add(follow);
            #region mode dead
            // Dead is a terminal mode: no timer, no hit-point or distance trigger, every speed
            // zero and every reversal flag off.
            EnemyMode dead = new EnemyMode();
            dead.ActAsCollisionTile = false;
            // "none" here, unlike the other three modes, means no timed exit leads out of dead.
            dead.AfterXMilliseconds = "none";
            dead.AfterXMillisecondsValue = 1000;
            dead.AlwaysFaceLeft = false;
            dead.AlwaysFaceRad = false;
            // Dead is the only mode that names the "dead" animation. LoopAnimation stays true, and
            // OnAnimationEnded is "none", so finishing the animation does not leave the mode.
            dead.AnimationName = "dead";
            dead.HasGravity = false;
            dead.ID = "dead";
            dead.IgnoreWorldCollisions = false;
            dead.JumpForce = 0F;
            dead.JumpInterval = 0;
            dead.JumpTime = 0;
            dead.LoopAnimation = true;
            dead.MoveToDoneMode = "none";
            dead.MoveToMilliseconds = 1000;
            dead.MoveToX = -1;
            dead.MoveToY = -1;
            dead.OnAnimationEnded = "none";
            dead.OnCollisionBottom = "none";
            dead.OnCollisionLeft = "none";
            dead.OnCollisionRight = "none";
            dead.OnCollisionTop = "none";
            dead.OnCondition = "none";
            dead.OnConditionCounter = "none";
            dead.OnConditionOperator = "none";
            dead.OnConditionValue = 0;
            dead.OnDamaged = "none";
            dead.OnHitByRad = "";
            // Dead clears the hit-point check by setting the target to "none" and the value to 0.
            // It cannot re-enter itself when damaged further.
            dead.OnHitPointPercent = "none";
            dead.OnHitPointPercentValue = 0;
            dead.OnHitRad = "none";
            dead.OnXPixelsAwayRad = "none";
            dead.OnXPixelsAwayRadBack = false;
            dead.OnXPixelsAwayRadFront = false;
            dead.OnXPixelsAwayRadValue = 0;
            dead.OnXPixelsFromRad = "none";
            dead.OnXPixelsFromRadBack = false;
            dead.OnXPixelsFromRadFront = false;
            dead.OnXPixelsFromRadValue = 0;
            dead.OnYPixelsAwayRad = "none";
            dead.OnYPixelsAwayRadAbove = false;
            dead.OnYPixelsAwayRadBelow = false;
            dead.OnYPixelsAwayRadValue = 0;
            dead.OnYPixelsFromRad = "none";
            dead.OnYPixelsFromRadAbove = false;
            dead.OnYPixelsFromRadBelow = false;
            dead.OnYPixelsFromRadValue = 0;
            dead.SpawnAfterXMilliseconds = "none";
            dead.SpawnAfterXMillisecondsDirection = "none";
            dead.SpawnAfterXMillisecondsOffsetX = 0;
            dead.SpawnAfterXMillisecondsOffsetY = 0;
            dead.SpawnAfterXMillisecondsSound = "none";
            dead.SpawnAfterXMillisecondsValue = 0;
            dead.SpawnAfterXMillisecondsX = -1;
            dead.SpawnAfterXMillisecondsY = -1;
            dead.TurnAwayFromRad = false;
            // "invulnerablenocollision" is parsed case-insensitively like the other vulnerability
            // values. It takes the dead enemy out of damage and collisions while its animation
            // plays.
            dead.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            dead.XFollowRad = false;
            dead.XReverseAtEdge = false;
            dead.XReverseAtScreenEdge = false;
            dead.XReverseOnCollision = false;
            dead.XReverseOnDamage = false;
            dead.XReverseOnHitRad = false;
            dead.XSinPeriod = 0F;
            dead.XSinRadius = 0F;
            dead.XSpeed = 0F;
            dead.XSpeedMax = 0F;
            dead.YFollowRad = false;
            dead.YReverseAtEdge = false;
            dead.YReverseAtScreenEdge = false;
            dead.YReverseOnCollision = false;
            dead.YReverseOnDamage = false;
            dead.YReverseOnHitRad = false;
            dead.YSinPeriod = 0F;
            dead.YSinRadius = 0F;
            dead.YSpeed = 0F;
            dead.YSpeedMax = 0F;
            dead.AlwaysFaceRight = false;
            dead.IsLightSource = false;
            #endregion mode dead
            #region deadcounter
            // The dead counter is registered even though no mode reads counters through
            // OnConditionCounter.
            e.Counters.Add("modedeadcount", 0);
            #endregion deadcounter
            // Dead is added third, at index 2.
            e.Modes.Add(dead);
            #region mode followxonly
            // Followxonly chases on the horizontal axis only: XFollowRad is true at XSpeed 3,
            // while YFollowRad is false and YSpeed is 0.
            EnemyMode followxonly = new EnemyMode();
            followxonly.ActAsCollisionTile = false;
            // After 1000 in this mode, control returns to idle, the same as the distance trigger
            // below.
            followxonly.AfterXMilliseconds = "idle";
            followxonly.AfterXMillisecondsValue = 1000;
            followxonly.AlwaysFaceLeft = false;
            followxonly.AlwaysFaceRad = false;
            followxonly.AnimationName = "idle";
            followxonly.HasGravity = false;
            // This ID is the name that follow's OnYPixelsFromRad refers to. A mismatch in spelling
            // would leave that transition pointing at no mode.
            followxonly.ID = "followXonly";
            followxonly.IgnoreWorldCollisions = false;
            followxonly.JumpForce = 0F;
            followxonly.JumpInterval = 0;
            followxonly.JumpTime = 0;
            followxonly.LoopAnimation = true;
            followxonly.MoveToDoneMode = "none";
            followxonly.MoveToMilliseconds = 1000;
            followxonly.MoveToX = -1;
            followxonly.MoveToY = -1;
            followxonly.OnAnimationEnded = "none";
            followxonly.OnCollisionBottom = "none";
            followxonly.OnCollisionLeft = "none";
            followxonly.OnCollisionRight = "none";
            followxonly.OnCollisionTop = "none";
            followxonly.OnCondition = "none";
            followxonly.OnConditionCounter = "none";
            followxonly.OnConditionOperator = "none";
            followxonly.OnConditionValue = 0;
            followxonly.OnDamaged = "none";
            followxonly.OnHitByRad = "";
            // Unlike idle and follow, this mode has OnHitPointPercent "none". The value of 50
            // stays set, but damage taken here does not lead to dead through this check.
            followxonly.OnHitPointPercent = "none";
            followxonly.OnHitPointPercentValue = 50;
            followxonly.OnHitRad = "none";
            followxonly.OnXPixelsAwayRad = "none";
            followxonly.OnXPixelsAwayRadBack = false;
            followxonly.OnXPixelsAwayRadFront = false;
            followxonly.OnXPixelsAwayRadValue = 0;
            followxonly.OnXPixelsFromRad = "none";
            followxonly.OnXPixelsFromRadBack = false;
            followxonly.OnXPixelsFromRadFront = false;
            followxonly.OnXPixelsFromRadValue = 0;
            // Leaving for idle once the vertical gap reaches 25 mirrors follow's entry test at 5.
            // The enemy enters the horizontal-only chase within 5 and leaves it at 25.
            followxonly.OnYPixelsAwayRad = "idle";
            followxonly.OnYPixelsAwayRadAbove = false;
            followxonly.OnYPixelsAwayRadBelow = false;
            // Above and Below are both false here, as in follow, so the 25 threshold is set
            // without either side flag.
            followxonly.OnYPixelsAwayRadValue = 25;
            followxonly.OnYPixelsFromRad = "none";
            followxonly.OnYPixelsFromRadAbove = false;
            followxonly.OnYPixelsFromRadBelow = false;
            followxonly.OnYPixelsFromRadValue = 0;
            followxonly.SpawnAfterXMilliseconds = "none";
            followxonly.SpawnAfterXMillisecondsDirection = "none";
            followxonly.SpawnAfterXMillisecondsOffsetX = 0;
            followxonly.SpawnAfterXMillisecondsOffsetY = 0;
            followxonly.SpawnAfterXMillisecondsSound = "none";
            followxonly.SpawnAfterXMillisecondsValue = 0;
            followxonly.SpawnAfterXMillisecondsX = -1;
            followxonly.SpawnAfterXMillisecondsY = -1;
            followxonly.TurnAwayFromRad = false;
            followxonly.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            followxonly.XFollowRad = true;
            followxonly.XReverseAtEdge = false;
            followxonly.XReverseAtScreenEdge = false;
            followxonly.XReverseOnCollision = true;
            followxonly.XReverseOnDamage = false;
            followxonly.XReverseOnHitRad = false;
            followxonly.XSinPeriod = 0F;
            followxonly.XSinRadius = 0F;
            // Horizontal chase speed is 3, matching follow, so switching between the two modes
            // does not change how fast it closes in on the X axis.
            followxonly.XSpeed = 3F;
            followxonly.XSpeedMax = 0F;
            // Turning off vertical following is the only movement difference from follow. That is
            // why this mode holds its height while tracking sideways.
            followxonly.YFollowRad = false;
            followxonly.YReverseAtEdge = false;
            followxonly.YReverseAtScreenEdge = false;
            followxonly.YReverseOnCollision = true;
            followxonly.YReverseOnDamage = false;
            followxonly.YReverseOnHitRad = false;
            followxonly.YSinPeriod = 0F;
            followxonly.YSinRadius = 0F;
            followxonly.YSpeed = 0F;
            followxonly.YSpeedMax = 0F;
            followxonly.AlwaysFaceRight = false;
            followxonly.IsLightSource = false;
            #endregion mode followxonly
            #region followxonlycounter
            // The lower-case "followxonly" in this counter name differs from the mode ID
            // "followXonly" by the capital X, following the lower-case counter pattern.
            e.Counters.Add("modefollowxonlycount", 0);
            #endregion followxonlycounter
            // Followxonly is added last, at index 3.
            e.Modes.Add(followxonly);
            // The enemy is returned with four modes and eight counters: four general ones and one
            // per mode.
            return e;
        }
    }
}
