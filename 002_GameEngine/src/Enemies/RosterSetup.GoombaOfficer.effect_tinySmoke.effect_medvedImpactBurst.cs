/*
 * Builds three ready-to-use Enemy objects, one per static factory method, by loading a spritesheet
 * and an AnimationHelper from one animation XML file, filling in the enemy-wide settings and
 * counters, and appending EnemyMode entries to a fresh Modes list before returning the object.
 * Modes point at each other only through string fields such as AfterXMilliseconds and
 * OnAnimationEnded, which must equal another mode's ID. Each mode also gets a counter keyed "mode"
 * plus its ID plus "count", so renaming an ID means changing every one of those strings together.
 * The methods keep no state between calls and read nothing but the GraphicsDevice they receive, so
 * every call yields an independent object. Enum settings are written as text and parsed
 * case-insensitively at run time, so a misspelled name shows up as an exception when the method
 * runs, not when the code is compiled.
 */
namespace GameEngine.Enemies {
    using System;
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Graphics;



	using GameEngine.Enemies;

public static partial class RosterSetup {
    /// <summary>
    /// Builds the Goomba Officer entity with four hit points, one damage point on all four
    /// TouchDamage sides, SmallScrap, and three modes whose AfterXMilliseconds strings form a
    /// closed loop: idle names walk, walk names attack, and attack names idle. The GraphicsDevice
    /// is used only to load the spritesheet.
    /// </summary>
    public static Enemy GetGoombaOfficer(GraphicsDevice graphics) {
        Enemy tmpEnemy = new Enemy();
        // The spritesheet and the AnimationHelper are both built from this same XML path, so a
        // change to one path must also be made to the other. The doubled backslash is a C# escape
        // and puts a single backslash in the string.
        tmpEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\Goomba_Officer.xml");
        tmpEnemy.animationHelper = new AnimationHelper("animations\\Goomba_Officer.xml", string.Empty);
        tmpEnemy.OverrideWidth = -1;
        tmpEnemy.OverrideHeight = -1;
        tmpEnemy.OffsetX = 0;
        tmpEnemy.OffsetY = 1;
        tmpEnemy.DestroyOnCollion = false;
        tmpEnemy.DieOnCollisionWithRad = false;
        // Four hit points here, against one for each of the two effect entities built further
        // down.
        tmpEnemy.MaxHitPoints = 4;
        tmpEnemy.ShakeScreenOnDeath = false;
        tmpEnemy.DamagePoints = 1;
        tmpEnemy.TouchDamageTop = true;
        tmpEnemy.TouchDamageBottom = true;
        tmpEnemy.TouchDamageFront = true;
        tmpEnemy.TouchDamageBack = true;
        // Enum.Parse with ignoreCase true accepts "SmallScrap" in any letter case. Text that names
        // no ScrapType member throws an ArgumentException, so a typo in any parsed string breaks
        // the whole factory call at run time rather than the build.
        tmpEnemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType) System.Enum.Parse(typeof (GameEngine.Enemies.Scrap.ScrapType), "SmallScrap", true);
        tmpEnemy.DrainDamage = 0;
        tmpEnemy.DrainDamageInterval = 1000;
        tmpEnemy.CanMoveRad = false;
        tmpEnemy.IsBoss = false;
        tmpEnemy.Name = "";
        tmpEnemy.HasGravity = true;
        tmpEnemy.Mass = 16f;
        tmpEnemy.DamageEffect = "ImpactDebrisDark";
        tmpEnemy.DamageSound = "damage";
        tmpEnemy.DeathSound = "smallDeath";
        // The attack mode's SpawnAfterXMilliseconds uses this same "enemies:" plus number form,
        // while both effect entities set SpawnOnDeath to "none". The direction, position and
        // offset fields that follow go with it; here they are "same", -1, -1, 1 and 1.
        tmpEnemy.SpawnOnDeath = "enemies:2005";
        tmpEnemy.SpawnOnDeathDirection = "same";
        tmpEnemy.SpawnOnDeathX = -1;
        tmpEnemy.SpawnOnDeathY = -1;
        tmpEnemy.SpawnOnDeathOffsetX = 1;
        tmpEnemy.SpawnOnDeathOffsetY = 1;
        // A new list is made on every call, so the modes added below belong to this Enemy alone.
        // They are appended as idle, walk, attack, which fixes their order in the list.
        tmpEnemy.Modes = new System.Collections.Generic.List<EnemyMode>();
        // Every Enemy in this document gets these same four counters before any mode is built, and
        // then one more per mode. Within each method all keys differ, and each per-mode key is
        // spelled from the mode ID, not from the local variable name.
        tmpEnemy.Counters.Add("jumpcount", 0);
        tmpEnemy.Counters.Add("hitradcount", 0);
        tmpEnemy.Counters.Add("hitbyradcount", 0);
        tmpEnemy.Counters.Add("spawnedenemycount", 0);
        EnemyMode idle = new EnemyMode();
        idle.ActAsCollisionTile = false;
        // The string must equal the ID of a mode in this list, and "walk" matches the mode built
        // next. The paired values along the loop are 1000 here, 2000 in walk and 2010 in attack,
        // which add up to 5010 for one pass from idle back to idle.
        idle.AfterXMilliseconds = "walk";
        idle.AfterXMillisecondsValue = 1000;
        idle.AlwaysFaceLeft = false;
        // AlwaysFaceRad is true here and in attack but false in walk. All three modes keep
        // XReverseAtEdge and XReverseOnCollision true, while every mode of the two effect entities
        // sets both to false.
        idle.AlwaysFaceRad = true;
        idle.AnimationName = "idle";
        idle.HasGravity = true;
        idle.ID = "idle";
        idle.IgnoreWorldCollisions = false;
        idle.JumpForce = 0f;
        idle.JumpInterval = 0;
        idle.JumpTime = 0;
        idle.LoopAnimation = true;
        idle.MoveToDoneMode = "none";
        idle.MoveToMilliseconds = 1000;
        idle.MoveToX = -1;
        idle.MoveToY = -1;
        idle.OnAnimationEnded = "none";
        idle.OnCollisionBottom = "none";
        idle.OnCollisionLeft = "none";
        idle.OnCollisionRight = "none";
        idle.OnCollisionTop = "none";
        idle.OnCondition = "none";
        idle.OnConditionCounter = "none";
        idle.OnConditionOperator = "greater than";
        idle.OnConditionValue = 0;
        idle.OnDamaged = "none";
        idle.OnHitByRad = "";
        idle.OnHitPointPercent = "none";
        idle.OnHitPointPercentValue = 0;
        idle.OnHitRad = "none";
        idle.OnXPixelsAwayRad = "none";
        idle.OnXPixelsAwayRadBack = true;
        idle.OnXPixelsAwayRadFront = true;
        idle.OnXPixelsAwayRadValue = 0;
        idle.OnXPixelsFromRad = "none";
        idle.OnXPixelsFromRadBack = true;
        idle.OnXPixelsFromRadFront = true;
        idle.OnXPixelsFromRadValue = 0;
        idle.OnYPixelsAwayRad = "none";
        idle.OnYPixelsAwayRadAbove = true;
        idle.OnYPixelsAwayRadBelow = true;
        idle.OnYPixelsAwayRadValue = 0;
        idle.OnYPixelsFromRad = "none";
        idle.OnYPixelsFromRadAbove = true;
        idle.OnYPixelsFromRadBelow = true;
        idle.OnYPixelsFromRadValue = 0;
        idle.SpawnAfterXMilliseconds = "none";
        idle.SpawnAfterXMillisecondsDirection = "same";
        idle.SpawnAfterXMillisecondsOffsetX = 0;
        idle.SpawnAfterXMillisecondsOffsetY = 0;
        idle.SpawnAfterXMillisecondsSound = "None";
        idle.SpawnAfterXMillisecondsValue = 1000;
        idle.SpawnAfterXMillisecondsX = -1;
        idle.SpawnAfterXMillisecondsY = -1;
        idle.TurnAwayFromRad = false;
        // All three Goomba Officer modes parse "vulnerable". As with ScrapType, text that names no
        // EnemyVulnerability member throws when this line runs.
        idle.Vulnerability = (EnemyVulnerability) System.Enum.Parse(typeof (EnemyVulnerability), "vulnerable", true);
        idle.XFollowRad = false;
        idle.XReverseAtEdge = true;
        idle.XReverseAtScreenEdge = false;
        idle.XReverseOnCollision = true;
        idle.XReverseOnDamage = false;
        idle.XReverseOnHitRad = false;
        idle.XSinPeriod = 0f;
        idle.XSinRadius = 0f;
        // Both speeds are zero in idle and in attack, so walk is the only one of these three modes
        // with a nonzero XSpeed.
        idle.XSpeed = 0f;
        idle.XSpeedMax = 0f;
        idle.YFollowRad = false;
        idle.YReverseAtEdge = false;
        idle.YReverseAtScreenEdge = false;
        idle.YReverseOnCollision = false;
        idle.YReverseOnDamage = false;
        idle.YReverseOnHitRad = false;
        idle.YSinPeriod = 0f;
        idle.YSinRadius = 0f;
        idle.YSpeed = 0f;
        idle.YSpeedMax = 0f;
        idle.AlwaysFaceRight = false;
        idle.IsLightSource = false;
        // The key is "mode" + "idle" + "count", so if a mode's ID is renamed, this key must be
        // renamed to match.
        tmpEnemy.Counters.Add("modeidlecount", 0);
        tmpEnemy.Modes.Add(idle);
        EnemyMode walk = new EnemyMode();
        walk.ActAsCollisionTile = false;
        // Walk names "attack" with a value of 2000, ten less than the 2010 that attack pairs with
        // "idle".
        walk.AfterXMilliseconds = "attack";
        walk.AfterXMillisecondsValue = 2000;
        walk.AlwaysFaceLeft = false;
        walk.AlwaysFaceRad = false;
        walk.AnimationName = "walk";
        walk.HasGravity = true;
        walk.ID = "walk";
        walk.IgnoreWorldCollisions = false;
        walk.JumpForce = 0f;
        walk.JumpInterval = 0;
        walk.JumpTime = 0;
        walk.LoopAnimation = true;
        walk.MoveToDoneMode = "none";
        walk.MoveToMilliseconds = 1000;
        walk.MoveToX = -1;
        walk.MoveToY = -1;
        walk.OnAnimationEnded = "none";
        walk.OnCollisionBottom = "none";
        walk.OnCollisionLeft = "none";
        walk.OnCollisionRight = "none";
        walk.OnCollisionTop = "none";
        walk.OnCondition = "none";
        walk.OnConditionCounter = "none";
        walk.OnConditionOperator = "none";
        walk.OnConditionValue = 0;
        walk.OnDamaged = "none";
        walk.OnHitByRad = "";
        walk.OnHitPointPercent = "none";
        walk.OnHitPointPercentValue = 0;
        walk.OnHitRad = "none";
        walk.OnXPixelsAwayRad = "none";
        walk.OnXPixelsAwayRadBack = true;
        walk.OnXPixelsAwayRadFront = true;
        walk.OnXPixelsAwayRadValue = 0;
        walk.OnXPixelsFromRad = "none";
        walk.OnXPixelsFromRadBack = true;
        walk.OnXPixelsFromRadFront = true;
        walk.OnXPixelsFromRadValue = 0;
        walk.OnYPixelsAwayRad = "none";
        walk.OnYPixelsAwayRadAbove = true;
        walk.OnYPixelsAwayRadBelow = true;
        walk.OnYPixelsAwayRadValue = 0;
        walk.OnYPixelsFromRad = "none";
        walk.OnYPixelsFromRadAbove = true;
        walk.OnYPixelsFromRadBelow = true;
        walk.OnYPixelsFromRadValue = 0;
        walk.SpawnAfterXMilliseconds = "none";
        walk.SpawnAfterXMillisecondsDirection = "none";
        walk.SpawnAfterXMillisecondsOffsetX = 0;
        walk.SpawnAfterXMillisecondsOffsetY = 0;
        walk.SpawnAfterXMillisecondsSound = "none";
        walk.SpawnAfterXMillisecondsValue = 1000;
        walk.SpawnAfterXMillisecondsX = -1;
        walk.SpawnAfterXMillisecondsY = -1;
        walk.TurnAwayFromRad = false;
        walk.Vulnerability = (EnemyVulnerability) System.Enum.Parse(typeof (EnemyVulnerability), "vulnerable", true);
        walk.XFollowRad = false;
        walk.XReverseAtEdge = true;
        walk.XReverseAtScreenEdge = false;
        walk.XReverseOnCollision = true;
        walk.XReverseOnDamage = false;
        walk.XReverseOnHitRad = false;
        walk.XSinPeriod = 0f;
        walk.XSinRadius = 0f;
        // XSpeed is 500 while XSpeedMax is 0.5, a factor of 1000 apart. Walk is the only mode in
        // the whole document with a nonzero speed value.
        walk.XSpeed = 500f;
        walk.XSpeedMax = 0.5f;
        walk.YFollowRad = false;
        walk.YReverseAtEdge = false;
        walk.YReverseAtScreenEdge = false;
        walk.YReverseOnCollision = false;
        walk.YReverseOnDamage = false;
        walk.YReverseOnHitRad = false;
        walk.YSinPeriod = 0f;
        walk.YSinRadius = 0f;
        walk.YSpeed = 0f;
        walk.YSpeedMax = 0f;
        walk.AlwaysFaceRight = false;
        walk.IsLightSource = false;
        // Same pattern as the idle key, giving "modewalkcount".
        tmpEnemy.Counters.Add("modewalkcount", 0);
        tmpEnemy.Modes.Add(walk);
        EnemyMode attack = new EnemyMode();
        attack.ActAsCollisionTile = false;
        // Naming "idle" closes the loop back to the first mode. Without it, attack would name no
        // further mode and the chain of AfterXMilliseconds strings would end here.
        attack.AfterXMilliseconds = "idle";
        attack.AfterXMillisecondsValue = 2010;
        attack.AlwaysFaceLeft = false;
        attack.AlwaysFaceRad = true;
        // AnimationName and ID are separate strings: the animation here is "atack1" while the ID
        // is "attack". Other modes refer to "attack", and renaming either string leaves the other
        // untouched.
        attack.AnimationName = "atack1";
        attack.HasGravity = true;
        attack.ID = "attack";
        attack.IgnoreWorldCollisions = false;
        attack.JumpForce = 0f;
        attack.JumpInterval = 0;
        attack.JumpTime = 0;
        attack.LoopAnimation = true;
        attack.MoveToDoneMode = "none";
        attack.MoveToMilliseconds = 1000;
        attack.MoveToX = -1;
        attack.MoveToY = -1;
        attack.OnAnimationEnded = "none";
        attack.OnCollisionBottom = "none";
        attack.OnCollisionLeft = "none";
        attack.OnCollisionRight = "none";
        attack.OnCollisionTop = "none";
        attack.OnCondition = "none";
        attack.OnConditionCounter = "none";
        attack.OnConditionOperator = "none";
        attack.OnConditionValue = 0;
        attack.OnDamaged = "none";
        attack.OnHitByRad = "";
        attack.OnHitPointPercent = "none";
        attack.OnHitPointPercentValue = 0;
        attack.OnHitRad = "none";
        attack.OnXPixelsAwayRad = "none";
        attack.OnXPixelsAwayRadBack = true;
        attack.OnXPixelsAwayRadFront = true;
        attack.OnXPixelsAwayRadValue = 0;
        attack.OnXPixelsFromRad = "none";
        attack.OnXPixelsFromRadBack = true;
        attack.OnXPixelsFromRadFront = true;
        attack.OnXPixelsFromRadValue = 0;
        attack.OnYPixelsAwayRad = "none";
        attack.OnYPixelsAwayRadAbove = true;
        attack.OnYPixelsAwayRadBelow = true;
        attack.OnYPixelsAwayRadValue = 0;
        attack.OnYPixelsFromRad = "none";
        attack.OnYPixelsFromRadAbove = true;
        attack.OnYPixelsFromRadBelow = true;
        attack.OnYPixelsFromRadValue = 0;
        // Attack is the only mode in this document whose SpawnAfterXMilliseconds is not "none". It
        // names an "enemies:" entry of the same form as SpawnOnDeath and pairs it with direction
        // "same", offsets of 64 and 16, the smallShoot sound and a value of 900, which is below
        // the 2010 attached to AfterXMilliseconds.
        attack.SpawnAfterXMilliseconds = "enemies:1005";
        attack.SpawnAfterXMillisecondsDirection = "same";
        attack.SpawnAfterXMillisecondsOffsetX = 64;
        attack.SpawnAfterXMillisecondsOffsetY = 16;
        attack.SpawnAfterXMillisecondsSound = "smallShoot";
        attack.SpawnAfterXMillisecondsValue = 900;
        attack.SpawnAfterXMillisecondsX = -1;
        attack.SpawnAfterXMillisecondsY = -1;
        attack.TurnAwayFromRad = false;
        attack.Vulnerability = (EnemyVulnerability) System.Enum.Parse(typeof (EnemyVulnerability), "vulnerable", true);
        attack.XFollowRad = false;
        attack.XReverseAtEdge = true;
        attack.XReverseAtScreenEdge = false;
        attack.XReverseOnCollision = true;
        attack.XReverseOnDamage = false;
        attack.XReverseOnHitRad = false;
        attack.XSinPeriod = 0f;
        attack.XSinRadius = 0f;
        attack.XSpeed = 0f;
        attack.XSpeedMax = 0f;
        attack.YFollowRad = false;
        attack.YReverseAtEdge = false;
        attack.YReverseAtScreenEdge = false;
        attack.YReverseOnCollision = false;
        attack.YReverseOnDamage = false;
        attack.YReverseOnHitRad = false;
        attack.YSinPeriod = 0f;
        attack.YSinRadius = 0f;
        attack.YSpeed = 0f;
        attack.YSpeedMax = 0f;
        attack.AlwaysFaceRight = false;
        attack.IsLightSource = false;
        // "modeattackcount" follows the ID "attack", not the animation name "atack1".
        tmpEnemy.Counters.Add("modeattackcount", 0);
        tmpEnemy.Modes.Add(attack);
        // Returns the configured object. Nothing is cached, so each call loads the sheet and
        // parses every enum text again.
        return tmpEnemy;
    }

