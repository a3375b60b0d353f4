/*
 * Three static factories on the partial RosterSetup class each build a new Enemy from literal
 * settings: a civilian character and two projectile types. Each one loads a sprite sheet and an
 * AnimationHelper from the same XML path, using the GraphicsDevice it is given only for the sprite
 * sheet, then fills body, damage and death-spawn fields. After that it creates the Modes list,
 * registers four counters every enemy here shares, and adds its modes one by one. Modes refer to
 * one another only through their ID strings, such as the civilian's idle mode naming "run" and
 * "die", and each added mode also adds a counter keyed from its ID. Each call constructs fresh
 * Enemy and EnemyMode objects and returns the Enemy.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;   

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Builds the civilian with three modes, added in the order idle, run, die. Idle names
        /// "run" in OnXPixelsFromRad with value 400, and both idle and run name "die" in OnDamaged.
        /// Among the mode-name fields set here, none names "idle", and every one in the die mode is
        /// "none". The graphics argument is passed straight to the sprite sheet loader and is not
        /// stored on the Enemy.
        /// </summary>
        public static Enemy Getcharacter_CivWoman(GraphicsDevice graphics)
        {
            // The object is only filled in from here on; its Counters collection is used below
            // without being assigned, so it must already exist once this constructor returns.
            Enemy outputEnemy = new Enemy();

            
                // The same XML path feeds both the sprite sheet and the AnimationHelper on the
                // next line, so changing one without the other pairs a sheet with animation data
                // from a different file. The AnimationName values set in the modes ("idle",
                // "runPanic", "die") are plain strings, and nothing here checks them against this
                // XML.
                outputEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\character_CivWom.xml");
                outputEnemy.animationHelper = new AnimationHelper("animations\\character_CivWom.xml", string.Empty);
                
                outputEnemy.OverrideWidth = -1;
                outputEnemy.OverrideHeight = -1;
                outputEnemy.OffsetX = 0;
                outputEnemy.OffsetY = 0;
                outputEnemy.DestroyOnCollion = false;
                // Left false for the civilian; of the three factories, only the shotgun bullet
                // sets this true.
                outputEnemy.DieOnCollisionWithRad = false;
                // MaxHitPoints is 99 while DamagePoints below is 0, even though all four
                // TouchDamage sides are set true.
                outputEnemy.MaxHitPoints = 99;
    			outputEnemy.ShakeScreenOnDeath = false;
                outputEnemy.DamagePoints = 0;
                outputEnemy.TouchDamageTop = true;
                outputEnemy.TouchDamageBottom = true;
                outputEnemy.TouchDamageFront = true;
                outputEnemy.TouchDamageBack = true;
                // Enum.Parse with ignoreCase true accepts "None" in any letter case and throws
                // ArgumentException if ScrapType has no member of that name. A misspelled value
                // therefore fails each time this factory runs, rather than quietly becoming some
                // default. The same parse pattern is used for every Vulnerability below.
                outputEnemy.scrapType = (Enemies.Scrap.ScrapType)Enum.Parse(typeof(Enemies.Scrap.ScrapType), "None", true);
                outputEnemy.DrainDamage = 0;
                // The interval stays at 1000 even though DrainDamage is 0; all three factories set
                // this same pair.
                outputEnemy.DrainDamageInterval = 1000;
                outputEnemy.CanMoveRad = false;
                outputEnemy.IsBoss = false;

                // The only non-empty Name in the three factories; both bullets set "" instead.
                outputEnemy.Name = "Civilian";
                outputEnemy.HasGravity = true;
                outputEnemy.Mass = 16;
                outputEnemy.DamageEffect = "Blood";
                outputEnemy.DamageSound = "damageAlternate";
                outputEnemy.DeathSound = "None";


            // All three factories use the same death-spawn set: SpawnOnDeath "none", coordinates
            // of -1 and offsets of 0. They differ only in direction, which is "none" here and
            // "same" for both bullets.
            outputEnemy.SpawnOnDeath = "none";
            outputEnemy.SpawnOnDeathDirection = "none";
            outputEnemy.SpawnOnDeathX = -1;
            outputEnemy.SpawnOnDeathY = -1;
            outputEnemy.SpawnOnDeathOffsetX = 0;
            outputEnemy.SpawnOnDeathOffsetY = 0;
            
            // Modes must be assigned before any Modes.Add below. The list starts empty and keeps
            // the order in which the modes are added: idle, run, die.
            outputEnemy.Modes = new List<EnemyMode>();
            
            // These four keys are added in every factory here, before any mode counter. They are
            // plain string keys; OnConditionCounter would name one of them, but every mode here
            // sets it to "none".
            outputEnemy.Counters.Add("jumpcount",   0);
            outputEnemy.Counters.Add("hitradcount", 0);
            outputEnemy.Counters.Add("hitbyradcount", 0);
            outputEnemy.Counters.Add("spawnedenemycount", 0);


            
            // Idle mode: both XSpeed and YSpeed are 0, JumpForce is 0, gravity is on, the
            // animation loops and the vulnerability is "vulnerable".
            EnemyMode mode_idle = new EnemyMode();
            
                mode_idle.ActAsCollisionTile = false;
                mode_idle.AfterXMilliseconds = "none";
                mode_idle.AfterXMillisecondsValue = 1000;
                mode_idle.AlwaysFaceLeft = false;
                // Only this civilian mode sets AlwaysFaceRad. The run mode clears it and sets
                // TurnAwayFromRad instead, so the two modes hold opposite settings for facing
                // relative to Rad.
                mode_idle.AlwaysFaceRad = true;
                mode_idle.AnimationName = "idle";
                mode_idle.HasGravity = true;
                mode_idle.ID = "idle";
                mode_idle.IgnoreWorldCollisions = false;
                mode_idle.JumpForce = 0;
                mode_idle.JumpInterval = 0;
                mode_idle.JumpTime = 0;
                mode_idle.LoopAnimation = true;
                mode_idle.MoveToDoneMode = "none";
                mode_idle.MoveToMilliseconds = 1000;
                mode_idle.MoveToX = -1;
                mode_idle.MoveToY = -1;
                mode_idle.OnAnimationEnded = "none";
                mode_idle.OnCollisionBottom = "none";
                mode_idle.OnCollisionLeft = "none";
                mode_idle.OnCollisionRight = "none";
                mode_idle.OnCollisionTop = "none";
                mode_idle.OnCondition = "none";
                mode_idle.OnConditionCounter = "none";
                // The operator and value are filled in even though OnCondition and
                // OnConditionCounter are "none". The run and die modes carry "none" for the
                // operator instead.
                mode_idle.OnConditionOperator = "greater than";
                mode_idle.OnConditionValue = 1;
                // The value must equal a mode ID exactly. Here "die" matches mode_die.ID set
                // further down, and run uses the same value. Renaming that ID without updating
                // both of these strings leaves them naming a mode that no longer exists in this
                // list.
                mode_idle.OnDamaged = "die";
                mode_idle.OnHitByRad = "";
                mode_idle.OnHitPointPercent = "none";
                mode_idle.OnHitPointPercentValue = 0;
                mode_idle.OnHitRad = "none";
                mode_idle.OnXPixelsAwayRad = "none";
                mode_idle.OnXPixelsAwayRadBack = true;
                mode_idle.OnXPixelsAwayRadFront = true;
                mode_idle.OnXPixelsAwayRadValue = 0;
                // "run" matches mode_run.ID below, and the value 400 sits on the next lines with
                // both Front and Back set true. Every other X or Y distance field in this method
                // names "none".
                mode_idle.OnXPixelsFromRad = "run";
                mode_idle.OnXPixelsFromRadBack = true;
                mode_idle.OnXPixelsFromRadFront = true;
                mode_idle.OnXPixelsFromRadValue = 400;
                mode_idle.OnYPixelsAwayRad = "none";
                mode_idle.OnYPixelsAwayRadAbove = true;
                mode_idle.OnYPixelsAwayRadBelow = true;
                mode_idle.OnYPixelsAwayRadValue = 0;
                mode_idle.OnYPixelsFromRad = "none";
                mode_idle.OnYPixelsFromRadAbove = true;
                mode_idle.OnYPixelsFromRadBelow = true;
                mode_idle.OnYPixelsFromRadValue = 0;
                mode_idle.SpawnAfterXMilliseconds = "none";
                mode_idle.SpawnAfterXMillisecondsDirection = "same";
                mode_idle.SpawnAfterXMillisecondsOffsetX = 0;
                mode_idle.SpawnAfterXMillisecondsOffsetY = 0;
                mode_idle.SpawnAfterXMillisecondsSound = "None";
                mode_idle.SpawnAfterXMillisecondsValue = 1000;
                mode_idle.SpawnAfterXMillisecondsX = -1;
                mode_idle.SpawnAfterXMillisecondsY = -1;
                mode_idle.TurnAwayFromRad = false;
                // The run mode also parses "vulnerable", while die switches to
                // "invulnerableignoreeverything".
                mode_idle.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
                mode_idle.XFollowRad = false;
                mode_idle.XReverseAtEdge = false;
                mode_idle.XReverseAtScreenEdge = false;
                mode_idle.XReverseOnCollision = false;
                mode_idle.XReverseOnDamage = false;
                mode_idle.XReverseOnHitRad = false;
                mode_idle.XSinPeriod = 0;
                mode_idle.XSinRadius = 0;
                mode_idle.XSpeed = 0;
                mode_idle.XSpeedMax = 0;
                mode_idle.YFollowRad = false;
                mode_idle.YReverseAtEdge = false;
                mode_idle.YReverseAtScreenEdge = false;
                mode_idle.YReverseOnCollision = false;
                mode_idle.YReverseOnDamage = false;
                mode_idle.YReverseOnHitRad = false;
                mode_idle.YSinPeriod = 0;
                mode_idle.YSinRadius = 0;
                mode_idle.YSpeed = 0;
                mode_idle.YSpeedMax = 0;
                mode_idle.AlwaysFaceRight = false;
                mode_idle.IsLightSource = false;
                
                // Counter keys follow the pattern "mode" + ID + "count", so ID "idle" gives
                // "modeidlecount". Keep the key in step with the ID when renaming a mode, and keep
                // it unique within this Enemy.
                outputEnemy.Counters.Add("modeidlecount", 0);
                outputEnemy.Modes.Add(mode_idle);

            
            // Run mode: its AnimationName is "runPanic" rather than its ID, which shows that
            // AnimationName and ID are independent strings that can differ.
            EnemyMode mode_run = new EnemyMode();
                mode_run.ActAsCollisionTile = false;
                mode_run.AfterXMilliseconds = "none";
                mode_run.AfterXMillisecondsValue = 1000;
                mode_run.AlwaysFaceLeft = false;
                mode_run.AlwaysFaceRad = false;
                mode_run.AnimationName = "runPanic";
                mode_run.HasGravity = true;
                mode_run.ID = "run";
                mode_run.IgnoreWorldCollisions = false;
                mode_run.JumpForce = 0;
                mode_run.JumpInterval = 0;
                mode_run.JumpTime = 0;
                mode_run.LoopAnimation = true;
                mode_run.MoveToDoneMode = "none";
                mode_run.MoveToMilliseconds = 1000;
                mode_run.MoveToX = -1;
                mode_run.MoveToY = -1;
                mode_run.OnAnimationEnded = "none";
                mode_run.OnCollisionBottom = "none";
                mode_run.OnCollisionLeft = "none";
                mode_run.OnCollisionRight = "none";
                mode_run.OnCollisionTop = "none";
                mode_run.OnCondition = "none";
                mode_run.OnConditionCounter = "none";
                mode_run.OnConditionOperator = "none";
                mode_run.OnConditionValue = 1;
                mode_run.OnDamaged = "die";
                mode_run.OnHitByRad = "";
                mode_run.OnHitPointPercent = "none";
                mode_run.OnHitPointPercentValue = 0;
                mode_run.OnHitRad = "none";
                mode_run.OnXPixelsAwayRad = "none";
                mode_run.OnXPixelsAwayRadBack = true;
                mode_run.OnXPixelsAwayRadFront = true;
                mode_run.OnXPixelsAwayRadValue = 0;
                mode_run.OnXPixelsFromRad = "none";
                mode_run.OnXPixelsFromRadBack = true;
                mode_run.OnXPixelsFromRadFront = true;
                mode_run.OnXPixelsFromRadValue = 0;
                mode_run.OnYPixelsAwayRad = "none";
                mode_run.OnYPixelsAwayRadAbove = true;
                mode_run.OnYPixelsAwayRadBelow = true;
                mode_run.OnYPixelsAwayRadValue = 0;
                mode_run.OnYPixelsFromRad = "none";
                mode_run.OnYPixelsFromRadAbove = true;
                mode_run.OnYPixelsFromRadBelow = true;
                mode_run.OnYPixelsFromRadValue = 0;
                mode_run.SpawnAfterXMilliseconds = "none";
                mode_run.SpawnAfterXMillisecondsDirection = "none";
                mode_run.SpawnAfterXMillisecondsOffsetX = 0;
                mode_run.SpawnAfterXMillisecondsOffsetY = 0;
                mode_run.SpawnAfterXMillisecondsSound = "none";
                mode_run.SpawnAfterXMillisecondsValue = 1000;
                mode_run.SpawnAfterXMillisecondsX = -1;
                mode_run.SpawnAfterXMillisecondsY = -1;
                // The only civilian mode with TurnAwayFromRad true. It is paired with
                // AlwaysFaceRad false above, the reverse of the idle mode's settings.
                mode_run.TurnAwayFromRad = true;
                mode_run.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
                mode_run.XFollowRad = false;
                mode_run.XReverseAtEdge = false;
                mode_run.XReverseAtScreenEdge = false;
                // The only reverse flag set anywhere in the civilian's three modes; every other X
                // and Y reverse flag there is false.
                mode_run.XReverseOnCollision = true;
                mode_run.XReverseOnDamage = false;
                mode_run.XReverseOnHitRad = false;
                mode_run.XSinPeriod = 0;
                mode_run.XSinRadius = 0;
                // The civilian's only nonzero speeds: XSpeed 85 with XSpeedMax 4. The Y speeds
                // stay 0 and HasGravity stays true.
                mode_run.XSpeed = 85;
                mode_run.XSpeedMax = 4;
                mode_run.YFollowRad = false;
                mode_run.YReverseAtEdge = false;
                mode_run.YReverseAtScreenEdge = false;
                mode_run.YReverseOnCollision = false;
                mode_run.YReverseOnDamage = false;
                mode_run.YReverseOnHitRad = false;
                mode_run.YSinPeriod = 0;
                mode_run.YSinRadius = 0;
                mode_run.YSpeed = 0;
                mode_run.YSpeedMax = 0;
                mode_run.AlwaysFaceRight = false;
                mode_run.IsLightSource = false;
                    
                // ID "run" gives "moderuncount" under the mode + ID + count pattern.
                outputEnemy.Counters.Add("moderuncount", 0);
                outputEnemy.Modes.Add(mode_run);
            

            // Die mode: this is the only civilian mode with LoopAnimation false. OnDamaged and
            // OnAnimationEnded are both "none", so no mode-name field in it leads to another mode.
            EnemyMode mode_die = new EnemyMode();
                mode_die.ActAsCollisionTile = false;
                mode_die.AfterXMilliseconds = "none";
                mode_die.AfterXMillisecondsValue = 1000;
                mode_die.AlwaysFaceLeft = false;
                mode_die.AlwaysFaceRad = false;
                mode_die.AnimationName = "die";
                mode_die.HasGravity = true;
                mode_die.ID = "die";
                mode_die.IgnoreWorldCollisions = false;
                mode_die.JumpForce = 0;
                mode_die.JumpInterval = 0;
                mode_die.JumpTime = 0;
                mode_die.LoopAnimation = false;
                mode_die.MoveToDoneMode = "none";
                mode_die.MoveToMilliseconds = 1000;
                mode_die.MoveToX = -1;
                mode_die.MoveToY = -1;
                mode_die.OnAnimationEnded = "none";
                mode_die.OnCollisionBottom = "none";
                mode_die.OnCollisionLeft = "none";
                mode_die.OnCollisionRight = "none";
                mode_die.OnCollisionTop = "none";
                mode_die.OnCondition = "none";
                mode_die.OnConditionCounter = "none";
                mode_die.OnConditionOperator = "none";
                mode_die.OnConditionValue = 1;
                mode_die.OnDamaged = "none";
                mode_die.OnHitByRad = "";
                mode_die.OnHitPointPercent = "none";
                mode_die.OnHitPointPercentValue = 0;
                mode_die.OnHitRad = "none";
                mode_die.OnXPixelsAwayRad = "none";
                mode_die.OnXPixelsAwayRadBack = true;
                mode_die.OnXPixelsAwayRadFront = true;
                mode_die.OnXPixelsAwayRadValue = 0;
                mode_die.OnXPixelsFromRad = "none";
                mode_die.OnXPixelsFromRadBack = true;
                mode_die.OnXPixelsFromRadFront = true;
                mode_die.OnXPixelsFromRadValue = 400;
                mode_die.OnYPixelsAwayRad = "none";
                mode_die.OnYPixelsAwayRadAbove = true;
                mode_die.OnYPixelsAwayRadBelow = true;
                mode_die.OnYPixelsAwayRadValue = 0;
                mode_die.OnYPixelsFromRad = "none";
                mode_die.OnYPixelsFromRadAbove = true;
                mode_die.OnYPixelsFromRadBelow = true;
                mode_die.OnYPixelsFromRadValue = 0;
                mode_die.SpawnAfterXMilliseconds = "none";
                mode_die.SpawnAfterXMillisecondsDirection = "none";
                mode_die.SpawnAfterXMillisecondsOffsetX = 0;
                mode_die.SpawnAfterXMillisecondsOffsetY = 0;
                mode_die.SpawnAfterXMillisecondsSound = "none";
                mode_die.SpawnAfterXMillisecondsValue = 1000;
                mode_die.SpawnAfterXMillisecondsX = -1;
                mode_die.SpawnAfterXMillisecondsY = -1;
                mode_die.TurnAwayFromRad = false;
                // Parsed the same case-insensitive way as the other vulnerabilities, so a
                // misspelling throws when the civilian is built. No other mode in the three
                // factories uses this value.
                mode_die.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
                mode_die.XFollowRad = false;
                mode_die.XReverseAtEdge = false;
                mode_die.XReverseAtScreenEdge = false;
                mode_die.XReverseOnCollision = false;
                mode_die.XReverseOnDamage = false;
                mode_die.XReverseOnHitRad = false;
                mode_die.XSinPeriod = 0;
                mode_die.XSinRadius = 0;
                mode_die.XSpeed = 0;
                mode_die.XSpeedMax = 0;
                mode_die.YFollowRad = false;
                mode_die.YReverseAtEdge = false;
                mode_die.YReverseAtScreenEdge = false;
                mode_die.YReverseOnCollision = false;
                mode_die.YReverseOnDamage = false;
                mode_die.YReverseOnHitRad = false;
                mode_die.YSinPeriod = 0;
                mode_die.YSinRadius = 0;
                mode_die.YSpeed = 0;
                mode_die.YSpeedMax = 0;
                mode_die.AlwaysFaceRight = false;
                mode_die.IsLightSource = false;    
                 
                // ID "die" gives "modediecount". Adding this counter completes the three mode
                // counters, one for each mode in the list.
                outputEnemy.Counters.Add("modediecount", 0);
                outputEnemy.Modes.Add(mode_die);
            

            // The returned Enemy holds three modes and seven counters: the four shared keys plus
            // one for each mode.
            return outputEnemy;
        }
        
        /// <summary>
        /// Builds a one-hit projectile with MaxHitPoints 1, DamagePoints 4 and
        /// DieOnCollisionWithRad true, and with gravity off on both the Enemy and its only mode.
        /// That mode sets IgnoreWorldCollisions true, uses vulnerability "invulnerablenocollision",
        /// and has fixed speeds of XSpeed 7 and YSpeed -1.
        /// </summary>
        public static Enemy Getbullet_shotgunUp(GraphicsDevice graphics)
        {
            Enemy outputEnemy = new Enemy();

            
                // Both bullet factories load this same XML and tell themselves apart only by
                // AnimationName in their modes: "smallGray" here and "medGlow" for the other
                // bullet.
                outputEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_others.xml");
                outputEnemy.animationHelper = new AnimationHelper("animations\\bullet_others.xml", string.Empty);
                
                outputEnemy.OverrideWidth = -1;
                outputEnemy.OverrideHeight = -1;
                outputEnemy.OffsetX = 0;
                outputEnemy.OffsetY = 0;
                outputEnemy.DestroyOnCollion = false;
                // Of the three factories, this is the only one that sets this flag true.
                outputEnemy.DieOnCollisionWithRad = true;
                outputEnemy.MaxHitPoints = 1;
    			outputEnemy.ShakeScreenOnDeath = false;
                // DamagePoints of 4 is the same value the other bullet uses.
                outputEnemy.DamagePoints = 4;
                outputEnemy.TouchDamageTop = true;
                outputEnemy.TouchDamageBottom = true;
                outputEnemy.TouchDamageFront = true;
                outputEnemy.TouchDamageBack = true;
                outputEnemy.scrapType = (Enemies.Scrap.ScrapType)Enum.Parse(typeof(Enemies.Scrap.ScrapType), "None", true);
                outputEnemy.DrainDamage = 0;
                outputEnemy.DrainDamageInterval = 1000;
                outputEnemy.CanMoveRad = false;
                outputEnemy.IsBoss = false;

                // Both bullets leave Name empty.
                outputEnemy.Name = "";
                outputEnemy.HasGravity = false;
                outputEnemy.Mass = 5;
                // Both bullets share the "SlideSmoke" effect and the "shoot" damage sound. They
                // differ in DeathSound, which is "None" here.
                outputEnemy.DamageEffect = "SlideSmoke";
                outputEnemy.DamageSound = "shoot";
                outputEnemy.DeathSound = "None";


            outputEnemy.SpawnOnDeath = "none";
            // Direction is "same" while SpawnOnDeath is "none", the same pairing the other bullet
            // uses.
            outputEnemy.SpawnOnDeathDirection = "same";
            outputEnemy.SpawnOnDeathX = -1;
            outputEnemy.SpawnOnDeathY = -1;
            outputEnemy.SpawnOnDeathOffsetX = 0;
            outputEnemy.SpawnOnDeathOffsetY = 0;
            
            outputEnemy.Modes = new List<EnemyMode>();
            
            outputEnemy.Counters.Add("jumpcount",   0);
            outputEnemy.Counters.Add("hitradcount", 0);
            outputEnemy.Counters.Add("hitbyradcount", 0);
            outputEnemy.Counters.Add("spawnedenemycount", 0);


            
            // This is the only mode, and none of its mode-name fields names another mode; each one
            // is "none" or empty.
            EnemyMode mode_idle = new EnemyMode();
            
                mode_idle.ActAsCollisionTile = false;
                mode_idle.AfterXMilliseconds = "none";
                mode_idle.AfterXMillisecondsValue = 1000;
                mode_idle.AlwaysFaceLeft = false;
                mode_idle.AlwaysFaceRad = false;
                mode_idle.AnimationName = "smallGray";
                mode_idle.HasGravity = false;
                mode_idle.ID = "idle";
                // The only mode among the five built in the three factories that sets
                // IgnoreWorldCollisions true.
                mode_idle.IgnoreWorldCollisions = true;
                mode_idle.JumpForce = 0;
                mode_idle.JumpInterval = 0;
                mode_idle.JumpTime = 0;
                mode_idle.LoopAnimation = true;
                mode_idle.MoveToDoneMode = "none";
                mode_idle.MoveToMilliseconds = 1000;
                mode_idle.MoveToX = -1;
                mode_idle.MoveToY = -1;
                mode_idle.OnAnimationEnded = "none";
                mode_idle.OnCollisionBottom = "none";
                mode_idle.OnCollisionLeft = "none";
                mode_idle.OnCollisionRight = "none";
                mode_idle.OnCollisionTop = "none";
                mode_idle.OnCondition = "none";
                mode_idle.OnConditionCounter = "none";
                mode_idle.OnConditionOperator = "greater than";
                // Both bullets use 0 here, against 1 for every civilian mode. In all of these
                // modes OnCondition itself is "none".
                mode_idle.OnConditionValue = 0;
                mode_idle.OnDamaged = "none";
                mode_idle.OnHitByRad = "";
                mode_idle.OnHitPointPercent = "none";
                mode_idle.OnHitPointPercentValue = 0;
                mode_idle.OnHitRad = "none";
                mode_idle.OnXPixelsAwayRad = "none";
                mode_idle.OnXPixelsAwayRadBack = true;
                mode_idle.OnXPixelsAwayRadFront = true;
                mode_idle.OnXPixelsAwayRadValue = 0;
                mode_idle.OnXPixelsFromRad = "none";
                mode_idle.OnXPixelsFromRadBack = true;
                mode_idle.OnXPixelsFromRadFront = true;
                mode_idle.OnXPixelsFromRadValue = 0;
                mode_idle.OnYPixelsAwayRad = "none";
                mode_idle.OnYPixelsAwayRadAbove = true;
                mode_idle.OnYPixelsAwayRadBelow = true;
                mode_idle.OnYPixelsAwayRadValue = 0;
                mode_idle.OnYPixelsFromRad = "none";
                mode_idle.OnYPixelsFromRadAbove = true;
                mode_idle.OnYPixelsFromRadBelow = true;
                mode_idle.OnYPixelsFromRadValue = 0;
                mode_idle.SpawnAfterXMilliseconds = "none";
                mode_idle.SpawnAfterXMillisecondsDirection = "same";
                mode_idle.SpawnAfterXMillisecondsOffsetX = 0;
                mode_idle.SpawnAfterXMillisecondsOffsetY = 0;
                mode_idle.SpawnAfterXMillisecondsSound = "None";
                mode_idle.SpawnAfterXMillisecondsValue = 1000;
                mode_idle.SpawnAfterXMillisecondsX = -1;
                mode_idle.SpawnAfterXMillisecondsY = -1;
                mode_idle.TurnAwayFromRad = false;
                // This value appears only in this mode. The enemy-level DieOnCollisionWithRad true
                // is set separately, at the top of the method.
                mode_idle.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
                mode_idle.XFollowRad = false;
                mode_idle.XReverseAtEdge = false;
                mode_idle.XReverseAtScreenEdge = false;
                mode_idle.XReverseOnCollision = false;
                mode_idle.XReverseOnDamage = false;
                mode_idle.XReverseOnHitRad = false;
                mode_idle.XSinPeriod = 0;
                mode_idle.XSinRadius = 0;
                // Constant speeds: XSpeed 7 here and YSpeed -1 below, with both maximums 0 and
                // both sine radii 0.
                mode_idle.XSpeed = 7;
                mode_idle.XSpeedMax = 0;
                mode_idle.YFollowRad = false;
                mode_idle.YReverseAtEdge = false;
                mode_idle.YReverseAtScreenEdge = false;
                mode_idle.YReverseOnCollision = false;
                mode_idle.YReverseOnDamage = false;
                mode_idle.YReverseOnHitRad = false;
                mode_idle.YSinPeriod = 0;
                mode_idle.YSinRadius = 0;
                mode_idle.YSpeed = -1;
                mode_idle.YSpeedMax = 0;
                mode_idle.AlwaysFaceRight = false;
                mode_idle.IsLightSource = false;
                
                // ID "idle" gives "modeidlecount", the same key the civilian uses. Counters live
                // on each Enemy, so the shared name does not clash across factories.
                outputEnemy.Counters.Add("modeidlecount", 0);
                outputEnemy.Modes.Add(mode_idle);

           

            // The returned Enemy holds one mode and five counters: the four shared keys plus
            // "modeidlecount".
            return outputEnemy;
        }
        
        /// <summary>
        /// Builds a longer-lived projectile: MaxHitPoints 100 against the shotgun bullet's 1,
        /// DieOnCollisionWithRad false, and DeathSound "explosion". Its single idle mode sets
        /// reverse flags on both axes and IsLightSource true.
        /// </summary>
        public static Enemy Getbullet_herrMetalCrystalBall3(GraphicsDevice graphics)
        {
            Enemy outputEnemy = new Enemy();

            
                outputEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_others.xml");
                outputEnemy.animationHelper = new AnimationHelper("animations\\bullet_others.xml", string.Empty);
                
                outputEnemy.OverrideWidth = -1;
                outputEnemy.OverrideHeight = -1;
                outputEnemy.OffsetX = 0;
                outputEnemy.OffsetY = 0;
                outputEnemy.DestroyOnCollion = false;
                outputEnemy.DieOnCollisionWithRad = false;
                // This is 100 times the shotgun bullet's MaxHitPoints. DamagePoints, set just
                // below, matches it at 4.
                outputEnemy.MaxHitPoints = 100;
    			outputEnemy.ShakeScreenOnDeath = false;
                outputEnemy.DamagePoints = 4;
                outputEnemy.TouchDamageTop = true;
                outputEnemy.TouchDamageBottom = true;
                outputEnemy.TouchDamageFront = true;
                outputEnemy.TouchDamageBack = true;
                outputEnemy.scrapType = (Enemies.Scrap.ScrapType)Enum.Parse(typeof(Enemies.Scrap.ScrapType), "None", true);
                outputEnemy.DrainDamage = 0;
                outputEnemy.DrainDamageInterval = 1000;
                outputEnemy.CanMoveRad = false;
                outputEnemy.IsBoss = false;

                outputEnemy.Name = "";
                outputEnemy.HasGravity = false;
                outputEnemy.Mass = 5;
                outputEnemy.DamageEffect = "SlideSmoke";
                outputEnemy.DamageSound = "shoot";
                // The only DeathSound in the three factories that is not "None".
                outputEnemy.DeathSound = "explosion";


            outputEnemy.SpawnOnDeath = "none";
            outputEnemy.SpawnOnDeathDirection = "same";
            outputEnemy.SpawnOnDeathX = -1;
            outputEnemy.SpawnOnDeathY = -1;
            outputEnemy.SpawnOnDeathOffsetX = 0;
            outputEnemy.SpawnOnDeathOffsetY = 0;
            
            outputEnemy.Modes = new List<EnemyMode>();
            
            outputEnemy.Counters.Add("jumpcount",   0);
            outputEnemy.Counters.Add("hitradcount", 0);
            outputEnemy.Counters.Add("hitbyradcount", 0);
            outputEnemy.Counters.Add("spawnedenemycount", 0);


            
            EnemyMode mode_idle = new EnemyMode();
            
                mode_idle.ActAsCollisionTile = false;
                mode_idle.AfterXMilliseconds = "none";
                // Set to 0 here, as is SpawnAfterXMillisecondsValue further down, while the other
                // modes use 1000. Both matching triggers are "none" in this mode.
                mode_idle.AfterXMillisecondsValue = 0;
                mode_idle.AlwaysFaceLeft = false;
                mode_idle.AlwaysFaceRad = false;
                mode_idle.AnimationName = "medGlow";
                mode_idle.HasGravity = false;
                mode_idle.ID = "idle";
                // Set false here, unlike the shotgun bullet's mode, and paired with
                // XReverseOnCollision and YReverseOnCollision set true below.
                mode_idle.IgnoreWorldCollisions = false;
                mode_idle.JumpForce = 0;
                mode_idle.JumpInterval = 0;
                mode_idle.JumpTime = 0;
                mode_idle.LoopAnimation = true;
                mode_idle.MoveToDoneMode = "none";
                mode_idle.MoveToMilliseconds = 1000;
                mode_idle.MoveToX = -1;
                mode_idle.MoveToY = -1;
                mode_idle.OnAnimationEnded = "none";
                mode_idle.OnCollisionBottom = "none";
                mode_idle.OnCollisionLeft = "none";
                mode_idle.OnCollisionRight = "none";
                mode_idle.OnCollisionTop = "none";
                mode_idle.OnCondition = "none";
                mode_idle.OnConditionCounter = "none";
                mode_idle.OnConditionOperator = "greater than";
                mode_idle.OnConditionValue = 0;
                mode_idle.OnDamaged = "none";
                mode_idle.OnHitByRad = "";
                mode_idle.OnHitPointPercent = "none";
                mode_idle.OnHitPointPercentValue = 0;
                mode_idle.OnHitRad = "none";
                mode_idle.OnXPixelsAwayRad = "none";
                mode_idle.OnXPixelsAwayRadBack = true;
                mode_idle.OnXPixelsAwayRadFront = true;
                mode_idle.OnXPixelsAwayRadValue = 0;
                mode_idle.OnXPixelsFromRad = "none";
                mode_idle.OnXPixelsFromRadBack = true;
                mode_idle.OnXPixelsFromRadFront = true;
                mode_idle.OnXPixelsFromRadValue = 0;
                mode_idle.OnYPixelsAwayRad = "none";
                mode_idle.OnYPixelsAwayRadAbove = true;
                mode_idle.OnYPixelsAwayRadBelow = true;
                mode_idle.OnYPixelsAwayRadValue = 0;
                mode_idle.OnYPixelsFromRad = "none";
                mode_idle.OnYPixelsFromRadAbove = true;
                mode_idle.OnYPixelsFromRadBelow = true;
                mode_idle.OnYPixelsFromRadValue = 0;
                mode_idle.SpawnAfterXMilliseconds = "none";
                mode_idle.SpawnAfterXMillisecondsDirection = "same";
                mode_idle.SpawnAfterXMillisecondsOffsetX = 0;
                mode_idle.SpawnAfterXMillisecondsOffsetY = 0;
                mode_idle.SpawnAfterXMillisecondsSound = "None";
                mode_idle.SpawnAfterXMillisecondsValue = 0;
                mode_idle.SpawnAfterXMillisecondsX = -1;
                mode_idle.SpawnAfterXMillisecondsY = -1;
                mode_idle.TurnAwayFromRad = false;
                // "vulnerable" is combined with OnDamaged "none" and with the X and Y
                // reverse-on-damage flags set true below.
                mode_idle.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
                mode_idle.XFollowRad = false;
                mode_idle.XReverseAtEdge = false;
                // Both axes follow the same pattern: ScreenEdge, Collision, Damage and HitRad are
                // all true and AtEdge is false. When changing one axis, keep the other in step to
                // preserve this symmetry.
                mode_idle.XReverseAtScreenEdge = true;
                mode_idle.XReverseOnCollision = true;
                mode_idle.XReverseOnDamage = true;
                mode_idle.XReverseOnHitRad = true;
                mode_idle.XSinPeriod = 0;
                mode_idle.XSinRadius = 0;
                // 1.5f is the only fractional speed in the three factories, and the f suffix makes
                // it a float literal. YSpeed below is -3 and both maximums stay 0.
                mode_idle.XSpeed = 1.5f;
                mode_idle.XSpeedMax = 0;
                mode_idle.YFollowRad = false;
                mode_idle.YReverseAtEdge = false;
                mode_idle.YReverseAtScreenEdge = true;
                mode_idle.YReverseOnCollision = true;
                mode_idle.YReverseOnDamage = true;
                mode_idle.YReverseOnHitRad = true;
                mode_idle.YSinPeriod = 0;
                mode_idle.YSinRadius = 0;
                mode_idle.YSpeed = -3;
                mode_idle.YSpeedMax = 0;
                mode_idle.AlwaysFaceRight = false;
                // The only mode in the three factories with IsLightSource true.
                mode_idle.IsLightSource = true;
                
                // ID "idle" gives "modeidlecount", the only mode counter this bullet adds.
                outputEnemy.Counters.Add("modeidlecount", 0);
                outputEnemy.Modes.Add(mode_idle);

            // The returned Enemy holds one mode and five counters, the same shape as the shotgun
            // bullet.
            return outputEnemy;
        }
        
    }
}
