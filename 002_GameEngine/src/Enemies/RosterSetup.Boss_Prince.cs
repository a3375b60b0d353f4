/*
 * Builds one boss Enemy entirely from literal values. GetBoss_Prince loads the sprite sheet and
 * animation data from one XML path and sets the enemy-wide stats. It then creates twenty-one
 * EnemyMode objects, registers a per-mode counter for each and appends each mode to e.Modes. Modes
 * point at each other only through ID strings in fields such as AfterXMilliseconds,
 * OnAnimationEnded, OnCollisionBottom, OnCondition, OnDamaged and OnXPixelsFromRad, so the fight's
 * sequence is a graph of named states held as data. Every number and flag is written as text and
 * parsed when the method runs, so a malformed literal fails at run time rather than at compile
 * time.
 */
using GameEngine.Enemies.Scrap;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Takes a GraphicsDevice, which the shown code uses only to load the sprite sheet, and
        /// returns a new, fully populated Enemy. Nothing is cached between calls, so every call
        /// reloads the XML file and rebuilds all twenty-one modes and their counters from scratch.
        /// </summary>
        public static Enemy GetBoss_Prince(GraphicsDevice graphics)
        {
            // All configuration below mutates this one instance. e.Counters must already be
            // non-null straight after construction, because the method adds keys to it and never
            // assigns it. e.Modes, by contrast, is replaced with a fresh list before any mode is
            // added.
            Enemy e = new Enemy();
            // The sprite sheet and the animation helper both read the same XML path. If one path
            // is edited without the other, frames and animation definitions would come from
            // different files. The doubled backslash is an escape in a normal string literal and
            // yields a single separator.
            e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\Boss_prince.xml");
            // The AnimationName values set on the modes below are plain strings such as idle,
            // guard, block, jump, spin, thrust, anchorGrab, anchorHorzSpawnFrame, lungeNoAnchor,
            // upswing, anchorSwing, diagonalThrowSpawnFrame and swing. Nothing in this method
            // checks them against this file.
            e.animationHelper = new AnimationHelper("animations\\Boss_prince.xml", string.Empty);
            // Width and height overrides are both -1. The same value appears in SpawnOnDeathX/Y
            // and in every mode's MoveToX/MoveToY and SpawnAfterXMillisecondsX/Y. short.Parse
            // throws FormatException or OverflowException if a literal is not a valid 16-bit
            // integer, so an edited value above 32767 fails when the boss is built.
            e.OverrideWidth = short.Parse("-1");
            e.OverrideHeight = short.Parse("-1");
            // Both drawing offsets are zero, so the sprite is placed without any shift relative to
            // the enemy's position values.
            e.OffsetX = short.Parse("0");
            e.OffsetY = short.Parse("0");
            // Both collision-removal flags are false for this boss. The property name
            // DestroyOnCollion is spelled as the Enemy type declares it, so it cannot be corrected
            // here alone.
            e.DestroyOnCollion = bool.Parse("False");
            e.DieOnCollisionWithRad = bool.Parse("False");
            // MaxHitPoints of 100 is read alongside the per-mode Vulnerability values. Five modes
            // (Block, SpinSlash, Thrust, OverheadSwing and thrustEnd) use
            // invulnerablewithricochet, and the other sixteen use vulnerable.
            e.MaxHitPoints = short.Parse("100");
            e.ShakeScreenOnDeath = bool.Parse("False");
            // DamagePoints is 1, and the four TouchDamage flags that follow are all true, so
            // contact from top, bottom, front and back is configured alike. Setting one flag to
            // false is the way to give the boss a side that deals no touch damage.
            e.DamagePoints = short.Parse("1");
            e.TouchDamageTop = bool.Parse("True");
            e.TouchDamageBottom = bool.Parse("True");
            e.TouchDamageFront = bool.Parse("True");
            e.TouchDamageBack = bool.Parse("True");
            // Enum.Parse with ignoreCase true maps the text to a ScrapType member regardless of
            // letter case. Text that matches no member throws ArgumentException when this method
            // runs. The same call pattern is used for every mode's Vulnerability below.
            e.scrapType = (ScrapType)Enum.Parse(typeof(ScrapType), "BossScrap", true); ;
            // DrainDamage is 0, so the interval of 1000 set beside it is paired with a zero
            // amount.
            e.DrainDamage = short.Parse("0");
            e.DrainDamageInterval = short.Parse("1000");
            // CanMoveRad is false for the whole enemy. None of the twenty-one modes sets a
            // Rad-following flag either: XFollowRad and YFollowRad are false in each of them.
            e.CanMoveRad = bool.Parse("False");
            // IsBoss is true, and the display name follows as a literal string.
            e.IsBoss = bool.Parse("True");
            e.Name = "Prince Valdez";
            // Gravity is on for the enemy as a whole. Each mode also carries its own HasGravity
            // flag, and only DiagAnchorMove turns it off.
            e.HasGravity = bool.Parse("True");
            // Mass is parsed from an integer literal. With no decimal separator involved, the
            // current culture does not change the result.
            e.Mass = float.Parse("16");
            // Effect and sound names are passed as plain strings. DeathSound is None with a
            // capital N, while modes below mix None and none for their spawn sounds. The code here
            // does not normalise either form.
            e.DamageEffect = "ImpactDebrisLight";
            e.DamageSound = "damage";
            e.DeathSound = "None";
            // The death spawn uses the same enemies: form as the timed spawns in SpinSlash,
            // Thrust, HorzAnchorSpawn, OverheadSwing and DiagAnchorSpawn. Its direction is
            // opposite, whereas all five of those mode spawns use same.
            e.SpawnOnDeath = "enemies:2018";
            e.SpawnOnDeathDirection = "opposite";
            // Absolute death-spawn coordinates are -1 with zero offsets. This mirrors the
            // mode-level spawn fields, where X/Y stay -1 and only the offsets carry real
            // positions.
            e.SpawnOnDeathX = short.Parse("-1");
            e.SpawnOnDeathY = short.Parse("-1");
            e.SpawnOnDeathOffsetX = short.Parse("0");
            e.SpawnOnDeathOffsetY = short.Parse("0");
            // The order of the Add calls below fixes each mode's index: idle is at 0 and
            // HopToHorzAnchorHold at 20. Region order is not flow order. thrustEnd,
            // JumpForDiagAnchorHold and HopToHorzAnchorHold are appended last, although they sit
            // in the middle of their sequences.
            e.Modes = new List<EnemyMode>();
            // Four general counters start at zero here. Each mode then adds one more key built as
            // mode plus its ID in lower case plus count. That gives twenty-five keys in total, and
            // all of them are distinct in the shown code.
            e.Counters.Add("jumpcount", 0);
            e.Counters.Add("hitradcount", 0);
            e.Counters.Add("hitbyradcount", 0);
            e.Counters.Add("spawnedenemycount", 0);

            #region Mode - idle
            // Idle is added first, so it sits at index 0. It has no motion values, loops its idle
            // animation and moves on after a timer. The only field in this method that sends the
            // boss back here is SpinSlash's OnCondition.
            EnemyMode em0 = new EnemyMode();
            em0.ActAsCollisionTile = bool.Parse("False");
            // AfterXMilliseconds names the next mode by ID, and AfterXMillisecondsValue gives the
            // delay. Here 500 leads to EnGarde. Modes with no timer set the name to none but still
            // carry a value, usually 1000.
            em0.AfterXMilliseconds = @"EnGarde";
            em0.AfterXMillisecondsValue = Int32.Parse("500");
            // AlwaysFaceLeft and AlwaysFaceRight are false in all twenty-one modes. AlwaysFaceRad
            // is true in six: Block, Hop, HopToSide_HorzPrep, HorzAnchorStart, JumpForDiagAnchor
            // and DiagAnchor.
            em0.AlwaysFaceLeft = bool.Parse("False");
            em0.AlwaysFaceRad = bool.Parse("False");
            em0.AnimationName = "idle";
            // HasGravity at mode level repeats the enemy-wide true in every mode except
            // DiagAnchorMove.
            em0.HasGravity = bool.Parse("True");
            em0.ID = "idle";
            // IgnoreWorldCollisions is false in every mode. The collision-driven exits used by
            // Hop, the two Hold modes, DiagAnchorMove and DiagAnchorFall all depend on world
            // collisions being detected.
            em0.IgnoreWorldCollisions = bool.Parse("False");
            // Jump fields are zero here. Only Hop (125 every 1000), HopToSide_HorzPrep (250 every
            // 20) and JumpForDiagAnchor (220 every 7) set a JumpForce, and JumpTime is 0 in every
            // mode.
            em0.JumpForce = float.Parse("0");
            em0.JumpInterval = Int32.Parse("0");
            em0.JumpTime = Int32.Parse("0");
            em0.LoopAnimation = bool.Parse("True");
            // The move-to group is identical in all twenty-one modes: MoveToDoneMode none,
            // MoveToMilliseconds 1000 and MoveToX/MoveToY -1. No mode in this boss uses it.
            em0.MoveToDoneMode = "none";
            em0.MoveToMilliseconds = Int32.Parse("1000");
            em0.MoveToX = short.Parse("-1");
            em0.MoveToY = short.Parse("-1");
            // OnAnimationEnded names a target in five modes (SpinSlash, Thrust, HorzAnchorStart,
            // OverheadSwing and DiagAnchor). Here it is none, so the looping idle animation leads
            // nowhere by itself.
            em0.OnAnimationEnded = "none";
            // Collision targets are none here. Across the boss, bottom collisions drive Hop,
            // DiagAnchorFall and the two Hold modes, side collisions drive only those two Hold
            // modes, and the top collision drives only DiagAnchorMove.
            em0.OnCollisionBottom = "none";
            em0.OnCollisionLeft = "none";
            em0.OnCollisionRight = "none";
            em0.OnCollisionTop = "none";
            // The condition group is inactive in this mode because its target is none. The
            // operator greater than and the value 0 beside it name no mode. Only EnGarde and
            // SpinSlash set a real condition.
            em0.OnCondition = "none";
            em0.OnConditionCounter = "none";
            em0.OnConditionOperator = "greater than";
            em0.OnConditionValue = short.Parse("0");
            em0.OnDamaged = "none";
            em0.OnHitByRad = @"";
            em0.OnHitPointPercent = "none";
            em0.OnHitPointPercentValue = short.Parse("0");
            em0.OnHitRad = "none";
            em0.OnXPixelsAwayRad = "none";
            // Every distance trigger in this mode names none. In any mode that does not use them,
            // the Back/Front and Above/Below flags stay True and the distances stay 0. The four
            // Y-distance triggers are none in all twenty-one modes.
            em0.OnXPixelsAwayRadBack = bool.Parse("True");
            em0.OnXPixelsAwayRadFront = bool.Parse("True");
            em0.OnXPixelsAwayRadValue = Int32.Parse("0");
            em0.OnXPixelsFromRad = "none";
            em0.OnXPixelsFromRadBack = bool.Parse("True");
            em0.OnXPixelsFromRadFront = bool.Parse("True");
            em0.OnXPixelsFromRadValue = Int32.Parse("0");
            em0.OnYPixelsAwayRad = "none";
            em0.OnYPixelsAwayRadAbove = bool.Parse("True");
            em0.OnYPixelsAwayRadBelow = bool.Parse("True");
            em0.OnYPixelsAwayRadValue = Int32.Parse("0");
            em0.OnYPixelsFromRad = "none";
            em0.OnYPixelsFromRadAbove = bool.Parse("True");
            em0.OnYPixelsFromRadBelow = bool.Parse("True");
            em0.OnYPixelsFromRadValue = Int32.Parse("0");
            // Idle schedules no spawn. The 1000 value and the -1 coordinates match the other modes
            // that name none, although idle's direction reads same and its sound reads None,
            // unlike most of them.
            em0.SpawnAfterXMilliseconds = @"none";
            em0.SpawnAfterXMillisecondsDirection = @"same";
            em0.SpawnAfterXMillisecondsOffsetX = short.Parse("0");
            em0.SpawnAfterXMillisecondsOffsetY = short.Parse("0");
            em0.SpawnAfterXMillisecondsSound = @"None";
            em0.SpawnAfterXMillisecondsValue = short.Parse("1000");
            em0.SpawnAfterXMillisecondsX = short.Parse("-1");
            em0.SpawnAfterXMillisecondsY = short.Parse("-1");
            // TurnAwayFromRad is false in every mode, so facing here comes only from AlwaysFaceRad
            // where that flag is set.
            em0.TurnAwayFromRad = bool.Parse("False");
            // Vulnerability is parsed case-insensitively from text. Only the two spellings
            // vulnerable and invulnerablewithricochet appear in this boss.
            em0.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true); ;
            // The follow and reverse flags for both axes are false in every mode, so no mode
            // reverses direction at edges, on collision, on damage or on hitting Rad.
            em0.XFollowRad = bool.Parse("False");
            em0.XReverseAtEdge = bool.Parse("False");
            em0.XReverseAtScreenEdge = bool.Parse("False");
            em0.XReverseOnCollision = bool.Parse("False");
            em0.XReverseOnDamage = bool.Parse("False");
            em0.XReverseOnHitRad = bool.Parse("False");
            // The sine-motion fields are zero in all twenty-one modes, so none of this boss's
            // movement is oscillating.
            em0.XSinPeriod = float.Parse("0");
            em0.XSinRadius = float.Parse("0");
            // Idle has zero speed and zero cap on both axes. Motion in this boss comes only from
            // the X and Y speed values of the modes that set them.
            em0.XSpeed = float.Parse("0");
            em0.XSpeedMax = float.Parse("0");
            em0.YFollowRad = bool.Parse("False");
            em0.YReverseAtEdge = bool.Parse("False");
            em0.YReverseAtScreenEdge = bool.Parse("False");
            em0.YReverseOnCollision = bool.Parse("False");
            em0.YReverseOnDamage = bool.Parse("False");
            em0.YReverseOnHitRad = bool.Parse("False");
            em0.YSinPeriod = float.Parse("0");
            em0.YSinRadius = float.Parse("0");
            em0.YSpeed = float.Parse("0");
            em0.YSpeedMax = float.Parse("0");
            em0.AlwaysFaceRight = bool.Parse("False");
            // IsLightSource is false in every mode.
            em0.IsLightSource = bool.Parse("False");
            // This key follows the pattern mode plus lower-case ID plus count, so the ID
            // HopToSide_HorzPrep gives modehoptoside_horzprepcount. Two IDs that differ only in
            // letter case would produce the same key.
            e.Counters.Add("modeidlecount", 0);
            // The mode is appended only after all of its fields are set. Its position in the list
            // is the only thing the order of these regions decides.
            e.Modes.Add(em0);
            #endregion

            #region Mode - EnGarde
            // EnGarde is the hub of the loop: idle, Hop and thrustEnd all lead here. It is left by
            // the 2000 ms timer to Hop, by OnDamaged to Block, by the back-only OnXPixelsFromRad
            // check at 800 to SpinSlash, or by the counter condition to HopToSide_HorzPrep.
            EnemyMode em1 = new EnemyMode();
            em1.ActAsCollisionTile = bool.Parse("False");
            // If no other trigger fires first, the boss hops after 2000 ms of guarding. Hop then
            // lands back in EnGarde, which forms a repeating guard-and-hop cycle.
            em1.AfterXMilliseconds = @"Hop";
            em1.AfterXMillisecondsValue = Int32.Parse("2000");
            em1.AlwaysFaceLeft = bool.Parse("False");
            em1.AlwaysFaceRad = bool.Parse("False");
            // The guard stance loops, unlike Block's one-shot block animation.
            em1.AnimationName = "guard";
            em1.HasGravity = bool.Parse("True");
            em1.ID = "EnGarde";
            em1.IgnoreWorldCollisions = bool.Parse("False");
            em1.JumpForce = float.Parse("0");
            em1.JumpInterval = Int32.Parse("0");
            em1.JumpTime = Int32.Parse("0");
            em1.LoopAnimation = bool.Parse("True");
            em1.MoveToDoneMode = "none";
            em1.MoveToMilliseconds = Int32.Parse("1000");
            em1.MoveToX = short.Parse("-1");
            em1.MoveToY = short.Parse("-1");
            em1.OnAnimationEnded = "none";
            em1.OnCollisionBottom = "none";
            em1.OnCollisionLeft = "none";
            em1.OnCollisionRight = "none";
            em1.OnCollisionTop = "none";
            // This condition compares the counter named HopCount with 3 using greater than. A
            // value of 3 does not pass and 4 does. When it passes, the target is
            // HopToSide_HorzPrep, which starts the horizontal-anchor sequence.
            em1.OnCondition = "HopToSide_HorzPrep";
            em1.OnConditionCounter = "HopCount";
            em1.OnConditionOperator = "greater than";
            em1.OnConditionValue = short.Parse("3");
            // Taking damage while guarding switches to Block. Block is one of the five
            // invulnerablewithricochet modes, so after the switch further hits meet that setting.
            em1.OnDamaged = "Block";
            em1.OnHitByRad = @"";
            em1.OnHitPointPercent = "none";
            em1.OnHitPointPercentValue = short.Parse("0");
            em1.OnHitRad = "none";
            em1.OnXPixelsAwayRad = "none";
            em1.OnXPixelsAwayRadBack = bool.Parse("True");
            em1.OnXPixelsAwayRadFront = bool.Parse("True");
            em1.OnXPixelsAwayRadValue = Int32.Parse("0");
            // Only the Back flag is true here, so this 800-pixel trigger is limited to the back
            // side. Block and DiagAnchor use the opposite setting, front only, for their Thrust
            // triggers at 350 and 250.
            em1.OnXPixelsFromRad = "SpinSlash";
            em1.OnXPixelsFromRadBack = bool.Parse("True");
            em1.OnXPixelsFromRadFront = bool.Parse("False");
            em1.OnXPixelsFromRadValue = Int32.Parse("800");
            em1.OnYPixelsAwayRad = "none";
            em1.OnYPixelsAwayRadAbove = bool.Parse("True");
            em1.OnYPixelsAwayRadBelow = bool.Parse("True");
            em1.OnYPixelsAwayRadValue = Int32.Parse("0");
            em1.OnYPixelsFromRad = "none";
            em1.OnYPixelsFromRadAbove = bool.Parse("True");
            em1.OnYPixelsFromRadBelow = bool.Parse("True");
            em1.OnYPixelsFromRadValue = Int32.Parse("0");
            em1.SpawnAfterXMilliseconds = @"none";
            em1.SpawnAfterXMillisecondsDirection = @"none";
            em1.SpawnAfterXMillisecondsOffsetX = short.Parse("0");
            em1.SpawnAfterXMillisecondsOffsetY = short.Parse("0");
            em1.SpawnAfterXMillisecondsSound = @"none";
            em1.SpawnAfterXMillisecondsValue = short.Parse("1000");
            em1.SpawnAfterXMillisecondsX = short.Parse("-1");
            em1.SpawnAfterXMillisecondsY = short.Parse("-1");
            em1.TurnAwayFromRad = bool.Parse("False");
            em1.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true); ;
            em1.XFollowRad = bool.Parse("False");
            em1.XReverseAtEdge = bool.Parse("False");
            em1.XReverseAtScreenEdge = bool.Parse("False");
            em1.XReverseOnCollision = bool.Parse("False");
            em1.XReverseOnDamage = bool.Parse("False");
            em1.XReverseOnHitRad = bool.Parse("False");
            em1.XSinPeriod = float.Parse("0");
            em1.XSinRadius = float.Parse("0");
            // This is the only negative horizontal speed in the boss, paired with a cap of 0.1.
            em1.XSpeed = float.Parse("-20");
            // 0.1 is the only fractional literal in the method. That is why this parse alone
            // passes CultureInfo.InvariantCulture, which keeps the dot as the decimal separator on
            // a machine whose culture uses a comma. Any new fractional value needs the same
            // argument.
            em1.XSpeedMax = float.Parse("0.1", CultureInfo.InvariantCulture);
            em1.YFollowRad = bool.Parse("False");
            em1.YReverseAtEdge = bool.Parse("False");
            em1.YReverseAtScreenEdge = bool.Parse("False");
            em1.YReverseOnCollision = bool.Parse("False");
            em1.YReverseOnDamage = bool.Parse("False");
            em1.YReverseOnHitRad = bool.Parse("False");
            em1.YSinPeriod = float.Parse("0");
            em1.YSinRadius = float.Parse("0");
            em1.YSpeed = float.Parse("0");
            em1.YSpeedMax = float.Parse("0");
            em1.AlwaysFaceRight = bool.Parse("False");
            em1.IsLightSource = bool.Parse("False");
            // Each mode's counter is registered just before the mode itself is added, so counter
            // keys and modes are created in the same order.
            e.Counters.Add("modeengardecount", 0);
            e.Modes.Add(em1);
            #endregion

            #region Mode - Block
            // Block is reached only from EnGarde's OnDamaged. It faces Rad, plays block once and
            // is invulnerablewithricochet. It leaves by the 1000 ms timer to Hop, or by the
            // front-only check at 350 to Thrust.
            EnemyMode em2 = new EnemyMode();
            em2.ActAsCollisionTile = bool.Parse("False");
            em2.AfterXMilliseconds = @"Hop";
            em2.AfterXMillisecondsValue = Int32.Parse("1000");
            em2.AlwaysFaceLeft = bool.Parse("False");
            em2.AlwaysFaceRad = bool.Parse("True");
            em2.AnimationName = "block";
            em2.HasGravity = bool.Parse("True");
            em2.ID = "Block";
            em2.IgnoreWorldCollisions = bool.Parse("False");
            em2.JumpForce = float.Parse("0");
            em2.JumpInterval = Int32.Parse("0");
            em2.JumpTime = Int32.Parse("0");
            // The block animation does not loop. Block's exits are the timer and the distance
            // trigger; OnAnimationEnded is none.
            em2.LoopAnimation = bool.Parse("False");
            em2.MoveToDoneMode = "none";
            em2.MoveToMilliseconds = Int32.Parse("1000");
            em2.MoveToX = short.Parse("-1");
            em2.MoveToY = short.Parse("-1");
            em2.OnAnimationEnded = "none";
            em2.OnCollisionBottom = "none";
            em2.OnCollisionLeft = "none";
            em2.OnCollisionRight = "none";
            em2.OnCollisionTop = "none";
            em2.OnCondition = "none";
            em2.OnConditionCounter = "none";
            em2.OnConditionOperator = "none";
            em2.OnConditionValue = short.Parse("0");
            em2.OnDamaged = "none";
            em2.OnHitByRad = @"";
            em2.OnHitPointPercent = "none";
            em2.OnHitPointPercentValue = short.Parse("0");
            em2.OnHitRad = "none";
            em2.OnXPixelsAwayRad = "none";
            em2.OnXPixelsAwayRadBack = bool.Parse("True");
            em2.OnXPixelsAwayRadFront = bool.Parse("True");
            em2.OnXPixelsAwayRadValue = Int32.Parse("0");
            // From Block, a front-side distance of 350 leads into the thrust attack. DiagAnchor
            // uses the same target with 250.
            em2.OnXPixelsFromRad = "Thrust";
            em2.OnXPixelsFromRadBack = bool.Parse("False");
            em2.OnXPixelsFromRadFront = bool.Parse("True");
            em2.OnXPixelsFromRadValue = Int32.Parse("350");
            em2.OnYPixelsAwayRad = "none";
            em2.OnYPixelsAwayRadAbove = bool.Parse("True");
            em2.OnYPixelsAwayRadBelow = bool.Parse("True");
            em2.OnYPixelsAwayRadValue = Int32.Parse("0");
            em2.OnYPixelsFromRad = "none";
            em2.OnYPixelsFromRadAbove = bool.Parse("True");
            em2.OnYPixelsFromRadBelow = bool.Parse("True");
            em2.OnYPixelsFromRadValue = Int32.Parse("0");
            em2.SpawnAfterXMilliseconds = @"none";
            em2.SpawnAfterXMillisecondsDirection = @"none";
            em2.SpawnAfterXMillisecondsOffsetX = short.Parse("0");
            em2.SpawnAfterXMillisecondsOffsetY = short.Parse("0");
            em2.SpawnAfterXMillisecondsSound = @"none";
            em2.SpawnAfterXMillisecondsValue = short.Parse("1000");
            em2.SpawnAfterXMillisecondsX = short.Parse("-1");
            em2.SpawnAfterXMillisecondsY = short.Parse("-1");
            em2.TurnAwayFromRad = bool.Parse("False");
            // Block is one of the five invulnerablewithricochet modes.
            em2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true); ;
            em2.XFollowRad = bool.Parse("False");
            em2.XReverseAtEdge = bool.Parse("False");
            em2.XReverseAtScreenEdge = bool.Parse("False");
            em2.XReverseOnCollision = bool.Parse("False");
            em2.XReverseOnDamage = bool.Parse("False");
            em2.XReverseOnHitRad = bool.Parse("False");
            em2.XSinPeriod = float.Parse("0");
            em2.XSinRadius = float.Parse("0");
            em2.XSpeed = float.Parse("0");
            em2.XSpeedMax = float.Parse("0");
            em2.YFollowRad = bool.Parse("False");
            em2.YReverseAtEdge = bool.Parse("False");
            em2.YReverseAtScreenEdge = bool.Parse("False");
            em2.YReverseOnCollision = bool.Parse("False");
            em2.YReverseOnDamage = bool.Parse("False");
            em2.YReverseOnHitRad = bool.Parse("False");
            em2.YSinPeriod = float.Parse("0");
            em2.YSinRadius = float.Parse("0");
            em2.YSpeed = float.Parse("0");
            em2.YSpeedMax = float.Parse("0");
            em2.AlwaysFaceRight = bool.Parse("False");
            em2.IsLightSource = bool.Parse("False");
            e.Counters.Add("modeblockcount", 0);
            e.Modes.Add(em2);
            #endregion

            #region Mode - Hop
            // Hop faces Rad and jumps with force 125 on a 1000 interval, with horizontal speed
            // 1000 capped at 4. Its timer names none and every other trigger is none, so a bottom
            // collision back to EnGarde is its only exit.
            EnemyMode em3 = new EnemyMode();
            em3.ActAsCollisionTile = bool.Parse("False");
            em3.AfterXMilliseconds = @"none";
            em3.AfterXMillisecondsValue = Int32.Parse("1000");
            em3.AlwaysFaceLeft = bool.Parse("False");
            em3.AlwaysFaceRad = bool.Parse("True");
            em3.AnimationName = "jump";
            em3.HasGravity = bool.Parse("True");
            em3.ID = "Hop";
            em3.IgnoreWorldCollisions = bool.Parse("False");
            // JumpForce 125 is the smallest of the three jump forces in this boss; the others are
            // 250 and 220.
            em3.JumpForce = float.Parse("125");
            em3.JumpInterval = Int32.Parse("1000");
            em3.JumpTime = Int32.Parse("0");
            em3.LoopAnimation = bool.Parse("True");
            em3.MoveToDoneMode = "none";
            em3.MoveToMilliseconds = Int32.Parse("1000");
            em3.MoveToX = short.Parse("-1");
            em3.MoveToY = short.Parse("-1");
            em3.OnAnimationEnded = "none";
            // Landing returns to EnGarde. If a floor collision were never reported, this mode has
            // no other way out.
            em3.OnCollisionBottom = "EnGarde";
            em3.OnCollisionLeft = "none";
            em3.OnCollisionRight = "none";
            em3.OnCollisionTop = "none";
            em3.OnCondition = "none";
            em3.OnConditionCounter = "none";
            em3.OnConditionOperator = "none";
            em3.OnConditionValue = short.Parse("0");
            em3.OnDamaged = "none";
            em3.OnHitByRad = @"";
            em3.OnHitPointPercent = "none";
            em3.OnHitPointPercentValue = short.Parse("0");
            em3.OnHitRad = "none";
            em3.OnXPixelsAwayRad = "none";
            em3.OnXPixelsAwayRadBack = bool.Parse("True");
            em3.OnXPixelsAwayRadFront = bool.Parse("True");
            em3.OnXPixelsAwayRadValue = Int32.Parse("0");
            em3.OnXPixelsFromRad = "none";
            em3.OnXPixelsFromRadBack = bool.Parse("True");
            em3.OnXPixelsFromRadFront = bool.Parse("True");
            em3.OnXPixelsFromRadValue = Int32.Parse("0");
            em3.OnYPixelsAwayRad = "none";
            em3.OnYPixelsAwayRadAbove = bool.Parse("True");
            em3.OnYPixelsAwayRadBelow = bool.Parse("True");
            em3.OnYPixelsAwayRadValue = Int32.Parse("0");
            em3.OnYPixelsFromRad = "none";
            em3.OnYPixelsFromRadAbove = bool.Parse("True");
            em3.OnYPixelsFromRadBelow = bool.Parse("True");
            em3.OnYPixelsFromRadValue = Int32.Parse("0");
            em3.SpawnAfterXMilliseconds = @"none";
            em3.SpawnAfterXMillisecondsDirection = @"none";
            em3.SpawnAfterXMillisecondsOffsetX = short.Parse("0");
            em3.SpawnAfterXMillisecondsOffsetY = short.Parse("0");
            em3.SpawnAfterXMillisecondsSound = @"none";
            em3.SpawnAfterXMillisecondsValue = short.Parse("1000");
            em3.SpawnAfterXMillisecondsX = short.Parse("-1");
            em3.SpawnAfterXMillisecondsY = short.Parse("-1");
            em3.TurnAwayFromRad = bool.Parse("False");
            em3.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true); ;
            em3.XFollowRad = bool.Parse("False");
            em3.XReverseAtEdge = bool.Parse("False");
            em3.XReverseAtScreenEdge = bool.Parse("False");
            em3.XReverseOnCollision = bool.Parse("False");
            em3.XReverseOnDamage = bool.Parse("False");
            em3.XReverseOnHitRad = bool.Parse("False");
            em3.XSinPeriod = float.Parse("0");
            em3.XSinRadius = float.Parse("0");
            // The 1000 speed and cap of 4 follow the same large-speed, small-cap shape as
            // DiagAnchorFall (800, 3) and thrustEnd (800, 6). By contrast, the two 6000 jump modes
            // set their cap to 0.
            em3.XSpeed = float.Parse("1000");
            em3.XSpeedMax = float.Parse("4");
            em3.YFollowRad = bool.Parse("False");
            em3.YReverseAtEdge = bool.Parse("False");
            em3.YReverseAtScreenEdge = bool.Parse("False");
            em3.YReverseOnCollision = bool.Parse("False");
            em3.YReverseOnDamage = bool.Parse("False");
            em3.YReverseOnHitRad = bool.Parse("False");
            em3.YSinPeriod = float.Parse("0");
            em3.YSinRadius = float.Parse("0");
            em3.YSpeed = float.Parse("0");
            em3.YSpeedMax = float.Parse("0");
            em3.AlwaysFaceRight = bool.Parse("False");
            em3.IsLightSource = bool.Parse("False");
            e.Counters.Add("modehopcount", 0);
            e.Modes.Add(em3);
            #endregion

            #region Mode - SpinSlash
            // SpinSlash is reached from EnGarde's back-side check and from both exits of
            // DiagAnchorFall. It stands still, is invulnerablewithricochet and spawns
            // enemies:3001. It leaves to HopToSide_HorzPrep when the spin animation ends, or to
            // idle when the DiagAnchorCount condition holds.
            EnemyMode em4 = new EnemyMode();
            em4.ActAsCollisionTile = bool.Parse("False");
            em4.AfterXMilliseconds = @"none";
            em4.AfterXMillisecondsValue = Int32.Parse("1000");
            em4.AlwaysFaceLeft = bool.Parse("False");
            em4.AlwaysFaceRad = bool.Parse("False");
            em4.AnimationName = "spin";
            em4.HasGravity = bool.Parse("True");
            em4.ID = "SpinSlash";
            em4.IgnoreWorldCollisions = bool.Parse("False");
            em4.JumpForce = float.Parse("0");
            em4.JumpInterval = Int32.Parse("0");
            em4.JumpTime = Int32.Parse("0");
            em4.LoopAnimation = bool.Parse("True");
            em4.MoveToDoneMode = "none";
            em4.MoveToMilliseconds = Int32.Parse("1000");
            em4.MoveToX = short.Parse("-1");
            em4.MoveToY = short.Parse("-1");
            // The animation-end exit starts the horizontal-anchor sequence, the same target as
            // EnGarde's counter condition.
            em4.OnAnimationEnded = "HopToSide_HorzPrep";
            em4.OnCollisionBottom = "none";
            em4.OnCollisionLeft = "none";
            em4.OnCollisionRight = "none";
            em4.OnCollisionTop = "none";
            // This compares the counter named DiagAnchorCount with 1 using greater than, so a
            // value of 2 passes and 1 does not. The target, idle, is the only way back to the
            // first mode.
            em4.OnCondition = "idle";
            em4.OnConditionCounter = "DiagAnchorCount";
            em4.OnConditionOperator = "greater than";
            em4.OnConditionValue = short.Parse("1");
            em4.OnDamaged = "none";
            em4.OnHitByRad = @"";
            em4.OnHitPointPercent = "none";
            em4.OnHitPointPercentValue = short.Parse("0");
            em4.OnHitRad = "none";
            em4.OnXPixelsAwayRad = "none";
            em4.OnXPixelsAwayRadBack = bool.Parse("True");
            em4.OnXPixelsAwayRadFront = bool.Parse("True");
            em4.OnXPixelsAwayRadValue = Int32.Parse("0");
            em4.OnXPixelsFromRad = "none";
            em4.OnXPixelsFromRadBack = bool.Parse("True");
            em4.OnXPixelsFromRadFront = bool.Parse("True");
            em4.OnXPixelsFromRadValue = Int32.Parse("0");
            em4.OnYPixelsAwayRad = "none";
            em4.OnYPixelsAwayRadAbove = bool.Parse("True");
            em4.OnYPixelsAwayRadBelow = bool.Parse("True");
            em4.OnYPixelsAwayRadValue = Int32.Parse("0");
            em4.OnYPixelsFromRad = "none";
            em4.OnYPixelsFromRadAbove = bool.Parse("True");
            em4.OnYPixelsFromRadBelow = bool.Parse("True");
            em4.OnYPixelsFromRadValue = Int32.Parse("0");
            // The two enemies:3001 spawns mirror each other on X. SpinSlash uses -160 and Thrust
            // uses +160, and both use -20 on Y and direction same.
            em4.SpawnAfterXMilliseconds = @"enemies:3001";
            em4.SpawnAfterXMillisecondsDirection = @"same";
            em4.SpawnAfterXMillisecondsOffsetX = short.Parse("-160");
            em4.SpawnAfterXMillisecondsOffsetY = short.Parse("-20");
            // SpinSlash is the only mode that names a real spawn sound. The other four spawning
            // modes use None.
            em4.SpawnAfterXMillisecondsSound = @"woosh dash";
            // The spawn value here is 197, set apart from the other spawn values in this boss: 300
            // in Thrust, 35 in both Spawn modes and 160 in OverheadSwing.
            em4.SpawnAfterXMillisecondsValue = short.Parse("197");
            em4.SpawnAfterXMillisecondsX = short.Parse("-1");
            em4.SpawnAfterXMillisecondsY = short.Parse("-1");
            em4.TurnAwayFromRad = bool.Parse("False");
            em4.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true); ;
            em4.XFollowRad = bool.Parse("False");
            em4.XReverseAtEdge = bool.Parse("False");
            em4.XReverseAtScreenEdge = bool.Parse("False");
            em4.XReverseOnCollision = bool.Parse("False");
            em4.XReverseOnDamage = bool.Parse("False");
            em4.XReverseOnHitRad = bool.Parse("False");
            em4.XSinPeriod = float.Parse("0");
            em4.XSinRadius = float.Parse("0");
            em4.XSpeed = float.Parse("0");
            em4.XSpeedMax = float.Parse("0");
            em4.YFollowRad = bool.Parse("False");
            em4.YReverseAtEdge = bool.Parse("False");
            em4.YReverseAtScreenEdge = bool.Parse("False");
            em4.YReverseOnCollision = bool.Parse("False");
            em4.YReverseOnDamage = bool.Parse("False");
            em4.YReverseOnHitRad = bool.Parse("False");
            em4.YSinPeriod = float.Parse("0");
            em4.YSinRadius = float.Parse("0");
            em4.YSpeed = float.Parse("0");
            em4.YSpeedMax = float.Parse("0");
            em4.AlwaysFaceRight = bool.Parse("False");
            em4.IsLightSource = bool.Parse("False");
            e.Counters.Add("modespinslashcount", 0);
            e.Modes.Add(em4);
            #endregion

            #region Mode - Thrust
            // Thrust is reached from Block and DiagAnchor through their front-only distance
            // triggers. It stands still, is invulnerablewithricochet, spawns enemies:3001 at +160,
            // -20 with value 300, and passes to thrustEnd when its animation ends.
            EnemyMode em5 = new EnemyMode();
            em5.ActAsCollisionTile = bool.Parse("False");
            em5.AfterXMilliseconds = @"none";
            em5.AfterXMillisecondsValue = Int32.Parse("1000");
            em5.AlwaysFaceLeft = bool.Parse("False");
            em5.AlwaysFaceRad = bool.Parse("False");
            em5.AnimationName = "thrust";
            em5.HasGravity = bool.Parse("True");
            em5.ID = "Thrust";
            em5.IgnoreWorldCollisions = bool.Parse("False");
            em5.JumpForce = float.Parse("0");
            em5.JumpInterval = Int32.Parse("0");
            em5.JumpTime = Int32.Parse("0");
            // Thrust's animation plays once. thrustEnd then reuses the same thrust animation with
            // looping on.
            em5.LoopAnimation = bool.Parse("False");
            em5.MoveToDoneMode = "none";
            em5.MoveToMilliseconds = Int32.Parse("1000");
            em5.MoveToX = short.Parse("-1");
            em5.MoveToY = short.Parse("-1");
            // The target is written exactly as thrustEnd's ID, including the lower-case first
            // letter, which differs from the capitalised style of the other IDs.
            em5.OnAnimationEnded = "thrustEnd";
            em5.OnCollisionBottom = "none";
            em5.OnCollisionLeft = "none";
            em5.OnCollisionRight = "none";
            em5.OnCollisionTop = "none";
            em5.OnCondition = "none";
            em5.OnConditionCounter = "none";
            em5.OnConditionOperator = "none";
            em5.OnConditionValue = short.Parse("0");
            em5.OnDamaged = "none";
            em5.OnHitByRad = @"";
            em5.OnHitPointPercent = "none";
            em5.OnHitPointPercentValue = short.Parse("0");
            em5.OnHitRad = "none";
            em5.OnXPixelsAwayRad = "none";
            em5.OnXPixelsAwayRadBack = bool.Parse("True");
            em5.OnXPixelsAwayRadFront = bool.Parse("True");
            em5.OnXPixelsAwayRadValue = Int32.Parse("0");
            em5.OnXPixelsFromRad = "none";
            em5.OnXPixelsFromRadBack = bool.Parse("True");
            em5.OnXPixelsFromRadFront = bool.Parse("True");
            em5.OnXPixelsFromRadValue = Int32.Parse("0");
            em5.OnYPixelsAwayRad = "none";
            em5.OnYPixelsAwayRadAbove = bool.Parse("True");
            em5.OnYPixelsAwayRadBelow = bool.Parse("True");
            em5.OnYPixelsAwayRadValue = Int32.Parse("0");
            em5.OnYPixelsFromRad = "none";
            em5.OnYPixelsFromRadAbove = bool.Parse("True");
            em5.OnYPixelsFromRadBelow = bool.Parse("True");
            em5.OnYPixelsFromRadValue = Int32.Parse("0");
            // Same spawn as SpinSlash but on the positive X side. The direction is same in both
            // modes.
            em5.SpawnAfterXMilliseconds = @"enemies:3001";
            em5.SpawnAfterXMillisecondsDirection = @"same";
            em5.SpawnAfterXMillisecondsOffsetX = short.Parse("160");
            em5.SpawnAfterXMillisecondsOffsetY = short.Parse("-20");
            em5.SpawnAfterXMillisecondsSound = @"None";
            em5.SpawnAfterXMillisecondsValue = short.Parse("300");
            em5.SpawnAfterXMillisecondsX = short.Parse("-1");
            em5.SpawnAfterXMillisecondsY = short.Parse("-1");
            em5.TurnAwayFromRad = bool.Parse("False");
            em5.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true); ;
            em5.XFollowRad = bool.Parse("False");
            em5.XReverseAtEdge = bool.Parse("False");
            em5.XReverseAtScreenEdge = bool.Parse("False");
            em5.XReverseOnCollision = bool.Parse("False");
            em5.XReverseOnDamage = bool.Parse("False");
            em5.XReverseOnHitRad = bool.Parse("False");
            em5.XSinPeriod = float.Parse("0");
            em5.XSinRadius = float.Parse("0");
            em5.XSpeed = float.Parse("0");
            em5.XSpeedMax = float.Parse("0");
            em5.YFollowRad = bool.Parse("False");
            em5.YReverseAtEdge = bool.Parse("False");
            em5.YReverseAtScreenEdge = bool.Parse("False");
            em5.YReverseOnCollision = bool.Parse("False");
            em5.YReverseOnDamage = bool.Parse("False");
            em5.YReverseOnHitRad = bool.Parse("False");
            em5.YSinPeriod = float.Parse("0");
            em5.YSinRadius = float.Parse("0");
            em5.YSpeed = float.Parse("0");
            em5.YSpeedMax = float.Parse("0");
            em5.AlwaysFaceRight = bool.Parse("False");
            em5.IsLightSource = bool.Parse("False");
            e.Counters.Add("modethrustcount", 0);
            e.Modes.Add(em5);
            #endregion

            #region Mode - HopToSide_HorzPrep
            // HopToSide_HorzPrep is reached from EnGarde's condition and SpinSlash's animation
            // end. It faces Rad, jumps with force 250 at interval 20 with XSpeed 6000, and after
            // only 30 ms hands over to HopToHorzAnchorHold, which keeps the jump animation and
            // waits for a collision.
            EnemyMode em6 = new EnemyMode();
            em6.ActAsCollisionTile = bool.Parse("False");
            // 30 ms is a very short stay, so this mode only sets up the jump before the hold mode
            // takes over. JumpForDiagAnchor follows the same pattern with 15 ms.
            em6.AfterXMilliseconds = @"HopToHorzAnchorHold";
            em6.AfterXMillisecondsValue = Int32.Parse("30");
            em6.AlwaysFaceLeft = bool.Parse("False");
            em6.AlwaysFaceRad = bool.Parse("True");
            em6.AnimationName = "jump";
            em6.HasGravity = bool.Parse("True");
            em6.ID = "HopToSide_HorzPrep";
            em6.IgnoreWorldCollisions = bool.Parse("False");
            // Force 250 on interval 20 is the strongest jump setting in the boss.
            // JumpForDiagAnchor uses 220 on 7.
            em6.JumpForce = float.Parse("250");
            em6.JumpInterval = Int32.Parse("20");
            em6.JumpTime = Int32.Parse("0");
            em6.LoopAnimation = bool.Parse("True");
            em6.MoveToDoneMode = "none";
            em6.MoveToMilliseconds = Int32.Parse("1000");
            em6.MoveToX = short.Parse("-1");
            em6.MoveToY = short.Parse("-1");
            em6.OnAnimationEnded = "none";
            em6.OnCollisionBottom = "none";
            em6.OnCollisionLeft = "none";
            em6.OnCollisionRight = "none";
            em6.OnCollisionTop = "none";
            em6.OnCondition = "none";
            em6.OnConditionCounter = "none";
            em6.OnConditionOperator = "none";
            em6.OnConditionValue = short.Parse("0");
            em6.OnDamaged = "none";
            em6.OnHitByRad = @"";
            em6.OnHitPointPercent = "none";
            em6.OnHitPointPercentValue = short.Parse("0");
            em6.OnHitRad = "none";
            em6.OnXPixelsAwayRad = "none";
            em6.OnXPixelsAwayRadBack = bool.Parse("True");
            em6.OnXPixelsAwayRadFront = bool.Parse("True");
            em6.OnXPixelsAwayRadValue = Int32.Parse("0");
            em6.OnXPixelsFromRad = "none";
            em6.OnXPixelsFromRadBack = bool.Parse("True");
            em6.OnXPixelsFromRadFront = bool.Parse("True");
            em6.OnXPixelsFromRadValue = Int32.Parse("0");
            em6.OnYPixelsAwayRad = "none";
            em6.OnYPixelsAwayRadAbove = bool.Parse("True");
            em6.OnYPixelsAwayRadBelow = bool.Parse("True");
            em6.OnYPixelsAwayRadValue = Int32.Parse("0");
            em6.OnYPixelsFromRad = "none";
            em6.OnYPixelsFromRadAbove = bool.Parse("True");
            em6.OnYPixelsFromRadBelow = bool.Parse("True");
            em6.OnYPixelsFromRadValue = Int32.Parse("0");
            em6.SpawnAfterXMilliseconds = @"none";
            em6.SpawnAfterXMillisecondsDirection = @"none";
            em6.SpawnAfterXMillisecondsOffsetX = short.Parse("0");
            em6.SpawnAfterXMillisecondsOffsetY = short.Parse("0");
            em6.SpawnAfterXMillisecondsSound = @"none";
            em6.SpawnAfterXMillisecondsValue = short.Parse("1000");
            em6.SpawnAfterXMillisecondsX = short.Parse("-1");
            em6.SpawnAfterXMillisecondsY = short.Parse("-1");
            em6.TurnAwayFromRad = bool.Parse("False");
            em6.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true); ;
            em6.XFollowRad = bool.Parse("False");
            em6.XReverseAtEdge = bool.Parse("False");
            em6.XReverseAtScreenEdge = bool.Parse("False");
            em6.XReverseOnCollision = bool.Parse("False");
            em6.XReverseOnDamage = bool.Parse("False");
            em6.XReverseOnHitRad = bool.Parse("False");
            em6.XSinPeriod = float.Parse("0");
            em6.XSinRadius = float.Parse("0");
            // XSpeed 6000 with XSpeedMax 0 matches JumpForDiagAnchor exactly. These are the two
            // largest speed values in the method.
            em6.XSpeed = float.Parse("6000");
            em6.XSpeedMax = float.Parse("0");
            em6.YFollowRad = bool.Parse("False");
            em6.YReverseAtEdge = bool.Parse("False");
            em6.YReverseAtScreenEdge = bool.Parse("False");
            em6.YReverseOnCollision = bool.Parse("False");
            em6.YReverseOnDamage = bool.Parse("False");
            em6.YReverseOnHitRad = bool.Parse("False");
            em6.YSinPeriod = float.Parse("0");
            em6.YSinRadius = float.Parse("0");
            em6.YSpeed = float.Parse("0");
            em6.YSpeedMax = float.Parse("0");
            em6.AlwaysFaceRight = bool.Parse("False");
            em6.IsLightSource = bool.Parse("False");
            e.Counters.Add("modehoptoside_horzprepcount", 0);
            e.Modes.Add(em6);
            #endregion

            #region Mode - HorzAnchorStart
            // HorzAnchorStart is reached only from HopToHorzAnchorHold on a bottom, left or right
            // collision. It faces Rad, plays anchorGrab without moving, and goes to
            // HorzAnchorSpawn when that animation ends.
            EnemyMode em7 = new EnemyMode();
            em7.ActAsCollisionTile = bool.Parse("False");
            em7.AfterXMilliseconds = @"none";
            em7.AfterXMillisecondsValue = Int32.Parse("1000");
            em7.AlwaysFaceLeft = bool.Parse("False");
            em7.AlwaysFaceRad = bool.Parse("True");
            em7.AnimationName = "anchorGrab";
            em7.HasGravity = bool.Parse("True");
            em7.ID = "HorzAnchorStart";
            em7.IgnoreWorldCollisions = bool.Parse("False");
            em7.JumpForce = float.Parse("0");
            em7.JumpInterval = Int32.Parse("0");
            em7.JumpTime = Int32.Parse("0");
            em7.LoopAnimation = bool.Parse("True");
            em7.MoveToDoneMode = "none";
            em7.MoveToMilliseconds = Int32.Parse("1000");
            em7.MoveToX = short.Parse("-1");
            em7.MoveToY = short.Parse("-1");
            // The animation-end target is the spawn mode. The anchor appears only after the grab
            // animation finishes, not on a timer.
            em7.OnAnimationEnded = "HorzAnchorSpawn";
            em7.OnCollisionBottom = "none";
            em7.OnCollisionLeft = "none";
            em7.OnCollisionRight = "none";
            em7.OnCollisionTop = "none";
            em7.OnCondition = "none";
            em7.OnConditionCounter = "none";
            em7.OnConditionOperator = "none";
            em7.OnConditionValue = short.Parse("0");
            em7.OnDamaged = "none";
            em7.OnHitByRad = @"";
            em7.OnHitPointPercent = "none";
            em7.OnHitPointPercentValue = short.Parse("0");
            em7.OnHitRad = "none";
            em7.OnXPixelsAwayRad = "none";
            em7.OnXPixelsAwayRadBack = bool.Parse("True");
            em7.OnXPixelsAwayRadFront = bool.Parse("True");
            em7.OnXPixelsAwayRadValue = Int32.Parse("0");
            em7.OnXPixelsFromRad = "none";
            em7.OnXPixelsFromRadBack = bool.Parse("True");
            em7.OnXPixelsFromRadFront = bool.Parse("True");
            em7.OnXPixelsFromRadValue = Int32.Parse("0");
            em7.OnYPixelsAwayRad = "none";
            em7.OnYPixelsAwayRadAbove = bool.Parse("True");
            em7.OnYPixelsAwayRadBelow = bool.Parse("True");
            em7.OnYPixelsAwayRadValue = Int32.Parse("0");
            em7.OnYPixelsFromRad = "none";
            em7.OnYPixelsFromRadAbove = bool.Parse("True");
            em7.OnYPixelsFromRadBelow = bool.Parse("True");
            em7.OnYPixelsFromRadValue = Int32.Parse("0");
            em7.SpawnAfterXMilliseconds = @"none";
            em7.SpawnAfterXMillisecondsDirection = @"none";
            em7.SpawnAfterXMillisecondsOffsetX = short.Parse("0");
            em7.SpawnAfterXMillisecondsOffsetY = short.Parse("0");
            em7.SpawnAfterXMillisecondsSound = @"none";
            em7.SpawnAfterXMillisecondsValue = short.Parse("1000");
            em7.SpawnAfterXMillisecondsX = short.Parse("-1");
            em7.SpawnAfterXMillisecondsY = short.Parse("-1");
            em7.TurnAwayFromRad = bool.Parse("False");
            em7.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true); ;
            em7.XFollowRad = bool.Parse("False");
            em7.XReverseAtEdge = bool.Parse("False");
            em7.XReverseAtScreenEdge = bool.Parse("False");
            em7.XReverseOnCollision = bool.Parse("False");
            em7.XReverseOnDamage = bool.Parse("False");
            em7.XReverseOnHitRad = bool.Parse("False");
            em7.XSinPeriod = float.Parse("0");
            em7.XSinRadius = float.Parse("0");
            em7.XSpeed = float.Parse("0");
            em7.XSpeedMax = float.Parse("0");
            em7.YFollowRad = bool.Parse("False");
            em7.YReverseAtEdge = bool.Parse("False");
            em7.YReverseAtScreenEdge = bool.Parse("False");
            em7.YReverseOnCollision = bool.Parse("False");
            em7.YReverseOnDamage = bool.Parse("False");
            em7.YReverseOnHitRad = bool.Parse("False");
            em7.YSinPeriod = float.Parse("0");
            em7.YSinRadius = float.Parse("0");
            em7.YSpeed = float.Parse("0");
            em7.YSpeedMax = float.Parse("0");
            em7.AlwaysFaceRight = bool.Parse("False");
            em7.IsLightSource = bool.Parse("False");
            e.Counters.Add("modehorzanchorstartcount", 0);
            e.Modes.Add(em7);
            #endregion

            #region Mode - HorzAnchorSpawn
            // HorzAnchorSpawn spawns enemies:1039 at offset 160, -12 and switches to
            // HorzAnchorHold after 50. Hold reuses the same anchorHorzSpawnFrame animation, so the
            // pose carries over between the two modes.
            EnemyMode em8 = new EnemyMode();
            em8.ActAsCollisionTile = bool.Parse("False");
            em8.AfterXMilliseconds = @"HorzAnchorHold";
            em8.AfterXMillisecondsValue = Int32.Parse("50");
            em8.AlwaysFaceLeft = bool.Parse("False");
            em8.AlwaysFaceRad = bool.Parse("False");
            em8.AnimationName = "anchorHorzSpawnFrame";
            em8.HasGravity = bool.Parse("True");
            em8.ID = "HorzAnchorSpawn";
            em8.IgnoreWorldCollisions = bool.Parse("False");
            em8.JumpForce = float.Parse("0");
            em8.JumpInterval = Int32.Parse("0");
            em8.JumpTime = Int32.Parse("0");
            em8.LoopAnimation = bool.Parse("True");
            em8.MoveToDoneMode = "none";
            em8.MoveToMilliseconds = Int32.Parse("1000");
            em8.MoveToX = short.Parse("-1");
            em8.MoveToY = short.Parse("-1");
            em8.OnAnimationEnded = "none";
            em8.OnCollisionBottom = "none";
            em8.OnCollisionLeft = "none";
            em8.OnCollisionRight = "none";
            em8.OnCollisionTop = "none";
            em8.OnCondition = "none";
            em8.OnConditionCounter = "none";
            em8.OnConditionOperator = "none";
            em8.OnConditionValue = short.Parse("0");
            em8.OnDamaged = "none";
            em8.OnHitByRad = @"";
            em8.OnHitPointPercent = "none";
            em8.OnHitPointPercentValue = short.Parse("0");
            em8.OnHitRad = "none";
            em8.OnXPixelsAwayRad = "none";
            em8.OnXPixelsAwayRadBack = bool.Parse("True");
            em8.OnXPixelsAwayRadFront = bool.Parse("True");
            em8.OnXPixelsAwayRadValue = Int32.Parse("0");
            em8.OnXPixelsFromRad = "none";
            em8.OnXPixelsFromRadBack = bool.Parse("True");
            em8.OnXPixelsFromRadFront = bool.Parse("True");
            em8.OnXPixelsFromRadValue = Int32.Parse("0");
            em8.OnYPixelsAwayRad = "none";
            em8.OnYPixelsAwayRadAbove = bool.Parse("True");
            em8.OnYPixelsAwayRadBelow = bool.Parse("True");
            em8.OnYPixelsAwayRadValue = Int32.Parse("0");
            em8.OnYPixelsFromRad = "none";
            em8.OnYPixelsFromRadAbove = bool.Parse("True");
            em8.OnYPixelsFromRadBelow = bool.Parse("True");
            em8.OnYPixelsFromRadValue = Int32.Parse("0");
            // This is the only enemies:1039 spawn. The diagonal sequence uses enemies:1040 in
            // DiagAnchorSpawn.
            em8.SpawnAfterXMilliseconds = @"enemies:1039";
            em8.SpawnAfterXMillisecondsDirection = @"same";
            em8.SpawnAfterXMillisecondsOffsetX = short.Parse("160");
            em8.SpawnAfterXMillisecondsOffsetY = short.Parse("-12");
            em8.SpawnAfterXMillisecondsSound = @"none";
            // The spawn value of 35 is lower than the 50 on this mode's switch timer.
            // DiagAnchorSpawn uses the same 35 and 50 pair.
            em8.SpawnAfterXMillisecondsValue = short.Parse("35");
            em8.SpawnAfterXMillisecondsX = short.Parse("-1");
            em8.SpawnAfterXMillisecondsY = short.Parse("-1");
            em8.TurnAwayFromRad = bool.Parse("False");
            em8.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true); ;
            em8.XFollowRad = bool.Parse("False");
            em8.XReverseAtEdge = bool.Parse("False");
            em8.XReverseAtScreenEdge = bool.Parse("False");
            em8.XReverseOnCollision = bool.Parse("False");
            em8.XReverseOnDamage = bool.Parse("False");
            em8.XReverseOnHitRad = bool.Parse("False");
            em8.XSinPeriod = float.Parse("0");
            em8.XSinRadius = float.Parse("0");
            em8.XSpeed = float.Parse("0");
            em8.XSpeedMax = float.Parse("0");
            em8.YFollowRad = bool.Parse("False");
            em8.YReverseAtEdge = bool.Parse("False");
            em8.YReverseAtScreenEdge = bool.Parse("False");
            em8.YReverseOnCollision = bool.Parse("False");
            em8.YReverseOnDamage = bool.Parse("False");
            em8.YReverseOnHitRad = bool.Parse("False");
            em8.YSinPeriod = float.Parse("0");
            em8.YSinRadius = float.Parse("0");
            em8.YSpeed = float.Parse("0");
            em8.YSpeedMax = float.Parse("0");
            em8.AlwaysFaceRight = bool.Parse("False");
            em8.IsLightSource = bool.Parse("False");
            e.Counters.Add("modehorzanchorspawncount", 0);
            e.Modes.Add(em8);
            #endregion

            #region Mode - HorzAnchorHold
            // HorzAnchorHold keeps the spawn-frame animation with no motion and no spawn, then
            // moves to HorzAnchorMove after 800.
            EnemyMode em9 = new EnemyMode();
            em9.ActAsCollisionTile = bool.Parse("False");
            em9.AfterXMilliseconds = @"HorzAnchorMove";
            // 800 is the hold before the lunge. HorzAnchorMove also uses 800 for its own timer.
            em9.AfterXMillisecondsValue = Int32.Parse("800");
            em9.AlwaysFaceLeft = bool.Parse("False");
            em9.AlwaysFaceRad = bool.Parse("False");
            em9.AnimationName = "anchorHorzSpawnFrame";
            em9.HasGravity = bool.Parse("True");
            em9.ID = "HorzAnchorHold";
            em9.IgnoreWorldCollisions = bool.Parse("False");
            em9.JumpForce = float.Parse("0");
            em9.JumpInterval = Int32.Parse("0");
            em9.JumpTime = Int32.Parse("0");
            em9.LoopAnimation = bool.Parse("True");
            em9.MoveToDoneMode = "none";
            em9.MoveToMilliseconds = Int32.Parse("1000");
            em9.MoveToX = short.Parse("-1");
            em9.MoveToY = short.Parse("-1");
            em9.OnAnimationEnded = "none";
            em9.OnCollisionBottom = "none";
            em9.OnCollisionLeft = "none";
            em9.OnCollisionRight = "none";
            em9.OnCollisionTop = "none";
            em9.OnCondition = "none";
            em9.OnConditionCounter = "none";
            em9.OnConditionOperator = "none";
            em9.OnConditionValue = short.Parse("0");
            em9.OnDamaged = "none";
            em9.OnHitByRad = @"";
            em9.OnHitPointPercent = "none";
            em9.OnHitPointPercentValue = short.Parse("0");
            em9.OnHitRad = "none";
            em9.OnXPixelsAwayRad = "none";
            em9.OnXPixelsAwayRadBack = bool.Parse("True");
            em9.OnXPixelsAwayRadFront = bool.Parse("True");
            em9.OnXPixelsAwayRadValue = Int32.Parse("0");
            em9.OnXPixelsFromRad = "none";
            em9.OnXPixelsFromRadBack = bool.Parse("True");
            em9.OnXPixelsFromRadFront = bool.Parse("True");
            em9.OnXPixelsFromRadValue = Int32.Parse("0");
            em9.OnYPixelsAwayRad = "none";
            em9.OnYPixelsAwayRadAbove = bool.Parse("True");
            em9.OnYPixelsAwayRadBelow = bool.Parse("True");
            em9.OnYPixelsAwayRadValue = Int32.Parse("0");
            em9.OnYPixelsFromRad = "none";
            em9.OnYPixelsFromRadAbove = bool.Parse("True");
            em9.OnYPixelsFromRadBelow = bool.Parse("True");
            em9.OnYPixelsFromRadValue = Int32.Parse("0");
            em9.SpawnAfterXMilliseconds = @"none";
            em9.SpawnAfterXMillisecondsDirection = @"none";
            em9.SpawnAfterXMillisecondsOffsetX = short.Parse("0");
            em9.SpawnAfterXMillisecondsOffsetY = short.Parse("0");
            em9.SpawnAfterXMillisecondsSound = @"none";
            em9.SpawnAfterXMillisecondsValue = short.Parse("1000");
            em9.SpawnAfterXMillisecondsX = short.Parse("-1");
            em9.SpawnAfterXMillisecondsY = short.Parse("-1");
            em9.TurnAwayFromRad = bool.Parse("False");
            em9.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true); ;
            em9.XFollowRad = bool.Parse("False");
            em9.XReverseAtEdge = bool.Parse("False");
            em9.XReverseAtScreenEdge = bool.Parse("False");
            em9.XReverseOnCollision = bool.Parse("False");
            em9.XReverseOnDamage = bool.Parse("False");
            em9.XReverseOnHitRad = bool.Parse("False");
            em9.XSinPeriod = float.Parse("0");
            em9.XSinRadius = float.Parse("0");
            em9.XSpeed = float.Parse("0");
            em9.XSpeedMax = float.Parse("0");
            em9.YFollowRad = bool.Parse("False");
            em9.YReverseAtEdge = bool.Parse("False");
            em9.YReverseAtScreenEdge = bool.Parse("False");
            em9.YReverseOnCollision = bool.Parse("False");
            em9.YReverseOnDamage = bool.Parse("False");
            em9.YReverseOnHitRad = bool.Parse("False");
            em9.YSinPeriod = float.Parse("0");
            em9.YSinRadius = float.Parse("0");
            em9.YSpeed = float.Parse("0");
            em9.YSpeedMax = float.Parse("0");
            em9.AlwaysFaceRight = bool.Parse("False");
            em9.IsLightSource = bool.Parse("False");
            e.Counters.Add("modehorzanchorholdcount", 0);
            e.Modes.Add(em9);
            #endregion

            #region Mode - HorzAnchorMove
            // HorzAnchorMove plays lungeNoAnchor with horizontal speed 500 capped at 20. It leaves
            // to OverheadSwing either after 800 ms or through the OnXPixelsFromRad check at 20
            // with both sides enabled.
            EnemyMode em10 = new EnemyMode();
            em10.ActAsCollisionTile = bool.Parse("False");
            // Both exits name OverheadSwing. Whichever fires first changes only when the swing
            // starts, not which mode follows.
            em10.AfterXMilliseconds = @"OverheadSwing";
            em10.AfterXMillisecondsValue = Int32.Parse("800");
            em10.AlwaysFaceLeft = bool.Parse("False");
            em10.AlwaysFaceRad = bool.Parse("False");
            em10.AnimationName = "lungeNoAnchor";
            em10.HasGravity = bool.Parse("True");
            em10.ID = "HorzAnchorMove";
            em10.IgnoreWorldCollisions = bool.Parse("False");
            em10.JumpForce = float.Parse("0");
            em10.JumpInterval = Int32.Parse("0");
            em10.JumpTime = Int32.Parse("0");
            em10.LoopAnimation = bool.Parse("True");
            em10.MoveToDoneMode = "none";
            em10.MoveToMilliseconds = Int32.Parse("1000");
            em10.MoveToX = short.Parse("-1");
            em10.MoveToY = short.Parse("-1");
            em10.OnAnimationEnded = "none";
            em10.OnCollisionBottom = "none";
            em10.OnCollisionLeft = "none";
            em10.OnCollisionRight = "none";
            em10.OnCollisionTop = "none";
            em10.OnCondition = "none";
            em10.OnConditionCounter = "none";
            em10.OnConditionOperator = "none";
            em10.OnConditionValue = short.Parse("0");
            em10.OnDamaged = "none";
            em10.OnHitByRad = @"";
            em10.OnHitPointPercent = "none";
            em10.OnHitPointPercentValue = short.Parse("0");
            em10.OnHitRad = "none";
            em10.OnXPixelsAwayRad = "none";
            em10.OnXPixelsAwayRadBack = bool.Parse("True");
            em10.OnXPixelsAwayRadFront = bool.Parse("True");
            em10.OnXPixelsAwayRadValue = Int32.Parse("0");
            // This is the smallest trigger distance in the boss, 20, and the only distance trigger
            // with both Back and Front enabled.
            em10.OnXPixelsFromRad = "OverheadSwing";
            em10.OnXPixelsFromRadBack = bool.Parse("True");
            em10.OnXPixelsFromRadFront = bool.Parse("True");
            em10.OnXPixelsFromRadValue = Int32.Parse("20");
            em10.OnYPixelsAwayRad = "none";
            em10.OnYPixelsAwayRadAbove = bool.Parse("True");
            em10.OnYPixelsAwayRadBelow = bool.Parse("True");
            em10.OnYPixelsAwayRadValue = Int32.Parse("0");
            em10.OnYPixelsFromRad = "none";
            em10.OnYPixelsFromRadAbove = bool.Parse("True");
            em10.OnYPixelsFromRadBelow = bool.Parse("True");
            em10.OnYPixelsFromRadValue = Int32.Parse("0");
            em10.SpawnAfterXMilliseconds = @"none";
            em10.SpawnAfterXMillisecondsDirection = @"none";
            em10.SpawnAfterXMillisecondsOffsetX = short.Parse("0");
            em10.SpawnAfterXMillisecondsOffsetY = short.Parse("0");
            em10.SpawnAfterXMillisecondsSound = @"none";
            em10.SpawnAfterXMillisecondsValue = short.Parse("1000");
            em10.SpawnAfterXMillisecondsX = short.Parse("-1");
            em10.SpawnAfterXMillisecondsY = short.Parse("-1");
            em10.TurnAwayFromRad = bool.Parse("False");
            em10.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true); ;
            em10.XFollowRad = bool.Parse("False");
            em10.XReverseAtEdge = bool.Parse("False");
            em10.XReverseAtScreenEdge = bool.Parse("False");
            em10.XReverseOnCollision = bool.Parse("False");
            em10.XReverseOnDamage = bool.Parse("False");
            em10.XReverseOnHitRad = bool.Parse("False");
            em10.XSinPeriod = float.Parse("0");
            em10.XSinRadius = float.Parse("0");
            // 500 with a cap of 20 gives this lunge the highest cap among the moving modes; Hop,
            // DiagAnchorFall and thrustEnd use 4, 3 and 6.
            em10.XSpeed = float.Parse("500");
            em10.XSpeedMax = float.Parse("20");
            em10.YFollowRad = bool.Parse("False");
            em10.YReverseAtEdge = bool.Parse("False");
            em10.YReverseAtScreenEdge = bool.Parse("False");
            em10.YReverseOnCollision = bool.Parse("False");
            em10.YReverseOnDamage = bool.Parse("False");
            em10.YReverseOnHitRad = bool.Parse("False");
            em10.YSinPeriod = float.Parse("0");
            em10.YSinRadius = float.Parse("0");
            em10.YSpeed = float.Parse("0");
            em10.YSpeedMax = float.Parse("0");
            em10.AlwaysFaceRight = bool.Parse("False");
            em10.IsLightSource = bool.Parse("False");
            e.Counters.Add("modehorzanchormovecount", 0);
            e.Modes.Add(em10);
            #endregion

            #region Mode - OverheadSwing
            // OverheadSwing plays upswing once, is invulnerablewithricochet, spawns enemies:3000
            // at offset 0, -80 with value 160, and goes to JumpForDiagAnchor when the animation
            // ends. That moves from the horizontal-anchor half of the loop to the diagonal half.
            EnemyMode em11 = new EnemyMode();
            em11.ActAsCollisionTile = bool.Parse("False");
            em11.AfterXMilliseconds = @"none";
            em11.AfterXMillisecondsValue = Int32.Parse("1000");
            em11.AlwaysFaceLeft = bool.Parse("False");
            em11.AlwaysFaceRad = bool.Parse("False");
            em11.AnimationName = "upswing";
            em11.HasGravity = bool.Parse("True");
            em11.ID = "OverheadSwing";
            em11.IgnoreWorldCollisions = bool.Parse("False");
            em11.JumpForce = float.Parse("0");
            em11.JumpInterval = Int32.Parse("0");
            em11.JumpTime = Int32.Parse("0");
            em11.LoopAnimation = bool.Parse("False");
            em11.MoveToDoneMode = "none";
            em11.MoveToMilliseconds = Int32.Parse("1000");
            em11.MoveToX = short.Parse("-1");
            em11.MoveToY = short.Parse("-1");
            // The animation end is OverheadSwing's only exit, because its timer and every other
            // trigger name none.
            em11.OnAnimationEnded = "JumpForDiagAnchor";
            em11.OnCollisionBottom = "none";
            em11.OnCollisionLeft = "none";
            em11.OnCollisionRight = "none";
            em11.OnCollisionTop = "none";
            em11.OnCondition = "none";
            em11.OnConditionCounter = "none";
            em11.OnConditionOperator = "none";
            em11.OnConditionValue = short.Parse("0");
            em11.OnDamaged = "none";
            em11.OnHitByRad = @"";
            em11.OnHitPointPercent = "none";
            em11.OnHitPointPercentValue = short.Parse("0");
            em11.OnHitRad = "none";
            em11.OnXPixelsAwayRad = "none";
            em11.OnXPixelsAwayRadBack = bool.Parse("True");
            em11.OnXPixelsAwayRadFront = bool.Parse("True");
            em11.OnXPixelsAwayRadValue = Int32.Parse("0");
            em11.OnXPixelsFromRad = "none";
            em11.OnXPixelsFromRadBack = bool.Parse("True");
            em11.OnXPixelsFromRadFront = bool.Parse("True");
            em11.OnXPixelsFromRadValue = Int32.Parse("0");
            em11.OnYPixelsAwayRad = "none";
            em11.OnYPixelsAwayRadAbove = bool.Parse("True");
            em11.OnYPixelsAwayRadBelow = bool.Parse("True");
            em11.OnYPixelsAwayRadValue = Int32.Parse("0");
            em11.OnYPixelsFromRad = "none";
            em11.OnYPixelsFromRadAbove = bool.Parse("True");
            em11.OnYPixelsFromRadBelow = bool.Parse("True");
            em11.OnYPixelsFromRadValue = Int32.Parse("0");
            // This is the only enemies:3000 spawn, and the only spawn with a zero X offset, so its
            // placement does not depend on which way the boss faces.
            em11.SpawnAfterXMilliseconds = @"enemies:3000";
            em11.SpawnAfterXMillisecondsDirection = @"same";
            em11.SpawnAfterXMillisecondsOffsetX = short.Parse("0");
            em11.SpawnAfterXMillisecondsOffsetY = short.Parse("-80");
            em11.SpawnAfterXMillisecondsSound = @"None";
            em11.SpawnAfterXMillisecondsValue = short.Parse("160");
            em11.SpawnAfterXMillisecondsX = short.Parse("-1");
            em11.SpawnAfterXMillisecondsY = short.Parse("-1");
            em11.TurnAwayFromRad = bool.Parse("False");
            em11.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true); ;
            em11.XFollowRad = bool.Parse("False");
            em11.XReverseAtEdge = bool.Parse("False");
            em11.XReverseAtScreenEdge = bool.Parse("False");
            em11.XReverseOnCollision = bool.Parse("False");
            em11.XReverseOnDamage = bool.Parse("False");
            em11.XReverseOnHitRad = bool.Parse("False");
            em11.XSinPeriod = float.Parse("0");
            em11.XSinRadius = float.Parse("0");
            em11.XSpeed = float.Parse("0");
            em11.XSpeedMax = float.Parse("0");
            em11.YFollowRad = bool.Parse("False");
            em11.YReverseAtEdge = bool.Parse("False");
            em11.YReverseAtScreenEdge = bool.Parse("False");
            em11.YReverseOnCollision = bool.Parse("False");
            em11.YReverseOnDamage = bool.Parse("False");
            em11.YReverseOnHitRad = bool.Parse("False");
            em11.YSinPeriod = float.Parse("0");
            em11.YSinRadius = float.Parse("0");
            em11.YSpeed = float.Parse("0");
            em11.YSpeedMax = float.Parse("0");
            em11.AlwaysFaceRight = bool.Parse("False");
            em11.IsLightSource = bool.Parse("False");
            e.Counters.Add("modeoverheadswingcount", 0);
            e.Modes.Add(em11);
            #endregion

            #region Mode - JumpForDiagAnchor
            // JumpForDiagAnchor faces Rad, jumps with force 220 at interval 7 with XSpeed 6000,
            // and after 15 ms moves to JumpForDiagAnchorHold. It follows the same setup-then-hold
            // shape as HopToSide_HorzPrep.
            EnemyMode em12 = new EnemyMode();
            em12.ActAsCollisionTile = bool.Parse("False");
            em12.AfterXMilliseconds = @"JumpForDiagAnchorHold";
            em12.AfterXMillisecondsValue = Int32.Parse("15");
            em12.AlwaysFaceLeft = bool.Parse("False");
            em12.AlwaysFaceRad = bool.Parse("True");
            em12.AnimationName = "jump";
            em12.HasGravity = bool.Parse("True");
            em12.ID = "JumpForDiagAnchor";
            em12.IgnoreWorldCollisions = bool.Parse("False");
            // Force 220 is slightly below HopToSide_HorzPrep's 250, and the interval of 7 is
            // shorter than that mode's 20.
            em12.JumpForce = float.Parse("220");
            em12.JumpInterval = Int32.Parse("7");
            em12.JumpTime = Int32.Parse("0");
            em12.LoopAnimation = bool.Parse("True");
            em12.MoveToDoneMode = "none";
            em12.MoveToMilliseconds = Int32.Parse("1000");
            em12.MoveToX = short.Parse("-1");
            em12.MoveToY = short.Parse("-1");
            em12.OnAnimationEnded = "none";
            em12.OnCollisionBottom = "none";
            em12.OnCollisionLeft = "none";
            em12.OnCollisionRight = "none";
            em12.OnCollisionTop = "none";
            em12.OnCondition = "none";
            em12.OnConditionCounter = "none";
            em12.OnConditionOperator = "none";
            em12.OnConditionValue = short.Parse("0");
            em12.OnDamaged = "none";
            em12.OnHitByRad = @"";
            em12.OnHitPointPercent = "none";
            em12.OnHitPointPercentValue = short.Parse("0");
            em12.OnHitRad = "none";
            em12.OnXPixelsAwayRad = "none";
            em12.OnXPixelsAwayRadBack = bool.Parse("True");
            em12.OnXPixelsAwayRadFront = bool.Parse("True");
            em12.OnXPixelsAwayRadValue = Int32.Parse("0");
            em12.OnXPixelsFromRad = "none";
            em12.OnXPixelsFromRadBack = bool.Parse("True");
            em12.OnXPixelsFromRadFront = bool.Parse("True");
            em12.OnXPixelsFromRadValue = Int32.Parse("0");
            em12.OnYPixelsAwayRad = "none";
            em12.OnYPixelsAwayRadAbove = bool.Parse("True");
            em12.OnYPixelsAwayRadBelow = bool.Parse("True");
            em12.OnYPixelsAwayRadValue = Int32.Parse("0");
            em12.OnYPixelsFromRad = "none";
            em12.OnYPixelsFromRadAbove = bool.Parse("True");
            em12.OnYPixelsFromRadBelow = bool.Parse("True");
            em12.OnYPixelsFromRadValue = Int32.Parse("0");
            em12.SpawnAfterXMilliseconds = @"none";
            em12.SpawnAfterXMillisecondsDirection = @"none";
            em12.SpawnAfterXMillisecondsOffsetX = short.Parse("0");
            em12.SpawnAfterXMillisecondsOffsetY = short.Parse("0");
            em12.SpawnAfterXMillisecondsSound = @"none";
            em12.SpawnAfterXMillisecondsValue = short.Parse("1000");
            em12.SpawnAfterXMillisecondsX = short.Parse("-1");
            em12.SpawnAfterXMillisecondsY = short.Parse("-1");
            em12.TurnAwayFromRad = bool.Parse("False");
            em12.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true); ;
            em12.XFollowRad = bool.Parse("False");
            em12.XReverseAtEdge = bool.Parse("False");
            em12.XReverseAtScreenEdge = bool.Parse("False");
            em12.XReverseOnCollision = bool.Parse("False");
            em12.XReverseOnDamage = bool.Parse("False");
            em12.XReverseOnHitRad = bool.Parse("False");
            em12.XSinPeriod = float.Parse("0");
            em12.XSinRadius = float.Parse("0");
            // Same 6000 speed with a cap of 0 as HopToSide_HorzPrep.
            em12.XSpeed = float.Parse("6000");
            em12.XSpeedMax = float.Parse("0");
            em12.YFollowRad = bool.Parse("False");
            em12.YReverseAtEdge = bool.Parse("False");
            em12.YReverseAtScreenEdge = bool.Parse("False");
            em12.YReverseOnCollision = bool.Parse("False");
            em12.YReverseOnDamage = bool.Parse("False");
            em12.YReverseOnHitRad = bool.Parse("False");
            em12.YSinPeriod = float.Parse("0");
            em12.YSinRadius = float.Parse("0");
            em12.YSpeed = float.Parse("0");
            em12.YSpeedMax = float.Parse("0");
            em12.AlwaysFaceRight = bool.Parse("False");
            em12.IsLightSource = bool.Parse("False");
            e.Counters.Add("modejumpfordiaganchorcount", 0);
            e.Modes.Add(em12);
            #endregion

            #region Mode - DiagAnchor
            // DiagAnchor faces Rad, plays anchorSwing once, and goes to DiagAnchorSpawn when the
            // animation ends. A front-only distance check at 250 can send it to Thrust instead.
            EnemyMode em13 = new EnemyMode();
            em13.ActAsCollisionTile = bool.Parse("False");
            em13.AfterXMilliseconds = @"none";
            em13.AfterXMillisecondsValue = Int32.Parse("1000");
            em13.AlwaysFaceLeft = bool.Parse("False");
            em13.AlwaysFaceRad = bool.Parse("True");
            em13.AnimationName = "anchorSwing";
            em13.HasGravity = bool.Parse("True");
            em13.ID = "DiagAnchor";
            em13.IgnoreWorldCollisions = bool.Parse("False");
            em13.JumpForce = float.Parse("0");
            em13.JumpInterval = Int32.Parse("0");
            em13.JumpTime = Int32.Parse("0");
            em13.LoopAnimation = bool.Parse("False");
            em13.MoveToDoneMode = "none";
            em13.MoveToMilliseconds = Int32.Parse("1000");
            em13.MoveToX = short.Parse("-1");
            em13.MoveToY = short.Parse("-1");
            // The anchor spawn follows the end of the swing animation, the same ordering
            // HorzAnchorStart uses for the horizontal anchor.
            em13.OnAnimationEnded = "DiagAnchorSpawn";
            em13.OnCollisionBottom = "none";
            em13.OnCollisionLeft = "none";
            em13.OnCollisionRight = "none";
            em13.OnCollisionTop = "none";
            em13.OnCondition = "none";
            em13.OnConditionCounter = "none";
            em13.OnConditionOperator = "none";
            em13.OnConditionValue = short.Parse("0");
            em13.OnDamaged = "none";
            em13.OnHitByRad = @"";
            em13.OnHitPointPercent = "none";
            em13.OnHitPointPercentValue = short.Parse("0");
            em13.OnHitRad = "none";
            em13.OnXPixelsAwayRad = "none";
            em13.OnXPixelsAwayRadBack = bool.Parse("True");
            em13.OnXPixelsAwayRadFront = bool.Parse("True");
            em13.OnXPixelsAwayRadValue = Int32.Parse("0");
            // Front only at 250 here, compared with Block's front-only check at 350 for the same
            // Thrust target.
            em13.OnXPixelsFromRad = "Thrust";
            em13.OnXPixelsFromRadBack = bool.Parse("False");
            em13.OnXPixelsFromRadFront = bool.Parse("True");
            em13.OnXPixelsFromRadValue = Int32.Parse("250");
            em13.OnYPixelsAwayRad = "none";
            em13.OnYPixelsAwayRadAbove = bool.Parse("True");
            em13.OnYPixelsAwayRadBelow = bool.Parse("True");
            em13.OnYPixelsAwayRadValue = Int32.Parse("0");
            em13.OnYPixelsFromRad = "none";
            em13.OnYPixelsFromRadAbove = bool.Parse("True");
            em13.OnYPixelsFromRadBelow = bool.Parse("True");
            em13.OnYPixelsFromRadValue = Int32.Parse("0");
            em13.SpawnAfterXMilliseconds = @"none";
            em13.SpawnAfterXMillisecondsDirection = @"none";
            em13.SpawnAfterXMillisecondsOffsetX = short.Parse("0");
            em13.SpawnAfterXMillisecondsOffsetY = short.Parse("0");
            em13.SpawnAfterXMillisecondsSound = @"none";
            em13.SpawnAfterXMillisecondsValue = short.Parse("1000");
            em13.SpawnAfterXMillisecondsX = short.Parse("-1");
            em13.SpawnAfterXMillisecondsY = short.Parse("-1");
            em13.TurnAwayFromRad = bool.Parse("False");
            em13.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true); ;
            em13.XFollowRad = bool.Parse("False");
            em13.XReverseAtEdge = bool.Parse("False");
            em13.XReverseAtScreenEdge = bool.Parse("False");
            em13.XReverseOnCollision = bool.Parse("False");
            em13.XReverseOnDamage = bool.Parse("False");
            em13.XReverseOnHitRad = bool.Parse("False");
            em13.XSinPeriod = float.Parse("0");
            em13.XSinRadius = float.Parse("0");
            em13.XSpeed = float.Parse("0");
            em13.XSpeedMax = float.Parse("0");
            em13.YFollowRad = bool.Parse("False");
            em13.YReverseAtEdge = bool.Parse("False");
            em13.YReverseAtScreenEdge = bool.Parse("False");
            em13.YReverseOnCollision = bool.Parse("False");
            em13.YReverseOnDamage = bool.Parse("False");
            em13.YReverseOnHitRad = bool.Parse("False");
            em13.YSinPeriod = float.Parse("0");
            em13.YSinRadius = float.Parse("0");
            em13.YSpeed = float.Parse("0");
            em13.YSpeedMax = float.Parse("0");
            em13.AlwaysFaceRight = bool.Parse("False");
            em13.IsLightSource = bool.Parse("False");
            e.Counters.Add("modediaganchorcount", 0);
            e.Modes.Add(em13);
            #endregion

            #region Mode - DiagAnchorSpawn
            // DiagAnchorSpawn spawns enemies:1040 at offset 120, -120 with value 35, then switches
            // to DiagAnchorHold after 50. It is the diagonal counterpart of HorzAnchorSpawn.
            EnemyMode em14 = new EnemyMode();
            em14.ActAsCollisionTile = bool.Parse("False");
            em14.AfterXMilliseconds = @"DiagAnchorHold";
            em14.AfterXMillisecondsValue = Int32.Parse("50");
            em14.AlwaysFaceLeft = bool.Parse("False");
            em14.AlwaysFaceRad = bool.Parse("False");
            em14.AnimationName = "diagonalThrowSpawnFrame";
            em14.HasGravity = bool.Parse("True");
            em14.ID = "DiagAnchorSpawn";
            em14.IgnoreWorldCollisions = bool.Parse("False");
            em14.JumpForce = float.Parse("0");
            em14.JumpInterval = Int32.Parse("0");
            em14.JumpTime = Int32.Parse("0");
            em14.LoopAnimation = bool.Parse("True");
            em14.MoveToDoneMode = "none";
            em14.MoveToMilliseconds = Int32.Parse("1000");
            em14.MoveToX = short.Parse("-1");
            em14.MoveToY = short.Parse("-1");
            em14.OnAnimationEnded = "none";
            em14.OnCollisionBottom = "none";
            em14.OnCollisionLeft = "none";
            em14.OnCollisionRight = "none";
            em14.OnCollisionTop = "none";
            em14.OnCondition = "none";
            em14.OnConditionCounter = "none";
            em14.OnConditionOperator = "none";
            em14.OnConditionValue = short.Parse("0");
            em14.OnDamaged = "none";
            em14.OnHitByRad = @"";
            em14.OnHitPointPercent = "none";
            em14.OnHitPointPercentValue = short.Parse("0");
            em14.OnHitRad = "none";
            em14.OnXPixelsAwayRad = "none";
            em14.OnXPixelsAwayRadBack = bool.Parse("True");
            em14.OnXPixelsAwayRadFront = bool.Parse("True");
            em14.OnXPixelsAwayRadValue = Int32.Parse("0");
            em14.OnXPixelsFromRad = "none";
            em14.OnXPixelsFromRadBack = bool.Parse("True");
            em14.OnXPixelsFromRadFront = bool.Parse("True");
            em14.OnXPixelsFromRadValue = Int32.Parse("0");
            em14.OnYPixelsAwayRad = "none";
            em14.OnYPixelsAwayRadAbove = bool.Parse("True");
            em14.OnYPixelsAwayRadBelow = bool.Parse("True");
            em14.OnYPixelsAwayRadValue = Int32.Parse("0");
            em14.OnYPixelsFromRad = "none";
            em14.OnYPixelsFromRadAbove = bool.Parse("True");
            em14.OnYPixelsFromRadBelow = bool.Parse("True");
            em14.OnYPixelsFromRadValue = Int32.Parse("0");
            // The X and Y offsets have equal magnitude, 120 each, in contrast to the horizontal
            // spawn's 160 and -12.
            em14.SpawnAfterXMilliseconds = @"enemies:1040";
            em14.SpawnAfterXMillisecondsDirection = @"same";
            em14.SpawnAfterXMillisecondsOffsetX = short.Parse("120");
            em14.SpawnAfterXMillisecondsOffsetY = short.Parse("-120");
            em14.SpawnAfterXMillisecondsSound = @"None";
            // Same 35 against a 50 switch timer as HorzAnchorSpawn.
            em14.SpawnAfterXMillisecondsValue = short.Parse("35");
            em14.SpawnAfterXMillisecondsX = short.Parse("-1");
            em14.SpawnAfterXMillisecondsY = short.Parse("-1");
            em14.TurnAwayFromRad = bool.Parse("False");
            em14.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true); ;
            em14.XFollowRad = bool.Parse("False");
            em14.XReverseAtEdge = bool.Parse("False");
            em14.XReverseAtScreenEdge = bool.Parse("False");
            em14.XReverseOnCollision = bool.Parse("False");
            em14.XReverseOnDamage = bool.Parse("False");
            em14.XReverseOnHitRad = bool.Parse("False");
            em14.XSinPeriod = float.Parse("0");
            em14.XSinRadius = float.Parse("0");
            em14.XSpeed = float.Parse("0");
            em14.XSpeedMax = float.Parse("0");
            em14.YFollowRad = bool.Parse("False");
            em14.YReverseAtEdge = bool.Parse("False");
            em14.YReverseAtScreenEdge = bool.Parse("False");
            em14.YReverseOnCollision = bool.Parse("False");
            em14.YReverseOnDamage = bool.Parse("False");
            em14.YReverseOnHitRad = bool.Parse("False");
            em14.YSinPeriod = float.Parse("0");
            em14.YSinRadius = float.Parse("0");
            em14.YSpeed = float.Parse("0");
            em14.YSpeedMax = float.Parse("0");
            em14.AlwaysFaceRight = bool.Parse("False");
            em14.IsLightSource = bool.Parse("False");
            e.Counters.Add("modediaganchorspawncount", 0);
            e.Modes.Add(em14);
            #endregion

            #region Mode - DiagAnchorHold
            // DiagAnchorHold plays swing once with no motion, then moves to DiagAnchorMove after
            // 204.
            EnemyMode em15 = new EnemyMode();
            em15.ActAsCollisionTile = bool.Parse("False");
            em15.AfterXMilliseconds = @"DiagAnchorMove";
            // 204 is much shorter than the 800 hold in HorzAnchorHold. DiagAnchorMove then reuses
            // the same swing animation.
            em15.AfterXMillisecondsValue = Int32.Parse("204");
            em15.AlwaysFaceLeft = bool.Parse("False");
            em15.AlwaysFaceRad = bool.Parse("False");
            em15.AnimationName = "swing";
            em15.HasGravity = bool.Parse("True");
            em15.ID = "DiagAnchorHold";
            em15.IgnoreWorldCollisions = bool.Parse("False");
            em15.JumpForce = float.Parse("0");
            em15.JumpInterval = Int32.Parse("0");
            em15.JumpTime = Int32.Parse("0");
            em15.LoopAnimation = bool.Parse("False");
            em15.MoveToDoneMode = "none";
            em15.MoveToMilliseconds = Int32.Parse("1000");
            em15.MoveToX = short.Parse("-1");
            em15.MoveToY = short.Parse("-1");
            em15.OnAnimationEnded = "none";
            em15.OnCollisionBottom = "none";
            em15.OnCollisionLeft = "none";
            em15.OnCollisionRight = "none";
            em15.OnCollisionTop = "none";
            em15.OnCondition = "none";
            em15.OnConditionCounter = "none";
            em15.OnConditionOperator = "none";
            em15.OnConditionValue = short.Parse("0");
            em15.OnDamaged = "none";
            em15.OnHitByRad = @"";
            em15.OnHitPointPercent = "none";
            em15.OnHitPointPercentValue = short.Parse("0");
            em15.OnHitRad = "none";
            em15.OnXPixelsAwayRad = "none";
            em15.OnXPixelsAwayRadBack = bool.Parse("True");
            em15.OnXPixelsAwayRadFront = bool.Parse("True");
            em15.OnXPixelsAwayRadValue = Int32.Parse("0");
            em15.OnXPixelsFromRad = "none";
            em15.OnXPixelsFromRadBack = bool.Parse("True");
            em15.OnXPixelsFromRadFront = bool.Parse("True");
            em15.OnXPixelsFromRadValue = Int32.Parse("0");
            em15.OnYPixelsAwayRad = "none";
            em15.OnYPixelsAwayRadAbove = bool.Parse("True");
            em15.OnYPixelsAwayRadBelow = bool.Parse("True");
            em15.OnYPixelsAwayRadValue = Int32.Parse("0");
            em15.OnYPixelsFromRad = "none";
            em15.OnYPixelsFromRadAbove = bool.Parse("True");
            em15.OnYPixelsFromRadBelow = bool.Parse("True");
            em15.OnYPixelsFromRadValue = Int32.Parse("0");
            em15.SpawnAfterXMilliseconds = @"none";
            em15.SpawnAfterXMillisecondsDirection = @"none";
            em15.SpawnAfterXMillisecondsOffsetX = short.Parse("0");
            em15.SpawnAfterXMillisecondsOffsetY = short.Parse("0");
            em15.SpawnAfterXMillisecondsSound = @"none";
            em15.SpawnAfterXMillisecondsValue = short.Parse("1000");
            em15.SpawnAfterXMillisecondsX = short.Parse("-1");
            em15.SpawnAfterXMillisecondsY = short.Parse("-1");
            em15.TurnAwayFromRad = bool.Parse("False");
            em15.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true); ;
            em15.XFollowRad = bool.Parse("False");
            em15.XReverseAtEdge = bool.Parse("False");
            em15.XReverseAtScreenEdge = bool.Parse("False");
            em15.XReverseOnCollision = bool.Parse("False");
            em15.XReverseOnDamage = bool.Parse("False");
            em15.XReverseOnHitRad = bool.Parse("False");
            em15.XSinPeriod = float.Parse("0");
            em15.XSinRadius = float.Parse("0");
            em15.XSpeed = float.Parse("0");
            em15.XSpeedMax = float.Parse("0");
            em15.YFollowRad = bool.Parse("False");
            em15.YReverseAtEdge = bool.Parse("False");
            em15.YReverseAtScreenEdge = bool.Parse("False");
            em15.YReverseOnCollision = bool.Parse("False");
            em15.YReverseOnDamage = bool.Parse("False");
            em15.YReverseOnHitRad = bool.Parse("False");
            em15.YSinPeriod = float.Parse("0");
            em15.YSinRadius = float.Parse("0");
            em15.YSpeed = float.Parse("0");
            em15.YSpeedMax = float.Parse("0");
            em15.AlwaysFaceRight = bool.Parse("False");
            em15.IsLightSource = bool.Parse("False");
            e.Counters.Add("modediaganchorholdcount", 0);
            e.Modes.Add(em15);
            #endregion

            #region Mode - DiagAnchorMove
            // DiagAnchorMove is the only mode with gravity off and the only one with a vertical
            // speed. It moves with XSpeed 20 and YSpeed -14, and ends in DiagAnchorFall either
            // after 800 ms or on a top collision.
            EnemyMode em16 = new EnemyMode();
            em16.ActAsCollisionTile = bool.Parse("False");
            em16.AfterXMilliseconds = @"DiagAnchorFall";
            em16.AfterXMillisecondsValue = Int32.Parse("800");
            em16.AlwaysFaceLeft = bool.Parse("False");
            em16.AlwaysFaceRad = bool.Parse("False");
            em16.AnimationName = "swing";
            // With gravity off, the vertical speed is the only vertical value this mode sets.
            // Turning gravity back on here would put gravity together with that upward-signed
            // speed.
            em16.HasGravity = bool.Parse("False");
            em16.ID = "DiagAnchorMove";
            em16.IgnoreWorldCollisions = bool.Parse("False");
            em16.JumpForce = float.Parse("0");
            em16.JumpInterval = Int32.Parse("0");
            em16.JumpTime = Int32.Parse("0");
            em16.LoopAnimation = bool.Parse("False");
            em16.MoveToDoneMode = "none";
            em16.MoveToMilliseconds = Int32.Parse("1000");
            em16.MoveToX = short.Parse("-1");
            em16.MoveToY = short.Parse("-1");
            em16.OnAnimationEnded = "none";
            em16.OnCollisionBottom = "none";
            em16.OnCollisionLeft = "none";
            em16.OnCollisionRight = "none";
            // This is the only top-collision trigger in the boss. Both exits name DiagAnchorFall,
            // so hitting the ceiling only shortens the 800 ms wait.
            em16.OnCollisionTop = "DiagAnchorFall";
            em16.OnCondition = "none";
            em16.OnConditionCounter = "none";
            em16.OnConditionOperator = "none";
            em16.OnConditionValue = short.Parse("0");
            em16.OnDamaged = "none";
            em16.OnHitByRad = @"";
            em16.OnHitPointPercent = "none";
            em16.OnHitPointPercentValue = short.Parse("0");
            em16.OnHitRad = "none";
            em16.OnXPixelsAwayRad = "none";
            em16.OnXPixelsAwayRadBack = bool.Parse("True");
            em16.OnXPixelsAwayRadFront = bool.Parse("True");
            em16.OnXPixelsAwayRadValue = Int32.Parse("0");
            em16.OnXPixelsFromRad = "none";
            em16.OnXPixelsFromRadBack = bool.Parse("True");
            em16.OnXPixelsFromRadFront = bool.Parse("True");
            em16.OnXPixelsFromRadValue = Int32.Parse("0");
            em16.OnYPixelsAwayRad = "none";
            em16.OnYPixelsAwayRadAbove = bool.Parse("True");
            em16.OnYPixelsAwayRadBelow = bool.Parse("True");
            em16.OnYPixelsAwayRadValue = Int32.Parse("0");
            em16.OnYPixelsFromRad = "none";
            em16.OnYPixelsFromRadAbove = bool.Parse("True");
            em16.OnYPixelsFromRadBelow = bool.Parse("True");
            em16.OnYPixelsFromRadValue = Int32.Parse("0");
            em16.SpawnAfterXMilliseconds = @"none";
            em16.SpawnAfterXMillisecondsDirection = @"none";
            em16.SpawnAfterXMillisecondsOffsetX = short.Parse("0");
            em16.SpawnAfterXMillisecondsOffsetY = short.Parse("0");
            em16.SpawnAfterXMillisecondsSound = @"none";
            em16.SpawnAfterXMillisecondsValue = short.Parse("1000");
            em16.SpawnAfterXMillisecondsX = short.Parse("-1");
            em16.SpawnAfterXMillisecondsY = short.Parse("-1");
            em16.TurnAwayFromRad = bool.Parse("False");
            em16.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true); ;
            em16.XFollowRad = bool.Parse("False");
            em16.XReverseAtEdge = bool.Parse("False");
            em16.XReverseAtScreenEdge = bool.Parse("False");
            em16.XReverseOnCollision = bool.Parse("False");
            em16.XReverseOnDamage = bool.Parse("False");
            em16.XReverseOnHitRad = bool.Parse("False");
            em16.XSinPeriod = float.Parse("0");
            em16.XSinRadius = float.Parse("0");
            // 20 with a cap of 0 is far below the 6000 used by the jump modes.
            em16.XSpeed = float.Parse("20");
            em16.XSpeedMax = float.Parse("0");
            em16.YFollowRad = bool.Parse("False");
            em16.YReverseAtEdge = bool.Parse("False");
            em16.YReverseAtScreenEdge = bool.Parse("False");
            em16.YReverseOnCollision = bool.Parse("False");
            em16.YReverseOnDamage = bool.Parse("False");
            em16.YReverseOnHitRad = bool.Parse("False");
            em16.YSinPeriod = float.Parse("0");
            em16.YSinRadius = float.Parse("0");
            // The only non-zero YSpeed in the method. Its negative sign matches the negative Y
            // offsets used by every spawn here.
            em16.YSpeed = float.Parse("-14");
            em16.YSpeedMax = float.Parse("0");
            em16.AlwaysFaceRight = bool.Parse("False");
            em16.IsLightSource = bool.Parse("False");
            e.Counters.Add("modediaganchormovecount", 0);
            e.Modes.Add(em16);
            #endregion

            #region Mode - DiagAnchorFall
            // DiagAnchorFall restores gravity, keeps the jump animation, moves with XSpeed 800
            // capped at 3, and goes to SpinSlash on landing or after 3000 ms.
            EnemyMode em17 = new EnemyMode();
            em17.ActAsCollisionTile = bool.Parse("False");
            em17.AfterXMilliseconds = @"SpinSlash";
            // The 3000 timer sends the boss to SpinSlash even if no floor collision is reported,
            // which gives this mode a second exit besides landing.
            em17.AfterXMillisecondsValue = Int32.Parse("3000");
            em17.AlwaysFaceLeft = bool.Parse("False");
            em17.AlwaysFaceRad = bool.Parse("False");
            em17.AnimationName = "jump";
            em17.HasGravity = bool.Parse("True");
            em17.ID = "DiagAnchorFall";
            em17.IgnoreWorldCollisions = bool.Parse("False");
            em17.JumpForce = float.Parse("0");
            em17.JumpInterval = Int32.Parse("0");
            em17.JumpTime = Int32.Parse("0");
            em17.LoopAnimation = bool.Parse("True");
            em17.MoveToDoneMode = "none";
            em17.MoveToMilliseconds = Int32.Parse("1000");
            em17.MoveToX = short.Parse("-1");
            em17.MoveToY = short.Parse("-1");
            em17.OnAnimationEnded = "none";
            // Landing and the timer name the same mode, so the spin attack always follows the
            // diagonal anchor sequence.
            em17.OnCollisionBottom = "SpinSlash";
            em17.OnCollisionLeft = "none";
            em17.OnCollisionRight = "none";
            em17.OnCollisionTop = "none";
            em17.OnCondition = "none";
            em17.OnConditionCounter = "none";
            em17.OnConditionOperator = "none";
            em17.OnConditionValue = short.Parse("0");
            em17.OnDamaged = "none";
            em17.OnHitByRad = @"";
            em17.OnHitPointPercent = "none";
            em17.OnHitPointPercentValue = short.Parse("0");
            em17.OnHitRad = "none";
            em17.OnXPixelsAwayRad = "none";
            em17.OnXPixelsAwayRadBack = bool.Parse("True");
            em17.OnXPixelsAwayRadFront = bool.Parse("True");
            em17.OnXPixelsAwayRadValue = Int32.Parse("0");
            em17.OnXPixelsFromRad = "none";
            em17.OnXPixelsFromRadBack = bool.Parse("True");
            em17.OnXPixelsFromRadFront = bool.Parse("True");
            em17.OnXPixelsFromRadValue = Int32.Parse("0");
            em17.OnYPixelsAwayRad = "none";
            em17.OnYPixelsAwayRadAbove = bool.Parse("True");
            em17.OnYPixelsAwayRadBelow = bool.Parse("True");
            em17.OnYPixelsAwayRadValue = Int32.Parse("0");
            em17.OnYPixelsFromRad = "none";
            em17.OnYPixelsFromRadAbove = bool.Parse("True");
            em17.OnYPixelsFromRadBelow = bool.Parse("True");
            em17.OnYPixelsFromRadValue = Int32.Parse("0");
            em17.SpawnAfterXMilliseconds = @"none";
            em17.SpawnAfterXMillisecondsDirection = @"none";
            em17.SpawnAfterXMillisecondsOffsetX = short.Parse("0");
            em17.SpawnAfterXMillisecondsOffsetY = short.Parse("0");
            em17.SpawnAfterXMillisecondsSound = @"none";
            em17.SpawnAfterXMillisecondsValue = short.Parse("1000");
            em17.SpawnAfterXMillisecondsX = short.Parse("-1");
            em17.SpawnAfterXMillisecondsY = short.Parse("-1");
            em17.TurnAwayFromRad = bool.Parse("False");
            em17.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true); ;
            em17.XFollowRad = bool.Parse("False");
            em17.XReverseAtEdge = bool.Parse("False");
            em17.XReverseAtScreenEdge = bool.Parse("False");
            em17.XReverseOnCollision = bool.Parse("False");
            em17.XReverseOnDamage = bool.Parse("False");
            em17.XReverseOnHitRad = bool.Parse("False");
            em17.XSinPeriod = float.Parse("0");
            em17.XSinRadius = float.Parse("0");
            // 800 with a cap of 3 is the lowest cap of the three large-speed modes; thrustEnd uses
            // 6 and Hop uses 4.
            em17.XSpeed = float.Parse("800");
            em17.XSpeedMax = float.Parse("3");
            em17.YFollowRad = bool.Parse("False");
            em17.YReverseAtEdge = bool.Parse("False");
            em17.YReverseAtScreenEdge = bool.Parse("False");
            em17.YReverseOnCollision = bool.Parse("False");
            em17.YReverseOnDamage = bool.Parse("False");
            em17.YReverseOnHitRad = bool.Parse("False");
            em17.YSinPeriod = float.Parse("0");
            em17.YSinRadius = float.Parse("0");
            em17.YSpeed = float.Parse("0");
            em17.YSpeedMax = float.Parse("0");
            em17.AlwaysFaceRight = bool.Parse("False");
            em17.IsLightSource = bool.Parse("False");
            e.Counters.Add("modediaganchorfallcount", 0);
            e.Modes.Add(em17);
            #endregion

            #region Mode - thrustEnd
            // thrustEnd is reached only from Thrust's animation end. It is
            // invulnerablewithricochet, moves with XSpeed 800 capped at 6, and returns to EnGarde
            // after 250 ms.
            EnemyMode em18 = new EnemyMode();
            em18.ActAsCollisionTile = bool.Parse("False");
            em18.AfterXMilliseconds = @"EnGarde";
            em18.AfterXMillisecondsValue = Int32.Parse("250");
            em18.AlwaysFaceLeft = bool.Parse("False");
            em18.AlwaysFaceRad = bool.Parse("False");
            // It reuses the thrust animation but with looping on, so the pose holds through the
            // 250 ms timer.
            em18.AnimationName = "thrust";
            em18.HasGravity = bool.Parse("True");
            em18.ID = "thrustEnd";
            em18.IgnoreWorldCollisions = bool.Parse("False");
            em18.JumpForce = float.Parse("0");
            em18.JumpInterval = Int32.Parse("0");
            em18.JumpTime = Int32.Parse("0");
            em18.LoopAnimation = bool.Parse("True");
            em18.MoveToDoneMode = "none";
            em18.MoveToMilliseconds = Int32.Parse("1000");
            em18.MoveToX = short.Parse("-1");
            em18.MoveToY = short.Parse("-1");
            em18.OnAnimationEnded = "none";
            em18.OnCollisionBottom = "none";
            em18.OnCollisionLeft = "none";
            em18.OnCollisionRight = "none";
            em18.OnCollisionTop = "none";
            em18.OnCondition = "none";
            em18.OnConditionCounter = "none";
            em18.OnConditionOperator = "none";
            em18.OnConditionValue = short.Parse("0");
            em18.OnDamaged = "none";
            em18.OnHitByRad = @"";
            em18.OnHitPointPercent = "none";
            em18.OnHitPointPercentValue = short.Parse("0");
            em18.OnHitRad = "none";
            em18.OnXPixelsAwayRad = "none";
            em18.OnXPixelsAwayRadBack = bool.Parse("True");
            em18.OnXPixelsAwayRadFront = bool.Parse("True");
            em18.OnXPixelsAwayRadValue = Int32.Parse("0");
            em18.OnXPixelsFromRad = "none";
            em18.OnXPixelsFromRadBack = bool.Parse("True");
            em18.OnXPixelsFromRadFront = bool.Parse("True");
            em18.OnXPixelsFromRadValue = Int32.Parse("0");
            em18.OnYPixelsAwayRad = "none";
            em18.OnYPixelsAwayRadAbove = bool.Parse("True");
            em18.OnYPixelsAwayRadBelow = bool.Parse("True");
            em18.OnYPixelsAwayRadValue = Int32.Parse("0");
            em18.OnYPixelsFromRad = "none";
            em18.OnYPixelsFromRadAbove = bool.Parse("True");
            em18.OnYPixelsFromRadBelow = bool.Parse("True");
            em18.OnYPixelsFromRadValue = Int32.Parse("0");
            em18.SpawnAfterXMilliseconds = @"none";
            em18.SpawnAfterXMillisecondsDirection = @"none";
            em18.SpawnAfterXMillisecondsOffsetX = short.Parse("0");
            em18.SpawnAfterXMillisecondsOffsetY = short.Parse("0");
            em18.SpawnAfterXMillisecondsSound = @"none";
            em18.SpawnAfterXMillisecondsValue = short.Parse("1000");
            em18.SpawnAfterXMillisecondsX = short.Parse("-1");
            em18.SpawnAfterXMillisecondsY = short.Parse("-1");
            em18.TurnAwayFromRad = bool.Parse("False");
            em18.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true); ;
            em18.XFollowRad = bool.Parse("False");
            em18.XReverseAtEdge = bool.Parse("False");
            em18.XReverseAtScreenEdge = bool.Parse("False");
            em18.XReverseOnCollision = bool.Parse("False");
            em18.XReverseOnDamage = bool.Parse("False");
            em18.XReverseOnHitRad = bool.Parse("False");
            em18.XSinPeriod = float.Parse("0");
            em18.XSinRadius = float.Parse("0");
            // The cap of 6 is higher than Hop's 4 and DiagAnchorFall's 3, and lower than
            // HorzAnchorMove's 20.
            em18.XSpeed = float.Parse("800");
            em18.XSpeedMax = float.Parse("6");
            em18.YFollowRad = bool.Parse("False");
            em18.YReverseAtEdge = bool.Parse("False");
            em18.YReverseAtScreenEdge = bool.Parse("False");
            em18.YReverseOnCollision = bool.Parse("False");
            em18.YReverseOnDamage = bool.Parse("False");
            em18.YReverseOnHitRad = bool.Parse("False");
            em18.YSinPeriod = float.Parse("0");
            em18.YSinRadius = float.Parse("0");
            em18.YSpeed = float.Parse("0");
            em18.YSpeedMax = float.Parse("0");
            em18.AlwaysFaceRight = bool.Parse("False");
            em18.IsLightSource = bool.Parse("False");
            e.Counters.Add("modethrustendcount", 0);
            e.Modes.Add(em18);
            #endregion

            #region Mode - JumpForDiagAnchorHold
            // JumpForDiagAnchorHold keeps the jump animation with no motion of its own. A bottom,
            // left or right collision moves it to DiagAnchor, and a 3000 ms timer does the same if
            // no collision is reported.
            EnemyMode em19 = new EnemyMode();
            em19.ActAsCollisionTile = bool.Parse("False");
            em19.AfterXMilliseconds = @"DiagAnchor";
            // HopToHorzAnchorHold, the matching hold mode on the horizontal side, has no such
            // timer.
            em19.AfterXMillisecondsValue = Int32.Parse("3000");
            em19.AlwaysFaceLeft = bool.Parse("False");
            em19.AlwaysFaceRad = bool.Parse("False");
            em19.AnimationName = "jump";
            em19.HasGravity = bool.Parse("True");
            em19.ID = "JumpForDiagAnchorHold";
            em19.IgnoreWorldCollisions = bool.Parse("False");
            em19.JumpForce = float.Parse("0");
            em19.JumpInterval = Int32.Parse("0");
            em19.JumpTime = Int32.Parse("0");
            em19.LoopAnimation = bool.Parse("True");
            em19.MoveToDoneMode = "none";
            em19.MoveToMilliseconds = Int32.Parse("1000");
            em19.MoveToX = short.Parse("-1");
            em19.MoveToY = short.Parse("-1");
            em19.OnAnimationEnded = "none";
            // All three collision sides name the same target, so it does not matter whether the
            // boss lands or meets a wall.
            em19.OnCollisionBottom = "DiagAnchor";
            em19.OnCollisionLeft = "DiagAnchor";
            em19.OnCollisionRight = "DiagAnchor";
            em19.OnCollisionTop = "none";
            em19.OnCondition = "none";
            em19.OnConditionCounter = "none";
            em19.OnConditionOperator = "none";
            em19.OnConditionValue = short.Parse("0");
            em19.OnDamaged = "none";
            em19.OnHitByRad = @"";
            em19.OnHitPointPercent = "none";
            em19.OnHitPointPercentValue = short.Parse("0");
            em19.OnHitRad = "none";
            em19.OnXPixelsAwayRad = "none";
            em19.OnXPixelsAwayRadBack = bool.Parse("True");
            em19.OnXPixelsAwayRadFront = bool.Parse("True");
            em19.OnXPixelsAwayRadValue = Int32.Parse("0");
            em19.OnXPixelsFromRad = "none";
            em19.OnXPixelsFromRadBack = bool.Parse("True");
            em19.OnXPixelsFromRadFront = bool.Parse("True");
            em19.OnXPixelsFromRadValue = Int32.Parse("0");
            em19.OnYPixelsAwayRad = "none";
            em19.OnYPixelsAwayRadAbove = bool.Parse("True");
            em19.OnYPixelsAwayRadBelow = bool.Parse("True");
            em19.OnYPixelsAwayRadValue = Int32.Parse("0");
            em19.OnYPixelsFromRad = "none";
            em19.OnYPixelsFromRadAbove = bool.Parse("True");
            em19.OnYPixelsFromRadBelow = bool.Parse("True");
            em19.OnYPixelsFromRadValue = Int32.Parse("0");
            em19.SpawnAfterXMilliseconds = @"none";
            em19.SpawnAfterXMillisecondsDirection = @"none";
            em19.SpawnAfterXMillisecondsOffsetX = short.Parse("0");
            em19.SpawnAfterXMillisecondsOffsetY = short.Parse("0");
            em19.SpawnAfterXMillisecondsSound = @"none";
            em19.SpawnAfterXMillisecondsValue = short.Parse("1000");
            em19.SpawnAfterXMillisecondsX = short.Parse("-1");
            em19.SpawnAfterXMillisecondsY = short.Parse("-1");
            em19.TurnAwayFromRad = bool.Parse("False");
            em19.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true); ;
            em19.XFollowRad = bool.Parse("False");
            em19.XReverseAtEdge = bool.Parse("False");
            em19.XReverseAtScreenEdge = bool.Parse("False");
            em19.XReverseOnCollision = bool.Parse("False");
            em19.XReverseOnDamage = bool.Parse("False");
            em19.XReverseOnHitRad = bool.Parse("False");
            em19.XSinPeriod = float.Parse("0");
            em19.XSinRadius = float.Parse("0");
            em19.XSpeed = float.Parse("0");
            em19.XSpeedMax = float.Parse("0");
            em19.YFollowRad = bool.Parse("False");
            em19.YReverseAtEdge = bool.Parse("False");
            em19.YReverseAtScreenEdge = bool.Parse("False");
            em19.YReverseOnCollision = bool.Parse("False");
            em19.YReverseOnDamage = bool.Parse("False");
            em19.YReverseOnHitRad = bool.Parse("False");
            em19.YSinPeriod = float.Parse("0");
            em19.YSinRadius = float.Parse("0");
            em19.YSpeed = float.Parse("0");
            em19.YSpeedMax = float.Parse("0");
            em19.AlwaysFaceRight = bool.Parse("False");
            em19.IsLightSource = bool.Parse("False");
            e.Counters.Add("modejumpfordiaganchorholdcount", 0);
            e.Modes.Add(em19);
            #endregion

            #region Mode - HopToHorzAnchorHold
            // HopToHorzAnchorHold is reached from HopToSide_HorzPrep after 30 ms. It keeps the
            // jump animation with no motion of its own and waits for a bottom, left or right
            // collision to start HorzAnchorStart.
            EnemyMode em20 = new EnemyMode();
            em20.ActAsCollisionTile = bool.Parse("False");
            // The timer names none, so the 500 beside it leads to no mode. Collisions are this
            // mode's only exit.
            em20.AfterXMilliseconds = @"none";
            em20.AfterXMillisecondsValue = Int32.Parse("500");
            em20.AlwaysFaceLeft = bool.Parse("False");
            em20.AlwaysFaceRad = bool.Parse("False");
            em20.AnimationName = "jump";
            em20.HasGravity = bool.Parse("True");
            em20.ID = "HopToHorzAnchorHold";
            em20.IgnoreWorldCollisions = bool.Parse("False");
            em20.JumpForce = float.Parse("0");
            em20.JumpInterval = Int32.Parse("0");
            em20.JumpTime = Int32.Parse("0");
            em20.LoopAnimation = bool.Parse("True");
            em20.MoveToDoneMode = "none";
            em20.MoveToMilliseconds = Int32.Parse("1000");
            em20.MoveToX = short.Parse("-1");
            em20.MoveToY = short.Parse("-1");
            em20.OnAnimationEnded = "none";
            // All three collision sides lead to HorzAnchorStart, the same pattern as
            // JumpForDiagAnchorHold uses for DiagAnchor.
            em20.OnCollisionBottom = "HorzAnchorStart";
            em20.OnCollisionLeft = "HorzAnchorStart";
            em20.OnCollisionRight = "HorzAnchorStart";
            em20.OnCollisionTop = "none";
            em20.OnCondition = "none";
            em20.OnConditionCounter = "none";
            em20.OnConditionOperator = "none";
            em20.OnConditionValue = short.Parse("0");
            em20.OnDamaged = "none";
            em20.OnHitByRad = @"";
            em20.OnHitPointPercent = "none";
            em20.OnHitPointPercentValue = short.Parse("0");
            em20.OnHitRad = "none";
            em20.OnXPixelsAwayRad = "none";
            em20.OnXPixelsAwayRadBack = bool.Parse("True");
            em20.OnXPixelsAwayRadFront = bool.Parse("True");
            em20.OnXPixelsAwayRadValue = Int32.Parse("0");
            em20.OnXPixelsFromRad = "none";
            em20.OnXPixelsFromRadBack = bool.Parse("True");
            em20.OnXPixelsFromRadFront = bool.Parse("True");
            em20.OnXPixelsFromRadValue = Int32.Parse("0");
            em20.OnYPixelsAwayRad = "none";
            em20.OnYPixelsAwayRadAbove = bool.Parse("True");
            em20.OnYPixelsAwayRadBelow = bool.Parse("True");
            em20.OnYPixelsAwayRadValue = Int32.Parse("0");
            em20.OnYPixelsFromRad = "none";
            em20.OnYPixelsFromRadAbove = bool.Parse("True");
            em20.OnYPixelsFromRadBelow = bool.Parse("True");
            em20.OnYPixelsFromRadValue = Int32.Parse("0");
            em20.SpawnAfterXMilliseconds = @"none";
            em20.SpawnAfterXMillisecondsDirection = @"none";
            em20.SpawnAfterXMillisecondsOffsetX = short.Parse("0");
            em20.SpawnAfterXMillisecondsOffsetY = short.Parse("0");
            em20.SpawnAfterXMillisecondsSound = @"none";
            em20.SpawnAfterXMillisecondsValue = short.Parse("1000");
            em20.SpawnAfterXMillisecondsX = short.Parse("-1");
            em20.SpawnAfterXMillisecondsY = short.Parse("-1");
            em20.TurnAwayFromRad = bool.Parse("False");
            em20.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true); ;
            em20.XFollowRad = bool.Parse("False");
            em20.XReverseAtEdge = bool.Parse("False");
            em20.XReverseAtScreenEdge = bool.Parse("False");
            em20.XReverseOnCollision = bool.Parse("False");
            em20.XReverseOnDamage = bool.Parse("False");
            em20.XReverseOnHitRad = bool.Parse("False");
            em20.XSinPeriod = float.Parse("0");
            em20.XSinRadius = float.Parse("0");
            em20.XSpeed = float.Parse("0");
            em20.XSpeedMax = float.Parse("0");
            em20.YFollowRad = bool.Parse("False");
            em20.YReverseAtEdge = bool.Parse("False");
            em20.YReverseAtScreenEdge = bool.Parse("False");
            em20.YReverseOnCollision = bool.Parse("False");
            em20.YReverseOnDamage = bool.Parse("False");
            em20.YReverseOnHitRad = bool.Parse("False");
            em20.YSinPeriod = float.Parse("0");
            em20.YSinRadius = float.Parse("0");
            em20.YSpeed = float.Parse("0");
            em20.YSpeedMax = float.Parse("0");
            em20.AlwaysFaceRight = bool.Parse("False");
            em20.IsLightSource = bool.Parse("False");
            e.Counters.Add("modehoptohorzanchorholdcount", 0);
            e.Modes.Add(em20);
            #endregion
            // The enemy is returned with twenty-one modes and twenty-five counter keys. No current
            // or starting mode is assigned anywhere in this method.
            return e;
        }
    }
}
