/*
 * Builds three enemy templates from fixed data: a slow glowing pickup-like drainer, a short-lived
 * explosion, and a falling water drop. Each factory creates a fresh Enemy, loads its sprite sheet
 * and animation data from one XML path, sets enemy-wide stats, registers base counters, then
 * appends modes whose string fields name other modes by ID. Within each factory the modes are
 * added in a fixed order, so index 0 is always the "idle" mode and index 1 the mode it leads to.
 * No state is shared between calls; every call returns new objects built from scratch.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework;
using GameEngine.Enemies.Scrap;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Returns a two-mode enemy that drifts toward Rad at speed 2 in "idle", switches by ID to
        /// "stick" on touching Rad, moves at speed 7 there, and names "idle" again once Rad is 80
        /// pixels away on either axis.
        /// </summary>
        public static Enemy Getisotope(GraphicsDevice graphics)
        {
            Enemy enemy = new Enemy();

            // The same XML path feeds both the sprite sheet and the AnimationHelper, so a renamed
            // or moved file must be changed in both lines or the frames and animation data will
            // disagree.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, @"animations\FreeIsotope.xml");
            // The AnimationName values set on the modes ("idle" here for both) must exist in this
            // XML, since the modes refer to animations only by that string.
            enemy.animationHelper = new AnimationHelper(@"animations\FreeIsotope.xml", string.Empty);


            // The value -1 is used for these overrides and for every MoveTo and SpawnOnDeath
            // coordinate in all three factories; keep that value rather than 0 when copying a
            // template, since 0 is a different setting.
            enemy.OverrideWidth = -1;
            enemy.OverrideHeight = -1;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;
            // Both flags are false, so touching Rad does not remove this enemy by these rules; the
            // behaviour on contact comes from OnHitRad in the idle mode instead.
            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = false;
            // 14 hit points with 0 DamagePoints: this enemy takes several hits to kill yet the
            // DamagePoints setting itself deals nothing; its harm is set through DrainDamage
            // below.
            enemy.MaxHitPoints = 14;
            enemy.ShakeScreenOnDeath = false;
            enemy.DamagePoints = 0;
            // All four sides are enabled, so contact from any direction counts; the same four true
            // values appear in each factory of this file.
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true accepts any casing of the member name, but a
            // misspelt name throws ArgumentException when this factory runs, not at compile time.
            enemy.scrapType = (ScrapType)Enum.Parse(typeof(ScrapType), "LargeScrap", true);
            // Drain of 3 per interval of 50; if applied once per interval, a span of 500 would
            // total 10 ticks, or 30 points, so raising the interval lowers the rate.
            enemy.DrainDamage = 3;
            enemy.DrainDamageInterval = 50;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = "";
            // Enemy-level gravity is off here and in both modes, so this enemy's vertical motion
            // comes only from YSpeed and YFollowRad.
            enemy.HasGravity = false;
            enemy.Mass = 100f;
            // Effect and sound are named by plain strings; a name with no matching asset is not
            // checked in this method.
            enemy.DamageEffect = "ImpactSmoke";
            enemy.DamageSound = "damage";
            enemy.DeathSound = "smallDeath";
            // "none" here, with -1 coordinates and zero offsets below, leaves every spawn-on-death
            // field at the same values the other modes use for "no spawn".
            enemy.SpawnOnDeath = "none";
            enemy.SpawnOnDeathDirection = "same";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;

            // The list is created before any mode is added; each Modes.Add below appends in order,
            // which fixes the indexes 0 and 1.
            enemy.Modes = new List<EnemyMode>();

            // These four base counters are registered on every enemy built in this file; each mode
            // then adds its own key of the form "mode" + ID + "count", for example
            // "modeidlecount".
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);
            // Mode 0, ID "idle": follows Rad on both axes at speed 2, ignores world collisions,
            // glows, and names "stick" as its reaction to hitting Rad.
            EnemyMode enemyMode0 = new EnemyMode();


            enemyMode0.ActAsCollisionTile = false;
            // The action is "none", so the 1000 paired with it has nothing named to switch to.
            enemyMode0.AfterXMilliseconds = "none";
            enemyMode0.AfterXMillisecondsValue = 1000;
            enemyMode0.AlwaysFaceLeft = false;
            enemyMode0.AlwaysFaceRad = false;
            enemyMode0.AnimationName = "idle";
            enemyMode0.HasGravity = false;
            enemyMode0.ID = "idle";
            // With world collisions ignored, the collision handlers below are all "none" and this
            // mode can pass through tiles while following Rad.
            enemyMode0.IgnoreWorldCollisions = true;
            enemyMode0.JumpForce = 0f;
            enemyMode0.JumpInterval = 0;
            enemyMode0.JumpTime = 0;
            enemyMode0.LoopAnimation = true;
            enemyMode0.MoveToDoneMode = "none";
            enemyMode0.MoveToMilliseconds = 1000;
            enemyMode0.MoveToX = -1;
            enemyMode0.MoveToY = -1;
            enemyMode0.OnAnimationEnded = "none";
            enemyMode0.OnCollisionBottom = "none";
            enemyMode0.OnCollisionLeft = "none";
            enemyMode0.OnCollisionRight = "none";
            enemyMode0.OnCollisionTop = "none";
            enemyMode0.OnCondition = "none";
            enemyMode0.OnConditionCounter = "none";
            // The operator is set but OnCondition and OnConditionCounter are "none", so no counter
            // comparison is named for this mode.
            enemyMode0.OnConditionOperator = "greater than";
            enemyMode0.OnConditionValue = 0;
            enemyMode0.OnDamaged = "none";
            enemyMode0.OnHitByRad = "";
            enemyMode0.OnHitPointPercent = "none";
            enemyMode0.OnHitPointPercentValue = 0;
            // "stick" equals the ID given to mode 1 below; renaming either ID or this value breaks
            // the link between them.
            enemyMode0.OnHitRad = "stick";
            enemyMode0.OnXPixelsAwayRad = "none";
            enemyMode0.OnXPixelsAwayRadBack = true;
            enemyMode0.OnXPixelsAwayRadFront = true;
            enemyMode0.OnXPixelsAwayRadValue = 0;
            enemyMode0.OnXPixelsFromRad = "none";
            enemyMode0.OnXPixelsFromRadBack = true;
            enemyMode0.OnXPixelsFromRadFront = true;
            enemyMode0.OnXPixelsFromRadValue = 0;
            enemyMode0.OnYPixelsAwayRad = "none";
            enemyMode0.OnYPixelsAwayRadAbove = true;
            enemyMode0.OnYPixelsAwayRadBelow = true;
            enemyMode0.OnYPixelsAwayRadValue = 0;
            enemyMode0.OnYPixelsFromRad = "none";
            enemyMode0.OnYPixelsFromRadAbove = true;
            enemyMode0.OnYPixelsFromRadBelow = true;
            enemyMode0.OnYPixelsFromRadValue = 0;
            enemyMode0.SpawnAfterXMilliseconds = "none";
            enemyMode0.SpawnAfterXMillisecondsDirection = "same";
            enemyMode0.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode0.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode0.SpawnAfterXMillisecondsSound = "None";
            enemyMode0.SpawnAfterXMillisecondsValue = 1000;
            enemyMode0.SpawnAfterXMillisecondsX = -1;
            enemyMode0.SpawnAfterXMillisecondsY = -1;
            enemyMode0.TurnAwayFromRad = false;
            // Parsed case-insensitively like the scrap type; the same "vulnerable" is used for
            // both modes of this enemy and both of the explosion.
            enemyMode0.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            // Following Rad on both axes with speed 2 in each; compared with mode 1, this is the
            // slower approach used before contact.
            enemyMode0.XFollowRad = true;
            enemyMode0.XReverseAtEdge = false;
            enemyMode0.XReverseAtScreenEdge = false;
            enemyMode0.XReverseOnCollision = false;
            enemyMode0.XReverseOnDamage = false;
            enemyMode0.XReverseOnHitRad = false;
            enemyMode0.XSinPeriod = 0f;
            enemyMode0.XSinRadius = 0f;
            enemyMode0.XSpeed = 2f;
            enemyMode0.XSpeedMax = 0f;
            enemyMode0.YFollowRad = true;
            enemyMode0.YReverseAtEdge = false;
            enemyMode0.YReverseAtScreenEdge = false;
            enemyMode0.YReverseOnCollision = false;
            enemyMode0.YReverseOnDamage = false;
            enemyMode0.YReverseOnHitRad = false;
            enemyMode0.YSinPeriod = 0f;
            enemyMode0.YSinRadius = 0f;
            enemyMode0.YSpeed = 2f;
            enemyMode0.YSpeedMax = 0f;
            enemyMode0.AlwaysFaceRight = false;
            // Both modes of this enemy set IsLightSource true, unlike the other two templates in
            // this file.
            enemyMode0.IsLightSource = true;
            // Key built from the ID "idle"; the string must match the mode's ID in this pattern
            // for every mode added here.
            enemy.Counters.Add("modeidlecount", 0);
            enemy.Modes.Add(enemyMode0);

            // Mode 1, ID "stick": keeps following Rad but at speed 7 and names "idle" once Rad
            // gets 80 pixels away horizontally or vertically.
            EnemyMode enemyMode1 = new EnemyMode();


            enemyMode1.ActAsCollisionTile = false;
            enemyMode1.AfterXMilliseconds = "none";
            // AfterXMilliseconds is "none", so the value 50 here, like 1000 in mode 0, names no
            // target.
            enemyMode1.AfterXMillisecondsValue = 50;
            enemyMode1.AlwaysFaceLeft = false;
            enemyMode1.AlwaysFaceRad = false;
            enemyMode1.AnimationName = "idle";
            enemyMode1.HasGravity = false;
            // This ID is what mode 0's OnHitRad refers to; it also forms the counter key
            // "modestickcount" below.
            enemyMode1.ID = "stick";
            enemyMode1.IgnoreWorldCollisions = true;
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
            enemyMode1.OnDamaged = "none";
            enemyMode1.OnHitByRad = "";
            enemyMode1.OnHitPointPercent = "none";
            enemyMode1.OnHitPointPercentValue = 0;
            // No reaction to Rad contact here, so touching Rad again while in "stick" names no
            // further mode.
            enemyMode1.OnHitRad = "none";
            // With both Front and Back true and value 80, Rad being 80 pixels away on either side
            // horizontally names "idle", the ID of mode 0.
            enemyMode1.OnXPixelsAwayRad = "idle";
            enemyMode1.OnXPixelsAwayRadBack = true;
            enemyMode1.OnXPixelsAwayRadFront = true;
            enemyMode1.OnXPixelsAwayRadValue = 80;
            enemyMode1.OnXPixelsFromRad = "none";
            enemyMode1.OnXPixelsFromRadBack = true;
            enemyMode1.OnXPixelsFromRadFront = true;
            enemyMode1.OnXPixelsFromRadValue = 0;
            // Same rule vertically: above or below, 80 pixels away names "idle"; with both axis
            // rules set, either one alone names the return to mode 0.
            enemyMode1.OnYPixelsAwayRad = "idle";
            enemyMode1.OnYPixelsAwayRadAbove = true;
            enemyMode1.OnYPixelsAwayRadBelow = true;
            enemyMode1.OnYPixelsAwayRadValue = 80;
            enemyMode1.OnYPixelsFromRad = "none";
            enemyMode1.OnYPixelsFromRadAbove = true;
            enemyMode1.OnYPixelsFromRadBelow = true;
            enemyMode1.OnYPixelsFromRadValue = 0;
            enemyMode1.SpawnAfterXMilliseconds = "none";
            enemyMode1.SpawnAfterXMillisecondsDirection = "none";
            enemyMode1.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode1.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode1.SpawnAfterXMillisecondsSound = "none";
            enemyMode1.SpawnAfterXMillisecondsValue = 1000;
            enemyMode1.SpawnAfterXMillisecondsX = -1;
            enemyMode1.SpawnAfterXMillisecondsY = -1;
            enemyMode1.TurnAwayFromRad = false;
            enemyMode1.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            enemyMode1.XFollowRad = true;
            enemyMode1.XReverseAtEdge = false;
            enemyMode1.XReverseAtScreenEdge = false;
            enemyMode1.XReverseOnCollision = false;
            enemyMode1.XReverseOnDamage = false;
            enemyMode1.XReverseOnHitRad = false;
            enemyMode1.XSinPeriod = 0f;
            enemyMode1.XSinRadius = 0f;
            // Speed 7 against 2 in idle is 3.5 times faster on each axis while following Rad.
            enemyMode1.XSpeed = 7f;
            enemyMode1.XSpeedMax = 0f;
            enemyMode1.YFollowRad = true;
            enemyMode1.YReverseAtEdge = false;
            enemyMode1.YReverseAtScreenEdge = false;
            enemyMode1.YReverseOnCollision = false;
            enemyMode1.YReverseOnDamage = false;
            enemyMode1.YReverseOnHitRad = false;
            enemyMode1.YSinPeriod = 0f;
            enemyMode1.YSinRadius = 0f;
            enemyMode1.YSpeed = 7f;
            enemyMode1.YSpeedMax = 0f;
            enemyMode1.AlwaysFaceRight = false;
            enemyMode1.IsLightSource = true;
            // Registers "modestickcount" for this mode; the key set is now the four base counters
            // plus one per mode, six in all.
            enemy.Counters.Add("modestickcount", 0);
            enemy.Modes.Add(enemyMode1);
 

            // The returned Enemy owns its Modes list and Counters; callers that need another copy
            // should call this factory again.
            return enemy;

        }

        /// <summary>
        /// Returns a two-mode, one-hit explosion: "idle" names "dead" after a value of 50 and
        /// neither mode moves horizontally or vertically under its own speed.
        /// </summary>
        public static Enemy GetExplosion(GraphicsDevice graphics)
        {
            Enemy enemy = new Enemy();

            // The path "animations\Explosion.xml" is shared with the AnimationHelper on the next
            // line; both modes' AnimationName values ("idle" and "dead") must exist in it.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, @"animations\Explosion.xml");
            enemy.animationHelper = new AnimationHelper(@"animations\Explosion.xml", string.Empty);


            enemy.OverrideWidth = -1;
            enemy.OverrideHeight = -1;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;
            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = false;
            // One hit point and one point of DamagePoints; any single hit that removes one point
            // empties its hit points.
            enemy.MaxHitPoints = 1;
            enemy.ShakeScreenOnDeath = false;
            enemy.DamagePoints = 1;
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            // "None" drops no scrap type, parsed the same case-insensitive way as "LargeScrap" in
            // the isotope.
            enemy.scrapType = (ScrapType)Enum.Parse(typeof(ScrapType), "None", true);
            // DrainDamage 0 means no drain regardless of the 1000 interval; the same pair appears
            // in the water drop.
            enemy.DrainDamage = 0;
            enemy.DrainDamageInterval = 1000;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = "";
            enemy.HasGravity = false;
            enemy.Mass = 100f;
            // A different effect and sounds from the other two templates; "explosion" as death
            // sound names an asset by string only.
            enemy.DamageEffect = "SlideSmoke";
            enemy.DamageSound = "shoot";
            enemy.DeathSound = "explosion";
            // An empty string here, where the other two factories use "none"; a maintainer copying
            // fields should keep each value as written.
            enemy.SpawnOnDeath = "";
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
            // Mode 0, ID "idle": gravity on, world collisions on, speed zero, and a timed switch
            // to "dead".
            EnemyMode enemyMode0 = new EnemyMode();


            enemyMode0.ActAsCollisionTile = false;
            // "dead" equals the ID of mode 1 below, and 50 is the value paired with it, much
            // shorter than the default 1000 used elsewhere.
            enemyMode0.AfterXMilliseconds = "dead";
            enemyMode0.AfterXMillisecondsValue = 50;
            enemyMode0.AlwaysFaceLeft = false;
            enemyMode0.AlwaysFaceRad = false;
            enemyMode0.AnimationName = "idle";
            // Gravity is on for this mode even though enemy-level HasGravity is false; both flags
            // are set, so changing one alone may not change the result.
            enemyMode0.HasGravity = true;
            enemyMode0.ID = "idle";
            // Unlike the isotope, this mode collides with the world; with gravity on, it can come
            // to rest on tiles while its collision handlers stay "none".
            enemyMode0.IgnoreWorldCollisions = false;
            enemyMode0.JumpForce = 0f;
            enemyMode0.JumpInterval = 0;
            enemyMode0.JumpTime = 0;
            enemyMode0.LoopAnimation = true;
            enemyMode0.MoveToDoneMode = "none";
            enemyMode0.MoveToMilliseconds = 1000;
            enemyMode0.MoveToX = -1;
            enemyMode0.MoveToY = -1;
            enemyMode0.OnAnimationEnded = "none";
            enemyMode0.OnCollisionBottom = "none";
            enemyMode0.OnCollisionLeft = "none";
            enemyMode0.OnCollisionRight = "none";
            enemyMode0.OnCollisionTop = "none";
            enemyMode0.OnCondition = "none";
            enemyMode0.OnConditionCounter = "none";
            enemyMode0.OnConditionOperator = "greater than";
            enemyMode0.OnConditionValue = 0;
            enemyMode0.OnDamaged = "none";
            enemyMode0.OnHitByRad = "";
            enemyMode0.OnHitPointPercent = "none";
            enemyMode0.OnHitPointPercentValue = 0;
            enemyMode0.OnHitRad = "none";
            enemyMode0.OnXPixelsAwayRad = "none";
            enemyMode0.OnXPixelsAwayRadBack = false;
            enemyMode0.OnXPixelsAwayRadFront = false;
            enemyMode0.OnXPixelsAwayRadValue = 0;
            enemyMode0.OnXPixelsFromRad = "none";
            enemyMode0.OnXPixelsFromRadBack = false;
            enemyMode0.OnXPixelsFromRadFront = false;
            enemyMode0.OnXPixelsFromRadValue = 0;
            enemyMode0.OnYPixelsAwayRad = "none";
            enemyMode0.OnYPixelsAwayRadAbove = false;
            enemyMode0.OnYPixelsAwayRadBelow = false;
            enemyMode0.OnYPixelsAwayRadValue = 0;
            enemyMode0.OnYPixelsFromRad = "none";
            enemyMode0.OnYPixelsFromRadAbove = false;
            enemyMode0.OnYPixelsFromRadBelow = false;
            enemyMode0.OnYPixelsFromRadValue = 0;
            enemyMode0.SpawnAfterXMilliseconds = "none";
            enemyMode0.SpawnAfterXMillisecondsDirection = "same";
            enemyMode0.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode0.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode0.SpawnAfterXMillisecondsSound = "None";
            enemyMode0.SpawnAfterXMillisecondsValue = 1000;
            enemyMode0.SpawnAfterXMillisecondsX = -1;
            enemyMode0.SpawnAfterXMillisecondsY = -1;
            enemyMode0.TurnAwayFromRad = false;
            enemyMode0.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            enemyMode0.XFollowRad = true;
            enemyMode0.XReverseAtEdge = false;
            enemyMode0.XReverseAtScreenEdge = false;
            enemyMode0.XReverseOnCollision = false;
            enemyMode0.XReverseOnDamage = false;
            enemyMode0.XReverseOnHitRad = false;
            enemyMode0.XSinPeriod = 0f;
            enemyMode0.XSinRadius = 0f;
            // Zero speed on both axes, so the true XFollowRad and YFollowRad flags are set with no
            // speed to follow at.
            enemyMode0.XSpeed = 0f;
            enemyMode0.XSpeedMax = 0f;
            enemyMode0.YFollowRad = true;
            enemyMode0.YReverseAtEdge = false;
            enemyMode0.YReverseAtScreenEdge = false;
            enemyMode0.YReverseOnCollision = false;
            enemyMode0.YReverseOnDamage = false;
            enemyMode0.YReverseOnHitRad = false;
            enemyMode0.YSinPeriod = 0f;
            enemyMode0.YSinRadius = 0f;
            enemyMode0.YSpeed = 0f;
            enemyMode0.YSpeedMax = 0f;
            enemyMode0.AlwaysFaceRight = false;
            enemyMode0.IsLightSource = false;
            // Registers "modeidlecount" for this enemy's own Counters; each Enemy gets a separate
            // set, so the same key in another factory does not clash.
            enemy.Counters.Add("modeidlecount", 0);
            enemy.Modes.Add(enemyMode0);

            // Mode 1, ID "dead": same physics as idle but plays the "dead" animation and names no
            // further mode.
            EnemyMode enemyMode1 = new EnemyMode();


            enemyMode1.ActAsCollisionTile = false;
            enemyMode1.AfterXMilliseconds = "none";
            enemyMode1.AfterXMillisecondsValue = 50;
            enemyMode1.AlwaysFaceLeft = false;
            enemyMode1.AlwaysFaceRad = false;
            // The animation name and the ID are both "dead", the same string mode 0's
            // AfterXMilliseconds names.
            enemyMode1.AnimationName = "dead";
            enemyMode1.HasGravity = true;
            enemyMode1.ID = "dead";
            enemyMode1.IgnoreWorldCollisions = false;
            enemyMode1.JumpForce = 0f;
            enemyMode1.JumpInterval = 0;
            enemyMode1.JumpTime = 0;
            // The animation loops and OnAnimationEnded is "none", so nothing here names a mode
            // after the "dead" animation plays.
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
            enemyMode1.OnDamaged = "none";
            enemyMode1.OnHitByRad = "";
            enemyMode1.OnHitPointPercent = "none";
            enemyMode1.OnHitPointPercentValue = 0;
            enemyMode1.OnHitRad = "none";
            enemyMode1.OnXPixelsAwayRad = "none";
            enemyMode1.OnXPixelsAwayRadBack = false;
            enemyMode1.OnXPixelsAwayRadFront = false;
            enemyMode1.OnXPixelsAwayRadValue = 0;
            enemyMode1.OnXPixelsFromRad = "none";
            enemyMode1.OnXPixelsFromRadBack = false;
            enemyMode1.OnXPixelsFromRadFront = false;
            enemyMode1.OnXPixelsFromRadValue = 0;
            enemyMode1.OnYPixelsAwayRad = "none";
            enemyMode1.OnYPixelsAwayRadAbove = false;
            enemyMode1.OnYPixelsAwayRadBelow = false;
            enemyMode1.OnYPixelsAwayRadValue = 0;
            enemyMode1.OnYPixelsFromRad = "none";
            enemyMode1.OnYPixelsFromRadAbove = false;
            enemyMode1.OnYPixelsFromRadBelow = false;
            enemyMode1.OnYPixelsFromRadValue = 0;
            enemyMode1.SpawnAfterXMilliseconds = "none";
            enemyMode1.SpawnAfterXMillisecondsDirection = "none";
            enemyMode1.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode1.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode1.SpawnAfterXMillisecondsSound = "none";
            enemyMode1.SpawnAfterXMillisecondsValue = 1000;
            enemyMode1.SpawnAfterXMillisecondsX = -1;
            enemyMode1.SpawnAfterXMillisecondsY = -1;
            enemyMode1.TurnAwayFromRad = false;
            enemyMode1.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            enemyMode1.XFollowRad = true;
            enemyMode1.XReverseAtEdge = false;
            enemyMode1.XReverseAtScreenEdge = false;
            enemyMode1.XReverseOnCollision = false;
            enemyMode1.XReverseOnDamage = false;
            enemyMode1.XReverseOnHitRad = false;
            enemyMode1.XSinPeriod = 0f;
            enemyMode1.XSinRadius = 0f;
            enemyMode1.XSpeed = 0f;
            enemyMode1.XSpeedMax = 0f;
            enemyMode1.YFollowRad = true;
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
            // Registers "modedeadcount", completing six keys: four base counters and one per mode.
            enemy.Counters.Add("modedeadcount", 0);
            enemy.Modes.Add(enemyMode1);
 

            // Each call builds new sprite, animation and mode objects, so every explosion returned
            // starts with its own state.
            return enemy;

        }

        /// <summary>
        /// Returns a two-mode water drop: "idle" moves at XSpeed 200 with a jump force and names
        /// "fall" after a value of 5; "fall" keeps gravity but sets every speed to zero.
        /// </summary>
        public static Enemy Getbullet_water(GraphicsDevice graphics)
        {
            Enemy enemy = new Enemy();

            // Same XML-path pairing as the other factories, here
            // "animations\bullet_waterDrop.xml"; both modes use the "idle" animation from it.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, @"animations\bullet_waterDrop.xml");
            enemy.animationHelper = new AnimationHelper(@"animations\bullet_waterDrop.xml", string.Empty);


            enemy.OverrideWidth = -1;
            enemy.OverrideHeight = -1;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;
            enemy.DestroyOnCollion = false;
            // The only template here with DieOnCollisionWithRad true, so touching Rad is meant to
            // end this enemy rather than switch its mode.
            enemy.DieOnCollisionWithRad = true;
            enemy.MaxHitPoints = 1;
            enemy.ShakeScreenOnDeath = false;
            // DamagePoints 6 against 1 for the explosion and 0 for the isotope; the highest
            // contact damage in this file.
            enemy.DamagePoints = 6;
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            enemy.scrapType = (ScrapType)Enum.Parse(typeof(ScrapType), "None", true);
            enemy.DrainDamage = 0;
            enemy.DrainDamageInterval = 1000;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = "";
            // Gravity is on at enemy level and in both modes, with Mass 16 against 100 for the
            // other two templates.
            enemy.HasGravity = true;
            enemy.Mass = 16f;
            // "Blood" as damage effect with the same damage and death sounds as the isotope.
            enemy.DamageEffect = "Blood";
            enemy.DamageSound = "damage";
            enemy.DeathSound = "smallDeath";
            enemy.SpawnOnDeath = "none";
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
            // Mode 0, ID "idle": no Rad following, fast horizontal speed, jump settings, and a
            // quick timed switch to "fall".
            EnemyMode enemyMode0 = new EnemyMode();


            enemyMode0.ActAsCollisionTile = false;
            // "fall" is the ID of mode 1 below; the value 5 is the shortest timed switch in this
            // file, against 50 for the explosion.
            enemyMode0.AfterXMilliseconds = "fall";
            enemyMode0.AfterXMillisecondsValue = 5;
            enemyMode0.AlwaysFaceLeft = false;
            enemyMode0.AlwaysFaceRad = false;
            enemyMode0.AnimationName = "idle";
            enemyMode0.HasGravity = true;
            enemyMode0.ID = "idle";
            // Both modes ignore world collisions, so with gravity on the drop can fall through
            // tiles.
            enemyMode0.IgnoreWorldCollisions = true;
            // A jump force of 3 and jump interval of 3 are set only in this mode; "fall" sets both
            // to zero.
            enemyMode0.JumpForce = 3f;
            enemyMode0.JumpInterval = 3;
            enemyMode0.JumpTime = 0;
            enemyMode0.LoopAnimation = true;
            enemyMode0.MoveToDoneMode = "none";
            enemyMode0.MoveToMilliseconds = 1000;
            enemyMode0.MoveToX = -1;
            enemyMode0.MoveToY = -1;
            enemyMode0.OnAnimationEnded = "none";
            enemyMode0.OnCollisionBottom = "none";
            enemyMode0.OnCollisionLeft = "none";
            enemyMode0.OnCollisionRight = "none";
            enemyMode0.OnCollisionTop = "none";
            enemyMode0.OnCondition = "none";
            enemyMode0.OnConditionCounter = "none";
            enemyMode0.OnConditionOperator = "greater than";
            enemyMode0.OnConditionValue = 0;
            enemyMode0.OnDamaged = "none";
            enemyMode0.OnHitByRad = "";
            enemyMode0.OnHitPointPercent = "none";
            enemyMode0.OnHitPointPercentValue = 0;
            enemyMode0.OnHitRad = "none";
            enemyMode0.OnXPixelsAwayRad = "none";
            enemyMode0.OnXPixelsAwayRadBack = true;
            enemyMode0.OnXPixelsAwayRadFront = true;
            enemyMode0.OnXPixelsAwayRadValue = 0;
            enemyMode0.OnXPixelsFromRad = "none";
            enemyMode0.OnXPixelsFromRadBack = true;
            enemyMode0.OnXPixelsFromRadFront = true;
            enemyMode0.OnXPixelsFromRadValue = 0;
            enemyMode0.OnYPixelsAwayRad = "none";
            enemyMode0.OnYPixelsAwayRadAbove = true;
            enemyMode0.OnYPixelsAwayRadBelow = true;
            enemyMode0.OnYPixelsAwayRadValue = 0;
            enemyMode0.OnYPixelsFromRad = "none";
            enemyMode0.OnYPixelsFromRadAbove = true;
            enemyMode0.OnYPixelsFromRadBelow = true;
            enemyMode0.OnYPixelsFromRadValue = 0;
            enemyMode0.SpawnAfterXMilliseconds = "none";
            enemyMode0.SpawnAfterXMillisecondsDirection = "same";
            enemyMode0.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode0.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode0.SpawnAfterXMillisecondsSound = "None";
            enemyMode0.SpawnAfterXMillisecondsValue = 0;
            enemyMode0.SpawnAfterXMillisecondsX = -1;
            enemyMode0.SpawnAfterXMillisecondsY = -1;
            enemyMode0.TurnAwayFromRad = false;
            // "invulnerablenocollision" is parsed case-insensitively for both modes; a wrong
            // spelling throws when the factory runs.
            enemyMode0.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            // Following is off on both axes, so the 200 speed below does not steer toward Rad.
            enemyMode0.XFollowRad = false;
            enemyMode0.XReverseAtEdge = false;
            enemyMode0.XReverseAtScreenEdge = false;
            enemyMode0.XReverseOnCollision = false;
            enemyMode0.XReverseOnDamage = false;
            enemyMode0.XReverseOnHitRad = false;
            enemyMode0.XSinPeriod = 0f;
            enemyMode0.XSinRadius = 0f;
            // XSpeed 200 against 0 in "fall" and at most 7 in the isotope; together with the short
            // switch value of 5 this mode lasts only briefly.
            enemyMode0.XSpeed = 200f;
            enemyMode0.XSpeedMax = 0f;
            enemyMode0.YFollowRad = false;
            enemyMode0.YReverseAtEdge = false;
            enemyMode0.YReverseAtScreenEdge = false;
            enemyMode0.YReverseOnCollision = false;
            enemyMode0.YReverseOnDamage = false;
            enemyMode0.YReverseOnHitRad = false;
            enemyMode0.YSinPeriod = 0f;
            enemyMode0.YSinRadius = 0f;
            enemyMode0.YSpeed = 0f;
            enemyMode0.YSpeedMax = 0f;
            enemyMode0.AlwaysFaceRight = false;
            enemyMode0.IsLightSource = false;
            enemy.Counters.Add("modeidlecount", 0);
            enemy.Modes.Add(enemyMode0);

            // Mode 1, ID "fall": gravity on, all speeds zero, no timed switch, and the same
            // invulnerable setting as idle.
            EnemyMode enemyMode1 = new EnemyMode();


            enemyMode1.ActAsCollisionTile = false;
            enemyMode1.AfterXMilliseconds = "none";
            enemyMode1.AfterXMillisecondsValue = 5;
            enemyMode1.AlwaysFaceLeft = false;
            enemyMode1.AlwaysFaceRad = false;
            enemyMode1.AnimationName = "idle";
            enemyMode1.HasGravity = true;
            // This ID matches mode 0's AfterXMilliseconds value and forms the counter key
            // "modefallcount".
            enemyMode1.ID = "fall";
            enemyMode1.IgnoreWorldCollisions = true;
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
            enemyMode1.OnDamaged = "none";
            enemyMode1.OnHitByRad = "";
            enemyMode1.OnHitPointPercent = "none";
            enemyMode1.OnHitPointPercentValue = 0;
            enemyMode1.OnHitRad = "none";
            enemyMode1.OnXPixelsAwayRad = "none";
            enemyMode1.OnXPixelsAwayRadBack = true;
            enemyMode1.OnXPixelsAwayRadFront = true;
            enemyMode1.OnXPixelsAwayRadValue = 0;
            enemyMode1.OnXPixelsFromRad = "none";
            enemyMode1.OnXPixelsFromRadBack = true;
            enemyMode1.OnXPixelsFromRadFront = true;
            enemyMode1.OnXPixelsFromRadValue = 0;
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
            // SpawnAfterXMillisecondsValue is 0 in both modes of this enemy, where the other
            // templates use 1000; the action string is "none" in both.
            enemyMode1.SpawnAfterXMillisecondsValue = 0;
            enemyMode1.SpawnAfterXMillisecondsX = -1;
            enemyMode1.SpawnAfterXMillisecondsY = -1;
            enemyMode1.TurnAwayFromRad = false;
            enemyMode1.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            enemyMode1.XFollowRad = false;
            enemyMode1.XReverseAtEdge = false;
            enemyMode1.XReverseAtScreenEdge = false;
            enemyMode1.XReverseOnCollision = false;
            enemyMode1.XReverseOnDamage = false;
            enemyMode1.XReverseOnHitRad = false;
            enemyMode1.XSinPeriod = 0f;
            enemyMode1.XSinRadius = 0f;
            // Both speeds are zero here, so motion in this mode is set only by gravity, HasGravity
            // being true.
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
            // Registers "modefallcount", giving this enemy six counter keys, the same count as the
            // other two templates.
            enemy.Counters.Add("modefallcount", 0);
            enemy.Modes.Add(enemyMode1);
 

            // The caller receives the drop in a state where Modes[0] is "idle" and Modes[1] is
            // "fall"; code that looks modes up by index depends on that order.
            return enemy;

        }
    }
}
