/*
 * Builds one wall-gun Enemy from fixed values. It loads the sprite sheet and animation helper from
 * the same XML path and sets body, damage, sound and death-spawn fields. It then fills Modes with
 * six EnemyMode objects, and a zero counter named after each mode is added just before that mode.
 * The modes refer to each other only through ID strings: idle names attack and cooldownTime,
 * attack names cooldownTime, and cooldownTime names idle. Each call builds a new Enemy and new
 * mode objects.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {        
        /// <summary>
        /// Takes the GraphicsDevice only to load the sprite sheet; everything else is fixed data,
        /// so each call returns an enemy with the same values.
        /// </summary>
        public static Enemy Getboss_BerlinWallGun1(GraphicsDevice graphics)
        {
            Enemy enemy = new Enemy();
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics,"animations\\wallGun.xml");

            // The animation helper reads the same XML as the sprite sheet, so the animation names
            // used by the modes below (idle, attack, explode, crater, dead) are looked up in this
            // one file.
            enemy.animationHelper = new AnimationHelper("animations\\wallGun.xml", "");

            // Width and height are both set to 80. The attack mode's spawn offset X of 40 is half
            // of this width.
            enemy.OverrideWidth = 80;
            enemy.OverrideHeight = 80;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;
            // Both collision flags are false, so with these values the enemy is not flagged to be
            // removed or killed when it collides.
            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = false;
            // MaxHitPoints is the only hit-point value set here. OnHitPointPercent is "none" in
            // every mode below, so no mode change is tied to the hit-point percentage.
            enemy.MaxHitPoints = 35;
            enemy.ShakeScreenOnDeath = false;
            enemy.DamagePoints = 8;
            // All four touch-damage sides are set to true, so contact on any side is flagged with
            // DamagePoints 8.
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            // Enum.Parse is given ignoreCase true, so "SmallScrap" matches regardless of case. A
            // name not in ScrapType throws ArgumentException when this method runs, so a typo
            // fails when the enemy is built, not later.
            enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "SmallScrap", true);        

            // DrainDamage is 0, so the 1000 ms DrainDamageInterval sets only a timing value next
            // to a zero amount.
            enemy.DrainDamage = 0;
            enemy.DrainDamageInterval = 1000;
            // CanMoveRad false, HasGravity false and every mode below having zero speeds, jumps
            // and sine motion leave the enemy with no movement source among these values.
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = "berlingun1";
            enemy.HasGravity = false;
            enemy.Mass = 9999;
            enemy.DamageEffect = "ImpactDebrisLight";
            enemy.DamageSound = "damage";            
            enemy.DeathSound = "smallDeath";
            // The death spawn is named by this string and uses direction "same". X and Y are set
            // to -1 and both offsets to 0, the same -1 pattern used in every mode's spawn and
            // MoveTo coordinates below.
            enemy.SpawnOnDeath = "enemies:2001";
            enemy.SpawnOnDeathDirection = "same";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;
    
            // Assigns a new list, so any modes the Enemy constructor may have added are dropped.
            // The Add calls below fix the list order as idle, attack, explode, crater, dead,
            // cooldownTime.
            enemy.Modes = new List<EnemyMode>();


            //add counters
            enemy.Counters.Add("jumpcount", 0);
            // These counters are added with 0 before any mode counter, alongside jumpcount. No
            // mode in this method reads them, because OnConditionCounter is "none" in every mode.
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);

            //The sort of values doesnt matter here..
            enemy.Counters.Add("modeidlecount", 0);
            // Idle is the hub of the cycle. It is the only mode here with transitions driven by
            // distance to Rad, and it has both a timed route to attack and a distance route to
            // cooldownTime.
            EnemyMode idle = new EnemyMode();

            idle.ActAsCollisionTile = false;
            idle.AfterXMilliseconds = "attack";
            idle.AfterXMillisecondsValue = 2500;
            // Every mode in this method sets AlwaysFaceLeft true and AlwaysFaceRight false, so
            // facing stays the same across mode changes.
            idle.AlwaysFaceLeft = true;
            idle.AlwaysFaceRad = false;
            idle.AnimationName = "idle";
            idle.HasGravity = false;
            idle.ID = "idle";
            idle.IgnoreWorldCollisions = false;
            idle.JumpForce = 0;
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
            // Idle is the only mode with the operator "greater than", but OnCondition and
            // OnConditionCounter are "none", so this operator and value 0 are not tied to any
            // counter.
            idle.OnConditionOperator = "greater than";
            idle.OnConditionValue = 0;
            idle.OnDamaged = "none";
            idle.OnHitByRad = "";
            idle.OnHitPointPercent = "none";
            idle.OnHitPointPercentValue = 0;
            idle.OnHitRad = "none";
            // When Rad is 550 pixels or more away horizontally, front or back, idle names
            // cooldownTime. With cooldownTime returning to idle after 2500 ms, a distant Rad keeps
            // the enemy between these two modes by these values.
            idle.OnXPixelsAwayRad = "cooldownTime";
            idle.OnXPixelsAwayRadBack = true;
            idle.OnXPixelsAwayRadFront = true;
            idle.OnXPixelsAwayRadValue = 550;
            idle.OnXPixelsFromRad = "attack";
            idle.OnXPixelsFromRadBack = true;
            idle.OnXPixelsFromRadFront = true;
            idle.OnXPixelsFromRadValue = 25;
            // The action is "none", so the 400-pixel value and both side flags are set but lead to
            // no mode.
            idle.OnYPixelsAwayRad = "none";
            idle.OnYPixelsAwayRadAbove = true;
            idle.OnYPixelsAwayRadBelow = true;
            idle.OnYPixelsAwayRadValue = 400;
            idle.OnYPixelsFromRad = "attack";
            idle.OnYPixelsFromRadAbove = true;
            idle.OnYPixelsFromRadBelow = true;
            idle.OnYPixelsFromRadValue = 15;
            // Idle spawns nothing. The 1000 ms value and the "same" direction are set while the
            // spawn target is "none".
            idle.SpawnAfterXMilliseconds = "none";
            idle.SpawnAfterXMillisecondsDirection = "same";
            idle.SpawnAfterXMillisecondsOffsetX = 0;
            idle.SpawnAfterXMillisecondsOffsetY = 0;
            idle.SpawnAfterXMillisecondsSound = "None";
            idle.SpawnAfterXMillisecondsValue = 1000;
            idle.SpawnAfterXMillisecondsX = -1;
            idle.SpawnAfterXMillisecondsY = -1;
            idle.TurnAwayFromRad = false;
            // Same Enum.Parse pattern as the scrap type: ignoreCase true, and an unknown name
            // throws when the enemy is built.
            idle.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            idle.XFollowRad = false;
            idle.XReverseAtEdge = false;
            idle.XReverseAtScreenEdge = false;
            idle.XReverseOnCollision = false;
            idle.XReverseOnDamage = false;
            idle.XReverseOnHitRad = false;
            idle.XSinPeriod = 0;
            idle.XSinRadius = 0;
            idle.XSpeed = 0;
            idle.XSpeedMax = 0;
            idle.YFollowRad = false;
            idle.YReverseAtEdge = false;
            idle.YReverseAtScreenEdge = false;
            idle.YReverseOnCollision = false;
            idle.YReverseOnDamage = false;
            idle.YReverseOnHitRad = false;
            idle.YSinPeriod = 0;
            idle.YSinRadius = 0;
            idle.YSpeed = 0;
            idle.YSpeedMax = 0;
            idle.AlwaysFaceRight = false;
            idle.IsLightSource = false;
 

            // The mode is added only after all its fields are set, so the list never holds a
            // half-filled mode once this method returns.
            enemy.Modes.Add(idle);

            //The sort of values doesnt matter here..
            enemy.Counters.Add("modeattackcount", 0);
            // Attack is the firing mode: it spawns on a timer and leaves through the end of its
            // animation, not through time or distance.
            EnemyMode attack = new EnemyMode();

            attack.ActAsCollisionTile = false;
            attack.AfterXMilliseconds = "none";
            attack.AfterXMillisecondsValue = 1000;
            attack.AlwaysFaceLeft = true;
            attack.AlwaysFaceRad = false;
            attack.AnimationName = "attack";
            attack.HasGravity = false;
            attack.ID = "attack";
            attack.IgnoreWorldCollisions = false;
            attack.JumpForce = 0;
            attack.JumpInterval = 0;
            attack.JumpTime = 0;
            attack.LoopAnimation = true;
            attack.MoveToDoneMode = "none";
            attack.MoveToMilliseconds = 1000;
            attack.MoveToX = -1;
            attack.MoveToY = -1;
            attack.OnAnimationEnded = "cooldownTime";
            attack.OnCollisionBottom = "none";
            attack.OnCollisionLeft = "none";
            attack.OnCollisionRight = "none";
            attack.OnCollisionTop = "none";
            attack.OnCondition = "none";
            attack.OnConditionCounter = "none";
            attack.OnConditionOperator = "none";
            attack.OnConditionValue = 0;
            attack.OnDamaged = "none";
            attack.OnHitByRad = "";
            attack.OnHitPointPercent = "none";
            attack.OnHitPointPercentValue = 0;
            attack.OnHitRad = "none";
            attack.OnXPixelsAwayRad = "none";
            attack.OnXPixelsAwayRadBack = true;
            attack.OnXPixelsAwayRadFront = true;
            attack.OnXPixelsAwayRadValue = 0;
            attack.OnXPixelsFromRad = "none";
            attack.OnXPixelsFromRadBack = true;
            attack.OnXPixelsFromRadFront = true;
            attack.OnXPixelsFromRadValue = 0;
            attack.OnYPixelsAwayRad = "none";
            attack.OnYPixelsAwayRadAbove = true;
            attack.OnYPixelsAwayRadBelow = true;
            attack.OnYPixelsAwayRadValue = 0;
            attack.OnYPixelsFromRad = "none";
            attack.OnYPixelsFromRadAbove = true;
            attack.OnYPixelsFromRadBelow = true;
            attack.OnYPixelsFromRadValue = 0;
            // Attack is the only mode with a spawn target. It names this entry with a 375 ms
            // value, a +40 X offset, "same" direction and the "shoot" sound. If the attack
            // animation runs shorter than 375 ms, the mode can end before this value is reached.
            attack.SpawnAfterXMilliseconds = "enemies:1060";
            attack.SpawnAfterXMillisecondsDirection = "same";
            attack.SpawnAfterXMillisecondsOffsetX = 40;
            attack.SpawnAfterXMillisecondsOffsetY = 0;
            attack.SpawnAfterXMillisecondsSound = "shoot";
            attack.SpawnAfterXMillisecondsValue = 375;
            attack.SpawnAfterXMillisecondsX = -1;
            attack.SpawnAfterXMillisecondsY = -1;
            attack.TurnAwayFromRad = false;
            // Attack stays vulnerable, as do idle and cooldownTime, so the enemy can be damaged
            // throughout the firing cycle.
            attack.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            attack.XFollowRad = false;
            attack.XReverseAtEdge = false;
            attack.XReverseAtScreenEdge = false;
            attack.XReverseOnCollision = false;
            attack.XReverseOnDamage = false;
            attack.XReverseOnHitRad = false;
            attack.XSinPeriod = 0;
            attack.XSinRadius = 0;
            attack.XSpeed = 0;
            attack.XSpeedMax = 0;
            attack.YFollowRad = false;
            attack.YReverseAtEdge = false;
            attack.YReverseAtScreenEdge = false;
            attack.YReverseOnCollision = false;
            attack.YReverseOnDamage = false;
            attack.YReverseOnHitRad = false;
            attack.YSinPeriod = 0;
            attack.YSinRadius = 0;
            attack.YSpeed = 0;
            attack.YSpeedMax = 0;
            attack.AlwaysFaceRight = false;
            attack.IsLightSource = false;
 

            // Added second, after idle, so Modes index 1 holds attack.
            enemy.Modes.Add(attack);

            //The sort of values doesnt matter here..
            enemy.Counters.Add("modeexplodecount", 0);
            // Explode sets no transition, timer or spawn target. None of the ID strings set in
            // this method names it, so whatever selects this mode lies outside this method.
            EnemyMode explode = new EnemyMode();

            explode.ActAsCollisionTile = false;
            explode.AfterXMilliseconds = "none";
            explode.AfterXMillisecondsValue = 1000;
            explode.AlwaysFaceLeft = true;
            explode.AlwaysFaceRad = false;
            // The animation name matches the mode ID here, and LoopAnimation is true while
            // OnAnimationEnded is "none", so the animation ending does not move the enemy to
            // another mode.
            explode.AnimationName = "explode";
            explode.HasGravity = false;
            explode.ID = "explode";
            explode.IgnoreWorldCollisions = false;
            explode.JumpForce = 0;
            explode.JumpInterval = 0;
            explode.JumpTime = 0;
            explode.LoopAnimation = true;
            explode.MoveToDoneMode = "none";
            explode.MoveToMilliseconds = 1000;
            explode.MoveToX = -1;
            explode.MoveToY = -1;
            explode.OnAnimationEnded = "none";
            explode.OnCollisionBottom = "none";
            explode.OnCollisionLeft = "none";
            explode.OnCollisionRight = "none";
            explode.OnCollisionTop = "none";
            explode.OnCondition = "none";
            explode.OnConditionCounter = "none";
            explode.OnConditionOperator = "none";
            explode.OnConditionValue = 0;
            explode.OnDamaged = "none";
            explode.OnHitByRad = "";
            explode.OnHitPointPercent = "none";
            explode.OnHitPointPercentValue = 0;
            explode.OnHitRad = "none";
            explode.OnXPixelsAwayRad = "none";
            explode.OnXPixelsAwayRadBack = true;
            explode.OnXPixelsAwayRadFront = true;
            explode.OnXPixelsAwayRadValue = 0;
            explode.OnXPixelsFromRad = "none";
            explode.OnXPixelsFromRadBack = true;
            explode.OnXPixelsFromRadFront = true;
            explode.OnXPixelsFromRadValue = 0;
            explode.OnYPixelsAwayRad = "none";
            explode.OnYPixelsAwayRadAbove = true;
            explode.OnYPixelsAwayRadBelow = true;
            explode.OnYPixelsAwayRadValue = 0;
            explode.OnYPixelsFromRad = "none";
            explode.OnYPixelsFromRadAbove = true;
            explode.OnYPixelsFromRadBelow = true;
            explode.OnYPixelsFromRadValue = 0;
            explode.SpawnAfterXMilliseconds = "none";
            // Explode, crater, dead and cooldownTime use spawn direction "none", while idle and
            // attack use "same". Explode's spawn target is "none" anyway.
            explode.SpawnAfterXMillisecondsDirection = "none";
            explode.SpawnAfterXMillisecondsOffsetX = 0;
            explode.SpawnAfterXMillisecondsOffsetY = 0;
            explode.SpawnAfterXMillisecondsSound = "none";
            explode.SpawnAfterXMillisecondsValue = 1000;
            explode.SpawnAfterXMillisecondsX = -1;
            explode.SpawnAfterXMillisecondsY = -1;
            explode.TurnAwayFromRad = false;
            // This is the only mode set to "invulnerablenocollision" instead of "vulnerable", so
            // explode is the one mode where the enemy is not left vulnerable.
            explode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            explode.XFollowRad = false;
            explode.XReverseAtEdge = false;
            explode.XReverseAtScreenEdge = false;
            explode.XReverseOnCollision = false;
            explode.XReverseOnDamage = false;
            explode.XReverseOnHitRad = false;
            explode.XSinPeriod = 0;
            explode.XSinRadius = 0;
            explode.XSpeed = 0;
            explode.XSpeedMax = 0;
            explode.YFollowRad = false;
            explode.YReverseAtEdge = false;
            explode.YReverseAtScreenEdge = false;
            explode.YReverseOnCollision = false;
            explode.YReverseOnDamage = false;
            explode.YReverseOnHitRad = false;
            explode.YSinPeriod = 0;
            explode.YSinRadius = 0;
            explode.YSpeed = 0;
            explode.YSpeedMax = 0;
            explode.AlwaysFaceRight = false;
            explode.IsLightSource = false;
 

            // Added third, at index 2, between attack and crater.
            enemy.Modes.Add(explode);

            //The sort of values doesnt matter here..
            enemy.Counters.Add("modecratercount", 0);
            // Crater, like explode and dead, has every action string set to "none" and no spawn.
            // It differs only in its ID, its animation name and being vulnerable.
            EnemyMode crater = new EnemyMode();

            crater.ActAsCollisionTile = false;
            crater.AfterXMilliseconds = "none";
            crater.AfterXMillisecondsValue = 1000;
            crater.AlwaysFaceLeft = true;
            crater.AlwaysFaceRad = false;
            crater.AnimationName = "crater";
            crater.HasGravity = false;
            crater.ID = "crater";
            crater.IgnoreWorldCollisions = false;
            crater.JumpForce = 0;
            crater.JumpInterval = 0;
            crater.JumpTime = 0;
            crater.LoopAnimation = true;
            crater.MoveToDoneMode = "none";
            crater.MoveToMilliseconds = 1000;
            crater.MoveToX = -1;
            crater.MoveToY = -1;
            crater.OnAnimationEnded = "none";
            crater.OnCollisionBottom = "none";
            crater.OnCollisionLeft = "none";
            crater.OnCollisionRight = "none";
            crater.OnCollisionTop = "none";
            crater.OnCondition = "none";
            crater.OnConditionCounter = "none";
            crater.OnConditionOperator = "none";
            crater.OnConditionValue = 0;
            crater.OnDamaged = "none";
            crater.OnHitByRad = "";
            crater.OnHitPointPercent = "none";
            crater.OnHitPointPercentValue = 0;
            crater.OnHitRad = "none";
            crater.OnXPixelsAwayRad = "none";
            crater.OnXPixelsAwayRadBack = true;
            crater.OnXPixelsAwayRadFront = true;
            crater.OnXPixelsAwayRadValue = 0;
            crater.OnXPixelsFromRad = "none";
            crater.OnXPixelsFromRadBack = true;
            crater.OnXPixelsFromRadFront = true;
            crater.OnXPixelsFromRadValue = 0;
            crater.OnYPixelsAwayRad = "none";
            crater.OnYPixelsAwayRadAbove = true;
            crater.OnYPixelsAwayRadBelow = true;
            crater.OnYPixelsAwayRadValue = 0;
            crater.OnYPixelsFromRad = "none";
            crater.OnYPixelsFromRadAbove = true;
            crater.OnYPixelsFromRadBelow = true;
            crater.OnYPixelsFromRadValue = 0;
            crater.SpawnAfterXMilliseconds = "none";
            crater.SpawnAfterXMillisecondsDirection = "none";
            crater.SpawnAfterXMillisecondsOffsetX = 0;
            crater.SpawnAfterXMillisecondsOffsetY = 0;
            crater.SpawnAfterXMillisecondsSound = "none";
            crater.SpawnAfterXMillisecondsValue = 1000;
            crater.SpawnAfterXMillisecondsX = -1;
            crater.SpawnAfterXMillisecondsY = -1;
            crater.TurnAwayFromRad = false;
            crater.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            crater.XFollowRad = false;
            crater.XReverseAtEdge = false;
            crater.XReverseAtScreenEdge = false;
            crater.XReverseOnCollision = false;
            crater.XReverseOnDamage = false;
            crater.XReverseOnHitRad = false;
            crater.XSinPeriod = 0;
            crater.XSinRadius = 0;
            crater.XSpeed = 0;
            crater.XSpeedMax = 0;
            crater.YFollowRad = false;
            crater.YReverseAtEdge = false;
            crater.YReverseAtScreenEdge = false;
            crater.YReverseOnCollision = false;
            crater.YReverseOnDamage = false;
            crater.YReverseOnHitRad = false;
            crater.YSinPeriod = 0;
            crater.YSinRadius = 0;
            crater.YSpeed = 0;
            crater.YSpeedMax = 0;
            crater.AlwaysFaceRight = false;
            crater.IsLightSource = false;
 

            // Added fourth, at index 3.
            enemy.Modes.Add(crater);

            //The sort of values doesnt matter here..
            enemy.Counters.Add("modedeadcount", 0);
            // Dead has the same all-"none" settings as crater, with its own ID and animation. No
            // string in this method names it as a target.
            EnemyMode dead = new EnemyMode();

            dead.ActAsCollisionTile = false;
            dead.AfterXMilliseconds = "none";
            dead.AfterXMillisecondsValue = 1000;
            dead.AlwaysFaceLeft = true;
            dead.AlwaysFaceRad = false;
            // The animation name equals the mode ID, as in every mode except cooldownTime.
            dead.AnimationName = "dead";
            dead.HasGravity = false;
            dead.ID = "dead";
            dead.IgnoreWorldCollisions = false;
            dead.JumpForce = 0;
            dead.JumpInterval = 0;
            dead.JumpTime = 0;
            dead.LoopAnimation = true;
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
            dead.OnHitPointPercentValue = 0;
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
            dead.SpawnAfterXMillisecondsOffsetX = 0;
            dead.SpawnAfterXMillisecondsOffsetY = 0;
            dead.SpawnAfterXMillisecondsSound = "none";
            dead.SpawnAfterXMillisecondsValue = 1000;
            dead.SpawnAfterXMillisecondsX = -1;
            dead.SpawnAfterXMillisecondsY = -1;
            dead.TurnAwayFromRad = false;
            // The value parsed here is "vulnerable", the same as idle, attack and crater.
            dead.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            dead.XFollowRad = false;
            dead.XReverseAtEdge = false;
            dead.XReverseAtScreenEdge = false;
            dead.XReverseOnCollision = false;
            dead.XReverseOnDamage = false;
            dead.XReverseOnHitRad = false;
            dead.XSinPeriod = 0;
            dead.XSinRadius = 0;
            dead.XSpeed = 0;
            dead.XSpeedMax = 0;
            dead.YFollowRad = false;
            dead.YReverseAtEdge = false;
            dead.YReverseAtScreenEdge = false;
            dead.YReverseOnCollision = false;
            dead.YReverseOnDamage = false;
            dead.YReverseOnHitRad = false;
            dead.YSinPeriod = 0;
            dead.YSinRadius = 0;
            dead.YSpeed = 0;
            dead.YSpeedMax = 0;
            dead.AlwaysFaceRight = false;
            dead.IsLightSource = false;
 

            // Added fifth, at index 4, so cooldownTime is last in the list.
            enemy.Modes.Add(dead);

            //The sort of values doesnt matter here..
            enemy.Counters.Add("modecooldowntimecount", 0);
            // CooldownTime is the pause after firing. It only waits on a timer before handing back
            // to idle.
            EnemyMode cooldownTime = new EnemyMode();

            cooldownTime.ActAsCollisionTile = false;
            cooldownTime.AfterXMilliseconds = "idle";
            cooldownTime.AfterXMillisecondsValue = 2500;
            cooldownTime.AlwaysFaceLeft = true;
            cooldownTime.AlwaysFaceRad = false;
            // Reuses the "idle" animation instead of its own, so during cooldown the enemy shows
            // the idle animation. Changing idle's animation in the XML changes both modes.
            cooldownTime.AnimationName = "idle";
            cooldownTime.HasGravity = false;
            cooldownTime.ID = "cooldownTime";
            cooldownTime.IgnoreWorldCollisions = false;
            cooldownTime.JumpForce = 0;
            cooldownTime.JumpInterval = 0;
            cooldownTime.JumpTime = 0;
            cooldownTime.LoopAnimation = true;
            cooldownTime.MoveToDoneMode = "none";
            cooldownTime.MoveToMilliseconds = 1000;
            cooldownTime.MoveToX = -1;
            cooldownTime.MoveToY = -1;
            cooldownTime.OnAnimationEnded = "none";
            cooldownTime.OnCollisionBottom = "none";
            cooldownTime.OnCollisionLeft = "none";
            cooldownTime.OnCollisionRight = "none";
            cooldownTime.OnCollisionTop = "none";
            cooldownTime.OnCondition = "none";
            cooldownTime.OnConditionCounter = "none";
            cooldownTime.OnConditionOperator = "none";
            cooldownTime.OnConditionValue = 0;
            cooldownTime.OnDamaged = "none";
            cooldownTime.OnHitByRad = "";
            cooldownTime.OnHitPointPercent = "none";
            cooldownTime.OnHitPointPercentValue = 0;
            cooldownTime.OnHitRad = "none";
            cooldownTime.OnXPixelsAwayRad = "none";
            cooldownTime.OnXPixelsAwayRadBack = true;
            cooldownTime.OnXPixelsAwayRadFront = true;
            cooldownTime.OnXPixelsAwayRadValue = 0;
            cooldownTime.OnXPixelsFromRad = "none";
            cooldownTime.OnXPixelsFromRadBack = true;
            cooldownTime.OnXPixelsFromRadFront = true;
            cooldownTime.OnXPixelsFromRadValue = 300;
            cooldownTime.OnYPixelsAwayRad = "none";
            cooldownTime.OnYPixelsAwayRadAbove = true;
            cooldownTime.OnYPixelsAwayRadBelow = true;
            cooldownTime.OnYPixelsAwayRadValue = 0;
            cooldownTime.OnYPixelsFromRad = "none";
            cooldownTime.OnYPixelsFromRadAbove = true;
            cooldownTime.OnYPixelsFromRadBelow = true;
            cooldownTime.OnYPixelsFromRadValue = 0;
            cooldownTime.SpawnAfterXMilliseconds = "none";
            cooldownTime.SpawnAfterXMillisecondsDirection = "none";
            cooldownTime.SpawnAfterXMillisecondsOffsetX = 0;
            cooldownTime.SpawnAfterXMillisecondsOffsetY = 0;
            cooldownTime.SpawnAfterXMillisecondsSound = "none";
            cooldownTime.SpawnAfterXMillisecondsValue = 1000;
            cooldownTime.SpawnAfterXMillisecondsX = -1;
            cooldownTime.SpawnAfterXMillisecondsY = -1;
            cooldownTime.TurnAwayFromRad = false;
            // The value parsed here is "vulnerable", the same as idle and attack, the other two
            // modes in the firing cycle.
            cooldownTime.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            cooldownTime.XFollowRad = false;
            cooldownTime.XReverseAtEdge = false;
            cooldownTime.XReverseAtScreenEdge = false;
            cooldownTime.XReverseOnCollision = false;
            cooldownTime.XReverseOnDamage = false;
            cooldownTime.XReverseOnHitRad = false;
            cooldownTime.XSinPeriod = 0;
            cooldownTime.XSinRadius = 0;
            cooldownTime.XSpeed = 0;
            cooldownTime.XSpeedMax = 0;
            cooldownTime.YFollowRad = false;
            cooldownTime.YReverseAtEdge = false;
            cooldownTime.YReverseAtScreenEdge = false;
            cooldownTime.YReverseOnCollision = false;
            cooldownTime.YReverseOnDamage = false;
            cooldownTime.YReverseOnHitRad = false;
            cooldownTime.YSinPeriod = 0;
            cooldownTime.YSinRadius = 0;
            cooldownTime.YSpeed = 0;
            cooldownTime.YSpeedMax = 0;
            cooldownTime.AlwaysFaceRight = false;
            cooldownTime.IsLightSource = false;
 

            // Added last, at index 5. Its position does not matter for the links, because modes
            // name each other by ID string, not by index.
            enemy.Modes.Add(cooldownTime);


            // Returns the filled enemy. Callers get a new object each time, with counters at 0 and
            // the six modes in place.
            return enemy;
        }        
    }
}
