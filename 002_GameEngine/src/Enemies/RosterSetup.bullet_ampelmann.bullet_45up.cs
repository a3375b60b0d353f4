/*
 * Builds two enemy definitions for the roster, each returned as a new Enemy filled with fixed
 * settings. Each factory uses the GraphicsDevice only to load a sprite sheet from an XML file, and
 * both methods read the same file. Each then sets enemy-wide fields, adds a set of zero-valued
 * counters, and appends one or more EnemyMode objects. Modes refer to each other only through
 * string fields whose values equal another mode's ID, such as "fall" or "death", so their list
 * position does not link them. The two methods share no state and can be called in any order.
 */
using System;
using System.Collections.Generic;
using GameEngine;


using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;


namespace GameEngine.Enemies
{
    static public partial class RosterSetup
    {
        /// <summary>
        /// Returns a new three-mode enemy (idle, fall, death) on every call. The spritesheet and
        /// AnimationHelper are built again each time inside this method, so no two results share
        /// those objects through this code.
        /// </summary>
        static public Enemy Getbullet_ampelmann(GraphicsDevice graphics)
        {
            GameEngine.Enemies.Enemy enemy = new Enemy();
            // The graphics argument is used only here. The same XML path is passed to the
            // AnimationHelper on the next line, so the two stay in step only if both string
            // literals are changed together.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_others.xml");
            enemy.animationHelper = new AnimationHelper("animations\\bullet_others.xml", string.Empty);
            // The same -1 values appear in both methods and again in the SpawnOnDeathX/Y fields,
            // so they should be kept consistent when editing any one of them.
            enemy.OverrideWidth = -1;
            enemy.OverrideHeight = -1;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;
            // This and DieOnCollisionWithRad are true here but false in Getbullet_45up. This is
            // one of the main differences in collision handling between the two definitions.
            enemy.DestroyOnCollion = true;
            enemy.DieOnCollisionWithRad = true;
            // MaxHitPoints is 1 here and in Getbullet_45up.
            enemy.MaxHitPoints = 1;
            enemy.ShakeScreenOnDeath = false;
            enemy.DamagePoints = 1;
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            // Enum.Parse is called with ignoreCase true, so "None" matches its member however it
            // is capitalised. A string that names no ScrapType member throws ArgumentException
            // when this method runs, not when it is compiled.
            enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
            enemy.DrainDamage = 0;
            enemy.DrainDamageInterval = 1000;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = @"";
            enemy.HasGravity = true;
            // Enemy-level gravity is on with Mass 16. The death mode below turns its own
            // HasGravity off, so gravity is set per mode as well as per enemy.
            enemy.Mass = 16f;
            enemy.DamageEffect = @"Blood";
            enemy.DamageSound = @"damage";
            enemy.DeathSound = @"smallDeath";
            // This spawn string is the same text the death mode uses for SpawnAfterXMilliseconds.
            // Changing one without the other makes the two spawns differ.
            enemy.SpawnOnDeath = @"enemies:2001";
            enemy.SpawnOnDeathDirection = @"same";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;

            // The mode list is created empty and receives three modes in the order idle, fall,
            // death. Every link between modes in this method is a string that equals a mode ID, so
            // renaming an ID requires updating each field that names it.
            enemy.Modes = new List<EnemyMode>();

            // These four counters are added with the same names and zero start values in both
            // methods. One extra counter per mode is added after each mode is built.
            enemy.Counters.Add(@"jumpcount", 0);
            enemy.Counters.Add(@"hitradcount", 0);
            enemy.Counters.Add(@"hitbyradcount", 0);
            enemy.Counters.Add(@"spawnedenemycount", 0);

            #region Mode idle


            // The first mode has the ID "idle". It is the only mode here that links to another
            // mode through its timer.
            GameEngine.Enemies.EnemyMode mode1 = new GameEngine.Enemies.EnemyMode();

            mode1.ActAsCollisionTile = false;
            // "fall" equals the ID of the second mode, and the value on the next line is 20. The
            // idle mode is therefore linked by ID and a 20 ms timer value to the fall mode.
            mode1.AfterXMilliseconds = @"fall";
            mode1.AfterXMillisecondsValue = 20;
            mode1.AlwaysFaceLeft = false;
            mode1.AlwaysFaceRad = false;
            mode1.AnimationName = @"medGlow";
            mode1.HasGravity = true;
            mode1.ID = @"idle";
            mode1.IgnoreWorldCollisions = false;
            // Jump settings are non-zero only in this mode: force 3 and interval 3. The fall and
            // death modes set all three jump fields to zero.
            mode1.JumpForce = 3f;
            mode1.JumpInterval = 3;
            mode1.JumpTime = 0;
            mode1.LoopAnimation = true;
            mode1.MoveToDoneMode = @"none";
            mode1.MoveToMilliseconds = 1000;
            mode1.MoveToX = -1;
            mode1.MoveToY = -1;
            mode1.OnAnimationEnded = @"none";
            // All four collision sides name "death", which equals the ID of the third mode. Idle
            // and fall both link every collision side to that mode.
            mode1.OnCollisionBottom = @"death";
            mode1.OnCollisionLeft = @"death";
            mode1.OnCollisionRight = @"death";
            mode1.OnCollisionTop = @"death";
            mode1.OnCondition = @"none";
            mode1.OnConditionCounter = @"none";
            // The operator here is "greater than", while the fall mode uses "none". OnCondition
            // and OnConditionCounter are "none" in both modes.
            mode1.OnConditionOperator = @"greater than";
            mode1.OnConditionValue = 0;
            mode1.OnDamaged = @"none";
            mode1.OnHitByRad = @"";
            mode1.OnHitPointPercent = @"none";
            mode1.OnHitPointPercentValue = 0;
            // Idle leaves OnHitRad at "none". Of the three modes, only fall links OnHitRad to
            // "death".
            mode1.OnHitRad = @"none";
            mode1.OnXPixelsAwayRad = @"none";
            mode1.OnXPixelsAwayRadBack = false;
            mode1.OnXPixelsAwayRadFront = false;
            mode1.OnXPixelsAwayRadValue = 0;
            mode1.OnXPixelsFromRad = @"none";
            mode1.OnXPixelsFromRadBack = false;
            mode1.OnXPixelsFromRadFront = false;
            mode1.OnXPixelsFromRadValue = 0;
            mode1.OnYPixelsAwayRad = @"none";
            mode1.OnYPixelsAwayRadAbove = false;
            mode1.OnYPixelsAwayRadBelow = false;
            mode1.OnYPixelsAwayRadValue = 0;
            mode1.OnYPixelsFromRad = @"none";
            mode1.OnYPixelsFromRadAbove = false;
            mode1.OnYPixelsFromRadBelow = false;
            mode1.OnYPixelsFromRadValue = 0;
            mode1.SpawnAfterXMilliseconds = @"none";
            mode1.SpawnAfterXMillisecondsDirection = @"same";
            mode1.SpawnAfterXMillisecondsOffsetX = 0;
            mode1.SpawnAfterXMillisecondsOffsetY = 0;
            mode1.SpawnAfterXMillisecondsSound = @"None";
            mode1.SpawnAfterXMillisecondsValue = 0;
            mode1.SpawnAfterXMillisecondsX = -1;
            mode1.SpawnAfterXMillisecondsY = -1;
            mode1.TurnAwayFromRad = false;
            // This Enum.Parse call throws ArgumentException if the text is not an
            // EnemyVulnerability member. Idle and fall are "vulnerable", and death uses
            // "invulnerablenocollision".
            mode1.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "vulnerable", true);
            mode1.XFollowRad = false;
            mode1.XReverseAtEdge = false;
            mode1.XReverseAtScreenEdge = false;
            mode1.XReverseOnCollision = false;
            mode1.XReverseOnDamage = false;
            mode1.XReverseOnHitRad = false;
            mode1.XSinPeriod = 0f;
            mode1.XSinRadius = 0f;
            // Idle is the only mode with a non-zero XSpeed, 50. Fall and death both set XSpeed to
            // 0.
            mode1.XSpeed = 50f;
            mode1.XSpeedMax = 10f;
            mode1.YFollowRad = false;
            mode1.YReverseAtEdge = false;
            mode1.YReverseAtScreenEdge = false;
            mode1.YReverseOnCollision = false;
            mode1.YReverseOnDamage = false;
            mode1.YReverseOnHitRad = false;
            mode1.YSinPeriod = 0f;
            mode1.YSinRadius = 0f;
            mode1.YSpeed = 0f;
            mode1.YSpeedMax = 3f;
            mode1.AlwaysFaceRight = false;
            mode1.IsLightSource = false;

