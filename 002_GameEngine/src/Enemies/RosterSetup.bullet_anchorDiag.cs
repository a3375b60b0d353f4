/*
 * Builds a new Enemy set up from one animation XML file as a diagonal anchor projectile, with
 * shared stats set directly and behaviour split into five EnemyMode objects appended to n.Modes in
 * the order idle, hold, retractPull, dead, retractMiss. The modes refer to one another only by
 * string. idle names hold in its timer field and in three of its collision fields, hold names
 * retractPull after 100 ms, and both retractPull and retractMiss name dead when their animation
 * ends. Next to each mode, a zero counter keyed by that mode's ID in lower case is added to
 * n.Counters, after four general counters.
 */
#region Using Statements
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

#endregion

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        #region Public Methods

        /// <summary>
        /// Returns a newly constructed Enemy, with newly constructed modes, on every call; the
        /// graphics device is used only to load the sprite sheet, and no other input affects the
        /// result.
        /// </summary>
        public static Enemy Getbullet_anchorDiag(Microsoft.Xna.Framework.Graphics.GraphicsDevice graphics)
        {
            // n.Counters is never assigned in this method, so it must already exist once the Enemy
            // constructor has run, or the first Counters.Add below throws.
            Enemy n = new Enemy();

            // The sprite sheet and the animation helper read the same XML path; if one path is
            // changed, the other has to change with it so frames and animation data come from the
            // same file.
            n.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_AnchorDiagonal.xml");
            // The second argument is passed as an empty string.
            n.animationHelper = new AnimationHelper("animations\\bullet_AnchorDiagonal.xml", "");


            // Shared stats for the whole enemy follow; each mode below sets its own movement,
            // vulnerability and transitions on top of these.
            n.OverrideWidth = -1;
            n.OverrideHeight = -1;
            n.OffsetX = 0;
            n.OffsetY = 0;
            // Both collision-death flags are false, so a collision does not end this enemy through
            // these flags; the ending is handled by its modes instead.
            n.DestroyOnCollion = false;
            n.DieOnCollisionWithRad = false;
            // A single hit point, with DamagePoints also 1, the same value dealt on touch from all
            // four sides set just below.
            n.MaxHitPoints = 1;
            n.ShakeScreenOnDeath = false;
            n.DamagePoints = 1;
            n.TouchDamageTop = true;
            n.TouchDamageBottom = true;
            n.TouchDamageFront = true;
            n.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true matches "None" to a ScrapType member regardless of
            // case; a name with no matching member throws ArgumentException when this method runs,
            // not when it compiles.
            n.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "None", true);
            n.DrainDamage = 0;
            // DrainDamage is 0, so the 1000 ms interval pairs with a zero amount.
            n.DrainDamageInterval = 1000;
            n.CanMoveRad = false;
            n.IsBoss = false;
            n.Name = "";
            n.HasGravity = false;
            // Gravity is off here and in every mode below, so the Mass of 16 is not combined with
            // any gravity setting in this method.
            n.Mass = 16;
            n.DamageEffect = "None";
            n.DamageSound = "None";
            n.DeathSound = "None";
            // This spawn field is written in lower case, while the sound and effect fields above
            // are written as "None"; the strings are kept exactly as set.
            n.SpawnOnDeath = "none";
            n.SpawnOnDeathDirection = "opposite";
            n.SpawnOnDeathX = -1;
            n.SpawnOnDeathY = -1;
            n.SpawnOnDeathOffsetX = 0;
            n.SpawnOnDeathOffsetY = 0;
            // Modes is replaced by a new empty list, so the enemy holds only the five modes added
            // below, in the order they are added.
            n.Modes = new List<EnemyMode>();
            // Four general counters start at zero before any mode counter is added; every key
            // added to Counters in this method is distinct.
            n.Counters.Add("jumpcount", 0);
            n.Counters.Add("hitradcount", 0);
            n.Counters.Add("hitbyradcount", 0);
            n.Counters.Add("spawnedenemycount", 0);

            // First mode, ID "idle", the first entry in Modes; it moves the projectile and waits
            // for a timer or a collision to switch it to hold.
            EnemyMode enemyMode1 = new EnemyMode();
            enemyMode1.ActAsCollisionTile = false;
            // The target string "hold" matches enemyMode2.ID exactly; renaming that ID means
            // changing this field and the three collision fields below that also name it.
            enemyMode1.AfterXMilliseconds = "hold";
            enemyMode1.AfterXMillisecondsValue = 2000;
            enemyMode1.AlwaysFaceLeft = false;
            enemyMode1.AlwaysFaceRad = false;
            // The "extend" animation plays once, since LoopAnimation is false, and
            // OnAnimationEnded is "none", so the end of the animation triggers nothing in this
            // mode.
            enemyMode1.AnimationName = "extend";
            enemyMode1.HasGravity = false;
            enemyMode1.ID = "idle";
            enemyMode1.IgnoreWorldCollisions = false;
            enemyMode1.JumpForce = 0;
            enemyMode1.JumpInterval = 0;
            enemyMode1.JumpTime = 0;
            enemyMode1.LoopAnimation = false;
            enemyMode1.MoveToDoneMode = "none";
            enemyMode1.MoveToMilliseconds = 1000;
            enemyMode1.MoveToX = -1;
            enemyMode1.MoveToY = -1;
            enemyMode1.OnAnimationEnded = "none";
            enemyMode1.OnCollisionBottom = "none";
            // Left, right and top collisions name hold, while a bottom collision names "none", so
            // only three of the four sides lead to the hold mode.
            enemyMode1.OnCollisionLeft = "hold";
            enemyMode1.OnCollisionRight = "hold";
            enemyMode1.OnCollisionTop = "hold";
            enemyMode1.OnCondition = "none";
            enemyMode1.OnConditionCounter = "none";
            enemyMode1.OnConditionOperator = "greater than";
            enemyMode1.OnConditionValue = 1;
            enemyMode1.OnDamaged = "none";
            enemyMode1.OnHitByRad = "";
            enemyMode1.OnHitPointPercent = "none";
            enemyMode1.OnHitPointPercentValue = 0;
            enemyMode1.OnHitRad = "none";
            enemyMode1.OnXPixelsAwayRad = "none";
            enemyMode1.OnXPixelsAwayRadBack = true;
            enemyMode1.OnXPixelsAwayRadFront = true;
            enemyMode1.OnXPixelsAwayRadValue = 0;
            enemyMode1.OnXPixelsFromRad = "none";
            enemyMode1.OnXPixelsFromRadBack = true;
            enemyMode1.OnXPixelsFromRadFront = true;
            enemyMode1.OnXPixelsFromRadValue = 0;
            enemyMode1.OnYPixelsAwayRad = "none";
            enemyMode1.OnYPixelsAwayRadAbove = true;
            enemyMode1.OnYPixelsAwayRadBelow = true;
            enemyMode1.OnYPixelsAwayRadValue = 0;
            enemyMode1.OnYPixelsFromRad = "none";
            enemyMode1.OnYPixelsFromRadAbove = true;
            enemyMode1.OnYPixelsFromRadBelow = true;
            enemyMode1.OnYPixelsFromRadValue = 0;
            enemyMode1.SpawnAfterXMilliseconds = "none";
            enemyMode1.SpawnAfterXMillisecondsDirection = "same";
            enemyMode1.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode1.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode1.SpawnAfterXMillisecondsSound = "None";
            enemyMode1.SpawnAfterXMillisecondsValue = 1000;
            enemyMode1.SpawnAfterXMillisecondsX = -1;
            enemyMode1.SpawnAfterXMillisecondsY = -1;
            enemyMode1.TurnAwayFromRad = false;
            // The vulnerability name is parsed ignoring case; four of the five modes use this
            // value, and only dead uses "vulnerable".
            enemyMode1.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
            enemyMode1.XFollowRad = false;
            enemyMode1.XReverseAtEdge = false;
            enemyMode1.XReverseAtScreenEdge = false;
            enemyMode1.XReverseOnCollision = false;
            enemyMode1.XReverseOnDamage = false;
            enemyMode1.XReverseOnHitRad = false;
            enemyMode1.XSinPeriod = 0;
            enemyMode1.XSinRadius = 0;
            // idle moves with XSpeed 16 and YSpeed -12; retractPull later uses -16 and 16, so the
            // X speed is the same size with the opposite sign, and the Y speed is 16 in size
            // instead of 12 with the opposite sign.
            enemyMode1.XSpeed = 16;
            enemyMode1.XSpeedMax = 0;
            enemyMode1.YFollowRad = false;
            enemyMode1.YReverseAtEdge = false;
            enemyMode1.YReverseAtScreenEdge = false;
            enemyMode1.YReverseOnCollision = false;
            enemyMode1.YReverseOnDamage = false;
            enemyMode1.YReverseOnHitRad = false;
            enemyMode1.YSinPeriod = 0;
            enemyMode1.YSinRadius = 0;
            enemyMode1.YSpeed = -12;
            enemyMode1.YSpeedMax = 0;
            enemyMode1.AlwaysFaceRight = false;
            enemyMode1.IsLightSource = false;
            // Each mode counter key is "mode", then the mode ID in lower case, then "count"; for
            // "idle" this gives "modeidlecount", added just before the mode itself.
            n.Counters.Add("modeidlecount", 0);
            n.Modes.Add(enemyMode1);

            // Second mode, ID "hold", reached from idle; it stands still with both speeds at 0 and
            // shows a static frame.
            EnemyMode enemyMode2 = new EnemyMode();
            enemyMode2.ActAsCollisionTile = false;
            // After 100 ms, hold names "retractPull", the ID of enemyMode3, so hold stays on
            // screen for a much shorter time than idle's 2000 ms.
            enemyMode2.AfterXMilliseconds = "retractPull";
            enemyMode2.AfterXMillisecondsValue = 100;
            enemyMode2.AlwaysFaceLeft = false;
            enemyMode2.AlwaysFaceRad = false;
            // Every collision field in this mode is "none", so in hold only the 100 ms timer leads
            // to another mode.
            enemyMode2.AnimationName = "extendedStatic";
            enemyMode2.HasGravity = false;
            enemyMode2.ID = "hold";
            enemyMode2.IgnoreWorldCollisions = false;
            enemyMode2.JumpForce = 0;
            enemyMode2.JumpInterval = 0;
            enemyMode2.JumpTime = 0;
            enemyMode2.LoopAnimation = false;
            enemyMode2.MoveToDoneMode = "none";
            enemyMode2.MoveToMilliseconds = 1000;
            enemyMode2.MoveToX = -1;
            enemyMode2.MoveToY = -1;
            enemyMode2.OnAnimationEnded = "none";
            enemyMode2.OnCollisionBottom = "none";
            enemyMode2.OnCollisionLeft = "none";
            enemyMode2.OnCollisionRight = "none";
            enemyMode2.OnCollisionTop = "none";
            enemyMode2.OnCondition = "none";
            enemyMode2.OnConditionCounter = "none";
            enemyMode2.OnConditionOperator = "none";
            enemyMode2.OnConditionValue = 1;
            enemyMode2.OnDamaged = "none";
            enemyMode2.OnHitByRad = "";
            enemyMode2.OnHitPointPercent = "none";
            enemyMode2.OnHitPointPercentValue = 0;
            enemyMode2.OnHitRad = "none";
            enemyMode2.OnXPixelsAwayRad = "none";
            enemyMode2.OnXPixelsAwayRadBack = true;
            enemyMode2.OnXPixelsAwayRadFront = true;
            enemyMode2.OnXPixelsAwayRadValue = 0;
            enemyMode2.OnXPixelsFromRad = "none";
            enemyMode2.OnXPixelsFromRadBack = true;
            enemyMode2.OnXPixelsFromRadFront = true;
            enemyMode2.OnXPixelsFromRadValue = 0;
            enemyMode2.OnYPixelsAwayRad = "none";
            enemyMode2.OnYPixelsAwayRadAbove = true;
            enemyMode2.OnYPixelsAwayRadBelow = true;
            enemyMode2.OnYPixelsAwayRadValue = 0;
            enemyMode2.OnYPixelsFromRad = "none";
            enemyMode2.OnYPixelsFromRadAbove = true;
            enemyMode2.OnYPixelsFromRadBelow = true;
            enemyMode2.OnYPixelsFromRadValue = 0;
            enemyMode2.SpawnAfterXMilliseconds = "none";
            enemyMode2.SpawnAfterXMillisecondsDirection = "none";
            enemyMode2.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode2.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode2.SpawnAfterXMillisecondsSound = "none";
            enemyMode2.SpawnAfterXMillisecondsValue = 1000;
            enemyMode2.SpawnAfterXMillisecondsX = -1;
            enemyMode2.SpawnAfterXMillisecondsY = -1;
            enemyMode2.TurnAwayFromRad = false;
            // Same ricochet vulnerability as idle, so the projectile stays invulnerable while it
            // holds.
            enemyMode2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
            enemyMode2.XFollowRad = false;
            enemyMode2.XReverseAtEdge = false;
            enemyMode2.XReverseAtScreenEdge = false;
            enemyMode2.XReverseOnCollision = false;
            enemyMode2.XReverseOnDamage = false;
            enemyMode2.XReverseOnHitRad = false;
            enemyMode2.XSinPeriod = 0;
            enemyMode2.XSinRadius = 0;
            enemyMode2.XSpeed = 0;
            enemyMode2.XSpeedMax = 0;
            enemyMode2.YFollowRad = false;
            enemyMode2.YReverseAtEdge = false;
            enemyMode2.YReverseAtScreenEdge = false;
            enemyMode2.YReverseOnCollision = false;
            enemyMode2.YReverseOnDamage = false;
            enemyMode2.YReverseOnHitRad = false;
            enemyMode2.YSinPeriod = 0;
            enemyMode2.YSinRadius = 0;
            enemyMode2.YSpeed = 0;
            enemyMode2.YSpeedMax = 0;
            enemyMode2.AlwaysFaceRight = false;
            enemyMode2.IsLightSource = false;
            // The key for ID "hold" is "modeholdcount".
            n.Counters.Add("modeholdcount", 0);
            n.Modes.Add(enemyMode2);

            // Third mode, ID "retractPull", reached from hold's timer; it plays "retract" while
            // moving, and its own timer is "none".
            EnemyMode enemyMode3 = new EnemyMode();
            enemyMode3.ActAsCollisionTile = false;
            enemyMode3.AfterXMilliseconds = "none";
            enemyMode3.AfterXMillisecondsValue = 1000;
            enemyMode3.AlwaysFaceLeft = false;
            enemyMode3.AlwaysFaceRad = false;
            enemyMode3.AnimationName = "retract";
            enemyMode3.HasGravity = false;
            enemyMode3.ID = "retractPull";
            enemyMode3.IgnoreWorldCollisions = false;
            enemyMode3.JumpForce = 0;
            enemyMode3.JumpInterval = 0;
            enemyMode3.JumpTime = 0;
            enemyMode3.LoopAnimation = false;
            enemyMode3.MoveToDoneMode = "none";
            enemyMode3.MoveToMilliseconds = 1000;
            enemyMode3.MoveToX = -1;
            enemyMode3.MoveToY = -1;
            // When the non-looping retract animation ends, this mode names "dead", the ID of
            // enemyMode4; this is its only outgoing transition.
            enemyMode3.OnAnimationEnded = "dead";
            enemyMode3.OnCollisionBottom = "none";
            enemyMode3.OnCollisionLeft = "none";
            enemyMode3.OnCollisionRight = "none";
            enemyMode3.OnCollisionTop = "none";
            enemyMode3.OnCondition = "none";
            enemyMode3.OnConditionCounter = "none";
            enemyMode3.OnConditionOperator = "none";
            enemyMode3.OnConditionValue = 1;
            enemyMode3.OnDamaged = "none";
            enemyMode3.OnHitByRad = "";
            enemyMode3.OnHitPointPercent = "none";
            enemyMode3.OnHitPointPercentValue = 0;
            enemyMode3.OnHitRad = "none";
            enemyMode3.OnXPixelsAwayRad = "none";
            enemyMode3.OnXPixelsAwayRadBack = true;
            enemyMode3.OnXPixelsAwayRadFront = true;
            enemyMode3.OnXPixelsAwayRadValue = 0;
            enemyMode3.OnXPixelsFromRad = "none";
            enemyMode3.OnXPixelsFromRadBack = true;
            enemyMode3.OnXPixelsFromRadFront = true;
            enemyMode3.OnXPixelsFromRadValue = 0;
            enemyMode3.OnYPixelsAwayRad = "none";
            enemyMode3.OnYPixelsAwayRadAbove = true;
            enemyMode3.OnYPixelsAwayRadBelow = true;
            enemyMode3.OnYPixelsAwayRadValue = 0;
            enemyMode3.OnYPixelsFromRad = "none";
            enemyMode3.OnYPixelsFromRadAbove = true;
            enemyMode3.OnYPixelsFromRadBelow = true;
            enemyMode3.OnYPixelsFromRadValue = 0;
            enemyMode3.SpawnAfterXMilliseconds = "none";
            enemyMode3.SpawnAfterXMillisecondsDirection = "none";
            enemyMode3.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode3.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode3.SpawnAfterXMillisecondsSound = "none";
            enemyMode3.SpawnAfterXMillisecondsValue = 1000;
            enemyMode3.SpawnAfterXMillisecondsX = -1;
            enemyMode3.SpawnAfterXMillisecondsY = -1;
            enemyMode3.TurnAwayFromRad = false;
            enemyMode3.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
            enemyMode3.XFollowRad = false;
            enemyMode3.XReverseAtEdge = false;
            enemyMode3.XReverseAtScreenEdge = false;
            enemyMode3.XReverseOnCollision = false;
            enemyMode3.XReverseOnDamage = false;
            enemyMode3.XReverseOnHitRad = false;
            enemyMode3.XSinPeriod = 0;
            enemyMode3.XSinRadius = 0;
            // XSpeed -16 and YSpeed 16 have the opposite signs to idle's 16 and -12, with Y
            // changed in size from 12 to 16.
            enemyMode3.XSpeed = -16;
            enemyMode3.XSpeedMax = 0;
            enemyMode3.YFollowRad = false;
            enemyMode3.YReverseAtEdge = false;
            enemyMode3.YReverseAtScreenEdge = false;
            enemyMode3.YReverseOnCollision = false;
            enemyMode3.YReverseOnDamage = false;
            enemyMode3.YReverseOnHitRad = false;
            enemyMode3.YSinPeriod = 0;
            enemyMode3.YSinRadius = 0;
            enemyMode3.YSpeed = 16;
            enemyMode3.YSpeedMax = 0;
            enemyMode3.AlwaysFaceRight = false;
            enemyMode3.IsLightSource = false;
            // The mixed-case ID "retractPull" becomes the all-lower-case key
            // "moderetractpullcount".
            n.Counters.Add("moderetractpullcount", 0);
            n.Modes.Add(enemyMode3);

            // Fourth mode, ID "dead", named by both retract modes when their animation ends; it
            // has no speed, no timer and no outgoing transition.
            EnemyMode enemyMode4 = new EnemyMode();
            enemyMode4.ActAsCollisionTile = false;
            enemyMode4.AfterXMilliseconds = "none";
            enemyMode4.AfterXMillisecondsValue = 1000;
            enemyMode4.AlwaysFaceLeft = false;
            enemyMode4.AlwaysFaceRad = false;
            enemyMode4.AnimationName = "dead";
            enemyMode4.HasGravity = false;
            // This ID must stay written exactly as the OnAnimationEnded values in retractPull and
            // retractMiss, which both name it.
            enemyMode4.ID = "dead";
            enemyMode4.IgnoreWorldCollisions = false;
            enemyMode4.JumpForce = 0;
            enemyMode4.JumpInterval = 0;
            enemyMode4.JumpTime = 0;
            enemyMode4.LoopAnimation = false;
            enemyMode4.MoveToDoneMode = "none";
            enemyMode4.MoveToMilliseconds = 1000;
            enemyMode4.MoveToX = -1;
            enemyMode4.MoveToY = -1;
            enemyMode4.OnAnimationEnded = "none";
            enemyMode4.OnCollisionBottom = "none";
            enemyMode4.OnCollisionLeft = "none";
            enemyMode4.OnCollisionRight = "none";
            enemyMode4.OnCollisionTop = "none";
            enemyMode4.OnCondition = "none";
            enemyMode4.OnConditionCounter = "none";
            enemyMode4.OnConditionOperator = "none";
            enemyMode4.OnConditionValue = 1;
            enemyMode4.OnDamaged = "none";
            enemyMode4.OnHitByRad = "";
            enemyMode4.OnHitPointPercent = "none";
            enemyMode4.OnHitPointPercentValue = 0;
            enemyMode4.OnHitRad = "none";
            enemyMode4.OnXPixelsAwayRad = "none";
            enemyMode4.OnXPixelsAwayRadBack = true;
            enemyMode4.OnXPixelsAwayRadFront = true;
            enemyMode4.OnXPixelsAwayRadValue = 0;
            enemyMode4.OnXPixelsFromRad = "none";
            enemyMode4.OnXPixelsFromRadBack = true;
            enemyMode4.OnXPixelsFromRadFront = true;
            enemyMode4.OnXPixelsFromRadValue = 0;
            enemyMode4.OnYPixelsAwayRad = "none";
            enemyMode4.OnYPixelsAwayRadAbove = true;
            enemyMode4.OnYPixelsAwayRadBelow = true;
            enemyMode4.OnYPixelsAwayRadValue = 0;
            enemyMode4.OnYPixelsFromRad = "none";
            enemyMode4.OnYPixelsFromRadAbove = true;
            enemyMode4.OnYPixelsFromRadBelow = true;
            enemyMode4.OnYPixelsFromRadValue = 0;
            enemyMode4.SpawnAfterXMilliseconds = "none";
            enemyMode4.SpawnAfterXMillisecondsDirection = "none";
            enemyMode4.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode4.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode4.SpawnAfterXMillisecondsSound = "none";
            enemyMode4.SpawnAfterXMillisecondsValue = 1000;
            enemyMode4.SpawnAfterXMillisecondsX = -1;
            enemyMode4.SpawnAfterXMillisecondsY = -1;
            enemyMode4.TurnAwayFromRad = false;
            // dead is the only mode parsed as "vulnerable"; the other four use
            // "invulnerablewithricochet".
            enemyMode4.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            enemyMode4.XFollowRad = false;
            enemyMode4.XReverseAtEdge = false;
            enemyMode4.XReverseAtScreenEdge = false;
            enemyMode4.XReverseOnCollision = false;
            enemyMode4.XReverseOnDamage = false;
            enemyMode4.XReverseOnHitRad = false;
            enemyMode4.XSinPeriod = 0;
            enemyMode4.XSinRadius = 0;
            enemyMode4.XSpeed = 0;
            enemyMode4.XSpeedMax = 0;
            enemyMode4.YFollowRad = false;
            enemyMode4.YReverseAtEdge = false;
            enemyMode4.YReverseAtScreenEdge = false;
            enemyMode4.YReverseOnCollision = false;
            enemyMode4.YReverseOnDamage = false;
            enemyMode4.YReverseOnHitRad = false;
            enemyMode4.YSinPeriod = 0;
            enemyMode4.YSinRadius = 0;
            enemyMode4.YSpeed = 0;
            enemyMode4.YSpeedMax = 0;
            enemyMode4.AlwaysFaceRight = false;
            enemyMode4.IsLightSource = false;
            // The key for ID "dead" is "modedeadcount".
            n.Counters.Add("modedeadcount", 0);
            n.Modes.Add(enemyMode4);

            // Fifth mode, ID "retractMiss", added last; it shares the "retract" animation and the
            // transition to dead with retractPull but moves differently.
            EnemyMode enemyMode5 = new EnemyMode();
            enemyMode5.ActAsCollisionTile = false;
            enemyMode5.AfterXMilliseconds = "none";
            enemyMode5.AfterXMillisecondsValue = 1000;
            enemyMode5.AlwaysFaceLeft = false;
            enemyMode5.AlwaysFaceRad = false;
            enemyMode5.AnimationName = "retract";
            enemyMode5.HasGravity = false;
            // Of the transition fields set in this method, none names "retractMiss", unlike the
            // other four IDs.
            enemyMode5.ID = "retractMiss";
            enemyMode5.IgnoreWorldCollisions = false;
            enemyMode5.JumpForce = 0;
            enemyMode5.JumpInterval = 0;
            enemyMode5.JumpTime = 0;
            enemyMode5.LoopAnimation = false;
            enemyMode5.MoveToDoneMode = "none";
            enemyMode5.MoveToMilliseconds = 1000;
            enemyMode5.MoveToX = -1;
            enemyMode5.MoveToY = -1;
            // Like retractPull, this mode names "dead" when its non-looping animation ends, so
            // both retract variants finish in the same mode.
            enemyMode5.OnAnimationEnded = "dead";
            enemyMode5.OnCollisionBottom = "none";
            enemyMode5.OnCollisionLeft = "none";
            enemyMode5.OnCollisionRight = "none";
            enemyMode5.OnCollisionTop = "none";
            enemyMode5.OnCondition = "none";
            enemyMode5.OnConditionCounter = "none";
            enemyMode5.OnConditionOperator = "none";
            enemyMode5.OnConditionValue = 1;
            enemyMode5.OnDamaged = "none";
            enemyMode5.OnHitByRad = "";
            enemyMode5.OnHitPointPercent = "none";
            enemyMode5.OnHitPointPercentValue = 0;
            enemyMode5.OnHitRad = "none";
            enemyMode5.OnXPixelsAwayRad = "none";
            enemyMode5.OnXPixelsAwayRadBack = true;
            enemyMode5.OnXPixelsAwayRadFront = true;
            enemyMode5.OnXPixelsAwayRadValue = 0;
            enemyMode5.OnXPixelsFromRad = "none";
            enemyMode5.OnXPixelsFromRadBack = true;
            enemyMode5.OnXPixelsFromRadFront = true;
            enemyMode5.OnXPixelsFromRadValue = 0;
            enemyMode5.OnYPixelsAwayRad = "none";
            enemyMode5.OnYPixelsAwayRadAbove = true;
            enemyMode5.OnYPixelsAwayRadBelow = true;
            enemyMode5.OnYPixelsAwayRadValue = 0;
            enemyMode5.OnYPixelsFromRad = "none";
            enemyMode5.OnYPixelsFromRadAbove = true;
            enemyMode5.OnYPixelsFromRadBelow = true;
            enemyMode5.OnYPixelsFromRadValue = 0;
            enemyMode5.SpawnAfterXMilliseconds = "none";
            enemyMode5.SpawnAfterXMillisecondsDirection = "none";
            enemyMode5.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode5.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode5.SpawnAfterXMillisecondsSound = "none";
            enemyMode5.SpawnAfterXMillisecondsValue = 1000;
            enemyMode5.SpawnAfterXMillisecondsX = -1;
            enemyMode5.SpawnAfterXMillisecondsY = -1;
            enemyMode5.TurnAwayFromRad = false;
            enemyMode5.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
            enemyMode5.XFollowRad = false;
            enemyMode5.XReverseAtEdge = false;
            enemyMode5.XReverseAtScreenEdge = false;
            enemyMode5.XReverseOnCollision = false;
            enemyMode5.XReverseOnDamage = false;
            enemyMode5.XReverseOnHitRad = false;
            enemyMode5.XSinPeriod = 0;
            enemyMode5.XSinRadius = 0;
            // XSpeed 7 and YSpeed -7 have the same signs as idle's 16 and -12 but are smaller, and
            // are opposite in sign to retractPull's -16 and 16.
            enemyMode5.XSpeed = 7;
            enemyMode5.XSpeedMax = 0;
            enemyMode5.YFollowRad = false;
            enemyMode5.YReverseAtEdge = false;
            enemyMode5.YReverseAtScreenEdge = false;
            enemyMode5.YReverseOnCollision = false;
            enemyMode5.YReverseOnDamage = false;
            enemyMode5.YReverseOnHitRad = false;
            enemyMode5.YSinPeriod = 0;
            enemyMode5.YSinRadius = 0;
            enemyMode5.YSpeed = -7;
            enemyMode5.YSpeedMax = 0;
            enemyMode5.AlwaysFaceRight = false;
            enemyMode5.IsLightSource = false;
            // The mixed-case ID "retractMiss" becomes the key "moderetractmisscount".
            n.Counters.Add("moderetractmisscount", 0);
            n.Modes.Add(enemyMode5);

            // The returned Enemy has nine counters, four general and one for each of the five
            // modes, all at zero, and five modes in Modes.
            return n;
        }

        #endregion
    }
}
