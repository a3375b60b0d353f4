/*
 * Builds one fully configured insurgent Enemy from fixed values. Getinsurgent loads the sprite
 * sheet through the graphics device and sets the enemy-wide stats. It then creates nine EnemyMode
 * objects, appends each to the enemy's Modes list, and registers a zero counter for each one
 * beside four general counters. The modes hold no references to one another; they are linked only
 * by string fields that repeat another mode's ID. Through those links idle leads to downWait,
 * downWait to downDecide, and downDecide to either the grenade branch or the gun branch, and both
 * branches end back at downWait.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using GameEngine.Enemies;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// The graphics device is used only for the sprite-sheet load at the start; every other
        /// setting is a literal. The returned Enemy holds its modes in this order: idle, downWait,
        /// gunRise, gunFire, gunHide, grenadeStart, grenadeSpawn, grenadeEnd, downDecide. It
        /// carries thirteen counter keys. An exception from the sprite loading, the
        /// AnimationHelper, any Enum.Parse or any Counters.Add ends the call, and no enemy is
        /// returned.
        /// </summary>
        public static Enemy Getinsurgent(GraphicsDevice graphics)
        {
            // The Enemy, its Modes list and every EnemyMode below are created inside this call, so
            // two calls never share mode objects or list instances.
            Enemy newEnemy = new Enemy();
            
            // The sprite sheet and the AnimationHelper on the next line read the same XML path.
            // The doubled backslash is the C# escape for a single backslash, so the literal names
            // animations\insurgent.xml. Moving or renaming the file means changing both literals
            // together.
            newEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\insurgent.xml");
            // Six modes set an AnimationName equal to their own ID. gunFire sets gunFiring, and
            // downWait and downDecide both set down. In total the modes ask for eight distinct
            // animation names: idle, down, gunRise, gunFiring, gunHide, grenadeStart, grenadeSpawn
            // and grenadeEnd.
            newEnemy.animationHelper = new AnimationHelper("animations\\insurgent.xml", "");
            // The size is 80 by 120 with zero offsets. The spawn offsets set later, (160, -4) in
            // gunFire and (80, -160) in grenadeSpawn, are separate literals; nothing here derives
            // them from these dimensions, so changing one set leaves the other as written.
            newEnemy.OverrideWidth = 80;
            newEnemy.OverrideHeight = 120;
            newEnemy.OffsetX = 0;
            newEnemy.OffsetY = 0;
            // Both collision-death flags here are false, and so are all four TouchDamage flags
            // below. DamagePoints is still set to 1 alongside them.
            newEnemy.DestroyOnCollion = false;
            newEnemy.DieOnCollisionWithRad = false;
            // The four hit points sit beside a Vulnerability setting that varies by mode. Seven of
            // the nine modes parse vulnerable. downWait and downDecide parse
            // invulnerableignoreeverything instead.
            newEnemy.MaxHitPoints = 4;
            newEnemy.ShakeScreenOnDeath = false;
            newEnemy.DamagePoints = 1;
            newEnemy.TouchDamageTop = false;
            newEnemy.TouchDamageBottom = false;
            newEnemy.TouchDamageFront = false;
            newEnemy.TouchDamageBack = false;
            
            
            // The cast is needed because Enum.Parse returns object. With ignoreCase true,
            // SmallScrap is matched against the Scrap.ScrapType member names regardless of case.
            // If no member matches, Enum.Parse throws ArgumentException and the whole build stops.
            // The same pattern is used for every Vulnerability value below, so a typo in any of
            // those literals only shows at run time, never at compile time.
            newEnemy.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "SmallScrap", true);
            
            // DrainDamage is 0, so the interval of 1000 set beside it is paired with a zero
            // amount.
            newEnemy.DrainDamage = 0;
            newEnemy.DrainDamageInterval = 1000;
            newEnemy.CanMoveRad = false;
            newEnemy.IsBoss = false;
            newEnemy.Name = "";
            // The enemy-wide HasGravity is true. Each mode also sets its own HasGravity: downWait
            // and downDecide set false, and the other seven set true.
            newEnemy.HasGravity = true;
            newEnemy.Mass = 10;
            // These effect and sound settings are plain strings. SpawnOnDeath is none, with
            // coordinates of -1 and zero offsets. The modes use the same none-and-minus-one values
            // in their spawn fields, except gunFire and grenadeSpawn.
            newEnemy.DamageEffect = "SlideSmoke";
            newEnemy.DamageSound = "shoot";
            newEnemy.DeathSound = "explosion";
            newEnemy.SpawnOnDeath = "none";
            newEnemy.SpawnOnDeathDirection = "same";
            newEnemy.SpawnOnDeathX = -1;
            newEnemy.SpawnOnDeathY = -1;
            newEnemy.SpawnOnDeathOffsetX = 0;
            newEnemy.SpawnOnDeathOffsetY = 0;
            // Modes is replaced with a new empty list before any mode is added. The order of the
            // Add calls below therefore fixes the list order: idle first, downDecide last.
            newEnemy.Modes = new List<EnemyMode>();
            // Four general counters start at zero. Counters is not assigned in this method, so it
            // must already be non-null on a new Enemy or this line throws. Every key added here,
            // including the nine per-mode keys further down, is distinct. That matters if Counters
            // rejects duplicate keys the way a dictionary's Add does.
            newEnemy.Counters.Add("jumpcount", 0);
            newEnemy.Counters.Add("hitradcount", 0);
            newEnemy.Counters.Add("hitbyradcount", 0);
            newEnemy.Counters.Add("spawnedenemycount", 0);
            
            
            
            
            //mode idle
            
            
            
            EnemyMode idle = new EnemyMode();
            // idle is the first mode appended to Modes. Its OnAnimationEnded, which names
            // downWait, is the only field in idle that names another mode ID. No mode in this
            // roster names idle in any of its fields.
            idle.ActAsCollisionTile = false;
            idle.AfterXMilliseconds = "none";
            idle.AfterXMillisecondsValue = 1000;
            idle.AlwaysFaceLeft = false;
            idle.AlwaysFaceRad = false;
            idle.AnimationName = "idle";
            idle.HasGravity = true;
            idle.ID = "idle";
            idle.IgnoreWorldCollisions = false;
            // JumpForce, JumpInterval and JumpTime are zero here and in every other mode. Every
            // speed, speed maximum, sine radius and sine period below is also zero in all nine
            // modes. Across the modes, the only movement-related settings that differ are
            // HasGravity and AlwaysFaceRad.
            idle.JumpForce = 0;
            idle.JumpInterval = 0;
            idle.JumpTime = 0;
            idle.LoopAnimation = true;
            // Every mode uses the same values here: MoveToDoneMode none, MoveToMilliseconds 1000
            // and MoveToX and MoveToY of -1. No mode in this roster sets a move target.
            idle.MoveToDoneMode = "none";
            idle.MoveToMilliseconds = 1000;
            idle.MoveToX = -1;
            idle.MoveToY = -1;
            idle.OnAnimationEnded = "downWait";
            // Every mode sets all four OnCollision fields, OnDamaged, OnHitPointPercent and
            // OnHitRad to none. No mode here is linked to another through collisions, damage or
            // hit points.
            idle.OnCollisionBottom = "none";
            idle.OnCollisionLeft = "none";
            idle.OnCollisionRight = "none";
            idle.OnCollisionTop = "none";
            idle.OnCondition = "none";
            idle.OnConditionCounter = "none";
            // The operator is greater than, while OnCondition and OnConditionCounter are both none
            // with a value of 0. The other eight modes set the operator to none.
            idle.OnConditionOperator = "greater than";
            idle.OnConditionValue = 0;
            idle.OnDamaged = "none";
            idle.OnHitByRad = "";
            idle.OnHitPointPercent = "none";
            idle.OnHitPointPercentValue = 0;
            idle.OnHitRad = "none";
            // Only downDecide sets a distance field to a mode ID. In idle and every other mode,
            // all four distance fields are none with a value of 0, and their side flags are left
            // true.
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
            idle.SpawnAfterXMilliseconds = "none";
            idle.SpawnAfterXMillisecondsDirection = "same";
            idle.SpawnAfterXMillisecondsOffsetX = 0;
            idle.SpawnAfterXMillisecondsOffsetY = 0;
            idle.SpawnAfterXMillisecondsSound = "None";
            idle.SpawnAfterXMillisecondsValue = 1000;
            idle.SpawnAfterXMillisecondsX = -1;
            idle.SpawnAfterXMillisecondsY = -1;
            idle.TurnAwayFromRad = false;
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
            // Each mode's counter key is mode plus its ID in lowercase plus count, so idle gives
            // modeidlecount and downDecide gives modedowndecidecount. The key is added just before
            // the mode joins Modes. Renaming a mode ID without changing its key breaks that
            // pattern.
            newEnemy.Counters.Add("modeidlecount", 0);
            newEnemy.Modes.Add(idle);
            
            
            
            
            //mode downWait
            
            
            
            EnemyMode downWait = new EnemyMode();
            // downWait is named by the OnAnimationEnded of idle, gunHide and grenadeEnd, so both
            // attack branches return here. It shares four settings with downDecide: AlwaysFaceRad
            // true, HasGravity false, the looping down animation and the
            // invulnerableignoreeverything vulnerability.
            downWait.ActAsCollisionTile = false;
            // This timed field names downDecide, with a value of 2500. downWait and gunFire are
            // the only modes that set AfterXMilliseconds to a mode ID; gunFire uses 800.
            downWait.AfterXMilliseconds = "downDecide";
            downWait.AfterXMillisecondsValue = 2500;
            downWait.AlwaysFaceLeft = false;
            downWait.AlwaysFaceRad = true;
            downWait.AnimationName = "down";
            // downWait and downDecide are the only two modes with HasGravity false, against the
            // enemy-wide true set earlier.
            downWait.HasGravity = false;
            downWait.ID = "downWait";
            downWait.IgnoreWorldCollisions = false;
            downWait.JumpForce = 0;
            downWait.JumpInterval = 0;
            downWait.JumpTime = 0;
            downWait.LoopAnimation = true;
            downWait.MoveToDoneMode = "none";
            downWait.MoveToMilliseconds = 1000;
            downWait.MoveToX = -1;
            downWait.MoveToY = -1;
            // Unlike idle, downWait names no mode on animation end, and its down animation loops.
            // Among the fields set here, it moves on only through AfterXMilliseconds.
            downWait.OnAnimationEnded = "none";
            downWait.OnCollisionBottom = "none";
            downWait.OnCollisionLeft = "none";
            downWait.OnCollisionRight = "none";
            downWait.OnCollisionTop = "none";
            downWait.OnCondition = "none";
            downWait.OnConditionCounter = "none";
            downWait.OnConditionOperator = "none";
            downWait.OnConditionValue = 0;
            downWait.OnDamaged = "none";
            downWait.OnHitByRad = "";
            downWait.OnHitPointPercent = "none";
            downWait.OnHitPointPercentValue = 0;
            downWait.OnHitRad = "none";
            downWait.OnXPixelsAwayRad = "none";
            downWait.OnXPixelsAwayRadBack = true;
            downWait.OnXPixelsAwayRadFront = true;
            downWait.OnXPixelsAwayRadValue = 0;
            downWait.OnXPixelsFromRad = "none";
            downWait.OnXPixelsFromRadBack = true;
            downWait.OnXPixelsFromRadFront = true;
            downWait.OnXPixelsFromRadValue = 0;
            downWait.OnYPixelsAwayRad = "none";
            downWait.OnYPixelsAwayRadAbove = true;
            downWait.OnYPixelsAwayRadBelow = true;
            downWait.OnYPixelsAwayRadValue = 0;
            downWait.OnYPixelsFromRad = "none";
            downWait.OnYPixelsFromRadAbove = true;
            downWait.OnYPixelsFromRadBelow = true;
            downWait.OnYPixelsFromRadValue = 0;
            downWait.SpawnAfterXMilliseconds = "none";
            downWait.SpawnAfterXMillisecondsDirection = "none";
            downWait.SpawnAfterXMillisecondsOffsetX = 0;
            downWait.SpawnAfterXMillisecondsOffsetY = 0;
            downWait.SpawnAfterXMillisecondsSound = "none";
            downWait.SpawnAfterXMillisecondsValue = 1000;
            downWait.SpawnAfterXMillisecondsX = -1;
            downWait.SpawnAfterXMillisecondsY = -1;
            downWait.TurnAwayFromRad = false;
            // This is the first of two modes parsing invulnerableignoreeverything; downDecide is
            // the other. Enum.Parse ignores case, so a change in capitalisation still parses, but
            // a misspelling throws.
            downWait.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
            downWait.XFollowRad = false;
            downWait.XReverseAtEdge = false;
            downWait.XReverseAtScreenEdge = false;
            downWait.XReverseOnCollision = false;
            downWait.XReverseOnDamage = false;
            downWait.XReverseOnHitRad = false;
            downWait.XSinPeriod = 0;
            downWait.XSinRadius = 0;
            downWait.XSpeed = 0;
            downWait.XSpeedMax = 0;
            downWait.YFollowRad = false;
            downWait.YReverseAtEdge = false;
            downWait.YReverseAtScreenEdge = false;
            downWait.YReverseOnCollision = false;
            downWait.YReverseOnDamage = false;
            downWait.YReverseOnHitRad = false;
            downWait.YSinPeriod = 0;
            downWait.YSinRadius = 0;
            downWait.YSpeed = 0;
            downWait.YSpeedMax = 0;
            downWait.AlwaysFaceRight = false;
            downWait.IsLightSource = false;
            // The per-mode key follows the same pattern: downWait becomes modedownwaitcount.
            newEnemy.Counters.Add("modedownwaitcount", 0);
            newEnemy.Modes.Add(downWait);
            
            
            
            
            //mode gunRise
            
            
            
            EnemyMode gunRise = new EnemyMode();
            // gunRise is named only by downDecide's OnYPixelsFromRad. It is vulnerable, keeps
            // gravity, and sets no speed or jump, so it plays its animation in place.
            gunRise.ActAsCollisionTile = false;
            gunRise.AfterXMilliseconds = "none";
            gunRise.AfterXMillisecondsValue = 1000;
            gunRise.AlwaysFaceLeft = false;
            gunRise.AlwaysFaceRad = false;
            gunRise.AnimationName = "gunRise";
            gunRise.HasGravity = true;
            gunRise.ID = "gunRise";
            gunRise.IgnoreWorldCollisions = false;
            gunRise.JumpForce = 0;
            gunRise.JumpInterval = 0;
            gunRise.JumpTime = 0;
            gunRise.LoopAnimation = true;
            gunRise.MoveToDoneMode = "none";
            gunRise.MoveToMilliseconds = 1000;
            gunRise.MoveToX = -1;
            gunRise.MoveToY = -1;
            // Naming gunFire on animation end continues the gun branch: downDecide, gunRise,
            // gunFire, gunHide, then back to downWait.
            gunRise.OnAnimationEnded = "gunFire";
            gunRise.OnCollisionBottom = "none";
            gunRise.OnCollisionLeft = "none";
            gunRise.OnCollisionRight = "none";
            gunRise.OnCollisionTop = "none";
            gunRise.OnCondition = "none";
            gunRise.OnConditionCounter = "none";
            gunRise.OnConditionOperator = "none";
            gunRise.OnConditionValue = 0;
            gunRise.OnDamaged = "none";
            gunRise.OnHitByRad = "";
            gunRise.OnHitPointPercent = "none";
            gunRise.OnHitPointPercentValue = 0;
            gunRise.OnHitRad = "none";
            gunRise.OnXPixelsAwayRad = "none";
            gunRise.OnXPixelsAwayRadBack = true;
            gunRise.OnXPixelsAwayRadFront = true;
            gunRise.OnXPixelsAwayRadValue = 0;
            gunRise.OnXPixelsFromRad = "none";
            gunRise.OnXPixelsFromRadBack = true;
            gunRise.OnXPixelsFromRadFront = true;
            gunRise.OnXPixelsFromRadValue = 0;
            gunRise.OnYPixelsAwayRad = "none";
            gunRise.OnYPixelsAwayRadAbove = true;
            gunRise.OnYPixelsAwayRadBelow = true;
            gunRise.OnYPixelsAwayRadValue = 0;
            gunRise.OnYPixelsFromRad = "none";
            gunRise.OnYPixelsFromRadAbove = true;
            gunRise.OnYPixelsFromRadBelow = true;
            gunRise.OnYPixelsFromRadValue = 0;
            gunRise.SpawnAfterXMilliseconds = "none";
            gunRise.SpawnAfterXMillisecondsDirection = "none";
            gunRise.SpawnAfterXMillisecondsOffsetX = 0;
            gunRise.SpawnAfterXMillisecondsOffsetY = 0;
            gunRise.SpawnAfterXMillisecondsSound = "none";
            gunRise.SpawnAfterXMillisecondsValue = 1000;
            gunRise.SpawnAfterXMillisecondsX = -1;
            gunRise.SpawnAfterXMillisecondsY = -1;
            gunRise.TurnAwayFromRad = false;
            // The gun branch is vulnerable in all three of its modes. Only the two down modes
            // differ.
            gunRise.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            gunRise.XFollowRad = false;
            gunRise.XReverseAtEdge = false;
            gunRise.XReverseAtScreenEdge = false;
            gunRise.XReverseOnCollision = false;
            gunRise.XReverseOnDamage = false;
            gunRise.XReverseOnHitRad = false;
            gunRise.XSinPeriod = 0;
            gunRise.XSinRadius = 0;
            gunRise.XSpeed = 0;
            gunRise.XSpeedMax = 0;
            gunRise.YFollowRad = false;
            gunRise.YReverseAtEdge = false;
            gunRise.YReverseAtScreenEdge = false;
            gunRise.YReverseOnCollision = false;
            gunRise.YReverseOnDamage = false;
            gunRise.YReverseOnHitRad = false;
            gunRise.YSinPeriod = 0;
            gunRise.YSinRadius = 0;
            gunRise.YSpeed = 0;
            gunRise.YSpeedMax = 0;
            gunRise.AlwaysFaceRight = false;
            gunRise.IsLightSource = false;
            newEnemy.Counters.Add("modegunrisecount", 0);
            newEnemy.Modes.Add(gunRise);
            
            
            
            
            //mode gunFire
            
            
            
            EnemyMode gunFire = new EnemyMode();
            // gunFire plays gunFiring rather than an animation named after its ID. Like downWait,
            // it names no mode on animation end and moves on through AfterXMilliseconds instead.
            gunFire.ActAsCollisionTile = false;
            // After a value of 800, gunFire names gunHide. This is the shorter of the only two
            // timed mode links in the roster; downWait's is 2500.
            gunFire.AfterXMilliseconds = "gunHide";
            gunFire.AfterXMillisecondsValue = 800;
            gunFire.AlwaysFaceLeft = false;
            gunFire.AlwaysFaceRad = false;
            gunFire.AnimationName = "gunFiring";
            gunFire.HasGravity = true;
            gunFire.ID = "gunFire";
            gunFire.IgnoreWorldCollisions = false;
            gunFire.JumpForce = 0;
            gunFire.JumpInterval = 0;
            gunFire.JumpTime = 0;
            gunFire.LoopAnimation = true;
            gunFire.MoveToDoneMode = "none";
            gunFire.MoveToMilliseconds = 1000;
            gunFire.MoveToX = -1;
            gunFire.MoveToY = -1;
            gunFire.OnAnimationEnded = "none";
            gunFire.OnCollisionBottom = "none";
            gunFire.OnCollisionLeft = "none";
            gunFire.OnCollisionRight = "none";
            gunFire.OnCollisionTop = "none";
            gunFire.OnCondition = "none";
            gunFire.OnConditionCounter = "none";
            gunFire.OnConditionOperator = "none";
            gunFire.OnConditionValue = 0;
            gunFire.OnDamaged = "none";
            gunFire.OnHitByRad = "";
            gunFire.OnHitPointPercent = "none";
            gunFire.OnHitPointPercentValue = 0;
            gunFire.OnHitRad = "none";
            gunFire.OnXPixelsAwayRad = "none";
            gunFire.OnXPixelsAwayRadBack = true;
            gunFire.OnXPixelsAwayRadFront = true;
            gunFire.OnXPixelsAwayRadValue = 0;
            gunFire.OnXPixelsFromRad = "none";
            gunFire.OnXPixelsFromRadBack = true;
            gunFire.OnXPixelsFromRadFront = true;
            gunFire.OnXPixelsFromRadValue = 0;
            gunFire.OnYPixelsAwayRad = "none";
            gunFire.OnYPixelsAwayRadAbove = true;
            gunFire.OnYPixelsAwayRadBelow = true;
            gunFire.OnYPixelsAwayRadValue = 0;
            gunFire.OnYPixelsFromRad = "none";
            gunFire.OnYPixelsFromRadAbove = true;
            gunFire.OnYPixelsFromRadBelow = true;
            gunFire.OnYPixelsFromRadValue = 0;
            // gunFire is one of the two modes with a spawn setting. It uses the single literal
            // enemies:1000 with a value of 192. grenadeSpawn uses the same form with enemies:1017
            // and 35.
            gunFire.SpawnAfterXMilliseconds = "enemies:1000";
            // Direction is same, with offsets of 160 and -4. As in every mode here,
            // SpawnAfterXMillisecondsX and Y stay at -1, so only these offsets differ from the
            // defaults.
            gunFire.SpawnAfterXMillisecondsDirection = "same";
            gunFire.SpawnAfterXMillisecondsOffsetX = 160;
            gunFire.SpawnAfterXMillisecondsOffsetY = -4;
            gunFire.SpawnAfterXMillisecondsSound = "none";
            gunFire.SpawnAfterXMillisecondsValue = 192;
            gunFire.SpawnAfterXMillisecondsX = -1;
            gunFire.SpawnAfterXMillisecondsY = -1;
            gunFire.TurnAwayFromRad = false;
            gunFire.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            gunFire.XFollowRad = false;
            gunFire.XReverseAtEdge = false;
            gunFire.XReverseAtScreenEdge = false;
            gunFire.XReverseOnCollision = false;
            gunFire.XReverseOnDamage = false;
            gunFire.XReverseOnHitRad = false;
            gunFire.XSinPeriod = 0;
            gunFire.XSinRadius = 0;
            gunFire.XSpeed = 0;
            gunFire.XSpeedMax = 0;
            gunFire.YFollowRad = false;
            gunFire.YReverseAtEdge = false;
            gunFire.YReverseAtScreenEdge = false;
            gunFire.YReverseOnCollision = false;
            gunFire.YReverseOnDamage = false;
            gunFire.YReverseOnHitRad = false;
            gunFire.YSinPeriod = 0;
            gunFire.YSinRadius = 0;
            gunFire.YSpeed = 0;
            gunFire.YSpeedMax = 0;
            gunFire.AlwaysFaceRight = false;
            gunFire.IsLightSource = false;
            newEnemy.Counters.Add("modegunfirecount", 0);
            newEnemy.Modes.Add(gunFire);
            
            
            
            
            //mode gunHide
            
            
            
            EnemyMode gunHide = new EnemyMode();
            // gunHide closes the gun branch. It is vulnerable, keeps gravity, and on animation end
            // names downWait, the same return point grenadeEnd uses.
            gunHide.ActAsCollisionTile = false;
            gunHide.AfterXMilliseconds = "none";
            gunHide.AfterXMillisecondsValue = 1000;
            gunHide.AlwaysFaceLeft = false;
            gunHide.AlwaysFaceRad = false;
            gunHide.AnimationName = "gunHide";
            gunHide.HasGravity = true;
            gunHide.ID = "gunHide";
            gunHide.IgnoreWorldCollisions = false;
            gunHide.JumpForce = 0;
            gunHide.JumpInterval = 0;
            gunHide.JumpTime = 0;
            gunHide.LoopAnimation = true;
            gunHide.MoveToDoneMode = "none";
            gunHide.MoveToMilliseconds = 1000;
            gunHide.MoveToX = -1;
            gunHide.MoveToY = -1;
            // downWait is named here, in grenadeEnd and in idle. Renaming downWait therefore means
            // updating all three fields, plus its counter key.
            gunHide.OnAnimationEnded = "downWait";
            gunHide.OnCollisionBottom = "none";
            gunHide.OnCollisionLeft = "none";
            gunHide.OnCollisionRight = "none";
            gunHide.OnCollisionTop = "none";
            gunHide.OnCondition = "none";
            gunHide.OnConditionCounter = "none";
            gunHide.OnConditionOperator = "none";
            gunHide.OnConditionValue = 0;
            gunHide.OnDamaged = "none";
            gunHide.OnHitByRad = "";
            gunHide.OnHitPointPercent = "none";
            gunHide.OnHitPointPercentValue = 0;
            gunHide.OnHitRad = "none";
            gunHide.OnXPixelsAwayRad = "none";
            gunHide.OnXPixelsAwayRadBack = true;
            gunHide.OnXPixelsAwayRadFront = true;
            gunHide.OnXPixelsAwayRadValue = 0;
            gunHide.OnXPixelsFromRad = "none";
            gunHide.OnXPixelsFromRadBack = true;
            gunHide.OnXPixelsFromRadFront = true;
            gunHide.OnXPixelsFromRadValue = 0;
            gunHide.OnYPixelsAwayRad = "none";
            gunHide.OnYPixelsAwayRadAbove = true;
            gunHide.OnYPixelsAwayRadBelow = true;
            gunHide.OnYPixelsAwayRadValue = 0;
            gunHide.OnYPixelsFromRad = "none";
            gunHide.OnYPixelsFromRadAbove = true;
            gunHide.OnYPixelsFromRadBelow = true;
            gunHide.OnYPixelsFromRadValue = 0;
            gunHide.SpawnAfterXMilliseconds = "none";
            gunHide.SpawnAfterXMillisecondsDirection = "none";
            gunHide.SpawnAfterXMillisecondsOffsetX = 0;
            gunHide.SpawnAfterXMillisecondsOffsetY = 0;
            gunHide.SpawnAfterXMillisecondsSound = "none";
            gunHide.SpawnAfterXMillisecondsValue = 1000;
            gunHide.SpawnAfterXMillisecondsX = -1;
            gunHide.SpawnAfterXMillisecondsY = -1;
            gunHide.TurnAwayFromRad = false;
            gunHide.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            gunHide.XFollowRad = false;
            gunHide.XReverseAtEdge = false;
            gunHide.XReverseAtScreenEdge = false;
            gunHide.XReverseOnCollision = false;
            gunHide.XReverseOnDamage = false;
            gunHide.XReverseOnHitRad = false;
            gunHide.XSinPeriod = 0;
            gunHide.XSinRadius = 0;
            gunHide.XSpeed = 0;
            gunHide.XSpeedMax = 0;
            gunHide.YFollowRad = false;
            gunHide.YReverseAtEdge = false;
            gunHide.YReverseAtScreenEdge = false;
            gunHide.YReverseOnCollision = false;
            gunHide.YReverseOnDamage = false;
            gunHide.YReverseOnHitRad = false;
            gunHide.YSinPeriod = 0;
            gunHide.YSinRadius = 0;
            gunHide.YSpeed = 0;
            gunHide.YSpeedMax = 0;
            gunHide.AlwaysFaceRight = false;
            gunHide.IsLightSource = false;
            newEnemy.Counters.Add("modegunhidecount", 0);
            newEnemy.Modes.Add(gunHide);
            
            
            
            
            //mode grenadeStart
            
            
            
            EnemyMode grenadeStart = new EnemyMode();
            // grenadeStart is named only by downDecide's OnXPixelsFromRad. It opens the grenade
            // branch, which runs grenadeStart, grenadeSpawn, grenadeEnd and then downWait.
            grenadeStart.ActAsCollisionTile = false;
            grenadeStart.AfterXMilliseconds = "none";
            grenadeStart.AfterXMillisecondsValue = 1000;
            grenadeStart.AlwaysFaceLeft = false;
            grenadeStart.AlwaysFaceRad = false;
            grenadeStart.AnimationName = "grenadeStart";
            grenadeStart.HasGravity = true;
            grenadeStart.ID = "grenadeStart";
            grenadeStart.IgnoreWorldCollisions = false;
            grenadeStart.JumpForce = 0;
            grenadeStart.JumpInterval = 0;
            grenadeStart.JumpTime = 0;
            grenadeStart.LoopAnimation = true;
            grenadeStart.MoveToDoneMode = "none";
            grenadeStart.MoveToMilliseconds = 1000;
            grenadeStart.MoveToX = -1;
            grenadeStart.MoveToY = -1;
            // Handing on at animation end puts grenadeSpawn next. grenadeSpawn is also the only
            // mode whose animation does not loop.
            grenadeStart.OnAnimationEnded = "grenadeSpawn";
            grenadeStart.OnCollisionBottom = "none";
            grenadeStart.OnCollisionLeft = "none";
            grenadeStart.OnCollisionRight = "none";
            grenadeStart.OnCollisionTop = "none";
            grenadeStart.OnCondition = "none";
            grenadeStart.OnConditionCounter = "none";
            grenadeStart.OnConditionOperator = "none";
            grenadeStart.OnConditionValue = 0;
            grenadeStart.OnDamaged = "none";
            grenadeStart.OnHitByRad = "";
            grenadeStart.OnHitPointPercent = "none";
            grenadeStart.OnHitPointPercentValue = 0;
            grenadeStart.OnHitRad = "none";
            grenadeStart.OnXPixelsAwayRad = "none";
            grenadeStart.OnXPixelsAwayRadBack = true;
            grenadeStart.OnXPixelsAwayRadFront = true;
            grenadeStart.OnXPixelsAwayRadValue = 0;
            grenadeStart.OnXPixelsFromRad = "none";
            grenadeStart.OnXPixelsFromRadBack = true;
            grenadeStart.OnXPixelsFromRadFront = true;
            grenadeStart.OnXPixelsFromRadValue = 0;
            grenadeStart.OnYPixelsAwayRad = "none";
            grenadeStart.OnYPixelsAwayRadAbove = true;
            grenadeStart.OnYPixelsAwayRadBelow = true;
            grenadeStart.OnYPixelsAwayRadValue = 0;
            grenadeStart.OnYPixelsFromRad = "none";
            grenadeStart.OnYPixelsFromRadAbove = true;
            grenadeStart.OnYPixelsFromRadBelow = true;
            grenadeStart.OnYPixelsFromRadValue = 0;
            grenadeStart.SpawnAfterXMilliseconds = "none";
            grenadeStart.SpawnAfterXMillisecondsDirection = "none";
            grenadeStart.SpawnAfterXMillisecondsOffsetX = 0;
            grenadeStart.SpawnAfterXMillisecondsOffsetY = 0;
            grenadeStart.SpawnAfterXMillisecondsSound = "none";
            grenadeStart.SpawnAfterXMillisecondsValue = 1000;
            grenadeStart.SpawnAfterXMillisecondsX = -1;
            grenadeStart.SpawnAfterXMillisecondsY = -1;
            grenadeStart.TurnAwayFromRad = false;
            grenadeStart.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            grenadeStart.XFollowRad = false;
            grenadeStart.XReverseAtEdge = false;
            grenadeStart.XReverseAtScreenEdge = false;
            grenadeStart.XReverseOnCollision = false;
            grenadeStart.XReverseOnDamage = false;
            grenadeStart.XReverseOnHitRad = false;
            grenadeStart.XSinPeriod = 0;
            grenadeStart.XSinRadius = 0;
            grenadeStart.XSpeed = 0;
            grenadeStart.XSpeedMax = 0;
            grenadeStart.YFollowRad = false;
            grenadeStart.YReverseAtEdge = false;
            grenadeStart.YReverseAtScreenEdge = false;
            grenadeStart.YReverseOnCollision = false;
            grenadeStart.YReverseOnDamage = false;
            grenadeStart.YReverseOnHitRad = false;
            grenadeStart.YSinPeriod = 0;
            grenadeStart.YSinRadius = 0;
            grenadeStart.YSpeed = 0;
            grenadeStart.YSpeedMax = 0;
            grenadeStart.AlwaysFaceRight = false;
            grenadeStart.IsLightSource = false;
            newEnemy.Counters.Add("modegrenadestartcount", 0);
            newEnemy.Modes.Add(grenadeStart);
            
            
            
            
            //mode grenadeSpawn
            
            
            
            EnemyMode grenadeSpawn = new EnemyMode();
            // grenadeSpawn is the only mode with LoopAnimation false and one of the two modes that
            // set a spawn. Its OnAnimationEnded names grenadeEnd.
            grenadeSpawn.ActAsCollisionTile = false;
            grenadeSpawn.AfterXMilliseconds = "none";
            grenadeSpawn.AfterXMillisecondsValue = 1000;
            grenadeSpawn.AlwaysFaceLeft = false;
            grenadeSpawn.AlwaysFaceRad = false;
            grenadeSpawn.AnimationName = "grenadeSpawn";
            grenadeSpawn.HasGravity = true;
            grenadeSpawn.ID = "grenadeSpawn";
            grenadeSpawn.IgnoreWorldCollisions = false;
            grenadeSpawn.JumpForce = 0;
            grenadeSpawn.JumpInterval = 0;
            grenadeSpawn.JumpTime = 0;
            // This is the single false value for LoopAnimation among the nine modes; the other
            // eight set true.
            grenadeSpawn.LoopAnimation = false;
            grenadeSpawn.MoveToDoneMode = "none";
            grenadeSpawn.MoveToMilliseconds = 1000;
            grenadeSpawn.MoveToX = -1;
            grenadeSpawn.MoveToY = -1;
            grenadeSpawn.OnAnimationEnded = "grenadeEnd";
            grenadeSpawn.OnCollisionBottom = "none";
            grenadeSpawn.OnCollisionLeft = "none";
            grenadeSpawn.OnCollisionRight = "none";
            grenadeSpawn.OnCollisionTop = "none";
            grenadeSpawn.OnCondition = "none";
            grenadeSpawn.OnConditionCounter = "none";
            grenadeSpawn.OnConditionOperator = "none";
            grenadeSpawn.OnConditionValue = 0;
            grenadeSpawn.OnDamaged = "none";
            grenadeSpawn.OnHitByRad = "";
            grenadeSpawn.OnHitPointPercent = "none";
            grenadeSpawn.OnHitPointPercentValue = 0;
            grenadeSpawn.OnHitRad = "none";
            grenadeSpawn.OnXPixelsAwayRad = "none";
            grenadeSpawn.OnXPixelsAwayRadBack = true;
            grenadeSpawn.OnXPixelsAwayRadFront = true;
            grenadeSpawn.OnXPixelsAwayRadValue = 0;
            grenadeSpawn.OnXPixelsFromRad = "none";
            grenadeSpawn.OnXPixelsFromRadBack = true;
            grenadeSpawn.OnXPixelsFromRadFront = true;
            grenadeSpawn.OnXPixelsFromRadValue = 0;
            grenadeSpawn.OnYPixelsAwayRad = "none";
            grenadeSpawn.OnYPixelsAwayRadAbove = true;
            grenadeSpawn.OnYPixelsAwayRadBelow = true;
            grenadeSpawn.OnYPixelsAwayRadValue = 0;
            grenadeSpawn.OnYPixelsFromRad = "none";
            grenadeSpawn.OnYPixelsFromRadAbove = true;
            grenadeSpawn.OnYPixelsFromRadBelow = true;
            grenadeSpawn.OnYPixelsFromRadValue = 0;
            // The spawn literal is enemies:1017 with a value of 35, direction same and offsets 80
            // and -160. Compared with gunFire's spawn at 160 and -4, the horizontal offset is
            // halved and the vertical one is far larger in magnitude.
            grenadeSpawn.SpawnAfterXMilliseconds = "enemies:1017";
            grenadeSpawn.SpawnAfterXMillisecondsDirection = "same";
            grenadeSpawn.SpawnAfterXMillisecondsOffsetX = 80;
            grenadeSpawn.SpawnAfterXMillisecondsOffsetY = -160;
            grenadeSpawn.SpawnAfterXMillisecondsSound = "None";
            grenadeSpawn.SpawnAfterXMillisecondsValue = 35;
            grenadeSpawn.SpawnAfterXMillisecondsX = -1;
            grenadeSpawn.SpawnAfterXMillisecondsY = -1;
            grenadeSpawn.TurnAwayFromRad = false;
            grenadeSpawn.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            grenadeSpawn.XFollowRad = false;
            grenadeSpawn.XReverseAtEdge = false;
            grenadeSpawn.XReverseAtScreenEdge = false;
            grenadeSpawn.XReverseOnCollision = false;
            grenadeSpawn.XReverseOnDamage = false;
            grenadeSpawn.XReverseOnHitRad = false;
            grenadeSpawn.XSinPeriod = 0;
            grenadeSpawn.XSinRadius = 0;
            grenadeSpawn.XSpeed = 0;
            grenadeSpawn.XSpeedMax = 0;
            grenadeSpawn.YFollowRad = false;
            grenadeSpawn.YReverseAtEdge = false;
            grenadeSpawn.YReverseAtScreenEdge = false;
            grenadeSpawn.YReverseOnCollision = false;
            grenadeSpawn.YReverseOnDamage = false;
            grenadeSpawn.YReverseOnHitRad = false;
            grenadeSpawn.YSinPeriod = 0;
            grenadeSpawn.YSinRadius = 0;
            grenadeSpawn.YSpeed = 0;
            grenadeSpawn.YSpeedMax = 0;
            grenadeSpawn.AlwaysFaceRight = false;
            grenadeSpawn.IsLightSource = false;
            newEnemy.Counters.Add("modegrenadespawncount", 0);
            newEnemy.Modes.Add(grenadeSpawn);
            
            
            
            
            //mode grenadeEnd
            
            
            
            EnemyMode grenadeEnd = new EnemyMode();
            // grenadeEnd matches gunHide in every setting shown except its ID and animation name.
            // It is vulnerable, keeps gravity, loops, and names downWait on animation end.
            grenadeEnd.ActAsCollisionTile = false;
            grenadeEnd.AfterXMilliseconds = "none";
            grenadeEnd.AfterXMillisecondsValue = 1000;
            grenadeEnd.AlwaysFaceLeft = false;
            grenadeEnd.AlwaysFaceRad = false;
            grenadeEnd.AnimationName = "grenadeEnd";
            grenadeEnd.HasGravity = true;
            grenadeEnd.ID = "grenadeEnd";
            grenadeEnd.IgnoreWorldCollisions = false;
            grenadeEnd.JumpForce = 0;
            grenadeEnd.JumpInterval = 0;
            grenadeEnd.JumpTime = 0;
            grenadeEnd.LoopAnimation = true;
            grenadeEnd.MoveToDoneMode = "none";
            grenadeEnd.MoveToMilliseconds = 1000;
            grenadeEnd.MoveToX = -1;
            grenadeEnd.MoveToY = -1;
            grenadeEnd.OnAnimationEnded = "downWait";
            grenadeEnd.OnCollisionBottom = "none";
            grenadeEnd.OnCollisionLeft = "none";
            grenadeEnd.OnCollisionRight = "none";
            grenadeEnd.OnCollisionTop = "none";
            grenadeEnd.OnCondition = "none";
            grenadeEnd.OnConditionCounter = "none";
            grenadeEnd.OnConditionOperator = "none";
            grenadeEnd.OnConditionValue = 0;
            grenadeEnd.OnDamaged = "none";
            grenadeEnd.OnHitByRad = "";
            grenadeEnd.OnHitPointPercent = "none";
            grenadeEnd.OnHitPointPercentValue = 0;
            grenadeEnd.OnHitRad = "none";
            grenadeEnd.OnXPixelsAwayRad = "none";
            grenadeEnd.OnXPixelsAwayRadBack = true;
            grenadeEnd.OnXPixelsAwayRadFront = true;
            grenadeEnd.OnXPixelsAwayRadValue = 0;
            grenadeEnd.OnXPixelsFromRad = "none";
            grenadeEnd.OnXPixelsFromRadBack = true;
            grenadeEnd.OnXPixelsFromRadFront = true;
            grenadeEnd.OnXPixelsFromRadValue = 0;
            grenadeEnd.OnYPixelsAwayRad = "none";
            grenadeEnd.OnYPixelsAwayRadAbove = true;
            grenadeEnd.OnYPixelsAwayRadBelow = true;
            grenadeEnd.OnYPixelsAwayRadValue = 0;
            grenadeEnd.OnYPixelsFromRad = "none";
            grenadeEnd.OnYPixelsFromRadAbove = true;
            grenadeEnd.OnYPixelsFromRadBelow = true;
            grenadeEnd.OnYPixelsFromRadValue = 0;
            grenadeEnd.SpawnAfterXMilliseconds = "none";
            grenadeEnd.SpawnAfterXMillisecondsDirection = "none";
            grenadeEnd.SpawnAfterXMillisecondsOffsetX = 0;
            grenadeEnd.SpawnAfterXMillisecondsOffsetY = 0;
            grenadeEnd.SpawnAfterXMillisecondsSound = "none";
            grenadeEnd.SpawnAfterXMillisecondsValue = 1000;
            grenadeEnd.SpawnAfterXMillisecondsX = -1;
            grenadeEnd.SpawnAfterXMillisecondsY = -1;
            grenadeEnd.TurnAwayFromRad = false;
            grenadeEnd.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            grenadeEnd.XFollowRad = false;
            grenadeEnd.XReverseAtEdge = false;
            grenadeEnd.XReverseAtScreenEdge = false;
            grenadeEnd.XReverseOnCollision = false;
            grenadeEnd.XReverseOnDamage = false;
            grenadeEnd.XReverseOnHitRad = false;
            grenadeEnd.XSinPeriod = 0;
            grenadeEnd.XSinRadius = 0;
            grenadeEnd.XSpeed = 0;
            grenadeEnd.XSpeedMax = 0;
            grenadeEnd.YFollowRad = false;
            grenadeEnd.YReverseAtEdge = false;
            grenadeEnd.YReverseAtScreenEdge = false;
            grenadeEnd.YReverseOnCollision = false;
            grenadeEnd.YReverseOnDamage = false;
            grenadeEnd.YReverseOnHitRad = false;
            grenadeEnd.YSinPeriod = 0;
            grenadeEnd.YSinRadius = 0;
            grenadeEnd.YSpeed = 0;
            grenadeEnd.YSpeedMax = 0;
            grenadeEnd.AlwaysFaceRight = false;
            grenadeEnd.IsLightSource = false;
            newEnemy.Counters.Add("modegrenadeendcount", 0);
            newEnemy.Modes.Add(grenadeEnd);
            
            
            
            
            //mode downDecide
            
            
            
            EnemyMode downDecide = new EnemyMode();
            // downDecide is named only by downWait's AfterXMilliseconds. It matches downWait in
            // AlwaysFaceRad, gravity off, the down animation and invulnerability. Unlike downWait,
            // it has no timed link. Its only fields that name other modes are the two distance
            // triggers below.
            downDecide.ActAsCollisionTile = false;
            downDecide.AfterXMilliseconds = "none";
            downDecide.AfterXMillisecondsValue = 1000;
            downDecide.AlwaysFaceLeft = false;
            downDecide.AlwaysFaceRad = true;
            downDecide.AnimationName = "down";
            downDecide.HasGravity = false;
            downDecide.ID = "downDecide";
            downDecide.IgnoreWorldCollisions = false;
            downDecide.JumpForce = 0;
            downDecide.JumpInterval = 0;
            downDecide.JumpTime = 0;
            downDecide.LoopAnimation = true;
            downDecide.MoveToDoneMode = "none";
            downDecide.MoveToMilliseconds = 1000;
            downDecide.MoveToX = -1;
            downDecide.MoveToY = -1;
            downDecide.OnAnimationEnded = "none";
            downDecide.OnCollisionBottom = "none";
            downDecide.OnCollisionLeft = "none";
            downDecide.OnCollisionRight = "none";
            downDecide.OnCollisionTop = "none";
            downDecide.OnCondition = "none";
            downDecide.OnConditionCounter = "none";
            downDecide.OnConditionOperator = "none";
            downDecide.OnConditionValue = 0;
            downDecide.OnDamaged = "none";
            downDecide.OnHitByRad = "";
            downDecide.OnHitPointPercent = "none";
            downDecide.OnHitPointPercentValue = 0;
            downDecide.OnHitRad = "none";
            downDecide.OnXPixelsAwayRad = "none";
            downDecide.OnXPixelsAwayRadBack = true;
            downDecide.OnXPixelsAwayRadFront = true;
            downDecide.OnXPixelsAwayRadValue = 0;
            // OnXPixelsFromRad names grenadeStart, with a value of 350 and both Back and Front
            // enabled. This is the only link into the grenade branch anywhere in the roster.
            downDecide.OnXPixelsFromRad = "grenadeStart";
            downDecide.OnXPixelsFromRadBack = true;
            downDecide.OnXPixelsFromRadFront = true;
            downDecide.OnXPixelsFromRadValue = 350;
            downDecide.OnYPixelsAwayRad = "none";
            downDecide.OnYPixelsAwayRadAbove = true;
            downDecide.OnYPixelsAwayRadBelow = true;
            downDecide.OnYPixelsAwayRadValue = 0;
            // OnYPixelsFromRad names gunRise, with a value of 351 and both Above and Below
            // enabled. It is the only link into the gun branch. The X and Y values differ by one,
            // at 350 and 351.
            downDecide.OnYPixelsFromRad = "gunRise";
            downDecide.OnYPixelsFromRadAbove = true;
            downDecide.OnYPixelsFromRadBelow = true;
            downDecide.OnYPixelsFromRadValue = 351;
            downDecide.SpawnAfterXMilliseconds = "none";
            downDecide.SpawnAfterXMillisecondsDirection = "none";
            downDecide.SpawnAfterXMillisecondsOffsetX = 0;
            downDecide.SpawnAfterXMillisecondsOffsetY = 0;
            downDecide.SpawnAfterXMillisecondsSound = "none";
            downDecide.SpawnAfterXMillisecondsValue = 1000;
            downDecide.SpawnAfterXMillisecondsX = -1;
            downDecide.SpawnAfterXMillisecondsY = -1;
            downDecide.TurnAwayFromRad = false;
            // downDecide repeats downWait's invulnerableignoreeverything, so both down modes share
            // one vulnerability setting. The gun and grenade modes all use vulnerable.
            downDecide.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
            downDecide.XFollowRad = false;
            downDecide.XReverseAtEdge = false;
            downDecide.XReverseAtScreenEdge = false;
            downDecide.XReverseOnCollision = false;
            downDecide.XReverseOnDamage = false;
            downDecide.XReverseOnHitRad = false;
            downDecide.XSinPeriod = 0;
            downDecide.XSinRadius = 0;
            downDecide.XSpeed = 0;
            downDecide.XSpeedMax = 0;
            downDecide.YFollowRad = false;
            downDecide.YReverseAtEdge = false;
            downDecide.YReverseAtScreenEdge = false;
            downDecide.YReverseOnCollision = false;
            downDecide.YReverseOnDamage = false;
            downDecide.YReverseOnHitRad = false;
            downDecide.YSinPeriod = 0;
            downDecide.YSinRadius = 0;
            downDecide.YSpeed = 0;
            downDecide.YSpeedMax = 0;
            downDecide.AlwaysFaceRight = false;
            downDecide.IsLightSource = false;
            // The last per-mode key is modedowndecidecount, making nine mode counters alongside
            // the four general ones, thirteen keys in all.
            newEnemy.Counters.Add("modedowndecidecount", 0);
            // downDecide is referenced by downWait but appended last. In this method, list order
            // and the ID links between modes are independent of each other.
            newEnemy.Modes.Add(downDecide);
            
            
            
            
            // The enemy is returned with all nine modes added and every counter at zero. Nothing
            // in this method selects a current mode.
            return newEnemy;
                        
        }
    }
}
