/*
 * Builds three enemy definitions as fresh Enemy objects, each filled by a static factory method on
 * the partial RosterSetup class. Each method takes the GraphicsDevice only to load the sprite
 * sheet, then sets fixed enemy-level stats, registers four shared counters, and appends one or
 * more EnemyMode objects to Modes in a set order. Modes point at each other only through string
 * fields such as AfterXMilliseconds, OnAnimationEnded and OnCollision*, which hold the ID of
 * another mode in the same list or "none". The methods share no state, so every call returns an
 * independent object with its own list and counters.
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
        /// Builds an enemy with three modes whose IDs are idle, dead and sustain. idle names
        /// sustain in OnAnimationEnded, and sustain names dead in AfterXMilliseconds, so the modes
        /// form a chain of string references. Any ID you rename must also be renamed in every field
        /// that names it.
        /// </summary>
        public static Enemy Getbullet_gas(GraphicsDevice graphics)
        {
            // A new Enemy is created on every call. Callers never share the Modes list or the
            // Counters between enemies built by this method.
            Enemy e = new Enemy();

            // The same XML path is passed to the sprite sheet loader here and to AnimationHelper
            // on the next line. If the art file changes, keep both paths the same so the sheet and
            // the clip data come from one file.
            e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_gas.xml");
            e.animationHelper = new AnimationHelper("animations\\bullet_gas.xml", string.Empty);
            // Fixes the size at 200 by 100, a 2:1 box. The electricity enemy below passes -1 for
            // both values instead.
            e.OverrideWidth = 200;
            e.OverrideHeight = 100;
            e.OffsetX = 0;
            e.OffsetY = 0;
            // Both collision flags are false here. Of the three methods, only the fire enemy sets
            // DieOnCollisionWithRad to true.
            e.DestroyOnCollion = false;
            e.DieOnCollisionWithRad = false;
            // MaxHitPoints is 1 in all three methods. Every mode in this file also parses its
            // Vulnerability from "invulnerablenocollision".
            e.MaxHitPoints = 1;
            e.ShakeScreenOnDeath = false;
            // This enemy sets DamagePoints to 0 with DrainDamage 1 at interval 200. The other two
            // methods reverse this, with DamagePoints 1 and DrainDamage 0 at interval 1000.
            e.DamagePoints = 0;
            e.TouchDamageTop = true;
            e.TouchDamageBottom = true;
            e.TouchDamageFront = true;
            e.TouchDamageBack = true;
            // Enum.Parse is called with ignoreCase true, so "None" matches regardless of letter
            // case. A name the enum does not define throws ArgumentException while the enemy is
            // being built, not later in play.
            e.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "None", true);
            e.DrainDamage = 1;
            e.DrainDamageInterval = 200;
            e.CanMoveRad = false;
            e.IsBoss = false;
            e.Name = "";
            e.HasGravity = false;
            e.Mass = 1f;
            e.DamageEffect = "None";
            e.DamageSound = "None";
            e.DeathSound = "None";
            // SpawnOnDeath holds "none" here, "enemies:98" in the fire enemy and an empty string
            // in the electricity enemy. These are the three values used in this file.
            e.SpawnOnDeath = "none";
            e.SpawnOnDeathDirection = "same";
            // The spawn coordinates are -1 and the offsets are 0. Every method in this file uses
            // the same -1/0 pattern for these and for the mode-level MoveTo and
            // SpawnAfterXMilliseconds coordinates.
            e.SpawnOnDeathX = -1;
            e.SpawnOnDeathY = -1;
            e.SpawnOnDeathOffsetX = 0;
            e.SpawnOnDeathOffsetY = 0;
            // Modes starts empty and is filled by the regions below in source order. In this
            // method that order is idle, dead, sustain. Adding a region changes the list order, so
            // place new modes deliberately.
            e.Modes = new System.Collections.Generic.List<EnemyMode>();
            // These four counter keys are added in the same order by all three methods, before any
            // per-mode counter. Each key is added exactly once per enemy built.
            e.Counters.Add("jumpcount", 0);
            e.Counters.Add("hitradcount", 0);
            e.Counters.Add("hitbyradcount", 0);
            e.Counters.Add("spawnedenemycount", 0);

            #region mode_idle
            // First mode appended for this enemy, with ID "idle".
            EnemyMode m10 = new EnemyMode();

            m10.ActAsCollisionTile = false;
            m10.AfterXMilliseconds = "none";
            m10.AfterXMillisecondsValue = 6000;
            m10.AlwaysFaceLeft = false;
            m10.AlwaysFaceRad = false;
            // The mode ID is "idle" but the clip it names is "spawn". AnimationName and ID are
            // separate values and need not match.
            m10.AnimationName = "spawn";
            m10.HasGravity = false;
            m10.ID = "idle";
            m10.IgnoreWorldCollisions = false;
            m10.JumpForce = 0f;
            m10.JumpInterval = 0;
            m10.JumpTime = 0;
            // LoopAnimation is false only in this mode of the gas enemy. This is the mode whose
            // OnAnimationEnded is set, naming "sustain".
            m10.LoopAnimation = false;
            m10.MoveToDoneMode = "none";
            m10.MoveToMilliseconds = 1000;
            m10.MoveToX = -1;
            m10.MoveToY = -1;
            // "sustain" is the ID of the third mode added in this method. This string is the only
            // link from idle to sustain.
            m10.OnAnimationEnded = "sustain";
            m10.OnCollisionBottom = "none";
            m10.OnCollisionLeft = "none";
            m10.OnCollisionRight = "none";
            m10.OnCollisionTop = "none";
            m10.OnCondition = "none";
            m10.OnConditionCounter = "none";
            // The operator is "greater than" while OnCondition and OnConditionCounter stay "none".
            // The same pairing appears in each idle mode in this file, whereas the other modes use
            // "none" for the operator.
            m10.OnConditionOperator = "greater than";
            m10.OnConditionValue = 0;
            m10.OnDamaged = "none";
            // OnHitByRad is an empty string in every mode of this file, whereas the neighbouring
            // On* trigger fields use "none".
            m10.OnHitByRad = "";
            m10.OnHitPointPercent = "none";
            m10.OnHitPointPercentValue = 0;
            m10.OnHitRad = "none";
            m10.OnXPixelsAwayRad = "none";
            m10.OnXPixelsAwayRadBack = true;
            m10.OnXPixelsAwayRadFront = true;
            m10.OnXPixelsAwayRadValue = 0;
            m10.OnXPixelsFromRad = "none";
            m10.OnXPixelsFromRadBack = true;
            m10.OnXPixelsFromRadFront = true;
            m10.OnXPixelsFromRadValue = 0;
            m10.OnYPixelsAwayRad = "none";
            m10.OnYPixelsAwayRadAbove = true;
            m10.OnYPixelsAwayRadBelow = true;
            m10.OnYPixelsAwayRadValue = 0;
            m10.OnYPixelsFromRad = "none";
            m10.OnYPixelsFromRadAbove = true;
            m10.OnYPixelsFromRadBelow = true;
            m10.OnYPixelsFromRadValue = 0;
            m10.SpawnAfterXMilliseconds = "none";
            m10.SpawnAfterXMillisecondsDirection = "same";
            m10.SpawnAfterXMillisecondsOffsetX = 0;
            m10.SpawnAfterXMillisecondsOffsetY = 0;
            m10.SpawnAfterXMillisecondsSound = "None";
            m10.SpawnAfterXMillisecondsValue = 0;
            m10.SpawnAfterXMillisecondsX = -1;
            m10.SpawnAfterXMillisecondsY = -1;
            m10.TurnAwayFromRad = false;
            // Parsed case-insensitively like scrapType. Every mode in this file uses this same
            // vulnerability name.
            m10.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            m10.XFollowRad = false;
            m10.XReverseAtEdge = false;
            m10.XReverseAtScreenEdge = false;
            m10.XReverseOnCollision = false;
            m10.XReverseOnDamage = false;
            m10.XReverseOnHitRad = false;
            // The sine values 400 and 0.2 and YSpeed -0.35 are repeated exactly in the sustain
            // mode. Change them together if motion should stay the same across the idle-to-sustain
            // handoff.
            m10.XSinPeriod = 400f;
            m10.XSinRadius = 0.2f;
            m10.XSpeed = 0f;
            m10.XSpeedMax = 0f;
            m10.YFollowRad = false;
            m10.YReverseAtEdge = false;
            m10.YReverseAtScreenEdge = false;
            m10.YReverseOnCollision = false;
            m10.YReverseOnDamage = false;
            m10.YReverseOnHitRad = false;
            m10.YSinPeriod = 0f;
            m10.YSinRadius = 0f;
            // The only negative speed in this file. It is shared by idle and sustain of this
            // enemy.
            m10.YSpeed = -0.35f;
            m10.YSpeedMax = 0f;
            m10.AlwaysFaceRight = false;
            m10.IsLightSource = false;

            // The per-mode counter key is "mode" + ID + "count", so idle gives "modeidlecount".
            // Every mode in this file follows this pattern, added just before the mode is
            // appended.
            e.Counters.Add("modeidlecount", 0);
            e.Modes.Add(m10);
            #endregion

            #region mode_dead
            // Second mode in the list, with ID "dead". Within this method it is named only by
            // sustain's AfterXMilliseconds, and all its own trigger fields are "none".
            EnemyMode m11 = new EnemyMode();

            m11.ActAsCollisionTile = false;
            m11.AfterXMilliseconds = "none";
            m11.AfterXMillisecondsValue = 1000;
            m11.AlwaysFaceLeft = false;
            m11.AlwaysFaceRad = false;
            m11.AnimationName = "dead";
            m11.HasGravity = false;
            m11.ID = "dead";
            m11.IgnoreWorldCollisions = false;
            m11.JumpForce = 0f;
            m11.JumpInterval = 0;
            m11.JumpTime = 0;
            // This dead clip loops, unlike the fire enemy's dead mode, which sets LoopAnimation to
            // false.
            m11.LoopAnimation = true;
            m11.MoveToDoneMode = "none";
            m11.MoveToMilliseconds = 1000;
            m11.MoveToX = -1;
            m11.MoveToY = -1;
            m11.OnAnimationEnded = "none";
            m11.OnCollisionBottom = "none";
            m11.OnCollisionLeft = "none";
            m11.OnCollisionRight = "none";
            m11.OnCollisionTop = "none";
            m11.OnCondition = "none";
            m11.OnConditionCounter = "none";
            // With OnCondition "none", the operator here is also "none", unlike the idle mode
            // above.
            m11.OnConditionOperator = "none";
            m11.OnConditionValue = 0;
            m11.OnDamaged = "none";
            m11.OnHitByRad = "";
            m11.OnHitPointPercent = "none";
            m11.OnHitPointPercentValue = 0;
            m11.OnHitRad = "none";
            m11.OnXPixelsAwayRad = "none";
            m11.OnXPixelsAwayRadBack = true;
            m11.OnXPixelsAwayRadFront = true;
            m11.OnXPixelsAwayRadValue = 0;
            m11.OnXPixelsFromRad = "none";
            m11.OnXPixelsFromRadBack = true;
            m11.OnXPixelsFromRadFront = true;
            m11.OnXPixelsFromRadValue = 0;
            m11.OnYPixelsAwayRad = "none";
            m11.OnYPixelsAwayRadAbove = true;
            m11.OnYPixelsAwayRadBelow = true;
            m11.OnYPixelsAwayRadValue = 0;
            m11.OnYPixelsFromRad = "none";
            m11.OnYPixelsFromRadAbove = true;
            m11.OnYPixelsFromRadBelow = true;
            m11.OnYPixelsFromRadValue = 0;
            m11.SpawnAfterXMilliseconds = "none";
            m11.SpawnAfterXMillisecondsDirection = "none";
            m11.SpawnAfterXMillisecondsOffsetX = 0;
            m11.SpawnAfterXMillisecondsOffsetY = 0;
            m11.SpawnAfterXMillisecondsSound = "none";
            m11.SpawnAfterXMillisecondsValue = 0;
            m11.SpawnAfterXMillisecondsX = -1;
            m11.SpawnAfterXMillisecondsY = -1;
            m11.TurnAwayFromRad = false;
            m11.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            m11.XFollowRad = false;
            m11.XReverseAtEdge = false;
            m11.XReverseAtScreenEdge = false;
            m11.XReverseOnCollision = false;
            m11.XReverseOnDamage = false;
            m11.XReverseOnHitRad = false;
            m11.XSinPeriod = 0f;
            m11.XSinRadius = 0f;
            m11.XSpeed = 0f;
            m11.XSpeedMax = 0f;
            m11.YFollowRad = false;
            m11.YReverseAtEdge = false;
            m11.YReverseAtScreenEdge = false;
            m11.YReverseOnCollision = false;
            m11.YReverseOnDamage = false;
            m11.YReverseOnHitRad = false;
            m11.YSinPeriod = 0f;
            m11.YSinRadius = 0f;
            m11.YSpeed = 0f;
            m11.YSpeedMax = 0f;
            m11.AlwaysFaceRight = false;
            m11.IsLightSource = false;

            // The key "modedeadcount" is also used by the fire enemy. Counters belong to each
            // Enemy object, so the two do not collide.
            e.Counters.Add("modedeadcount", 0);
            e.Modes.Add(m11);
            #endregion

            #region mode_sustain
            // Third mode, with ID "sustain". It is reached from idle through OnAnimationEnded and
            // leads to dead through AfterXMilliseconds.
            EnemyMode m12 = new EnemyMode();

            m12.ActAsCollisionTile = false;
            // "dead" names the second mode's ID, and 6000 is the value paired with this trigger.
            // This is the only AfterXMilliseconds target in the gas enemy.
            m12.AfterXMilliseconds = "dead";
            m12.AfterXMillisecondsValue = 6000;
            m12.AlwaysFaceLeft = false;
            m12.AlwaysFaceRad = false;
            // The mode ID is "sustain" while the clip is "idle". The ID "idle" belongs to the
            // first mode, which plays "spawn".
            m12.AnimationName = "idle";
            m12.HasGravity = false;
            m12.ID = "sustain";
            m12.IgnoreWorldCollisions = false;
            m12.JumpForce = 0f;
            m12.JumpInterval = 0;
            m12.JumpTime = 0;
            m12.LoopAnimation = true;
            m12.MoveToDoneMode = "none";
            m12.MoveToMilliseconds = 1000;
            m12.MoveToX = -1;
            m12.MoveToY = -1;
            m12.OnAnimationEnded = "none";
            m12.OnCollisionBottom = "none";
            m12.OnCollisionLeft = "none";
            m12.OnCollisionRight = "none";
            m12.OnCollisionTop = "none";
            m12.OnCondition = "none";
            m12.OnConditionCounter = "none";
            m12.OnConditionOperator = "none";
            m12.OnConditionValue = 0;
            m12.OnDamaged = "none";
            m12.OnHitByRad = "";
            m12.OnHitPointPercent = "none";
            m12.OnHitPointPercentValue = 0;
            m12.OnHitRad = "none";
            m12.OnXPixelsAwayRad = "none";
            m12.OnXPixelsAwayRadBack = true;
            m12.OnXPixelsAwayRadFront = true;
            m12.OnXPixelsAwayRadValue = 0;
            m12.OnXPixelsFromRad = "none";
            m12.OnXPixelsFromRadBack = true;
            m12.OnXPixelsFromRadFront = true;
            m12.OnXPixelsFromRadValue = 0;
            m12.OnYPixelsAwayRad = "none";
            m12.OnYPixelsAwayRadAbove = true;
            m12.OnYPixelsAwayRadBelow = true;
            m12.OnYPixelsAwayRadValue = 0;
            m12.OnYPixelsFromRad = "none";
            m12.OnYPixelsFromRadAbove = true;
            m12.OnYPixelsFromRadBelow = true;
            m12.OnYPixelsFromRadValue = 0;
            m12.SpawnAfterXMilliseconds = "none";
            m12.SpawnAfterXMillisecondsDirection = "none";
            m12.SpawnAfterXMillisecondsOffsetX = 0;
            m12.SpawnAfterXMillisecondsOffsetY = 0;
            m12.SpawnAfterXMillisecondsSound = "none";
            m12.SpawnAfterXMillisecondsValue = 0;
            m12.SpawnAfterXMillisecondsX = -1;
            m12.SpawnAfterXMillisecondsY = -1;
            m12.TurnAwayFromRad = false;
            m12.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            m12.XFollowRad = false;
            m12.XReverseAtEdge = false;
            m12.XReverseAtScreenEdge = false;
            m12.XReverseOnCollision = false;
            m12.XReverseOnDamage = false;
            m12.XReverseOnHitRad = false;
            // Same sine motion and YSpeed as the idle mode, kept identical for the handoff noted
            // there.
            m12.XSinPeriod = 400f;
            m12.XSinRadius = 0.2f;
            m12.XSpeed = 0f;
            m12.XSpeedMax = 0f;
            m12.YFollowRad = false;
            m12.YReverseAtEdge = false;
            m12.YReverseAtScreenEdge = false;
            m12.YReverseOnCollision = false;
            m12.YReverseOnDamage = false;
            m12.YReverseOnHitRad = false;
            m12.YSinPeriod = 0f;
            m12.YSinRadius = 0f;
            m12.YSpeed = -0.35f;
            m12.YSpeedMax = 0f;
            m12.AlwaysFaceRight = false;
            m12.IsLightSource = false;

            // Follows the "mode" + ID + "count" key pattern, giving "modesustaincount".
            e.Counters.Add("modesustaincount", 0);
            e.Modes.Add(m12);
            #endregion

            // Returned with three modes and seven counters: four shared keys plus one per mode.
            return e;
        }



        /// <summary>
        /// Builds an enemy with modes idle, fall and dead. idle's AfterXMilliseconds names "fall",
        /// and every OnCollision* side of fall names "dead". Gravity is on for the enemy and for
        /// all three of its modes.
        /// </summary>
        public static Enemy Getbullet_fire(GraphicsDevice graphics)
        {
            Enemy e = new Enemy();

            // The XML file is bullet_fireball.xml, which is not derived from the method name. The
            // same path is used for the sheet and the AnimationHelper.
            e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_fireball.xml");
            e.animationHelper = new AnimationHelper("animations\\bullet_fireball.xml", string.Empty);
            // Fixes a square 60 by 60 size, compared with 200 by 100 for gas and -1 for
            // electricity.
            e.OverrideWidth = 60;
            e.OverrideHeight = 60;
            e.OffsetX = 0;
            e.OffsetY = 0;
            e.DestroyOnCollion = false;
            // The only enemy in this file with DieOnCollisionWithRad set to true.
            e.DieOnCollisionWithRad = true;
            e.MaxHitPoints = 1;
            e.ShakeScreenOnDeath = false;
            // Deals DamagePoints 1 and no drain damage, the reverse of the gas enemy.
            e.DamagePoints = 1;
            e.TouchDamageTop = true;
            e.TouchDamageBottom = true;
            e.TouchDamageFront = true;
            e.TouchDamageBack = true;
            e.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "None", true);
            e.DrainDamage = 0;
            e.DrainDamageInterval = 1000;
            e.CanMoveRad = false;
            e.IsBoss = false;
            e.Name = "";
            // HasGravity is true both here and in each of this enemy's modes, and Mass is 10
            // against 1 for the other two enemies.
            e.HasGravity = true;
            e.Mass = 10f;
            // Effect and sound names are plain strings, identical to those of the electricity
            // enemy.
            e.DamageEffect = "Blood";
            e.DamageSound = "damage";
            e.DeathSound = "smallDeath";
            // A prefixed string, unlike the "none" and empty values used by the other two enemies.
            e.SpawnOnDeath = "enemies:98";
            e.SpawnOnDeathDirection = "same";
            e.SpawnOnDeathX = -1;
            e.SpawnOnDeathY = -1;
            e.SpawnOnDeathOffsetX = 0;
            e.SpawnOnDeathOffsetY = 0;
            e.Modes = new System.Collections.Generic.List<EnemyMode>();
            e.Counters.Add("jumpcount", 0);
            e.Counters.Add("hitradcount", 0);
            e.Counters.Add("hitbyradcount", 0);
            e.Counters.Add("spawnedenemycount", 0);

            #region mode_idle
            // First mode, with ID "idle". It is the only mode of this enemy with non-zero XSpeed
            // and JumpForce.
            EnemyMode m13 = new EnemyMode();

            m13.ActAsCollisionTile = false;
            // Names "fall", the second mode added below, with the value 5.
            m13.AfterXMilliseconds = "fall";
            m13.AfterXMillisecondsValue = 5;
            m13.AlwaysFaceLeft = false;
            m13.AlwaysFaceRad = false;
            m13.AnimationName = "idle";
            // Gravity is set per mode as well as on the enemy, and all three modes here repeat
            // true.
            m13.HasGravity = true;
            m13.ID = "idle";
            m13.IgnoreWorldCollisions = false;
            // JumpForce 14 with JumpInterval 3 appears only in this mode. The fall and dead modes
            // set both to 0.
            m13.JumpForce = 14f;
            m13.JumpInterval = 3;
            m13.JumpTime = 0;
            m13.LoopAnimation = true;
            m13.MoveToDoneMode = "none";
            m13.MoveToMilliseconds = 1000;
            m13.MoveToX = -1;
            m13.MoveToY = -1;
            m13.OnAnimationEnded = "none";
            m13.OnCollisionBottom = "none";
            m13.OnCollisionLeft = "none";
            m13.OnCollisionRight = "none";
            m13.OnCollisionTop = "none";
            m13.OnCondition = "none";
            m13.OnConditionCounter = "none";
            m13.OnConditionOperator = "greater than";
            m13.OnConditionValue = 0;
            m13.OnDamaged = "none";
            m13.OnHitByRad = "";
            m13.OnHitPointPercent = "none";
            m13.OnHitPointPercentValue = 0;
            m13.OnHitRad = "none";
            m13.OnXPixelsAwayRad = "none";
            m13.OnXPixelsAwayRadBack = true;
            m13.OnXPixelsAwayRadFront = true;
            m13.OnXPixelsAwayRadValue = 0;
            m13.OnXPixelsFromRad = "none";
            m13.OnXPixelsFromRadBack = true;
            m13.OnXPixelsFromRadFront = true;
            m13.OnXPixelsFromRadValue = 0;
            m13.OnYPixelsAwayRad = "none";
            m13.OnYPixelsAwayRadAbove = true;
            m13.OnYPixelsAwayRadBelow = true;
            m13.OnYPixelsAwayRadValue = 0;
            m13.OnYPixelsFromRad = "none";
            m13.OnYPixelsFromRadAbove = true;
            m13.OnYPixelsFromRadBelow = true;
            m13.OnYPixelsFromRadValue = 0;
            m13.SpawnAfterXMilliseconds = "none";
            m13.SpawnAfterXMillisecondsDirection = "same";
            m13.SpawnAfterXMillisecondsOffsetX = 0;
            m13.SpawnAfterXMillisecondsOffsetY = 0;
            m13.SpawnAfterXMillisecondsSound = "None";
            m13.SpawnAfterXMillisecondsValue = 0;
            m13.SpawnAfterXMillisecondsX = -1;
            m13.SpawnAfterXMillisecondsY = -1;
            m13.TurnAwayFromRad = false;
            m13.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            m13.XFollowRad = false;
            m13.XReverseAtEdge = false;
            m13.XReverseAtScreenEdge = false;
            m13.XReverseOnCollision = false;
            m13.XReverseOnDamage = false;
            m13.XReverseOnHitRad = false;
            m13.XSinPeriod = 0f;
            m13.XSinRadius = 0f;
            // XSpeed 270 is set only here. fall and dead both use 0.
            m13.XSpeed = 270f;
            m13.XSpeedMax = 0f;
            m13.YFollowRad = false;
            m13.YReverseAtEdge = false;
            m13.YReverseAtScreenEdge = false;
            m13.YReverseOnCollision = false;
            m13.YReverseOnDamage = false;
            m13.YReverseOnHitRad = false;
            m13.YSinPeriod = 0f;
            m13.YSinRadius = 0f;
            m13.YSpeed = 0f;
            m13.YSpeedMax = 0f;
            m13.AlwaysFaceRight = false;
            // IsLightSource is true in all three fire modes and false in every other mode of this
            // file.
            m13.IsLightSource = true;

            e.Counters.Add("modeidlecount", 0);
            e.Modes.Add(m13);
            #endregion

            #region mode_fall
            // Second mode, with ID "fall". It is reached from idle through AfterXMilliseconds and
            // leaves to dead through any collision side.
            EnemyMode m14 = new EnemyMode();

            m14.ActAsCollisionTile = false;
            m14.AfterXMilliseconds = "none";
            m14.AfterXMillisecondsValue = 5;
            m14.AlwaysFaceLeft = false;
            m14.AlwaysFaceRad = false;
            // Plays the non-looping "leap" clip, and OnAnimationEnded stays "none".
            m14.AnimationName = "leap";
            m14.HasGravity = true;
            m14.ID = "fall";
            m14.IgnoreWorldCollisions = false;
            m14.JumpForce = 0f;
            m14.JumpInterval = 0;
            m14.JumpTime = 0;
            m14.LoopAnimation = false;
            m14.MoveToDoneMode = "none";
            m14.MoveToMilliseconds = 1000;
            m14.MoveToX = -1;
            m14.MoveToY = -1;
            m14.OnAnimationEnded = "none";
            // All four collision sides name "dead", so hitting anything from any direction leads
            // to the same mode ID. Changing one side alone makes the directions differ.
            m14.OnCollisionBottom = "dead";
            m14.OnCollisionLeft = "dead";
            m14.OnCollisionRight = "dead";
            m14.OnCollisionTop = "dead";
            m14.OnCondition = "none";
            m14.OnConditionCounter = "none";
            m14.OnConditionOperator = "none";
            m14.OnConditionValue = 0;
            m14.OnDamaged = "none";
            m14.OnHitByRad = "";
            m14.OnHitPointPercent = "none";
            m14.OnHitPointPercentValue = 0;
            m14.OnHitRad = "none";
            m14.OnXPixelsAwayRad = "none";
            m14.OnXPixelsAwayRadBack = true;
            m14.OnXPixelsAwayRadFront = true;
            m14.OnXPixelsAwayRadValue = 0;
            m14.OnXPixelsFromRad = "none";
            m14.OnXPixelsFromRadBack = true;
            m14.OnXPixelsFromRadFront = true;
            m14.OnXPixelsFromRadValue = 0;
            m14.OnYPixelsAwayRad = "none";
            m14.OnYPixelsAwayRadAbove = true;
            m14.OnYPixelsAwayRadBelow = true;
            m14.OnYPixelsAwayRadValue = 0;
            m14.OnYPixelsFromRad = "none";
            m14.OnYPixelsFromRadAbove = true;
            m14.OnYPixelsFromRadBelow = true;
            m14.OnYPixelsFromRadValue = 0;
            m14.SpawnAfterXMilliseconds = "none";
            m14.SpawnAfterXMillisecondsDirection = "same";
            m14.SpawnAfterXMillisecondsOffsetX = 0;
            m14.SpawnAfterXMillisecondsOffsetY = 0;
            m14.SpawnAfterXMillisecondsSound = "None";
            m14.SpawnAfterXMillisecondsValue = 700;
            m14.SpawnAfterXMillisecondsX = -1;
            m14.SpawnAfterXMillisecondsY = -1;
            m14.TurnAwayFromRad = false;
            m14.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            m14.XFollowRad = false;
            m14.XReverseAtEdge = false;
            m14.XReverseAtScreenEdge = false;
            m14.XReverseOnCollision = false;
            m14.XReverseOnDamage = false;
            m14.XReverseOnHitRad = false;
            m14.XSinPeriod = 0f;
            m14.XSinRadius = 0f;
            m14.XSpeed = 0f;
            m14.XSpeedMax = 0f;
            m14.YFollowRad = false;
            m14.YReverseAtEdge = false;
            m14.YReverseAtScreenEdge = false;
            m14.YReverseOnCollision = false;
            m14.YReverseOnDamage = false;
            m14.YReverseOnHitRad = false;
            m14.YSinPeriod = 0f;
            m14.YSinRadius = 0f;
            m14.YSpeed = 0f;
            m14.YSpeedMax = 0f;
            m14.AlwaysFaceRight = false;
            m14.IsLightSource = true;

            e.Counters.Add("modefallcount", 0);
            e.Modes.Add(m14);
            #endregion

            #region mode_dead
            // Third mode, with ID "dead", named by the four collision fields of fall. Its own
            // triggers are all "none".
            EnemyMode m15 = new EnemyMode();

            m15.ActAsCollisionTile = false;
            m15.AfterXMilliseconds = "none";
            m15.AfterXMillisecondsValue = 5;
            m15.AlwaysFaceLeft = false;
            m15.AlwaysFaceRad = false;
            m15.AnimationName = "dead";
            m15.HasGravity = true;
            m15.ID = "dead";
            m15.IgnoreWorldCollisions = false;
            m15.JumpForce = 0f;
            m15.JumpInterval = 0;
            m15.JumpTime = 0;
            // Unlike the gas enemy's looping dead mode, this clip does not loop.
            m15.LoopAnimation = false;
            m15.MoveToDoneMode = "none";
            m15.MoveToMilliseconds = 1000;
            m15.MoveToX = -1;
            m15.MoveToY = -1;
            m15.OnAnimationEnded = "none";
            m15.OnCollisionBottom = "none";
            m15.OnCollisionLeft = "none";
            m15.OnCollisionRight = "none";
            m15.OnCollisionTop = "none";
            m15.OnCondition = "none";
            m15.OnConditionCounter = "none";
            m15.OnConditionOperator = "none";
            m15.OnConditionValue = 0;
            m15.OnDamaged = "none";
            m15.OnHitByRad = "";
            m15.OnHitPointPercent = "none";
            m15.OnHitPointPercentValue = 0;
            m15.OnHitRad = "none";
            m15.OnXPixelsAwayRad = "none";
            m15.OnXPixelsAwayRadBack = true;
            m15.OnXPixelsAwayRadFront = true;
            m15.OnXPixelsAwayRadValue = 0;
            m15.OnXPixelsFromRad = "none";
            m15.OnXPixelsFromRadBack = true;
            m15.OnXPixelsFromRadFront = true;
            m15.OnXPixelsFromRadValue = 0;
            m15.OnYPixelsAwayRad = "none";
            m15.OnYPixelsAwayRadAbove = true;
            m15.OnYPixelsAwayRadBelow = true;
            m15.OnYPixelsAwayRadValue = 0;
            m15.OnYPixelsFromRad = "none";
            m15.OnYPixelsFromRadAbove = true;
            m15.OnYPixelsFromRadBelow = true;
            m15.OnYPixelsFromRadValue = 0;
            m15.SpawnAfterXMilliseconds = "none";
            m15.SpawnAfterXMillisecondsDirection = "none";
            m15.SpawnAfterXMillisecondsOffsetX = 0;
            m15.SpawnAfterXMillisecondsOffsetY = 0;
            m15.SpawnAfterXMillisecondsSound = "none";
            m15.SpawnAfterXMillisecondsValue = 0;
            m15.SpawnAfterXMillisecondsX = -1;
            m15.SpawnAfterXMillisecondsY = -1;
            m15.TurnAwayFromRad = false;
            m15.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            m15.XFollowRad = false;
            m15.XReverseAtEdge = false;
            m15.XReverseAtScreenEdge = false;
            m15.XReverseOnCollision = false;
            m15.XReverseOnDamage = false;
            m15.XReverseOnHitRad = false;
            m15.XSinPeriod = 0f;
            m15.XSinRadius = 0f;
            m15.XSpeed = 0f;
            // XSpeedMax and YSpeedMax are 0.01 only in this mode. Every other mode in the file
            // uses 0 for both.
            m15.XSpeedMax = 0.01f;
            m15.YFollowRad = false;
            m15.YReverseAtEdge = false;
            m15.YReverseAtScreenEdge = false;
            m15.YReverseOnCollision = false;
            m15.YReverseOnDamage = false;
            m15.YReverseOnHitRad = false;
            m15.YSinPeriod = 0f;
            m15.YSinRadius = 0f;
            m15.YSpeed = 0f;
            m15.YSpeedMax = 0.01f;
            m15.AlwaysFaceRight = false;
            m15.IsLightSource = true;

            // Same key as the gas enemy's dead counter, but stored on a different Enemy object.
            e.Counters.Add("modedeadcount", 0);
            e.Modes.Add(m15);
            #endregion

            // Returned with three modes and seven counters.
            return e;
        }


        /// <summary>
        /// Builds an enemy with a single mode, idle, whose trigger fields are all "none" or empty.
        /// No other mode ID is named, so this enemy has no mode links.
        /// </summary>
        public static Enemy Getbullet_electricityBackup(GraphicsDevice graphics)
        {
            Enemy e = new Enemy();

            // Uses bullet_lightning.xml for both the sheet and the AnimationHelper.
            e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_lightning.xml");
            e.animationHelper = new AnimationHelper("animations\\bullet_lightning.xml", string.Empty);
            // Passes -1 instead of a size, the same value the spawn and MoveTo coordinates carry
            // throughout this file. The other two enemies give explicit sizes.
            e.OverrideWidth = -1;
            e.OverrideHeight = -1;
            e.OffsetX = 0;
            e.OffsetY = 0;
            e.DestroyOnCollion = false;
            e.DieOnCollisionWithRad = false;
            e.MaxHitPoints = 1;
            e.ShakeScreenOnDeath = false;
            e.DamagePoints = 1;
            e.TouchDamageTop = true;
            e.TouchDamageBottom = true;
            e.TouchDamageFront = true;
            e.TouchDamageBack = true;
            // The cast names the enum with its namespace-qualified path, while the typeof argument
            // and the other two methods use Scrap.ScrapType.
            e.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "None", true);
            e.DrainDamage = 0;
            e.DrainDamageInterval = 1000;
            e.CanMoveRad = false;
            e.IsBoss = false;
            e.Name = "";
            e.HasGravity = false;
            e.Mass = 1f;
            e.DamageEffect = "Blood";
            e.DamageSound = "damage";
            e.DeathSound = "smallDeath";
            // An empty string, where the gas enemy uses "none".
            e.SpawnOnDeath = "";
            e.SpawnOnDeathDirection = "same";
            e.SpawnOnDeathX = -1;
            e.SpawnOnDeathY = -1;
            e.SpawnOnDeathOffsetX = 0;
            e.SpawnOnDeathOffsetY = 0;
            e.Modes = new System.Collections.Generic.List<EnemyMode>();
            e.Counters.Add("jumpcount", 0);
            e.Counters.Add("hitradcount", 0);
            e.Counters.Add("hitbyradcount", 0);
            e.Counters.Add("spawnedenemycount", 0);

            #region mode_idle
            // The only mode added for this enemy, with ID "idle".
            EnemyMode m17 = new EnemyMode();

            m17.ActAsCollisionTile = false;
            // AfterXMilliseconds is "none", so the value 3000 beside it is not paired with a mode
            // ID.
            m17.AfterXMilliseconds = "none";
            m17.AfterXMillisecondsValue = 3000;
            m17.AlwaysFaceLeft = false;
            m17.AlwaysFaceRad = false;
            m17.AnimationName = "idle";
            m17.HasGravity = false;
            m17.ID = "idle";
            m17.IgnoreWorldCollisions = false;
            m17.JumpForce = 0f;
            m17.JumpInterval = 0;
            m17.JumpTime = 0;
            m17.LoopAnimation = true;
            m17.MoveToDoneMode = "none";
            m17.MoveToMilliseconds = 1000;
            m17.MoveToX = -1;
            m17.MoveToY = -1;
            m17.OnAnimationEnded = "none";
            m17.OnCollisionBottom = "none";
            m17.OnCollisionLeft = "none";
            m17.OnCollisionRight = "none";
            m17.OnCollisionTop = "none";
            m17.OnCondition = "none";
            m17.OnConditionCounter = "none";
            m17.OnConditionOperator = "greater than";
            m17.OnConditionValue = 0;
            m17.OnDamaged = "none";
            m17.OnHitByRad = "";
            m17.OnHitPointPercent = "none";
            m17.OnHitPointPercentValue = 0;
            m17.OnHitRad = "none";
            m17.OnXPixelsAwayRad = "none";
            // The Front, Back, Above and Below flags are false in this mode. Every gas and fire
            // mode sets them to true, while the matching triggers stay "none" here.
            m17.OnXPixelsAwayRadBack = false;
            m17.OnXPixelsAwayRadFront = false;
            m17.OnXPixelsAwayRadValue = 0;
            m17.OnXPixelsFromRad = "none";
            m17.OnXPixelsFromRadBack = false;
            m17.OnXPixelsFromRadFront = false;
            m17.OnXPixelsFromRadValue = 0;
            m17.OnYPixelsAwayRad = "none";
            m17.OnYPixelsAwayRadAbove = false;
            m17.OnYPixelsAwayRadBelow = false;
            m17.OnYPixelsAwayRadValue = 0;
            m17.OnYPixelsFromRad = "none";
            m17.OnYPixelsFromRadAbove = false;
            m17.OnYPixelsFromRadBelow = false;
            m17.OnYPixelsFromRadValue = 0;
            m17.SpawnAfterXMilliseconds = "none";
            m17.SpawnAfterXMillisecondsDirection = "same";
            m17.SpawnAfterXMillisecondsOffsetX = 0;
            m17.SpawnAfterXMillisecondsOffsetY = 0;
            m17.SpawnAfterXMillisecondsSound = "None";
            m17.SpawnAfterXMillisecondsValue = 0;
            m17.SpawnAfterXMillisecondsX = -1;
            m17.SpawnAfterXMillisecondsY = -1;
            m17.TurnAwayFromRad = false;
            m17.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            m17.XFollowRad = false;
            m17.XReverseAtEdge = false;
            m17.XReverseAtScreenEdge = false;
            m17.XReverseOnCollision = false;
            m17.XReverseOnDamage = false;
            m17.XReverseOnHitRad = false;
            m17.XSinPeriod = 0f;
            m17.XSinRadius = 0f;
            m17.XSpeed = 0f;
            m17.XSpeedMax = 0f;
            m17.YFollowRad = false;
            m17.YReverseAtEdge = false;
            m17.YReverseAtScreenEdge = false;
            m17.YReverseOnCollision = false;
            m17.YReverseOnDamage = false;
            m17.YReverseOnHitRad = false;
            m17.YSinPeriod = 0f;
            m17.YSinRadius = 0f;
            m17.YSpeed = 0f;
            m17.YSpeedMax = 0f;
            m17.AlwaysFaceRight = false;
            m17.IsLightSource = false;

            // Follows the key pattern, giving "modeidlecount".
            e.Counters.Add("modeidlecount", 0);
            e.Modes.Add(m17);
            #endregion

            // Returned with one mode and five counters: the four shared keys plus "modeidlecount".
            return e;
        }

    }
}