            // Counter names follow the pattern "mode" + ID + "count". For example, ID "idle" gives
            // "modeidlecount", and the fall and death blocks follow the same pattern.
            enemy.Counters.Add(@"modeidlecount", 0);
            enemy.Modes.Add(mode1);
            #endregion


            #region Mode fall


            // The second mode, ID "fall", is reached only by name from idle's AfterXMilliseconds.
            GameEngine.Enemies.EnemyMode mode2 = new GameEngine.Enemies.EnemyMode();

            mode2.ActAsCollisionTile = false;
            // The timer action is "none", but AfterXMillisecondsValue is still set to 5. The death
            // mode carries the same pair.
            mode2.AfterXMilliseconds = @"none";
            mode2.AfterXMillisecondsValue = 5;
            mode2.AlwaysFaceLeft = false;
            mode2.AlwaysFaceRad = false;
            mode2.AnimationName = @"medGlow";
            mode2.HasGravity = true;
            mode2.ID = @"fall";
            mode2.IgnoreWorldCollisions = false;
            // Jump force, interval and time are all zero in this mode. This differs from idle's 3f
            // and 3.
            mode2.JumpForce = 0f;
            mode2.JumpInterval = 0;
            mode2.JumpTime = 0;
            mode2.LoopAnimation = true;
            mode2.MoveToDoneMode = @"none";
            mode2.MoveToMilliseconds = 1000;
            mode2.MoveToX = -1;
            mode2.MoveToY = -1;
            mode2.OnAnimationEnded = @"none";
            mode2.OnCollisionBottom = @"death";
            mode2.OnCollisionLeft = @"death";
            mode2.OnCollisionRight = @"death";
            mode2.OnCollisionTop = @"death";
            mode2.OnCondition = @"none";
            mode2.OnConditionCounter = @"none";
            mode2.OnConditionOperator = @"none";
            mode2.OnConditionValue = 0;
            mode2.OnDamaged = @"none";
            mode2.OnHitByRad = @"";
            mode2.OnHitPointPercent = @"none";
            mode2.OnHitPointPercentValue = 0;
            // Fall is the only mode here that links OnHitRad to "death". Together with the four
            // collision fields, that gives it five fields naming the death mode.
            mode2.OnHitRad = @"death";
            mode2.OnXPixelsAwayRad = @"none";
            mode2.OnXPixelsAwayRadBack = false;
            mode2.OnXPixelsAwayRadFront = false;
            mode2.OnXPixelsAwayRadValue = 0;
            mode2.OnXPixelsFromRad = @"none";
            mode2.OnXPixelsFromRadBack = false;
            mode2.OnXPixelsFromRadFront = false;
            mode2.OnXPixelsFromRadValue = 0;
            mode2.OnYPixelsAwayRad = @"none";
            mode2.OnYPixelsAwayRadAbove = false;
            mode2.OnYPixelsAwayRadBelow = false;
            mode2.OnYPixelsAwayRadValue = 0;
            mode2.OnYPixelsFromRad = @"none";
            mode2.OnYPixelsFromRadAbove = false;
            mode2.OnYPixelsFromRadBelow = false;
            mode2.OnYPixelsFromRadValue = 0;
            mode2.SpawnAfterXMilliseconds = @"none";
            mode2.SpawnAfterXMillisecondsDirection = @"none";
            mode2.SpawnAfterXMillisecondsOffsetX = 0;
            mode2.SpawnAfterXMillisecondsOffsetY = 0;
            mode2.SpawnAfterXMillisecondsSound = @"none";
            mode2.SpawnAfterXMillisecondsValue = 0;
            mode2.SpawnAfterXMillisecondsX = -1;
            mode2.SpawnAfterXMillisecondsY = -1;
            mode2.TurnAwayFromRad = false;
            mode2.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "vulnerable", true);
            mode2.XFollowRad = false;
            mode2.XReverseAtEdge = false;
            mode2.XReverseAtScreenEdge = false;
            mode2.XReverseOnCollision = false;
            mode2.XReverseOnDamage = false;
            mode2.XReverseOnHitRad = false;
            mode2.XSinPeriod = 0f;
            mode2.XSinRadius = 0f;
            // Both speeds are zero while YSpeedMax stays 3 and HasGravity stays true. Any vertical
            // motion in this mode therefore does not come from YSpeed.
            mode2.XSpeed = 0f;
            mode2.XSpeedMax = 10f;
            mode2.YFollowRad = false;
            mode2.YReverseAtEdge = false;
            mode2.YReverseAtScreenEdge = false;
            mode2.YReverseOnCollision = false;
            mode2.YReverseOnDamage = false;
            mode2.YReverseOnHitRad = false;
            mode2.YSinPeriod = 0f;
            mode2.YSinRadius = 0f;
            mode2.YSpeed = 0f;
            mode2.YSpeedMax = 3f;
            mode2.AlwaysFaceRight = false;
            mode2.IsLightSource = false;

