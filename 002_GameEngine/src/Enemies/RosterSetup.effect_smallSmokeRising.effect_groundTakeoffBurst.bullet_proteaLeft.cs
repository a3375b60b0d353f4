/*
 * Builds three spawnable entities in code, two short visual effects and a bullet, each returned as
 * an Enemy by its own static factory on the partial RosterSetup class. Each factory runs the same
 * steps in the same order: load a sprite sheet and an AnimationHelper from one animation XML path,
 * set the entity-wide fields, create the Modes list and the four base counters, then build each
 * EnemyMode, add a counter for it and append it. Modes point at each other only through ID strings
 * in fields such as AfterXMilliseconds and OnAnimationEnded, so the IDs form a small chain of
 * states inside each entity. The factories share no state, and each call constructs a new Enemy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Enemies.Scrap;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {

        /// <summary>
        /// Builds the rising small-smoke effect as an Enemy with two modes, idle and dead, where
        /// idle hands over to dead after a short timer and dead sets no further timer or animation
        /// hand-off. Both modes are set to invulnerableignoreeverything and DamagePoints is 0, so
        /// this entity is configured as scenery rather than as something to fight.
        /// </summary>
        public static Enemy Geteffect_smallSmokeRising(GraphicsDevice graphics)
        {
            // A new Enemy is constructed on every call, so two smoke puffs never share their
            // counters or mode list.
            Enemy e = new Enemy();
            // The sprite sheet and the AnimationHelper are both built from the same XML path; if
            // one path is changed and the other is not, the frames drawn and the animation data
            // read would come from different files.
            e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\effects_smallSmoke.xml");
            e.animationHelper = new AnimationHelper("animations\\effects_smallSmoke.xml", "");

            e.OverrideWidth = -1;  //-1 = Use spritesheet width/height
            e.OverrideHeight = -1;
            e.OffsetX = 0;  //Offset is only used in collision calculations, not by the graphics
            e.OffsetY = 0;
            e.DestroyOnCollion = false;
            e.DieOnCollisionWithRad = false;
            // MaxHitPoints of 1 is the same in all three factories here; only the bullet pairs it
            // with a nonzero DamagePoints.
            e.MaxHitPoints = 1;
            e.ShakeScreenOnDeath = false;
            e.DamagePoints = 0;

            // All four TouchDamage sides are true here even though DamagePoints above is 0, the
            // same side flags the bullet factory uses with DamagePoints 1.
            e.TouchDamageTop = true;
            e.TouchDamageBottom = true;
            e.TouchDamageFront = true;
            e.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true accepts "None" in any letter case but throws
            // ArgumentException when the text names no ScrapType member, so a misspelling fails
            // when this factory runs, not at compile time.
            e.scrapType = (ScrapType)Enum.Parse(typeof(ScrapType), "None", true);
            e.DrainDamage = 0;
            e.DrainDamageInterval = 1000;
            e.CanMoveRad = false;
            e.IsBoss = false;
            e.Name = "";  //Shows on UI when it's the Boss
            // Gravity is on for the entity here and Mass is 30, while the ground takeoff burst
            // below turns entity gravity off and uses Mass 16.
            e.HasGravity = true;  //Gravity affects this enemy as a whole
            e.Mass = 30f;
            // The effect, damage and death sounds are all "None"; the other two factories show
            // non-"None" values such as "damage" and "smallDeath".
            e.DamageEffect = "None";
            e.DamageSound = "None";
            e.DeathSound = "None";
            e.SpawnOnDeath = "none";  //Spawn another Enemy when you die
            e.SpawnOnDeathDirection = "same";
            e.SpawnOnDeathX = -1;  //Where in the world to spawn - when -1, spawn at enemy location
            e.SpawnOnDeathY = -1;  //Where in the world to spawn
            e.SpawnOnDeathOffsetX = 0;
            e.SpawnOnDeathOffsetY = 0;

            #region Counters
            // Modes is given a fresh list here before any mode is added, while Counters is used
            // without being created in this method, so these Add calls depend on the Enemy
            // constructor having created Counters already.
            e.Modes = new List<EnemyMode>();
            // These four base counters are added in the same order by all three factories, before
            // any per-mode counter.
            e.Counters.Add("jumpcount", 0);
            e.Counters.Add("hitradcount", 0);
            e.Counters.Add("hitbyradcount", 0);
            e.Counters.Add("spawnedenemycount", 0);
            #endregion

            #region v.Modes
            #region v.Mode_idle
            // First mode added to the list, with ID "idle"; its timer is its only exit, pointing
            // at the "dead" mode built below.
            EnemyMode mode_idle = new EnemyMode();

            //Set Id and animation
            mode_idle.ActAsCollisionTile = false;
            // The target string must match the ID of another mode in this entity, here
            // mode_dead.ID; renaming either side without the other breaks the link, which is
            // checked nowhere in this method.
            mode_idle.AfterXMilliseconds = "dead";
            // A value of 20 under the field name's millisecond unit gives the idle smoke a very
            // short life before it switches to "dead".
            mode_idle.AfterXMillisecondsValue = 20;
            mode_idle.AlwaysFaceLeft = false;
            mode_idle.AlwaysFaceRad = false;
            mode_idle.AnimationName = "idle";
            mode_idle.HasGravity = true;
            mode_idle.ID = "idle";
            mode_idle.IgnoreWorldCollisions = true;
            // Jump values are set here (force 2f, interval 30) though XSpeed and YSpeed stay 0 in
            // this mode.
            mode_idle.JumpForce = 2f;
            mode_idle.JumpInterval = 30;
            mode_idle.JumpTime = 0;
            mode_idle.LoopAnimation = true;
            mode_idle.MoveToDoneMode = "none";
            mode_idle.MoveToMilliseconds = 1000;
            mode_idle.MoveToX = -1;
            mode_idle.MoveToY = -1;
            mode_idle.OnAnimationEnded = "none";  //Choose from EnemyOnAnimationEnded
            mode_idle.OnCollisionBottom = "none";  //Choose from EnemyOnCollision
            mode_idle.OnCollisionLeft = "none";
            mode_idle.OnCollisionRight = "none";
            mode_idle.OnCollisionTop = "none";
            mode_idle.OnCondition = "none";
            mode_idle.OnConditionCounter = "none";  //Choose from StrongEnemy.Counters
            // The operator is "greater than" but OnCondition is "none", so this operator is paired
            // with no target mode here; the dead mode below sets the operator to "none" instead.
            mode_idle.OnConditionOperator = "greater than";
            mode_idle.OnConditionValue = 0;
            mode_idle.OnDamaged = "none";  //Choose from EnemyOnDamaged
            mode_idle.OnHitByRad = "";  //Change to Name of bullet
            mode_idle.OnHitPointPercent = "none";
            mode_idle.OnHitPointPercentValue = 0;
            mode_idle.OnHitRad = "none";
            mode_idle.OnXPixelsAwayRad = "none";
            mode_idle.OnXPixelsAwayRadBack = true;
            mode_idle.OnXPixelsAwayRadFront = true;
            mode_idle.OnXPixelsAwayRadValue = 0;
            mode_idle.OnXPixelsFromRad = "none";
            mode_idle.OnXPixelsFromRadBack = true;
            mode_idle.OnXPixelsFromRadFront = true;
            mode_idle.OnXPixelsFromRadValue = 0;
            mode_idle.OnYPixelsAwayRad = "none";
            mode_idle.OnYPixelsAwayRadAbove = true;
            mode_idle.OnYPixelsAwayRadBelow = true;
            mode_idle.OnYPixelsAwayRadValue = 0;
            mode_idle.OnYPixelsFromRad = "none";
            mode_idle.OnYPixelsFromRadAbove = true;
            mode_idle.OnYPixelsFromRadBelow = true;
            mode_idle.OnYPixelsFromRadValue = 0;
            mode_idle.SpawnAfterXMilliseconds = "none";  //Choose from EnemyOnSpawnAfterXMilliseconds
            mode_idle.SpawnAfterXMillisecondsDirection = "same";
            mode_idle.SpawnAfterXMillisecondsOffsetX = 0;
            mode_idle.SpawnAfterXMillisecondsOffsetY = 0;
            mode_idle.SpawnAfterXMillisecondsSound = "None";
            mode_idle.SpawnAfterXMillisecondsValue = 1000;
            mode_idle.SpawnAfterXMillisecondsX = -1;
            mode_idle.SpawnAfterXMillisecondsY = -1;
            mode_idle.TurnAwayFromRad = false;
            // The vulnerability text is parsed the same way as the scrap type, case-insensitively,
            // and must name an EnemyVulnerability member or Enum.Parse throws.
            mode_idle.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
            mode_idle.XFollowRad = false;
            mode_idle.XReverseAtEdge = false;
            mode_idle.XReverseAtScreenEdge = false;
            mode_idle.XReverseOnCollision = false;
            mode_idle.XReverseOnDamage = false;
            mode_idle.XReverseOnHitRad = false;
            mode_idle.XSinPeriod = 0;
            mode_idle.XSinRadius = 0;
            mode_idle.XSpeed = 0;
            mode_idle.XSpeedMax = 0;
            mode_idle.YFollowRad = false;
            mode_idle.YReverseAtEdge = false;
            mode_idle.YReverseAtScreenEdge = false;
            mode_idle.YReverseOnCollision = false;
            mode_idle.YReverseOnDamage = false;
            mode_idle.YReverseOnHitRad = false;
            mode_idle.YSinPeriod = 0;
            mode_idle.YSinRadius = 0;
            mode_idle.YSpeed = 0;
            mode_idle.YSpeedMax = 0;

            mode_idle.AlwaysFaceRight = false;
            mode_idle.IsLightSource = false;

            // Per-mode counter names follow "mode" plus the lowercased ID plus "count", so ID
            // "idle" gives "modeidlecount"; a new mode added here would follow the same pattern.
            e.Counters.Add("modeidlecount", 0);
            // Modes are appended in declaration order, so idle is element 0 of the list and dead
            // is element 1.
            e.Modes.Add(mode_idle);
            #endregion
            #region v.Mode_dead
            // Second and last mode, reached from idle's timer; AfterXMilliseconds and
            // OnAnimationEnded, the two exits used elsewhere in this file, are both "none", so no
            // shown setting moves the smoke out of it.
            EnemyMode mode_dead = new EnemyMode();

            //Set Id and animation
            mode_dead.ActAsCollisionTile = false;
            // With the target "none", the value 20 on the next line is kept but paired with no
            // mode.
            mode_dead.AfterXMilliseconds = "none";
            mode_dead.AfterXMillisecondsValue = 20;
            mode_dead.AlwaysFaceLeft = false;
            mode_dead.AlwaysFaceRad = false;
            mode_dead.AnimationName = "dead";
            mode_dead.HasGravity = true;
            mode_dead.ID = "dead";
            mode_dead.IgnoreWorldCollisions = true;
            // Jump values differ from idle's (force 5f instead of 2f, interval 1 instead of 30),
            // while both speeds stay 0.
            mode_dead.JumpForce = 5f;
            mode_dead.JumpInterval = 1;
            mode_dead.JumpTime = 0;
            mode_dead.LoopAnimation = true;
            mode_dead.MoveToDoneMode = "none";
            mode_dead.MoveToMilliseconds = 1000;
            mode_dead.MoveToX = -1;
            mode_dead.MoveToY = -1;
            mode_dead.OnAnimationEnded = "none";  //Choose from EnemyOnAnimationEnded
            mode_dead.OnCollisionBottom = "none";  //Choose from EnemyOnCollision
            mode_dead.OnCollisionLeft = "none";
            mode_dead.OnCollisionRight = "none";
            mode_dead.OnCollisionTop = "none";
            mode_dead.OnCondition = "none";
            mode_dead.OnConditionCounter = "none";  //Choose from StrongEnemy.Counters
            mode_dead.OnConditionOperator = "none";
            mode_dead.OnConditionValue = 0;
            mode_dead.OnDamaged = "none";  //Choose from EnemyOnDamaged
            mode_dead.OnHitByRad = "";  //Change to Name of bullet
            mode_dead.OnHitPointPercent = "none";
            mode_dead.OnHitPointPercentValue = 0;
            mode_dead.OnHitRad = "none";
            mode_dead.OnXPixelsAwayRad = "none";
            mode_dead.OnXPixelsAwayRadBack = true;
            mode_dead.OnXPixelsAwayRadFront = true;
            mode_dead.OnXPixelsAwayRadValue = 0;
            mode_dead.OnXPixelsFromRad = "none";
            mode_dead.OnXPixelsFromRadBack = true;
            mode_dead.OnXPixelsFromRadFront = true;
            mode_dead.OnXPixelsFromRadValue = 0;
            mode_dead.OnYPixelsAwayRad = "none";
            mode_dead.OnYPixelsAwayRadAbove = true;
            mode_dead.OnYPixelsAwayRadBelow = true;
            mode_dead.OnYPixelsAwayRadValue = 0;
            mode_dead.OnYPixelsFromRad = "none";
            mode_dead.OnYPixelsFromRadAbove = true;
            mode_dead.OnYPixelsFromRadBelow = true;
            mode_dead.OnYPixelsFromRadValue = 0;
            mode_dead.SpawnAfterXMilliseconds = "none";  //Choose from EnemyOnSpawnAfterXMilliseconds
            // Direction and sound use lowercase "none" here, whereas idle wrote "same" and "None";
            // since no spawn target is set, these fields go with no spawn.
            mode_dead.SpawnAfterXMillisecondsDirection = "none";
            mode_dead.SpawnAfterXMillisecondsOffsetX = 0;
            mode_dead.SpawnAfterXMillisecondsOffsetY = 0;
            mode_dead.SpawnAfterXMillisecondsSound = "none";
            mode_dead.SpawnAfterXMillisecondsValue = 1000;
            mode_dead.SpawnAfterXMillisecondsX = -1;
            mode_dead.SpawnAfterXMillisecondsY = -1;
            mode_dead.TurnAwayFromRad = false;
            // The dead mode stays invulnerableignoreeverything like idle, so switching modes does
            // not change how the smoke reacts to hits.
            mode_dead.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
            mode_dead.XFollowRad = false;
            mode_dead.XReverseAtEdge = false;
            mode_dead.XReverseAtScreenEdge = false;
            mode_dead.XReverseOnCollision = false;
            mode_dead.XReverseOnDamage = false;
            mode_dead.XReverseOnHitRad = false;
            mode_dead.XSinPeriod = 0;
            mode_dead.XSinRadius = 0;
            mode_dead.XSpeed = 0;
            mode_dead.XSpeedMax = 0;
            mode_dead.YFollowRad = false;
            mode_dead.YReverseAtEdge = false;
            mode_dead.YReverseAtScreenEdge = false;
            mode_dead.YReverseOnCollision = false;
            mode_dead.YReverseOnDamage = false;
            mode_dead.YReverseOnHitRad = false;
            mode_dead.YSinPeriod = 0;
            mode_dead.YSinRadius = 0;
            mode_dead.YSpeed = 0;
            mode_dead.YSpeedMax = 0;

            mode_dead.AlwaysFaceRight = false;
            mode_dead.IsLightSource = false;

            // Counter for the dead mode, named by the same pattern as "modeidlecount".
            e.Counters.Add("modedeadcount", 0);
            e.Modes.Add(mode_dead);
            #endregion
            #endregion

            // Returns the configured entity; nothing is cached, so the caller owns this instance.
            return e;
        }


        /// <summary>
        /// Builds the ground takeoff burst effect, another two-mode entity where idle plays its
        /// animation once and hands over to dead when that animation ends, rather than on a timer.
        /// The entity has gravity off and a damage effect and sound set, but both modes are set to
        /// invulnerableignoreeverything.
        /// </summary>
        public static Enemy Geteffect_groundTakeoffBurst(GraphicsDevice graphics)
        {
            Enemy e = new Enemy();
            // Same pairing as the smoke factory: the sprite sheet and the AnimationHelper must be
            // given the same XML path.
            e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\effect_groundTakeoffBurst.xml");
            e.animationHelper = new AnimationHelper("animations\\effect_groundTakeoffBurst.xml", "");

            e.OverrideWidth = -1;  //-1 = Use spritesheet width/height
            e.OverrideHeight = -1;
            e.OffsetX = 0;  //Offset is only used in collision calculations, not by the graphics
            e.OffsetY = 0;
            e.DestroyOnCollion = false;
            e.DieOnCollisionWithRad = false;
            e.MaxHitPoints = 1;
            e.ShakeScreenOnDeath = false;
            e.DamagePoints = 0;

            e.TouchDamageTop = true;
            e.TouchDamageBottom = true;
            e.TouchDamageFront = true;
            e.TouchDamageBack = true;
            e.scrapType = (ScrapType)Enum.Parse(typeof(ScrapType), "None", true);
            e.DrainDamage = 0;
            e.DrainDamageInterval = 1000;
            e.CanMoveRad = false;
            e.IsBoss = false;
            e.Name = "";  //Shows on UI when it's the Boss
            // Entity-wide gravity is false here while both modes below set HasGravity true; this
            // file does not show which of the two settings wins.
            e.HasGravity = false;  //Gravity affects this enemy as a whole
            e.Mass = 16f;
            // A damage effect and sound are named here, unlike the smoke effect, though both modes
            // below keep the invulnerableignoreeverything setting.
            e.DamageEffect = "ImpactDebrisLight";
            e.DamageSound = "damage";
            e.DeathSound = "None";
            e.SpawnOnDeath = "none";  //Spawn another Enemy when you die
            e.SpawnOnDeathDirection = "same";
            e.SpawnOnDeathX = -1;  //Where in the world to spawn - when -1, spawn at enemy location
            e.SpawnOnDeathY = -1;  //Where in the world to spawn
            e.SpawnOnDeathOffsetX = 0;
            e.SpawnOnDeathOffsetY = 0;

            #region Counters
            e.Modes = new List<EnemyMode>();
            e.Counters.Add("jumpcount", 0);
            e.Counters.Add("hitradcount", 0);
            e.Counters.Add("hitbyradcount", 0);
            e.Counters.Add("spawnedenemycount", 0);
            #endregion

            #region v.Modes
            #region v.Mode_idle
            // First mode, with ID "idle"; its exit is driven by the animation ending, not by a
            // timer.
            EnemyMode mode_idle = new EnemyMode();

            //Set Id and animation
            mode_idle.ActAsCollisionTile = false;
            // The timer target is "none", so the 1000 on the next line is paired with no mode.
            mode_idle.AfterXMilliseconds = "none";
            mode_idle.AfterXMillisecondsValue = 1000;
            mode_idle.AlwaysFaceLeft = false;
            mode_idle.AlwaysFaceRad = false;
            mode_idle.AnimationName = "idle";
            mode_idle.HasGravity = true;
            mode_idle.ID = "idle";
            // World collisions are not ignored in this mode, unlike both smoke modes, which set
            // IgnoreWorldCollisions true.
            mode_idle.IgnoreWorldCollisions = false;
            mode_idle.JumpForce = 0;
            mode_idle.JumpInterval = 0;
            mode_idle.JumpTime = 0;
            // LoopAnimation is false so the idle animation can end; with looping on, the
            // OnAnimationEnded hand-off below would have no end to react to.
            mode_idle.LoopAnimation = false;
            mode_idle.MoveToDoneMode = "none";
            mode_idle.MoveToMilliseconds = 1000;
            mode_idle.MoveToX = -1;
            mode_idle.MoveToY = -1;
            // On the end of the idle animation, control passes to the mode whose ID is "dead",
            // declared below; the two strings must stay identical.
            mode_idle.OnAnimationEnded = "dead";  //Choose from EnemyOnAnimationEnded
            mode_idle.OnCollisionBottom = "none";  //Choose from EnemyOnCollision
            mode_idle.OnCollisionLeft = "none";
            mode_idle.OnCollisionRight = "none";
            mode_idle.OnCollisionTop = "none";
            mode_idle.OnCondition = "none";
            mode_idle.OnConditionCounter = "none";  //Choose from StrongEnemy.Counters
            mode_idle.OnConditionOperator = "greater than";
            mode_idle.OnConditionValue = 0;
            mode_idle.OnDamaged = "none";  //Choose from EnemyOnDamaged
            mode_idle.OnHitByRad = "";  //Change to Name of bullet
            mode_idle.OnHitPointPercent = "none";
            mode_idle.OnHitPointPercentValue = 0;
            mode_idle.OnHitRad = "none";
            mode_idle.OnXPixelsAwayRad = "none";
            mode_idle.OnXPixelsAwayRadBack = true;
            mode_idle.OnXPixelsAwayRadFront = true;
            mode_idle.OnXPixelsAwayRadValue = 0;
            mode_idle.OnXPixelsFromRad = "none";
            mode_idle.OnXPixelsFromRadBack = true;
            mode_idle.OnXPixelsFromRadFront = true;
            mode_idle.OnXPixelsFromRadValue = 0;
            mode_idle.OnYPixelsAwayRad = "none";
            mode_idle.OnYPixelsAwayRadAbove = true;
            mode_idle.OnYPixelsAwayRadBelow = true;
            mode_idle.OnYPixelsAwayRadValue = 0;
            mode_idle.OnYPixelsFromRad = "none";
            mode_idle.OnYPixelsFromRadAbove = true;
            mode_idle.OnYPixelsFromRadBelow = true;
            mode_idle.OnYPixelsFromRadValue = 0;
            mode_idle.SpawnAfterXMilliseconds = "none";  //Choose from EnemyOnSpawnAfterXMilliseconds
            mode_idle.SpawnAfterXMillisecondsDirection = "same";
            mode_idle.SpawnAfterXMillisecondsOffsetX = 0;
            mode_idle.SpawnAfterXMillisecondsOffsetY = 0;
            mode_idle.SpawnAfterXMillisecondsSound = "None";
            // The value 180 sits beside a "none" spawn target, so no spawn is configured from it.
            mode_idle.SpawnAfterXMillisecondsValue = 180;
            mode_idle.SpawnAfterXMillisecondsX = -1;
            mode_idle.SpawnAfterXMillisecondsY = -1;
            mode_idle.TurnAwayFromRad = false;
            mode_idle.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
            mode_idle.XFollowRad = false;
            mode_idle.XReverseAtEdge = false;
            mode_idle.XReverseAtScreenEdge = false;
            mode_idle.XReverseOnCollision = false;
            mode_idle.XReverseOnDamage = false;
            mode_idle.XReverseOnHitRad = false;
            mode_idle.XSinPeriod = 0;
            mode_idle.XSinRadius = 0;
            mode_idle.XSpeed = 0;
            mode_idle.XSpeedMax = 0;
            mode_idle.YFollowRad = false;
            mode_idle.YReverseAtEdge = false;
            mode_idle.YReverseAtScreenEdge = false;
            mode_idle.YReverseOnCollision = false;
            mode_idle.YReverseOnDamage = false;
            mode_idle.YReverseOnHitRad = false;
            mode_idle.YSinPeriod = 0;
            mode_idle.YSinRadius = 0;
            mode_idle.YSpeed = 0;
            mode_idle.YSpeedMax = 0;

            mode_idle.AlwaysFaceRight = false;
            mode_idle.IsLightSource = false;

            // Counter for idle, following the "mode" plus lowercased ID plus "count" pattern.
            e.Counters.Add("modeidlecount", 0);
            e.Modes.Add(mode_idle);
            #endregion
            #region v.Mode_dead
            // Second and last mode, reached when idle's animation ends; its AfterXMilliseconds and
            // OnAnimationEnded are both "none", so no shown setting leaves it.
            EnemyMode mode_dead = new EnemyMode();

            //Set Id and animation
            mode_dead.ActAsCollisionTile = false;
            mode_dead.AfterXMilliseconds = "none";
            mode_dead.AfterXMillisecondsValue = 1000;
            mode_dead.AlwaysFaceLeft = false;
            mode_dead.AlwaysFaceRad = false;
            mode_dead.AnimationName = "dead";
            mode_dead.HasGravity = true;
            mode_dead.ID = "dead";
            mode_dead.IgnoreWorldCollisions = false;
            mode_dead.JumpForce = 0;
            mode_dead.JumpInterval = 0;
            mode_dead.JumpTime = 0;
            // The dead animation is also non-looping, so it plays once and then has no further
            // hand-off.
            mode_dead.LoopAnimation = false;
            mode_dead.MoveToDoneMode = "none";
            mode_dead.MoveToMilliseconds = 1000;
            mode_dead.MoveToX = -1;
            mode_dead.MoveToY = -1;
            mode_dead.OnAnimationEnded = "none";  //Choose from EnemyOnAnimationEnded
            mode_dead.OnCollisionBottom = "none";  //Choose from EnemyOnCollision
            mode_dead.OnCollisionLeft = "none";
            mode_dead.OnCollisionRight = "none";
            mode_dead.OnCollisionTop = "none";
            mode_dead.OnCondition = "none";
            mode_dead.OnConditionCounter = "none";  //Choose from StrongEnemy.Counters
            mode_dead.OnConditionOperator = "none";
            mode_dead.OnConditionValue = 0;
            mode_dead.OnDamaged = "none";  //Choose from EnemyOnDamaged
            mode_dead.OnHitByRad = "";  //Change to Name of bullet
            mode_dead.OnHitPointPercent = "none";
            mode_dead.OnHitPointPercentValue = 0;
            mode_dead.OnHitRad = "none";
            mode_dead.OnXPixelsAwayRad = "none";
            mode_dead.OnXPixelsAwayRadBack = true;
            mode_dead.OnXPixelsAwayRadFront = true;
            mode_dead.OnXPixelsAwayRadValue = 0;
            mode_dead.OnXPixelsFromRad = "none";
            mode_dead.OnXPixelsFromRadBack = true;
            mode_dead.OnXPixelsFromRadFront = true;
            mode_dead.OnXPixelsFromRadValue = 0;
            mode_dead.OnYPixelsAwayRad = "none";
            mode_dead.OnYPixelsAwayRadAbove = true;
            mode_dead.OnYPixelsAwayRadBelow = true;
            mode_dead.OnYPixelsAwayRadValue = 0;
            mode_dead.OnYPixelsFromRad = "none";
            mode_dead.OnYPixelsFromRadAbove = true;
            mode_dead.OnYPixelsFromRadBelow = true;
            mode_dead.OnYPixelsFromRadValue = 0;
            mode_dead.SpawnAfterXMilliseconds = "none";  //Choose from EnemyOnSpawnAfterXMilliseconds
            mode_dead.SpawnAfterXMillisecondsDirection = "none";
            mode_dead.SpawnAfterXMillisecondsOffsetX = 0;
            mode_dead.SpawnAfterXMillisecondsOffsetY = 0;
            mode_dead.SpawnAfterXMillisecondsSound = "none";
            // As in idle, 180 is paired with a "none" spawn target.
            mode_dead.SpawnAfterXMillisecondsValue = 180;
            mode_dead.SpawnAfterXMillisecondsX = -1;
            mode_dead.SpawnAfterXMillisecondsY = -1;
            mode_dead.TurnAwayFromRad = false;
            // Still invulnerableignoreeverything, matching idle, so the burst ignores hits in both
            // modes.
            mode_dead.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
            mode_dead.XFollowRad = false;
            mode_dead.XReverseAtEdge = false;
            mode_dead.XReverseAtScreenEdge = false;
            mode_dead.XReverseOnCollision = false;
            mode_dead.XReverseOnDamage = false;
            mode_dead.XReverseOnHitRad = false;
            mode_dead.XSinPeriod = 0;
            mode_dead.XSinRadius = 0;
            mode_dead.XSpeed = 0;
            mode_dead.XSpeedMax = 0;
            mode_dead.YFollowRad = false;
            mode_dead.YReverseAtEdge = false;
            mode_dead.YReverseAtScreenEdge = false;
            mode_dead.YReverseOnCollision = false;
            mode_dead.YReverseOnDamage = false;
            mode_dead.YReverseOnHitRad = false;
            mode_dead.YSinPeriod = 0;
            mode_dead.YSinRadius = 0;
            mode_dead.YSpeed = 0;
            mode_dead.YSpeedMax = 0;

            mode_dead.AlwaysFaceRight = false;
            mode_dead.IsLightSource = false;

            // Counter and mode are added last, making dead element 1 of the Modes list.
            e.Counters.Add("modedeadcount", 0);
            e.Modes.Add(mode_dead);
            #endregion
            #endregion

            // Returns the new burst entity to the caller.
            return e;
        }
        /// <summary>
        /// Builds a bullet as an Enemy with three modes chained by timers: idle, then jumpHold,
        /// then fall. It moves with XSpeed 16f in all three modes, is vulnerable except during
        /// jumpHold, dies on collision with Rad, deals DamagePoints 1 and spawns "enemies:2004"
        /// both on death and on a timer inside jumpHold.
        /// </summary>
        public static Enemy Getbullet_proteaLeft(GraphicsDevice graphics)
        {
            Enemy e = new Enemy();
            // The bullet loads bullet_protea.xml for both the sprite sheet and the
            // AnimationHelper; the path must stay the same in both calls.
            e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_protea.xml");
            e.animationHelper = new AnimationHelper("animations\\bullet_protea.xml", "");

            e.OverrideWidth = -1;  //-1 = Use spritesheet width/height
            e.OverrideHeight = -1;
            e.OffsetX = 0;  //Offset is only used in collision calculations, not by the graphics
            e.OffsetY = 0;
            e.DestroyOnCollion = false;
            // DieOnCollisionWithRad is true only in this factory among the three, so contact with
            // Rad kills the bullet, which then triggers SpawnOnDeath below.
            e.DieOnCollisionWithRad = true;
            e.MaxHitPoints = 1;
            e.ShakeScreenOnDeath = false;
            // DamagePoints is 1 here, the only nonzero value in this file, with all four
            // TouchDamage sides left true.
            e.DamagePoints = 1;

            e.TouchDamageTop = true;
            e.TouchDamageBottom = true;
            e.TouchDamageFront = true;
            e.TouchDamageBack = true;
            e.scrapType = (ScrapType)Enum.Parse(typeof(ScrapType), "None", true);
            e.DrainDamage = 0;
            e.DrainDamageInterval = 1000;
            e.CanMoveRad = false;
            e.IsBoss = false;
            e.Name = "";  //Shows on UI when it's the Boss
            e.HasGravity = true;  //Gravity affects this enemy as a whole
            e.Mass = 16f;
            // Damage and death feedback are set for this entity: "Blood" as the damage effect,
            // "damage" and "smallDeath" as the sounds.
            e.DamageEffect = "Blood";
            e.DamageSound = "damage";
            e.DeathSound = "smallDeath";
            // The same spawn string is used again by jumpHold's timed spawn, so the bullet can
            // spawn that entity both mid-flight and on death; change both places together.
            e.SpawnOnDeath = "enemies:2004";  //Spawn another Enemy when you die
            // "same" is also the direction given for jumpHold's timed spawn below.
            e.SpawnOnDeathDirection = "same";
            e.SpawnOnDeathX = -1;  //Where in the world to spawn - when -1, spawn at enemy location
            e.SpawnOnDeathY = -1;  //Where in the world to spawn
            e.SpawnOnDeathOffsetX = 0;
            e.SpawnOnDeathOffsetY = 0;

            #region Counters
            e.Modes = new List<EnemyMode>();
            e.Counters.Add("jumpcount", 0);
            e.Counters.Add("hitradcount", 0);
            e.Counters.Add("hitbyradcount", 0);
            e.Counters.Add("spawnedenemycount", 0);
            #endregion

            #region v.Modes
            #region v.Mode_idle
            // First mode added, with ID "idle"; it moves the bullet horizontally and hands over to
            // jumpHold on a short timer.
            EnemyMode mode_idle = new EnemyMode();

            //Set Id and animation
            mode_idle.ActAsCollisionTile = false;
            // The target string must equal mode_jumpHold.ID; after 15 under the field's
            // millisecond unit the bullet leaves idle.
            mode_idle.AfterXMilliseconds = "jumpHold";
            mode_idle.AfterXMillisecondsValue = 15;
            mode_idle.AlwaysFaceLeft = false;
            mode_idle.AlwaysFaceRad = false;
            mode_idle.AnimationName = "idle";
            mode_idle.HasGravity = true;
            mode_idle.ID = "idle";
            mode_idle.IgnoreWorldCollisions = false;
            // Jump force 3f with interval 9 is the only jump setting in the bullet; jumpHold and
            // fall set both to 0.
            mode_idle.JumpForce = 3f;
            mode_idle.JumpInterval = 9;
            mode_idle.JumpTime = 0;
            mode_idle.LoopAnimation = true;
            mode_idle.MoveToDoneMode = "none";
            mode_idle.MoveToMilliseconds = 1000;
            mode_idle.MoveToX = -1;
            mode_idle.MoveToY = -1;
            mode_idle.OnAnimationEnded = "none";  //Choose from EnemyOnAnimationEnded
            mode_idle.OnCollisionBottom = "none";  //Choose from EnemyOnCollision
            mode_idle.OnCollisionLeft = "none";
            mode_idle.OnCollisionRight = "none";
            mode_idle.OnCollisionTop = "none";
            mode_idle.OnCondition = "none";
            mode_idle.OnConditionCounter = "none";  //Choose from StrongEnemy.Counters
            mode_idle.OnConditionOperator = "greater than";
            mode_idle.OnConditionValue = 0;
            mode_idle.OnDamaged = "none";  //Choose from EnemyOnDamaged
            mode_idle.OnHitByRad = "";  //Change to Name of bullet
            mode_idle.OnHitPointPercent = "none";
            mode_idle.OnHitPointPercentValue = 0;
            mode_idle.OnHitRad = "none";
            mode_idle.OnXPixelsAwayRad = "none";
            mode_idle.OnXPixelsAwayRadBack = true;
            mode_idle.OnXPixelsAwayRadFront = true;
            mode_idle.OnXPixelsAwayRadValue = 0;
            mode_idle.OnXPixelsFromRad = "none";
            mode_idle.OnXPixelsFromRadBack = true;
            mode_idle.OnXPixelsFromRadFront = true;
            mode_idle.OnXPixelsFromRadValue = 0;
            mode_idle.OnYPixelsAwayRad = "none";
            mode_idle.OnYPixelsAwayRadAbove = true;
            mode_idle.OnYPixelsAwayRadBelow = true;
            mode_idle.OnYPixelsAwayRadValue = 0;
            mode_idle.OnYPixelsFromRad = "none";
            mode_idle.OnYPixelsFromRadAbove = true;
            mode_idle.OnYPixelsFromRadBelow = true;
            mode_idle.OnYPixelsFromRadValue = 0;
            mode_idle.SpawnAfterXMilliseconds = "none";  //Choose from EnemyOnSpawnAfterXMilliseconds
            mode_idle.SpawnAfterXMillisecondsDirection = "same";
            mode_idle.SpawnAfterXMillisecondsOffsetX = 0;
            mode_idle.SpawnAfterXMillisecondsOffsetY = 0;
            mode_idle.SpawnAfterXMillisecondsSound = "None";
            mode_idle.SpawnAfterXMillisecondsValue = 0;
            mode_idle.SpawnAfterXMillisecondsX = -1;
            mode_idle.SpawnAfterXMillisecondsY = -1;
            mode_idle.TurnAwayFromRad = false;
            // Vulnerable in idle, so the bullet can be hit here, unlike during jumpHold.
            mode_idle.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode_idle.XFollowRad = false;
            mode_idle.XReverseAtEdge = false;
            mode_idle.XReverseAtScreenEdge = false;
            mode_idle.XReverseOnCollision = false;
            mode_idle.XReverseOnDamage = false;
            mode_idle.XReverseOnHitRad = false;
            mode_idle.XSinPeriod = 0;
            mode_idle.XSinRadius = 0;
            // XSpeed 16f is repeated in all three bullet modes; changing the bullet's speed means
            // editing each mode, or the speed would change when the mode changes.
            mode_idle.XSpeed = 16f;
            mode_idle.XSpeedMax = 0;
            mode_idle.YFollowRad = false;
            mode_idle.YReverseAtEdge = false;
            mode_idle.YReverseAtScreenEdge = false;
            mode_idle.YReverseOnCollision = false;
            mode_idle.YReverseOnDamage = false;
            mode_idle.YReverseOnHitRad = false;
            mode_idle.YSinPeriod = 0;
            mode_idle.YSinRadius = 0;
            mode_idle.YSpeed = 0;
            mode_idle.YSpeedMax = 0;

            mode_idle.AlwaysFaceRight = false;
            mode_idle.IsLightSource = false;

            // Counter for idle, named by the same pattern as in the effect factories.
            e.Counters.Add("modeidlecount", 0);
            e.Modes.Add(mode_idle);
            #endregion
            #region v.Mode_jumpHold
            // Second mode, reached from idle's timer; it holds for 400 then goes to fall, spawns
            // "enemies:2004" after 25, and is set to invulnerablenocollision.
            EnemyMode mode_jumpHold = new EnemyMode();

            //Set Id and animation
            mode_jumpHold.ActAsCollisionTile = false;
            // Target must match mode_fall.ID; with idle's 15 and this 400, the two delays add up
            // to 415 before fall is reached, assuming each timer starts when its mode is entered.
            mode_jumpHold.AfterXMilliseconds = "fall";
            mode_jumpHold.AfterXMillisecondsValue = 400;
            mode_jumpHold.AlwaysFaceLeft = false;
            mode_jumpHold.AlwaysFaceRad = false;
            // jumpHold plays the "idle" animation, so a mode's ID and its AnimationName are
            // separate; fall below does the same.
            mode_jumpHold.AnimationName = "idle";
            mode_jumpHold.HasGravity = true;
            mode_jumpHold.ID = "jumpHold";
            // World collisions are ignored from this mode on; both jumpHold and fall set
            // IgnoreWorldCollisions true while idle sets it false.
            mode_jumpHold.IgnoreWorldCollisions = true;
            mode_jumpHold.JumpForce = 0;
            mode_jumpHold.JumpInterval = 0;
            mode_jumpHold.JumpTime = 0;
            mode_jumpHold.LoopAnimation = true;
            mode_jumpHold.MoveToDoneMode = "none";
            mode_jumpHold.MoveToMilliseconds = 1000;
            mode_jumpHold.MoveToX = -1;
            mode_jumpHold.MoveToY = -1;
            mode_jumpHold.OnAnimationEnded = "none";  //Choose from EnemyOnAnimationEnded
            mode_jumpHold.OnCollisionBottom = "none";  //Choose from EnemyOnCollision
            mode_jumpHold.OnCollisionLeft = "none";
            mode_jumpHold.OnCollisionRight = "none";
            mode_jumpHold.OnCollisionTop = "none";
            mode_jumpHold.OnCondition = "none";
            mode_jumpHold.OnConditionCounter = "none";  //Choose from StrongEnemy.Counters
            mode_jumpHold.OnConditionOperator = "none";
            mode_jumpHold.OnConditionValue = 0;
            mode_jumpHold.OnDamaged = "none";  //Choose from EnemyOnDamaged
            mode_jumpHold.OnHitByRad = "";  //Change to Name of bullet
            mode_jumpHold.OnHitPointPercent = "none";
            mode_jumpHold.OnHitPointPercentValue = 0;
            mode_jumpHold.OnHitRad = "none";
            mode_jumpHold.OnXPixelsAwayRad = "none";
            mode_jumpHold.OnXPixelsAwayRadBack = true;
            mode_jumpHold.OnXPixelsAwayRadFront = true;
            mode_jumpHold.OnXPixelsAwayRadValue = 0;
            mode_jumpHold.OnXPixelsFromRad = "none";
            mode_jumpHold.OnXPixelsFromRadBack = true;
            mode_jumpHold.OnXPixelsFromRadFront = true;
            mode_jumpHold.OnXPixelsFromRadValue = 0;
            mode_jumpHold.OnYPixelsAwayRad = "none";
            mode_jumpHold.OnYPixelsAwayRadAbove = true;
            mode_jumpHold.OnYPixelsAwayRadBelow = true;
            mode_jumpHold.OnYPixelsAwayRadValue = 0;
            mode_jumpHold.OnYPixelsFromRad = "none";
            mode_jumpHold.OnYPixelsFromRadAbove = true;
            mode_jumpHold.OnYPixelsFromRadBelow = true;
            mode_jumpHold.OnYPixelsFromRadValue = 0;
            // Timed spawn of the same entity named in SpawnOnDeath; at 25 it comes well before the
            // 400 hand-off to fall, so it is set to fire while jumpHold is active.
            mode_jumpHold.SpawnAfterXMilliseconds = "enemies:2004";  //Choose from EnemyOnSpawnAfterXMilliseconds
            // "same" direction with zero offsets and -1 for both X and Y, matching the death spawn
            // settings at the top.
            mode_jumpHold.SpawnAfterXMillisecondsDirection = "same";
            mode_jumpHold.SpawnAfterXMillisecondsOffsetX = 0;
            mode_jumpHold.SpawnAfterXMillisecondsOffsetY = 0;
            mode_jumpHold.SpawnAfterXMillisecondsSound = "None";
            mode_jumpHold.SpawnAfterXMillisecondsValue = 25;
            mode_jumpHold.SpawnAfterXMillisecondsX = -1;
            mode_jumpHold.SpawnAfterXMillisecondsY = -1;
            mode_jumpHold.TurnAwayFromRad = false;
            // invulnerablenocollision differs from the invulnerableignoreeverything used by the
            // effects; the bullet is vulnerable again in fall.
            mode_jumpHold.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            mode_jumpHold.XFollowRad = false;
            mode_jumpHold.XReverseAtEdge = false;
            mode_jumpHold.XReverseAtScreenEdge = false;
            mode_jumpHold.XReverseOnCollision = false;
            mode_jumpHold.XReverseOnDamage = false;
            mode_jumpHold.XReverseOnHitRad = false;
            mode_jumpHold.XSinPeriod = 0;
            mode_jumpHold.XSinRadius = 0;
            mode_jumpHold.XSpeed = 16f;
            mode_jumpHold.XSpeedMax = 0;
            mode_jumpHold.YFollowRad = false;
            mode_jumpHold.YReverseAtEdge = false;
            mode_jumpHold.YReverseAtScreenEdge = false;
            mode_jumpHold.YReverseOnCollision = false;
            mode_jumpHold.YReverseOnDamage = false;
            mode_jumpHold.YReverseOnHitRad = false;
            mode_jumpHold.YSinPeriod = 0;
            mode_jumpHold.YSinRadius = 0;
            mode_jumpHold.YSpeed = 0;
            mode_jumpHold.YSpeedMax = 0;

            mode_jumpHold.AlwaysFaceRight = false;
            mode_jumpHold.IsLightSource = false;

            // Counter for jumpHold; the mixed-case ID becomes "modejumpholdcount" when lowercased
            // in the name.
            e.Counters.Add("modejumpholdcount", 0);
            e.Modes.Add(mode_jumpHold);
            #endregion
            #region v.Mode_fall
            // Third and last mode, reached from jumpHold's timer; AfterXMilliseconds and
            // OnAnimationEnded are both "none", so no shown setting leaves it.
            EnemyMode mode_fall = new EnemyMode();

            //Set Id and animation
            mode_fall.ActAsCollisionTile = false;
            mode_fall.AfterXMilliseconds = "none";
            // The value 15 goes with a "none" target, so no timed hand-off is configured.
            mode_fall.AfterXMillisecondsValue = 15;
            mode_fall.AlwaysFaceLeft = false;
            mode_fall.AlwaysFaceRad = false;
            mode_fall.AnimationName = "idle";
            mode_fall.HasGravity = true;
            mode_fall.ID = "fall";
            mode_fall.IgnoreWorldCollisions = true;
            mode_fall.JumpForce = 0;
            mode_fall.JumpInterval = 0;
            mode_fall.JumpTime = 0;
            mode_fall.LoopAnimation = true;
            mode_fall.MoveToDoneMode = "none";
            mode_fall.MoveToMilliseconds = 1000;
            mode_fall.MoveToX = -1;
            mode_fall.MoveToY = -1;
            mode_fall.OnAnimationEnded = "none";  //Choose from EnemyOnAnimationEnded
            mode_fall.OnCollisionBottom = "none";  //Choose from EnemyOnCollision
            mode_fall.OnCollisionLeft = "none";
            mode_fall.OnCollisionRight = "none";
            mode_fall.OnCollisionTop = "none";
            mode_fall.OnCondition = "none";
            mode_fall.OnConditionCounter = "none";  //Choose from StrongEnemy.Counters
            mode_fall.OnConditionOperator = "none";
            mode_fall.OnConditionValue = 0;
            mode_fall.OnDamaged = "none";  //Choose from EnemyOnDamaged
            mode_fall.OnHitByRad = "";  //Change to Name of bullet
            mode_fall.OnHitPointPercent = "none";
            mode_fall.OnHitPointPercentValue = 0;
            mode_fall.OnHitRad = "none";
            mode_fall.OnXPixelsAwayRad = "none";
            mode_fall.OnXPixelsAwayRadBack = true;
            mode_fall.OnXPixelsAwayRadFront = true;
            mode_fall.OnXPixelsAwayRadValue = 0;
            mode_fall.OnXPixelsFromRad = "none";
            mode_fall.OnXPixelsFromRadBack = true;
            mode_fall.OnXPixelsFromRadFront = true;
            mode_fall.OnXPixelsFromRadValue = 0;
            mode_fall.OnYPixelsAwayRad = "none";
            mode_fall.OnYPixelsAwayRadAbove = true;
            mode_fall.OnYPixelsAwayRadBelow = true;
            mode_fall.OnYPixelsAwayRadValue = 0;
            mode_fall.OnYPixelsFromRad = "none";
            mode_fall.OnYPixelsFromRadAbove = true;
            mode_fall.OnYPixelsFromRadBelow = true;
            mode_fall.OnYPixelsFromRadValue = 0;
            mode_fall.SpawnAfterXMilliseconds = "none";  //Choose from EnemyOnSpawnAfterXMilliseconds
            mode_fall.SpawnAfterXMillisecondsDirection = "none";
            mode_fall.SpawnAfterXMillisecondsOffsetX = 0;
            mode_fall.SpawnAfterXMillisecondsOffsetY = 0;
            mode_fall.SpawnAfterXMillisecondsSound = "none";
            mode_fall.SpawnAfterXMillisecondsValue = 0;
            mode_fall.SpawnAfterXMillisecondsX = -1;
            mode_fall.SpawnAfterXMillisecondsY = -1;
            mode_fall.TurnAwayFromRad = false;
            // Vulnerable again, so the bullet can be hit while falling, as in idle.
            mode_fall.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode_fall.XFollowRad = false;
            mode_fall.XReverseAtEdge = false;
            mode_fall.XReverseAtScreenEdge = false;
            mode_fall.XReverseOnCollision = false;
            mode_fall.XReverseOnDamage = false;
            mode_fall.XReverseOnHitRad = false;
            // XSinPeriod 200 and XSinRadius 1 are the only nonzero sine settings in this file, so
            // fall is the only mode set up for an oscillating X movement on top of XSpeed 16f.
            mode_fall.XSinPeriod = 200;
            mode_fall.XSinRadius = 1;
            mode_fall.XSpeed = 16f;
            mode_fall.XSpeedMax = 0;
            mode_fall.YFollowRad = false;
            mode_fall.YReverseAtEdge = false;
            mode_fall.YReverseAtScreenEdge = false;
            mode_fall.YReverseOnCollision = false;
            mode_fall.YReverseOnDamage = false;
            mode_fall.YReverseOnHitRad = false;
            mode_fall.YSinPeriod = 0;
            mode_fall.YSinRadius = 0;
            mode_fall.YSpeed = 0;
            // YSpeedMax 1 is the only nonzero YSpeedMax in this file, while YSpeed stays 0 and
            // gravity stays on.
            mode_fall.YSpeedMax = 1;

            mode_fall.AlwaysFaceRight = false;
            mode_fall.IsLightSource = false;

            // Counter and mode are added last, so the Modes list order is idle, jumpHold, fall.
            e.Counters.Add("modefallcount", 0);
            e.Modes.Add(mode_fall);
            #endregion
            #endregion

            // Returns the bullet with its three modes and its counters: the four base ones and one
            // per mode.
            return e;
        }

    }
}
