/*
 * Builds the Punk Rawk boss as a data-driven Enemy. One static method sets the enemy's own stats,
 * then fills Modes with fifteen EnemyMode records that point at one another through string IDs in
 * AfterXMilliseconds, OnAnimationEnded, the OnCollision fields, OnCondition and OnHitPointPercent.
 * The local m is reused for each block: a new EnemyMode is created, its fields are set, a zeroed
 * counter keyed after the mode's lowercased ID is added, and the mode is appended. The wiring
 * forms two loops. The first runs through idle, chargeRun, the jump modes and
 * slingNail1/slingNail2. The second starts at LeapLeftStart, which three first-loop modes name
 * through their 35 percent hit-point field, and none of its modes names a first-loop mode as a
 * target.
 */
#region Using Statements
using System.Collections.Generic;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
#endregion

namespace GameEngine.Enemies
{
    #region Roster Setup
    /// <summary>
    /// Rosters Enemies
    /// </summary>
    public static partial class RosterSetup
    {
        #region Get Boss Punk Rawk
        /// <summary>
        /// Builds the Boss 'Punk Rawk' enemy with all of its modes.
        /// </summary>
        public static Enemy GetBoss_PunkRawk2(GraphicsDevice graphics)
        {

            // Each call builds a new Enemy and a new Modes list, so changes a caller makes to one
            // returned boss don't reach another. Nothing in this method is cached or held in
            // static state.
            Enemy e = new Enemy();
            //load sprite sheet for this enemy:
            e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\Boss_Punkrawk.xml");
            //and load the animation for the SheetHelper:
            e.animationHelper = new AnimationHelper("animations\\Boss_Punkrawk.xml", string.Empty);
            // Size and placement are set once on the Enemy rather than per mode: the width is
            // forced to 80 and both offsets are zero. None of the fifteen EnemyMode blocks below
            // touches a size or offset field.
            e.OverrideWidth = 80;
            e.OverrideHeight = -1;
            e.OffsetX = 0;
            e.OffsetY = 0;
            // Both collision-removal flags are off (DestroyOnCollion keeps its spelling as
            // declared), so contact alone is not configured to remove the boss. Its durability is
            // set by the 200 MaxHitPoints that follow.
            e.DestroyOnCollion = false;
            e.DieOnCollisionWithRad = false;
            // MaxHitPoints is the base that the OnHitPointPercentValue of 35 in idle, chargeRun
            // and slingNail1 relates to: 35 percent of 200 is 70 hit points. Changing either
            // number moves the point at which those modes name LeapLeftStart, so re-check the
            // percentage whenever health is retuned.
            e.MaxHitPoints = 200;
            e.ShakeScreenOnDeath = false;
            // A contact carries 6 damage points, and all four TouchDamage flags are true, so the
            // top, bottom, front and back of the boss all carry that value. Turning one flag off
            // takes that side out of the set.
            e.DamagePoints = 6;
            e.TouchDamageTop = true;
            e.TouchDamageBottom = true;
            e.TouchDamageFront = true;
            e.TouchDamageBack = true;
            // BossScrap is picked from the Scrap.ScrapType enum by its full namespace path. The
            // drain settings that follow leave DrainDamage at 0, with the 1000 ms interval set
            // beside it.
            e.scrapType = GameEngine.Enemies.Scrap.ScrapType.BossScrap;
            e.DrainDamage = 0;
            e.DrainDamageInterval = 1000;
            // CanMoveRad is off and IsBoss is on. Name is a display string, and unlike the mode
            // IDs, nothing in this method uses it as a key.
            e.CanMoveRad = false;
            e.IsBoss = true;
            e.Name = "Punk Rawk";
            e.HasGravity = true;
            // Mass 16 goes with HasGravity true at enemy level. Each of the fifteen modes below
            // also sets HasGravity true, so the enemy value and the mode values agree in every
            // mode.
            e.Mass = 16f;
            // The damage effect, damage sound and death sound are named by string, so a
            // misspelling compiles and only shows up when the name is looked up.
            e.DamageEffect = "ImpactDebrisDark";
            e.DamageSound = "damage";
            e.DeathSound = "bigDeath";
            // SpawnOnDeath uses the same "enemies:" prefix form as the SpawnAfterXMilliseconds
            // values in slingNail1 and JumpSlingSpawn, and its direction "same" matches theirs.
            // The zero offsets add no shift to where the spawned object is placed.
            e.SpawnOnDeath = "enemies:2021";
            e.SpawnOnDeathDirection = "same";
            e.SpawnOnDeathX = -1;
            e.SpawnOnDeathY = -1;
            e.SpawnOnDeathOffsetX = 0;
            e.SpawnOnDeathOffsetY = 0;

            // m is one reference reused for every mode. Each block first assigns a new EnemyMode
            // to it, then sets its fields, then adds it to Modes, so the modes already in the list
            // are separate objects. Setting a field on m after Modes.Add, without creating a new
            // EnemyMode first, would change the mode that was just added instead of starting
            // another.
            EnemyMode m = null;

            // MODES //

            e.Modes = new List<EnemyMode>();

            // These four counters belong to no single mode and all start at 0. Counters is not
            // created in this method, so it must already exist on a new Enemy; if it were null,
            // this first Add would throw a NullReferenceException.
            e.Counters.Add("jumpcount", 0);
            e.Counters.Add("hitradcount", 0);
            e.Counters.Add("hitbyradcount", 0);
            e.Counters.Add("spawnedenemycount", 0);

            //IDLE STATE
            m = new EnemyMode();
            // idle: the boss stays put (XSpeed, YSpeed and JumpForce are all 0), faces Rad, and
            // loops the "idle" animation. It is entered only from slingNail2, either through that
            // mode's timer or through the end of its animation.
            m.ActAsCollisionTile = false;
            // After 1000 ms, idle names chargeRun. AfterXMilliseconds holds the target ID and
            // AfterXMillisecondsValue holds the delay in milliseconds. Where the target is "none",
            // as in LeapLeftStart and JumpSlingPrejump, the delay beside it has no destination.
            m.AfterXMilliseconds = "chargeRun";
            m.AfterXMillisecondsValue = 1000;
            m.AlwaysFaceLeft = false;
            m.AlwaysFaceRad = true;
            m.AnimationName = "idle";
            m.HasGravity = true;
            // The ID is the string other modes use to name this one; "idle" is named by
            // slingNail2's AfterXMilliseconds and OnAnimationEnded. IDs here mix camelCase (idle,
            // chargeRun, jumpImpulse) with PascalCase (LeapLeftStart, JumpSlingPrejump), so copy
            // the exact spelling when wiring a new transition.
            m.ID = "idle";
            m.IgnoreWorldCollisions = false;
            m.JumpForce = 0f;
            m.JumpInterval = 0;
            m.JumpTime = 0;
            m.LoopAnimation = true;
            // MoveToDoneMode is "none" in every mode of this boss, so no move-to transition is
            // named. The 1000 ms and -1 values beside it are the same in all fifteen blocks.
            m.MoveToDoneMode = "none";
            m.MoveToMilliseconds = 1000;
            m.MoveToX = -1;
            m.MoveToY = -1;
            m.OnAnimationEnded = "none";
            m.OnCollisionBottom = "none";
            m.OnCollisionLeft = "none";
            m.OnCollisionRight = "none";
            m.OnCollisionTop = "none";
            // OnCondition is "none" here, so the "greater than" operator and the 0 beside it name
            // no target. Only chargeRun and JumpSlingWait give the condition fields a target.
            m.OnCondition = "none";
            m.OnConditionCounter = "none";
            m.OnConditionOperator = "greater than";
            m.OnConditionValue = 0;
            m.OnDamaged = "none";
            m.OnHitByRad = "";
            // LeapLeftStart is named through OnHitPointPercent, with value 35, in idle, chargeRun
            // and slingNail1 only. jumpImpulse, jumpWait and slingNail2 set "none", so the
            // threshold is not named while the boss is in those three. Keep the three 35 values
            // equal when retuning.
            m.OnHitPointPercent = "LeapLeftStart";
            m.OnHitPointPercentValue = 35;
            m.OnHitRad = "none";
            // Every distance-to-Rad field in this boss is "none", so no transition is named on
            // distance. Their Front/Back and Above/Below flags stay true and their values stay 0
            // in all fifteen modes.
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
            // No spawn target is named here. The 2000 ms value, the sound string and the position
            // fields sit beside a "none" target; of the fifteen modes, only slingNail1 and
            // JumpSlingSpawn name something to spawn.
            m.SpawnAfterXMilliseconds = "none";
            m.SpawnAfterXMillisecondsDirection = "same";
            m.SpawnAfterXMillisecondsOffsetX = 0;
            m.SpawnAfterXMillisecondsOffsetY = 0;
            m.SpawnAfterXMillisecondsSound = "None";
            m.SpawnAfterXMillisecondsValue = 2000;
            m.SpawnAfterXMillisecondsX = -1;
            m.SpawnAfterXMillisecondsY = -1;
            m.TurnAwayFromRad = false;
            // Vulnerability holds the same vulnerable value in all fifteen modes. To give one
            // phase different vulnerability, change this field only in that mode's block.
            m.Vulnerability = EnemyVulnerability.vulnerable;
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

            // Each mode gets a counter keyed "mode" + its ID in lowercase + "count": "idle" gives
            // "modeidlecount" and "chargeRun" gives "modechargeruncount". Each key is added once
            // in this method, so keep to the pattern and keep the keys distinct when adding a
            // mode.
            e.Counters.Add("modeidlecount", 0);
            e.Modes.Add(m);



            //CHARGERUN STATE
            m = new EnemyMode();
            // chargeRun: moves along X with the looping "runAndSwing" animation while gravity
            // stays on. Unlike idle, it doesn't set AlwaysFaceRad.
            m.ActAsCollisionTile = false;
            // Three fields name jumpImpulse: the 1000 ms timer, a left collision and a right
            // collision. Whichever is reported first, the target is the same jump, so a wall
            // contact changes only how long the run lasts, not where it leads.
            m.AfterXMilliseconds = "jumpImpulse";
            m.AfterXMillisecondsValue = 1000;
            m.AlwaysFaceLeft = false;
            m.AlwaysFaceRad = false;
            m.AnimationName = "runAndSwing";
            m.HasGravity = true;
            m.ID = "chargeRun";
            m.IgnoreWorldCollisions = false;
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
            m.OnCollisionLeft = "jumpImpulse";
            m.OnCollisionRight = "jumpImpulse";
            m.OnCollisionTop = "none";
            // The condition compares the counter named "jumpImpulseCount" with 4 using "greater
            // than", which for a whole-number count means 5 or more. When it holds, slingNail1 is
            // named instead of the jumpImpulse route.
            m.OnCondition = "slingNail1";
            m.OnConditionCounter = "jumpImpulseCount";
            m.OnConditionOperator = "greater than";
            m.OnConditionValue = 4;
            m.OnDamaged = "none";
            m.OnHitByRad = "";
            // This is the second of the three places that name LeapLeftStart at 35 percent. With
            // 200 MaxHitPoints it is the same 70-point mark as in idle and slingNail1.
            m.OnHitPointPercent = "LeapLeftStart";
            m.OnHitPointPercentValue = 35;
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
            m.SpawnAfterXMillisecondsDirection = "none";
            m.SpawnAfterXMillisecondsOffsetX = 0;
            m.SpawnAfterXMillisecondsOffsetY = 0;
            m.SpawnAfterXMillisecondsSound = "none";
            m.SpawnAfterXMillisecondsValue = 2000;
            m.SpawnAfterXMillisecondsX = -1;
            m.SpawnAfterXMillisecondsY = -1;
            m.TurnAwayFromRad = false;
            m.Vulnerability = EnemyVulnerability.vulnerable;
            m.XFollowRad = false;
            // XReverseAtEdge is true here and false in all fourteen other modes, so edge reversal
            // is configured for the charge alone.
            m.XReverseAtEdge = true;
            m.XReverseAtScreenEdge = false;
            m.XReverseOnCollision = false;
            m.XReverseOnDamage = false;
            m.XReverseOnHitRad = false;
            m.XSinPeriod = 0f;
            m.XSinRadius = 0f;
            // XSpeed and XSpeedMax are separate numbers. XSpeedMax is 3 here and in JumpSlingHold,
            // JumpSlingSpawn, JumpSlingend and JumpSlingWait; 4 in LeapLeftStart,
            // LeapLeftFollowThru and LeapRightStart; 7 in LeapRightEnd; and 0 elsewhere. XSpeed
            // across the modes runs from 0 to 1000.
            m.XSpeed = 500f;
            m.XSpeedMax = 3f;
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

            e.Counters.Add("modechargeruncount", 0);
            e.Modes.Add(m);






            //JUMP STATE
            m = new EnemyMode();
            // jumpImpulse: a 45 ms step that faces Rad, loops "midAirHold", and sets JumpForce 70
            // with JumpInterval 25 before naming jumpWait. Its collision and condition fields and
            // OnHitPointPercent are all "none", so the timer is its only named exit.
            m.ActAsCollisionTile = false;
            m.AfterXMilliseconds = "jumpWait";
            m.AfterXMillisecondsValue = 45;
            m.AlwaysFaceLeft = false;
            m.AlwaysFaceRad = true;
            m.AnimationName = "midAirHold";
            m.LoopAnimation = true;
            m.HasGravity = true;
            m.ID = "jumpImpulse";
            m.IgnoreWorldCollisions = false;
            // Only four modes set a nonzero JumpForce: jumpImpulse (70, interval 25),
            // LeapLeftStart (100, 350), LeapRightStart (100, 12) and JumpSlingHold (85, 100).
            // JumpTime is 0 in every mode, and the other modes set JumpInterval to 0, except
            // LeapLeftFollowThru and LeapRightEnd, which set 1.
            m.JumpForce = 70f;
            m.JumpInterval = 25;
            m.JumpTime = 0;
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
            m.OnConditionValue = 4;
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
            m.SpawnAfterXMillisecondsDirection = "none";
            m.SpawnAfterXMillisecondsOffsetX = 0;
            m.SpawnAfterXMillisecondsOffsetY = 0;
            m.SpawnAfterXMillisecondsSound = "none";
            m.SpawnAfterXMillisecondsValue = 2000;
            m.SpawnAfterXMillisecondsX = -1;
            m.SpawnAfterXMillisecondsY = -1;
            m.TurnAwayFromRad = false;
            m.Vulnerability = EnemyVulnerability.vulnerable;
            m.XFollowRad = false;
            m.XReverseAtEdge = false;
            m.XReverseAtScreenEdge = false;
            m.XReverseOnCollision = false;
            m.XReverseOnDamage = false;
            m.XReverseOnHitRad = false;
            m.XSinPeriod = 0f;
            m.XSinRadius = 0f;
            m.XSpeed = 500f;
            m.XSpeedMax = 0f;
            m.YFollowRad = false;
            m.YReverseAtEdge = false;
            m.YReverseAtScreenEdge = false;
            // YReverseOnCollision is true in this mode and in no other; XReverseOnCollision stays
            // off here.
            m.YReverseOnCollision = true;
            m.YReverseOnDamage = false;
            m.YReverseOnHitRad = false;
            m.YSinPeriod = 0f;
            m.YSinRadius = 0f;
            m.YSpeed = 0f;
            m.YSpeedMax = 0f;
            m.AlwaysFaceRight = false;
            m.IsLightSource = false;

            e.Counters.Add("modejumpimpulsecount", 0);
            e.Modes.Add(m);




            //JUMP WAIT MODE
            m = new EnemyMode();
            // jumpWait: holds the "midAirHold" animation after the impulse and drifts with XSpeed
            // 50. A bottom collision and the 2000 ms timer both name chargeRun, so the first loop
            // runs chargeRun, jumpImpulse, jumpWait, chargeRun until chargeRun's condition or its
            // hit-point field names something else.
            m.ActAsCollisionTile = false;
            m.AfterXMilliseconds = "chargeRun";
            // The 2000 ms here is the fallback next to the bottom-collision exit; both targets are
            // chargeRun, so shortening either changes only timing.
            m.AfterXMillisecondsValue = 2000;
            m.AlwaysFaceLeft = false;
            m.AlwaysFaceRad = false;
            m.AnimationName = "midAirHold";
            m.HasGravity = true;
            m.ID = "jumpWait";
            m.IgnoreWorldCollisions = false;
            m.JumpForce = 0f;
            m.JumpInterval = 0;
            m.JumpTime = 0;
            m.LoopAnimation = true;
            m.MoveToDoneMode = "none";
            m.MoveToMilliseconds = 1000;
            m.MoveToX = -1;
            m.MoveToY = -1;
            m.OnAnimationEnded = "none";
            m.OnCollisionBottom = "chargeRun";
            m.OnCollisionLeft = "none";
            m.OnCollisionRight = "none";
            m.OnCollisionTop = "none";
            m.OnCondition = "none";
            m.OnConditionCounter = "none";
            m.OnConditionOperator = "none";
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
            m.SpawnAfterXMilliseconds = "none";
            m.SpawnAfterXMillisecondsDirection = "none";
            m.SpawnAfterXMillisecondsOffsetX = 0;
            m.SpawnAfterXMillisecondsOffsetY = 0;
            m.SpawnAfterXMillisecondsSound = "none";
            m.SpawnAfterXMillisecondsValue = 2000;
            m.SpawnAfterXMillisecondsX = -1;
            m.SpawnAfterXMillisecondsY = -1;
            m.TurnAwayFromRad = false;
            m.Vulnerability = EnemyVulnerability.vulnerable;
            m.XFollowRad = false;
            m.XReverseAtEdge = false;
            m.XReverseAtScreenEdge = false;
            // XReverseOnCollision is on here, with the left and right collision targets left at
            // "none", so a side contact while drifting is configured to turn X rather than to name
            // another mode.
            m.XReverseOnCollision = true;
            m.XReverseOnDamage = false;
            m.XReverseOnHitRad = false;
            m.XSinPeriod = 0f;
            m.XSinRadius = 0f;
            m.XSpeed = 50f;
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

            e.Counters.Add("modejumpwaitcount", 0);
            e.Modes.Add(m);


            //SLINGNAIL 1
            m = new EnemyMode();
            // slingNail1: entered through chargeRun's condition. It stays in place (XSpeed and
            // YSpeed 0), plays the non-looping "jumpSlingFull" animation, spawns "enemies:1053"
            // and names slingNail2 after 750 ms. It is the third mode that names LeapLeftStart at
            // 35 percent.
            m.ActAsCollisionTile = false;
            m.AfterXMilliseconds = "slingNail2";
            m.AfterXMillisecondsValue = 750;
            m.AlwaysFaceLeft = false;
            m.AlwaysFaceRad = false;
            m.AnimationName = "jumpSlingFull";
            m.HasGravity = true;
            m.ID = "slingNail1";
            m.IgnoreWorldCollisions = false;
            m.JumpForce = 0f;
            m.JumpInterval = 0;
            m.JumpTime = 0;
            m.LoopAnimation = false;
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
            m.OnConditionOperator = "none";
            m.OnConditionValue = 0;
            m.OnDamaged = "none";
            m.OnHitByRad = "";
            m.OnHitPointPercent = "LeapLeftStart";
            m.OnHitPointPercentValue = 35;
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
            // The spawn is set for 700 ms, 50 ms before the 750 ms switch, so when both count from
            // entering the mode the spawn comes due first. A spawn value above 750 would, under
            // that reading, come after the mode has already moved on.
            m.SpawnAfterXMilliseconds = "enemies:1053";
            m.SpawnAfterXMillisecondsDirection = "same";
            m.SpawnAfterXMillisecondsOffsetX = 0;
            m.SpawnAfterXMillisecondsOffsetY = 0;
            m.SpawnAfterXMillisecondsSound = "None";
            m.SpawnAfterXMillisecondsValue = 700;
            m.SpawnAfterXMillisecondsX = -1;
            m.SpawnAfterXMillisecondsY = -1;
            m.TurnAwayFromRad = false;
            m.Vulnerability = EnemyVulnerability.vulnerable;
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

            e.Counters.Add("modeslingnail1count", 0);
            e.Modes.Add(m);



            //SLINGNAIL 2
            m = new EnemyMode();
            // slingNail2: stays in place and closes the first loop. Its 500 ms timer and the end
            // of the non-looping "jumpSlingEnd" animation both name idle, so whichever comes first
            // leads back to idle, which waits its own 1000 ms before chargeRun.
            m.ActAsCollisionTile = false;
            m.AfterXMilliseconds = "idle";
            m.AfterXMillisecondsValue = 500;
            m.AlwaysFaceLeft = false;
            m.AlwaysFaceRad = false;
            m.AnimationName = "jumpSlingEnd";
            m.HasGravity = true;
            m.ID = "slingNail2";
            m.IgnoreWorldCollisions = false;
            m.JumpForce = 0f;
            m.JumpInterval = 0;
            m.JumpTime = 0;
            m.LoopAnimation = false;
            m.MoveToDoneMode = "none";
            m.MoveToMilliseconds = 1000;
            m.MoveToX = -1;
            m.MoveToY = -1;
            m.OnAnimationEnded = "idle";
            m.OnCollisionBottom = "none";
            m.OnCollisionLeft = "none";
            m.OnCollisionRight = "none";
            m.OnCollisionTop = "none";
            m.OnCondition = "none";
            m.OnConditionCounter = "none";
            m.OnConditionOperator = "none";
            m.OnConditionValue = 0;
            m.OnDamaged = "none";
            m.OnHitByRad = "";
            // OnHitPointPercent is "none" in this mode, so the 35 percent threshold is named again
            // only once idle is reached.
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
            m.SpawnAfterXMillisecondsValue = 25;
            m.SpawnAfterXMillisecondsX = -1;
            m.SpawnAfterXMillisecondsY = -1;
            m.TurnAwayFromRad = false;
            m.Vulnerability = EnemyVulnerability.vulnerable;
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

            e.Counters.Add("modeslingnail2count", 0);
            e.Modes.Add(m);




            //LEAPLEFTSTART
            m = new EnemyMode();
            // LeapLeftStart: the first second-loop mode. It is named by the 35 percent field in
            // idle, chargeRun and slingNail1, and by JumpSlingWait's timer. Its AfterXMilliseconds
            // target is "none", so the 15 ms beside it has no destination, and OnAnimationEnded,
            // naming LeapLeftFollowThru, is its only named exit.
            m.ActAsCollisionTile = false;
            m.AfterXMilliseconds = "none";
            m.AfterXMillisecondsValue = 15;
            m.AlwaysFaceLeft = false;
            m.AlwaysFaceRad = true;
            m.AnimationName = "jumpSlingPreJump";
            m.HasGravity = true;
            m.ID = "LeapLeftStart";
            m.IgnoreWorldCollisions = false;
            // JumpForce 100 with JumpInterval 350 goes with XSpeed 1000 capped at XSpeedMax 4.
            // AlwaysFaceRad is on here but off in LeapLeftFollowThru, which follows.
            m.JumpForce = 100f;
            m.JumpInterval = 350;
            m.JumpTime = 0;
            // LoopAnimation false pairs with OnAnimationEnded being this mode's only named exit.
            // If the "jumpSlingPreJump" animation is made to loop, give AfterXMilliseconds a
            // target as well.
            m.LoopAnimation = false;
            m.MoveToDoneMode = "none";
            m.MoveToMilliseconds = 1000;
            m.MoveToX = -1;
            m.MoveToY = -1;
            m.OnAnimationEnded = "LeapLeftFollowThru";
            m.OnCollisionBottom = "none";
            m.OnCollisionLeft = "none";
            m.OnCollisionRight = "none";
            m.OnCollisionTop = "none";
            m.OnCondition = "none";
            m.OnConditionCounter = "none";
            m.OnConditionOperator = "none";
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
            m.SpawnAfterXMilliseconds = "none";
            m.SpawnAfterXMillisecondsDirection = "none";
            m.SpawnAfterXMillisecondsOffsetX = 0;
            m.SpawnAfterXMillisecondsOffsetY = 0;
            m.SpawnAfterXMillisecondsSound = "none";
            m.SpawnAfterXMillisecondsValue = 2000;
            m.SpawnAfterXMillisecondsX = -1;
            m.SpawnAfterXMillisecondsY = -1;
            m.TurnAwayFromRad = false;
            m.Vulnerability = EnemyVulnerability.vulnerable;
            m.XFollowRad = false;
            m.XReverseAtEdge = false;
            m.XReverseAtScreenEdge = false;
            m.XReverseOnCollision = false;
            m.XReverseOnDamage = false;
            m.XReverseOnHitRad = false;
            m.XSinPeriod = 0f;
            m.XSinRadius = 0f;
            m.XSpeed = 1000f;
            m.XSpeedMax = 4f;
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

            e.Counters.Add("modeleapleftstartcount", 0);
            e.Modes.Add(m);





            //LEFTFOLLOWTHRU
            m = new EnemyMode();
            // LeapLeftFollowThru: plays the non-looping "jumpSlingUpward" animation with XSpeed
            // 300 capped at 4 and XReverseOnCollision on. Four fields name JumpSlingPrejump: the
            // 750 ms timer and bottom, left and right collisions, so landing, a wall or the timer
            // each lead to the same mode.
            m.ActAsCollisionTile = false;
            // "JumpSlingPrejump" matches the ID of the JumpSlingPrejump block letter for letter,
            // lowercase "j" in "jump" included. The same string appears four times here and four
            // times in LeapRightEnd.
            m.AfterXMilliseconds = "JumpSlingPrejump";
            m.AfterXMillisecondsValue = 750;
            m.AlwaysFaceLeft = false;
            m.AlwaysFaceRad = false;
            m.AnimationName = "jumpSlingUpward";
            m.HasGravity = true;
            m.ID = "LeapLeftFollowThru";
            m.IgnoreWorldCollisions = false;
            m.JumpForce = 0f;
            m.JumpInterval = 1;
            m.JumpTime = 0;
            m.LoopAnimation = false;
            m.MoveToDoneMode = "none";
            m.MoveToMilliseconds = 1000;
            m.MoveToX = -1;
            m.MoveToY = -1;
            m.OnAnimationEnded = "none";
            m.OnCollisionBottom = "JumpSlingPrejump";
            m.OnCollisionLeft = "JumpSlingPrejump";
            m.OnCollisionRight = "JumpSlingPrejump";
            m.OnCollisionTop = "none";
            m.OnCondition = "none";
            m.OnConditionCounter = "none";
            m.OnConditionOperator = "none";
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
            m.SpawnAfterXMilliseconds = "none";
            m.SpawnAfterXMillisecondsDirection = "none";
            m.SpawnAfterXMillisecondsOffsetX = 0;
            m.SpawnAfterXMillisecondsOffsetY = 0;
            m.SpawnAfterXMillisecondsSound = "none";
            m.SpawnAfterXMillisecondsValue = 2000;
            m.SpawnAfterXMillisecondsX = -1;
            m.SpawnAfterXMillisecondsY = -1;
            m.TurnAwayFromRad = false;
            m.Vulnerability = EnemyVulnerability.vulnerable;
            m.XFollowRad = false;
            m.XReverseAtEdge = false;
            m.XReverseAtScreenEdge = false;
            m.XReverseOnCollision = true;
            m.XReverseOnDamage = false;
            m.XReverseOnHitRad = false;
            m.XSinPeriod = 0f;
            m.XSinRadius = 0f;
            m.XSpeed = 300f;
            m.XSpeedMax = 4f;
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

            e.Counters.Add("modeleapleftfollowthrucount", 0);
            e.Modes.Add(m);






            //LEAPRIGHTSTART
            m = new EnemyMode();
            // LeapRightStart: the other leap opener, entered only through JumpSlingWait's
            // condition. It loops the "rearBack" animation and sets OnAnimationEnded to "none", so
            // unlike LeapLeftStart its exit is the 15 ms timer to LeapRightEnd rather than the end
            // of an animation.
            m.ActAsCollisionTile = false;
            m.AfterXMilliseconds = "LeapRightEnd";
            m.AfterXMillisecondsValue = 15;
            m.AlwaysFaceLeft = false;
            m.AlwaysFaceRad = true;
            m.AnimationName = "rearBack";
            m.HasGravity = true;
            m.ID = "LeapRightStart";
            m.IgnoreWorldCollisions = false;
            // It matches LeapLeftStart's JumpForce 100, XSpeed 1000 and XSpeedMax 4, but
            // JumpInterval is 12 instead of 350 and the mode is named away after 15 ms.
            m.JumpForce = 100f;
            m.JumpInterval = 12;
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
            m.OnConditionOperator = "none";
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
            m.SpawnAfterXMilliseconds = "none";
            m.SpawnAfterXMillisecondsDirection = "none";
            m.SpawnAfterXMillisecondsOffsetX = 0;
            m.SpawnAfterXMillisecondsOffsetY = 0;
            m.SpawnAfterXMillisecondsSound = "none";
            m.SpawnAfterXMillisecondsValue = 2000;
            m.SpawnAfterXMillisecondsX = -1;
            m.SpawnAfterXMillisecondsY = -1;
            m.TurnAwayFromRad = false;
            m.Vulnerability = EnemyVulnerability.vulnerable;
            m.XFollowRad = false;
            m.XReverseAtEdge = false;
            m.XReverseAtScreenEdge = false;
            m.XReverseOnCollision = false;
            m.XReverseOnDamage = false;
            m.XReverseOnHitRad = false;
            m.XSinPeriod = 0f;
            m.XSinRadius = 0f;
            m.XSpeed = 1000f;
            m.XSpeedMax = 4f;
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

            e.Counters.Add("modeleaprightstartcount", 0);
            e.Modes.Add(m);




            //LEAPRIGHTEND
            m = new EnemyMode();
            // LeapRightEnd: loops "midAirHold" with XSpeed 1000 and this boss's highest XSpeedMax,
            // 7. Like LeapLeftFollowThru, it names JumpSlingPrejump on its timer (1000 ms here
            // instead of 750) and on bottom, left and right collisions, so both leaps rejoin at
            // the same mode.
            m.ActAsCollisionTile = false;
            m.AfterXMilliseconds = "JumpSlingPrejump";
            m.AfterXMillisecondsValue = 1000;
            m.AlwaysFaceLeft = false;
            m.AlwaysFaceRad = false;
            m.AnimationName = "midAirHold";
            m.HasGravity = true;
            m.ID = "LeapRightEnd";
            m.IgnoreWorldCollisions = false;
            m.JumpForce = 0f;
            m.JumpInterval = 1;
            m.JumpTime = 0;
            m.LoopAnimation = true;
            m.MoveToDoneMode = "none";
            m.MoveToMilliseconds = 1000;
            m.MoveToX = -1;
            m.MoveToY = -1;
            m.OnAnimationEnded = "none";
            m.OnCollisionBottom = "JumpSlingPrejump";
            m.OnCollisionLeft = "JumpSlingPrejump";
            m.OnCollisionRight = "JumpSlingPrejump";
            m.OnCollisionTop = "none";
            m.OnCondition = "none";
            m.OnConditionCounter = "none";
            m.OnConditionOperator = "none";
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
            m.SpawnAfterXMilliseconds = "none";
            m.SpawnAfterXMillisecondsDirection = "none";
            m.SpawnAfterXMillisecondsOffsetX = 0;
            m.SpawnAfterXMillisecondsOffsetY = 0;
            m.SpawnAfterXMillisecondsSound = "none";
            m.SpawnAfterXMillisecondsValue = 2000;
            m.SpawnAfterXMillisecondsX = -1;
            m.SpawnAfterXMillisecondsY = -1;
            m.TurnAwayFromRad = false;
            m.Vulnerability = EnemyVulnerability.vulnerable;
            m.XFollowRad = false;
            m.XReverseAtEdge = false;
            m.XReverseAtScreenEdge = false;
            m.XReverseOnCollision = true;
            m.XReverseOnDamage = false;
            m.XReverseOnHitRad = false;
            m.XSinPeriod = 0f;
            m.XSinRadius = 0f;
            m.XSpeed = 1000f;
            m.XSpeedMax = 7f;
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

            e.Counters.Add("modeleaprightendcount", 0);
            e.Modes.Add(m);


            //JUMPSLINGPREJUMP
            m = new EnemyMode();
            // JumpSlingPrejump: reached from both leaps, it faces Rad and has XSpeed 0. As in
            // LeapLeftStart, its AfterXMilliseconds target is "none" with 600 beside it, so the
            // end of the non-looping "jumpSlingPreJump" animation, naming JumpSlingHold, is its
            // only named exit.
            m.ActAsCollisionTile = false;
            m.AfterXMilliseconds = "none";
            m.AfterXMillisecondsValue = 600;
            m.AlwaysFaceLeft = false;
            m.AlwaysFaceRad = true;
            m.AnimationName = "jumpSlingPreJump";
            m.HasGravity = true;
            m.ID = "JumpSlingPrejump";
            m.IgnoreWorldCollisions = false;
            m.JumpForce = 0f;
            m.JumpInterval = 0;
            m.JumpTime = 0;
            m.LoopAnimation = false;
            m.MoveToDoneMode = "none";
            m.MoveToMilliseconds = 1000;
            m.MoveToX = -1;
            m.MoveToY = -1;
            // Keep LoopAnimation false here for the same reason as in LeapLeftStart: the animation
            // end is the only route onward named by this mode.
            m.OnAnimationEnded = "JumpSlingHold";
            m.OnCollisionBottom = "none";
            m.OnCollisionLeft = "none";
            m.OnCollisionRight = "none";
            m.OnCollisionTop = "none";
            m.OnCondition = "none";
            m.OnConditionCounter = "none";
            m.OnConditionOperator = "none";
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
            m.SpawnAfterXMilliseconds = "none";
            m.SpawnAfterXMillisecondsDirection = "none";
            m.SpawnAfterXMillisecondsOffsetX = 0;
            m.SpawnAfterXMillisecondsOffsetY = 0;
            m.SpawnAfterXMillisecondsSound = "none";
            m.SpawnAfterXMillisecondsValue = 2000;
            m.SpawnAfterXMillisecondsX = -1;
            m.SpawnAfterXMillisecondsY = -1;
            m.TurnAwayFromRad = false;
            m.Vulnerability = EnemyVulnerability.vulnerable;
            m.XFollowRad = false;
            m.XReverseAtEdge = false;
            m.XReverseAtScreenEdge = false;
            m.XReverseOnCollision = true;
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

            e.Counters.Add("modejumpslingprejumpcount", 0);
            e.Modes.Add(m);



            //JUMPSLINGHOLD
            m = new EnemyMode();
            // JumpSlingHold: JumpForce 85 paired with JumpInterval 100, and XSpeed 325 capped at
            // 3, for 168 ms before JumpSlingSpawn is named. No collision field names a target, so
            // the timer is its only named exit.
            m.ActAsCollisionTile = false;
            m.AfterXMilliseconds = "JumpSlingSpawn";
            m.AfterXMillisecondsValue = 168;
            m.AlwaysFaceLeft = false;
            m.AlwaysFaceRad = false;
            m.AnimationName = "jumpSlingUpward";
            m.HasGravity = true;
            m.ID = "JumpSlingHold";
            m.IgnoreWorldCollisions = false;
            m.JumpForce = 85f;
            m.JumpInterval = 100;
            m.JumpTime = 0;
            m.LoopAnimation = false;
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
            m.OnConditionOperator = "none";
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
            m.SpawnAfterXMilliseconds = "none";
            m.SpawnAfterXMillisecondsDirection = "none";
            m.SpawnAfterXMillisecondsOffsetX = 0;
            m.SpawnAfterXMillisecondsOffsetY = 0;
            m.SpawnAfterXMillisecondsSound = "none";
            m.SpawnAfterXMillisecondsValue = 2000;
            m.SpawnAfterXMillisecondsX = -1;
            m.SpawnAfterXMillisecondsY = -1;
            m.TurnAwayFromRad = false;
            m.Vulnerability = EnemyVulnerability.vulnerable;
            m.XFollowRad = false;
            m.XReverseAtEdge = false;
            m.XReverseAtScreenEdge = false;
            m.XReverseOnCollision = false;
            m.XReverseOnDamage = false;
            m.XReverseOnHitRad = false;
            m.XSinPeriod = 0f;
            m.XSinRadius = 0f;
            m.XSpeed = 325f;
            m.XSpeedMax = 3f;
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

            e.Counters.Add("modejumpslingholdcount", 0);
            e.Modes.Add(m);



            //JUMPSLINGSPAWN
            m = new EnemyMode();
            // JumpSlingSpawn: a 100 ms step that loops "jumpSlingSpawn", spawns "enemies:1053"
            // (the same reference slingNail1 uses), then names JumpSlingend. It and JumpSlingend
            // are the only modes with a nonzero YSpeed, both set to 1.
            m.ActAsCollisionTile = false;
            m.AfterXMilliseconds = "JumpSlingend";
            m.AfterXMillisecondsValue = 100;
            m.AlwaysFaceLeft = false;
            m.AlwaysFaceRad = false;
            m.AnimationName = "jumpSlingSpawn";
            m.HasGravity = true;
            m.ID = "JumpSlingSpawn";
            m.IgnoreWorldCollisions = false;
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
            m.OnConditionOperator = "none";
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
            // The spawn at 80 ms comes 20 ms before the 100 ms switch, the same ordering as
            // slingNail1's 700 against 750. Keep the spawn value below AfterXMillisecondsValue
            // when retuning.
            m.SpawnAfterXMilliseconds = "enemies:1053";
            m.SpawnAfterXMillisecondsDirection = "same";
            m.SpawnAfterXMillisecondsOffsetX = 0;
            m.SpawnAfterXMillisecondsOffsetY = 0;
            m.SpawnAfterXMillisecondsSound = "None";
            m.SpawnAfterXMillisecondsValue = 80;
            m.SpawnAfterXMillisecondsX = -1;
            m.SpawnAfterXMillisecondsY = -1;
            m.TurnAwayFromRad = false;
            m.Vulnerability = EnemyVulnerability.vulnerable;
            m.XFollowRad = false;
            m.XReverseAtEdge = false;
            m.XReverseAtScreenEdge = false;
            m.XReverseOnCollision = false;
            m.XReverseOnDamage = false;
            m.XReverseOnHitRad = false;
            m.XSinPeriod = 0f;
            m.XSinRadius = 0f;
            m.XSpeed = 0f;
            m.XSpeedMax = 3f;
            m.YFollowRad = false;
            m.YReverseAtEdge = false;
            m.YReverseAtScreenEdge = false;
            m.YReverseOnCollision = false;
            m.YReverseOnDamage = false;
            m.YReverseOnHitRad = false;
            m.YSinPeriod = 0f;
            m.YSinRadius = 0f;
            m.YSpeed = 1f;
            m.YSpeedMax = 0f;
            m.AlwaysFaceRight = false;
            m.IsLightSource = false;

            e.Counters.Add("modejumpslingspawncount", 0);
            e.Modes.Add(m);


            //JUMPSLINGEND
            m = new EnemyMode();
            // JumpSlingend: plays the non-looping "jumpSlingEnd" animation, and either a bottom
            // collision or the 1000 ms timer names JumpSlingWait. Its ID is spelled "JumpSlingend"
            // with a lowercase "e", and JumpSlingSpawn's target uses exactly that spelling, so a
            // rename has to change both strings.
            m.ActAsCollisionTile = false;
            m.AfterXMilliseconds = "JumpSlingWait";
            m.AfterXMillisecondsValue = 1000;
            m.AlwaysFaceLeft = false;
            m.AlwaysFaceRad = false;
            m.AnimationName = "jumpSlingEnd";
            m.HasGravity = true;
            m.ID = "JumpSlingend";
            m.IgnoreWorldCollisions = false;
            m.JumpForce = 0f;
            m.JumpInterval = 0;
            m.JumpTime = 0;
            m.LoopAnimation = false;
            m.MoveToDoneMode = "none";
            m.MoveToMilliseconds = 1000;
            m.MoveToX = -1;
            m.MoveToY = -1;
            m.OnAnimationEnded = "none";
            m.OnCollisionBottom = "JumpSlingWait";
            m.OnCollisionLeft = "none";
            m.OnCollisionRight = "none";
            m.OnCollisionTop = "none";
            m.OnCondition = "none";
            m.OnConditionCounter = "none";
            m.OnConditionOperator = "none";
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
            m.SpawnAfterXMilliseconds = "none";
            m.SpawnAfterXMillisecondsDirection = "none";
            m.SpawnAfterXMillisecondsOffsetX = 0;
            m.SpawnAfterXMillisecondsOffsetY = 0;
            m.SpawnAfterXMillisecondsSound = "none";
            m.SpawnAfterXMillisecondsValue = 2000;
            m.SpawnAfterXMillisecondsX = -1;
            m.SpawnAfterXMillisecondsY = -1;
            m.TurnAwayFromRad = false;
            m.Vulnerability = EnemyVulnerability.vulnerable;
            m.XFollowRad = false;
            m.XReverseAtEdge = false;
            m.XReverseAtScreenEdge = false;
            m.XReverseOnCollision = false;
            m.XReverseOnDamage = false;
            m.XReverseOnHitRad = false;
            m.XSinPeriod = 0f;
            m.XSinRadius = 0f;
            m.XSpeed = 0f;
            m.XSpeedMax = 3f;
            m.YFollowRad = false;
            m.YReverseAtEdge = false;
            m.YReverseAtScreenEdge = false;
            m.YReverseOnCollision = false;
            m.YReverseOnDamage = false;
            m.YReverseOnHitRad = false;
            m.YSinPeriod = 0f;
            m.YSinRadius = 0f;
            m.YSpeed = 1f;
            m.YSpeedMax = 0f;
            m.AlwaysFaceRight = false;
            m.IsLightSource = false;

            e.Counters.Add("modejumpslingendcount", 0);
            e.Modes.Add(m);


            //JUMPSLINGWAIT
            m = new EnemyMode();
            // JumpSlingWait: closes the second loop, facing Rad with the looping "idle" animation.
            // After 1000 ms it names LeapLeftStart, while its condition can name LeapRightStart
            // instead, so the choice of the next leap is made here.
            m.ActAsCollisionTile = false;
            m.AfterXMilliseconds = "LeapLeftStart";
            m.AfterXMillisecondsValue = 1000;
            m.AlwaysFaceLeft = false;
            m.AlwaysFaceRad = true;
            m.AnimationName = "idle";
            m.HasGravity = true;
            m.ID = "JumpSlingWait";
            m.IgnoreWorldCollisions = false;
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
            // The condition compares the counter named "LeapLeftStartCount" with 1 using "greater
            // than", which for a whole-number count means 2 or more. When it holds, LeapRightStart
            // is named; otherwise the timer leads to LeapLeftStart.
            m.OnCondition = "LeapRightStart";
            m.OnConditionCounter = "LeapLeftStartCount";
            m.OnConditionOperator = "greater than";
            m.OnConditionValue = 1;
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
            m.SpawnAfterXMillisecondsDirection = "none";
            m.SpawnAfterXMillisecondsOffsetX = 0;
            m.SpawnAfterXMillisecondsOffsetY = 0;
            m.SpawnAfterXMillisecondsSound = "none";
            m.SpawnAfterXMillisecondsValue = 2000;
            m.SpawnAfterXMillisecondsX = -1;
            m.SpawnAfterXMillisecondsY = -1;
            m.TurnAwayFromRad = false;
            m.Vulnerability = EnemyVulnerability.vulnerable;
            m.XFollowRad = false;
            m.XReverseAtEdge = false;
            m.XReverseAtScreenEdge = false;
            m.XReverseOnCollision = false;
            m.XReverseOnDamage = false;
            m.XReverseOnHitRad = false;
            m.XSinPeriod = 0f;
            m.XSinRadius = 0f;
            m.XSpeed = 0f;
            m.XSpeedMax = 3f;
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

            e.Counters.Add("modejumpslingwaitcount", 0);
            e.Modes.Add(m);




            // The returned enemy carries fifteen modes and the nineteen counters added here: four
            // general ones plus one per mode. Nothing in this method sets a current or starting
            // mode.
            return e;
        }
        #endregion
    }
    #endregion
}
