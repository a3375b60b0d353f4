/*
 * Builds three enemy types from fixed values. Each factory loads a sprite sheet and an
 * AnimationHelper from one XML path, sets the enemy's stats, adds four shared counters, then
 * appends EnemyMode objects whose string fields name other modes by their ID. The shotgunner's
 * five modes form a cycle: idle leads to shoot when its animation ends, shoot leads to reload
 * through a counter condition, reload returns to idle after 2528 ms, and damage returns to shoot
 * after 50 ms; every mode but dying sends low hit points to dying. The Griffin and flicker each
 * get a single mode that names no other mode. Every call creates a new Enemy and new modes, so no
 * state is shared between enemies.
 */
using Microsoft.Xna.Framework.Graphics;
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Builds a 12-hit-point enemy with every X and Y speed at zero in all five modes, driven
        /// by the mode IDs "idle", "shoot", "reload", "damage" and "dying". Those IDs are the
        /// targets that the other modes' transition strings name, so renaming an ID means changing
        /// every string that refers to it in this method.
        /// </summary>
        public static Enemy Getshotgunner(GraphicsDevice graphics)
        {
            var enemy = new Enemy();
            // The same path goes to the sprite sheet loader and to AnimationHelper on the next
            // line, so the two must be changed together. The doubled backslash in the literal is a
            // single backslash in the path.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\ShotgunnerAnimations.xml");
            enemy.animationHelper = new AnimationHelper("animations\\ShotgunnerAnimations.xml", string.Empty);
			
            enemy.OverrideWidth = -1;
            enemy.OverrideHeight = -1;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;
            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = false;
            enemy.MaxHitPoints = 12;
            enemy.ShakeScreenOnDeath = false;
            enemy.DamagePoints = 4;
            // All four TouchDamage flags are set, so no side of this enemy is left out; the
            // Griffin and flicker below set all four the same way.
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true matches the member name in any letter case and
            // throws ArgumentException if the text names no ScrapType member, so a misspelled name
            // fails when this factory runs rather than at compile time.
            enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)System.Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "LargeScrap", true);
            enemy.DrainDamage = 0;
            enemy.DrainDamageInterval = 1000;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = "";
            // Gravity is on for the enemy and also for each of its five modes below, so the
            // enemy-level flag and the mode flags agree.
            enemy.HasGravity = true;
            // Mass is several orders of magnitude above the Griffin's 16 and the flicker's 1 in
            // this file.
            enemy.Mass = 999999f;
            enemy.DamageEffect = "ImpactSmokeA";
            enemy.DamageSound = "damage";
            enemy.DeathSound = "bigDeath";
            enemy.SpawnOnDeath = "none";
            enemy.SpawnOnDeathDirection = "same";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;
            // Modes gets a new empty list before any mode is added. Counters is never assigned
            // here, so a new Enemy must already hold a Counters collection or the Add calls below
            // would fail.
            enemy.Modes = new List<EnemyMode>();
            // All three factories add these four counters in the same order; each mode then adds
            // one more counter named after its own ID just before it is appended.
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);

            // Idle mode: no movement and AlwaysFaceRad set, so the enemy keeps facing Rad while
            // waiting. It has no timer and no condition; the end of its animation is what moves it
            // on.
            var m = new EnemyMode();
            m.ActAsCollisionTile = false;
            m.AfterXMilliseconds = "none";
            m.AfterXMillisecondsValue = 1000;
            m.AlwaysFaceLeft = false;
            m.AlwaysFaceRad = true;
            m.AnimationName = "idle";
            m.HasGravity = true;
            m.ID = "idle";
            m.IgnoreWorldCollisions = false;
            m.JumpForce = 0f;
            m.JumpInterval = 0;
            m.JumpTime = 0;
            m.LoopAnimation = true;
            m.MoveToDoneMode = "none";
            m.MoveToMilliseconds = 1000;
            m.MoveToX = -1;
            m.MoveToY = -1;
            // The value must equal another mode's ID; "shoot" is the ID given to m2 below, so the
            // idle animation leads into the shooting mode.
            m.OnAnimationEnded = "shoot";
            m.OnCollisionBottom = "none";
            m.OnCollisionLeft = "none";
            m.OnCollisionRight = "none";
            m.OnCollisionTop = "none";
            m.OnCondition = "none";
            m.OnConditionCounter = "none";
            m.OnConditionOperator = "greater than";
            m.OnConditionValue = 1;
            // Idle, shoot and reload all name "damage" here. The damage mode itself names "none",
            // so a hit taken during its 50 ms does not name a mode to re-enter.
            m.OnDamaged = "damage";
            m.OnHitByRad = "";
            // OnHitPointPercent names "dying" with value 5 in every mode except dying itself,
            // which is how each live mode reaches the death mode.
            m.OnHitPointPercent = "dying";
            m.OnHitPointPercentValue = 5;
            m.OnHitRad = "none";
            m.OnXPixelsAwayRad = "none";
            m.OnXPixelsAwayRadBack = true;
            m.OnXPixelsAwayRadFront = true;
            m.OnXPixelsAwayRadValue = 0;
            m.OnXPixelsFromRad = "none";
            m.OnXPixelsFromRadBack = true;
            m.OnXPixelsFromRadFront = true;
            m.OnXPixelsFromRadValue = 0;
            m.OnYPixelsAwayRad = "none";
            m.OnYPixelsAwayRadAbove = true;
            m.OnYPixelsAwayRadBelow = true;
            m.OnYPixelsAwayRadValue = 0;
            m.OnYPixelsFromRad = "none";
            m.OnYPixelsFromRadAbove = true;
            m.OnYPixelsFromRadBelow = true;
            m.OnYPixelsFromRadValue = 0;
            m.SpawnAfterXMilliseconds = "none";
            m.SpawnAfterXMillisecondsDirection = "same";
            m.SpawnAfterXMillisecondsOffsetX = 0;
            m.SpawnAfterXMillisecondsOffsetY = 0;
            m.SpawnAfterXMillisecondsSound = "None";
            m.SpawnAfterXMillisecondsValue = 1000;
            m.SpawnAfterXMillisecondsX = -1;
            m.SpawnAfterXMillisecondsY = -1;
            m.TurnAwayFromRad = false;
            // Parsed case-insensitively like the scrap type. The first four modes use
            // "vulnerable"; only the dying mode uses a different value.
            m.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            m.XFollowRad = false;
            m.XReverseAtEdge = false;
            m.XReverseAtScreenEdge = false;
            m.XReverseOnCollision = false;
            m.XReverseOnDamage = false;
            m.XReverseOnHitRad = false;
            m.XSinPeriod = 0f;
            m.XSinRadius = 0f;
            m.XSpeed = 0f;
            m.XSpeedMax = 0f;
            m.YFollowRad = false;
            m.YReverseAtEdge = false;
            m.YReverseAtScreenEdge = false;
            m.YReverseOnCollision = false;
            m.YReverseOnDamage = false;
            m.YReverseOnHitRad = false;
            m.YSinPeriod = 0f;
            m.YSinRadius = 0f;
            m.YSpeed = 0f;
            m.YSpeedMax = 0f;
            m.AlwaysFaceRight = false;
            m.IsLightSource = false;
            // The counter key follows "mode" + ID + "count"; the same pattern holds for every mode
            // in this file, including "modedyingcount" for the mode whose ID is dying.
            enemy.Counters.Add("modeidlecount", 0);
            enemy.Modes.Add(m);
            
            // Shoot mode: stands still and, unlike idle and reload, has AlwaysFaceRad false, so it
            // holds the facing it had on entry while its timed spawn runs and its counter
            // condition waits to hand over to reload.
            var m2 = new EnemyMode();
            m2.ActAsCollisionTile = false;
            m2.AfterXMilliseconds = "none";
            m2.AfterXMillisecondsValue = 1000;
            m2.AlwaysFaceLeft = false;
            m2.AlwaysFaceRad = false;
            m2.AnimationName = "shoot";
            m2.HasGravity = true;
            m2.ID = "shoot";
            m2.IgnoreWorldCollisions = false;
            m2.JumpForce = 0f;
            m2.JumpInterval = 0;
            m2.JumpTime = 0;
            m2.LoopAnimation = true;
            m2.MoveToDoneMode = "none";
            m2.MoveToMilliseconds = 1000;
            m2.MoveToX = -1;
            m2.MoveToY = -1;
            m2.OnAnimationEnded = "none";
            m2.OnCollisionBottom = "none";
            m2.OnCollisionLeft = "none";
            m2.OnCollisionRight = "none";
            m2.OnCollisionTop = "none";
            // Moves to the "reload" mode once the counter named by OnConditionCounter compares
            // greater than 8; with whole-number counts the test first holds when the counter
            // reaches 9.
            m2.OnCondition = "reload";
            m2.OnConditionCounter = "SpawnedEnemyCount";
            m2.OnConditionOperator = "greater than";
            m2.OnConditionValue = 8;
            m2.OnDamaged = "damage";
            m2.OnHitByRad = "";
            m2.OnHitPointPercent = "dying";
            m2.OnHitPointPercentValue = 5;
            m2.OnHitRad = "none";
            m2.OnXPixelsAwayRad = "none";
            m2.OnXPixelsAwayRadBack = true;
            m2.OnXPixelsAwayRadFront = true;
            m2.OnXPixelsAwayRadValue = 0;
            m2.OnXPixelsFromRad = "none";
            m2.OnXPixelsFromRadBack = true;
            m2.OnXPixelsFromRadFront = true;
            m2.OnXPixelsFromRadValue = 0;
            m2.OnYPixelsAwayRad = "none";
            m2.OnYPixelsAwayRadAbove = true;
            m2.OnYPixelsAwayRadBelow = true;
            m2.OnYPixelsAwayRadValue = 0;
            m2.OnYPixelsFromRad = "none";
            m2.OnYPixelsFromRadAbove = true;
            m2.OnYPixelsFromRadBelow = true;
            m2.OnYPixelsFromRadValue = 0;
            // Spawns the entry "enemies:1027" with the "bigShoot" sound on the 1000 ms timer set
            // below, with offsets 75 on X and -14 on Y; the X and Y fields stay at -1 as in the
            // modes that spawn nothing.
            m2.SpawnAfterXMilliseconds = "enemies:1027";
            m2.SpawnAfterXMillisecondsDirection = "same";
            m2.SpawnAfterXMillisecondsOffsetX = 75;
            m2.SpawnAfterXMillisecondsOffsetY = -14;
            m2.SpawnAfterXMillisecondsSound = "bigShoot";
            m2.SpawnAfterXMillisecondsValue = 1000;
            m2.SpawnAfterXMillisecondsX = -1;
            m2.SpawnAfterXMillisecondsY = -1;
            m2.TurnAwayFromRad = false;
            m2.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            m2.XFollowRad = false;
            m2.XReverseAtEdge = false;
            m2.XReverseAtScreenEdge = false;
            m2.XReverseOnCollision = false;
            m2.XReverseOnDamage = false;
            m2.XReverseOnHitRad = false;
            m2.XSinPeriod = 0f;
            m2.XSinRadius = 0f;
            m2.XSpeed = 0f;
            m2.XSpeedMax = 0f;
            m2.YFollowRad = false;
            m2.YReverseAtEdge = false;
            m2.YReverseAtScreenEdge = false;
            m2.YReverseOnCollision = false;
            m2.YReverseOnDamage = false;
            m2.YReverseOnHitRad = false;
            m2.YSinPeriod = 0f;
            m2.YSinRadius = 0f;
            m2.YSpeed = 0f;
            m2.YSpeedMax = 0f;
            m2.AlwaysFaceRight = false;
            m2.IsLightSource = false;
            enemy.Counters.Add("modeshootcount", 0);
            enemy.Modes.Add(m2);
            
            // Reload mode: a timed pause that names idle as the next mode after 2528 ms and keeps
            // facing Rad meanwhile. It has no condition of its own, so only that timer, damage or
            // low hit points move it on. From there idle leads back to shoot once its animation
            // ends, which closes the cycle.
            var m3 = new EnemyMode();
            m3.ActAsCollisionTile = false;
            // AfterXMilliseconds names the target mode and AfterXMillisecondsValue the delay in
            // milliseconds.
            m3.AfterXMilliseconds = "idle";
            m3.AfterXMillisecondsValue = 2528;
            m3.AlwaysFaceLeft = false;
            m3.AlwaysFaceRad = true;
            m3.AnimationName = "reload";
            m3.HasGravity = true;
            m3.ID = "reload";
            m3.IgnoreWorldCollisions = false;
            m3.JumpForce = 0f;
            m3.JumpInterval = 0;
            m3.JumpTime = 0;
            m3.LoopAnimation = true;
            m3.MoveToDoneMode = "none";
            m3.MoveToMilliseconds = 1000;
            m3.MoveToX = -1;
            m3.MoveToY = -1;
            m3.OnAnimationEnded = "none";
            m3.OnCollisionBottom = "none";
            m3.OnCollisionLeft = "none";
            m3.OnCollisionRight = "none";
            m3.OnCollisionTop = "none";
            m3.OnCondition = "none";
            m3.OnConditionCounter = "none";
            m3.OnConditionOperator = "greater than";
            m3.OnConditionValue = 1;
            m3.OnDamaged = "damage";
            m3.OnHitByRad = "";
            m3.OnHitPointPercent = "dying";
            m3.OnHitPointPercentValue = 5;
            m3.OnHitRad = "none";
            m3.OnXPixelsAwayRad = "none";
            m3.OnXPixelsAwayRadBack = true;
            m3.OnXPixelsAwayRadFront = true;
            m3.OnXPixelsAwayRadValue = 0;
            m3.OnXPixelsFromRad = "none";
            m3.OnXPixelsFromRadBack = true;
            m3.OnXPixelsFromRadFront = true;
            m3.OnXPixelsFromRadValue = 0;
            m3.OnYPixelsAwayRad = "none";
            m3.OnYPixelsAwayRadAbove = true;
            m3.OnYPixelsAwayRadBelow = true;
            m3.OnYPixelsAwayRadValue = 0;
            m3.OnYPixelsFromRad = "none";
            m3.OnYPixelsFromRadAbove = true;
            m3.OnYPixelsFromRadBelow = true;
            m3.OnYPixelsFromRadValue = 0;
            m3.SpawnAfterXMilliseconds = "none";
            m3.SpawnAfterXMillisecondsDirection = "same";
            m3.SpawnAfterXMillisecondsOffsetX = 0;
            m3.SpawnAfterXMillisecondsOffsetY = 0;
            m3.SpawnAfterXMillisecondsSound = "None";
            m3.SpawnAfterXMillisecondsValue = 1000;
            m3.SpawnAfterXMillisecondsX = -1;
            m3.SpawnAfterXMillisecondsY = -1;
            m3.TurnAwayFromRad = false;
            m3.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            m3.XFollowRad = false;
            m3.XReverseAtEdge = false;
            m3.XReverseAtScreenEdge = false;
            m3.XReverseOnCollision = false;
            m3.XReverseOnDamage = false;
            m3.XReverseOnHitRad = false;
            m3.XSinPeriod = 0f;
            m3.XSinRadius = 0f;
            m3.XSpeed = 0f;
            m3.XSpeedMax = 0f;
            m3.YFollowRad = false;
            m3.YReverseAtEdge = false;
            m3.YReverseAtScreenEdge = false;
            m3.YReverseOnCollision = false;
            m3.YReverseOnDamage = false;
            m3.YReverseOnHitRad = false;
            m3.YSinPeriod = 0f;
            m3.YSinRadius = 0f;
            m3.YSpeed = 0f;
            m3.YSpeedMax = 0f;
            m3.AlwaysFaceRight = false;
            m3.IsLightSource = false;
            enemy.Counters.Add("modereloadcount", 0);
            enemy.Modes.Add(m3);
            
            // Damage mode: a 50 ms flinch that names shoot as the next mode whichever mode was
            // hit, so a hit during idle or reload sends the enemy straight back to shooting.
            var m4 = new EnemyMode();
            m4.ActAsCollisionTile = false;
            m4.AfterXMilliseconds = "shoot";
            m4.AfterXMillisecondsValue = 50;
            m4.AlwaysFaceLeft = false;
            m4.AlwaysFaceRad = true;
            m4.AnimationName = "damage";
            m4.HasGravity = true;
            m4.ID = "damage";
            m4.IgnoreWorldCollisions = false;
            m4.JumpForce = 0f;
            m4.JumpInterval = 0;
            m4.JumpTime = 0;
            m4.LoopAnimation = true;
            m4.MoveToDoneMode = "none";
            m4.MoveToMilliseconds = 1000;
            m4.MoveToX = -1;
            m4.MoveToY = -1;
            m4.OnAnimationEnded = "none";
            m4.OnCollisionBottom = "none";
            m4.OnCollisionLeft = "none";
            m4.OnCollisionRight = "none";
            m4.OnCollisionTop = "none";
            m4.OnCondition = "none";
            m4.OnConditionCounter = "none";
            m4.OnConditionOperator = "greater than";
            m4.OnConditionValue = 1;
            // OnDamaged is "none" here, unlike the three modes that lead into this one, so damage
            // taken inside this mode names no further mode.
            m4.OnDamaged = "none";
            m4.OnHitByRad = "";
            // Low hit points still lead to dying from here, so a hit during the 50 ms flinch can
            // end in death.
            m4.OnHitPointPercent = "dying";
            m4.OnHitPointPercentValue = 5;
            m4.OnHitRad = "none";
            m4.OnXPixelsAwayRad = "none";
            m4.OnXPixelsAwayRadBack = true;
            m4.OnXPixelsAwayRadFront = true;
            m4.OnXPixelsAwayRadValue = 0;
            m4.OnXPixelsFromRad = "none";
            m4.OnXPixelsFromRadBack = true;
            m4.OnXPixelsFromRadFront = true;
            m4.OnXPixelsFromRadValue = 0;
            m4.OnYPixelsAwayRad = "none";
            m4.OnYPixelsAwayRadAbove = true;
            m4.OnYPixelsAwayRadBelow = true;
            m4.OnYPixelsAwayRadValue = 0;
            m4.OnYPixelsFromRad = "none";
            m4.OnYPixelsFromRadAbove = true;
            m4.OnYPixelsFromRadBelow = true;
            m4.OnYPixelsFromRadValue = 0;
            m4.SpawnAfterXMilliseconds = "none";
            m4.SpawnAfterXMillisecondsDirection = "same";
            m4.SpawnAfterXMillisecondsOffsetX = 0;
            m4.SpawnAfterXMillisecondsOffsetY = 0;
            m4.SpawnAfterXMillisecondsSound = "None";
            m4.SpawnAfterXMillisecondsValue = 1000;
            m4.SpawnAfterXMillisecondsX = -1;
            m4.SpawnAfterXMillisecondsY = -1;
            m4.TurnAwayFromRad = false;
            m4.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            m4.XFollowRad = false;
            m4.XReverseAtEdge = false;
            m4.XReverseAtScreenEdge = false;
            m4.XReverseOnCollision = false;
            m4.XReverseOnDamage = false;
            m4.XReverseOnHitRad = false;
            m4.XSinPeriod = 0f;
            m4.XSinRadius = 0f;
            m4.XSpeed = 0f;
            m4.XSpeedMax = 0f;
            m4.YFollowRad = false;
            m4.YReverseAtEdge = false;
            m4.YReverseAtScreenEdge = false;
            m4.YReverseOnCollision = false;
            m4.YReverseOnDamage = false;
            m4.YReverseOnHitRad = false;
            m4.YSinPeriod = 0f;
            m4.YSinRadius = 0f;
            m4.YSpeed = 0f;
            m4.YSpeedMax = 0f;
            m4.AlwaysFaceRight = false;
            m4.IsLightSource = false;
            enemy.Counters.Add("modedamagecount", 0);
            enemy.Modes.Add(m4);

            // Death mode: its ID is "dying" while it plays the "dead" animation, so the other
            // modes' "dying" strings must match this ID, not the AnimationName.
            var m5 = new EnemyMode();
            m5.ActAsCollisionTile = false;
            m5.AfterXMilliseconds = "none";
            m5.AfterXMillisecondsValue = 1000;
            m5.AlwaysFaceLeft = false;
            m5.AlwaysFaceRad = false;
            m5.AnimationName = "dead";
            m5.HasGravity = true;
            m5.ID = "dying";
            m5.IgnoreWorldCollisions = false;
            m5.JumpForce = 0f;
            m5.JumpInterval = 0;
            m5.JumpTime = 0;
            m5.LoopAnimation = true;
            m5.MoveToDoneMode = "none";
            m5.MoveToMilliseconds = 1000;
            m5.MoveToX = -1;
            m5.MoveToY = -1;
            m5.OnAnimationEnded = "none";
            m5.OnCollisionBottom = "none";
            m5.OnCollisionLeft = "none";
            m5.OnCollisionRight = "none";
            m5.OnCollisionTop = "none";
            m5.OnCondition = "none";
            m5.OnConditionCounter = "none";
            // No trigger in this mode names a mode ID: the timer, animation end, condition, damage
            // and hit-point settings are all "none", so nothing set here leads out of it.
            m5.OnConditionOperator = "none";
            m5.OnConditionValue = 1;
            m5.OnDamaged = "none";
            m5.OnHitByRad = "";
            m5.OnHitPointPercent = "none";
            m5.OnHitPointPercentValue = 0;
            m5.OnHitRad = "none";
            m5.OnXPixelsAwayRad = "none";
            m5.OnXPixelsAwayRadBack = true;
            m5.OnXPixelsAwayRadFront = true;
            m5.OnXPixelsAwayRadValue = 0;
            m5.OnXPixelsFromRad = "none";
            m5.OnXPixelsFromRadBack = true;
            m5.OnXPixelsFromRadFront = true;
            m5.OnXPixelsFromRadValue = 0;
            m5.OnYPixelsAwayRad = "none";
            m5.OnYPixelsAwayRadAbove = true;
            m5.OnYPixelsAwayRadBelow = true;
            m5.OnYPixelsAwayRadValue = 0;
            m5.OnYPixelsFromRad = "none";
            m5.OnYPixelsFromRadAbove = true;
            m5.OnYPixelsFromRadBelow = true;
            m5.OnYPixelsFromRadValue = 0;
            m5.SpawnAfterXMilliseconds = "none";
            m5.SpawnAfterXMillisecondsDirection = "none";
            m5.SpawnAfterXMillisecondsOffsetX = 0;
            m5.SpawnAfterXMillisecondsOffsetY = 0;
            m5.SpawnAfterXMillisecondsSound = "none";
            m5.SpawnAfterXMillisecondsValue = 1000;
            m5.SpawnAfterXMillisecondsX = -1;
            m5.SpawnAfterXMillisecondsY = -1;
            m5.TurnAwayFromRad = false;
            // Parsed case-insensitively like the other vulnerability values; only this mode in the
            // file uses "invulnerableignoreeverything".
            m5.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
            m5.XFollowRad = false;
            m5.XReverseAtEdge = false;
            m5.XReverseAtScreenEdge = false;
            m5.XReverseOnCollision = false;
            m5.XReverseOnDamage = false;
            m5.XReverseOnHitRad = false;
            m5.XSinPeriod = 0f;
            m5.XSinRadius = 0f;
            m5.XSpeed = 0f;
            m5.XSpeedMax = 0f;
            m5.YFollowRad = false;
            m5.YReverseAtEdge = false;
            m5.YReverseAtScreenEdge = false;
            m5.YReverseOnCollision = false;
            m5.YReverseOnDamage = false;
            m5.YReverseOnHitRad = false;
            m5.YSinPeriod = 0f;
            m5.YSinRadius = 0f;
            m5.YSpeed = 0f;
            m5.YSpeedMax = 0f;
            m5.AlwaysFaceRight = false;
            m5.IsLightSource = false;
            enemy.Counters.Add("modedyingcount", 0);
            enemy.Modes.Add(m5);

            // Each call returns a new enemy with its own mode list and counters, so changes to one
            // instance do not reach another.
            return enemy;
        }    
    
        /// <summary>
        /// Builds a six-hit-point enemy with gravity off that moves on X at 2.5, ignores world
        /// collisions, and spawns "enemies:1022" every 1500 ms. Its single idle mode names no other
        /// mode and there is no damage or dying mode.
        /// </summary>
        public static Enemy GetGriffin(GraphicsDevice graphics)
        {
            var enemy = new Enemy();
            // As in the shotgunner, the sprite sheet and AnimationHelper read the same XML path
            // and must be changed together.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\Griffin.xml");
            enemy.animationHelper = new AnimationHelper("animations\\Griffin.xml", string.Empty);

            enemy.OverrideWidth = -1;
            enemy.OverrideHeight = -1;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;
            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = false;
            enemy.MaxHitPoints = 6;
            enemy.ShakeScreenOnDeath = false;
            enemy.DamagePoints = 1;
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)System.Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "LargeScrap", true);
            enemy.DrainDamage = 0;
            enemy.DrainDamageInterval = 1000;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = "";
            // Gravity is turned off here and again on the idle mode below, so the enemy-level flag
            // and the mode flag agree.
            enemy.HasGravity = false;
            // Mass 16 lies between the shotgunner's 999999 and the flicker's 1.
            enemy.Mass = 16f;
            enemy.DamageEffect = "ImpactDebrisDark";
            enemy.DamageSound = "damageAlternate";
            enemy.DeathSound = "bigDeath";
            enemy.SpawnOnDeath = "none";
            enemy.SpawnOnDeathDirection = "none";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;
            enemy.Modes = new List<EnemyMode>();
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);

            // The only mode: the timer, condition, damage and hit-point targets are all "none", so
            // nothing here switches to another mode and the Griffin keeps this behaviour until it
            // dies.
            var m = new EnemyMode();
            m.ActAsCollisionTile = false;
            m.AfterXMilliseconds = "none";
            m.AfterXMillisecondsValue = 1000;
            m.AlwaysFaceLeft = false;
            m.AlwaysFaceRad = false;
            m.AnimationName = "idle";
            m.HasGravity = false;
            m.ID = "idle";
            // IgnoreWorldCollisions is true only in this mode among the seven modes built in this
            // file.
            m.IgnoreWorldCollisions = true;
            m.JumpForce = 0f;
            m.JumpInterval = 0;
            m.JumpTime = 0;
            m.LoopAnimation = true;
            m.MoveToDoneMode = "none";
            m.MoveToMilliseconds = 1000;
            m.MoveToX = -1;
            m.MoveToY = -1;
            m.OnAnimationEnded = "none";
            m.OnCollisionBottom = "none";
            m.OnCollisionLeft = "none";
            m.OnCollisionRight = "none";
            m.OnCollisionTop = "none";
            m.OnCondition = "none";
            m.OnConditionCounter = "none";
            m.OnConditionOperator = "greater than";
            m.OnConditionValue = 0;
            m.OnDamaged = "none";
            m.OnHitByRad = "";
            m.OnHitPointPercent = "none";
            m.OnHitPointPercentValue = 0;
            m.OnHitRad = "none";
            m.OnXPixelsAwayRad = "none";
            m.OnXPixelsAwayRadBack = true;
            m.OnXPixelsAwayRadFront = true;
            m.OnXPixelsAwayRadValue = 0;
            m.OnXPixelsFromRad = "none";
            m.OnXPixelsFromRadBack = true;
            m.OnXPixelsFromRadFront = true;
            m.OnXPixelsFromRadValue = 0;
            m.OnYPixelsAwayRad = "none";
            m.OnYPixelsAwayRadAbove = true;
            m.OnYPixelsAwayRadBelow = true;
            m.OnYPixelsAwayRadValue = 0;
            m.OnYPixelsFromRad = "none";
            m.OnYPixelsFromRadAbove = true;
            m.OnYPixelsFromRadBelow = true;
            m.OnYPixelsFromRadValue = 0;
            // Spawns the entry "enemies:1022" every 1500 ms with the "smallShoot" sound, with
            // offset 0 on X and 5 on Y, and direction "same" as in the shotgunner's shoot mode.
            m.SpawnAfterXMilliseconds = "enemies:1022";
            m.SpawnAfterXMillisecondsDirection = "same";
            m.SpawnAfterXMillisecondsOffsetX = 0;
            m.SpawnAfterXMillisecondsOffsetY = 5;
            m.SpawnAfterXMillisecondsSound = "smallShoot";
            m.SpawnAfterXMillisecondsValue = 1500;
            m.SpawnAfterXMillisecondsX = -1;
            m.SpawnAfterXMillisecondsY = -1;
            m.TurnAwayFromRad = false;
            m.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            m.XFollowRad = false;
            m.XReverseAtEdge = false;
            m.XReverseAtScreenEdge = false;
            m.XReverseOnCollision = false;
            m.XReverseOnDamage = false;
            m.XReverseOnHitRad = false;
            m.XSinPeriod = 0f;
            m.XSinRadius = 0f;
            // XSpeed is 2.5 with XSpeedMax 0, and none of the XReverse flags is set in this mode.
            m.XSpeed = 2.5f;
            m.XSpeedMax = 0f;
            m.YFollowRad = false;
            m.YReverseAtEdge = false;
            m.YReverseAtScreenEdge = false;
            m.YReverseOnCollision = false;
            m.YReverseOnDamage = false;
            m.YReverseOnHitRad = false;
            m.YSinPeriod = 0f;
            m.YSinRadius = 0f;
            m.YSpeed = 0f;
            m.YSpeedMax = 0f;
            m.AlwaysFaceRight = false;
            m.IsLightSource = false;
            enemy.Counters.Add("modeidlecount", 0);
            enemy.Modes.Add(m);

            return enemy;
        }

        /// <summary>
        /// Builds a one-hit-point enemy that dies on contact with Rad, drops Health scrap, spawns
        /// "enemies:2001" on death, and jumps with JumpForce 5 on a 3000 ms interval while moving
        /// on X. Its single mode names no other mode.
        /// </summary>
        public static Enemy Getflicker(GraphicsDevice graphics)
        {
            var enemy = new Enemy();
            // The sprite sheet and AnimationHelper read the same XML path, as in the other two
            // factories, so both must change together.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\sthelens_flicker.xml");
            enemy.animationHelper = new AnimationHelper("animations\\sthelens_flicker.xml", string.Empty);
			
            enemy.OverrideWidth = -1;
            enemy.OverrideHeight = -1;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;
            enemy.DestroyOnCollion = false;
            // DieOnCollisionWithRad is true only for this enemy among the three built here.
            enemy.DieOnCollisionWithRad = true;
            enemy.MaxHitPoints = 1;
            enemy.ShakeScreenOnDeath = false;
            enemy.DamagePoints = 1;
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            // "Health" is parsed case-insensitively like "LargeScrap" in the other two factories;
            // a name that is not a ScrapType member throws.
            enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)System.Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "Health", true);
            enemy.DrainDamage = 0;
            enemy.DrainDamageInterval = 1000;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = "";
            enemy.HasGravity = true;
            enemy.Mass = 1f;
            // The damage effect and both sounds are set to "None", while the other two factories
            // name an effect and sounds.
            enemy.DamageEffect = "None";
            enemy.DamageSound = "None";
            enemy.DeathSound = "None";
            // Names "enemies:2001" with direction "same" and zero offsets; this is the only
            // factory in the file with a death spawn other than "none".
            enemy.SpawnOnDeath = "enemies:2001";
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

            var m = new EnemyMode();
            m.ActAsCollisionTile = false;
            m.AfterXMilliseconds = "none";
            m.AfterXMillisecondsValue = 1000;
            m.AlwaysFaceLeft = false;
            m.AlwaysFaceRad = false;
            m.AnimationName = "idle";
            m.HasGravity = true;
            m.ID = "idle";
            m.IgnoreWorldCollisions = false;
            // JumpForce 5 with JumpInterval 3000 makes this the only mode in the file with nonzero
            // jump settings; JumpTime stays 0 as everywhere else.
            m.JumpForce = 5f;
            m.JumpInterval = 3000;
            m.JumpTime = 0;
            m.LoopAnimation = true;
            m.MoveToDoneMode = "none";
            m.MoveToMilliseconds = 1000;
            m.MoveToX = -1;
            m.MoveToY = -1;
            m.OnAnimationEnded = "none";
            m.OnCollisionBottom = "none";
            m.OnCollisionLeft = "none";
            m.OnCollisionRight = "none";
            m.OnCollisionTop = "none";
            m.OnCondition = "none";
            m.OnConditionCounter = "none";
            m.OnConditionOperator = "greater than";
            m.OnConditionValue = 1;
            // OnDamaged and OnHitPointPercent are "none", so with one hit point there is no damage
            // or dying mode to pass through.
            m.OnDamaged = "none";
            m.OnHitByRad = "";
            m.OnHitPointPercent = "none";
            m.OnHitPointPercentValue = 0;
            m.OnHitRad = "none";
            m.OnXPixelsAwayRad = "none";
            m.OnXPixelsAwayRadBack = true;
            m.OnXPixelsAwayRadFront = true;
            m.OnXPixelsAwayRadValue = 0;
            m.OnXPixelsFromRad = "none";
            m.OnXPixelsFromRadBack = true;
            m.OnXPixelsFromRadFront = true;
            m.OnXPixelsFromRadValue = 0;
            m.OnYPixelsAwayRad = "none";
            m.OnYPixelsAwayRadAbove = true;
            m.OnYPixelsAwayRadBelow = true;
            m.OnYPixelsAwayRadValue = 0;
            m.OnYPixelsFromRad = "none";
            m.OnYPixelsFromRadAbove = true;
            m.OnYPixelsFromRadBelow = true;
            m.OnYPixelsFromRadValue = 0;
            m.SpawnAfterXMilliseconds = "none";
            m.SpawnAfterXMillisecondsDirection = "same";
            m.SpawnAfterXMillisecondsOffsetX = 0;
            m.SpawnAfterXMillisecondsOffsetY = 0;
            m.SpawnAfterXMillisecondsSound = "None";
            m.SpawnAfterXMillisecondsValue = 1000;
            m.SpawnAfterXMillisecondsX = -1;
            m.SpawnAfterXMillisecondsY = -1;
            m.TurnAwayFromRad = false;
            m.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            m.XFollowRad = false;
            m.XReverseAtEdge = false;
            m.XReverseAtScreenEdge = false;
            // Collision, damage and being hit by Rad all set XReverse here; this is the only mode
            // in the file with any XReverse flag set.
            m.XReverseOnCollision = true;
            m.XReverseOnDamage = true;
            m.XReverseOnHitRad = true;
            m.XSinPeriod = 0f;
            m.XSinRadius = 0f;
            // XSpeed is -4 while XSpeedMax is 2; this is the only mode in the file with a nonzero
            // XSpeedMax.
            m.XSpeed = -4f;
            m.XSpeedMax = 2f;
            m.YFollowRad = false;
            m.YReverseAtEdge = false;
            m.YReverseAtScreenEdge = false;
            m.YReverseOnCollision = false;
            m.YReverseOnDamage = false;
            m.YReverseOnHitRad = false;
            m.YSinPeriod = 0f;
            m.YSinRadius = 0f;
            m.YSpeed = 0f;
            m.YSpeedMax = 0f;
            m.AlwaysFaceRight = false;
            // IsLightSource is true only in this mode across the file.
            m.IsLightSource = true;
            enemy.Counters.Add("modeidlecount", 0);
            enemy.Modes.Add(m);

            return enemy;
        }
    }
}
