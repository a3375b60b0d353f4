/*
 * Builds one robodog enemy as data: an Enemy whose sprite sheet and animation helper read the same
 * XML path, plus six EnemyMode objects linked to each other by string mode IDs. Each mode's
 * transition fields (AfterXMilliseconds, OnDamaged, OnXPixelsFromRad, OnCollisionBottom and the
 * like) name another mode's ID. The links run idle to crouchWait to crouchBranch, which branches
 * to running or jumpStart; jumpStart leads to jumping, and running and jumping both lead back to
 * crouchWait. For each mode the method adds a counter named after the mode ID, then appends the
 * mode to Modes. Nothing here runs the modes.
 */
using Microsoft.Xna.Framework.Graphics;
using System;
using System.Collections.Generic;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Builds and returns a new robodog on every call: the Enemy, its Modes list and all six
        /// EnemyMode objects are new objects each time. The graphics device is used only for the
        /// GetSpritesheetFromXml call, which is repeated on every call. The AnimationHelper gets
        /// the same path and an empty string. All transition targets are plain strings, so a
        /// misspelt or renamed mode ID still compiles.
        /// </summary>
        public static Enemy Getrobodog(GraphicsDevice graphics)
        {
            // The sprite sheet and the AnimationHelper both read "animations\\robodog.xml", where
            // the doubled backslash is one backslash in the path, so moving the asset means
            // changing both strings. Enum.Parse with ignoreCase true accepts "LargeScrap" in any
            // letter case, but it throws ArgumentException if ScrapType has no such member, so
            // renaming that enum member fails here at run time. Counters = { ... } calls Add on
            // the collection the new Enemy already holds rather than assigning a new one, so
            // Counters must already be non-null after new Enemy().
            var newEnemy = new Enemy()
            {
                SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\robodog.xml"),
                animationHelper = new AnimationHelper("animations\\robodog.xml", string.Empty),
                OverrideWidth = -1,
                OverrideHeight = -1,
                OffsetX = 0,
                OffsetY = 0,
                DestroyOnCollion = false,
                DieOnCollisionWithRad = false,
                MaxHitPoints = 10,
                ShakeScreenOnDeath = false,
                DamagePoints = 1,
                TouchDamageTop = true,
                TouchDamageBottom = true,
                TouchDamageFront = true,
                TouchDamageBack = true,
                scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "LargeScrap", true),
                DrainDamage = 0,
                DrainDamageInterval = 1000,
                CanMoveRad = false,
                IsBoss = false,
                Name = "",
                HasGravity = true,
                Mass = 2f,
                DamageEffect = "ImpactDebrisDark",
                DamageSound = "damage",
                DeathSound = "None",
                SpawnOnDeath = "none", 
                SpawnOnDeathDirection = "same",
                SpawnOnDeathX = -1,
                SpawnOnDeathY = -1,
                SpawnOnDeathOffsetX = 0,
                SpawnOnDeathOffsetY = 0,
                Modes = new List<EnemyMode>(),
                Counters = {
                    { "jumpcount", 0 },
                    { "hitradcount", 0 },
                    { "hitbyradcount", 0 },
                    { "spawnedenemycount", 0 },
                },
            };

            // idle

            var idleMode = new EnemyMode()
            {
                ActAsCollisionTile = false,
                AfterXMilliseconds = "crouchWait",
                AfterXMillisecondsValue = 500,
                AlwaysFaceLeft = false,
                AlwaysFaceRad = true,
                AnimationName = "idle",
                HasGravity = true,
                ID = "idle",
                IgnoreWorldCollisions = false,
                JumpForce = 0f,
                JumpInterval = 0,
                JumpTime = 0,
                LoopAnimation = true,
                MoveToDoneMode = "none",
                MoveToMilliseconds = 1000,
                MoveToX = -1,
                MoveToY = -1,
                OnAnimationEnded = "none",
                OnCollisionBottom = "none",
                OnCollisionLeft = "none",
                OnCollisionRight = "none",
                OnCollisionTop = "none",
                OnCondition = "none",
                OnConditionCounter = "none",
                OnConditionOperator = "greater than",
                OnConditionValue = 0,
                OnDamaged = "none",
                OnHitByRad = "",
                OnHitPointPercent = "none",
                OnHitPointPercentValue = 0,
                OnHitRad = "none",
                OnXPixelsAwayRad = "none",
                OnXPixelsAwayRadBack = true,
                OnXPixelsAwayRadFront = true,
                OnXPixelsAwayRadValue = 0,
                OnXPixelsFromRad = "none",
                OnXPixelsFromRadBack = true,
                OnXPixelsFromRadFront = true,
                OnXPixelsFromRadValue = 0,
                OnYPixelsAwayRad = "none",
                OnYPixelsAwayRadAbove = true,
                OnYPixelsAwayRadBelow = true,
                OnYPixelsAwayRadValue = 0,
                OnYPixelsFromRad = "none",
                OnYPixelsFromRadAbove = true,
                OnYPixelsFromRadBelow = true,
                OnYPixelsFromRadValue = 0,
                SpawnAfterXMilliseconds = "none",
                SpawnAfterXMillisecondsDirection = "same",
                SpawnAfterXMillisecondsOffsetX = 0,
                SpawnAfterXMillisecondsOffsetY = 0,
                SpawnAfterXMillisecondsSound = "None",
                SpawnAfterXMillisecondsValue = 1000,
                SpawnAfterXMillisecondsX = -1,
                SpawnAfterXMillisecondsY = -1,
                TurnAwayFromRad = false,
                Vulnerability =(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true),
                XFollowRad = false,
                XReverseAtEdge = false,
                XReverseAtScreenEdge = false,
                XReverseOnCollision = false,
                XReverseOnDamage = false,
                XReverseOnHitRad = false,
                XSinPeriod = 0f,
                XSinRadius = 0f,
                XSpeed = 0f,
                XSpeedMax = 0f,
                YFollowRad = false,
                YReverseAtEdge = false,
                YReverseAtScreenEdge = false,
                YReverseOnCollision = false,
                YReverseOnDamage = false,
                YReverseOnHitRad = false,
                YSinPeriod = 0f,
                YSinRadius = 0f,
                YSpeed = 0f,
                YSpeedMax = 0f,
                AlwaysFaceRight = false,
                IsLightSource = false,
            };

            // Each mode gets one counter, added just before the mode itself, named "mode" plus the
            // lower-cased mode ID plus "count" and starting at 0. For example, ID crouchBranch
            // gives modecrouchbranchcount. Idle has one target, crouchWait, through
            // AfterXMilliseconds with a value of 500. Its OnConditionOperator reads "greater
            // than", but OnCondition and OnConditionCounter are both "none". No mode built in this
            // method names idle as a target, so these fields never lead back into idle.
            newEnemy.Counters.Add("modeidlecount", 0);
            // Modes is a List, so it keeps insertion order: idle is element 0, and crouchWait is
            // element 5 when the method returns. Several modes name targets that are added later,
            // such as idle naming crouchWait. Nothing in this method resolves those names, so the
            // add order does not affect them here.
            newEnemy.Modes.Add(idleMode);

            // crouchBranch

            var crouchBranchMode = new EnemyMode()
            {
                ActAsCollisionTile = false,
                AfterXMilliseconds = "running",
                AfterXMillisecondsValue = 3000,
                AlwaysFaceLeft = false,
                AlwaysFaceRad = true,
                AnimationName = "crouch",
                HasGravity = true,
                ID = "crouchBranch",
                IgnoreWorldCollisions = false,
                JumpForce = 0f,
                JumpInterval = 0,
                JumpTime = 0,
                LoopAnimation = true,
                MoveToDoneMode = "none",
                MoveToMilliseconds = 1000,
                MoveToX = -1,
                MoveToY = -1,
                OnAnimationEnded = "none",
                OnCollisionBottom = "none",
                OnCollisionLeft = "none",
                OnCollisionRight = "none",
                OnCollisionTop = "none",
                OnCondition = "none",
                OnConditionCounter = "none",
                OnConditionOperator = "none",
                OnConditionValue = 0,
                OnDamaged = "running",
                OnHitByRad = "",
                OnHitPointPercent = "none",
                OnHitPointPercentValue = 0,
                OnHitRad = "none",
                OnXPixelsAwayRad = "running",
                OnXPixelsAwayRadBack = true,
                OnXPixelsAwayRadFront = true,
                OnXPixelsAwayRadValue = 350,
                OnXPixelsFromRad = "jumpStart",
                OnXPixelsFromRadBack = true,
                OnXPixelsFromRadFront = true,
                OnXPixelsFromRadValue = 349,
                OnYPixelsAwayRad = "none",
                OnYPixelsAwayRadAbove = true,
                OnYPixelsAwayRadBelow = true,
                OnYPixelsAwayRadValue = 0,
                OnYPixelsFromRad = "none",
                OnYPixelsFromRadAbove = true,
                OnYPixelsFromRadBelow = true,
                OnYPixelsFromRadValue = 0,
                SpawnAfterXMilliseconds = "none",
                SpawnAfterXMillisecondsDirection = "none",
                SpawnAfterXMillisecondsOffsetX = 0,
                SpawnAfterXMillisecondsOffsetY = 0,
                SpawnAfterXMillisecondsSound = "none",
                SpawnAfterXMillisecondsValue = 1000,
                SpawnAfterXMillisecondsX = -1,
                SpawnAfterXMillisecondsY = -1,
                TurnAwayFromRad = false,
                Vulnerability =(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true),
                XFollowRad = false,
                XReverseAtEdge = false,
                XReverseAtScreenEdge = false,
                XReverseOnCollision = false,
                XReverseOnDamage = false,
                XReverseOnHitRad = false,
                XSinPeriod = 0f,
                XSinRadius = 0f,
                XSpeed = 0f,
                XSpeedMax = 0f,
                YFollowRad = false,
                YReverseAtEdge = false,
                YReverseAtScreenEdge = false,
                YReverseOnCollision = false,
                YReverseOnDamage = false,
                YReverseOnHitRad = false,
                YSinPeriod = 0f,
                YSinRadius = 0f,
                YSpeed = 0f,
                YSpeedMax = 0f,
                AlwaysFaceRight = false,
                IsLightSource = false,
            };

            // crouchBranch has the most exits of the six modes. OnXPixelsFromRad with 349 names
            // jumpStart. OnXPixelsAwayRad with 350 names running. OnDamaged names running, and
            // AfterXMilliseconds with 3000 also names running. The two distance thresholds are
            // exactly one apart, 349 and 350, and lead to different modes, so editing one of them
            // changes how the two relate. It shares the crouch animation with crouchWait.
            newEnemy.Counters.Add("modecrouchbranchcount", 0);
            // crouchBranch is the target of one mode only, crouchWait, through crouchWait's
            // AfterXMilliseconds. It is the only mode in the cycle whose exits depend on distance
            // fields or on OnDamaged.
            newEnemy.Modes.Add(crouchBranchMode);

            // jumpStart

            var jumpStartMode = new EnemyMode()
            {
                ActAsCollisionTile = false,
                AfterXMilliseconds = "jumping",
                AfterXMillisecondsValue = 10,
                AlwaysFaceLeft = false,
                AlwaysFaceRad = true,
                AnimationName = "midAir",
                HasGravity = true,
                ID = "jumpStart",
                IgnoreWorldCollisions = false,
                JumpForce = 45f,
                JumpInterval = 7,
                JumpTime = 0,
                LoopAnimation = true,
                MoveToDoneMode = "none",
                MoveToMilliseconds = 1000,
                MoveToX = -1,
                MoveToY = -1,
                OnAnimationEnded = "none",
                OnCollisionBottom = "none",
                OnCollisionLeft = "none",
                OnCollisionRight = "none",
                OnCollisionTop = "none",
                OnCondition = "none",
                OnConditionCounter = "none",
                OnConditionOperator = "none",
                OnConditionValue = 0,
                OnDamaged = "none",
                OnHitByRad = "",
                OnHitPointPercent = "none",
                OnHitPointPercentValue = 0,
                OnHitRad = "none",
                OnXPixelsAwayRad = "none",
                OnXPixelsAwayRadBack = true,
                OnXPixelsAwayRadFront = true,
                OnXPixelsAwayRadValue = 0,
                OnXPixelsFromRad = "none",
                OnXPixelsFromRadBack = true,
                OnXPixelsFromRadFront = true,
                OnXPixelsFromRadValue = 0,
                OnYPixelsAwayRad = "none",
                OnYPixelsAwayRadAbove = true,
                OnYPixelsAwayRadBelow = true,
                OnYPixelsAwayRadValue = 0,
                OnYPixelsFromRad = "none",
                OnYPixelsFromRadAbove = true,
                OnYPixelsFromRadBelow = true,
                OnYPixelsFromRadValue = 0,
                SpawnAfterXMilliseconds = "none",
                SpawnAfterXMillisecondsDirection = "none",
                SpawnAfterXMillisecondsOffsetX = 0,
                SpawnAfterXMillisecondsOffsetY = 0,
                SpawnAfterXMillisecondsSound = "none",
                SpawnAfterXMillisecondsValue = 1000,
                SpawnAfterXMillisecondsX = -1,
                SpawnAfterXMillisecondsY = -1,
                TurnAwayFromRad = false,
                Vulnerability =(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true),
                XFollowRad = false,
                XReverseAtEdge = false,
                XReverseAtScreenEdge = false,
                XReverseOnCollision = false,
                XReverseOnDamage = false,
                XReverseOnHitRad = false,
                XSinPeriod = 0f,
                XSinRadius = 0f,
                XSpeed = 525f,
                XSpeedMax = 0f,
                YFollowRad = false,
                YReverseAtEdge = false,
                YReverseAtScreenEdge = false,
                YReverseOnCollision = false,
                YReverseOnDamage = false,
                YReverseOnHitRad = false,
                YSinPeriod = 0f,
                YSinRadius = 0f,
                YSpeed = 0f,
                YSpeedMax = 0f,
                AlwaysFaceRight = false,
                IsLightSource = false,
            };

            // jumpStart is the only mode with a non-zero JumpForce (45) and JumpInterval (7). Its
            // XSpeed of 525 is the largest here, against 22 in running and 0 elsewhere. Its
            // AfterXMilliseconds value of 10 is far below the 500 or 3000 used by the other modes
            // before they name jumping as the next mode. It shares the midAir animation with
            // jumping, and its JumpTime stays 0 like every other mode's.
            newEnemy.Counters.Add("modejumpstartcount", 0);
            // jumpStart is named by two modes. crouchBranch names it through OnXPixelsFromRad at
            // 349. running names it through OnXPixelsFromRad at 300 and OnYPixelsAwayRad at 400.
            // jumpStart's own only target is jumping.
            newEnemy.Modes.Add(jumpStartMode);

            // running

            var runningMode = new EnemyMode()
            {
                ActAsCollisionTile = false,
                AfterXMilliseconds = "crouchWait",
                AfterXMillisecondsValue = 3000,
                AlwaysFaceLeft = false,
                AlwaysFaceRad = false,
                AnimationName = "running",
                HasGravity = true,
                ID = "running",
                IgnoreWorldCollisions = false,
                JumpForce = 0f,
                JumpInterval = 0,
                JumpTime = 0,
                LoopAnimation = true,
                MoveToDoneMode = "none",
                MoveToMilliseconds = 1000,
                MoveToX = -1,
                MoveToY = -1,
                OnAnimationEnded = "none",
                OnCollisionBottom = "none",
                OnCollisionLeft = "none",
                OnCollisionRight = "none",
                OnCollisionTop = "none",
                OnCondition = "none",
                OnConditionCounter = "none",
                OnConditionOperator = "none",
                OnConditionValue = 0,
                OnDamaged = "none",
                OnHitByRad = "",
                OnHitPointPercent = "none",
                OnHitPointPercentValue = 0,
                OnHitRad = "none",
                OnXPixelsAwayRad = "none",
                OnXPixelsAwayRadBack = true,
                OnXPixelsAwayRadFront = true,
                OnXPixelsAwayRadValue = 0,
                OnXPixelsFromRad = "jumpStart",
                OnXPixelsFromRadBack = true,
                OnXPixelsFromRadFront = true,
                OnXPixelsFromRadValue = 300,
                OnYPixelsAwayRad = "jumpStart",
                OnYPixelsAwayRadAbove = true,
                OnYPixelsAwayRadBelow = true,
                OnYPixelsAwayRadValue = 400,
                OnYPixelsFromRad = "none",
                OnYPixelsFromRadAbove = true,
                OnYPixelsFromRadBelow = true,
                OnYPixelsFromRadValue = 0,
                SpawnAfterXMilliseconds = "none",
                SpawnAfterXMillisecondsDirection = "none",
                SpawnAfterXMillisecondsOffsetX = 0,
                SpawnAfterXMillisecondsOffsetY = 0,
                SpawnAfterXMillisecondsSound = "none",
                SpawnAfterXMillisecondsValue = 1000,
                SpawnAfterXMillisecondsX = -1,
                SpawnAfterXMillisecondsY = -1,
                TurnAwayFromRad = false,
                Vulnerability =(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true),
                XFollowRad = false,
                XReverseAtEdge = false,
                XReverseAtScreenEdge = false,
                XReverseOnCollision = false,
                XReverseOnDamage = false,
                XReverseOnHitRad = false,
                XSinPeriod = 0f,
                XSinRadius = 0f,
                XSpeed = 22f,
                XSpeedMax = 0f,
                YFollowRad = false,
                YReverseAtEdge = false,
                YReverseAtScreenEdge = false,
                YReverseOnCollision = false,
                YReverseOnDamage = false,
                YReverseOnHitRad = false,
                YSinPeriod = 0f,
                YSinRadius = 0f,
                YSpeed = 0f,
                YSpeedMax = 0f,
                AlwaysFaceRight = false,
                IsLightSource = false,
            };

            // running is one of two modes with AlwaysFaceRad false; jumping is the other. It has a
            // non-zero XSpeed of 22, and jumpStart is the only other mode with a non-zero XSpeed.
            // It has three exits: OnXPixelsFromRad at 300 and OnYPixelsAwayRad at 400 both name
            // jumpStart, and AfterXMilliseconds at 3000 names crouchWait. It is the only mode that
            // sets a Y distance field.
            newEnemy.Counters.Add("moderunningcount", 0);
            // crouchBranch names running through three fields: AfterXMilliseconds, OnDamaged and
            // OnXPixelsAwayRad. running's own OnDamaged is "none", unlike crouchBranch's.
            newEnemy.Modes.Add(runningMode);

            // jumping

            var jumpingMode = new EnemyMode()
            {
                ActAsCollisionTile = false,
                AfterXMilliseconds = "crouchWait",
                AfterXMillisecondsValue = 3000,
                AlwaysFaceLeft = false,
                AlwaysFaceRad = false,
                AnimationName = "midAir",
                HasGravity = true,
                ID = "jumping",
                IgnoreWorldCollisions = false,
                JumpForce = 0f,
                JumpInterval = 0,
                JumpTime = 0,
                LoopAnimation = true,
                MoveToDoneMode = "none",
                MoveToMilliseconds = 1000,
                MoveToX = -1,
                MoveToY = -1,
                OnAnimationEnded = "none",
                OnCollisionBottom = "crouchWait",
                OnCollisionLeft = "none",
                OnCollisionRight = "none",
                OnCollisionTop = "none",
                OnCondition = "none",
                OnConditionCounter = "none",
                OnConditionOperator = "none",
                OnConditionValue = 0,
                OnDamaged = "none",
                OnHitByRad = "",
                OnHitPointPercent = "none",
                OnHitPointPercentValue = 0,
                OnHitRad = "none",
                OnXPixelsAwayRad = "none",
                OnXPixelsAwayRadBack = true,
                OnXPixelsAwayRadFront = true,
                OnXPixelsAwayRadValue = 0,
                OnXPixelsFromRad = "none",
                OnXPixelsFromRadBack = true,
                OnXPixelsFromRadFront = true,
                OnXPixelsFromRadValue = 0,
                OnYPixelsAwayRad = "none",
                OnYPixelsAwayRadAbove = true,
                OnYPixelsAwayRadBelow = true,
                OnYPixelsAwayRadValue = 0,
                OnYPixelsFromRad = "none",
                OnYPixelsFromRadAbove = true,
                OnYPixelsFromRadBelow = true,
                OnYPixelsFromRadValue = 0,
                SpawnAfterXMilliseconds = "none",
                SpawnAfterXMillisecondsDirection = "none",
                SpawnAfterXMillisecondsOffsetX = 0,
                SpawnAfterXMillisecondsOffsetY = 0,
                SpawnAfterXMillisecondsSound = "none",
                SpawnAfterXMillisecondsValue = 1000,
                SpawnAfterXMillisecondsX = -1,
                SpawnAfterXMillisecondsY = -1,
                TurnAwayFromRad = false,
                Vulnerability =(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true),
                XFollowRad = false,
                XReverseAtEdge = false,
                XReverseAtScreenEdge = false,
                XReverseOnCollision = false,
                XReverseOnDamage = false,
                XReverseOnHitRad = false,
                XSinPeriod = 0f,
                XSinRadius = 0f,
                XSpeed = 0f,
                XSpeedMax = 0f,
                YFollowRad = false,
                YReverseAtEdge = false,
                YReverseAtScreenEdge = false,
                YReverseOnCollision = false,
                YReverseOnDamage = false,
                YReverseOnHitRad = false,
                YSinPeriod = 0f,
                YSinRadius = 0f,
                YSpeed = 0f,
                YSpeedMax = 0f,
                AlwaysFaceRight = false,
                IsLightSource = false,
            };

            // jumping is the only mode whose OnCollisionBottom names a mode, crouchWait. Its
            // AfterXMilliseconds with 3000 also names crouchWait, so both of its exits lead to the
            // same mode. Its XSpeed, JumpForce and JumpInterval are all 0.
            newEnemy.Counters.Add("modejumpingcount", 0);
            // jumping is named only by jumpStart, through jumpStart's AfterXMilliseconds with
            // value 10.
            newEnemy.Modes.Add(jumpingMode);

            // crouchWait

            var crouchWaitMode = new EnemyMode()
            {
                ActAsCollisionTile = false,
                AfterXMilliseconds = "crouchBranch",
                AfterXMillisecondsValue = 500,
                AlwaysFaceLeft = false,
                AlwaysFaceRad = true,
                AnimationName = "crouch",
                HasGravity = true,
                ID = "crouchWait",
                IgnoreWorldCollisions = false,
                JumpForce = 0f,
                JumpInterval = 0,
                JumpTime = 0,
                LoopAnimation = true,
                MoveToDoneMode = "none",
                MoveToMilliseconds = 1000,
                MoveToX = -1,
                MoveToY = -1,
                OnAnimationEnded = "none",
                OnCollisionBottom = "none",
                OnCollisionLeft = "none",
                OnCollisionRight = "none",
                OnCollisionTop = "none",
                OnCondition = "none",
                OnConditionCounter = "none",
                OnConditionOperator = "none",
                OnConditionValue = 0,
                OnDamaged = "none",
                OnHitByRad = "",
                OnHitPointPercent = "none",
                OnHitPointPercentValue = 0,
                OnHitRad = "none",
                OnXPixelsAwayRad = "none",
                OnXPixelsAwayRadBack = true,
                OnXPixelsAwayRadFront = true,
                OnXPixelsAwayRadValue = 0,
                OnXPixelsFromRad = "none",
                OnXPixelsFromRadBack = true,
                OnXPixelsFromRadFront = true,
                OnXPixelsFromRadValue = 0,
                OnYPixelsAwayRad = "none",
                OnYPixelsAwayRadAbove = true,
                OnYPixelsAwayRadBelow = true,
                OnYPixelsAwayRadValue = 0,
                OnYPixelsFromRad = "none",
                OnYPixelsFromRadAbove = true,
                OnYPixelsFromRadBelow = true,
                OnYPixelsFromRadValue = 0,
                SpawnAfterXMilliseconds = "none",
                SpawnAfterXMillisecondsDirection = "none",
                SpawnAfterXMillisecondsOffsetX = 0,
                SpawnAfterXMillisecondsOffsetY = 0,
                SpawnAfterXMillisecondsSound = "none",
                SpawnAfterXMillisecondsValue = 1000,
                SpawnAfterXMillisecondsX = -1,
                SpawnAfterXMillisecondsY = -1,
                TurnAwayFromRad = false,
                Vulnerability =(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true),
                XFollowRad = false,
                XReverseAtEdge = false,
                XReverseAtScreenEdge = false,
                XReverseOnCollision = false,
                XReverseOnDamage = false,
                XReverseOnHitRad = false,
                XSinPeriod = 0f,
                XSinRadius = 0f,
                XSpeed = 0f,
                XSpeedMax = 0f,
                YFollowRad = false,
                YReverseAtEdge = false,
                YReverseAtScreenEdge = false,
                YReverseOnCollision = false,
                YReverseOnDamage = false,
                YReverseOnHitRad = false,
                YSinPeriod = 0f,
                YSinRadius = 0f,
                YSpeed = 0f,
                YSpeedMax = 0f,
                AlwaysFaceRight = false,
                IsLightSource = false,
            };

            // crouchWait shares the crouch animation and AlwaysFaceRad true with crouchBranch. It
            // has a single exit, AfterXMilliseconds with 500 naming crouchBranch, and sets none of
            // the distance or damage fields. It is the target of three modes: idle, running and
            // jumping.
            newEnemy.Counters.Add("modecrouchwaitcount", 0);
            // Added last, although idle, running and jumping already name it. Its counter,
            // modecrouchwaitcount, follows the same naming pattern as the other five modes.
            newEnemy.Modes.Add(crouchWaitMode);

            // By this point the method has added ten counters: the four from the initializer plus
            // one per mode. Modes holds six entries, and each of their IDs matches a target string
            // used above. No current mode is set here.
            return newEnemy;
        }
    }
}
