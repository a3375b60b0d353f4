/*
 * Builds and returns a new Enemy configured entirely by literal values: it loads a sprite sheet
 * and animation data from one XML path, sets body, damage, sound and death-spawn settings, and
 * then appends six EnemyMode objects, idle first and attacking last. The modes refer to one
 * another only through string fields whose values match other modes' ID strings, so the
 * transitions form a graph held in text rather than in code. Each call allocates its own Enemy,
 * mode list and mode objects, so no state is shared between calls. The GraphicsDevice is used only
 * to load the sprite sheet. The mode list must be created before the regions that add to it.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        // Construction worker with a hammer.
        public static Enemy Getgrenada_constructionWorker(GraphicsDevice graphics)
        {
            // A fresh instance is created on every call, so callers may change the returned
            // enemy's fields without affecting other enemies built by this method.
            Enemy enemy = new Enemy();
            // The graphics device is passed through only here. The same XML path is repeated on
            // the next line, so both literals must change together or the sprite sheet and the
            // animation data will come from different files. The doubled backslash is a C# escape
            // that yields a single backslash in the path.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\grenada_constructionWorker.xml");
            // The animation names chosen by the modes below ("idle", "hammer", "duck", "block",
            // "up") are strings passed to the engine. Their pairing with this XML file is not
            // checked anywhere in this method.
            enemy.animationHelper = new AnimationHelper("animations\\grenada_constructionWorker.xml", string.Empty);
            // Width and height are set independently: the width keeps -1, the same value used for
            // every MoveTo and spawn coordinate below, while the height is a concrete 60.
            enemy.OverrideWidth = -1;
            enemy.OverrideHeight = 60;
            enemy.OffsetX = 0;
            // A vertical offset of -20 is paired with a zero horizontal offset. Only the Y
            // placement of the sprite is shifted.
            enemy.OffsetY = -20;
            // DestroyOnCollion is spelled as the Enemy class declares it. Both of these collision
            // flags are false for this enemy.
            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = false;
            // The hit-point total of 12 is the only health figure in this method. No mode below
            // changes it, and none sets an OnHitPointPercent target.
            enemy.MaxHitPoints = 12;
            enemy.ShakeScreenOnDeath = false;
            enemy.DamagePoints = 1;
            // Three of the four touch-damage sides are enabled; only the top side is off.
            // DamagePoints of 1 is the single damage amount configured at the enemy level.
            enemy.TouchDamageTop = false;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true matches "SmallScrap" against the ScrapType member
            // names regardless of letter case. If no member matches, it throws ArgumentException,
            // so the whole method fails instead of returning a partly built enemy. The same holds
            // for every Vulnerability parse below.
            enemy.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "SmallScrap", true);
            enemy.DrainDamage = 0;
            // The interval of 1000 is stored alongside a drain amount of 0. The two values are set
            // separately, and this method does nothing further with either one.
            enemy.DrainDamageInterval = 1000;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = "";
            // Gravity is enabled here at the enemy level and again in every one of the six modes
            // below, so no mode turns it off.
            enemy.HasGravity = true;
            enemy.Mass = 16f;
            enemy.DamageEffect = "ImpactDebrisDark";
            enemy.DamageSound = "damageAlternate";
            enemy.DeathSound = "smallDeath";
            // The death-spawn reference uses the same "enemies:" prefix form as the attacking
            // mode's timed spawn. Its X and Y of -1 and zero offsets match the defaults used by
            // the modes' spawn settings.
            enemy.SpawnOnDeath = "enemies:2005";
            enemy.SpawnOnDeathDirection = "same";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;
            // The list must exist before any region below calls Modes.Add. The final list order is
            // the order of the regions: idle, idleHammering, duck, blocking, unblocking,
            // attacking.
            enemy.Modes = new List<EnemyMode>();
            // These four counters are added before any mode-specific counter. None of the modes'
            // OnConditionCounter fields names them; every one of those fields holds "none".
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);
            #region Enemy Mode: idle
            // In the idle mode, the only transition string that is not "none" is
            // AfterXMilliseconds, which points to duck. No other mode in this method names "idle"
            // as a target, so once left, idle is not re-entered through these strings.
            EnemyMode enemyModeidle = new EnemyMode();
            enemyModeidle.ActAsCollisionTile = false;
            enemyModeidle.AfterXMilliseconds = "duck";
            // A value of 1 is the smallest timer value set anywhere in this method. Compare it
            // with 100 for duck and unblocking, 1000 for the hammering modes and 4000 for
            // blocking.
            enemyModeidle.AfterXMillisecondsValue = 1;
            enemyModeidle.AlwaysFaceLeft = false;
            enemyModeidle.AlwaysFaceRad = false;
            enemyModeidle.AnimationName = "idle";
            enemyModeidle.HasGravity = true;
            enemyModeidle.ID = "idle";
            enemyModeidle.IgnoreWorldCollisions = false;
            enemyModeidle.JumpForce = 0f;
            enemyModeidle.JumpInterval = 0;
            enemyModeidle.JumpTime = 0;
            enemyModeidle.LoopAnimation = true;
            enemyModeidle.MoveToDoneMode = "none";
            enemyModeidle.MoveToMilliseconds = 1000;
            enemyModeidle.MoveToX = -1;
            enemyModeidle.MoveToY = -1;
            enemyModeidle.OnAnimationEnded = "none";
            enemyModeidle.OnCollisionBottom = "none";
            enemyModeidle.OnCollisionLeft = "none";
            enemyModeidle.OnCollisionRight = "none";
            enemyModeidle.OnCollisionTop = "none";
            enemyModeidle.OnCondition = "none";
            enemyModeidle.OnConditionCounter = "none";
            // Only this mode sets the condition operator to "greater than"; the other five use
            // "none". In every mode the condition and counter fields are "none" and the value is
            // 0.
            enemyModeidle.OnConditionOperator = "greater than";
            enemyModeidle.OnConditionValue = 0;
            enemyModeidle.OnDamaged = "none";
            enemyModeidle.OnHitByRad = "";
            enemyModeidle.OnHitPointPercent = "none";
            enemyModeidle.OnHitPointPercentValue = 0;
            enemyModeidle.OnHitRad = "none";
            enemyModeidle.OnXPixelsAwayRad = "none";
            enemyModeidle.OnXPixelsAwayRadBack = true;
            enemyModeidle.OnXPixelsAwayRadFront = true;
            enemyModeidle.OnXPixelsAwayRadValue = 0;
            enemyModeidle.OnXPixelsFromRad = "none";
            enemyModeidle.OnXPixelsFromRadBack = true;
            enemyModeidle.OnXPixelsFromRadFront = true;
            enemyModeidle.OnXPixelsFromRadValue = 0;
            enemyModeidle.OnYPixelsAwayRad = "none";
            enemyModeidle.OnYPixelsAwayRadAbove = true;
            enemyModeidle.OnYPixelsAwayRadBelow = true;
            enemyModeidle.OnYPixelsAwayRadValue = 0;
            enemyModeidle.OnYPixelsFromRad = "none";
            enemyModeidle.OnYPixelsFromRadAbove = true;
            enemyModeidle.OnYPixelsFromRadBelow = true;
            enemyModeidle.OnYPixelsFromRadValue = 0;
            enemyModeidle.SpawnAfterXMilliseconds = "none";
            enemyModeidle.SpawnAfterXMillisecondsDirection = "same";
            enemyModeidle.SpawnAfterXMillisecondsOffsetX = 0;
            enemyModeidle.SpawnAfterXMillisecondsOffsetY = 0;
            // This mode writes "None" with a capital N and uses "same" for the spawn direction.
            // The later modes use lowercase "none" for both, except attacking, whose direction is
            // "same". The spawn target itself is "none" here.
            enemyModeidle.SpawnAfterXMillisecondsSound = "None";
            enemyModeidle.SpawnAfterXMillisecondsValue = 1000;
            enemyModeidle.SpawnAfterXMillisecondsX = -1;
            enemyModeidle.SpawnAfterXMillisecondsY = -1;
            enemyModeidle.TurnAwayFromRad = false;
            // Vulnerability is parsed per mode. Every mode except blocking uses "vulnerable", so
            // blocking is the only mode that changes how this enemy takes hits.
            enemyModeidle.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            enemyModeidle.XFollowRad = false;
            enemyModeidle.XReverseAtEdge = false;
            enemyModeidle.XReverseAtScreenEdge = false;
            enemyModeidle.XReverseOnCollision = false;
            enemyModeidle.XReverseOnDamage = false;
            enemyModeidle.XReverseOnHitRad = false;
            enemyModeidle.XSinPeriod = 0f;
            enemyModeidle.XSinRadius = 0f;
            enemyModeidle.XSpeed = 0f;
            enemyModeidle.XSpeedMax = 0f;
            enemyModeidle.YFollowRad = false;
            enemyModeidle.YReverseAtEdge = false;
            enemyModeidle.YReverseAtScreenEdge = false;
            enemyModeidle.YReverseOnCollision = false;
            enemyModeidle.YReverseOnDamage = false;
            enemyModeidle.YReverseOnHitRad = false;
            enemyModeidle.YSinPeriod = 0f;
            enemyModeidle.YSinRadius = 0f;
            enemyModeidle.YSpeed = 0f;
            enemyModeidle.YSpeedMax = 0f;
            enemyModeidle.AlwaysFaceRight = false;
            enemyModeidle.IsLightSource = false;
            // Each mode-count key is "mode", then the mode ID in lowercase, then "count". For
            // example, the ID idleHammering gives "modeidlehammeringcount". If an ID is renamed,
            // this key and every transition string naming that ID need to change with it.
            enemy.Counters.Add("modeidlecount", 0);
            // Appending after all fields are set keeps each mode fully configured before it
            // becomes reachable through Modes.
            enemy.Modes.Add(enemyModeidle);
            #endregion
            #region Enemy Mode: idleHammering
            // The idleHammering mode is reached only from unblocking's OnAnimationEnded. It has
            // two exits: taking damage leads to duck, and the X-distance check with value 250
            // leads to attacking.
            EnemyMode enemyModeidleHammering = new EnemyMode();
            enemyModeidleHammering.ActAsCollisionTile = false;
            enemyModeidleHammering.AfterXMilliseconds = "none";
            enemyModeidleHammering.AfterXMillisecondsValue = 1000;
            enemyModeidleHammering.AlwaysFaceLeft = false;
            // Facing the Rad is turned on in the three modes where the enemy hammers or blocks
            // (idleHammering, blocking, attacking). It is off in idle, duck and unblocking.
            enemyModeidleHammering.AlwaysFaceRad = true;
            // The animation name differs from the mode ID. This mode and attacking both play
            // "hammer", so the two are distinguished only by their fields, such as attacking's
            // XSpeed and timed spawn.
            enemyModeidleHammering.AnimationName = "hammer";
            enemyModeidleHammering.HasGravity = true;
            enemyModeidleHammering.ID = "idleHammering";
            enemyModeidleHammering.IgnoreWorldCollisions = false;
            enemyModeidleHammering.JumpForce = 0f;
            enemyModeidleHammering.JumpInterval = 0;
            enemyModeidleHammering.JumpTime = 0;
            enemyModeidleHammering.LoopAnimation = true;
            enemyModeidleHammering.MoveToDoneMode = "none";
            enemyModeidleHammering.MoveToMilliseconds = 1000;
            enemyModeidleHammering.MoveToX = -1;
            enemyModeidleHammering.MoveToY = -1;
            enemyModeidleHammering.OnAnimationEnded = "none";
            enemyModeidleHammering.OnCollisionBottom = "none";
            enemyModeidleHammering.OnCollisionLeft = "none";
            enemyModeidleHammering.OnCollisionRight = "none";
            enemyModeidleHammering.OnCollisionTop = "none";
            enemyModeidleHammering.OnCondition = "none";
            enemyModeidleHammering.OnConditionCounter = "none";
            enemyModeidleHammering.OnConditionOperator = "none";
            enemyModeidleHammering.OnConditionValue = 0;
            // Only this mode sets OnDamaged to a target. Damage taken in any other mode triggers
            // no mode change through this field.
            enemyModeidleHammering.OnDamaged = "duck";
            enemyModeidleHammering.OnHitByRad = "";
            enemyModeidleHammering.OnHitPointPercent = "none";
            enemyModeidleHammering.OnHitPointPercentValue = 0;
            enemyModeidleHammering.OnHitRad = "none";
            enemyModeidleHammering.OnXPixelsAwayRad = "none";
            enemyModeidleHammering.OnXPixelsAwayRadBack = true;
            enemyModeidleHammering.OnXPixelsAwayRadFront = true;
            enemyModeidleHammering.OnXPixelsAwayRadValue = 0;
            // This mode uses the "From" distance trigger with a value of 250 to move to attacking.
            // Blocking uses the separate "Away" trigger with a value of 400. Both check the front
            // and the back side, since all four side flags are true.
            enemyModeidleHammering.OnXPixelsFromRad = "attacking";
            enemyModeidleHammering.OnXPixelsFromRadBack = true;
            enemyModeidleHammering.OnXPixelsFromRadFront = true;
            enemyModeidleHammering.OnXPixelsFromRadValue = 250;
            enemyModeidleHammering.OnYPixelsAwayRad = "none";
            enemyModeidleHammering.OnYPixelsAwayRadAbove = true;
            enemyModeidleHammering.OnYPixelsAwayRadBelow = true;
            enemyModeidleHammering.OnYPixelsAwayRadValue = 0;
            enemyModeidleHammering.OnYPixelsFromRad = "none";
            enemyModeidleHammering.OnYPixelsFromRadAbove = true;
            enemyModeidleHammering.OnYPixelsFromRadBelow = true;
            enemyModeidleHammering.OnYPixelsFromRadValue = 0;
            enemyModeidleHammering.SpawnAfterXMilliseconds = "none";
            enemyModeidleHammering.SpawnAfterXMillisecondsDirection = "none";
            enemyModeidleHammering.SpawnAfterXMillisecondsOffsetX = 0;
            enemyModeidleHammering.SpawnAfterXMillisecondsOffsetY = 0;
            enemyModeidleHammering.SpawnAfterXMillisecondsSound = "none";
            enemyModeidleHammering.SpawnAfterXMillisecondsValue = 1000;
            enemyModeidleHammering.SpawnAfterXMillisecondsX = -1;
            enemyModeidleHammering.SpawnAfterXMillisecondsY = -1;
            enemyModeidleHammering.TurnAwayFromRad = false;
            enemyModeidleHammering.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            enemyModeidleHammering.XFollowRad = false;
            enemyModeidleHammering.XReverseAtEdge = false;
            enemyModeidleHammering.XReverseAtScreenEdge = false;
            enemyModeidleHammering.XReverseOnCollision = false;
            enemyModeidleHammering.XReverseOnDamage = false;
            enemyModeidleHammering.XReverseOnHitRad = false;
            enemyModeidleHammering.XSinPeriod = 0f;
            enemyModeidleHammering.XSinRadius = 0f;
            enemyModeidleHammering.XSpeed = 0f;
            enemyModeidleHammering.XSpeedMax = 0f;
            enemyModeidleHammering.YFollowRad = false;
            enemyModeidleHammering.YReverseAtEdge = false;
            enemyModeidleHammering.YReverseAtScreenEdge = false;
            enemyModeidleHammering.YReverseOnCollision = false;
            enemyModeidleHammering.YReverseOnDamage = false;
            enemyModeidleHammering.YReverseOnHitRad = false;
            enemyModeidleHammering.YSinPeriod = 0f;
            enemyModeidleHammering.YSinRadius = 0f;
            enemyModeidleHammering.YSpeed = 0f;
            enemyModeidleHammering.YSpeedMax = 0f;
            enemyModeidleHammering.AlwaysFaceRight = false;
            enemyModeidleHammering.IsLightSource = false;
            enemy.Counters.Add("modeidlehammeringcount", 0);
            enemy.Modes.Add(enemyModeidleHammering);
            #endregion
            #region Enemy Mode: duck
            // The duck mode has no timer target; its only exit is OnAnimationEnded, pointing to
            // blocking. It is entered from three places: idle's timer, idleHammering's OnDamaged
            // and attacking's timer.
            EnemyMode enemyModeduck = new EnemyMode();
            enemyModeduck.ActAsCollisionTile = false;
            enemyModeduck.AfterXMilliseconds = "none";
            enemyModeduck.AfterXMillisecondsValue = 100;
            enemyModeduck.AlwaysFaceLeft = false;
            enemyModeduck.AlwaysFaceRad = false;
            enemyModeduck.AnimationName = "duck";
            enemyModeduck.HasGravity = true;
            enemyModeduck.ID = "duck";
            enemyModeduck.IgnoreWorldCollisions = false;
            enemyModeduck.JumpForce = 0f;
            enemyModeduck.JumpInterval = 0;
            enemyModeduck.JumpTime = 0;
            // Looping is off only in this mode. Its animation therefore plays once before the
            // OnAnimationEnded target, blocking, applies.
            enemyModeduck.LoopAnimation = false;
            enemyModeduck.MoveToDoneMode = "none";
            enemyModeduck.MoveToMilliseconds = 1000;
            enemyModeduck.MoveToX = -1;
            enemyModeduck.MoveToY = -1;
            // This target string must match the blocking mode's ID below exactly, letter case
            // included.
            enemyModeduck.OnAnimationEnded = "blocking";
            enemyModeduck.OnCollisionBottom = "none";
            enemyModeduck.OnCollisionLeft = "none";
            enemyModeduck.OnCollisionRight = "none";
            enemyModeduck.OnCollisionTop = "none";
            enemyModeduck.OnCondition = "none";
            enemyModeduck.OnConditionCounter = "none";
            enemyModeduck.OnConditionOperator = "none";
            enemyModeduck.OnConditionValue = 0;
            enemyModeduck.OnDamaged = "none";
            enemyModeduck.OnHitByRad = "";
            enemyModeduck.OnHitPointPercent = "none";
            enemyModeduck.OnHitPointPercentValue = 0;
            enemyModeduck.OnHitRad = "none";
            enemyModeduck.OnXPixelsAwayRad = "none";
            enemyModeduck.OnXPixelsAwayRadBack = true;
            enemyModeduck.OnXPixelsAwayRadFront = true;
            enemyModeduck.OnXPixelsAwayRadValue = 0;
            enemyModeduck.OnXPixelsFromRad = "none";
            enemyModeduck.OnXPixelsFromRadBack = true;
            enemyModeduck.OnXPixelsFromRadFront = true;
            enemyModeduck.OnXPixelsFromRadValue = 0;
            enemyModeduck.OnYPixelsAwayRad = "none";
            enemyModeduck.OnYPixelsAwayRadAbove = true;
            enemyModeduck.OnYPixelsAwayRadBelow = true;
            enemyModeduck.OnYPixelsAwayRadValue = 0;
            enemyModeduck.OnYPixelsFromRad = "none";
            enemyModeduck.OnYPixelsFromRadAbove = true;
            enemyModeduck.OnYPixelsFromRadBelow = true;
            enemyModeduck.OnYPixelsFromRadValue = 0;
            enemyModeduck.SpawnAfterXMilliseconds = "none";
            enemyModeduck.SpawnAfterXMillisecondsDirection = "none";
            enemyModeduck.SpawnAfterXMillisecondsOffsetX = 0;
            enemyModeduck.SpawnAfterXMillisecondsOffsetY = 0;
            enemyModeduck.SpawnAfterXMillisecondsSound = "none";
            enemyModeduck.SpawnAfterXMillisecondsValue = 1000;
            enemyModeduck.SpawnAfterXMillisecondsX = -1;
            enemyModeduck.SpawnAfterXMillisecondsY = -1;
            enemyModeduck.TurnAwayFromRad = false;
            enemyModeduck.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            enemyModeduck.XFollowRad = false;
            enemyModeduck.XReverseAtEdge = false;
            enemyModeduck.XReverseAtScreenEdge = false;
            enemyModeduck.XReverseOnCollision = false;
            enemyModeduck.XReverseOnDamage = false;
            enemyModeduck.XReverseOnHitRad = false;
            enemyModeduck.XSinPeriod = 0f;
            enemyModeduck.XSinRadius = 0f;
            enemyModeduck.XSpeed = 0f;
            enemyModeduck.XSpeedMax = 0f;
            enemyModeduck.YFollowRad = false;
            enemyModeduck.YReverseAtEdge = false;
            enemyModeduck.YReverseAtScreenEdge = false;
            enemyModeduck.YReverseOnCollision = false;
            enemyModeduck.YReverseOnDamage = false;
            enemyModeduck.YReverseOnHitRad = false;
            enemyModeduck.YSinPeriod = 0f;
            enemyModeduck.YSinRadius = 0f;
            enemyModeduck.YSpeed = 0f;
            enemyModeduck.YSpeedMax = 0f;
            enemyModeduck.AlwaysFaceRight = false;
            enemyModeduck.IsLightSource = false;
            enemy.Counters.Add("modeduckcount", 0);
            enemy.Modes.Add(enemyModeduck);
            #endregion
            #region Enemy Mode: blocking
            // The blocking mode has two exits, both to unblocking: a timer with a value of 4000
            // and the X-distance "Away" trigger with a value of 400. Whichever condition the
            // engine detects first decides the moment of the switch.
            EnemyMode enemyModeblocking = new EnemyMode();
            enemyModeblocking.ActAsCollisionTile = false;
            // At 4000, this is the longest timer value in the method. It is four times attacking's
            // 1000 and forty times duck's 100.
            enemyModeblocking.AfterXMilliseconds = "unblocking";
            enemyModeblocking.AfterXMillisecondsValue = 4000;
            enemyModeblocking.AlwaysFaceLeft = false;
            // Blocking keeps the enemy turned toward the Rad while it stands still, because XSpeed
            // and YSpeed are 0 in this mode.
            enemyModeblocking.AlwaysFaceRad = true;
            enemyModeblocking.AnimationName = "block";
            enemyModeblocking.HasGravity = true;
            enemyModeblocking.ID = "blocking";
            enemyModeblocking.IgnoreWorldCollisions = false;
            enemyModeblocking.JumpForce = 0f;
            enemyModeblocking.JumpInterval = 0;
            enemyModeblocking.JumpTime = 0;
            enemyModeblocking.LoopAnimation = true;
            enemyModeblocking.MoveToDoneMode = "none";
            enemyModeblocking.MoveToMilliseconds = 1000;
            enemyModeblocking.MoveToX = -1;
            enemyModeblocking.MoveToY = -1;
            enemyModeblocking.OnAnimationEnded = "none";
            enemyModeblocking.OnCollisionBottom = "none";
            enemyModeblocking.OnCollisionLeft = "none";
            enemyModeblocking.OnCollisionRight = "none";
            enemyModeblocking.OnCollisionTop = "none";
            enemyModeblocking.OnCondition = "none";
            enemyModeblocking.OnConditionCounter = "none";
            enemyModeblocking.OnConditionOperator = "none";
            enemyModeblocking.OnConditionValue = 0;
            enemyModeblocking.OnDamaged = "none";
            enemyModeblocking.OnHitByRad = "";
            enemyModeblocking.OnHitPointPercent = "none";
            enemyModeblocking.OnHitPointPercentValue = 0;
            enemyModeblocking.OnHitRad = "none";
            enemyModeblocking.OnXPixelsAwayRad = "unblocking";
            enemyModeblocking.OnXPixelsAwayRadBack = true;
            enemyModeblocking.OnXPixelsAwayRadFront = true;
            // A value of 400 is larger than idleHammering's 250 trigger. Both fields come from
            // this method; changing one does not update the other.
            enemyModeblocking.OnXPixelsAwayRadValue = 400;
            enemyModeblocking.OnXPixelsFromRad = "none";
            enemyModeblocking.OnXPixelsFromRadBack = true;
            enemyModeblocking.OnXPixelsFromRadFront = true;
            enemyModeblocking.OnXPixelsFromRadValue = 0;
            enemyModeblocking.OnYPixelsAwayRad = "none";
            enemyModeblocking.OnYPixelsAwayRadAbove = true;
            enemyModeblocking.OnYPixelsAwayRadBelow = true;
            enemyModeblocking.OnYPixelsAwayRadValue = 0;
            enemyModeblocking.OnYPixelsFromRad = "none";
            enemyModeblocking.OnYPixelsFromRadAbove = true;
            enemyModeblocking.OnYPixelsFromRadBelow = true;
            enemyModeblocking.OnYPixelsFromRadValue = 0;
            enemyModeblocking.SpawnAfterXMilliseconds = "none";
            enemyModeblocking.SpawnAfterXMillisecondsDirection = "none";
            enemyModeblocking.SpawnAfterXMillisecondsOffsetX = 0;
            enemyModeblocking.SpawnAfterXMillisecondsOffsetY = 0;
            enemyModeblocking.SpawnAfterXMillisecondsSound = "none";
            enemyModeblocking.SpawnAfterXMillisecondsValue = 1000;
            enemyModeblocking.SpawnAfterXMillisecondsX = -1;
            enemyModeblocking.SpawnAfterXMillisecondsY = -1;
            enemyModeblocking.TurnAwayFromRad = false;
            // The string "invulnerablewithricochet" is parsed case-insensitively into
            // EnemyVulnerability. A misspelling here throws when the enemy is built, not when
            // blocking is entered.
            enemyModeblocking.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
            enemyModeblocking.XFollowRad = false;
            enemyModeblocking.XReverseAtEdge = false;
            enemyModeblocking.XReverseAtScreenEdge = false;
            enemyModeblocking.XReverseOnCollision = false;
            enemyModeblocking.XReverseOnDamage = false;
            enemyModeblocking.XReverseOnHitRad = false;
            enemyModeblocking.XSinPeriod = 0f;
            enemyModeblocking.XSinRadius = 0f;
            enemyModeblocking.XSpeed = 0f;
            enemyModeblocking.XSpeedMax = 0f;
            enemyModeblocking.YFollowRad = false;
            enemyModeblocking.YReverseAtEdge = false;
            enemyModeblocking.YReverseAtScreenEdge = false;
            enemyModeblocking.YReverseOnCollision = false;
            enemyModeblocking.YReverseOnDamage = false;
            enemyModeblocking.YReverseOnHitRad = false;
            enemyModeblocking.YSinPeriod = 0f;
            enemyModeblocking.YSinRadius = 0f;
            enemyModeblocking.YSpeed = 0f;
            enemyModeblocking.YSpeedMax = 0f;
            enemyModeblocking.AlwaysFaceRight = false;
            enemyModeblocking.IsLightSource = false;
            enemy.Counters.Add("modeblockingcount", 0);
            enemy.Modes.Add(enemyModeblocking);
            #endregion
            #region Enemy Mode: unblocking
            // The unblocking mode plays the "up" animation and then, through OnAnimationEnded,
            // hands control to idleHammering. That closes the loop duck → blocking → unblocking →
            // idleHammering.
            EnemyMode enemyModeunblocking = new EnemyMode();
            enemyModeunblocking.ActAsCollisionTile = false;
            enemyModeunblocking.AfterXMilliseconds = "none";
            // The value of 100 is paired with AfterXMilliseconds set to "none", so no timer target
            // is named for this mode.
            enemyModeunblocking.AfterXMillisecondsValue = 100;
            enemyModeunblocking.AlwaysFaceLeft = false;
            enemyModeunblocking.AlwaysFaceRad = false;
            enemyModeunblocking.AnimationName = "up";
            enemyModeunblocking.HasGravity = true;
            enemyModeunblocking.ID = "unblocking";
            enemyModeunblocking.IgnoreWorldCollisions = false;
            enemyModeunblocking.JumpForce = 0f;
            enemyModeunblocking.JumpInterval = 0;
            enemyModeunblocking.JumpTime = 0;
            enemyModeunblocking.LoopAnimation = true;
            enemyModeunblocking.MoveToDoneMode = "none";
            enemyModeunblocking.MoveToMilliseconds = 1000;
            enemyModeunblocking.MoveToX = -1;
            enemyModeunblocking.MoveToY = -1;
            // This target must equal the ID "idleHammering" exactly, including the capital H. The
            // counter key for that mode is all lowercase, so the two strings differ.
            enemyModeunblocking.OnAnimationEnded = "idleHammering";
            enemyModeunblocking.OnCollisionBottom = "none";
            enemyModeunblocking.OnCollisionLeft = "none";
            enemyModeunblocking.OnCollisionRight = "none";
            enemyModeunblocking.OnCollisionTop = "none";
            enemyModeunblocking.OnCondition = "none";
            enemyModeunblocking.OnConditionCounter = "none";
            enemyModeunblocking.OnConditionOperator = "none";
            enemyModeunblocking.OnConditionValue = 0;
            enemyModeunblocking.OnDamaged = "none";
            enemyModeunblocking.OnHitByRad = "";
            enemyModeunblocking.OnHitPointPercent = "none";
            enemyModeunblocking.OnHitPointPercentValue = 0;
            enemyModeunblocking.OnHitRad = "none";
            enemyModeunblocking.OnXPixelsAwayRad = "none";
            enemyModeunblocking.OnXPixelsAwayRadBack = true;
            enemyModeunblocking.OnXPixelsAwayRadFront = true;
            enemyModeunblocking.OnXPixelsAwayRadValue = 0;
            enemyModeunblocking.OnXPixelsFromRad = "none";
            enemyModeunblocking.OnXPixelsFromRadBack = true;
            enemyModeunblocking.OnXPixelsFromRadFront = true;
            enemyModeunblocking.OnXPixelsFromRadValue = 0;
            enemyModeunblocking.OnYPixelsAwayRad = "none";
            enemyModeunblocking.OnYPixelsAwayRadAbove = true;
            enemyModeunblocking.OnYPixelsAwayRadBelow = true;
            enemyModeunblocking.OnYPixelsAwayRadValue = 0;
            enemyModeunblocking.OnYPixelsFromRad = "none";
            enemyModeunblocking.OnYPixelsFromRadAbove = true;
            enemyModeunblocking.OnYPixelsFromRadBelow = true;
            enemyModeunblocking.OnYPixelsFromRadValue = 0;
            enemyModeunblocking.SpawnAfterXMilliseconds = "none";
            enemyModeunblocking.SpawnAfterXMillisecondsDirection = "none";
            enemyModeunblocking.SpawnAfterXMillisecondsOffsetX = 0;
            enemyModeunblocking.SpawnAfterXMillisecondsOffsetY = 0;
            enemyModeunblocking.SpawnAfterXMillisecondsSound = "none";
            enemyModeunblocking.SpawnAfterXMillisecondsValue = 1000;
            enemyModeunblocking.SpawnAfterXMillisecondsX = -1;
            enemyModeunblocking.SpawnAfterXMillisecondsY = -1;
            enemyModeunblocking.TurnAwayFromRad = false;
            enemyModeunblocking.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            enemyModeunblocking.XFollowRad = false;
            enemyModeunblocking.XReverseAtEdge = false;
            enemyModeunblocking.XReverseAtScreenEdge = false;
            enemyModeunblocking.XReverseOnCollision = false;
            enemyModeunblocking.XReverseOnDamage = false;
            enemyModeunblocking.XReverseOnHitRad = false;
            enemyModeunblocking.XSinPeriod = 0f;
            enemyModeunblocking.XSinRadius = 0f;
            enemyModeunblocking.XSpeed = 0f;
            enemyModeunblocking.XSpeedMax = 0f;
            enemyModeunblocking.YFollowRad = false;
            enemyModeunblocking.YReverseAtEdge = false;
            enemyModeunblocking.YReverseAtScreenEdge = false;
            enemyModeunblocking.YReverseOnCollision = false;
            enemyModeunblocking.YReverseOnDamage = false;
            enemyModeunblocking.YReverseOnHitRad = false;
            enemyModeunblocking.YSinPeriod = 0f;
            enemyModeunblocking.YSinRadius = 0f;
            enemyModeunblocking.YSpeed = 0f;
            enemyModeunblocking.YSpeedMax = 0f;
            enemyModeunblocking.AlwaysFaceRight = false;
            enemyModeunblocking.IsLightSource = false;
            enemy.Counters.Add("modeunblockingcount", 0);
            enemy.Modes.Add(enemyModeunblocking);
            #endregion
            #region Enemy Mode: attacking
            // The attacking mode is entered only from idleHammering's distance trigger. It leaves
            // for duck through its timer, so a completed attack always passes through duck,
            // blocking and unblocking before hammering again.
            EnemyMode enemyModeattacking = new EnemyMode();
            enemyModeattacking.ActAsCollisionTile = false;
            // The timer value of 1000 for duck is twice the 500 set as the spawn value further
            // down in this same mode.
            enemyModeattacking.AfterXMilliseconds = "duck";
            enemyModeattacking.AfterXMillisecondsValue = 1000;
            enemyModeattacking.AlwaysFaceLeft = false;
            enemyModeattacking.AlwaysFaceRad = true;
            enemyModeattacking.AnimationName = "hammer";
            enemyModeattacking.HasGravity = true;
            enemyModeattacking.ID = "attacking";
            enemyModeattacking.IgnoreWorldCollisions = false;
            enemyModeattacking.JumpForce = 0f;
            enemyModeattacking.JumpInterval = 0;
            enemyModeattacking.JumpTime = 0;
            enemyModeattacking.LoopAnimation = true;
            enemyModeattacking.MoveToDoneMode = "none";
            enemyModeattacking.MoveToMilliseconds = 1000;
            enemyModeattacking.MoveToX = -1;
            enemyModeattacking.MoveToY = -1;
            enemyModeattacking.OnAnimationEnded = "none";
            enemyModeattacking.OnCollisionBottom = "none";
            enemyModeattacking.OnCollisionLeft = "none";
            enemyModeattacking.OnCollisionRight = "none";
            enemyModeattacking.OnCollisionTop = "none";
            enemyModeattacking.OnCondition = "none";
            enemyModeattacking.OnConditionCounter = "none";
            enemyModeattacking.OnConditionOperator = "none";
            enemyModeattacking.OnConditionValue = 0;
            enemyModeattacking.OnDamaged = "none";
            enemyModeattacking.OnHitByRad = "";
            enemyModeattacking.OnHitPointPercent = "none";
            enemyModeattacking.OnHitPointPercentValue = 0;
            enemyModeattacking.OnHitRad = "none";
            enemyModeattacking.OnXPixelsAwayRad = "none";
            enemyModeattacking.OnXPixelsAwayRadBack = true;
            enemyModeattacking.OnXPixelsAwayRadFront = true;
            enemyModeattacking.OnXPixelsAwayRadValue = 0;
            enemyModeattacking.OnXPixelsFromRad = "none";
            enemyModeattacking.OnXPixelsFromRadBack = true;
            enemyModeattacking.OnXPixelsFromRadFront = true;
            enemyModeattacking.OnXPixelsFromRadValue = 0;
            enemyModeattacking.OnYPixelsAwayRad = "none";
            enemyModeattacking.OnYPixelsAwayRadAbove = true;
            enemyModeattacking.OnYPixelsAwayRadBelow = true;
            enemyModeattacking.OnYPixelsAwayRadValue = 0;
            enemyModeattacking.OnYPixelsFromRad = "none";
            enemyModeattacking.OnYPixelsFromRadAbove = true;
            enemyModeattacking.OnYPixelsFromRadBelow = true;
            enemyModeattacking.OnYPixelsFromRadValue = 0;
            // Attacking is the only mode whose timed spawn names a target; the other five hold
            // "none". The direction "same" matches the value used by the enemy-level death spawn.
            enemyModeattacking.SpawnAfterXMilliseconds = "enemies:1023";
            enemyModeattacking.SpawnAfterXMillisecondsDirection = "same";
            enemyModeattacking.SpawnAfterXMillisecondsOffsetX = 0;
            enemyModeattacking.SpawnAfterXMillisecondsOffsetY = 0;
            // The sound "beep1" is set only on this timed spawn. The other modes leave the spawn
            // sound as "none" or "None".
            enemyModeattacking.SpawnAfterXMillisecondsSound = "beep1";
            enemyModeattacking.SpawnAfterXMillisecondsValue = 500;
            enemyModeattacking.SpawnAfterXMillisecondsX = -1;
            enemyModeattacking.SpawnAfterXMillisecondsY = -1;
            enemyModeattacking.TurnAwayFromRad = false;
            enemyModeattacking.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            enemyModeattacking.XFollowRad = false;
            enemyModeattacking.XReverseAtEdge = false;
            enemyModeattacking.XReverseAtScreenEdge = false;
            enemyModeattacking.XReverseOnCollision = false;
            enemyModeattacking.XReverseOnDamage = false;
            enemyModeattacking.XReverseOnHitRad = false;
            enemyModeattacking.XSinPeriod = 0f;
            enemyModeattacking.XSinRadius = 0f;
            // This is the only nonzero speed in any mode; XSpeedMax stays 0 in every mode, this
            // one included. Facing the Rad is also on here, alongside the horizontal speed.
            enemyModeattacking.XSpeed = 85f;
            enemyModeattacking.XSpeedMax = 0f;
            enemyModeattacking.YFollowRad = false;
            enemyModeattacking.YReverseAtEdge = false;
            enemyModeattacking.YReverseAtScreenEdge = false;
            enemyModeattacking.YReverseOnCollision = false;
            enemyModeattacking.YReverseOnDamage = false;
            enemyModeattacking.YReverseOnHitRad = false;
            enemyModeattacking.YSinPeriod = 0f;
            enemyModeattacking.YSinRadius = 0f;
            enemyModeattacking.YSpeed = 0f;
            enemyModeattacking.YSpeedMax = 0f;
            enemyModeattacking.AlwaysFaceRight = false;
            enemyModeattacking.IsLightSource = false;
            // The six mode counters are added in region order, after the four general counters
            // from the start of the method. Each key appears once in this method.
            enemy.Counters.Add("modeattackingcount", 0);
            enemy.Modes.Add(enemyModeattacking);
            #endregion
            // The enemy is returned with all six modes and ten counters in place. Nothing here
            // selects a starting mode; that choice is left to the code that uses the returned
            // enemy.
            return enemy;
        }
    }
}
