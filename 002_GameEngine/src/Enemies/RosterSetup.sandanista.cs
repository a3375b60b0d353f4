/*
 * Builds one fully configured Enemy from fixed values: it loads a sprite sheet and an animation
 * helper from one XML file, sets combat, physics, sound and death-spawn values, then appends six
 * EnemyMode objects. Each mode has an ID and string fields that name other mode IDs, so the modes
 * link to each other by name. Guard leads to rise, rise to firing, firing to exposed, exposed to
 * duck and duck back to guard, and idle also names rise. Every mode gets a zero counter keyed
 * "mode" + ID + "count". Each call builds and returns a new object, using only locals.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using GameEngine.Particles;
using GameEngine;
using GameEngine.Enemies.Scrap;

namespace GameEngine.Enemies
{
    static public partial class RosterSetup
    {

        /// <summary>
        /// The graphics device is used only to load the sprite sheet and every other value is a
        /// literal, so two calls give enemies with identical settings but separate mode lists and
        /// counters.
        /// </summary>
        public static Enemy Getsandanista(GraphicsDevice graphics)
        {
            // Counters is used below without being created in this method, so the Enemy
            // constructor must leave it non-null; Modes, by contrast, gets a new list further
            // down.
            Enemy newEnemy= new Enemy();
            
		// The sprite sheet and the animation helper read the same XML path, so renaming or moving
		// the file means changing both string literals together.
		newEnemy.SpriteSheet= Utilities.GetSpritesheetFromXml(graphics,"animations\\Sandanista.xml");
		newEnemy.animationHelper = new AnimationHelper("animations\\Sandanista.xml", string.Empty);

		newEnemy.OverrideWidth = -1;  
		newEnemy.OverrideHeight = -1;
		newEnemy.OffsetX = 0;  
		newEnemy.OffsetY = 0;

		newEnemy.DestroyOnCollion= false; 
		newEnemy.DieOnCollisionWithRad = false; 
		newEnemy.MaxHitPoints = 26 ; 
		newEnemy.ShakeScreenOnDeath = false; 
		
		newEnemy.DamagePoints=8;
		newEnemy.TouchDamageTop = false ; 
		newEnemy.TouchDamageBottom = false ; 
		newEnemy.TouchDamageFront = false ; 
		newEnemy.TouchDamageBack = false ; 
            // Enum.Parse with ignoreCase true matches the member name in any letter case and
            // throws ArgumentException if ScrapType has no such member, so a misspelt name fails
            // only when this method runs, not when it compiles.
            newEnemy.scrapType= (ScrapType) Enum.Parse(typeof(ScrapType),"SmallScrap",true);
		newEnemy.DrainDamage= 0;  
		newEnemy.DrainDamageInterval= 1000; 
		newEnemy.CanMoveRad = false; 
		newEnemy.IsBoss = false; 
		newEnemy.Name = "";

		// Gravity is set on the enemy here and again on each mode; all six modes also set it to
		// true, so the two levels agree.
		newEnemy.HasGravity = true;  
		newEnemy.Mass = 999999 ; 
		// Effect and sound values are plain string keys, and nothing in this method checks them.
		newEnemy.DamageEffect = "Blood" ; 
		newEnemy.DamageSound = "damage" ; 
		newEnemy.DeathSound = "smallDeath" ; 
		// The death spawn uses the same "enemies:" plus number form as the shot the firing mode
		// spawns, also with direction "same"; here X and Y are -1 and both offsets are 0, while
		// the firing spawn uses offsets 94 and 80.
		newEnemy.SpawnOnDeath = "enemies:2017" ; 
		newEnemy.SpawnOnDeathDirection = "same" ; 
		newEnemy.SpawnOnDeathX = -1 ; 
		newEnemy.SpawnOnDeathY = -1 ; 
		newEnemy.SpawnOnDeathOffsetX = 0 ; 
		newEnemy.SpawnOnDeathOffsetY = 0 ;
		

		
		// The new list receives the modes in a fixed order: idle, guard, rise, firing, exposed,
		// duck. The transition fields refer to modes by ID string, not by their position in this
		// list.
		newEnemy.Modes = new List<EnemyMode>();
        // Four general counters start at zero before the per-mode counters; with the six mode
        // counters added later, this method adds ten keys in all, and no two are the same.
        newEnemy.Counters.Add("jumpcount", 0 );
            newEnemy.Counters.Add("hitradcount", 0);
            newEnemy.Counters.Add("hitbyradcount", 0);
            newEnemy.Counters.Add("spawnedenemycount", 0);
		

		// The idle mode has no speed, is vulnerable and loops its "idle" animation.
		// OnAnimationEnded is its only transition field that names another mode, and it names
		// rise. No other mode's fields name idle, so none of the transitions set here lead back to
		// it.
		EnemyMode newMode1= new EnemyMode();
		newMode1.ActAsCollisionTile = false ;
		newMode1.AfterXMilliseconds = "none" ;
		newMode1.AfterXMillisecondsValue = 1000 ;
		newMode1.AlwaysFaceLeft = false ;
		newMode1.AlwaysFaceRad = false ;
		newMode1.AnimationName = "idle" ;
		newMode1.HasGravity = true ;
		// Other modes' transition strings refer to this ID. Changing an ID means updating every
		// string that names it, as well as the matching counter key.
		newMode1.ID = "idle" ; 
		newMode1.IgnoreWorldCollisions  = false ;
		newMode1.JumpForce = 3 ; 
		newMode1.JumpInterval = 3 ; 
		newMode1.JumpTime = 0 ;
		newMode1.LoopAnimation = true ;
		newMode1.MoveToDoneMode = "none" ;
		newMode1.MoveToMilliseconds = 1000 ;
		newMode1.MoveToX = -1 ; 
		newMode1.MoveToY = -1 ;
		newMode1.OnAnimationEnded = "rise" ; 
		newMode1.OnCollisionBottom = "none" ; 
		newMode1.OnCollisionLeft = "none" ; 
		newMode1.OnCollisionRight = "none" ; 
		newMode1.OnCollisionTop = "none" ; 
		newMode1.OnCondition = "none" ;
		newMode1.OnConditionCounter = "none" ; 
		newMode1.OnConditionOperator = "greater than" ;
		newMode1.OnConditionValue = 0 ;
		newMode1.OnDamaged = "none" ; 
		newMode1.OnHitByRad = "" ; 
		newMode1.OnHitPointPercent = "none" ; 
		newMode1.OnHitPointPercentValue = 0 ; 
		newMode1.OnHitRad = "none" ; 
		newMode1.OnXPixelsAwayRad = "none" ; 
		newMode1.OnXPixelsAwayRadBack = true ; 
		newMode1.OnXPixelsAwayRadFront =  true ; 
		newMode1.OnXPixelsAwayRadValue =  0 ; 
		newMode1.OnXPixelsFromRad = "none" ; 
		newMode1.OnXPixelsFromRadBack = true ; 
		newMode1.OnXPixelsFromRadFront = true ; 
		newMode1.OnXPixelsFromRadValue = 0 ; 
		newMode1.OnYPixelsAwayRad = "none" ; 
		newMode1.OnYPixelsAwayRadAbove = true ; 
		newMode1.OnYPixelsAwayRadBelow = true ; 
		newMode1.OnYPixelsAwayRadValue= 0 ; 
		newMode1.OnYPixelsFromRad = "none" ; 
		newMode1.OnYPixelsFromRadAbove = true ; 
		newMode1.OnYPixelsFromRadBelow = true ; 
		newMode1.OnYPixelsFromRadValue = 0 ; 
		newMode1.SpawnAfterXMilliseconds = "none" ; 
		newMode1.SpawnAfterXMillisecondsDirection = "same" ; 
		newMode1.SpawnAfterXMillisecondsOffsetX = 0 ; 
		newMode1.SpawnAfterXMillisecondsOffsetY = 0 ; 
		newMode1.SpawnAfterXMillisecondsSound = "None" ; 
		newMode1.SpawnAfterXMillisecondsValue = 0 ; 
		newMode1.SpawnAfterXMillisecondsX = -1 ; 
		newMode1.SpawnAfterXMillisecondsY = -1 ; 
		newMode1.TurnAwayFromRad = false ; 
		// Each mode's Vulnerability is parsed case-insensitively from a string. The three names
		// used are vulnerable, invulnerableignoreeverything and invulnerablewithricochet, and a
		// name that is not in EnemyVulnerability throws ArgumentException when this method runs.
		newMode1.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability),"vulnerable",true)  ;
		newMode1.XFollowRad = false ; 
		newMode1.XReverseAtEdge = false ; 
		newMode1.XReverseAtScreenEdge = false ;
		newMode1.XReverseOnCollision = false ;
		newMode1.XReverseOnDamage = false ;
		newMode1.XReverseOnHitRad = false ;
		newMode1.XSinPeriod =0;
		newMode1.XSinRadius = 0;
		newMode1.XSpeed = 0;
		newMode1.XSpeedMax = 0;
		newMode1.YFollowRad = false ;
		newMode1.YReverseAtEdge= false;
		newMode1.YReverseAtScreenEdge = false ;
		newMode1.YReverseOnCollision = false;
		newMode1.YReverseOnDamage = false;
		newMode1.YReverseOnHitRad = false;
		newMode1.YSinPeriod = 0; 
		newMode1.YSinRadius = 0; 
		newMode1.YSpeed = 0;
		newMode1.YSpeedMax =0;
		newMode1.AlwaysFaceRight = false;
		newMode1.IsLightSource = false;
		
		

		// Each mode's counter is added just before the mode itself, with the key built from
		// "mode", the mode ID and "count"; keep that pattern if an ID changes.
		newEnemy.Counters.Add("modeidlecount", 0 );
		newEnemy.Modes.Add(newMode1);

		
		
		
		// The guard mode has two exits, and both name rise: a timed one and a Y-axis distance one
		// with both Above and Below true. It is the only mode set to invulnerableignoreeverything.
		EnemyMode newMode2= new EnemyMode();
		newMode2.ActAsCollisionTile = false ;
		// This timed value, 3500, is three and a half times the 1000 that the firing and exposed
		// modes use for their timed exits.
		newMode2.AfterXMilliseconds = "rise" ;
		newMode2.AfterXMillisecondsValue = 3500 ;
		newMode2.AlwaysFaceLeft = false ;
		newMode2.AlwaysFaceRad = false ;
		newMode2.AnimationName = "guard" ;
		newMode2.HasGravity = true ;
		newMode2.ID = "guard" ; 
		newMode2.IgnoreWorldCollisions  = false ;
		newMode2.JumpForce = 3 ; 
		newMode2.JumpInterval = 3 ; 
		newMode2.JumpTime = 0 ;
		newMode2.LoopAnimation = true ;
		newMode2.MoveToDoneMode = "none" ;
		newMode2.MoveToMilliseconds = 1000 ;
		newMode2.MoveToX = -1 ; 
		newMode2.MoveToY = -1 ;
		newMode2.OnAnimationEnded = "none" ; 
		newMode2.OnCollisionBottom = "none" ; 
		newMode2.OnCollisionLeft = "none" ; 
		newMode2.OnCollisionRight = "none" ; 
		newMode2.OnCollisionTop = "none" ; 
		newMode2.OnCondition = "none" ;
		newMode2.OnConditionCounter = "none" ; 
		newMode2.OnConditionOperator = "none" ;
		newMode2.OnConditionValue = 0 ;
		newMode2.OnDamaged = "none" ; 
		newMode2.OnHitByRad = "" ; 
		newMode2.OnHitPointPercent = "none" ; 
		newMode2.OnHitPointPercentValue = 0 ; 
		newMode2.OnHitRad = "none" ; 
		newMode2.OnXPixelsAwayRad = "none" ; 
		newMode2.OnXPixelsAwayRadBack = true ; 
		newMode2.OnXPixelsAwayRadFront =  true ; 
		newMode2.OnXPixelsAwayRadValue =  0 ; 
		newMode2.OnXPixelsFromRad = "none" ; 
		newMode2.OnXPixelsFromRadBack = true ; 
		newMode2.OnXPixelsFromRadFront = true ; 
		newMode2.OnXPixelsFromRadValue = 0 ; 
		// This is the only nonzero distance value in any mode; every X distance field, and the Y
		// fields of the other modes, stays at 0 with "none".
		newMode2.OnYPixelsAwayRad = "rise" ; 
		newMode2.OnYPixelsAwayRadAbove = true ; 
		newMode2.OnYPixelsAwayRadBelow = true ; 
		newMode2.OnYPixelsAwayRadValue= 750 ; 
		newMode2.OnYPixelsFromRad = "none" ; 
		newMode2.OnYPixelsFromRadAbove = true ; 
		newMode2.OnYPixelsFromRadBelow = true ; 
		newMode2.OnYPixelsFromRadValue = 0 ; 
		newMode2.SpawnAfterXMilliseconds = "none" ; 
		newMode2.SpawnAfterXMillisecondsDirection = "none" ; 
		newMode2.SpawnAfterXMillisecondsOffsetX = 0 ; 
		newMode2.SpawnAfterXMillisecondsOffsetY = 0 ; 
		newMode2.SpawnAfterXMillisecondsSound = "none" ; 
		newMode2.SpawnAfterXMillisecondsValue = 0 ; 
		newMode2.SpawnAfterXMillisecondsX = -1 ; 
		newMode2.SpawnAfterXMillisecondsY = -1 ; 
		newMode2.TurnAwayFromRad = false ; 
		newMode2.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability),"invulnerableignoreeverything",true)  ;
		newMode2.XFollowRad = false ; 
		newMode2.XReverseAtEdge = false ; 
		newMode2.XReverseAtScreenEdge = false ;
		newMode2.XReverseOnCollision = false ;
		newMode2.XReverseOnDamage = false ;
		newMode2.XReverseOnHitRad = false ;
		newMode2.XSinPeriod =0;
		newMode2.XSinRadius = 0;
		newMode2.XSpeed = 0;
		newMode2.XSpeedMax = 0;
		newMode2.YFollowRad = false ;
		newMode2.YReverseAtEdge= false;
		newMode2.YReverseAtScreenEdge = false ;
		newMode2.YReverseOnCollision = false;
		newMode2.YReverseOnDamage = false;
		newMode2.YReverseOnHitRad = false;
		newMode2.YSinPeriod = 0; 
		newMode2.YSinRadius = 0; 
		newMode2.YSpeed = 0;
		newMode2.YSpeedMax =0;
		newMode2.AlwaysFaceRight = false;
		newMode2.IsLightSource = false;
		
		

		newEnemy.Counters.Add("modeguardcount", 0 );
		newEnemy.Modes.Add(newMode2);

		
		
		
		// The rise mode plays its "rise" animation, and OnAnimationEnded names firing;
		// AfterXMilliseconds is "none", so it sets no timed exit.
		EnemyMode newMode3= new EnemyMode();
		newMode3.ActAsCollisionTile = false ;
		newMode3.AfterXMilliseconds = "none" ;
		newMode3.AfterXMillisecondsValue = 1000 ;
		newMode3.AlwaysFaceLeft = false ;
		newMode3.AlwaysFaceRad = false ;
		newMode3.AnimationName = "rise" ;
		newMode3.HasGravity = true ;
		newMode3.ID = "rise" ; 
		newMode3.IgnoreWorldCollisions  = false ;
		newMode3.JumpForce = 3 ; 
		newMode3.JumpInterval = 3 ; 
		newMode3.JumpTime = 0 ;
		// Rise, exposed and duck set LoopAnimation false, while idle, guard and firing loop.
		newMode3.LoopAnimation = false ;
		newMode3.MoveToDoneMode = "none" ;
		newMode3.MoveToMilliseconds = 1000 ;
		newMode3.MoveToX = -1 ; 
		newMode3.MoveToY = -1 ;
		newMode3.OnAnimationEnded = "firing" ; 
		newMode3.OnCollisionBottom = "none" ; 
		newMode3.OnCollisionLeft = "none" ; 
		newMode3.OnCollisionRight = "none" ; 
		newMode3.OnCollisionTop = "none" ; 
		newMode3.OnCondition = "none" ;
		newMode3.OnConditionCounter = "none" ; 
		newMode3.OnConditionOperator = "none" ;
		newMode3.OnConditionValue = 0 ;
		newMode3.OnDamaged = "none" ; 
		newMode3.OnHitByRad = "" ; 
		newMode3.OnHitPointPercent = "none" ; 
		newMode3.OnHitPointPercentValue = 0 ; 
		newMode3.OnHitRad = "none" ; 
		newMode3.OnXPixelsAwayRad = "none" ; 
		newMode3.OnXPixelsAwayRadBack = true ; 
		newMode3.OnXPixelsAwayRadFront =  true ; 
		newMode3.OnXPixelsAwayRadValue =  0 ; 
		newMode3.OnXPixelsFromRad = "none" ; 
		newMode3.OnXPixelsFromRadBack = true ; 
		newMode3.OnXPixelsFromRadFront = true ; 
		newMode3.OnXPixelsFromRadValue = 0 ; 
		newMode3.OnYPixelsAwayRad = "none" ; 
		newMode3.OnYPixelsAwayRadAbove = true ; 
		newMode3.OnYPixelsAwayRadBelow = true ; 
		newMode3.OnYPixelsAwayRadValue= 0 ; 
		newMode3.OnYPixelsFromRad = "none" ; 
		newMode3.OnYPixelsFromRadAbove = true ; 
		newMode3.OnYPixelsFromRadBelow = true ; 
		newMode3.OnYPixelsFromRadValue = 0 ; 
		newMode3.SpawnAfterXMilliseconds = "none" ; 
		newMode3.SpawnAfterXMillisecondsDirection = "none" ; 
		newMode3.SpawnAfterXMillisecondsOffsetX = 0 ; 
		newMode3.SpawnAfterXMillisecondsOffsetY = 0 ; 
		newMode3.SpawnAfterXMillisecondsSound = "none" ; 
		newMode3.SpawnAfterXMillisecondsValue = 0 ; 
		newMode3.SpawnAfterXMillisecondsX = -1 ; 
		newMode3.SpawnAfterXMillisecondsY = -1 ; 
		newMode3.TurnAwayFromRad = false ; 
		// Guard and rise are the only two modes set to something other than "vulnerable", and they
		// use two different members.
		newMode3.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability),"invulnerablewithricochet",true)  ;
		newMode3.XFollowRad = false ; 
		newMode3.XReverseAtEdge = false ; 
		newMode3.XReverseAtScreenEdge = false ;
		newMode3.XReverseOnCollision = false ;
		newMode3.XReverseOnDamage = false ;
		newMode3.XReverseOnHitRad = false ;
		newMode3.XSinPeriod =0;
		newMode3.XSinRadius = 0;
		newMode3.XSpeed = 0;
		newMode3.XSpeedMax = 0;
		newMode3.YFollowRad = false ;
		newMode3.YReverseAtEdge= false;
		newMode3.YReverseAtScreenEdge = false ;
		newMode3.YReverseOnCollision = false;
		newMode3.YReverseOnDamage = false;
		newMode3.YReverseOnHitRad = false;
		newMode3.YSinPeriod = 0; 
		newMode3.YSinRadius = 0; 
		newMode3.YSpeed = 0;
		newMode3.YSpeedMax =0;
		newMode3.AlwaysFaceRight = false;
		newMode3.IsLightSource = false;
		
		

		newEnemy.Counters.Add("moderisecount", 0 );
		newEnemy.Modes.Add(newMode3);

		
		
		
		// The firing mode is the only mode with AlwaysFaceRad true, and its timed exit names
		// exposed with value 1000.
		EnemyMode newMode4= new EnemyMode();
		newMode4.ActAsCollisionTile = false ;
		newMode4.AfterXMilliseconds = "exposed" ;
		newMode4.AfterXMillisecondsValue = 1000 ;
		newMode4.AlwaysFaceLeft = false ;
		newMode4.AlwaysFaceRad = true ;
		newMode4.AnimationName = "firing" ;
		newMode4.HasGravity = true ;
		newMode4.ID = "firing" ; 
		newMode4.IgnoreWorldCollisions  = false ;
		newMode4.JumpForce = 3 ; 
		newMode4.JumpInterval = 3 ; 
		newMode4.JumpTime = 0 ;
		newMode4.LoopAnimation = true ;
		newMode4.MoveToDoneMode = "none" ;
		newMode4.MoveToMilliseconds = 1000 ;
		newMode4.MoveToX = -1 ; 
		newMode4.MoveToY = -1 ;
		newMode4.OnAnimationEnded = "none" ; 
		newMode4.OnCollisionBottom = "none" ; 
		newMode4.OnCollisionLeft = "none" ; 
		newMode4.OnCollisionRight = "none" ; 
		newMode4.OnCollisionTop = "none" ; 
		newMode4.OnCondition = "none" ;
		newMode4.OnConditionCounter = "none" ; 
		newMode4.OnConditionOperator = "none" ;
		newMode4.OnConditionValue = 0 ;
		newMode4.OnDamaged = "none" ; 
		newMode4.OnHitByRad = "" ; 
		newMode4.OnHitPointPercent = "none" ; 
		newMode4.OnHitPointPercentValue = 0 ; 
		newMode4.OnHitRad = "none" ; 
		newMode4.OnXPixelsAwayRad = "none" ; 
		newMode4.OnXPixelsAwayRadBack = true ; 
		newMode4.OnXPixelsAwayRadFront =  true ; 
		newMode4.OnXPixelsAwayRadValue =  0 ; 
		newMode4.OnXPixelsFromRad = "none" ; 
		newMode4.OnXPixelsFromRadBack = true ; 
		newMode4.OnXPixelsFromRadFront = true ; 
		newMode4.OnXPixelsFromRadValue = 0 ; 
		newMode4.OnYPixelsAwayRad = "none" ; 
		newMode4.OnYPixelsAwayRadAbove = true ; 
		newMode4.OnYPixelsAwayRadBelow = true ; 
		newMode4.OnYPixelsAwayRadValue= 0 ; 
		newMode4.OnYPixelsFromRad = "none" ; 
		newMode4.OnYPixelsFromRadAbove = true ; 
		newMode4.OnYPixelsFromRadBelow = true ; 
		newMode4.OnYPixelsFromRadValue = 0 ; 
		// This is the only mode whose SpawnAfterXMilliseconds names something other than "none":
		// it spawns "enemies:1012" in direction "same" with offsets 94 and 80 and the "smallShoot"
		// sound, and it leaves X and Y at -1 like the other modes.
		newMode4.SpawnAfterXMilliseconds = "enemies:1012" ; 
		newMode4.SpawnAfterXMillisecondsDirection = "same" ; 
		newMode4.SpawnAfterXMillisecondsOffsetX = 94 ; 
		newMode4.SpawnAfterXMillisecondsOffsetY = 80 ; 
		newMode4.SpawnAfterXMillisecondsSound = "smallShoot" ; 
		// Compared with the 1000 timed exit value above, 1000 / 160 = 6.25, so six whole 160 spans
		// fit before the 1000 mark if both values run on the same clock.
		newMode4.SpawnAfterXMillisecondsValue = 160 ; 
		newMode4.SpawnAfterXMillisecondsX = -1 ; 
		newMode4.SpawnAfterXMillisecondsY = -1 ; 
		newMode4.TurnAwayFromRad = false ; 
		newMode4.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability),"vulnerable",true)   ;
		newMode4.XFollowRad = false ; 
		newMode4.XReverseAtEdge = false ; 
		newMode4.XReverseAtScreenEdge = false ;
		newMode4.XReverseOnCollision = false ;
		newMode4.XReverseOnDamage = false ;
		newMode4.XReverseOnHitRad = false ;
		newMode4.XSinPeriod =0;
		newMode4.XSinRadius = 0;
		newMode4.XSpeed = 0;
		newMode4.XSpeedMax = 0;
		newMode4.YFollowRad = false ;
		newMode4.YReverseAtEdge= false;
		newMode4.YReverseAtScreenEdge = false ;
		newMode4.YReverseOnCollision = false;
		newMode4.YReverseOnDamage = false;
		newMode4.YReverseOnHitRad = false;
		newMode4.YSinPeriod = 0; 
		newMode4.YSinRadius = 0; 
		newMode4.YSpeed = 0;
		newMode4.YSpeedMax =0;
		newMode4.AlwaysFaceRight = false;
		newMode4.IsLightSource = false;
		
		

		newEnemy.Counters.Add("modefiringcount", 0 );
		newEnemy.Modes.Add(newMode4);

		
		
		
		// The exposed mode plays a non-looping "exposed" animation and leaves by its timed exit,
		// which names duck with value 1000. OnAnimationEnded is "none" here, so the end of the
		// animation names no mode.
		EnemyMode newMode5= new EnemyMode();
		newMode5.ActAsCollisionTile = false ;
		newMode5.AfterXMilliseconds = "duck" ;
		newMode5.AfterXMillisecondsValue = 1000 ;
		newMode5.AlwaysFaceLeft = false ;
		newMode5.AlwaysFaceRad = false ;
		newMode5.AnimationName = "exposed" ;
		newMode5.HasGravity = true ;
		newMode5.ID = "exposed" ; 
		newMode5.IgnoreWorldCollisions  = false ;
		newMode5.JumpForce = 3 ; 
		newMode5.JumpInterval = 3 ; 
		newMode5.JumpTime = 0 ;
		newMode5.LoopAnimation = false ;
		newMode5.MoveToDoneMode = "none" ;
		newMode5.MoveToMilliseconds = 1000 ;
		newMode5.MoveToX = -1 ; 
		newMode5.MoveToY = -1 ;
		newMode5.OnAnimationEnded = "none" ; 
		newMode5.OnCollisionBottom = "none" ; 
		newMode5.OnCollisionLeft = "none" ; 
		newMode5.OnCollisionRight = "none" ; 
		newMode5.OnCollisionTop = "none" ; 
		newMode5.OnCondition = "none" ;
		newMode5.OnConditionCounter = "none" ; 
		newMode5.OnConditionOperator = "none" ;
		newMode5.OnConditionValue = 0 ;
		newMode5.OnDamaged = "none" ; 
		newMode5.OnHitByRad = "" ; 
		newMode5.OnHitPointPercent = "none" ; 
		newMode5.OnHitPointPercentValue = 0 ; 
		newMode5.OnHitRad = "none" ; 
		newMode5.OnXPixelsAwayRad = "none" ; 
		newMode5.OnXPixelsAwayRadBack = true ; 
		newMode5.OnXPixelsAwayRadFront =  true ; 
		newMode5.OnXPixelsAwayRadValue =  0 ; 
		newMode5.OnXPixelsFromRad = "none" ; 
		newMode5.OnXPixelsFromRadBack = true ; 
		newMode5.OnXPixelsFromRadFront = true ; 
		newMode5.OnXPixelsFromRadValue = 0 ; 
		newMode5.OnYPixelsAwayRad = "none" ; 
		newMode5.OnYPixelsAwayRadAbove = true ; 
		newMode5.OnYPixelsAwayRadBelow = true ; 
		newMode5.OnYPixelsAwayRadValue= 0 ; 
		newMode5.OnYPixelsFromRad = "none" ; 
		newMode5.OnYPixelsFromRadAbove = true ; 
		newMode5.OnYPixelsFromRadBelow = true ; 
		newMode5.OnYPixelsFromRadValue = 0 ; 
		newMode5.SpawnAfterXMilliseconds = "none" ; 
		newMode5.SpawnAfterXMillisecondsDirection = "none" ; 
		newMode5.SpawnAfterXMillisecondsOffsetX = 0 ; 
		newMode5.SpawnAfterXMillisecondsOffsetY = 0 ; 
		newMode5.SpawnAfterXMillisecondsSound = "none" ; 
		newMode5.SpawnAfterXMillisecondsValue = 0 ; 
		newMode5.SpawnAfterXMillisecondsX = -1 ; 
		newMode5.SpawnAfterXMillisecondsY = -1 ; 
		newMode5.TurnAwayFromRad = false ; 
		newMode5.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability),"vulnerable",true)   ;
		newMode5.XFollowRad = false ; 
		newMode5.XReverseAtEdge = false ; 
		newMode5.XReverseAtScreenEdge = false ;
		newMode5.XReverseOnCollision = false ;
		newMode5.XReverseOnDamage = false ;
		newMode5.XReverseOnHitRad = false ;
		newMode5.XSinPeriod =0;
		newMode5.XSinRadius = 0;
		newMode5.XSpeed = 0;
		newMode5.XSpeedMax = 0;
		newMode5.YFollowRad = false ;
		newMode5.YReverseAtEdge= false;
		newMode5.YReverseAtScreenEdge = false ;
		newMode5.YReverseOnCollision = false;
		newMode5.YReverseOnDamage = false;
		newMode5.YReverseOnHitRad = false;
		newMode5.YSinPeriod = 0; 
		newMode5.YSinRadius = 0; 
		newMode5.YSpeed = 0;
		newMode5.YSpeedMax =0;
		newMode5.AlwaysFaceRight = false;
		newMode5.IsLightSource = false;
		
		

		newEnemy.Counters.Add("modeexposedcount", 0 );
		newEnemy.Modes.Add(newMode5);

		
		
		
		// The duck mode closes the cycle: OnAnimationEnded on its non-looping "duck" animation
		// names guard, and it sets no timed exit.
		EnemyMode newMode6= new EnemyMode();
		newMode6.ActAsCollisionTile = false ;
		newMode6.AfterXMilliseconds = "none" ;
		newMode6.AfterXMillisecondsValue = 1000 ;
		newMode6.AlwaysFaceLeft = false ;
		newMode6.AlwaysFaceRad = false ;
		newMode6.AnimationName = "duck" ;
		newMode6.HasGravity = true ;
		newMode6.ID = "duck" ; 
		newMode6.IgnoreWorldCollisions  = false ;
		newMode6.JumpForce = 3 ; 
		newMode6.JumpInterval = 3 ; 
		newMode6.JumpTime = 0 ;
		newMode6.LoopAnimation = false ;
		newMode6.MoveToDoneMode = "none" ;
		newMode6.MoveToMilliseconds = 1000 ;
		newMode6.MoveToX = -1 ; 
		newMode6.MoveToY = -1 ;
		newMode6.OnAnimationEnded = "guard" ; 
		newMode6.OnCollisionBottom = "none" ; 
		newMode6.OnCollisionLeft = "none" ; 
		newMode6.OnCollisionRight = "none" ; 
		newMode6.OnCollisionTop = "none" ; 
		newMode6.OnCondition = "none" ;
		newMode6.OnConditionCounter = "none" ; 
		newMode6.OnConditionOperator = "none" ;
		newMode6.OnConditionValue = 0 ;
		newMode6.OnDamaged = "none" ; 
		newMode6.OnHitByRad = "" ; 
		newMode6.OnHitPointPercent = "none" ; 
		newMode6.OnHitPointPercentValue = 0 ; 
		newMode6.OnHitRad = "none" ; 
		newMode6.OnXPixelsAwayRad = "none" ; 
		newMode6.OnXPixelsAwayRadBack = true ; 
		newMode6.OnXPixelsAwayRadFront =  true ; 
		newMode6.OnXPixelsAwayRadValue =  0 ; 
		newMode6.OnXPixelsFromRad = "none" ; 
		newMode6.OnXPixelsFromRadBack = true ; 
		newMode6.OnXPixelsFromRadFront = true ; 
		newMode6.OnXPixelsFromRadValue = 0 ; 
		newMode6.OnYPixelsAwayRad = "none" ; 
		newMode6.OnYPixelsAwayRadAbove = true ; 
		newMode6.OnYPixelsAwayRadBelow = true ; 
		newMode6.OnYPixelsAwayRadValue= 0 ; 
		newMode6.OnYPixelsFromRad = "none" ; 
		newMode6.OnYPixelsFromRadAbove = true ; 
		newMode6.OnYPixelsFromRadBelow = true ; 
		newMode6.OnYPixelsFromRadValue = 0 ; 
		newMode6.SpawnAfterXMilliseconds = "none" ; 
		newMode6.SpawnAfterXMillisecondsDirection = "none" ; 
		newMode6.SpawnAfterXMillisecondsOffsetX = 0 ; 
		newMode6.SpawnAfterXMillisecondsOffsetY = 0 ; 
		newMode6.SpawnAfterXMillisecondsSound = "none" ; 
		newMode6.SpawnAfterXMillisecondsValue = 0 ; 
		newMode6.SpawnAfterXMillisecondsX = -1 ; 
		newMode6.SpawnAfterXMillisecondsY = -1 ; 
		newMode6.TurnAwayFromRad = false ; 
		newMode6.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability),"vulnerable",true)   ;
		newMode6.XFollowRad = false ; 
		newMode6.XReverseAtEdge = false ; 
		newMode6.XReverseAtScreenEdge = false ;
		newMode6.XReverseOnCollision = false ;
		newMode6.XReverseOnDamage = false ;
		newMode6.XReverseOnHitRad = false ;
		newMode6.XSinPeriod =0;
		newMode6.XSinRadius = 0;
		newMode6.XSpeed = 0;
		newMode6.XSpeedMax = 0;
		newMode6.YFollowRad = false ;
		newMode6.YReverseAtEdge= false;
		newMode6.YReverseAtScreenEdge = false ;
		newMode6.YReverseOnCollision = false;
		newMode6.YReverseOnDamage = false;
		newMode6.YReverseOnHitRad = false;
		newMode6.YSinPeriod = 0; 
		newMode6.YSinRadius = 0; 
		newMode6.YSpeed = 0;
		newMode6.YSpeedMax =0;
		newMode6.AlwaysFaceRight = false;
		newMode6.IsLightSource = false;
		
		

		// The duck counter and mode are the last ones added, which brings the totals to six modes
		// and ten counters.
		newEnemy.Counters.Add("modeduckcount", 0 );
		newEnemy.Modes.Add(newMode6);

		

	// The enemy is returned with all its settings applied; this method neither places it in the
	// world nor sets a current mode.
	return newEnemy;}
	
    }
}
