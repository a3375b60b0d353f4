/*
 * Builds one enemy definition by filling a new Enemy field by field and attaching seven EnemyMode
 * objects that form a small state graph keyed by mode ID strings. The modes refer to each other
 * only through string fields such as AfterXMilliseconds, OnDamaged and OnXPixelsFromRad, so a typo
 * in an ID breaks a link with no compile error. The first three modes (idle, evilIdle, evilJump)
 * are vulnerable and each names land on damage. Land leads through spawnCloud into a loop between
 * happyIdleA and happyIdleB that never points back. Each mode also registers its own counter next
 * to four shared counters, and the finished Enemy is returned to the caller.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// The graphics device is used only by the spritesheet loader on the first setting line.
        /// Everything else is built from local variables, so each call produces a separate Enemy
        /// with a newly created Modes list and the same fixed settings. Nothing is read from input
        /// other than the XML asset path.
        /// </summary>
        public static Enemy GetwillSound_oilBird(GraphicsDevice graphics)
        {
            // Every setting below goes straight onto this instance. Counters is added to further
            // down without being created in this method, so a newly constructed Enemy must already
            // carry that collection or the first Add call fails.
            Enemy enemy = new Enemy();
            // The same XML path is used twice, here for the spritesheet and on the next line for
            // the animation helper, so renaming the asset means changing both strings. The doubled
            // backslash is the C# escape for a single path separator.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\willSound_bird.xml");
            enemy.animationHelper = new AnimationHelper("animations\\willSound_bird.xml", String.Empty);
            enemy.OverrideWidth = 80;
            enemy.OverrideHeight = -1;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;
            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = false;
            // The 25 hit points pair with the per-mode Vulnerability values set further down. Only
            // idle, evilIdle and evilJump parse to vulnerable; land, spawnCloud, happyIdleA and
            // happyIdleB all parse to invulnerableignoreeverything.
            enemy.MaxHitPoints = 25;
            enemy.ShakeScreenOnDeath = false;
            enemy.DamagePoints = 1;
            // Of the four touch-damage flags only TouchDamageBottom is true, so the DamagePoints
            // value of 1 set just above is paired with that single side.
            enemy.TouchDamageTop = false;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = false;
            enemy.TouchDamageBack = false;
            // Enum.Parse with ignoreCase set to true matches the text against the member names
            // regardless of case. It throws ArgumentException if no member matches, so a
            // misspelled literal fails when this method runs, not when it compiles. The same
            // pattern is repeated for every mode's Vulnerability.
            enemy.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "None", true);
            enemy.DrainDamage = 0;
            enemy.DrainDamageInterval = 1000;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = "bird";
            // Gravity is switched on here and again in all seven modes. Turning it off
            // consistently therefore means editing the enemy setting and each mode's HasGravity
            // line.
            enemy.HasGravity = true;
            enemy.Mass = 12;
            enemy.DamageEffect = "None";
            enemy.DamageSound = "damage";
            enemy.DeathSound = "smallDeath";
            // The death spawn string is the same value that spawnCloud uses for its timed spawn
            // further down. Both places name the same target, so changing what this enemy releases
            // means editing both strings.
            enemy.SpawnOnDeath = "enemies:2002";
            enemy.SpawnOnDeathDirection = "same";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;
            // Modes starts empty and is filled in declaration order: idle first, then evilIdle,
            // evilJump, land, spawnCloud, happyIdleA and happyIdleB last. Every link set in this
            // method uses ID strings rather than list positions.
            enemy.Modes = new List<EnemyMode>();
            // These four counters are registered before any mode exists. Each mode then adds its
            // own counter named "mode" plus its lowercased ID plus "count"; for example, ID
            // happyIdleA gives modehappyidleacount. Renaming a mode ID keeps this pattern only if
            // its counter key is renamed the same way.
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);
            // First mode, ID idle, a still and vulnerable state. Its AfterXMillisecondsValue of 1
            // names evilIdle and is the smallest such value here; the next smallest is 50 in
            // spawnCloud.
            EnemyMode enemyMode = new EnemyMode();
            enemyMode.ActAsCollisionTile = false;
            enemyMode.AfterXMilliseconds = "evilIdle";
            enemyMode.AfterXMillisecondsValue = 1;
            enemyMode.AlwaysFaceLeft = false;
            enemyMode.AlwaysFaceRad = false;
            enemyMode.AnimationName = "evilIdle";
            enemyMode.HasGravity = true;
            enemyMode.ID = "idle";
            enemyMode.IgnoreWorldCollisions = false;
            enemyMode.JumpForce = 0f;
            enemyMode.JumpInterval = 0;
            enemyMode.JumpTime = 0;
            enemyMode.LoopAnimation = true;
            enemyMode.MoveToDoneMode = "none";
            enemyMode.MoveToMilliseconds = 1000;
            enemyMode.MoveToX = -1;
            enemyMode.MoveToY = -1;
            enemyMode.OnAnimationEnded = "none";
            enemyMode.OnCollisionBottom = "none";
            enemyMode.OnCollisionLeft = "none";
            enemyMode.OnCollisionRight = "none";
            enemyMode.OnCollisionTop = "none";
            enemyMode.OnCondition = "none";
            enemyMode.OnConditionCounter = "none";
            // Only this mode sets OnConditionOperator to greater than. Its OnCondition and
            // OnConditionCounter stay none, as they do in every other mode.
            enemyMode.OnConditionOperator = "greater than";
            enemyMode.OnConditionValue = 0;
            // Damage names land here and in evilIdle and evilJump, the three vulnerable modes.
            // Land and the three modes after it set OnDamaged to none.
            enemyMode.OnDamaged = "land";
            enemyMode.OnHitByRad = "";
            enemyMode.OnHitPointPercent = "none";
            enemyMode.OnHitPointPercentValue = 0;
            enemyMode.OnHitRad = "none";
            enemyMode.OnXPixelsAwayRad = "none";
            enemyMode.OnXPixelsAwayRadBack = true;
            enemyMode.OnXPixelsAwayRadFront = true;
            enemyMode.OnXPixelsAwayRadValue = 0;
            enemyMode.OnXPixelsFromRad = "none";
            enemyMode.OnXPixelsFromRadBack = true;
            enemyMode.OnXPixelsFromRadFront = true;
            enemyMode.OnXPixelsFromRadValue = 0;
            enemyMode.OnYPixelsAwayRad = "none";
            enemyMode.OnYPixelsAwayRadAbove = true;
            enemyMode.OnYPixelsAwayRadBelow = true;
            enemyMode.OnYPixelsAwayRadValue = 0;
            enemyMode.OnYPixelsFromRad = "none";
            enemyMode.OnYPixelsFromRadAbove = true;
            enemyMode.OnYPixelsFromRadBelow = true;
            enemyMode.OnYPixelsFromRadValue = 0;
            enemyMode.SpawnAfterXMilliseconds = "none";
            enemyMode.SpawnAfterXMillisecondsDirection = "same";
            enemyMode.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode.SpawnAfterXMillisecondsSound = "None";
            enemyMode.SpawnAfterXMillisecondsValue = 2500;
            enemyMode.SpawnAfterXMillisecondsX = -1;
            enemyMode.SpawnAfterXMillisecondsY = -1;
            enemyMode.TurnAwayFromRad = false;
            enemyMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            enemyMode.XFollowRad = false;
            enemyMode.XReverseAtEdge = false;
            enemyMode.XReverseAtScreenEdge = false;
            enemyMode.XReverseOnCollision = false;
            enemyMode.XReverseOnDamage = false;
            enemyMode.XReverseOnHitRad = false;
            enemyMode.XSinPeriod = 0f;
            enemyMode.XSinRadius = 0f;
            enemyMode.XSpeed = 0f;
            enemyMode.XSpeedMax = 0f;
            enemyMode.YFollowRad = false;
            enemyMode.YReverseAtEdge = false;
            enemyMode.YReverseAtScreenEdge = false;
            enemyMode.YReverseOnCollision = false;
            enemyMode.YReverseOnDamage = false;
            enemyMode.YReverseOnHitRad = false;
            enemyMode.YSinPeriod = 0f;
            enemyMode.YSinRadius = 0f;
            enemyMode.YSpeed = 0f;
            enemyMode.YSpeedMax = 0f;
            enemyMode.AlwaysFaceRight = false;
            enemyMode.IsLightSource = false;
            // Each mode's counter is registered after its settings are filled and just before the
            // mode joins Modes. The same order repeats for every mode below.
            enemy.Counters.Add("modeidlecount", 0);
            enemy.Modes.Add(enemyMode);
            // Second mode, ID evilIdle: it has no speed or jump values, and AlwaysFaceRad is true.
            // It can leave for evilJump by two routes that both name evilJump: a timer value of
            // 3000 and the OnXPixelsFromRad check with value 350.
            EnemyMode enemyMode1 = new EnemyMode();
            enemyMode1.ActAsCollisionTile = false;
            enemyMode1.AfterXMilliseconds = "evilJump";
            enemyMode1.AfterXMillisecondsValue = 3000;
            enemyMode1.AlwaysFaceLeft = false;
            enemyMode1.AlwaysFaceRad = true;
            enemyMode1.AnimationName = "evilIdle";
            enemyMode1.HasGravity = true;
            enemyMode1.ID = "evilIdle";
            enemyMode1.IgnoreWorldCollisions = false;
            enemyMode1.JumpForce = 0f;
            enemyMode1.JumpInterval = 0;
            enemyMode1.JumpTime = 0;
            enemyMode1.LoopAnimation = true;
            enemyMode1.MoveToDoneMode = "none";
            enemyMode1.MoveToMilliseconds = 1000;
            enemyMode1.MoveToX = -1;
            enemyMode1.MoveToY = -1;
            enemyMode1.OnAnimationEnded = "none";
            enemyMode1.OnCollisionBottom = "none";
            enemyMode1.OnCollisionLeft = "none";
            enemyMode1.OnCollisionRight = "none";
            enemyMode1.OnCollisionTop = "none";
            enemyMode1.OnCondition = "none";
            enemyMode1.OnConditionCounter = "none";
            enemyMode1.OnConditionOperator = "none";
            enemyMode1.OnConditionValue = 0;
            enemyMode1.OnDamaged = "land";
            enemyMode1.OnHitByRad = "";
            enemyMode1.OnHitPointPercent = "none";
            // OnHitPointPercentValue is 100 here, but OnHitPointPercent stays none, so no mode ID
            // is attached to that threshold.
            enemyMode1.OnHitPointPercentValue = 100;
            enemyMode1.OnHitRad = "none";
            enemyMode1.OnXPixelsAwayRad = "none";
            enemyMode1.OnXPixelsAwayRadBack = true;
            enemyMode1.OnXPixelsAwayRadFront = true;
            enemyMode1.OnXPixelsAwayRadValue = 0;
            enemyMode1.OnXPixelsFromRad = "evilJump";
            // Both Back and Front are true, so the 350 distance check set on the next lines is
            // configured for either side, matching the defaults every other mode carries.
            enemyMode1.OnXPixelsFromRadBack = true;
            enemyMode1.OnXPixelsFromRadFront = true;
            enemyMode1.OnXPixelsFromRadValue = 350;
            enemyMode1.OnYPixelsAwayRad = "none";
            enemyMode1.OnYPixelsAwayRadAbove = true;
            enemyMode1.OnYPixelsAwayRadBelow = true;
            enemyMode1.OnYPixelsAwayRadValue = 0;
            enemyMode1.OnYPixelsFromRad = "none";
            enemyMode1.OnYPixelsFromRadAbove = true;
            enemyMode1.OnYPixelsFromRadBelow = true;
            enemyMode1.OnYPixelsFromRadValue = 0;
            enemyMode1.SpawnAfterXMilliseconds = "none";
            enemyMode1.SpawnAfterXMillisecondsDirection = "none";
            enemyMode1.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode1.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode1.SpawnAfterXMillisecondsSound = "none";
            enemyMode1.SpawnAfterXMillisecondsValue = 2500;
            enemyMode1.SpawnAfterXMillisecondsX = -1;
            enemyMode1.SpawnAfterXMillisecondsY = -1;
            enemyMode1.TurnAwayFromRad = false;
            enemyMode1.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            enemyMode1.XFollowRad = false;
            enemyMode1.XReverseAtEdge = false;
            enemyMode1.XReverseAtScreenEdge = false;
            enemyMode1.XReverseOnCollision = false;
            enemyMode1.XReverseOnDamage = false;
            enemyMode1.XReverseOnHitRad = false;
            enemyMode1.XSinPeriod = 0f;
            enemyMode1.XSinRadius = 0f;
            enemyMode1.XSpeed = 0f;
            enemyMode1.XSpeedMax = 0f;
            enemyMode1.YFollowRad = false;
            enemyMode1.YReverseAtEdge = false;
            enemyMode1.YReverseAtScreenEdge = false;
            enemyMode1.YReverseOnCollision = false;
            enemyMode1.YReverseOnDamage = false;
            enemyMode1.YReverseOnHitRad = false;
            enemyMode1.YSinPeriod = 0f;
            enemyMode1.YSinRadius = 0f;
            enemyMode1.YSpeed = 0f;
            enemyMode1.YSpeedMax = 0f;
            enemyMode1.AlwaysFaceRight = false;
            enemyMode1.IsLightSource = false;
            enemy.Counters.Add("modeevilidlecount", 0);
            enemy.Modes.Add(enemyMode1);
            // Third mode, ID evilJump, with animation fly. It is the only mode with nonzero motion
            // values, and after 7000 it names evilIdle, closing a loop. Going by the timer values
            // alone, one evilIdle-to-evilJump-and-back cycle is 3000 + 7000 = 10000 ms, shorter
            // whenever the 350 distance trigger in evilIdle names evilJump first.
            EnemyMode enemyMode2 = new EnemyMode();
            enemyMode2.ActAsCollisionTile = false;
            enemyMode2.AfterXMilliseconds = "evilIdle";
            enemyMode2.AfterXMillisecondsValue = 7000;
            enemyMode2.AlwaysFaceLeft = false;
            enemyMode2.AlwaysFaceRad = true;
            enemyMode2.AnimationName = "fly";
            enemyMode2.HasGravity = true;
            enemyMode2.ID = "evilJump";
            enemyMode2.IgnoreWorldCollisions = false;
            // JumpInterval 350 happens to equal evilIdle's OnXPixelsFromRadValue of 350, but they
            // are separate fields with no link in this code. Changing one does not change the
            // other.
            enemyMode2.JumpForce = 60f;
            enemyMode2.JumpInterval = 350;
            enemyMode2.JumpTime = 0;
            enemyMode2.LoopAnimation = true;
            enemyMode2.MoveToDoneMode = "none";
            enemyMode2.MoveToMilliseconds = 1000;
            enemyMode2.MoveToX = -1;
            enemyMode2.MoveToY = -1;
            enemyMode2.OnAnimationEnded = "none";
            enemyMode2.OnCollisionBottom = "none";
            enemyMode2.OnCollisionLeft = "none";
            enemyMode2.OnCollisionRight = "none";
            enemyMode2.OnCollisionTop = "none";
            enemyMode2.OnCondition = "none";
            enemyMode2.OnConditionCounter = "none";
            enemyMode2.OnConditionOperator = "none";
            enemyMode2.OnConditionValue = 0;
            enemyMode2.OnDamaged = "land";
            enemyMode2.OnHitByRad = "";
            enemyMode2.OnHitPointPercent = "none";
            enemyMode2.OnHitPointPercentValue = 0;
            enemyMode2.OnHitRad = "none";
            enemyMode2.OnXPixelsAwayRad = "none";
            enemyMode2.OnXPixelsAwayRadBack = true;
            enemyMode2.OnXPixelsAwayRadFront = true;
            enemyMode2.OnXPixelsAwayRadValue = 0;
            enemyMode2.OnXPixelsFromRad = "none";
            enemyMode2.OnXPixelsFromRadBack = true;
            enemyMode2.OnXPixelsFromRadFront = true;
            enemyMode2.OnXPixelsFromRadValue = 0;
            enemyMode2.OnYPixelsAwayRad = "none";
            enemyMode2.OnYPixelsAwayRadAbove = true;
            enemyMode2.OnYPixelsAwayRadBelow = true;
            enemyMode2.OnYPixelsAwayRadValue = 0;
            enemyMode2.OnYPixelsFromRad = "none";
            enemyMode2.OnYPixelsFromRadAbove = true;
            enemyMode2.OnYPixelsFromRadBelow = true;
            enemyMode2.OnYPixelsFromRadValue = 0;
            enemyMode2.SpawnAfterXMilliseconds = "none";
            enemyMode2.SpawnAfterXMillisecondsDirection = "none";
            enemyMode2.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode2.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode2.SpawnAfterXMillisecondsSound = "none";
            enemyMode2.SpawnAfterXMillisecondsValue = 2500;
            enemyMode2.SpawnAfterXMillisecondsX = -1;
            enemyMode2.SpawnAfterXMillisecondsY = -1;
            enemyMode2.TurnAwayFromRad = false;
            enemyMode2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            enemyMode2.XFollowRad = false;
            enemyMode2.XReverseAtEdge = false;
            enemyMode2.XReverseAtScreenEdge = false;
            enemyMode2.XReverseOnCollision = false;
            enemyMode2.XReverseOnDamage = false;
            enemyMode2.XReverseOnHitRad = false;
            enemyMode2.XSinPeriod = 0f;
            enemyMode2.XSinRadius = 0f;
            // XSpeed 20 with YSpeed -5 are the only nonzero speeds in the method. Both XSpeedMax
            // and YSpeedMax stay 0 here as everywhere else, and the signs are stored exactly as
            // written.
            enemyMode2.XSpeed = 20f;
            enemyMode2.XSpeedMax = 0f;
            enemyMode2.YFollowRad = false;
            enemyMode2.YReverseAtEdge = false;
            enemyMode2.YReverseAtScreenEdge = false;
            enemyMode2.YReverseOnCollision = false;
            enemyMode2.YReverseOnDamage = false;
            enemyMode2.YReverseOnHitRad = false;
            enemyMode2.YSinPeriod = 0f;
            enemyMode2.YSinRadius = 0f;
            enemyMode2.YSpeed = -5f;
            enemyMode2.YSpeedMax = 0f;
            enemyMode2.AlwaysFaceRight = false;
            enemyMode2.IsLightSource = false;
            enemy.Counters.Add("modeeviljumpcount", 0);
            enemy.Modes.Add(enemyMode2);
            // Fourth mode, ID land. In this method it is named only by the OnDamaged fields of the
            // three vulnerable modes. It sets OnDamaged to none, turns AlwaysFaceRad off, and
            // after 2000 names spawnCloud.
            EnemyMode enemyMode3 = new EnemyMode();
            enemyMode3.ActAsCollisionTile = false;
            enemyMode3.AfterXMilliseconds = "spawnCloud";
            enemyMode3.AfterXMillisecondsValue = 2000;
            enemyMode3.AlwaysFaceLeft = false;
            enemyMode3.AlwaysFaceRad = false;
            enemyMode3.AnimationName = "land";
            enemyMode3.HasGravity = true;
            enemyMode3.ID = "land";
            enemyMode3.IgnoreWorldCollisions = false;
            enemyMode3.JumpForce = 0f;
            enemyMode3.JumpInterval = 0;
            enemyMode3.JumpTime = 0;
            enemyMode3.LoopAnimation = true;
            enemyMode3.MoveToDoneMode = "none";
            enemyMode3.MoveToMilliseconds = 1000;
            enemyMode3.MoveToX = -1;
            enemyMode3.MoveToY = -1;
            enemyMode3.OnAnimationEnded = "none";
            enemyMode3.OnCollisionBottom = "none";
            enemyMode3.OnCollisionLeft = "none";
            enemyMode3.OnCollisionRight = "none";
            enemyMode3.OnCollisionTop = "none";
            enemyMode3.OnCondition = "none";
            enemyMode3.OnConditionCounter = "none";
            enemyMode3.OnConditionOperator = "none";
            enemyMode3.OnConditionValue = 0;
            enemyMode3.OnDamaged = "none";
            enemyMode3.OnHitByRad = "";
            enemyMode3.OnHitPointPercent = "none";
            enemyMode3.OnHitPointPercentValue = 0;
            enemyMode3.OnHitRad = "none";
            enemyMode3.OnXPixelsAwayRad = "none";
            enemyMode3.OnXPixelsAwayRadBack = true;
            enemyMode3.OnXPixelsAwayRadFront = true;
            enemyMode3.OnXPixelsAwayRadValue = 0;
            enemyMode3.OnXPixelsFromRad = "none";
            enemyMode3.OnXPixelsFromRadBack = true;
            enemyMode3.OnXPixelsFromRadFront = true;
            enemyMode3.OnXPixelsFromRadValue = 0;
            enemyMode3.OnYPixelsAwayRad = "none";
            enemyMode3.OnYPixelsAwayRadAbove = true;
            enemyMode3.OnYPixelsAwayRadBelow = true;
            enemyMode3.OnYPixelsAwayRadValue = 0;
            enemyMode3.OnYPixelsFromRad = "none";
            enemyMode3.OnYPixelsFromRadAbove = true;
            enemyMode3.OnYPixelsFromRadBelow = true;
            enemyMode3.OnYPixelsFromRadValue = 0;
            enemyMode3.SpawnAfterXMilliseconds = "none";
            enemyMode3.SpawnAfterXMillisecondsDirection = "none";
            enemyMode3.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode3.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode3.SpawnAfterXMillisecondsSound = "none";
            enemyMode3.SpawnAfterXMillisecondsValue = 2500;
            enemyMode3.SpawnAfterXMillisecondsX = -1;
            enemyMode3.SpawnAfterXMillisecondsY = -1;
            enemyMode3.TurnAwayFromRad = false;
            // From here on every mode parses invulnerableignoreeverything. Once land is entered,
            // none of the remaining four modes is vulnerable, and the 25 hit points set on the
            // enemy are paired only with the first three modes.
            enemyMode3.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
            enemyMode3.XFollowRad = false;
            enemyMode3.XReverseAtEdge = false;
            enemyMode3.XReverseAtScreenEdge = false;
            enemyMode3.XReverseOnCollision = false;
            enemyMode3.XReverseOnDamage = false;
            enemyMode3.XReverseOnHitRad = false;
            enemyMode3.XSinPeriod = 0f;
            enemyMode3.XSinRadius = 0f;
            enemyMode3.XSpeed = 0f;
            enemyMode3.XSpeedMax = 0f;
            enemyMode3.YFollowRad = false;
            enemyMode3.YReverseAtEdge = false;
            enemyMode3.YReverseAtScreenEdge = false;
            enemyMode3.YReverseOnCollision = false;
            enemyMode3.YReverseOnDamage = false;
            enemyMode3.YReverseOnHitRad = false;
            enemyMode3.YSinPeriod = 0f;
            enemyMode3.YSinRadius = 0f;
            enemyMode3.YSpeed = 0f;
            enemyMode3.YSpeedMax = 0f;
            enemyMode3.AlwaysFaceRight = false;
            enemyMode3.IsLightSource = false;
            enemy.Counters.Add("modelandcount", 0);
            enemy.Modes.Add(enemyMode3);
            // Fifth mode, ID spawnCloud, which keeps the land animation. It carries the only timed
            // spawn in this method, enemies:2002 with sound jetpack, and after 50 it names
            // happyIdleA.
            EnemyMode enemyMode4 = new EnemyMode();
            enemyMode4.ActAsCollisionTile = false;
            enemyMode4.AfterXMilliseconds = "happyIdleA";
            enemyMode4.AfterXMillisecondsValue = 50;
            enemyMode4.AlwaysFaceLeft = false;
            enemyMode4.AlwaysFaceRad = false;
            enemyMode4.AnimationName = "land";
            enemyMode4.HasGravity = true;
            enemyMode4.ID = "spawnCloud";
            enemyMode4.IgnoreWorldCollisions = false;
            enemyMode4.JumpForce = 0f;
            enemyMode4.JumpInterval = 0;
            enemyMode4.JumpTime = 0;
            enemyMode4.LoopAnimation = true;
            enemyMode4.MoveToDoneMode = "none";
            enemyMode4.MoveToMilliseconds = 1000;
            enemyMode4.MoveToX = -1;
            enemyMode4.MoveToY = -1;
            enemyMode4.OnAnimationEnded = "none";
            enemyMode4.OnCollisionBottom = "none";
            enemyMode4.OnCollisionLeft = "none";
            enemyMode4.OnCollisionRight = "none";
            enemyMode4.OnCollisionTop = "none";
            enemyMode4.OnCondition = "none";
            enemyMode4.OnConditionCounter = "none";
            enemyMode4.OnConditionOperator = "none";
            enemyMode4.OnConditionValue = 0;
            enemyMode4.OnDamaged = "none";
            enemyMode4.OnHitByRad = "";
            enemyMode4.OnHitPointPercent = "none";
            enemyMode4.OnHitPointPercentValue = 0;
            enemyMode4.OnHitRad = "none";
            enemyMode4.OnXPixelsAwayRad = "none";
            enemyMode4.OnXPixelsAwayRadBack = true;
            enemyMode4.OnXPixelsAwayRadFront = true;
            enemyMode4.OnXPixelsAwayRadValue = 0;
            enemyMode4.OnXPixelsFromRad = "none";
            enemyMode4.OnXPixelsFromRadBack = true;
            enemyMode4.OnXPixelsFromRadFront = true;
            enemyMode4.OnXPixelsFromRadValue = 0;
            enemyMode4.OnYPixelsAwayRad = "none";
            enemyMode4.OnYPixelsAwayRadAbove = true;
            enemyMode4.OnYPixelsAwayRadBelow = true;
            enemyMode4.OnYPixelsAwayRadValue = 0;
            enemyMode4.OnYPixelsFromRad = "none";
            enemyMode4.OnYPixelsFromRadAbove = true;
            enemyMode4.OnYPixelsFromRadBelow = true;
            enemyMode4.OnYPixelsFromRadValue = 0;
            enemyMode4.SpawnAfterXMilliseconds = "enemies:2002";
            enemyMode4.SpawnAfterXMillisecondsDirection = "same";
            enemyMode4.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode4.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode4.SpawnAfterXMillisecondsSound = "jetpack";
            // The spawn value of 27 is below this mode's own AfterXMillisecondsValue of 50. By
            // these values the spawn is due before the switch to happyIdleA; raising it above 50
            // would put the switch first.
            enemyMode4.SpawnAfterXMillisecondsValue = 27;
            enemyMode4.SpawnAfterXMillisecondsX = -1;
            enemyMode4.SpawnAfterXMillisecondsY = -1;
            enemyMode4.TurnAwayFromRad = false;
            enemyMode4.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
            enemyMode4.XFollowRad = false;
            enemyMode4.XReverseAtEdge = false;
            enemyMode4.XReverseAtScreenEdge = false;
            enemyMode4.XReverseOnCollision = false;
            enemyMode4.XReverseOnDamage = false;
            enemyMode4.XReverseOnHitRad = false;
            enemyMode4.XSinPeriod = 0f;
            enemyMode4.XSinRadius = 0f;
            enemyMode4.XSpeed = 0f;
            enemyMode4.XSpeedMax = 0f;
            enemyMode4.YFollowRad = false;
            enemyMode4.YReverseAtEdge = false;
            enemyMode4.YReverseAtScreenEdge = false;
            enemyMode4.YReverseOnCollision = false;
            enemyMode4.YReverseOnDamage = false;
            enemyMode4.YReverseOnHitRad = false;
            enemyMode4.YSinPeriod = 0f;
            enemyMode4.YSinRadius = 0f;
            enemyMode4.YSpeed = 0f;
            enemyMode4.YSpeedMax = 0f;
            enemyMode4.AlwaysFaceRight = false;
            enemyMode4.IsLightSource = false;
            enemy.Counters.Add("modespawncloudcount", 0);
            enemy.Modes.Add(enemyMode4);
            // Sixth mode, ID happyIdleA with animation idle. It and happyIdleB below, with
            // animation idle2, each name the other after 5500. By the timers they alternate every
            // 5500 ms, an 11000 ms full cycle, and no field in either names idle, evilIdle or
            // evilJump.
            EnemyMode enemyMode5 = new EnemyMode();
            enemyMode5.ActAsCollisionTile = false;
            enemyMode5.AfterXMilliseconds = "happyIdleB";
            enemyMode5.AfterXMillisecondsValue = 5500;
            enemyMode5.AlwaysFaceLeft = false;
            enemyMode5.AlwaysFaceRad = false;
            enemyMode5.AnimationName = "idle";
            enemyMode5.HasGravity = true;
            enemyMode5.ID = "happyIdleA";
            enemyMode5.IgnoreWorldCollisions = false;
            enemyMode5.JumpForce = 0f;
            enemyMode5.JumpInterval = 0;
            enemyMode5.JumpTime = 0;
            enemyMode5.LoopAnimation = true;
            enemyMode5.MoveToDoneMode = "none";
            enemyMode5.MoveToMilliseconds = 1000;
            enemyMode5.MoveToX = -1;
            enemyMode5.MoveToY = -1;
            enemyMode5.OnAnimationEnded = "none";
            enemyMode5.OnCollisionBottom = "none";
            enemyMode5.OnCollisionLeft = "none";
            enemyMode5.OnCollisionRight = "none";
            enemyMode5.OnCollisionTop = "none";
            enemyMode5.OnCondition = "none";
            enemyMode5.OnConditionCounter = "none";
            enemyMode5.OnConditionOperator = "none";
            enemyMode5.OnConditionValue = 0;
            enemyMode5.OnDamaged = "none";
            enemyMode5.OnHitByRad = "";
            enemyMode5.OnHitPointPercent = "none";
            enemyMode5.OnHitPointPercentValue = 0;
            enemyMode5.OnHitRad = "none";
            enemyMode5.OnXPixelsAwayRad = "none";
            enemyMode5.OnXPixelsAwayRadBack = true;
            enemyMode5.OnXPixelsAwayRadFront = true;
            enemyMode5.OnXPixelsAwayRadValue = 0;
            enemyMode5.OnXPixelsFromRad = "none";
            enemyMode5.OnXPixelsFromRadBack = true;
            enemyMode5.OnXPixelsFromRadFront = true;
            enemyMode5.OnXPixelsFromRadValue = 0;
            enemyMode5.OnYPixelsAwayRad = "none";
            enemyMode5.OnYPixelsAwayRadAbove = true;
            enemyMode5.OnYPixelsAwayRadBelow = true;
            enemyMode5.OnYPixelsAwayRadValue = 0;
            enemyMode5.OnYPixelsFromRad = "none";
            enemyMode5.OnYPixelsFromRadAbove = true;
            enemyMode5.OnYPixelsFromRadBelow = true;
            enemyMode5.OnYPixelsFromRadValue = 0;
            enemyMode5.SpawnAfterXMilliseconds = "none";
            enemyMode5.SpawnAfterXMillisecondsDirection = "none";
            enemyMode5.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode5.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode5.SpawnAfterXMillisecondsSound = "none";
            enemyMode5.SpawnAfterXMillisecondsValue = 2500;
            enemyMode5.SpawnAfterXMillisecondsX = -1;
            enemyMode5.SpawnAfterXMillisecondsY = -1;
            enemyMode5.TurnAwayFromRad = false;
            enemyMode5.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
            enemyMode5.XFollowRad = false;
            enemyMode5.XReverseAtEdge = false;
            enemyMode5.XReverseAtScreenEdge = false;
            enemyMode5.XReverseOnCollision = false;
            enemyMode5.XReverseOnDamage = false;
            enemyMode5.XReverseOnHitRad = false;
            enemyMode5.XSinPeriod = 0f;
            enemyMode5.XSinRadius = 0f;
            enemyMode5.XSpeed = 0f;
            enemyMode5.XSpeedMax = 0f;
            enemyMode5.YFollowRad = false;
            enemyMode5.YReverseAtEdge = false;
            enemyMode5.YReverseAtScreenEdge = false;
            enemyMode5.YReverseOnCollision = false;
            enemyMode5.YReverseOnDamage = false;
            enemyMode5.YReverseOnHitRad = false;
            enemyMode5.YSinPeriod = 0f;
            enemyMode5.YSinRadius = 0f;
            enemyMode5.YSpeed = 0f;
            enemyMode5.YSpeedMax = 0f;
            enemyMode5.AlwaysFaceRight = false;
            enemyMode5.IsLightSource = false;
            enemy.Counters.Add("modehappyidleacount", 0);
            enemy.Modes.Add(enemyMode5);
            EnemyMode enemyMode6 = new EnemyMode();
            enemyMode6.ActAsCollisionTile = false;
            // Pointing back to happyIdleA closes the final loop. No string in land, spawnCloud,
            // happyIdleA or happyIdleB names any of the three vulnerable modes, so the links set
            // here give no route back to them.
            enemyMode6.AfterXMilliseconds = "happyIdleA";
            enemyMode6.AfterXMillisecondsValue = 5500;
            enemyMode6.AlwaysFaceLeft = false;
            enemyMode6.AlwaysFaceRad = false;
            enemyMode6.AnimationName = "idle2";
            enemyMode6.HasGravity = true;
            enemyMode6.ID = "happyIdleB";
            enemyMode6.IgnoreWorldCollisions = false;
            enemyMode6.JumpForce = 0f;
            enemyMode6.JumpInterval = 0;
            enemyMode6.JumpTime = 0;
            enemyMode6.LoopAnimation = true;
            enemyMode6.MoveToDoneMode = "none";
            enemyMode6.MoveToMilliseconds = 1000;
            enemyMode6.MoveToX = -1;
            enemyMode6.MoveToY = -1;
            enemyMode6.OnAnimationEnded = "none";
            enemyMode6.OnCollisionBottom = "none";
            enemyMode6.OnCollisionLeft = "none";
            enemyMode6.OnCollisionRight = "none";
            enemyMode6.OnCollisionTop = "none";
            enemyMode6.OnCondition = "none";
            enemyMode6.OnConditionCounter = "none";
            enemyMode6.OnConditionOperator = "none";
            enemyMode6.OnConditionValue = 0;
            enemyMode6.OnDamaged = "none";
            enemyMode6.OnHitByRad = "";
            enemyMode6.OnHitPointPercent = "none";
            enemyMode6.OnHitPointPercentValue = 0;
            enemyMode6.OnHitRad = "none";
            enemyMode6.OnXPixelsAwayRad = "none";
            enemyMode6.OnXPixelsAwayRadBack = true;
            enemyMode6.OnXPixelsAwayRadFront = true;
            enemyMode6.OnXPixelsAwayRadValue = 0;
            enemyMode6.OnXPixelsFromRad = "none";
            enemyMode6.OnXPixelsFromRadBack = true;
            enemyMode6.OnXPixelsFromRadFront = true;
            enemyMode6.OnXPixelsFromRadValue = 0;
            enemyMode6.OnYPixelsAwayRad = "none";
            enemyMode6.OnYPixelsAwayRadAbove = true;
            enemyMode6.OnYPixelsAwayRadBelow = true;
            enemyMode6.OnYPixelsAwayRadValue = 0;
            enemyMode6.OnYPixelsFromRad = "none";
            enemyMode6.OnYPixelsFromRadAbove = true;
            enemyMode6.OnYPixelsFromRadBelow = true;
            enemyMode6.OnYPixelsFromRadValue = 0;
            enemyMode6.SpawnAfterXMilliseconds = "none";
            enemyMode6.SpawnAfterXMillisecondsDirection = "none";
            enemyMode6.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode6.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode6.SpawnAfterXMillisecondsSound = "none";
            enemyMode6.SpawnAfterXMillisecondsValue = 2500;
            enemyMode6.SpawnAfterXMillisecondsX = -1;
            enemyMode6.SpawnAfterXMillisecondsY = -1;
            enemyMode6.TurnAwayFromRad = false;
            enemyMode6.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
            enemyMode6.XFollowRad = false;
            enemyMode6.XReverseAtEdge = false;
            enemyMode6.XReverseAtScreenEdge = false;
            enemyMode6.XReverseOnCollision = false;
            enemyMode6.XReverseOnDamage = false;
            enemyMode6.XReverseOnHitRad = false;
            enemyMode6.XSinPeriod = 0f;
            enemyMode6.XSinRadius = 0f;
            enemyMode6.XSpeed = 0f;
            enemyMode6.XSpeedMax = 0f;
            enemyMode6.YFollowRad = false;
            enemyMode6.YReverseAtEdge = false;
            enemyMode6.YReverseAtScreenEdge = false;
            enemyMode6.YReverseOnCollision = false;
            enemyMode6.YReverseOnDamage = false;
            enemyMode6.YReverseOnHitRad = false;
            enemyMode6.YSinPeriod = 0f;
            enemyMode6.YSinRadius = 0f;
            enemyMode6.YSpeed = 0f;
            enemyMode6.YSpeedMax = 0f;
            enemyMode6.AlwaysFaceRight = false;
            enemyMode6.IsLightSource = false;
            enemy.Counters.Add("modehappyidlebcount", 0);
            enemy.Modes.Add(enemyMode6);
            // The Enemy is returned holding seven modes and eleven counters: four shared counters
            // plus one per mode.
            return enemy;
        }
    }
}
