using System;
using System.Collections.Generic;
using System.Linq;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Builds the boss as a set of modes linked by their string IDs. Every transition target
        /// below ("idleRev", "startSwoop", "chargeEnd" and so on) has to match the ID of a mode
        /// added to enemy.Modes, so renaming an ID means renaming every string that points to it.
        /// </summary>
        public static Enemy GetBoss_Diva(GraphicsDevice graphics)
        {
            // Create the enemy object
            Enemy enemy = new Enemy();

            #region Base stats/behaviors
            // Animations
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\Boss_Diva.xml");
            enemy.animationHelper = new AnimationHelper("animations\\Boss_Diva.xml", string.Empty);

            // Size and offset
            enemy.OverrideWidth = -1;
            // OverrideHeight 80 and OffsetY -20 size and place the body against the sprite.
            // OverrideWidth -1 leaves the width alone.
            enemy.OverrideHeight = 80;
            enemy.OffsetX = 0;
            enemy.OffsetY = -20;

            // Basic behaviors
            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = false;
            enemy.MaxHitPoints = 100;
            enemy.ShakeScreenOnDeath = false;
            enemy.DamagePoints = 7;
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            // Enum.Parse throws if the name is not a member of ScrapType. The match ignores case
            // because the third argument is true.
            enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType) Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "BossScrap", true);
            enemy.DrainDamage = 0; // Damage that is constantly drained from rad when touching
            enemy.DrainDamageInterval = 1000; // Milliseconds between drain damage
            enemy.CanMoveRad = false;

            // Physics
            enemy.IsBoss = true;
            enemy.Name = "Diana Wraith ";
            // Gravity is off for the boss by default. Only modes that set HasGravity to true turn
            // it on.
            enemy.HasGravity = false;
            enemy.Mass = 32f;

            // Misc
            enemy.DamageEffect = "ImpactSmokeA"; //ImpactSparkA, ImpactSmokeA
            enemy.DamageSound = "damage";
            enemy.DeathSound = "None";


            // Spawn on death
            enemy.SpawnOnDeath = "enemies:2018"; // Enemy to spawn when the Enemy dies (Enemy type name. I.e. blocker)
            enemy.SpawnOnDeathDirection = "same"; // same, left, right
            enemy.SpawnOnDeathX = -1; // Absolute X position (in screen-space coordinates) to spawn the new entity. If blank, spawns at the same location as the old one.
            enemy.SpawnOnDeathY = -1; // Absolute Y position (in screen-space coordinates) to spawn the new entity. If blank, spawns at the same location as the old one.
            enemy.SpawnOnDeathOffsetX = 0; // Offset position (in screen-space coordinates) to spawn the new entity.
            enemy.SpawnOnDeathOffsetY = 0; // Offset position (in screen-space coordinates) to spawn the new entity.


            
            #endregion

            /*****************
              MODES
             *****************/
            enemy.Modes = new List<EnemyMode>();

            // Counters
            enemy.Counters.Add("jumpcount", 0);
            // The fixed counters and the per-mode counters are all added at build time, each under
            // a name used only once in this method.
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);


            EnemyMode enemyModeIdle = new EnemyMode();
            #region Mode: Idle
            // Mode identification
            enemyModeIdle.ActAsCollisionTile = false; // Whether this mode should block all other Tile-based entities

            // Timer-based transitions
            enemyModeIdle.AfterXMilliseconds = "idleRev";
            enemyModeIdle.AfterXMillisecondsValue = 2000;

            // Facing direction
            enemyModeIdle.AlwaysFaceLeft = false;
            enemyModeIdle.AlwaysFaceRad = false;

            // Animation
            enemyModeIdle.AnimationName = "glide_Start";
            enemyModeIdle.HasGravity = false;
            enemyModeIdle.ID = "idle";
            enemyModeIdle.IgnoreWorldCollisions = false;

            // Jumping
            enemyModeIdle.JumpForce = 0;
            enemyModeIdle.JumpInterval = 0;
            enemyModeIdle.JumpTime = 0;

            // Animation
            enemyModeIdle.LoopAnimation = false;
            enemyModeIdle.MoveToDoneMode = "none";
            enemyModeIdle.MoveToMilliseconds = 1000;
            enemyModeIdle.MoveToX = -1; // Position to move to (in absolute screen position)
            enemyModeIdle.MoveToY = -1; // Position to move to (in absolute screen position)

            // Transitions
            enemyModeIdle.OnAnimationEnded = "none";
            enemyModeIdle.OnCollisionBottom = "none";
            enemyModeIdle.OnCollisionLeft = "none";
            enemyModeIdle.OnCollisionRight = "none";
            enemyModeIdle.OnCollisionTop = "none";

            // Custom counter stuff
            enemyModeIdle.OnCondition = "startSwoop";
            enemyModeIdle.OnConditionCounter = "idleRevCount";
            enemyModeIdle.OnConditionOperator = "greater than";
            enemyModeIdle.OnConditionValue = 0;

            enemyModeIdle.OnDamaged = "startSwoop";
            enemyModeIdle.OnHitByRad = "";
            enemyModeIdle.OnHitPointPercent = "none";
            enemyModeIdle.OnHitPointPercentValue = 0;
            enemyModeIdle.OnHitRad = "none";

            enemyModeIdle.OnXPixelsAwayRad = "none";
            enemyModeIdle.OnXPixelsAwayRadBack = true;
            enemyModeIdle.OnXPixelsAwayRadFront = true;
            enemyModeIdle.OnXPixelsAwayRadValue = 0;

            enemyModeIdle.OnXPixelsFromRad = "none";
            enemyModeIdle.OnXPixelsFromRadBack = true;
            enemyModeIdle.OnXPixelsFromRadFront = true;
            enemyModeIdle.OnXPixelsFromRadValue = 0;

            enemyModeIdle.OnYPixelsAwayRad = "none";
            enemyModeIdle.OnYPixelsAwayRadAbove = true;
            enemyModeIdle.OnYPixelsAwayRadBelow = true;
            enemyModeIdle.OnYPixelsAwayRadValue = 0;

            enemyModeIdle.OnYPixelsFromRad = "none";
            enemyModeIdle.OnYPixelsFromRadAbove = true;
            enemyModeIdle.OnYPixelsFromRadBelow = true;
            enemyModeIdle.OnYPixelsFromRadValue = 0;

            // Spawn enemies
            enemyModeIdle.SpawnAfterXMilliseconds = "none"; // Enemy to spawn after the delay (Enemy type name. I.e. blocker)
            enemyModeIdle.SpawnAfterXMillisecondsDirection = "same"; // same, left, right
            enemyModeIdle.SpawnAfterXMillisecondsOffsetX = 0; // Offset position (in screen-space coordinates) to spawn the new entity.
            enemyModeIdle.SpawnAfterXMillisecondsOffsetY = 0; // Offset position (in screen-space coordinates) to spawn the new entity.
            enemyModeIdle.SpawnAfterXMillisecondsSound = "None";
            enemyModeIdle.SpawnAfterXMillisecondsValue = 1000; // in Milliseconds; the delay before spawning the enemy
            enemyModeIdle.SpawnAfterXMillisecondsX = -1; // Absolute X position (in screen-space coordinates) to spawn the new entity. If blank, spawns at the same location as the old one.
            enemyModeIdle.SpawnAfterXMillisecondsY = -1; // Absolute Y position (in screen-space coordinates) to spawn the new entity. If blank, spawns at the same location as the old one.

            // Targeting behaviors
            enemyModeIdle.TurnAwayFromRad = false;
            // The vulnerability is parsed by name at runtime, ignoring case. A misspelt name
            // throws when the boss is built, not when it is compiled.
            enemyModeIdle.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            enemyModeIdle.XFollowRad = false;
            enemyModeIdle.XReverseAtEdge = false;
            enemyModeIdle.XReverseAtScreenEdge = false;
            enemyModeIdle.XReverseOnCollision = false;
            enemyModeIdle.XReverseOnDamage = false;
            enemyModeIdle.XReverseOnHitRad = false;
            enemyModeIdle.XSinPeriod = 0;
            enemyModeIdle.XSinRadius = 0;
            // This speed must keep the same size as the -3 in idleRev, or the back-and-forth glide
            // will drift to one side.
            enemyModeIdle.XSpeed = 3f;
            enemyModeIdle.XSpeedMax = 0f;
            enemyModeIdle.YFollowRad = false;
            enemyModeIdle.YReverseAtEdge = false;
            enemyModeIdle.YReverseAtScreenEdge = false;
            enemyModeIdle.YReverseOnCollision = false;
            enemyModeIdle.YReverseOnDamage = false;
            enemyModeIdle.YReverseOnHitRad = false;
            enemyModeIdle.YSinPeriod = 0;
            enemyModeIdle.YSinRadius = 0;
            enemyModeIdle.YSpeed = 0;
            enemyModeIdle.YSpeedMax = 0;
            enemyModeIdle.AlwaysFaceRight = false;
            enemyModeIdle.IsLightSource = false;
            
            #endregion
            // Each mode's counter is named "mode", then its ID in lower case, then "count". Keep
            // that pattern when adding a mode.
            enemy.Counters.Add("modeidlecount", 0);
            enemy.Modes.Add(enemyModeIdle);


            EnemyMode enemyModeIdleRev = new EnemyMode();
            #region Mode: IdleRev
            // Mode identification
            enemyModeIdleRev.ActAsCollisionTile = false; // Whether this mode should block all other Tile-based entities

            // Timer-based transitions
            enemyModeIdleRev.AfterXMilliseconds = "idle";
            enemyModeIdleRev.AfterXMillisecondsValue = 2000;

            // Facing direction
            enemyModeIdleRev.AlwaysFaceLeft = false;
            enemyModeIdleRev.AlwaysFaceRad = false;

            // Animation
            enemyModeIdleRev.AnimationName = "glide_Start";
            enemyModeIdleRev.HasGravity = false;
            enemyModeIdleRev.ID = "idleRev";
            enemyModeIdleRev.IgnoreWorldCollisions = false;

            // Jumping
            enemyModeIdleRev.JumpForce = 0;
            enemyModeIdleRev.JumpInterval = 0;
            enemyModeIdleRev.JumpTime = 0;

            // Animation
            enemyModeIdleRev.LoopAnimation = false;
            enemyModeIdleRev.MoveToDoneMode = "none";
            enemyModeIdleRev.MoveToMilliseconds = 1000;
            enemyModeIdleRev.MoveToX = -1; // Position to move to (in absolute screen position)
            enemyModeIdleRev.MoveToY = -1; // Position to move to (in absolute screen position)

            // Transitions
            enemyModeIdleRev.OnAnimationEnded = "none";
            enemyModeIdleRev.OnCollisionBottom = "none";
            enemyModeIdleRev.OnCollisionLeft = "none";
            enemyModeIdleRev.OnCollisionRight = "none";
            enemyModeIdleRev.OnCollisionTop = "none";

            // Custom counter stuff
            enemyModeIdleRev.OnCondition = "none";
            enemyModeIdleRev.OnConditionCounter = "none";
            enemyModeIdleRev.OnConditionOperator = "none";
            enemyModeIdleRev.OnConditionValue = 0;

            enemyModeIdleRev.OnDamaged = "startSwoop";
            enemyModeIdleRev.OnHitByRad = "";
            enemyModeIdleRev.OnHitPointPercent = "none";
            enemyModeIdleRev.OnHitPointPercentValue = 0;
            enemyModeIdleRev.OnHitRad = "none";

            enemyModeIdleRev.OnXPixelsAwayRad = "none";
            enemyModeIdleRev.OnXPixelsAwayRadBack = true;
            enemyModeIdleRev.OnXPixelsAwayRadFront = true;
            enemyModeIdleRev.OnXPixelsAwayRadValue = 0;

            enemyModeIdleRev.OnXPixelsFromRad = "none";
            enemyModeIdleRev.OnXPixelsFromRadBack = true;
            enemyModeIdleRev.OnXPixelsFromRadFront = true;
            enemyModeIdleRev.OnXPixelsFromRadValue = 0;

            enemyModeIdleRev.OnYPixelsAwayRad = "none";
            enemyModeIdleRev.OnYPixelsAwayRadAbove = true;
            enemyModeIdleRev.OnYPixelsAwayRadBelow = true;
            enemyModeIdleRev.OnYPixelsAwayRadValue = 0;

            enemyModeIdleRev.OnYPixelsFromRad = "none";
            enemyModeIdleRev.OnYPixelsFromRadAbove = true;
            enemyModeIdleRev.OnYPixelsFromRadBelow = true;
            enemyModeIdleRev.OnYPixelsFromRadValue = 0;

            // Spawn enemies
            enemyModeIdleRev.SpawnAfterXMilliseconds = "none"; // Enemy to spawn after the delay (Enemy type name. I.e. blocker)
            enemyModeIdleRev.SpawnAfterXMillisecondsDirection = "none"; // same, left, right
            enemyModeIdleRev.SpawnAfterXMillisecondsOffsetX = 0; // Offset position (in screen-space coordinates) to spawn the new entity.
            enemyModeIdleRev.SpawnAfterXMillisecondsOffsetY = 0; // Offset position (in screen-space coordinates) to spawn the new entity.
            enemyModeIdleRev.SpawnAfterXMillisecondsSound = "none";
            enemyModeIdleRev.SpawnAfterXMillisecondsValue = 1000; // in Milliseconds; the delay before spawning the enemy
            enemyModeIdleRev.SpawnAfterXMillisecondsX = -1; // Absolute X position (in screen-space coordinates) to spawn the new entity. If blank, spawns at the same location as the old one.
            enemyModeIdleRev.SpawnAfterXMillisecondsY = -1; // Absolute Y position (in screen-space coordinates) to spawn the new entity. If blank, spawns at the same location as the old one.

            // Targeting behaviors
            enemyModeIdleRev.TurnAwayFromRad = false;
            enemyModeIdleRev.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            enemyModeIdleRev.XFollowRad = false;
            enemyModeIdleRev.XReverseAtEdge = false;
            enemyModeIdleRev.XReverseAtScreenEdge = false;
            enemyModeIdleRev.XReverseOnCollision = false;
            enemyModeIdleRev.XReverseOnDamage = false;
            enemyModeIdleRev.XReverseOnHitRad = false;
            enemyModeIdleRev.XSinPeriod = 0;
            enemyModeIdleRev.XSinRadius = 0;
            enemyModeIdleRev.XSpeed = -3f;
            enemyModeIdleRev.XSpeedMax = 0f;
            enemyModeIdleRev.YFollowRad = false;
            enemyModeIdleRev.YReverseAtEdge = false;
            enemyModeIdleRev.YReverseAtScreenEdge = false;
            enemyModeIdleRev.YReverseOnCollision = false;
            enemyModeIdleRev.YReverseOnDamage = false;
            enemyModeIdleRev.YReverseOnHitRad = false;
            enemyModeIdleRev.YSinPeriod = 0;
            enemyModeIdleRev.YSinRadius = 0;
            enemyModeIdleRev.YSpeed = 0;
            enemyModeIdleRev.YSpeedMax = 0;
            enemyModeIdleRev.AlwaysFaceRight = false;
            enemyModeIdleRev.IsLightSource = false;
            
            #endregion
            enemy.Counters.Add("modeidlerevcount", 0);
            enemy.Modes.Add(enemyModeIdleRev);


            EnemyMode enemyModeMoveToTop = new EnemyMode();
            #region Mode: MoveToTop
            // Mode identification
            enemyModeMoveToTop.ActAsCollisionTile = false; // Whether this mode should block all other Tile-based entities

            // Timer-based transitions
            enemyModeMoveToTop.AfterXMilliseconds = "startSwoop";
            enemyModeMoveToTop.AfterXMillisecondsValue = 1500;

            // Facing direction
            enemyModeMoveToTop.AlwaysFaceLeft = false;
            enemyModeMoveToTop.AlwaysFaceRad = false;

            // Animation
            enemyModeMoveToTop.AnimationName = "spin";
            enemyModeMoveToTop.HasGravity = false;
            enemyModeMoveToTop.ID = "moveToTop";
            enemyModeMoveToTop.IgnoreWorldCollisions = false;

            // Jumping
            enemyModeMoveToTop.JumpForce = 8;
            enemyModeMoveToTop.JumpInterval = 1;
            enemyModeMoveToTop.JumpTime = 0;

            // Animation
            enemyModeMoveToTop.LoopAnimation = false;
            enemyModeMoveToTop.MoveToDoneMode = "none";
            enemyModeMoveToTop.MoveToMilliseconds = 1000;
            enemyModeMoveToTop.MoveToX = -1; // Position to move to (in absolute screen position)
            enemyModeMoveToTop.MoveToY = -1; // Position to move to (in absolute screen position)

            // Transitions
            enemyModeMoveToTop.OnAnimationEnded = "none";
            enemyModeMoveToTop.OnCollisionBottom = "none";
            enemyModeMoveToTop.OnCollisionLeft = "none";
            enemyModeMoveToTop.OnCollisionRight = "none";
            enemyModeMoveToTop.OnCollisionTop = "startSwoop";

            // Custom counter stuff
            enemyModeMoveToTop.OnCondition = "moveToBottomLeft";
            enemyModeMoveToTop.OnConditionCounter = "startSwoopCount";
            enemyModeMoveToTop.OnConditionOperator = "greater than";
            enemyModeMoveToTop.OnConditionValue = 3;

            enemyModeMoveToTop.OnDamaged = "none";
            enemyModeMoveToTop.OnHitByRad = "";
            enemyModeMoveToTop.OnHitPointPercent = "none";
            enemyModeMoveToTop.OnHitPointPercentValue = 0;
            enemyModeMoveToTop.OnHitRad = "none";

            enemyModeMoveToTop.OnXPixelsAwayRad = "none";
            enemyModeMoveToTop.OnXPixelsAwayRadBack = true;
            enemyModeMoveToTop.OnXPixelsAwayRadFront = true;
            enemyModeMoveToTop.OnXPixelsAwayRadValue = 0;

            enemyModeMoveToTop.OnXPixelsFromRad = "none";
            enemyModeMoveToTop.OnXPixelsFromRadBack = true;
            enemyModeMoveToTop.OnXPixelsFromRadFront = true;
            enemyModeMoveToTop.OnXPixelsFromRadValue = 0;

            enemyModeMoveToTop.OnYPixelsAwayRad = "none";
            enemyModeMoveToTop.OnYPixelsAwayRadAbove = true;
            enemyModeMoveToTop.OnYPixelsAwayRadBelow = true;
            enemyModeMoveToTop.OnYPixelsAwayRadValue = 0;

            enemyModeMoveToTop.OnYPixelsFromRad = "none";
            enemyModeMoveToTop.OnYPixelsFromRadAbove = true;
            enemyModeMoveToTop.OnYPixelsFromRadBelow = true;
            enemyModeMoveToTop.OnYPixelsFromRadValue = 0;

            // Spawn enemies
            enemyModeMoveToTop.SpawnAfterXMilliseconds = "none"; // Enemy to spawn after the delay (Enemy type name. I.e. blocker)
            enemyModeMoveToTop.SpawnAfterXMillisecondsDirection = "none"; // same, left, right
            enemyModeMoveToTop.SpawnAfterXMillisecondsOffsetX = 0; // Offset position (in screen-space coordinates) to spawn the new entity.
            enemyModeMoveToTop.SpawnAfterXMillisecondsOffsetY = 0; // Offset position (in screen-space coordinates) to spawn the new entity.
            enemyModeMoveToTop.SpawnAfterXMillisecondsSound = "none";
            enemyModeMoveToTop.SpawnAfterXMillisecondsValue = 1000; // in Milliseconds; the delay before spawning the enemy
            enemyModeMoveToTop.SpawnAfterXMillisecondsX = -1; // Absolute X position (in screen-space coordinates) to spawn the new entity. If blank, spawns at the same location as the old one.
            enemyModeMoveToTop.SpawnAfterXMillisecondsY = -1; // Absolute Y position (in screen-space coordinates) to spawn the new entity. If blank, spawns at the same location as the old one.

            // Targeting behaviors
            enemyModeMoveToTop.TurnAwayFromRad = false;
            enemyModeMoveToTop.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            enemyModeMoveToTop.XFollowRad = false;
            enemyModeMoveToTop.XReverseAtEdge = false;
            enemyModeMoveToTop.XReverseAtScreenEdge = false;
            enemyModeMoveToTop.XReverseOnCollision = false;
            enemyModeMoveToTop.XReverseOnDamage = false;
            enemyModeMoveToTop.XReverseOnHitRad = false;
            enemyModeMoveToTop.XSinPeriod = 0;
            enemyModeMoveToTop.XSinRadius = 0;
            enemyModeMoveToTop.XSpeed = 0;
            // XSpeed is 0 and only XSpeedMax is set, so this mode does not drive any sideways
            // movement of its own.
            enemyModeMoveToTop.XSpeedMax = 25f;
            enemyModeMoveToTop.YFollowRad = false;
            enemyModeMoveToTop.YReverseAtEdge = false;
            enemyModeMoveToTop.YReverseAtScreenEdge = false;
            enemyModeMoveToTop.YReverseOnCollision = false;
            enemyModeMoveToTop.YReverseOnDamage = false;
            enemyModeMoveToTop.YReverseOnHitRad = false;
            enemyModeMoveToTop.YSinPeriod = 0;
            enemyModeMoveToTop.YSinRadius = 0;
            enemyModeMoveToTop.YSpeed = 0;
            enemyModeMoveToTop.YSpeedMax = 0;
            enemyModeMoveToTop.AlwaysFaceRight = false;
            enemyModeMoveToTop.IsLightSource = false;
            
            #endregion
            enemy.Counters.Add("modemovetotopcount", 0);
            enemy.Modes.Add(enemyModeMoveToTop);


            EnemyMode enemyModeStartSwoop = new EnemyMode();
            #region Mode: StartSwoop
            // Mode identification
            enemyModeStartSwoop.ActAsCollisionTile = false; // Whether this mode should block all other Tile-based entities

            // Timer-based transitions
            enemyModeStartSwoop.AfterXMilliseconds = "swoopUp";
            enemyModeStartSwoop.AfterXMillisecondsValue = 500;

            // Facing direction
            enemyModeStartSwoop.AlwaysFaceLeft = false;
            // Facing Rad at the start of the swoop sets the direction that XSpeed 50 carries the
            // dive.
            enemyModeStartSwoop.AlwaysFaceRad = true;

            // Animation
            enemyModeStartSwoop.AnimationName = "dive_Start";
            // Gravity is switched on for the dive and for swoopUp, so JumpForce works against it.
            // The idle and move-to modes switch gravity off again.
            enemyModeStartSwoop.HasGravity = true;
            enemyModeStartSwoop.ID = "startSwoop";
            enemyModeStartSwoop.IgnoreWorldCollisions = false;

            // Jumping
            enemyModeStartSwoop.JumpForce = 2;
            enemyModeStartSwoop.JumpInterval = 1;
            enemyModeStartSwoop.JumpTime = 0;

            // Animation
            enemyModeStartSwoop.LoopAnimation = false;
            enemyModeStartSwoop.MoveToDoneMode = "none";
            enemyModeStartSwoop.MoveToMilliseconds = 1000;
            enemyModeStartSwoop.MoveToX = -1; // Position to move to (in absolute screen position)
            enemyModeStartSwoop.MoveToY = -1; // Position to move to (in absolute screen position)

            // Transitions
            enemyModeStartSwoop.OnAnimationEnded = "none";
            enemyModeStartSwoop.OnCollisionBottom = "none";
            enemyModeStartSwoop.OnCollisionLeft = "none";
            enemyModeStartSwoop.OnCollisionRight = "none";
            enemyModeStartSwoop.OnCollisionTop = "none";

            // Custom counter stuff
            enemyModeStartSwoop.OnCondition = "none";
            enemyModeStartSwoop.OnConditionCounter = "none";
            enemyModeStartSwoop.OnConditionOperator = "none";
            enemyModeStartSwoop.OnConditionValue = 0;

            enemyModeStartSwoop.OnDamaged = "none";
            enemyModeStartSwoop.OnHitByRad = "";
            enemyModeStartSwoop.OnHitPointPercent = "none";
            enemyModeStartSwoop.OnHitPointPercentValue = 0;
            enemyModeStartSwoop.OnHitRad = "none";

            enemyModeStartSwoop.OnXPixelsAwayRad = "none";
            enemyModeStartSwoop.OnXPixelsAwayRadBack = true;
            enemyModeStartSwoop.OnXPixelsAwayRadFront = true;
            enemyModeStartSwoop.OnXPixelsAwayRadValue = 0;

            enemyModeStartSwoop.OnXPixelsFromRad = "none";
            enemyModeStartSwoop.OnXPixelsFromRadBack = true;
            enemyModeStartSwoop.OnXPixelsFromRadFront = true;
            enemyModeStartSwoop.OnXPixelsFromRadValue = 0;

            enemyModeStartSwoop.OnYPixelsAwayRad = "none";
            enemyModeStartSwoop.OnYPixelsAwayRadAbove = true;
            enemyModeStartSwoop.OnYPixelsAwayRadBelow = true;
            enemyModeStartSwoop.OnYPixelsAwayRadValue = 0;

            enemyModeStartSwoop.OnYPixelsFromRad = "none";
            enemyModeStartSwoop.OnYPixelsFromRadAbove = true;
            enemyModeStartSwoop.OnYPixelsFromRadBelow = true;
            enemyModeStartSwoop.OnYPixelsFromRadValue = 0;

            // Spawn enemies
            enemyModeStartSwoop.SpawnAfterXMilliseconds = "none"; // Enemy to spawn after the delay (Enemy type name. I.e. blocker)
            enemyModeStartSwoop.SpawnAfterXMillisecondsDirection = "none"; // same, left, right
            enemyModeStartSwoop.SpawnAfterXMillisecondsOffsetX = 0; // Offset position (in screen-space coordinates) to spawn the new entity.
            enemyModeStartSwoop.SpawnAfterXMillisecondsOffsetY = 0; // Offset position (in screen-space coordinates) to spawn the new entity.
            enemyModeStartSwoop.SpawnAfterXMillisecondsSound = "none";
            enemyModeStartSwoop.SpawnAfterXMillisecondsValue = 1000; // in Milliseconds; the delay before spawning the enemy
            enemyModeStartSwoop.SpawnAfterXMillisecondsX = -1; // Absolute X position (in screen-space coordinates) to spawn the new entity. If blank, spawns at the same location as the old one.
            enemyModeStartSwoop.SpawnAfterXMillisecondsY = -1; // Absolute Y position (in screen-space coordinates) to spawn the new entity. If blank, spawns at the same location as the old one.

            // Targeting behaviors
            enemyModeStartSwoop.TurnAwayFromRad = false;
            enemyModeStartSwoop.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            enemyModeStartSwoop.XFollowRad = false;
            enemyModeStartSwoop.XReverseAtEdge = false;
            enemyModeStartSwoop.XReverseAtScreenEdge = false;
            enemyModeStartSwoop.XReverseOnCollision = false;
            enemyModeStartSwoop.XReverseOnDamage = false;
            enemyModeStartSwoop.XReverseOnHitRad = false;
            enemyModeStartSwoop.XSinPeriod = 0;
            enemyModeStartSwoop.XSinRadius = 0;
            enemyModeStartSwoop.XSpeed = 50f;
            enemyModeStartSwoop.XSpeedMax = 0f;
            enemyModeStartSwoop.YFollowRad = false;
            enemyModeStartSwoop.YReverseAtEdge = false;
            enemyModeStartSwoop.YReverseAtScreenEdge = false;
            enemyModeStartSwoop.YReverseOnCollision = false;
            enemyModeStartSwoop.YReverseOnDamage = false;
            enemyModeStartSwoop.YReverseOnHitRad = false;
            enemyModeStartSwoop.YSinPeriod = 0;
            enemyModeStartSwoop.YSinRadius = 0;
            enemyModeStartSwoop.YSpeed = 0;
            enemyModeStartSwoop.YSpeedMax = 0;
            enemyModeStartSwoop.AlwaysFaceRight = false;
            enemyModeStartSwoop.IsLightSource = false;
            
            #endregion
            enemy.Counters.Add("modestartswoopcount", 0);
            enemy.Modes.Add(enemyModeStartSwoop);


            EnemyMode enemyModeSwoopHold = new EnemyMode();
            #region Mode: SwoopHold
            // Mode identification
            enemyModeSwoopHold.ActAsCollisionTile = false; // Whether this mode should block all other Tile-based entities

            // Timer-based transitions
            enemyModeSwoopHold.AfterXMilliseconds = "none";
            enemyModeSwoopHold.AfterXMillisecondsValue = 1000;

            // Facing direction
            enemyModeSwoopHold.AlwaysFaceLeft = false;
            enemyModeSwoopHold.AlwaysFaceRad = false;

            // Animation
            enemyModeSwoopHold.AnimationName = "dive_Hold";
            enemyModeSwoopHold.HasGravity = false;
            enemyModeSwoopHold.ID = "swoopHold";
            enemyModeSwoopHold.IgnoreWorldCollisions = false;

            // Jumping
            enemyModeSwoopHold.JumpForce = 0;
            enemyModeSwoopHold.JumpInterval = 0;
            enemyModeSwoopHold.JumpTime = 0;

            // Animation
            enemyModeSwoopHold.LoopAnimation = false;
            enemyModeSwoopHold.MoveToDoneMode = "none";
            enemyModeSwoopHold.MoveToMilliseconds = 1000;
            enemyModeSwoopHold.MoveToX = -1; // Position to move to (in absolute screen position)
            enemyModeSwoopHold.MoveToY = -1; // Position to move to (in absolute screen position)

            // Transitions
            enemyModeSwoopHold.OnAnimationEnded = "none";
            enemyModeSwoopHold.OnCollisionBottom = "none";
            enemyModeSwoopHold.OnCollisionLeft = "none";
            enemyModeSwoopHold.OnCollisionRight = "none";
            enemyModeSwoopHold.OnCollisionTop = "none";

            // Custom counter stuff
            enemyModeSwoopHold.OnCondition = "none";
            enemyModeSwoopHold.OnConditionCounter = "none";
            enemyModeSwoopHold.OnConditionOperator = "none";
            enemyModeSwoopHold.OnConditionValue = 0;

            enemyModeSwoopHold.OnDamaged = "none";
            enemyModeSwoopHold.OnHitByRad = "";
            enemyModeSwoopHold.OnHitPointPercent = "none";
            enemyModeSwoopHold.OnHitPointPercentValue = 0;
            enemyModeSwoopHold.OnHitRad = "none";

            enemyModeSwoopHold.OnXPixelsAwayRad = "none";
            enemyModeSwoopHold.OnXPixelsAwayRadBack = true;
            enemyModeSwoopHold.OnXPixelsAwayRadFront = true;
            enemyModeSwoopHold.OnXPixelsAwayRadValue = 0;

            enemyModeSwoopHold.OnXPixelsFromRad = "none";
            enemyModeSwoopHold.OnXPixelsFromRadBack = true;
            enemyModeSwoopHold.OnXPixelsFromRadFront = true;
            enemyModeSwoopHold.OnXPixelsFromRadValue = 0;

            enemyModeSwoopHold.OnYPixelsAwayRad = "none";
            enemyModeSwoopHold.OnYPixelsAwayRadAbove = true;
            enemyModeSwoopHold.OnYPixelsAwayRadBelow = true;
            enemyModeSwoopHold.OnYPixelsAwayRadValue = 0;

            enemyModeSwoopHold.OnYPixelsFromRad = "none";
            enemyModeSwoopHold.OnYPixelsFromRadAbove = true;
            enemyModeSwoopHold.OnYPixelsFromRadBelow = true;
            enemyModeSwoopHold.OnYPixelsFromRadValue = 0;

            // Spawn enemies
            enemyModeSwoopHold.SpawnAfterXMilliseconds = "none"; // Enemy to spawn after the delay (Enemy type name. I.e. blocker)
            enemyModeSwoopHold.SpawnAfterXMillisecondsDirection = "none"; // same, left, right
            enemyModeSwoopHold.SpawnAfterXMillisecondsOffsetX = 0; // Offset position (in screen-space coordinates) to spawn the new entity.
            enemyModeSwoopHold.SpawnAfterXMillisecondsOffsetY = 0; // Offset position (in screen-space coordinates) to spawn the new entity.
            enemyModeSwoopHold.SpawnAfterXMillisecondsSound = "none";
            enemyModeSwoopHold.SpawnAfterXMillisecondsValue = 1000; // in Milliseconds; the delay before spawning the enemy
            enemyModeSwoopHold.SpawnAfterXMillisecondsX = -1; // Absolute X position (in screen-space coordinates) to spawn the new entity. If blank, spawns at the same location as the old one.
            enemyModeSwoopHold.SpawnAfterXMillisecondsY = -1; // Absolute Y position (in screen-space coordinates) to spawn the new entity. If blank, spawns at the same location as the old one.

            // Targeting behaviors
            enemyModeSwoopHold.TurnAwayFromRad = false;
            enemyModeSwoopHold.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            enemyModeSwoopHold.XFollowRad = false;
            enemyModeSwoopHold.XReverseAtEdge = false;
            enemyModeSwoopHold.XReverseAtScreenEdge = false;
            // The dive reverses its X direction when it hits something, so the speed of 5 keeps it
            // moving rather than leaving it pushed against a wall.
            enemyModeSwoopHold.XReverseOnCollision = true;
            enemyModeSwoopHold.XReverseOnDamage = false;
            enemyModeSwoopHold.XReverseOnHitRad = false;
            enemyModeSwoopHold.XSinPeriod = 0;
            enemyModeSwoopHold.XSinRadius = 0;
            enemyModeSwoopHold.XSpeed = 5f;
            enemyModeSwoopHold.XSpeedMax = 0f;
            enemyModeSwoopHold.YFollowRad = false;
            enemyModeSwoopHold.YReverseAtEdge = false;
            enemyModeSwoopHold.YReverseAtScreenEdge = false;
            enemyModeSwoopHold.YReverseOnCollision = false;
            enemyModeSwoopHold.YReverseOnDamage = false;
            enemyModeSwoopHold.YReverseOnHitRad = false;
            enemyModeSwoopHold.YSinPeriod = 0;
            enemyModeSwoopHold.YSinRadius = 0;
            enemyModeSwoopHold.YSpeed = 0;
            enemyModeSwoopHold.YSpeedMax = 0;
            enemyModeSwoopHold.AlwaysFaceRight = false;
            enemyModeSwoopHold.IsLightSource = false;
            
            #endregion
            enemy.Counters.Add("modeswoopholdcount", 0);
            enemy.Modes.Add(enemyModeSwoopHold);


            EnemyMode enemyModeSwoopUp = new EnemyMode();
            #region Mode: SwoopUp
            // Mode identification
            enemyModeSwoopUp.ActAsCollisionTile = false; // Whether this mode should block all other Tile-based entities

            // Timer-based transitions
            enemyModeSwoopUp.AfterXMilliseconds = "moveToTop";
            enemyModeSwoopUp.AfterXMillisecondsValue = 500;

            // Facing direction
            enemyModeSwoopUp.AlwaysFaceLeft = false;
            enemyModeSwoopUp.AlwaysFaceRad = false;

            // Animation
            enemyModeSwoopUp.AnimationName = "dive_End";
            enemyModeSwoopUp.HasGravity = true;
            enemyModeSwoopUp.ID = "swoopUp";
            enemyModeSwoopUp.IgnoreWorldCollisions = false;

            // Jumping
            enemyModeSwoopUp.JumpForce = 8;
            enemyModeSwoopUp.JumpInterval = 1;
            enemyModeSwoopUp.JumpTime = 0;

            // Animation
            enemyModeSwoopUp.LoopAnimation = false;
            enemyModeSwoopUp.MoveToDoneMode = "none";
            enemyModeSwoopUp.MoveToMilliseconds = 1000;
            enemyModeSwoopUp.MoveToX = -1; // Position to move to (in absolute screen position)
            enemyModeSwoopUp.MoveToY = -1; // Position to move to (in absolute screen position)

            // Transitions
            enemyModeSwoopUp.OnAnimationEnded = "none";
            enemyModeSwoopUp.OnCollisionBottom = "none";
            enemyModeSwoopUp.OnCollisionLeft = "none";
            enemyModeSwoopUp.OnCollisionRight = "none";
            enemyModeSwoopUp.OnCollisionTop = "none";

            // Custom counter stuff
            enemyModeSwoopUp.OnCondition = "none";
            enemyModeSwoopUp.OnConditionCounter = "none";
            enemyModeSwoopUp.OnConditionOperator = "none";
            enemyModeSwoopUp.OnConditionValue = 0;

            enemyModeSwoopUp.OnDamaged = "none";
            enemyModeSwoopUp.OnHitByRad = "";
            enemyModeSwoopUp.OnHitPointPercent = "none";
            enemyModeSwoopUp.OnHitPointPercentValue = 0;
            enemyModeSwoopUp.OnHitRad = "none";

            enemyModeSwoopUp.OnXPixelsAwayRad = "none";
            enemyModeSwoopUp.OnXPixelsAwayRadBack = true;
            enemyModeSwoopUp.OnXPixelsAwayRadFront = true;
            enemyModeSwoopUp.OnXPixelsAwayRadValue = 0;

            enemyModeSwoopUp.OnXPixelsFromRad = "none";
            enemyModeSwoopUp.OnXPixelsFromRadBack = true;
            enemyModeSwoopUp.OnXPixelsFromRadFront = true;
            enemyModeSwoopUp.OnXPixelsFromRadValue = 0;

            enemyModeSwoopUp.OnYPixelsAwayRad = "none";
            enemyModeSwoopUp.OnYPixelsAwayRadAbove = true;
            enemyModeSwoopUp.OnYPixelsAwayRadBelow = true;
            enemyModeSwoopUp.OnYPixelsAwayRadValue = 0;

            enemyModeSwoopUp.OnYPixelsFromRad = "none";
            enemyModeSwoopUp.OnYPixelsFromRadAbove = true;
            enemyModeSwoopUp.OnYPixelsFromRadBelow = true;
            enemyModeSwoopUp.OnYPixelsFromRadValue = 0;

            // Spawn enemies
            enemyModeSwoopUp.SpawnAfterXMilliseconds = "none"; // Enemy to spawn after the delay (Enemy type name. I.e. blocker)
            enemyModeSwoopUp.SpawnAfterXMillisecondsDirection = "none"; // same, left, right
            enemyModeSwoopUp.SpawnAfterXMillisecondsOffsetX = 0; // Offset position (in screen-space coordinates) to spawn the new entity.
            enemyModeSwoopUp.SpawnAfterXMillisecondsOffsetY = 0; // Offset position (in screen-space coordinates) to spawn the new entity.
            enemyModeSwoopUp.SpawnAfterXMillisecondsSound = "none";
            enemyModeSwoopUp.SpawnAfterXMillisecondsValue = 1000; // in Milliseconds; the delay before spawning the enemy
            enemyModeSwoopUp.SpawnAfterXMillisecondsX = -1; // Absolute X position (in screen-space coordinates) to spawn the new entity. If blank, spawns at the same location as the old one.
            enemyModeSwoopUp.SpawnAfterXMillisecondsY = -1; // Absolute Y position (in screen-space coordinates) to spawn the new entity. If blank, spawns at the same location as the old one.

            // Targeting behaviors
            enemyModeSwoopUp.TurnAwayFromRad = false;
            enemyModeSwoopUp.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            enemyModeSwoopUp.XFollowRad = false;
            enemyModeSwoopUp.XReverseAtEdge = false;
            enemyModeSwoopUp.XReverseAtScreenEdge = false;
            enemyModeSwoopUp.XReverseOnCollision = false;
            enemyModeSwoopUp.XReverseOnDamage = false;
            enemyModeSwoopUp.XReverseOnHitRad = false;
            enemyModeSwoopUp.XSinPeriod = 0;
            enemyModeSwoopUp.XSinRadius = 0;
            enemyModeSwoopUp.XSpeed = 5f;
            enemyModeSwoopUp.XSpeedMax = 0f;
            enemyModeSwoopUp.YFollowRad = false;
            enemyModeSwoopUp.YReverseAtEdge = false;
            enemyModeSwoopUp.YReverseAtScreenEdge = false;
            enemyModeSwoopUp.YReverseOnCollision = false;
            enemyModeSwoopUp.YReverseOnDamage = false;
            enemyModeSwoopUp.YReverseOnHitRad = false;
            enemyModeSwoopUp.YSinPeriod = 0;
            enemyModeSwoopUp.YSinRadius = 0;
            enemyModeSwoopUp.YSpeed = 0;
            enemyModeSwoopUp.YSpeedMax = 0;
            enemyModeSwoopUp.AlwaysFaceRight = false;
            enemyModeSwoopUp.IsLightSource = false;
            
            #endregion
            enemy.Counters.Add("modeswoopupcount", 0);
            enemy.Modes.Add(enemyModeSwoopUp);


            EnemyMode enemyModeMoveToBottomLeft = new EnemyMode();
            #region Mode: MoveToBottomLeft
            // Mode identification
            enemyModeMoveToBottomLeft.ActAsCollisionTile = false; // Whether this mode should block all other Tile-based entities

            // Timer-based transitions
            enemyModeMoveToBottomLeft.AfterXMilliseconds = "none";
            enemyModeMoveToBottomLeft.AfterXMillisecondsValue = 1000;

            // Facing direction
            enemyModeMoveToBottomLeft.AlwaysFaceLeft = false;
            enemyModeMoveToBottomLeft.AlwaysFaceRad = false;

            // Animation
            enemyModeMoveToBottomLeft.AnimationName = "dive_Start";
            enemyModeMoveToBottomLeft.HasGravity = false;
            enemyModeMoveToBottomLeft.ID = "moveToBottomLeft";
            enemyModeMoveToBottomLeft.IgnoreWorldCollisions = false;

            // Jumping
            enemyModeMoveToBottomLeft.JumpForce = 0;
            enemyModeMoveToBottomLeft.JumpInterval = 0;
            enemyModeMoveToBottomLeft.JumpTime = 0;

            // Animation
            enemyModeMoveToBottomLeft.LoopAnimation = true;
            // The move ends by switching to chargeStart. That mode faces Rad, so the charge heads
            // toward Rad from the spot at 200, 550.
            enemyModeMoveToBottomLeft.MoveToDoneMode = "chargeStart";
            enemyModeMoveToBottomLeft.MoveToMilliseconds = 1000;
            // MoveToX and MoveToY are absolute screen positions and are reached over
            // MoveToMilliseconds, here 1000 ms. The same rule applies to 1070, 120 in
            // moveToTopRight.
            enemyModeMoveToBottomLeft.MoveToX = 200; // Position to move to (in absolute screen position)
            enemyModeMoveToBottomLeft.MoveToY = 550; // Position to move to (in absolute screen position)

            // Transitions
            enemyModeMoveToBottomLeft.OnAnimationEnded = "none";
            enemyModeMoveToBottomLeft.OnCollisionBottom = "none";
            enemyModeMoveToBottomLeft.OnCollisionLeft = "none";
            enemyModeMoveToBottomLeft.OnCollisionRight = "none";
            enemyModeMoveToBottomLeft.OnCollisionTop = "none";

            // Custom counter stuff
            enemyModeMoveToBottomLeft.OnCondition = "none";
            enemyModeMoveToBottomLeft.OnConditionCounter = "none";
            enemyModeMoveToBottomLeft.OnConditionOperator = "none";
            enemyModeMoveToBottomLeft.OnConditionValue = 0;

            enemyModeMoveToBottomLeft.OnDamaged = "none";
            enemyModeMoveToBottomLeft.OnHitByRad = "";
            enemyModeMoveToBottomLeft.OnHitPointPercent = "none";
            enemyModeMoveToBottomLeft.OnHitPointPercentValue = 0;
            enemyModeMoveToBottomLeft.OnHitRad = "none";

            enemyModeMoveToBottomLeft.OnXPixelsAwayRad = "none";
            enemyModeMoveToBottomLeft.OnXPixelsAwayRadBack = true;
            enemyModeMoveToBottomLeft.OnXPixelsAwayRadFront = true;
            enemyModeMoveToBottomLeft.OnXPixelsAwayRadValue = 0;

            enemyModeMoveToBottomLeft.OnXPixelsFromRad = "none";
            enemyModeMoveToBottomLeft.OnXPixelsFromRadBack = true;
            enemyModeMoveToBottomLeft.OnXPixelsFromRadFront = true;
            enemyModeMoveToBottomLeft.OnXPixelsFromRadValue = 0;

            enemyModeMoveToBottomLeft.OnYPixelsAwayRad = "none";
            enemyModeMoveToBottomLeft.OnYPixelsAwayRadAbove = true;
            enemyModeMoveToBottomLeft.OnYPixelsAwayRadBelow = true;
            enemyModeMoveToBottomLeft.OnYPixelsAwayRadValue = 0;

            enemyModeMoveToBottomLeft.OnYPixelsFromRad = "none";
            enemyModeMoveToBottomLeft.OnYPixelsFromRadAbove = true;
            enemyModeMoveToBottomLeft.OnYPixelsFromRadBelow = true;
            enemyModeMoveToBottomLeft.OnYPixelsFromRadValue = 0;

            // Spawn enemies
            enemyModeMoveToBottomLeft.SpawnAfterXMilliseconds = "none"; // Enemy to spawn after the delay (Enemy type name. I.e. blocker)
            enemyModeMoveToBottomLeft.SpawnAfterXMillisecondsDirection = "none"; // same, left, right
            enemyModeMoveToBottomLeft.SpawnAfterXMillisecondsOffsetX = 0; // Offset position (in screen-space coordinates) to spawn the new entity.
            enemyModeMoveToBottomLeft.SpawnAfterXMillisecondsOffsetY = 0; // Offset position (in screen-space coordinates) to spawn the new entity.
            enemyModeMoveToBottomLeft.SpawnAfterXMillisecondsSound = "none";
            enemyModeMoveToBottomLeft.SpawnAfterXMillisecondsValue = 1000; // in Milliseconds; the delay before spawning the enemy
            enemyModeMoveToBottomLeft.SpawnAfterXMillisecondsX = -1; // Absolute X position (in screen-space coordinates) to spawn the new entity. If blank, spawns at the same location as the old one.
            enemyModeMoveToBottomLeft.SpawnAfterXMillisecondsY = -1; // Absolute Y position (in screen-space coordinates) to spawn the new entity. If blank, spawns at the same location as the old one.

            // Targeting behaviors
            enemyModeMoveToBottomLeft.TurnAwayFromRad = false;
            enemyModeMoveToBottomLeft.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            enemyModeMoveToBottomLeft.XFollowRad = false;
            enemyModeMoveToBottomLeft.XReverseAtEdge = false;
            enemyModeMoveToBottomLeft.XReverseAtScreenEdge = false;
            enemyModeMoveToBottomLeft.XReverseOnCollision = false;
            enemyModeMoveToBottomLeft.XReverseOnDamage = false;
            enemyModeMoveToBottomLeft.XReverseOnHitRad = false;
            enemyModeMoveToBottomLeft.XSinPeriod = 0;
            enemyModeMoveToBottomLeft.XSinRadius = 0;
            enemyModeMoveToBottomLeft.XSpeed = 0;
            enemyModeMoveToBottomLeft.XSpeedMax = 0f;
            enemyModeMoveToBottomLeft.YFollowRad = false;
            enemyModeMoveToBottomLeft.YReverseAtEdge = false;
            enemyModeMoveToBottomLeft.YReverseAtScreenEdge = false;
            enemyModeMoveToBottomLeft.YReverseOnCollision = false;
            enemyModeMoveToBottomLeft.YReverseOnDamage = false;
            enemyModeMoveToBottomLeft.YReverseOnHitRad = false;
            enemyModeMoveToBottomLeft.YSinPeriod = 0;
            enemyModeMoveToBottomLeft.YSinRadius = 0;
            enemyModeMoveToBottomLeft.YSpeed = 0;
            enemyModeMoveToBottomLeft.YSpeedMax = 0;
            enemyModeMoveToBottomLeft.AlwaysFaceRight = false;
            enemyModeMoveToBottomLeft.IsLightSource = false;
            
            #endregion
            enemy.Counters.Add("modemovetobottomleftcount", 0);
            enemy.Modes.Add(enemyModeMoveToBottomLeft);


            EnemyMode enemyModeChargeStart = new EnemyMode();
            #region Mode: ChargeStart
            // Mode identification
            enemyModeChargeStart.ActAsCollisionTile = false; // Whether this mode should block all other Tile-based entities

            // Timer-based transitions
            enemyModeChargeStart.AfterXMilliseconds = "none";
            enemyModeChargeStart.AfterXMillisecondsValue = 1000;

            // Facing direction
            enemyModeChargeStart.AlwaysFaceLeft = false;
            enemyModeChargeStart.AlwaysFaceRad = true;

            // Animation
            enemyModeChargeStart.AnimationName = "chargeStart";
            enemyModeChargeStart.HasGravity = true;
            enemyModeChargeStart.ID = "chargeStart";
            enemyModeChargeStart.IgnoreWorldCollisions = false;

            // Jumping
            enemyModeChargeStart.JumpForce = 0;
            enemyModeChargeStart.JumpInterval = 0;
            enemyModeChargeStart.JumpTime = 0;

            // Animation
            enemyModeChargeStart.LoopAnimation = false;
            enemyModeChargeStart.MoveToDoneMode = "none";
            enemyModeChargeStart.MoveToMilliseconds = 1000;
            enemyModeChargeStart.MoveToX = -1; // Position to move to (in absolute screen position)
            enemyModeChargeStart.MoveToY = -1; // Position to move to (in absolute screen position)

            // Transitions
            enemyModeChargeStart.OnAnimationEnded = "chargeHold";
            enemyModeChargeStart.OnCollisionBottom = "none";
            enemyModeChargeStart.OnCollisionLeft = "chargeEnd";
            enemyModeChargeStart.OnCollisionRight = "chargeEnd";
            enemyModeChargeStart.OnCollisionTop = "none";

            // Custom counter stuff
            enemyModeChargeStart.OnCondition = "none";
            enemyModeChargeStart.OnConditionCounter = "none";
            enemyModeChargeStart.OnConditionOperator = "none";
            enemyModeChargeStart.OnConditionValue = 0;

            enemyModeChargeStart.OnDamaged = "none";
            enemyModeChargeStart.OnHitByRad = "";
            enemyModeChargeStart.OnHitPointPercent = "none";
            enemyModeChargeStart.OnHitPointPercentValue = 0;
            enemyModeChargeStart.OnHitRad = "none";

            enemyModeChargeStart.OnXPixelsAwayRad = "none";
            enemyModeChargeStart.OnXPixelsAwayRadBack = true;
            enemyModeChargeStart.OnXPixelsAwayRadFront = true;
            enemyModeChargeStart.OnXPixelsAwayRadValue = 0;

            enemyModeChargeStart.OnXPixelsFromRad = "none";
            enemyModeChargeStart.OnXPixelsFromRadBack = true;
            enemyModeChargeStart.OnXPixelsFromRadFront = true;
            enemyModeChargeStart.OnXPixelsFromRadValue = 0;

            enemyModeChargeStart.OnYPixelsAwayRad = "none";
            enemyModeChargeStart.OnYPixelsAwayRadAbove = true;
            enemyModeChargeStart.OnYPixelsAwayRadBelow = true;
            enemyModeChargeStart.OnYPixelsAwayRadValue = 0;

            enemyModeChargeStart.OnYPixelsFromRad = "none";
            enemyModeChargeStart.OnYPixelsFromRadAbove = true;
            enemyModeChargeStart.OnYPixelsFromRadBelow = true;
            enemyModeChargeStart.OnYPixelsFromRadValue = 0;

            // Spawn enemies
            enemyModeChargeStart.SpawnAfterXMilliseconds = "none"; // Enemy to spawn after the delay (Enemy type name. I.e. blocker)
            enemyModeChargeStart.SpawnAfterXMillisecondsDirection = "none"; // same, left, right
            enemyModeChargeStart.SpawnAfterXMillisecondsOffsetX = 0; // Offset position (in screen-space coordinates) to spawn the new entity.
            enemyModeChargeStart.SpawnAfterXMillisecondsOffsetY = 0; // Offset position (in screen-space coordinates) to spawn the new entity.
            enemyModeChargeStart.SpawnAfterXMillisecondsSound = "none";
            enemyModeChargeStart.SpawnAfterXMillisecondsValue = 1000; // in Milliseconds; the delay before spawning the enemy
            enemyModeChargeStart.SpawnAfterXMillisecondsX = -1; // Absolute X position (in screen-space coordinates) to spawn the new entity. If blank, spawns at the same location as the old one.
            enemyModeChargeStart.SpawnAfterXMillisecondsY = -1; // Absolute Y position (in screen-space coordinates) to spawn the new entity. If blank, spawns at the same location as the old one.

            // Targeting behaviors
            enemyModeChargeStart.TurnAwayFromRad = false;
            enemyModeChargeStart.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            enemyModeChargeStart.XFollowRad = false;
            enemyModeChargeStart.XReverseAtEdge = false;
            enemyModeChargeStart.XReverseAtScreenEdge = false;
            enemyModeChargeStart.XReverseOnCollision = false;
            enemyModeChargeStart.XReverseOnDamage = false;
            enemyModeChargeStart.XReverseOnHitRad = false;
            enemyModeChargeStart.XSinPeriod = 0;
            enemyModeChargeStart.XSinRadius = 0;
            enemyModeChargeStart.XSpeed = 3f;
            enemyModeChargeStart.XSpeedMax = 0f;
            enemyModeChargeStart.YFollowRad = false;
            enemyModeChargeStart.YReverseAtEdge = false;
            enemyModeChargeStart.YReverseAtScreenEdge = false;
            enemyModeChargeStart.YReverseOnCollision = false;
            enemyModeChargeStart.YReverseOnDamage = false;
            enemyModeChargeStart.YReverseOnHitRad = false;
            enemyModeChargeStart.YSinPeriod = 0;
            enemyModeChargeStart.YSinRadius = 0;
            enemyModeChargeStart.YSpeed = 0;
            enemyModeChargeStart.YSpeedMax = 0;
            enemyModeChargeStart.AlwaysFaceRight = false;
            enemyModeChargeStart.IsLightSource = false;
            
            #endregion
            enemy.Counters.Add("modechargestartcount", 0);
            enemy.Modes.Add(enemyModeChargeStart);


            EnemyMode enemyModeChargeEnd = new EnemyMode();
            #region Mode: ChargeEnd
            // Mode identification
            enemyModeChargeEnd.ActAsCollisionTile = false; // Whether this mode should block all other Tile-based entities

            // Timer-based transitions
            enemyModeChargeEnd.AfterXMilliseconds = "singStart";
            enemyModeChargeEnd.AfterXMillisecondsValue = 1000;

            // Facing direction
            enemyModeChargeEnd.AlwaysFaceLeft = false;
            enemyModeChargeEnd.AlwaysFaceRad = false;

            // Animation
            enemyModeChargeEnd.AnimationName = "chargeEnd";
            enemyModeChargeEnd.HasGravity = false;
            enemyModeChargeEnd.ID = "chargeEnd";
            enemyModeChargeEnd.IgnoreWorldCollisions = false;

            // Jumping
            enemyModeChargeEnd.JumpForce = 0;
            enemyModeChargeEnd.JumpInterval = 0;
            enemyModeChargeEnd.JumpTime = 0;

            // Animation
            enemyModeChargeEnd.LoopAnimation = false;
            enemyModeChargeEnd.MoveToDoneMode = "none";
            enemyModeChargeEnd.MoveToMilliseconds = 1000;
            enemyModeChargeEnd.MoveToX = -1; // Position to move to (in absolute screen position)
            enemyModeChargeEnd.MoveToY = -1; // Position to move to (in absolute screen position)

            // Transitions
            enemyModeChargeEnd.OnAnimationEnded = "none";
            enemyModeChargeEnd.OnCollisionBottom = "none";
            enemyModeChargeEnd.OnCollisionLeft = "none";
            enemyModeChargeEnd.OnCollisionRight = "none";
            enemyModeChargeEnd.OnCollisionTop = "none";

            // Custom counter stuff
            enemyModeChargeEnd.OnCondition = "none";
            enemyModeChargeEnd.OnConditionCounter = "none";
            enemyModeChargeEnd.OnConditionOperator = "none";
            enemyModeChargeEnd.OnConditionValue = 0;

            enemyModeChargeEnd.OnDamaged = "none";
            enemyModeChargeEnd.OnHitByRad = "";
            enemyModeChargeEnd.OnHitPointPercent = "none";
            enemyModeChargeEnd.OnHitPointPercentValue = 0;
            enemyModeChargeEnd.OnHitRad = "none";

            enemyModeChargeEnd.OnXPixelsAwayRad = "none";
            enemyModeChargeEnd.OnXPixelsAwayRadBack = true;
            enemyModeChargeEnd.OnXPixelsAwayRadFront = true;
            enemyModeChargeEnd.OnXPixelsAwayRadValue = 0;

            enemyModeChargeEnd.OnXPixelsFromRad = "none";
            enemyModeChargeEnd.OnXPixelsFromRadBack = true;
            enemyModeChargeEnd.OnXPixelsFromRadFront = true;
            enemyModeChargeEnd.OnXPixelsFromRadValue = 0;

            enemyModeChargeEnd.OnYPixelsAwayRad = "none";
            enemyModeChargeEnd.OnYPixelsAwayRadAbove = true;
            enemyModeChargeEnd.OnYPixelsAwayRadBelow = true;
            enemyModeChargeEnd.OnYPixelsAwayRadValue = 0;

            enemyModeChargeEnd.OnYPixelsFromRad = "none";
            enemyModeChargeEnd.OnYPixelsFromRadAbove = true;
            enemyModeChargeEnd.OnYPixelsFromRadBelow = true;
            enemyModeChargeEnd.OnYPixelsFromRadValue = 0;

            // Spawn enemies
            enemyModeChargeEnd.SpawnAfterXMilliseconds = "none"; // Enemy to spawn after the delay (Enemy type name. I.e. blocker)
            enemyModeChargeEnd.SpawnAfterXMillisecondsDirection = "none"; // same, left, right
            enemyModeChargeEnd.SpawnAfterXMillisecondsOffsetX = 0; // Offset position (in screen-space coordinates) to spawn the new entity.
            enemyModeChargeEnd.SpawnAfterXMillisecondsOffsetY = 0; // Offset position (in screen-space coordinates) to spawn the new entity.
            enemyModeChargeEnd.SpawnAfterXMillisecondsSound = "none";
            enemyModeChargeEnd.SpawnAfterXMillisecondsValue = 1000; // in Milliseconds; the delay before spawning the enemy
            enemyModeChargeEnd.SpawnAfterXMillisecondsX = -1; // Absolute X position (in screen-space coordinates) to spawn the new entity. If blank, spawns at the same location as the old one.
            enemyModeChargeEnd.SpawnAfterXMillisecondsY = -1; // Absolute Y position (in screen-space coordinates) to spawn the new entity. If blank, spawns at the same location as the old one.

            // Targeting behaviors
            enemyModeChargeEnd.TurnAwayFromRad = false;
            enemyModeChargeEnd.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            enemyModeChargeEnd.XFollowRad = false;
            enemyModeChargeEnd.XReverseAtEdge = false;
            enemyModeChargeEnd.XReverseAtScreenEdge = false;
            enemyModeChargeEnd.XReverseOnCollision = false;
            enemyModeChargeEnd.XReverseOnDamage = false;
            enemyModeChargeEnd.XReverseOnHitRad = false;
            enemyModeChargeEnd.XSinPeriod = 0;
            enemyModeChargeEnd.XSinRadius = 0;
            enemyModeChargeEnd.XSpeed = 0;
            enemyModeChargeEnd.XSpeedMax = 0f;
            enemyModeChargeEnd.YFollowRad = false;
            enemyModeChargeEnd.YReverseAtEdge = false;
            enemyModeChargeEnd.YReverseAtScreenEdge = false;
            enemyModeChargeEnd.YReverseOnCollision = false;
            enemyModeChargeEnd.YReverseOnDamage = false;
            enemyModeChargeEnd.YReverseOnHitRad = false;
            enemyModeChargeEnd.YSinPeriod = 0;
            enemyModeChargeEnd.YSinRadius = 0;
            enemyModeChargeEnd.YSpeed = 0;
            enemyModeChargeEnd.YSpeedMax = 0;
            enemyModeChargeEnd.AlwaysFaceRight = false;
            enemyModeChargeEnd.IsLightSource = false;
            
            #endregion
            enemy.Counters.Add("modechargeendcount", 0);
            enemy.Modes.Add(enemyModeChargeEnd);


            EnemyMode enemyModeSingStart = new EnemyMode();
            #region Mode: SingStart
            // Mode identification
            enemyModeSingStart.ActAsCollisionTile = false; // Whether this mode should block all other Tile-based entities

            // Timer-based transitions
            enemyModeSingStart.AfterXMilliseconds = "none";
            enemyModeSingStart.AfterXMillisecondsValue = 1000;

            // Facing direction
            enemyModeSingStart.AlwaysFaceLeft = false;
            enemyModeSingStart.AlwaysFaceRad = true;

            // Animation
            enemyModeSingStart.AnimationName = "sing_Start";
            enemyModeSingStart.HasGravity = false;
            enemyModeSingStart.ID = "singStart";
            enemyModeSingStart.IgnoreWorldCollisions = false;

            // Jumping
            enemyModeSingStart.JumpForce = 0;
            enemyModeSingStart.JumpInterval = 0;
            enemyModeSingStart.JumpTime = 0;

            // Animation
            enemyModeSingStart.LoopAnimation = false;
            enemyModeSingStart.MoveToDoneMode = "none";
            enemyModeSingStart.MoveToMilliseconds = 1000;
            enemyModeSingStart.MoveToX = -1; // Position to move to (in absolute screen position)
            enemyModeSingStart.MoveToY = -1; // Position to move to (in absolute screen position)

            // Transitions
            enemyModeSingStart.OnAnimationEnded = "singSpawn";
            enemyModeSingStart.OnCollisionBottom = "none";
            enemyModeSingStart.OnCollisionLeft = "none";
            enemyModeSingStart.OnCollisionRight = "none";
            enemyModeSingStart.OnCollisionTop = "none";

            // Custom counter stuff
            enemyModeSingStart.OnCondition = "none";
            enemyModeSingStart.OnConditionCounter = "none";
            enemyModeSingStart.OnConditionOperator = "none";
            enemyModeSingStart.OnConditionValue = 0;

            enemyModeSingStart.OnDamaged = "none";
            enemyModeSingStart.OnHitByRad = "";
            enemyModeSingStart.OnHitPointPercent = "none";
            enemyModeSingStart.OnHitPointPercentValue = 0;
            enemyModeSingStart.OnHitRad = "none";

            enemyModeSingStart.OnXPixelsAwayRad = "none";
            enemyModeSingStart.OnXPixelsAwayRadBack = true;
            enemyModeSingStart.OnXPixelsAwayRadFront = true;
            enemyModeSingStart.OnXPixelsAwayRadValue = 0;

            // Rad coming within 300 pixels cuts the song short and starts the electric attack.
            // singSpawn, singHold and singEnd use the same 300 rule, so that escape stays open
            // through the whole song.
            enemyModeSingStart.OnXPixelsFromRad = "elecStart";
            enemyModeSingStart.OnXPixelsFromRadBack = true;
            enemyModeSingStart.OnXPixelsFromRadFront = true;
            enemyModeSingStart.OnXPixelsFromRadValue = 300;

            enemyModeSingStart.OnYPixelsAwayRad = "none";
            enemyModeSingStart.OnYPixelsAwayRadAbove = true;
            enemyModeSingStart.OnYPixelsAwayRadBelow = true;
            enemyModeSingStart.OnYPixelsAwayRadValue = 0;

            enemyModeSingStart.OnYPixelsFromRad = "none";
            enemyModeSingStart.OnYPixelsFromRadAbove = true;
            enemyModeSingStart.OnYPixelsFromRadBelow = true;
            enemyModeSingStart.OnYPixelsFromRadValue = 0;

            // Spawn enemies
            enemyModeSingStart.SpawnAfterXMilliseconds = "none"; // Enemy to spawn after the delay (Enemy type name. I.e. blocker)
            enemyModeSingStart.SpawnAfterXMillisecondsDirection = "none"; // same, left, right
            enemyModeSingStart.SpawnAfterXMillisecondsOffsetX = 0; // Offset position (in screen-space coordinates) to spawn the new entity.
            enemyModeSingStart.SpawnAfterXMillisecondsOffsetY = 0; // Offset position (in screen-space coordinates) to spawn the new entity.
            enemyModeSingStart.SpawnAfterXMillisecondsSound = "none";
            enemyModeSingStart.SpawnAfterXMillisecondsValue = 1000; // in Milliseconds; the delay before spawning the enemy
            enemyModeSingStart.SpawnAfterXMillisecondsX = -1; // Absolute X position (in screen-space coordinates) to spawn the new entity. If blank, spawns at the same location as the old one.
            enemyModeSingStart.SpawnAfterXMillisecondsY = -1; // Absolute Y position (in screen-space coordinates) to spawn the new entity. If blank, spawns at the same location as the old one.

            // Targeting behaviors
            enemyModeSingStart.TurnAwayFromRad = false;
            enemyModeSingStart.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            enemyModeSingStart.XFollowRad = false;
            enemyModeSingStart.XReverseAtEdge = false;
            enemyModeSingStart.XReverseAtScreenEdge = false;
            enemyModeSingStart.XReverseOnCollision = false;
            enemyModeSingStart.XReverseOnDamage = false;
            enemyModeSingStart.XReverseOnHitRad = false;
            enemyModeSingStart.XSinPeriod = 0;
            enemyModeSingStart.XSinRadius = 0;
            enemyModeSingStart.XSpeed = 0;
            enemyModeSingStart.XSpeedMax = 0f;
            enemyModeSingStart.YFollowRad = false;
            enemyModeSingStart.YReverseAtEdge = false;
            enemyModeSingStart.YReverseAtScreenEdge = false;
            enemyModeSingStart.YReverseOnCollision = false;
            enemyModeSingStart.YReverseOnDamage = false;
            enemyModeSingStart.YReverseOnHitRad = false;
            enemyModeSingStart.YSinPeriod = 0;
            enemyModeSingStart.YSinRadius = 0;
            enemyModeSingStart.YSpeed = 0;
            enemyModeSingStart.YSpeedMax = 0;
            enemyModeSingStart.AlwaysFaceRight = false;
            enemyModeSingStart.IsLightSource = false;
            
            #endregion
            enemy.Counters.Add("modesingstartcount", 0);
            enemy.Modes.Add(enemyModeSingStart);

            EnemyMode enemyModeSingSpawn = new EnemyMode();
            #region Mode: SingSpawn
            // Mode identification
            enemyModeSingSpawn.ActAsCollisionTile = false; // Whether this mode should block all other Tile-based entities

            // Timer-based transitions
            enemyModeSingSpawn.AfterXMilliseconds = "singHold";
            // This timer is only 50 ms, and the spawn delay on this mode is 35 ms. That keeps the
            // spawn inside the window, so raising the spawn delay to 50 or more could let the mode
            // switch to singHold before anything is spawned.
            enemyModeSingSpawn.AfterXMillisecondsValue = 50;

            // Facing direction
            enemyModeSingSpawn.AlwaysFaceLeft = false;
            enemyModeSingSpawn.AlwaysFaceRad = false;

            // Animation
            enemyModeSingSpawn.AnimationName = "sing_Hold";
            enemyModeSingSpawn.HasGravity = false;
            enemyModeSingSpawn.ID = "singSpawn";
            enemyModeSingSpawn.IgnoreWorldCollisions = false;

            // Jumping
            enemyModeSingSpawn.JumpForce = 0;
            enemyModeSingSpawn.JumpInterval = 0;
            enemyModeSingSpawn.JumpTime = 0;

            // Animation
            enemyModeSingSpawn.LoopAnimation = false;
            enemyModeSingSpawn.MoveToDoneMode = "none";
            enemyModeSingSpawn.MoveToMilliseconds = 1000;
            enemyModeSingSpawn.MoveToX = -1; // Position to move to (in absolute screen position)
            enemyModeSingSpawn.MoveToY = -1; // Position to move to (in absolute screen position)

            // Transitions
            enemyModeSingSpawn.OnAnimationEnded = "none";
            enemyModeSingSpawn.OnCollisionBottom = "none";
            enemyModeSingSpawn.OnCollisionLeft = "none";
            enemyModeSingSpawn.OnCollisionRight = "none";
            enemyModeSingSpawn.OnCollisionTop = "none";

            // Custom counter stuff
            enemyModeSingSpawn.OnCondition = "none";
            enemyModeSingSpawn.OnConditionCounter = "none";
            enemyModeSingSpawn.OnConditionOperator = "none";
            enemyModeSingSpawn.OnConditionValue = 0;

            enemyModeSingSpawn.OnDamaged = "none";
            enemyModeSingSpawn.OnHitByRad = "";
            enemyModeSingSpawn.OnHitPointPercent = "none";
            enemyModeSingSpawn.OnHitPointPercentValue = 0;
            enemyModeSingSpawn.OnHitRad = "none";

            enemyModeSingSpawn.OnXPixelsAwayRad = "none";
            enemyModeSingSpawn.OnXPixelsAwayRadBack = true;
            enemyModeSingSpawn.OnXPixelsAwayRadFront = true;
            enemyModeSingSpawn.OnXPixelsAwayRadValue = 0;

            enemyModeSingSpawn.OnXPixelsFromRad = "elecStart";
            enemyModeSingSpawn.OnXPixelsFromRadBack = true;
            enemyModeSingSpawn.OnXPixelsFromRadFront = true;
            enemyModeSingSpawn.OnXPixelsFromRadValue = 300;

            enemyModeSingSpawn.OnYPixelsAwayRad = "none";
            enemyModeSingSpawn.OnYPixelsAwayRadAbove = true;
            enemyModeSingSpawn.OnYPixelsAwayRadBelow = true;
            enemyModeSingSpawn.OnYPixelsAwayRadValue = 0;

            enemyModeSingSpawn.OnYPixelsFromRad = "none";
            enemyModeSingSpawn.OnYPixelsFromRadAbove = true;
            enemyModeSingSpawn.OnYPixelsFromRadBelow = true;
            enemyModeSingSpawn.OnYPixelsFromRadValue = 0;

            // Spawn enemies
            enemyModeSingSpawn.SpawnAfterXMilliseconds = "enemies:1038"; // Enemy to spawn after the delay (Enemy type name. I.e. blocker)
            enemyModeSingSpawn.SpawnAfterXMillisecondsDirection = "same"; // same, left, right
            enemyModeSingSpawn.SpawnAfterXMillisecondsOffsetX = 80; // Offset position (in screen-space coordinates) to spawn the new entity.
            enemyModeSingSpawn.SpawnAfterXMillisecondsOffsetY = 0; // Offset position (in screen-space coordinates) to spawn the new entity.
            enemyModeSingSpawn.SpawnAfterXMillisecondsSound = "buildup";
            // The 35 ms spawn delay sits below the 50 ms mode timer above. The two values have to
            // keep that order.
            enemyModeSingSpawn.SpawnAfterXMillisecondsValue = 35; // in Milliseconds; the delay before spawning the enemy
            enemyModeSingSpawn.SpawnAfterXMillisecondsX = -1; // Absolute X position (in screen-space coordinates) to spawn the new entity. If blank, spawns at the same location as the old one.
            enemyModeSingSpawn.SpawnAfterXMillisecondsY = -1; // Absolute Y position (in screen-space coordinates) to spawn the new entity. If blank, spawns at the same location as the old one.

            // Targeting behaviors
            enemyModeSingSpawn.TurnAwayFromRad = false;
            enemyModeSingSpawn.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            enemyModeSingSpawn.XFollowRad = false;
            enemyModeSingSpawn.XReverseAtEdge = false;
            enemyModeSingSpawn.XReverseAtScreenEdge = false;
            enemyModeSingSpawn.XReverseOnCollision = false;
            enemyModeSingSpawn.XReverseOnDamage = false;
            enemyModeSingSpawn.XReverseOnHitRad = false;
            enemyModeSingSpawn.XSinPeriod = 0;
            enemyModeSingSpawn.XSinRadius = 0;
            enemyModeSingSpawn.XSpeed = 0;
            enemyModeSingSpawn.XSpeedMax = 0;
            enemyModeSingSpawn.YFollowRad = false;
            enemyModeSingSpawn.YReverseAtEdge = false;
            enemyModeSingSpawn.YReverseAtScreenEdge = false;
            enemyModeSingSpawn.YReverseOnCollision = false;
            enemyModeSingSpawn.YReverseOnDamage = false;
            enemyModeSingSpawn.YReverseOnHitRad = false;
            enemyModeSingSpawn.YSinPeriod = 0;
            enemyModeSingSpawn.YSinRadius = 0;
            enemyModeSingSpawn.YSpeed = 0;
            enemyModeSingSpawn.YSpeedMax = 0;
            enemyModeSingSpawn.AlwaysFaceRight = false;
            enemyModeSingSpawn.IsLightSource = false;
            
            #endregion
            enemy.Counters.Add("modesingspawncount", 0);
            enemy.Modes.Add(enemyModeSingSpawn);

            EnemyMode enemyModeSingHold = new EnemyMode();
            #region Mode: SingHold
            // Mode identification
            enemyModeSingHold.ActAsCollisionTile = false; // Whether this mode should block all other Tile-based entities

            // Timer-based transitions
            enemyModeSingHold.AfterXMilliseconds = "singEnd";
            enemyModeSingHold.AfterXMillisecondsValue = 1000;

            // Facing direction
            enemyModeSingHold.AlwaysFaceLeft = false;
            enemyModeSingHold.AlwaysFaceRad = false;

            // Animation
            enemyModeSingHold.AnimationName = "sing_Hold";
            enemyModeSingHold.HasGravity = false;
            enemyModeSingHold.ID = "singHold";
            enemyModeSingHold.IgnoreWorldCollisions = false;

            // Jumping
            enemyModeSingHold.JumpForce = 0;
            enemyModeSingHold.JumpInterval = 0;
            enemyModeSingHold.JumpTime = 0;

            // Animation
            enemyModeSingHold.LoopAnimation = true;
            enemyModeSingHold.MoveToDoneMode = "none";
            enemyModeSingHold.MoveToMilliseconds = 1000;
            enemyModeSingHold.MoveToX = -1; // Position to move to (in absolute screen position)
            enemyModeSingHold.MoveToY = -1; // Position to move to (in absolute screen position)

            // Transitions
            enemyModeSingHold.OnAnimationEnded = "none";
            enemyModeSingHold.OnCollisionBottom = "none";
            enemyModeSingHold.OnCollisionLeft = "none";
            enemyModeSingHold.OnCollisionRight = "none";
            enemyModeSingHold.OnCollisionTop = "none";

            // Custom counter stuff
            enemyModeSingHold.OnCondition = "none";
            enemyModeSingHold.OnConditionCounter = "none";
            enemyModeSingHold.OnConditionOperator = "none";
            enemyModeSingHold.OnConditionValue = 0;

            enemyModeSingHold.OnDamaged = "none";
            enemyModeSingHold.OnHitByRad = "";
            enemyModeSingHold.OnHitPointPercent = "none";
            enemyModeSingHold.OnHitPointPercentValue = 0;
            enemyModeSingHold.OnHitRad = "none";

            enemyModeSingHold.OnXPixelsAwayRad = "none";
            enemyModeSingHold.OnXPixelsAwayRadBack = true;
            enemyModeSingHold.OnXPixelsAwayRadFront = true;
            enemyModeSingHold.OnXPixelsAwayRadValue = 0;

            enemyModeSingHold.OnXPixelsFromRad = "elecStart";
            enemyModeSingHold.OnXPixelsFromRadBack = true;
            enemyModeSingHold.OnXPixelsFromRadFront = true;
            enemyModeSingHold.OnXPixelsFromRadValue = 300;

            enemyModeSingHold.OnYPixelsAwayRad = "none";
            enemyModeSingHold.OnYPixelsAwayRadAbove = true;
            enemyModeSingHold.OnYPixelsAwayRadBelow = true;
            enemyModeSingHold.OnYPixelsAwayRadValue = 0;

            enemyModeSingHold.OnYPixelsFromRad = "none";
            enemyModeSingHold.OnYPixelsFromRadAbove = true;
            enemyModeSingHold.OnYPixelsFromRadBelow = true;
            enemyModeSingHold.OnYPixelsFromRadValue = 0;

            // Spawn enemies
            enemyModeSingHold.SpawnAfterXMilliseconds = "none"; // Enemy to spawn after the delay (Enemy type name. I.e. blocker)
            enemyModeSingHold.SpawnAfterXMillisecondsDirection = "none"; // same, left, right
            enemyModeSingHold.SpawnAfterXMillisecondsOffsetX = 0; // Offset position (in screen-space coordinates) to spawn the new entity.
            enemyModeSingHold.SpawnAfterXMillisecondsOffsetY = 0; // Offset position (in screen-space coordinates) to spawn the new entity.
            enemyModeSingHold.SpawnAfterXMillisecondsSound = "none";
            enemyModeSingHold.SpawnAfterXMillisecondsValue = 1000; // in Milliseconds; the delay before spawning the enemy
            enemyModeSingHold.SpawnAfterXMillisecondsX = -1; // Absolute X position (in screen-space coordinates) to spawn the new entity. If blank, spawns at the same location as the old one.
            enemyModeSingHold.SpawnAfterXMillisecondsY = -1; // Absolute Y position (in screen-space coordinates) to spawn the new entity. If blank, spawns at the same location as the old one.

            // Targeting behaviors
            enemyModeSingHold.TurnAwayFromRad = false;
            enemyModeSingHold.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            enemyModeSingHold.XFollowRad = false;
            enemyModeSingHold.XReverseAtEdge = false;
            enemyModeSingHold.XReverseAtScreenEdge = false;
            enemyModeSingHold.XReverseOnCollision = false;
            enemyModeSingHold.XReverseOnDamage = false;
            enemyModeSingHold.XReverseOnHitRad = false;
            enemyModeSingHold.XSinPeriod = 0;
            enemyModeSingHold.XSinRadius = 0;
            enemyModeSingHold.XSpeed = 0;
            enemyModeSingHold.XSpeedMax = 0;
            enemyModeSingHold.YFollowRad = false;
            enemyModeSingHold.YReverseAtEdge = false;
            enemyModeSingHold.YReverseAtScreenEdge = false;
            enemyModeSingHold.YReverseOnCollision = false;
            enemyModeSingHold.YReverseOnDamage = false;
            enemyModeSingHold.YReverseOnHitRad = false;
            enemyModeSingHold.YSinPeriod = 0;
            enemyModeSingHold.YSinRadius = 0;
            enemyModeSingHold.YSpeed = 0;
            enemyModeSingHold.YSpeedMax = 0;
            enemyModeSingHold.AlwaysFaceRight = false;
            enemyModeSingHold.IsLightSource = false;
            
            #endregion
            enemy.Counters.Add("modesingholdcount", 0);
            enemy.Modes.Add(enemyModeSingHold);

            EnemyMode enemyModeSingEnd = new EnemyMode();
            #region Mode: SingEnd
            // Mode identification
            enemyModeSingEnd.ActAsCollisionTile = false; // Whether this mode should block all other Tile-based entities

            // Timer-based transitions
            enemyModeSingEnd.AfterXMilliseconds = "none";
            enemyModeSingEnd.AfterXMillisecondsValue = 1000;

            // Facing direction
            enemyModeSingEnd.AlwaysFaceLeft = false;
            enemyModeSingEnd.AlwaysFaceRad = false;

            // Animation
            enemyModeSingEnd.AnimationName = "sing_End";
            enemyModeSingEnd.HasGravity = false;
            enemyModeSingEnd.ID = "singEnd";
            enemyModeSingEnd.IgnoreWorldCollisions = false;

            // Jumping
            enemyModeSingEnd.JumpForce = 0;
            enemyModeSingEnd.JumpInterval = 0;
            enemyModeSingEnd.JumpTime = 0;

            // Animation
            enemyModeSingEnd.LoopAnimation = false;
            enemyModeSingEnd.MoveToDoneMode = "none";
            enemyModeSingEnd.MoveToMilliseconds = 1000;
            enemyModeSingEnd.MoveToX = -1; // Position to move to (in absolute screen position)
            enemyModeSingEnd.MoveToY = -1; // Position to move to (in absolute screen position)

            // Transitions
            enemyModeSingEnd.OnAnimationEnded = "moveToTopRight";
            enemyModeSingEnd.OnCollisionBottom = "none";
            enemyModeSingEnd.OnCollisionLeft = "none";
            enemyModeSingEnd.OnCollisionRight = "none";
            enemyModeSingEnd.OnCollisionTop = "none";

            // Custom counter stuff
            enemyModeSingEnd.OnCondition = "none";
            enemyModeSingEnd.OnConditionCounter = "none";
            enemyModeSingEnd.OnConditionOperator = "none";
            enemyModeSingEnd.OnConditionValue = 0;

            enemyModeSingEnd.OnDamaged = "none";
            enemyModeSingEnd.OnHitByRad = "";
            enemyModeSingEnd.OnHitPointPercent = "none";
            enemyModeSingEnd.OnHitPointPercentValue = 0;
            enemyModeSingEnd.OnHitRad = "none";

            // singEnd has three ways out. Rad more than 600 pixels away leads to a new charge, Rad
            // within 300 leads to elecStart, and otherwise the end of the animation leads to
            // moveToTopRight.
            enemyModeSingEnd.OnXPixelsAwayRad = "chargeStart";
            enemyModeSingEnd.OnXPixelsAwayRadBack = true;
            enemyModeSingEnd.OnXPixelsAwayRadFront = true;
            enemyModeSingEnd.OnXPixelsAwayRadValue = 600;

            enemyModeSingEnd.OnXPixelsFromRad = "elecStart";
            enemyModeSingEnd.OnXPixelsFromRadBack = true;
            enemyModeSingEnd.OnXPixelsFromRadFront = true;
            enemyModeSingEnd.OnXPixelsFromRadValue = 300;

            enemyModeSingEnd.OnYPixelsAwayRad = "none";
            enemyModeSingEnd.OnYPixelsAwayRadAbove = true;
            enemyModeSingEnd.OnYPixelsAwayRadBelow = true;
            enemyModeSingEnd.OnYPixelsAwayRadValue = 0;

            enemyModeSingEnd.OnYPixelsFromRad = "none";
            enemyModeSingEnd.OnYPixelsFromRadAbove = true;
            enemyModeSingEnd.OnYPixelsFromRadBelow = true;
            enemyModeSingEnd.OnYPixelsFromRadValue = 0;

            // Spawn enemies
            enemyModeSingEnd.SpawnAfterXMilliseconds = "none"; // Enemy to spawn after the delay (Enemy type name. I.e. blocker)
            enemyModeSingEnd.SpawnAfterXMillisecondsDirection = "none"; // same, left, right
            enemyModeSingEnd.SpawnAfterXMillisecondsOffsetX = 0; // Offset position (in screen-space coordinates) to spawn the new entity.
            enemyModeSingEnd.SpawnAfterXMillisecondsOffsetY = 0; // Offset position (in screen-space coordinates) to spawn the new entity.
            enemyModeSingEnd.SpawnAfterXMillisecondsSound = "none";
            enemyModeSingEnd.SpawnAfterXMillisecondsValue = 1000; // in Milliseconds; the delay before spawning the enemy
            enemyModeSingEnd.SpawnAfterXMillisecondsX = -1; // Absolute X position (in screen-space coordinates) to spawn the new entity. If blank, spawns at the same location as the old one.
            enemyModeSingEnd.SpawnAfterXMillisecondsY = -1; // Absolute Y position (in screen-space coordinates) to spawn the new entity. If blank, spawns at the same location as the old one.

            // Targeting behaviors
            enemyModeSingEnd.TurnAwayFromRad = false;
            enemyModeSingEnd.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            enemyModeSingEnd.XFollowRad = false;
            enemyModeSingEnd.XReverseAtEdge = false;
            enemyModeSingEnd.XReverseAtScreenEdge = false;
            enemyModeSingEnd.XReverseOnCollision = false;
            enemyModeSingEnd.XReverseOnDamage = false;
            enemyModeSingEnd.XReverseOnHitRad = false;
            enemyModeSingEnd.XSinPeriod = 0;
            enemyModeSingEnd.XSinRadius = 0;
            enemyModeSingEnd.XSpeed = 0;
            enemyModeSingEnd.XSpeedMax = 0;
            enemyModeSingEnd.YFollowRad = false;
            enemyModeSingEnd.YReverseAtEdge = false;
            enemyModeSingEnd.YReverseAtScreenEdge = false;
            enemyModeSingEnd.YReverseOnCollision = false;
            enemyModeSingEnd.YReverseOnDamage = false;
            enemyModeSingEnd.YReverseOnHitRad = false;
            enemyModeSingEnd.YSinPeriod = 0;
            enemyModeSingEnd.YSinRadius = 0;
            enemyModeSingEnd.YSpeed = 0;
            enemyModeSingEnd.YSpeedMax = 0;
            enemyModeSingEnd.AlwaysFaceRight = false;
            enemyModeSingEnd.IsLightSource = false;
            
            #endregion
            enemy.Counters.Add("modesingendcount", 0);
            enemy.Modes.Add(enemyModeSingEnd);


            EnemyMode enemyModeElecStart = new EnemyMode();
            #region Enemy: ElecStart
            // Mode identification
            enemyModeElecStart.ActAsCollisionTile = false; // Whether this mode should block all other Tile-based entities

            // Timer-based transitions
            enemyModeElecStart.AfterXMilliseconds = "none";
            enemyModeElecStart.AfterXMillisecondsValue = 1000;

            // Facing direction
            enemyModeElecStart.AlwaysFaceLeft = false;
            enemyModeElecStart.AlwaysFaceRad = false;

            // Animation
            enemyModeElecStart.AnimationName = "electric_Start";
            enemyModeElecStart.HasGravity = false;
            enemyModeElecStart.ID = "elecStart";
            enemyModeElecStart.IgnoreWorldCollisions = false;

            // Jumping
            enemyModeElecStart.JumpForce = 0;
            enemyModeElecStart.JumpInterval = 0;
            enemyModeElecStart.JumpTime = 0;

            // Animation
            enemyModeElecStart.LoopAnimation = false;
            enemyModeElecStart.MoveToDoneMode = "none";
            enemyModeElecStart.MoveToMilliseconds = 1000;
            enemyModeElecStart.MoveToX = -1; // Position to move to (in absolute screen position)
            enemyModeElecStart.MoveToY = -1; // Position to move to (in absolute screen position)

            // Transitions
            enemyModeElecStart.OnAnimationEnded = "moveToTopRight";
            enemyModeElecStart.OnCollisionBottom = "none";
            enemyModeElecStart.OnCollisionLeft = "none";
            enemyModeElecStart.OnCollisionRight = "none";
            enemyModeElecStart.OnCollisionTop = "none";

            // Custom counter stuff
            enemyModeElecStart.OnCondition = "none";
            enemyModeElecStart.OnConditionCounter = "none";
            enemyModeElecStart.OnConditionOperator = "none";
            enemyModeElecStart.OnConditionValue = 0;

            enemyModeElecStart.OnDamaged = "none";
            enemyModeElecStart.OnHitByRad = "";
            enemyModeElecStart.OnHitPointPercent = "none";
            enemyModeElecStart.OnHitPointPercentValue = 0;
            enemyModeElecStart.OnHitRad = "none";

            enemyModeElecStart.OnXPixelsAwayRad = "none";
            enemyModeElecStart.OnXPixelsAwayRadBack = true;
            enemyModeElecStart.OnXPixelsAwayRadFront = true;
            enemyModeElecStart.OnXPixelsAwayRadValue = 0;

            enemyModeElecStart.OnXPixelsFromRad = "none";
            enemyModeElecStart.OnXPixelsFromRadBack = true;
            enemyModeElecStart.OnXPixelsFromRadFront = true;
            enemyModeElecStart.OnXPixelsFromRadValue = 0;

            enemyModeElecStart.OnYPixelsAwayRad = "none";
            enemyModeElecStart.OnYPixelsAwayRadAbove = true;
            enemyModeElecStart.OnYPixelsAwayRadBelow = true;
            enemyModeElecStart.OnYPixelsAwayRadValue = 0;

            enemyModeElecStart.OnYPixelsFromRad = "none";
            enemyModeElecStart.OnYPixelsFromRadAbove = true;
            enemyModeElecStart.OnYPixelsFromRadBelow = true;
            enemyModeElecStart.OnYPixelsFromRadValue = 0;

            // Spawn enemies
            enemyModeElecStart.SpawnAfterXMilliseconds = "enemies:3000"; // Enemy to spawn after the delay (Enemy type name. I.e. blocker)
            enemyModeElecStart.SpawnAfterXMillisecondsDirection = "same"; // same, left, right
            // The spawn is placed 40 pixels ahead in the facing direction, since the direction is
            // "same". singSpawn uses 80.
            enemyModeElecStart.SpawnAfterXMillisecondsOffsetX = 40; // Offset position (in screen-space coordinates) to spawn the new entity.
            enemyModeElecStart.SpawnAfterXMillisecondsOffsetY = 0; // Offset position (in screen-space coordinates) to spawn the new entity.
            enemyModeElecStart.SpawnAfterXMillisecondsSound = "buildup";
            enemyModeElecStart.SpawnAfterXMillisecondsValue = 1000; // in Milliseconds; the delay before spawning the enemy
            enemyModeElecStart.SpawnAfterXMillisecondsX = -1; // Absolute X position (in screen-space coordinates) to spawn the new entity. If blank, spawns at the same location as the old one.
            enemyModeElecStart.SpawnAfterXMillisecondsY = -1; // Absolute Y position (in screen-space coordinates) to spawn the new entity. If blank, spawns at the same location as the old one.

            // Targeting behaviors
            enemyModeElecStart.TurnAwayFromRad = false;
            // Every mode in this boss is "vulnerable" except this one. While the electric attack
            // winds up, hits are deflected instead of doing damage.
            enemyModeElecStart.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
            enemyModeElecStart.XFollowRad = false;
            enemyModeElecStart.XReverseAtEdge = false;
            enemyModeElecStart.XReverseAtScreenEdge = false;
            enemyModeElecStart.XReverseOnCollision = false;
            enemyModeElecStart.XReverseOnDamage = false;
            enemyModeElecStart.XReverseOnHitRad = false;
            enemyModeElecStart.XSinPeriod = 0;
            enemyModeElecStart.XSinRadius = 0;
            enemyModeElecStart.XSpeed = 0;
            enemyModeElecStart.XSpeedMax = 0;
            enemyModeElecStart.YFollowRad = false;
            enemyModeElecStart.YReverseAtEdge = false;
            enemyModeElecStart.YReverseAtScreenEdge = false;
            enemyModeElecStart.YReverseOnCollision = false;
            enemyModeElecStart.YReverseOnDamage = false;
            enemyModeElecStart.YReverseOnHitRad = false;
            enemyModeElecStart.YSinPeriod = 0;
            enemyModeElecStart.YSinRadius = 0;
            enemyModeElecStart.YSpeed = 0;
            enemyModeElecStart.YSpeedMax = 0;
            enemyModeElecStart.AlwaysFaceRight = false;
            enemyModeElecStart.IsLightSource = false;
            
            #endregion
            enemy.Counters.Add("modeelecstartcount", 0);
            enemy.Modes.Add(enemyModeElecStart);

            EnemyMode enemyModeFall = new EnemyMode();
            #region Enemy: Fall
            // Mode identification
            enemyModeFall.ActAsCollisionTile = false; // Whether this mode should block all other Tile-based entities

            // Timer-based transitions
            enemyModeFall.AfterXMilliseconds = "none";
            enemyModeFall.AfterXMillisecondsValue = 1000;

            // Facing direction
            enemyModeFall.AlwaysFaceLeft = false;
            enemyModeFall.AlwaysFaceRad = false;

            // Animation
            enemyModeFall.AnimationName = "spin";
            enemyModeFall.HasGravity = true;
            enemyModeFall.ID = "fall";
            enemyModeFall.IgnoreWorldCollisions = false;

            // Jumping
            enemyModeFall.JumpForce = 0;
            enemyModeFall.JumpInterval = 0;
            enemyModeFall.JumpTime = 0;

            // Animation
            enemyModeFall.LoopAnimation = false;
            enemyModeFall.MoveToDoneMode = "none";
            enemyModeFall.MoveToMilliseconds = 1000;
            enemyModeFall.MoveToX = -1; // Position to move to (in absolute screen position)
            enemyModeFall.MoveToY = -1; // Position to move to (in absolute screen position)

            // Transitions
            enemyModeFall.OnAnimationEnded = "none";
            // Falling only ends on a bottom collision. With gravity on and no timer set, the boss
            // stays in this mode until it lands.
            enemyModeFall.OnCollisionBottom = "moveToTopRight";
            enemyModeFall.OnCollisionLeft = "none";
            enemyModeFall.OnCollisionRight = "none";
            enemyModeFall.OnCollisionTop = "none";

            // Custom counter stuff
            enemyModeFall.OnCondition = "none";
            enemyModeFall.OnConditionCounter = "none";
            enemyModeFall.OnConditionOperator = "none";
            enemyModeFall.OnConditionValue = 0;

            enemyModeFall.OnDamaged = "none";
            enemyModeFall.OnHitByRad = "";
            enemyModeFall.OnHitPointPercent = "none";
            enemyModeFall.OnHitPointPercentValue = 0;
            enemyModeFall.OnHitRad = "none";

            enemyModeFall.OnXPixelsAwayRad = "none";
            enemyModeFall.OnXPixelsAwayRadBack = true;
            enemyModeFall.OnXPixelsAwayRadFront = true;
            enemyModeFall.OnXPixelsAwayRadValue = 0;

            enemyModeFall.OnXPixelsFromRad = "none";
            enemyModeFall.OnXPixelsFromRadBack = true;
            enemyModeFall.OnXPixelsFromRadFront = true;
            enemyModeFall.OnXPixelsFromRadValue = 0;

            enemyModeFall.OnYPixelsAwayRad = "none";
            enemyModeFall.OnYPixelsAwayRadAbove = true;
            enemyModeFall.OnYPixelsAwayRadBelow = true;
            enemyModeFall.OnYPixelsAwayRadValue = 0;

            enemyModeFall.OnYPixelsFromRad = "none";
            enemyModeFall.OnYPixelsFromRadAbove = true;
            enemyModeFall.OnYPixelsFromRadBelow = true;
            enemyModeFall.OnYPixelsFromRadValue = 0;

            // Spawn enemies
            enemyModeFall.SpawnAfterXMilliseconds = "none"; // Enemy to spawn after the delay (Enemy type name. I.e. blocker)
            enemyModeFall.SpawnAfterXMillisecondsDirection = "none"; // same, left, right
            enemyModeFall.SpawnAfterXMillisecondsOffsetX = 0; // Offset position (in screen-space coordinates) to spawn the new entity.
            enemyModeFall.SpawnAfterXMillisecondsOffsetY = 0; // Offset position (in screen-space coordinates) to spawn the new entity.
            enemyModeFall.SpawnAfterXMillisecondsSound = "none";
            enemyModeFall.SpawnAfterXMillisecondsValue = 1000; // in Milliseconds; the delay before spawning the enemy
            enemyModeFall.SpawnAfterXMillisecondsX = -1; // Absolute X position (in screen-space coordinates) to spawn the new entity. If blank, spawns at the same location as the old one.
            enemyModeFall.SpawnAfterXMillisecondsY = -1; // Absolute Y position (in screen-space coordinates) to spawn the new entity. If blank, spawns at the same location as the old one.

            // Targeting behaviors
            enemyModeFall.TurnAwayFromRad = false;
            enemyModeFall.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            enemyModeFall.XFollowRad = false;
            enemyModeFall.XReverseAtEdge = false;
            enemyModeFall.XReverseAtScreenEdge = false;
            enemyModeFall.XReverseOnCollision = false;
            enemyModeFall.XReverseOnDamage = false;
            enemyModeFall.XReverseOnHitRad = false;
            enemyModeFall.XSinPeriod = 0;
            enemyModeFall.XSinRadius = 0;
            enemyModeFall.XSpeed = 0;
            enemyModeFall.XSpeedMax = 0;
            enemyModeFall.YFollowRad = false;
            enemyModeFall.YReverseAtEdge = false;
            enemyModeFall.YReverseAtScreenEdge = false;
            enemyModeFall.YReverseOnCollision = false;
            enemyModeFall.YReverseOnDamage = false;
            enemyModeFall.YReverseOnHitRad = false;
            enemyModeFall.YSinPeriod = 0;
            enemyModeFall.YSinRadius = 0;
            enemyModeFall.YSpeed = 0;
            enemyModeFall.YSpeedMax = 0;
            enemyModeFall.AlwaysFaceRight = false;
            enemyModeFall.IsLightSource = false;
            
            #endregion
            enemy.Counters.Add("modefallcount", 0);
            enemy.Modes.Add(enemyModeFall);

            EnemyMode enemyModeMoveToTopRight = new EnemyMode();
            #region Enemy: MoveToTopRight
            // Mode identification
            enemyModeMoveToTopRight.ActAsCollisionTile = false; // Whether this mode should block all other Tile-based entities

            // Timer-based transitions
            enemyModeMoveToTopRight.AfterXMilliseconds = "none";
            enemyModeMoveToTopRight.AfterXMillisecondsValue = 1000;

            // Facing direction
            enemyModeMoveToTopRight.AlwaysFaceLeft = false;
            enemyModeMoveToTopRight.AlwaysFaceRad = false;

            // Animation
            enemyModeMoveToTopRight.AnimationName = "spin";
            enemyModeMoveToTopRight.HasGravity = false;
            enemyModeMoveToTopRight.ID = "moveToTopRight";
            enemyModeMoveToTopRight.IgnoreWorldCollisions = false;

            // Jumping
            enemyModeMoveToTopRight.JumpForce = 0;
            enemyModeMoveToTopRight.JumpInterval = 0;
            enemyModeMoveToTopRight.JumpTime = 0;

            // Animation
            enemyModeMoveToTopRight.LoopAnimation = false;
            // Once the boss reaches the top right it rejoins the swoop loop at moveToTop. The
            // singing, electric and fall modes all come back to the loop this way.
            enemyModeMoveToTopRight.MoveToDoneMode = "moveToTop";
            enemyModeMoveToTopRight.MoveToMilliseconds = 1000;
            enemyModeMoveToTopRight.MoveToX = 1070; // Position to move to (in absolute screen position)
            enemyModeMoveToTopRight.MoveToY = 120; // Position to move to (in absolute screen position)

            // Transitions
            enemyModeMoveToTopRight.OnAnimationEnded = "none";
            enemyModeMoveToTopRight.OnCollisionBottom = "none";
            enemyModeMoveToTopRight.OnCollisionLeft = "none";
            enemyModeMoveToTopRight.OnCollisionRight = "none";
            enemyModeMoveToTopRight.OnCollisionTop = "none";

            // Custom counter stuff
            enemyModeMoveToTopRight.OnCondition = "none";
            enemyModeMoveToTopRight.OnConditionCounter = "none";
            enemyModeMoveToTopRight.OnConditionOperator = "none";
            enemyModeMoveToTopRight.OnConditionValue = 0;

            enemyModeMoveToTopRight.OnDamaged = "none";
            enemyModeMoveToTopRight.OnHitByRad = "";
            enemyModeMoveToTopRight.OnHitPointPercent = "none";
            enemyModeMoveToTopRight.OnHitPointPercentValue = 0;
            enemyModeMoveToTopRight.OnHitRad = "none";

            enemyModeMoveToTopRight.OnXPixelsAwayRad = "none";
            enemyModeMoveToTopRight.OnXPixelsAwayRadBack = true;
            enemyModeMoveToTopRight.OnXPixelsAwayRadFront = true;
            enemyModeMoveToTopRight.OnXPixelsAwayRadValue = 0;

            enemyModeMoveToTopRight.OnXPixelsFromRad = "none";
            enemyModeMoveToTopRight.OnXPixelsFromRadBack = true;
            enemyModeMoveToTopRight.OnXPixelsFromRadFront = true;
            enemyModeMoveToTopRight.OnXPixelsFromRadValue = 0;

            enemyModeMoveToTopRight.OnYPixelsAwayRad = "none";
            enemyModeMoveToTopRight.OnYPixelsAwayRadAbove = true;
            enemyModeMoveToTopRight.OnYPixelsAwayRadBelow = true;
            enemyModeMoveToTopRight.OnYPixelsAwayRadValue = 0;

            enemyModeMoveToTopRight.OnYPixelsFromRad = "none";
            enemyModeMoveToTopRight.OnYPixelsFromRadAbove = true;
            enemyModeMoveToTopRight.OnYPixelsFromRadBelow = true;
            enemyModeMoveToTopRight.OnYPixelsFromRadValue = 0;

            // Spawn enemies
            enemyModeMoveToTopRight.SpawnAfterXMilliseconds = "none"; // Enemy to spawn after the delay (Enemy type name. I.e. blocker)
            enemyModeMoveToTopRight.SpawnAfterXMillisecondsDirection = "none"; // same, left, right
            enemyModeMoveToTopRight.SpawnAfterXMillisecondsOffsetX = 0; // Offset position (in screen-space coordinates) to spawn the new entity.
            enemyModeMoveToTopRight.SpawnAfterXMillisecondsOffsetY = 0; // Offset position (in screen-space coordinates) to spawn the new entity.
            enemyModeMoveToTopRight.SpawnAfterXMillisecondsSound = "none";
            enemyModeMoveToTopRight.SpawnAfterXMillisecondsValue = 1000; // in Milliseconds; the delay before spawning the enemy
            enemyModeMoveToTopRight.SpawnAfterXMillisecondsX = -1; // Absolute X position (in screen-space coordinates) to spawn the new entity. If blank, spawns at the same location as the old one.
            enemyModeMoveToTopRight.SpawnAfterXMillisecondsY = -1; // Absolute Y position (in screen-space coordinates) to spawn the new entity. If blank, spawns at the same location as the old one.

            // Targeting behaviors
            enemyModeMoveToTopRight.TurnAwayFromRad = false;
            enemyModeMoveToTopRight.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            enemyModeMoveToTopRight.XFollowRad = false;
            enemyModeMoveToTopRight.XReverseAtEdge = false;
            enemyModeMoveToTopRight.XReverseAtScreenEdge = false;
            enemyModeMoveToTopRight.XReverseOnCollision = false;
            enemyModeMoveToTopRight.XReverseOnDamage = false;
            enemyModeMoveToTopRight.XReverseOnHitRad = false;
            enemyModeMoveToTopRight.XSinPeriod = 0;
            enemyModeMoveToTopRight.XSinRadius = 0;
            enemyModeMoveToTopRight.XSpeed = 0;
            enemyModeMoveToTopRight.XSpeedMax = 0;
            enemyModeMoveToTopRight.YFollowRad = false;
            enemyModeMoveToTopRight.YReverseAtEdge = false;
            enemyModeMoveToTopRight.YReverseAtScreenEdge = false;
            enemyModeMoveToTopRight.YReverseOnCollision = false;
            enemyModeMoveToTopRight.YReverseOnDamage = false;
            enemyModeMoveToTopRight.YReverseOnHitRad = false;
            enemyModeMoveToTopRight.YSinPeriod = 0;
            enemyModeMoveToTopRight.YSinRadius = 0;
            enemyModeMoveToTopRight.YSpeed = 0;
            enemyModeMoveToTopRight.YSpeedMax = 0;
            enemyModeMoveToTopRight.AlwaysFaceRight = false;
            enemyModeMoveToTopRight.IsLightSource = false;
            
            #endregion
            enemy.Counters.Add("modemovetotoprightcount", 0);
            enemy.Modes.Add(enemyModeMoveToTopRight);

            EnemyMode enemyModeChargeHold = new EnemyMode();
            #region Enemy: ChargeHold
            // Mode identification
            enemyModeChargeHold.ActAsCollisionTile = false; // Whether this mode should block all other Tile-based entities

            // Timer-based transitions
            enemyModeChargeHold.AfterXMilliseconds = "chargeEnd";
            enemyModeChargeHold.AfterXMillisecondsValue = 2000;

            // Facing direction
            enemyModeChargeHold.AlwaysFaceLeft = false;
            enemyModeChargeHold.AlwaysFaceRad = false;

            // Animation
            enemyModeChargeHold.AnimationName = "dive_Level";
            enemyModeChargeHold.HasGravity = true;
            enemyModeChargeHold.ID = "chargeHold";
            enemyModeChargeHold.IgnoreWorldCollisions = false;

            // Jumping
            enemyModeChargeHold.JumpForce = 0;
            enemyModeChargeHold.JumpInterval = 0;
            enemyModeChargeHold.JumpTime = 0;

            // Animation
            enemyModeChargeHold.LoopAnimation = false;
            enemyModeChargeHold.MoveToDoneMode = "none";
            enemyModeChargeHold.MoveToMilliseconds = 1000;
            enemyModeChargeHold.MoveToX = -1; // Position to move to (in absolute screen position)
            enemyModeChargeHold.MoveToY = -1; // Position to move to (in absolute screen position)

            // Transitions
            enemyModeChargeHold.OnAnimationEnded = "none";
            enemyModeChargeHold.OnCollisionBottom = "none";
            enemyModeChargeHold.OnCollisionLeft = "chargeEnd";
            enemyModeChargeHold.OnCollisionRight = "chargeEnd";
            enemyModeChargeHold.OnCollisionTop = "none";

            // Custom counter stuff
            enemyModeChargeHold.OnCondition = "none";
            enemyModeChargeHold.OnConditionCounter = "none";
            enemyModeChargeHold.OnConditionOperator = "none";
            enemyModeChargeHold.OnConditionValue = 0;

            enemyModeChargeHold.OnDamaged = "none";
            enemyModeChargeHold.OnHitByRad = "";
            enemyModeChargeHold.OnHitPointPercent = "none";
            enemyModeChargeHold.OnHitPointPercentValue = 0;
            enemyModeChargeHold.OnHitRad = "none";

            enemyModeChargeHold.OnXPixelsAwayRad = "none";
            enemyModeChargeHold.OnXPixelsAwayRadBack = true;
            enemyModeChargeHold.OnXPixelsAwayRadFront = true;
            enemyModeChargeHold.OnXPixelsAwayRadValue = 0;

            enemyModeChargeHold.OnXPixelsFromRad = "none";
            enemyModeChargeHold.OnXPixelsFromRadBack = true;
            enemyModeChargeHold.OnXPixelsFromRadFront = true;
            enemyModeChargeHold.OnXPixelsFromRadValue = 0;

            enemyModeChargeHold.OnYPixelsAwayRad = "none";
            enemyModeChargeHold.OnYPixelsAwayRadAbove = true;
            enemyModeChargeHold.OnYPixelsAwayRadBelow = true;
            enemyModeChargeHold.OnYPixelsAwayRadValue = 0;

            enemyModeChargeHold.OnYPixelsFromRad = "none";
            enemyModeChargeHold.OnYPixelsFromRadAbove = true;
            enemyModeChargeHold.OnYPixelsFromRadBelow = true;
            enemyModeChargeHold.OnYPixelsFromRadValue = 0;

            // Spawn enemies
            enemyModeChargeHold.SpawnAfterXMilliseconds = "none"; // Enemy to spawn after the delay (Enemy type name. I.e. blocker)
            enemyModeChargeHold.SpawnAfterXMillisecondsDirection = "none"; // same, left, right
            enemyModeChargeHold.SpawnAfterXMillisecondsOffsetX = 0; // Offset position (in screen-space coordinates) to spawn the new entity.
            enemyModeChargeHold.SpawnAfterXMillisecondsOffsetY = 0; // Offset position (in screen-space coordinates) to spawn the new entity.
            enemyModeChargeHold.SpawnAfterXMillisecondsSound = "none";
            enemyModeChargeHold.SpawnAfterXMillisecondsValue = 1000; // in Milliseconds; the delay before spawning the enemy
            enemyModeChargeHold.SpawnAfterXMillisecondsX = -1; // Absolute X position (in screen-space coordinates) to spawn the new entity. If blank, spawns at the same location as the old one.
            enemyModeChargeHold.SpawnAfterXMillisecondsY = -1; // Absolute Y position (in screen-space coordinates) to spawn the new entity. If blank, spawns at the same location as the old one.

            // Targeting behaviors
            enemyModeChargeHold.TurnAwayFromRad = false;
            enemyModeChargeHold.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            enemyModeChargeHold.XFollowRad = false;
            enemyModeChargeHold.XReverseAtEdge = false;
            enemyModeChargeHold.XReverseAtScreenEdge = false;
            enemyModeChargeHold.XReverseOnCollision = false;
            enemyModeChargeHold.XReverseOnDamage = false;
            enemyModeChargeHold.XReverseOnHitRad = false;
            enemyModeChargeHold.XSinPeriod = 0;
            enemyModeChargeHold.XSinRadius = 0;
            // XSpeed is 400 and XSpeedMax is 10, so the charge runs at the capped speed and not at
            // the raw value.
            enemyModeChargeHold.XSpeed = 400f;
            enemyModeChargeHold.XSpeedMax = 10f;
            enemyModeChargeHold.YFollowRad = false;
            enemyModeChargeHold.YReverseAtEdge = false;
            enemyModeChargeHold.YReverseAtScreenEdge = false;
            enemyModeChargeHold.YReverseOnCollision = false;
            enemyModeChargeHold.YReverseOnDamage = false;
            enemyModeChargeHold.YReverseOnHitRad = false;
            enemyModeChargeHold.YSinPeriod = 0;
            enemyModeChargeHold.YSinRadius = 0;
            enemyModeChargeHold.YSpeed = 0;
            enemyModeChargeHold.YSpeedMax = 0;
            enemyModeChargeHold.AlwaysFaceRight = false;
            enemyModeChargeHold.IsLightSource = false;
            
            #endregion
            enemy.Counters.Add("modechargeholdcount", 0);
            enemy.Modes.Add(enemyModeChargeHold);

            // Modes are added in a fixed order with idle first. All links between modes are by ID,
            // not by position in the list.
            return enemy;
        }
    }
}
