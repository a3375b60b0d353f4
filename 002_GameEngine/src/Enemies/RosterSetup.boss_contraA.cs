/*
 * Builds one complete boss enemy from constant data. It loads the sprite sheet and animation data
 * from a single XML path and sets whole-body stats such as hit points, contact damage and what
 * spawns on death. It then appends fourteen EnemyMode objects to a new Modes list. The modes are
 * linked only by strings: each trigger field (AfterXMilliseconds, OnCollisionBottom, OnCondition,
 * OnDamaged, OnHitPointPercent, OnYPixelsFromRad) holds either "none" or the ID of another mode in
 * the same list, so the ID strings form a graph of named transitions. Four general counters are
 * registered first, then one counter per mode right before that mode is appended. Nothing is
 * cached between calls: each call returns a new Enemy with its own modes.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// The graphics device is used only to load the sprite sheet; everything else is literal
        /// data. Because each call builds everything anew, a caller can change the returned Enemy
        /// without affecting later calls. Every Enum.Parse below runs during this call, so a name
        /// that matches no enum member throws ArgumentException while the enemy is being built,
        /// before it ever enters play.
        /// </summary>
        public static Enemy Getboss_contraA(GraphicsDevice graphics)
        {
            // Counters is used further down without ever being assigned here, so the Enemy
            // constructor must already supply it. Modes, by contrast, is replaced with a fresh
            // list before any mode is added.
            Enemy e = new Enemy();
            // The sprite sheet and the AnimationHelper both read the same XML path, so moving or
            // renaming the asset means changing both strings together. The doubled backslash is an
            // escape in a regular C# string literal and yields one backslash in the path.
            e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\boss_contraA.xml");
            e.animationHelper = new AnimationHelper("animations\\boss_contraA.xml", string.Empty);
            // Only the width gets a real override. The height keeps -1, the same value that every
            // mode below uses for its MoveToX, MoveToY, SpawnAfterXMillisecondsX and
            // SpawnAfterXMillisecondsY fields.
            e.OverrideWidth = 80;
            e.OverrideHeight = -1;
            e.OffsetX = 0;
            e.OffsetY = 0;
            e.DestroyOnCollion = false;
            e.DieOnCollisionWithRad = false;
            // MaxHitPoints is the base for the value 15 that the hit-point triggers use in the
            // modes below. If OnHitPointPercentValue is read as a percentage of this maximum, the
            // threshold works out to 90 × 15 / 100 = 13.5 hit points.
            e.MaxHitPoints = 90;
            e.ShakeScreenOnDeath = false;
            // DamagePoints 2 combines with all four TouchDamage flags set to true, so contact on
            // the top, bottom, front and back are all configured to deal damage. Setting one flag
            // to false would leave only that side without touch damage.
            e.DamagePoints = 2;
            e.TouchDamageTop = true;
            e.TouchDamageBottom = true;
            e.TouchDamageFront = true;
            e.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true matches "BossScrap" against the ScrapType member
            // names regardless of letter case. It returns object, hence the cast. A misspelt name
            // throws ArgumentException as soon as this method runs.
            e.scrapType = (GameEngine.Enemies.Scrap.ScrapType)System.Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "BossScrap", true);
            e.DrainDamage = 0;
            e.DrainDamageInterval = 0;
            e.CanMoveRad = false;
            e.IsBoss = true;
            e.Name = "contrarevolucionario";
            e.HasGravity = true;
            e.Mass = 1.0f;
            e.DamageEffect = "Blood";
            e.DamageSound = "damage";
            e.DeathSound = "mediumexplodev2";
            // The death spawn uses the same "enemies:<number>" string form as the per-mode
            // SpawnAfterXMilliseconds values. SpawnOnDeathX keeps -1 while SpawnOnDeathY is 20 and
            // both offsets are zero, so the Y field is the only position value here that differs
            // from the defaults seen elsewhere.
            e.SpawnOnDeath = "enemies:2012";
            e.SpawnOnDeathDirection = "same";
            e.SpawnOnDeathX = -1;
            e.SpawnOnDeathY = 20;
            e.SpawnOnDeathOffsetX = 0;
            e.SpawnOnDeathOffsetY = 0;
            // Modes starts empty, and each EnemyMode below is appended right after its fields are
            // set. The resulting order is idle, startJump, runShootDown, runShoot, duckShooting,
            // runSpreadShot, standFace, laserShot, jumpImpulse, jumpHold, dyingStart, dyingHold,
            // dying, dead. The variable suffixes follow a different order (runShoot's variable is
            // mode00107), so the order of the Add calls, not the variable names, decides the list
            // order the Enemy receives.
            e.Modes = new List<EnemyMode>();
            // Four counters that are not tied to any mode are registered first, all starting at
            // zero. Counter names are plain strings. The OnConditionCounter values in runShoot and
            // jumpImpulse are also counter names written as strings, so renaming a counter here
            // means checking those strings as well.
            e.Counters.Add("jumpcount", 0);
            e.Counters.Add("hitradcount", 0);
            e.Counters.Add("hitbyradcount", 0);
            e.Counters.Add("spawnedenemycount", 0);
            // idle has zero speed on both axes, no jump and no spawn. Its only exits are an
            // after-time to startJump and the hit-point trigger. It is the only non-dying mode
            // whose OnDamaged is "none"; the nine modes from startJump through jumpHold all name
            // dyingStart there.
            EnemyMode mode00100 = new EnemyMode();
            mode00100.ActAsCollisionTile = false;
            // After 100 ms (by the field name) idle hands over to startJump. That is a short
            // pause; only jumpImpulse and dyingStart, at 20, use a smaller after-time.
            mode00100.AfterXMilliseconds = "startJump";
            mode00100.AfterXMillisecondsValue = 100;
            // AlwaysFaceLeft and AlwaysFaceRight are false in every mode. Facing is varied only
            // through AlwaysFaceRad, which is true here and in the jump, stand and dying modes,
            // and false in runShootDown, runShoot, runSpreadShot and laserShot.
            mode00100.AlwaysFaceLeft = false;
            mode00100.AlwaysFaceRad = true;
            mode00100.AnimationName = "idle";
            // HasGravity is true on the Enemy and in all fourteen modes. IgnoreWorldCollisions and
            // ActAsCollisionTile are false in all of them.
            mode00100.HasGravity = true;
            mode00100.ID = "idle";
            mode00100.IgnoreWorldCollisions = false;
            mode00100.JumpForce = 0.0f;
            mode00100.JumpInterval = 0;
            mode00100.JumpTime = 0;
            // LoopAnimation is true in the ten modes from idle through jumpHold and false in
            // dyingStart, dyingHold, dying and dead, so only the death sequence plays its
            // animations without repeating.
            mode00100.LoopAnimation = true;
            // Every mode sets MoveToDoneMode to "none", MoveToMilliseconds to 1000 and both MoveTo
            // coordinates to -1. None of the modes names a MoveTo target.
            mode00100.MoveToDoneMode = "none";
            mode00100.MoveToMilliseconds = 1000;
            mode00100.MoveToX = -1;
            mode00100.MoveToY = -1;
            // OnAnimationEnded is "none" in every mode and OnHitByRad is empty in every mode, so
            // neither field links any two modes in this graph.
            mode00100.OnAnimationEnded = "none";
            mode00100.OnCollisionBottom = "none";
            mode00100.OnCollisionLeft = "none";
            mode00100.OnCollisionRight = "none";
            mode00100.OnCollisionTop = "none";
            mode00100.OnCondition = "none";
            mode00100.OnConditionCounter = "none";
            // runShoot and jumpImpulse are the only modes whose OnCondition names a target. Both
            // use the operator "greater than", with the values 4 and 2.
            mode00100.OnConditionOperator = "greater than";
            mode00100.OnConditionValue = 1;
            mode00100.OnDamaged = "none";
            mode00100.OnHitByRad = "";
            // The hit-point trigger names dyingStart with value 15 in all ten modes from idle
            // through jumpHold. Together with MaxHitPoints 90, this gives the 13.5 threshold
            // computed above.
            mode00100.OnHitPointPercent = "dyingStart";
            mode00100.OnHitPointPercentValue = 15;
            mode00100.OnHitRad = "none";
            mode00100.OnXPixelsAwayRad = "none";
            // The Back/Front and Above/Below direction flags are true in every mode. Only the
            // paired target strings and values vary, and runShootDown is the only mode whose
            // distance target names a mode.
            mode00100.OnXPixelsAwayRadBack = true;
            mode00100.OnXPixelsAwayRadFront = true;
            mode00100.OnXPixelsAwayRadValue = 0;
            mode00100.OnXPixelsFromRad = "none";
            mode00100.OnXPixelsFromRadBack = true;
            mode00100.OnXPixelsFromRadFront = true;
            mode00100.OnXPixelsFromRadValue = 0;
            mode00100.OnYPixelsAwayRad = "none";
            mode00100.OnYPixelsAwayRadAbove = true;
            mode00100.OnYPixelsAwayRadBelow = true;
            mode00100.OnYPixelsAwayRadValue = 0;
            mode00100.OnYPixelsFromRad = "none";
            mode00100.OnYPixelsFromRadAbove = true;
            mode00100.OnYPixelsFromRadBelow = true;
            mode00100.OnYPixelsFromRadValue = 0;
            // Modes that do not fire still fill in every spawn field. The "none" target is what
            // leaves the interval, offsets and sound without a spawn to apply to.
            mode00100.SpawnAfterXMilliseconds = "none";
            mode00100.SpawnAfterXMillisecondsDirection = "same";
            mode00100.SpawnAfterXMillisecondsOffsetX = 0;
            mode00100.SpawnAfterXMillisecondsOffsetY = 0;
            mode00100.SpawnAfterXMillisecondsSound = "None";
            mode00100.SpawnAfterXMillisecondsValue = 1000;
            mode00100.SpawnAfterXMillisecondsX = -1;
            mode00100.SpawnAfterXMillisecondsY = -1;
            // TurnAwayFromRad, XFollowRad and YFollowRad are false in all modes, and every sine
            // period and radius is 0.0, so no mode has oscillating or following motion.
            mode00100.TurnAwayFromRad = false;
            // Vulnerability is parsed case-insensitively in every mode. Eleven modes use
            // "vulnerable"; the three death-sequence modes dyingStart, dyingHold and dying use
            // "invulnerableignoreeverything".
            mode00100.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)System.Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "vulnerable", true);
            mode00100.XFollowRad = false;
            // The edge and screen-edge reversal flags are false for both axes in every mode. The
            // only horizontal reversal ever enabled is XReverseOnCollision.
            mode00100.XReverseAtEdge = false;
            mode00100.XReverseAtScreenEdge = false;
            mode00100.XReverseOnCollision = false;
            mode00100.XReverseOnDamage = false;
            mode00100.XReverseOnHitRad = false;
            mode00100.XSinPeriod = 0.0f;
            mode00100.XSinRadius = 0.0f;
            mode00100.XSpeed = 0.0f;
            mode00100.XSpeedMax = 0.0f;
            mode00100.YFollowRad = false;
            mode00100.YReverseAtEdge = false;
            mode00100.YReverseAtScreenEdge = false;
            mode00100.YReverseOnCollision = false;
            mode00100.YReverseOnDamage = false;
            mode00100.YReverseOnHitRad = false;
            mode00100.YSinPeriod = 0.0f;
            mode00100.YSinRadius = 0.0f;
            mode00100.YSpeed = 0.0f;
            mode00100.YSpeedMax = 0.0f;
            mode00100.AlwaysFaceRight = false;
            mode00100.IsLightSource = false;
            // Each per-mode counter is added just before its mode is appended. It is named "mode",
            // then the ID in lower case, then "count", so "idle" gives "modeidlecount". All
            // fourteen names, plus the four general ones, are distinct.
            e.Counters.Add("modeidlecount", 0);
            e.Modes.Add(mode00100);
            // startJump is reached from idle and from dying's after-time. It names runShootDown by
            // two separate routes: the 1450 ms after-time and a bottom collision.
            EnemyMode mode00101 = new EnemyMode();
            mode00101.ActAsCollisionTile = false;
            mode00101.AfterXMilliseconds = "runShootDown";
            mode00101.AfterXMillisecondsValue = 1450;
            mode00101.AlwaysFaceLeft = false;
            mode00101.AlwaysFaceRad = true;
            mode00101.AnimationName = "jumpFlipLoop";
            mode00101.HasGravity = true;
            mode00101.ID = "startJump";
            mode00101.IgnoreWorldCollisions = false;
            // JumpForce is 14 with a JumpInterval of 1500. If the interval is the time between
            // jumps, the 1450 ms exit comes before a second jump would be due at 1500. jumpImpulse
            // uses the same force of 14 but a 20 ms interval.
            mode00101.JumpForce = 14.0f;
            mode00101.JumpInterval = 1500;
            mode00101.JumpTime = 0;
            mode00101.LoopAnimation = true;
            mode00101.MoveToDoneMode = "none";
            mode00101.MoveToMilliseconds = 1000;
            mode00101.MoveToX = -1;
            mode00101.MoveToY = -1;
            mode00101.OnAnimationEnded = "none";
            mode00101.OnCollisionBottom = "runShootDown";
            mode00101.OnCollisionLeft = "none";
            mode00101.OnCollisionRight = "none";
            mode00101.OnCollisionTop = "none";
            mode00101.OnCondition = "none";
            mode00101.OnConditionCounter = "none";
            mode00101.OnConditionOperator = "none";
            mode00101.OnConditionValue = 1;
            // From startJump through jumpHold, OnDamaged names dyingStart, the same target as
            // OnHitPointPercent. In these nine modes the damage trigger and the 15 percent trigger
            // therefore lead to the same place.
            mode00101.OnDamaged = "dyingStart";
            mode00101.OnHitByRad = "";
            mode00101.OnHitPointPercent = "dyingStart";
            mode00101.OnHitPointPercentValue = 15;
            mode00101.OnHitRad = "none";
            mode00101.OnXPixelsAwayRad = "none";
            mode00101.OnXPixelsAwayRadBack = true;
            mode00101.OnXPixelsAwayRadFront = true;
            mode00101.OnXPixelsAwayRadValue = 0;
            mode00101.OnXPixelsFromRad = "none";
            mode00101.OnXPixelsFromRadBack = true;
            mode00101.OnXPixelsFromRadFront = true;
            mode00101.OnXPixelsFromRadValue = 0;
            mode00101.OnYPixelsAwayRad = "none";
            mode00101.OnYPixelsAwayRadAbove = true;
            mode00101.OnYPixelsAwayRadBelow = true;
            mode00101.OnYPixelsAwayRadValue = 0;
            mode00101.OnYPixelsFromRad = "none";
            mode00101.OnYPixelsFromRadAbove = true;
            mode00101.OnYPixelsFromRadBelow = true;
            mode00101.OnYPixelsFromRadValue = 0;
            mode00101.SpawnAfterXMilliseconds = "none";
            mode00101.SpawnAfterXMillisecondsDirection = "none";
            mode00101.SpawnAfterXMillisecondsOffsetX = 0;
            mode00101.SpawnAfterXMillisecondsOffsetY = 0;
            mode00101.SpawnAfterXMillisecondsSound = "none";
            mode00101.SpawnAfterXMillisecondsValue = 1000;
            mode00101.SpawnAfterXMillisecondsX = -1;
            mode00101.SpawnAfterXMillisecondsY = -1;
            mode00101.TurnAwayFromRad = false;
            mode00101.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)System.Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "vulnerable", true);
            mode00101.XFollowRad = false;
            mode00101.XReverseAtEdge = false;
            mode00101.XReverseAtScreenEdge = false;
            // Horizontal motion in this jump uses XSpeed 3, reversed on collision, with XSpeedMax
            // left at 0. The running modes instead pair 5.0 with a non-zero maximum.
            mode00101.XReverseOnCollision = true;
            mode00101.XReverseOnDamage = false;
            mode00101.XReverseOnHitRad = false;
            mode00101.XSinPeriod = 0.0f;
            mode00101.XSinRadius = 0.0f;
            mode00101.XSpeed = 3.0f;
            mode00101.XSpeedMax = 0.0f;
            mode00101.YFollowRad = false;
            mode00101.YReverseAtEdge = false;
            mode00101.YReverseAtScreenEdge = false;
            mode00101.YReverseOnCollision = false;
            mode00101.YReverseOnDamage = false;
            mode00101.YReverseOnHitRad = false;
            mode00101.YSinPeriod = 0.0f;
            mode00101.YSinRadius = 0.0f;
            mode00101.YSpeed = 0.0f;
            mode00101.YSpeedMax = 0.0f;
            mode00101.AlwaysFaceRight = false;
            mode00101.IsLightSource = false;
            e.Counters.Add("modestartjumpcount", 0);
            e.Modes.Add(mode00101);
            // runShootDown runs with AlwaysFaceRad false while it fires. After 3500 ms it goes to
            // standFace. This is the longest after-time of any mode.
            EnemyMode mode00102 = new EnemyMode();
            mode00102.ActAsCollisionTile = false;
            mode00102.AfterXMilliseconds = "standFace";
            mode00102.AfterXMillisecondsValue = 3500;
            mode00102.AlwaysFaceLeft = false;
            mode00102.AlwaysFaceRad = false;
            mode00102.AnimationName = "runShootDownLoop";
            mode00102.HasGravity = true;
            mode00102.ID = "runShootDown";
            mode00102.IgnoreWorldCollisions = false;
            mode00102.JumpForce = 0.0f;
            mode00102.JumpInterval = 0;
            mode00102.JumpTime = 0;
            mode00102.LoopAnimation = true;
            mode00102.MoveToDoneMode = "none";
            mode00102.MoveToMilliseconds = 1000;
            mode00102.MoveToX = -1;
            mode00102.MoveToY = -1;
            mode00102.OnAnimationEnded = "none";
            mode00102.OnCollisionBottom = "none";
            mode00102.OnCollisionLeft = "none";
            mode00102.OnCollisionRight = "none";
            mode00102.OnCollisionTop = "none";
            mode00102.OnCondition = "none";
            mode00102.OnConditionCounter = "none";
            mode00102.OnConditionOperator = "none";
            mode00102.OnConditionValue = 1;
            mode00102.OnDamaged = "dyingStart";
            mode00102.OnHitByRad = "";
            mode00102.OnHitPointPercent = "dyingStart";
            mode00102.OnHitPointPercentValue = 15;
            mode00102.OnHitRad = "none";
            mode00102.OnXPixelsAwayRad = "none";
            mode00102.OnXPixelsAwayRadBack = true;
            mode00102.OnXPixelsAwayRadFront = true;
            mode00102.OnXPixelsAwayRadValue = 0;
            mode00102.OnXPixelsFromRad = "none";
            mode00102.OnXPixelsFromRadBack = true;
            mode00102.OnXPixelsFromRadFront = true;
            mode00102.OnXPixelsFromRadValue = 350;
            mode00102.OnYPixelsAwayRad = "none";
            mode00102.OnYPixelsAwayRadAbove = true;
            mode00102.OnYPixelsAwayRadBelow = true;
            mode00102.OnYPixelsAwayRadValue = 0;
            // This is the only mode with a distance trigger that names a mode. OnYPixelsFromRad
            // names duckShooting with value 150, and both the Above and Below flags are set, so a
            // vertical gap on either side counts toward the 150 threshold.
            mode00102.OnYPixelsFromRad = "duckShooting";
            mode00102.OnYPixelsFromRadAbove = true;
            mode00102.OnYPixelsFromRadBelow = true;
            mode00102.OnYPixelsFromRadValue = 150;
            // Spawns "enemies:1012" at an interval of 300, offset by (20, 35), with the sound
            // "smallShoot". If 300 ms is the repeat period, the 3500 ms stay allows at most 3500 /
            // 300 = 11 spawns, fewer if the distance trigger ends the mode early.
            mode00102.SpawnAfterXMilliseconds = "enemies:1012";
            mode00102.SpawnAfterXMillisecondsDirection = "same";
            mode00102.SpawnAfterXMillisecondsOffsetX = 20;
            mode00102.SpawnAfterXMillisecondsOffsetY = 35;
            mode00102.SpawnAfterXMillisecondsSound = "smallShoot";
            mode00102.SpawnAfterXMillisecondsValue = 300;
            mode00102.SpawnAfterXMillisecondsX = -1;
            mode00102.SpawnAfterXMillisecondsY = -1;
            mode00102.TurnAwayFromRad = false;
            mode00102.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)System.Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "vulnerable", true);
            mode00102.XFollowRad = false;
            mode00102.XReverseAtEdge = false;
            mode00102.XReverseAtScreenEdge = false;
            // XSpeed 5 equals XSpeedMax 5 here, and XReverseOnCollision is true, so running into a
            // wall is set to turn the boss around rather than stop it.
            mode00102.XReverseOnCollision = true;
            mode00102.XReverseOnDamage = false;
            mode00102.XReverseOnHitRad = false;
            mode00102.XSinPeriod = 0.0f;
            mode00102.XSinRadius = 0.0f;
            mode00102.XSpeed = 5.0f;
            mode00102.XSpeedMax = 5.0f;
            mode00102.YFollowRad = false;
            mode00102.YReverseAtEdge = false;
            mode00102.YReverseAtScreenEdge = false;
            mode00102.YReverseOnCollision = false;
            mode00102.YReverseOnDamage = false;
            mode00102.YReverseOnHitRad = false;
            mode00102.YSinPeriod = 0.0f;
            mode00102.YSinRadius = 0.0f;
            mode00102.YSpeed = 0.0f;
            mode00102.YSpeedMax = 0.0f;
            mode00102.AlwaysFaceRight = false;
            mode00102.IsLightSource = false;
            e.Counters.Add("moderunshootdowncount", 0);
            e.Modes.Add(mode00102);
            // runShoot is appended fourth even though its variable carries suffix 00107. It shares
            // the "runShootLoop" animation with runSpreadShot, and its after-time names
            // jumpImpulse at 3000 ms.
            EnemyMode mode00107 = new EnemyMode();
            mode00107.ActAsCollisionTile = false;
            mode00107.AfterXMilliseconds = "jumpImpulse";
            mode00107.AfterXMillisecondsValue = 3000;
            mode00107.AlwaysFaceLeft = false;
            mode00107.AlwaysFaceRad = false;
            mode00107.AnimationName = "runShootLoop";
            mode00107.HasGravity = true;
            mode00107.ID = "runShoot";
            mode00107.IgnoreWorldCollisions = false;
            mode00107.JumpForce = 0.0f;
            mode00107.JumpInterval = 0;
            mode00107.JumpTime = 0;
            mode00107.LoopAnimation = true;
            mode00107.MoveToDoneMode = "none";
            mode00107.MoveToMilliseconds = 1000;
            mode00107.MoveToX = -1;
            mode00107.MoveToY = -1;
            mode00107.OnAnimationEnded = "none";
            mode00107.OnCollisionBottom = "none";
            mode00107.OnCollisionLeft = "none";
            mode00107.OnCollisionRight = "none";
            mode00107.OnCollisionTop = "none";
            // OnCondition names standFace once the counter written as "JumpCount" is greater than
            // 4. For an integer counter that means from 5 upward.
            mode00107.OnCondition = "standFace";
            mode00107.OnConditionCounter = "JumpCount";
            mode00107.OnConditionOperator = "greater than";
            mode00107.OnConditionValue = 4;
            mode00107.OnDamaged = "dyingStart";
            mode00107.OnHitByRad = "";
            mode00107.OnHitPointPercent = "dyingStart";
            mode00107.OnHitPointPercentValue = 15;
            mode00107.OnHitRad = "none";
            mode00107.OnXPixelsAwayRad = "none";
            mode00107.OnXPixelsAwayRadBack = true;
            mode00107.OnXPixelsAwayRadFront = true;
            mode00107.OnXPixelsAwayRadValue = 0;
            mode00107.OnXPixelsFromRad = "none";
            mode00107.OnXPixelsFromRadBack = true;
            mode00107.OnXPixelsFromRadFront = true;
            mode00107.OnXPixelsFromRadValue = 0;
            mode00107.OnYPixelsAwayRad = "none";
            mode00107.OnYPixelsAwayRadAbove = true;
            mode00107.OnYPixelsAwayRadBelow = true;
            mode00107.OnYPixelsAwayRadValue = 0;
            mode00107.OnYPixelsFromRad = "none";
            mode00107.OnYPixelsFromRadAbove = true;
            mode00107.OnYPixelsFromRadBelow = true;
            mode00107.OnYPixelsFromRadValue = 0;
            // Spawns "enemies:1000" every 850 with offset (30, 0) and the sound "smallShoot". Over
            // the 3000 ms stay that is at most 3000 / 850 = 3 spawns.
            mode00107.SpawnAfterXMilliseconds = "enemies:1000";
            mode00107.SpawnAfterXMillisecondsDirection = "same";
            mode00107.SpawnAfterXMillisecondsOffsetX = 30;
            mode00107.SpawnAfterXMillisecondsOffsetY = 0;
            mode00107.SpawnAfterXMillisecondsSound = "smallShoot";
            mode00107.SpawnAfterXMillisecondsValue = 850;
            mode00107.SpawnAfterXMillisecondsX = -1;
            mode00107.SpawnAfterXMillisecondsY = -1;
            mode00107.TurnAwayFromRad = false;
            mode00107.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)System.Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "vulnerable", true);
            mode00107.XFollowRad = false;
            mode00107.XReverseAtEdge = false;
            mode00107.XReverseAtScreenEdge = false;
            mode00107.XReverseOnCollision = true;
            mode00107.XReverseOnDamage = false;
            mode00107.XReverseOnHitRad = false;
            mode00107.XSinPeriod = 0.0f;
            mode00107.XSinRadius = 0.0f;
            mode00107.XSpeed = 5.0f;
            mode00107.XSpeedMax = 5.0f;
            mode00107.YFollowRad = false;
            mode00107.YReverseAtEdge = false;
            mode00107.YReverseAtScreenEdge = false;
            mode00107.YReverseOnCollision = false;
            mode00107.YReverseOnDamage = false;
            mode00107.YReverseOnHitRad = false;
            mode00107.YSinPeriod = 0.0f;
            mode00107.YSinRadius = 0.0f;
            mode00107.YSpeed = 0.0f;
            mode00107.YSpeedMax = 0.0f;
            mode00107.AlwaysFaceRight = false;
            mode00107.IsLightSource = false;
            e.Counters.Add("moderunshootcount", 0);
            e.Modes.Add(mode00107);
            // duckShooting is entered only through runShootDown's vertical-distance trigger. It
            // stands still (XSpeed 0) with AlwaysFaceRad set, then goes to runSpreadShot after
            // 2000 ms.
            EnemyMode mode00103 = new EnemyMode();
            mode00103.ActAsCollisionTile = false;
            mode00103.AfterXMilliseconds = "runSpreadShot";
            mode00103.AfterXMillisecondsValue = 2000;
            mode00103.AlwaysFaceLeft = false;
            mode00103.AlwaysFaceRad = true;
            mode00103.AnimationName = "duckShootLoop";
            mode00103.HasGravity = true;
            mode00103.ID = "duckShooting";
            mode00103.IgnoreWorldCollisions = false;
            mode00103.JumpForce = 0.0f;
            mode00103.JumpInterval = 0;
            mode00103.JumpTime = 0;
            mode00103.LoopAnimation = true;
            mode00103.MoveToDoneMode = "none";
            mode00103.MoveToMilliseconds = 1000;
            mode00103.MoveToX = -1;
            mode00103.MoveToY = -1;
            mode00103.OnAnimationEnded = "none";
            mode00103.OnCollisionBottom = "none";
            mode00103.OnCollisionLeft = "none";
            mode00103.OnCollisionRight = "none";
            mode00103.OnCollisionTop = "none";
            mode00103.OnCondition = "none";
            mode00103.OnConditionCounter = "none";
            mode00103.OnConditionOperator = "none";
            mode00103.OnConditionValue = 1;
            mode00103.OnDamaged = "dyingStart";
            mode00103.OnHitByRad = "";
            mode00103.OnHitPointPercent = "dyingStart";
            mode00103.OnHitPointPercentValue = 15;
            mode00103.OnHitRad = "none";
            mode00103.OnXPixelsAwayRad = "none";
            mode00103.OnXPixelsAwayRadBack = true;
            mode00103.OnXPixelsAwayRadFront = true;
            mode00103.OnXPixelsAwayRadValue = 0;
            mode00103.OnXPixelsFromRad = "none";
            mode00103.OnXPixelsFromRadBack = true;
            mode00103.OnXPixelsFromRadFront = true;
            mode00103.OnXPixelsFromRadValue = 0;
            mode00103.OnYPixelsAwayRad = "none";
            mode00103.OnYPixelsAwayRadAbove = true;
            mode00103.OnYPixelsAwayRadBelow = true;
            mode00103.OnYPixelsAwayRadValue = 0;
            mode00103.OnYPixelsFromRad = "none";
            mode00103.OnYPixelsFromRadAbove = true;
            mode00103.OnYPixelsFromRadBelow = true;
            mode00103.OnYPixelsFromRadValue = 0;
            // Spawns "enemies:1005" every 250 with offset (45, 70), which gives at most 2000 / 250
            // = 8 spawns in the stay. The same spawn string also appears in laserShot and
            // jumpHold, each with its own rate and offsets.
            mode00103.SpawnAfterXMilliseconds = "enemies:1005";
            mode00103.SpawnAfterXMillisecondsDirection = "same";
            mode00103.SpawnAfterXMillisecondsOffsetX = 45;
            mode00103.SpawnAfterXMillisecondsOffsetY = 70;
            mode00103.SpawnAfterXMillisecondsSound = "smallShoot";
            mode00103.SpawnAfterXMillisecondsValue = 250;
            mode00103.SpawnAfterXMillisecondsX = -1;
            mode00103.SpawnAfterXMillisecondsY = -1;
            mode00103.TurnAwayFromRad = false;
            mode00103.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)System.Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "vulnerable", true);
            mode00103.XFollowRad = false;
            mode00103.XReverseAtEdge = false;
            mode00103.XReverseAtScreenEdge = false;
            mode00103.XReverseOnCollision = false;
            mode00103.XReverseOnDamage = false;
            mode00103.XReverseOnHitRad = false;
            mode00103.XSinPeriod = 0.0f;
            mode00103.XSinRadius = 0.0f;
            mode00103.XSpeed = 0.0f;
            mode00103.XSpeedMax = 0.0f;
            mode00103.YFollowRad = false;
            mode00103.YReverseAtEdge = false;
            mode00103.YReverseAtScreenEdge = false;
            mode00103.YReverseOnCollision = false;
            mode00103.YReverseOnDamage = false;
            mode00103.YReverseOnHitRad = false;
            mode00103.YSinPeriod = 0.0f;
            mode00103.YSinRadius = 0.0f;
            mode00103.YSpeed = 0.0f;
            mode00103.YSpeedMax = 0.0f;
            mode00103.AlwaysFaceRight = false;
            mode00103.IsLightSource = false;
            e.Counters.Add("modeduckshootingcount", 0);
            e.Modes.Add(mode00103);
            // runSpreadShot is reached from duckShooting and from laserShot. After 2000 ms it goes
            // to jumpImpulse, so the firing stages always feed back into the jump loop.
            EnemyMode mode00104 = new EnemyMode();
            mode00104.ActAsCollisionTile = false;
            mode00104.AfterXMilliseconds = "jumpImpulse";
            mode00104.AfterXMillisecondsValue = 2000;
            mode00104.AlwaysFaceLeft = false;
            mode00104.AlwaysFaceRad = false;
            mode00104.AnimationName = "runShootLoop";
            mode00104.HasGravity = true;
            mode00104.ID = "runSpreadShot";
            mode00104.IgnoreWorldCollisions = false;
            mode00104.JumpForce = 0.0f;
            mode00104.JumpInterval = 0;
            mode00104.JumpTime = 0;
            mode00104.LoopAnimation = true;
            mode00104.MoveToDoneMode = "none";
            mode00104.MoveToMilliseconds = 1000;
            mode00104.MoveToX = -1;
            mode00104.MoveToY = -1;
            mode00104.OnAnimationEnded = "none";
            mode00104.OnCollisionBottom = "none";
            mode00104.OnCollisionLeft = "none";
            mode00104.OnCollisionRight = "none";
            mode00104.OnCollisionTop = "none";
            mode00104.OnCondition = "none";
            mode00104.OnConditionCounter = "none";
            mode00104.OnConditionOperator = "none";
            mode00104.OnConditionValue = 1;
            mode00104.OnDamaged = "dyingStart";
            mode00104.OnHitByRad = "";
            mode00104.OnHitPointPercent = "dyingStart";
            mode00104.OnHitPointPercentValue = 15;
            mode00104.OnHitRad = "none";
            mode00104.OnXPixelsAwayRad = "none";
            mode00104.OnXPixelsAwayRadBack = true;
            mode00104.OnXPixelsAwayRadFront = true;
            mode00104.OnXPixelsAwayRadValue = 0;
            mode00104.OnXPixelsFromRad = "none";
            mode00104.OnXPixelsFromRadBack = true;
            mode00104.OnXPixelsFromRadFront = true;
            mode00104.OnXPixelsFromRadValue = 0;
            mode00104.OnYPixelsAwayRad = "none";
            mode00104.OnYPixelsAwayRadAbove = true;
            mode00104.OnYPixelsAwayRadBelow = true;
            mode00104.OnYPixelsAwayRadValue = 0;
            mode00104.OnYPixelsFromRad = "none";
            mode00104.OnYPixelsFromRadAbove = true;
            mode00104.OnYPixelsFromRadBelow = true;
            mode00104.OnYPixelsFromRadValue = 0;
            // Spawns "enemies:2009" every 850 with offset (50, 0). Over the 2000 ms stay that is
            // at most 2000 / 850 = 2 spawns.
            mode00104.SpawnAfterXMilliseconds = "enemies:2009";
            mode00104.SpawnAfterXMillisecondsDirection = "same";
            mode00104.SpawnAfterXMillisecondsOffsetX = 50;
            mode00104.SpawnAfterXMillisecondsOffsetY = 0;
            mode00104.SpawnAfterXMillisecondsSound = "smallShoot";
            mode00104.SpawnAfterXMillisecondsValue = 850;
            mode00104.SpawnAfterXMillisecondsX = -1;
            mode00104.SpawnAfterXMillisecondsY = -1;
            mode00104.TurnAwayFromRad = false;
            mode00104.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)System.Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "vulnerable", true);
            mode00104.XFollowRad = false;
            mode00104.XReverseAtEdge = false;
            mode00104.XReverseAtScreenEdge = false;
            mode00104.XReverseOnCollision = true;
            mode00104.XReverseOnDamage = false;
            mode00104.XReverseOnHitRad = false;
            mode00104.XSinPeriod = 0.0f;
            mode00104.XSinRadius = 0.0f;
            mode00104.XSpeed = 5.0f;
            mode00104.XSpeedMax = 1.0f;
            mode00104.YFollowRad = false;
            mode00104.YReverseAtEdge = false;
            mode00104.YReverseAtScreenEdge = false;
            mode00104.YReverseOnCollision = false;
            mode00104.YReverseOnDamage = false;
            mode00104.YReverseOnHitRad = false;
            mode00104.YSinPeriod = 0.0f;
            mode00104.YSinRadius = 0.0f;
            mode00104.YSpeed = 0.0f;
            mode00104.YSpeedMax = 0.0f;
            mode00104.AlwaysFaceRight = false;
            mode00104.IsLightSource = false;
            e.Counters.Add("moderunspreadshotcount", 0);
            e.Modes.Add(mode00104);
            // standFace is reached from runShootDown's after-time and from the counter conditions
            // in runShoot and jumpImpulse. It holds still with the same "idle" animation as the
            // idle mode, fires nothing, and after 1000 ms moves to laserShot.
            EnemyMode mode00105 = new EnemyMode();
            mode00105.ActAsCollisionTile = false;
            mode00105.AfterXMilliseconds = "laserShot";
            mode00105.AfterXMillisecondsValue = 1000;
            mode00105.AlwaysFaceLeft = false;
            mode00105.AlwaysFaceRad = true;
            mode00105.AnimationName = "idle";
            mode00105.HasGravity = true;
            mode00105.ID = "standFace";
            mode00105.IgnoreWorldCollisions = false;
            mode00105.JumpForce = 0.0f;
            mode00105.JumpInterval = 0;
            mode00105.JumpTime = 0;
            mode00105.LoopAnimation = true;
            mode00105.MoveToDoneMode = "none";
            mode00105.MoveToMilliseconds = 1000;
            mode00105.MoveToX = -1;
            mode00105.MoveToY = -1;
            mode00105.OnAnimationEnded = "none";
            mode00105.OnCollisionBottom = "none";
            mode00105.OnCollisionLeft = "none";
            mode00105.OnCollisionRight = "none";
            mode00105.OnCollisionTop = "none";
            mode00105.OnCondition = "none";
            mode00105.OnConditionCounter = "none";
            mode00105.OnConditionOperator = "none";
            mode00105.OnConditionValue = 1;
            mode00105.OnDamaged = "dyingStart";
            mode00105.OnHitByRad = "";
            mode00105.OnHitPointPercent = "dyingStart";
            mode00105.OnHitPointPercentValue = 15;
            mode00105.OnHitRad = "none";
            mode00105.OnXPixelsAwayRad = "none";
            mode00105.OnXPixelsAwayRadBack = true;
            mode00105.OnXPixelsAwayRadFront = true;
            mode00105.OnXPixelsAwayRadValue = 0;
            mode00105.OnXPixelsFromRad = "none";
            mode00105.OnXPixelsFromRadBack = true;
            mode00105.OnXPixelsFromRadFront = true;
            mode00105.OnXPixelsFromRadValue = 0;
            mode00105.OnYPixelsAwayRad = "none";
            mode00105.OnYPixelsAwayRadAbove = true;
            mode00105.OnYPixelsAwayRadBelow = true;
            mode00105.OnYPixelsAwayRadValue = 0;
            mode00105.OnYPixelsFromRad = "none";
            mode00105.OnYPixelsFromRadAbove = true;
            mode00105.OnYPixelsFromRadBelow = true;
            mode00105.OnYPixelsFromRadValue = 0;
            mode00105.SpawnAfterXMilliseconds = "none";
            mode00105.SpawnAfterXMillisecondsDirection = "none";
            mode00105.SpawnAfterXMillisecondsOffsetX = 0;
            mode00105.SpawnAfterXMillisecondsOffsetY = 0;
            mode00105.SpawnAfterXMillisecondsSound = "none";
            mode00105.SpawnAfterXMillisecondsValue = 1000;
            mode00105.SpawnAfterXMillisecondsX = -1;
            mode00105.SpawnAfterXMillisecondsY = -1;
            mode00105.TurnAwayFromRad = false;
            mode00105.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)System.Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "vulnerable", true);
            mode00105.XFollowRad = false;
            mode00105.XReverseAtEdge = false;
            mode00105.XReverseAtScreenEdge = false;
            mode00105.XReverseOnCollision = false;
            mode00105.XReverseOnDamage = false;
            mode00105.XReverseOnHitRad = false;
            mode00105.XSinPeriod = 0.0f;
            mode00105.XSinRadius = 0.0f;
            mode00105.XSpeed = 0.0f;
            mode00105.XSpeedMax = 0.0f;
            mode00105.YFollowRad = false;
            mode00105.YReverseAtEdge = false;
            mode00105.YReverseAtScreenEdge = false;
            mode00105.YReverseOnCollision = false;
            mode00105.YReverseOnDamage = false;
            mode00105.YReverseOnHitRad = false;
            mode00105.YSinPeriod = 0.0f;
            mode00105.YSinRadius = 0.0f;
            mode00105.YSpeed = 0.0f;
            mode00105.YSpeedMax = 0.0f;
            mode00105.AlwaysFaceRight = false;
            mode00105.IsLightSource = false;
            e.Counters.Add("modestandfacecount", 0);
            e.Modes.Add(mode00105);
            // laserShot has a short firing window: after 200 ms it goes to runSpreadShot. Its
            // spawn interval of 15 is the smallest of any mode; the others use 250 to 850.
            EnemyMode mode00106 = new EnemyMode();
            mode00106.ActAsCollisionTile = false;
            mode00106.AfterXMilliseconds = "runSpreadShot";
            mode00106.AfterXMillisecondsValue = 200;
            mode00106.AlwaysFaceLeft = false;
            mode00106.AlwaysFaceRad = false;
            mode00106.AnimationName = "idleShot";
            mode00106.HasGravity = true;
            mode00106.ID = "laserShot";
            mode00106.IgnoreWorldCollisions = false;
            mode00106.JumpForce = 0.0f;
            mode00106.JumpInterval = 0;
            mode00106.JumpTime = 0;
            mode00106.LoopAnimation = true;
            mode00106.MoveToDoneMode = "none";
            mode00106.MoveToMilliseconds = 1000;
            mode00106.MoveToX = -1;
            mode00106.MoveToY = -1;
            mode00106.OnAnimationEnded = "none";
            mode00106.OnCollisionBottom = "none";
            mode00106.OnCollisionLeft = "none";
            mode00106.OnCollisionRight = "none";
            mode00106.OnCollisionTop = "none";
            mode00106.OnCondition = "none";
            mode00106.OnConditionCounter = "none";
            mode00106.OnConditionOperator = "none";
            mode00106.OnConditionValue = 1;
            mode00106.OnDamaged = "dyingStart";
            mode00106.OnHitByRad = "";
            mode00106.OnHitPointPercent = "dyingStart";
            mode00106.OnHitPointPercentValue = 15;
            mode00106.OnHitRad = "none";
            mode00106.OnXPixelsAwayRad = "none";
            mode00106.OnXPixelsAwayRadBack = true;
            mode00106.OnXPixelsAwayRadFront = true;
            mode00106.OnXPixelsAwayRadValue = 0;
            mode00106.OnXPixelsFromRad = "none";
            mode00106.OnXPixelsFromRadBack = true;
            mode00106.OnXPixelsFromRadFront = true;
            mode00106.OnXPixelsFromRadValue = 0;
            mode00106.OnYPixelsAwayRad = "none";
            mode00106.OnYPixelsAwayRadAbove = true;
            mode00106.OnYPixelsAwayRadBelow = true;
            mode00106.OnYPixelsAwayRadValue = 0;
            mode00106.OnYPixelsFromRad = "none";
            mode00106.OnYPixelsFromRadAbove = true;
            mode00106.OnYPixelsFromRadBelow = true;
            mode00106.OnYPixelsFromRadValue = 0;
            mode00106.SpawnAfterXMilliseconds = "enemies:1005";
            mode00106.SpawnAfterXMillisecondsDirection = "same";
            mode00106.SpawnAfterXMillisecondsOffsetX = 30;
            mode00106.SpawnAfterXMillisecondsOffsetY = 0;
            mode00106.SpawnAfterXMillisecondsSound = "smallShoot";
            // Read as a period, 15 inside a 200 ms window gives 200 / 15 = 13 spawns of
            // "enemies:1005", all with offset (30, 0).
            mode00106.SpawnAfterXMillisecondsValue = 15;
            mode00106.SpawnAfterXMillisecondsX = -1;
            mode00106.SpawnAfterXMillisecondsY = -1;
            mode00106.TurnAwayFromRad = false;
            mode00106.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)System.Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "vulnerable", true);
            mode00106.XFollowRad = false;
            mode00106.XReverseAtEdge = false;
            mode00106.XReverseAtScreenEdge = false;
            mode00106.XReverseOnCollision = false;
            mode00106.XReverseOnDamage = false;
            mode00106.XReverseOnHitRad = false;
            mode00106.XSinPeriod = 0.0f;
            mode00106.XSinRadius = 0.0f;
            mode00106.XSpeed = 0.0f;
            mode00106.XSpeedMax = 0.0f;
            mode00106.YFollowRad = false;
            mode00106.YReverseAtEdge = false;
            mode00106.YReverseAtScreenEdge = false;
            mode00106.YReverseOnCollision = false;
            mode00106.YReverseOnDamage = false;
            mode00106.YReverseOnHitRad = false;
            mode00106.YSinPeriod = 0.0f;
            mode00106.YSinRadius = 0.0f;
            mode00106.YSpeed = 0.0f;
            mode00106.YSpeedMax = 0.0f;
            mode00106.AlwaysFaceRight = false;
            mode00106.IsLightSource = false;
            e.Counters.Add("modelasershotcount", 0);
            e.Modes.Add(mode00106);
            // jumpImpulse and jumpHold hand off to each other. jumpImpulse goes to jumpHold after
            // 20 ms. jumpHold returns to jumpImpulse after 1000 ms or on a bottom collision. The
            // jump itself uses JumpForce 14 with a 20 ms interval.
            EnemyMode mode00108 = new EnemyMode();
            mode00108.ActAsCollisionTile = false;
            mode00108.AfterXMilliseconds = "jumpHold";
            mode00108.AfterXMillisecondsValue = 20;
            mode00108.AlwaysFaceLeft = false;
            mode00108.AlwaysFaceRad = true;
            mode00108.AnimationName = "jumpFlipLoop";
            mode00108.HasGravity = true;
            mode00108.ID = "jumpImpulse";
            mode00108.IgnoreWorldCollisions = false;
            mode00108.JumpForce = 14.0f;
            mode00108.JumpInterval = 20;
            mode00108.JumpTime = 0;
            mode00108.LoopAnimation = true;
            mode00108.MoveToDoneMode = "none";
            mode00108.MoveToMilliseconds = 1000;
            mode00108.MoveToX = -1;
            mode00108.MoveToY = -1;
            mode00108.OnAnimationEnded = "none";
            mode00108.OnCollisionBottom = "none";
            mode00108.OnCollisionLeft = "none";
            mode00108.OnCollisionRight = "none";
            mode00108.OnCollisionTop = "none";
            // The exit from the jumpImpulse and jumpHold loop is this condition: standFace, once
            // the counter written as "jumpHoldCount" is greater than 2 (that is, 3 or more for an
            // integer count). jumpImpulse is entered from the after-times of runShoot and
            // runSpreadShot.
            mode00108.OnCondition = "standFace";
            mode00108.OnConditionCounter = "jumpHoldCount";
            mode00108.OnConditionOperator = "greater than";
            mode00108.OnConditionValue = 2;
            mode00108.OnDamaged = "dyingStart";
            mode00108.OnHitByRad = "";
            mode00108.OnHitPointPercent = "dyingStart";
            mode00108.OnHitPointPercentValue = 15;
            mode00108.OnHitRad = "none";
            mode00108.OnXPixelsAwayRad = "none";
            mode00108.OnXPixelsAwayRadBack = true;
            mode00108.OnXPixelsAwayRadFront = true;
            mode00108.OnXPixelsAwayRadValue = 0;
            mode00108.OnXPixelsFromRad = "none";
            mode00108.OnXPixelsFromRadBack = true;
            mode00108.OnXPixelsFromRadFront = true;
            mode00108.OnXPixelsFromRadValue = 0;
            mode00108.OnYPixelsAwayRad = "none";
            mode00108.OnYPixelsAwayRadAbove = true;
            mode00108.OnYPixelsAwayRadBelow = true;
            mode00108.OnYPixelsAwayRadValue = 0;
            mode00108.OnYPixelsFromRad = "none";
            mode00108.OnYPixelsFromRadAbove = true;
            mode00108.OnYPixelsFromRadBelow = true;
            mode00108.OnYPixelsFromRadValue = 0;
            mode00108.SpawnAfterXMilliseconds = "none";
            mode00108.SpawnAfterXMillisecondsDirection = "none";
            mode00108.SpawnAfterXMillisecondsOffsetX = 0;
            mode00108.SpawnAfterXMillisecondsOffsetY = 0;
            mode00108.SpawnAfterXMillisecondsSound = "none";
            mode00108.SpawnAfterXMillisecondsValue = 1000;
            mode00108.SpawnAfterXMillisecondsX = -1;
            mode00108.SpawnAfterXMillisecondsY = -1;
            mode00108.TurnAwayFromRad = false;
            mode00108.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)System.Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "vulnerable", true);
            mode00108.XFollowRad = false;
            mode00108.XReverseAtEdge = false;
            mode00108.XReverseAtScreenEdge = false;
            mode00108.XReverseOnCollision = false;
            mode00108.XReverseOnDamage = false;
            mode00108.XReverseOnHitRad = false;
            mode00108.XSinPeriod = 0.0f;
            mode00108.XSinRadius = 0.0f;
            mode00108.XSpeed = 5.0f;
            mode00108.XSpeedMax = 5.0f;
            mode00108.YFollowRad = false;
            mode00108.YReverseAtEdge = false;
            mode00108.YReverseAtScreenEdge = false;
            mode00108.YReverseOnCollision = false;
            mode00108.YReverseOnDamage = false;
            mode00108.YReverseOnHitRad = false;
            mode00108.YSinPeriod = 0.0f;
            mode00108.YSinRadius = 0.0f;
            mode00108.YSpeed = 0.0f;
            mode00108.YSpeedMax = 0.0f;
            mode00108.AlwaysFaceRight = false;
            mode00108.IsLightSource = false;
            e.Counters.Add("modejumpimpulsecount", 0);
            e.Modes.Add(mode00108);
            // jumpHold applies no jump force of its own. It keeps XSpeed 5, reverses on collision,
            // and has YSpeedMax 4, the only non-zero vertical maximum in any mode.
            EnemyMode mode00109 = new EnemyMode();
            mode00109.ActAsCollisionTile = false;
            mode00109.AfterXMilliseconds = "jumpImpulse";
            mode00109.AfterXMillisecondsValue = 1000;
            mode00109.AlwaysFaceLeft = false;
            mode00109.AlwaysFaceRad = true;
            mode00109.AnimationName = "jumpFlipLoop";
            mode00109.HasGravity = true;
            mode00109.ID = "jumpHold";
            mode00109.IgnoreWorldCollisions = false;
            mode00109.JumpForce = 0.0f;
            mode00109.JumpInterval = 0;
            mode00109.JumpTime = 0;
            mode00109.LoopAnimation = true;
            mode00109.MoveToDoneMode = "none";
            mode00109.MoveToMilliseconds = 1000;
            mode00109.MoveToX = -1;
            mode00109.MoveToY = -1;
            mode00109.OnAnimationEnded = "none";
            mode00109.OnCollisionBottom = "jumpImpulse";
            mode00109.OnCollisionLeft = "none";
            mode00109.OnCollisionRight = "none";
            mode00109.OnCollisionTop = "none";
            mode00109.OnCondition = "none";
            mode00109.OnConditionCounter = "none";
            mode00109.OnConditionOperator = "none";
            mode00109.OnConditionValue = 1;
            mode00109.OnDamaged = "dyingStart";
            mode00109.OnHitByRad = "";
            mode00109.OnHitPointPercent = "dyingStart";
            mode00109.OnHitPointPercentValue = 15;
            mode00109.OnHitRad = "none";
            mode00109.OnXPixelsAwayRad = "none";
            mode00109.OnXPixelsAwayRadBack = true;
            mode00109.OnXPixelsAwayRadFront = true;
            mode00109.OnXPixelsAwayRadValue = 0;
            mode00109.OnXPixelsFromRad = "none";
            mode00109.OnXPixelsFromRadBack = true;
            mode00109.OnXPixelsFromRadFront = true;
            mode00109.OnXPixelsFromRadValue = 0;
            mode00109.OnYPixelsAwayRad = "none";
            mode00109.OnYPixelsAwayRadAbove = true;
            mode00109.OnYPixelsAwayRadBelow = true;
            mode00109.OnYPixelsAwayRadValue = 0;
            mode00109.OnYPixelsFromRad = "none";
            mode00109.OnYPixelsFromRadAbove = true;
            mode00109.OnYPixelsFromRadBelow = true;
            mode00109.OnYPixelsFromRadValue = 0;
            // Spawns "enemies:1005" every 800 with zero offsets, no sound and direction "none",
            // whereas the other firing modes use "same". That allows at most one spawn within the
            // 1000 ms stay.
            mode00109.SpawnAfterXMilliseconds = "enemies:1005";
            mode00109.SpawnAfterXMillisecondsDirection = "none";
            mode00109.SpawnAfterXMillisecondsOffsetX = 0;
            mode00109.SpawnAfterXMillisecondsOffsetY = 0;
            mode00109.SpawnAfterXMillisecondsSound = "none";
            mode00109.SpawnAfterXMillisecondsValue = 800;
            mode00109.SpawnAfterXMillisecondsX = -1;
            mode00109.SpawnAfterXMillisecondsY = -1;
            mode00109.TurnAwayFromRad = false;
            mode00109.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)System.Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "vulnerable", true);
            mode00109.XFollowRad = false;
            mode00109.XReverseAtEdge = false;
            mode00109.XReverseAtScreenEdge = false;
            mode00109.XReverseOnCollision = true;
            mode00109.XReverseOnDamage = false;
            mode00109.XReverseOnHitRad = false;
            mode00109.XSinPeriod = 0.0f;
            mode00109.XSinRadius = 0.0f;
            mode00109.XSpeed = 5.0f;
            mode00109.XSpeedMax = 5.0f;
            mode00109.YFollowRad = false;
            mode00109.YReverseAtEdge = false;
            mode00109.YReverseAtScreenEdge = false;
            mode00109.YReverseOnCollision = false;
            mode00109.YReverseOnDamage = false;
            mode00109.YReverseOnHitRad = false;
            mode00109.YSinPeriod = 0.0f;
            mode00109.YSinRadius = 0.0f;
            mode00109.YSpeed = 0.0f;
            mode00109.YSpeedMax = 4.0f;
            mode00109.AlwaysFaceRight = false;
            mode00109.IsLightSource = false;
            e.Counters.Add("modejumpholdcount", 0);
            e.Modes.Add(mode00109);
            // dyingStart begins the death sequence. Every earlier mode names it in
            // OnHitPointPercent, and all of them except idle also name it in OnDamaged. None of
            // dyingStart, dyingHold, dying or dead names dyingStart, and their OnDamaged fields
            // are all "none", so damage cannot send the sequence back to its start.
            EnemyMode mode00110 = new EnemyMode();
            mode00110.ActAsCollisionTile = false;
            mode00110.AfterXMilliseconds = "dyingHold";
            mode00110.AfterXMillisecondsValue = 20;
            mode00110.AlwaysFaceLeft = false;
            mode00110.AlwaysFaceRad = true;
            mode00110.AnimationName = "dyingLoop";
            mode00110.HasGravity = true;
            mode00110.ID = "dyingStart";
            mode00110.IgnoreWorldCollisions = false;
            // JumpForce 2 with a 10 ms interval, XSpeed -10 and XSpeedMax 5 configure a small hop
            // with horizontal motion. -10 is the only negative speed in any mode. After 20 ms the
            // mode hands over to dyingHold.
            mode00110.JumpForce = 2.0f;
            mode00110.JumpInterval = 10;
            mode00110.JumpTime = 0;
            mode00110.LoopAnimation = false;
            mode00110.MoveToDoneMode = "none";
            mode00110.MoveToMilliseconds = 1000;
            mode00110.MoveToX = -1;
            mode00110.MoveToY = -1;
            mode00110.OnAnimationEnded = "none";
            mode00110.OnCollisionBottom = "none";
            mode00110.OnCollisionLeft = "none";
            mode00110.OnCollisionRight = "none";
            mode00110.OnCollisionTop = "none";
            mode00110.OnCondition = "none";
            mode00110.OnConditionCounter = "none";
            mode00110.OnConditionOperator = "none";
            mode00110.OnConditionValue = 1;
            mode00110.OnDamaged = "none";
            mode00110.OnHitByRad = "";
            mode00110.OnHitPointPercent = "none";
            mode00110.OnHitPointPercentValue = 0;
            mode00110.OnHitRad = "none";
            mode00110.OnXPixelsAwayRad = "none";
            mode00110.OnXPixelsAwayRadBack = true;
            mode00110.OnXPixelsAwayRadFront = true;
            mode00110.OnXPixelsAwayRadValue = 0;
            mode00110.OnXPixelsFromRad = "none";
            mode00110.OnXPixelsFromRadBack = true;
            mode00110.OnXPixelsFromRadFront = true;
            mode00110.OnXPixelsFromRadValue = 0;
            mode00110.OnYPixelsAwayRad = "none";
            mode00110.OnYPixelsAwayRadAbove = true;
            mode00110.OnYPixelsAwayRadBelow = true;
            mode00110.OnYPixelsAwayRadValue = 0;
            mode00110.OnYPixelsFromRad = "none";
            mode00110.OnYPixelsFromRadAbove = true;
            mode00110.OnYPixelsFromRadBelow = true;
            mode00110.OnYPixelsFromRadValue = 0;
            mode00110.SpawnAfterXMilliseconds = "none";
            mode00110.SpawnAfterXMillisecondsDirection = "none";
            mode00110.SpawnAfterXMillisecondsOffsetX = 0;
            mode00110.SpawnAfterXMillisecondsOffsetY = 0;
            mode00110.SpawnAfterXMillisecondsSound = "none";
            mode00110.SpawnAfterXMillisecondsValue = 1000;
            mode00110.SpawnAfterXMillisecondsX = -1;
            mode00110.SpawnAfterXMillisecondsY = -1;
            mode00110.TurnAwayFromRad = false;
            // All three death-sequence modes use "invulnerableignoreeverything", so the boss
            // cannot be hurt between dyingStart and dying. dead parses back to "vulnerable".
            mode00110.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)System.Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "invulnerableignoreeverything", true);
            mode00110.XFollowRad = false;
            mode00110.XReverseAtEdge = false;
            mode00110.XReverseAtScreenEdge = false;
            mode00110.XReverseOnCollision = false;
            mode00110.XReverseOnDamage = false;
            mode00110.XReverseOnHitRad = false;
            mode00110.XSinPeriod = 0.0f;
            mode00110.XSinRadius = 0.0f;
            mode00110.XSpeed = -10.0f;
            mode00110.XSpeedMax = 5.0f;
            mode00110.YFollowRad = false;
            mode00110.YReverseAtEdge = false;
            mode00110.YReverseAtScreenEdge = false;
            mode00110.YReverseOnCollision = false;
            mode00110.YReverseOnDamage = false;
            mode00110.YReverseOnHitRad = false;
            mode00110.YSinPeriod = 0.0f;
            mode00110.YSinRadius = 0.0f;
            mode00110.YSpeed = 0.0f;
            mode00110.YSpeedMax = 0.0f;
            mode00110.AlwaysFaceRight = false;
            mode00110.IsLightSource = false;
            e.Counters.Add("modedyingstartcount", 0);
            e.Modes.Add(mode00110);
            // dyingHold names dying by two routes, a bottom collision and the 2000 ms after-time.
            // It does not jump, and its XSpeed is 0 with XSpeedMax 5.
            EnemyMode mode00111 = new EnemyMode();
            mode00111.ActAsCollisionTile = false;
            mode00111.AfterXMilliseconds = "dying";
            mode00111.AfterXMillisecondsValue = 2000;
            mode00111.AlwaysFaceLeft = false;
            mode00111.AlwaysFaceRad = true;
            mode00111.AnimationName = "dyingLoop";
            mode00111.HasGravity = true;
            mode00111.ID = "dyingHold";
            mode00111.IgnoreWorldCollisions = false;
            mode00111.JumpForce = 0.0f;
            mode00111.JumpInterval = 0;
            mode00111.JumpTime = 0;
            mode00111.LoopAnimation = false;
            mode00111.MoveToDoneMode = "none";
            mode00111.MoveToMilliseconds = 1000;
            mode00111.MoveToX = -1;
            mode00111.MoveToY = -1;
            mode00111.OnAnimationEnded = "none";
            mode00111.OnCollisionBottom = "dying";
            mode00111.OnCollisionLeft = "none";
            mode00111.OnCollisionRight = "none";
            mode00111.OnCollisionTop = "none";
            mode00111.OnCondition = "none";
            mode00111.OnConditionCounter = "none";
            mode00111.OnConditionOperator = "none";
            mode00111.OnConditionValue = 1;
            mode00111.OnDamaged = "none";
            mode00111.OnHitByRad = "";
            mode00111.OnHitPointPercent = "none";
            mode00111.OnHitPointPercentValue = 0;
            mode00111.OnHitRad = "none";
            mode00111.OnXPixelsAwayRad = "none";
            mode00111.OnXPixelsAwayRadBack = true;
            mode00111.OnXPixelsAwayRadFront = true;
            mode00111.OnXPixelsAwayRadValue = 0;
            mode00111.OnXPixelsFromRad = "none";
            mode00111.OnXPixelsFromRadBack = true;
            mode00111.OnXPixelsFromRadFront = true;
            mode00111.OnXPixelsFromRadValue = 0;
            mode00111.OnYPixelsAwayRad = "none";
            mode00111.OnYPixelsAwayRadAbove = true;
            mode00111.OnYPixelsAwayRadBelow = true;
            mode00111.OnYPixelsAwayRadValue = 0;
            mode00111.OnYPixelsFromRad = "none";
            mode00111.OnYPixelsFromRadAbove = true;
            mode00111.OnYPixelsFromRadBelow = true;
            mode00111.OnYPixelsFromRadValue = 0;
            mode00111.SpawnAfterXMilliseconds = "none";
            mode00111.SpawnAfterXMillisecondsDirection = "none";
            mode00111.SpawnAfterXMillisecondsOffsetX = 0;
            mode00111.SpawnAfterXMillisecondsOffsetY = 0;
            mode00111.SpawnAfterXMillisecondsSound = "none";
            mode00111.SpawnAfterXMillisecondsValue = 1000;
            mode00111.SpawnAfterXMillisecondsX = -1;
            mode00111.SpawnAfterXMillisecondsY = -1;
            mode00111.TurnAwayFromRad = false;
            mode00111.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)System.Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "invulnerableignoreeverything", true);
            mode00111.XFollowRad = false;
            mode00111.XReverseAtEdge = false;
            mode00111.XReverseAtScreenEdge = false;
            mode00111.XReverseOnCollision = false;
            mode00111.XReverseOnDamage = false;
            mode00111.XReverseOnHitRad = false;
            mode00111.XSinPeriod = 0.0f;
            mode00111.XSinRadius = 0.0f;
            mode00111.XSpeed = 0.0f;
            mode00111.XSpeedMax = 5.0f;
            mode00111.YFollowRad = false;
            mode00111.YReverseAtEdge = false;
            mode00111.YReverseAtScreenEdge = false;
            mode00111.YReverseOnCollision = false;
            mode00111.YReverseOnDamage = false;
            mode00111.YReverseOnHitRad = false;
            mode00111.YSinPeriod = 0.0f;
            mode00111.YSinRadius = 0.0f;
            mode00111.YSpeed = 0.0f;
            mode00111.YSpeedMax = 0.0f;
            mode00111.AlwaysFaceRight = false;
            mode00111.IsLightSource = false;
            e.Counters.Add("modedyingholdcount", 0);
            e.Modes.Add(mode00111);
            // dying has two exits. OnHitPointPercent names dead with value 15 (13.5 hit points out
            // of 90 if it is a percentage of the maximum). The 1000 ms after-time names startJump,
            // which leads back into the attack cycle. The modes before it send the boss here
            // through dyingStart, so which exit applies depends on the hit points left at that
            // point.
            EnemyMode mode00112 = new EnemyMode();
            mode00112.ActAsCollisionTile = false;
            mode00112.AfterXMilliseconds = "startJump";
            mode00112.AfterXMillisecondsValue = 1000;
            mode00112.AlwaysFaceLeft = false;
            mode00112.AlwaysFaceRad = true;
            // The "groundDead" animation is used only here; dyingStart and dyingHold share
            // "dyingLoop", and dead uses "dead".
            mode00112.AnimationName = "groundDead";
            mode00112.HasGravity = true;
            mode00112.ID = "dying";
            mode00112.IgnoreWorldCollisions = false;
            mode00112.JumpForce = 0.0f;
            mode00112.JumpInterval = 0;
            mode00112.JumpTime = 0;
            mode00112.LoopAnimation = false;
            mode00112.MoveToDoneMode = "none";
            mode00112.MoveToMilliseconds = 1000;
            mode00112.MoveToX = -1;
            mode00112.MoveToY = -1;
            mode00112.OnAnimationEnded = "none";
            mode00112.OnCollisionBottom = "none";
            mode00112.OnCollisionLeft = "none";
            mode00112.OnCollisionRight = "none";
            mode00112.OnCollisionTop = "none";
            mode00112.OnCondition = "none";
            mode00112.OnConditionCounter = "none";
            mode00112.OnConditionOperator = "none";
            mode00112.OnConditionValue = 1;
            mode00112.OnDamaged = "none";
            mode00112.OnHitByRad = "";
            mode00112.OnHitPointPercent = "dead";
            mode00112.OnHitPointPercentValue = 15;
            mode00112.OnHitRad = "none";
            mode00112.OnXPixelsAwayRad = "none";
            mode00112.OnXPixelsAwayRadBack = true;
            mode00112.OnXPixelsAwayRadFront = true;
            mode00112.OnXPixelsAwayRadValue = 0;
            mode00112.OnXPixelsFromRad = "none";
            mode00112.OnXPixelsFromRadBack = true;
            mode00112.OnXPixelsFromRadFront = true;
            mode00112.OnXPixelsFromRadValue = 0;
            mode00112.OnYPixelsAwayRad = "none";
            mode00112.OnYPixelsAwayRadAbove = true;
            mode00112.OnYPixelsAwayRadBelow = true;
            mode00112.OnYPixelsAwayRadValue = 0;
            mode00112.OnYPixelsFromRad = "none";
            mode00112.OnYPixelsFromRadAbove = true;
            mode00112.OnYPixelsFromRadBelow = true;
            mode00112.OnYPixelsFromRadValue = 0;
            mode00112.SpawnAfterXMilliseconds = "none";
            mode00112.SpawnAfterXMillisecondsDirection = "none";
            mode00112.SpawnAfterXMillisecondsOffsetX = 0;
            mode00112.SpawnAfterXMillisecondsOffsetY = 0;
            mode00112.SpawnAfterXMillisecondsSound = "none";
            mode00112.SpawnAfterXMillisecondsValue = 1000;
            mode00112.SpawnAfterXMillisecondsX = -1;
            mode00112.SpawnAfterXMillisecondsY = -1;
            mode00112.TurnAwayFromRad = false;
            mode00112.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)System.Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "invulnerableignoreeverything", true);
            mode00112.XFollowRad = false;
            mode00112.XReverseAtEdge = false;
            mode00112.XReverseAtScreenEdge = false;
            mode00112.XReverseOnCollision = false;
            mode00112.XReverseOnDamage = false;
            mode00112.XReverseOnHitRad = false;
            mode00112.XSinPeriod = 0.0f;
            mode00112.XSinRadius = 0.0f;
            mode00112.XSpeed = 0.0f;
            mode00112.XSpeedMax = 0.0f;
            mode00112.YFollowRad = false;
            mode00112.YReverseAtEdge = false;
            mode00112.YReverseAtScreenEdge = false;
            mode00112.YReverseOnCollision = false;
            mode00112.YReverseOnDamage = false;
            mode00112.YReverseOnHitRad = false;
            mode00112.YSinPeriod = 0.0f;
            mode00112.YSinRadius = 0.0f;
            mode00112.YSpeed = 0.0f;
            mode00112.YSpeedMax = 0.0f;
            mode00112.AlwaysFaceRight = false;
            mode00112.IsLightSource = false;
            e.Counters.Add("modedyingcount", 0);
            e.Modes.Add(mode00112);
            // dead names no mode in any trigger field. AfterXMilliseconds is "none" and every
            // other trigger is "none" or empty, so nothing in this list leads out of it. It plays
            // "dead" without looping and parses its Vulnerability as "vulnerable".
            EnemyMode mode00113 = new EnemyMode();
            mode00113.ActAsCollisionTile = false;
            mode00113.AfterXMilliseconds = "none";
            mode00113.AfterXMillisecondsValue = 2000;
            mode00113.AlwaysFaceLeft = false;
            mode00113.AlwaysFaceRad = true;
            mode00113.AnimationName = "dead";
            mode00113.HasGravity = true;
            mode00113.ID = "dead";
            mode00113.IgnoreWorldCollisions = false;
            mode00113.JumpForce = 0.0f;
            mode00113.JumpInterval = 0;
            mode00113.JumpTime = 0;
            mode00113.LoopAnimation = false;
            mode00113.MoveToDoneMode = "none";
            mode00113.MoveToMilliseconds = 1000;
            mode00113.MoveToX = -1;
            mode00113.MoveToY = -1;
            mode00113.OnAnimationEnded = "none";
            mode00113.OnCollisionBottom = "none";
            mode00113.OnCollisionLeft = "none";
            mode00113.OnCollisionRight = "none";
            mode00113.OnCollisionTop = "none";
            mode00113.OnCondition = "none";
            mode00113.OnConditionCounter = "none";
            mode00113.OnConditionOperator = "none";
            mode00113.OnConditionValue = 1;
            mode00113.OnDamaged = "none";
            mode00113.OnHitByRad = "";
            mode00113.OnHitPointPercent = "none";
            mode00113.OnHitPointPercentValue = 15;
            mode00113.OnHitRad = "none";
            mode00113.OnXPixelsAwayRad = "none";
            mode00113.OnXPixelsAwayRadBack = true;
            mode00113.OnXPixelsAwayRadFront = true;
            mode00113.OnXPixelsAwayRadValue = 0;
            mode00113.OnXPixelsFromRad = "none";
            mode00113.OnXPixelsFromRadBack = true;
            mode00113.OnXPixelsFromRadFront = true;
            mode00113.OnXPixelsFromRadValue = 0;
            mode00113.OnYPixelsAwayRad = "none";
            mode00113.OnYPixelsAwayRadAbove = true;
            mode00113.OnYPixelsAwayRadBelow = true;
            mode00113.OnYPixelsAwayRadValue = 0;
            mode00113.OnYPixelsFromRad = "none";
            mode00113.OnYPixelsFromRadAbove = true;
            mode00113.OnYPixelsFromRadBelow = true;
            mode00113.OnYPixelsFromRadValue = 0;
            mode00113.SpawnAfterXMilliseconds = "none";
            mode00113.SpawnAfterXMillisecondsDirection = "none";
            mode00113.SpawnAfterXMillisecondsOffsetX = 0;
            mode00113.SpawnAfterXMillisecondsOffsetY = 0;
            mode00113.SpawnAfterXMillisecondsSound = "none";
            mode00113.SpawnAfterXMillisecondsValue = 1000;
            mode00113.SpawnAfterXMillisecondsX = -1;
            mode00113.SpawnAfterXMillisecondsY = -1;
            mode00113.TurnAwayFromRad = false;
            mode00113.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)System.Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "vulnerable", true);
            mode00113.XFollowRad = false;
            mode00113.XReverseAtEdge = false;
            mode00113.XReverseAtScreenEdge = false;
            mode00113.XReverseOnCollision = false;
            mode00113.XReverseOnDamage = false;
            mode00113.XReverseOnHitRad = false;
            mode00113.XSinPeriod = 0.0f;
            mode00113.XSinRadius = 0.0f;
            mode00113.XSpeed = 0.0f;
            mode00113.XSpeedMax = 0.0f;
            mode00113.YFollowRad = false;
            mode00113.YReverseAtEdge = false;
            mode00113.YReverseAtScreenEdge = false;
            mode00113.YReverseOnCollision = false;
            mode00113.YReverseOnDamage = false;
            mode00113.YReverseOnHitRad = false;
            mode00113.YSinPeriod = 0.0f;
            mode00113.YSinRadius = 0.0f;
            mode00113.YSpeed = 0.0f;
            mode00113.YSpeedMax = 0.0f;
            mode00113.AlwaysFaceRight = false;
            mode00113.IsLightSource = false;
            e.Counters.Add("modedeadcount", 0);
            e.Modes.Add(mode00113);
            // The returned Enemy carries fourteen modes and eighteen counters: four general ones
            // plus one per mode.
            return e;
        }
    }
}
