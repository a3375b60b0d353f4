/*
 * Builds one fully configured Enemy: GetgoombaParatroopa loads a sprite sheet and an
 * AnimationHelper from a single XML file, fills in body, damage and death settings, adds four
 * shared counters, then appends six EnemyMode objects to enemy.Modes in a fixed order. Each mode
 * is a flat record of settings, and the modes are tied together only by string fields such as
 * AfterXMilliseconds, OnDamaged and OnYPixelsFromRad, whose values match other modes' ID strings.
 * Read that way, idle names falling, falling names walk and deadFall, attack names walk, and
 * deadFall names dead. Only locals are used, so each call builds a new Enemy with new modes and
 * keeps no state between calls.
 */
namespace GameEngine.Enemies
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Audio;
    using Microsoft.Xna.Framework.Graphics;
    using Microsoft.Xna.Framework.Graphics.PackedVector;
    using Microsoft.Xna.Framework.Input;
    using Microsoft.Xna.Framework.Media;

    /// <summary>
    /// High-level roster setup info.
    /// </summary>
    public static partial class RosterSetup
    {
        /// <summary>
        /// Uses the GraphicsDevice only to pass it to Utilities.GetSpritesheetFromXml; every other
        /// value set here is a literal, so repeated calls produce enemies with the same settings
        /// and separate Modes lists. Nothing in the method catches exceptions, so a failure while
        /// loading the XML file or while parsing an enum name propagates to the caller and no Enemy
        /// is returned.
        /// </summary>
        public static Enemy GetgoombaParatroopa(GraphicsDevice graphics)
        {
            var enemy = new Enemy();
            // The escaped backslash gives a single backslash in the runtime path. The same path
            // feeds the sprite sheet here and the AnimationHelper on the next statement, so keep
            // the two strings identical when changing either one.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(
                graphics, "animations\\GoombaParatroopa.xml");
            enemy.animationHelper = new AnimationHelper(
                "animations\\GoombaParatroopa.xml", "");
            // Width and height are given as -1 rather than a pixel size, the same value each mode
            // below uses for MoveToX, MoveToY and its spawn coordinates; both offsets are 0.
            enemy.OverrideWidth = -1;
            enemy.OverrideHeight = -1;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;
            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = false;
            // With MaxHitPoints at 1, a single point of damage takes the enemy from 1 to 0.
            enemy.MaxHitPoints = 1;
            enemy.ShakeScreenOnDeath = false;
            enemy.DamagePoints = 1;
            // All four TouchDamage flags are true, so contact on the top, bottom, front and back
            // sides is flagged alike.
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true accepts "None" in any letter case, but throws
            // ArgumentException right here if Scrap.ScrapType has no member by that name. Every
            // Vulnerability parse below works the same way, so a misspelled name fails while the
            // enemy is being built instead of falling back to a default.
            enemy.scrapType = (Scrap.ScrapType)Enum.Parse(
                typeof(Scrap.ScrapType), "None", true);
            // DrainDamage is 0 while DrainDamageInterval keeps a value of 1000.
            enemy.DrainDamage = 0;
            enemy.DrainDamageInterval = 1000;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = "";
            // HasGravity is true on the enemy and again on each of the six modes below.
            enemy.HasGravity = true;
            enemy.Mass = 16f;
            // The effect and sound names are plain strings. Nothing in this method checks that a
            // resource with any of these names exists.
            enemy.DamageEffect = "Blood";
            enemy.DamageSound = "damage";
            enemy.DeathSound = "smallDeath";
            // SpawnOnDeath is empty, while the related direction, position and offset fields still
            // carry values: "same", -1, -1, 0 and 0.
            enemy.SpawnOnDeath = "";
            enemy.SpawnOnDeathDirection = "same";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;
            // Modes starts as a new empty list, and the six Add calls below fill it in the order
            // idle, walk, attack, falling, deadFall, dead. List<T> keeps insertion order, so that
            // order is what the list holds when it is returned.
            enemy.Modes = new List<EnemyMode>();
            // Counters is used here without being assigned in this method, so a new Enemy must
            // already provide it. All ten keys added here are distinct lowercase strings, each
            // starting at 0, so none of the Add calls repeats a key.
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);
            // Idle is the first mode added. Its AfterXMilliseconds holds "falling", matching the
            // ID of the fourth mode, with a value of 1, the smallest value set on any mode here.
            EnemyMode modeidle = new EnemyMode();
            // ActAsCollisionTile and IgnoreWorldCollisions are false in all six modes.
            modeidle.ActAsCollisionTile = false;
            modeidle.AfterXMilliseconds = "falling";
            modeidle.AfterXMillisecondsValue = 1;
            modeidle.AlwaysFaceLeft = false;
            modeidle.AlwaysFaceRad = false;
            // The idle mode's AnimationName equals its ID; attack and deadFall are the modes where
            // the two differ.
            modeidle.AnimationName = "idle";
            modeidle.HasGravity = true;
            modeidle.ID = "idle";
            modeidle.IgnoreWorldCollisions = false;
            // JumpForce, JumpInterval and JumpTime are 0 in every mode.
            modeidle.JumpForce = 0f;
            modeidle.JumpInterval = 0;
            modeidle.JumpTime = 0;
            // LoopAnimation is true in all six modes, including deadFall and dead, and
            // OnAnimationEnded is "none" in each.
            modeidle.LoopAnimation = true;
            modeidle.MoveToDoneMode = "none";
            // All six modes use the same MoveTo settings: 1000 for MoveToMilliseconds, "none" for
            // MoveToDoneMode and -1 for both coordinates.
            modeidle.MoveToMilliseconds = 1000;
            modeidle.MoveToX = -1;
            modeidle.MoveToY = -1;
            modeidle.OnAnimationEnded = "none";
            modeidle.OnCollisionBottom = "none";
            modeidle.OnCollisionLeft = "none";
            modeidle.OnCollisionRight = "none";
            modeidle.OnCollisionTop = "none";
            modeidle.OnCondition = "none";
            modeidle.OnConditionCounter = "none";
            // Idle is the only mode with OnConditionOperator set to "greater than"; the other five
            // use "none". In every mode OnCondition and OnConditionCounter are "none" and
            // OnConditionValue is 0.
            modeidle.OnConditionOperator = "greater than";
            modeidle.OnConditionValue = 0;
            modeidle.OnDamaged = "none";
            modeidle.OnHitByRad = "";
            modeidle.OnHitPointPercent = "none";
            modeidle.OnHitPointPercentValue = 0;
            modeidle.OnHitRad = "none";
            modeidle.OnXPixelsAwayRad = "none";
            modeidle.OnXPixelsAwayRadBack = false;
            modeidle.OnXPixelsAwayRadFront = false;
            modeidle.OnXPixelsAwayRadValue = 0;
            modeidle.OnXPixelsFromRad = "none";
            modeidle.OnXPixelsFromRadBack = false;
            modeidle.OnXPixelsFromRadFront = false;
            modeidle.OnXPixelsFromRadValue = 0;
            modeidle.OnYPixelsAwayRad = "none";
            modeidle.OnYPixelsAwayRadAbove = false;
            modeidle.OnYPixelsAwayRadBelow = false;
            modeidle.OnYPixelsAwayRadValue = 0;
            modeidle.OnYPixelsFromRad = "none";
            modeidle.OnYPixelsFromRadAbove = false;
            modeidle.OnYPixelsFromRadBelow = false;
            modeidle.OnYPixelsFromRadValue = 0;
            modeidle.SpawnAfterXMilliseconds = "none";
            modeidle.SpawnAfterXMillisecondsDirection = "same";
            modeidle.SpawnAfterXMillisecondsOffsetX = 0;
            modeidle.SpawnAfterXMillisecondsOffsetY = 0;
            // Idle writes its spawn sound as "None" with a capital N, while the other modes with
            // no spawn write "none".
            modeidle.SpawnAfterXMillisecondsSound = "None";
            modeidle.SpawnAfterXMillisecondsValue = 1000;
            modeidle.SpawnAfterXMillisecondsX = -1;
            modeidle.SpawnAfterXMillisecondsY = -1;
            // TurnAwayFromRad, every X and Y Reverse flag, both FollowRad flags and the three
            // AlwaysFace flags are false in all six modes, and every XSin and YSin value is 0f.
            modeidle.TurnAwayFromRad = false;
            modeidle.Vulnerability = (EnemyVulnerability)Enum.Parse(
                typeof(EnemyVulnerability), "vulnerable", true);
            modeidle.XFollowRad = false;
            modeidle.XReverseAtEdge = false;
            modeidle.XReverseAtScreenEdge = false;
            modeidle.XReverseOnCollision = false;
            modeidle.XReverseOnDamage = false;
            modeidle.XReverseOnHitRad = false;
            modeidle.XSinPeriod = 0f;
            modeidle.XSinRadius = 0f;
            modeidle.XSpeed = 0f;
            modeidle.XSpeedMax = 0f;
            modeidle.YFollowRad = false;
            modeidle.YReverseAtEdge = false;
            modeidle.YReverseAtScreenEdge = false;
            modeidle.YReverseOnCollision = false;
            modeidle.YReverseOnDamage = false;
            modeidle.YReverseOnHitRad = false;
            modeidle.YSinPeriod = 0f;
            modeidle.YSinRadius = 0f;
            modeidle.YSpeed = 0f;
            modeidle.YSpeedMax = 0f;
            modeidle.AlwaysFaceRight = false;
            modeidle.IsLightSource = false;
            // Each mode's counter key is "mode", then the mode's ID in lowercase, then "count".
            // Here "idle" gives "modeidlecount", and the ID "deadFall" gives "modedeadfallcount".
            // Each key is added just before its mode is appended.
            enemy.Counters.Add("modeidlecount", 0);
            enemy.Modes.Add(modeidle);
            // Walk is the only mode with a nonzero XSpeed, set to 20f below. Its
            // AfterXMilliseconds is "none", so the value of 2000 beside it comes with no mode
            // name.
            EnemyMode modewalk = new EnemyMode();
            modewalk.ActAsCollisionTile = false;
            modewalk.AfterXMilliseconds = "none";
            modewalk.AfterXMillisecondsValue = 2000;
            modewalk.AlwaysFaceLeft = false;
            modewalk.AlwaysFaceRad = false;
            modewalk.AnimationName = "walk";
            modewalk.HasGravity = true;
            modewalk.ID = "walk";
            modewalk.IgnoreWorldCollisions = false;
            modewalk.JumpForce = 0f;
            modewalk.JumpInterval = 0;
            modewalk.JumpTime = 0;
            modewalk.LoopAnimation = true;
            modewalk.MoveToDoneMode = "none";
            modewalk.MoveToMilliseconds = 1000;
            modewalk.MoveToX = -1;
            modewalk.MoveToY = -1;
            modewalk.OnAnimationEnded = "none";
            modewalk.OnCollisionBottom = "none";
            modewalk.OnCollisionLeft = "none";
            modewalk.OnCollisionRight = "none";
            modewalk.OnCollisionTop = "none";
            modewalk.OnCondition = "none";
            modewalk.OnConditionCounter = "none";
            modewalk.OnConditionOperator = "none";
            modewalk.OnConditionValue = 0;
            modewalk.OnDamaged = "none";
            modewalk.OnHitByRad = "";
            modewalk.OnHitPointPercent = "none";
            modewalk.OnHitPointPercentValue = 0;
            modewalk.OnHitRad = "none";
            modewalk.OnXPixelsAwayRad = "none";
            modewalk.OnXPixelsAwayRadBack = false;
            modewalk.OnXPixelsAwayRadFront = false;
            modewalk.OnXPixelsAwayRadValue = 0;
            modewalk.OnXPixelsFromRad = "none";
            modewalk.OnXPixelsFromRadBack = false;
            modewalk.OnXPixelsFromRadFront = false;
            modewalk.OnXPixelsFromRadValue = 0;
            modewalk.OnYPixelsAwayRad = "none";
            modewalk.OnYPixelsAwayRadAbove = false;
            modewalk.OnYPixelsAwayRadBelow = false;
            modewalk.OnYPixelsAwayRadValue = 0;
            modewalk.OnYPixelsFromRad = "none";
            modewalk.OnYPixelsFromRadAbove = false;
            modewalk.OnYPixelsFromRadBelow = false;
            modewalk.OnYPixelsFromRadValue = 0;
            modewalk.SpawnAfterXMilliseconds = "none";
            modewalk.SpawnAfterXMillisecondsDirection = "none";
            modewalk.SpawnAfterXMillisecondsOffsetX = 0;
            modewalk.SpawnAfterXMillisecondsOffsetY = 0;
            modewalk.SpawnAfterXMillisecondsSound = "none";
            modewalk.SpawnAfterXMillisecondsValue = 1000;
            modewalk.SpawnAfterXMillisecondsX = -1;
            modewalk.SpawnAfterXMillisecondsY = -1;
            modewalk.TurnAwayFromRad = false;
            modewalk.Vulnerability = (EnemyVulnerability)Enum.Parse(
                typeof(EnemyVulnerability), "vulnerable", true);
            modewalk.XFollowRad = false;
            modewalk.XReverseAtEdge = false;
            modewalk.XReverseAtScreenEdge = false;
            modewalk.XReverseOnCollision = false;
            modewalk.XReverseOnDamage = false;
            modewalk.XReverseOnHitRad = false;
            modewalk.XSinPeriod = 0f;
            modewalk.XSinRadius = 0f;
            // XSpeed is 20f while XSpeedMax is 0f; YSpeed stays 0f in this mode.
            modewalk.XSpeed = 20f;
            modewalk.XSpeedMax = 0f;
            modewalk.YFollowRad = false;
            modewalk.YReverseAtEdge = false;
            modewalk.YReverseAtScreenEdge = false;
            modewalk.YReverseOnCollision = false;
            modewalk.YReverseOnDamage = false;
            modewalk.YReverseOnHitRad = false;
            modewalk.YSinPeriod = 0f;
            modewalk.YSinRadius = 0f;
            modewalk.YSpeed = 0f;
            modewalk.YSpeedMax = 0f;
            modewalk.AlwaysFaceRight = false;
            modewalk.IsLightSource = false;
            // Walk's counter and list entry follow the same pattern as idle's: the key
            // "modewalkcount" first, then the mode as the second element of Modes.
            enemy.Counters.Add("modewalkcount", 0);
            enemy.Modes.Add(modewalk);
            // Attack names "walk" in AfterXMilliseconds with a value of 1200. Its AnimationName is
            // "attack1", so its ID and AnimationName differ.
            EnemyMode modeattack = new EnemyMode();
            modeattack.ActAsCollisionTile = false;
            modeattack.AfterXMilliseconds = "walk";
            modeattack.AfterXMillisecondsValue = 1200;
            modeattack.AlwaysFaceLeft = false;
            modeattack.AlwaysFaceRad = false;
            modeattack.AnimationName = "attack1";
            modeattack.HasGravity = true;
            modeattack.ID = "attack";
            modeattack.IgnoreWorldCollisions = false;
            modeattack.JumpForce = 0f;
            modeattack.JumpInterval = 0;
            modeattack.JumpTime = 0;
            modeattack.LoopAnimation = true;
            modeattack.MoveToDoneMode = "none";
            modeattack.MoveToMilliseconds = 1000;
            modeattack.MoveToX = -1;
            modeattack.MoveToY = -1;
            modeattack.OnAnimationEnded = "none";
            modeattack.OnCollisionBottom = "none";
            modeattack.OnCollisionLeft = "none";
            modeattack.OnCollisionRight = "none";
            modeattack.OnCollisionTop = "none";
            modeattack.OnCondition = "none";
            modeattack.OnConditionCounter = "none";
            modeattack.OnConditionOperator = "none";
            modeattack.OnConditionValue = 0;
            modeattack.OnDamaged = "none";
            modeattack.OnHitByRad = "";
            modeattack.OnHitPointPercent = "none";
            modeattack.OnHitPointPercentValue = 0;
            modeattack.OnHitRad = "none";
            modeattack.OnXPixelsAwayRad = "none";
            modeattack.OnXPixelsAwayRadBack = false;
            modeattack.OnXPixelsAwayRadFront = false;
            modeattack.OnXPixelsAwayRadValue = 0;
            modeattack.OnXPixelsFromRad = "none";
            modeattack.OnXPixelsFromRadBack = false;
            modeattack.OnXPixelsFromRadFront = false;
            modeattack.OnXPixelsFromRadValue = 0;
            modeattack.OnYPixelsAwayRad = "none";
            modeattack.OnYPixelsAwayRadAbove = false;
            modeattack.OnYPixelsAwayRadBelow = false;
            modeattack.OnYPixelsAwayRadValue = 0;
            modeattack.OnYPixelsFromRad = "none";
            modeattack.OnYPixelsFromRadAbove = false;
            modeattack.OnYPixelsFromRadBelow = false;
            modeattack.OnYPixelsFromRadValue = 0;
            // Attack is the only mode whose SpawnAfterXMilliseconds is something other than
            // "none". It holds "enemies:1000", with the sound "smallShoot" and a value of 400,
            // while the direction is "none", both offsets are 0 and both coordinates are -1.
            modeattack.SpawnAfterXMilliseconds = "enemies:1000";
            modeattack.SpawnAfterXMillisecondsDirection = "none";
            modeattack.SpawnAfterXMillisecondsOffsetX = 0;
            modeattack.SpawnAfterXMillisecondsOffsetY = 0;
            modeattack.SpawnAfterXMillisecondsSound = "smallShoot";
            modeattack.SpawnAfterXMillisecondsValue = 400;
            modeattack.SpawnAfterXMillisecondsX = -1;
            modeattack.SpawnAfterXMillisecondsY = -1;
            modeattack.TurnAwayFromRad = false;
            modeattack.Vulnerability = (EnemyVulnerability)Enum.Parse(
                typeof(EnemyVulnerability), "vulnerable", true);
            modeattack.XFollowRad = false;
            modeattack.XReverseAtEdge = false;
            modeattack.XReverseAtScreenEdge = false;
            modeattack.XReverseOnCollision = false;
            modeattack.XReverseOnDamage = false;
            modeattack.XReverseOnHitRad = false;
            modeattack.XSinPeriod = 0f;
            modeattack.XSinRadius = 0f;
            modeattack.XSpeed = 0f;
            modeattack.XSpeedMax = 0f;
            modeattack.YFollowRad = false;
            modeattack.YReverseAtEdge = false;
            modeattack.YReverseAtScreenEdge = false;
            modeattack.YReverseOnCollision = false;
            modeattack.YReverseOnDamage = false;
            modeattack.YReverseOnHitRad = false;
            modeattack.YSinPeriod = 0f;
            modeattack.YSinRadius = 0f;
            modeattack.YSpeed = 0f;
            modeattack.YSpeedMax = 0f;
            modeattack.AlwaysFaceRight = false;
            modeattack.IsLightSource = false;
            // Attack's key "modeattackcount" is added, and attack becomes the third element of
            // Modes.
            enemy.Counters.Add("modeattackcount", 0);
            enemy.Modes.Add(modeattack);
            // Falling is the only mode with two named exits: OnDamaged holds "deadFall" and
            // OnYPixelsFromRad holds "walk". Its YSpeed of 1f is shared only with deadFall; the
            // other four modes use 0f.
            EnemyMode modefalling = new EnemyMode();
            modefalling.ActAsCollisionTile = false;
            modefalling.AfterXMilliseconds = "none";
            modefalling.AfterXMillisecondsValue = 1000;
            modefalling.AlwaysFaceLeft = false;
            modefalling.AlwaysFaceRad = false;
            modefalling.AnimationName = "falling";
            modefalling.HasGravity = true;
            modefalling.ID = "falling";
            modefalling.IgnoreWorldCollisions = false;
            modefalling.JumpForce = 0f;
            modefalling.JumpInterval = 0;
            modefalling.JumpTime = 0;
            modefalling.LoopAnimation = true;
            modefalling.MoveToDoneMode = "none";
            modefalling.MoveToMilliseconds = 1000;
            modefalling.MoveToX = -1;
            modefalling.MoveToY = -1;
            modefalling.OnAnimationEnded = "none";
            modefalling.OnCollisionBottom = "none";
            modefalling.OnCollisionLeft = "none";
            modefalling.OnCollisionRight = "none";
            modefalling.OnCollisionTop = "none";
            modefalling.OnCondition = "none";
            modefalling.OnConditionCounter = "none";
            modefalling.OnConditionOperator = "none";
            modefalling.OnConditionValue = 0;
            // Only falling sets OnDamaged to a mode name; in the other five modes it is "none".
            // The string must match the deadFall mode's ID exactly, including the capital F.
            modefalling.OnDamaged = "deadFall";
            modefalling.OnHitByRad = "";
            modefalling.OnHitPointPercent = "none";
            modefalling.OnHitPointPercentValue = 0;
            modefalling.OnHitRad = "none";
            modefalling.OnXPixelsAwayRad = "none";
            modefalling.OnXPixelsAwayRadBack = false;
            modefalling.OnXPixelsAwayRadFront = false;
            modefalling.OnXPixelsAwayRadValue = 0;
            modefalling.OnXPixelsFromRad = "none";
            modefalling.OnXPixelsFromRadBack = false;
            modefalling.OnXPixelsFromRadFront = false;
            modefalling.OnXPixelsFromRadValue = 0;
            modefalling.OnYPixelsAwayRad = "none";
            modefalling.OnYPixelsAwayRadAbove = false;
            modefalling.OnYPixelsAwayRadBelow = false;
            modefalling.OnYPixelsAwayRadValue = 0;
            // Falling is the only mode with OnYPixelsFromRad set to a mode name. It holds "walk"
            // with a value of 5, while both the Above and the Below flags are false.
            modefalling.OnYPixelsFromRad = "walk";
            modefalling.OnYPixelsFromRadAbove = false;
            modefalling.OnYPixelsFromRadBelow = false;
            modefalling.OnYPixelsFromRadValue = 5;
            modefalling.SpawnAfterXMilliseconds = "none";
            modefalling.SpawnAfterXMillisecondsDirection = "none";
            modefalling.SpawnAfterXMillisecondsOffsetX = 0;
            modefalling.SpawnAfterXMillisecondsOffsetY = 0;
            modefalling.SpawnAfterXMillisecondsSound = "none";
            modefalling.SpawnAfterXMillisecondsValue = 1000;
            modefalling.SpawnAfterXMillisecondsX = -1;
            modefalling.SpawnAfterXMillisecondsY = -1;
            modefalling.TurnAwayFromRad = false;
            modefalling.Vulnerability = (EnemyVulnerability)Enum.Parse(
                typeof(EnemyVulnerability), "vulnerable", true);
            modefalling.XFollowRad = false;
            modefalling.XReverseAtEdge = false;
            modefalling.XReverseAtScreenEdge = false;
            modefalling.XReverseOnCollision = false;
            modefalling.XReverseOnDamage = false;
            modefalling.XReverseOnHitRad = false;
            modefalling.XSinPeriod = 0f;
            modefalling.XSinRadius = 0f;
            modefalling.XSpeed = 0f;
            modefalling.XSpeedMax = 0f;
            modefalling.YFollowRad = false;
            modefalling.YReverseAtEdge = false;
            modefalling.YReverseAtScreenEdge = false;
            modefalling.YReverseOnCollision = false;
            modefalling.YReverseOnDamage = false;
            modefalling.YReverseOnHitRad = false;
            modefalling.YSinPeriod = 0f;
            modefalling.YSinRadius = 0f;
            modefalling.YSpeed = 1f;
            modefalling.YSpeedMax = 0f;
            modefalling.AlwaysFaceRight = false;
            modefalling.IsLightSource = false;
            // Falling is the fourth element of Modes, and "modefallingcount" is its counter key.
            enemy.Counters.Add("modefallingcount", 0);
            enemy.Modes.Add(modefalling);
            // deadFall is the fifth mode. Its ID is the exact string that falling's OnDamaged
            // holds, and its AfterXMilliseconds holds "dead" with a value of 5000, the largest
            // such value set here. The AnimationName is "fallingdeath", which differs from the ID.
            EnemyMode modedeadfall = new EnemyMode();
            modedeadfall.ActAsCollisionTile = false;
            modedeadfall.AfterXMilliseconds = "dead";
            modedeadfall.AfterXMillisecondsValue = 5000;
            modedeadfall.AlwaysFaceLeft = false;
            modedeadfall.AlwaysFaceRad = false;
            modedeadfall.AnimationName = "fallingdeath";
            modedeadfall.HasGravity = true;
            modedeadfall.ID = "deadFall";
            modedeadfall.IgnoreWorldCollisions = false;
            modedeadfall.JumpForce = 0f;
            modedeadfall.JumpInterval = 0;
            modedeadfall.JumpTime = 0;
            modedeadfall.LoopAnimation = true;
            modedeadfall.MoveToDoneMode = "none";
            modedeadfall.MoveToMilliseconds = 1000;
            modedeadfall.MoveToX = -1;
            modedeadfall.MoveToY = -1;
            modedeadfall.OnAnimationEnded = "none";
            modedeadfall.OnCollisionBottom = "none";
            modedeadfall.OnCollisionLeft = "none";
            modedeadfall.OnCollisionRight = "none";
            modedeadfall.OnCollisionTop = "none";
            modedeadfall.OnCondition = "none";
            modedeadfall.OnConditionCounter = "none";
            modedeadfall.OnConditionOperator = "none";
            modedeadfall.OnConditionValue = 0;
            modedeadfall.OnDamaged = "none";
            modedeadfall.OnHitByRad = "";
            modedeadfall.OnHitPointPercent = "none";
            modedeadfall.OnHitPointPercentValue = 0;
            modedeadfall.OnHitRad = "none";
            modedeadfall.OnXPixelsAwayRad = "none";
            modedeadfall.OnXPixelsAwayRadBack = false;
            modedeadfall.OnXPixelsAwayRadFront = false;
            modedeadfall.OnXPixelsAwayRadValue = 0;
            modedeadfall.OnXPixelsFromRad = "none";
            modedeadfall.OnXPixelsFromRadBack = false;
            modedeadfall.OnXPixelsFromRadFront = false;
            modedeadfall.OnXPixelsFromRadValue = 0;
            modedeadfall.OnYPixelsAwayRad = "none";
            modedeadfall.OnYPixelsAwayRadAbove = false;
            modedeadfall.OnYPixelsAwayRadBelow = false;
            modedeadfall.OnYPixelsAwayRadValue = 0;
            modedeadfall.OnYPixelsFromRad = "none";
            modedeadfall.OnYPixelsFromRadAbove = false;
            modedeadfall.OnYPixelsFromRadBelow = false;
            modedeadfall.OnYPixelsFromRadValue = 0;
            modedeadfall.SpawnAfterXMilliseconds = "none";
            modedeadfall.SpawnAfterXMillisecondsDirection = "none";
            modedeadfall.SpawnAfterXMillisecondsOffsetX = 0;
            modedeadfall.SpawnAfterXMillisecondsOffsetY = 0;
            modedeadfall.SpawnAfterXMillisecondsSound = "none";
            modedeadfall.SpawnAfterXMillisecondsValue = 1000;
            modedeadfall.SpawnAfterXMillisecondsX = -1;
            modedeadfall.SpawnAfterXMillisecondsY = -1;
            modedeadfall.TurnAwayFromRad = false;
            // deadFall is the only mode parsed as "invulnerablenocollision"; the other five use
            // "vulnerable". Any typo in this name would throw ArgumentException during
            // construction.
            modedeadfall.Vulnerability = (EnemyVulnerability)Enum.Parse(
                typeof(EnemyVulnerability), "invulnerablenocollision", true);
            modedeadfall.XFollowRad = false;
            modedeadfall.XReverseAtEdge = false;
            modedeadfall.XReverseAtScreenEdge = false;
            modedeadfall.XReverseOnCollision = false;
            modedeadfall.XReverseOnDamage = false;
            modedeadfall.XReverseOnHitRad = false;
            modedeadfall.XSinPeriod = 0f;
            modedeadfall.XSinRadius = 0f;
            modedeadfall.XSpeed = 0f;
            modedeadfall.XSpeedMax = 0f;
            modedeadfall.YFollowRad = false;
            modedeadfall.YReverseAtEdge = false;
            modedeadfall.YReverseAtScreenEdge = false;
            modedeadfall.YReverseOnCollision = false;
            modedeadfall.YReverseOnDamage = false;
            modedeadfall.YReverseOnHitRad = false;
            modedeadfall.YSinPeriod = 0f;
            modedeadfall.YSinRadius = 0f;
            // YSpeed is 1f here, matching falling, and XSpeed stays 0f.
            modedeadfall.YSpeed = 1f;
            modedeadfall.YSpeedMax = 0f;
            modedeadfall.AlwaysFaceRight = false;
            modedeadfall.IsLightSource = false;
            // The counter key is built from the lowercased ID, giving "modedeadfallcount" without
            // the capital F.
            enemy.Counters.Add("modedeadfallcount", 0);
            enemy.Modes.Add(modedeadfall);
            // Dead is added last and names no other mode: AfterXMilliseconds is "none", and every
            // On field is "none" or empty. Both speeds are 0f, and its ID "dead" is the string
            // that deadFall's AfterXMilliseconds holds.
            EnemyMode modedead = new EnemyMode();
            modedead.ActAsCollisionTile = false;
            modedead.AfterXMilliseconds = "none";
            modedead.AfterXMillisecondsValue = 1;
            modedead.AlwaysFaceLeft = false;
            modedead.AlwaysFaceRad = false;
            modedead.AnimationName = "dead";
            modedead.HasGravity = true;
            modedead.ID = "dead";
            modedead.IgnoreWorldCollisions = false;
            modedead.JumpForce = 0f;
            modedead.JumpInterval = 0;
            modedead.JumpTime = 0;
            modedead.LoopAnimation = true;
            modedead.MoveToDoneMode = "none";
            modedead.MoveToMilliseconds = 1000;
            modedead.MoveToX = -1;
            modedead.MoveToY = -1;
            modedead.OnAnimationEnded = "none";
            modedead.OnCollisionBottom = "none";
            modedead.OnCollisionLeft = "none";
            modedead.OnCollisionRight = "none";
            modedead.OnCollisionTop = "none";
            modedead.OnCondition = "none";
            modedead.OnConditionCounter = "none";
            modedead.OnConditionOperator = "none";
            modedead.OnConditionValue = 0;
            modedead.OnDamaged = "none";
            modedead.OnHitByRad = "";
            modedead.OnHitPointPercent = "none";
            modedead.OnHitPointPercentValue = 0;
            modedead.OnHitRad = "none";
            modedead.OnXPixelsAwayRad = "none";
            modedead.OnXPixelsAwayRadBack = false;
            modedead.OnXPixelsAwayRadFront = false;
            modedead.OnXPixelsAwayRadValue = 0;
            modedead.OnXPixelsFromRad = "none";
            modedead.OnXPixelsFromRadBack = false;
            modedead.OnXPixelsFromRadFront = false;
            modedead.OnXPixelsFromRadValue = 0;
            modedead.OnYPixelsAwayRad = "none";
            modedead.OnYPixelsAwayRadAbove = false;
            modedead.OnYPixelsAwayRadBelow = false;
            modedead.OnYPixelsAwayRadValue = 0;
            modedead.OnYPixelsFromRad = "none";
            modedead.OnYPixelsFromRadAbove = false;
            modedead.OnYPixelsFromRadBelow = false;
            modedead.OnYPixelsFromRadValue = 0;
            modedead.SpawnAfterXMilliseconds = "none";
            modedead.SpawnAfterXMillisecondsDirection = "none";
            modedead.SpawnAfterXMillisecondsOffsetX = 0;
            modedead.SpawnAfterXMillisecondsOffsetY = 0;
            modedead.SpawnAfterXMillisecondsSound = "none";
            modedead.SpawnAfterXMillisecondsValue = 1000;
            modedead.SpawnAfterXMillisecondsX = -1;
            modedead.SpawnAfterXMillisecondsY = -1;
            modedead.TurnAwayFromRad = false;
            // Dead is parsed as "vulnerable", like every mode except deadFall.
            modedead.Vulnerability = (EnemyVulnerability)Enum.Parse(
                typeof(EnemyVulnerability), "vulnerable", true);
            modedead.XFollowRad = false;
            modedead.XReverseAtEdge = false;
            modedead.XReverseAtScreenEdge = false;
            modedead.XReverseOnCollision = false;
            modedead.XReverseOnDamage = false;
            modedead.XReverseOnHitRad = false;
            modedead.XSinPeriod = 0f;
            modedead.XSinRadius = 0f;
            modedead.XSpeed = 0f;
            modedead.XSpeedMax = 0f;
            modedead.YFollowRad = false;
            modedead.YReverseAtEdge = false;
            modedead.YReverseAtScreenEdge = false;
            modedead.YReverseOnCollision = false;
            modedead.YReverseOnDamage = false;
            modedead.YReverseOnHitRad = false;
            modedead.YSinPeriod = 0f;
            modedead.YSinRadius = 0f;
            modedead.YSpeed = 0f;
            modedead.YSpeedMax = 0f;
            modedead.AlwaysFaceRight = false;
            modedead.IsLightSource = false;
            // "modedeadcount" is the last of the ten counter keys, and dead becomes the sixth
            // element of Modes.
            enemy.Counters.Add("modedeadcount", 0);
            enemy.Modes.Add(modedead);
            // Returns the Enemy with six modes in Modes and ten counters added here: four shared
            // ones plus one for each mode, all starting at 0.
            return enemy;
        }
    }
}
