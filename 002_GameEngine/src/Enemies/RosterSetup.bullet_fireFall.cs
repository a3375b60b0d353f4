/*
 * Builds one fully configured Enemy for a falling fire projectile. The enemy's own stats are set
 * first, then three EnemyMode objects, idle, fall and dead, are created and added to its Modes
 * list in that order. The sprite sheet and animation data both come from one XML animation file,
 * and the GraphicsDevice argument is used only to load that sheet. Each mode gets a zero counter
 * named after its ID, added after four general counters. The idle mode names fall as its timed
 * follow-up, so those two IDs must stay in step.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Returns a new Enemy on every call and caches nothing, so the sprite sheet is read from
        /// the XML file again each time this method runs.
        /// </summary>
        public static Enemy Getbullet_fireFall(GraphicsDevice graphics)
        {
            Enemy goomba = new Enemy();

            // The sprite sheet loader and the AnimationHelper below read the same XML path, so
            // moving or renaming the file means changing both strings together.
            goomba.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, @"animations\bullet_flameFall.xml");
            goomba.animationHelper = new AnimationHelper(@"animations\bullet_flameFall.xml", string.Empty);
            goomba.OverrideWidth = -1;
            goomba.OverrideHeight = -1;
            goomba.OffsetX = 0;
            goomba.OffsetY = 0;
            goomba.DestroyOnCollion = true;
            goomba.DieOnCollisionWithRad = true;
            // Hit points and contact damage are both 4, and the four TouchDamage flags that follow
            // are all true, so contact damage is switched on for every side of the enemy.
            goomba.MaxHitPoints = 4;
            goomba.ShakeScreenOnDeath = false;
            goomba.DamagePoints = 4;
            goomba.TouchDamageTop = true;
            goomba.TouchDamageBottom = true;
            goomba.TouchDamageFront = true;
            goomba.TouchDamageBack = true;
            // Enum.Parse is called with ignoreCase set to true, so "None" matches the member
            // however it is cased. A text that names no ScrapType member throws ArgumentException
            // at this call, and the enemy is never returned.
            goomba.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "None", true);
            goomba.DrainDamage = 0;
            goomba.DrainDamageInterval = 1000;
            goomba.CanMoveRad = false;
            goomba.IsBoss = false;
            goomba.Name = "";
            goomba.HasGravity = true;
            goomba.Mass = 16.0f;
            goomba.DamageEffect = "Blood";
            goomba.DamageSound = "damage";
            goomba.DeathSound = "smallDeath";
            // The death spawn is stored as a text reference and is not resolved here. It goes with
            // the "same" direction setting and the zero offsets set just below.
            goomba.SpawnOnDeath = "enemies:2004";
            goomba.SpawnOnDeathDirection = "same";
            goomba.SpawnOnDeathX = -1;
            goomba.SpawnOnDeathY = -1;
            goomba.SpawnOnDeathOffsetX = 0;
            goomba.SpawnOnDeathOffsetY = 0;
            // Modes starts empty and is filled in the order idle, fall, dead, so idle sits at
            // index 0 and dead at index 2. Any lookup by position depends on that order.
            goomba.Modes = new List<EnemyMode>();

            // Counters is used without being created in this method, so a new Enemy must already
            // hold it. These four general counters all start at zero, before any of the per-mode
            // counters are added.
            goomba.Counters.Add("jumpcount", 0);
            goomba.Counters.Add("hitradcount", 0);
            goomba.Counters.Add("hitbyradcount", 0);
            goomba.Counters.Add("spawnedenemycount", 0);

            // idle is the first mode added. It is the only one of the three with a horizontal
            // speed, a nonzero jump setup or a timed trigger that names another mode.
            EnemyMode idle = new EnemyMode();
            idle.ActAsCollisionTile = false;
            // The text "fall" matches the ID given to the second mode below, paired with the value
            // 5. Renaming either ID without the other breaks that link.
            idle.AfterXMilliseconds = "fall";
            idle.AfterXMillisecondsValue = 5;
            idle.AlwaysFaceLeft = false;
            idle.AlwaysFaceRad = false;
            idle.AnimationName = "idle";
            idle.HasGravity = true;
            idle.ID = "idle";
            idle.IgnoreWorldCollisions = true;
            // Jump force 3.5 with interval 3 is set only in idle. Both fall and dead set force and
            // interval to 0.
            idle.JumpForce = 3.5f;
            idle.JumpInterval = 3;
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
            idle.OnConditionOperator = "greater than";
            idle.OnConditionValue = 0;
            idle.OnDamaged = "none";
            idle.OnHitByRad = "";
            idle.OnHitPointPercent = "none";
            idle.OnHitPointPercentValue = 0;
            idle.OnHitRad = "none";
            idle.OnXPixelsAwayRad = "none";
            idle.OnXPixelsAwayRadBack = true;
            idle.OnXPixelsAwayRadFront = true;
            idle.OnXPixelsAwayRadValue = 0;
            idle.OnXPixelsFromRad = "none";
            idle.OnXPixelsFromRadBack = true;
            idle.OnXPixelsFromRadFront = true;
            idle.OnXPixelsFromRadValue = 0;
            idle.OnYPixelsAwayRad = "none";
            idle.OnYPixelsAwayRadAbove = true;
            idle.OnYPixelsAwayRadBelow = true;
            idle.OnYPixelsAwayRadValue = 0;
            idle.OnYPixelsFromRad = "none";
            idle.OnYPixelsFromRadAbove = true;
            idle.OnYPixelsFromRadBelow = true;
            idle.OnYPixelsFromRadValue = 0;
            idle.SpawnAfterXMilliseconds = "none";
            idle.SpawnAfterXMillisecondsDirection = "same";
            idle.SpawnAfterXMillisecondsOffsetX = 0;
            idle.SpawnAfterXMillisecondsOffsetY = 0;
            idle.SpawnAfterXMillisecondsSound = "None";
            idle.SpawnAfterXMillisecondsValue = 0;
            idle.SpawnAfterXMillisecondsX = -1;
            idle.SpawnAfterXMillisecondsY = -1;
            idle.TurnAwayFromRad = false;
            // The text "vulnerable" is lower-case but still parses because ignoreCase is true. The
            // same call is repeated in all three modes, so every mode gets the same vulnerability.
            idle.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            idle.XFollowRad = false;
            idle.XReverseAtEdge = false;
            idle.XReverseAtScreenEdge = false;
            idle.XReverseOnCollision = false;
            idle.XReverseOnDamage = false;
            idle.XReverseOnHitRad = false;
            idle.XSinPeriod = 0f;
            idle.XSinRadius = 0f;
            // XSpeed 125 is the only nonzero speed in any of the three modes. YSpeed and both
            // maximum speeds stay 0 here.
            idle.XSpeed = 125f;
            idle.XSpeedMax = 0f;
            idle.YFollowRad = false;
            idle.YReverseAtEdge = false;
            idle.YReverseAtScreenEdge = false;
            idle.YReverseOnCollision = false;
            idle.YReverseOnDamage = false;
            idle.YReverseOnHitRad = false;
            idle.YSinPeriod = 0f;
            idle.YSinRadius = 0f;
            idle.YSpeed = 0f;
            idle.YSpeedMax = 0f;
            idle.AlwaysFaceRight = false;
            idle.IsLightSource = true;

            // The counter name joins "mode", the mode ID and "count". fall and dead follow the
            // same pattern, each adding its counter just before the mode joins the list, so a new
            // mode would add its own counter the same way.
            goomba.Counters.Add("modeidlecount", 0);

            goomba.Modes.Add(idle);

            // fall keeps gravity on but sets every speed and jump value to zero. None of its
            // trigger fields names another mode.
            EnemyMode fall = new EnemyMode();
            fall.ActAsCollisionTile = false;
            fall.AfterXMilliseconds = "none";
            fall.AfterXMillisecondsValue = 5;
            fall.AlwaysFaceLeft = false;
            fall.AlwaysFaceRad = false;
            // fall reuses the "idle" animation name but sets LoopAnimation to false, so the same
            // frames are configured here not to repeat.
            fall.AnimationName = "idle";
            fall.HasGravity = true;
            fall.ID = "fall";
            fall.IgnoreWorldCollisions = true;
            fall.JumpForce = 0f;
            fall.JumpInterval = 0;
            fall.JumpTime = 0;
            fall.LoopAnimation = false;
            fall.MoveToDoneMode = "none";
            fall.MoveToMilliseconds = 1000;
            fall.MoveToX = -1;
            fall.MoveToY = -1;
            fall.OnAnimationEnded = "none";
            fall.OnCollisionBottom = "none";
            fall.OnCollisionLeft = "none";
            fall.OnCollisionRight = "none";
            fall.OnCollisionTop = "none";
            fall.OnCondition = "none";
            fall.OnConditionCounter = "none";
            fall.OnConditionOperator = "none";
            fall.OnConditionValue = 0;
            fall.OnDamaged = "none";
            fall.OnHitByRad = "";
            fall.OnHitPointPercent = "none";
            fall.OnHitPointPercentValue = 0;
            fall.OnHitRad = "none";
            fall.OnXPixelsAwayRad = "none";
            fall.OnXPixelsAwayRadBack = true;
            fall.OnXPixelsAwayRadFront = true;
            fall.OnXPixelsAwayRadValue = 0;
            fall.OnXPixelsFromRad = "none";
            fall.OnXPixelsFromRadBack = true;
            fall.OnXPixelsFromRadFront = true;
            fall.OnXPixelsFromRadValue = 0;
            fall.OnYPixelsAwayRad = "none";
            fall.OnYPixelsAwayRadAbove = true;
            fall.OnYPixelsAwayRadBelow = true;
            fall.OnYPixelsAwayRadValue = 0;
            fall.OnYPixelsFromRad = "none";
            fall.OnYPixelsFromRadAbove = true;
            fall.OnYPixelsFromRadBelow = true;
            fall.OnYPixelsFromRadValue = 0;
            fall.SpawnAfterXMilliseconds = "none";
            fall.SpawnAfterXMillisecondsDirection = "none";
            fall.SpawnAfterXMillisecondsOffsetX = 0;
            fall.SpawnAfterXMillisecondsOffsetY = 0;
            fall.SpawnAfterXMillisecondsSound = "none";
            fall.SpawnAfterXMillisecondsValue = 0;
            fall.SpawnAfterXMillisecondsX = -1;
            fall.SpawnAfterXMillisecondsY = -1;
            fall.TurnAwayFromRad = false;
            fall.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            fall.XFollowRad = false;
            fall.XReverseAtEdge = false;
            fall.XReverseAtScreenEdge = false;
            fall.XReverseOnCollision = false;
            fall.XReverseOnDamage = false;
            fall.XReverseOnHitRad = false;
            fall.XSinPeriod = 0f;
            fall.XSinRadius = 0f;
            // With both XSpeed and YSpeed at 0 and no sine motion, any movement in fall comes only
            // from the gravity flag set above.
            fall.XSpeed = 0f;
            fall.XSpeedMax = 0f;
            fall.YFollowRad = false;
            fall.YReverseAtEdge = false;
            fall.YReverseAtScreenEdge = false;
            fall.YReverseOnCollision = false;
            fall.YReverseOnDamage = false;
            fall.YReverseOnHitRad = false;
            fall.YSinPeriod = 0f;
            fall.YSinRadius = 0f;
            fall.YSpeed = 0f;
            fall.YSpeedMax = 0f;
            fall.AlwaysFaceRight = false;
            fall.IsLightSource = true;

            goomba.Counters.Add("modefallcount", 0);

            // The fall counter is added before the mode itself, which keeps the same order as for
            // idle.
            goomba.Modes.Add(fall);

            // dead is the last mode in the list and uses its own "dead" animation, set to loop.
            EnemyMode dead = new EnemyMode();
            dead.ActAsCollisionTile = false;
            dead.AfterXMilliseconds = "none";
            dead.AfterXMillisecondsValue = 5;
            dead.AlwaysFaceLeft = false;
            dead.AlwaysFaceRad = false;
            dead.AnimationName = "dead";
            dead.HasGravity = true;
            dead.ID = "dead";
            // dead is the only mode that sets IgnoreWorldCollisions to false. Both idle and fall
            // set it to true.
            dead.IgnoreWorldCollisions = false;
            dead.JumpForce = 0f;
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
            dead.OnHitPointPercent = "none";
            dead.OnHitPointPercentValue = 0;
            dead.OnHitRad = "none";
            dead.OnXPixelsAwayRad = "none";
            dead.OnXPixelsAwayRadBack = true;
            dead.OnXPixelsAwayRadFront = true;
            dead.OnXPixelsAwayRadValue = 0;
            dead.OnXPixelsFromRad = "none";
            dead.OnXPixelsFromRadBack = true;
            dead.OnXPixelsFromRadFront = true;
            dead.OnXPixelsFromRadValue = 0;
            dead.OnYPixelsAwayRad = "none";
            dead.OnYPixelsAwayRadAbove = true;
            dead.OnYPixelsAwayRadBelow = true;
            dead.OnYPixelsAwayRadValue = 0;
            dead.OnYPixelsFromRad = "none";
            dead.OnYPixelsFromRadAbove = true;
            dead.OnYPixelsFromRadBelow = true;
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
            dead.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            dead.XFollowRad = false;
            dead.XReverseAtEdge = false;
            dead.XReverseAtScreenEdge = false;
            dead.XReverseOnCollision = false;
            dead.XReverseOnDamage = false;
            dead.XReverseOnHitRad = false;
            dead.XSinPeriod = 0f;
            dead.XSinRadius = 0f;
            dead.XSpeed = 0f;
            dead.XSpeedMax = 0f;
            dead.YFollowRad = false;
            dead.YReverseAtEdge = false;
            dead.YReverseAtScreenEdge = false;
            dead.YReverseOnCollision = false;
            dead.YReverseOnDamage = false;
            dead.YReverseOnHitRad = false;
            dead.YSinPeriod = 0f;
            dead.YSinRadius = 0f;
            dead.YSpeed = 0f;
            dead.YSpeedMax = 0f;
            dead.AlwaysFaceRight = false;
            dead.IsLightSource = true;

            goomba.Counters.Add("modedeadcount", 0);

            // Adding dead completes the list. No trigger field in any of the three modes names
            // "dead" by ID.
            goomba.Modes.Add(dead);

            // The caller receives the fully built enemy. Nothing in this method places it in a
            // level or gives it a position.
            return goomba;
        }
    }
}
