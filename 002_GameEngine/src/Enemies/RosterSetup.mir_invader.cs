/*
 * Builds one complete enemy definition: a static factory on the partial RosterSetup class creates
 * an Enemy, loads its sprite sheet and animation data from orbit_invaders.xml, sets its combat,
 * sound and spawn fields, and then attaches five behaviour modes. The modes form a one-way chain
 * idle, hp75, hp50, hp25, dead, in which each of the first four modes names the next mode's ID in
 * OnDamaged. Horizontal speed rises along that chain from 4.0 to 12.0 and drops back to 4.0 in
 * dead, while vertical speed stays at 0.3 throughout. Each call builds new objects, so enemies
 * made here share no mode or counter instances, and the graphics device is the only input.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Audio;
using GameEngine.Enemies.Scrap;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {

                
        /// <summary>
        /// Returns a new Enemy on every call; graphics is used only by the sprite-sheet loader. Any
        /// exception from loading the XML or from Enum.Parse leaves the method before the return,
        /// so a caller never receives a half-built enemy.
        /// </summary>
        public static Enemy Getmir_invader(GraphicsDevice graphics)
        {
            
            Enemy returnEnemy = new Enemy();
            
            // SpriteSheet and animationHelper both read orbit_invaders.xml. Keep the two paths
            // identical, because changing one alone would pair this sheet's frames with animation
            // data read from a different file.
            returnEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\orbit_invaders.xml");
            returnEnemy.animationHelper = new AnimationHelper("animations\\orbit_invaders.xml", String.Empty);
            // The same -1 values appear here for width and height and again for the spawn and
            // MoveTo coordinates in every mode, while offsets use 0, so the two kinds of default
            // should not be swapped when editing.
            returnEnemy.OverrideWidth = -1;
            returnEnemy.OverrideHeight = -1;
            returnEnemy.OffsetX = 0;
            returnEnemy.OffsetY = 0;
            returnEnemy.DestroyOnCollion = false;
            returnEnemy.DieOnCollisionWithRad = false;
            // MaxHitPoints is 99, and the modes below carry percentage values of 75, 50 and 25.
            // Taken of 99 these come to 74.25, 49.5 and 24.75, none of which is a whole number of
            // hit points.
            returnEnemy.MaxHitPoints = 99;
            returnEnemy.ShakeScreenOnDeath = false;
            returnEnemy.DamagePoints = 1;
            // All four TouchDamage sides are set true together with DamagePoints 1, and
            // DestroyOnCollion and DieOnCollisionWithRad are false. Changing contact behaviour for
            // one side means editing just that side's flag.
            returnEnemy.TouchDamageTop = true;
            returnEnemy.TouchDamageBottom = true;
            returnEnemy.TouchDamageFront = true;
            returnEnemy.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true accepts "Health" in any letter case but throws
            // ArgumentException if ScrapType has no member with that name. The string is parsed
            // again on every call rather than being written as an enum literal.
            returnEnemy.scrapType = (ScrapType)Enum.Parse(typeof(ScrapType), "Health", true);
            returnEnemy.DrainDamage = 0;
            returnEnemy.DrainDamageInterval = 1000;
            returnEnemy.CanMoveRad = false;
            returnEnemy.IsBoss = false;
            returnEnemy.Name = "";
            returnEnemy.HasGravity = false;
            returnEnemy.Mass = 1.0f;
            returnEnemy.DamageEffect = "None";
            returnEnemy.DamageSound = "damage";
            returnEnemy.DeathSound = "smallDeath";
            returnEnemy.SpawnOnDeath = "none";
            returnEnemy.SpawnOnDeathDirection = "none";
            returnEnemy.SpawnOnDeathX = -1;
            returnEnemy.SpawnOnDeathY = -1;
            returnEnemy.SpawnOnDeathOffsetX = 0;
            returnEnemy.SpawnOnDeathOffsetY = 0;
            // Modes starts as a fresh empty list, and the blocks below append to it in the order
            // idle, hp75, hp50, hp25, dead. Transitions name their target by ID string, not by
            // position in this list.
            returnEnemy.Modes = new List<EnemyMode>();
            
                    // Counters is used without being created here, so it must already exist on a
                    // new Enemy. If it rejects duplicate keys as Dictionary.Add does, each key may
                    // appear only once. The per-mode keys added after each block are formed as
                    // "mode" plus the mode ID plus "count", so two modes sharing an ID would
                    // collide.
                    returnEnemy.Counters.Add("jumpcount", 0);
                    returnEnemy.Counters.Add("hitradcount", 0);
                    returnEnemy.Counters.Add("hitbyradcount", 0);
                    returnEnemy.Counters.Add("spawnedenemycount", 0);
                // Idle is the first mode added. It moves at XSpeed 4.0, and both OnDamaged and
                // OnHitPointPercent name hp75, so whichever trigger fires, the enemy ends up in
                // the same next mode.
                EnemyMode modeidle = new EnemyMode();
                modeidle.ActAsCollisionTile = false;
                modeidle.AfterXMilliseconds = "none";
                modeidle.AfterXMillisecondsValue = 1000;
                modeidle.AlwaysFaceLeft = false;
                modeidle.AlwaysFaceRad = false;
                modeidle.AnimationName = "idle";
                modeidle.HasGravity = false;
                modeidle.ID = "idle";
                modeidle.IgnoreWorldCollisions = false;
                modeidle.JumpForce = 0.0f;
                modeidle.JumpInterval = 0;
                modeidle.JumpTime = 0;
                modeidle.LoopAnimation = true;
                modeidle.MoveToDoneMode = "none";
                modeidle.MoveToMilliseconds = 1000;
                modeidle.MoveToX = -1;
                modeidle.MoveToY = -1;
                modeidle.OnAnimationEnded = "none";
                modeidle.OnCollisionBottom = "none";
                modeidle.OnCollisionLeft = "none";
                modeidle.OnCollisionRight = "none";
                modeidle.OnCollisionTop = "none";
                modeidle.OnCondition = "none";
                modeidle.OnConditionCounter = "none";
                modeidle.OnConditionOperator = "greater than";
                modeidle.OnConditionValue = 0;
                // The string "hp75" must equal the ID given to the next mode. Renaming that ID
                // without updating both this field and OnHitPointPercent would leave the
                // transition pointing at no mode in the list.
                modeidle.OnDamaged = "hp75";
                modeidle.OnHitByRad = "";
                modeidle.OnHitPointPercent = "hp75";
                modeidle.OnHitPointPercentValue = 75;
                modeidle.OnHitRad = "none";
                modeidle.OnXPixelsAwayRad = "none";
                modeidle.OnXPixelsAwayRadBack = true;
                modeidle.OnXPixelsAwayRadFront = true;
                modeidle.OnXPixelsAwayRadValue = 0;
                modeidle.OnXPixelsFromRad = "none";
                modeidle.OnXPixelsFromRadBack = true;
                modeidle.OnXPixelsFromRadFront = true;
                modeidle.OnXPixelsFromRadValue = 0;
                modeidle.OnYPixelsAwayRad = "none";
                modeidle.OnYPixelsAwayRadAbove = true;
                modeidle.OnYPixelsAwayRadBelow = true;
                modeidle.OnYPixelsAwayRadValue = 0;
                modeidle.OnYPixelsFromRad = "none";
                modeidle.OnYPixelsFromRadAbove = true;
                modeidle.OnYPixelsFromRadBelow = true;
                modeidle.OnYPixelsFromRadValue = 0;
                modeidle.SpawnAfterXMilliseconds = "none";
                modeidle.SpawnAfterXMillisecondsDirection = "same";
                modeidle.SpawnAfterXMillisecondsOffsetX = 0;
                modeidle.SpawnAfterXMillisecondsOffsetY = 0;
                modeidle.SpawnAfterXMillisecondsSound = "None";
                modeidle.SpawnAfterXMillisecondsValue = 0;
                modeidle.SpawnAfterXMillisecondsX = -1;
                modeidle.SpawnAfterXMillisecondsY = -1;
                modeidle.TurnAwayFromRad = false;
                // Every mode, dead included, parses the same "vulnerable" value
                // case-insensitively. An unknown name here would throw ArgumentException in the
                // same way as the ScrapType parse.
                modeidle.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
                modeidle.XFollowRad = false;
                modeidle.XReverseAtEdge = false;
                // The reversal flags are identical in all five modes: both axes reverse at the
                // screen edge and on collision, and neither reverses at a ledge, on damage or on
                // hitting the player. Only the speeds differ between modes.
                modeidle.XReverseAtScreenEdge = true;
                modeidle.XReverseOnCollision = true;
                modeidle.XReverseOnDamage = false;
                modeidle.XReverseOnHitRad = false;
                modeidle.XSinPeriod = 0.0f;
                modeidle.XSinRadius = 0.0f;
                // With XSpeed 4.0 against YSpeed 0.3, sideways movement is over thirteen times the
                // vertical rate in this mode.
                modeidle.XSpeed = 4.0f;
                modeidle.XSpeedMax = 0.0f;
                modeidle.YFollowRad = false;
                modeidle.YReverseAtEdge = false;
                modeidle.YReverseAtScreenEdge = true;
                modeidle.YReverseOnCollision = true;
                modeidle.YReverseOnDamage = false;
                modeidle.YReverseOnHitRad = false;
                modeidle.YSinPeriod = 0.0f;
                modeidle.YSinRadius = 0.0f;
                modeidle.YSpeed = 0.3f;
                modeidle.YSpeedMax = 0.0f;
                modeidle.AlwaysFaceRight = false;
                modeidle.IsLightSource = false;
                    // Each block adds the counter named after its mode just before appending the
                    // mode, so every mode in the list has a matching zero-initialised counter.
                    returnEnemy.Counters.Add("modeidlecount", 0);
                returnEnemy.Modes.Add(modeidle);
            // Second stage, reached from idle. OnDamaged and the 50-percent hit-point trigger both
            // lead to hp50.
            EnemyMode modehp75 = new EnemyMode();
                modehp75.ActAsCollisionTile = false;
                modehp75.AfterXMilliseconds = "none";
                modehp75.AfterXMillisecondsValue = 1000;
                modehp75.AlwaysFaceLeft = false;
                modehp75.AlwaysFaceRad = false;
                modehp75.AnimationName = "hp75";
                modehp75.HasGravity = false;
                modehp75.ID = "hp75";
                modehp75.IgnoreWorldCollisions = false;
                modehp75.JumpForce = 0.0f;
                modehp75.JumpInterval = 0;
                modehp75.JumpTime = 0;
                modehp75.LoopAnimation = true;
                modehp75.MoveToDoneMode = "none";
                modehp75.MoveToMilliseconds = 1000;
                modehp75.MoveToX = -1;
                modehp75.MoveToY = -1;
                modehp75.OnAnimationEnded = "none";
                modehp75.OnCollisionBottom = "none";
                modehp75.OnCollisionLeft = "none";
                modehp75.OnCollisionRight = "none";
                modehp75.OnCollisionTop = "none";
                modehp75.OnCondition = "none";
                modehp75.OnConditionCounter = "none";
                modehp75.OnConditionOperator = "none";
                modehp75.OnConditionValue = 0;
                modehp75.OnDamaged = "hp50";
                modehp75.OnHitByRad = "";
                // This OnHitPointPercent value of 50 and hp50's value of 25 step down by 25 each
                // stage, continuing from idle's 75.
                modehp75.OnHitPointPercent = "hp50";
                modehp75.OnHitPointPercentValue = 50;
                modehp75.OnHitRad = "none";
                modehp75.OnXPixelsAwayRad = "none";
                modehp75.OnXPixelsAwayRadBack = true;
                modehp75.OnXPixelsAwayRadFront = true;
                modehp75.OnXPixelsAwayRadValue = 0;
                modehp75.OnXPixelsFromRad = "none";
                modehp75.OnXPixelsFromRadBack = true;
                modehp75.OnXPixelsFromRadFront = true;
                modehp75.OnXPixelsFromRadValue = 0;
                modehp75.OnYPixelsAwayRad = "none";
                modehp75.OnYPixelsAwayRadAbove = true;
                modehp75.OnYPixelsAwayRadBelow = true;
                modehp75.OnYPixelsAwayRadValue = 0;
                modehp75.OnYPixelsFromRad = "none";
                modehp75.OnYPixelsFromRadAbove = true;
                modehp75.OnYPixelsFromRadBelow = true;
                modehp75.OnYPixelsFromRadValue = 0;
                modehp75.SpawnAfterXMilliseconds = "none";
                modehp75.SpawnAfterXMillisecondsDirection = "none";
                modehp75.SpawnAfterXMillisecondsOffsetX = 0;
                modehp75.SpawnAfterXMillisecondsOffsetY = 0;
                modehp75.SpawnAfterXMillisecondsSound = "none";
                modehp75.SpawnAfterXMillisecondsValue = 0;
                modehp75.SpawnAfterXMillisecondsX = -1;
                modehp75.SpawnAfterXMillisecondsY = -1;
                modehp75.TurnAwayFromRad = false;
                modehp75.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
                modehp75.XFollowRad = false;
                modehp75.XReverseAtEdge = false;
                modehp75.XReverseAtScreenEdge = true;
                modehp75.XReverseOnCollision = true;
                modehp75.XReverseOnDamage = false;
                modehp75.XReverseOnHitRad = false;
                modehp75.XSinPeriod = 0.0f;
                modehp75.XSinRadius = 0.0f;
                // Speed steps along the chain are 4.0, 5.5, 7.0 and 12.0. The first two steps each
                // add 1.5, and the last adds 5.0, so the final stage is by far the fastest.
                modehp75.XSpeed = 5.5f;
                modehp75.XSpeedMax = 0.0f;
                modehp75.YFollowRad = false;
                modehp75.YReverseAtEdge = false;
                modehp75.YReverseAtScreenEdge = true;
                modehp75.YReverseOnCollision = true;
                modehp75.YReverseOnDamage = false;
                modehp75.YReverseOnHitRad = false;
                modehp75.YSinPeriod = 0.0f;
                modehp75.YSinRadius = 0.0f;
                modehp75.YSpeed = 0.3f;
                modehp75.YSpeedMax = 0.0f;
                modehp75.AlwaysFaceRight = false;
                modehp75.IsLightSource = false;
                    returnEnemy.Counters.Add("modehp75count", 0);
                returnEnemy.Modes.Add(modehp75);
            // Third stage, reached from hp75. Both of its triggers lead to hp25 at the 25 value.
            EnemyMode modehp50 = new EnemyMode();
                modehp50.ActAsCollisionTile = false;
                modehp50.AfterXMilliseconds = "none";
                modehp50.AfterXMillisecondsValue = 1000;
                modehp50.AlwaysFaceLeft = false;
                modehp50.AlwaysFaceRad = false;
                modehp50.AnimationName = "hp50";
                modehp50.HasGravity = false;
                modehp50.ID = "hp50";
                modehp50.IgnoreWorldCollisions = false;
                modehp50.JumpForce = 0.0f;
                modehp50.JumpInterval = 0;
                modehp50.JumpTime = 0;
                modehp50.LoopAnimation = true;
                modehp50.MoveToDoneMode = "none";
                modehp50.MoveToMilliseconds = 1000;
                modehp50.MoveToX = -1;
                modehp50.MoveToY = -1;
                modehp50.OnAnimationEnded = "none";
                modehp50.OnCollisionBottom = "none";
                modehp50.OnCollisionLeft = "none";
                modehp50.OnCollisionRight = "none";
                modehp50.OnCollisionTop = "none";
                modehp50.OnCondition = "none";
                modehp50.OnConditionCounter = "none";
                modehp50.OnConditionOperator = "none";
                modehp50.OnConditionValue = 0;
                modehp50.OnDamaged = "hp25";
                modehp50.OnHitByRad = "";
                modehp50.OnHitPointPercent = "hp25";
                modehp50.OnHitPointPercentValue = 25;
                modehp50.OnHitRad = "none";
                modehp50.OnXPixelsAwayRad = "none";
                modehp50.OnXPixelsAwayRadBack = true;
                modehp50.OnXPixelsAwayRadFront = true;
                modehp50.OnXPixelsAwayRadValue = 0;
                modehp50.OnXPixelsFromRad = "none";
                modehp50.OnXPixelsFromRadBack = true;
                modehp50.OnXPixelsFromRadFront = true;
                modehp50.OnXPixelsFromRadValue = 0;
                modehp50.OnYPixelsAwayRad = "none";
                modehp50.OnYPixelsAwayRadAbove = true;
                modehp50.OnYPixelsAwayRadBelow = true;
                modehp50.OnYPixelsAwayRadValue = 0;
                modehp50.OnYPixelsFromRad = "none";
                modehp50.OnYPixelsFromRadAbove = true;
                modehp50.OnYPixelsFromRadBelow = true;
                modehp50.OnYPixelsFromRadValue = 0;
                modehp50.SpawnAfterXMilliseconds = "none";
                modehp50.SpawnAfterXMillisecondsDirection = "none";
                modehp50.SpawnAfterXMillisecondsOffsetX = 0;
                modehp50.SpawnAfterXMillisecondsOffsetY = 0;
                modehp50.SpawnAfterXMillisecondsSound = "none";
                modehp50.SpawnAfterXMillisecondsValue = 0;
                modehp50.SpawnAfterXMillisecondsX = -1;
                modehp50.SpawnAfterXMillisecondsY = -1;
                modehp50.TurnAwayFromRad = false;
                modehp50.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
                modehp50.XFollowRad = false;
                modehp50.XReverseAtEdge = false;
                modehp50.XReverseAtScreenEdge = true;
                modehp50.XReverseOnCollision = true;
                modehp50.XReverseOnDamage = false;
                modehp50.XReverseOnHitRad = false;
                modehp50.XSinPeriod = 0.0f;
                modehp50.XSinRadius = 0.0f;
                // 7.0 is the speed just before the large jump to 12.0 in hp25.
                modehp50.XSpeed = 7.0f;
                modehp50.XSpeedMax = 0.0f;
                modehp50.YFollowRad = false;
                modehp50.YReverseAtEdge = false;
                modehp50.YReverseAtScreenEdge = true;
                modehp50.YReverseOnCollision = true;
                modehp50.YReverseOnDamage = false;
                modehp50.YReverseOnHitRad = false;
                modehp50.YSinPeriod = 0.0f;
                modehp50.YSinRadius = 0.0f;
                modehp50.YSpeed = 0.3f;
                modehp50.YSpeedMax = 0.0f;
                modehp50.AlwaysFaceRight = false;
                modehp50.IsLightSource = false;
                    returnEnemy.Counters.Add("modehp50count", 0);
                returnEnemy.Modes.Add(modehp50);
            // Final living stage. Its OnHitPointPercent is "none" with value 0, so OnDamaged is
            // the only trigger set here that leads onward, to dead.
            EnemyMode modehp25 = new EnemyMode();
                modehp25.ActAsCollisionTile = false;
                modehp25.AfterXMilliseconds = "none";
                modehp25.AfterXMillisecondsValue = 1000;
                modehp25.AlwaysFaceLeft = false;
                modehp25.AlwaysFaceRad = false;
                modehp25.AnimationName = "hp25";
                modehp25.HasGravity = false;
                modehp25.ID = "hp25";
                modehp25.IgnoreWorldCollisions = false;
                modehp25.JumpForce = 0.0f;
                modehp25.JumpInterval = 0;
                modehp25.JumpTime = 0;
                modehp25.LoopAnimation = true;
                modehp25.MoveToDoneMode = "none";
                modehp25.MoveToMilliseconds = 1000;
                modehp25.MoveToX = -1;
                modehp25.MoveToY = -1;
                modehp25.OnAnimationEnded = "none";
                modehp25.OnCollisionBottom = "none";
                modehp25.OnCollisionLeft = "none";
                modehp25.OnCollisionRight = "none";
                modehp25.OnCollisionTop = "none";
                modehp25.OnCondition = "none";
                modehp25.OnConditionCounter = "none";
                modehp25.OnConditionOperator = "none";
                modehp25.OnConditionValue = 0;
                // "dead" must match the ID of the last mode block. With the hit-point trigger
                // switched off in this mode, this single string decides the exit.
                modehp25.OnDamaged = "dead";
                modehp25.OnHitByRad = "";
                modehp25.OnHitPointPercent = "none";
                modehp25.OnHitPointPercentValue = 0;
                modehp25.OnHitRad = "none";
                modehp25.OnXPixelsAwayRad = "none";
                modehp25.OnXPixelsAwayRadBack = true;
                modehp25.OnXPixelsAwayRadFront = true;
                modehp25.OnXPixelsAwayRadValue = 0;
                modehp25.OnXPixelsFromRad = "none";
                modehp25.OnXPixelsFromRadBack = true;
                modehp25.OnXPixelsFromRadFront = true;
                modehp25.OnXPixelsFromRadValue = 0;
                modehp25.OnYPixelsAwayRad = "none";
                modehp25.OnYPixelsAwayRadAbove = true;
                modehp25.OnYPixelsAwayRadBelow = true;
                modehp25.OnYPixelsAwayRadValue = 0;
                modehp25.OnYPixelsFromRad = "none";
                modehp25.OnYPixelsFromRadAbove = true;
                modehp25.OnYPixelsFromRadBelow = true;
                modehp25.OnYPixelsFromRadValue = 0;
                modehp25.SpawnAfterXMilliseconds = "none";
                modehp25.SpawnAfterXMillisecondsDirection = "none";
                modehp25.SpawnAfterXMillisecondsOffsetX = 0;
                modehp25.SpawnAfterXMillisecondsOffsetY = 0;
                modehp25.SpawnAfterXMillisecondsSound = "none";
                modehp25.SpawnAfterXMillisecondsValue = 0;
                modehp25.SpawnAfterXMillisecondsX = -1;
                modehp25.SpawnAfterXMillisecondsY = -1;
                modehp25.TurnAwayFromRad = false;
                modehp25.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
                modehp25.XFollowRad = false;
                modehp25.XReverseAtEdge = false;
                modehp25.XReverseAtScreenEdge = true;
                modehp25.XReverseOnCollision = true;
                modehp25.XReverseOnDamage = false;
                modehp25.XReverseOnHitRad = false;
                modehp25.XSinPeriod = 0.0f;
                modehp25.XSinRadius = 0.0f;
                // 12.0 is three times idle's 4.0 and the highest XSpeed of any mode in this enemy.
                modehp25.XSpeed = 12.0f;
                modehp25.XSpeedMax = 0.0f;
                modehp25.YFollowRad = false;
                modehp25.YReverseAtEdge = false;
                modehp25.YReverseAtScreenEdge = true;
                modehp25.YReverseOnCollision = true;
                modehp25.YReverseOnDamage = false;
                modehp25.YReverseOnHitRad = false;
                modehp25.YSinPeriod = 0.0f;
                modehp25.YSinRadius = 0.0f;
                modehp25.YSpeed = 0.3f;
                modehp25.YSpeedMax = 0.0f;
                modehp25.AlwaysFaceRight = false;
                modehp25.IsLightSource = false;
                    returnEnemy.Counters.Add("modehp25count", 0);
                returnEnemy.Modes.Add(modehp25);
            // Last mode in the chain. Its OnDamaged, OnHitPointPercent, timer, animation-end,
            // collision, condition, MoveTo and distance triggers are all "none", so no field set
            // here names a mode to leave for.
            EnemyMode modedead = new EnemyMode();
                modedead.ActAsCollisionTile = false;
                modedead.AfterXMilliseconds = "none";
                modedead.AfterXMillisecondsValue = 1000;
                modedead.AlwaysFaceLeft = false;
                modedead.AlwaysFaceRad = false;
                modedead.AnimationName = "dead";
                modedead.HasGravity = false;
                modedead.ID = "dead";
                modedead.IgnoreWorldCollisions = false;
                modedead.JumpForce = 0.0f;
                modedead.JumpInterval = 0;
                modedead.JumpTime = 0;
                // LoopAnimation is true and OnAnimationEnded is "none", so the end of the dead
                // animation triggers no mode change.
                modedead.LoopAnimation = true;
                modedead.MoveToDoneMode = "none";
                modedead.MoveToMilliseconds = 1000;
                modedead.MoveToX = -1;
                modedead.MoveToY = -1;
                modedead.OnAnimationEnded = "none";
                modedead.OnCollisionBottom = "none";
                modedead.OnCollisionLeft = "none";
                modedead.OnCollisionRight = "none";
                modedead.OnCollisionTop = "none";
                modedead.OnCondition = "none";
                modedead.OnConditionCounter = "none";
                modedead.OnConditionOperator = "none";
                modedead.OnConditionValue = 0;
                modedead.OnDamaged = "none";
                modedead.OnHitByRad = "";
                modedead.OnHitPointPercent = "none";
                // OnHitPointPercentValue holds 75 while OnHitPointPercent is "none".
                modedead.OnHitPointPercentValue = 75;
                modedead.OnHitRad = "none";
                modedead.OnXPixelsAwayRad = "none";
                modedead.OnXPixelsAwayRadBack = true;
                modedead.OnXPixelsAwayRadFront = true;
                modedead.OnXPixelsAwayRadValue = 0;
                modedead.OnXPixelsFromRad = "none";
                modedead.OnXPixelsFromRadBack = true;
                modedead.OnXPixelsFromRadFront = true;
                modedead.OnXPixelsFromRadValue = 0;
                modedead.OnYPixelsAwayRad = "none";
                modedead.OnYPixelsAwayRadAbove = true;
                modedead.OnYPixelsAwayRadBelow = true;
                modedead.OnYPixelsAwayRadValue = 0;
                modedead.OnYPixelsFromRad = "none";
                modedead.OnYPixelsFromRadAbove = true;
                modedead.OnYPixelsFromRadBelow = true;
                modedead.OnYPixelsFromRadValue = 0;
                modedead.SpawnAfterXMilliseconds = "none";
                modedead.SpawnAfterXMillisecondsDirection = "none";
                modedead.SpawnAfterXMillisecondsOffsetX = 0;
                modedead.SpawnAfterXMillisecondsOffsetY = 0;
                modedead.SpawnAfterXMillisecondsSound = "none";
                modedead.SpawnAfterXMillisecondsValue = 0;
                modedead.SpawnAfterXMillisecondsX = -1;
                modedead.SpawnAfterXMillisecondsY = -1;
                modedead.TurnAwayFromRad = false;
                modedead.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
                modedead.XFollowRad = false;
                modedead.XReverseAtEdge = false;
                modedead.XReverseAtScreenEdge = true;
                modedead.XReverseOnCollision = true;
                modedead.XReverseOnDamage = false;
                modedead.XReverseOnHitRad = false;
                modedead.XSinPeriod = 0.0f;
                modedead.XSinRadius = 0.0f;
                // Speeds return to idle's 4.0 and 0.3, and the reversal flags are unchanged, so
                // this mode keeps nonzero speeds.
                modedead.XSpeed = 4.0f;
                modedead.XSpeedMax = 0.0f;
                modedead.YFollowRad = false;
                modedead.YReverseAtEdge = false;
                modedead.YReverseAtScreenEdge = true;
                modedead.YReverseOnCollision = true;
                modedead.YReverseOnDamage = false;
                modedead.YReverseOnHitRad = false;
                modedead.YSinPeriod = 0.0f;
                modedead.YSinRadius = 0.0f;
                modedead.YSpeed = 0.3f;
                modedead.YSpeedMax = 0.0f;
                modedead.AlwaysFaceRight = false;
                modedead.IsLightSource = false;
                    returnEnemy.Counters.Add("modedeadcount", 0);
                returnEnemy.Modes.Add(modedead);
            // The enemy is returned with all five modes and nine counters. Nothing is cached, so
            // every call repeats GetSpritesheetFromXml and the AnimationHelper construction.
            return returnEnemy;            
        }
    
	}
}
