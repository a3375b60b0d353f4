/*
 * Builds three enemy definitions as static factories on the partial RosterSetup class. Each
 * factory takes a GraphicsDevice and creates a new Enemy on every call. It loads the sprite sheet
 * and the animation data from one XML path, sets fixed stats, damage, sounds and death-spawn
 * values, and registers four shared counters. It then appends one or more EnemyMode objects, each
 * paired with its own "mode<id>count" counter, and returns the Enemy. In the first factory the
 * modes point to each other only through string IDs such as "travel" or "face", so renaming a mode
 * ID means updating every string that refers to it.
 */
using System;
using System.Collections.Generic;

using GameEngine.Enemies;
using GameEngine.Enemies.Scrap;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Enemies
{
    static public partial class RosterSetup
    {
        #region File setup
        
        /// <summary>
        /// Builds a five-mode enemy whose modes refer to each other by ID string. With timers alone
        /// the chain is idle, then travel, then travelFaceReady, then dead. The distance triggers
        /// in travelFaceReady can instead switch to face, and face returns to idle, which makes a
        /// loop. The modes are appended in the order idle, travel, face, travelFaceReady, dead, so
        /// index 0 of Modes is idle.
        /// </summary>
        static public Enemy Getbullet_madDonnaCone(GraphicsDevice graphics)
        {
            // A new instance is created on each call, so every caller gets its own Modes list and
            // its own Counters entries rather than a shared one.
            Enemy retEnemy = new Enemy();




            // The sprite sheet and the AnimationHelper read the same XML path. If one path is
            // changed and not the other, the drawn frames and the animation names used by the
            // modes below can fall out of step.
            retEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_madDonnaCone.xml");
            // Every AnimationName set on the modes of this enemy ("idle", "dead") is looked up
            // through this helper, so those names must exist in this XML.
            retEnemy.animationHelper = new AnimationHelper("animations\\bullet_madDonnaCone.xml", String.Empty);
            // The override sizes and the offsets keep the same values as in the other two
            // factories in this class, so all three enemies share this layout setup.
            retEnemy.OverrideWidth = -1;
            retEnemy.OverrideHeight = -1;
            retEnemy.OffsetX = 0;
            retEnemy.OffsetY = 0;
            // This enemy sets both collision-removal flags to true, unlike the other two
            // factories, which set both to false.
            retEnemy.DestroyOnCollion = true;
            retEnemy.DieOnCollisionWithRad = true;
            // With one hit point, a single hit of any positive damage uses up all of its health.
            retEnemy.MaxHitPoints = 1;
            retEnemy.ShakeScreenOnDeath = false;
            // This is the contact damage value. It applies on all four sides because every
            // TouchDamage flag below is true.
            retEnemy.DamagePoints = 4;
            retEnemy.TouchDamageTop = true;
            retEnemy.TouchDamageBottom = true;
            retEnemy.TouchDamageFront = true;
            retEnemy.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true turns "None" into the ScrapType member of that name.
            // It throws ArgumentException if no member matches, so a misspelled name fails when
            // the enemy is built, not later.
            retEnemy.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "None", true);
            retEnemy.DrainDamage = 0;
            retEnemy.DrainDamageInterval = 0;
            retEnemy.CanMoveRad = false;
            retEnemy.IsBoss = false;
            retEnemy.Name = @"";


            // Gravity is set here for the enemy as a whole, while each mode also sets its own
            // HasGravity. In this enemy, idle and face turn gravity on, and travel,
            // travelFaceReady and dead turn it off.
            retEnemy.HasGravity = true;
            retEnemy.Mass = 16;
            retEnemy.DamageEffect= @"None";
            retEnemy.DamageSound= @"None";
            retEnemy.DeathSound= @"mediumexplodev2";
            // The death spawn reference and the death sound match the ones on the dead mode's
            // timed spawn further down. This keeps the spawn and sound the same whether the enemy
            // is removed directly or through the dead mode.
            retEnemy.SpawnOnDeath = @"enemies:2011";
            retEnemy.SpawnOnDeathDirection = @"same";
            retEnemy.SpawnOnDeathX = -1;
            retEnemy.SpawnOnDeathY = -1;
            retEnemy.SpawnOnDeathOffsetX = 0;
            retEnemy.SpawnOnDeathOffsetY = 0;
            // Modes starts empty and is filled in declaration order. Each block below reuses the
            // single local variable "mode" but assigns it a new EnemyMode before setting fields,
            // so no two entries share an object.
            retEnemy.Modes = new List<EnemyMode>();

            // These four counters are registered in all three factories before any mode counters.
            // Each mode then adds one more key built as "mode" plus its lowercased ID plus
            // "count".
            retEnemy.Counters.Add("jumpcount", 0);
            retEnemy.Counters.Add("hitradcount", 0);
            retEnemy.Counters.Add("hitbyradcount", 0);
            retEnemy.Counters.Add("spawnedenemycount", 0);
            // Modes
            EnemyMode mode;
            #region idle
        
            // The idle mode is the first entry. After 150 on its timer it names "travel" as the
            // next mode. It keeps gravity on and has YFollowRad set to true.
            mode = new EnemyMode();
            mode.ActAsCollisionTile= false;
            // The timer target is a mode ID string. It must match the ID of a mode appended to
            // this same list ("travel" below) for the switch to land on a defined mode.
            mode.AfterXMilliseconds= @"travel";
            mode.AfterXMillisecondsValue= 150;
            mode.AlwaysFaceLeft= false;
            mode.AlwaysFaceRad= false;
            mode.AnimationName= @"idle";
            mode.HasGravity= true;
            mode.ID= @"idle";
            mode.IgnoreWorldCollisions= false;
            // The jump settings here (force 1, interval 20) are the same ones the face mode uses.
            // The travel, travelFaceReady and dead modes set all three jump values to 0.
            mode.JumpForce= 1;
            mode.JumpInterval= 20;
            mode.JumpTime= 0;
            mode.LoopAnimation= true;
            mode.MoveToDoneMode= @"none";
            mode.MoveToMilliseconds= 1000;
            mode.MoveToX= -1;
            mode.MoveToY= -1;
            mode.OnAnimationEnded= @"none";
            mode.OnCollisionBottom= @"none";
            mode.OnCollisionLeft= @"none";
            mode.OnCollisionRight= @"none";
            mode.OnCollisionTop= @"none";
            mode.OnCondition= @"none";
            mode.OnConditionCounter= @"none";
            mode.OnConditionOperator= @"greater than";
            mode.OnConditionValue= 1;
            mode.OnDamaged= @"none";
            mode.OnHitByRad = @"";
            mode.OnHitPointPercent= @"none";
            mode.OnHitPointPercentValue= 0;
            mode.OnHitRad= @"none";
            mode.OnXPixelsAwayRad= @"none";
            mode.OnXPixelsAwayRadBack= true;
            mode.OnXPixelsAwayRadFront= true;
            mode.OnXPixelsAwayRadValue= 0;
            mode.OnXPixelsFromRad= @"none";
            mode.OnXPixelsFromRadBack= true;
            mode.OnXPixelsFromRadFront= true;
            mode.OnXPixelsFromRadValue= 0;
            mode.OnYPixelsAwayRad= @"none";
            mode.OnYPixelsAwayRadAbove= true;
            mode.OnYPixelsAwayRadBelow= true;
            mode.OnYPixelsAwayRadValue= 0;
            mode.OnYPixelsFromRad= @"none";
            mode.OnYPixelsFromRadAbove= true;
            mode.OnYPixelsFromRadBelow= true;
            mode.OnYPixelsFromRadValue= 0;
            // The timed spawn fires with the reference "enemies:2014" and the value 75. The same
            // settings are repeated in the travel mode, and face uses them with the value 100 and
            // direction "none".
            mode.SpawnAfterXMilliseconds= @"enemies:2014";
            mode.SpawnAfterXMillisecondsDirection= @"same";
            // The spawn is placed with an X offset of -20 and a Y offset of 0. The X and Y values
            // stay at -1, as they do in every mode in this class.
            mode.SpawnAfterXMillisecondsOffsetX= -20;
            mode.SpawnAfterXMillisecondsOffsetY= 0;
            mode.SpawnAfterXMillisecondsSound= @"None";
            mode.SpawnAfterXMillisecondsValue= 75;
            mode.SpawnAfterXMillisecondsX= -1;
            mode.SpawnAfterXMillisecondsY= -1;
            mode.TurnAwayFromRad= false;
            // Every mode of this enemy parses the vulnerability name "vulnerable". Because
            // ignoreCase is true, a change in letter case alone would still parse.
            mode.Vulnerability=(EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode.XFollowRad= false;
            mode.XReverseAtEdge= false;
            mode.XReverseAtScreenEdge= false;
            mode.XReverseOnCollision= false;
            mode.XReverseOnDamage= false;
            mode.XReverseOnHitRad= false;
            mode.XSinPeriod= 0;
            mode.XSinRadius= 0;
            // Idle sets XSpeed 40 with XSpeedMax 4. Face repeats this pair, while travel and
            // travelFaceReady use 5 and 5.
            mode.XSpeed= 40;
            mode.XSpeedMax= 4;
            mode.YFollowRad= true;
            mode.YReverseAtEdge= false;
            mode.YReverseAtScreenEdge= false;
            mode.YReverseOnCollision= false;
            mode.YReverseOnDamage= false;
            mode.YReverseOnHitRad= false;
            mode.YSinPeriod= 0;
            mode.YSinRadius= 0;
            mode.YSpeed= 1;
            mode.YSpeedMax= 0;
            mode.AlwaysFaceRight = false;
            mode.IsLightSource=false;
            // The counter key "modeidlecount" follows the "mode"+ID+"count" pattern. Each key is
            // added once per call, right before its mode is appended.
            retEnemy.Counters.Add("modeidlecount", 0);
            retEnemy.Modes.Add(mode);
            #endregion 
            #region travel
        
            // The travel mode turns gravity off and moves with XSpeed 5 and YSpeed 1.5. After 450
            // on its timer it names "travelFaceReady" as the next mode.
            mode = new EnemyMode();
            mode.ActAsCollisionTile= false;
            // If each timer counts from the moment its mode is entered, the timer-only path from
            // idle to dead takes 150 + 450 + 1000 = 1600 milliseconds.
            mode.AfterXMilliseconds= @"travelFaceReady";
            mode.AfterXMillisecondsValue= 450;
            mode.AlwaysFaceLeft= false;
            mode.AlwaysFaceRad= false;
            mode.AnimationName= @"idle";
            mode.HasGravity= false;
            mode.ID= @"travel";
            mode.IgnoreWorldCollisions= false;
            mode.JumpForce= 0;
            mode.JumpInterval= 0;
            mode.JumpTime= 0;
            mode.LoopAnimation= true;
            mode.MoveToDoneMode= @"none";
            mode.MoveToMilliseconds= 1000;
            mode.MoveToX= -1;
            mode.MoveToY= -1;
            mode.OnAnimationEnded= @"none";
            mode.OnCollisionBottom= @"none";
            mode.OnCollisionLeft= @"none";
            mode.OnCollisionRight= @"none";
            mode.OnCollisionTop= @"none";
            mode.OnCondition= @"none";
            mode.OnConditionCounter= @"none";
            // The operator is "none" here, while idle uses "greater than". Both modes leave
            // OnCondition at "none", so in both the condition names no mode to switch to.
            mode.OnConditionOperator= @"none";
            mode.OnConditionValue= 1;
            mode.OnDamaged= @"none";
            mode.OnHitByRad = @"";
            mode.OnHitPointPercent= @"none";
            mode.OnHitPointPercentValue= 0;
            mode.OnHitRad= @"none";
            mode.OnXPixelsAwayRad= @"none";
            mode.OnXPixelsAwayRadBack= true;
            mode.OnXPixelsAwayRadFront= true;
            mode.OnXPixelsAwayRadValue= 0;
            mode.OnXPixelsFromRad= @"none";
            mode.OnXPixelsFromRadBack= true;
            mode.OnXPixelsFromRadFront= true;
            // The value 20 is set while OnXPixelsFromRad stays "none". This is the same distance
            // that travelFaceReady pairs with a real target mode.
            mode.OnXPixelsFromRadValue= 20;
            mode.OnYPixelsAwayRad= @"none";
            mode.OnYPixelsAwayRadAbove= true;
            mode.OnYPixelsAwayRadBelow= true;
            mode.OnYPixelsAwayRadValue= 0;
            mode.OnYPixelsFromRad= @"none";
            mode.OnYPixelsFromRadAbove= true;
            mode.OnYPixelsFromRadBelow= true;
            mode.OnYPixelsFromRadValue= 0;
            mode.SpawnAfterXMilliseconds= @"enemies:2014";
            mode.SpawnAfterXMillisecondsDirection= @"same";
            mode.SpawnAfterXMillisecondsOffsetX= -20;
            mode.SpawnAfterXMillisecondsOffsetY= 0;
            mode.SpawnAfterXMillisecondsSound= @"None";
            mode.SpawnAfterXMillisecondsValue= 75;
            mode.SpawnAfterXMillisecondsX= -1;
            mode.SpawnAfterXMillisecondsY= -1;
            mode.TurnAwayFromRad= false;
            mode.Vulnerability=(EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode.XFollowRad= false;
            mode.XReverseAtEdge= false;
            mode.XReverseAtScreenEdge= false;
            mode.XReverseOnCollision= false;
            mode.XReverseOnDamage= false;
            mode.XReverseOnHitRad= false;
            mode.XSinPeriod= 0;
            mode.XSinRadius= 0;
            mode.XSpeed= 5;
            mode.XSpeedMax= 5;
            mode.YFollowRad= true;
            mode.YReverseAtEdge= false;
            mode.YReverseAtScreenEdge= false;
            mode.YReverseOnCollision= false;
            mode.YReverseOnDamage= false;
            mode.YReverseOnHitRad= false;
            mode.YSinPeriod= 0;
            mode.YSinRadius= 0;
            mode.YSpeed= 1.5f;
            mode.YSpeedMax= 0;
            mode.AlwaysFaceRight = false;
            mode.IsLightSource=false;
            // "modetravelcount" is the counter for this mode, added so that every mode has its own
            // entry in Counters.
            retEnemy.Counters.Add("modetravelcount", 0);
            retEnemy.Modes.Add(mode);
            #endregion 
            #region face
        
            // The face mode is the only mode with AlwaysFaceRad set to true. After 10 on its timer
            // it names "idle", which sends the enemy back to the start of the loop through travel
            // and travelFaceReady.
            mode = new EnemyMode();
            mode.ActAsCollisionTile= false;
            mode.AfterXMilliseconds= @"idle";
            mode.AfterXMillisecondsValue= 10;
            mode.AlwaysFaceLeft= false;
            // AlwaysFaceRad is true only in this mode. The other four modes of this enemy keep it
            // false, so facing toward Rad is set only while this mode is active.
            mode.AlwaysFaceRad= true;
            mode.AnimationName= @"idle";
            mode.HasGravity= true;
            mode.ID= @"face";
            mode.IgnoreWorldCollisions= false;
            mode.JumpForce= 1;
            mode.JumpInterval= 20;
            mode.JumpTime= 0;
            mode.LoopAnimation= true;
            mode.MoveToDoneMode= @"none";
            mode.MoveToMilliseconds= 1000;
            mode.MoveToX= -1;
            mode.MoveToY= -1;
            mode.OnAnimationEnded= @"none";
            mode.OnCollisionBottom= @"none";
            mode.OnCollisionLeft= @"none";
            mode.OnCollisionRight= @"none";
            mode.OnCollisionTop= @"none";
            // This is the only mode in the file with a real OnCondition target. It names "dead"
            // and compares the counter "travelFaceReadyCount" against 3 with "greater than", so
            // with whole-number counts a value of 4 qualifies and 3 does not.
            mode.OnCondition= @"dead";
            // This string names the counter that the condition reads. Changing it without matching
            // a counter key changes which value gets compared against 3.
            mode.OnConditionCounter= @"travelFaceReadyCount";
            mode.OnConditionOperator= @"greater than";
            mode.OnConditionValue= 3;
            mode.OnDamaged= @"none";
            mode.OnHitByRad = @"";
            mode.OnHitPointPercent= @"none";
            mode.OnHitPointPercentValue= 0;
            mode.OnHitRad= @"none";
            mode.OnXPixelsAwayRad= @"none";
            mode.OnXPixelsAwayRadBack= true;
            mode.OnXPixelsAwayRadFront= true;
            mode.OnXPixelsAwayRadValue= 0;
            mode.OnXPixelsFromRad= @"none";
            mode.OnXPixelsFromRadBack= true;
            mode.OnXPixelsFromRadFront= true;
            mode.OnXPixelsFromRadValue= 0;
            mode.OnYPixelsAwayRad= @"none";
            mode.OnYPixelsAwayRadAbove= true;
            mode.OnYPixelsAwayRadBelow= true;
            mode.OnYPixelsAwayRadValue= 0;
            mode.OnYPixelsFromRad= @"none";
            mode.OnYPixelsFromRadAbove= true;
            mode.OnYPixelsFromRadBelow= true;
            mode.OnYPixelsFromRadValue= 0;
            mode.SpawnAfterXMilliseconds= @"enemies:2014";
            // Face keeps the same spawn reference as idle and travel. It changes the direction to
            // "none" and the value to 100 instead of 75.
            mode.SpawnAfterXMillisecondsDirection= @"none";
            mode.SpawnAfterXMillisecondsOffsetX= -20;
            mode.SpawnAfterXMillisecondsOffsetY= 0;
            mode.SpawnAfterXMillisecondsSound= @"none";
            mode.SpawnAfterXMillisecondsValue= 100;
            mode.SpawnAfterXMillisecondsX= -1;
            mode.SpawnAfterXMillisecondsY= -1;
            mode.TurnAwayFromRad= false;
            mode.Vulnerability=(EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode.XFollowRad= false;
            mode.XReverseAtEdge= false;
            mode.XReverseAtScreenEdge= false;
            mode.XReverseOnCollision= false;
            mode.XReverseOnDamage= false;
            mode.XReverseOnHitRad= false;
            mode.XSinPeriod= 0;
            mode.XSinRadius= 0;
            mode.XSpeed= 40;
            mode.XSpeedMax= 4;
            mode.YFollowRad= true;
            mode.YReverseAtEdge= false;
            mode.YReverseAtScreenEdge= false;
            mode.YReverseOnCollision= false;
            mode.YReverseOnDamage= false;
            mode.YReverseOnHitRad= false;
            mode.YSinPeriod= 0;
            mode.YSinRadius= 0;
            mode.YSpeed= 1.5f;
            mode.YSpeedMax= 0;
            mode.AlwaysFaceRight = false;
            mode.IsLightSource=false;
            // "modefacecount" is the counter key added for the face mode.
            retEnemy.Counters.Add("modefacecount", 0);
            retEnemy.Modes.Add(mode);
            #endregion 
            #region travelFaceReady
        
            // travelFaceReady is the only mode whose pixel-distance triggers name a target. Both
            // point to "face", and its timer names "dead" after 1000.
            mode = new EnemyMode();
            mode.ActAsCollisionTile= false;
            // If neither distance trigger fires first, this timer moves the enemy to the dead
            // mode. This ends the timer-only chain started in idle.
            mode.AfterXMilliseconds= @"dead";
            mode.AfterXMillisecondsValue= 1000;
            mode.AlwaysFaceLeft= false;
            mode.AlwaysFaceRad= false;
            mode.AnimationName= @"idle";
            mode.HasGravity= false;
            mode.ID= @"travelFaceReady";
            mode.IgnoreWorldCollisions= false;
            mode.JumpForce= 0;
            mode.JumpInterval= 0;
            mode.JumpTime= 0;
            mode.LoopAnimation= true;
            mode.MoveToDoneMode= @"none";
            mode.MoveToMilliseconds= 1000;
            mode.MoveToX= -1;
            mode.MoveToY= -1;
            mode.OnAnimationEnded= @"none";
            mode.OnCollisionBottom= @"none";
            mode.OnCollisionLeft= @"none";
            mode.OnCollisionRight= @"none";
            mode.OnCollisionTop= @"none";
            mode.OnCondition= @"none";
            mode.OnConditionCounter= @"none";
            mode.OnConditionOperator= @"none";
            mode.OnConditionValue= 1;
            mode.OnDamaged= @"none";
            mode.OnHitByRad = @"";
            mode.OnHitPointPercent= @"none";
            mode.OnHitPointPercentValue= 0;
            mode.OnHitRad= @"none";
            // This trigger names "face" with the value 200. Only its Back flag is true, so only
            // one side is checked, while the Y triggers stay "none".
            mode.OnXPixelsAwayRad= @"face";
            mode.OnXPixelsAwayRadBack= true;
            mode.OnXPixelsAwayRadFront= false;
            mode.OnXPixelsAwayRadValue= 200;
            // This second trigger also names "face", at 20 and on both sides. It gives a closer
            // check next to the 200 back-only check above.
            mode.OnXPixelsFromRad= @"face";
            mode.OnXPixelsFromRadBack= true;
            mode.OnXPixelsFromRadFront= true;
            mode.OnXPixelsFromRadValue= 20;
            mode.OnYPixelsAwayRad= @"none";
            mode.OnYPixelsAwayRadAbove= true;
            mode.OnYPixelsAwayRadBelow= true;
            mode.OnYPixelsAwayRadValue= 0;
            mode.OnYPixelsFromRad= @"none";
            mode.OnYPixelsFromRadAbove= true;
            mode.OnYPixelsFromRadBelow= true;
            mode.OnYPixelsFromRadValue= 0;
            // This mode turns its own timed spawn off with "none", unlike idle, travel and face.
            mode.SpawnAfterXMilliseconds= @"none";
            mode.SpawnAfterXMillisecondsDirection= @"none";
            mode.SpawnAfterXMillisecondsOffsetX= -20;
            mode.SpawnAfterXMillisecondsOffsetY= 0;
            mode.SpawnAfterXMillisecondsSound= @"none";
            mode.SpawnAfterXMillisecondsValue= 75;
            mode.SpawnAfterXMillisecondsX= -1;
            mode.SpawnAfterXMillisecondsY= -1;
            mode.TurnAwayFromRad= false;
            mode.Vulnerability=(EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode.XFollowRad= false;
            mode.XReverseAtEdge= false;
            mode.XReverseAtScreenEdge= false;
            mode.XReverseOnCollision= false;
            mode.XReverseOnDamage= false;
            mode.XReverseOnHitRad= false;
            mode.XSinPeriod= 0;
            mode.XSinRadius= 0;
            mode.XSpeed= 5;
            mode.XSpeedMax= 5;
            mode.YFollowRad= true;
            mode.YReverseAtEdge= false;
            mode.YReverseAtScreenEdge= false;
            mode.YReverseOnCollision= false;
            mode.YReverseOnDamage= false;
            mode.YReverseOnHitRad= false;
            mode.YSinPeriod= 0;
            mode.YSinRadius= 0;
            mode.YSpeed= 1.5f;
            mode.YSpeedMax= 0;
            mode.AlwaysFaceRight = false;
            mode.IsLightSource=false;
            // The counter key is lowercased to "modetravelfacereadycount", following the same
            // pattern as the other mode counters.
            retEnemy.Counters.Add("modetravelfacereadycount", 0);
            retEnemy.Modes.Add(mode);
            #endregion 
            #region dead
        
            // The dead mode is the last entry. Its timer target is "none", it stops movement by
            // setting all speeds to 0, and it plays the "dead" animation with looping on.
            mode = new EnemyMode();
            mode.ActAsCollisionTile= false;
            // With "none" as the target, the value 250 names no mode to switch to, so this mode
            // sets no timed exit of its own.
            mode.AfterXMilliseconds= @"none";
            mode.AfterXMillisecondsValue= 250;
            mode.AlwaysFaceLeft= false;
            mode.AlwaysFaceRad= false;
            mode.AnimationName= @"dead";
            mode.HasGravity= false;
            mode.ID= @"dead";
            mode.IgnoreWorldCollisions= false;
            mode.JumpForce= 0;
            mode.JumpInterval= 0;
            mode.JumpTime= 0;
            mode.LoopAnimation= true;
            mode.MoveToDoneMode= @"none";
            mode.MoveToMilliseconds= 1000;
            mode.MoveToX= -1;
            mode.MoveToY= -1;
            mode.OnAnimationEnded= @"none";
            mode.OnCollisionBottom= @"none";
            mode.OnCollisionLeft= @"none";
            mode.OnCollisionRight= @"none";
            mode.OnCollisionTop= @"none";
            mode.OnCondition= @"none";
            mode.OnConditionCounter= @"none";
            mode.OnConditionOperator= @"none";
            mode.OnConditionValue= 1;
            mode.OnDamaged= @"none";
            mode.OnHitByRad = @"";
            mode.OnHitPointPercent= @"none";
            mode.OnHitPointPercentValue= 0;
            mode.OnHitRad= @"none";
            mode.OnXPixelsAwayRad= @"none";
            mode.OnXPixelsAwayRadBack= true;
            mode.OnXPixelsAwayRadFront= true;
            mode.OnXPixelsAwayRadValue= 0;
            mode.OnXPixelsFromRad= @"none";
            mode.OnXPixelsFromRadBack= true;
            mode.OnXPixelsFromRadFront= true;
            mode.OnXPixelsFromRadValue= 0;
            mode.OnYPixelsAwayRad= @"none";
            mode.OnYPixelsAwayRadAbove= true;
            mode.OnYPixelsAwayRadBelow= true;
            mode.OnYPixelsAwayRadValue= 0;
            mode.OnYPixelsFromRad= @"none";
            mode.OnYPixelsFromRadAbove= true;
            mode.OnYPixelsFromRadBelow= true;
            mode.OnYPixelsFromRadValue= 0;
            // This timed spawn uses the same reference and sound as the enemy's SpawnOnDeath and
            // DeathSound. This pairs the dead mode's output with the death settings above.
            mode.SpawnAfterXMilliseconds= @"enemies:2011";
            mode.SpawnAfterXMillisecondsDirection= @"same";
            mode.SpawnAfterXMillisecondsOffsetX= 0;
            mode.SpawnAfterXMillisecondsOffsetY= 0;
            mode.SpawnAfterXMillisecondsSound= @"mediumexplodev2";
            mode.SpawnAfterXMillisecondsValue= 75;
            mode.SpawnAfterXMillisecondsX= -1;
            mode.SpawnAfterXMillisecondsY= -1;
            mode.TurnAwayFromRad= false;
            mode.Vulnerability=(EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode.XFollowRad= false;
            mode.XReverseAtEdge= false;
            mode.XReverseAtScreenEdge= false;
            mode.XReverseOnCollision= false;
            mode.XReverseOnDamage= false;
            mode.XReverseOnHitRad= false;
            mode.XSinPeriod= 0;
            mode.XSinRadius= 0;
            // Both X and Y speeds are 0 and both follow flags are false, so this mode adds no
            // movement of its own.
            mode.XSpeed= 0;
            mode.XSpeedMax= 0;
            mode.YFollowRad= false;
            mode.YReverseAtEdge= false;
            mode.YReverseAtScreenEdge= false;
            mode.YReverseOnCollision= false;
            mode.YReverseOnDamage= false;
            mode.YReverseOnHitRad= false;
            mode.YSinPeriod= 0;
            mode.YSinRadius= 0;
            mode.YSpeed = 0;
            mode.YSpeedMax= 0;
            mode.AlwaysFaceRight = false;
            mode.IsLightSource=false;
            // "modedeadcount" is the fifth mode counter, so a built instance has four shared
            // counters plus five mode counters, nine keys in all.
            retEnemy.Counters.Add("modedeadcount", 0);
            retEnemy.Modes.Add(mode);
            #endregion 


            // The returned enemy holds five modes, with idle first in the Modes list.
            return retEnemy;
        }

        /// <summary>
        /// Builds a single-mode enemy. Its only mode has no timer target, no condition target and
        /// no distance target, so it keeps the same mode settings for its whole life.
        /// </summary>
        static public Enemy Getbullet_debris(GraphicsDevice graphics)
        {
            Enemy retEnemy = new Enemy();




            // Sprite and animation data both come from the bullet_debrisFall XML, and the mode
            // below uses the "idle" animation from it.
            retEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_debrisFall.xml");
            retEnemy.animationHelper = new AnimationHelper("animations\\bullet_debrisFall.xml", String.Empty);
            retEnemy.OverrideWidth = -1;
            retEnemy.OverrideHeight = -1;
            retEnemy.OffsetX = 0;
            retEnemy.OffsetY = 0;
            // Both collision-removal flags are false here, unlike the first factory, so touching
            // Rad is not set up to remove this enemy.
            retEnemy.DestroyOnCollion = false;
            retEnemy.DieOnCollisionWithRad = false;
            retEnemy.MaxHitPoints = 1;
            retEnemy.ShakeScreenOnDeath = false;
            // This is the lowest contact damage of the three factories (1, against 4 and 10).
            retEnemy.DamagePoints = 1;
            retEnemy.TouchDamageTop = true;
            retEnemy.TouchDamageBottom = true;
            retEnemy.TouchDamageFront = true;
            retEnemy.TouchDamageBack = true;
            retEnemy.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "None", true);
            retEnemy.DrainDamage = 0;
            // DrainDamage is 0 while the interval is 1000. Any value computed from the two would
            // be 0 damage per interval.
            retEnemy.DrainDamageInterval = 1000;
            retEnemy.CanMoveRad = false;
            retEnemy.IsBoss = false;
            retEnemy.Name = @"";


            retEnemy.HasGravity = true;
            retEnemy.Mass = 10;
            retEnemy.DamageEffect= @"Blood";
            retEnemy.DamageSound= @"damage";
            retEnemy.DeathSound= @"smallDeath";
            // This enemy spawns the reference "enemies:2005" on death and plays DamageEffect
            // "Blood" and DamageSound "damage" when hit.
            retEnemy.SpawnOnDeath = @"enemies:2005";
            retEnemy.SpawnOnDeathDirection = @"same";
            retEnemy.SpawnOnDeathX = -1;
            retEnemy.SpawnOnDeathY = -1;
            retEnemy.SpawnOnDeathOffsetX = 0;
            retEnemy.SpawnOnDeathOffsetY = 0;
            retEnemy.Modes = new List<EnemyMode>();

            retEnemy.Counters.Add("jumpcount", 0);
            retEnemy.Counters.Add("hitradcount", 0);
            retEnemy.Counters.Add("hitbyradcount", 0);
            retEnemy.Counters.Add("spawnedenemycount", 0);
            // Modes
            EnemyMode mode;
            #region idle
        
            // The idle mode keeps gravity on, ignores world collisions, and parses
            // "invulnerablenocollision", so the tile map does not stop it.
            mode = new EnemyMode();
            mode.ActAsCollisionTile= false;
            // "none" names no mode, so the timer value of 1000 leads nowhere and this single mode
            // stays active.
            mode.AfterXMilliseconds= @"none";
            mode.AfterXMillisecondsValue= 1000;
            mode.AlwaysFaceLeft= false;
            mode.AlwaysFaceRad= false;
            mode.AnimationName= @"idle";
            mode.HasGravity= true;
            mode.ID= @"idle";
            mode.IgnoreWorldCollisions= true;
            mode.JumpForce= 0;
            mode.JumpInterval= 0;
            mode.JumpTime= 0;
            mode.LoopAnimation= true;
            mode.MoveToDoneMode= @"none";
            mode.MoveToMilliseconds= 1000;
            mode.MoveToX= -1;
            mode.MoveToY= -1;
            mode.OnAnimationEnded= @"none";
            mode.OnCollisionBottom= @"none";
            mode.OnCollisionLeft= @"none";
            mode.OnCollisionRight= @"none";
            mode.OnCollisionTop= @"none";
            mode.OnCondition= @"none";
            mode.OnConditionCounter= @"none";
            mode.OnConditionOperator= @"greater than";
            mode.OnConditionValue= 0;
            mode.OnDamaged= @"none";
            mode.OnHitByRad = @"";
            mode.OnHitPointPercent= @"none";
            mode.OnHitPointPercentValue= 0;
            mode.OnHitRad= @"none";
            mode.OnXPixelsAwayRad= @"none";
            mode.OnXPixelsAwayRadBack= true;
            mode.OnXPixelsAwayRadFront= true;
            mode.OnXPixelsAwayRadValue= 0;
            mode.OnXPixelsFromRad= @"none";
            mode.OnXPixelsFromRadBack= true;
            mode.OnXPixelsFromRadFront= true;
            mode.OnXPixelsFromRadValue= 0;
            mode.OnYPixelsAwayRad= @"none";
            mode.OnYPixelsAwayRadAbove= true;
            mode.OnYPixelsAwayRadBelow= true;
            mode.OnYPixelsAwayRadValue= 0;
            mode.OnYPixelsFromRad= @"none";
            mode.OnYPixelsFromRadAbove= true;
            mode.OnYPixelsFromRadBelow= true;
            mode.OnYPixelsFromRadValue= 0;
            mode.SpawnAfterXMilliseconds= @"none";
            mode.SpawnAfterXMillisecondsDirection= @"same";
            mode.SpawnAfterXMillisecondsOffsetX= 0;
            mode.SpawnAfterXMillisecondsOffsetY= 0;
            mode.SpawnAfterXMillisecondsSound= @"None";
            mode.SpawnAfterXMillisecondsValue= 0;
            mode.SpawnAfterXMillisecondsX= -1;
            mode.SpawnAfterXMillisecondsY= -1;
            mode.TurnAwayFromRad= false;
            mode.Vulnerability=(EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            // XFollowRad is true and YFollowRad is false. Horizontal movement follows Rad at
            // XSpeed 0.5, while vertical movement uses the fixed YSpeed of 10.
            mode.XFollowRad= true;
            mode.XReverseAtEdge= false;
            mode.XReverseAtScreenEdge= false;
            mode.XReverseOnCollision= false;
            mode.XReverseOnDamage= false;
            mode.XReverseOnHitRad= false;
            mode.XSinPeriod= 0;
            mode.XSinRadius= 0;
            mode.XSpeed= 0.5f;
            mode.XSpeedMax= 0;
            mode.YFollowRad= false;
            mode.YReverseAtEdge= false;
            mode.YReverseAtScreenEdge= false;
            mode.YReverseOnCollision= false;
            mode.YReverseOnDamage= false;
            mode.YReverseOnHitRad= false;
            mode.YSinPeriod= 0;
            mode.YSinRadius= 0;
            // YSpeed 10 is twenty times XSpeed 0.5, so the vertical step is much larger than the
            // horizontal one.
            mode.YSpeed= 10;
            mode.YSpeedMax= 0;
            mode.AlwaysFaceRight = false;
            mode.IsLightSource=false;
            // One mode gives one mode counter, so this instance ends with five counter keys.
            retEnemy.Counters.Add("modeidlecount", 0);
            retEnemy.Modes.Add(mode);
            #endregion 


            // Returns an enemy with exactly one mode in Modes.
            return retEnemy;
        }

        /// <summary>
        /// Builds a single-mode enemy that has gravity off at both the enemy and mode level,
        /// ignores world collisions, and moves with equal X and Y speeds.
        /// </summary>
        static public Enemy Getbullet_45down(GraphicsDevice graphics)
        {
            Enemy retEnemy = new Enemy();




            // Reads the bullet_others XML, which must contain the "medGlow" animation named by the
            // mode below.
            retEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_others.xml");
            retEnemy.animationHelper = new AnimationHelper("animations\\bullet_others.xml", String.Empty);
            retEnemy.OverrideWidth = -1;
            retEnemy.OverrideHeight = -1;
            retEnemy.OffsetX = 0;
            retEnemy.OffsetY = 0;
            retEnemy.DestroyOnCollion = false;
            retEnemy.DieOnCollisionWithRad = false;
            retEnemy.MaxHitPoints = 1;
            retEnemy.ShakeScreenOnDeath = false;
            // At 10, this has the highest contact damage in this class, on all four sides.
            retEnemy.DamagePoints = 10;
            retEnemy.TouchDamageTop = true;
            retEnemy.TouchDamageBottom = true;
            retEnemy.TouchDamageFront = true;
            retEnemy.TouchDamageBack = true;
            retEnemy.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "None", true);
            retEnemy.DrainDamage = 0;
            retEnemy.DrainDamageInterval = 1000;
            retEnemy.CanMoveRad = false;
            retEnemy.IsBoss = false;
            retEnemy.Name = @"";


            // Gravity is off here and in the mode, so only the mode's fixed speeds move it.
            retEnemy.HasGravity = false;
            retEnemy.Mass = 5;
            retEnemy.DamageEffect= @"SlideSmoke";
            retEnemy.DamageSound= @"shoot";
            retEnemy.DeathSound= @"explosion";
            // SpawnOnDeath is "none", so unlike the other two factories no spawn reference is
            // given for death.
            retEnemy.SpawnOnDeath = @"none";
            retEnemy.SpawnOnDeathDirection = @"same";
            retEnemy.SpawnOnDeathX = -1;
            retEnemy.SpawnOnDeathY = -1;
            retEnemy.SpawnOnDeathOffsetX = 0;
            retEnemy.SpawnOnDeathOffsetY = 0;
            retEnemy.Modes = new List<EnemyMode>();

            retEnemy.Counters.Add("jumpcount", 0);
            retEnemy.Counters.Add("hitradcount", 0);
            retEnemy.Counters.Add("hitbyradcount", 0);
            retEnemy.Counters.Add("spawnedenemycount", 0);
            // Modes
            EnemyMode mode;
            #region idle
        
            mode = new EnemyMode();
            mode.ActAsCollisionTile= false;
            mode.AfterXMilliseconds= @"none";
            mode.AfterXMillisecondsValue= 1000;
            mode.AlwaysFaceLeft= false;
            mode.AlwaysFaceRad= false;
            // "medGlow" is the only animation name in this class that is not "idle" or "dead", so
            // it depends on the shared bullet_others sheet.
            mode.AnimationName= @"medGlow";
            mode.HasGravity= false;
            mode.ID= @"idle";
            // World collisions are ignored and the vulnerability is "invulnerablenocollision", the
            // same pairing as the debris mode.
            mode.IgnoreWorldCollisions= true;
            mode.JumpForce= 0;
            mode.JumpInterval= 0;
            mode.JumpTime= 0;
            mode.LoopAnimation= true;
            mode.MoveToDoneMode= @"none";
            mode.MoveToMilliseconds= 1000;
            mode.MoveToX= -1;
            mode.MoveToY= -1;
            mode.OnAnimationEnded= @"none";
            mode.OnCollisionBottom= @"none";
            mode.OnCollisionLeft= @"none";
            mode.OnCollisionRight= @"none";
            mode.OnCollisionTop= @"none";
            mode.OnCondition= @"none";
            mode.OnConditionCounter= @"none";
            mode.OnConditionOperator= @"greater than";
            mode.OnConditionValue= 0;
            mode.OnDamaged= @"none";
            mode.OnHitByRad = @"";
            mode.OnHitPointPercent= @"none";
            mode.OnHitPointPercentValue= 0;
            mode.OnHitRad= @"none";
            mode.OnXPixelsAwayRad= @"none";
            mode.OnXPixelsAwayRadBack= true;
            mode.OnXPixelsAwayRadFront= true;
            mode.OnXPixelsAwayRadValue= 0;
            mode.OnXPixelsFromRad= @"none";
            mode.OnXPixelsFromRadBack= true;
            mode.OnXPixelsFromRadFront= true;
            mode.OnXPixelsFromRadValue= 0;
            mode.OnYPixelsAwayRad= @"none";
            mode.OnYPixelsAwayRadAbove= true;
            mode.OnYPixelsAwayRadBelow= true;
            mode.OnYPixelsAwayRadValue= 0;
            mode.OnYPixelsFromRad= @"none";
            mode.OnYPixelsFromRadAbove= true;
            mode.OnYPixelsFromRadBelow= true;
            mode.OnYPixelsFromRadValue= 0;
            mode.SpawnAfterXMilliseconds= @"none";
            mode.SpawnAfterXMillisecondsDirection= @"same";
            mode.SpawnAfterXMillisecondsOffsetX= 0;
            mode.SpawnAfterXMillisecondsOffsetY= 0;
            mode.SpawnAfterXMillisecondsSound= @"None";
            mode.SpawnAfterXMillisecondsValue= 1000;
            mode.SpawnAfterXMillisecondsX= -1;
            mode.SpawnAfterXMillisecondsY= -1;
            mode.TurnAwayFromRad= false;
            mode.Vulnerability=(EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            mode.XFollowRad= false;
            mode.XReverseAtEdge= false;
            mode.XReverseAtScreenEdge= false;
            mode.XReverseOnCollision= false;
            mode.XReverseOnDamage= false;
            mode.XReverseOnHitRad= false;
            mode.XSinPeriod= 0;
            mode.XSinRadius= 0;
            // XSpeed 5 and YSpeed 5 give a 1:1 step ratio, so if both are applied in the same
            // update the path is a 45-degree diagonal. Changing either value alone changes that
            // angle.
            mode.XSpeed= 5;
            mode.XSpeedMax= 0;
            mode.YFollowRad= false;
            mode.YReverseAtEdge= false;
            mode.YReverseAtScreenEdge= false;
            mode.YReverseOnCollision= false;
            mode.YReverseOnDamage= false;
            mode.YReverseOnHitRad= false;
            mode.YSinPeriod= 0;
            mode.YSinRadius= 0;
            mode.YSpeed= 5;
            mode.YSpeedMax= 0;
            mode.AlwaysFaceRight = false;
            mode.IsLightSource=false;
            // The counter key "modeidlecount" matches the one in the other two factories, because
            // each Enemy instance has its own Counters.
            retEnemy.Counters.Add("modeidlecount", 0);
            retEnemy.Modes.Add(mode);
            #endregion 


            // Returns an enemy with one mode and five counter keys.
            return retEnemy;
        }

        
        #endregion File setup

    }
}