    /// <summary>
    /// Builds an entity with zero damage points, no scrap, and "None" for its damage effect and
    /// both sounds. It holds two modes: idle, whose OnAnimationEnded names "dead", and a second
    /// mode whose ID and AnimationName are both "dead". Both modes set IgnoreWorldCollisions true
    /// and parse invulnerableignoreeverything.
    /// </summary>
    public static Enemy Geteffect_tinySmoke(GraphicsDevice graphics) {
        Enemy tmpEnemy = new Enemy();
        tmpEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\effects_smallSmoke.xml");
        tmpEnemy.animationHelper = new AnimationHelper("animations\\effects_smallSmoke.xml", string.Empty);
        tmpEnemy.OverrideWidth = -1;
        tmpEnemy.OverrideHeight = -1;
        tmpEnemy.OffsetX = 0;
        tmpEnemy.OffsetY = 0;
        tmpEnemy.DestroyOnCollion = false;
        tmpEnemy.DieOnCollisionWithRad = false;
        tmpEnemy.MaxHitPoints = 1;
        tmpEnemy.ShakeScreenOnDeath = false;
        // All four TouchDamage flags are true, yet DamagePoints is 0 here, against 1 for the
        // Goomba Officer and 16 for the impact burst below.
        tmpEnemy.DamagePoints = 0;
        tmpEnemy.TouchDamageTop = true;
        tmpEnemy.TouchDamageBottom = true;
        tmpEnemy.TouchDamageFront = true;
        tmpEnemy.TouchDamageBack = true;
        tmpEnemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType) System.Enum.Parse(typeof (GameEngine.Enemies.Scrap.ScrapType), "None", true);
        tmpEnemy.DrainDamage = 0;
        tmpEnemy.DrainDamageInterval = 1000;
        tmpEnemy.CanMoveRad = false;
        tmpEnemy.IsBoss = false;
        tmpEnemy.Name = "";
        tmpEnemy.HasGravity = true;
        // Mass is 30 here and 16 in the other two factories.
        tmpEnemy.Mass = 30f;
        tmpEnemy.DamageEffect = "None";
        tmpEnemy.DamageSound = "None";
        tmpEnemy.DeathSound = "None";
        tmpEnemy.SpawnOnDeath = "none";
        tmpEnemy.SpawnOnDeathDirection = "same";
        tmpEnemy.SpawnOnDeathX = -1;
        tmpEnemy.SpawnOnDeathY = -1;
        tmpEnemy.SpawnOnDeathOffsetX = 0;
        tmpEnemy.SpawnOnDeathOffsetY = 0;
        tmpEnemy.Modes = new System.Collections.Generic.List<EnemyMode>();
        tmpEnemy.Counters.Add("jumpcount", 0);
        tmpEnemy.Counters.Add("hitradcount", 0);
        tmpEnemy.Counters.Add("hitbyradcount", 0);
        tmpEnemy.Counters.Add("spawnedenemycount", 0);
        EnemyMode idle = new EnemyMode();
        idle.ActAsCollisionTile = false;
        // The 20 beside it is paired with "none", so this field names no mode, and the only string
        // leading out of idle is OnAnimationEnded below. The dead mode repeats the same "none" and
        // 20.
        idle.AfterXMilliseconds = "none";
        idle.AfterXMillisecondsValue = 20;
        idle.AlwaysFaceLeft = false;
        idle.AlwaysFaceRad = false;
        idle.AnimationName = "idle";
        // The Enemy itself sets HasGravity true, this mode sets it false, and the dead mode sets
        // it true again, so a change to gravity has to consider all three settings.
        idle.HasGravity = false;
        idle.ID = "idle";
        idle.IgnoreWorldCollisions = true;
        idle.JumpForce = 0f;
        idle.JumpInterval = 0;
        idle.JumpTime = 0;
        idle.LoopAnimation = true;
        idle.MoveToDoneMode = "none";
        idle.MoveToMilliseconds = 1000;
        idle.MoveToX = -1;
        idle.MoveToY = -1;
        // "dead" equals the ID of the second mode, and it is the only link between the two modes
        // in this method.
        idle.OnAnimationEnded = "dead";
        idle.OnCollisionBottom = "none";
        idle.OnCollisionLeft = "none";
        idle.OnCollisionRight = "none";
        idle.OnCollisionTop = "none";
        idle.OnCondition = "none";
        idle.OnConditionCounter = "none";
        idle.OnConditionOperator = "greater than";
        idle.OnConditionValue = 0;
        idle.OnDamaged = "none";
        idle.OnHitByRad = "";
        idle.OnHitPointPercent = "none";
        idle.OnHitPointPercentValue = 0;
        idle.OnHitRad = "none";
        idle.OnXPixelsAwayRad = "none";
        idle.OnXPixelsAwayRadBack = true;
        idle.OnXPixelsAwayRadFront = true;
        idle.OnXPixelsAwayRadValue = 0;
        idle.OnXPixelsFromRad = "none";
        idle.OnXPixelsFromRadBack = true;
        idle.OnXPixelsFromRadFront = true;
        idle.OnXPixelsFromRadValue = 0;
        idle.OnYPixelsAwayRad = "none";
        idle.OnYPixelsAwayRadAbove = true;
        idle.OnYPixelsAwayRadBelow = true;
        idle.OnYPixelsAwayRadValue = 0;
        idle.OnYPixelsFromRad = "none";
        idle.OnYPixelsFromRadAbove = true;
        idle.OnYPixelsFromRadBelow = true;
        idle.OnYPixelsFromRadValue = 0;
        idle.SpawnAfterXMilliseconds = "none";
        idle.SpawnAfterXMillisecondsDirection = "same";
        idle.SpawnAfterXMillisecondsOffsetX = 0;
        idle.SpawnAfterXMillisecondsOffsetY = 0;
        idle.SpawnAfterXMillisecondsSound = "None";
        idle.SpawnAfterXMillisecondsValue = 1000;
        idle.SpawnAfterXMillisecondsX = -1;
        idle.SpawnAfterXMillisecondsY = -1;
        idle.TurnAwayFromRad = false;
        // This text must name an EnemyVulnerability member, as in every mode, and both modes in
        // this method use the same value.
        idle.Vulnerability = (EnemyVulnerability) System.Enum.Parse(typeof (EnemyVulnerability), "invulnerableignoreeverything", true);
        idle.XFollowRad = false;
        idle.XReverseAtEdge = false;
        idle.XReverseAtScreenEdge = false;
        idle.XReverseOnCollision = false;
        idle.XReverseOnDamage = false;
        idle.XReverseOnHitRad = false;
        idle.XSinPeriod = 0f;
        idle.XSinRadius = 0f;
        idle.XSpeed = 0f;
        idle.XSpeedMax = 0f;
        idle.YFollowRad = false;
        idle.YReverseAtEdge = false;
        idle.YReverseAtScreenEdge = false;
        idle.YReverseOnCollision = false;
        idle.YReverseOnDamage = false;
        idle.YReverseOnHitRad = false;
        idle.YSinPeriod = 0f;
        idle.YSinRadius = 0f;
        idle.YSpeed = 0f;
        idle.YSpeedMax = 0f;
        idle.AlwaysFaceRight = false;
        idle.IsLightSource = false;
        tmpEnemy.Counters.Add("modeidlecount", 0);
        tmpEnemy.Modes.Add(idle);
        // The local is named spawn, but the ID, the animation and the counter key all say "dead".
        // Other modes find it through the ID string, so the variable name has no effect once the
        // method returns.
        EnemyMode spawn = new EnemyMode();
        spawn.ActAsCollisionTile = false;
        spawn.AfterXMilliseconds = "none";
        spawn.AfterXMillisecondsValue = 20;
        spawn.AlwaysFaceLeft = false;
        spawn.AlwaysFaceRad = false;
        spawn.AnimationName = "dead";
        // Unlike idle, this mode sets HasGravity true, while IgnoreWorldCollisions stays true.
        spawn.HasGravity = true;
        spawn.ID = "dead";
        spawn.IgnoreWorldCollisions = true;
        spawn.JumpForce = 0f;
        spawn.JumpInterval = 0;
        spawn.JumpTime = 0;
        spawn.LoopAnimation = true;
        spawn.MoveToDoneMode = "none";
        spawn.MoveToMilliseconds = 1000;
        spawn.MoveToX = -1;
        spawn.MoveToY = -1;
        // OnAnimationEnded and AfterXMilliseconds are both "none" here, so no string in this mode
        // names another mode.
        spawn.OnAnimationEnded = "none";
        spawn.OnCollisionBottom = "none";
        spawn.OnCollisionLeft = "none";
        spawn.OnCollisionRight = "none";
        spawn.OnCollisionTop = "none";
        spawn.OnCondition = "none";
        spawn.OnConditionCounter = "none";
        spawn.OnConditionOperator = "none";
        spawn.OnConditionValue = 0;
        spawn.OnDamaged = "none";
        spawn.OnHitByRad = "";
        spawn.OnHitPointPercent = "none";
        spawn.OnHitPointPercentValue = 0;
        spawn.OnHitRad = "none";
        spawn.OnXPixelsAwayRad = "none";
        spawn.OnXPixelsAwayRadBack = true;
        spawn.OnXPixelsAwayRadFront = true;
        spawn.OnXPixelsAwayRadValue = 0;
        spawn.OnXPixelsFromRad = "none";
        spawn.OnXPixelsFromRadBack = true;
        spawn.OnXPixelsFromRadFront = true;
        spawn.OnXPixelsFromRadValue = 0;
        spawn.OnYPixelsAwayRad = "none";
        spawn.OnYPixelsAwayRadAbove = true;
        spawn.OnYPixelsAwayRadBelow = true;
        spawn.OnYPixelsAwayRadValue = 0;
        spawn.OnYPixelsFromRad = "none";
        spawn.OnYPixelsFromRadAbove = true;
        spawn.OnYPixelsFromRadBelow = true;
        spawn.OnYPixelsFromRadValue = 0;
        spawn.SpawnAfterXMilliseconds = "none";
        spawn.SpawnAfterXMillisecondsDirection = "none";
        spawn.SpawnAfterXMillisecondsOffsetX = 0;
        spawn.SpawnAfterXMillisecondsOffsetY = 0;
        spawn.SpawnAfterXMillisecondsSound = "none";
        spawn.SpawnAfterXMillisecondsValue = 1000;
        spawn.SpawnAfterXMillisecondsX = -1;
        spawn.SpawnAfterXMillisecondsY = -1;
        spawn.TurnAwayFromRad = false;
        spawn.Vulnerability = (EnemyVulnerability) System.Enum.Parse(typeof (EnemyVulnerability), "invulnerableignoreeverything", true);
        spawn.XFollowRad = false;
        spawn.XReverseAtEdge = false;
        spawn.XReverseAtScreenEdge = false;
        spawn.XReverseOnCollision = false;
        spawn.XReverseOnDamage = false;
        spawn.XReverseOnHitRad = false;
        spawn.XSinPeriod = 0f;
        spawn.XSinRadius = 0f;
        spawn.XSpeed = 0f;
        spawn.XSpeedMax = 0f;
        spawn.YFollowRad = false;
        spawn.YReverseAtEdge = false;
        spawn.YReverseAtScreenEdge = false;
        spawn.YReverseOnCollision = false;
        spawn.YReverseOnDamage = false;
        spawn.YReverseOnHitRad = false;
        spawn.YSinPeriod = 0f;
        spawn.YSinRadius = 0f;
        spawn.YSpeed = 0f;
        spawn.YSpeedMax = 0f;
        spawn.AlwaysFaceRight = false;
        spawn.IsLightSource = false;
        // The key is built from the ID "dead", which is why it reads modedeadcount and not
        // anything derived from the variable name spawn.
        tmpEnemy.Counters.Add("modedeadcount", 0);
        tmpEnemy.Modes.Add(spawn);
        return tmpEnemy;
    }

    /// <summary>
    /// Builds an entity with 16 damage points, the ImpactDebrisLight damage effect, and no gravity
    /// at either the enemy or the mode level. It holds two non-looping modes that both face left:
    /// idle, whose OnAnimationEnded names "dead", and dead, which names no further mode.
    /// </summary>
    public static Enemy Geteffect_medvedImpactBurst(GraphicsDevice graphics) {
        Enemy tmpEnemy = new Enemy();
        tmpEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\effect_medvedImpactBurst.xml");
        tmpEnemy.animationHelper = new AnimationHelper("animations\\effect_medvedImpactBurst.xml", string.Empty);
        tmpEnemy.OverrideWidth = -1;
        tmpEnemy.OverrideHeight = -1;
        tmpEnemy.OffsetX = 0;
        tmpEnemy.OffsetY = 0;
        tmpEnemy.DestroyOnCollion = false;
        tmpEnemy.DieOnCollisionWithRad = false;
        tmpEnemy.MaxHitPoints = 1;
        tmpEnemy.ShakeScreenOnDeath = false;
        // This is the largest DamagePoints in the document, with all four TouchDamage sides set,
        // while MaxHitPoints stays at 1.
        tmpEnemy.DamagePoints = 16;
        tmpEnemy.TouchDamageTop = true;
        tmpEnemy.TouchDamageBottom = true;
        tmpEnemy.TouchDamageFront = true;
        tmpEnemy.TouchDamageBack = true;
        tmpEnemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType) System.Enum.Parse(typeof (GameEngine.Enemies.Scrap.ScrapType), "None", true);
        tmpEnemy.DrainDamage = 0;
        tmpEnemy.DrainDamageInterval = 1000;
        tmpEnemy.CanMoveRad = false;
        tmpEnemy.IsBoss = false;
        tmpEnemy.Name = "";
        // Gravity is off here and in both modes, unlike the other two factories, whose Enemy-level
        // HasGravity is true.
        tmpEnemy.HasGravity = false;
        tmpEnemy.Mass = 16f;
        tmpEnemy.DamageEffect = "ImpactDebrisLight";
        tmpEnemy.DamageSound = "damage";
        tmpEnemy.DeathSound = "None";
        tmpEnemy.SpawnOnDeath = "none";
        tmpEnemy.SpawnOnDeathDirection = "same";
        tmpEnemy.SpawnOnDeathX = -1;
        tmpEnemy.SpawnOnDeathY = -1;
        tmpEnemy.SpawnOnDeathOffsetX = 0;
        tmpEnemy.SpawnOnDeathOffsetY = 0;
        tmpEnemy.Modes = new System.Collections.Generic.List<EnemyMode>();
        tmpEnemy.Counters.Add("jumpcount", 0);
        tmpEnemy.Counters.Add("hitradcount", 0);
        tmpEnemy.Counters.Add("hitbyradcount", 0);
        tmpEnemy.Counters.Add("spawnedenemycount", 0);
        EnemyMode idle = new EnemyMode();
        idle.ActAsCollisionTile = false;
        idle.AfterXMilliseconds = "none";
        idle.AfterXMillisecondsValue = 1000;
        // The two modes of this entity are the only ones in the document with AlwaysFaceLeft true;
        // AlwaysFaceRight and AlwaysFaceRad stay false beside it.
        idle.AlwaysFaceLeft = true;
        idle.AlwaysFaceRad = false;
        idle.AnimationName = "idle";
        idle.HasGravity = false;
        idle.ID = "idle";
        idle.IgnoreWorldCollisions = false;
        idle.JumpForce = 0f;
        idle.JumpInterval = 0;
        idle.JumpTime = 0;
        // Looping is off in both modes here, whereas every mode in the other two factories loops.
        // Idle's OnAnimationEnded names "dead", the ID of the second mode.
        idle.LoopAnimation = false;
        idle.MoveToDoneMode = "none";
        idle.MoveToMilliseconds = 1000;
        idle.MoveToX = -1;
        idle.MoveToY = -1;
        idle.OnAnimationEnded = "dead";
        idle.OnCollisionBottom = "none";
        idle.OnCollisionLeft = "none";
        idle.OnCollisionRight = "none";
        idle.OnCollisionTop = "none";
        idle.OnCondition = "none";
        idle.OnConditionCounter = "none";
        idle.OnConditionOperator = "greater than";
        idle.OnConditionValue = 0;
        idle.OnDamaged = "none";
        idle.OnHitByRad = "";
        idle.OnHitPointPercent = "none";
        idle.OnHitPointPercentValue = 0;
        idle.OnHitRad = "none";
        idle.OnXPixelsAwayRad = "none";
        idle.OnXPixelsAwayRadBack = true;
        idle.OnXPixelsAwayRadFront = true;
        idle.OnXPixelsAwayRadValue = 0;
        idle.OnXPixelsFromRad = "none";
        idle.OnXPixelsFromRadBack = true;
        idle.OnXPixelsFromRadFront = true;
        idle.OnXPixelsFromRadValue = 0;
        idle.OnYPixelsAwayRad = "none";
        idle.OnYPixelsAwayRadAbove = true;
        idle.OnYPixelsAwayRadBelow = true;
        idle.OnYPixelsAwayRadValue = 0;
        idle.OnYPixelsFromRad = "none";
        idle.OnYPixelsFromRadAbove = true;
        idle.OnYPixelsFromRadBelow = true;
        idle.OnYPixelsFromRadValue = 0;
        idle.SpawnAfterXMilliseconds = "none";
        idle.SpawnAfterXMillisecondsDirection = "same";
        idle.SpawnAfterXMillisecondsOffsetX = 0;
        idle.SpawnAfterXMillisecondsOffsetY = 0;
        idle.SpawnAfterXMillisecondsSound = "None";
        // SpawnAfterXMilliseconds is "none", so this 180, which the dead mode repeats, is paired
        // with no spawn entry.
        idle.SpawnAfterXMillisecondsValue = 180;
        idle.SpawnAfterXMillisecondsX = -1;
        idle.SpawnAfterXMillisecondsY = -1;
        idle.TurnAwayFromRad = false;
        // Idle parses invulnerablenocollision, while the dead mode parses
        // invulnerableignoreeverything, the same value both modes of the previous entity use.
        idle.Vulnerability = (EnemyVulnerability) System.Enum.Parse(typeof (EnemyVulnerability), "invulnerablenocollision", true);
        idle.XFollowRad = false;
        idle.XReverseAtEdge = false;
        idle.XReverseAtScreenEdge = false;
        idle.XReverseOnCollision = false;
        idle.XReverseOnDamage = false;
        idle.XReverseOnHitRad = false;
        idle.XSinPeriod = 0f;
        idle.XSinRadius = 0f;
        idle.XSpeed = 0f;
        idle.XSpeedMax = 0f;
        idle.YFollowRad = false;
        idle.YReverseAtEdge = false;
        idle.YReverseAtScreenEdge = false;
        idle.YReverseOnCollision = false;
        idle.YReverseOnDamage = false;
        idle.YReverseOnHitRad = false;
        idle.YSinPeriod = 0f;
        idle.YSinRadius = 0f;
        idle.YSpeed = 0f;
        idle.YSpeedMax = 0f;
        idle.AlwaysFaceRight = false;
        idle.IsLightSource = false;
        tmpEnemy.Counters.Add("modeidlecount", 0);
        tmpEnemy.Modes.Add(idle);
        // Dead keeps AfterXMilliseconds and OnAnimationEnded at "none", so no string in this
        // method leads out of it. It copies idle's facing, gravity, world-collision and looping
        // settings.
        EnemyMode dead = new EnemyMode();
        dead.ActAsCollisionTile = false;
        dead.AfterXMilliseconds = "none";
        dead.AfterXMillisecondsValue = 1000;
        dead.AlwaysFaceLeft = true;
        dead.AlwaysFaceRad = false;
        dead.AnimationName = "dead";
        dead.HasGravity = false;
        dead.ID = "dead";
        dead.IgnoreWorldCollisions = false;
        dead.JumpForce = 0f;
        dead.JumpInterval = 0;
        dead.JumpTime = 0;
        dead.LoopAnimation = false;
        dead.MoveToDoneMode = "none";
        dead.MoveToMilliseconds = 1000;
        dead.MoveToX = -1;
        dead.MoveToY = -1;
        dead.OnAnimationEnded = "none";
        dead.OnCollisionBottom = "none";
        dead.OnCollisionLeft = "none";
        dead.OnCollisionRight = "none";
        dead.OnCollisionTop = "none";
        dead.OnCondition = "none";
        dead.OnConditionCounter = "none";
        dead.OnConditionOperator = "none";
        dead.OnConditionValue = 0;
        dead.OnDamaged = "none";
        dead.OnHitByRad = "";
        dead.OnHitPointPercent = "none";
        dead.OnHitPointPercentValue = 0;
        dead.OnHitRad = "none";
        dead.OnXPixelsAwayRad = "none";
        dead.OnXPixelsAwayRadBack = true;
        dead.OnXPixelsAwayRadFront = true;
        dead.OnXPixelsAwayRadValue = 0;
        dead.OnXPixelsFromRad = "none";
        dead.OnXPixelsFromRadBack = true;
        dead.OnXPixelsFromRadFront = true;
        dead.OnXPixelsFromRadValue = 0;
        dead.OnYPixelsAwayRad = "none";
        dead.OnYPixelsAwayRadAbove = true;
        dead.OnYPixelsAwayRadBelow = true;
        dead.OnYPixelsAwayRadValue = 0;
        dead.OnYPixelsFromRad = "none";
        dead.OnYPixelsFromRadAbove = true;
        dead.OnYPixelsFromRadBelow = true;
        dead.OnYPixelsFromRadValue = 0;
        dead.SpawnAfterXMilliseconds = "none";
        dead.SpawnAfterXMillisecondsDirection = "none";
        dead.SpawnAfterXMillisecondsOffsetX = 0;
        dead.SpawnAfterXMillisecondsOffsetY = 0;
        dead.SpawnAfterXMillisecondsSound = "none";
        dead.SpawnAfterXMillisecondsValue = 180;
        dead.SpawnAfterXMillisecondsX = -1;
        dead.SpawnAfterXMillisecondsY = -1;
        dead.TurnAwayFromRad = false;
        dead.Vulnerability = (EnemyVulnerability) System.Enum.Parse(typeof (EnemyVulnerability), "invulnerableignoreeverything", true);
        dead.XFollowRad = false;
        dead.XReverseAtEdge = false;
        dead.XReverseAtScreenEdge = false;
        dead.XReverseOnCollision = false;
        dead.XReverseOnDamage = false;
        dead.XReverseOnHitRad = false;
        dead.XSinPeriod = 0f;
        dead.XSinRadius = 0f;
        dead.XSpeed = 0f;
        dead.XSpeedMax = 0f;
        dead.YFollowRad = false;
        dead.YReverseAtEdge = false;
        dead.YReverseAtScreenEdge = false;
        dead.YReverseOnCollision = false;
        dead.YReverseOnDamage = false;
        dead.YReverseOnHitRad = false;
        dead.YSinPeriod = 0f;
        dead.YSinRadius = 0f;
        dead.YSpeed = 0f;
        dead.YSpeedMax = 0f;
        dead.AlwaysFaceRight = false;
        dead.IsLightSource = false;
        // Built from the ID "dead", which gives the same key name as the second mode of the
        // previous entity.
        tmpEnemy.Counters.Add("modedeadcount", 0);
        tmpEnemy.Modes.Add(dead);
        // Returns the configured object. As in the other two factories, nothing is cached, so
        // every call rebuilds the sheet, the helper and all the modes.
        return tmpEnemy;
    }
    }
}
