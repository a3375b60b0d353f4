/*
 * Builds a complete wall gun enemy in one call. It loads the sprite sheet and animation data from
 * one XML path, sets the enemy-wide stats, and then appends six EnemyMode objects, each configured
 * property by property. The modes point at each other through string fields whose values match
 * other modes' ID strings. Idle names attack in its timer and distance fields, attack names
 * cooldownTime when its animation ends, and cooldownTime names idle in its timer. After each mode
 * is set up, a counter is added whose key is "mode", then that mode's ID in lowercase, then
 * "count". Every call constructs a new Enemy and a new mode list.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Custom setup for the given simple wall gun enemy
        /// </summary>
        /// <param name="graphics">The graphics.</param>
        /// <returns>Enemy.</returns>
        public static Enemy GetwallGun(GraphicsDevice graphics)
        {
            var enemy = new Enemy();
            // The sprite sheet and the animation helper read the same XML path, so renaming the
            // file means changing both strings together. The backslash is escaped because this is
            // a regular string literal, not a verbatim one.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\wallGun.xml");
            enemy.animationHelper = new AnimationHelper("animations\\wallGun.xml", String.Empty);
            // Width and height are both overridden to 80, with zero offsets. The attack mode's
            // spawn X offset of 40 further down is exactly half of this width.
            enemy.OverrideWidth = 80;
            enemy.OverrideHeight = 80;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;
            // Both of these flags are off. This method sets no collision rule that removes the
            // enemy outright, and MaxHitPoints on the next line is the only hit point value it
            // sets.
            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = false;
            enemy.MaxHitPoints = 45;
            enemy.ShakeScreenOnDeath = false;
            // The 8 damage points are paired with touch damage enabled on all four sides: top,
            // bottom, front and back.
            enemy.DamagePoints = 8;
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true matches the member name regardless of letter case.
            // If no ScrapType member has that name, it throws ArgumentException and the whole
            // setup call fails. The same applies to each Vulnerability parse below.
            enemy.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "SmallScrap", true);
            enemy.DrainDamage = 0;
            enemy.DrainDamageInterval = 1000;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = "";
            // Gravity is off here and in every mode below, and every mode sets XSpeed, YSpeed and
            // their maximums to 0, so none of the shown settings give the gun any motion.
            enemy.HasGravity = false;
            enemy.Mass = 9999;
            // The effect and sound values are plain names. Nothing in this method checks that they
            // exist, so a misspelling is not caught at this point.
            enemy.DamageEffect = "ImpactDebrisLight";
            enemy.DamageSound = "damage";
            enemy.DeathSound = "smallDeath";
            // SpawnOnDeath uses the same prefix-colon-number string form as the attack mode's
            // SpawnAfterXMilliseconds. Its X and Y of -1 match the -1 used for every mode's MoveTo
            // and spawn coordinates.
            enemy.SpawnOnDeath = "enemies:2001";
            enemy.SpawnOnDeathDirection = "same";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;
            // Modes are added to this new list in a fixed order, which sets each mode's index:
            // idle is 0, attack 1, explode 2, crater 3, dead 4 and cooldownTime 5.
            enemy.Modes = new List<EnemyMode>();
            // Four general counters start at zero. Each of the six modes adds one more, so this
            // method adds ten counters in total.
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);

            // Modes
            var mode1 = new EnemyMode();
            // Idle mode has zero speeds, faces left, loops the idle animation and is vulnerable.
            // Its transition fields name "attack" and "cooldownTime", which must match the ID
            // strings of mode2 and mode6 exactly.
            mode1.ActAsCollisionTile = false;
            // The timer names attack with a value of 2500. This is the same value cooldownTime
            // uses to name idle, so the two timed steps of the cycle carry equal values.
            mode1.AfterXMilliseconds = "attack";
            mode1.AfterXMillisecondsValue = 2500;
            mode1.AlwaysFaceLeft = true;
            mode1.AlwaysFaceRad = false;
            // The animation names used across this method are idle, attack, explode, crater and
            // dead. The cooldownTime mode reuses idle rather than having one of its own.
            mode1.AnimationName = "idle";
            mode1.HasGravity = false;
            // Other modes refer to this mode by the ID string, not by its list index or its
            // animation name.
            mode1.ID = "idle";
            mode1.IgnoreWorldCollisions = false;
            mode1.JumpForce = 0;
            mode1.JumpInterval = 0;
            mode1.JumpTime = 0;
            mode1.LoopAnimation = true;
            mode1.MoveToDoneMode = "none";
            mode1.MoveToMilliseconds = 1000;
            mode1.MoveToX = -1;
            mode1.MoveToY = -1;
            mode1.OnAnimationEnded = "none";
            mode1.OnCollisionBottom = "none";
            mode1.OnCollisionLeft = "none";
            mode1.OnCollisionRight = "none";
            mode1.OnCollisionTop = "none";
            mode1.OnCondition = "none";
            mode1.OnConditionCounter = "none";
            mode1.OnConditionOperator = "greater than";
            mode1.OnConditionValue = 0;
            mode1.OnDamaged = "none";
            mode1.OnHitByRad = "";
            mode1.OnHitPointPercent = "none";
            mode1.OnHitPointPercentValue = 0;
            mode1.OnHitRad = "none";
            // OnXPixelsAwayRad names cooldownTime with 550, while the two From fields name attack
            // at 25 horizontally and 15 vertically. The Front, Back, Above and Below flags are all
            // true, so each distance is set for both sides.
            mode1.OnXPixelsAwayRad = "cooldownTime";
            mode1.OnXPixelsAwayRadBack = true;
            mode1.OnXPixelsAwayRadFront = true;
            mode1.OnXPixelsAwayRadValue = 550;
            mode1.OnXPixelsFromRad = "attack";
            mode1.OnXPixelsFromRadBack = true;
            mode1.OnXPixelsFromRadFront = true;
            mode1.OnXPixelsFromRadValue = 25;
            mode1.OnYPixelsAwayRad = "none";
            mode1.OnYPixelsAwayRadAbove = true;
            mode1.OnYPixelsAwayRadBelow = true;
            mode1.OnYPixelsAwayRadValue = 400;
            // Vertical closeness of 15 names attack, the same target as the horizontal value of 25
            // above. Idle therefore has both a timer and distance values that point to attack.
            mode1.OnYPixelsFromRad = "attack";
            mode1.OnYPixelsFromRadAbove = true;
            mode1.OnYPixelsFromRadBelow = true;
            mode1.OnYPixelsFromRadValue = 15;
            mode1.SpawnAfterXMilliseconds = "none";
            mode1.SpawnAfterXMillisecondsDirection = "same";
            mode1.SpawnAfterXMillisecondsOffsetX = 0;
            mode1.SpawnAfterXMillisecondsOffsetY = 0;
            mode1.SpawnAfterXMillisecondsSound = "None";
            mode1.SpawnAfterXMillisecondsValue = 1000;
            mode1.SpawnAfterXMillisecondsX = -1;
            mode1.SpawnAfterXMillisecondsY = -1;
            mode1.TurnAwayFromRad = false;
            // Vulnerability is parsed case-insensitively. It is "vulnerable" in every mode except
            // explode.
            mode1.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode1.XFollowRad = false;
            mode1.XReverseAtEdge = false;
            mode1.XReverseAtScreenEdge = false;
            mode1.XReverseOnCollision = false;
            mode1.XReverseOnDamage = false;
            mode1.XReverseOnHitRad = false;
            mode1.XSinPeriod = 0;
            mode1.XSinRadius = 0;
            mode1.XSpeed = 0;
            mode1.XSpeedMax = 0;
            mode1.YFollowRad = false;
            mode1.YReverseAtEdge = false;
            mode1.YReverseAtScreenEdge = false;
            mode1.YReverseOnCollision = false;
            mode1.YReverseOnDamage = false;
            mode1.YReverseOnHitRad = false;
            mode1.YSinPeriod = 0;
            mode1.YSinRadius = 0;
            mode1.YSpeed = 0;
            mode1.YSpeedMax = 0;
            mode1.AlwaysFaceRight = false;
            mode1.IsLightSource = false;
            // The counter key is built by hand as "mode", the ID in lowercase, then "count". A
            // renamed ID needs its key renamed to keep the pattern; for example, cooldownTime
            // becomes modecooldowntimecount at the end.
            enemy.Counters.Add("modeidlecount", 0);
            // Each mode is added only after all of its fields are set, and before the next mode is
            // created.
            enemy.Modes.Add(mode1);

            // Attack mode sets AfterXMilliseconds and all four distance actions to none. The only
            // target mode named in its fields is cooldownTime, through OnAnimationEnded.
            var mode2 = new EnemyMode();
            mode2.ActAsCollisionTile = false;
            mode2.AfterXMilliseconds = "none";
            mode2.AfterXMillisecondsValue = 1000;
            mode2.AlwaysFaceLeft = true;
            mode2.AlwaysFaceRad = false;
            // The animation and the ID are both attack. The ID is the string that idle's timer and
            // distance fields name.
            mode2.AnimationName = "attack";
            mode2.HasGravity = false;
            mode2.ID = "attack";
            mode2.IgnoreWorldCollisions = false;
            mode2.JumpForce = 0;
            mode2.JumpInterval = 0;
            mode2.JumpTime = 0;
            mode2.LoopAnimation = true;
            mode2.MoveToDoneMode = "none";
            mode2.MoveToMilliseconds = 1000;
            mode2.MoveToX = -1;
            mode2.MoveToY = -1;
            // OnAnimationEnded names cooldownTime, matching mode6's ID including its capital T.
            mode2.OnAnimationEnded = "cooldownTime";
            mode2.OnCollisionBottom = "none";
            mode2.OnCollisionLeft = "none";
            mode2.OnCollisionRight = "none";
            mode2.OnCollisionTop = "none";
            mode2.OnCondition = "none";
            mode2.OnConditionCounter = "none";
            mode2.OnConditionOperator = "none";
            mode2.OnConditionValue = 0;
            mode2.OnDamaged = "none";
            mode2.OnHitByRad = "";
            mode2.OnHitPointPercent = "none";
            mode2.OnHitPointPercentValue = 0;
            mode2.OnHitRad = "none";
            mode2.OnXPixelsAwayRad = "none";
            mode2.OnXPixelsAwayRadBack = true;
            mode2.OnXPixelsAwayRadFront = true;
            mode2.OnXPixelsAwayRadValue = 0;
            mode2.OnXPixelsFromRad = "none";
            mode2.OnXPixelsFromRadBack = true;
            mode2.OnXPixelsFromRadFront = true;
            mode2.OnXPixelsFromRadValue = 0;
            mode2.OnYPixelsAwayRad = "none";
            mode2.OnYPixelsAwayRadAbove = true;
            mode2.OnYPixelsAwayRadBelow = true;
            mode2.OnYPixelsAwayRadValue = 0;
            mode2.OnYPixelsFromRad = "none";
            mode2.OnYPixelsFromRadAbove = true;
            mode2.OnYPixelsFromRadBelow = true;
            mode2.OnYPixelsFromRadValue = 0;
            // This is the only mode that names a spawn. It uses enemies:1060 with the value 375,
            // the sound shoot and the direction same, in the same prefix-colon-number form as
            // SpawnOnDeath.
            mode2.SpawnAfterXMilliseconds = "enemies:1060";
            mode2.SpawnAfterXMillisecondsDirection = "same";
            // The X offset of 40 is half the 80-pixel override width, and the Y offset is 0. The X
            // and Y of -1 below match the -1 used throughout this method.
            mode2.SpawnAfterXMillisecondsOffsetX = 40;
            mode2.SpawnAfterXMillisecondsOffsetY = 0;
            mode2.SpawnAfterXMillisecondsSound = "shoot";
            // The spawn value of 375 fits six whole times into the 2500 used by the idle and
            // cooldownTime timers: 6 × 375 = 2250, with 250 left over.
            mode2.SpawnAfterXMillisecondsValue = 375;
            mode2.SpawnAfterXMillisecondsX = -1;
            mode2.SpawnAfterXMillisecondsY = -1;
            mode2.TurnAwayFromRad = false;
            mode2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode2.XFollowRad = false;
            mode2.XReverseAtEdge = false;
            mode2.XReverseAtScreenEdge = false;
            mode2.XReverseOnCollision = false;
            mode2.XReverseOnDamage = false;
            mode2.XReverseOnHitRad = false;
            mode2.XSinPeriod = 0;
            mode2.XSinRadius = 0;
            mode2.XSpeed = 0;
            mode2.XSpeedMax = 0;
            mode2.YFollowRad = false;
            mode2.YReverseAtEdge = false;
            mode2.YReverseAtScreenEdge = false;
            mode2.YReverseOnCollision = false;
            mode2.YReverseOnDamage = false;
            mode2.YReverseOnHitRad = false;
            mode2.YSinPeriod = 0;
            mode2.YSinRadius = 0;
            mode2.YSpeed = 0;
            mode2.YSpeedMax = 0;
            mode2.AlwaysFaceRight = false;
            mode2.IsLightSource = false;
            // The attack counter follows the same key pattern: "mode" + "attack" + "count".
            enemy.Counters.Add("modeattackcount", 0);
            enemy.Modes.Add(mode2);

            // Explode mode loops the explode animation. Its timer, animation-ended, collision,
            // distance and spawn fields are all none or zero, so it names no other mode.
            var mode3 = new EnemyMode();
            mode3.ActAsCollisionTile = false;
            mode3.AfterXMilliseconds = "none";
            mode3.AfterXMillisecondsValue = 1000;
            mode3.AlwaysFaceLeft = true;
            mode3.AlwaysFaceRad = false;
            mode3.AnimationName = "explode";
            mode3.HasGravity = false;
            mode3.ID = "explode";
            mode3.IgnoreWorldCollisions = false;
            mode3.JumpForce = 0;
            mode3.JumpInterval = 0;
            mode3.JumpTime = 0;
            mode3.LoopAnimation = true;
            mode3.MoveToDoneMode = "none";
            mode3.MoveToMilliseconds = 1000;
            mode3.MoveToX = -1;
            mode3.MoveToY = -1;
            mode3.OnAnimationEnded = "none";
            mode3.OnCollisionBottom = "none";
            mode3.OnCollisionLeft = "none";
            mode3.OnCollisionRight = "none";
            mode3.OnCollisionTop = "none";
            mode3.OnCondition = "none";
            mode3.OnConditionCounter = "none";
            mode3.OnConditionOperator = "none";
            mode3.OnConditionValue = 0;
            mode3.OnDamaged = "none";
            mode3.OnHitByRad = "";
            mode3.OnHitPointPercent = "none";
            mode3.OnHitPointPercentValue = 0;
            mode3.OnHitRad = "none";
            mode3.OnXPixelsAwayRad = "none";
            mode3.OnXPixelsAwayRadBack = true;
            mode3.OnXPixelsAwayRadFront = true;
            mode3.OnXPixelsAwayRadValue = 0;
            mode3.OnXPixelsFromRad = "none";
            mode3.OnXPixelsFromRadBack = true;
            mode3.OnXPixelsFromRadFront = true;
            mode3.OnXPixelsFromRadValue = 0;
            mode3.OnYPixelsAwayRad = "none";
            mode3.OnYPixelsAwayRadAbove = true;
            mode3.OnYPixelsAwayRadBelow = true;
            mode3.OnYPixelsAwayRadValue = 0;
            mode3.OnYPixelsFromRad = "none";
            mode3.OnYPixelsFromRadAbove = true;
            mode3.OnYPixelsFromRadBelow = true;
            mode3.OnYPixelsFromRadValue = 0;
            mode3.SpawnAfterXMilliseconds = "none";
            mode3.SpawnAfterXMillisecondsDirection = "none";
            mode3.SpawnAfterXMillisecondsOffsetX = 0;
            mode3.SpawnAfterXMillisecondsOffsetY = 0;
            mode3.SpawnAfterXMillisecondsSound = "none";
            mode3.SpawnAfterXMillisecondsValue = 1000;
            mode3.SpawnAfterXMillisecondsX = -1;
            mode3.SpawnAfterXMillisecondsY = -1;
            mode3.TurnAwayFromRad = false;
            // This is the only vulnerability string in the method other than "vulnerable". If it
            // were not an EnemyVulnerability member, the case-insensitive parse would throw
            // ArgumentException when this method runs.
            mode3.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            mode3.XFollowRad = false;
            mode3.XReverseAtEdge = false;
            mode3.XReverseAtScreenEdge = false;
            mode3.XReverseOnCollision = false;
            mode3.XReverseOnDamage = false;
            mode3.XReverseOnHitRad = false;
            mode3.XSinPeriod = 0;
            mode3.XSinRadius = 0;
            mode3.XSpeed = 0;
            mode3.XSpeedMax = 0;
            mode3.YFollowRad = false;
            mode3.YReverseAtEdge = false;
            mode3.YReverseAtScreenEdge = false;
            mode3.YReverseOnCollision = false;
            mode3.YReverseOnDamage = false;
            mode3.YReverseOnHitRad = false;
            mode3.YSinPeriod = 0;
            mode3.YSinRadius = 0;
            mode3.YSpeed = 0;
            mode3.YSpeedMax = 0;
            mode3.AlwaysFaceRight = false;
            mode3.IsLightSource = false;
            // The explode counter is added before the mode itself, like the others, and uses the
            // lowercase ID.
            enemy.Counters.Add("modeexplodecount", 0);
            enemy.Modes.Add(mode3);

            // Crater mode uses the crater animation and ID. Like explode, every transition, spawn
            // and distance field is none or zero, but here the vulnerability is "vulnerable".
            var mode4 = new EnemyMode();
            mode4.ActAsCollisionTile = false;
            mode4.AfterXMilliseconds = "none";
            mode4.AfterXMillisecondsValue = 1000;
            mode4.AlwaysFaceLeft = true;
            mode4.AlwaysFaceRad = false;
            // The animation name and the ID are the same string, as in every mode except
            // cooldownTime.
            mode4.AnimationName = "crater";
            mode4.HasGravity = false;
            mode4.ID = "crater";
            mode4.IgnoreWorldCollisions = false;
            mode4.JumpForce = 0;
            mode4.JumpInterval = 0;
            mode4.JumpTime = 0;
            mode4.LoopAnimation = true;
            mode4.MoveToDoneMode = "none";
            mode4.MoveToMilliseconds = 1000;
            mode4.MoveToX = -1;
            mode4.MoveToY = -1;
            mode4.OnAnimationEnded = "none";
            mode4.OnCollisionBottom = "none";
            mode4.OnCollisionLeft = "none";
            mode4.OnCollisionRight = "none";
            mode4.OnCollisionTop = "none";
            mode4.OnCondition = "none";
            mode4.OnConditionCounter = "none";
            mode4.OnConditionOperator = "none";
            mode4.OnConditionValue = 0;
            mode4.OnDamaged = "none";
            mode4.OnHitByRad = "";
            mode4.OnHitPointPercent = "none";
            mode4.OnHitPointPercentValue = 0;
            mode4.OnHitRad = "none";
            mode4.OnXPixelsAwayRad = "none";
            mode4.OnXPixelsAwayRadBack = true;
            mode4.OnXPixelsAwayRadFront = true;
            mode4.OnXPixelsAwayRadValue = 0;
            mode4.OnXPixelsFromRad = "none";
            mode4.OnXPixelsFromRadBack = true;
            mode4.OnXPixelsFromRadFront = true;
            mode4.OnXPixelsFromRadValue = 0;
            mode4.OnYPixelsAwayRad = "none";
            mode4.OnYPixelsAwayRadAbove = true;
            mode4.OnYPixelsAwayRadBelow = true;
            mode4.OnYPixelsAwayRadValue = 0;
            mode4.OnYPixelsFromRad = "none";
            mode4.OnYPixelsFromRadAbove = true;
            mode4.OnYPixelsFromRadBelow = true;
            mode4.OnYPixelsFromRadValue = 0;
            mode4.SpawnAfterXMilliseconds = "none";
            mode4.SpawnAfterXMillisecondsDirection = "none";
            mode4.SpawnAfterXMillisecondsOffsetX = 0;
            mode4.SpawnAfterXMillisecondsOffsetY = 0;
            mode4.SpawnAfterXMillisecondsSound = "none";
            mode4.SpawnAfterXMillisecondsValue = 1000;
            mode4.SpawnAfterXMillisecondsX = -1;
            mode4.SpawnAfterXMillisecondsY = -1;
            mode4.TurnAwayFromRad = false;
            mode4.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode4.XFollowRad = false;
            mode4.XReverseAtEdge = false;
            mode4.XReverseAtScreenEdge = false;
            mode4.XReverseOnCollision = false;
            mode4.XReverseOnDamage = false;
            mode4.XReverseOnHitRad = false;
            mode4.XSinPeriod = 0;
            mode4.XSinRadius = 0;
            mode4.XSpeed = 0;
            mode4.XSpeedMax = 0;
            mode4.YFollowRad = false;
            mode4.YReverseAtEdge = false;
            mode4.YReverseAtScreenEdge = false;
            mode4.YReverseOnCollision = false;
            mode4.YReverseOnDamage = false;
            mode4.YReverseOnHitRad = false;
            mode4.YSinPeriod = 0;
            mode4.YSinRadius = 0;
            mode4.YSpeed = 0;
            mode4.YSpeedMax = 0;
            mode4.AlwaysFaceRight = false;
            mode4.IsLightSource = false;
            // The counter key is modecratercount, following the pattern from the idle mode.
            enemy.Counters.Add("modecratercount", 0);
            enemy.Modes.Add(mode4);

            // Dead mode is set up field for field like crater, except for the dead animation and
            // ID. Both are vulnerable and name no other mode.
            var mode5 = new EnemyMode();
            mode5.ActAsCollisionTile = false;
            mode5.AfterXMilliseconds = "none";
            mode5.AfterXMillisecondsValue = 1000;
            mode5.AlwaysFaceLeft = true;
            mode5.AlwaysFaceRad = false;
            // "dead" is used both as the animation name and as the ID that follows.
            mode5.AnimationName = "dead";
            mode5.HasGravity = false;
            mode5.ID = "dead";
            mode5.IgnoreWorldCollisions = false;
            mode5.JumpForce = 0;
            mode5.JumpInterval = 0;
            mode5.JumpTime = 0;
            mode5.LoopAnimation = true;
            mode5.MoveToDoneMode = "none";
            mode5.MoveToMilliseconds = 1000;
            mode5.MoveToX = -1;
            mode5.MoveToY = -1;
            mode5.OnAnimationEnded = "none";
            mode5.OnCollisionBottom = "none";
            mode5.OnCollisionLeft = "none";
            mode5.OnCollisionRight = "none";
            mode5.OnCollisionTop = "none";
            mode5.OnCondition = "none";
            mode5.OnConditionCounter = "none";
            mode5.OnConditionOperator = "none";
            mode5.OnConditionValue = 0;
            mode5.OnDamaged = "none";
            mode5.OnHitByRad = "";
            mode5.OnHitPointPercent = "none";
            mode5.OnHitPointPercentValue = 0;
            mode5.OnHitRad = "none";
            mode5.OnXPixelsAwayRad = "none";
            mode5.OnXPixelsAwayRadBack = true;
            mode5.OnXPixelsAwayRadFront = true;
            mode5.OnXPixelsAwayRadValue = 0;
            mode5.OnXPixelsFromRad = "none";
            mode5.OnXPixelsFromRadBack = true;
            mode5.OnXPixelsFromRadFront = true;
            mode5.OnXPixelsFromRadValue = 0;
            mode5.OnYPixelsAwayRad = "none";
            mode5.OnYPixelsAwayRadAbove = true;
            mode5.OnYPixelsAwayRadBelow = true;
            mode5.OnYPixelsAwayRadValue = 0;
            mode5.OnYPixelsFromRad = "none";
            mode5.OnYPixelsFromRadAbove = true;
            mode5.OnYPixelsFromRadBelow = true;
            mode5.OnYPixelsFromRadValue = 0;
            mode5.SpawnAfterXMilliseconds = "none";
            mode5.SpawnAfterXMillisecondsDirection = "none";
            mode5.SpawnAfterXMillisecondsOffsetX = 0;
            mode5.SpawnAfterXMillisecondsOffsetY = 0;
            mode5.SpawnAfterXMillisecondsSound = "none";
            mode5.SpawnAfterXMillisecondsValue = 1000;
            mode5.SpawnAfterXMillisecondsX = -1;
            mode5.SpawnAfterXMillisecondsY = -1;
            mode5.TurnAwayFromRad = false;
            mode5.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode5.XFollowRad = false;
            mode5.XReverseAtEdge = false;
            mode5.XReverseAtScreenEdge = false;
            mode5.XReverseOnCollision = false;
            mode5.XReverseOnDamage = false;
            mode5.XReverseOnHitRad = false;
            mode5.XSinPeriod = 0;
            mode5.XSinRadius = 0;
            mode5.XSpeed = 0;
            mode5.XSpeedMax = 0;
            mode5.YFollowRad = false;
            mode5.YReverseAtEdge = false;
            mode5.YReverseAtScreenEdge = false;
            mode5.YReverseOnCollision = false;
            mode5.YReverseOnDamage = false;
            mode5.YReverseOnHitRad = false;
            mode5.YSinPeriod = 0;
            mode5.YSinRadius = 0;
            mode5.YSpeed = 0;
            mode5.YSpeedMax = 0;
            mode5.AlwaysFaceRight = false;
            mode5.IsLightSource = false;
            enemy.Counters.Add("modedeadcount", 0);
            enemy.Modes.Add(mode5);

            // cooldownTime mode shows the idle animation but has no distance targets. Unlike idle,
            // none of its fields name attack.
            var mode6 = new EnemyMode();
            mode6.ActAsCollisionTile = false;
            // AfterXMilliseconds names idle with 2500. This closes the cycle written into these
            // string fields: idle to attack, attack to cooldownTime, and cooldownTime back to
            // idle.
            mode6.AfterXMilliseconds = "idle";
            mode6.AfterXMillisecondsValue = 2500;
            mode6.AlwaysFaceLeft = true;
            mode6.AlwaysFaceRad = false;
            mode6.AnimationName = "idle";
            mode6.HasGravity = false;
            // The ID keeps its mixed case, cooldownTime. Mode1 and mode2 name it with that exact
            // casing, while its counter key below is fully lowercase.
            mode6.ID = "cooldownTime";
            mode6.IgnoreWorldCollisions = false;
            mode6.JumpForce = 0;
            mode6.JumpInterval = 0;
            mode6.JumpTime = 0;
            mode6.LoopAnimation = true;
            mode6.MoveToDoneMode = "none";
            mode6.MoveToMilliseconds = 1000;
            mode6.MoveToX = -1;
            mode6.MoveToY = -1;
            mode6.OnAnimationEnded = "none";
            mode6.OnCollisionBottom = "none";
            mode6.OnCollisionLeft = "none";
            mode6.OnCollisionRight = "none";
            mode6.OnCollisionTop = "none";
            mode6.OnCondition = "none";
            mode6.OnConditionCounter = "none";
            mode6.OnConditionOperator = "none";
            mode6.OnConditionValue = 0;
            mode6.OnDamaged = "none";
            mode6.OnHitByRad = "";
            mode6.OnHitPointPercent = "none";
            mode6.OnHitPointPercentValue = 0;
            mode6.OnHitRad = "none";
            mode6.OnXPixelsAwayRad = "none";
            mode6.OnXPixelsAwayRadBack = true;
            mode6.OnXPixelsAwayRadFront = true;
            mode6.OnXPixelsAwayRadValue = 0;
            mode6.OnXPixelsFromRad = "none";
            mode6.OnXPixelsFromRadBack = true;
            mode6.OnXPixelsFromRadFront = true;
            mode6.OnXPixelsFromRadValue = 300;
            mode6.OnYPixelsAwayRad = "none";
            mode6.OnYPixelsAwayRadAbove = true;
            mode6.OnYPixelsAwayRadBelow = true;
            mode6.OnYPixelsAwayRadValue = 0;
            mode6.OnYPixelsFromRad = "none";
            mode6.OnYPixelsFromRadAbove = true;
            mode6.OnYPixelsFromRadBelow = true;
            mode6.OnYPixelsFromRadValue = 0;
            mode6.SpawnAfterXMilliseconds = "none";
            mode6.SpawnAfterXMillisecondsDirection = "none";
            mode6.SpawnAfterXMillisecondsOffsetX = 0;
            mode6.SpawnAfterXMillisecondsOffsetY = 0;
            mode6.SpawnAfterXMillisecondsSound = "none";
            mode6.SpawnAfterXMillisecondsValue = 1000;
            mode6.SpawnAfterXMillisecondsX = -1;
            mode6.SpawnAfterXMillisecondsY = -1;
            mode6.TurnAwayFromRad = false;
            mode6.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode6.XFollowRad = false;
            mode6.XReverseAtEdge = false;
            mode6.XReverseAtScreenEdge = false;
            mode6.XReverseOnCollision = false;
            mode6.XReverseOnDamage = false;
            mode6.XReverseOnHitRad = false;
            mode6.XSinPeriod = 0;
            mode6.XSinRadius = 0;
            mode6.XSpeed = 0;
            mode6.XSpeedMax = 0;
            mode6.YFollowRad = false;
            mode6.YReverseAtEdge = false;
            mode6.YReverseAtScreenEdge = false;
            mode6.YReverseOnCollision = false;
            mode6.YReverseOnDamage = false;
            mode6.YReverseOnHitRad = false;
            mode6.YSinPeriod = 0;
            mode6.YSinRadius = 0;
            mode6.YSpeed = 0;
            mode6.YSpeedMax = 0;
            mode6.AlwaysFaceRight = false;
            mode6.IsLightSource = false;
            // The lowercased counter key modecooldowntimecount follows the same "mode", ID,
            // "count" pattern as the other five modes.
            enemy.Counters.Add("modecooldowntimecount", 0);
            enemy.Modes.Add(mode6);

            // The caller gets the enemy with six modes in list order and the ten counters this
            // method added. The method keeps no state of its own between calls.
            return enemy;
        }
    }
}
