/*
 * Builds one fully configured Enemy for the mini mig and returns it. It loads the sprite sheet and
 * animation data from one XML path, sets fixed combat, sound and death-spawn values, then appends
 * ten EnemyMode objects that form a small state machine. Each mode names its neighbours by ID
 * string, so the whole graph lives in string values. idle and idleUp alternate through the turnUp
 * and turnDown modes, each idle mode branches into an afterburner or firing mode, and those lead
 * back to idle or into a turn. Every mode except dying moves to dying at 20 percent hit points,
 * and each call builds a new Enemy with no state kept between calls.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Enemies.Scrap;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        #region mini mig

        /// <summary>
        /// The graphics device is used only to load the sprite sheet texture. Modes are appended in
        /// the order of the regions below, so idle sits at index 0 and dying at index 9. Moving a
        /// block changes the index of every mode after it, so look at anything that reads Modes by
        /// position before reordering.
        /// </summary>
        public static Enemy GetminiMig(GraphicsDevice graphics)
        {
            // Each property that matters here is set explicitly on a bare Enemy, so the result
            // does not depend on Enemy's own defaults for any of the values assigned below.
            Enemy enemy = new Enemy();
            // The same XML path is passed to the sprite sheet loader and to AnimationHelper, so
            // frames and animation data come from one file. Changing one path without the other
            // pairs them with different files. The doubled backslash is a C# escape, so the path
            // the code sees is animations\miniMig.xml with a single separator.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\miniMig.xml");
            enemy.animationHelper = new AnimationHelper("animations\\miniMig.xml", String.Empty);
            // Width and height overrides use -1, the same value every mode below uses for its
            // unset MoveTo and spawn X and Y fields. The offsets stay at zero.
            enemy.OverrideWidth = -1;
            enemy.OverrideHeight = -1;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;
            // Both collision-death flags are off. The route into the dying mode configured in this
            // method is therefore the hit-point threshold each mode sets, not contact.
            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = false;
            // Worked number: if OnHitPointPercentValue 20 is taken as a share of this maximum, the
            // switch to dying comes at 30 × 20 / 100 = 6 hit points, that is after 24 points of
            // damage. Changing either number moves that point.
            enemy.MaxHitPoints = 30;
            enemy.ShakeScreenOnDeath = false;
            // All four TouchDamage sides are true, so the same 8 DamagePoints value applies
            // whichever side is touched: top, bottom, front or back.
            enemy.DamagePoints = 8;
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true accepts "LargeScrap" in any letter case. If the text
            // matches no ScrapType member it throws ArgumentException, and then every call to this
            // method fails rather than falling back to a default.
            enemy.scrapType = (ScrapType)Enum.Parse(typeof(ScrapType), "LargeScrap", true);
            enemy.DrainDamage = 0;
            // DrainDamage is 0, so each 1000 interval would drain nothing. The interval only
            // matters once DrainDamage is raised above zero.
            enemy.DrainDamageInterval = 1000;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = "";
            // Gravity is off on the enemy and in nine of the ten modes. Only the final dying mode
            // turns HasGravity on.
            enemy.HasGravity = false;
            enemy.Mass = 5;
            enemy.DamageEffect = "ImpactDebrisDark";
            enemy.DamageSound = "damageAlternate";
            enemy.DeathSound = "mediumexplodev2";
            // The death spawn uses the same "enemies:" plus number form as the spawn strings in
            // the firing and dying modes. It uses direction "same", -1 X and Y, and zero offsets,
            // matching those modes' spawn settings.
            enemy.SpawnOnDeath = "enemies:2001";
            enemy.SpawnOnDeathDirection = "same";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;

            // Modes is replaced with a new empty list before anything is appended. Counters is not
            // replaced but added to in place, so it must already exist on the Enemy when this runs
            // or the first Add fails with a null reference.
            enemy.Modes = new List<EnemyMode>();

            #region counters

            // These four general counters start at 0. With the ten per-mode counters added below
            // there are 14 keys in all, each distinct. If Counters is keyed like a dictionary,
            // reusing a name would make Add throw.
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);

            #endregion

            #region mode 0

            // Mode 0, idle, is the hub of the graph. It drifts with XSpeed -1 and YSpeed 1. It
            // leaves for turnUp on its timer or on a bottom collision and for turnDown on a top
            // collision. It leaves for afterburnerDown under the 500 OnXPixelsAwayRad rule and for
            // firingDown under the 80 OnYPixelsFromRad rule.
            var mode0 = new EnemyMode();
            mode0.ActAsCollisionTile = false;
            // Worked number: if no other rule fires, the timed loop is idle (1000) → turnUp →
            // idleUp (4000) → turnDown → idle. One round takes 5000 ms plus the length of the two
            // turn animations.
            mode0.AfterXMilliseconds = "turnUp";
            mode0.AfterXMillisecondsValue = 1000;
            mode0.AlwaysFaceLeft = true;
            mode0.AlwaysFaceRad = false;
            mode0.AnimationName = "idle";
            mode0.HasGravity = false;
            mode0.ID = "idle";
            mode0.IgnoreWorldCollisions = false;
            mode0.JumpForce = 0;
            mode0.JumpInterval = 0;
            mode0.JumpTime = 0;
            mode0.LoopAnimation = true;
            mode0.MoveToDoneMode = "none";
            mode0.MoveToMilliseconds = 1000;
            mode0.MoveToX = -1;
            mode0.MoveToY = -1;
            mode0.OnAnimationEnded = "none";
            // A hit from below leads into the upward turn and a hit from above into the downward
            // turn. Left and right collisions have no rule here. Modes 2, 3, 6 and 7 use the same
            // pair.
            mode0.OnCollisionBottom = "turnUp";
            mode0.OnCollisionLeft = "none";
            mode0.OnCollisionRight = "none";
            mode0.OnCollisionTop = "turnDown";
            mode0.OnCondition = "none";
            mode0.OnConditionCounter = "none";
            mode0.OnConditionOperator = "greater than";
            mode0.OnConditionValue = 0;
            mode0.OnDamaged = "none";
            mode0.OnHitByRad = "";
            // This "dying"/20 pair appears in every mode from 0 to 8. Give any new mode the same
            // pair so the hit-point threshold applies there as well.
            mode0.OnHitPointPercent = "dying";
            mode0.OnHitPointPercentValue = 20;
            mode0.OnHitRad = "none";
            // Only the front side is checked for the 500-pixel horizontal rule, because Back is
            // false. The 80-pixel vertical rule below checks both above and below.
            mode0.OnXPixelsAwayRad = "afterburnerDown";
            mode0.OnXPixelsAwayRadBack = false;
            mode0.OnXPixelsAwayRadFront = true;
            mode0.OnXPixelsAwayRadValue = 500;
            mode0.OnXPixelsFromRad = "none";
            mode0.OnXPixelsFromRadBack = true;
            mode0.OnXPixelsFromRadFront = true;
            mode0.OnXPixelsFromRadValue = 0;
            mode0.OnYPixelsAwayRad = "none";
            mode0.OnYPixelsAwayRadAbove = true;
            mode0.OnYPixelsAwayRadBelow = true;
            mode0.OnYPixelsAwayRadValue = 0;
            mode0.OnYPixelsFromRad = "firingDown";
            mode0.OnYPixelsFromRadAbove = true;
            mode0.OnYPixelsFromRadBelow = true;
            mode0.OnYPixelsFromRadValue = 80;
            mode0.SpawnAfterXMilliseconds = "none";
            mode0.SpawnAfterXMillisecondsDirection = "same";
            mode0.SpawnAfterXMillisecondsOffsetX = 0;
            mode0.SpawnAfterXMillisecondsOffsetY = 0;
            mode0.SpawnAfterXMillisecondsSound = "None";
            mode0.SpawnAfterXMillisecondsValue = 1000;
            mode0.SpawnAfterXMillisecondsX = -1;
            mode0.SpawnAfterXMillisecondsY = -1;
            mode0.TurnAwayFromRad = false;
            // Parsed case-insensitively like the scrap type. Modes 0 to 8 all use "vulnerable",
            // and a misspelt name would throw ArgumentException on every build.
            mode0.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode0.XFollowRad = false;
            mode0.XReverseAtEdge = false;
            mode0.XReverseAtScreenEdge = false;
            mode0.XReverseOnCollision = false;
            mode0.XReverseOnDamage = false;
            mode0.XReverseOnHitRad = false;
            mode0.XSinPeriod = 0.0f;
            mode0.XSinRadius = 0.0f;
            // XSpeed is -1 here and 7 in the two afterburner modes. The values differ in sign as
            // well as in size, so entering an afterburner changes both.
            mode0.XSpeed = -1;
            mode0.XSpeedMax = 0;
            mode0.YFollowRad = false;
            mode0.YReverseAtEdge = false;
            // YReverseAtScreenEdge is true in all ten modes, while XReverseAtScreenEdge is false
            // in all ten. Only vertical motion is set to reverse at the screen edge.
            mode0.YReverseAtScreenEdge = true;
            mode0.YReverseOnCollision = false;
            mode0.YReverseOnDamage = false;
            mode0.YReverseOnHitRad = false;
            mode0.YSinPeriod = 0.0f;
            mode0.YSinRadius = 0.0f;
            // YSpeed follows the mode names. It is +1 in idle, afterburnerDown, firingDown,
            // idleSide and dying, -1 in idleUp, afterburnerUp and firingUp, and 0 in both turns.
            // With screen Y growing downward in XNA, positive values go with the Down modes.
            mode0.YSpeed = 1;
            mode0.YSpeedMax = 0;

            mode0.AlwaysFaceRight = false;
            mode0.IsLightSource = false;

            #region counters

            // Each per-mode counter is named "mode" + the mode ID in lower case + "count", so
            // "idle" gives "modeidlecount". All ten modes here follow that pattern, so keep it
            // when renaming an ID.
            enemy.Counters.Add("modeidlecount", 0);

            #endregion

            // idle is added first and sits at index 0 of Modes.
            enemy.Modes.Add(mode0);

            #endregion

            #region mode 1

            // Mode 1, idleUp, is the upward counterpart of idle with YSpeed -1. It waits 4000 ms
            // before turnDown, four times idle's 1000. Its only collision rule is for the top. It
            // branches to afterburnerUp and firingUp instead of the Down variants.
            var mode1 = new EnemyMode();
            mode1.ActAsCollisionTile = false;
            mode1.AfterXMilliseconds = "turnDown";
            mode1.AfterXMillisecondsValue = 4000;
            mode1.AlwaysFaceLeft = true;
            mode1.AlwaysFaceRad = false;
            mode1.AnimationName = "idleUp";
            mode1.HasGravity = false;
            mode1.ID = "idleUp";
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
            mode1.OnCollisionTop = "turnDown";
            mode1.OnCondition = "none";
            mode1.OnConditionCounter = "none";
            mode1.OnConditionOperator = "none";
            mode1.OnConditionValue = 0;
            mode1.OnDamaged = "none";
            mode1.OnHitByRad = "";
            mode1.OnHitPointPercent = "dying";
            mode1.OnHitPointPercentValue = 20;
            mode1.OnHitRad = "none";
            // The horizontal trigger value is 200 here against 500 in idle. The upward afterburner
            // branch uses the smaller number, again checked on the front side only.
            mode1.OnXPixelsAwayRad = "afterburnerUp";
            mode1.OnXPixelsAwayRadBack = false;
            mode1.OnXPixelsAwayRadFront = true;
            mode1.OnXPixelsAwayRadValue = 200;
            mode1.OnXPixelsFromRad = "none";
            mode1.OnXPixelsFromRadBack = true;
            mode1.OnXPixelsFromRadFront = true;
            mode1.OnXPixelsFromRadValue = 0;
            mode1.OnYPixelsAwayRad = "none";
            mode1.OnYPixelsAwayRadAbove = true;
            mode1.OnYPixelsAwayRadBelow = true;
            mode1.OnYPixelsAwayRadValue = 0;
            // Same 80-pixel vertical rule as idle, above and below, but leading to firingUp, so
            // the firing direction follows whichever idle mode the enemy is in.
            mode1.OnYPixelsFromRad = "firingUp";
            mode1.OnYPixelsFromRadAbove = true;
            mode1.OnYPixelsFromRadBelow = true;
            mode1.OnYPixelsFromRadValue = 80;
            mode1.SpawnAfterXMilliseconds = "none";
            mode1.SpawnAfterXMillisecondsDirection = "none";
            mode1.SpawnAfterXMillisecondsOffsetX = 0;
            mode1.SpawnAfterXMillisecondsOffsetY = 0;
            mode1.SpawnAfterXMillisecondsSound = "none";
            mode1.SpawnAfterXMillisecondsValue = 1000;
            mode1.SpawnAfterXMillisecondsX = -1;
            mode1.SpawnAfterXMillisecondsY = -1;
            mode1.TurnAwayFromRad = false;
            mode1.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode1.XFollowRad = false;
            mode1.XReverseAtEdge = false;
            mode1.XReverseAtScreenEdge = false;
            mode1.XReverseOnCollision = false;
            mode1.XReverseOnDamage = false;
            mode1.XReverseOnHitRad = false;
            mode1.XSinPeriod = 0.0f;
            mode1.XSinRadius = 0.0f;
            mode1.XSpeed = -1;
            mode1.XSpeedMax = 0;
            mode1.YFollowRad = false;
            mode1.YReverseAtEdge = false;
            mode1.YReverseAtScreenEdge = true;
            mode1.YReverseOnCollision = false;
            mode1.YReverseOnDamage = false;
            mode1.YReverseOnHitRad = false;
            mode1.YSinPeriod = 0.0f;
            mode1.YSinRadius = 0.0f;
            mode1.YSpeed = -1;
            mode1.YSpeedMax = 0;

            mode1.AlwaysFaceRight = false;
            mode1.IsLightSource = false;

            #region counters

            // The counter name is derived from the ID "idleUp" lowercased.
            enemy.Counters.Add("modeidleupcount", 0);

            #endregion

            enemy.Modes.Add(mode1);

            #endregion

            #region mode 2

            // Mode 2, afterburnerUp, is reached from idleUp but returns to idle after 3000 ms, not
            // to idleUp. After a burn the timed loop resumes from idle. It has no Rad-distance
            // rules, so its only exits are the timer, the two collision rules and the hit-point
            // threshold.
            var mode2 = new EnemyMode();
            mode2.ActAsCollisionTile = false;
            mode2.AfterXMilliseconds = "idle";
            mode2.AfterXMillisecondsValue = 3000;
            mode2.AlwaysFaceLeft = true;
            mode2.AlwaysFaceRad = false;
            mode2.AnimationName = "afterburnerUp";
            mode2.HasGravity = false;
            mode2.ID = "afterburnerUp";
            mode2.IgnoreWorldCollisions = false;
            mode2.JumpForce = 0;
            mode2.JumpInterval = 0;
            mode2.JumpTime = 0;
            mode2.LoopAnimation = true;
            mode2.MoveToDoneMode = "none";
            mode2.MoveToMilliseconds = 1000;
            mode2.MoveToX = -1;
            mode2.MoveToY = -1;
            mode2.OnAnimationEnded = "none";
            mode2.OnCollisionBottom = "turnUp";
            mode2.OnCollisionLeft = "none";
            mode2.OnCollisionRight = "none";
            mode2.OnCollisionTop = "turnDown";
            mode2.OnCondition = "none";
            mode2.OnConditionCounter = "none";
            mode2.OnConditionOperator = "none";
            mode2.OnConditionValue = 0;
            mode2.OnDamaged = "none";
            mode2.OnHitByRad = "";
            mode2.OnHitPointPercent = "dying";
            mode2.OnHitPointPercentValue = 20;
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
            mode2.SpawnAfterXMilliseconds = "none";
            mode2.SpawnAfterXMillisecondsDirection = "none";
            mode2.SpawnAfterXMillisecondsOffsetX = 0;
            mode2.SpawnAfterXMillisecondsOffsetY = 0;
            mode2.SpawnAfterXMillisecondsSound = "none";
            mode2.SpawnAfterXMillisecondsValue = 1000;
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
            mode2.XSinPeriod = 0.0f;
            mode2.XSinRadius = 0.0f;
            // XSpeed 7 is seven times the magnitude of the -1 used by the idle, turn and firing
            // modes, and of opposite sign.
            mode2.XSpeed = 7;
            mode2.XSpeedMax = 0;
            mode2.YFollowRad = false;
            mode2.YReverseAtEdge = false;
            mode2.YReverseAtScreenEdge = true;
            mode2.YReverseOnCollision = false;
            mode2.YReverseOnDamage = false;
            mode2.YReverseOnHitRad = false;
            mode2.YSinPeriod = 0.0f;
            mode2.YSinRadius = 0.0f;
            // YSpeed -1 matches idleUp, so the vertical direction carries over from the mode that
            // led here.
            mode2.YSpeed = -1;
            mode2.YSpeedMax = 0;

            mode2.AlwaysFaceRight = false;
            mode2.IsLightSource = false;

            #region counters

            enemy.Counters.Add("modeafterburnerupcount", 0);

            #endregion

            enemy.Modes.Add(mode2);

            #endregion

            #region mode 3

            // Mode 3, afterburnerDown, mirrors mode 2 with YSpeed 1 instead of -1. It is reached
            // from idle under the 500 rule and returns to idle after the same 3000 ms.
            var mode3 = new EnemyMode();
            mode3.ActAsCollisionTile = false;
            mode3.AfterXMilliseconds = "idle";
            mode3.AfterXMillisecondsValue = 3000;
            mode3.AlwaysFaceLeft = true;
            mode3.AlwaysFaceRad = false;
            mode3.AnimationName = "afterburnerDown";
            mode3.HasGravity = false;
            mode3.ID = "afterburnerDown";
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
            mode3.OnCollisionBottom = "turnUp";
            mode3.OnCollisionLeft = "none";
            mode3.OnCollisionRight = "none";
            mode3.OnCollisionTop = "turnDown";
            mode3.OnCondition = "none";
            mode3.OnConditionCounter = "none";
            mode3.OnConditionOperator = "none";
            mode3.OnConditionValue = 0;
            mode3.OnDamaged = "none";
            mode3.OnHitByRad = "";
            mode3.OnHitPointPercent = "dying";
            mode3.OnHitPointPercentValue = 20;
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
            mode3.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode3.XFollowRad = false;
            mode3.XReverseAtEdge = false;
            mode3.XReverseAtScreenEdge = false;
            mode3.XReverseOnCollision = false;
            mode3.XReverseOnDamage = false;
            mode3.XReverseOnHitRad = false;
            mode3.XSinPeriod = 0.0f;
            mode3.XSinRadius = 0.0f;
            mode3.XSpeed = 7;
            mode3.XSpeedMax = 0;
            mode3.YFollowRad = false;
            mode3.YReverseAtEdge = false;
            mode3.YReverseAtScreenEdge = true;
            mode3.YReverseOnCollision = false;
            mode3.YReverseOnDamage = false;
            mode3.YReverseOnHitRad = false;
            mode3.YSinPeriod = 0.0f;
            mode3.YSinRadius = 0.0f;
            // Positive YSpeed matches idle, the mode this one is entered from.
            mode3.YSpeed = 1;
            mode3.YSpeedMax = 0;

            mode3.AlwaysFaceRight = false;
            mode3.IsLightSource = false;

            #region counters

            enemy.Counters.Add("modeafterburnerdowncount", 0);

            #endregion

            enemy.Modes.Add(mode3);

            #endregion

            #region mode 4

            // Mode 4, turnUp, has no timer and no collision rules. It leaves only when its
            // animation ends or when the hit-point threshold is reached. YSpeed 0 keeps its
            // vertical position fixed while it turns.
            var mode4 = new EnemyMode();
            mode4.ActAsCollisionTile = false;
            mode4.AfterXMilliseconds = "none";
            mode4.AfterXMillisecondsValue = 1000;
            mode4.AlwaysFaceLeft = true;
            mode4.AlwaysFaceRad = false;
            mode4.AnimationName = "turnUp";
            mode4.HasGravity = false;
            mode4.ID = "turnUp";
            mode4.IgnoreWorldCollisions = false;
            mode4.JumpForce = 0;
            mode4.JumpInterval = 0;
            mode4.JumpTime = 0;
            mode4.LoopAnimation = true;
            mode4.MoveToDoneMode = "none";
            mode4.MoveToMilliseconds = 1000;
            mode4.MoveToX = -1;
            mode4.MoveToY = -1;
            // turnUp ends in idleUp and turnDown ends in idle. These two animation-end rules are
            // how the enemy moves between the Down and Up families of modes.
            mode4.OnAnimationEnded = "idleUp";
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
            mode4.OnHitPointPercent = "dying";
            mode4.OnHitPointPercentValue = 20;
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
            mode4.XSinPeriod = 0.0f;
            mode4.XSinRadius = 0.0f;
            mode4.XSpeed = -1;
            mode4.XSpeedMax = 0;
            mode4.YFollowRad = false;
            mode4.YReverseAtEdge = false;
            mode4.YReverseAtScreenEdge = true;
            mode4.YReverseOnCollision = false;
            mode4.YReverseOnDamage = false;
            mode4.YReverseOnHitRad = false;
            mode4.YSinPeriod = 0.0f;
            mode4.YSinRadius = 0.0f;
            // Zero vertical speed here and in turnDown is what separates the turns from every
            // other mode, each of which moves at ±1.
            mode4.YSpeed = 0;
            mode4.YSpeedMax = 0;

            mode4.AlwaysFaceRight = false;
            mode4.IsLightSource = false;

            #region counters

            enemy.Counters.Add("modeturnupcount", 0);

            #endregion

            enemy.Modes.Add(mode4);

            #endregion

            #region mode 5

            // Mode 5, turnDown, mirrors turnUp. It is entered from idleUp's timer or from a top
            // collision in most modes, and ends in idle when its animation finishes.
            var mode5 = new EnemyMode();
            mode5.ActAsCollisionTile = false;
            mode5.AfterXMilliseconds = "none";
            mode5.AfterXMillisecondsValue = 1000;
            mode5.AlwaysFaceLeft = true;
            mode5.AlwaysFaceRad = false;
            mode5.AnimationName = "turnDown";
            mode5.HasGravity = false;
            mode5.ID = "turnDown";
            mode5.IgnoreWorldCollisions = false;
            mode5.JumpForce = 0;
            mode5.JumpInterval = 0;
            mode5.JumpTime = 0;
            mode5.LoopAnimation = true;
            mode5.MoveToDoneMode = "none";
            mode5.MoveToMilliseconds = 1000;
            mode5.MoveToX = -1;
            mode5.MoveToY = -1;
            // Returning to idle closes the loop begun by idle's 1000 ms timer.
            mode5.OnAnimationEnded = "idle";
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
            mode5.OnHitPointPercent = "dying";
            mode5.OnHitPointPercentValue = 20;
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
            mode5.XSinPeriod = 0.0f;
            mode5.XSinRadius = 0.0f;
            mode5.XSpeed = -1;
            mode5.XSpeedMax = 0;
            mode5.YFollowRad = false;
            mode5.YReverseAtEdge = false;
            mode5.YReverseAtScreenEdge = true;
            mode5.YReverseOnCollision = false;
            mode5.YReverseOnDamage = false;
            mode5.YReverseOnHitRad = false;
            mode5.YSinPeriod = 0.0f;
            mode5.YSinRadius = 0.0f;
            mode5.YSpeed = 0;
            mode5.YSpeedMax = 0;

            mode5.AlwaysFaceRight = false;
            mode5.IsLightSource = false;

            #region counters

            enemy.Counters.Add("modeturndowncount", 0);

            #endregion

            enemy.Modes.Add(mode5);

            #endregion

            #region mode 6

            // Mode 6, firingDown, is entered from idle under the 80-pixel vertical rule. It spawns
            // repeatedly while following Rad on Y and returns to idle after 2000 ms.
            EnemyMode mode6 = new EnemyMode();
            mode6.ActAsCollisionTile = false;
            mode6.AfterXMilliseconds = "idle";
            mode6.AfterXMillisecondsValue = 2000;
            mode6.AlwaysFaceLeft = true;
            mode6.AlwaysFaceRad = false;
            mode6.AnimationName = "firingDown";
            mode6.HasGravity = false;
            mode6.ID = "firingDown";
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
            mode6.OnCollisionBottom = "turnUp";
            mode6.OnCollisionLeft = "none";
            mode6.OnCollisionRight = "none";
            mode6.OnCollisionTop = "turnDown";
            mode6.OnCondition = "none";
            mode6.OnConditionCounter = "none";
            mode6.OnConditionOperator = "none";
            mode6.OnConditionValue = 0;
            mode6.OnDamaged = "none";
            mode6.OnHitByRad = "";
            mode6.OnHitPointPercent = "dying";
            mode6.OnHitPointPercentValue = 20;
            mode6.OnHitRad = "none";
            mode6.OnXPixelsAwayRad = "none";
            mode6.OnXPixelsAwayRadBack = true;
            mode6.OnXPixelsAwayRadFront = true;
            mode6.OnXPixelsAwayRadValue = 0;
            mode6.OnXPixelsFromRad = "none";
            mode6.OnXPixelsFromRadBack = true;
            mode6.OnXPixelsFromRadFront = true;
            mode6.OnXPixelsFromRadValue = 0;
            mode6.OnYPixelsAwayRad = "none";
            mode6.OnYPixelsAwayRadAbove = true;
            mode6.OnYPixelsAwayRadBelow = true;
            mode6.OnYPixelsAwayRadValue = 0;
            mode6.OnYPixelsFromRad = "none";
            mode6.OnYPixelsFromRadAbove = true;
            mode6.OnYPixelsFromRadBelow = true;
            mode6.OnYPixelsFromRadValue = 0;
            // The spawn target, sound and interval here match firingUp exactly. Only speed
            // direction and exits differ between the two firing modes.
            mode6.SpawnAfterXMilliseconds = "enemies:1000";
            mode6.SpawnAfterXMillisecondsDirection = "same";
            mode6.SpawnAfterXMillisecondsOffsetX = 0;
            mode6.SpawnAfterXMillisecondsOffsetY = 0;
            mode6.SpawnAfterXMillisecondsSound = "smallShoot";
            // Worked number: with a 167 ms spawn interval inside a 2000 ms stay, 167 × 11 = 1837
            // and 167 × 12 = 2004. If the interval counts from mode entry, about 11 spawns happen
            // before the timer sends the enemy back to idle.
            mode6.SpawnAfterXMillisecondsValue = 167;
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
            mode6.XSinPeriod = 0.0f;
            mode6.XSinRadius = 0.0f;
            mode6.XSpeed = -1;
            mode6.XSpeedMax = 0;
            // YFollowRad is true only in the two firing modes. Every other mode leaves it false.
            mode6.YFollowRad = true;
            mode6.YReverseAtEdge = false;
            mode6.YReverseAtScreenEdge = true;
            mode6.YReverseOnCollision = false;
            mode6.YReverseOnDamage = false;
            mode6.YReverseOnHitRad = false;
            mode6.YSinPeriod = 0.0f;
            mode6.YSinRadius = 0.0f;
            mode6.YSpeed = 1;
            mode6.YSpeedMax = 0;

            mode6.AlwaysFaceRight = false;
            mode6.IsLightSource = false;

            #region counters

            enemy.Counters.Add("modefiringdowncount", 0);

            #endregion

            enemy.Modes.Add(mode6);

            #endregion

            #region mode 7

            // Mode 7, firingUp, uses the same spawn settings as firingDown with YSpeed -1. Its
            // AfterXMilliseconds is "none", so the exits set here are the bottom and top collision
            // rules and the hit-point threshold.
            EnemyMode mode7 = new EnemyMode();
            mode7.ActAsCollisionTile = false;
            mode7.AfterXMilliseconds = "none";
            mode7.AfterXMillisecondsValue = 1000;
            mode7.AlwaysFaceLeft = true;
            mode7.AlwaysFaceRad = false;
            mode7.AnimationName = "firingUp";
            mode7.HasGravity = false;
            mode7.ID = "firingUp";
            mode7.IgnoreWorldCollisions = false;
            mode7.JumpForce = 0;
            mode7.JumpInterval = 0;
            mode7.JumpTime = 0;
            mode7.LoopAnimation = true;
            mode7.MoveToDoneMode = "none";
            mode7.MoveToMilliseconds = 1000;
            mode7.MoveToX = -1;
            mode7.MoveToY = -1;
            mode7.OnAnimationEnded = "none";
            mode7.OnCollisionBottom = "turnUp";
            mode7.OnCollisionLeft = "none";
            mode7.OnCollisionRight = "none";
            mode7.OnCollisionTop = "turnDown";
            mode7.OnCondition = "none";
            mode7.OnConditionCounter = "none";
            mode7.OnConditionOperator = "none";
            mode7.OnConditionValue = 0;
            mode7.OnDamaged = "none";
            mode7.OnHitByRad = "";
            mode7.OnHitPointPercent = "dying";
            mode7.OnHitPointPercentValue = 20;
            mode7.OnHitRad = "none";
            mode7.OnXPixelsAwayRad = "none";
            mode7.OnXPixelsAwayRadBack = true;
            mode7.OnXPixelsAwayRadFront = true;
            mode7.OnXPixelsAwayRadValue = 0;
            mode7.OnXPixelsFromRad = "none";
            mode7.OnXPixelsFromRadBack = true;
            mode7.OnXPixelsFromRadFront = true;
            mode7.OnXPixelsFromRadValue = 0;
            mode7.OnYPixelsAwayRad = "none";
            mode7.OnYPixelsAwayRadAbove = true;
            mode7.OnYPixelsAwayRadBelow = true;
            mode7.OnYPixelsAwayRadValue = 0;
            mode7.OnYPixelsFromRad = "none";
            mode7.OnYPixelsFromRadAbove = true;
            mode7.OnYPixelsFromRadBelow = true;
            mode7.OnYPixelsFromRadValue = 0;
            // Same spawn string and 167 ms interval as firingDown, with the "smallShoot" sound.
            mode7.SpawnAfterXMilliseconds = "enemies:1000";
            mode7.SpawnAfterXMillisecondsDirection = "same";
            mode7.SpawnAfterXMillisecondsOffsetX = 0;
            mode7.SpawnAfterXMillisecondsOffsetY = 0;
            mode7.SpawnAfterXMillisecondsSound = "smallShoot";
            mode7.SpawnAfterXMillisecondsValue = 167;
            mode7.SpawnAfterXMillisecondsX = -1;
            mode7.SpawnAfterXMillisecondsY = -1;
            mode7.TurnAwayFromRad = false;
            mode7.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode7.XFollowRad = false;
            mode7.XReverseAtEdge = false;
            mode7.XReverseAtScreenEdge = false;
            mode7.XReverseOnCollision = false;
            mode7.XReverseOnDamage = false;
            mode7.XReverseOnHitRad = false;
            mode7.XSinPeriod = 0.0f;
            mode7.XSinRadius = 0.0f;
            mode7.XSpeed = -1;
            mode7.XSpeedMax = 0;
            mode7.YFollowRad = true;
            mode7.YReverseAtEdge = false;
            mode7.YReverseAtScreenEdge = true;
            mode7.YReverseOnCollision = false;
            mode7.YReverseOnDamage = false;
            mode7.YReverseOnHitRad = false;
            mode7.YSinPeriod = 0.0f;
            mode7.YSinRadius = 0.0f;
            mode7.YSpeed = -1;
            mode7.YSpeedMax = 0;

            mode7.AlwaysFaceRight = false;
            mode7.IsLightSource = false;

            #region counters

            enemy.Counters.Add("modefiringupcount", 0);

            #endregion

            enemy.Modes.Add(mode7);

            #endregion

            #region mode 8

            // Mode 8, idleSide, moves like idle with XSpeed -1 and YSpeed 1. Its only transition
            // is the shared 20 percent route to dying.
            EnemyMode mode8 = new EnemyMode();
            mode8.ActAsCollisionTile = false;
            mode8.AfterXMilliseconds = "none";
            mode8.AfterXMillisecondsValue = 1000;
            mode8.AlwaysFaceLeft = true;
            mode8.AlwaysFaceRad = false;
            mode8.AnimationName = "idleSide";
            mode8.HasGravity = false;
            mode8.ID = "idleSide";
            mode8.IgnoreWorldCollisions = false;
            mode8.JumpForce = 0;
            mode8.JumpInterval = 0;
            mode8.JumpTime = 0;
            mode8.LoopAnimation = true;
            mode8.MoveToDoneMode = "none";
            mode8.MoveToMilliseconds = 1000;
            mode8.MoveToX = -1;
            mode8.MoveToY = -1;
            mode8.OnAnimationEnded = "none";
            mode8.OnCollisionBottom = "none";
            mode8.OnCollisionLeft = "none";
            mode8.OnCollisionRight = "none";
            mode8.OnCollisionTop = "none";
            mode8.OnCondition = "none";
            mode8.OnConditionCounter = "none";
            mode8.OnConditionOperator = "none";
            mode8.OnConditionValue = 0;
            mode8.OnDamaged = "none";
            mode8.OnHitByRad = "";
            mode8.OnHitPointPercent = "dying";
            mode8.OnHitPointPercentValue = 20;
            mode8.OnHitRad = "none";
            mode8.OnXPixelsAwayRad = "none";
            mode8.OnXPixelsAwayRadBack = true;
            mode8.OnXPixelsAwayRadFront = true;
            mode8.OnXPixelsAwayRadValue = 0;
            mode8.OnXPixelsFromRad = "none";
            mode8.OnXPixelsFromRadBack = true;
            mode8.OnXPixelsFromRadFront = true;
            mode8.OnXPixelsFromRadValue = 0;
            mode8.OnYPixelsAwayRad = "none";
            mode8.OnYPixelsAwayRadAbove = true;
            mode8.OnYPixelsAwayRadBelow = true;
            mode8.OnYPixelsAwayRadValue = 0;
            mode8.OnYPixelsFromRad = "none";
            mode8.OnYPixelsFromRadAbove = true;
            mode8.OnYPixelsFromRadBelow = true;
            mode8.OnYPixelsFromRadValue = 0;
            mode8.SpawnAfterXMilliseconds = "none";
            mode8.SpawnAfterXMillisecondsDirection = "none";
            mode8.SpawnAfterXMillisecondsOffsetX = 0;
            mode8.SpawnAfterXMillisecondsOffsetY = 0;
            mode8.SpawnAfterXMillisecondsSound = "none";
            mode8.SpawnAfterXMillisecondsValue = 1000;
            mode8.SpawnAfterXMillisecondsX = -1;
            mode8.SpawnAfterXMillisecondsY = -1;
            mode8.TurnAwayFromRad = false;
            mode8.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode8.XFollowRad = false;
            mode8.XReverseAtEdge = false;
            mode8.XReverseAtScreenEdge = false;
            mode8.XReverseOnCollision = false;
            mode8.XReverseOnDamage = false;
            mode8.XReverseOnHitRad = false;
            mode8.XSinPeriod = 0.0f;
            mode8.XSinRadius = 0.0f;
            // Speeds match idle, while every timer, collision and distance rule is "none".
            mode8.XSpeed = -1;
            mode8.XSpeedMax = 0;
            mode8.YFollowRad = false;
            mode8.YReverseAtEdge = false;
            mode8.YReverseAtScreenEdge = true;
            mode8.YReverseOnCollision = false;
            mode8.YReverseOnDamage = false;
            mode8.YReverseOnHitRad = false;
            mode8.YSinPeriod = 0.0f;
            mode8.YSinRadius = 0.0f;
            mode8.YSpeed = 1;
            mode8.YSpeedMax = 0;

            mode8.AlwaysFaceRight = false;
            mode8.IsLightSource = false;

            #region counters

            // The counter name follows the same pattern: "idleSide" lowercased gives
            // "modeidlesidecount".
            enemy.Counters.Add("modeidlesidecount", 0);

            #endregion

            enemy.Modes.Add(mode8);

            #endregion

            #region mode 9

            // The variable is named mode10 under the region "mode 9". It is the tenth entry, at
            // index 9, with ID "dying", and is the target of the 20 percent rule in every other
            // mode.
            var mode10 = new EnemyMode();
            mode10.ActAsCollisionTile = false;
            mode10.AfterXMilliseconds = "none";
            mode10.AfterXMillisecondsValue = 1000;
            mode10.AlwaysFaceLeft = true;
            mode10.AlwaysFaceRad = false;
            // Reuses the turnDown animation, played once because LoopAnimation is false.
            // OnAnimationEnded is "none", so the end of the animation leads to no other mode.
            mode10.AnimationName = "turnDown";
            // This is the only mode with gravity on, and it also sets IgnoreWorldCollisions.
            // Together with the "none" collision rules, no collision route leads out of this mode.
            mode10.HasGravity = true;
            mode10.ID = "dying";
            mode10.IgnoreWorldCollisions = true;
            mode10.JumpForce = 0;
            mode10.JumpInterval = 0;
            mode10.JumpTime = 0;
            mode10.LoopAnimation = false;
            mode10.MoveToDoneMode = "none";
            mode10.MoveToMilliseconds = 1000;
            mode10.MoveToX = -1;
            mode10.MoveToY = -1;
            mode10.OnAnimationEnded = "none";
            mode10.OnCollisionBottom = "none";
            mode10.OnCollisionLeft = "none";
            mode10.OnCollisionRight = "none";
            mode10.OnCollisionTop = "none";
            mode10.OnCondition = "none";
            mode10.OnConditionCounter = "none";
            mode10.OnConditionOperator = "none";
            mode10.OnConditionValue = 0;
            mode10.OnDamaged = "none";
            mode10.OnHitByRad = "";
            // OnHitPointPercent is "none" with value 0, unlike every other mode. This mode sets no
            // hit-point target, not even dying again.
            mode10.OnHitPointPercent = "none";
            mode10.OnHitPointPercentValue = 0;
            mode10.OnHitRad = "none";
            mode10.OnXPixelsAwayRad = "none";
            mode10.OnXPixelsAwayRadBack = false;
            mode10.OnXPixelsAwayRadFront = true;
            mode10.OnXPixelsAwayRadValue = 500;
            mode10.OnXPixelsFromRad = "none";
            mode10.OnXPixelsFromRadBack = true;
            mode10.OnXPixelsFromRadFront = true;
            mode10.OnXPixelsFromRadValue = 0;
            mode10.OnYPixelsAwayRad = "none";
            mode10.OnYPixelsAwayRadAbove = true;
            mode10.OnYPixelsAwayRadBelow = true;
            mode10.OnYPixelsAwayRadValue = 0;
            mode10.OnYPixelsFromRad = "none";
            mode10.OnYPixelsFromRadAbove = true;
            mode10.OnYPixelsFromRadBelow = true;
            mode10.OnYPixelsFromRadValue = 80;
            // Spawns "enemies:2005" every 60 ms. If that interval runs for a full second from mode
            // entry, 60 × 16 = 960 gives 16 spawns per second. The sound name "None" is
            // capitalised here, as in idle.
            mode10.SpawnAfterXMilliseconds = "enemies:2005";
            mode10.SpawnAfterXMillisecondsDirection = "same";
            mode10.SpawnAfterXMillisecondsOffsetX = 0;
            mode10.SpawnAfterXMillisecondsOffsetY = 0;
            mode10.SpawnAfterXMillisecondsSound = "None";
            mode10.SpawnAfterXMillisecondsValue = 60;
            mode10.SpawnAfterXMillisecondsX = -1;
            mode10.SpawnAfterXMillisecondsY = -1;
            mode10.TurnAwayFromRad = false;
            // "invulnerableignoreeverything" is parsed case-insensitively like the others. It is
            // the only non-"vulnerable" setting among the ten modes, and a misspelling would throw
            // ArgumentException on every call.
            mode10.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
            mode10.XFollowRad = false;
            mode10.XReverseAtEdge = false;
            mode10.XReverseAtScreenEdge = false;
            mode10.XReverseOnCollision = false;
            mode10.XReverseOnDamage = false;
            mode10.XReverseOnHitRad = false;
            mode10.XSinPeriod = 0.0f;
            mode10.XSinRadius = 0.0f;
            // XSpeed -4 has the same sign as the idle modes' -1 and four times its size. YSpeed 1
            // is combined with this mode's gravity.
            mode10.XSpeed = -4;
            mode10.XSpeedMax = 0;
            mode10.YFollowRad = false;
            mode10.YReverseAtEdge = false;
            mode10.YReverseAtScreenEdge = true;
            mode10.YReverseOnCollision = false;
            mode10.YReverseOnDamage = false;
            mode10.YReverseOnHitRad = false;
            mode10.YSinPeriod = 0.0f;
            mode10.YSinRadius = 0.0f;
            mode10.YSpeed = 1;
            mode10.YSpeedMax = 0;

            mode10.AlwaysFaceRight = false;
            mode10.IsLightSource = false;

            #region counters

            // Follows the same naming pattern: "dying" gives "modedyingcount", the tenth per-mode
            // counter.
            enemy.Counters.Add("modedyingcount", 0);

            #endregion

            // The last Add, after which Modes holds ten entries, indices 0 through 9.
            enemy.Modes.Add(mode10);

            #endregion

            // The enemy is returned with every counter at 0. No current mode is chosen in this
            // method.
            return enemy;
        }

        #endregion
    }
}
