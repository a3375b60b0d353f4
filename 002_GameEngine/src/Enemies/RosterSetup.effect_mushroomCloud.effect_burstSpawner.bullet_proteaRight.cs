/*
 * Builds three enemy definitions for a partial RosterSetup class: a mushroom-cloud effect, a burst
 * effect and a protea bullet. Each static factory takes a GraphicsDevice and creates a fresh
 * Enemy. It loads the sprite sheet and animation data from one XML path, sets fixed stats and
 * spawn settings, then appends EnemyMode entries one block at a time. Modes point at each other
 * only through ID strings in fields such as OnAnimationEnded and AfterXMilliseconds, so renaming
 * an ID means updating every string that names it. The factories share no state and need no
 * particular call order; each one only needs a GraphicsDevice.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        #region effects_mushroomCloud

        /// <summary>
        /// Returns a new Enemy with two modes, idle then dead. The idle mode does not loop its
        /// animation, and its OnAnimationEnded names "dead", the ID of the second mode. The dead
        /// mode loops and names no further mode. All four touch-damage flags are false even though
        /// DamagePoints is 6.
        /// </summary>
        public static Enemy Geteffect_mushroomCloud(GraphicsDevice graphics)
        {
            Enemy enemy = new Enemy();
            // The sprite sheet and the AnimationHelper on the next line read the same XML path.
            // Keep both strings identical when the asset moves, so the sheet and the animation
            // data come from one file.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\effects_MushroomCloud.xml");
            // string.Empty is the second argument here, as in every factory in this file.
            enemy.animationHelper = new AnimationHelper("animations\\effects_MushroomCloud.xml", string.Empty);
            // Only the width gets a positive value here. Height keeps -1, the value the bullet
            // factory uses for both sizes.
            enemy.OverrideWidth = 60;
            enemy.OverrideHeight = -1;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;
            enemy.DestroyOnCollion = false;
            // DestroyOnCollion and DieOnCollisionWithRad are both false for this effect, as in the
            // burst factory.
            enemy.DieOnCollisionWithRad = false;
            enemy.MaxHitPoints = 1;
            enemy.ShakeScreenOnDeath = false;
            enemy.DamagePoints = 6;
            enemy.TouchDamageTop = false;
            enemy.TouchDamageBottom = false;
            enemy.TouchDamageFront = false;
            enemy.TouchDamageBack = false;
            // Enum.Parse with ignoreCase true matches "None" against ScrapType regardless of
            // letter case. It throws ArgumentException if no member has that name, so a typo here
            // fails when the factory runs rather than at compile time.
            enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
            enemy.DrainDamage = 0;
            // DrainDamage is 0 in every factory here, with DrainDamageInterval left at 1000.
            enemy.DrainDamageInterval = 1000;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = "";
            enemy.HasGravity = false;
            // Mass is 16 in all three factories.
            enemy.Mass = 16;
            enemy.DamageEffect = "None";
            enemy.DamageSound = "damage";
            enemy.DeathSound = "None";
            // SpawnOnDeath is "none" here. The other two factories give a string made of
            // "enemies:" and a number.
            enemy.SpawnOnDeath = "none";
            // SpawnOnDeathDirection is "same", SpawnOnDeathX and SpawnOnDeathY are -1, and both
            // offsets are 0 in all three factories. Only the SpawnOnDeath target differs between
            // them.
            enemy.SpawnOnDeathDirection = "same";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;
            // Modes starts empty and the blocks below fill it in order, so idle sits at index 0
            // and dead at index 1.
            enemy.Modes = new List<EnemyMode>();
            // Every factory in this file adds these four counters before any mode block. Each mode
            // block then adds one counter of its own.
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);

            // begin mode idle
            {
                // Idle mode: no movement and no gravity. OnAnimationEnded names "dead" and
                // LoopAnimation is false.
                EnemyMode em = new EnemyMode();
                em.ActAsCollisionTile = false;
                em.AfterXMilliseconds = "none";
                em.AfterXMillisecondsValue = 1000;
                em.AlwaysFaceLeft = false;
                em.AlwaysFaceRad = false;
                em.AnimationName = "idle";
                em.HasGravity = false;
                em.ID = "idle";
                em.IgnoreWorldCollisions = false;
                em.JumpForce = 0.0F;
                em.JumpInterval = 0;
                em.JumpTime = 0;
                em.LoopAnimation = false;
                em.MoveToDoneMode = "none";
                em.MoveToMilliseconds = 1000;
                em.MoveToX = -1;
                em.MoveToY = -1;
                em.OnAnimationEnded = "dead";
                em.OnCollisionBottom = "none";
                em.OnCollisionLeft = "none";
                em.OnCollisionRight = "none";
                em.OnCollisionTop = "none";
                em.OnCondition = "none";
                em.OnConditionCounter = "none";
                // OnConditionOperator is "greater than" in every idle mode here and "none" in all
                // the other modes. OnCondition itself is "none" in every mode.
                em.OnConditionOperator = "greater than";
                em.OnConditionValue = 0;
                em.OnDamaged = "none";
                // OnHitByRad is the empty string in every mode here, not "none". Keep that exact
                // value when copying a mode, since the two strings differ.
                em.OnHitByRad = "";
                em.OnHitPointPercent = "none";
                em.OnHitPointPercentValue = 0;
                em.OnHitRad = "none";
                em.OnXPixelsAwayRad = "none";
                em.OnXPixelsAwayRadBack = true;
                em.OnXPixelsAwayRadFront = true;
                em.OnXPixelsAwayRadValue = 0;
                em.OnXPixelsFromRad = "none";
                em.OnXPixelsFromRadBack = true;
                em.OnXPixelsFromRadFront = true;
                em.OnXPixelsFromRadValue = 0;
                em.OnYPixelsAwayRad = "none";
                em.OnYPixelsAwayRadAbove = true;
                em.OnYPixelsAwayRadBelow = true;
                em.OnYPixelsAwayRadValue = 0;
                em.OnYPixelsFromRad = "none";
                em.OnYPixelsFromRadAbove = true;
                em.OnYPixelsFromRadBelow = true;
                em.OnYPixelsFromRadValue = 0;
                em.SpawnAfterXMilliseconds = "none";
                // The idle modes use "same" for the spawn direction and "None" for the sound. The
                // dead and fall modes use "none" for both. No Enum.Parse touches these fields, so
                // the letter case stays exactly as written.
                em.SpawnAfterXMillisecondsDirection = "same";
                em.SpawnAfterXMillisecondsOffsetX = 0;
                em.SpawnAfterXMillisecondsOffsetY = 0;
                em.SpawnAfterXMillisecondsSound = "None";
                em.SpawnAfterXMillisecondsValue = 1000;
                em.SpawnAfterXMillisecondsX = -1;
                em.SpawnAfterXMillisecondsY = -1;
                em.TurnAwayFromRad = false;
                // Vulnerability strings go through the same case-insensitive Enum.Parse. This mode
                // uses invulnerablenocollision, and the dead mode below uses
                // invulnerableignoreeverything.
                em.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
                em.XFollowRad = false;
                em.XReverseAtEdge = false;
                em.XReverseAtScreenEdge = false;
                em.XReverseOnCollision = false;
                em.XReverseOnDamage = false;
                em.XReverseOnHitRad = false;
                em.XSinPeriod = 0.0F;
                em.XSinRadius = 0.0F;
                em.XSpeed = 0.0F;
                em.XSpeedMax = 0.0F;
                em.YFollowRad = false;
                em.YReverseAtEdge = false;
                em.YReverseAtScreenEdge = false;
                em.YReverseOnCollision = false;
                em.YReverseOnDamage = false;
                em.YReverseOnHitRad = false;
                em.YSinPeriod = 0.0F;
                em.YSinRadius = 0.0F;
                em.YSpeed = 0.0F;
                em.YSpeedMax = 0.0F;
                em.AlwaysFaceRight = false;
                em.IsLightSource = false;
                // Each mode block adds a counter named "mode" plus its lowercased ID plus "count";
                // for example, ID "idle" gives "modeidlecount". Keep that pattern when adding or
                // renaming a mode.
                enemy.Counters.Add("modeidlecount", 0);
                enemy.Modes.Add(em);
            }
                
            // begin mode dead
            {
                // Dead mode ends this factory's chain. OnAnimationEnded is "none" and
                // LoopAnimation is true, so no field in it names another mode.
                EnemyMode em = new EnemyMode();
                em.ActAsCollisionTile = false;
                em.AfterXMilliseconds = "none";
                em.AfterXMillisecondsValue = 1000;
                em.AlwaysFaceLeft = false;
                em.AlwaysFaceRad = false;
                em.AnimationName = "dead";
                em.HasGravity = false;
                em.ID = "dead";
                em.IgnoreWorldCollisions = false;
                em.JumpForce = 0.0F;
                em.JumpInterval = 0;
                em.JumpTime = 0;
                em.LoopAnimation = true;
                em.MoveToDoneMode = "none";
                em.MoveToMilliseconds = 1000;
                em.MoveToX = -1;
                em.MoveToY = -1;
                em.OnAnimationEnded = "none";
                em.OnCollisionBottom = "none";
                em.OnCollisionLeft = "none";
                em.OnCollisionRight = "none";
                em.OnCollisionTop = "none";
                em.OnCondition = "none";
                em.OnConditionCounter = "none";
                em.OnConditionOperator = "none";
                em.OnConditionValue = 0;
                em.OnDamaged = "none";
                em.OnHitByRad = "";
                em.OnHitPointPercent = "none";
                em.OnHitPointPercentValue = 0;
                em.OnHitRad = "none";
                em.OnXPixelsAwayRad = "none";
                em.OnXPixelsAwayRadBack = true;
                em.OnXPixelsAwayRadFront = true;
                em.OnXPixelsAwayRadValue = 0;
                em.OnXPixelsFromRad = "none";
                em.OnXPixelsFromRadBack = true;
                em.OnXPixelsFromRadFront = true;
                em.OnXPixelsFromRadValue = 0;
                em.OnYPixelsAwayRad = "none";
                em.OnYPixelsAwayRadAbove = true;
                em.OnYPixelsAwayRadBelow = true;
                em.OnYPixelsAwayRadValue = 0;
                em.OnYPixelsFromRad = "none";
                em.OnYPixelsFromRadAbove = true;
                em.OnYPixelsFromRadBelow = true;
                em.OnYPixelsFromRadValue = 0;
                em.SpawnAfterXMilliseconds = "none";
                em.SpawnAfterXMillisecondsDirection = "none";
                em.SpawnAfterXMillisecondsOffsetX = 0;
                em.SpawnAfterXMillisecondsOffsetY = 0;
                em.SpawnAfterXMillisecondsSound = "none";
                em.SpawnAfterXMillisecondsValue = 1000;
                em.SpawnAfterXMillisecondsX = -1;
                em.SpawnAfterXMillisecondsY = -1;
                em.TurnAwayFromRad = false;
                em.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
                em.XFollowRad = false;
                em.XReverseAtEdge = false;
                em.XReverseAtScreenEdge = false;
                em.XReverseOnCollision = false;
                em.XReverseOnDamage = false;
                em.XReverseOnHitRad = false;
                em.XSinPeriod = 0.0F;
                em.XSinRadius = 0.0F;
                em.XSpeed = 0.0F;
                em.XSpeedMax = 0.0F;
                em.YFollowRad = false;
                em.YReverseAtEdge = false;
                em.YReverseAtScreenEdge = false;
                em.YReverseOnCollision = false;
                em.YReverseOnDamage = false;
                em.YReverseOnHitRad = false;
                em.YSinPeriod = 0.0F;
                em.YSinRadius = 0.0F;
                em.YSpeed = 0.0F;
                em.YSpeedMax = 0.0F;
                em.AlwaysFaceRight = false;
                em.IsLightSource = false;
                // The ID "dead" is already lowercase, which gives "modedeadcount".
                enemy.Counters.Add("modedeadcount", 0);
                enemy.Modes.Add(em);
            }

            // The Enemy returned is built fresh on each call. The code shown keeps nothing in this
            // class between calls.
            return enemy;
        }

        #endregion
        #region effect_burst

        /// <summary>
        /// Returns a new two-mode Enemy for the burst effect. Idle ignores world collisions, is
        /// invulnerableignoreeverything, and names "dead" in OnAnimationEnded. Dead is vulnerable
        /// and does not loop. Unlike the mushroom cloud, this enemy deals damage on every side and
        /// sets a spawn-on-death target.
        /// </summary>
        public static Enemy Geteffect_burstSpawner(GraphicsDevice graphics)
        {
            Enemy enemy = new Enemy();
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\effect_burst.xml");
            enemy.animationHelper = new AnimationHelper("animations\\effect_burst.xml", string.Empty);
            // This is the only factory here that sets both sizes: 320 by 160, a 2:1 box.
            enemy.OverrideWidth = 320;
            enemy.OverrideHeight = 160;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;
            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = false;
            enemy.MaxHitPoints = 1;
            enemy.ShakeScreenOnDeath = false;
            // DamagePoints is 1 and all four TouchDamage flags are true. The mushroom cloud is the
            // opposite: 6 points with every flag false.
            enemy.DamagePoints = 1;
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
            enemy.DrainDamage = 0;
            enemy.DrainDamageInterval = 1000;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = "";
            enemy.HasGravity = false;
            enemy.Mass = 16;
            // DamageEffect, DamageSound and DeathSound are plain strings that nothing in this file
            // parses, so a misspelt name is not caught here.
            enemy.DamageEffect = "ImpactDebrisLight";
            enemy.DamageSound = "damage";
            enemy.DeathSound = "None";
            // The number after "enemies:" is an identifier read outside this file. The protea
            // bullet uses the same format with a different number.
            enemy.SpawnOnDeath = "enemies:1027";
            enemy.SpawnOnDeathDirection = "same";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;
            enemy.Modes = new List<EnemyMode>();
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);

            // begin mode idle
            {
                EnemyMode em = new EnemyMode();
                em.ActAsCollisionTile = false;
                em.AfterXMilliseconds = "none";
                em.AfterXMillisecondsValue = 1000;
                em.AlwaysFaceLeft = false;
                em.AlwaysFaceRad = false;
                em.AnimationName = "idle";
                em.HasGravity = false;
                em.ID = "idle";
                // IgnoreWorldCollisions is true only in this idle mode. The dead mode below sets
                // it back to false.
                em.IgnoreWorldCollisions = true;
                em.JumpForce = 0.0F;
                em.JumpInterval = 0;
                em.JumpTime = 0;
                em.LoopAnimation = false;
                em.MoveToDoneMode = "none";
                em.MoveToMilliseconds = 1000;
                em.MoveToX = -1;
                em.MoveToY = -1;
                // This is the same handoff as the mushroom cloud: a non-looping idle whose
                // OnAnimationEnded names the dead mode's ID.
                em.OnAnimationEnded = "dead";
                em.OnCollisionBottom = "none";
                em.OnCollisionLeft = "none";
                em.OnCollisionRight = "none";
                em.OnCollisionTop = "none";
                em.OnCondition = "none";
                em.OnConditionCounter = "none";
                em.OnConditionOperator = "greater than";
                em.OnConditionValue = 0;
                em.OnDamaged = "none";
                em.OnHitByRad = "";
                em.OnHitPointPercent = "none";
                em.OnHitPointPercentValue = 0;
                em.OnHitRad = "none";
                em.OnXPixelsAwayRad = "none";
                em.OnXPixelsAwayRadBack = true;
                em.OnXPixelsAwayRadFront = true;
                em.OnXPixelsAwayRadValue = 0;
                em.OnXPixelsFromRad = "none";
                em.OnXPixelsFromRadBack = true;
                em.OnXPixelsFromRadFront = true;
                em.OnXPixelsFromRadValue = 0;
                em.OnYPixelsAwayRad = "none";
                em.OnYPixelsAwayRadAbove = true;
                em.OnYPixelsAwayRadBelow = true;
                em.OnYPixelsAwayRadValue = 0;
                em.OnYPixelsFromRad = "none";
                em.OnYPixelsFromRadAbove = true;
                em.OnYPixelsFromRadBelow = true;
                em.OnYPixelsFromRadValue = 0;
                em.SpawnAfterXMilliseconds = "none";
                em.SpawnAfterXMillisecondsDirection = "same";
                em.SpawnAfterXMillisecondsOffsetX = 0;
                em.SpawnAfterXMillisecondsOffsetY = 0;
                em.SpawnAfterXMillisecondsSound = "None";
                // SpawnAfterXMillisecondsValue is 180 in both modes here. SpawnAfterXMilliseconds
                // is "none" in both, so no spawn target is named.
                em.SpawnAfterXMillisecondsValue = 180;
                em.SpawnAfterXMillisecondsX = -1;
                em.SpawnAfterXMillisecondsY = -1;
                em.TurnAwayFromRad = false;
                // Idle uses invulnerableignoreeverything and the dead mode switches to vulnerable.
                // In the mushroom cloud, the dead mode is the one set to
                // invulnerableignoreeverything.
                em.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
                em.XFollowRad = false;
                em.XReverseAtEdge = false;
                em.XReverseAtScreenEdge = false;
                em.XReverseOnCollision = false;
                em.XReverseOnDamage = false;
                em.XReverseOnHitRad = false;
                em.XSinPeriod = 0.0F;
                em.XSinRadius = 0.0F;
                em.XSpeed = 0.0F;
                em.XSpeedMax = 0.0F;
                em.YFollowRad = false;
                em.YReverseAtEdge = false;
                em.YReverseAtScreenEdge = false;
                em.YReverseOnCollision = false;
                em.YReverseOnDamage = false;
                em.YReverseOnHitRad = false;
                em.YSinPeriod = 0.0F;
                em.YSinRadius = 0.0F;
                em.YSpeed = 0.0F;
                em.YSpeedMax = 0.0F;
                em.AlwaysFaceRight = false;
                em.IsLightSource = false;
                enemy.Counters.Add("modeidlecount", 0);
                enemy.Modes.Add(em);
            }
                
            // begin mode dead
            {
                EnemyMode em = new EnemyMode();
                em.ActAsCollisionTile = false;
                em.AfterXMilliseconds = "none";
                em.AfterXMillisecondsValue = 1000;
                em.AlwaysFaceLeft = false;
                em.AlwaysFaceRad = false;
                em.AnimationName = "dead";
                em.HasGravity = false;
                em.ID = "dead";
                em.IgnoreWorldCollisions = false;
                em.JumpForce = 0.0F;
                em.JumpInterval = 0;
                em.JumpTime = 0;
                // LoopAnimation is false here, unlike the mushroom cloud's looping dead mode.
                // OnAnimationEnded is "none", so this mode names no successor.
                em.LoopAnimation = false;
                em.MoveToDoneMode = "none";
                em.MoveToMilliseconds = 1000;
                em.MoveToX = -1;
                em.MoveToY = -1;
                em.OnAnimationEnded = "none";
                em.OnCollisionBottom = "none";
                em.OnCollisionLeft = "none";
                em.OnCollisionRight = "none";
                em.OnCollisionTop = "none";
                em.OnCondition = "none";
                em.OnConditionCounter = "none";
                em.OnConditionOperator = "none";
                em.OnConditionValue = 0;
                em.OnDamaged = "none";
                em.OnHitByRad = "";
                em.OnHitPointPercent = "none";
                em.OnHitPointPercentValue = 0;
                em.OnHitRad = "none";
                em.OnXPixelsAwayRad = "none";
                em.OnXPixelsAwayRadBack = true;
                em.OnXPixelsAwayRadFront = true;
                em.OnXPixelsAwayRadValue = 0;
                em.OnXPixelsFromRad = "none";
                em.OnXPixelsFromRadBack = true;
                em.OnXPixelsFromRadFront = true;
                em.OnXPixelsFromRadValue = 0;
                em.OnYPixelsAwayRad = "none";
                em.OnYPixelsAwayRadAbove = true;
                em.OnYPixelsAwayRadBelow = true;
                em.OnYPixelsAwayRadValue = 0;
                em.OnYPixelsFromRad = "none";
                em.OnYPixelsFromRadAbove = true;
                em.OnYPixelsFromRadBelow = true;
                em.OnYPixelsFromRadValue = 0;
                em.SpawnAfterXMilliseconds = "none";
                em.SpawnAfterXMillisecondsDirection = "none";
                em.SpawnAfterXMillisecondsOffsetX = 0;
                em.SpawnAfterXMillisecondsOffsetY = 0;
                em.SpawnAfterXMillisecondsSound = "none";
                em.SpawnAfterXMillisecondsValue = 180;
                em.SpawnAfterXMillisecondsX = -1;
                em.SpawnAfterXMillisecondsY = -1;
                em.TurnAwayFromRad = false;
                em.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
                em.XFollowRad = false;
                em.XReverseAtEdge = false;
                em.XReverseAtScreenEdge = false;
                em.XReverseOnCollision = false;
                em.XReverseOnDamage = false;
                em.XReverseOnHitRad = false;
                em.XSinPeriod = 0.0F;
                em.XSinRadius = 0.0F;
                em.XSpeed = 0.0F;
                em.XSpeedMax = 0.0F;
                em.YFollowRad = false;
                em.YReverseAtEdge = false;
                em.YReverseAtScreenEdge = false;
                em.YReverseOnCollision = false;
                em.YReverseOnDamage = false;
                em.YReverseOnHitRad = false;
                em.YSinPeriod = 0.0F;
                em.YSinRadius = 0.0F;
                em.YSpeed = 0.0F;
                em.YSpeedMax = 0.0F;
                em.AlwaysFaceRight = false;
                em.IsLightSource = false;
                enemy.Counters.Add("modedeadcount", 0);
                enemy.Modes.Add(em);
            }

            // As with the other factories, a new Enemy is returned whose Modes list holds idle at
            // index 0 and dead at index 1.
            return enemy;
        }

        #endregion
        #region bullet_protea

        /// <summary>
        /// Returns a new Enemy with three modes chained through AfterXMilliseconds. Idle names
        /// "jumpHold" with value 15, jumpHold names "fall" with value 400, and fall names "none",
        /// which ends the chain. Unlike the two effects, it has gravity, dies on collision with Rad
        /// and has a death sound. Every mode keeps XSpeed at -16.
        /// </summary>
        public static Enemy Getbullet_proteaRight(GraphicsDevice graphics)
        {
            Enemy enemy = new Enemy();
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_protea.xml");
            enemy.animationHelper = new AnimationHelper("animations\\bullet_protea.xml", string.Empty);
            // Both sizes are -1 here, so this factory sets no positive size on the bullet.
            enemy.OverrideWidth = -1;
            enemy.OverrideHeight = -1;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;
            enemy.DestroyOnCollion = false;
            // DieOnCollisionWithRad is true only in this factory.
            enemy.DieOnCollisionWithRad = true;
            enemy.MaxHitPoints = 1;
            enemy.ShakeScreenOnDeath = false;
            enemy.DamagePoints = 1;
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
            enemy.DrainDamage = 0;
            enemy.DrainDamageInterval = 1000;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = "";
            // HasGravity is true on the Enemy and in all three of its modes. The two effects set
            // it false everywhere.
            enemy.HasGravity = true;
            enemy.Mass = 16;
            // DamageEffect "Blood" and DeathSound "smallDeath" set this bullet apart from the
            // effects, whose DeathSound is "None".
            enemy.DamageEffect = "Blood";
            enemy.DamageSound = "damage";
            enemy.DeathSound = "smallDeath";
            // SpawnOnDeath uses the same "enemies:2004" string that the jumpHold mode names as its
            // timed spawn. The identifier appears in two places, so a change to one may call for
            // the other.
            enemy.SpawnOnDeath = "enemies:2004";
            enemy.SpawnOnDeathDirection = "same";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;
            enemy.Modes = new List<EnemyMode>();
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);

            // begin mode idle
            {
                // Idle mode is the first link of the chain. Its AfterXMilliseconds names
                // "jumpHold" with a value of 15.
                EnemyMode em = new EnemyMode();
                em.ActAsCollisionTile = false;
                em.AfterXMilliseconds = "jumpHold";
                em.AfterXMillisecondsValue = 15;
                em.AlwaysFaceLeft = false;
                em.AlwaysFaceRad = false;
                em.AnimationName = "idle";
                em.HasGravity = true;
                em.ID = "idle";
                em.IgnoreWorldCollisions = false;
                em.JumpForce = 3.0F;
                // JumpForce 3 and JumpInterval 9 are nonzero only in this mode; JumpTime stays 0,
                // and jumpHold and fall zero all three.
                em.JumpInterval = 9;
                em.JumpTime = 0;
                em.LoopAnimation = true;
                em.MoveToDoneMode = "none";
                em.MoveToMilliseconds = 1000;
                em.MoveToX = -1;
                em.MoveToY = -1;
                em.OnAnimationEnded = "none";
                em.OnCollisionBottom = "none";
                em.OnCollisionLeft = "none";
                em.OnCollisionRight = "none";
                em.OnCollisionTop = "none";
                em.OnCondition = "none";
                em.OnConditionCounter = "none";
                em.OnConditionOperator = "greater than";
                em.OnConditionValue = 0;
                em.OnDamaged = "none";
                em.OnHitByRad = "";
                em.OnHitPointPercent = "none";
                em.OnHitPointPercentValue = 0;
                em.OnHitRad = "none";
                em.OnXPixelsAwayRad = "none";
                em.OnXPixelsAwayRadBack = true;
                em.OnXPixelsAwayRadFront = true;
                em.OnXPixelsAwayRadValue = 0;
                em.OnXPixelsFromRad = "none";
                em.OnXPixelsFromRadBack = true;
                em.OnXPixelsFromRadFront = true;
                em.OnXPixelsFromRadValue = 0;
                em.OnYPixelsAwayRad = "none";
                em.OnYPixelsAwayRadAbove = true;
                em.OnYPixelsAwayRadBelow = true;
                em.OnYPixelsAwayRadValue = 0;
                em.OnYPixelsFromRad = "none";
                em.OnYPixelsFromRadAbove = true;
                em.OnYPixelsFromRadBelow = true;
                em.OnYPixelsFromRadValue = 0;
                em.SpawnAfterXMilliseconds = "none";
                em.SpawnAfterXMillisecondsDirection = "same";
                em.SpawnAfterXMillisecondsOffsetX = 0;
                em.SpawnAfterXMillisecondsOffsetY = 0;
                em.SpawnAfterXMillisecondsSound = "None";
                // SpawnAfterXMillisecondsValue is 0 and no spawn target is set. Within this
                // factory, only jumpHold names something to spawn.
                em.SpawnAfterXMillisecondsValue = 0;
                em.SpawnAfterXMillisecondsX = -1;
                em.SpawnAfterXMillisecondsY = -1;
                em.TurnAwayFromRad = false;
                em.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
                em.XFollowRad = false;
                em.XReverseAtEdge = false;
                em.XReverseAtScreenEdge = false;
                em.XReverseOnCollision = false;
                em.XReverseOnDamage = false;
                em.XReverseOnHitRad = false;
                em.XSinPeriod = 0.0F;
                em.XSinRadius = 0.0F;
                // XSpeed is -16 in idle, jumpHold and fall alike, so the horizontal value does not
                // change when the mode switches. XSpeedMax is 0 in all three.
                em.XSpeed = -16.0F;
                em.XSpeedMax = 0.0F;
                em.YFollowRad = false;
                em.YReverseAtEdge = false;
                em.YReverseAtScreenEdge = false;
                em.YReverseOnCollision = false;
                em.YReverseOnDamage = false;
                em.YReverseOnHitRad = false;
                em.YSinPeriod = 0.0F;
                em.YSinRadius = 0.0F;
                em.YSpeed = 0.0F;
                em.YSpeedMax = 0.0F;
                em.AlwaysFaceRight = false;
                em.IsLightSource = false;
                enemy.Counters.Add("modeidlecount", 0);
                enemy.Modes.Add(em);
            }
                

            // begin mode jumpHold
            {
                // jumpHold mode reuses the idle animation, ignores world collisions and is
                // invulnerablenocollision. It names "enemies:2004" as a spawn with value 25, and
                // after a value of 400 it names "fall".
                EnemyMode em = new EnemyMode();
                em.ActAsCollisionTile = false;
                em.AfterXMilliseconds = "fall";
                // Along the chain the values add up: 15 for idle plus 400 here gives 415, in
                // whatever unit the engine reads these fields, before fall is named.
                em.AfterXMillisecondsValue = 400;
                em.AlwaysFaceLeft = false;
                em.AlwaysFaceRad = false;
                // AnimationName is "idle" in all three modes, so the animation name does not
                // change as this bullet moves through its modes.
                em.AnimationName = "idle";
                em.HasGravity = true;
                em.ID = "jumpHold";
                // IgnoreWorldCollisions is true in jumpHold and fall but false in idle.
                em.IgnoreWorldCollisions = true;
                em.JumpForce = 0.0F;
                em.JumpInterval = 0;
                em.JumpTime = 0;
                em.LoopAnimation = true;
                em.MoveToDoneMode = "none";
                em.MoveToMilliseconds = 1000;
                em.MoveToX = -1;
                em.MoveToY = -1;
                em.OnAnimationEnded = "none";
                em.OnCollisionBottom = "none";
                em.OnCollisionLeft = "none";
                em.OnCollisionRight = "none";
                em.OnCollisionTop = "none";
                em.OnCondition = "none";
                em.OnConditionCounter = "none";
                em.OnConditionOperator = "none";
                em.OnConditionValue = 0;
                em.OnDamaged = "none";
                em.OnHitByRad = "";
                em.OnHitPointPercent = "none";
                em.OnHitPointPercentValue = 0;
                em.OnHitRad = "none";
                em.OnXPixelsAwayRad = "none";
                em.OnXPixelsAwayRadBack = true;
                em.OnXPixelsAwayRadFront = true;
                em.OnXPixelsAwayRadValue = 0;
                em.OnXPixelsFromRad = "none";
                em.OnXPixelsFromRadBack = true;
                em.OnXPixelsFromRadFront = true;
                em.OnXPixelsFromRadValue = 0;
                em.OnYPixelsAwayRad = "none";
                em.OnYPixelsAwayRadAbove = true;
                em.OnYPixelsAwayRadBelow = true;
                em.OnYPixelsAwayRadValue = 0;
                em.OnYPixelsFromRad = "none";
                em.OnYPixelsFromRadAbove = true;
                em.OnYPixelsFromRadBelow = true;
                em.OnYPixelsFromRadValue = 0;
                // The spawn target uses the same "enemies:" prefix format as SpawnOnDeath.
                // Direction is "same", offsets are 0, and X and Y are -1, as in the other modes.
                em.SpawnAfterXMilliseconds = "enemies:2004";
                em.SpawnAfterXMillisecondsDirection = "same";
                em.SpawnAfterXMillisecondsOffsetX = 0;
                em.SpawnAfterXMillisecondsOffsetY = 0;
                em.SpawnAfterXMillisecondsSound = "None";
                // The spawn value of 25 is much smaller than the 400 this mode waits before naming
                // "fall".
                em.SpawnAfterXMillisecondsValue = 25;
                em.SpawnAfterXMillisecondsX = -1;
                em.SpawnAfterXMillisecondsY = -1;
                em.TurnAwayFromRad = false;
                // Only this mode is invulnerablenocollision; idle and fall are vulnerable.
                em.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
                em.XFollowRad = false;
                em.XReverseAtEdge = false;
                em.XReverseAtScreenEdge = false;
                em.XReverseOnCollision = false;
                em.XReverseOnDamage = false;
                em.XReverseOnHitRad = false;
                em.XSinPeriod = 0.0F;
                em.XSinRadius = 0.0F;
                em.XSpeed = -16.0F;
                em.XSpeedMax = 0.0F;
                em.YFollowRad = false;
                em.YReverseAtEdge = false;
                em.YReverseAtScreenEdge = false;
                em.YReverseOnCollision = false;
                em.YReverseOnDamage = false;
                em.YReverseOnHitRad = false;
                em.YSinPeriod = 0.0F;
                em.YSinRadius = 0.0F;
                em.YSpeed = 0.0F;
                em.YSpeedMax = 0.0F;
                em.AlwaysFaceRight = false;
                em.IsLightSource = false;
                // The ID "jumpHold" lowercases to "jumphold", hence "modejumpholdcount". The
                // counter name has to track the ID if the naming pattern is to hold.
                enemy.Counters.Add("modejumpholdcount", 0);
                enemy.Modes.Add(em);
            }
                

            // begin mode fall
            {
                // Fall mode is last in the chain. AfterXMilliseconds is "none", so its
                // AfterXMillisecondsValue of 15 names no target.
                EnemyMode em = new EnemyMode();
                em.ActAsCollisionTile = false;
                em.AfterXMilliseconds = "none";
                em.AfterXMillisecondsValue = 15;
                em.AlwaysFaceLeft = false;
                em.AlwaysFaceRad = false;
                em.AnimationName = "idle";
                em.HasGravity = true;
                em.ID = "fall";
                em.IgnoreWorldCollisions = true;
                em.JumpForce = 0.0F;
                em.JumpInterval = 0;
                em.JumpTime = 0;
                em.LoopAnimation = true;
                em.MoveToDoneMode = "none";
                em.MoveToMilliseconds = 1000;
                em.MoveToX = -1;
                em.MoveToY = -1;
                em.OnAnimationEnded = "none";
                em.OnCollisionBottom = "none";
                em.OnCollisionLeft = "none";
                em.OnCollisionRight = "none";
                em.OnCollisionTop = "none";
                em.OnCondition = "none";
                em.OnConditionCounter = "none";
                em.OnConditionOperator = "none";
                em.OnConditionValue = 0;
                em.OnDamaged = "none";
                em.OnHitByRad = "";
                em.OnHitPointPercent = "none";
                em.OnHitPointPercentValue = 0;
                em.OnHitRad = "none";
                em.OnXPixelsAwayRad = "none";
                em.OnXPixelsAwayRadBack = true;
                em.OnXPixelsAwayRadFront = true;
                em.OnXPixelsAwayRadValue = 0;
                em.OnXPixelsFromRad = "none";
                em.OnXPixelsFromRadBack = true;
                em.OnXPixelsFromRadFront = true;
                em.OnXPixelsFromRadValue = 0;
                em.OnYPixelsAwayRad = "none";
                em.OnYPixelsAwayRadAbove = true;
                em.OnYPixelsAwayRadBelow = true;
                em.OnYPixelsAwayRadValue = 0;
                em.OnYPixelsFromRad = "none";
                em.OnYPixelsFromRadAbove = true;
                em.OnYPixelsFromRadBelow = true;
                em.OnYPixelsFromRadValue = 0;
                em.SpawnAfterXMilliseconds = "none";
                em.SpawnAfterXMillisecondsDirection = "none";
                em.SpawnAfterXMillisecondsOffsetX = 0;
                em.SpawnAfterXMillisecondsOffsetY = 0;
                em.SpawnAfterXMillisecondsSound = "none";
                em.SpawnAfterXMillisecondsValue = 0;
                em.SpawnAfterXMillisecondsX = -1;
                em.SpawnAfterXMillisecondsY = -1;
                em.TurnAwayFromRad = false;
                em.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
                em.XFollowRad = false;
                em.XReverseAtEdge = false;
                em.XReverseAtScreenEdge = false;
                em.XReverseOnCollision = false;
                em.XReverseOnDamage = false;
                em.XReverseOnHitRad = false;
                // This is the only mode in the file with a sine setting: XSinPeriod 200 and
                // XSinRadius 1, alongside the same XSpeed of -16.
                em.XSinPeriod = 200.0F;
                em.XSinRadius = 1.0F;
                em.XSpeed = -16.0F;
                em.XSpeedMax = 0.0F;
                em.YFollowRad = false;
                em.YReverseAtEdge = false;
                em.YReverseAtScreenEdge = false;
                em.YReverseOnCollision = false;
                em.YReverseOnDamage = false;
                em.YReverseOnHitRad = false;
                em.YSinPeriod = 0.0F;
                em.YSinRadius = 0.0F;
                em.YSpeed = 0.0F;
                // YSpeedMax is 1 here and 0 in every other mode in this file, while YSpeed stays
                // 0.
                em.YSpeedMax = 1.0F;
                em.AlwaysFaceRight = false;
                em.IsLightSource = false;
                enemy.Counters.Add("modefallcount", 0);
                enemy.Modes.Add(em);
            }

            // Modes end up as idle, jumpHold and fall at indices 0, 1 and 2. Counters holds the
            // four shared entries plus one per mode, seven in all.
            return enemy;
        }

        #endregion
    }

}
