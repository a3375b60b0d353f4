/*
 * Builds three enemy definitions entirely from literal settings. Each static factory creates a new
 * Enemy and gives it a sprite sheet and an AnimationHelper, both read from one XML path. It then
 * fills in fixed fields and registers named integer counters at zero. Next it builds one or two
 * EnemyMode objects and appends them to Modes in order, then returns the enemy. Every call
 * allocates a fresh Enemy, mode list and modes, so changing one returned enemy does not touch
 * another. Modes refer to each other only by matching string IDs, and each mode ID also forms the
 * name of one counter.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using GameEngine;

namespace GameEngine.Enemies {
    public static partial class RosterSetup { 
        /// <summary>
        /// Builds a one-mode enemy whose settings are MaxHitPoints 1, DamagePoints 8, Mass 999, and
        /// enemy-level HasGravity false. Its single mode has every speed, jump and sine value at
        /// zero. Of the four TouchDamage flags, only TouchDamageTop is true.
        /// </summary>
        public static Enemy GetbarbedWire_bottom(GraphicsDevice graphics) { 
            Enemy e = new Enemy();
            // The sprite sheet and the animation helper read the same XML path, so a rename has to
            // change both lines together. The doubled backslash is a C# escape that yields a
            // single backslash in the path.
            e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\barbedWire_bottom.xml");
            e.animationHelper = new AnimationHelper("animations\\barbedWire_bottom.xml", string.Empty);
            // The value -1 is used for both size overrides here and in GetdeadBoss_HerrMetal,
            // while Getnyc_skull uses 80 by 80. The same -1 also fills SpawnOnDeathX/Y and the
            // MoveTo and SpawnAfterXMilliseconds X/Y of every mode in this file.
            e.OverrideWidth = -1;
            e.OverrideHeight = -1;
            e.OffsetX = 0;
            e.OffsetY = 0;
            e.DestroyOnCollion = false;
            e.DieOnCollisionWithRad = false;
            e.MaxHitPoints = 1;
            e.ShakeScreenOnDeath = false;
            // Paired with the flags below, this damage value is tied to the top side only:
            // TouchDamageTop is true and Bottom, Front and Back are false.
            e.DamagePoints = 8;
            e.TouchDamageTop = true;
            e.TouchDamageBottom = false;
            e.TouchDamageFront = false;
            e.TouchDamageBack = false;
            // Enum.Parse is called with ignoreCase true, so "None" matches the ScrapType member
            // regardless of case. If no member has that name, it throws ArgumentException when the
            // enemy is built rather than at compile time.
            e.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
            e.DrainDamage = 0;
            e.DrainDamageInterval = 1000;
            e.CanMoveRad = false;
            e.IsBoss = false;
            e.Name = "";
            // The enemy-level HasGravity is false, while its only mode sets HasGravity true, so
            // the two flags disagree for this enemy.
            e.HasGravity = false;
            e.Mass = 999.0f;
            e.DamageEffect = "None";
            e.DamageSound = "None";
            e.DeathSound = "None";
            // These string settings are passed through exactly as written, unlike the enum
            // strings, which Enum.Parse matches ignoring case. Keep the existing spelling and case
            // ("None" versus "none") when editing.
            e.SpawnOnDeath = "none";
            e.SpawnOnDeathDirection = "same";
            e.SpawnOnDeathX = -1;
            e.SpawnOnDeathY = -1;
            e.SpawnOnDeathOffsetX = 0;
            e.SpawnOnDeathOffsetY = 0;
            // Modes is replaced with an empty list before any mode is added. Modes are appended
            // one by one below, so list index 0 is always the first mode built.
            e.Modes = new List<EnemyMode>();

            // custom properties

            e.Counters.Add("jumpcount", 0);
            e.Counters.Add("hitradcount", 0);
            e.Counters.Add("hitbyradcount", 0);
            e.Counters.Add("spawnedenemycount", 0);

            // mode 1
            EnemyMode m0;
            // This is the only mode in the file with ActAsCollisionTile set to true. It also pairs
            // that with the "invulnerablenocollision" vulnerability, AlwaysFaceLeft, and no
            // movement.
            m0 = new EnemyMode();
            m0.ActAsCollisionTile = true;
            m0.AfterXMilliseconds = "none";
            m0.AfterXMillisecondsValue = 1000;
            m0.AlwaysFaceLeft = true;
            m0.AlwaysFaceRad = false;
            m0.AnimationName = "idle";
            m0.HasGravity = true;
            m0.ID = "idle";
            m0.IgnoreWorldCollisions = false;
            m0.JumpForce = 0.0f;
            m0.JumpInterval = 0;
            m0.JumpTime = 0;
            m0.LoopAnimation = true;
            m0.MoveToDoneMode = "none";
            m0.MoveToMilliseconds = 1000;
            m0.MoveToX = -1;
            m0.MoveToY = -1;
            m0.OnAnimationEnded = "none";
            m0.OnCollisionBottom = "none";
            m0.OnCollisionLeft = "none";
            m0.OnCollisionRight = "none";
            m0.OnCollisionTop = "none";
            m0.OnCondition = "none";
            m0.OnConditionCounter = "none";
            m0.OnConditionOperator = "greater than";
            m0.OnConditionValue = 1;
            m0.OnDamaged = "none";
            m0.OnHitByRad = "";
            m0.OnHitPointPercent = "none";
            m0.OnHitPointPercentValue = 0;
            m0.OnHitRad = "none";
            m0.OnXPixelsAwayRad = "none";
            m0.OnXPixelsAwayRadBack = true;
            m0.OnXPixelsAwayRadFront = true;
            m0.OnXPixelsAwayRadValue = 0;
            m0.OnXPixelsFromRad = "none";
            m0.OnXPixelsFromRadBack = true;
            m0.OnXPixelsFromRadFront = true;
            m0.OnXPixelsFromRadValue = 0;
            m0.OnYPixelsAwayRad = "none";
            m0.OnYPixelsAwayRadAbove = true;
            m0.OnYPixelsAwayRadBelow = true;
            m0.OnYPixelsAwayRadValue = 0;
            m0.OnYPixelsFromRad = "none";
            m0.OnYPixelsFromRadAbove = true;
            m0.OnYPixelsFromRadBelow = true;
            m0.OnYPixelsFromRadValue = 0;
            m0.SpawnAfterXMilliseconds = "none";
            m0.SpawnAfterXMillisecondsDirection = "same";
            m0.SpawnAfterXMillisecondsOffsetX = 0;
            m0.SpawnAfterXMillisecondsOffsetY = 0;
            m0.SpawnAfterXMillisecondsSound = "None";
            m0.SpawnAfterXMillisecondsValue = 1000;
            m0.SpawnAfterXMillisecondsX = -1;
            m0.SpawnAfterXMillisecondsY = -1;
            m0.TurnAwayFromRad = false;
            // The lowercase literal still parses, because ignoreCase is true. A name that matches
            // no EnemyVulnerability member throws ArgumentException during construction.
            m0.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            m0.XFollowRad = false;
            m0.XReverseAtEdge = false;
            m0.XReverseAtScreenEdge = false;
            m0.XReverseOnCollision = false;
            m0.XReverseOnDamage = false;
            m0.XReverseOnHitRad = false;
            m0.XSinPeriod = 0.0f;
            m0.XSinRadius = 0.0f;
            m0.XSpeed = 0.0f;
            m0.XSpeedMax = 0.0f;
            m0.YFollowRad = false;
            m0.YReverseAtEdge = false;
            m0.YReverseAtScreenEdge = false;
            m0.YReverseOnCollision = false;
            m0.YReverseOnDamage = false;
            m0.YReverseOnHitRad = false;
            m0.YSinPeriod = 0.0f;
            m0.YSinRadius = 0.0f;
            m0.YSpeed = 0.0f;
            m0.YSpeedMax = 0.0f;

            m0.AlwaysFaceRight = false;
            m0.IsLightSource = false;

            // The counter name is "mode" + the mode ID + "count": ID "idle" gives "modeidlecount".
            // Renaming the ID should rename this key to keep the pattern.
            e.Counters.Add("modeidlecount", 0);

            // The mode is appended only after all its fields are set, so it sits at Modes[0] when
            // the enemy is returned.
            e.Modes.Add(m0);

            return e;
        }
        /// <summary>
        /// Builds a two-mode enemy with gravity on and Mass 16. Both modes use the
        /// "invulnerableignoreeverything" vulnerability and IgnoreWorldCollisions. Its first mode
        /// "idle" holds the file's only spawn setting and the only nonzero jump force. It also
        /// names the second mode's ID, "hold", in AfterXMilliseconds.
        /// </summary>
        public static Enemy GetdeadBoss_HerrMetal(GraphicsDevice graphics) { 
            Enemy e = new Enemy();
            e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\deadBoss_herrMetal.xml");
            e.animationHelper = new AnimationHelper("animations\\deadBoss_herrMetal.xml", string.Empty);
            e.OverrideWidth = -1;
            e.OverrideHeight = -1;
            e.OffsetX = 0;
            e.OffsetY = 0;
            e.DestroyOnCollion = false;
            e.DieOnCollisionWithRad = false;
            e.MaxHitPoints = 1;
            e.ShakeScreenOnDeath = false;
            // Unlike the barbed wire, all four TouchDamage flags are true here, with DamagePoints
            // 1.
            e.DamagePoints = 1;
            e.TouchDamageTop = true;
            e.TouchDamageBottom = true;
            e.TouchDamageFront = true;
            e.TouchDamageBack = true;
            e.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
            e.DrainDamage = 0;
            e.DrainDamageInterval = 1000;
            e.CanMoveRad = false;
            e.IsBoss = false;
            e.Name = "";
            e.HasGravity = true;
            e.Mass = 16.0f;
            e.DamageEffect = "None";
            e.DamageSound = "None";
            e.DeathSound = "None";
            e.SpawnOnDeath = "none";
            e.SpawnOnDeathDirection = "same";
            e.SpawnOnDeathX = -1;
            e.SpawnOnDeathY = -1;
            e.SpawnOnDeathOffsetX = 0;
            e.SpawnOnDeathOffsetY = 0;
            e.Modes = new List<EnemyMode>();

            // custom properties

            e.Counters.Add("jumpcount", 0);
            e.Counters.Add("hitradcount", 0);
            e.Counters.Add("hitbyradcount", 0);
            e.Counters.Add("spawnedenemycount", 0);

            // mode 1
            EnemyMode m0;
            m0 = new EnemyMode();
            m0.ActAsCollisionTile = false;
            // The string "hold" equals the ID given to the second mode below, which is the only
            // link between the two modes. Renaming either ID without the other breaks that match.
            // The paired value is 18.
            m0.AfterXMilliseconds = "hold";
            m0.AfterXMillisecondsValue = 18;
            m0.AlwaysFaceLeft = false;
            // AlwaysFaceRad is true, while AlwaysFaceLeft and AlwaysFaceRight are false in this
            // mode.
            m0.AlwaysFaceRad = true;
            m0.AnimationName = "idle";
            m0.HasGravity = true;
            m0.ID = "idle";
            m0.IgnoreWorldCollisions = true;
            // JumpForce 75 with JumpInterval 10 is the only nonzero jump setup among all modes in
            // the file. JumpTime stays 0.
            m0.JumpForce = 75.0f;
            m0.JumpInterval = 10;
            m0.JumpTime = 0;
            m0.LoopAnimation = true;
            m0.MoveToDoneMode = "none";
            m0.MoveToMilliseconds = 1000;
            m0.MoveToX = -1;
            m0.MoveToY = -1;
            m0.OnAnimationEnded = "none";
            m0.OnCollisionBottom = "none";
            m0.OnCollisionLeft = "none";
            m0.OnCollisionRight = "none";
            m0.OnCollisionTop = "none";
            m0.OnCondition = "none";
            m0.OnConditionCounter = "none";
            m0.OnConditionOperator = "greater than";
            m0.OnConditionValue = 0;
            m0.OnDamaged = "none";
            m0.OnHitByRad = "";
            m0.OnHitPointPercent = "none";
            m0.OnHitPointPercentValue = 0;
            m0.OnHitRad = "none";
            m0.OnXPixelsAwayRad = "none";
            m0.OnXPixelsAwayRadBack = true;
            m0.OnXPixelsAwayRadFront = true;
            m0.OnXPixelsAwayRadValue = 0;
            m0.OnXPixelsFromRad = "none";
            m0.OnXPixelsFromRadBack = true;
            m0.OnXPixelsFromRadFront = true;
            m0.OnXPixelsFromRadValue = 0;
            m0.OnYPixelsAwayRad = "none";
            m0.OnYPixelsAwayRadAbove = true;
            m0.OnYPixelsAwayRadBelow = true;
            m0.OnYPixelsAwayRadValue = 0;
            m0.OnYPixelsFromRad = "none";
            m0.OnYPixelsFromRadAbove = true;
            m0.OnYPixelsFromRadBelow = true;
            m0.OnYPixelsFromRadValue = 0;
            // This is the only SpawnAfterXMilliseconds in the file that is not "none". It is a
            // single string with a prefix, a colon and a number, paired with sound
            // "mediumexplodev2", value 10, direction "same" and zero offsets.
            m0.SpawnAfterXMilliseconds = "enemies:2018";
            m0.SpawnAfterXMillisecondsDirection = "same";
            m0.SpawnAfterXMillisecondsOffsetX = 0;
            m0.SpawnAfterXMillisecondsOffsetY = 0;
            m0.SpawnAfterXMillisecondsSound = "mediumexplodev2";
            m0.SpawnAfterXMillisecondsValue = 10;
            m0.SpawnAfterXMillisecondsX = -1;
            m0.SpawnAfterXMillisecondsY = -1;
            m0.TurnAwayFromRad = false;
            m0.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
            m0.XFollowRad = false;
            m0.XReverseAtEdge = false;
            m0.XReverseAtScreenEdge = false;
            m0.XReverseOnCollision = false;
            m0.XReverseOnDamage = false;
            m0.XReverseOnHitRad = false;
            m0.XSinPeriod = 0.0f;
            m0.XSinRadius = 0.0f;
            // XSpeed is -500, far larger in magnitude than XSpeedMax of 7. This is the only
            // negative speed and the only nonzero speed maximum in the file.
            m0.XSpeed = -500.0f;
            m0.XSpeedMax = 7.0f;
            m0.YFollowRad = false;
            m0.YReverseAtEdge = false;
            m0.YReverseAtScreenEdge = false;
            m0.YReverseOnCollision = false;
            m0.YReverseOnDamage = false;
            m0.YReverseOnHitRad = false;
            m0.YSinPeriod = 0.0f;
            m0.YSinRadius = 0.0f;
            m0.YSpeed = 0.0f;
            m0.YSpeedMax = 0.0f;

            m0.AlwaysFaceRight = false;
            m0.IsLightSource = false;

            // The counter name follows the pattern "mode" + ID + "count" for ID "idle".
            e.Counters.Add("modeidlecount", 0);

            e.Modes.Add(m0);

            // mode 2
            EnemyMode m1;
            // The second mode, ID "hold", sets every trigger to "none" and every speed to zero.
            // Its one change from "idle" in the same enemy is that it keeps the invulnerability
            // while dropping the jump, spawn and facing settings.
            m1 = new EnemyMode();
            m1.ActAsCollisionTile = false;
            m1.AfterXMilliseconds = "none";
            m1.AfterXMillisecondsValue = 18;
            m1.AlwaysFaceLeft = false;
            m1.AlwaysFaceRad = false;
            m1.AnimationName = "idle";
            m1.HasGravity = true;
            // This ID is the target named by the first mode's AfterXMilliseconds, so it has to
            // stay "hold" unless that string changes too.
            m1.ID = "hold";
            m1.IgnoreWorldCollisions = true;
            m1.JumpForce = 0.0f;
            m1.JumpInterval = 0;
            m1.JumpTime = 0;
            m1.LoopAnimation = true;
            m1.MoveToDoneMode = "none";
            m1.MoveToMilliseconds = 1000;
            m1.MoveToX = -1;
            m1.MoveToY = -1;
            m1.OnAnimationEnded = "none";
            m1.OnCollisionBottom = "none";
            m1.OnCollisionLeft = "none";
            m1.OnCollisionRight = "none";
            m1.OnCollisionTop = "none";
            m1.OnCondition = "none";
            m1.OnConditionCounter = "none";
            // The operator is "none" here, while the other modes in this file use "greater than";
            // in both cases OnCondition itself is "none".
            m1.OnConditionOperator = "none";
            m1.OnConditionValue = 0;
            m1.OnDamaged = "none";
            m1.OnHitByRad = "";
            m1.OnHitPointPercent = "none";
            m1.OnHitPointPercentValue = 0;
            m1.OnHitRad = "none";
            m1.OnXPixelsAwayRad = "none";
            m1.OnXPixelsAwayRadBack = true;
            m1.OnXPixelsAwayRadFront = true;
            m1.OnXPixelsAwayRadValue = 0;
            m1.OnXPixelsFromRad = "none";
            m1.OnXPixelsFromRadBack = true;
            m1.OnXPixelsFromRadFront = true;
            m1.OnXPixelsFromRadValue = 0;
            m1.OnYPixelsAwayRad = "none";
            m1.OnYPixelsAwayRadAbove = true;
            m1.OnYPixelsAwayRadBelow = true;
            m1.OnYPixelsAwayRadValue = 0;
            m1.OnYPixelsFromRad = "none";
            m1.OnYPixelsFromRadAbove = true;
            m1.OnYPixelsFromRadBelow = true;
            m1.OnYPixelsFromRadValue = 0;
            m1.SpawnAfterXMilliseconds = "none";
            m1.SpawnAfterXMillisecondsDirection = "none";
            m1.SpawnAfterXMillisecondsOffsetX = 0;
            m1.SpawnAfterXMillisecondsOffsetY = 0;
            m1.SpawnAfterXMillisecondsSound = "none";
            m1.SpawnAfterXMillisecondsValue = 1000;
            m1.SpawnAfterXMillisecondsX = -1;
            m1.SpawnAfterXMillisecondsY = -1;
            m1.TurnAwayFromRad = false;
            m1.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
            m1.XFollowRad = false;
            m1.XReverseAtEdge = false;
            m1.XReverseAtScreenEdge = false;
            m1.XReverseOnCollision = false;
            m1.XReverseOnDamage = false;
            m1.XReverseOnHitRad = false;
            m1.XSinPeriod = 0.0f;
            m1.XSinRadius = 0.0f;
            m1.XSpeed = 0.0f;
            m1.XSpeedMax = 0.0f;
            m1.YFollowRad = false;
            m1.YReverseAtEdge = false;
            m1.YReverseAtScreenEdge = false;
            m1.YReverseOnCollision = false;
            m1.YReverseOnDamage = false;
            m1.YReverseOnHitRad = false;
            m1.YSinPeriod = 0.0f;
            m1.YSinRadius = 0.0f;
            m1.YSpeed = 0.0f;
            m1.YSpeedMax = 0.0f;

            m1.AlwaysFaceRight = false;
            m1.IsLightSource = false;

            // The name is built from ID "hold" by the same pattern, giving "modeholdcount". The
            // enemy therefore ends with six counters: the four shared ones plus one per mode.
            e.Counters.Add("modeholdcount", 0);

            // After this Add, Modes holds [idle, hold] in that order.
            e.Modes.Add(m1);

            return e;
        }
        /// <summary>
        /// Builds a two-mode enemy with an 80 by 80 size override, 10 hit points, DamagePoints 6 on
        /// all four sides, and no gravity. The "idle" mode names the ID "active" in two triggers:
        /// OnDamaged, and OnXPixelsFromRad with value 450. The "active" mode moves at 1.5 on both
        /// axes, with reversal flags set.
        /// </summary>
        public static Enemy Getnyc_skull(GraphicsDevice graphics) { 
            Enemy e = new Enemy();
            e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\nyc_skull.xml");
            e.animationHelper = new AnimationHelper("animations\\nyc_skull.xml", string.Empty);
            e.OverrideWidth = 80;
            e.OverrideHeight = 80;
            e.OffsetX = 0;
            e.OffsetY = 0;
            e.DestroyOnCollion = false;
            e.DieOnCollisionWithRad = false;
            e.MaxHitPoints = 10;
            e.ShakeScreenOnDeath = false;
            e.DamagePoints = 6;
            e.TouchDamageTop = true;
            e.TouchDamageBottom = true;
            e.TouchDamageFront = true;
            e.TouchDamageBack = true;
            // This is the only factory here whose scrap type is not "None". "LargeScrap" is parsed
            // ignoring case, like the other enum strings.
            e.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "LargeScrap", true);
            e.DrainDamage = 0;
            e.DrainDamageInterval = 1000;
            e.CanMoveRad = false;
            e.IsBoss = false;
            e.Name = "";
            e.HasGravity = false;
            e.Mass = 16.0f;
            // This enemy has a damage effect and damage sound set, while DeathSound stays "None".
            // The other two factories use "None" for all three.
            e.DamageEffect = "MuzzleFlashADark";
            e.DamageSound = "damageAlternate";
            e.DeathSound = "None";
            e.SpawnOnDeath = "none";
            e.SpawnOnDeathDirection = "same";
            e.SpawnOnDeathX = -1;
            e.SpawnOnDeathY = -1;
            e.SpawnOnDeathOffsetX = 0;
            e.SpawnOnDeathOffsetY = 0;
            e.Modes = new List<EnemyMode>();

            // custom properties

            e.Counters.Add("jumpcount", 0);
            e.Counters.Add("hitradcount", 0);
            e.Counters.Add("hitbyradcount", 0);
            e.Counters.Add("spawnedenemycount", 0);

            // mode 1
            EnemyMode m0;
            m0 = new EnemyMode();
            m0.ActAsCollisionTile = false;
            m0.AfterXMilliseconds = "none";
            m0.AfterXMillisecondsValue = 1000;
            m0.AlwaysFaceLeft = true;
            m0.AlwaysFaceRad = false;
            m0.AnimationName = "idle";
            // Both modes of this enemy set HasGravity false, consistent with the enemy-level flag.
            m0.HasGravity = false;
            m0.ID = "idle";
            m0.IgnoreWorldCollisions = false;
            m0.JumpForce = 0.0f;
            m0.JumpInterval = 0;
            m0.JumpTime = 0;
            m0.LoopAnimation = true;
            m0.MoveToDoneMode = "none";
            m0.MoveToMilliseconds = 1000;
            m0.MoveToX = -1;
            m0.MoveToY = -1;
            m0.OnAnimationEnded = "none";
            m0.OnCollisionBottom = "none";
            m0.OnCollisionLeft = "none";
            m0.OnCollisionRight = "none";
            m0.OnCollisionTop = "none";
            m0.OnCondition = "none";
            m0.OnConditionCounter = "none";
            m0.OnConditionOperator = "greater than";
            m0.OnConditionValue = 0;
            // The value "active" equals the ID of the second mode below. This trigger and
            // OnXPixelsFromRad both name it, so renaming that ID means changing both strings.
            m0.OnDamaged = "active";
            m0.OnHitByRad = "";
            m0.OnHitPointPercent = "none";
            m0.OnHitPointPercentValue = 0;
            m0.OnHitRad = "none";
            m0.OnXPixelsAwayRad = "none";
            m0.OnXPixelsAwayRadBack = true;
            m0.OnXPixelsAwayRadFront = true;
            m0.OnXPixelsAwayRadValue = 0;
            // OnXPixelsFromRad names "active" with value 450, and both its Front and Back flags
            // are true, so neither side is excluded.
            m0.OnXPixelsFromRad = "active";
            m0.OnXPixelsFromRadBack = true;
            m0.OnXPixelsFromRadFront = true;
            m0.OnXPixelsFromRadValue = 450;
            m0.OnYPixelsAwayRad = "none";
            m0.OnYPixelsAwayRadAbove = true;
            m0.OnYPixelsAwayRadBelow = true;
            m0.OnYPixelsAwayRadValue = 0;
            m0.OnYPixelsFromRad = "none";
            m0.OnYPixelsFromRadAbove = true;
            m0.OnYPixelsFromRadBelow = true;
            m0.OnYPixelsFromRadValue = 300;
            m0.SpawnAfterXMilliseconds = "none";
            m0.SpawnAfterXMillisecondsDirection = "same";
            m0.SpawnAfterXMillisecondsOffsetX = 0;
            m0.SpawnAfterXMillisecondsOffsetY = 0;
            m0.SpawnAfterXMillisecondsSound = "None";
            m0.SpawnAfterXMillisecondsValue = 1000;
            m0.SpawnAfterXMillisecondsX = -1;
            m0.SpawnAfterXMillisecondsY = -1;
            m0.TurnAwayFromRad = false;
            // Unlike the other two enemies, both of this enemy's modes parse to "vulnerable".
            m0.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            m0.XFollowRad = false;
            m0.XReverseAtEdge = false;
            m0.XReverseAtScreenEdge = false;
            m0.XReverseOnCollision = false;
            m0.XReverseOnDamage = false;
            m0.XReverseOnHitRad = false;
            m0.XSinPeriod = 0.0f;
            m0.XSinRadius = 0.0f;
            m0.XSpeed = 0.0f;
            m0.XSpeedMax = 0.0f;
            m0.YFollowRad = false;
            m0.YReverseAtEdge = false;
            m0.YReverseAtScreenEdge = false;
            m0.YReverseOnCollision = false;
            m0.YReverseOnDamage = false;
            m0.YReverseOnHitRad = false;
            m0.YSinPeriod = 0.0f;
            m0.YSinRadius = 0.0f;
            m0.YSpeed = 0.0f;
            m0.YSpeedMax = 0.0f;

            m0.AlwaysFaceRight = false;
            m0.IsLightSource = false;

            e.Counters.Add("modeidlecount", 0);

            e.Modes.Add(m0);

            // mode 2
            EnemyMode m1;
            m1 = new EnemyMode();
            m1.ActAsCollisionTile = false;
            m1.AfterXMilliseconds = "none";
            m1.AfterXMillisecondsValue = 1000;
            m1.AlwaysFaceLeft = false;
            m1.AlwaysFaceRad = false;
            // "active" is the only AnimationName in the file other than "idle". It is looked up
            // through the helper built from nyc_skull.xml.
            m1.AnimationName = "active";
            m1.HasGravity = false;
            m1.ID = "active";
            m1.IgnoreWorldCollisions = false;
            m1.JumpForce = 0.0f;
            m1.JumpInterval = 0;
            m1.JumpTime = 0;
            m1.LoopAnimation = true;
            m1.MoveToDoneMode = "none";
            m1.MoveToMilliseconds = 1000;
            m1.MoveToX = -1;
            m1.MoveToY = -1;
            m1.OnAnimationEnded = "none";
            m1.OnCollisionBottom = "none";
            m1.OnCollisionLeft = "none";
            m1.OnCollisionRight = "none";
            m1.OnCollisionTop = "none";
            m1.OnCondition = "none";
            m1.OnConditionCounter = "none";
            m1.OnConditionOperator = "none";
            m1.OnConditionValue = 0;
            m1.OnDamaged = "none";
            m1.OnHitByRad = "";
            m1.OnHitPointPercent = "none";
            m1.OnHitPointPercentValue = 0;
            m1.OnHitRad = "none";
            m1.OnXPixelsAwayRad = "none";
            m1.OnXPixelsAwayRadBack = true;
            m1.OnXPixelsAwayRadFront = true;
            m1.OnXPixelsAwayRadValue = 0;
            m1.OnXPixelsFromRad = "none";
            m1.OnXPixelsFromRadBack = true;
            m1.OnXPixelsFromRadFront = true;
            m1.OnXPixelsFromRadValue = 0;
            m1.OnYPixelsAwayRad = "none";
            m1.OnYPixelsAwayRadAbove = true;
            m1.OnYPixelsAwayRadBelow = true;
            m1.OnYPixelsAwayRadValue = 0;
            m1.OnYPixelsFromRad = "none";
            m1.OnYPixelsFromRadAbove = true;
            m1.OnYPixelsFromRadBelow = true;
            m1.OnYPixelsFromRadValue = 0;
            m1.SpawnAfterXMilliseconds = "none";
            m1.SpawnAfterXMillisecondsDirection = "none";
            m1.SpawnAfterXMillisecondsOffsetX = 0;
            m1.SpawnAfterXMillisecondsOffsetY = 0;
            m1.SpawnAfterXMillisecondsSound = "none";
            m1.SpawnAfterXMillisecondsValue = 1000;
            m1.SpawnAfterXMillisecondsX = -1;
            m1.SpawnAfterXMillisecondsY = -1;
            m1.TurnAwayFromRad = false;
            m1.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            m1.XFollowRad = false;
            m1.XReverseAtEdge = false;
            m1.XReverseAtScreenEdge = false;
            // X reversal is on for collision, damage and hitting Rad, but off at edges and screen
            // edges. The Y flags below mirror this exactly.
            m1.XReverseOnCollision = true;
            m1.XReverseOnDamage = true;
            m1.XReverseOnHitRad = true;
            m1.XSinPeriod = 0.0f;
            m1.XSinRadius = 0.0f;
            // XSpeed and YSpeed are both 1.5 with maxima of 0. Because the X and Y reversal flags
            // match, a reversal event flips both axes in the same cases.
            m1.XSpeed = 1.5f;
            m1.XSpeedMax = 0.0f;
            m1.YFollowRad = false;
            m1.YReverseAtEdge = false;
            m1.YReverseAtScreenEdge = false;
            m1.YReverseOnCollision = true;
            m1.YReverseOnDamage = true;
            m1.YReverseOnHitRad = true;
            m1.YSinPeriod = 0.0f;
            m1.YSinRadius = 0.0f;
            m1.YSpeed = 1.5f;
            m1.YSpeedMax = 0.0f;

            m1.AlwaysFaceRight = false;
            m1.IsLightSource = false;

            // The ID "active" gives the counter "modeactivecount" by the "mode" + ID + "count"
            // pattern.
            e.Counters.Add("modeactivecount", 0);

            e.Modes.Add(m1);

            // Returns the enemy with Modes ordered [idle, active] and six counters, all starting
            // at 0.
            return e;
        }
    }
}