            enemy.Counters.Add(@"modefallcount", 0);
            enemy.Modes.Add(mode2);
            #endregion


            #region Mode death


            // The third mode, ID "death", is named by idle's four collision fields and by fall's
            // collision and OnHitRad fields.
            GameEngine.Enemies.EnemyMode mode3 = new GameEngine.Enemies.EnemyMode();

            mode3.ActAsCollisionTile = false;
            mode3.AfterXMilliseconds = @"none";
            mode3.AfterXMillisecondsValue = 5;
            mode3.AlwaysFaceLeft = false;
            mode3.AlwaysFaceRad = false;
            // Death switches the animation from "medGlow" to "dead" and turns this mode's gravity
            // off.
            mode3.AnimationName = @"dead";
            mode3.HasGravity = false;
            mode3.ID = @"death";
            mode3.IgnoreWorldCollisions = false;
            mode3.JumpForce = 0f;
            mode3.JumpInterval = 0;
            mode3.JumpTime = 0;
            mode3.LoopAnimation = true;
            mode3.MoveToDoneMode = @"none";
            mode3.MoveToMilliseconds = 1000;
            mode3.MoveToX = -1;
            mode3.MoveToY = -1;
            mode3.OnAnimationEnded = @"none";
            // All collision actions are "none" and no timer links elsewhere, so no field in this
            // mode names another mode.
            mode3.OnCollisionBottom = @"none";
            mode3.OnCollisionLeft = @"none";
            mode3.OnCollisionRight = @"none";
            mode3.OnCollisionTop = @"none";
            mode3.OnCondition = @"none";
            mode3.OnConditionCounter = @"none";
            mode3.OnConditionOperator = @"none";
            mode3.OnConditionValue = 0;
            mode3.OnDamaged = @"none";
            mode3.OnHitByRad = @"";
            mode3.OnHitPointPercent = @"none";
            mode3.OnHitPointPercentValue = 0;
            mode3.OnHitRad = @"none";
            mode3.OnXPixelsAwayRad = @"none";
            mode3.OnXPixelsAwayRadBack = false;
            mode3.OnXPixelsAwayRadFront = false;
            mode3.OnXPixelsAwayRadValue = 0;
            mode3.OnXPixelsFromRad = @"none";
            mode3.OnXPixelsFromRadBack = false;
            mode3.OnXPixelsFromRadFront = false;
            mode3.OnXPixelsFromRadValue = 0;
            mode3.OnYPixelsAwayRad = @"none";
            mode3.OnYPixelsAwayRadAbove = false;
            mode3.OnYPixelsAwayRadBelow = false;
            mode3.OnYPixelsAwayRadValue = 0;
            mode3.OnYPixelsFromRad = @"none";
            mode3.OnYPixelsFromRadAbove = false;
            mode3.OnYPixelsFromRadBelow = false;
            mode3.OnYPixelsFromRadValue = 0;
            // The timed spawn uses the same "enemies:2001" string as the enemy-level SpawnOnDeath.
            // It is paired with the sound "bigShoot" and the value 5 set below.
            mode3.SpawnAfterXMilliseconds = @"enemies:2001";
            mode3.SpawnAfterXMillisecondsDirection = @"same";
            mode3.SpawnAfterXMillisecondsOffsetX = 0;
            mode3.SpawnAfterXMillisecondsOffsetY = 0;
            mode3.SpawnAfterXMillisecondsSound = @"bigShoot";
            mode3.SpawnAfterXMillisecondsValue = 5;
            mode3.SpawnAfterXMillisecondsX = -1;
            mode3.SpawnAfterXMillisecondsY = -1;
            mode3.TurnAwayFromRad = false;
            // "invulnerablenocollision" is also used by the single mode in Getbullet_45up.
            mode3.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "invulnerablenocollision", true);
            mode3.XFollowRad = false;
            mode3.XReverseAtEdge = false;
            mode3.XReverseAtScreenEdge = false;
            mode3.XReverseOnCollision = false;
            mode3.XReverseOnDamage = false;
            mode3.XReverseOnHitRad = false;
            mode3.XSinPeriod = 0f;
            mode3.XSinRadius = 0f;
            // All four speed and speed-max values are zero only in this mode. Idle and fall keep
            // XSpeedMax 10 and YSpeedMax 3.
            mode3.XSpeed = 0f;
            mode3.XSpeedMax = 0f;
            mode3.YFollowRad = false;
            mode3.YReverseAtEdge = false;
            mode3.YReverseAtScreenEdge = false;
            mode3.YReverseOnCollision = false;
            mode3.YReverseOnDamage = false;
            mode3.YReverseOnHitRad = false;
            mode3.YSinPeriod = 0f;
            mode3.YSinRadius = 0f;
            mode3.YSpeed = 0f;
            mode3.YSpeedMax = 0f;
            mode3.AlwaysFaceRight = false;
            mode3.IsLightSource = false;

            enemy.Counters.Add(@"modedeathcount", 0);
            enemy.Modes.Add(mode3);
            #endregion

            // The caller receives a fully populated enemy with three modes and seven counters:
            // four shared ones plus one per mode.
            return enemy;
        }

        /// <summary>
        /// Returns a new single-mode enemy on every call. It loads the same XML sheet as
        /// Getbullet_ampelmann but uses different damage, gravity and motion settings.
        /// </summary>
        static public Enemy Getbullet_45up(GraphicsDevice graphics)
        {
            GameEngine.Enemies.Enemy enemy = new Enemy();
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_others.xml");
            enemy.animationHelper = new AnimationHelper("animations\\bullet_others.xml", string.Empty);
            enemy.OverrideWidth = -1;
            enemy.OverrideHeight = -1;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;
            // Both collision-destroy flags are false here, unlike in Getbullet_ampelmann.
            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = false;
            enemy.MaxHitPoints = 1;
            enemy.ShakeScreenOnDeath = false;
            // DamagePoints is 10, ten times the 1 used by Getbullet_ampelmann.
            enemy.DamagePoints = 10;
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
            enemy.DrainDamage = 0;
            enemy.DrainDamageInterval = 1000;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = @"";
            // Gravity is off at enemy level and again in the idle mode below, so neither level
            // turns it on.
            enemy.HasGravity = false;
            enemy.Mass = 5f;
            enemy.DamageEffect = @"SlideSmoke";
            enemy.DamageSound = @"shoot";
            enemy.DeathSound = @"explosion";
            // SpawnOnDeath is "none", so, unlike the other definition, no field in this method
            // names a spawn.
            enemy.SpawnOnDeath = @"none";
            enemy.SpawnOnDeathDirection = @"same";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;

            enemy.Modes = new List<EnemyMode>();

            enemy.Counters.Add(@"jumpcount", 0);
            enemy.Counters.Add(@"hitradcount", 0);
            enemy.Counters.Add(@"hitbyradcount", 0);
            enemy.Counters.Add(@"spawnedenemycount", 0);

            #region Mode idle


            // Idle is the only mode, and no field in it names another mode ID.
            GameEngine.Enemies.EnemyMode mode1 = new GameEngine.Enemies.EnemyMode();

            mode1.ActAsCollisionTile = false;
            // The timer action is "none", so the 1000 on the next line, and the 1000 for
            // SpawnAfterXMillisecondsValue, go with "none" actions.
            mode1.AfterXMilliseconds = @"none";
            mode1.AfterXMillisecondsValue = 1000;
            mode1.AlwaysFaceLeft = false;
            mode1.AlwaysFaceRad = false;
            mode1.AnimationName = @"smallGray";
            mode1.HasGravity = false;
            mode1.ID = @"idle";
            // IgnoreWorldCollisions is true, and every OnCollision action below is "none". This
            // differs from Getbullet_ampelmann, whose moving modes link collisions to "death".
            mode1.IgnoreWorldCollisions = true;
            mode1.JumpForce = 0f;
            mode1.JumpInterval = 0;
            mode1.JumpTime = 0;
            mode1.LoopAnimation = true;
            mode1.MoveToDoneMode = @"none";
            mode1.MoveToMilliseconds = 1000;
            mode1.MoveToX = -1;
            mode1.MoveToY = -1;
            mode1.OnAnimationEnded = @"none";
            mode1.OnCollisionBottom = @"none";
            mode1.OnCollisionLeft = @"none";
            mode1.OnCollisionRight = @"none";
            mode1.OnCollisionTop = @"none";
            mode1.OnCondition = @"none";
            mode1.OnConditionCounter = @"none";
            mode1.OnConditionOperator = @"greater than";
            mode1.OnConditionValue = 0;
            mode1.OnDamaged = @"none";
            mode1.OnHitByRad = @"";
            mode1.OnHitPointPercent = @"none";
            mode1.OnHitPointPercentValue = 0;
            mode1.OnHitRad = @"none";
            mode1.OnXPixelsAwayRad = @"none";
            // The front/back and above/below flags in this group are all true, but each related
            // action is "none" and each distance value is 0.
            mode1.OnXPixelsAwayRadBack = true;
            mode1.OnXPixelsAwayRadFront = true;
            mode1.OnXPixelsAwayRadValue = 0;
            mode1.OnXPixelsFromRad = @"none";
            mode1.OnXPixelsFromRadBack = true;
            mode1.OnXPixelsFromRadFront = true;
            mode1.OnXPixelsFromRadValue = 0;
            mode1.OnYPixelsAwayRad = @"none";
            mode1.OnYPixelsAwayRadAbove = true;
            mode1.OnYPixelsAwayRadBelow = true;
            mode1.OnYPixelsAwayRadValue = 0;
            mode1.OnYPixelsFromRad = @"none";
            mode1.OnYPixelsFromRadAbove = true;
            mode1.OnYPixelsFromRadBelow = true;
            mode1.OnYPixelsFromRadValue = 0;
            mode1.SpawnAfterXMilliseconds = @"none";
            mode1.SpawnAfterXMillisecondsDirection = @"same";
            mode1.SpawnAfterXMillisecondsOffsetX = 0;
            mode1.SpawnAfterXMillisecondsOffsetY = 0;
            mode1.SpawnAfterXMillisecondsSound = @"None";
            mode1.SpawnAfterXMillisecondsValue = 1000;
            mode1.SpawnAfterXMillisecondsX = -1;
            mode1.SpawnAfterXMillisecondsY = -1;
            mode1.TurnAwayFromRad = false;
            // This is the same vulnerability value as the ampelmann death mode.
            mode1.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "invulnerablenocollision", true);
            mode1.XFollowRad = false;
            mode1.XReverseAtEdge = false;
            mode1.XReverseAtScreenEdge = false;
            mode1.XReverseOnCollision = false;
            mode1.XReverseOnDamage = false;
            mode1.XReverseOnHitRad = false;
            mode1.XSinPeriod = 0f;
            mode1.XSinRadius = 0f;
            // XSpeed 8 with YSpeed -8 gives equal magnitudes, so the velocity points along a
            // 45-degree diagonal with total speed √(8²+8²) ≈ 11.3. Changing only one of the two
            // values alters that angle.
            mode1.XSpeed = 8f;
            mode1.XSpeedMax = 0f;
            mode1.YFollowRad = false;
            mode1.YReverseAtEdge = false;
            mode1.YReverseAtScreenEdge = false;
            mode1.YReverseOnCollision = false;
            mode1.YReverseOnDamage = false;
            mode1.YReverseOnHitRad = false;
            mode1.YSinPeriod = 0f;
            mode1.YSinRadius = 0f;
            // The Y value is the negative of the X value. The speed-max fields for both axes are
            // 0.
            mode1.YSpeed = -8f;
            mode1.YSpeedMax = 0f;
            mode1.AlwaysFaceRight = false;
            mode1.IsLightSource = false;

            // With one mode, this adds the fifth and last counter, "modeidlecount", after the four
            // shared ones.
            enemy.Counters.Add(@"modeidlecount", 0);
            enemy.Modes.Add(mode1);
            #endregion

            // The caller receives an enemy with one mode and five counters.
            return enemy;
        }

    }
}
