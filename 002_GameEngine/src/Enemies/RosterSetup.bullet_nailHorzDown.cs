/*
 * Builds one fully configured Enemy from literal values. It loads a sprite sheet and an animation
 * helper from a single XML path and sets fixed combat, physics and spawn settings on the enemy
 * itself. It then adds four zeroed general counters and appends five EnemyMode entries in the
 * order idle, spawnUpNail, spawnCloud, fly and dead. The modes refer to each other only through ID
 * strings: idle names spawnUpNail, spawnUpNail names fly, fly names spawnCloud on left and right
 * collisions and dead on OnHitRad, and spawnCloud names dead. No state is kept between calls, and
 * each call returns a new Enemy.
 */
using System;
using System.Collections.Generic;


using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {

        /// <summary>
        /// The graphics argument goes only to the sprite sheet loader. Every other value in the
        /// method is a literal, so changing this enemy means editing the assignments below.
        /// </summary>
        public static Enemy Getbullet_nailHorzDown(GraphicsDevice graphics)
        {
            Enemy enemy = new Enemy();
            // This call and the AnimationHelper on the next line read the same XML path. If the
            // asset moves, update both literals. The backslash is escaped in the C# string, so the
            // actual path has a single backslash separator.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_NailHorz.xml");
            enemy.animationHelper = new AnimationHelper("animations\\bullet_NailHorz.xml", string.Empty);
            // The override sizes and offsets sit alongside DestroyOnCollion, DieOnCollisionWithRad
            // and a MaxHitPoints of 1. Together these are the whole of the enemy-level collision
            // and health setup in this file.
            enemy.OverrideWidth = -1;
            enemy.OverrideHeight = -1;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;
            enemy.DestroyOnCollion = true;
            enemy.DieOnCollisionWithRad = true;
            enemy.MaxHitPoints = 1;
            enemy.ShakeScreenOnDeath = false;
            
            // DamagePoints is 6, and all four TouchDamage flags (top, bottom, front and back) are
            // set to true. No side is left at false.
            enemy.DamagePoints = 6;
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            // Enum.Parse is called with ignoreCase true, so "None" matches a ScrapType member
            // spelled in any casing. A name that matches no member throws ArgumentException here,
            // while the enemy is being built.
            enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
            enemy.DrainDamage = 0;
            enemy.DrainDamageInterval = 1000;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;

            enemy.Name = "";
            // HasGravity is false here and also in each of the five modes below. Turning gravity
            // on for this enemy means checking both levels.
            enemy.HasGravity = false;
            enemy.Mass = 16f;
            enemy.DamageEffect = "None";
            enemy.DamageSound = "None";
            enemy.DeathSound = "None";
            // The enemy-level SpawnOnDeath target is "none", with -1 coordinates and zero offsets.
            // The only spawn targets other than "none" in this file are the per-mode
            // SpawnAfterXMilliseconds strings.
            enemy.SpawnOnDeath = "none";
            enemy.SpawnOnDeathDirection = "opposite";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;
            // Modes starts empty and receives exactly five entries below, in a fixed order. That
            // puts idle at index 0, spawnUpNail at 1, spawnCloud at 2, fly at 3 and dead at 4.
            enemy.Modes = new List<EnemyMode>();
            // These four general counters start at zero. One more counter is added after each mode
            // is built, so nine counter entries exist when the method returns.
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);


            // The first mode is built here. The same local variable is then given a fresh
            // EnemyMode before each of the following four blocks.
            EnemyMode mode = new EnemyMode();
            mode.ActAsCollisionTile = false;
            // "spawnUpNail" equals the ID set on the second mode. The link is a plain string
            // match, so renaming either the ID or this value without the other breaks the
            // reference.
            mode.AfterXMilliseconds = "spawnUpNail";
            // In each of the three modes that name a spawn, SpawnAfterXMillisecondsValue is below
            // AfterXMillisecondsValue: 10 vs 15 here, 15 vs 25 in spawnUpNail, and 25 vs 40 in
            // spawnCloud. Keep that ordering in view when retuning either number.
            mode.AfterXMillisecondsValue = 15;
            mode.AlwaysFaceLeft = false;
            mode.AlwaysFaceRad = false;
            mode.AnimationName = "idle";
            mode.HasGravity = false;
            mode.ID = "idle";
            mode.IgnoreWorldCollisions = false;
            mode.JumpForce = 0;
            mode.JumpInterval = 0;
            mode.JumpTime = 0;
            mode.LoopAnimation = true;
            mode.MoveToDoneMode = "none";
            // The MoveTo group is identical in all five modes: target "none", 1000 milliseconds,
            // and -1 for both X and Y.
            mode.MoveToMilliseconds = 1000;
            mode.MoveToX = -1;
            mode.MoveToY = -1;
            mode.OnAnimationEnded = "none";
            mode.OnCollisionBottom = "none";
            mode.OnCollisionLeft = "none";
            mode.OnCollisionRight = "none";
            mode.OnCollisionTop = "none";
            mode.OnCondition = "none";
            mode.OnConditionCounter = "none";
            // This is the only mode whose OnConditionOperator is "greater than"; every other mode
            // uses "none". OnCondition and OnConditionCounter are "none" here too, as they are
            // everywhere.
            mode.OnConditionOperator = "greater than";
            mode.OnConditionValue = 0;
            mode.OnDamaged = "none";
            mode.OnHitByRad = "";
            mode.OnHitPointPercent = "none";
            mode.OnHitPointPercentValue = 0;
            mode.OnHitRad = "none";
            mode.OnXPixelsAwayRad = "none";
            mode.OnXPixelsAwayRadBack = true;
            mode.OnXPixelsAwayRadFront = true;
            mode.OnXPixelsAwayRadValue = 0;
            mode.OnXPixelsFromRad = "none";
            mode.OnXPixelsFromRadBack = true;
            mode.OnXPixelsFromRadFront = true;
            mode.OnXPixelsFromRadValue = 0;
            mode.OnYPixelsAwayRad = "none";
            mode.OnYPixelsAwayRadAbove = true;
            mode.OnYPixelsAwayRadBelow = true;
            mode.OnYPixelsAwayRadValue = 0;
            mode.OnYPixelsFromRad = "none";
            mode.OnYPixelsFromRadAbove = true;
            mode.OnYPixelsFromRadBelow = true;
            mode.OnYPixelsFromRadValue = 0;
            // The three spawning modes each name a different "enemies:" entry here. The fly and
            // dead modes set this field to "none".
            mode.SpawnAfterXMilliseconds = "enemies:1034";
            // Spawn direction is "same" in idle and spawnUpNail and "opposite" in spawnCloud. It
            // is "none" in the two modes that name no spawn.
            mode.SpawnAfterXMillisecondsDirection = "same";
            mode.SpawnAfterXMillisecondsOffsetX = 0;
            mode.SpawnAfterXMillisecondsOffsetY = 0;
            mode.SpawnAfterXMillisecondsSound = "None";
            mode.SpawnAfterXMillisecondsValue = 10;
            mode.SpawnAfterXMillisecondsX = -1;
            mode.SpawnAfterXMillisecondsY = -1;
            mode.TurnAwayFromRad = false;
            // All five modes parse the same vulnerability name, again case-insensitively. A
            // misspelled name throws ArgumentException during construction instead of producing a
            // default value.
            mode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            mode.XFollowRad = false;
            mode.XReverseAtEdge = false;
            mode.XReverseAtScreenEdge = false;
            mode.XReverseOnCollision = false;
            mode.XReverseOnDamage = false;
            mode.XReverseOnHitRad = false;
            mode.XSinPeriod = 0f;
            mode.XSinRadius = 0f;
            // XSpeed and XSpeedMax are both 12, YSpeed is 3 and YSpeedMax is 0 in all five modes.
            // A speed change has to be repeated in every block to stay uniform.
            mode.XSpeed = 12f;
            mode.XSpeedMax = 12f;
            mode.YFollowRad = false;
            mode.YReverseAtEdge = false;
            mode.YReverseAtScreenEdge = false;
            mode.YReverseOnCollision = false;
            mode.YReverseOnDamage = false;
            mode.YReverseOnHitRad = false;
            mode.YSinPeriod = 0f;
            mode.YSinRadius = 0f;
            mode.YSpeed = 3f;
            mode.YSpeedMax = 0f;
            mode.AlwaysFaceRight = false;
            mode.IsLightSource = false;
     
            // Each per-mode counter key is "mode" plus the mode ID in lower case plus "count". For
            // example, "spawnUpNail" gives "modespawnupnailcount". The counter is added just
            // before its mode is appended.
            enemy.Counters.Add("modeidlecount", 0);
            enemy.Modes.Add(mode);

            // upnail
            mode = new EnemyMode();
            mode.ActAsCollisionTile = false;
            // The links do not follow list order. This second mode names the fourth mode, "fly",
            // and the third mode, spawnCloud, is reached only through fly's collision entries.
            mode.AfterXMilliseconds = "fly";
            // Its value of 25 is paired with a SpawnAfterXMillisecondsValue of 15 further down in
            // this block.
            mode.AfterXMillisecondsValue = 25;
            mode.AlwaysFaceLeft = false;
            mode.AlwaysFaceRad = false;
            mode.AnimationName = "idle";
            mode.HasGravity = false;
            // This ID is the target named by the idle mode's AfterXMilliseconds, so the two
            // strings must stay identical.
            mode.ID = "spawnUpNail";
            mode.IgnoreWorldCollisions = false;
            mode.JumpForce = 0;
            mode.JumpInterval = 0;
            mode.JumpTime = 0;
            mode.LoopAnimation = true;
            mode.MoveToDoneMode = "none";
            mode.MoveToMilliseconds = 1000;
            mode.MoveToX = -1;
            mode.MoveToY = -1;
            mode.OnAnimationEnded = "none";
            mode.OnCollisionBottom = "none";
            mode.OnCollisionLeft = "none";
            mode.OnCollisionRight = "none";
            mode.OnCollisionTop = "none";
            mode.OnCondition = "none";
            mode.OnConditionCounter = "none";
            mode.OnConditionOperator = "none";
            mode.OnConditionValue = 0;
            mode.OnDamaged = "none";
            mode.OnHitByRad = "";
            mode.OnHitPointPercent = "none";
            mode.OnHitPointPercentValue = 0;
            mode.OnHitRad = "none";
            mode.OnXPixelsAwayRad = "none";
            mode.OnXPixelsAwayRadBack = true;
            mode.OnXPixelsAwayRadFront = true;
            mode.OnXPixelsAwayRadValue = 0;
            mode.OnXPixelsFromRad = "none";
            mode.OnXPixelsFromRadBack = true;
            mode.OnXPixelsFromRadFront = true;
            mode.OnXPixelsFromRadValue = 0;
            mode.OnYPixelsAwayRad = "none";
            mode.OnYPixelsAwayRadAbove = true;
            mode.OnYPixelsAwayRadBelow = true;
            mode.OnYPixelsAwayRadValue = 0;
            mode.OnYPixelsFromRad = "none";
            mode.OnYPixelsFromRadAbove = true;
            mode.OnYPixelsFromRadBelow = true;
            mode.OnYPixelsFromRadValue = 0;
            // This spawn string differs from the idle mode's. Each spawning mode in the chain
            // names its own entry.
            mode.SpawnAfterXMilliseconds = "enemies:1054";
            mode.SpawnAfterXMillisecondsDirection = "same";
            mode.SpawnAfterXMillisecondsOffsetX = 0;
            mode.SpawnAfterXMillisecondsOffsetY = 0;
            mode.SpawnAfterXMillisecondsSound = "None";
            mode.SpawnAfterXMillisecondsValue = 15;
            mode.SpawnAfterXMillisecondsX = -1;
            mode.SpawnAfterXMillisecondsY = -1;
            mode.TurnAwayFromRad = false;
            mode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            mode.XFollowRad = false;
            mode.XReverseAtEdge = false;
            mode.XReverseAtScreenEdge = false;
            mode.XReverseOnCollision = false;
            mode.XReverseOnDamage = false;
            mode.XReverseOnHitRad = false;
            mode.XSinPeriod = 0f;
            mode.XSinRadius = 0f;
            mode.XSpeed = 12f;
            mode.XSpeedMax = 12f;
            mode.YFollowRad = false;
            mode.YReverseAtEdge = false;
            mode.YReverseAtScreenEdge = false;
            mode.YReverseOnCollision = false;
            mode.YReverseOnDamage = false;
            mode.YReverseOnHitRad = false;
            mode.YSinPeriod = 0f;
            mode.YSinRadius = 0f;
            mode.YSpeed = 3f;
            mode.YSpeedMax = 0f;
            mode.AlwaysFaceRight = false;
            mode.IsLightSource = false;

            // The key is built from "spawnUpNail" lowered to "spawnupnail", following the same
            // pattern as "modeidlecount".
            enemy.Counters.Add("modespawnupnailcount", 0);
            enemy.Modes.Add(mode);

            // spawncloud
            mode = new EnemyMode();
            mode.ActAsCollisionTile = false;
            // "dead" matches the fifth mode's ID. The fly mode's OnHitRad also names "dead", so
            // that ID is referenced from two places.
            mode.AfterXMilliseconds = "dead";
            // At 40, this is the largest AfterXMillisecondsValue in the file, compared with 15 and
            // 25 in the two earlier spawning modes.
            mode.AfterXMillisecondsValue = 40;
            mode.AlwaysFaceLeft = false;
            mode.AlwaysFaceRad = false;
            mode.AnimationName = "idle";
            mode.HasGravity = false;
            // "spawnCloud" is named by the fly mode's OnCollisionLeft and OnCollisionRight. No
            // other field in the file refers to it.
            mode.ID = "spawnCloud";
            mode.IgnoreWorldCollisions = false;
            mode.JumpForce = 0;
            mode.JumpInterval = 0;
            mode.JumpTime = 0;
            mode.LoopAnimation = true;
            mode.MoveToDoneMode = "none";
            mode.MoveToMilliseconds = 1000;
            mode.MoveToX = -1;
            mode.MoveToY = -1;
            mode.OnAnimationEnded = "none";
            mode.OnCollisionBottom = "none";
            mode.OnCollisionLeft = "none";
            mode.OnCollisionRight = "none";
            mode.OnCollisionTop = "none";
            mode.OnCondition = "none";
            mode.OnConditionCounter = "none";
            mode.OnConditionOperator = "none";
            mode.OnConditionValue = 0;
            mode.OnDamaged = "none";
            mode.OnHitByRad = "";
            mode.OnHitPointPercent = "none";
            mode.OnHitPointPercentValue = 0;
            mode.OnHitRad = "none";
            mode.OnXPixelsAwayRad = "none";
            mode.OnXPixelsAwayRadBack = true;
            mode.OnXPixelsAwayRadFront = true;
            mode.OnXPixelsAwayRadValue = 0;
            mode.OnXPixelsFromRad = "none";
            mode.OnXPixelsFromRadBack = true;
            mode.OnXPixelsFromRadFront = true;
            mode.OnXPixelsFromRadValue = 0;
            mode.OnYPixelsAwayRad = "none";
            mode.OnYPixelsAwayRadAbove = true;
            mode.OnYPixelsAwayRadBelow = true;
            mode.OnYPixelsAwayRadValue = 0;
            mode.OnYPixelsFromRad = "none";
            mode.OnYPixelsFromRadAbove = true;
            mode.OnYPixelsFromRadBelow = true;
            mode.OnYPixelsFromRadValue = 0;
            mode.SpawnAfterXMilliseconds = "enemies:1055";
            // This is the only mode whose spawn direction is "opposite", matching the enemy-level
            // SpawnOnDeathDirection set near the top.
            mode.SpawnAfterXMillisecondsDirection = "opposite";
            mode.SpawnAfterXMillisecondsOffsetX = 0;
            mode.SpawnAfterXMillisecondsOffsetY = 0;
            mode.SpawnAfterXMillisecondsSound = "None";
            mode.SpawnAfterXMillisecondsValue = 25;
            mode.SpawnAfterXMillisecondsX = -1;
            mode.SpawnAfterXMillisecondsY = -1;
            mode.TurnAwayFromRad = false;
            mode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            mode.XFollowRad = false;
            mode.XReverseAtEdge = false;
            mode.XReverseAtScreenEdge = false;
            mode.XReverseOnCollision = false;
            mode.XReverseOnDamage = false;
            mode.XReverseOnHitRad = false;
            mode.XSinPeriod = 0f;
            mode.XSinRadius = 0f;
            mode.XSpeed = 12f;
            mode.XSpeedMax = 12f;
            mode.YFollowRad = false;
            mode.YReverseAtEdge = false;
            mode.YReverseAtScreenEdge = false;
            mode.YReverseOnCollision = false;
            mode.YReverseOnDamage = false;
            mode.YReverseOnHitRad = false;
            mode.YSinPeriod = 0f;
            mode.YSinRadius = 0f;
            mode.YSpeed = 3f;
            mode.YSpeedMax = 0f;
            mode.AlwaysFaceRight = false;
            mode.IsLightSource = false;

            // The key is "spawnCloud" in lower case, "spawncloud", wrapped as "mode…count".
            enemy.Counters.Add("modespawncloudcount", 0);
            enemy.Modes.Add(mode);

            // fly
            mode = new EnemyMode();
            mode.ActAsCollisionTile = false;
            // The fly mode names no AfterXMilliseconds target, so its value of 15 is paired with
            // "none". Its only targets other than "none" are the two collision entries and
            // OnHitRad below.
            mode.AfterXMilliseconds = "none";
            mode.AfterXMillisecondsValue = 15;
            mode.AlwaysFaceLeft = false;
            mode.AlwaysFaceRad = false;
            mode.AnimationName = "idle";
            mode.HasGravity = false;
            // "fly" is the target named by the spawnUpNail mode, so renaming it needs a matching
            // change there.
            mode.ID = "fly";
            mode.IgnoreWorldCollisions = false;
            mode.JumpForce = 0;
            mode.JumpInterval = 0;
            mode.JumpTime = 0;
            mode.LoopAnimation = true;
            mode.MoveToDoneMode = "none";
            mode.MoveToMilliseconds = 1000;
            mode.MoveToX = -1;
            mode.MoveToY = -1;
            mode.OnAnimationEnded = "none";
            mode.OnCollisionBottom = "none";
            // This is the only mode with collision handlers set. Left and right both name
            // spawnCloud, while top and bottom stay "none". IgnoreWorldCollisions is false in
            // every mode.
            mode.OnCollisionLeft = "spawnCloud";
            mode.OnCollisionRight = "spawnCloud";
            mode.OnCollisionTop = "none";
            mode.OnCondition = "none";
            mode.OnConditionCounter = "none";
            mode.OnConditionOperator = "none";
            mode.OnConditionValue = 0;
            mode.OnDamaged = "none";
            mode.OnHitByRad = "";
            mode.OnHitPointPercent = "none";
            mode.OnHitPointPercentValue = 0;
            // This is the only mode whose OnHitRad is not "none", and it names the dead mode
            // directly, skipping spawnCloud.
            mode.OnHitRad = "dead";
            mode.OnXPixelsAwayRad = "none";
            mode.OnXPixelsAwayRadBack = true;
            mode.OnXPixelsAwayRadFront = true;
            mode.OnXPixelsAwayRadValue = 0;
            mode.OnXPixelsFromRad = "none";
            mode.OnXPixelsFromRadBack = true;
            mode.OnXPixelsFromRadFront = true;
            mode.OnXPixelsFromRadValue = 0;
            mode.OnYPixelsAwayRad = "none";
            mode.OnYPixelsAwayRadAbove = true;
            mode.OnYPixelsAwayRadBelow = true;
            mode.OnYPixelsAwayRadValue = 0;
            mode.OnYPixelsFromRad = "none";
            mode.OnYPixelsFromRadAbove = true;
            mode.OnYPixelsFromRadBelow = true;
            mode.OnYPixelsFromRadValue = 0;
            // SpawnAfterXMilliseconds and its sound are "none" here. The leftover value of 10 and
            // the -1 coordinates sit beside a "none" target.
            mode.SpawnAfterXMilliseconds = "none";
            mode.SpawnAfterXMillisecondsDirection = "none";
            mode.SpawnAfterXMillisecondsOffsetX = 0;
            mode.SpawnAfterXMillisecondsOffsetY = 0;
            mode.SpawnAfterXMillisecondsSound = "none";
            mode.SpawnAfterXMillisecondsValue = 10;
            mode.SpawnAfterXMillisecondsX = -1;
            mode.SpawnAfterXMillisecondsY = -1;
            mode.TurnAwayFromRad = false;
            mode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            mode.XFollowRad = false;
            mode.XReverseAtEdge = false;
            mode.XReverseAtScreenEdge = false;
            mode.XReverseOnCollision = false;
            mode.XReverseOnDamage = false;
            mode.XReverseOnHitRad = false;
            mode.XSinPeriod = 0f;
            mode.XSinRadius = 0f;
            mode.XSpeed = 12f;
            mode.XSpeedMax = 12f;
            mode.YFollowRad = false;
            mode.YReverseAtEdge = false;
            mode.YReverseAtScreenEdge = false;
            mode.YReverseOnCollision = false;
            mode.YReverseOnDamage = false;
            mode.YReverseOnHitRad = false;
            mode.YSinPeriod = 0f;
            mode.YSinRadius = 0f;
            mode.YSpeed = 3f;
            mode.YSpeedMax = 0f;
            mode.AlwaysFaceRight = false;
            mode.IsLightSource = false;

            // The key is "modeflycount", from the ID "fly".
            enemy.Counters.Add("modeflycount", 0);
            enemy.Modes.Add(mode);

            //dead
            mode = new EnemyMode();
            mode.ActAsCollisionTile = false;
            // The dead mode names no other mode. AfterXMilliseconds, every collision and hit
            // entry, and SpawnAfterXMilliseconds are all "none", so no ID is reachable from it
            // through these fields.
            mode.AfterXMilliseconds = "none";
            mode.AfterXMillisecondsValue = 15;
            mode.AlwaysFaceLeft = false;
            mode.AlwaysFaceRad = false;
            // This is the only mode using the animation name "dead"; the other four use "idle".
            // These are the only two animation names in the file.
            mode.AnimationName = "dead";
            mode.HasGravity = false;
            mode.ID = "dead";
            mode.IgnoreWorldCollisions = false;
            mode.JumpForce = 0;
            mode.JumpInterval = 0;
            mode.JumpTime = 0;
            // LoopAnimation stays true here as in every other mode, and OnAnimationEnded is
            // "none".
            mode.LoopAnimation = true;
            mode.MoveToDoneMode = "none";
            mode.MoveToMilliseconds = 1000;
            mode.MoveToX = -1;
            mode.MoveToY = -1;
            mode.OnAnimationEnded = "none";
            mode.OnCollisionBottom = "none";
            mode.OnCollisionLeft = "none";
            mode.OnCollisionRight = "none";
            mode.OnCollisionTop = "none";
            mode.OnCondition = "none";
            mode.OnConditionCounter = "none";
            mode.OnConditionOperator = "none";
            mode.OnConditionValue = 0;
            mode.OnDamaged = "none";
            mode.OnHitByRad = "";
            mode.OnHitPointPercent = "none";
            mode.OnHitPointPercentValue = 0;
            mode.OnHitRad = "none";
            mode.OnXPixelsAwayRad = "none";
            mode.OnXPixelsAwayRadBack = true;
            mode.OnXPixelsAwayRadFront = true;
            mode.OnXPixelsAwayRadValue = 0;
            mode.OnXPixelsFromRad = "none";
            mode.OnXPixelsFromRadBack = true;
            mode.OnXPixelsFromRadFront = true;
            mode.OnXPixelsFromRadValue = 0;
            mode.OnYPixelsAwayRad = "none";
            mode.OnYPixelsAwayRadAbove = true;
            mode.OnYPixelsAwayRadBelow = true;
            mode.OnYPixelsAwayRadValue = 0;
            mode.OnYPixelsFromRad = "none";
            mode.OnYPixelsFromRadAbove = true;
            mode.OnYPixelsFromRadBelow = true;
            mode.OnYPixelsFromRadValue = 0;
            mode.SpawnAfterXMilliseconds = "none";
            mode.SpawnAfterXMillisecondsDirection = "none";
            mode.SpawnAfterXMillisecondsOffsetX = 0;
            mode.SpawnAfterXMillisecondsOffsetY = 0;
            mode.SpawnAfterXMillisecondsSound = "none";
            mode.SpawnAfterXMillisecondsValue = 10;
            mode.SpawnAfterXMillisecondsX = -1;
            mode.SpawnAfterXMillisecondsY = -1;
            mode.TurnAwayFromRad = false;
            // The dead mode keeps the same parsed vulnerability as the other four modes.
            mode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            mode.XFollowRad = false;
            mode.XReverseAtEdge = false;
            mode.XReverseAtScreenEdge = false;
            mode.XReverseOnCollision = false;
            mode.XReverseOnDamage = false;
            mode.XReverseOnHitRad = false;
            mode.XSinPeriod = 0f;
            mode.XSinRadius = 0f;
            mode.XSpeed = 12f;
            mode.XSpeedMax = 12f;
            mode.YFollowRad = false;
            mode.YReverseAtEdge = false;
            mode.YReverseAtScreenEdge = false;
            mode.YReverseOnCollision = false;
            mode.YReverseOnDamage = false;
            mode.YReverseOnHitRad = false;
            mode.YSinPeriod = 0f;
            mode.YSinRadius = 0f;
            mode.YSpeed = 3f;
            mode.YSpeedMax = 0f;
            mode.AlwaysFaceRight = false;
            mode.IsLightSource = false;

            // This is the last counter added, making five per-mode keys alongside the four general
            // ones.
            enemy.Counters.Add("modedeadcount", 0);
            enemy.Modes.Add(mode);


            // The enemy is returned with all five modes and nine counters in place. The method
            // keeps no reference to it.
            return enemy;
        }
    } // ends RosterSetup
}
