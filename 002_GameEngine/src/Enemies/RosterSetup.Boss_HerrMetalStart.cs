/*
 * Builds one boss enemy by filling a new Enemy with fixed settings and nine EnemyMode entries that
 * link to one another only through ID strings. Fields such as AfterXMilliseconds, OnAnimationEnded
 * and OnHitPointPercent hold the ID of the next mode, which forms a chain: idle to glide, glide to
 * ballsOut on a hit-point trigger, then ballsOut, ballsIdling, StartShoot and ballsSpawning in
 * turn, and finally a repeating glideEnd and idleEnd pair. Every mode except glide and destruction
 * names destruction as its hit-point target. Each mode also adds its own zero-valued counter to
 * Counters before it is appended to Modes.
 */
using GameEngine.Enemies.Scrap;
using Microsoft.Xna.Framework.Graphics;
using System;
using System.Collections.Generic;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        #region Boss
        /// <summary>
        /// Returns a new Enemy on every call, with a new Modes list and new EnemyMode objects, so
        /// changing one returned enemy's modes does not change another's. The GraphicsDevice goes
        /// only to the sprite sheet loader, and everything else is constant data written inline.
        /// Nothing here checks the strings. A mistyped enum name makes Enum.Parse throw
        /// ArgumentException while the enemy is being built. A mistyped mode target stays an
        /// ordinary string, so it causes no error at this point.
        /// </summary>
        public static Enemy GetBoss_HerrMetalStart(GraphicsDevice graphics)
        {
            Enemy tempEnemy = new Enemy();
            // The sprite sheet and the AnimationHelper both read the same XML path. Moving or
            // renaming the asset means changing both literals together. The AnimationName values
            // set in the modes below are their own set of names, separate from the mode IDs.
            tempEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, @"animations\boss_HerrMetalStart.xml");
            tempEnemy.animationHelper = new AnimationHelper(@"animations\boss_HerrMetalStart.xml", string.Empty);
            tempEnemy.OverrideWidth = -1;
            tempEnemy.OverrideHeight = -1;
            tempEnemy.OffsetX = 0;
            tempEnemy.OffsetY = 0;
            tempEnemy.DestroyOnCollion = false;
            tempEnemy.DieOnCollisionWithRad = false;
            // Thirty is the base for the hit-point percentage triggers in the modes. If the
            // percentage is taken against MaxHitPoints, the 70 on glide works out to 21 hit points
            // and the 10 used elsewhere to 3. Changing this value moves both thresholds with it.
            tempEnemy.MaxHitPoints = 30;
            tempEnemy.ShakeScreenOnDeath = false;
            tempEnemy.DamagePoints = 1;
            // All four touch-damage sides are on and DamagePoints is 1, so contact from any side
            // uses the same single point. No mode below sets any touch-damage field, so these
            // values hold in every mode, including the invulnerable ones.
            tempEnemy.TouchDamageTop = true;
            tempEnemy.TouchDamageBottom = true;
            tempEnemy.TouchDamageFront = true;
            tempEnemy.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true accepts the name in any letter case. It throws
            // ArgumentException if the text names no member of ScrapType. Every mode's
            // Vulnerability below is set the same way, so a typo in any of those names stops
            // construction at once.
            tempEnemy.scrapType = (ScrapType)Enum.Parse(typeof(ScrapType), "None", true);
            tempEnemy.DrainDamage = 0;
            tempEnemy.DrainDamageInterval = 1000;
            tempEnemy.CanMoveRad = false;
            tempEnemy.IsBoss = false;
            tempEnemy.Name = "Herr Metal Start";
            // Every mode below also sets HasGravity to true, so the enemy-level value and the
            // mode-level values agree. Changing only one of them leaves the two levels out of
            // step.
            tempEnemy.HasGravity = true;
            tempEnemy.Mass = 16;
            tempEnemy.DamageEffect = "ImpactSmokeA";
            tempEnemy.DamageSound = "damageAlternate";
            // "explosion" is also the SpawnAfterXMillisecondsSound of the destruction mode. The
            // same sound name is therefore used both at death and by that mode's timed spawn.
            tempEnemy.DeathSound = "explosion";
            // This enemy-level spawn reference, "enemies:2002", is set apart from the destruction
            // mode's own timed spawn, "enemies:122", further down. The two are configured
            // independently: this one has direction "same" and zero offsets here, and the other
            // has its own values inside the mode.
            tempEnemy.SpawnOnDeath = "enemies:2002";
            tempEnemy.SpawnOnDeathDirection = "same";
            tempEnemy.SpawnOnDeathX = -1;
            tempEnemy.SpawnOnDeathY = -1;
            tempEnemy.SpawnOnDeathOffsetX = 0;
            tempEnemy.SpawnOnDeathOffsetY = 0;
            // A fresh list is created on each call. Modes are appended in the order written below,
            // so idle sits at index 0 and destruction at index 8. Reordering the blocks changes
            // these indices but does not change the ID links between the modes.
            tempEnemy.Modes = new List<EnemyMode>();
            // Counters is used here without being created, so it must already exist once the Enemy
            // constructor returns. None of the four keys added here is named by any mode, because
            // OnConditionCounter is "none" in all nine modes. Each mode adds one more key, shaped
            // as "mode", then its ID in lowercase, then "count".
            tempEnemy.Counters.Add("jumpcount", 0);
            tempEnemy.Counters.Add("hitradcount", 0);
            tempEnemy.Counters.Add("hitbyradcount", 0);
            tempEnemy.Counters.Add("spawnedenemycount", 0);
            // Mode start (idle)
            EnemyMode tempMode1 = new EnemyMode();
            // Idle's only outgoing links are a timed switch to glide after the value 1000 and a
            // hit-point switch to destruction. No mode in this method targets idle, so these links
            // never lead back into it.
            tempMode1.ActAsCollisionTile = false;
            tempMode1.AfterXMilliseconds = "glide";
            tempMode1.AfterXMillisecondsValue = 1000;
            tempMode1.AlwaysFaceLeft = false;
            // AlwaysFaceRad is true in seven of the nine modes. Only the two gliding modes, glide
            // and glideEnd, set it to false, which lets their facing follow something other than
            // this flag while they move.
            tempMode1.AlwaysFaceRad = true;
            tempMode1.AnimationName = "idle";
            tempMode1.HasGravity = true;
            tempMode1.ID = "idle";
            tempMode1.IgnoreWorldCollisions = false;
            tempMode1.JumpForce = 0;
            tempMode1.JumpInterval = 0;
            tempMode1.JumpTime = 0;
            tempMode1.LoopAnimation = true;
            tempMode1.MoveToDoneMode = "none";
            tempMode1.MoveToMilliseconds = 1000;
            tempMode1.MoveToX = -1;
            tempMode1.MoveToY = -1;
            tempMode1.OnAnimationEnded = "none";
            tempMode1.OnCollisionBottom = "none";
            tempMode1.OnCollisionLeft = "none";
            tempMode1.OnCollisionRight = "none";
            tempMode1.OnCollisionTop = "none";
            tempMode1.OnCondition = "none";
            tempMode1.OnConditionCounter = "none";
            // Idle is the only mode that sets an operator text. OnCondition and OnConditionCounter
            // are both "none" here, so the operator and the value 0 name no target mode and no
            // counter to compare.
            tempMode1.OnConditionOperator = "greater than";
            tempMode1.OnConditionValue = 0;
            tempMode1.OnDamaged = "none";
            tempMode1.OnHitByRad = "";
            // The target "destruction" must match the ID of the ninth mode exactly, letters and
            // case included. With MaxHitPoints at 30, the value 10 corresponds to 3 hit points if
            // it is read as a percentage of the maximum.
            tempMode1.OnHitPointPercent = "destruction";
            tempMode1.OnHitPointPercentValue = 10;
            tempMode1.OnHitRad = "none";
            tempMode1.OnXPixelsAwayRad = "none";
            tempMode1.OnXPixelsAwayRadBack = true;
            tempMode1.OnXPixelsAwayRadFront = true;
            tempMode1.OnXPixelsAwayRadValue = 0;
            tempMode1.OnXPixelsFromRad = "none";
            tempMode1.OnXPixelsFromRadBack = true;
            tempMode1.OnXPixelsFromRadFront = true;
            tempMode1.OnXPixelsFromRadValue = 0;
            tempMode1.OnYPixelsAwayRad = "none";
            tempMode1.OnYPixelsAwayRadAbove = true;
            tempMode1.OnYPixelsAwayRadBelow = true;
            tempMode1.OnYPixelsAwayRadValue = 0;
            tempMode1.OnYPixelsFromRad = "none";
            tempMode1.OnYPixelsFromRadAbove = true;
            tempMode1.OnYPixelsFromRadBelow = true;
            tempMode1.OnYPixelsFromRadValue = 0;
            tempMode1.SpawnAfterXMilliseconds = "none";
            tempMode1.SpawnAfterXMillisecondsDirection = "same";
            tempMode1.SpawnAfterXMillisecondsOffsetX = 0;
            tempMode1.SpawnAfterXMillisecondsOffsetY = 0;
            tempMode1.SpawnAfterXMillisecondsSound = "None";
            tempMode1.SpawnAfterXMillisecondsValue = 1000;
            tempMode1.SpawnAfterXMillisecondsX = -1;
            tempMode1.SpawnAfterXMillisecondsY = -1;
            tempMode1.TurnAwayFromRad = false;
            // "vulnerable" is used by idle, glide, glideEnd and idleEnd. The four ball-related
            // modes use "invulnerablewithricochet", and destruction uses
            // "invulnerablenocollision". Under these settings the boss can be damaged only in the
            // idle and gliding stages.
            tempMode1.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            tempMode1.XFollowRad = false;
            tempMode1.XReverseAtEdge = false;
            tempMode1.XReverseAtScreenEdge = false;
            tempMode1.XReverseOnCollision = false;
            tempMode1.XReverseOnDamage = false;
            tempMode1.XReverseOnHitRad = false;
            tempMode1.XSinPeriod = 0;
            tempMode1.XSinRadius = 0;
            tempMode1.XSpeed = 0;
            tempMode1.XSpeedMax = 0f;
            tempMode1.YFollowRad = false;
            tempMode1.YReverseAtEdge = false;
            tempMode1.YReverseAtScreenEdge = false;
            tempMode1.YReverseOnCollision = false;
            tempMode1.YReverseOnDamage = false;
            tempMode1.YReverseOnHitRad = false;
            tempMode1.YSinPeriod = 0;
            tempMode1.YSinRadius = 0;
            tempMode1.YSpeed = 0;
            tempMode1.YSpeedMax = 0f;
            tempMode1.AlwaysFaceRight = false;
            tempMode1.IsLightSource = true;
            // The key is written by hand rather than built from ID. Renaming this mode's ID leaves
            // "modeidlecount" unchanged unless it is edited too. The same applies to every mode's
            // counter line below.
            tempEnemy.Counters.Add("modeidlecount", 0);
            tempEnemy.Modes.Add(tempMode1); //have to add all modes to enemy
            // Mode end (idle)
            // Mode start (glide)
            EnemyMode tempMode2 = new EnemyMode();
            tempMode2.ActAsCollisionTile = false;
            // The value 100 sits beside "none", so glide has no timed exit. In this method its
            // only outgoing link is the OnHitPointPercent target ballsOut. Until that trigger
            // fires, glide keeps moving under the X settings below.
            tempMode2.AfterXMilliseconds = "none";
            tempMode2.AfterXMillisecondsValue = 100;
            tempMode2.AlwaysFaceLeft = false;
            tempMode2.AlwaysFaceRad = false;
            tempMode2.AnimationName = "glide";
            tempMode2.HasGravity = true;
            tempMode2.ID = "glide";
            tempMode2.IgnoreWorldCollisions = false;
            tempMode2.JumpForce = 0;
            tempMode2.JumpInterval = 0;
            tempMode2.JumpTime = 0;
            tempMode2.LoopAnimation = true;
            tempMode2.MoveToDoneMode = "none";
            tempMode2.MoveToMilliseconds = 1000;
            tempMode2.MoveToX = -1;
            tempMode2.MoveToY = -1;
            tempMode2.OnAnimationEnded = "none";
            tempMode2.OnCollisionBottom = "none";
            tempMode2.OnCollisionLeft = "none";
            tempMode2.OnCollisionRight = "none";
            tempMode2.OnCollisionTop = "none";
            tempMode2.OnCondition = "none";
            tempMode2.OnConditionCounter = "none";
            tempMode2.OnConditionOperator = "none";
            tempMode2.OnConditionValue = 0;
            tempMode2.OnDamaged = "none";
            tempMode2.OnHitByRad = "";
            // Glide is the only mode whose hit-point target is something other than destruction or
            // "none". At 70 it hands over to ballsOut, which is 21 of the 30 hit points if read as
            // a share of MaxHitPoints. Glide does not link to destruction directly, so that switch
            // can only come from a later mode.
            tempMode2.OnHitPointPercent = "ballsOut";
            tempMode2.OnHitPointPercentValue = 70;
            tempMode2.OnHitRad = "none";
            tempMode2.OnXPixelsAwayRad = "none";
            tempMode2.OnXPixelsAwayRadBack = true;
            tempMode2.OnXPixelsAwayRadFront = true;
            tempMode2.OnXPixelsAwayRadValue = 0;
            tempMode2.OnXPixelsFromRad = "none";
            tempMode2.OnXPixelsFromRadBack = true;
            tempMode2.OnXPixelsFromRadFront = true;
            tempMode2.OnXPixelsFromRadValue = 0;
            tempMode2.OnYPixelsAwayRad = "none";
            tempMode2.OnYPixelsAwayRadAbove = true;
            tempMode2.OnYPixelsAwayRadBelow = true;
            tempMode2.OnYPixelsAwayRadValue = 0;
            tempMode2.OnYPixelsFromRad = "none";
            tempMode2.OnYPixelsFromRadAbove = true;
            tempMode2.OnYPixelsFromRadBelow = true;
            tempMode2.OnYPixelsFromRadValue = 0;
            tempMode2.SpawnAfterXMilliseconds = "none";
            tempMode2.SpawnAfterXMillisecondsDirection = "none";
            tempMode2.SpawnAfterXMillisecondsOffsetX = 0;
            tempMode2.SpawnAfterXMillisecondsOffsetY = 0;
            tempMode2.SpawnAfterXMillisecondsSound = "none";
            tempMode2.SpawnAfterXMillisecondsValue = 1000;
            tempMode2.SpawnAfterXMillisecondsX = -1;
            tempMode2.SpawnAfterXMillisecondsY = -1;
            tempMode2.TurnAwayFromRad = false;
            tempMode2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            tempMode2.XFollowRad = false;
            tempMode2.XReverseAtEdge = false;
            tempMode2.XReverseAtScreenEdge = false;
            // Glide and glideEnd are the only modes with XReverseOnCollision set to true, and the
            // only modes with a nonzero XSpeed other than destruction. Both use 300 as their
            // speed. They differ only in XSpeedMax, 1.2 here against 1.5 in glideEnd, and in their
            // timers and hit-point targets.
            tempMode2.XReverseOnCollision = true;
            tempMode2.XReverseOnDamage = false;
            tempMode2.XReverseOnHitRad = false;
            tempMode2.XSinPeriod = 0;
            tempMode2.XSinRadius = 0;
            tempMode2.XSpeed = 300;
            tempMode2.XSpeedMax = 1.2f;
            tempMode2.YFollowRad = false;
            tempMode2.YReverseAtEdge = false;
            tempMode2.YReverseAtScreenEdge = false;
            tempMode2.YReverseOnCollision = false;
            tempMode2.YReverseOnDamage = false;
            tempMode2.YReverseOnHitRad = false;
            tempMode2.YSinPeriod = 0;
            tempMode2.YSinRadius = 0;
            tempMode2.YSpeed = 0;
            tempMode2.YSpeedMax = 0f;
            tempMode2.AlwaysFaceRight = false;
            tempMode2.IsLightSource = true;
            tempEnemy.Counters.Add("modeglidecount", 0);
            tempEnemy.Modes.Add(tempMode2); //have to add all modes to enemy
            // Mode end (glide)
            // Mode start (ballsOut)
            EnemyMode tempMode3 = new EnemyMode();
            // BallsOut starts the four-mode ball sequence. Its only way forward is
            // OnAnimationEnded to ballsIdling, because AfterXMilliseconds is "none".
            tempMode3.ActAsCollisionTile = false;
            tempMode3.AfterXMilliseconds = "none";
            tempMode3.AfterXMillisecondsValue = 1000;
            tempMode3.AlwaysFaceLeft = false;
            tempMode3.AlwaysFaceRad = true;
            tempMode3.AnimationName = "ballsOut";
            tempMode3.HasGravity = true;
            tempMode3.ID = "ballsOut";
            tempMode3.IgnoreWorldCollisions = false;
            tempMode3.JumpForce = 0;
            tempMode3.JumpInterval = 0;
            tempMode3.JumpTime = 0;
            // LoopAnimation is false here, while the mode advances on OnAnimationEnded. StartShoot
            // uses the same pairing. Keeping the animation non-looping keeps an ending available
            // to trigger the next mode.
            tempMode3.LoopAnimation = false;
            tempMode3.MoveToDoneMode = "none";
            tempMode3.MoveToMilliseconds = 1000;
            tempMode3.MoveToX = -1;
            tempMode3.MoveToY = -1;
            tempMode3.OnAnimationEnded = "ballsIdling";
            tempMode3.OnCollisionBottom = "none";
            tempMode3.OnCollisionLeft = "none";
            tempMode3.OnCollisionRight = "none";
            tempMode3.OnCollisionTop = "none";
            tempMode3.OnCondition = "none";
            tempMode3.OnConditionCounter = "none";
            tempMode3.OnConditionOperator = "none";
            tempMode3.OnConditionValue = 0;
            tempMode3.OnDamaged = "none";
            tempMode3.OnHitByRad = "";
            tempMode3.OnHitPointPercent = "destruction";
            tempMode3.OnHitPointPercentValue = 10;
            tempMode3.OnHitRad = "none";
            tempMode3.OnXPixelsAwayRad = "none";
            tempMode3.OnXPixelsAwayRadBack = true;
            tempMode3.OnXPixelsAwayRadFront = true;
            tempMode3.OnXPixelsAwayRadValue = 0;
            tempMode3.OnXPixelsFromRad = "none";
            tempMode3.OnXPixelsFromRadBack = true;
            tempMode3.OnXPixelsFromRadFront = true;
            tempMode3.OnXPixelsFromRadValue = 0;
            tempMode3.OnYPixelsAwayRad = "none";
            tempMode3.OnYPixelsAwayRadAbove = true;
            tempMode3.OnYPixelsAwayRadBelow = true;
            tempMode3.OnYPixelsAwayRadValue = 0;
            tempMode3.OnYPixelsFromRad = "none";
            tempMode3.OnYPixelsFromRadAbove = true;
            tempMode3.OnYPixelsFromRadBelow = true;
            tempMode3.OnYPixelsFromRadValue = 0;
            tempMode3.SpawnAfterXMilliseconds = "none";
            tempMode3.SpawnAfterXMillisecondsDirection = "none";
            tempMode3.SpawnAfterXMillisecondsOffsetX = 0;
            tempMode3.SpawnAfterXMillisecondsOffsetY = 0;
            tempMode3.SpawnAfterXMillisecondsSound = "none";
            tempMode3.SpawnAfterXMillisecondsValue = 1000;
            tempMode3.SpawnAfterXMillisecondsX = -1;
            tempMode3.SpawnAfterXMillisecondsY = -1;
            tempMode3.TurnAwayFromRad = false;
            // All four ball modes share this vulnerability, so the boss cannot be damaged from
            // ballsOut through ballsSpawning. That window lasts the two non-looping animations
            // plus the 2500 and 500 timer values of ballsIdling and ballsSpawning.
            tempMode3.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
            tempMode3.XFollowRad = false;
            tempMode3.XReverseAtEdge = false;
            tempMode3.XReverseAtScreenEdge = false;
            tempMode3.XReverseOnCollision = false;
            tempMode3.XReverseOnDamage = false;
            tempMode3.XReverseOnHitRad = false;
            tempMode3.XSinPeriod = 0;
            tempMode3.XSinRadius = 0;
            tempMode3.XSpeed = 0;
            tempMode3.XSpeedMax = 0f;
            tempMode3.YFollowRad = false;
            tempMode3.YReverseAtEdge = false;
            tempMode3.YReverseAtScreenEdge = false;
            tempMode3.YReverseOnCollision = false;
            tempMode3.YReverseOnDamage = false;
            tempMode3.YReverseOnHitRad = false;
            tempMode3.YSinPeriod = 0;
            tempMode3.YSinRadius = 0;
            tempMode3.YSpeed = 0;
            tempMode3.YSpeedMax = 0f;
            tempMode3.AlwaysFaceRight = false;
            tempMode3.IsLightSource = true;
            tempEnemy.Counters.Add("modeballsoutcount", 0);
            tempEnemy.Modes.Add(tempMode3); //have to add all modes to enemy
            // Mode end (ballsOut)
            // Mode start (ballsIdling)
            EnemyMode tempMode4 = new EnemyMode();
            tempMode4.ActAsCollisionTile = false;
            // After the value 2500 the mode moves on to StartShoot. The target has a capital S and
            // so differs in case from the other IDs, and it must stay spelled exactly as the ID
            // set in the fifth mode.
            tempMode4.AfterXMilliseconds = "StartShoot";
            tempMode4.AfterXMillisecondsValue = 2500;
            tempMode4.AlwaysFaceLeft = false;
            tempMode4.AlwaysFaceRad = true;
            // The AnimationName "ballsIdle" differs from the ID "ballsIdling". Animations and
            // modes are named independently, so renaming one does not require renaming the other.
            tempMode4.AnimationName = "ballsIdle";
            tempMode4.HasGravity = true;
            tempMode4.ID = "ballsIdling";
            tempMode4.IgnoreWorldCollisions = false;
            tempMode4.JumpForce = 0;
            tempMode4.JumpInterval = 0;
            tempMode4.JumpTime = 0;
            tempMode4.LoopAnimation = true;
            tempMode4.MoveToDoneMode = "none";
            tempMode4.MoveToMilliseconds = 1000;
            tempMode4.MoveToX = -1;
            tempMode4.MoveToY = -1;
            tempMode4.OnAnimationEnded = "none";
            tempMode4.OnCollisionBottom = "none";
            tempMode4.OnCollisionLeft = "none";
            tempMode4.OnCollisionRight = "none";
            tempMode4.OnCollisionTop = "none";
            tempMode4.OnCondition = "none";
            tempMode4.OnConditionCounter = "none";
            tempMode4.OnConditionOperator = "none";
            tempMode4.OnConditionValue = 0;
            tempMode4.OnDamaged = "none";
            tempMode4.OnHitByRad = "";
            tempMode4.OnHitPointPercent = "destruction";
            tempMode4.OnHitPointPercentValue = 10;
            tempMode4.OnHitRad = "none";
            tempMode4.OnXPixelsAwayRad = "none";
            tempMode4.OnXPixelsAwayRadBack = true;
            tempMode4.OnXPixelsAwayRadFront = true;
            tempMode4.OnXPixelsAwayRadValue = 0;
            tempMode4.OnXPixelsFromRad = "none";
            tempMode4.OnXPixelsFromRadBack = true;
            tempMode4.OnXPixelsFromRadFront = true;
            tempMode4.OnXPixelsFromRadValue = 0;
            tempMode4.OnYPixelsAwayRad = "none";
            tempMode4.OnYPixelsAwayRadAbove = true;
            tempMode4.OnYPixelsAwayRadBelow = true;
            tempMode4.OnYPixelsAwayRadValue = 0;
            tempMode4.OnYPixelsFromRad = "none";
            tempMode4.OnYPixelsFromRadAbove = true;
            tempMode4.OnYPixelsFromRadBelow = true;
            tempMode4.OnYPixelsFromRadValue = 0;
            tempMode4.SpawnAfterXMilliseconds = "none";
            tempMode4.SpawnAfterXMillisecondsDirection = "none";
            tempMode4.SpawnAfterXMillisecondsOffsetX = 0;
            tempMode4.SpawnAfterXMillisecondsOffsetY = 0;
            tempMode4.SpawnAfterXMillisecondsSound = "none";
            tempMode4.SpawnAfterXMillisecondsValue = 1000;
            tempMode4.SpawnAfterXMillisecondsX = -1;
            tempMode4.SpawnAfterXMillisecondsY = -1;
            tempMode4.TurnAwayFromRad = false;
            tempMode4.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
            tempMode4.XFollowRad = false;
            tempMode4.XReverseAtEdge = false;
            tempMode4.XReverseAtScreenEdge = false;
            tempMode4.XReverseOnCollision = false;
            tempMode4.XReverseOnDamage = false;
            tempMode4.XReverseOnHitRad = false;
            tempMode4.XSinPeriod = 0;
            tempMode4.XSinRadius = 0;
            tempMode4.XSpeed = 0;
            tempMode4.XSpeedMax = 0f;
            tempMode4.YFollowRad = false;
            tempMode4.YReverseAtEdge = false;
            tempMode4.YReverseAtScreenEdge = false;
            tempMode4.YReverseOnCollision = false;
            tempMode4.YReverseOnDamage = false;
            tempMode4.YReverseOnHitRad = false;
            tempMode4.YSinPeriod = 0;
            tempMode4.YSinRadius = 0;
            tempMode4.YSpeed = 0;
            tempMode4.YSpeedMax = 0f;
            tempMode4.AlwaysFaceRight = false;
            tempMode4.IsLightSource = true;
            tempEnemy.Counters.Add("modeballsidlingcount", 0);
            tempEnemy.Modes.Add(tempMode4); //have to add all modes to enemy
            // Mode end (ballsIdling)
            // Mode start (StartShoot)
            EnemyMode tempMode5 = new EnemyMode();
            tempMode5.ActAsCollisionTile = false;
            tempMode5.AfterXMilliseconds = "none";
            tempMode5.AfterXMillisecondsValue = 1000;
            tempMode5.AlwaysFaceLeft = false;
            tempMode5.AlwaysFaceRad = true;
            // StartShoot plays "shootBallsStart" once and leaves through OnAnimationEnded to
            // ballsSpawning. As with ballsOut, this mode has no timer exit, so its length depends
            // entirely on the animation in the XML.
            tempMode5.AnimationName = "shootBallsStart";
            tempMode5.HasGravity = true;
            // The counter key for this mode is "modestartshootcount", which is the ID lowercased
            // with the "mode" prefix and "count" suffix.
            tempMode5.ID = "StartShoot";
            tempMode5.IgnoreWorldCollisions = false;
            tempMode5.JumpForce = 0;
            tempMode5.JumpInterval = 0;
            tempMode5.JumpTime = 0;
            tempMode5.LoopAnimation = false;
            tempMode5.MoveToDoneMode = "none";
            tempMode5.MoveToMilliseconds = 1000;
            tempMode5.MoveToX = -1;
            tempMode5.MoveToY = -1;
            tempMode5.OnAnimationEnded = "ballsSpawning";
            tempMode5.OnCollisionBottom = "none";
            tempMode5.OnCollisionLeft = "none";
            tempMode5.OnCollisionRight = "none";
            tempMode5.OnCollisionTop = "none";
            tempMode5.OnCondition = "none";
            tempMode5.OnConditionCounter = "none";
            tempMode5.OnConditionOperator = "none";
            tempMode5.OnConditionValue = 0;
            tempMode5.OnDamaged = "none";
            tempMode5.OnHitByRad = "";
            tempMode5.OnHitPointPercent = "destruction";
            tempMode5.OnHitPointPercentValue = 10;
            tempMode5.OnHitRad = "none";
            tempMode5.OnXPixelsAwayRad = "none";
            tempMode5.OnXPixelsAwayRadBack = true;
            tempMode5.OnXPixelsAwayRadFront = true;
            tempMode5.OnXPixelsAwayRadValue = 0;
            tempMode5.OnXPixelsFromRad = "none";
            tempMode5.OnXPixelsFromRadBack = true;
            tempMode5.OnXPixelsFromRadFront = true;
            tempMode5.OnXPixelsFromRadValue = 0;
            tempMode5.OnYPixelsAwayRad = "none";
            tempMode5.OnYPixelsAwayRadAbove = true;
            tempMode5.OnYPixelsAwayRadBelow = true;
            tempMode5.OnYPixelsAwayRadValue = 0;
            tempMode5.OnYPixelsFromRad = "none";
            tempMode5.OnYPixelsFromRadAbove = true;
            tempMode5.OnYPixelsFromRadBelow = true;
            tempMode5.OnYPixelsFromRadValue = 0;
            tempMode5.SpawnAfterXMilliseconds = "none";
            tempMode5.SpawnAfterXMillisecondsDirection = "none";
            tempMode5.SpawnAfterXMillisecondsOffsetX = 0;
            tempMode5.SpawnAfterXMillisecondsOffsetY = 0;
            tempMode5.SpawnAfterXMillisecondsSound = "none";
            tempMode5.SpawnAfterXMillisecondsValue = 1000;
            tempMode5.SpawnAfterXMillisecondsX = -1;
            tempMode5.SpawnAfterXMillisecondsY = -1;
            tempMode5.TurnAwayFromRad = false;
            tempMode5.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
            tempMode5.XFollowRad = false;
            tempMode5.XReverseAtEdge = false;
            tempMode5.XReverseAtScreenEdge = false;
            tempMode5.XReverseOnCollision = false;
            tempMode5.XReverseOnDamage = false;
            tempMode5.XReverseOnHitRad = false;
            tempMode5.XSinPeriod = 0;
            tempMode5.XSinRadius = 0;
            tempMode5.XSpeed = 0;
            tempMode5.XSpeedMax = 0f;
            tempMode5.YFollowRad = false;
            tempMode5.YReverseAtEdge = false;
            tempMode5.YReverseAtScreenEdge = false;
            tempMode5.YReverseOnCollision = false;
            tempMode5.YReverseOnDamage = false;
            tempMode5.YReverseOnHitRad = false;
            tempMode5.YSinPeriod = 0;
            tempMode5.YSinRadius = 0;
            tempMode5.YSpeed = 0;
            tempMode5.YSpeedMax = 0f;
            tempMode5.AlwaysFaceRight = false;
            tempMode5.IsLightSource = true;
            tempEnemy.Counters.Add("modestartshootcount", 0);
            tempEnemy.Modes.Add(tempMode5); //have to add all modes to enemy
            // Mode end (StartShoot)
            // Mode start (ballsSpawning)
            EnemyMode tempMode6 = new EnemyMode();
            tempMode6.ActAsCollisionTile = false;
            // BallsSpawning leaves for glideEnd after the value 500, and no mode in this method
            // links back to ballsSpawning. Through these links, the whole ball sequence from
            // ballsOut to here therefore runs once per enemy.
            tempMode6.AfterXMilliseconds = "glideEnd";
            tempMode6.AfterXMillisecondsValue = 500;
            tempMode6.AlwaysFaceLeft = false;
            tempMode6.AlwaysFaceRad = true;
            tempMode6.AnimationName = "shootBalls";
            tempMode6.HasGravity = true;
            tempMode6.ID = "ballsSpawning";
            tempMode6.IgnoreWorldCollisions = false;
            tempMode6.JumpForce = 0;
            tempMode6.JumpInterval = 0;
            tempMode6.JumpTime = 0;
            tempMode6.LoopAnimation = false;
            tempMode6.MoveToDoneMode = "none";
            tempMode6.MoveToMilliseconds = 1000;
            tempMode6.MoveToX = -1;
            tempMode6.MoveToY = -1;
            tempMode6.OnAnimationEnded = "none";
            tempMode6.OnCollisionBottom = "none";
            tempMode6.OnCollisionLeft = "none";
            tempMode6.OnCollisionRight = "none";
            tempMode6.OnCollisionTop = "none";
            tempMode6.OnCondition = "none";
            tempMode6.OnConditionCounter = "none";
            tempMode6.OnConditionOperator = "none";
            tempMode6.OnConditionValue = 0;
            tempMode6.OnDamaged = "none";
            tempMode6.OnHitByRad = "";
            tempMode6.OnHitPointPercent = "destruction";
            tempMode6.OnHitPointPercentValue = 10;
            tempMode6.OnHitRad = "none";
            tempMode6.OnXPixelsAwayRad = "none";
            tempMode6.OnXPixelsAwayRadBack = true;
            tempMode6.OnXPixelsAwayRadFront = true;
            tempMode6.OnXPixelsAwayRadValue = 0;
            tempMode6.OnXPixelsFromRad = "none";
            tempMode6.OnXPixelsFromRadBack = true;
            tempMode6.OnXPixelsFromRadFront = true;
            tempMode6.OnXPixelsFromRadValue = 0;
            tempMode6.OnYPixelsAwayRad = "none";
            tempMode6.OnYPixelsAwayRadAbove = true;
            tempMode6.OnYPixelsAwayRadBelow = true;
            tempMode6.OnYPixelsAwayRadValue = 0;
            tempMode6.OnYPixelsFromRad = "none";
            tempMode6.OnYPixelsFromRadAbove = true;
            tempMode6.OnYPixelsFromRadBelow = true;
            tempMode6.OnYPixelsFromRadValue = 0;
            // This is the only mode besides destruction that sets a timed spawn. The reference
            // "enemies:1037" is created with direction "same" and offsets of 16 on X and -64 on Y.
            tempMode6.SpawnAfterXMilliseconds = "enemies:1037";
            tempMode6.SpawnAfterXMillisecondsDirection = "same";
            tempMode6.SpawnAfterXMillisecondsOffsetX = 16;
            tempMode6.SpawnAfterXMillisecondsOffsetY = -64;
            tempMode6.SpawnAfterXMillisecondsSound = "None";
            // The spawn value of 350 is below the 500 after which this mode switches to glideEnd.
            // If both count from entry into the mode, the spawn comes due before the switch.
            // Raising it past 500 could stop the spawn from ever falling inside this mode.
            tempMode6.SpawnAfterXMillisecondsValue = 350;
            tempMode6.SpawnAfterXMillisecondsX = -1;
            tempMode6.SpawnAfterXMillisecondsY = -1;
            tempMode6.TurnAwayFromRad = false;
            tempMode6.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
            tempMode6.XFollowRad = false;
            tempMode6.XReverseAtEdge = false;
            tempMode6.XReverseAtScreenEdge = false;
            tempMode6.XReverseOnCollision = false;
            tempMode6.XReverseOnDamage = false;
            tempMode6.XReverseOnHitRad = false;
            tempMode6.XSinPeriod = 0;
            tempMode6.XSinRadius = 0;
            tempMode6.XSpeed = 0;
            tempMode6.XSpeedMax = 0f;
            tempMode6.YFollowRad = false;
            tempMode6.YReverseAtEdge = false;
            tempMode6.YReverseAtScreenEdge = false;
            tempMode6.YReverseOnCollision = false;
            tempMode6.YReverseOnDamage = false;
            tempMode6.YReverseOnHitRad = false;
            tempMode6.YSinPeriod = 0;
            tempMode6.YSinRadius = 0;
            tempMode6.YSpeed = 0;
            tempMode6.YSpeedMax = 0f;
            tempMode6.AlwaysFaceRight = false;
            tempMode6.IsLightSource = true;
            tempEnemy.Counters.Add("modeballsspawningcount", 0);
            tempEnemy.Modes.Add(tempMode6); //have to add all modes to enemy
            // Mode end (ballsSpawning)
            // Mode start (glideEnd)
            EnemyMode tempMode7 = new EnemyMode();
            tempMode7.ActAsCollisionTile = false;
            // GlideEnd and idleEnd point at each other by timer, with 4500 here and 1500 in
            // idleEnd. Read as durations, one round of the pair takes 4500 + 1500 = 6000. Neither
            // links anywhere else except destruction, so through these links the pair repeats
            // until the hit-point trigger at 10 fires.
            tempMode7.AfterXMilliseconds = "idleEnd";
            tempMode7.AfterXMillisecondsValue = 4500;
            tempMode7.AlwaysFaceLeft = false;
            tempMode7.AlwaysFaceRad = false;
            // GlideEnd reuses the "glide" animation, and idleEnd reuses "idle". This second pair
            // looks like the first, but its links differ: glide exits on a hit-point trigger,
            // while glideEnd exits on a timer.
            tempMode7.AnimationName = "glide";
            tempMode7.HasGravity = true;
            tempMode7.ID = "glideEnd";
            tempMode7.IgnoreWorldCollisions = false;
            tempMode7.JumpForce = 0;
            tempMode7.JumpInterval = 0;
            tempMode7.JumpTime = 0;
            tempMode7.LoopAnimation = true;
            tempMode7.MoveToDoneMode = "none";
            tempMode7.MoveToMilliseconds = 1000;
            tempMode7.MoveToX = -1;
            tempMode7.MoveToY = -1;
            tempMode7.OnAnimationEnded = "none";
            tempMode7.OnCollisionBottom = "none";
            tempMode7.OnCollisionLeft = "none";
            tempMode7.OnCollisionRight = "none";
            tempMode7.OnCollisionTop = "none";
            tempMode7.OnCondition = "none";
            tempMode7.OnConditionCounter = "none";
            tempMode7.OnConditionOperator = "none";
            tempMode7.OnConditionValue = 0;
            tempMode7.OnDamaged = "none";
            tempMode7.OnHitByRad = "";
            tempMode7.OnHitPointPercent = "destruction";
            tempMode7.OnHitPointPercentValue = 10;
            tempMode7.OnHitRad = "none";
            tempMode7.OnXPixelsAwayRad = "none";
            tempMode7.OnXPixelsAwayRadBack = true;
            tempMode7.OnXPixelsAwayRadFront = true;
            tempMode7.OnXPixelsAwayRadValue = 0;
            tempMode7.OnXPixelsFromRad = "none";
            tempMode7.OnXPixelsFromRadBack = true;
            tempMode7.OnXPixelsFromRadFront = true;
            tempMode7.OnXPixelsFromRadValue = 0;
            tempMode7.OnYPixelsAwayRad = "none";
            tempMode7.OnYPixelsAwayRadAbove = true;
            tempMode7.OnYPixelsAwayRadBelow = true;
            tempMode7.OnYPixelsAwayRadValue = 0;
            tempMode7.OnYPixelsFromRad = "none";
            tempMode7.OnYPixelsFromRadAbove = true;
            tempMode7.OnYPixelsFromRadBelow = true;
            tempMode7.OnYPixelsFromRadValue = 0;
            tempMode7.SpawnAfterXMilliseconds = "none";
            tempMode7.SpawnAfterXMillisecondsDirection = "none";
            tempMode7.SpawnAfterXMillisecondsOffsetX = 0;
            tempMode7.SpawnAfterXMillisecondsOffsetY = 0;
            tempMode7.SpawnAfterXMillisecondsSound = "none";
            tempMode7.SpawnAfterXMillisecondsValue = 1000;
            tempMode7.SpawnAfterXMillisecondsX = -1;
            tempMode7.SpawnAfterXMillisecondsY = -1;
            tempMode7.TurnAwayFromRad = false;
            tempMode7.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            tempMode7.XFollowRad = false;
            tempMode7.XReverseAtEdge = false;
            tempMode7.XReverseAtScreenEdge = false;
            tempMode7.XReverseOnCollision = true;
            tempMode7.XReverseOnDamage = false;
            tempMode7.XReverseOnHitRad = false;
            tempMode7.XSinPeriod = 0;
            tempMode7.XSinRadius = 0;
            tempMode7.XSpeed = 300;
            // This is the same XSpeed as glide with a higher XSpeedMax of 1.5 against 1.2. The
            // later gliding stage is therefore set with a larger cap than the first.
            tempMode7.XSpeedMax = 1.5f;
            tempMode7.YFollowRad = false;
            tempMode7.YReverseAtEdge = false;
            tempMode7.YReverseAtScreenEdge = false;
            tempMode7.YReverseOnCollision = false;
            tempMode7.YReverseOnDamage = false;
            tempMode7.YReverseOnHitRad = false;
            tempMode7.YSinPeriod = 0;
            tempMode7.YSinRadius = 0;
            tempMode7.YSpeed = 0;
            tempMode7.YSpeedMax = 0f;
            tempMode7.AlwaysFaceRight = false;
            tempMode7.IsLightSource = true;
            tempEnemy.Counters.Add("modeglideendcount", 0);
            tempEnemy.Modes.Add(tempMode7); //have to add all modes to enemy
            // Mode end (glideEnd)
            // Mode start (idleEnd)
            EnemyMode tempMode8 = new EnemyMode();
            tempMode8.ActAsCollisionTile = false;
            // IdleEnd returns to glideEnd after the value 1500 and keeps AlwaysFaceRad true like
            // idle. It stays vulnerable, so the boss can still be damaged between glides.
            tempMode8.AfterXMilliseconds = "glideEnd";
            tempMode8.AfterXMillisecondsValue = 1500;
            tempMode8.AlwaysFaceLeft = false;
            tempMode8.AlwaysFaceRad = true;
            tempMode8.AnimationName = "idle";
            tempMode8.HasGravity = true;
            tempMode8.ID = "idleEnd";
            tempMode8.IgnoreWorldCollisions = false;
            tempMode8.JumpForce = 0;
            tempMode8.JumpInterval = 0;
            tempMode8.JumpTime = 0;
            tempMode8.LoopAnimation = true;
            tempMode8.MoveToDoneMode = "none";
            tempMode8.MoveToMilliseconds = 1000;
            tempMode8.MoveToX = -1;
            tempMode8.MoveToY = -1;
            tempMode8.OnAnimationEnded = "none";
            tempMode8.OnCollisionBottom = "none";
            tempMode8.OnCollisionLeft = "none";
            tempMode8.OnCollisionRight = "none";
            tempMode8.OnCollisionTop = "none";
            tempMode8.OnCondition = "none";
            tempMode8.OnConditionCounter = "none";
            tempMode8.OnConditionOperator = "none";
            tempMode8.OnConditionValue = 0;
            tempMode8.OnDamaged = "none";
            tempMode8.OnHitByRad = "";
            tempMode8.OnHitPointPercent = "destruction";
            tempMode8.OnHitPointPercentValue = 10;
            tempMode8.OnHitRad = "none";
            tempMode8.OnXPixelsAwayRad = "none";
            tempMode8.OnXPixelsAwayRadBack = true;
            tempMode8.OnXPixelsAwayRadFront = true;
            tempMode8.OnXPixelsAwayRadValue = 0;
            tempMode8.OnXPixelsFromRad = "none";
            tempMode8.OnXPixelsFromRadBack = true;
            tempMode8.OnXPixelsFromRadFront = true;
            tempMode8.OnXPixelsFromRadValue = 0;
            tempMode8.OnYPixelsAwayRad = "none";
            tempMode8.OnYPixelsAwayRadAbove = true;
            tempMode8.OnYPixelsAwayRadBelow = true;
            tempMode8.OnYPixelsAwayRadValue = 0;
            tempMode8.OnYPixelsFromRad = "none";
            tempMode8.OnYPixelsFromRadAbove = true;
            tempMode8.OnYPixelsFromRadBelow = true;
            tempMode8.OnYPixelsFromRadValue = 0;
            tempMode8.SpawnAfterXMilliseconds = "none";
            tempMode8.SpawnAfterXMillisecondsDirection = "none";
            tempMode8.SpawnAfterXMillisecondsOffsetX = 0;
            tempMode8.SpawnAfterXMillisecondsOffsetY = 0;
            tempMode8.SpawnAfterXMillisecondsSound = "none";
            tempMode8.SpawnAfterXMillisecondsValue = 1000;
            tempMode8.SpawnAfterXMillisecondsX = -1;
            tempMode8.SpawnAfterXMillisecondsY = -1;
            tempMode8.TurnAwayFromRad = false;
            tempMode8.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            tempMode8.XFollowRad = false;
            tempMode8.XReverseAtEdge = false;
            tempMode8.XReverseAtScreenEdge = false;
            tempMode8.XReverseOnCollision = false;
            tempMode8.XReverseOnDamage = false;
            tempMode8.XReverseOnHitRad = false;
            tempMode8.XSinPeriod = 0;
            tempMode8.XSinRadius = 0;
            tempMode8.XSpeed = 0;
            tempMode8.XSpeedMax = 0f;
            tempMode8.YFollowRad = false;
            tempMode8.YReverseAtEdge = false;
            tempMode8.YReverseAtScreenEdge = false;
            tempMode8.YReverseOnCollision = false;
            tempMode8.YReverseOnDamage = false;
            tempMode8.YReverseOnHitRad = false;
            tempMode8.YSinPeriod = 0;
            tempMode8.YSinRadius = 0;
            tempMode8.YSpeed = 0;
            tempMode8.YSpeedMax = 0f;
            tempMode8.AlwaysFaceRight = false;
            tempMode8.IsLightSource = true;
            tempEnemy.Counters.Add("modeidleendcount", 0);
            tempEnemy.Modes.Add(tempMode8); //have to add all modes to enemy
            // Mode end (idleEnd)
            // Mode start (destruction)
            EnemyMode tempMode9 = new EnemyMode();
            // Destruction has no outgoing link. AfterXMilliseconds, OnAnimationEnded and
            // OnHitPointPercent are all "none", so once entered, no setting in this method moves
            // the enemy out of it.
            tempMode9.ActAsCollisionTile = false;
            tempMode9.AfterXMilliseconds = "none";
            tempMode9.AfterXMillisecondsValue = 1000;
            tempMode9.AlwaysFaceLeft = false;
            tempMode9.AlwaysFaceRad = true;
            // "dead" plays once with LoopAnimation set to false. OnAnimationEnded is "none", so
            // the end of the animation switches to no other mode.
            tempMode9.AnimationName = "dead";
            tempMode9.HasGravity = true;
            tempMode9.ID = "destruction";
            tempMode9.IgnoreWorldCollisions = false;
            tempMode9.JumpForce = 0;
            tempMode9.JumpInterval = 0;
            tempMode9.JumpTime = 0;
            tempMode9.LoopAnimation = false;
            tempMode9.MoveToDoneMode = "none";
            tempMode9.MoveToMilliseconds = 1000;
            tempMode9.MoveToX = -1;
            tempMode9.MoveToY = -1;
            tempMode9.OnAnimationEnded = "none";
            tempMode9.OnCollisionBottom = "none";
            tempMode9.OnCollisionLeft = "none";
            tempMode9.OnCollisionRight = "none";
            tempMode9.OnCollisionTop = "none";
            tempMode9.OnCondition = "none";
            tempMode9.OnConditionCounter = "none";
            tempMode9.OnConditionOperator = "none";
            tempMode9.OnConditionValue = 0;
            tempMode9.OnDamaged = "none";
            tempMode9.OnHitByRad = "";
            // A hit-point target of "none" with value 0 keeps this mode from switching again as
            // damage continues. It is the only mode besides the first three whose hit-point target
            // is not destruction.
            tempMode9.OnHitPointPercent = "none";
            tempMode9.OnHitPointPercentValue = 0;
            tempMode9.OnHitRad = "none";
            tempMode9.OnXPixelsAwayRad = "none";
            tempMode9.OnXPixelsAwayRadBack = true;
            tempMode9.OnXPixelsAwayRadFront = true;
            tempMode9.OnXPixelsAwayRadValue = 0;
            tempMode9.OnXPixelsFromRad = "none";
            tempMode9.OnXPixelsFromRadBack = true;
            tempMode9.OnXPixelsFromRadFront = true;
            tempMode9.OnXPixelsFromRadValue = 0;
            tempMode9.OnYPixelsAwayRad = "none";
            tempMode9.OnYPixelsAwayRadAbove = true;
            tempMode9.OnYPixelsAwayRadBelow = true;
            tempMode9.OnYPixelsAwayRadValue = 0;
            tempMode9.OnYPixelsFromRad = "none";
            tempMode9.OnYPixelsFromRadAbove = true;
            tempMode9.OnYPixelsFromRadBelow = true;
            tempMode9.OnYPixelsFromRadValue = 0;
            // The timed spawn "enemies:122" comes with the "explosion" sound and the value 1000,
            // direction "same" and zero offsets. It is set inside the mode and is separate from
            // the enemy-level SpawnOnDeath reference.
            tempMode9.SpawnAfterXMilliseconds = "enemies:122";
            tempMode9.SpawnAfterXMillisecondsDirection = "same";
            tempMode9.SpawnAfterXMillisecondsOffsetX = 0;
            tempMode9.SpawnAfterXMillisecondsOffsetY = 0;
            tempMode9.SpawnAfterXMillisecondsSound = "explosion";
            tempMode9.SpawnAfterXMillisecondsValue = 1000;
            tempMode9.SpawnAfterXMillisecondsX = -1;
            tempMode9.SpawnAfterXMillisecondsY = -1;
            tempMode9.TurnAwayFromRad = false;
            // Destruction is the only mode with "invulnerablenocollision". The parse is
            // case-insensitive, but the letters must still match an EnemyVulnerability member.
            tempMode9.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            tempMode9.XFollowRad = false;
            tempMode9.XReverseAtEdge = false;
            tempMode9.XReverseAtScreenEdge = false;
            tempMode9.XReverseOnCollision = false;
            tempMode9.XReverseOnDamage = false;
            tempMode9.XReverseOnHitRad = false;
            tempMode9.XSinPeriod = 0;
            tempMode9.XSinRadius = 0;
            // Destruction is the only mode with a negative XSpeed. Its XSpeedMax of 0.001 is far
            // below the 1.2 and 1.5 caps set on the two gliding modes.
            tempMode9.XSpeed = -10;
            tempMode9.XSpeedMax = 0.001f;
            tempMode9.YFollowRad = false;
            tempMode9.YReverseAtEdge = false;
            tempMode9.YReverseAtScreenEdge = false;
            tempMode9.YReverseOnCollision = false;
            tempMode9.YReverseOnDamage = false;
            tempMode9.YReverseOnHitRad = false;
            tempMode9.YSinPeriod = 0;
            tempMode9.YSinRadius = 0;
            tempMode9.YSpeed = 0;
            tempMode9.YSpeedMax = 0f;
            tempMode9.AlwaysFaceRight = false;
            tempMode9.IsLightSource = true;
            tempEnemy.Counters.Add("modedestructioncount", 0);
            // Destruction is appended last, at index 8. Only its ID matters to the seven modes
            // that target it, so its place in the list can change without breaking those links.
            tempEnemy.Modes.Add(tempMode9); //have to add all modes to enemy
            // Mode end (destruction)
            return tempEnemy;
        }
        #endregion
    }
}
