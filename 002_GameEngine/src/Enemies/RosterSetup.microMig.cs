/*
 * Builds one fully set-up enemy. It loads the sprite sheet and animation data from a single XML
 * file, sets fixed stats such as 24 hit points, touch damage, scrap type and a death spawn, then
 * appends ten EnemyMode objects whose string fields name one another by ID. Those names link the
 * modes: idle and idleUp lead into each other through turnUp and turnDown, branch to afterburner
 * and firing modes on distance settings, and every mode but dying names dying at a hit-point
 * percentage. Nothing is kept between calls, so each call returns a new Enemy with its own mode
 * list and mode objects.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using GameEngine.Enemies.Scrap;

namespace GameEngine.Enemies
{
    /// <summary>
    /// Handles creation of enemies.
    /// </summary>
    public static partial class RosterSetup
    {
        /// <summary>
        /// Creates a 'micro-mig' enemy.
        /// </summary>
        public static Enemy GetmicroMig(GraphicsDevice graphics)
        {
            // BUILD AN ENEMY ---------------------------------------------------
            Enemy en = new Enemy();

            // This line and the next read the same XML path, so a moved or renamed asset needs
            // both paths changed together. Loading the sheet is the only use of the graphics
            // parameter.
            en.SpriteSheet          = Utilities.GetSpritesheetFromXml(graphics, @"animations\microMig.xml");
            // The helper gets the same file as the sprite sheet and an empty second argument. Each
            // mode below asks for an animation by name through AnimationName, such as idle,
            // afterburnerUp or turnDown.
            en.animationHelper      = new AnimationHelper(@"animations\microMig.xml", string.Empty);
            // Both override sizes are set to -1 and both offsets to 0 here rather than left to
            // Enemy defaults. That way this method states the enemy's full size and offset setup
            // whatever those defaults are.
            en.OverrideWidth        = -1;
            en.OverrideHeight       = -1;
            en.OffsetX              = 0;
            en.OffsetY              = 0;
            // Both collision-death flags are off. The only mode change written here that the
            // hit-point settings lead to is the dying mode further down.
            en.DestroyOnCollion     = false;
            en.DieOnCollisionWithRad = false;
            // This total is the base for every mode's OnHitPointPercentValue. For example, 30
            // percent of 24 is 7.2 hit points, and the 20 percent set on turnUp is 4.8.
            en.MaxHitPoints         = 24;
            en.ShakeScreenOnDeath   = false;
            // DamagePoints 6 is paired with all four TouchDamage sides set to true. Top, bottom,
            // front and back therefore all share the same contact setting.
            en.DamagePoints         = 6;
            en.TouchDamageTop       = true;
            en.TouchDamageBottom    = true;
            en.TouchDamageFront     = true;
            en.TouchDamageBack      = true;
            // Enum.Parse with ignoreCase true matches "SmallScrap" to a ScrapType member whatever
            // its letter case. A name that is not a member throws ArgumentException while the
            // enemy is being built, so a misspelling fails at creation and not later in play.
            en.scrapType            = (ScrapType)Enum.Parse(typeof(ScrapType), "SmallScrap", true);
            en.DrainDamage          = 0;
            en.DrainDamageInterval  = 1000;
            en.CanMoveRad           = false;
            en.IsBoss               = false;
            en.Name                 = "";
            en.HasGravity           = false;
            // The enemy-level HasGravity is false, but the dying mode sets its own HasGravity to
            // true. Gravity is therefore set per mode as well as per enemy.
            en.Mass                 = 3;
            // These effect and sound settings are plain names, not loaded assets. Unlike the
            // Enum.Parse calls, nothing in this method checks them, so a misspelled name is not
            // caught here.
            en.DamageEffect         = "ImpactDebrisDark";
            en.DamageSound          = "damage";
            en.DeathSound           = "None";
            // SpawnOnDeath uses the same "enemies:" prefix-and-number form as the spawn strings in
            // the firing and dying modes. Its "same" direction matches theirs.
            en.SpawnOnDeath         = "enemies:2001";
            en.SpawnOnDeathDirection = "same";
            // The -1 in both coordinates, next to zero offsets, follows the pattern of the MoveTo
            // and SpawnAfterXMilliseconds X/Y fields. Those are also -1 in every mode below.
            en.SpawnOnDeathX        = -1;
            en.SpawnOnDeathY        = -1;
            en.SpawnOnDeathOffsetX  = 0;
            en.SpawnOnDeathOffsetY  = 0;
            // A new list is made on each call, so enemies from separate calls never share mode
            // objects. Modes are appended in the order written below, so index 0 is idle and index
            // 9 is dying.
            en.Modes                = new List<EnemyMode>();
            // Create counters
            en.Counters.Add("jumpcount", 0);
            // These counters start at 0 and are not tied to a mode ID, unlike the per-mode
            // counters added after each mode. Counters is used without being created in this
            // method, so the line relies on Enemy supplying a non-null collection; otherwise it
            // throws NullReferenceException.
            en.Counters.Add("hitradcount", 0);
            en.Counters.Add("hitbyradcount", 0);
            en.Counters.Add("spawnedenemycount", 0);

            
            // Mode 0         
            EnemyMode mode      = new EnemyMode();
            // Mode 0, idle, is the first one appended. It names four other modes by ID: turnUp on
            // AfterXMilliseconds, afterburnerDown on OnXPixelsAwayRad, firingDown on
            // OnYPixelsFromRad and dying on OnHitPointPercent. Each of these strings is the ID of
            // a mode built later in this method.
            mode.ActAsCollisionTile = false;
            // turnUp at 2500 here pairs with turnDown at 2500 in idleUp. turnUp names idleUp when
            // its animation ends and turnDown names idle, so the chain idle, turnUp, idleUp,
            // turnDown leads back to idle.
            mode.AfterXMilliseconds = "turnUp";
            mode.AfterXMillisecondsValue = 2500;
            // AlwaysFaceLeft is true and AlwaysFaceRight false on all ten modes. No mode sets a
            // different facing.
            mode.AlwaysFaceLeft = true;
            mode.AlwaysFaceRad  = false;
            mode.AnimationName  = "idle";
            mode.HasGravity     = false;
            mode.ID             = "idle";
            // IgnoreWorldCollisions is false here and in every other mode except dying. All four
            // OnCollision targets are "none" in every mode.
            mode.IgnoreWorldCollisions = false;
            // All three jump settings are zero in every mode. The general "jumpcount" counter is
            // still added above.
            mode.JumpForce      = 0;
            mode.JumpInterval   = 0;
            mode.JumpTime       = 0;
            // LoopAnimation is true in every mode except dying. That includes turnUp and turnDown,
            // which also name a mode on OnAnimationEnded.
            mode.LoopAnimation  = true;
            mode.MoveToDoneMode = "none";
            // The MoveTo settings ("none", 1000, -1, -1) are the same in all ten modes.
            mode.MoveToMilliseconds = 1000;
            mode.MoveToX        = -1;
            mode.MoveToY        = -1;
            mode.OnAnimationEnded = "none";
            mode.OnCollisionBottom = "none";
            mode.OnCollisionLeft  = "none";
            mode.OnCollisionRight = "none";
            mode.OnCollisionTop   = "none";
            mode.OnCondition      = "none";
            mode.OnConditionCounter = "none";
            mode.OnConditionOperator = "greater than";
            mode.OnConditionValue   = 0;
            mode.OnDamaged          = "none";
            mode.OnHitByRad         = "";
            // With MaxHitPoints 24, a value of 30 is 7.2 hit points. The same "dying"/30 pair is
            // set on every mode except turnUp, which uses 20, and dying itself, which uses "none"
            // and 0.
            mode.OnHitPointPercent  = "dying";
            mode.OnHitPointPercentValue = 30;
            mode.OnHitRad           = "none";
            // afterburnerDown is named at 550 with both Back and Front true, so this setting is
            // not limited to one side. The branch keeps the sign of the vertical speed: idle has
            // YSpeed 2 and afterburnerDown also 2. XSpeed changes from -1 to 5. idleUp uses the
            // same 550 to name afterburnerUp, which keeps its -2.
            mode.OnXPixelsAwayRad   = "afterburnerDown";
            mode.OnXPixelsAwayRadBack = true;
            mode.OnXPixelsAwayRadFront = true;
            mode.OnXPixelsAwayRadValue = 550;
            mode.OnXPixelsFromRad   = "none";
            mode.OnXPixelsFromRadBack = true;
            mode.OnXPixelsFromRadFront = true;
            mode.OnXPixelsFromRadValue = 0;
            mode.OnYPixelsAwayRad   = "none";
            mode.OnYPixelsAwayRadAbove = true;
            mode.OnYPixelsAwayRadBelow = true;
            mode.OnYPixelsAwayRadValue = 0;
            // firingDown is named at 20 with Above and Below both true. It keeps a positive YSpeed
            // (3) like idle (2), just as firingUp (-3) keeps idleUp's negative sign.
            mode.OnYPixelsFromRad   = "firingDown";
            mode.OnYPixelsFromRadAbove = true;
            mode.OnYPixelsFromRadBelow = true;
            mode.OnYPixelsFromRadValue = 20;
            // No spawn target is set here. Of the ten modes, only firingDown, firingUp and dying
            // set a SpawnAfterXMilliseconds target.
            mode.SpawnAfterXMilliseconds = "none";
            mode.SpawnAfterXMillisecondsDirection = "same";
            mode.SpawnAfterXMillisecondsOffsetX = 0;
            mode.SpawnAfterXMillisecondsOffsetY = 0;
            mode.SpawnAfterXMillisecondsSound = "None";
            mode.SpawnAfterXMillisecondsValue = 1000;
            mode.SpawnAfterXMillisecondsX = -1;
            mode.SpawnAfterXMillisecondsY = -1;
            mode.TurnAwayFromRad = false;
            // This is parsed like scrapType: case-insensitive, and it throws on a name that is not
            // an EnemyVulnerability member. The nine modes before dying all use "vulnerable".
            mode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            // FollowRad on both axes, TurnAwayFromRad, AlwaysFaceRad, the sine settings and the
            // reverse-on-collision, reverse-on-damage and reverse-on-hit flags are off or zero in
            // all ten modes.
            mode.XFollowRad = false;
            mode.XReverseAtEdge = false;
            mode.XReverseAtScreenEdge = false;
            mode.XReverseOnCollision = false;
            mode.XReverseOnDamage = false;
            mode.XReverseOnHitRad = false;
            mode.XSinPeriod = 0;
            mode.XSinRadius = 0;
            // XSpeed -1 with YSpeed 2 gives idle a negative X speed and a positive Y speed.
            // YReverseAtScreenEdge is true and XReverseAtScreenEdge false, so of the two axes only
            // Y carries the screen-edge reverse flag.
            mode.XSpeed         = -1;
            mode.XSpeedMax      = 0;
            mode.YFollowRad     = false;
            mode.YReverseAtEdge = false;
            // YReverseAtScreenEdge is true in every mode except dying, which is the only mode that
            // clears it.
            mode.YReverseAtScreenEdge = true;
            mode.YReverseOnCollision = false;
            mode.YReverseOnDamage = false;
            mode.YReverseOnHitRad = false;
            mode.YSinPeriod     = 0;
            mode.YSinRadius     = 0;
            mode.YSpeed         = 2;
            mode.YSpeedMax      = 0;
            mode.AlwaysFaceRight = false;
            // IsLightSource is false in all ten modes.
            mode.IsLightSource   = false;
            // The counter key is "mode", then the mode ID in lower case, then "count"; idle gives
            // modeidlecount. Every mode below follows the same pattern, so an ID that is renamed
            // should get a matching key.
            en.Counters.Add("modeidlecount", 0);
                
            // The configured object is appended here. The next block assigns a new EnemyMode to
            // the same variable before setting fields, because setting fields on this object again
            // would change the mode that is already in the list.
            en.Modes.Add(mode);
            
            // Mode 1         
            mode                = new EnemyMode();
            // idleUp mirrors idle with the vertical sign flipped: YSpeed -2 instead of 2. It names
            // turnDown instead of turnUp after 2500, and afterburnerUp and firingUp instead of
            // their Down forms, at the same 550 and 20 values.
            mode.ActAsCollisionTile = false;
            mode.AfterXMilliseconds = "turnDown";
            mode.AfterXMillisecondsValue = 2500;
            mode.AlwaysFaceLeft = true;
            mode.AlwaysFaceRad  = false;
            mode.AnimationName  = "idleUp";
            mode.HasGravity     = false;
            mode.ID             = "idleUp";
            mode.IgnoreWorldCollisions = false;
            mode.JumpForce      = 0;
            mode.JumpInterval   = 0;
            mode.JumpTime       = 0;
            mode.LoopAnimation  = true;
            mode.MoveToDoneMode = "none";
            mode.MoveToMilliseconds = 1000;
            mode.MoveToX        = -1;
            mode.MoveToY        = -1;
            mode.OnAnimationEnded = "none";
            mode.OnCollisionBottom = "none";
            mode.OnCollisionLeft  = "none";
            mode.OnCollisionRight = "none";
            mode.OnCollisionTop   = "none";
            mode.OnCondition      = "none";
            mode.OnConditionCounter = "none";
            mode.OnConditionOperator = "none";
            mode.OnConditionValue   = 0;
            mode.OnDamaged          = "none";
            mode.OnHitByRad         = "";
            mode.OnHitPointPercent  = "dying";
            mode.OnHitPointPercentValue = 30;
            mode.OnHitRad           = "none";
            // The Up afterburner is paired with the Up idle mode, as afterburnerDown is with idle.
            // Both afterburner modes keep XSpeed 5.
            mode.OnXPixelsAwayRad   = "afterburnerUp";
            mode.OnXPixelsAwayRadBack = true;
            mode.OnXPixelsAwayRadFront = true;
            mode.OnXPixelsAwayRadValue = 550;
            mode.OnXPixelsFromRad   = "none";
            mode.OnXPixelsFromRadBack = true;
            mode.OnXPixelsFromRadFront = true;
            mode.OnXPixelsFromRadValue = 0;
            mode.OnYPixelsAwayRad   = "none";
            mode.OnYPixelsAwayRadAbove = true;
            mode.OnYPixelsAwayRadBelow = true;
            mode.OnYPixelsAwayRadValue = 0;
            // firingUp at 20 mirrors idle's firingDown at 20. Both sides, Above and Below, are set
            // to true.
            mode.OnYPixelsFromRad   = "firingUp";
            mode.OnYPixelsFromRadAbove = true;
            mode.OnYPixelsFromRadBelow = true;
            mode.OnYPixelsFromRadValue = 20;
            mode.SpawnAfterXMilliseconds = "none";
            mode.SpawnAfterXMillisecondsDirection = "none";
            mode.SpawnAfterXMillisecondsOffsetX = 0;
            mode.SpawnAfterXMillisecondsOffsetY = 0;
            mode.SpawnAfterXMillisecondsSound = "none";
            mode.SpawnAfterXMillisecondsValue = 1000;
            mode.SpawnAfterXMillisecondsX = -1;
            mode.SpawnAfterXMillisecondsY = -1;
            mode.TurnAwayFromRad = false;
            mode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode.XFollowRad = false;
            mode.XReverseAtEdge = false;
            mode.XReverseAtScreenEdge = false;
            mode.XReverseOnCollision = false;
            mode.XReverseOnDamage = false;
            mode.XReverseOnHitRad = false;
            mode.XSinPeriod = 0;
            mode.XSinRadius = 0;
            mode.XSpeed         = -1;
            mode.XSpeedMax      = 0;
            mode.YFollowRad     = false;
            mode.YReverseAtEdge = false;
            mode.YReverseAtScreenEdge = true;
            mode.YReverseOnCollision = false;
            mode.YReverseOnDamage = false;
            mode.YReverseOnHitRad = false;
            mode.YSinPeriod     = 0;
            mode.YSinRadius     = 0;
            mode.YSpeed         = -2;
            mode.YSpeedMax      = 0;
            mode.AlwaysFaceRight = false;
            mode.IsLightSource   = false;
            en.Counters.Add("modeidleupcount", 0);
                
            en.Modes.Add(mode);
            
            // Mode 2         
            mode                = new EnemyMode();
            // afterburnerUp names no timed, distance or animation-end target. Of all its
            // transition fields, only OnHitPointPercent names another mode (dying).
            mode.ActAsCollisionTile = false;
            mode.AfterXMilliseconds = "none";
            mode.AfterXMillisecondsValue = 1000;
            mode.AlwaysFaceLeft = true;
            mode.AlwaysFaceRad  = false;
            mode.AnimationName  = "afterburnerUp";
            mode.HasGravity     = false;
            mode.ID             = "afterburnerUp";
            mode.IgnoreWorldCollisions = false;
            mode.JumpForce      = 0;
            mode.JumpInterval   = 0;
            mode.JumpTime       = 0;
            mode.LoopAnimation  = true;
            mode.MoveToDoneMode = "none";
            mode.MoveToMilliseconds = 1000;
            mode.MoveToX        = -1;
            mode.MoveToY        = -1;
            mode.OnAnimationEnded = "none";
            mode.OnCollisionBottom = "none";
            mode.OnCollisionLeft  = "none";
            mode.OnCollisionRight = "none";
            mode.OnCollisionTop   = "none";
            mode.OnCondition      = "none";
            mode.OnConditionCounter = "none";
            mode.OnConditionOperator = "none";
            mode.OnConditionValue   = 0;
            mode.OnDamaged          = "none";
            mode.OnHitByRad         = "";
            mode.OnHitPointPercent  = "dying";
            mode.OnHitPointPercentValue = 30;
            mode.OnHitRad           = "none";
            mode.OnXPixelsAwayRad   = "none";
            mode.OnXPixelsAwayRadBack = true;
            mode.OnXPixelsAwayRadFront = true;
            mode.OnXPixelsAwayRadValue = 0;
            mode.OnXPixelsFromRad   = "none";
            mode.OnXPixelsFromRadBack = true;
            mode.OnXPixelsFromRadFront = true;
            mode.OnXPixelsFromRadValue = 0;
            mode.OnYPixelsAwayRad   = "none";
            mode.OnYPixelsAwayRadAbove = true;
            mode.OnYPixelsAwayRadBelow = true;
            mode.OnYPixelsAwayRadValue = 0;
            mode.OnYPixelsFromRad   = "none";
            mode.OnYPixelsFromRadAbove = true;
            mode.OnYPixelsFromRadBelow = true;
            mode.OnYPixelsFromRadValue = 0;
            mode.SpawnAfterXMilliseconds = "none";
            mode.SpawnAfterXMillisecondsDirection = "none";
            mode.SpawnAfterXMillisecondsOffsetX = 0;
            mode.SpawnAfterXMillisecondsOffsetY = 0;
            mode.SpawnAfterXMillisecondsSound = "none";
            mode.SpawnAfterXMillisecondsValue = 1000;
            mode.SpawnAfterXMillisecondsX = -1;
            mode.SpawnAfterXMillisecondsY = -1;
            mode.TurnAwayFromRad = false;
            mode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode.XFollowRad = false;
            mode.XReverseAtEdge = false;
            mode.XReverseAtScreenEdge = false;
            mode.XReverseOnCollision = false;
            mode.XReverseOnDamage = false;
            mode.XReverseOnHitRad = false;
            mode.XSinPeriod = 0;
            mode.XSinRadius = 0;
            // XSpeed 5 has the opposite sign of the idle modes' -1 and is five times its size.
            // YSpeed -2 matches idleUp.
            mode.XSpeed         = 5;
            mode.XSpeedMax      = 0;
            mode.YFollowRad     = false;
            mode.YReverseAtEdge = false;
            mode.YReverseAtScreenEdge = true;
            mode.YReverseOnCollision = false;
            mode.YReverseOnDamage = false;
            mode.YReverseOnHitRad = false;
            mode.YSinPeriod     = 0;
            mode.YSinRadius     = 0;
            mode.YSpeed         = -2;
            mode.YSpeedMax      = 0;
            mode.AlwaysFaceRight = false;
            mode.IsLightSource   = false;
            en.Counters.Add("modeafterburnerupcount", 0);
                
            en.Modes.Add(mode);
            
            // Mode 3         
            mode                = new EnemyMode();
            // afterburnerDown differs from afterburnerUp in two ways: YSpeed is 2 rather than -2,
            // and it has an AfterXMilliseconds target. That target is turnUp at 3000, a larger
            // value than the 2500 used by the two idle modes, so the downward afterburner leads
            // back into the idle chain through turnUp and idleUp.
            mode.ActAsCollisionTile = false;
            mode.AfterXMilliseconds = "turnUp";
            mode.AfterXMillisecondsValue = 3000;
            mode.AlwaysFaceLeft = true;
            mode.AlwaysFaceRad  = false;
            mode.AnimationName  = "afterburnerDown";
            mode.HasGravity     = false;
            mode.ID             = "afterburnerDown";
            mode.IgnoreWorldCollisions = false;
            mode.JumpForce      = 0;
            mode.JumpInterval   = 0;
            mode.JumpTime       = 0;
            mode.LoopAnimation  = true;
            mode.MoveToDoneMode = "none";
            mode.MoveToMilliseconds = 1000;
            mode.MoveToX        = -1;
            mode.MoveToY        = -1;
            mode.OnAnimationEnded = "none";
            mode.OnCollisionBottom = "none";
            mode.OnCollisionLeft  = "none";
            mode.OnCollisionRight = "none";
            mode.OnCollisionTop   = "none";
            mode.OnCondition      = "none";
            mode.OnConditionCounter = "none";
            mode.OnConditionOperator = "none";
            mode.OnConditionValue   = 0;
            mode.OnDamaged          = "none";
            mode.OnHitByRad         = "";
            mode.OnHitPointPercent  = "dying";
            mode.OnHitPointPercentValue = 30;
            mode.OnHitRad           = "none";
            mode.OnXPixelsAwayRad   = "none";
            mode.OnXPixelsAwayRadBack = true;
            mode.OnXPixelsAwayRadFront = true;
            mode.OnXPixelsAwayRadValue = 0;
            mode.OnXPixelsFromRad   = "none";
            mode.OnXPixelsFromRadBack = true;
            mode.OnXPixelsFromRadFront = true;
            mode.OnXPixelsFromRadValue = 0;
            mode.OnYPixelsAwayRad   = "none";
            mode.OnYPixelsAwayRadAbove = true;
            mode.OnYPixelsAwayRadBelow = true;
            mode.OnYPixelsAwayRadValue = 0;
            mode.OnYPixelsFromRad   = "none";
            mode.OnYPixelsFromRadAbove = true;
            mode.OnYPixelsFromRadBelow = true;
            mode.OnYPixelsFromRadValue = 0;
            mode.SpawnAfterXMilliseconds = "none";
            mode.SpawnAfterXMillisecondsDirection = "none";
            mode.SpawnAfterXMillisecondsOffsetX = 0;
            mode.SpawnAfterXMillisecondsOffsetY = 0;
            mode.SpawnAfterXMillisecondsSound = "none";
            mode.SpawnAfterXMillisecondsValue = 1000;
            mode.SpawnAfterXMillisecondsX = -1;
            mode.SpawnAfterXMillisecondsY = -1;
            mode.TurnAwayFromRad = false;
            mode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode.XFollowRad = false;
            mode.XReverseAtEdge = false;
            mode.XReverseAtScreenEdge = false;
            mode.XReverseOnCollision = false;
            mode.XReverseOnDamage = false;
            mode.XReverseOnHitRad = false;
            mode.XSinPeriod = 0;
            mode.XSinRadius = 0;
            mode.XSpeed         = 5;
            mode.XSpeedMax      = 0;
            mode.YFollowRad     = false;
            mode.YReverseAtEdge = false;
            mode.YReverseAtScreenEdge = true;
            mode.YReverseOnCollision = false;
            mode.YReverseOnDamage = false;
            mode.YReverseOnHitRad = false;
            mode.YSinPeriod     = 0;
            mode.YSinRadius     = 0;
            // A positive YSpeed keeps the same vertical sign as idle, the mode that names this
            // one.
            mode.YSpeed         = 2;
            mode.YSpeedMax      = 0;
            mode.AlwaysFaceRight = false;
            mode.IsLightSource   = false;
            en.Counters.Add("modeafterburnerdowncount", 0);
                
            en.Modes.Add(mode);
            
            // Mode 4         
            mode                = new EnemyMode();
            // turnUp is named by idle and afterburnerDown. Its AnimationName is the same string as
            // its ID, and its only way on, apart from dying, is OnAnimationEnded.
            mode.ActAsCollisionTile = false;
            mode.AfterXMilliseconds = "none";
            mode.AfterXMillisecondsValue = 1000;
            mode.AlwaysFaceLeft = true;
            mode.AlwaysFaceRad  = false;
            mode.AnimationName  = "turnUp";
            mode.HasGravity     = false;
            mode.ID             = "turnUp";
            mode.IgnoreWorldCollisions = false;
            mode.JumpForce      = 0;
            mode.JumpInterval   = 0;
            mode.JumpTime       = 0;
            mode.LoopAnimation  = true;
            mode.MoveToDoneMode = "none";
            mode.MoveToMilliseconds = 1000;
            mode.MoveToX        = -1;
            mode.MoveToY        = -1;
            // idleUp is the next mode in the chain. turnDown does the reverse and names idle,
            // which closes the loop between the two idle modes.
            mode.OnAnimationEnded = "idleUp";
            mode.OnCollisionBottom = "none";
            mode.OnCollisionLeft  = "none";
            mode.OnCollisionRight = "none";
            mode.OnCollisionTop   = "none";
            mode.OnCondition      = "none";
            mode.OnConditionCounter = "none";
            mode.OnConditionOperator = "none";
            mode.OnConditionValue   = 0;
            mode.OnDamaged          = "none";
            mode.OnHitByRad         = "";
            mode.OnHitPointPercent  = "dying";
            // The threshold here is 20 instead of 30. 20 percent of 24 is 4.8 hit points, lower
            // than the 7.2 used in every other mode that names dying.
            mode.OnHitPointPercentValue = 20;
            mode.OnHitRad           = "none";
            mode.OnXPixelsAwayRad   = "none";
            mode.OnXPixelsAwayRadBack = true;
            mode.OnXPixelsAwayRadFront = true;
            mode.OnXPixelsAwayRadValue = 0;
            mode.OnXPixelsFromRad   = "none";
            mode.OnXPixelsFromRadBack = true;
            mode.OnXPixelsFromRadFront = true;
            mode.OnXPixelsFromRadValue = 0;
            mode.OnYPixelsAwayRad   = "none";
            mode.OnYPixelsAwayRadAbove = true;
            mode.OnYPixelsAwayRadBelow = true;
            mode.OnYPixelsAwayRadValue = 0;
            mode.OnYPixelsFromRad   = "none";
            mode.OnYPixelsFromRadAbove = true;
            mode.OnYPixelsFromRadBelow = true;
            mode.OnYPixelsFromRadValue = 0;
            mode.SpawnAfterXMilliseconds = "none";
            mode.SpawnAfterXMillisecondsDirection = "none";
            mode.SpawnAfterXMillisecondsOffsetX = 0;
            mode.SpawnAfterXMillisecondsOffsetY = 0;
            mode.SpawnAfterXMillisecondsSound = "none";
            mode.SpawnAfterXMillisecondsValue = 1000;
            mode.SpawnAfterXMillisecondsX = -1;
            mode.SpawnAfterXMillisecondsY = -1;
            mode.TurnAwayFromRad = false;
            mode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode.XFollowRad = false;
            mode.XReverseAtEdge = false;
            mode.XReverseAtScreenEdge = false;
            mode.XReverseOnCollision = false;
            mode.XReverseOnDamage = false;
            mode.XReverseOnHitRad = false;
            mode.XSinPeriod = 0;
            mode.XSinRadius = 0;
            // XSpeed -1 with XSpeedMax -3 makes this the only mode with a nonzero XSpeedMax.
            // YSpeed is 0, so no vertical speed is set while in turnUp.
            mode.XSpeed         = -1;
            mode.XSpeedMax      = -3;
            mode.YFollowRad     = false;
            mode.YReverseAtEdge = false;
            mode.YReverseAtScreenEdge = true;
            mode.YReverseOnCollision = false;
            mode.YReverseOnDamage = false;
            mode.YReverseOnHitRad = false;
            mode.YSinPeriod     = 0;
            mode.YSinRadius     = 0;
            mode.YSpeed         = 0;
            mode.YSpeedMax      = 0;
            mode.AlwaysFaceRight = false;
            mode.IsLightSource   = false;
            en.Counters.Add("modeturnupcount", 0);
                
            en.Modes.Add(mode);
            
            // Mode 5         
            mode                = new EnemyMode();
            // turnDown is named by idleUp and names idle when its animation ends. It has YSpeed 3,
            // unlike turnUp's 0.
            mode.ActAsCollisionTile = false;
            mode.AfterXMilliseconds = "none";
            mode.AfterXMillisecondsValue = 1000;
            mode.AlwaysFaceLeft = true;
            mode.AlwaysFaceRad  = false;
            mode.AnimationName  = "turnDown";
            mode.HasGravity     = false;
            mode.ID             = "turnDown";
            mode.IgnoreWorldCollisions = false;
            mode.JumpForce      = 0;
            mode.JumpInterval   = 0;
            mode.JumpTime       = 0;
            mode.LoopAnimation  = true;
            mode.MoveToDoneMode = "none";
            mode.MoveToMilliseconds = 1000;
            mode.MoveToX        = -1;
            mode.MoveToY        = -1;
            // Returning to idle completes the chain idle, turnUp, idleUp, turnDown.
            mode.OnAnimationEnded = "idle";
            mode.OnCollisionBottom = "none";
            mode.OnCollisionLeft  = "none";
            mode.OnCollisionRight = "none";
            mode.OnCollisionTop   = "none";
            mode.OnCondition      = "none";
            mode.OnConditionCounter = "none";
            mode.OnConditionOperator = "none";
            mode.OnConditionValue   = 0;
            mode.OnDamaged          = "none";
            mode.OnHitByRad         = "";
            mode.OnHitPointPercent  = "dying";
            mode.OnHitPointPercentValue = 30;
            mode.OnHitRad           = "none";
            mode.OnXPixelsAwayRad   = "none";
            mode.OnXPixelsAwayRadBack = true;
            mode.OnXPixelsAwayRadFront = true;
            mode.OnXPixelsAwayRadValue = 0;
            mode.OnXPixelsFromRad   = "none";
            mode.OnXPixelsFromRadBack = true;
            mode.OnXPixelsFromRadFront = true;
            mode.OnXPixelsFromRadValue = 0;
            mode.OnYPixelsAwayRad   = "none";
            mode.OnYPixelsAwayRadAbove = true;
            mode.OnYPixelsAwayRadBelow = true;
            mode.OnYPixelsAwayRadValue = 0;
            mode.OnYPixelsFromRad   = "none";
            mode.OnYPixelsFromRadAbove = true;
            mode.OnYPixelsFromRadBelow = true;
            mode.OnYPixelsFromRadValue = 0;
            mode.SpawnAfterXMilliseconds = "none";
            mode.SpawnAfterXMillisecondsDirection = "none";
            mode.SpawnAfterXMillisecondsOffsetX = 0;
            mode.SpawnAfterXMillisecondsOffsetY = 0;
            mode.SpawnAfterXMillisecondsSound = "none";
            mode.SpawnAfterXMillisecondsValue = 1000;
            mode.SpawnAfterXMillisecondsX = -1;
            mode.SpawnAfterXMillisecondsY = -1;
            mode.TurnAwayFromRad = false;
            mode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode.XFollowRad = false;
            mode.XReverseAtEdge = false;
            mode.XReverseAtScreenEdge = false;
            mode.XReverseOnCollision = false;
            mode.XReverseOnDamage = false;
            mode.XReverseOnHitRad = false;
            mode.XSinPeriod = 0;
            mode.XSinRadius = 0;
            mode.XSpeed         = -1;
            mode.XSpeedMax      = 0;
            mode.YFollowRad     = false;
            mode.YReverseAtEdge = false;
            mode.YReverseAtScreenEdge = true;
            mode.YReverseOnCollision = false;
            mode.YReverseOnDamage = false;
            mode.YReverseOnHitRad = false;
            mode.YSinPeriod     = 0;
            mode.YSinRadius     = 0;
            mode.YSpeed         = 3;
            mode.YSpeedMax      = 0;
            mode.AlwaysFaceRight = false;
            mode.IsLightSource   = false;
            en.Counters.Add("modeturndowncount", 0);
                
            en.Modes.Add(mode);
            
            // Mode 6         
            mode                = new EnemyMode();
            // firingDown is named by idle at the vertical distance setting of 20. It names idle
            // again on AfterXMilliseconds with 2000, shorter than the 2500 of the idle modes.
            mode.ActAsCollisionTile = false;
            mode.AfterXMilliseconds = "idle";
            mode.AfterXMillisecondsValue = 2000;
            mode.AlwaysFaceLeft = true;
            mode.AlwaysFaceRad  = false;
            mode.AnimationName  = "firingDown";
            mode.HasGravity     = false;
            mode.ID             = "firingDown";
            mode.IgnoreWorldCollisions = false;
            mode.JumpForce      = 0;
            mode.JumpInterval   = 0;
            mode.JumpTime       = 0;
            mode.LoopAnimation  = true;
            mode.MoveToDoneMode = "none";
            mode.MoveToMilliseconds = 1000;
            mode.MoveToX        = -1;
            mode.MoveToY        = -1;
            mode.OnAnimationEnded = "none";
            mode.OnCollisionBottom = "none";
            mode.OnCollisionLeft  = "none";
            mode.OnCollisionRight = "none";
            mode.OnCollisionTop   = "none";
            mode.OnCondition      = "none";
            mode.OnConditionCounter = "none";
            mode.OnConditionOperator = "none";
            mode.OnConditionValue   = 0;
            mode.OnDamaged          = "none";
            mode.OnHitByRad         = "";
            mode.OnHitPointPercent  = "dying";
            mode.OnHitPointPercentValue = 30;
            mode.OnHitRad           = "none";
            mode.OnXPixelsAwayRad   = "none";
            mode.OnXPixelsAwayRadBack = true;
            mode.OnXPixelsAwayRadFront = true;
            mode.OnXPixelsAwayRadValue = 0;
            mode.OnXPixelsFromRad   = "none";
            mode.OnXPixelsFromRadBack = true;
            mode.OnXPixelsFromRadFront = true;
            mode.OnXPixelsFromRadValue = 0;
            mode.OnYPixelsAwayRad   = "none";
            mode.OnYPixelsAwayRadAbove = true;
            mode.OnYPixelsAwayRadBelow = true;
            mode.OnYPixelsAwayRadValue = 0;
            mode.OnYPixelsFromRad   = "none";
            mode.OnYPixelsFromRadAbove = true;
            mode.OnYPixelsFromRadBelow = true;
            mode.OnYPixelsFromRadValue = 0;
            // This spawns "enemies:1000" with direction "same" and sound smallShoot at value 167.
            // firingUp uses the same four settings, so the two firing modes differ in movement,
            // not in what they spawn.
            mode.SpawnAfterXMilliseconds = "enemies:1000";
            mode.SpawnAfterXMillisecondsDirection = "same";
            mode.SpawnAfterXMillisecondsOffsetX = 0;
            mode.SpawnAfterXMillisecondsOffsetY = 0;
            mode.SpawnAfterXMillisecondsSound = "smallShoot";
            // 167 is about one sixth of the 1000 left on the modes that spawn nothing (1000 / 167
            // is about 5.99).
            mode.SpawnAfterXMillisecondsValue = 167;
            mode.SpawnAfterXMillisecondsX = -1;
            mode.SpawnAfterXMillisecondsY = -1;
            mode.TurnAwayFromRad = false;
            mode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode.XFollowRad = false;
            mode.XReverseAtEdge = false;
            mode.XReverseAtScreenEdge = false;
            mode.XReverseOnCollision = false;
            mode.XReverseOnDamage = false;
            mode.XReverseOnHitRad = false;
            mode.XSinPeriod = 0;
            mode.XSinRadius = 0;
            // XSpeed -2 and YSpeed 3 are larger in size on both axes than idle's -1 and 2, with
            // the same signs.
            mode.XSpeed         = -2;
            mode.XSpeedMax      = 0;
            mode.YFollowRad     = false;
            mode.YReverseAtEdge = false;
            mode.YReverseAtScreenEdge = true;
            mode.YReverseOnCollision = false;
            mode.YReverseOnDamage = false;
            mode.YReverseOnHitRad = false;
            mode.YSinPeriod     = 0;
            mode.YSinRadius     = 0;
            mode.YSpeed         = 3;
            mode.YSpeedMax      = 0;
            mode.AlwaysFaceRight = false;
            mode.IsLightSource   = false;
            en.Counters.Add("modefiringdowncount", 0);
                
            en.Modes.Add(mode);
            
            // Mode 7         
            mode                = new EnemyMode();
            // firingUp mirrors firingDown with YSpeed -3, but AfterXMilliseconds is "none". Unlike
            // firingDown it names no return to an idle mode; its only transition target is dying.
            mode.ActAsCollisionTile = false;
            mode.AfterXMilliseconds = "none";
            mode.AfterXMillisecondsValue = 1000;
            mode.AlwaysFaceLeft = true;
            mode.AlwaysFaceRad  = false;
            mode.AnimationName  = "firingUp";
            mode.HasGravity     = false;
            mode.ID             = "firingUp";
            mode.IgnoreWorldCollisions = false;
            mode.JumpForce      = 0;
            mode.JumpInterval   = 0;
            mode.JumpTime       = 0;
            mode.LoopAnimation  = true;
            mode.MoveToDoneMode = "none";
            mode.MoveToMilliseconds = 1000;
            mode.MoveToX        = -1;
            mode.MoveToY        = -1;
            mode.OnAnimationEnded = "none";
            mode.OnCollisionBottom = "none";
            mode.OnCollisionLeft  = "none";
            mode.OnCollisionRight = "none";
            mode.OnCollisionTop   = "none";
            mode.OnCondition      = "none";
            mode.OnConditionCounter = "none";
            mode.OnConditionOperator = "none";
            mode.OnConditionValue   = 0;
            mode.OnDamaged          = "none";
            mode.OnHitByRad         = "";
            mode.OnHitPointPercent  = "dying";
            mode.OnHitPointPercentValue = 30;
            mode.OnHitRad           = "none";
            mode.OnXPixelsAwayRad   = "none";
            mode.OnXPixelsAwayRadBack = true;
            mode.OnXPixelsAwayRadFront = true;
            mode.OnXPixelsAwayRadValue = 0;
            mode.OnXPixelsFromRad   = "none";
            mode.OnXPixelsFromRadBack = true;
            mode.OnXPixelsFromRadFront = true;
            mode.OnXPixelsFromRadValue = 0;
            mode.OnYPixelsAwayRad   = "none";
            mode.OnYPixelsAwayRadAbove = true;
            mode.OnYPixelsAwayRadBelow = true;
            mode.OnYPixelsAwayRadValue = 0;
            mode.OnYPixelsFromRad   = "none";
            mode.OnYPixelsFromRadAbove = true;
            mode.OnYPixelsFromRadBelow = true;
            mode.OnYPixelsFromRadValue = 0;
            // The spawn settings match firingDown exactly: the same target, direction, sound and
            // 167 value.
            mode.SpawnAfterXMilliseconds = "enemies:1000";
            mode.SpawnAfterXMillisecondsDirection = "same";
            mode.SpawnAfterXMillisecondsOffsetX = 0;
            mode.SpawnAfterXMillisecondsOffsetY = 0;
            mode.SpawnAfterXMillisecondsSound = "smallShoot";
            mode.SpawnAfterXMillisecondsValue = 167;
            mode.SpawnAfterXMillisecondsX = -1;
            mode.SpawnAfterXMillisecondsY = -1;
            mode.TurnAwayFromRad = false;
            mode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode.XFollowRad = false;
            mode.XReverseAtEdge = false;
            mode.XReverseAtScreenEdge = false;
            mode.XReverseOnCollision = false;
            mode.XReverseOnDamage = false;
            mode.XReverseOnHitRad = false;
            mode.XSinPeriod = 0;
            mode.XSinRadius = 0;
            mode.XSpeed         = -2;
            mode.XSpeedMax      = 0;
            mode.YFollowRad     = false;
            mode.YReverseAtEdge = false;
            mode.YReverseAtScreenEdge = true;
            mode.YReverseOnCollision = false;
            mode.YReverseOnDamage = false;
            mode.YReverseOnHitRad = false;
            mode.YSinPeriod     = 0;
            mode.YSinRadius     = 0;
            mode.YSpeed         = -3;
            mode.YSpeedMax      = 0;
            mode.AlwaysFaceRight = false;
            mode.IsLightSource   = false;
            en.Counters.Add("modefiringupcount", 0);
                
            en.Modes.Add(mode);
            
            // Mode 8         
            mode                = new EnemyMode();
            // idleSide has idle's speeds (-1 and 2) and its vertical screen-edge reverse. It names
            // no mode other than dying and spawns nothing.
            mode.ActAsCollisionTile = false;
            mode.AfterXMilliseconds = "none";
            mode.AfterXMillisecondsValue = 1000;
            mode.AlwaysFaceLeft = true;
            mode.AlwaysFaceRad  = false;
            mode.AnimationName  = "idleSide";
            mode.HasGravity     = false;
            mode.ID             = "idleSide";
            mode.IgnoreWorldCollisions = false;
            mode.JumpForce      = 0;
            mode.JumpInterval   = 0;
            mode.JumpTime       = 0;
            mode.LoopAnimation  = true;
            mode.MoveToDoneMode = "none";
            mode.MoveToMilliseconds = 1000;
            mode.MoveToX        = -1;
            mode.MoveToY        = -1;
            mode.OnAnimationEnded = "none";
            mode.OnCollisionBottom = "none";
            mode.OnCollisionLeft  = "none";
            mode.OnCollisionRight = "none";
            mode.OnCollisionTop   = "none";
            mode.OnCondition      = "none";
            mode.OnConditionCounter = "none";
            mode.OnConditionOperator = "none";
            mode.OnConditionValue   = 0;
            mode.OnDamaged          = "none";
            mode.OnHitByRad         = "";
            mode.OnHitPointPercent  = "dying";
            mode.OnHitPointPercentValue = 30;
            mode.OnHitRad           = "none";
            mode.OnXPixelsAwayRad   = "none";
            mode.OnXPixelsAwayRadBack = true;
            mode.OnXPixelsAwayRadFront = true;
            mode.OnXPixelsAwayRadValue = 0;
            mode.OnXPixelsFromRad   = "none";
            mode.OnXPixelsFromRadBack = true;
            mode.OnXPixelsFromRadFront = true;
            mode.OnXPixelsFromRadValue = 0;
            mode.OnYPixelsAwayRad   = "none";
            mode.OnYPixelsAwayRadAbove = true;
            mode.OnYPixelsAwayRadBelow = true;
            mode.OnYPixelsAwayRadValue = 0;
            mode.OnYPixelsFromRad   = "none";
            mode.OnYPixelsFromRadAbove = true;
            mode.OnYPixelsFromRadBelow = true;
            mode.OnYPixelsFromRadValue = 0;
            mode.SpawnAfterXMilliseconds = "none";
            mode.SpawnAfterXMillisecondsDirection = "none";
            mode.SpawnAfterXMillisecondsOffsetX = 0;
            mode.SpawnAfterXMillisecondsOffsetY = 0;
            mode.SpawnAfterXMillisecondsSound = "none";
            mode.SpawnAfterXMillisecondsValue = 1000;
            mode.SpawnAfterXMillisecondsX = -1;
            mode.SpawnAfterXMillisecondsY = -1;
            mode.TurnAwayFromRad = false;
            mode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode.XFollowRad = false;
            mode.XReverseAtEdge = false;
            mode.XReverseAtScreenEdge = false;
            mode.XReverseOnCollision = false;
            mode.XReverseOnDamage = false;
            mode.XReverseOnHitRad = false;
            mode.XSinPeriod = 0;
            mode.XSinRadius = 0;
            mode.XSpeed         = -1;
            mode.XSpeedMax      = 0;
            mode.YFollowRad     = false;
            mode.YReverseAtEdge = false;
            mode.YReverseAtScreenEdge = true;
            mode.YReverseOnCollision = false;
            mode.YReverseOnDamage = false;
            mode.YReverseOnHitRad = false;
            mode.YSinPeriod     = 0;
            mode.YSinRadius     = 0;
            mode.YSpeed         = 2;
            mode.YSpeedMax      = 0;
            mode.AlwaysFaceRight = false;
            mode.IsLightSource   = false;
            en.Counters.Add("modeidlesidecount", 0);
                
            en.Modes.Add(mode);
            
            // Mode 9         
            mode                = new EnemyMode();
            // dying is the OnHitPointPercent target of every other mode. It sets OnHitPointPercent
            // to "none" itself, so it names no further mode in this method.
            mode.ActAsCollisionTile = false;
            mode.AfterXMilliseconds = "none";
            mode.AfterXMillisecondsValue = 2500;
            mode.AlwaysFaceLeft = true;
            mode.AlwaysFaceRad  = false;
            // This reuses the turnDown animation under its own ID. LoopAnimation false and
            // OnAnimationEnded "none" mean it is not set to loop and names no follow-up mode.
            mode.AnimationName  = "turnDown";
            // HasGravity and IgnoreWorldCollisions are true only in this mode.
            // YReverseAtScreenEdge is false only here, and YSpeed is 0.
            mode.HasGravity     = true;
            mode.ID             = "dying";
            mode.IgnoreWorldCollisions = true;
            mode.JumpForce      = 0;
            mode.JumpInterval   = 0;
            mode.JumpTime       = 0;
            mode.LoopAnimation  = false;
            mode.MoveToDoneMode = "none";
            mode.MoveToMilliseconds = 1000;
            mode.MoveToX        = -1;
            mode.MoveToY        = -1;
            mode.OnAnimationEnded = "none";
            mode.OnCollisionBottom = "none";
            mode.OnCollisionLeft  = "none";
            mode.OnCollisionRight = "none";
            mode.OnCollisionTop   = "none";
            mode.OnCondition      = "none";
            mode.OnConditionCounter = "none";
            mode.OnConditionOperator = "none";
            mode.OnConditionValue   = 0;
            mode.OnDamaged          = "none";
            mode.OnHitByRad         = "";
            mode.OnHitPointPercent  = "none";
            mode.OnHitPointPercentValue = 0;
            mode.OnHitRad           = "none";
            mode.OnXPixelsAwayRad   = "none";
            mode.OnXPixelsAwayRadBack = true;
            mode.OnXPixelsAwayRadFront = true;
            mode.OnXPixelsAwayRadValue = 550;
            mode.OnXPixelsFromRad   = "none";
            mode.OnXPixelsFromRadBack = true;
            mode.OnXPixelsFromRadFront = true;
            mode.OnXPixelsFromRadValue = 0;
            mode.OnYPixelsAwayRad   = "none";
            mode.OnYPixelsAwayRadAbove = true;
            mode.OnYPixelsAwayRadBelow = true;
            mode.OnYPixelsAwayRadValue = 0;
            mode.OnYPixelsFromRad   = "none";
            mode.OnYPixelsFromRadAbove = true;
            mode.OnYPixelsFromRadBelow = true;
            mode.OnYPixelsFromRadValue = 20;
            // This spawns "enemies:2010" at value 60, the smallest spawn value in this method. It
            // uses the same "same" direction as the firing modes but sound "None".
            mode.SpawnAfterXMilliseconds = "enemies:2010";
            mode.SpawnAfterXMillisecondsDirection = "same";
            mode.SpawnAfterXMillisecondsOffsetX = 0;
            mode.SpawnAfterXMillisecondsOffsetY = 0;
            mode.SpawnAfterXMillisecondsSound = "None";
            mode.SpawnAfterXMillisecondsValue = 60;
            mode.SpawnAfterXMillisecondsX = -1;
            mode.SpawnAfterXMillisecondsY = -1;
            mode.TurnAwayFromRad = false;
            // This is the only mode whose vulnerability is not "vulnerable". The name is still
            // matched case-insensitively and throws if it is not an EnemyVulnerability member.
            mode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
            mode.XFollowRad = false;
            mode.XReverseAtEdge = false;
            mode.XReverseAtScreenEdge = false;
            mode.XReverseOnCollision = false;
            mode.XReverseOnDamage = false;
            mode.XReverseOnHitRad = false;
            mode.XSinPeriod = 0;
            mode.XSinRadius = 0;
            // XSpeed -5 has the same sign as idle's -1 at five times its size, and the opposite
            // sign of the afterburners' 5.
            mode.XSpeed         = -5;
            mode.XSpeedMax      = 0;
            mode.YFollowRad     = false;
            mode.YReverseAtEdge = false;
            mode.YReverseAtScreenEdge = false;
            mode.YReverseOnCollision = false;
            mode.YReverseOnDamage = false;
            mode.YReverseOnHitRad = false;
            mode.YSinPeriod     = 0;
            mode.YSinRadius     = 0;
            mode.YSpeed         = 0;
            mode.YSpeedMax      = 0;
            mode.AlwaysFaceRight = false;
            mode.IsLightSource   = false;
            // This completes the ten per-mode counters. With the four general ones added first,
            // this method adds fourteen counter keys.
            en.Counters.Add("modedyingcount", 0);
                
            // This is the last append. Modes now holds ten entries, from idle at index 0 to dying
            // at index 9.
            en.Modes.Add(mode);            
            
            // Nothing is cached, so every call loads the sprite sheet again through
            // GetSpritesheetFromXml and builds new mode objects for the returned enemy.
            return en;
        }
    }
}
