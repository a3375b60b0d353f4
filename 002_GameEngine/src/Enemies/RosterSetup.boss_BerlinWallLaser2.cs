/*
 * Builds one fully configured enemy for the "berlinlaser2" roster entry and returns it. The shared
 * enemy settings come first: sprite data, hit points, touch damage, scrap type and the spawn on
 * death. After that come seven modes (idle, charge, attackStart, attackMaintain, attackEnd,
 * explode, crater), each paired with its own counter. Modes move between each other by naming the
 * target mode's ID in a trigger field, and the first five form a repeating cycle. Every mode keeps
 * the enemy still, facing left, free of gravity and ignoring world collisions.
 */
using System;
using System.Collections.Generic;
using GameEngine.Enemies.Scrap;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
		/// <summary>
		/// Returns a new, independent Enemy on every call, because nothing is cached. The graphics
		/// device is used only to load the sprite sheet, so it must be ready before this is called.
		/// Any asset or enum-name problem surfaces here as an exception instead of partway through
		/// play.
		/// </summary>
		public static Enemy Getboss_BerlinWallLaser2(GraphicsDevice graphics)
        {
            // The enemy is filled in field by field on this one local instance, then handed back
            // whole at the end of the method.
            Enemy e = new Enemy();

            // The sprite sheet and the animation helper both load the same XML path. If you change
            // one path and not the other, the sheet will be paired with animation data from a
            // different file.
            e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, @"animations\wallLaser.xml");
            e.animationHelper = new AnimationHelper(@"animations\wallLaser.xml", String.Empty);
            e.OverrideWidth = -1;
            e.OverrideHeight = -1;
            e.OffsetX = 0;
            e.OffsetY = 0;

            // Neither a collision nor contact with Rad removes this enemy. It stays in place while
            // its touch damage applies, so taking it down depends on its hit points.
            e.DestroyOnCollion = false;
            e.DieOnCollisionWithRad = false;
            // The enemy takes 16 hit points to defeat but deals only 1 damage point per touch.
            // Mass is set to the same 16 below, but the two values are separate fields with no
            // link between them.
            e.MaxHitPoints = 16;
            e.ShakeScreenOnDeath = false;
            e.DamagePoints = 1;

            // Touch damage is on for all four sides. Because every mode also keeps the enemy
            // stationary, touching it from any direction counts the same.
            e.TouchDamageTop = true;
            e.TouchDamageBottom = true;
            e.TouchDamageFront = true;
            e.TouchDamageBack = true;

            // Enum.Parse with ignoreCase set to true matches "LargeScrap" in any letter case. A
            // name that is not a ScrapType member throws ArgumentException when this method runs,
            // so a typo shows up as soon as the enemy is built. Each mode's Vulnerability parse
            // below works the same way.
            e.scrapType   = (ScrapType)Enum.Parse(typeof(ScrapType), "LargeScrap", true);

            e.DrainDamage = 0;
            e.DrainDamageInterval = 1000;
            
            e.CanMoveRad = false;
            e.IsBoss = false;

            // Name is the only string on the enemy itself that identifies it. The mode IDs below
            // are separate names that are used only to link modes to each other.
            e.Name = "berlinlaser2";
            // Gravity is off for the enemy as a whole. Every mode below also sets HasGravity to
            // false, IgnoreWorldCollisions to true, and every X and Y speed, maximum speed and
            // sine radius to zero. No mode makes it move.
            e.HasGravity = false;
            e.Mass = 16;
            e.DamageEffect = "MuzzleFlashADark";
            e.DamageSound = "damage";
            e.DeathSound = "None";
            // The death spawn is named by the string "enemies:2001" with direction "same". X and Y
            // use -1 and the offsets use 0, the same values each mode uses for its own spawn X, Y
            // and offsets when it has no spawn.
            e.SpawnOnDeath = "enemies:2001";
            e.SpawnOnDeathDirection = "same";
            e.SpawnOnDeathX = -1;
            e.SpawnOnDeathY = -1;
            e.SpawnOnDeathOffsetX = 0;
            e.SpawnOnDeathOffsetY = 0;


            // Modes are appended in order: idle goes in at index 0, then charge, attackStart,
            // attackMaintain, attackEnd, explode and crater. Transitions refer to modes by their
            // ID string, not by their position in this list.
            e.Modes = new List<EnemyMode>();

            EnemyMode a;

            // These four general counters share the Counters collection with the per-mode counters
            // added after each mode. All of them start at 0.
            e.Counters.Add("jumpcount", 0);
            e.Counters.Add("hitradcount", 0);
            e.Counters.Add("hitbyradcount", 0);
            e.Counters.Add("spawnedenemycount", 0);


            // Idle is the resting mode of the cycle. Its AfterXMilliseconds trigger names "charge"
            // with a value of 1500. Its OnAnimationEnded is "none", so the end of a pass of its
            // looping animation does not move it on.
            a = new EnemyMode();
            a.ActAsCollisionTile = false;
            // "charge" must match the ID of the mode built next. If you rename that ID, you must
            // also change this string, or idle will name a mode that is not in the list.
            a.AfterXMilliseconds = "charge";
            a.AfterXMillisecondsValue = 1500;
            a.AlwaysFaceLeft = true;
            a.AlwaysFaceRad = false;
            a.AnimationName = "idle";
            a.HasGravity = false;
            a.ID = "idle";
            a.IgnoreWorldCollisions = true;
            a.JumpForce = 0;
            a.JumpInterval = 0;
            a.JumpTime = 0;
            a.LoopAnimation = true;
            a.MoveToDoneMode = "none";
            a.MoveToMilliseconds = 1000;
            a.MoveToX = -1;
            a.MoveToY = -1;
            a.OnAnimationEnded = "none";
            a.OnCollisionBottom = "none";
            a.OnCollisionLeft = "none";
            a.OnCollisionRight = "none";
            a.OnCollisionTop = "none";
            a.OnCondition = "none";
            a.OnConditionCounter = "none";
            a.OnConditionOperator = "greater than";
            a.OnConditionValue = 0;
            a.OnDamaged = "none";
            a.OnHitByRad = "";
            a.OnHitPointPercent = "none";
            a.OnHitPointPercentValue = 0;
            a.OnHitRad = "none";
            a.OnXPixelsAwayRad = "none";
            a.OnXPixelsAwayRadBack = true;
            a.OnXPixelsAwayRadFront = true;
            a.OnXPixelsAwayRadValue = 0;
            a.OnXPixelsFromRad = "none";
            a.OnXPixelsFromRadBack = true;
            a.OnXPixelsFromRadFront = true;
            a.OnXPixelsFromRadValue = 0;
            a.OnYPixelsAwayRad = "none";
            a.OnYPixelsAwayRadAbove = true;
            a.OnYPixelsAwayRadBelow = true;
            a.OnYPixelsAwayRadValue = 0;
            a.OnYPixelsFromRad = "none";
            a.OnYPixelsFromRadAbove = true;
            a.OnYPixelsFromRadBelow = true;
            a.OnYPixelsFromRadValue = 0;
            a.SpawnAfterXMilliseconds = "none";
            a.SpawnAfterXMillisecondsDirection = "same";
            a.SpawnAfterXMillisecondsOffsetX = 0;
            a.SpawnAfterXMillisecondsOffsetY = 0;
            a.SpawnAfterXMillisecondsSound = "None";
            a.SpawnAfterXMillisecondsValue = 1000;
            a.SpawnAfterXMillisecondsX = -1;
            a.SpawnAfterXMillisecondsY = -1;
            a.TurnAwayFromRad = false;
            // The vulnerability name is "vulnerable" here and in every other mode, so hit
            // behaviour does not change as the enemy moves through its cycle.
            a.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            a.XFollowRad = false;
            a.XReverseAtEdge = false;
            a.XReverseAtScreenEdge = false;
            a.XReverseOnCollision = false;
            a.XReverseOnDamage = false;
            a.XReverseOnHitRad = false;
            a.XSinPeriod = 0;
            a.XSinRadius = 0;
            a.XSpeed = 0;
            a.XSpeedMax = 0;
            a.YFollowRad = false;
            a.YReverseAtEdge = false;
            a.YReverseAtScreenEdge = false;
            a.YReverseOnCollision = false;
            a.YReverseOnDamage = false;
            a.YReverseOnHitRad = false;
            a.YSinPeriod = 0;
            a.YSinRadius = 0;
            a.YSpeed = 0;
            a.YSpeedMax = 0;
            a.AlwaysFaceRight = false;
            a.IsLightSource = false;
            // Each mode adds a counter named "mode" plus its lowercased ID plus "count", all
            // starting at 0. A new mode added to this method would follow the same pattern.
            e.Counters.Add("modeidlecount", 0);
            e.Modes.Add(a);

            // Charge has no timed trigger because AfterXMilliseconds is "none". It leaves only
            // through OnAnimationEnded, so the length of the "charge" animation alone sets how
            // long this mode lasts.
            a = new EnemyMode();
            a.ActAsCollisionTile = false;
            a.AfterXMilliseconds = "none";
            a.AfterXMillisecondsValue = 1000;
            a.AlwaysFaceLeft = true;
            a.AlwaysFaceRad = false;
            a.AnimationName = "charge";
            a.HasGravity = false;
            a.ID = "charge";
            a.IgnoreWorldCollisions = true;
            a.JumpForce = 0;
            a.JumpInterval = 0;
            a.JumpTime = 0;
            a.LoopAnimation = true;
            a.MoveToDoneMode = "none";
            a.MoveToMilliseconds = 1000;
            a.MoveToX = -1;
            a.MoveToY = -1;
            // "attackStart" names the next mode built below. The handoff comes from the animation
            // ending, not from a timer.
            a.OnAnimationEnded = "attackStart";
            a.OnCollisionBottom = "none";
            a.OnCollisionLeft = "none";
            a.OnCollisionRight = "none";
            a.OnCollisionTop = "none";
            a.OnCondition = "none";
            a.OnConditionCounter = "none";
            a.OnConditionOperator = "none";
            a.OnConditionValue = 0;
            a.OnDamaged = "none";
            a.OnHitByRad = "";
            a.OnHitPointPercent = "none";
            a.OnHitPointPercentValue = 0;
            a.OnHitRad = "none";
            a.OnXPixelsAwayRad = "none";
            a.OnXPixelsAwayRadBack = true;
            a.OnXPixelsAwayRadFront = true;
            a.OnXPixelsAwayRadValue = 0;
            a.OnXPixelsFromRad = "none";
            a.OnXPixelsFromRadBack = true;
            a.OnXPixelsFromRadFront = true;
            a.OnXPixelsFromRadValue = 0;
            a.OnYPixelsAwayRad = "none";
            a.OnYPixelsAwayRadAbove = true;
            a.OnYPixelsAwayRadBelow = true;
            a.OnYPixelsAwayRadValue = 0;
            a.OnYPixelsFromRad = "none";
            a.OnYPixelsFromRadAbove = true;
            a.OnYPixelsFromRadBelow = true;
            a.OnYPixelsFromRadValue = 0;
            a.SpawnAfterXMilliseconds = "none";
            a.SpawnAfterXMillisecondsDirection = "none";
            a.SpawnAfterXMillisecondsOffsetX = 0;
            a.SpawnAfterXMillisecondsOffsetY = 0;
            a.SpawnAfterXMillisecondsSound = "none";
            a.SpawnAfterXMillisecondsValue = 1000;
            a.SpawnAfterXMillisecondsX = -1;
            a.SpawnAfterXMillisecondsY = -1;
            a.TurnAwayFromRad = false;
            a.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            a.XFollowRad = false;
            a.XReverseAtEdge = false;
            a.XReverseAtScreenEdge = false;
            a.XReverseOnCollision = false;
            a.XReverseOnDamage = false;
            a.XReverseOnHitRad = false;
            a.XSinPeriod = 0;
            a.XSinRadius = 0;
            a.XSpeed = 0;
            a.XSpeedMax = 0;
            a.YFollowRad = false;
            a.YReverseAtEdge = false;
            a.YReverseAtScreenEdge = false;
            a.YReverseOnCollision = false;
            a.YReverseOnDamage = false;
            a.YReverseOnHitRad = false;
            a.YSinPeriod = 0;
            a.YSinRadius = 0;
            a.YSpeed = 0;
            a.YSpeedMax = 0;
            a.AlwaysFaceRight = false;
            a.IsLightSource = false;
            e.Counters.Add("modechargecount", 0);
            e.Modes.Add(a);

            // AttackStart is the only mode with a spawn set. It also leaves through
            // OnAnimationEnded to "attackMaintain", so the spawn timer and the animation length
            // both run while this mode is active.
            a = new EnemyMode();
            a.ActAsCollisionTile = false;
            a.AfterXMilliseconds = "none";
            a.AfterXMillisecondsValue = 1000;
            a.AlwaysFaceLeft = true;
            a.AlwaysFaceRad = false;
            a.AnimationName = "attackStart";
            a.HasGravity = false;
            a.ID = "attackStart";
            a.IgnoreWorldCollisions = true;
            a.JumpForce = 0;
            a.JumpInterval = 0;
            a.JumpTime = 0;
            a.LoopAnimation = true;
            a.MoveToDoneMode = "none";
            a.MoveToMilliseconds = 1000;
            a.MoveToX = -1;
            a.MoveToY = -1;
            // When the attackStart animation ends, control passes to attackMaintain, which holds
            // the attack for a fixed value instead of an animation length.
            a.OnAnimationEnded = "attackMaintain";
            a.OnCollisionBottom = "none";
            a.OnCollisionLeft = "none";
            a.OnCollisionRight = "none";
            a.OnCollisionTop = "none";
            a.OnCondition = "none";
            a.OnConditionCounter = "none";
            a.OnConditionOperator = "none";
            a.OnConditionValue = 0;
            a.OnDamaged = "none";
            a.OnHitByRad = "";
            a.OnHitPointPercent = "none";
            a.OnHitPointPercentValue = 0;
            a.OnHitRad = "none";
            a.OnXPixelsAwayRad = "none";
            a.OnXPixelsAwayRadBack = true;
            a.OnXPixelsAwayRadFront = true;
            a.OnXPixelsAwayRadValue = 0;
            a.OnXPixelsFromRad = "none";
            a.OnXPixelsFromRadBack = true;
            a.OnXPixelsFromRadFront = true;
            a.OnXPixelsFromRadValue = 0;
            a.OnYPixelsAwayRad = "none";
            a.OnYPixelsAwayRadAbove = true;
            a.OnYPixelsAwayRadBelow = true;
            a.OnYPixelsAwayRadValue = 0;
            a.OnYPixelsFromRad = "none";
            a.OnYPixelsFromRadAbove = true;
            a.OnYPixelsFromRadBelow = true;
            a.OnYPixelsFromRadValue = 0;
            // The spawn is named by "enemies:1025" and shares the "same" direction setting that
            // the death spawn uses. X and Y stay at -1, as in the modes that spawn nothing, so
            // only the offsets below change the placement.
            a.SpawnAfterXMilliseconds = "enemies:1025";
            a.SpawnAfterXMillisecondsDirection = "same";
            // The horizontal offset is written as a sum: 480 + 159 evaluates to 639 at compile
            // time. To change the offset, edit the terms or replace them with a single number;
            // both forms compile to the same constant.
            a.SpawnAfterXMillisecondsOffsetX = 480 + 159;
            a.SpawnAfterXMillisecondsOffsetY = 0;
            // "jetpack" is the sound attached to this spawn. SpawnAfterXMillisecondsValue is 175,
            // which is much shorter than the 1000 left on the modes that spawn nothing.
            a.SpawnAfterXMillisecondsSound = "jetpack";
            a.SpawnAfterXMillisecondsValue = 175;
            a.SpawnAfterXMillisecondsX = -1;
            a.SpawnAfterXMillisecondsY = -1;
            a.TurnAwayFromRad = false;
            a.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            a.XFollowRad = false;
            a.XReverseAtEdge = false;
            a.XReverseAtScreenEdge = false;
            a.XReverseOnCollision = false;
            a.XReverseOnDamage = false;
            a.XReverseOnHitRad = false;
            a.XSinPeriod = 0;
            a.XSinRadius = 0;
            a.XSpeed = 0;
            a.XSpeedMax = 0;
            a.YFollowRad = false;
            a.YReverseAtEdge = false;
            a.YReverseAtScreenEdge = false;
            a.YReverseOnCollision = false;
            a.YReverseOnDamage = false;
            a.YReverseOnHitRad = false;
            a.YSinPeriod = 0;
            a.YSinRadius = 0;
            a.YSpeed = 0;
            a.YSpeedMax = 0;
            a.AlwaysFaceRight = false;
            a.IsLightSource = false;
            e.Counters.Add("modeattackstartcount", 0);
            e.Modes.Add(a);

            // AttackMaintain is the only mode besides idle that leaves on a timer. After a value
            // of 750 it names "attackEnd". Its OnAnimationEnded is "none", so its looping
            // animation can play any number of passes without ending the mode early.
            a = new EnemyMode();
            a.ActAsCollisionTile = false;
            // "attackEnd" must match the ID of the next mode built here. If the two disagree, the
            // timer points at a mode that is not in the list.
            a.AfterXMilliseconds = "attackEnd";
            a.AfterXMillisecondsValue = 750;
            a.AlwaysFaceLeft = true;
            a.AlwaysFaceRad = false;
            a.AnimationName = "attackMaintain";
            a.HasGravity = false;
            a.ID = "attackMaintain";
            a.IgnoreWorldCollisions = true;
            a.JumpForce = 0;
            a.JumpInterval = 0;
            a.JumpTime = 0;
            a.LoopAnimation = true;
            a.MoveToDoneMode = "none";
            a.MoveToMilliseconds = 1000;
            a.MoveToX = -1;
            a.MoveToY = -1;
            a.OnAnimationEnded = "none";
            a.OnCollisionBottom = "none";
            a.OnCollisionLeft = "none";
            a.OnCollisionRight = "none";
            a.OnCollisionTop = "none";
            a.OnCondition = "none";
            a.OnConditionCounter = "none";
            a.OnConditionOperator = "none";
            a.OnConditionValue = 0;
            a.OnDamaged = "none";
            a.OnHitByRad = "";
            a.OnHitPointPercent = "none";
            a.OnHitPointPercentValue = 0;
            a.OnHitRad = "none";
            a.OnXPixelsAwayRad = "none";
            a.OnXPixelsAwayRadBack = true;
            a.OnXPixelsAwayRadFront = true;
            a.OnXPixelsAwayRadValue = 0;
            a.OnXPixelsFromRad = "none";
            a.OnXPixelsFromRadBack = true;
            a.OnXPixelsFromRadFront = true;
            a.OnXPixelsFromRadValue = 0;
            a.OnYPixelsAwayRad = "none";
            a.OnYPixelsAwayRadAbove = true;
            a.OnYPixelsAwayRadBelow = true;
            a.OnYPixelsAwayRadValue = 0;
            a.OnYPixelsFromRad = "none";
            a.OnYPixelsFromRadAbove = true;
            a.OnYPixelsFromRadBelow = true;
            a.OnYPixelsFromRadValue = 0;
            a.SpawnAfterXMilliseconds = "none";
            a.SpawnAfterXMillisecondsDirection = "none";
            a.SpawnAfterXMillisecondsOffsetX = 0;
            a.SpawnAfterXMillisecondsOffsetY = 0;
            a.SpawnAfterXMillisecondsSound = "none";
            a.SpawnAfterXMillisecondsValue = 1000;
            a.SpawnAfterXMillisecondsX = -1;
            a.SpawnAfterXMillisecondsY = -1;
            a.TurnAwayFromRad = false;
            a.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            a.XFollowRad = false;
            a.XReverseAtEdge = false;
            a.XReverseAtScreenEdge = false;
            a.XReverseOnCollision = false;
            a.XReverseOnDamage = false;
            a.XReverseOnHitRad = false;
            a.XSinPeriod = 0;
            a.XSinRadius = 0;
            a.XSpeed = 0;
            a.XSpeedMax = 0;
            a.YFollowRad = false;
            a.YReverseAtEdge = false;
            a.YReverseAtScreenEdge = false;
            a.YReverseOnCollision = false;
            a.YReverseOnDamage = false;
            a.YReverseOnHitRad = false;
            a.YSinPeriod = 0;
            a.YSinRadius = 0;
            a.YSpeed = 0;
            a.YSpeedMax = 0;
            a.AlwaysFaceRight = false;
            a.IsLightSource = false;
            e.Counters.Add("modeattackmaintaincount", 0);
            e.Modes.Add(a);

            // AttackEnd closes the cycle. When its animation ends, OnAnimationEnded names "idle"
            // and the sequence starts again. One full cycle takes 1500 in idle plus 750 in
            // attackMaintain, a fixed 2250, plus the lengths of the charge, attackStart and
            // attackEnd animations.
            a = new EnemyMode();
            a.ActAsCollisionTile = false;
            a.AfterXMilliseconds = "none";
            a.AfterXMillisecondsValue = 1000;
            a.AlwaysFaceLeft = true;
            a.AlwaysFaceRad = false;
            a.AnimationName = "attackEnd";
            a.HasGravity = false;
            a.ID = "attackEnd";
            a.IgnoreWorldCollisions = true;
            a.JumpForce = 0;
            a.JumpInterval = 0;
            a.JumpTime = 0;
            a.LoopAnimation = true;
            a.MoveToDoneMode = "none";
            a.MoveToMilliseconds = 1000;
            a.MoveToX = -1;
            a.MoveToY = -1;
            // "idle" points back to the first mode added, so the five modes repeat with no counter
            // or condition to stop them.
            a.OnAnimationEnded = "idle";
            a.OnCollisionBottom = "none";
            a.OnCollisionLeft = "none";
            a.OnCollisionRight = "none";
            a.OnCollisionTop = "none";
            a.OnCondition = "none";
            a.OnConditionCounter = "none";
            a.OnConditionOperator = "none";
            a.OnConditionValue = 0;
            a.OnDamaged = "none";
            a.OnHitByRad = "";
            a.OnHitPointPercent = "none";
            a.OnHitPointPercentValue = 0;
            a.OnHitRad = "none";
            a.OnXPixelsAwayRad = "none";
            a.OnXPixelsAwayRadBack = true;
            a.OnXPixelsAwayRadFront = true;
            a.OnXPixelsAwayRadValue = 0;
            a.OnXPixelsFromRad = "none";
            a.OnXPixelsFromRadBack = true;
            a.OnXPixelsFromRadFront = true;
            a.OnXPixelsFromRadValue = 0;
            a.OnYPixelsAwayRad = "none";
            a.OnYPixelsAwayRadAbove = true;
            a.OnYPixelsAwayRadBelow = true;
            a.OnYPixelsAwayRadValue = 0;
            a.OnYPixelsFromRad = "none";
            a.OnYPixelsFromRadAbove = true;
            a.OnYPixelsFromRadBelow = true;
            a.OnYPixelsFromRadValue = 0;
            a.SpawnAfterXMilliseconds = "none";
            a.SpawnAfterXMillisecondsDirection = "none";
            a.SpawnAfterXMillisecondsOffsetX = 0;
            a.SpawnAfterXMillisecondsOffsetY = 0;
            a.SpawnAfterXMillisecondsSound = "none";
            a.SpawnAfterXMillisecondsValue = 1000;
            a.SpawnAfterXMillisecondsX = -1;
            a.SpawnAfterXMillisecondsY = -1;
            a.TurnAwayFromRad = false;
            a.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            a.XFollowRad = false;
            a.XReverseAtEdge = false;
            a.XReverseAtScreenEdge = false;
            a.XReverseOnCollision = false;
            a.XReverseOnDamage = false;
            a.XReverseOnHitRad = false;
            a.XSinPeriod = 0;
            a.XSinRadius = 0;
            a.XSpeed = 0;
            a.XSpeedMax = 0;
            a.YFollowRad = false;
            a.YReverseAtEdge = false;
            a.YReverseAtScreenEdge = false;
            a.YReverseOnCollision = false;
            a.YReverseOnDamage = false;
            a.YReverseOnHitRad = false;
            a.YSinPeriod = 0;
            a.YSinRadius = 0;
            a.YSpeed = 0;
            a.YSpeedMax = 0;
            a.AlwaysFaceRight = false;
            a.IsLightSource = false;
            e.Counters.Add("modeattackendcount", 0);
            e.Modes.Add(a);


            // Explode sets every trigger, including its timer, animation end, collisions,
            // condition, damage, hit-point percent and distance checks, to "none", and it has no
            // spawn. Nothing inside this mode moves the enemy to another mode.
            a = new EnemyMode();
            a.ActAsCollisionTile = false;
            a.AfterXMilliseconds = "none";
            a.AfterXMillisecondsValue = 1000;
            a.AlwaysFaceLeft = true;
            a.AlwaysFaceRad = false;
            a.AnimationName = "explode";
            a.HasGravity = false;
            // No transition string elsewhere in this method names "explode". Its ID appears only
            // here and in its counter name.
            a.ID = "explode";
            a.IgnoreWorldCollisions = true;
            a.JumpForce = 0;
            a.JumpInterval = 0;
            a.JumpTime = 0;
            a.LoopAnimation = true;
            a.MoveToDoneMode = "none";
            a.MoveToMilliseconds = 1000;
            a.MoveToX = -1;
            a.MoveToY = -1;
            a.OnAnimationEnded = "none";
            a.OnCollisionBottom = "none";
            a.OnCollisionLeft = "none";
            a.OnCollisionRight = "none";
            a.OnCollisionTop = "none";
            a.OnCondition = "none";
            a.OnConditionCounter = "none";
            a.OnConditionOperator = "none";
            a.OnConditionValue = 0;
            a.OnDamaged = "none";
            a.OnHitByRad = "";
            a.OnHitPointPercent = "none";
            a.OnHitPointPercentValue = 0;
            a.OnHitRad = "none";
            a.OnXPixelsAwayRad = "none";
            a.OnXPixelsAwayRadBack = true;
            a.OnXPixelsAwayRadFront = true;
            a.OnXPixelsAwayRadValue = 0;
            a.OnXPixelsFromRad = "none";
            a.OnXPixelsFromRadBack = true;
            a.OnXPixelsFromRadFront = true;
            a.OnXPixelsFromRadValue = 0;
            a.OnYPixelsAwayRad = "none";
            a.OnYPixelsAwayRadAbove = true;
            a.OnYPixelsAwayRadBelow = true;
            a.OnYPixelsAwayRadValue = 0;
            a.OnYPixelsFromRad = "none";
            a.OnYPixelsFromRadAbove = true;
            a.OnYPixelsFromRadBelow = true;
            a.OnYPixelsFromRadValue = 0;
            a.SpawnAfterXMilliseconds = "none";
            a.SpawnAfterXMillisecondsDirection = "none";
            a.SpawnAfterXMillisecondsOffsetX = 0;
            a.SpawnAfterXMillisecondsOffsetY = 0;
            a.SpawnAfterXMillisecondsSound = "none";
            a.SpawnAfterXMillisecondsValue = 1000;
            a.SpawnAfterXMillisecondsX = -1;
            a.SpawnAfterXMillisecondsY = -1;
            a.TurnAwayFromRad = false;
            a.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            a.XFollowRad = false;
            a.XReverseAtEdge = false;
            a.XReverseAtScreenEdge = false;
            a.XReverseOnCollision = false;
            a.XReverseOnDamage = false;
            a.XReverseOnHitRad = false;
            a.XSinPeriod = 0;
            a.XSinRadius = 0;
            a.XSpeed = 0;
            a.XSpeedMax = 0;
            a.YFollowRad = false;
            a.YReverseAtEdge = false;
            a.YReverseAtScreenEdge = false;
            a.YReverseOnCollision = false;
            a.YReverseOnDamage = false;
            a.YReverseOnHitRad = false;
            a.YSinPeriod = 0;
            a.YSinRadius = 0;
            a.YSpeed = 0;
            a.YSpeedMax = 0;
            a.AlwaysFaceRight = false;
            a.IsLightSource = false;
            e.Counters.Add("modeexplodecount", 0);
            e.Modes.Add(a);



            // Crater is built like explode: all triggers are "none" and it spawns nothing. Only
            // its ID, its animation name and its counter name differ.
            a = new EnemyMode();
            a.ActAsCollisionTile = false;
            a.AfterXMilliseconds = "none";
            a.AfterXMillisecondsValue = 1000;
            a.AlwaysFaceLeft = true;
            a.AlwaysFaceRad = false;
            a.AnimationName = "crater";
            a.HasGravity = false;
            // Like explode, "crater" is not named by any transition in this method. Its animation
            // name and ID are the same string, matching the pattern every mode here follows.
            a.ID = "crater";
            a.IgnoreWorldCollisions = true;
            a.JumpForce = 0;
            a.JumpInterval = 0;
            a.JumpTime = 0;
            a.LoopAnimation = true;
            a.MoveToDoneMode = "none";
            a.MoveToMilliseconds = 1000;
            a.MoveToX = -1;
            a.MoveToY = -1;
            a.OnAnimationEnded = "none";
            a.OnCollisionBottom = "none";
            a.OnCollisionLeft = "none";
            a.OnCollisionRight = "none";
            a.OnCollisionTop = "none";
            a.OnCondition = "none";
            a.OnConditionCounter = "none";
            a.OnConditionOperator = "none";
            a.OnConditionValue = 0;
            a.OnDamaged = "none";
            a.OnHitByRad = "";
            a.OnHitPointPercent = "none";
            a.OnHitPointPercentValue = 0;
            a.OnHitRad = "none";
            a.OnXPixelsAwayRad = "none";
            a.OnXPixelsAwayRadBack = true;
            a.OnXPixelsAwayRadFront = true;
            a.OnXPixelsAwayRadValue = 0;
            a.OnXPixelsFromRad = "none";
            a.OnXPixelsFromRadBack = true;
            a.OnXPixelsFromRadFront = true;
            a.OnXPixelsFromRadValue = 0;
            a.OnYPixelsAwayRad = "none";
            a.OnYPixelsAwayRadAbove = true;
            a.OnYPixelsAwayRadBelow = true;
            a.OnYPixelsAwayRadValue = 0;
            a.OnYPixelsFromRad = "none";
            a.OnYPixelsFromRadAbove = true;
            a.OnYPixelsFromRadBelow = true;
            a.OnYPixelsFromRadValue = 0;
            a.SpawnAfterXMilliseconds = "none";
            a.SpawnAfterXMillisecondsDirection = "none";
            a.SpawnAfterXMillisecondsOffsetX = 0;
            a.SpawnAfterXMillisecondsOffsetY = 0;
            a.SpawnAfterXMillisecondsSound = "none";
            a.SpawnAfterXMillisecondsValue = 1000;
            a.SpawnAfterXMillisecondsX = -1;
            a.SpawnAfterXMillisecondsY = -1;
            a.TurnAwayFromRad = false;
            a.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            a.XFollowRad = false;
            a.XReverseAtEdge = false;
            a.XReverseAtScreenEdge = false;
            a.XReverseOnCollision = false;
            a.XReverseOnDamage = false;
            a.XReverseOnHitRad = false;
            a.XSinPeriod = 0;
            a.XSinRadius = 0;
            a.XSpeed = 0;
            a.XSpeedMax = 0;
            a.YFollowRad = false;
            a.YReverseAtEdge = false;
            a.YReverseAtScreenEdge = false;
            a.YReverseOnCollision = false;
            a.YReverseOnDamage = false;
            a.YReverseOnHitRad = false;
            a.YSinPeriod = 0;
            a.YSinRadius = 0;
            a.YSpeed = 0;
            a.YSpeedMax = 0;
            a.AlwaysFaceRight = false;
            a.IsLightSource = false;
            e.Counters.Add("modecratercount", 0);
            e.Modes.Add(a);

            // The caller receives the enemy with seven modes and eleven counters: the four general
            // counters plus one per mode. Every counter starts at 0.
            return e;
        }
    }
}
