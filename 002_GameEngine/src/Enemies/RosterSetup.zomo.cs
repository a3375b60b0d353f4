/*
 * Builds one fully configured enemy from hard-coded values and returns it. The enemy's sprite
 * sheet and animation helper both come from the same XML path, and a single graphics device is the
 * only input. Six modes are created, and each one names other modes by ID string in its timer and
 * damage fields, so the modes form a small state graph inside one list. Every mode also registers
 * a zeroed counter on the enemy right before it is appended, next to four general counters added
 * up front. The method keeps no state between calls, and the enum names it uses are checked only
 * when it runs.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Enemies
{
    /** ************************************************************************ Code-exported version of Getzomo **/
    public static partial class RosterSetup
    {
        /// <summary>
        /// Returns a new Enemy on every call, with nothing cached or shared between calls. The
        /// graphics device is used only to load the sprite sheet. Any unknown enum name in the
        /// Enum.Parse calls below throws an ArgumentException here, at build time, before the enemy
        /// is returned.
        /// </summary>
        public static Enemy Getzomo(GraphicsDevice graphics)
        {
            Enemy getzomo = new Enemy();
            // The sprite sheet and the animation helper on the next line read the same XML path,
            // so a change to one path must be made to both. The doubled backslash is a C# escape
            // for a single backslash.
            getzomo.SpriteSheet = Utilities.GetSpritesheetFromXml( graphics, "animations\\warsaw_zomo.xml" );
            getzomo.animationHelper = new AnimationHelper( "animations\\warsaw_zomo.xml", string.Empty );
            // Only the width gets a positive override of 120. Height holds -1, the same value used
            // below for the MoveTo, SpawnOnDeath and SpawnAfterXMilliseconds coordinates.
            getzomo.OverrideWidth = 120;
            getzomo.OverrideHeight = -1;
            getzomo.OffsetX = 0;
            getzomo.OffsetY = 0;
            // Both collision-removal flags are off, so these settings do not ask for the enemy to
            // be removed on contact. The member name is spelled as the Enemy type declares it.
            getzomo.DestroyOnCollion = false;
            getzomo.DieOnCollisionWithRad = false;
            // Fifteen hit points go with eight damage points. The angry mode's damage rule further
            // down leads to dead.
            getzomo.MaxHitPoints = 15;
            getzomo.ShakeScreenOnDeath = false;
            getzomo.DamagePoints = 8;
            // All four touch-damage sides are enabled, so every side of the sprite is set to deal
            // touch damage.
            getzomo.TouchDamageTop = true;
            getzomo.TouchDamageBottom = true;
            getzomo.TouchDamageFront = true;
            getzomo.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true matches "LargeScrap" against the member names
            // regardless of letter case. It throws ArgumentException if no member matches, and the
            // cast fixes the result to Scrap.ScrapType.
            getzomo.scrapType = (Scrap.ScrapType)Enum.Parse( typeof( Scrap.ScrapType ), "LargeScrap", true);
            // Drain damage is zero, so the 1000 interval on the next line carries a value without
            // drain damage to go with it.
            getzomo.DrainDamage = 0;
            getzomo.DrainDamageInterval = 1000;
            getzomo.CanMoveRad = false;
            getzomo.IsBoss = false;
            getzomo.Name = "";
            getzomo.HasGravity = true;
            getzomo.Mass = 10f;
            // Effect and sound names are plain strings, and nothing here checks them. They must
            // match names that the code consuming the enemy already knows.
            getzomo.DamageEffect = "Blood";
            getzomo.DamageSound = "damage";
            getzomo.DeathSound = "bigDeath";
            // Spawn-on-death is "none", so the direction, coordinates and offsets below keep their
            // neutral values: "same", -1 and 0.
            getzomo.SpawnOnDeath = "none";
            getzomo.SpawnOnDeathDirection = "same";
            getzomo.SpawnOnDeathX = -1;
            getzomo.SpawnOnDeathY = -1;
            getzomo.SpawnOnDeathOffsetX = 0;
            getzomo.SpawnOnDeathOffsetY = 0;
            // A fresh list replaces whatever Modes held before. Modes are appended in this order:
            // idle, walking, angry, lookAround, firstHit, dead.
            getzomo.Modes = new List<EnemyMode>();
            // Counters is never created in this method, so it must already exist on a new Enemy,
            // or the first Add fails. These four general counters start at zero, ahead of the
            // per-mode counters.
            getzomo.Counters.Add( "jumpcount", 0 );
            getzomo.Counters.Add( "hitradcount", 0 );
            getzomo.Counters.Add( "hitbyradcount", 0 );
            getzomo.Counters.Add( "spawnedenemycount", 0 );

            // Idle is the first mode added. By its fields it leaves for walking after 300, for
            // firstHit on damage, and for angry through its hit-point-percent rule.
            EnemyMode idle = new EnemyMode();
            idle.ActAsCollisionTile = false;
            // AfterXMilliseconds holds a mode ID, not a time. The ID must match the ID string of a
            // mode in this list exactly, and the number sits in AfterXMillisecondsValue.
            idle.AfterXMilliseconds = "walking";
            idle.AfterXMillisecondsValue = 300;
            idle.AlwaysFaceLeft = false;
            // Idle, lookAround and dead set AlwaysFaceRad true. Walking, angry and firstHit leave
            // it false.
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
            // Idle, walking and lookAround all route damage to "firstHit". FirstHit and dead route
            // it to "none", and angry routes it to "dead". Tracing the data from idle: the first
            // damage leads to firstHit, firstHit moves to angry after 1000, and the next damage in
            // angry leads to dead.
            idle.OnDamaged = "firstHit";
            idle.OnHitByRad = "";
            // Of the six modes, only idle names a mode in OnHitPointPercent, so this is the only
            // route into angry besides firstHit's timer. Walking keeps a value of 50 but names
            // "none".
            idle.OnHitPointPercent = "angry";
            idle.OnHitPointPercentValue = 25;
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
            // Idle, walking and angry share this spawn string, the "same" direction and the
            // offsets 80 and 10. Their values are 60, 60 and 50. LookAround, firstHit and dead
            // name "none".
            idle.SpawnAfterXMilliseconds = "enemies:3002";
            idle.SpawnAfterXMillisecondsDirection = "same";
            idle.SpawnAfterXMillisecondsOffsetX = 80;
            idle.SpawnAfterXMillisecondsOffsetY = 10;
            idle.SpawnAfterXMillisecondsSound = "None";
            idle.SpawnAfterXMillisecondsValue = 60;
            idle.SpawnAfterXMillisecondsX = -1;
            idle.SpawnAfterXMillisecondsY = -1;
            idle.TurnAwayFromRad = false;
            // Vulnerability is parsed from its name with ignoreCase true, like the scrap type.
            // Idle, walking, angry and lookAround use "vulnerable", while firstHit and dead use
            // other members.
            idle.Vulnerability = (EnemyVulnerability)Enum.Parse( typeof( EnemyVulnerability ), "vulnerable", true);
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
            // Each per-mode counter key is "mode" plus the mode ID in lower case plus "count", so
            // "lookAround" gives "modelookaroundcount". The counter is added just before its mode
            // is appended. A new mode should follow the same pattern with a key not used yet.
            getzomo.Counters.Add( "modeidlecount", 0 );
            getzomo.Modes.Add( idle );

            // Walking is the only mode that combines a nonzero XSpeed with a limit of 0.5 in
            // XSpeedMax. Its timer leads to lookAround.
            EnemyMode walking = new EnemyMode();
            walking.ActAsCollisionTile = false;
            // Walking hands over to lookAround after 4000, and lookAround returns to walking after
            // 1500. Once idle's 300 has passed, these settings repeat a 5500 cycle of walk then
            // look, until damage breaks the loop.
            walking.AfterXMilliseconds = "lookAround";
            walking.AfterXMillisecondsValue = 4000;
            walking.AlwaysFaceLeft = false;
            walking.AlwaysFaceRad = false;
            walking.AnimationName = "walk";
            walking.HasGravity = true;
            walking.ID = "walking";
            walking.IgnoreWorldCollisions = false;
            walking.JumpForce = 0f;
            walking.JumpInterval = 0;
            walking.JumpTime = 0;
            walking.LoopAnimation = true;
            walking.MoveToDoneMode = "none";
            walking.MoveToMilliseconds = 1000;
            walking.MoveToX = -1;
            walking.MoveToY = -1;
            walking.OnAnimationEnded = "none";
            walking.OnCollisionBottom = "none";
            walking.OnCollisionLeft = "none";
            walking.OnCollisionRight = "none";
            walking.OnCollisionTop = "none";
            walking.OnCondition = "none";
            walking.OnConditionCounter = "none";
            walking.OnConditionOperator = "none";
            walking.OnConditionValue = 0;
            walking.OnDamaged = "firstHit";
            walking.OnHitByRad = "";
            walking.OnHitPointPercent = "none";
            walking.OnHitPointPercentValue = 50;
            walking.OnHitRad = "none";
            walking.OnXPixelsAwayRad = "none";
            walking.OnXPixelsAwayRadBack = true;
            walking.OnXPixelsAwayRadFront = true;
            walking.OnXPixelsAwayRadValue = 0;
            walking.OnXPixelsFromRad = "none";
            walking.OnXPixelsFromRadBack = true;
            walking.OnXPixelsFromRadFront = true;
            walking.OnXPixelsFromRadValue = 0;
            walking.OnYPixelsAwayRad = "none";
            walking.OnYPixelsAwayRadAbove = true;
            walking.OnYPixelsAwayRadBelow = true;
            walking.OnYPixelsAwayRadValue = 0;
            walking.OnYPixelsFromRad = "none";
            walking.OnYPixelsFromRadAbove = true;
            walking.OnYPixelsFromRadBelow = true;
            walking.OnYPixelsFromRadValue = 0;
            walking.SpawnAfterXMilliseconds = "enemies:3002";
            walking.SpawnAfterXMillisecondsDirection = "same";
            walking.SpawnAfterXMillisecondsOffsetX = 80;
            walking.SpawnAfterXMillisecondsOffsetY = 10;
            walking.SpawnAfterXMillisecondsSound = "none";
            walking.SpawnAfterXMillisecondsValue = 60;
            walking.SpawnAfterXMillisecondsX = -1;
            walking.SpawnAfterXMillisecondsY = -1;
            walking.TurnAwayFromRad = false;
            walking.Vulnerability = (EnemyVulnerability)Enum.Parse( typeof( EnemyVulnerability ), "vulnerable", true);
            walking.XFollowRad = false;
            walking.XReverseAtEdge = false;
            walking.XReverseAtScreenEdge = false;
            // Walking, angry and lookAround reverse on X collision. Idle, firstHit and dead do
            // not.
            walking.XReverseOnCollision = true;
            walking.XReverseOnDamage = false;
            walking.XReverseOnHitRad = false;
            walking.XSinPeriod = 0f;
            walking.XSinRadius = 0f;
            // Walking and angry both set XSpeed to 120. They differ in XSpeedMax, which is 0.5
            // here and 0 in angry.
            walking.XSpeed = 120f;
            walking.XSpeedMax = 0.5f;
            walking.YFollowRad = false;
            walking.YReverseAtEdge = false;
            walking.YReverseAtScreenEdge = false;
            walking.YReverseOnCollision = false;
            walking.YReverseOnDamage = false;
            walking.YReverseOnHitRad = false;
            walking.YSinPeriod = 0f;
            walking.YSinRadius = 0f;
            walking.YSpeed = 0f;
            walking.YSpeedMax = 0f;
            walking.AlwaysFaceRight = false;
            walking.IsLightSource = false;
            getzomo.Counters.Add( "modewalkingcount", 0 );
            getzomo.Modes.Add( walking );

            // Angry has no timed exit, because its AfterXMilliseconds is "none". The value of 100
            // is kept but names no mode. By these fields, the only way out of angry is damage,
            // which leads to dead.
            EnemyMode angry = new EnemyMode();
            angry.ActAsCollisionTile = false;
            angry.AfterXMilliseconds = "none";
            angry.AfterXMillisecondsValue = 100;
            angry.AlwaysFaceLeft = false;
            angry.AlwaysFaceRad = false;
            angry.AnimationName = "angry";
            angry.HasGravity = true;
            angry.ID = "angry";
            angry.IgnoreWorldCollisions = false;
            angry.JumpForce = 0f;
            angry.JumpInterval = 0;
            angry.JumpTime = 0;
            angry.LoopAnimation = true;
            angry.MoveToDoneMode = "none";
            angry.MoveToMilliseconds = 1000;
            angry.MoveToX = -1;
            angry.MoveToY = -1;
            angry.OnAnimationEnded = "none";
            angry.OnCollisionBottom = "none";
            angry.OnCollisionLeft = "none";
            angry.OnCollisionRight = "none";
            angry.OnCollisionTop = "none";
            angry.OnCondition = "none";
            angry.OnConditionCounter = "none";
            angry.OnConditionOperator = "none";
            angry.OnConditionValue = 0;
            // This is the only OnDamaged entry that names "dead". Renaming the dead mode's ID
            // requires changing this string as well.
            angry.OnDamaged = "dead";
            angry.OnHitByRad = "";
            angry.OnHitPointPercent = "none";
            angry.OnHitPointPercentValue = 0;
            angry.OnHitRad = "none";
            angry.OnXPixelsAwayRad = "none";
            angry.OnXPixelsAwayRadBack = true;
            angry.OnXPixelsAwayRadFront = true;
            angry.OnXPixelsAwayRadValue = 0;
            angry.OnXPixelsFromRad = "none";
            angry.OnXPixelsFromRadBack = true;
            angry.OnXPixelsFromRadFront = true;
            angry.OnXPixelsFromRadValue = 0;
            angry.OnYPixelsAwayRad = "none";
            angry.OnYPixelsAwayRadAbove = true;
            angry.OnYPixelsAwayRadBelow = true;
            angry.OnYPixelsAwayRadValue = 0;
            angry.OnYPixelsFromRad = "none";
            angry.OnYPixelsFromRadAbove = true;
            angry.OnYPixelsFromRadBelow = true;
            angry.OnYPixelsFromRadValue = 0;
            angry.SpawnAfterXMilliseconds = "enemies:3002";
            angry.SpawnAfterXMillisecondsDirection = "same";
            angry.SpawnAfterXMillisecondsOffsetX = 80;
            angry.SpawnAfterXMillisecondsOffsetY = 10;
            angry.SpawnAfterXMillisecondsSound = "none";
            // Angry's spawn value of 50 is lower than the 60 used by idle and walking. All other
            // spawn fields match those two modes, except that idle spells its sound "None".
            angry.SpawnAfterXMillisecondsValue = 50;
            angry.SpawnAfterXMillisecondsX = -1;
            angry.SpawnAfterXMillisecondsY = -1;
            angry.TurnAwayFromRad = false;
            angry.Vulnerability = (EnemyVulnerability)Enum.Parse( typeof( EnemyVulnerability ), "vulnerable", true);
            angry.XFollowRad = false;
            angry.XReverseAtEdge = false;
            angry.XReverseAtScreenEdge = false;
            angry.XReverseOnCollision = true;
            angry.XReverseOnDamage = false;
            angry.XReverseOnHitRad = false;
            angry.XSinPeriod = 0f;
            angry.XSinRadius = 0f;
            angry.XSpeed = 120f;
            angry.XSpeedMax = 0f;
            angry.YFollowRad = false;
            angry.YReverseAtEdge = false;
            angry.YReverseAtScreenEdge = false;
            angry.YReverseOnCollision = false;
            angry.YReverseOnDamage = false;
            angry.YReverseOnHitRad = false;
            angry.YSinPeriod = 0f;
            angry.YSinRadius = 0f;
            angry.YSpeed = 0f;
            angry.YSpeedMax = 0f;
            angry.AlwaysFaceRight = false;
            angry.IsLightSource = false;
            getzomo.Counters.Add( "modeangrycount", 0 );
            getzomo.Modes.Add( angry );

            // LookAround moves nothing on X, since its speed is 0. It is still the only mode with
            // XReverseAtEdge true, and it keeps XReverseOnCollision true as well.
            EnemyMode lookAround = new EnemyMode();
            lookAround.ActAsCollisionTile = false;
            lookAround.AfterXMilliseconds = "walking";
            // This 1500 value is the return leg of the walking loop. Changing it or walking's 4000
            // changes the length of the cycle.
            lookAround.AfterXMillisecondsValue = 1500;
            lookAround.AlwaysFaceLeft = false;
            lookAround.AlwaysFaceRad = true;
            lookAround.AnimationName = "lookAround";
            lookAround.HasGravity = true;
            lookAround.ID = "lookAround";
            lookAround.IgnoreWorldCollisions = false;
            lookAround.JumpForce = 0f;
            lookAround.JumpInterval = 0;
            lookAround.JumpTime = 0;
            lookAround.LoopAnimation = true;
            lookAround.MoveToDoneMode = "none";
            lookAround.MoveToMilliseconds = 1000;
            lookAround.MoveToX = -1;
            lookAround.MoveToY = -1;
            lookAround.OnAnimationEnded = "none";
            lookAround.OnCollisionBottom = "none";
            lookAround.OnCollisionLeft = "none";
            lookAround.OnCollisionRight = "none";
            lookAround.OnCollisionTop = "none";
            lookAround.OnCondition = "none";
            lookAround.OnConditionCounter = "none";
            lookAround.OnConditionOperator = "none";
            lookAround.OnConditionValue = 0;
            lookAround.OnDamaged = "firstHit";
            lookAround.OnHitByRad = "";
            lookAround.OnHitPointPercent = "none";
            lookAround.OnHitPointPercentValue = 25;
            lookAround.OnHitRad = "none";
            lookAround.OnXPixelsAwayRad = "none";
            lookAround.OnXPixelsAwayRadBack = true;
            lookAround.OnXPixelsAwayRadFront = true;
            lookAround.OnXPixelsAwayRadValue = 0;
            lookAround.OnXPixelsFromRad = "none";
            lookAround.OnXPixelsFromRadBack = true;
            lookAround.OnXPixelsFromRadFront = true;
            lookAround.OnXPixelsFromRadValue = 0;
            lookAround.OnYPixelsAwayRad = "none";
            lookAround.OnYPixelsAwayRadAbove = true;
            lookAround.OnYPixelsAwayRadBelow = true;
            lookAround.OnYPixelsAwayRadValue = 0;
            lookAround.OnYPixelsFromRad = "none";
            lookAround.OnYPixelsFromRadAbove = true;
            lookAround.OnYPixelsFromRadBelow = true;
            lookAround.OnYPixelsFromRadValue = 0;
            // LookAround, firstHit and dead set SpawnAfterXMilliseconds to "none", with direction
            // "none", so only the three modes above carry a spawn string.
            lookAround.SpawnAfterXMilliseconds = "none";
            lookAround.SpawnAfterXMillisecondsDirection = "none";
            lookAround.SpawnAfterXMillisecondsOffsetX = 0;
            lookAround.SpawnAfterXMillisecondsOffsetY = 0;
            lookAround.SpawnAfterXMillisecondsSound = "none";
            lookAround.SpawnAfterXMillisecondsValue = 0;
            lookAround.SpawnAfterXMillisecondsX = -1;
            lookAround.SpawnAfterXMillisecondsY = -1;
            lookAround.TurnAwayFromRad = false;
            lookAround.Vulnerability = (EnemyVulnerability)Enum.Parse( typeof( EnemyVulnerability ), "vulnerable", true);
            lookAround.XFollowRad = false;
            lookAround.XReverseAtEdge = true;
            lookAround.XReverseAtScreenEdge = false;
            lookAround.XReverseOnCollision = true;
            lookAround.XReverseOnDamage = false;
            lookAround.XReverseOnHitRad = false;
            lookAround.XSinPeriod = 0f;
            lookAround.XSinRadius = 0f;
            lookAround.XSpeed = 0f;
            lookAround.XSpeedMax = 0f;
            lookAround.YFollowRad = false;
            lookAround.YReverseAtEdge = false;
            lookAround.YReverseAtScreenEdge = false;
            lookAround.YReverseOnCollision = false;
            lookAround.YReverseOnDamage = false;
            lookAround.YReverseOnHitRad = false;
            lookAround.YSinPeriod = 0f;
            lookAround.YSinRadius = 0f;
            lookAround.YSpeed = 0f;
            lookAround.YSpeedMax = 0f;
            lookAround.AlwaysFaceRight = false;
            lookAround.IsLightSource = false;
            getzomo.Counters.Add( "modelookaroundcount", 0 );
            getzomo.Modes.Add( lookAround );

            // FirstHit sits between the first damage and angry. Its OnDamaged is "none", so
            // further damage names no new mode while it lasts. It leaves only through its 1000
            // timer.
            EnemyMode firstHit = new EnemyMode();
            firstHit.ActAsCollisionTile = false;
            firstHit.AfterXMilliseconds = "angry";
            firstHit.AfterXMillisecondsValue = 1000;
            firstHit.AlwaysFaceLeft = false;
            firstHit.AlwaysFaceRad = false;
            firstHit.AnimationName = "firstHit";
            firstHit.HasGravity = true;
            firstHit.ID = "firstHit";
            firstHit.IgnoreWorldCollisions = false;
            firstHit.JumpForce = 0f;
            firstHit.JumpInterval = 0;
            firstHit.JumpTime = 0;
            // FirstHit and dead play their animation once, while the other four loop. With
            // OnAnimationEnded set to "none", the end of the animation names no mode, so the timer
            // alone moves firstHit on.
            firstHit.LoopAnimation = false;
            firstHit.MoveToDoneMode = "none";
            firstHit.MoveToMilliseconds = 1000;
            firstHit.MoveToX = -1;
            firstHit.MoveToY = -1;
            firstHit.OnAnimationEnded = "none";
            firstHit.OnCollisionBottom = "none";
            firstHit.OnCollisionLeft = "none";
            firstHit.OnCollisionRight = "none";
            firstHit.OnCollisionTop = "none";
            firstHit.OnCondition = "none";
            firstHit.OnConditionCounter = "none";
            firstHit.OnConditionOperator = "none";
            firstHit.OnConditionValue = 0;
            firstHit.OnDamaged = "none";
            firstHit.OnHitByRad = "";
            firstHit.OnHitPointPercent = "none";
            firstHit.OnHitPointPercentValue = 25;
            firstHit.OnHitRad = "none";
            firstHit.OnXPixelsAwayRad = "none";
            firstHit.OnXPixelsAwayRadBack = true;
            firstHit.OnXPixelsAwayRadFront = true;
            firstHit.OnXPixelsAwayRadValue = 0;
            firstHit.OnXPixelsFromRad = "none";
            firstHit.OnXPixelsFromRadBack = true;
            firstHit.OnXPixelsFromRadFront = true;
            firstHit.OnXPixelsFromRadValue = 0;
            firstHit.OnYPixelsAwayRad = "none";
            firstHit.OnYPixelsAwayRadAbove = true;
            firstHit.OnYPixelsAwayRadBelow = true;
            firstHit.OnYPixelsAwayRadValue = 0;
            firstHit.OnYPixelsFromRad = "none";
            firstHit.OnYPixelsFromRadAbove = true;
            firstHit.OnYPixelsFromRadBelow = true;
            firstHit.OnYPixelsFromRadValue = 0;
            firstHit.SpawnAfterXMilliseconds = "none";
            firstHit.SpawnAfterXMillisecondsDirection = "none";
            firstHit.SpawnAfterXMillisecondsOffsetX = 0;
            firstHit.SpawnAfterXMillisecondsOffsetY = 0;
            firstHit.SpawnAfterXMillisecondsSound = "none";
            firstHit.SpawnAfterXMillisecondsValue = 0;
            firstHit.SpawnAfterXMillisecondsX = -1;
            firstHit.SpawnAfterXMillisecondsY = -1;
            firstHit.TurnAwayFromRad = false;
            // The lower-case "invulnerablenocollision" relies on ignoreCase true to match the enum
            // member. This is the only mode that uses it.
            firstHit.Vulnerability = (EnemyVulnerability)Enum.Parse( typeof( EnemyVulnerability ), "invulnerablenocollision", true);
            firstHit.XFollowRad = false;
            firstHit.XReverseAtEdge = false;
            firstHit.XReverseAtScreenEdge = false;
            firstHit.XReverseOnCollision = false;
            firstHit.XReverseOnDamage = false;
            firstHit.XReverseOnHitRad = false;
            firstHit.XSinPeriod = 0f;
            firstHit.XSinRadius = 0f;
            firstHit.XSpeed = 0f;
            firstHit.XSpeedMax = 0f;
            firstHit.YFollowRad = false;
            firstHit.YReverseAtEdge = false;
            firstHit.YReverseAtScreenEdge = false;
            firstHit.YReverseOnCollision = false;
            firstHit.YReverseOnDamage = false;
            firstHit.YReverseOnHitRad = false;
            firstHit.YSinPeriod = 0f;
            firstHit.YSinRadius = 0f;
            firstHit.YSpeed = 0f;
            firstHit.YSpeedMax = 0f;
            firstHit.AlwaysFaceRight = false;
            firstHit.IsLightSource = false;
            getzomo.Counters.Add( "modefirsthitcount", 0 );
            getzomo.Modes.Add( firstHit );

            // By its fields, dead is terminal. Its AfterXMilliseconds, OnDamaged,
            // OnAnimationEnded, OnHitPointPercent, collision and distance rules all name "none",
            // so it names no other mode.
            EnemyMode dead = new EnemyMode();
            dead.ActAsCollisionTile = false;
            dead.AfterXMilliseconds = "none";
            // AfterXMillisecondsValue of 300 is kept even though AfterXMilliseconds is "none",
            // just as angry keeps 100.
            dead.AfterXMillisecondsValue = 300;
            dead.AlwaysFaceLeft = false;
            dead.AlwaysFaceRad = true;
            dead.AnimationName = "dead";
            dead.HasGravity = true;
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
            dead.OnHitPointPercentValue = 25;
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
            // Dead keeps an X offset of 100 and a value of 60, but its spawn string and direction
            // are "none".
            dead.SpawnAfterXMillisecondsOffsetX = 100;
            dead.SpawnAfterXMillisecondsOffsetY = 0;
            dead.SpawnAfterXMillisecondsSound = "none";
            dead.SpawnAfterXMillisecondsValue = 60;
            dead.SpawnAfterXMillisecondsX = -1;
            dead.SpawnAfterXMillisecondsY = -1;
            dead.TurnAwayFromRad = false;
            // "invulnerablewithricochet" is used only by dead and is matched without regard to
            // case. If the enum member is renamed, this call throws when the method runs.
            dead.Vulnerability = (EnemyVulnerability)Enum.Parse( typeof( EnemyVulnerability ), "invulnerablewithricochet", true);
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
            // This is the last per-mode counter, so the enemy ends up with ten counters: four
            // general ones and one for each of the six modes.
            getzomo.Counters.Add( "modedeadcount", 0 );
            getzomo.Modes.Add( dead );

            // The caller receives a new, independent enemy. Its Modes and Counters were filled
            // here, on top of whatever the Enemy constructor provided.
            return getzomo;
        }
    }
}
