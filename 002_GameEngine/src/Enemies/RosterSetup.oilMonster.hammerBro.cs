/*
 * Builds two enemy definitions, an oil monster and a hammer bro, as fully populated Enemy objects.
 * Each factory loads a sprite sheet and an animation helper from one XML path, then sets body,
 * combat, sound and spawn-on-death properties. It then registers four shared counters and a list
 * of EnemyMode objects whose string fields name other modes by ID, forming a small graph of
 * transitions. Each mode added also gets a counter named mode plus its lowercased ID plus count,
 * starting at zero. The oil monster gets two modes (idle, walk) and the hammer bro five (idle,
 * jump, attack, and a two-step dying sequence), each call returning a new Enemy with its own Modes
 * list and EnemyMode objects.
 */
using System;
using System.Collections.Generic;
using GameEngine.Enemies.Scrap;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Enemies
{
    /// <summary>
    ///     A collection of predefined enemy classes that can utilized by a level.
    /// </summary>
    public static partial class RosterSetup
    {
        /// <summary>
        ///     Creates and attaches all the resources needed for an oil monster enemy.
        /// </summary>
        public static Enemy GetoilMonster(GraphicsDevice graphics)
        {
            // A new Enemy is built on every call, so nothing here is cached or shared between oil
            // monsters; the GraphicsDevice argument is used only by the sprite sheet load below.
            var enemy = new Enemy();

            // The sprite sheet and the animation helper are read from the same XML path. The
            // AnimationName strings set on the modes below (idle and walk) are plain names, so a
            // rename of an animation in that file has to be matched by hand here.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\oilMonster.xml");
            enemy.animationHelper = new AnimationHelper("animations\\oilMonster.xml", string.Empty);

            // This body gets an explicit 80 by 120 size and a negative OffsetY of 20. The hammer
            // bro instead leaves both overrides at -1 and both offsets at 0, so these four lines
            // are where the two bodies differ.
            enemy.OverrideWidth = 80;
            enemy.OverrideHeight = 120;
            enemy.OffsetX = 0;
            enemy.OffsetY = -20;

            // DestroyOnCollion is false while DieOnCollisionWithRad is true. All four TouchDamage
            // flags below are false here, whereas the hammer bro sets all four true with a
            // DamagePoints of 12 instead of 1.
            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = true;
            enemy.MaxHitPoints = 6;
            enemy.ShakeScreenOnDeath = false;
            enemy.DamagePoints = 1;
            enemy.TouchDamageTop = false;
            enemy.TouchDamageBottom = false;
            enemy.TouchDamageFront = false;
            enemy.TouchDamageBack = false;
            // Enum.Parse with ignoreCase true turns the text into a ScrapType member at run time.
            // A name with no matching member throws ArgumentException when the enemy is built, not
            // at compile time, so a typo here only shows up when this factory runs.
            enemy.scrapType = (ScrapType)Enum.Parse(typeof(ScrapType), @"SmallScrap", true);
            // DrainDamage is 0 while DrainDamageInterval still gets 1000; the hammer bro uses the
            // same pair.
            enemy.DrainDamage = 0;
            enemy.DrainDamageInterval = 1000;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = @"Oil Monster";
            enemy.HasGravity = true;
            enemy.Mass = 12f;
            enemy.DamageEffect = @"Blood";
            enemy.DamageSound = @"damage";
            enemy.DeathSound = @"smallDeath";
            enemy.SpawnOnDeath = @"none";
            enemy.SpawnOnDeathDirection = @"same";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;
            // Modes gets a fresh list per enemy. The order of the Add calls below sets list order:
            // idle at index 0, then walk at index 1.
            enemy.Modes = new List<EnemyMode>();
            // Counters is not assigned in this method, so the Enemy constructor has to supply the
            // collection these entries go into. The same four counters are added by both
            // factories, before any per-mode counter.
            enemy.Counters.Add(@"jumpcount", 0);
            enemy.Counters.Add(@"hitradcount", 0);
            enemy.Counters.Add(@"hitbyradcount", 0);
            enemy.Counters.Add(@"spawnedenemycount", 0);


            // Idle mode for the oil monster faces Rad, has gravity off and ignores world
            // collisions. The only field in it that names another mode ID is OnAnimationEnded,
            // which points to walk.
            var idleMode = new EnemyMode();
            idleMode.ActAsCollisionTile = false;
            idleMode.AfterXMilliseconds = @"none";
            idleMode.AfterXMillisecondsValue = 1000;
            idleMode.AlwaysFaceLeft = false;
            idleMode.AlwaysFaceRad = true;
            idleMode.AnimationName = @"idle";
            // Gravity is off at mode level although enemy.HasGravity is true; walk turns the mode
            // flag back on, so the enemy flag and the mode flag differ only while in idle.
            idleMode.HasGravity = false;
            idleMode.ID = @"idle";
            idleMode.IgnoreWorldCollisions = true;
            idleMode.JumpForce = 0f;
            idleMode.JumpInterval = 0;
            idleMode.JumpTime = 0;
            idleMode.LoopAnimation = true;
            idleMode.MoveToDoneMode = @"none";
            idleMode.MoveToMilliseconds = 1000;
            idleMode.MoveToX = -1;
            idleMode.MoveToY = -1;
            // walk matches walkMode.ID exactly, so a rename of either string has to be made on
            // both sides to keep idle leading to walk.
            idleMode.OnAnimationEnded = @"walk";
            idleMode.OnCollisionBottom = @"none";
            idleMode.OnCollisionLeft = @"none";
            idleMode.OnCollisionRight = @"none";
            idleMode.OnCollisionTop = @"none";
            idleMode.OnCondition = @"none";
            idleMode.OnConditionCounter = @"none";
            // The operator is filled in, but OnCondition and OnConditionCounter are none, so no
            // counter check in this mode names a target.
            idleMode.OnConditionOperator = @"greater than";
            idleMode.OnConditionValue = 0;
            idleMode.OnDamaged = @"none";
            idleMode.OnHitByRad = @"";
            idleMode.OnHitPointPercent = @"none";
            idleMode.OnHitPointPercentValue = 0;
            idleMode.OnHitRad = @"none";
            idleMode.OnXPixelsAwayRad = @"none";
            idleMode.OnXPixelsAwayRadBack = true;
            idleMode.OnXPixelsAwayRadFront = true;
            idleMode.OnXPixelsAwayRadValue = 0;
            idleMode.OnXPixelsFromRad = @"none";
            idleMode.OnXPixelsFromRadBack = true;
            idleMode.OnXPixelsFromRadFront = true;
            idleMode.OnXPixelsFromRadValue = 0;
            idleMode.OnYPixelsAwayRad = @"none";
            idleMode.OnYPixelsAwayRadAbove = true;
            idleMode.OnYPixelsAwayRadBelow = true;
            idleMode.OnYPixelsAwayRadValue = 0;
            idleMode.OnYPixelsFromRad = @"none";
            idleMode.OnYPixelsFromRadAbove = true;
            idleMode.OnYPixelsFromRadBelow = true;
            idleMode.OnYPixelsFromRadValue = 0;
            idleMode.SpawnAfterXMilliseconds = @"none";
            idleMode.SpawnAfterXMillisecondsDirection = @"same";
            idleMode.SpawnAfterXMillisecondsOffsetX = 0;
            idleMode.SpawnAfterXMillisecondsOffsetY = 0;
            idleMode.SpawnAfterXMillisecondsSound = @"None";
            idleMode.SpawnAfterXMillisecondsValue = 2500;
            idleMode.SpawnAfterXMillisecondsX = -1;
            idleMode.SpawnAfterXMillisecondsY = -1;
            idleMode.TurnAwayFromRad = false;
            // Same case-insensitive Enum.Parse pattern as scrapType; the text vulnerable selects
            // this mode's EnemyVulnerability, and an unknown name would throw ArgumentException
            // during construction.
            idleMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), @"vulnerable", true);
            idleMode.XFollowRad = false;
            idleMode.XReverseAtEdge = false;
            idleMode.XReverseAtScreenEdge = false;
            idleMode.XReverseOnCollision = true;
            idleMode.XReverseOnDamage = false;
            idleMode.XReverseOnHitRad = false;
            idleMode.XSinPeriod = 0f;
            idleMode.XSinRadius = 0f;
            idleMode.XSpeed = 0f;
            idleMode.XSpeedMax = 0f;
            idleMode.YFollowRad = false;
            idleMode.YReverseAtEdge = false;
            idleMode.YReverseAtScreenEdge = false;
            idleMode.YReverseOnCollision = false;
            idleMode.YReverseOnDamage = false;
            idleMode.YReverseOnHitRad = false;
            idleMode.YSinPeriod = 0f;
            idleMode.YSinRadius = 0f;
            idleMode.YSpeed = 0f;
            idleMode.YSpeedMax = 0f;
            idleMode.AlwaysFaceRight = false;
            idleMode.IsLightSource = false;
            // The per-mode counter key is mode plus the lowercased ID plus count: ID idle gives
            // modeidlecount. It is added after the mode is configured and before the mode joins
            // the list.
            enemy.Counters.Add(@"modeidlecount", 0);

            //add the mode
            enemy.Modes.Add(idleMode);



            // Walk mode turns gravity on and respects world collisions, unlike idle. Every trigger
            // field in it is none, so no field here names another mode, and by these settings the
            // oil monster stays in walk once it gets there.
            var walkMode = new EnemyMode();
            walkMode.ActAsCollisionTile = false;
            walkMode.AfterXMilliseconds = @"none";
            walkMode.AfterXMillisecondsValue = 1000;
            walkMode.AlwaysFaceLeft = false;
            walkMode.AlwaysFaceRad = false;
            walkMode.AnimationName = @"walk";
            walkMode.HasGravity = true;
            walkMode.ID = @"walk";
            walkMode.IgnoreWorldCollisions = false;
            walkMode.JumpForce = 0f;
            walkMode.JumpInterval = 0;
            walkMode.JumpTime = 0;
            walkMode.LoopAnimation = true;
            walkMode.MoveToDoneMode = @"none";
            walkMode.MoveToMilliseconds = 1000;
            walkMode.MoveToX = -1;
            walkMode.MoveToY = -1;
            walkMode.OnAnimationEnded = @"none";
            walkMode.OnCollisionBottom = @"none";
            walkMode.OnCollisionLeft = @"none";
            walkMode.OnCollisionRight = @"none";
            walkMode.OnCollisionTop = @"none";
            walkMode.OnCondition = @"none";
            walkMode.OnConditionCounter = @"none";
            walkMode.OnConditionOperator = @"none";
            walkMode.OnConditionValue = 0;
            walkMode.OnDamaged = @"none";
            walkMode.OnHitByRad = @"";
            walkMode.OnHitPointPercent = @"none";
            walkMode.OnHitPointPercentValue = 0;
            walkMode.OnHitRad = @"none";
            walkMode.OnXPixelsAwayRad = @"none";
            walkMode.OnXPixelsAwayRadBack = true;
            walkMode.OnXPixelsAwayRadFront = true;
            walkMode.OnXPixelsAwayRadValue = 0;
            walkMode.OnXPixelsFromRad = @"none";
            walkMode.OnXPixelsFromRadBack = true;
            walkMode.OnXPixelsFromRadFront = true;
            walkMode.OnXPixelsFromRadValue = 0;
            walkMode.OnYPixelsAwayRad = @"none";
            walkMode.OnYPixelsAwayRadAbove = true;
            walkMode.OnYPixelsAwayRadBelow = true;
            walkMode.OnYPixelsAwayRadValue = 0;
            walkMode.OnYPixelsFromRad = @"none";
            walkMode.OnYPixelsFromRadAbove = true;
            walkMode.OnYPixelsFromRadBelow = true;
            walkMode.OnYPixelsFromRadValue = 0;
            walkMode.SpawnAfterXMilliseconds = @"none";
            walkMode.SpawnAfterXMillisecondsDirection = @"none";
            walkMode.SpawnAfterXMillisecondsOffsetX = 0;
            walkMode.SpawnAfterXMillisecondsOffsetY = 0;
            walkMode.SpawnAfterXMillisecondsSound = @"none";
            walkMode.SpawnAfterXMillisecondsValue = 2500;
            walkMode.SpawnAfterXMillisecondsX = -1;
            walkMode.SpawnAfterXMillisecondsY = -1;
            walkMode.TurnAwayFromRad = false;
            walkMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), @"vulnerable", true);
            walkMode.XFollowRad = false;
            walkMode.XReverseAtEdge = false;
            walkMode.XReverseAtScreenEdge = false;
            walkMode.XReverseOnCollision = false;
            walkMode.XReverseOnDamage = false;
            walkMode.XReverseOnHitRad = false;
            walkMode.XSinPeriod = 0f;
            walkMode.XSinRadius = 0f;
            // XSpeed 35 with XSpeedMax 2 are the only nonzero speed values in the oil monster; all
            // Y speed fields stay 0 in both of its modes.
            walkMode.XSpeed = 35f;
            walkMode.XSpeedMax = 2f;
            walkMode.YFollowRad = false;
            walkMode.YReverseAtEdge = false;
            walkMode.YReverseAtScreenEdge = false;
            walkMode.YReverseOnCollision = false;
            walkMode.YReverseOnDamage = false;
            walkMode.YReverseOnHitRad = false;
            walkMode.YSinPeriod = 0f;
            walkMode.YSinRadius = 0f;
            walkMode.YSpeed = 0f;
            walkMode.YSpeedMax = 0f;
            walkMode.AlwaysFaceRight = false;
            walkMode.IsLightSource = false;
            // With modewalkcount the oil monster ends with six counters: the four shared ones plus
            // one for each of its two modes.
            enemy.Counters.Add(@"modewalkcount", 0);

            //add the mode
            enemy.Modes.Add(walkMode);



            // finish
            return enemy;
        }

        /// <summary>
        ///     Creates and attaches all the resources needed for a hammer bro enemy.
        /// </summary>
        public static Enemy GethammerBro(GraphicsDevice graphics)
        {
            // Same construction order as the oil monster: a new Enemy, sprite sheet and animation
            // helper from one XML file, body and combat properties, the four shared counters, then
            // the modes.
            var enemy = new Enemy();

            // The animation names used by the modes below are idle, attack and diefall; jump has
            // no animation of its own and reuses idle, so this file only needs those three names
            // to match.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\HammerBro.xml");
            enemy.animationHelper = new AnimationHelper("animations\\HammerBro.xml", string.Empty);

            // Both size overrides are -1 and both offsets 0, where the oil monster sets 80, 120
            // and a vertical offset of -20.
            enemy.OverrideWidth = -1;
            enemy.OverrideHeight = -1;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;

            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = false;
            // With 100 maximum hit points the 98 percent thresholds below are easy to read: 98
            // percent of 100 is 98 hit points, so a loss of 2 reaches that mark if the percent is
            // taken against MaxHitPoints.
            enemy.MaxHitPoints = 100;
            enemy.ShakeScreenOnDeath = false;
            // DamagePoints 12 against the oil monster's 1, and all four TouchDamage sides are
            // true, so contact damage is enabled from top, bottom, front and back.
            enemy.DamagePoints = 12;
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            enemy.scrapType = (ScrapType)Enum.Parse(typeof(ScrapType), @"SmallScrap", true);
            enemy.DrainDamage = 0;
            enemy.DrainDamageInterval = 1000;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = @"bros";
            enemy.HasGravity = true;
            enemy.Mass = 16f;
            enemy.DamageEffect = @"Blood";
            enemy.DamageSound = @"damageAlternate";
            enemy.DeathSound = @"smallDeath";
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


            // Idle is the hub of the hammer bro graph: a timer leads to jump, several Rad triggers
            // lead to attack or jump, and the hit point threshold leads into the dying sequence.
            var idleMode = new EnemyMode();
            idleMode.ActAsCollisionTile = false;
            // AfterXMilliseconds names jump with a value of 3000, so idle has a timed way out even
            // when none of the distance triggers below name a target that fires.
            idleMode.AfterXMilliseconds = @"jump";
            idleMode.AfterXMillisecondsValue = 3000;
            idleMode.AlwaysFaceLeft = false;
            idleMode.AlwaysFaceRad = true;
            idleMode.AnimationName = @"idle";
            idleMode.HasGravity = true;
            idleMode.ID = @"idle";
            idleMode.IgnoreWorldCollisions = false;
            idleMode.JumpForce = 0f;
            idleMode.JumpInterval = 0;
            idleMode.JumpTime = 0;
            idleMode.LoopAnimation = true;
            idleMode.MoveToDoneMode = @"none";
            idleMode.MoveToMilliseconds = 1000;
            idleMode.MoveToX = -1;
            idleMode.MoveToY = -1;
            idleMode.OnAnimationEnded = @"none";
            idleMode.OnCollisionBottom = @"none";
            idleMode.OnCollisionLeft = @"none";
            idleMode.OnCollisionRight = @"none";
            idleMode.OnCollisionTop = @"none";
            idleMode.OnCondition = @"none";
            idleMode.OnConditionCounter = @"none";
            idleMode.OnConditionOperator = @"greater than";
            idleMode.OnConditionValue = 0;
            idleMode.OnDamaged = @"none";
            idleMode.OnHitByRad = @"";
            // dieFallStart matches the ID of the fourth mode, mixed case included. The same target
            // and the same 98 value appear in idle, jump and attack, so the dying sequence can
            // begin from any of the three active modes.
            idleMode.OnHitPointPercent = @"dieFallStart";
            idleMode.OnHitPointPercentValue = 98;
            // OnHitRad, OnXPixelsFromRad and OnYPixelsAwayRad all name attack, while
            // OnYPixelsFromRad names jump. Above, Below, Back and Front flags are all true, so no
            // side is left out of these checks.
            idleMode.OnHitRad = @"attack";
            idleMode.OnXPixelsAwayRad = @"none";
            idleMode.OnXPixelsAwayRadBack = true;
            idleMode.OnXPixelsAwayRadFront = true;
            idleMode.OnXPixelsAwayRadValue = 0;
            // X From and Y Away both use 100 and both lead to attack, so idle has two different
            // distance tests with the same target.
            idleMode.OnXPixelsFromRad = @"attack";
            idleMode.OnXPixelsFromRadBack = true;
            idleMode.OnXPixelsFromRadFront = true;
            idleMode.OnXPixelsFromRadValue = 100;
            idleMode.OnYPixelsAwayRad = @"attack";
            idleMode.OnYPixelsAwayRadAbove = true;
            idleMode.OnYPixelsAwayRadBelow = true;
            idleMode.OnYPixelsAwayRadValue = 100;
            // jump is reached at a Y value of 10, the smallest distance value set in idle.
            idleMode.OnYPixelsFromRad = @"jump";
            idleMode.OnYPixelsFromRadAbove = true;
            idleMode.OnYPixelsFromRadBelow = true;
            idleMode.OnYPixelsFromRadValue = 10;
            idleMode.SpawnAfterXMilliseconds = @"none";
            idleMode.SpawnAfterXMillisecondsDirection = @"same";
            idleMode.SpawnAfterXMillisecondsOffsetX = 0;
            idleMode.SpawnAfterXMillisecondsOffsetY = 0;
            idleMode.SpawnAfterXMillisecondsSound = @"None";
            idleMode.SpawnAfterXMillisecondsValue = 1000;
            idleMode.SpawnAfterXMillisecondsX = -1;
            idleMode.SpawnAfterXMillisecondsY = -1;
            idleMode.TurnAwayFromRad = false;
            idleMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), @"vulnerable", true);
            idleMode.XFollowRad = false;
            idleMode.XReverseAtEdge = false;
            idleMode.XReverseAtScreenEdge = false;
            idleMode.XReverseOnCollision = false;
            idleMode.XReverseOnDamage = false;
            idleMode.XReverseOnHitRad = false;
            // Period 750 with radius 0.2 is shared by idle and attack; jump keeps the 750 period
            // but sets its radius to 0.
            idleMode.XSinPeriod = 750f;
            idleMode.XSinRadius = .2f;
            idleMode.XSpeed = 0f;
            idleMode.XSpeedMax = 0f;
            idleMode.YFollowRad = false;
            idleMode.YReverseAtEdge = false;
            idleMode.YReverseAtScreenEdge = false;
            idleMode.YReverseOnCollision = false;
            idleMode.YReverseOnDamage = false;
            idleMode.YReverseOnHitRad = false;
            idleMode.YSinPeriod = 0f;
            idleMode.YSinRadius = 0f;
            idleMode.YSpeed = 0f;
            idleMode.YSpeedMax = 0f;
            idleMode.AlwaysFaceRight = false;
            // IsLightSource is true in every hammer bro mode and false in both oil monster modes.
            idleMode.IsLightSource = true;
            enemy.Counters.Add(@"modeidlecount", 0);

            //add the mode
            enemy.Modes.Add(idleMode);



            // Jump mode reuses the idle animation and has no AfterXMilliseconds target. It leaves
            // through OnAnimationEnded to attack, through the Away triggers (700 in X, 600 in Y)
            // to idle, through the From triggers (300 in X, 50 in Y) to attack, and through the 98
            // percent threshold to dieFallStart.
            var jumpMode = new EnemyMode();
            jumpMode.ActAsCollisionTile = false;
            jumpMode.AfterXMilliseconds = @"none";
            jumpMode.AfterXMillisecondsValue = 1000;
            jumpMode.AlwaysFaceLeft = false;
            jumpMode.AlwaysFaceRad = true;
            jumpMode.AnimationName = @"idle";
            jumpMode.HasGravity = true;
            jumpMode.ID = @"jump";
            jumpMode.IgnoreWorldCollisions = false;
            jumpMode.JumpForce = 0f;
            jumpMode.JumpInterval = 0;
            jumpMode.JumpTime = 0;
            jumpMode.LoopAnimation = true;
            jumpMode.MoveToDoneMode = @"none";
            jumpMode.MoveToMilliseconds = 1000;
            jumpMode.MoveToX = -1;
            jumpMode.MoveToY = -1;
            // attack is the OnAnimationEnded target here, and attack in turn names idle, closing
            // the cycle idle, jump, attack, idle.
            jumpMode.OnAnimationEnded = @"attack";
            jumpMode.OnCollisionBottom = @"none";
            jumpMode.OnCollisionLeft = @"none";
            jumpMode.OnCollisionRight = @"none";
            jumpMode.OnCollisionTop = @"none";
            jumpMode.OnCondition = @"none";
            jumpMode.OnConditionCounter = @"none";
            jumpMode.OnConditionOperator = @"none";
            jumpMode.OnConditionValue = 0;
            jumpMode.OnDamaged = @"none";
            jumpMode.OnHitByRad = @"";
            jumpMode.OnHitPointPercent = @"dieFallStart";
            jumpMode.OnHitPointPercentValue = 98;
            // OnHitRad names jump, the ID of this mode itself, so that trigger leads back into the
            // current mode rather than to another one.
            jumpMode.OnHitRad = @"jump";
            // The Away values (700 X, 600 Y) are larger than the From values (300 X, 50 Y) on both
            // axes, and the two sets name different targets, idle and attack.
            jumpMode.OnXPixelsAwayRad = @"idle";
            jumpMode.OnXPixelsAwayRadBack = true;
            jumpMode.OnXPixelsAwayRadFront = true;
            jumpMode.OnXPixelsAwayRadValue = 700;
            jumpMode.OnXPixelsFromRad = @"attack";
            jumpMode.OnXPixelsFromRadBack = true;
            jumpMode.OnXPixelsFromRadFront = true;
            jumpMode.OnXPixelsFromRadValue = 300;
            jumpMode.OnYPixelsAwayRad = @"idle";
            jumpMode.OnYPixelsAwayRadAbove = true;
            jumpMode.OnYPixelsAwayRadBelow = true;
            jumpMode.OnYPixelsAwayRadValue = 600;
            jumpMode.OnYPixelsFromRad = @"attack";
            jumpMode.OnYPixelsFromRadAbove = true;
            jumpMode.OnYPixelsFromRadBelow = true;
            jumpMode.OnYPixelsFromRadValue = 50;
            jumpMode.SpawnAfterXMilliseconds = @"none";
            jumpMode.SpawnAfterXMillisecondsDirection = @"none";
            jumpMode.SpawnAfterXMillisecondsOffsetX = 0;
            jumpMode.SpawnAfterXMillisecondsOffsetY = 0;
            jumpMode.SpawnAfterXMillisecondsSound = @"none";
            jumpMode.SpawnAfterXMillisecondsValue = 1000;
            jumpMode.SpawnAfterXMillisecondsX = -1;
            jumpMode.SpawnAfterXMillisecondsY = -1;
            jumpMode.TurnAwayFromRad = false;
            jumpMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), @"vulnerable", true);
            jumpMode.XFollowRad = false;
            jumpMode.XReverseAtEdge = false;
            jumpMode.XReverseAtScreenEdge = false;
            jumpMode.XReverseOnCollision = false;
            jumpMode.XReverseOnDamage = false;
            jumpMode.XReverseOnHitRad = false;
            jumpMode.XSinPeriod = 750f;
            jumpMode.XSinRadius = 0f;
            jumpMode.XSpeed = 0f;
            jumpMode.XSpeedMax = 0f;
            jumpMode.YFollowRad = false;
            jumpMode.YReverseAtEdge = false;
            jumpMode.YReverseAtScreenEdge = false;
            jumpMode.YReverseOnCollision = false;
            jumpMode.YReverseOnDamage = false;
            jumpMode.YReverseOnHitRad = false;
            jumpMode.YSinPeriod = 0f;
            jumpMode.YSinRadius = 0f;
            jumpMode.YSpeed = 0f;
            jumpMode.YSpeedMax = 0f;
            jumpMode.AlwaysFaceRight = false;
            jumpMode.IsLightSource = true;
            enemy.Counters.Add(@"modejumpcount", 0);

            //add the mode
            enemy.Modes.Add(jumpMode);



            // Attack is the only hammer bro mode with a SpawnAfterXMilliseconds target. After its
            // animation it returns to idle, and it can also leave for dieFallStart at the 98
            // percent mark; all its distance and hit triggers are none.
            var attackMode = new EnemyMode();
            attackMode.ActAsCollisionTile = false;
            attackMode.AfterXMilliseconds = @"none";
            attackMode.AfterXMillisecondsValue = 1000;
            attackMode.AlwaysFaceLeft = false;
            attackMode.AlwaysFaceRad = true;
            attackMode.AnimationName = @"attack";
            attackMode.HasGravity = true;
            attackMode.ID = @"attack";
            attackMode.IgnoreWorldCollisions = false;
            attackMode.JumpForce = 0f;
            attackMode.JumpInterval = 0;
            attackMode.JumpTime = 0;
            attackMode.LoopAnimation = true;
            attackMode.MoveToDoneMode = @"none";
            attackMode.MoveToMilliseconds = 1000;
            attackMode.MoveToX = -1;
            attackMode.MoveToY = -1;
            attackMode.OnAnimationEnded = @"idle";
            attackMode.OnCollisionBottom = @"none";
            attackMode.OnCollisionLeft = @"none";
            attackMode.OnCollisionRight = @"none";
            attackMode.OnCollisionTop = @"none";
            attackMode.OnCondition = @"none";
            attackMode.OnConditionCounter = @"none";
            attackMode.OnConditionOperator = @"none";
            attackMode.OnConditionValue = 0;
            attackMode.OnDamaged = @"none";
            attackMode.OnHitByRad = @"";
            attackMode.OnHitPointPercent = @"dieFallStart";
            attackMode.OnHitPointPercentValue = 98;
            attackMode.OnHitRad = @"none";
            attackMode.OnXPixelsAwayRad = @"none";
            attackMode.OnXPixelsAwayRadBack = true;
            attackMode.OnXPixelsAwayRadFront = true;
            attackMode.OnXPixelsAwayRadValue = 0;
            attackMode.OnXPixelsFromRad = @"none";
            attackMode.OnXPixelsFromRadBack = true;
            attackMode.OnXPixelsFromRadFront = true;
            attackMode.OnXPixelsFromRadValue = 0;
            attackMode.OnYPixelsAwayRad = @"none";
            attackMode.OnYPixelsAwayRadAbove = true;
            attackMode.OnYPixelsAwayRadBelow = true;
            attackMode.OnYPixelsAwayRadValue = 0;
            attackMode.OnYPixelsFromRad = @"none";
            attackMode.OnYPixelsFromRadAbove = true;
            attackMode.OnYPixelsFromRadBelow = true;
            attackMode.OnYPixelsFromRadValue = 0;
            // The spawn target string is passed on as it stands, paired with direction same, zero
            // offsets and a value of 250. X and Y stay at -1, the same values used in the modes
            // that spawn nothing.
            attackMode.SpawnAfterXMilliseconds = @"enemies:1023";
            attackMode.SpawnAfterXMillisecondsDirection = @"same";
            attackMode.SpawnAfterXMillisecondsOffsetX = 0;
            attackMode.SpawnAfterXMillisecondsOffsetY = 0;
            attackMode.SpawnAfterXMillisecondsSound = @"None";
            attackMode.SpawnAfterXMillisecondsValue = 250;
            attackMode.SpawnAfterXMillisecondsX = -1;
            attackMode.SpawnAfterXMillisecondsY = -1;
            attackMode.TurnAwayFromRad = false;
            attackMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), @"vulnerable", true);
            attackMode.XFollowRad = false;
            attackMode.XReverseAtEdge = false;
            attackMode.XReverseAtScreenEdge = false;
            attackMode.XReverseOnCollision = false;
            attackMode.XReverseOnDamage = false;
            attackMode.XReverseOnHitRad = false;
            attackMode.XSinPeriod = 750f;
            attackMode.XSinRadius = .2f;
            attackMode.XSpeed = 0f;
            attackMode.XSpeedMax = 0f;
            attackMode.YFollowRad = false;
            attackMode.YReverseAtEdge = false;
            attackMode.YReverseAtScreenEdge = false;
            attackMode.YReverseOnCollision = false;
            attackMode.YReverseOnDamage = false;
            attackMode.YReverseOnHitRad = false;
            attackMode.YSinPeriod = 0f;
            attackMode.YSinRadius = 0f;
            attackMode.YSpeed = 0f;
            attackMode.YSpeedMax = 0f;
            attackMode.AlwaysFaceRight = false;
            attackMode.IsLightSource = true;
            // modeattackcount follows the same lowercase pattern: ID attack gives mode plus attack
            // plus count.
            enemy.Counters.Add(@"modeattackcount", 0);

            //add the mode
            enemy.Modes.Add(attackMode);



            // First step of dying: invulnerable to everything, world collisions ignored, gravity
            // on, and a non-looping diefall animation. Its OnHitPointPercent is none, so the 98
            // percent threshold cannot lead back here again once this mode is active.
            var diefallstartMode = new EnemyMode();
            diefallstartMode.ActAsCollisionTile = false;
            // After 25 milliseconds AfterXMilliseconds moves it to diefallHold, which matches the
            // fifth mode's ID letter for letter, capital H included, while its counter key below
            // is lowercased.
            diefallstartMode.AfterXMilliseconds = @"diefallHold";
            diefallstartMode.AfterXMillisecondsValue = 25;
            diefallstartMode.AlwaysFaceLeft = false;
            diefallstartMode.AlwaysFaceRad = false;
            diefallstartMode.AnimationName = @"diefall";
            diefallstartMode.HasGravity = true;
            diefallstartMode.ID = @"dieFallStart";
            // IgnoreWorldCollisions true with HasGravity true is the combination both dying modes
            // share.
            diefallstartMode.IgnoreWorldCollisions = true;
            diefallstartMode.JumpForce = 0f;
            diefallstartMode.JumpInterval = 0;
            diefallstartMode.JumpTime = 0;
            diefallstartMode.LoopAnimation = false;
            diefallstartMode.MoveToDoneMode = @"none";
            diefallstartMode.MoveToMilliseconds = 1000;
            diefallstartMode.MoveToX = -1;
            diefallstartMode.MoveToY = -1;
            diefallstartMode.OnAnimationEnded = @"none";
            diefallstartMode.OnCollisionBottom = @"none";
            diefallstartMode.OnCollisionLeft = @"none";
            diefallstartMode.OnCollisionRight = @"none";
            diefallstartMode.OnCollisionTop = @"none";
            diefallstartMode.OnCondition = @"none";
            diefallstartMode.OnConditionCounter = @"none";
            diefallstartMode.OnConditionOperator = @"none";
            diefallstartMode.OnConditionValue = 0;
            diefallstartMode.OnDamaged = @"none";
            diefallstartMode.OnHitByRad = @"";
            diefallstartMode.OnHitPointPercent = @"none";
            diefallstartMode.OnHitPointPercentValue = 0;
            diefallstartMode.OnHitRad = @"none";
            diefallstartMode.OnXPixelsAwayRad = @"none";
            diefallstartMode.OnXPixelsAwayRadBack = true;
            diefallstartMode.OnXPixelsAwayRadFront = true;
            diefallstartMode.OnXPixelsAwayRadValue = 0;
            diefallstartMode.OnXPixelsFromRad = @"none";
            diefallstartMode.OnXPixelsFromRadBack = true;
            diefallstartMode.OnXPixelsFromRadFront = true;
            // These distance values repeat idle's 100, 100 and 10, but every distance target in
            // this mode is none, so no mode is named for them.
            diefallstartMode.OnXPixelsFromRadValue = 100;
            diefallstartMode.OnYPixelsAwayRad = @"none";
            diefallstartMode.OnYPixelsAwayRadAbove = true;
            diefallstartMode.OnYPixelsAwayRadBelow = true;
            diefallstartMode.OnYPixelsAwayRadValue = 100;
            diefallstartMode.OnYPixelsFromRad = @"none";
            diefallstartMode.OnYPixelsFromRadAbove = true;
            diefallstartMode.OnYPixelsFromRadBelow = true;
            diefallstartMode.OnYPixelsFromRadValue = 10;
            diefallstartMode.SpawnAfterXMilliseconds = @"none";
            diefallstartMode.SpawnAfterXMillisecondsDirection = @"none";
            diefallstartMode.SpawnAfterXMillisecondsOffsetX = 0;
            diefallstartMode.SpawnAfterXMillisecondsOffsetY = 0;
            diefallstartMode.SpawnAfterXMillisecondsSound = @"none";
            diefallstartMode.SpawnAfterXMillisecondsValue = 1000;
            diefallstartMode.SpawnAfterXMillisecondsX = -1;
            diefallstartMode.SpawnAfterXMillisecondsY = -1;
            diefallstartMode.TurnAwayFromRad = false;
            // invulnerableignoreeverything is parsed case-insensitively like vulnerable above; if
            // EnemyVulnerability has no such member, Enum.Parse throws ArgumentException when the
            // hammer bro is built, and the same holds for diefallholdMode below.
            diefallstartMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), @"invulnerableignoreeverything", true);
            diefallstartMode.XFollowRad = false;
            diefallstartMode.XReverseAtEdge = false;
            diefallstartMode.XReverseAtScreenEdge = false;
            diefallstartMode.XReverseOnCollision = false;
            diefallstartMode.XReverseOnDamage = false;
            diefallstartMode.XReverseOnHitRad = false;
            diefallstartMode.XSinPeriod = 0f;
            diefallstartMode.XSinRadius = 0f;
            diefallstartMode.XSpeed = 0f;
            diefallstartMode.XSpeedMax = 0f;
            diefallstartMode.YFollowRad = false;
            diefallstartMode.YReverseAtEdge = false;
            diefallstartMode.YReverseAtScreenEdge = false;
            diefallstartMode.YReverseOnCollision = false;
            diefallstartMode.YReverseOnDamage = false;
            diefallstartMode.YReverseOnHitRad = false;
            diefallstartMode.YSinPeriod = 0f;
            diefallstartMode.YSinRadius = 0f;
            diefallstartMode.YSpeed = 0f;
            diefallstartMode.YSpeedMax = 0f;
            diefallstartMode.AlwaysFaceRight = false;
            diefallstartMode.IsLightSource = true;
            // The ID dieFallStart lowercases to modediefallstartcount, so the mixed case of the ID
            // does not carry into the counter key.
            enemy.Counters.Add(@"modediefallstartcount", 0);

            //add the mode
            enemy.Modes.Add(diefallstartMode);



            // Final mode of the dying sequence: the same diefall animation but now looping, and
            // still invulnerable to everything. No trigger field names a mode, so by these
            // settings the hammer bro stays here.
            var diefallholdMode = new EnemyMode();
            diefallholdMode.ActAsCollisionTile = false;
            // AfterXMilliseconds is none although its value is 3000, so no timed target is named
            // here.
            diefallholdMode.AfterXMilliseconds = @"none";
            diefallholdMode.AfterXMillisecondsValue = 3000;
            diefallholdMode.AlwaysFaceLeft = false;
            diefallholdMode.AlwaysFaceRad = false;
            diefallholdMode.AnimationName = @"diefall";
            diefallholdMode.HasGravity = true;
            diefallholdMode.ID = @"diefallHold";
            diefallholdMode.IgnoreWorldCollisions = true;
            diefallholdMode.JumpForce = 0f;
            diefallholdMode.JumpInterval = 0;
            diefallholdMode.JumpTime = 0;
            diefallholdMode.LoopAnimation = true;
            diefallholdMode.MoveToDoneMode = @"none";
            diefallholdMode.MoveToMilliseconds = 1000;
            diefallholdMode.MoveToX = -1;
            diefallholdMode.MoveToY = -1;
            diefallholdMode.OnAnimationEnded = @"none";
            diefallholdMode.OnCollisionBottom = @"none";
            diefallholdMode.OnCollisionLeft = @"none";
            diefallholdMode.OnCollisionRight = @"none";
            diefallholdMode.OnCollisionTop = @"none";
            diefallholdMode.OnCondition = @"none";
            diefallholdMode.OnConditionCounter = @"none";
            diefallholdMode.OnConditionOperator = @"none";
            diefallholdMode.OnConditionValue = 0;
            diefallholdMode.OnDamaged = @"none";
            diefallholdMode.OnHitByRad = @"";
            diefallholdMode.OnHitPointPercent = @"none";
            // 98 is kept in OnHitPointPercentValue while OnHitPointPercent is none, so no
            // threshold target exists in this mode.
            diefallholdMode.OnHitPointPercentValue = 98;
            diefallholdMode.OnHitRad = @"none";
            diefallholdMode.OnXPixelsAwayRad = @"none";
            diefallholdMode.OnXPixelsAwayRadBack = true;
            diefallholdMode.OnXPixelsAwayRadFront = true;
            diefallholdMode.OnXPixelsAwayRadValue = 0;
            diefallholdMode.OnXPixelsFromRad = @"none";
            diefallholdMode.OnXPixelsFromRadBack = true;
            diefallholdMode.OnXPixelsFromRadFront = true;
            diefallholdMode.OnXPixelsFromRadValue = 100;
            diefallholdMode.OnYPixelsAwayRad = @"none";
            diefallholdMode.OnYPixelsAwayRadAbove = true;
            diefallholdMode.OnYPixelsAwayRadBelow = true;
            diefallholdMode.OnYPixelsAwayRadValue = 100;
            diefallholdMode.OnYPixelsFromRad = @"none";
            diefallholdMode.OnYPixelsFromRadAbove = true;
            diefallholdMode.OnYPixelsFromRadBelow = true;
            diefallholdMode.OnYPixelsFromRadValue = 10;
            diefallholdMode.SpawnAfterXMilliseconds = @"none";
            diefallholdMode.SpawnAfterXMillisecondsDirection = @"none";
            diefallholdMode.SpawnAfterXMillisecondsOffsetX = 0;
            diefallholdMode.SpawnAfterXMillisecondsOffsetY = 0;
            diefallholdMode.SpawnAfterXMillisecondsSound = @"none";
            diefallholdMode.SpawnAfterXMillisecondsValue = 1000;
            diefallholdMode.SpawnAfterXMillisecondsX = -1;
            diefallholdMode.SpawnAfterXMillisecondsY = -1;
            diefallholdMode.TurnAwayFromRad = false;
            diefallholdMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), @"invulnerableignoreeverything", true);
            diefallholdMode.XFollowRad = false;
            diefallholdMode.XReverseAtEdge = false;
            diefallholdMode.XReverseAtScreenEdge = false;
            diefallholdMode.XReverseOnCollision = false;
            diefallholdMode.XReverseOnDamage = false;
            diefallholdMode.XReverseOnHitRad = false;
            diefallholdMode.XSinPeriod = 0f;
            diefallholdMode.XSinRadius = 0f;
            diefallholdMode.XSpeed = 0f;
            // XSpeedMax and YSpeedMax are -1 here, the only negative speed limits in this file;
            // every other mode uses 0, apart from the oil monster's walk with an XSpeedMax of 2.
            diefallholdMode.XSpeedMax = -1f;
            diefallholdMode.YFollowRad = false;
            diefallholdMode.YReverseAtEdge = false;
            diefallholdMode.YReverseAtScreenEdge = false;
            diefallholdMode.YReverseOnCollision = false;
            diefallholdMode.YReverseOnDamage = false;
            diefallholdMode.YReverseOnHitRad = false;
            diefallholdMode.YSinPeriod = 0f;
            diefallholdMode.YSinRadius = 0f;
            diefallholdMode.YSpeed = 0f;
            diefallholdMode.YSpeedMax = -1f;
            diefallholdMode.AlwaysFaceRight = false;
            diefallholdMode.IsLightSource = true;
            // modediefallholdcount is the last counter added, so the hammer bro ends with nine:
            // the four shared counters plus one for each of its five modes.
            enemy.Counters.Add(@"modediefallholdcount", 0);

            //add the mode
            enemy.Modes.Add(diefallholdMode);



            // finish
            return enemy;
        }
    }
}
