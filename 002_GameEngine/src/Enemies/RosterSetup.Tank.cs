/*
 * Builds a fresh Enemy, loading its sprite sheet and animation data from one XML path and filling
 * in its stats, touch-damage sides, death effects, sounds and counters. It then creates seven
 * EnemyMode objects in a fixed order (idle, moving, sniff, damage, attack, attackRecovery, dead)
 * and sets every field on each one explicitly. Modes refer to one another only by string: fields
 * such as AfterXMilliseconds, OnAnimationEnded, OnCondition and OnXPixelsAwayRad hold the ID of
 * another mode built here. Each mode also adds a zeroed counter whose key is "mode", then its ID
 * in lower case, then "count". Nothing is kept between calls, and the finished Enemy is returned.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;
using GameEngine;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// The GraphicsDevice is used only to load the sprite sheet. Everything else is literal
        /// data, so each call builds an independent Enemy with its own mode list, its own EnemyMode
        /// objects and its own counter entries.
        /// </summary>
        public static Enemy GetTank(GraphicsDevice graphics)
        {
            Enemy tank = new Enemy();
            // The sprite sheet and the AnimationHelper read the same XML path. If the asset is
            // moved or renamed, both strings have to change together, because the compiler cannot
            // tie a literal path to a file.
            tank.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\Tank.xml");
            tank.animationHelper = new AnimationHelper("animations\\Tank.xml", string.Empty);
            // Width and height are set differently: width is given -1 and height is fixed at 112.
            // A vertical offset of -6 and a horizontal offset of 0 follow.
            tank.OverrideWidth = -1;
            tank.OverrideHeight = 112;
            tank.OffsetX = 0;
            tank.OffsetY = -6;
            // Both collision flags are false. Removal is instead set up through MaxHitPoints 28
            // together with the moving mode's OnHitPointPercent rule, which names dead.
            tank.DestroyOnCollion = false;
            tank.DieOnCollisionWithRad = false;
            tank.MaxHitPoints = 28;
            tank.ShakeScreenOnDeath = false;
            tank.DamagePoints = 1;
            // All four touch-damage sides (top, bottom, front and back) are enabled, and
            // DamagePoints 1 is set just above them.
            tank.TouchDamageTop = true;
            tank.TouchDamageBottom = true;
            tank.TouchDamageFront = true;
            tank.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true matches "LargeScrap" against Scrap.ScrapType at run
            // time, not at compile time. If that member is renamed, this line throws
            // ArgumentException when an enemy is built instead of failing the build. Every
            // Vulnerability line below follows the same pattern.
            tank.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "LargeScrap", true);
            // DrainDamage is zero, but its interval is still given a value of 1000, so this field
            // pair has explicit values like every other field here.
            tank.DrainDamage = 0;
            tank.DrainDamageInterval = 1000;
            tank.CanMoveRad = false;
            tank.IsBoss = false;
            tank.Name = "";
            // HasGravity is true on the Enemy and on all seven modes, and IgnoreWorldCollisions is
            // false in every mode.
            tank.HasGravity = true;
            tank.Mass = 16;
            // Effect and sound names are plain strings that are resolved outside this method. A
            // misspelling compiles without error, so these must match the asset names exactly.
            tank.DamageEffect = "ImpactDebrisDark";
            tank.DamageSound = "damageAlternate";
            tank.DeathSound = "bigDeath";
            // SpawnOnDeath names "none". The direction, the -1 coordinates and the zero offsets
            // are still filled in beside it.
            tank.SpawnOnDeath = "none";
            tank.SpawnOnDeathDirection = "same";
            tank.SpawnOnDeathX = -1;
            tank.SpawnOnDeathY = -1;
            tank.SpawnOnDeathOffsetX = 0;
            tank.SpawnOnDeathOffsetY = 0;
            // Modes is replaced with an empty list, and the seven modes are appended in this
            // order: idle, moving, sniff, damage, attack, attackRecovery, dead. Their position in
            // the list is the only ordering this method gives them.
            tank.Modes = new List<EnemyMode>();
            // Counters is used here without being created, so it relies on Enemy already holding
            // an instance. The four general counters start at zero, and every key added in this
            // method, including the seven per-mode keys, is distinct.
            tank.Counters.Add("jumpcount", 0);
            tank.Counters.Add("hitradcount", 0);
            tank.Counters.Add("hitbyradcount", 0);
            tank.Counters.Add("spawnedenemycount", 0);
            // mode
            EnemyMode idle = new EnemyMode();
            // Idle has every speed at zero and faces Rad. Its only named exit is the timer, which
            // goes to moving with the value 2000. Its other transition targets (collision, damage,
            // distance, condition, animation end and hit-point percent) are all "none".
            idle.ActAsCollisionTile = false;
            idle.AfterXMilliseconds = "moving";
            idle.AfterXMillisecondsValue = 2000;
            idle.AlwaysFaceLeft = false;
            // AlwaysFaceRad is true in every mode except moving. Switching modes therefore changes
            // the facing rule only while the enemy is in moving.
            idle.AlwaysFaceRad = true;
            idle.AnimationName = "idle";
            idle.HasGravity = true;
            idle.ID = "idle";
            idle.IgnoreWorldCollisions = false;
            idle.JumpForce = 0;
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
            idle.OnConditionValue = 1;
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
            // All seven modes parse the name "vulnerable" without regard to case. A name missing
            // from EnemyVulnerability throws when the enemy is built, not when the mode becomes
            // active.
            idle.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            idle.XFollowRad = false;
            // XReverseAtEdge is true only in idle, attackRecovery and dead, and all three of those
            // modes have XSpeed and XSpeedMax set to zero.
            idle.XReverseAtEdge = true;
            idle.XReverseAtScreenEdge = false;
            idle.XReverseOnCollision = false;
            idle.XReverseOnDamage = false;
            idle.XReverseOnHitRad = false;
            idle.XSinPeriod = 0;
            idle.XSinRadius = 0;
            idle.XSpeed = 0;
            idle.XSpeedMax = 0;
            idle.YFollowRad = false;
            idle.YReverseAtEdge = false;
            idle.YReverseAtScreenEdge = false;
            idle.YReverseOnCollision = false;
            idle.YReverseOnDamage = false;
            idle.YReverseOnHitRad = false;
            idle.YSinPeriod = 0;
            idle.YSinRadius = 0;
            idle.YSpeed = 0;
            idle.YSpeedMax = 0;
            idle.AlwaysFaceRight = false;
            idle.IsLightSource = false;
            // Per-mode counter keys follow the ID in lower case. For example, "idle" gives
            // "modeidlecount" and "attackRecovery" gives "modeattackrecoverycount". Keeping this
            // pattern means renaming the counter key whenever a mode ID changes.
            tank.Counters.Add("modeidlecount", 0);
            tank.Modes.Add(idle);
            // mode
            EnemyMode moving = new EnemyMode();
            // Moving is the only mode with AlwaysFaceRad false and the only one with a nonzero
            // XSpeedMax. It plays the "move" animation and names four exits: a timer to sniff, a
            // Y-distance rule to sniff, a condition to attack, and hit-point percent to dead.
            moving.ActAsCollisionTile = false;
            // The timer exit goes to sniff with the value 3000. Taken together with idle's timer,
            // the purely timed path is idle at 2000, then moving at 3000, then sniff.
            moving.AfterXMilliseconds = "sniff";
            moving.AfterXMillisecondsValue = 3000;
            moving.AlwaysFaceLeft = false;
            moving.AlwaysFaceRad = false;
            moving.AnimationName = "move";
            moving.HasGravity = true;
            moving.ID = "moving";
            moving.IgnoreWorldCollisions = false;
            moving.JumpForce = 0;
            moving.JumpInterval = 0;
            moving.JumpTime = 0;
            moving.LoopAnimation = true;
            moving.MoveToDoneMode = "none";
            moving.MoveToMilliseconds = 1000;
            moving.MoveToX = -1;
            moving.MoveToY = -1;
            moving.OnAnimationEnded = "none";
            moving.OnCollisionBottom = "none";
            moving.OnCollisionLeft = "none";
            moving.OnCollisionRight = "none";
            moving.OnCollisionTop = "none";
            // The condition exit targets attack, using the operator "equals" with the value 3.
            // OnConditionCounter is "none", so no named counter is given for the comparison.
            moving.OnCondition = "attack";
            moving.OnConditionCounter = "none";
            moving.OnConditionOperator = "equals";
            moving.OnConditionValue = 3;
            moving.OnDamaged = "none";
            moving.OnHitByRad = "";
            // Moving is the only mode whose OnHitPointPercent names a target: dead, with the value
            // 0. Every other mode sets "none", so the hit-point route to dead is configured from
            // moving alone.
            moving.OnHitPointPercent = "dead";
            moving.OnHitPointPercentValue = 0;
            moving.OnHitRad = "none";
            moving.OnXPixelsAwayRad = "none";
            moving.OnXPixelsAwayRadBack = true;
            moving.OnXPixelsAwayRadFront = true;
            moving.OnXPixelsAwayRadValue = 0;
            moving.OnXPixelsFromRad = "none";
            moving.OnXPixelsFromRadBack = true;
            moving.OnXPixelsFromRadFront = true;
            moving.OnXPixelsFromRadValue = 0;
            moving.OnYPixelsAwayRad = "none";
            moving.OnYPixelsAwayRadAbove = true;
            moving.OnYPixelsAwayRadBelow = true;
            moving.OnYPixelsAwayRadValue = 0;
            // OnYPixelsFromRad sends the enemy to sniff with the value 10, with both the above and
            // below flags enabled. This is a second named route into sniff alongside the 3000
            // timer.
            moving.OnYPixelsFromRad = "sniff";
            moving.OnYPixelsFromRadAbove = true;
            moving.OnYPixelsFromRadBelow = true;
            moving.OnYPixelsFromRadValue = 10;
            moving.SpawnAfterXMilliseconds = "none";
            moving.SpawnAfterXMillisecondsDirection = "none";
            moving.SpawnAfterXMillisecondsOffsetX = 0;
            moving.SpawnAfterXMillisecondsOffsetY = 0;
            moving.SpawnAfterXMillisecondsSound = "none";
            moving.SpawnAfterXMillisecondsValue = 1000;
            moving.SpawnAfterXMillisecondsX = -1;
            moving.SpawnAfterXMillisecondsY = -1;
            moving.TurnAwayFromRad = false;
            moving.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            moving.XFollowRad = false;
            moving.XReverseAtEdge = false;
            moving.XReverseAtScreenEdge = false;
            moving.XReverseOnCollision = false;
            moving.XReverseOnDamage = false;
            moving.XReverseOnHitRad = false;
            moving.XSinPeriod = 0;
            moving.XSinRadius = 0;
            // Horizontal movement uses XSpeed 500 and XSpeedMax 2. Apart from sniff's XSpeed of
            // 20, these are the only horizontal speed figures above zero in any mode.
            moving.XSpeed = 500;
            moving.XSpeedMax = 2;
            moving.YFollowRad = false;
            moving.YReverseAtEdge = false;
            moving.YReverseAtScreenEdge = false;
            moving.YReverseOnCollision = false;
            moving.YReverseOnDamage = false;
            moving.YReverseOnHitRad = false;
            moving.YSinPeriod = 0;
            moving.YSinRadius = 0;
            moving.YSpeed = 0;
            moving.YSpeedMax = 0;
            moving.AlwaysFaceRight = false;
            moving.IsLightSource = false;
            tank.Counters.Add("modemovingcount", 0);
            tank.Modes.Add(moving);
            // mode
            EnemyMode sniff = new EnemyMode();
            // Sniff has no timer exit because AfterXMilliseconds is "none". It names
            // OnAnimationEnded back to moving, plus two X-distance rules that lead to attack,
            // while playing the looping "sniff" animation and facing Rad.
            sniff.ActAsCollisionTile = false;
            sniff.AfterXMilliseconds = "none";
            sniff.AfterXMillisecondsValue = 1000;
            sniff.AlwaysFaceLeft = false;
            sniff.AlwaysFaceRad = true;
            sniff.AnimationName = "sniff";
            sniff.HasGravity = true;
            sniff.ID = "sniff";
            sniff.IgnoreWorldCollisions = false;
            sniff.JumpForce = 0;
            sniff.JumpInterval = 0;
            sniff.JumpTime = 0;
            sniff.LoopAnimation = true;
            sniff.MoveToDoneMode = "none";
            sniff.MoveToMilliseconds = 1000;
            sniff.MoveToX = -1;
            sniff.MoveToY = -1;
            sniff.OnAnimationEnded = "moving";
            sniff.OnCollisionBottom = "none";
            sniff.OnCollisionLeft = "none";
            sniff.OnCollisionRight = "none";
            sniff.OnCollisionTop = "none";
            sniff.OnCondition = "none";
            sniff.OnConditionCounter = "none";
            sniff.OnConditionOperator = "none";
            sniff.OnConditionValue = 1;
            sniff.OnDamaged = "none";
            sniff.OnHitByRad = "";
            sniff.OnHitPointPercent = "none";
            sniff.OnHitPointPercentValue = 0;
            sniff.OnHitRad = "none";
            // Both X-distance rules target attack: OnXPixelsAwayRad with 500 and OnXPixelsFromRad
            // with 300. Each has its front and back flags set to true, so changing either value
            // changes only that rule's threshold.
            sniff.OnXPixelsAwayRad = "attack";
            sniff.OnXPixelsAwayRadBack = true;
            sniff.OnXPixelsAwayRadFront = true;
            sniff.OnXPixelsAwayRadValue = 500;
            sniff.OnXPixelsFromRad = "attack";
            sniff.OnXPixelsFromRadBack = true;
            sniff.OnXPixelsFromRadFront = true;
            sniff.OnXPixelsFromRadValue = 300;
            sniff.OnYPixelsAwayRad = "none";
            sniff.OnYPixelsAwayRadAbove = true;
            sniff.OnYPixelsAwayRadBelow = true;
            sniff.OnYPixelsAwayRadValue = 0;
            sniff.OnYPixelsFromRad = "none";
            sniff.OnYPixelsFromRadAbove = true;
            sniff.OnYPixelsFromRadBelow = true;
            sniff.OnYPixelsFromRadValue = 0;
            sniff.SpawnAfterXMilliseconds = "none";
            sniff.SpawnAfterXMillisecondsDirection = "none";
            sniff.SpawnAfterXMillisecondsOffsetX = 0;
            sniff.SpawnAfterXMillisecondsOffsetY = 0;
            sniff.SpawnAfterXMillisecondsSound = "none";
            sniff.SpawnAfterXMillisecondsValue = 1000;
            sniff.SpawnAfterXMillisecondsX = -1;
            sniff.SpawnAfterXMillisecondsY = -1;
            sniff.TurnAwayFromRad = false;
            sniff.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            sniff.XFollowRad = false;
            sniff.XReverseAtEdge = false;
            sniff.XReverseAtScreenEdge = false;
            sniff.XReverseOnCollision = false;
            sniff.XReverseOnDamage = false;
            sniff.XReverseOnHitRad = false;
            sniff.XSinPeriod = 0;
            sniff.XSinRadius = 0;
            // XSpeed is 20 while XSpeedMax stays 0. Sniff is the only mode other than moving with
            // a nonzero XSpeed.
            sniff.XSpeed = 20;
            sniff.XSpeedMax = 0;
            sniff.YFollowRad = false;
            sniff.YReverseAtEdge = false;
            sniff.YReverseAtScreenEdge = false;
            sniff.YReverseOnCollision = false;
            sniff.YReverseOnDamage = false;
            sniff.YReverseOnHitRad = false;
            sniff.YSinPeriod = 0;
            sniff.YSinRadius = 0;
            sniff.YSpeed = 0;
            sniff.YSpeedMax = 0;
            sniff.AlwaysFaceRight = false;
            sniff.IsLightSource = false;
            tank.Counters.Add("modesniffcount", 0);
            tank.Modes.Add(sniff);
            // mode
            EnemyMode damage = new EnemyMode();
            // Damage reuses the "sniff" animation, holds still facing Rad, and names a single
            // exit: its timer goes to attack with the value 100. All of its other transition
            // fields are "none".
            damage.ActAsCollisionTile = false;
            damage.AfterXMilliseconds = "attack";
            damage.AfterXMillisecondsValue = 100;
            damage.AlwaysFaceLeft = false;
            damage.AlwaysFaceRad = true;
            damage.AnimationName = "sniff";
            damage.HasGravity = true;
            damage.ID = "damage";
            damage.IgnoreWorldCollisions = false;
            damage.JumpForce = 0;
            damage.JumpInterval = 0;
            damage.JumpTime = 0;
            damage.LoopAnimation = true;
            damage.MoveToDoneMode = "none";
            damage.MoveToMilliseconds = 1000;
            damage.MoveToX = -1;
            damage.MoveToY = -1;
            damage.OnAnimationEnded = "none";
            damage.OnCollisionBottom = "none";
            damage.OnCollisionLeft = "none";
            damage.OnCollisionRight = "none";
            damage.OnCollisionTop = "none";
            damage.OnCondition = "none";
            damage.OnConditionCounter = "none";
            damage.OnConditionOperator = "none";
            damage.OnConditionValue = 1;
            damage.OnDamaged = "none";
            damage.OnHitByRad = "";
            damage.OnHitPointPercent = "none";
            damage.OnHitPointPercentValue = 0;
            damage.OnHitRad = "none";
            damage.OnXPixelsAwayRad = "none";
            damage.OnXPixelsAwayRadBack = true;
            damage.OnXPixelsAwayRadFront = true;
            damage.OnXPixelsAwayRadValue = 0;
            damage.OnXPixelsFromRad = "none";
            damage.OnXPixelsFromRadBack = true;
            damage.OnXPixelsFromRadFront = true;
            damage.OnXPixelsFromRadValue = 0;
            damage.OnYPixelsAwayRad = "none";
            damage.OnYPixelsAwayRadAbove = true;
            damage.OnYPixelsAwayRadBelow = true;
            damage.OnYPixelsAwayRadValue = 0;
            damage.OnYPixelsFromRad = "none";
            damage.OnYPixelsFromRadAbove = true;
            damage.OnYPixelsFromRadBelow = true;
            damage.OnYPixelsFromRadValue = 0;
            damage.SpawnAfterXMilliseconds = "none";
            damage.SpawnAfterXMillisecondsDirection = "none";
            damage.SpawnAfterXMillisecondsOffsetX = 0;
            damage.SpawnAfterXMillisecondsOffsetY = 0;
            damage.SpawnAfterXMillisecondsSound = "none";
            damage.SpawnAfterXMillisecondsValue = 1000;
            damage.SpawnAfterXMillisecondsX = -1;
            damage.SpawnAfterXMillisecondsY = -1;
            damage.TurnAwayFromRad = false;
            damage.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            damage.XFollowRad = false;
            damage.XReverseAtEdge = false;
            damage.XReverseAtScreenEdge = false;
            damage.XReverseOnCollision = false;
            damage.XReverseOnDamage = false;
            damage.XReverseOnHitRad = false;
            damage.XSinPeriod = 0;
            damage.XSinRadius = 0;
            damage.XSpeed = 0;
            damage.XSpeedMax = 0;
            damage.YFollowRad = false;
            damage.YReverseAtEdge = false;
            damage.YReverseAtScreenEdge = false;
            damage.YReverseOnCollision = false;
            damage.YReverseOnDamage = false;
            damage.YReverseOnHitRad = false;
            damage.YSinPeriod = 0;
            damage.YSinRadius = 0;
            damage.YSpeed = 0;
            damage.YSpeedMax = 0;
            damage.AlwaysFaceRight = false;
            damage.IsLightSource = false;
            tank.Counters.Add("modedamagecount", 0);
            tank.Modes.Add(damage);
            // mode
            EnemyMode attack = new EnemyMode();
            // Attack stands still facing Rad and plays the looping "attack" animation. Its one
            // named exit is OnAnimationEnded to attackRecovery, and its timer target is "none".
            attack.ActAsCollisionTile = false;
            attack.AfterXMilliseconds = "none";
            attack.AfterXMillisecondsValue = 2100;
            attack.AlwaysFaceLeft = false;
            attack.AlwaysFaceRad = true;
            attack.AnimationName = "attack";
            attack.HasGravity = true;
            attack.ID = "attack";
            attack.IgnoreWorldCollisions = false;
            attack.JumpForce = 0;
            attack.JumpInterval = 0;
            attack.JumpTime = 0;
            attack.LoopAnimation = true;
            attack.MoveToDoneMode = "none";
            attack.MoveToMilliseconds = 1000;
            attack.MoveToX = -1;
            attack.MoveToY = -1;
            attack.OnAnimationEnded = "attackRecovery";
            attack.OnCollisionBottom = "none";
            attack.OnCollisionLeft = "none";
            attack.OnCollisionRight = "none";
            attack.OnCollisionTop = "none";
            attack.OnCondition = "none";
            attack.OnConditionCounter = "none";
            attack.OnConditionOperator = "none";
            attack.OnConditionValue = 1;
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
            attack.SpawnAfterXMilliseconds = "none";
            attack.SpawnAfterXMillisecondsDirection = "same";
            attack.SpawnAfterXMillisecondsOffsetX = 0;
            attack.SpawnAfterXMillisecondsOffsetY = -4;
            attack.SpawnAfterXMillisecondsSound = "smallShoot";
            attack.SpawnAfterXMillisecondsValue = 2000;
            attack.SpawnAfterXMillisecondsX = -1;
            attack.SpawnAfterXMillisecondsY = -1;
            attack.TurnAwayFromRad = false;
            attack.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            attack.XFollowRad = false;
            attack.XReverseAtEdge = false;
            attack.XReverseAtScreenEdge = false;
            attack.XReverseOnCollision = false;
            attack.XReverseOnDamage = false;
            attack.XReverseOnHitRad = false;
            attack.XSinPeriod = 0;
            attack.XSinRadius = 0;
            attack.XSpeed = 0;
            attack.XSpeedMax = 0;
            attack.YFollowRad = false;
            attack.YReverseAtEdge = false;
            attack.YReverseAtScreenEdge = false;
            attack.YReverseOnCollision = false;
            attack.YReverseOnDamage = false;
            attack.YReverseOnHitRad = false;
            attack.YSinPeriod = 0;
            attack.YSinRadius = 0;
            attack.YSpeed = 0;
            attack.YSpeedMax = 0;
            attack.AlwaysFaceRight = false;
            attack.IsLightSource = false;
            tank.Counters.Add("modeattackcount", 0);
            tank.Modes.Add(attack);
            // mode
            EnemyMode attackRecovery = new EnemyMode();
            // AttackRecovery reuses the "move" animation but has zero speed, and its timer returns
            // it to idle with the value 100. Following the named links, one cycle runs idle,
            // moving, sniff, attack, attackRecovery and back to idle.
            attackRecovery.ActAsCollisionTile = false;
            attackRecovery.AfterXMilliseconds = "idle";
            attackRecovery.AfterXMillisecondsValue = 100;
            attackRecovery.AlwaysFaceLeft = false;
            attackRecovery.AlwaysFaceRad = true;
            attackRecovery.AnimationName = "move";
            attackRecovery.HasGravity = true;
            attackRecovery.ID = "attackRecovery";
            attackRecovery.IgnoreWorldCollisions = false;
            attackRecovery.JumpForce = 0;
            attackRecovery.JumpInterval = 0;
            attackRecovery.JumpTime = 0;
            attackRecovery.LoopAnimation = true;
            attackRecovery.MoveToDoneMode = "none";
            attackRecovery.MoveToMilliseconds = 1000;
            attackRecovery.MoveToX = -1;
            attackRecovery.MoveToY = -1;
            attackRecovery.OnAnimationEnded = "none";
            attackRecovery.OnCollisionBottom = "none";
            attackRecovery.OnCollisionLeft = "none";
            attackRecovery.OnCollisionRight = "none";
            attackRecovery.OnCollisionTop = "none";
            attackRecovery.OnCondition = "none";
            attackRecovery.OnConditionCounter = "none";
            attackRecovery.OnConditionOperator = "none";
            attackRecovery.OnConditionValue = 1;
            attackRecovery.OnDamaged = "none";
            attackRecovery.OnHitByRad = "";
            attackRecovery.OnHitPointPercent = "none";
            attackRecovery.OnHitPointPercentValue = 0;
            attackRecovery.OnHitRad = "none";
            attackRecovery.OnXPixelsAwayRad = "none";
            attackRecovery.OnXPixelsAwayRadBack = true;
            attackRecovery.OnXPixelsAwayRadFront = true;
            attackRecovery.OnXPixelsAwayRadValue = 0;
            attackRecovery.OnXPixelsFromRad = "none";
            attackRecovery.OnXPixelsFromRadBack = true;
            attackRecovery.OnXPixelsFromRadFront = true;
            attackRecovery.OnXPixelsFromRadValue = 0;
            attackRecovery.OnYPixelsAwayRad = "none";
            attackRecovery.OnYPixelsAwayRadAbove = true;
            attackRecovery.OnYPixelsAwayRadBelow = true;
            attackRecovery.OnYPixelsAwayRadValue = 0;
            attackRecovery.OnYPixelsFromRad = "none";
            attackRecovery.OnYPixelsFromRadAbove = true;
            attackRecovery.OnYPixelsFromRadBelow = true;
            attackRecovery.OnYPixelsFromRadValue = 0;
            // The spawn target is the string "enemies:1030", passed on exactly as written. Its
            // timer value of 90 is below the 100 that ends this mode, and it is configured with
            // direction "same", offsets of 140 and -30, the sound "shoot", and -1 for both
            // absolute coordinates.
            attackRecovery.SpawnAfterXMilliseconds = "enemies:1030";
            attackRecovery.SpawnAfterXMillisecondsDirection = "same";
            attackRecovery.SpawnAfterXMillisecondsOffsetX = 140;
            attackRecovery.SpawnAfterXMillisecondsOffsetY = -30;
            attackRecovery.SpawnAfterXMillisecondsSound = "shoot";
            attackRecovery.SpawnAfterXMillisecondsValue = 90;
            attackRecovery.SpawnAfterXMillisecondsX = -1;
            attackRecovery.SpawnAfterXMillisecondsY = -1;
            attackRecovery.TurnAwayFromRad = false;
            attackRecovery.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            attackRecovery.XFollowRad = false;
            attackRecovery.XReverseAtEdge = true;
            attackRecovery.XReverseAtScreenEdge = false;
            attackRecovery.XReverseOnCollision = false;
            attackRecovery.XReverseOnDamage = false;
            attackRecovery.XReverseOnHitRad = false;
            attackRecovery.XSinPeriod = 0;
            attackRecovery.XSinRadius = 0;
            attackRecovery.XSpeed = 0;
            attackRecovery.XSpeedMax = 0;
            attackRecovery.YFollowRad = false;
            attackRecovery.YReverseAtEdge = false;
            attackRecovery.YReverseAtScreenEdge = false;
            attackRecovery.YReverseOnCollision = false;
            attackRecovery.YReverseOnDamage = false;
            attackRecovery.YReverseOnHitRad = false;
            attackRecovery.YSinPeriod = 0;
            attackRecovery.YSinRadius = 0;
            attackRecovery.YSpeed = 0;
            attackRecovery.YSpeedMax = 0;
            attackRecovery.AlwaysFaceRight = false;
            attackRecovery.IsLightSource = false;
            tank.Counters.Add("modeattackrecoverycount", 0);
            tank.Modes.Add(attackRecovery);
            // mode
            EnemyMode dead = new EnemyMode();
            // Dead plays the "dead" animation facing Rad. Its timer, animation-end, condition,
            // collision, distance, hit-rad and hit-point-percent fields all name "none", so no
            // rule in this method moves it on to another mode.
            dead.ActAsCollisionTile = false;
            dead.AfterXMilliseconds = "none";
            dead.AfterXMillisecondsValue = 2000;
            dead.AlwaysFaceLeft = false;
            dead.AlwaysFaceRad = true;
            dead.AnimationName = "dead";
            dead.HasGravity = true;
            dead.ID = "dead";
            dead.IgnoreWorldCollisions = false;
            dead.JumpForce = 0;
            dead.JumpInterval = 0;
            dead.JumpTime = 0;
            dead.LoopAnimation = true;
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
            dead.OnConditionValue = 1;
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
            dead.SpawnAfterXMillisecondsValue = 1000;
            dead.SpawnAfterXMillisecondsX = -1;
            dead.SpawnAfterXMillisecondsY = -1;
            dead.TurnAwayFromRad = false;
            dead.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            dead.XFollowRad = false;
            dead.XReverseAtEdge = true;
            dead.XReverseAtScreenEdge = false;
            dead.XReverseOnCollision = false;
            dead.XReverseOnDamage = false;
            dead.XReverseOnHitRad = false;
            dead.XSinPeriod = 0;
            dead.XSinRadius = 0;
            dead.XSpeed = 0;
            dead.XSpeedMax = 0;
            dead.YFollowRad = false;
            dead.YReverseAtEdge = false;
            dead.YReverseAtScreenEdge = false;
            dead.YReverseOnCollision = false;
            dead.YReverseOnDamage = false;
            dead.YReverseOnHitRad = false;
            dead.YSinPeriod = 0;
            dead.YSinRadius = 0;
            dead.YSpeed = 0;
            dead.YSpeedMax = 0;
            dead.AlwaysFaceRight = false;
            dead.IsLightSource = false;
            tank.Counters.Add("modedeadcount", 0);
            tank.Modes.Add(dead);
            // Returns the Enemy with all seven modes attached and eleven counters added. Nothing
            // is cached or shared, so each caller that needs a separate enemy calls this method
            // again.
            return tank;
        }
    }
}
