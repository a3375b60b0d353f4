/*
 * Builds three Enemy configurations, named for a horizontal nail, a hammer and a flame trail, from
 * hard-coded values. Each factory creates a new Enemy and loads its sprite sheet and
 * AnimationHelper from one XML path. It then fills the enemy-level fields, seeds four counters
 * shared by all three, and appends EnemyMode objects, adding a counter for each mode. Modes refer
 * to each other only by string: a trigger value such as AfterXMilliseconds or OnAnimationEnded
 * equals the ID of a mode added later in the same method. Enum values are parsed from strings with
 * case ignored each time a factory runs, so a misspelled name fails at call time rather than at
 * compile time.
 */
namespace GameEngine.Enemies
{
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Graphics;
    using System;
    using System.Collections.Generic;

    public static partial class RosterSetup
    {
        /// <summary>
        /// Returns an enemy with a single mode. Only its X speed fields are non-zero, it deals 6
        /// damage points on all four touch sides, and it is the only enemy in this file with both
        /// collision flags set to true. The GraphicsDevice is used only to load the sprite sheet.
        /// </summary>
        public static Enemy Getbullet_nailHorz(GraphicsDevice graphics)
        {
            // A new Enemy is built on every call, and the loader is called again each time, so
            // callers that need several instances call this once per instance.
            Enemy enemy = new Enemy();
            // The same XML path goes to the sprite sheet loader and to the AnimationHelper. Keep
            // the two literals identical when the asset is renamed. The doubled backslash in the
            // literal is one backslash in the path.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_NailHorz.xml");
            enemy.animationHelper = new AnimationHelper("animations\\bullet_NailHorz.xml", string.Empty);
            enemy.OverrideWidth = -1;
            enemy.OverrideHeight = -1;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;
            // The nail sets these two flags to true. The hammer and the flame trail both leave
            // them false.
            enemy.DestroyOnCollion = true;
            enemy.DieOnCollisionWithRad = true;
            enemy.MaxHitPoints = 1;
            enemy.ShakeScreenOnDeath = false;
            // DamagePoints is 6 here, 10 for the hammer and 1 for the flame trail. All three
            // factories enable all four TouchDamage sides.
            enemy.DamagePoints = 6;
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true accepts "None" in any casing. A name that matches no
            // ScrapType member throws ArgumentException when this factory runs. Each factory in
            // this file parses the same value this way.
            enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
            enemy.DrainDamage = 0;
            enemy.DrainDamageInterval = 1000;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = "";
            enemy.HasGravity = false;
            // Mass is 16 here and for the flame trail, and 10 for the hammer. Enemy-level
            // HasGravity is false here, and the one mode below also leaves its own HasGravity
            // false.
            enemy.Mass = 16f;
            enemy.DamageEffect = "None";
            enemy.DamageSound = "None";
            enemy.DeathSound = "None";
            enemy.SpawnOnDeath = "none";
            enemy.SpawnOnDeathDirection = "same";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;
            // Modes starts empty and is filled by the Add calls at the end. The order of those
            // calls decides each mode's index in the list.
            enemy.Modes = new List<EnemyMode>();
            // Counters is never assigned here, so the Enemy constructor must leave it ready for
            // Add. All three factories add these four keys in the same order, before any
            // mode-specific key.
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);
            // The only mode, so it sits at index 0 of Modes. Its mode counter key is built as
            // "mode" + ID + "count", giving "modeidlecount". Every mode in this file follows that
            // pattern.
            EnemyMode item = new EnemyMode();
            item.ActAsCollisionTile = false;
            // With AfterXMilliseconds and OnAnimationEnded both "none", this mode names no other
            // mode, which fits a list holding just this one.
            item.AfterXMilliseconds = "none";
            item.AfterXMillisecondsValue = 1000;
            item.AlwaysFaceLeft = false;
            item.AlwaysFaceRad = false;
            item.AnimationName = "idle";
            item.HasGravity = false;
            item.ID = "idle";
            item.IgnoreWorldCollisions = false;
            item.JumpForce = 0f;
            item.JumpInterval = 0;
            item.JumpTime = 0;
            item.LoopAnimation = true;
            item.MoveToDoneMode = "none";
            item.MoveToMilliseconds = 1000;
            item.MoveToX = -1;
            item.MoveToY = -1;
            item.OnAnimationEnded = "none";
            item.OnCollisionBottom = "none";
            item.OnCollisionLeft = "none";
            item.OnCollisionRight = "none";
            item.OnCollisionTop = "none";
            item.OnCondition = "none";
            item.OnConditionCounter = "none";
            item.OnConditionOperator = "greater than";
            item.OnConditionValue = 0;
            item.OnDamaged = "none";
            item.OnHitByRad = "";
            item.OnHitPointPercent = "none";
            item.OnHitPointPercentValue = 0;
            item.OnHitRad = "none";
            item.OnXPixelsAwayRad = "none";
            item.OnXPixelsAwayRadBack = true;
            item.OnXPixelsAwayRadFront = true;
            item.OnXPixelsAwayRadValue = 0;
            item.OnXPixelsFromRad = "none";
            item.OnXPixelsFromRadBack = true;
            item.OnXPixelsFromRadFront = true;
            item.OnXPixelsFromRadValue = 0;
            item.OnYPixelsAwayRad = "none";
            item.OnYPixelsAwayRadAbove = true;
            item.OnYPixelsAwayRadBelow = true;
            item.OnYPixelsAwayRadValue = 0;
            item.OnYPixelsFromRad = "none";
            item.OnYPixelsFromRadAbove = true;
            item.OnYPixelsFromRadBelow = true;
            item.OnYPixelsFromRadValue = 0;
            item.SpawnAfterXMilliseconds = "none";
            item.SpawnAfterXMillisecondsDirection = "same";
            item.SpawnAfterXMillisecondsOffsetX = 0;
            item.SpawnAfterXMillisecondsOffsetY = 0;
            item.SpawnAfterXMillisecondsSound = "None";
            item.SpawnAfterXMillisecondsValue = 1000;
            item.SpawnAfterXMillisecondsX = -1;
            item.SpawnAfterXMillisecondsY = -1;
            item.TurnAwayFromRad = false;
            // Parsed with case ignored, like ScrapType above. The flame trail's modes use this
            // same "invulnerablenocollision" value, while both hammer modes use
            // "invulnerablewithricochet".
            item.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            item.XFollowRad = false;
            item.XReverseAtEdge = false;
            item.XReverseAtScreenEdge = false;
            item.XReverseOnCollision = false;
            item.XReverseOnDamage = false;
            item.XReverseOnHitRad = false;
            item.XSinPeriod = 0f;
            item.XSinRadius = 0f;
            // XSpeed and XSpeedMax are both 12, and every Y speed and sine field is 0. None of the
            // X or Y reverse or follow flags is set, so nothing in this mode's data changes these
            // values.
            item.XSpeed = 12f;
            item.XSpeedMax = 12f;
            item.YFollowRad = false;
            item.YReverseAtEdge = false;
            item.YReverseAtScreenEdge = false;
            item.YReverseOnCollision = false;
            item.YReverseOnDamage = false;
            item.YReverseOnHitRad = false;
            item.YSinPeriod = 0f;
            item.YSinRadius = 0f;
            item.YSpeed = 0f;
            item.YSpeedMax = 0f;
            item.AlwaysFaceRight = false;
            item.IsLightSource = false;
            // The counter is added after the mode's fields are set and before the mode joins
            // Modes. A second mode with the ID "idle" would produce this same key again.
            enemy.Counters.Add("modeidlecount", 0);
            enemy.Modes.Add(item);
            // The returned enemy has its configuration and zeroed counters only. This method sets
            // no position or other live state.
            return enemy;
        }
        /// <summary>
        /// Returns an enemy with two modes, "idle" and "fall". Both modes enable gravity and ignore
        /// world collisions. It keeps the name "hammer", deals 10 damage points, and uses "Blood"
        /// and "damage" as its damage effect and sound, where the other two factories use "None".
        /// </summary>
        public static Enemy Getbullet_hammer(GraphicsDevice graphics)
        {
            Enemy enemy = new Enemy();
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_hammer.xml");
            enemy.animationHelper = new AnimationHelper("animations\\bullet_hammer.xml", string.Empty);
            enemy.OverrideWidth = -1;
            enemy.OverrideHeight = -1;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;
            // Unlike the nail, both collision flags are false here, matching the flame trail.
            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = false;
            enemy.MaxHitPoints = 1;
            enemy.ShakeScreenOnDeath = false;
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
            enemy.Name = "hammer";
            // Gravity is on at enemy level and in both modes below. The other two factories turn
            // it off at enemy level.
            enemy.HasGravity = true;
            enemy.Mass = 10f;
            enemy.DamageEffect = "Blood";
            enemy.DamageSound = "damage";
            enemy.DeathSound = "None";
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
            // First mode, at index 0. Its AfterXMilliseconds value "fall" with 65 equals the ID of
            // the second mode added below. The two strings must stay equal if either is renamed.
            EnemyMode item = new EnemyMode();
            item.ActAsCollisionTile = false;
            item.AfterXMilliseconds = "fall";
            item.AfterXMillisecondsValue = 65;
            item.AlwaysFaceLeft = false;
            item.AlwaysFaceRad = false;
            item.AnimationName = "idle";
            item.HasGravity = true;
            item.ID = "idle";
            // IgnoreWorldCollisions is true in both hammer modes and false in every other mode in
            // this file.
            item.IgnoreWorldCollisions = true;
            // JumpForce 10 and JumpInterval 60 are the only non-zero jump settings in the file.
            // Every other mode has JumpForce, JumpInterval and JumpTime all at 0.
            item.JumpForce = 10f;
            item.JumpInterval = 60;
            item.JumpTime = 0;
            item.LoopAnimation = true;
            item.MoveToDoneMode = "none";
            item.MoveToMilliseconds = 1000;
            item.MoveToX = -1;
            item.MoveToY = -1;
            item.OnAnimationEnded = "none";
            item.OnCollisionBottom = "none";
            item.OnCollisionLeft = "none";
            item.OnCollisionRight = "none";
            item.OnCollisionTop = "none";
            item.OnCondition = "none";
            item.OnConditionCounter = "none";
            item.OnConditionOperator = "greater than";
            item.OnConditionValue = 0;
            item.OnDamaged = "none";
            item.OnHitByRad = "";
            item.OnHitPointPercent = "none";
            item.OnHitPointPercentValue = 0;
            item.OnHitRad = "none";
            item.OnXPixelsAwayRad = "none";
            item.OnXPixelsAwayRadBack = true;
            item.OnXPixelsAwayRadFront = true;
            item.OnXPixelsAwayRadValue = 0;
            item.OnXPixelsFromRad = "none";
            item.OnXPixelsFromRadBack = true;
            item.OnXPixelsFromRadFront = true;
            item.OnXPixelsFromRadValue = 0;
            item.OnYPixelsAwayRad = "none";
            item.OnYPixelsAwayRadAbove = true;
            item.OnYPixelsAwayRadBelow = true;
            item.OnYPixelsAwayRadValue = 0;
            item.OnYPixelsFromRad = "none";
            item.OnYPixelsFromRadAbove = true;
            item.OnYPixelsFromRadBelow = true;
            item.OnYPixelsFromRadValue = 0;
            item.SpawnAfterXMilliseconds = "none";
            item.SpawnAfterXMillisecondsDirection = "same";
            item.SpawnAfterXMillisecondsOffsetX = 0;
            item.SpawnAfterXMillisecondsOffsetY = 0;
            item.SpawnAfterXMillisecondsSound = "None";
            item.SpawnAfterXMillisecondsValue = 0;
            item.SpawnAfterXMillisecondsX = -1;
            item.SpawnAfterXMillisecondsY = -1;
            item.TurnAwayFromRad = false;
            // Both hammer modes parse "invulnerablewithricochet", case ignored. A member name that
            // does not exist would throw ArgumentException here.
            item.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
            item.XFollowRad = false;
            item.XReverseAtEdge = false;
            item.XReverseAtScreenEdge = false;
            item.XReverseOnCollision = false;
            item.XReverseOnDamage = false;
            item.XReverseOnHitRad = false;
            item.XSinPeriod = 0f;
            item.XSinRadius = 0f;
            // XSpeed is 25 while XSpeedMax is 0. The fall mode below sets both to 0.
            item.XSpeed = 25f;
            item.XSpeedMax = 0f;
            item.YFollowRad = false;
            item.YReverseAtEdge = false;
            item.YReverseAtScreenEdge = false;
            item.YReverseOnCollision = false;
            item.YReverseOnDamage = false;
            item.YReverseOnHitRad = false;
            item.YSinPeriod = 0f;
            item.YSinRadius = 0f;
            item.YSpeed = 0f;
            item.YSpeedMax = 0f;
            item.AlwaysFaceRight = false;
            item.IsLightSource = false;
            // Yields "modeidlecount", following the "mode" + ID + "count" pattern, and comes just
            // before the mode is appended at index 0.
            enemy.Counters.Add("modeidlecount", 0);
            enemy.Modes.Add(item);
            // Second mode, at index 1, named by the first mode's AfterXMilliseconds string. Its
            // own triggers are all "none", so nothing in this method names a mode after it.
            EnemyMode item2 = new EnemyMode();
            item2.ActAsCollisionTile = false;
            item2.AfterXMilliseconds = "none";
            item2.AfterXMillisecondsValue = 1000;
            item2.AlwaysFaceLeft = false;
            item2.AlwaysFaceRad = false;
            // Both hammer modes play the animation named "idle". That is the only animation name
            // this factory refers to, even though this mode's ID is "fall".
            item2.AnimationName = "idle";
            item2.HasGravity = true;
            item2.ID = "fall";
            item2.IgnoreWorldCollisions = true;
            item2.JumpForce = 0f;
            item2.JumpInterval = 0;
            item2.JumpTime = 0;
            item2.LoopAnimation = true;
            item2.MoveToDoneMode = "none";
            item2.MoveToMilliseconds = 1000;
            item2.MoveToX = -1;
            item2.MoveToY = -1;
            item2.OnAnimationEnded = "none";
            item2.OnCollisionBottom = "none";
            item2.OnCollisionLeft = "none";
            item2.OnCollisionRight = "none";
            item2.OnCollisionTop = "none";
            item2.OnCondition = "none";
            item2.OnConditionCounter = "none";
            // OnConditionOperator is "none" here and in the later flame modes, but "greater than"
            // in each method's first mode. OnCondition is "none" in all of them.
            item2.OnConditionOperator = "none";
            item2.OnConditionValue = 0;
            item2.OnDamaged = "none";
            item2.OnHitByRad = "";
            item2.OnHitPointPercent = "none";
            item2.OnHitPointPercentValue = 0;
            item2.OnHitRad = "none";
            item2.OnXPixelsAwayRad = "none";
            item2.OnXPixelsAwayRadBack = true;
            item2.OnXPixelsAwayRadFront = true;
            item2.OnXPixelsAwayRadValue = 0;
            item2.OnXPixelsFromRad = "none";
            item2.OnXPixelsFromRadBack = true;
            item2.OnXPixelsFromRadFront = true;
            item2.OnXPixelsFromRadValue = 0;
            item2.OnYPixelsAwayRad = "none";
            item2.OnYPixelsAwayRadAbove = true;
            item2.OnYPixelsAwayRadBelow = true;
            item2.OnYPixelsAwayRadValue = 0;
            item2.OnYPixelsFromRad = "none";
            item2.OnYPixelsFromRadAbove = true;
            item2.OnYPixelsFromRadBelow = true;
            item2.OnYPixelsFromRadValue = 0;
            item2.SpawnAfterXMilliseconds = "none";
            item2.SpawnAfterXMillisecondsDirection = "none";
            item2.SpawnAfterXMillisecondsOffsetX = 0;
            item2.SpawnAfterXMillisecondsOffsetY = 0;
            item2.SpawnAfterXMillisecondsSound = "none";
            item2.SpawnAfterXMillisecondsValue = 0;
            item2.SpawnAfterXMillisecondsX = -1;
            item2.SpawnAfterXMillisecondsY = -1;
            item2.TurnAwayFromRad = false;
            item2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
            item2.XFollowRad = false;
            item2.XReverseAtEdge = false;
            item2.XReverseAtScreenEdge = false;
            item2.XReverseOnCollision = false;
            item2.XReverseOnDamage = false;
            item2.XReverseOnHitRad = false;
            item2.XSinPeriod = 0f;
            item2.XSinRadius = 0f;
            item2.XSpeed = 0f;
            item2.XSpeedMax = 0f;
            item2.YFollowRad = false;
            item2.YReverseAtEdge = false;
            item2.YReverseAtScreenEdge = false;
            item2.YReverseOnCollision = false;
            item2.YReverseOnDamage = false;
            item2.YReverseOnHitRad = false;
            item2.YSinPeriod = 0f;
            item2.YSinRadius = 0f;
            item2.YSpeed = 0f;
            item2.YSpeedMax = 0f;
            item2.AlwaysFaceRight = false;
            item2.IsLightSource = false;
            // Yields "modefallcount" from the ID "fall". The hammer ends with six counters: the
            // four shared keys plus one per mode.
            enemy.Counters.Add("modefallcount", 0);
            enemy.Modes.Add(item2);
            return enemy;
        }
        /// <summary>
        /// Returns an enemy with three modes chained by ID. "idle" names "sustain" as its
        /// OnAnimationEnded value, and "sustain" names "dead" as its AfterXMilliseconds value, with
        /// 750. It deals 1 damage point, and every one of its modes faces left, enables gravity and
        /// sets IsLightSource.
        /// </summary>
        public static Enemy Getbullet_flameTrail(GraphicsDevice graphics)
        {
            Enemy enemy = new Enemy();
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_flameTrail.xml");
            enemy.animationHelper = new AnimationHelper("animations\\bullet_flameTrail.xml", string.Empty);
            enemy.OverrideWidth = -1;
            enemy.OverrideHeight = -1;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;
            // Both collision flags are false, as for the hammer.
            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = false;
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
            // Enemy-level HasGravity is false, yet each of the three modes below sets its own
            // HasGravity to true.
            enemy.HasGravity = false;
            enemy.Mass = 16f;
            enemy.DamageEffect = "None";
            enemy.DamageSound = "None";
            enemy.DeathSound = "None";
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
            // Idle mode at index 0. Its timer trigger is "none", so only its OnAnimationEnded
            // string points to another mode.
            EnemyMode item = new EnemyMode();
            item.ActAsCollisionTile = false;
            item.AfterXMilliseconds = "none";
            item.AfterXMillisecondsValue = 1000;
            // AlwaysFaceLeft is true in all three flame modes and AlwaysFaceRight is false in
            // each, so the two facing flags never both hold here.
            item.AlwaysFaceLeft = true;
            item.AlwaysFaceRad = false;
            item.AnimationName = "idle";
            item.HasGravity = true;
            item.ID = "idle";
            item.IgnoreWorldCollisions = false;
            item.JumpForce = 0f;
            item.JumpInterval = 0;
            item.JumpTime = 0;
            item.LoopAnimation = true;
            item.MoveToDoneMode = "none";
            item.MoveToMilliseconds = 1000;
            item.MoveToX = -1;
            item.MoveToY = -1;
            // "sustain" is the ID of the mode added next. LoopAnimation is also true for this
            // mode.
            item.OnAnimationEnded = "sustain";
            item.OnCollisionBottom = "none";
            item.OnCollisionLeft = "none";
            item.OnCollisionRight = "none";
            item.OnCollisionTop = "none";
            item.OnCondition = "none";
            item.OnConditionCounter = "none";
            item.OnConditionOperator = "greater than";
            item.OnConditionValue = 0;
            item.OnDamaged = "none";
            item.OnHitByRad = "";
            item.OnHitPointPercent = "none";
            item.OnHitPointPercentValue = 0;
            item.OnHitRad = "none";
            item.OnXPixelsAwayRad = "none";
            item.OnXPixelsAwayRadBack = true;
            item.OnXPixelsAwayRadFront = true;
            item.OnXPixelsAwayRadValue = 0;
            item.OnXPixelsFromRad = "none";
            item.OnXPixelsFromRadBack = true;
            item.OnXPixelsFromRadFront = true;
            item.OnXPixelsFromRadValue = 0;
            item.OnYPixelsAwayRad = "none";
            item.OnYPixelsAwayRadAbove = true;
            item.OnYPixelsAwayRadBelow = true;
            item.OnYPixelsAwayRadValue = 0;
            item.OnYPixelsFromRad = "none";
            item.OnYPixelsFromRadAbove = true;
            item.OnYPixelsFromRadBelow = true;
            item.OnYPixelsFromRadValue = 0;
            item.SpawnAfterXMilliseconds = "none";
            item.SpawnAfterXMillisecondsDirection = "same";
            item.SpawnAfterXMillisecondsOffsetX = 0;
            item.SpawnAfterXMillisecondsOffsetY = 0;
            item.SpawnAfterXMillisecondsSound = "None";
            item.SpawnAfterXMillisecondsValue = 1000;
            item.SpawnAfterXMillisecondsX = -1;
            item.SpawnAfterXMillisecondsY = -1;
            item.TurnAwayFromRad = false;
            // All three flame modes parse "invulnerablenocollision", the same value the nail uses.
            item.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            item.XFollowRad = false;
            item.XReverseAtEdge = false;
            item.XReverseAtScreenEdge = false;
            item.XReverseOnCollision = false;
            item.XReverseOnDamage = false;
            item.XReverseOnHitRad = false;
            item.XSinPeriod = 0f;
            item.XSinRadius = 0f;
            item.XSpeed = 0f;
            item.XSpeedMax = 0f;
            item.YFollowRad = false;
            item.YReverseAtEdge = false;
            item.YReverseAtScreenEdge = false;
            item.YReverseOnCollision = false;
            item.YReverseOnDamage = false;
            item.YReverseOnHitRad = false;
            item.YSinPeriod = 0f;
            item.YSinRadius = 0f;
            item.YSpeed = 0f;
            item.YSpeedMax = 0f;
            item.AlwaysFaceRight = false;
            // IsLightSource is true in every flame mode and false in every nail and hammer mode.
            item.IsLightSource = true;
            enemy.Counters.Add("modeidlecount", 0);
            enemy.Modes.Add(item);
            // Second mode, at index 1, with "sustain" as both its ID and its animation name. The
            // ID must keep matching the idle mode's OnAnimationEnded string.
            EnemyMode item2 = new EnemyMode();
            item2.ActAsCollisionTile = false;
            // "dead" is the ID of the third mode, with a value of 750. The other two flame modes
            // keep AfterXMilliseconds at "none" with 1000.
            item2.AfterXMilliseconds = "dead";
            item2.AfterXMillisecondsValue = 750;
            item2.AlwaysFaceLeft = true;
            item2.AlwaysFaceRad = false;
            item2.AnimationName = "sustain";
            item2.HasGravity = true;
            item2.ID = "sustain";
            item2.IgnoreWorldCollisions = false;
            item2.JumpForce = 0f;
            item2.JumpInterval = 0;
            item2.JumpTime = 0;
            item2.LoopAnimation = true;
            item2.MoveToDoneMode = "none";
            item2.MoveToMilliseconds = 1000;
            item2.MoveToX = -1;
            item2.MoveToY = -1;
            item2.OnAnimationEnded = "none";
            item2.OnCollisionBottom = "none";
            item2.OnCollisionLeft = "none";
            item2.OnCollisionRight = "none";
            item2.OnCollisionTop = "none";
            item2.OnCondition = "none";
            item2.OnConditionCounter = "none";
            item2.OnConditionOperator = "none";
            item2.OnConditionValue = 0;
            item2.OnDamaged = "none";
            item2.OnHitByRad = "";
            item2.OnHitPointPercent = "none";
            item2.OnHitPointPercentValue = 0;
            item2.OnHitRad = "none";
            item2.OnXPixelsAwayRad = "none";
            item2.OnXPixelsAwayRadBack = true;
            item2.OnXPixelsAwayRadFront = true;
            item2.OnXPixelsAwayRadValue = 0;
            item2.OnXPixelsFromRad = "none";
            item2.OnXPixelsFromRadBack = true;
            item2.OnXPixelsFromRadFront = true;
            item2.OnXPixelsFromRadValue = 0;
            item2.OnYPixelsAwayRad = "none";
            item2.OnYPixelsAwayRadAbove = true;
            item2.OnYPixelsAwayRadBelow = true;
            item2.OnYPixelsAwayRadValue = 0;
            item2.OnYPixelsFromRad = "none";
            item2.OnYPixelsFromRadAbove = true;
            item2.OnYPixelsFromRadBelow = true;
            item2.OnYPixelsFromRadValue = 0;
            item2.SpawnAfterXMilliseconds = "none";
            item2.SpawnAfterXMillisecondsDirection = "none";
            item2.SpawnAfterXMillisecondsOffsetX = 0;
            item2.SpawnAfterXMillisecondsOffsetY = 0;
            item2.SpawnAfterXMillisecondsSound = "none";
            item2.SpawnAfterXMillisecondsValue = 1000;
            item2.SpawnAfterXMillisecondsX = -1;
            item2.SpawnAfterXMillisecondsY = -1;
            item2.TurnAwayFromRad = false;
            // Same vulnerability string as the idle mode, parsed again with case ignored for this
            // mode object.
            item2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            item2.XFollowRad = false;
            item2.XReverseAtEdge = false;
            item2.XReverseAtScreenEdge = false;
            item2.XReverseOnCollision = false;
            item2.XReverseOnDamage = false;
            item2.XReverseOnHitRad = false;
            item2.XSinPeriod = 0f;
            item2.XSinRadius = 0f;
            item2.XSpeed = 0f;
            item2.XSpeedMax = 0f;
            item2.YFollowRad = false;
            item2.YReverseAtEdge = false;
            item2.YReverseAtScreenEdge = false;
            item2.YReverseOnCollision = false;
            item2.YReverseOnDamage = false;
            item2.YReverseOnHitRad = false;
            item2.YSinPeriod = 0f;
            item2.YSinRadius = 0f;
            item2.YSpeed = 0f;
            item2.YSpeedMax = 0f;
            item2.AlwaysFaceRight = false;
            item2.IsLightSource = true;
            // Yields "modesustaincount" from the ID "sustain".
            enemy.Counters.Add("modesustaincount", 0);
            enemy.Modes.Add(item2);
            // Third mode, at index 2, and the end of the chain. Its AfterXMilliseconds,
            // OnAnimationEnded and every other trigger string are "none", so it names no further
            // mode.
            EnemyMode item3 = new EnemyMode();
            item3.ActAsCollisionTile = false;
            item3.AfterXMilliseconds = "none";
            item3.AfterXMillisecondsValue = 1000;
            item3.AlwaysFaceLeft = true;
            item3.AlwaysFaceRad = false;
            // "dead" is used as both ID and animation name, and the sustain mode's
            // AfterXMilliseconds string must keep matching it.
            item3.AnimationName = "dead";
            item3.HasGravity = true;
            item3.ID = "dead";
            item3.IgnoreWorldCollisions = false;
            item3.JumpForce = 0f;
            item3.JumpInterval = 0;
            item3.JumpTime = 0;
            item3.LoopAnimation = true;
            item3.MoveToDoneMode = "none";
            item3.MoveToMilliseconds = 1000;
            item3.MoveToX = -1;
            item3.MoveToY = -1;
            item3.OnAnimationEnded = "none";
            item3.OnCollisionBottom = "none";
            item3.OnCollisionLeft = "none";
            item3.OnCollisionRight = "none";
            item3.OnCollisionTop = "none";
            item3.OnCondition = "none";
            item3.OnConditionCounter = "none";
            item3.OnConditionOperator = "none";
            item3.OnConditionValue = 0;
            item3.OnDamaged = "none";
            item3.OnHitByRad = "";
            item3.OnHitPointPercent = "none";
            item3.OnHitPointPercentValue = 0;
            item3.OnHitRad = "none";
            item3.OnXPixelsAwayRad = "none";
            item3.OnXPixelsAwayRadBack = true;
            item3.OnXPixelsAwayRadFront = true;
            item3.OnXPixelsAwayRadValue = 0;
            item3.OnXPixelsFromRad = "none";
            item3.OnXPixelsFromRadBack = true;
            item3.OnXPixelsFromRadFront = true;
            item3.OnXPixelsFromRadValue = 0;
            item3.OnYPixelsAwayRad = "none";
            item3.OnYPixelsAwayRadAbove = true;
            item3.OnYPixelsAwayRadBelow = true;
            item3.OnYPixelsAwayRadValue = 0;
            item3.OnYPixelsFromRad = "none";
            item3.OnYPixelsFromRadAbove = true;
            item3.OnYPixelsFromRadBelow = true;
            item3.OnYPixelsFromRadValue = 0;
            item3.SpawnAfterXMilliseconds = "none";
            item3.SpawnAfterXMillisecondsDirection = "none";
            item3.SpawnAfterXMillisecondsOffsetX = 0;
            item3.SpawnAfterXMillisecondsOffsetY = 0;
            item3.SpawnAfterXMillisecondsSound = "none";
            item3.SpawnAfterXMillisecondsValue = 1000;
            item3.SpawnAfterXMillisecondsX = -1;
            item3.SpawnAfterXMillisecondsY = -1;
            item3.TurnAwayFromRad = false;
            // Same "invulnerablenocollision" value as the other two flame modes.
            item3.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            item3.XFollowRad = false;
            item3.XReverseAtEdge = false;
            item3.XReverseAtScreenEdge = false;
            item3.XReverseOnCollision = false;
            item3.XReverseOnDamage = false;
            item3.XReverseOnHitRad = false;
            item3.XSinPeriod = 0f;
            item3.XSinRadius = 0f;
            item3.XSpeed = 0f;
            item3.XSpeedMax = 0f;
            item3.YFollowRad = false;
            item3.YReverseAtEdge = false;
            item3.YReverseAtScreenEdge = false;
            item3.YReverseOnCollision = false;
            item3.YReverseOnDamage = false;
            item3.YReverseOnHitRad = false;
            item3.YSinPeriod = 0f;
            item3.YSinRadius = 0f;
            item3.YSpeed = 0f;
            item3.YSpeedMax = 0f;
            item3.AlwaysFaceRight = false;
            item3.IsLightSource = true;
            // This last key brings the flame trail to seven counters: the four shared keys plus
            // modeidlecount, modesustaincount and modedeadcount.
            enemy.Counters.Add("modedeadcount", 0);
            enemy.Modes.Add(item3);
            // Modes now holds idle, sustain and dead at indices 0, 1 and 2, matching the order of
            // the string links between them.
            return enemy;
        }
    }
}
