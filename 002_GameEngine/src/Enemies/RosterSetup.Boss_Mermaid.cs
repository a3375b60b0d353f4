using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Builds the boss as a fresh Enemy each call and returns it; nothing is cached, so each
        /// call reloads the sprite sheet and animation data from the XML file. The modes added
        /// below form a closed loop: every mode ID named as a switch target is also one of the
        /// modes added here. Renaming any ID means changing every string that names it.
        /// </summary>
        public static Enemy GetBoss_Mermaid (GraphicsDevice graphics)
        {
            // ==============================
            // == BASIC ATTRIBUTES        == 
            // ==============================
            Enemy e = new Enemy();             
			// The sprite sheet and the animation helper read the same XML path. Every
			// AnimationName used by the modes below ("idle", "tridentBoltWindUp",
			// "tridentBoltFireFrame", "tridentBoltEnd", "charge", "swimUp", "invisibleTeleport",
			// "dive", "fallShoot", "swipeAttack") has to exist in that file. Changing the path for
			// one of these two lines but not the other would split the images from the animation
			// timing.
			e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics,"animations\\Boss_mermaid.xml");	
            e.animationHelper = new AnimationHelper("animations\\Boss_mermaid.xml");	
            // -1 here leaves width and height unforced, the same "no value" sentinel the modes use
            // for MoveToX, MoveToY and the spawn grid indices.
            e.OverrideWidth = -1;
            e.OverrideHeight = -1;
            e.OffsetX = 0;
            e.OffsetY = 0;
            // With both of these false the boss is not removed when it touches something. It only
            // leaves play through hit points, which matters because a boss with no death path
            // would block the room.
            e.DestroyOnCollion = false;
            e.DieOnCollisionWithRad = false;
          
            // == ENEMY ATTRIBUTES
            e.MaxHitPoints = 120;
            e.ShakeScreenOnDeath = false;
            // Touch damage on all four sides, so the player cannot get under or over the boss to
            // avoid contact. The sides only take effect through this value of 6.
            e.DamagePoints = 6;
            e.TouchDamageTop = true;
            e.TouchDamageBottom = true;
            e.TouchDamageFront = true;
            e.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true accepts any casing of "BossScrap", but it throws at
            // build time if the enum has no such member. A misspelling shows up as soon as the
            // boss is created, not at runtime of the fight.
            e.scrapType = (Scrap.ScrapType) Enum.Parse(typeof(Scrap.ScrapType), "BossScrap", true);

            // A drain damage of 0 disables draining, so the 1000 ms interval below has no effect
            // unless this becomes non-zero.
            e.DrainDamage = 0;
            e.DrainDamageInterval = 1000;
            e.CanMoveRad = false;

            // Along with the unique Name below, this marks the enemy for boss handling. The Name
            // comment says the string must not clash with any other enemy, so copying this method
            // for a new boss needs a new Name.
            e.IsBoss = true;

            //Name needs to be unique between single room enemies and two room enemies
            e.Name = "Biggest Mermaid";

            // ==================
            // == PHYSICS STUFF
            // ==================
            e.HasGravity = false;
            // The enemy-level HasGravity is off, and each mode sets its own HasGravity. Only Fall
            // and FallShoot turn it on, so this mass of 16 is mainly felt while falling.
            e.Mass = 16;

            // =======================
            // == MODE MANAGEMENT        
            // =======================
            // Modes are a remeant of the game factory, where the enemies were quite simplistic
            // They are now just "sets of options"
            // Damage Options: Affects the colors of the particles which are used as damage indicators. In the XML file if its just "damage" then its white. If its like "damage:1" or "damage:10" then its a different colored effect.
            // Damage Options: Effects Used: "ImpactDebrisDark", "ImpactDebrisGlowBlue" , "ImpactDebrisDarkPink", "ImpactDebrisDarkYellow", "ImpactDebrisDarkOrange"
            // Damage Options: Sounds Used: "damage", "damage1", "damage2", "damage3"  
            e.DamageEffect = "ImpactDebrisDark";	
            // Used for every hit. The options listed above pair the plain "damage" sound with the
            // white "ImpactDebrisDark" effect.
            e.DamageSound = "damage"; // Sound played when the enemy takes damage                 

            // This happens immediately after the hit points is equal or lower than 0
            // Death Options: Effects Used:  "Explosion", "BlackWhiteExplosion", "ExplosionRed", "ExplosionOrange", "Disappear", "None", "ExplosionSmall", "ExplosionPink"
            // Death Options: Sounds Used: "smashenemy", "disappear", "None"            
            e.DeathSound = "None";




            // ==============================
            // == SPAWNING OTHER ENEMIES ON ENEMY DEATH        == 
            // ==============================
            //Death Spawn Options: "None", "one", "onestamp", "onestampmix", "onemarchleft"
			e.SpawnOnDeath = "enemies:2007";
            // This spawn reuses the same "enemies:2007" entry that SwimUp spawns mid-fight.
            // Direction "same" places it facing the boss's own direction. Per the note on this
            // line, direction only matters for one spawn style, so this may have no effect.
            e.SpawnOnDeathDirection = "same";//death direction only matters if onestampmove is the death spawn.
            // -1 for both grid indices means no fixed grid cell. The spawn is then placed relative
            // to the boss, shifted by the zero offsets below.
            e.SpawnOnDeathX = -1;
            e.SpawnOnDeathY = -1;
            e.SpawnOnDeathOffsetX = 0;
            e.SpawnOnDeathOffsetY = 0;


            // ============================
            // == ENEMY COUNTERS   ==
            // ============================
            // Counters can be tested again in enemy modes to enemy behavior based on things like the number of times damaged,
            // the number of times a specific animatino has played, number of times has taken damage, number of times have fired,...
            // Make sure to initialize any counters with the engines
		    e.Counters.Add("jumpcount", 0);e.Counters.Add("hitradcount", 0);e.Counters.Add("hitbyradcount", 0);e.Counters.Add("spawnedenemycount", 0);		
				  
		// A new list is created here, so the order of the Add calls below decides mode order. Each
		// mode is added together with one counter named "mode<id>count" in lower case. Keep those
		// counter names distinct when adding a mode.
		e.Modes = new List<EnemyMode>();





















		// ================================================================================
                // ================================================================================
                // == MODES
                // ================================================================================
                // ================================================================================

                // == MODE: Idle ==

            // ========================================
            // == (START) ACTING CHARACTERISTICS    == 
            // ========================================
            	EnemyMode modeidle = new EnemyMode();
                // Idle is the only mode with no timer exit ("none" below) and no animation-end
                // exit. It leaves only through the two rad-distance triggers further down:
                // "swipeAttack" within 150 px horizontally, and "tridentBoltStart" within 15 px
                // vertically. If both are set to "none" the boss sits in idle for the rest of the
                // fight.
                modeidle.ActAsCollisionTile = false; //Does it have the same collision properties as Rectangle and MovingRectangle collision tiles? Solid, AllWalkable, AllTransfer,...
                modeidle.AfterXMilliseconds = "none"; //If its "none" then it will not switch to a different mode after a specified amount of miliseconds.
                modeidle.AfterXMillisecondsValue = 0; //The number of milliseconds until it switches modes.
                modeidle.AlwaysFaceLeft = false;
                // Keeps the boss turned toward the rad while idling. Swipe and bolt spawns use
                // direction "same", so they come out toward whatever the boss is facing when those
                // modes start.
                modeidle.AlwaysFaceRad = true;
                modeidle.AnimationName = "idle";  //The name of the animation or animations
                modeidle.HasGravity = false;
                modeidle.ID = "idle";
                modeidle.IgnoreWorldCollisions = false;
                modeidle.JumpForce = 0;
                modeidle.JumpInterval = 0;
                modeidle.JumpTime = 0;
                modeidle.LoopAnimation = true;                
                modeidle.MoveToDoneMode = "none"; //Once the enemy has moved to its final position what mode does it go to. none = no change
                // MoveToX and MoveToY are -1, so there is no move target and this 1000 ms is
                // unused here. The same holds for every mode except SwimUp.
                modeidle.MoveToMilliseconds = 1000;  // This mode will be switched to one of the other modes in X amount of miliseconds
                modeidle.MoveToX = -1; //Move to x position. The enemy will have no xspeed,yspeed in this mode
                modeidle.MoveToY = -1;//Move to y position. The enemy will have no xspeed,yspeed in this mode
                                
                modeidle.OnAnimationEnded = "none"; //switching modes once an animation has finished

                // ========================================
                // == COLLISION STUFF    == 
                // ========================================
                modeidle.OnCollisionBottom = "none"; //When it collided with what does it go mode.
                modeidle.OnCollisionLeft = "none"; //When it collided with what does it go mode.
                modeidle.OnCollisionRight = "none"; //When it collided with what does it go mode.
                modeidle.OnCollisionTop = "none"; //When it collided with what does it go mode.
                modeidle.OnCondition = "none"; //Switching modes once a condition is true. A conditional is made up of a counter, an !=,<,<=,>,>= and a number.Ex: death = 0	|| death != 2	|| death <=0	
                modeidle.OnConditionCounter = "none"; //Condition counter
                // OnCondition is "none", so this operator and value are never used in idle. Only
                // tridentBoltStart sets a real condition.
                modeidle.OnConditionOperator = "greater than"; //Condition operator
                modeidle.OnConditionValue = 0; //Value counter is compared too   

                modeidle.OnDamaged = "none"; //If the enemy has one or more death , the mode switches
                modeidle.OnHitByRad = ""; //mode switched based on if it was hit by a specifc Rad (Ex: "swipeattack"). If the value is "" then its a different hit detector            
                modeidle.OnHitPointPercent = "none"; //if the enemy has between 0.0% and 100.0% of hit points
                modeidle.OnHitPointPercentValue = 0; //this is the value with the value being 0-100.
                modeidle.OnHitRad = "none"; //if the enemy touches a specific hit rad.

                modeidle.OnXPixelsAwayRad = "none"; //it has to be at least X horizontal pixels away from Y Rad to enter the mode.
                modeidle.OnXPixelsAwayRadBack = true;
                modeidle.OnXPixelsAwayRadFront = true;
                modeidle.OnXPixelsAwayRadValue = 0;
                // Enters swipeAttack when the rad is within 150 px horizontally. Front and Back
                // are both true, so the side does not matter.
                modeidle.OnXPixelsFromRad = "swipeAttack";
                modeidle.OnXPixelsFromRadBack = true;
                modeidle.OnXPixelsFromRadFront = true;
                modeidle.OnXPixelsFromRadValue = 150;
                modeidle.OnYPixelsAwayRad = "none";
                modeidle.OnYPixelsAwayRadAbove = true;
                modeidle.OnYPixelsAwayRadBelow = true;
                modeidle.OnYPixelsAwayRadValue = 0;
                // Enters the bolt wind-up when the rad is within 15 px vertically, meaning roughly
                // level with the boss. This 15 px band is much tighter than the 150 px horizontal
                // swipe range. A player far away but at the same height draws bolts; a close
                // player at any height draws swipes.
                modeidle.OnYPixelsFromRad = "tridentBoltStart";
                modeidle.OnYPixelsFromRadAbove = true;
                modeidle.OnYPixelsFromRadBelow = true;
                modeidle.OnYPixelsFromRadValue = 15;

                // ========================================
                // == SPAWNING    == 
                // ========================================
                modeidle.SpawnAfterXMilliseconds = "none"; //Another enemy can be "spawned" (placed on the active level grid), X milliseconds after the character has entered the mode. (SpawnAfterXMilliseconds = "1008")
                modeidle.SpawnAfterXMillisecondsDirection = "same"; //The direction based on the enemy that just entered the mode. Same direction, opposite (left or right), matching a rad, or Left or Right
                modeidle.SpawnAfterXMillisecondsOffsetX = 0; //The Rad placement will somtimes need to be offset.
		        modeidle.SpawnAfterXMillisecondsOffsetY = 0; //The Rad placement will somtimes need to be offset.
                modeidle.SpawnAfterXMillisecondsSound = "None"; //The sound of the new enemy spawned.
                // SpawnAfterXMilliseconds is "none", so this 1000 and the direction, sound and
                // grid fields below do not spawn anything in idle.
                modeidle.SpawnAfterXMillisecondsValue = 1000; //The number of milliseconds until the new enemy is placed.
                modeidle.SpawnAfterXMillisecondsX = -1; //Spawn at specific level grid rectangle index (Ex: 1,5 would be second column, sixth row).
		        modeidle.SpawnAfterXMillisecondsY = -1; //Spawn at specific level grid rectangle index (Ex: 1,5 would be second column, sixth row).

                // ========================================
                // == X AXIS - Characteristics      == 
                // ========================================
                modeidle.TurnAwayFromRad = false; //Turns away from a specific rad if within 64 pixels.
                // The vulnerability name is parsed case-insensitively and throws on an unknown
                // name. Every mode except teleportJump uses "vulnerable".
                modeidle.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
                modeidle.XFollowRad = false; //jump towards a specific rad one time (or in certain instances multiple times (bat ears)).              		     
                modeidle.XReverseAtEdge = false; //Reverse left->right when in same direction as current movement.
                modeidle.XReverseAtScreenEdge = true; //Reverse left->right when off screen                
                modeidle.XReverseOnCollision = true; //Reverse left->right when collided.
                modeidle.XReverseOnDamage = false; //Reverse left->right when taken damaged.
                modeidle.XReverseOnHitRad = false; //Reverse left->right when touching one or more specific rads.                
                modeidle.XSinPeriod = 0; //Period of sin curve applied to x axis movement for as long as mode is active.
                modeidle.XSinRadius = 0; //Radius of sin curve applied to x axis movement for as long as mode is active.
                // An x speed of 1 together with the 2500 ms, radius 1 sine on y gives a slow drift
                // and bob while waiting. The screen-edge and collision reversals keep that drift
                // inside the room.
                modeidle.XSpeed = 1; //Initial xSpeed.
                modeidle.XSpeedMax = 0; //0 or less would have this constraint.

                // ========================================
                // == Y AXIS - Characteristics      == 
                // ========================================
                modeidle.YFollowRad = false; //jump towards a specific rad one time yFollowRad.
                modeidle.YReverseAtEdge = false; //Reverse top->bottom when in same direction as current movement.
                modeidle.YReverseAtScreenEdge = true; //Reverse top->bottom when off screen
                modeidle.YReverseOnCollision = true; //Reverse top->bottom when collided.   
                modeidle.YReverseOnDamage = false; //Reverse top->bottom when taken damaged.
                modeidle.YReverseOnHitRad = false; //Reverse top->bottom when touching one or more specific rads.
                // Period 2500 ms with radius 1, a small vertical bob. Both values are copied into
                // idleCooldown so the two idle states look the same.
                modeidle.YSinPeriod = 2500; //Period of sin curve applied to y axis movement for as long as mode is active.
                modeidle.YSinRadius = 1; //Radius of sin curve applied to y axis movement for as long as mode is active.
                modeidle.YSpeed = 0; //Initial YSpeed.
                modeidle.YSpeedMax = 0; //0 or less would have this constraint.

                // ========================================
                // == FACING ORIENTATION    == 
                // ========================================
                modeidle.AlwaysFaceRight = false; //Forces the enemy to face right upon entering the mode
                modeidle.IsLightSource = false; //false by default.


                // Each mode registers a zero counter under "mode" + the lower-cased ID + "count".
                // Keep this pattern when adding modes so counter conditions can refer to them.
                e.Counters.Add("modeidlecount", 0);
                e.Modes.Add(modeidle);
                



		// ================================================================================
                // ================================================================================
                // == MODES
                // ================================================================================
                // ================================================================================

                // == MODE: IdleCooldown ==

            // ========================================
            // == (START) ACTING CHARACTERISTICS    == 
            // ========================================
            	EnemyMode modeidlecooldown = new EnemyMode();
                // idleCooldown looks like idle, but it returns to "idle" after 1000 ms, and it is
                // the state the bolt, charge and swipe sequences land in. During that second its
                // only escape besides the timer is the 60% hit-point check below. That makes it
                // the gate into the second phase.
                modeidlecooldown.ActAsCollisionTile = false; //Does it have the same collision properties as Rectangle and MovingRectangle collision tiles? Solid, AllWalkable, AllTransfer,...
                modeidlecooldown.AfterXMilliseconds = "idle"; //If its "none" then it will not switch to a different mode after a specified amount of miliseconds.
                // 1000 ms of cooldown before the boss can react to the player again. It keeps the
                // swipe trigger below, so a close player still draws a swipe during cooldown.
                modeidlecooldown.AfterXMillisecondsValue = 1000; //The number of milliseconds until it switches modes.
                modeidlecooldown.AlwaysFaceLeft = false;
                // Unlike idle, the cooldown does not track the rad, so the boss keeps the facing
                // it had when the previous attack ended.
                modeidlecooldown.AlwaysFaceRad = false;
                modeidlecooldown.AnimationName = "idle";  //The name of the animation or animations
                modeidlecooldown.HasGravity = false;
                modeidlecooldown.ID = "idleCooldown";
                modeidlecooldown.IgnoreWorldCollisions = false;
                modeidlecooldown.JumpForce = 0;
                modeidlecooldown.JumpInterval = 0;
                modeidlecooldown.JumpTime = 0;
                modeidlecooldown.LoopAnimation = true;                
                modeidlecooldown.MoveToDoneMode = "none"; //Once the enemy has moved to its final position what mode does it go to. none = no change
                modeidlecooldown.MoveToMilliseconds = 1000;  // This mode will be switched to one of the other modes in X amount of miliseconds
                modeidlecooldown.MoveToX = -1; //Move to x position. The enemy will have no xspeed,yspeed in this mode
                modeidlecooldown.MoveToY = -1;//Move to y position. The enemy will have no xspeed,yspeed in this mode
                                
                modeidlecooldown.OnAnimationEnded = "none"; //switching modes once an animation has finished

                // ========================================
                // == COLLISION STUFF    == 
                // ========================================
                modeidlecooldown.OnCollisionBottom = "none"; //When it collided with what does it go mode.
                modeidlecooldown.OnCollisionLeft = "none"; //When it collided with what does it go mode.
                modeidlecooldown.OnCollisionRight = "none"; //When it collided with what does it go mode.
                modeidlecooldown.OnCollisionTop = "none"; //When it collided with what does it go mode.
                modeidlecooldown.OnCondition = "none"; //Switching modes once a condition is true. A conditional is made up of a counter, an !=,<,<=,>,>= and a number.Ex: death = 0	|| death != 2	|| death <=0	
                modeidlecooldown.OnConditionCounter = "none"; //Condition counter
                modeidlecooldown.OnConditionOperator = "none"; //Condition operator
                modeidlecooldown.OnConditionValue = 0; //Value counter is compared too   

                modeidlecooldown.OnDamaged = "none"; //If the enemy has one or more death , the mode switches
                modeidlecooldown.OnHitByRad = ""; //mode switched based on if it was hit by a specifc Rad (Ex: "swipeattack"). If the value is "" then its a different hit detector            
                // Switches to "figure8" at the 60% hit-point mark. With MaxHitPoints 120 that is
                // 72 HP. Only this mode checks 60%, so the switch can happen only while the boss
                // is cooling down; damage taken in other modes is noticed on the next cooldown.
                modeidlecooldown.OnHitPointPercent = "figure8"; //if the enemy has between 0.0% and 100.0% of hit points
                modeidlecooldown.OnHitPointPercentValue = 60; //this is the value with the value being 0-100.
                modeidlecooldown.OnHitRad = "none"; //if the enemy touches a specific hit rad.

                modeidlecooldown.OnXPixelsAwayRad = "none"; //it has to be at least X horizontal pixels away from Y Rad to enter the mode.
                modeidlecooldown.OnXPixelsAwayRadBack = true;
                modeidlecooldown.OnXPixelsAwayRadFront = true;
                modeidlecooldown.OnXPixelsAwayRadValue = 0;
                // Same 150 px horizontal swipe trigger as idle. OnYPixelsFromRad is "none" here,
                // though, so bolts cannot start from cooldown; they need a return to idle first.
                modeidlecooldown.OnXPixelsFromRad = "swipeAttack";
                modeidlecooldown.OnXPixelsFromRadBack = true;
                modeidlecooldown.OnXPixelsFromRadFront = true;
                modeidlecooldown.OnXPixelsFromRadValue = 150;
                modeidlecooldown.OnYPixelsAwayRad = "none";
                modeidlecooldown.OnYPixelsAwayRadAbove = true;
                modeidlecooldown.OnYPixelsAwayRadBelow = true;
                modeidlecooldown.OnYPixelsAwayRadValue = 0;
                modeidlecooldown.OnYPixelsFromRad = "none";
                modeidlecooldown.OnYPixelsFromRadAbove = true;
                modeidlecooldown.OnYPixelsFromRadBelow = true;
                modeidlecooldown.OnYPixelsFromRadValue = 0;

                // ========================================
                // == SPAWNING    == 
                // ========================================
                modeidlecooldown.SpawnAfterXMilliseconds = "none"; //Another enemy can be "spawned" (placed on the active level grid), X milliseconds after the character has entered the mode. (SpawnAfterXMilliseconds = "1008")
                modeidlecooldown.SpawnAfterXMillisecondsDirection = "none"; //The direction based on the enemy that just entered the mode. Same direction, opposite (left or right), matching a rad, or Left or Right
                modeidlecooldown.SpawnAfterXMillisecondsOffsetX = 0; //The Rad placement will somtimes need to be offset.
		        modeidlecooldown.SpawnAfterXMillisecondsOffsetY = 0; //The Rad placement will somtimes need to be offset.
                modeidlecooldown.SpawnAfterXMillisecondsSound = "none"; //The sound of the new enemy spawned.
                modeidlecooldown.SpawnAfterXMillisecondsValue = 1000; //The number of milliseconds until the new enemy is placed.
                modeidlecooldown.SpawnAfterXMillisecondsX = -1; //Spawn at specific level grid rectangle index (Ex: 1,5 would be second column, sixth row).
		        modeidlecooldown.SpawnAfterXMillisecondsY = -1; //Spawn at specific level grid rectangle index (Ex: 1,5 would be second column, sixth row).

                // ========================================
                // == X AXIS - Characteristics      == 
                // ========================================
                modeidlecooldown.TurnAwayFromRad = false; //Turns away from a specific rad if within 64 pixels.
                modeidlecooldown.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
                modeidlecooldown.XFollowRad = false; //jump towards a specific rad one time (or in certain instances multiple times (bat ears)).              		     
                modeidlecooldown.XReverseAtEdge = false; //Reverse left->right when in same direction as current movement.
                modeidlecooldown.XReverseAtScreenEdge = true; //Reverse left->right when off screen                
                modeidlecooldown.XReverseOnCollision = true; //Reverse left->right when collided.
                modeidlecooldown.XReverseOnDamage = false; //Reverse left->right when taken damaged.
                modeidlecooldown.XReverseOnHitRad = false; //Reverse left->right when touching one or more specific rads.                
                modeidlecooldown.XSinPeriod = 0; //Period of sin curve applied to x axis movement for as long as mode is active.
                modeidlecooldown.XSinRadius = 0; //Radius of sin curve applied to x axis movement for as long as mode is active.
                modeidlecooldown.XSpeed = 1; //Initial xSpeed.
                modeidlecooldown.XSpeedMax = 0; //0 or less would have this constraint.

                // ========================================
                // == Y AXIS - Characteristics      == 
                // ========================================
                modeidlecooldown.YFollowRad = false; //jump towards a specific rad one time yFollowRad.
                modeidlecooldown.YReverseAtEdge = false; //Reverse top->bottom when in same direction as current movement.
                modeidlecooldown.YReverseAtScreenEdge = true; //Reverse top->bottom when off screen
                modeidlecooldown.YReverseOnCollision = true; //Reverse top->bottom when collided.   
                modeidlecooldown.YReverseOnDamage = false; //Reverse top->bottom when taken damaged.
                modeidlecooldown.YReverseOnHitRad = false; //Reverse top->bottom when touching one or more specific rads.
                modeidlecooldown.YSinPeriod = 2500; //Period of sin curve applied to y axis movement for as long as mode is active.
                modeidlecooldown.YSinRadius = 1; //Radius of sin curve applied to y axis movement for as long as mode is active.
                modeidlecooldown.YSpeed = 0; //Initial YSpeed.
                modeidlecooldown.YSpeedMax = 0; //0 or less would have this constraint.

                // ========================================
                // == FACING ORIENTATION    == 
                // ========================================
                modeidlecooldown.AlwaysFaceRight = false; //Forces the enemy to face right upon entering the mode
                modeidlecooldown.IsLightSource = false; //false by default.


                e.Counters.Add("modeidlecooldowncount", 0);
                e.Modes.Add(modeidlecooldown);
                




                // ================================================================================
                // ================================================================================
                // == MODES
                // ================================================================================
                // ================================================================================

                // == MODE: tridentBoltStart ==

            // ========================================
            // == (START) ACTING CHARACTERISTICS    == 
            // ========================================
            	EnemyMode modetridentboltstart = new EnemyMode();
                // The bolt sequence is tridentBoltStart, then tridentBoltFireFrame, then
                // tridentBoltEnd, then idleCooldown. This mode holds the wind-up animation and
                // hands off when the animation ends.
                modetridentboltstart.ActAsCollisionTile = false; //Does it have the same collision properties as Rectangle and MovingRectangle collision tiles? Solid, AllWalkable, AllTransfer,...
                // No timer exit. Leaving depends on the animation-end switch below or the counter
                // condition.
                modetridentboltstart.AfterXMilliseconds = "none"; //If its "none" then it will not switch to a different mode after a specified amount of miliseconds.
                modetridentboltstart.AfterXMillisecondsValue = 1000; //The number of milliseconds until it switches modes.
                modetridentboltstart.AlwaysFaceLeft = false;
                // Turns toward the rad during wind-up so the bolt fired in tridentBoltFireFrame,
                // which also faces the rad, heads toward the player.
                modetridentboltstart.AlwaysFaceRad = true;
                modetridentboltstart.AnimationName = "tridentBoltWindUp";  //The name of the animation or animations
                modetridentboltstart.HasGravity = false;
                modetridentboltstart.ID = "tridentBoltStart";
                modetridentboltstart.IgnoreWorldCollisions = false;
                modetridentboltstart.JumpForce = 0;
                modetridentboltstart.JumpInterval = 0;
                modetridentboltstart.JumpTime = 0;
                modetridentboltstart.LoopAnimation = true;                
                modetridentboltstart.MoveToDoneMode = "none"; //Once the enemy has moved to its final position what mode does it go to. none = no change
                modetridentboltstart.MoveToMilliseconds = 1000;  // This mode will be switched to one of the other modes in X amount of miliseconds
                modetridentboltstart.MoveToX = -1; //Move to x position. The enemy will have no xspeed,yspeed in this mode
                modetridentboltstart.MoveToY = -1;//Move to y position. The enemy will have no xspeed,yspeed in this mode
                                
                // The animation-end switch is the normal way on to the firing frame; the wind-up
                // animation length sets the delay before the shot.
                modetridentboltstart.OnAnimationEnded = "tridentBoltFireFrame"; //switching modes once an animation has finished

                // ========================================
                // == COLLISION STUFF    == 
                // ========================================
                modetridentboltstart.OnCollisionBottom = "none"; //When it collided with what does it go mode.
                modetridentboltstart.OnCollisionLeft = "none"; //When it collided with what does it go mode.
                modetridentboltstart.OnCollisionRight = "none"; //When it collided with what does it go mode.
                modetridentboltstart.OnCollisionTop = "none"; //When it collided with what does it go mode.
                // Switches to the "Charge" mode once the counter named below exceeds 3, which
                // means after at least 4. The counter string must match a key held in e.Counters,
                // so check it against the counter names added in this method before changing
                // either.
                modetridentboltstart.OnCondition = "Charge"; //Switching modes once a condition is true. A conditional is made up of a counter, an !=,<,<=,>,>= and a number.Ex: death = 0	|| death != 2	|| death <=0	
                modetridentboltstart.OnConditionCounter = "tridentBoltFireFrameCount"; //Condition counter
                modetridentboltstart.OnConditionOperator = "greater than"; //Condition operator
                // "greater than" with 3 means the fourth value and beyond trigger it, not the
                // third.
                modetridentboltstart.OnConditionValue = 3; //Value counter is compared too   

                modetridentboltstart.OnDamaged = "none"; //If the enemy has one or more death , the mode switches
                modetridentboltstart.OnHitByRad = ""; //mode switched based on if it was hit by a specifc Rad (Ex: "swipeattack"). If the value is "" then its a different hit detector            
                modetridentboltstart.OnHitPointPercent = "none"; //if the enemy has between 0.0% and 100.0% of hit points
                modetridentboltstart.OnHitPointPercentValue = 0; //this is the value with the value being 0-100.
                modetridentboltstart.OnHitRad = "none"; //if the enemy touches a specific hit rad.

                modetridentboltstart.OnXPixelsAwayRad = "none"; //it has to be at least X horizontal pixels away from Y Rad to enter the mode.
                modetridentboltstart.OnXPixelsAwayRadBack = true;
                modetridentboltstart.OnXPixelsAwayRadFront = true;
                modetridentboltstart.OnXPixelsAwayRadValue = 0;
                modetridentboltstart.OnXPixelsFromRad = "none";
                modetridentboltstart.OnXPixelsFromRadBack = true;
                modetridentboltstart.OnXPixelsFromRadFront = true;
                modetridentboltstart.OnXPixelsFromRadValue = 0;
                modetridentboltstart.OnYPixelsAwayRad = "none";
                modetridentboltstart.OnYPixelsAwayRadAbove = true;
                modetridentboltstart.OnYPixelsAwayRadBelow = true;
                modetridentboltstart.OnYPixelsAwayRadValue = 0;
                modetridentboltstart.OnYPixelsFromRad = "none";
                modetridentboltstart.OnYPixelsFromRadAbove = true;
                modetridentboltstart.OnYPixelsFromRadBelow = true;
                modetridentboltstart.OnYPixelsFromRadValue = 0;

                // ========================================
                // == SPAWNING    == 
                // ========================================
                modetridentboltstart.SpawnAfterXMilliseconds = "none"; //Another enemy can be "spawned" (placed on the active level grid), X milliseconds after the character has entered the mode. (SpawnAfterXMilliseconds = "1008")
                modetridentboltstart.SpawnAfterXMillisecondsDirection = "none"; //The direction based on the enemy that just entered the mode. Same direction, opposite (left or right), matching a rad, or Left or Right
                modetridentboltstart.SpawnAfterXMillisecondsOffsetX = 0; //The Rad placement will somtimes need to be offset.
		        modetridentboltstart.SpawnAfterXMillisecondsOffsetY = 0; //The Rad placement will somtimes need to be offset.
                modetridentboltstart.SpawnAfterXMillisecondsSound = "none"; //The sound of the new enemy spawned.
                modetridentboltstart.SpawnAfterXMillisecondsValue = 1000; //The number of milliseconds until the new enemy is placed.
                modetridentboltstart.SpawnAfterXMillisecondsX = -1; //Spawn at specific level grid rectangle index (Ex: 1,5 would be second column, sixth row).
		        modetridentboltstart.SpawnAfterXMillisecondsY = -1; //Spawn at specific level grid rectangle index (Ex: 1,5 would be second column, sixth row).

                // ========================================
                // == X AXIS - Characteristics      == 
                // ========================================
                modetridentboltstart.TurnAwayFromRad = false; //Turns away from a specific rad if within 64 pixels.
                modetridentboltstart.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
                modetridentboltstart.XFollowRad = false; //jump towards a specific rad one time (or in certain instances multiple times (bat ears)).              		     
                modetridentboltstart.XReverseAtEdge = false; //Reverse left->right when in same direction as current movement.
                modetridentboltstart.XReverseAtScreenEdge = true; //Reverse left->right when off screen                
                modetridentboltstart.XReverseOnCollision = true; //Reverse left->right when collided.
                modetridentboltstart.XReverseOnDamage = false; //Reverse left->right when taken damaged.
                modetridentboltstart.XReverseOnHitRad = false; //Reverse left->right when touching one or more specific rads.                
                modetridentboltstart.XSinPeriod = 0; //Period of sin curve applied to x axis movement for as long as mode is active.
                modetridentboltstart.XSinRadius = 0; //Radius of sin curve applied to x axis movement for as long as mode is active.
                // Zero speed on both axes with YSin off: the boss holds still while winding up.
                modetridentboltstart.XSpeed = 0; //Initial xSpeed.
                modetridentboltstart.XSpeedMax = 0; //0 or less would have this constraint.

                // ========================================
                // == Y AXIS - Characteristics      == 
                // ========================================
                modetridentboltstart.YFollowRad = false; //jump towards a specific rad one time yFollowRad.
                modetridentboltstart.YReverseAtEdge = false; //Reverse top->bottom when in same direction as current movement.
                modetridentboltstart.YReverseAtScreenEdge = true; //Reverse top->bottom when off screen
                modetridentboltstart.YReverseOnCollision = true; //Reverse top->bottom when collided.   
                modetridentboltstart.YReverseOnDamage = false; //Reverse top->bottom when taken damaged.
                modetridentboltstart.YReverseOnHitRad = false; //Reverse top->bottom when touching one or more specific rads.
                modetridentboltstart.YSinPeriod = 0; //Period of sin curve applied to y axis movement for as long as mode is active.
                modetridentboltstart.YSinRadius = 0; //Radius of sin curve applied to y axis movement for as long as mode is active.
                modetridentboltstart.YSpeed = 0; //Initial YSpeed.
                modetridentboltstart.YSpeedMax = 0; //0 or less would have this constraint.

                // ========================================
                // == FACING ORIENTATION    == 
                // ========================================
                modetridentboltstart.AlwaysFaceRight = false; //Forces the enemy to face right upon entering the mode
                modetridentboltstart.IsLightSource = false; //false by default.


                e.Counters.Add("modetridentboltstartcount", 0);
                e.Modes.Add(modetridentboltstart);
                




                // ================================================================================
                // ================================================================================
                // == MODES
                // ================================================================================
                // ================================================================================

                // == MODE: Charge ==

            // ========================================
            // == (START) ACTING CHARACTERISTICS    == 
            // ========================================
            	EnemyMode modecharge = new EnemyMode();
                // Charge is a dash lasting at most 2000 ms. The timer and both side collisions all
                // lead to idleCooldown, so whichever comes first ends it.
                modecharge.ActAsCollisionTile = false; //Does it have the same collision properties as Rectangle and MovingRectangle collision tiles? Solid, AllWalkable, AllTransfer,...
                modecharge.AfterXMilliseconds = "idleCooldown"; //If its "none" then it will not switch to a different mode after a specified amount of miliseconds.
                // 2000 ms cap. At XSpeed 12 the boss usually reaches a wall before this, and
                // OnCollisionLeft/Right end the charge there.
                modecharge.AfterXMillisecondsValue = 2000; //The number of milliseconds until it switches modes.
                modecharge.AlwaysFaceLeft = false;
                // Facing is not forced during the charge, so the dash keeps the heading it had on
                // entry and does not steer back toward the rad.
                modecharge.AlwaysFaceRad = false;
                modecharge.AnimationName = "charge";  //The name of the animation or animations
                modecharge.HasGravity = false;
                modecharge.ID = "Charge";
                modecharge.IgnoreWorldCollisions = false;
                modecharge.JumpForce = 0;
                modecharge.JumpInterval = 0;
                modecharge.JumpTime = 0;
                modecharge.LoopAnimation = true;                
                modecharge.MoveToDoneMode = "none"; //Once the enemy has moved to its final position what mode does it go to. none = no change
                modecharge.MoveToMilliseconds = 1000;  // This mode will be switched to one of the other modes in X amount of miliseconds
                modecharge.MoveToX = -1; //Move to x position. The enemy will have no xspeed,yspeed in this mode
                modecharge.MoveToY = -1;//Move to y position. The enemy will have no xspeed,yspeed in this mode
                                
                modecharge.OnAnimationEnded = "none"; //switching modes once an animation has finished

                // ========================================
                // == COLLISION STUFF    == 
                // ========================================
                modecharge.OnCollisionBottom = "none"; //When it collided with what does it go mode.
                // Hitting a side wall ends the charge instead of reversing it. XReverseOnCollision
                // is true below, but the mode switch takes over; drop this and the dash would
                // bounce until the 2000 ms timer runs out.
                modecharge.OnCollisionLeft = "idleCooldown"; //When it collided with what does it go mode.
                modecharge.OnCollisionRight = "idleCooldown"; //When it collided with what does it go mode.
                modecharge.OnCollisionTop = "none"; //When it collided with what does it go mode.
                modecharge.OnCondition = "none"; //Switching modes once a condition is true. A conditional is made up of a counter, an !=,<,<=,>,>= and a number.Ex: death = 0	|| death != 2	|| death <=0	
                modecharge.OnConditionCounter = "none"; //Condition counter
                modecharge.OnConditionOperator = "none"; //Condition operator
                modecharge.OnConditionValue = 0; //Value counter is compared too   

                modecharge.OnDamaged = "none"; //If the enemy has one or more death , the mode switches
                modecharge.OnHitByRad = ""; //mode switched based on if it was hit by a specifc Rad (Ex: "swipeattack"). If the value is "" then its a different hit detector            
                modecharge.OnHitPointPercent = "none"; //if the enemy has between 0.0% and 100.0% of hit points
                modecharge.OnHitPointPercentValue = 0; //this is the value with the value being 0-100.
                modecharge.OnHitRad = "none"; //if the enemy touches a specific hit rad.

                modecharge.OnXPixelsAwayRad = "none"; //it has to be at least X horizontal pixels away from Y Rad to enter the mode.
                modecharge.OnXPixelsAwayRadBack = true;
                modecharge.OnXPixelsAwayRadFront = true;
                modecharge.OnXPixelsAwayRadValue = 0;
                modecharge.OnXPixelsFromRad = "none";
                modecharge.OnXPixelsFromRadBack = true;
                modecharge.OnXPixelsFromRadFront = true;
                modecharge.OnXPixelsFromRadValue = 0;
                modecharge.OnYPixelsAwayRad = "none";
                modecharge.OnYPixelsAwayRadAbove = true;
                modecharge.OnYPixelsAwayRadBelow = true;
                modecharge.OnYPixelsAwayRadValue = 0;
                modecharge.OnYPixelsFromRad = "none";
                modecharge.OnYPixelsFromRadAbove = true;
                modecharge.OnYPixelsFromRadBelow = true;
                modecharge.OnYPixelsFromRadValue = 0;

                // ========================================
                // == SPAWNING    == 
                // ========================================
                modecharge.SpawnAfterXMilliseconds = "none"; //Another enemy can be "spawned" (placed on the active level grid), X milliseconds after the character has entered the mode. (SpawnAfterXMilliseconds = "1008")
                modecharge.SpawnAfterXMillisecondsDirection = "none"; //The direction based on the enemy that just entered the mode. Same direction, opposite (left or right), matching a rad, or Left or Right
                modecharge.SpawnAfterXMillisecondsOffsetX = 0; //The Rad placement will somtimes need to be offset.
		        modecharge.SpawnAfterXMillisecondsOffsetY = 0; //The Rad placement will somtimes need to be offset.
                modecharge.SpawnAfterXMillisecondsSound = "none"; //The sound of the new enemy spawned.
                modecharge.SpawnAfterXMillisecondsValue = 1000; //The number of milliseconds until the new enemy is placed.
                modecharge.SpawnAfterXMillisecondsX = -1; //Spawn at specific level grid rectangle index (Ex: 1,5 would be second column, sixth row).
		        modecharge.SpawnAfterXMillisecondsY = -1; //Spawn at specific level grid rectangle index (Ex: 1,5 would be second column, sixth row).

                // ========================================
                // == X AXIS - Characteristics      == 
                // ========================================
                modecharge.TurnAwayFromRad = false; //Turns away from a specific rad if within 64 pixels.
                modecharge.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
                modecharge.XFollowRad = false; //jump towards a specific rad one time (or in certain instances multiple times (bat ears)).              		     
                modecharge.XReverseAtEdge = false; //Reverse left->right when in same direction as current movement.
                modecharge.XReverseAtScreenEdge = true; //Reverse left->right when off screen                
                modecharge.XReverseOnCollision = true; //Reverse left->right when collided.
                modecharge.XReverseOnDamage = false; //Reverse left->right when taken damaged.
                modecharge.XReverseOnHitRad = false; //Reverse left->right when touching one or more specific rads.                
                modecharge.XSinPeriod = 0; //Period of sin curve applied to x axis movement for as long as mode is active.
                modecharge.XSinRadius = 0; //Radius of sin curve applied to x axis movement for as long as mode is active.
                // The fastest regular horizontal speed among the modes (teleportJump's 100 aside).
                // The wall switch to idleCooldown is what stops the dash.
                modecharge.XSpeed = 12; //Initial xSpeed.
                modecharge.XSpeedMax = 0; //0 or less would have this constraint.

                // ========================================
                // == Y AXIS - Characteristics      == 
                // ========================================
                modecharge.YFollowRad = true; //jump towards a specific rad one time yFollowRad.
                modecharge.YReverseAtEdge = false; //Reverse top->bottom when in same direction as current movement.
                modecharge.YReverseAtScreenEdge = true; //Reverse top->bottom when off screen
                modecharge.YReverseOnCollision = true; //Reverse top->bottom when collided.   
                modecharge.YReverseOnDamage = false; //Reverse top->bottom when taken damaged.
                modecharge.YReverseOnHitRad = false; //Reverse top->bottom when touching one or more specific rads.
                modecharge.YSinPeriod = 0; //Period of sin curve applied to y axis movement for as long as mode is active.
                modecharge.YSinRadius = 0; //Radius of sin curve applied to y axis movement for as long as mode is active.
                modecharge.YSpeed = 2; //Initial YSpeed.
                modecharge.YSpeedMax = 0; //0 or less would have this constraint.

                // ========================================
                // == FACING ORIENTATION    == 
                // ========================================
                modecharge.AlwaysFaceRight = false; //Forces the enemy to face right upon entering the mode
                modecharge.IsLightSource = false; //false by default.


                e.Counters.Add("modechargecount", 0);
                e.Modes.Add(modecharge);
                




                // ================================================================================
                // ================================================================================
                // == MODES
                // ================================================================================
                // ================================================================================

                // == MODE: figure8 ==

            // ========================================
            // == (START) ACTING CHARACTERISTICS    == 
            // ========================================
            	EnemyMode modefigure8 = new EnemyMode();
                // figure8 is the second-phase swim, reached from idleCooldown at 60% HP and from
                // figure8LeadInA. Every exit except the swipe trigger leads to SwimUp: the 5000 ms
                // timer, a hit on any side, or taking damage.
                modefigure8.ActAsCollisionTile = false; //Does it have the same collision properties as Rectangle and MovingRectangle collision tiles? Solid, AllWalkable, AllTransfer,...
                // After 5000 ms of swimming without being hit or touching anything, the boss swims
                // up and starts the teleport-and-fall cycle.
                modefigure8.AfterXMilliseconds = "SwimUp"; //If its "none" then it will not switch to a different mode after a specified amount of miliseconds.
                modefigure8.AfterXMillisecondsValue = 5000; //The number of milliseconds until it switches modes.
                modefigure8.AlwaysFaceLeft = false;
                modefigure8.AlwaysFaceRad = false;
                modefigure8.AnimationName = "idle";  //The name of the animation or animations
                modefigure8.HasGravity = false;
                modefigure8.ID = "figure8";
                modefigure8.IgnoreWorldCollisions = false;
                modefigure8.JumpForce = 0;
                modefigure8.JumpInterval = 0;
                modefigure8.JumpTime = 0;
                modefigure8.LoopAnimation = true;                
                modefigure8.MoveToDoneMode = "none"; //Once the enemy has moved to its final position what mode does it go to. none = no change
                modefigure8.MoveToMilliseconds = 1000;  // This mode will be switched to one of the other modes in X amount of miliseconds
                modefigure8.MoveToX = -1; //Move to x position. The enemy will have no xspeed,yspeed in this mode
                modefigure8.MoveToY = -1;//Move to y position. The enemy will have no xspeed,yspeed in this mode
                                
                modefigure8.OnAnimationEnded = "none"; //switching modes once an animation has finished

                // ========================================
                // == COLLISION STUFF    == 
                // ========================================
                modefigure8.OnCollisionBottom = "SwimUp"; //When it collided with what does it go mode.
                modefigure8.OnCollisionLeft = "SwimUp"; //When it collided with what does it go mode.
                modefigure8.OnCollisionRight = "SwimUp"; //When it collided with what does it go mode.
                modefigure8.OnCollisionTop = "SwimUp"; //When it collided with what does it go mode.
                modefigure8.OnCondition = "none"; //Switching modes once a condition is true. A conditional is made up of a counter, an !=,<,<=,>,>= and a number.Ex: death = 0	|| death != 2	|| death <=0	
                modefigure8.OnConditionCounter = "none"; //Condition counter
                modefigure8.OnConditionOperator = "none"; //Condition operator
                modefigure8.OnConditionValue = 0; //Value counter is compared too   

                // Any damage during the swim sends the boss up. The player can cut the 5000 ms
                // swim short by landing one hit.
                modefigure8.OnDamaged = "SwimUp"; //If the enemy has one or more death , the mode switches
                modefigure8.OnHitByRad = ""; //mode switched based on if it was hit by a specifc Rad (Ex: "swipeattack"). If the value is "" then its a different hit detector            
                modefigure8.OnHitPointPercent = "none"; //if the enemy has between 0.0% and 100.0% of hit points
                modefigure8.OnHitPointPercentValue = 0; //this is the value with the value being 0-100.
                modefigure8.OnHitRad = "none"; //if the enemy touches a specific hit rad.

                modefigure8.OnXPixelsAwayRad = "none"; //it has to be at least X horizontal pixels away from Y Rad to enter the mode.
                modefigure8.OnXPixelsAwayRadBack = true;
                modefigure8.OnXPixelsAwayRadFront = true;
                modefigure8.OnXPixelsAwayRadValue = 0;
                // Within 150 px horizontally the boss swipes with the follow variant, which
                // returns to SwimUp rather than idle. The player stays in the second phase's
                // cycle.
                modefigure8.OnXPixelsFromRad = "SwipeAttackFollow";
                modefigure8.OnXPixelsFromRadBack = true;
                modefigure8.OnXPixelsFromRadFront = true;
                modefigure8.OnXPixelsFromRadValue = 150;
                modefigure8.OnYPixelsAwayRad = "none";
                modefigure8.OnYPixelsAwayRadAbove = true;
                modefigure8.OnYPixelsAwayRadBelow = true;
                modefigure8.OnYPixelsAwayRadValue = 0;
                modefigure8.OnYPixelsFromRad = "none";
                modefigure8.OnYPixelsFromRadAbove = true;
                modefigure8.OnYPixelsFromRadBelow = true;
                modefigure8.OnYPixelsFromRadValue = 0;

                // ========================================
                // == SPAWNING    == 
                // ========================================
                modefigure8.SpawnAfterXMilliseconds = "none"; //Another enemy can be "spawned" (placed on the active level grid), X milliseconds after the character has entered the mode. (SpawnAfterXMilliseconds = "1008")
                modefigure8.SpawnAfterXMillisecondsDirection = "none"; //The direction based on the enemy that just entered the mode. Same direction, opposite (left or right), matching a rad, or Left or Right
                modefigure8.SpawnAfterXMillisecondsOffsetX = 0; //The Rad placement will somtimes need to be offset.
		        modefigure8.SpawnAfterXMillisecondsOffsetY = 0; //The Rad placement will somtimes need to be offset.
                modefigure8.SpawnAfterXMillisecondsSound = "none"; //The sound of the new enemy spawned.
                modefigure8.SpawnAfterXMillisecondsValue = 1000; //The number of milliseconds until the new enemy is placed.
                modefigure8.SpawnAfterXMillisecondsX = -1; //Spawn at specific level grid rectangle index (Ex: 1,5 would be second column, sixth row).
		        modefigure8.SpawnAfterXMillisecondsY = -1; //Spawn at specific level grid rectangle index (Ex: 1,5 would be second column, sixth row).

                // ========================================
                // == X AXIS - Characteristics      == 
                // ========================================
                modefigure8.TurnAwayFromRad = false; //Turns away from a specific rad if within 64 pixels.
                modefigure8.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
                // Both axes follow the rad at speed 5. The swim path is therefore steered by the
                // player's position rather than a fixed sine shape: XSinPeriod and YSinPeriod are
                // 0.
                modefigure8.XFollowRad = true; //jump towards a specific rad one time (or in certain instances multiple times (bat ears)).              		     
                modefigure8.XReverseAtEdge = false; //Reverse left->right when in same direction as current movement.
                modefigure8.XReverseAtScreenEdge = false; //Reverse left->right when off screen                
                modefigure8.XReverseOnCollision = false; //Reverse left->right when collided.
                // Reversal on damage is set, but OnDamaged switches to SwimUp on the same hit, so
                // the reversal only matters if the switch is removed.
                modefigure8.XReverseOnDamage = true; //Reverse left->right when taken damaged.
                modefigure8.XReverseOnHitRad = false; //Reverse left->right when touching one or more specific rads.                
                modefigure8.XSinPeriod = 0; //Period of sin curve applied to x axis movement for as long as mode is active.
                modefigure8.XSinRadius = 0; //Radius of sin curve applied to x axis movement for as long as mode is active.
                modefigure8.XSpeed = 5; //Initial xSpeed.
                modefigure8.XSpeedMax = 0; //0 or less would have this constraint.

                // ========================================
                // == Y AXIS - Characteristics      == 
                // ========================================
                modefigure8.YFollowRad = true; //jump towards a specific rad one time yFollowRad.
                modefigure8.YReverseAtEdge = false; //Reverse top->bottom when in same direction as current movement.
                modefigure8.YReverseAtScreenEdge = false; //Reverse top->bottom when off screen
                modefigure8.YReverseOnCollision = false; //Reverse top->bottom when collided.   
                modefigure8.YReverseOnDamage = false; //Reverse top->bottom when taken damaged.
                modefigure8.YReverseOnHitRad = false; //Reverse top->bottom when touching one or more specific rads.
                modefigure8.YSinPeriod = 0; //Period of sin curve applied to y axis movement for as long as mode is active.
                modefigure8.YSinRadius = 0; //Radius of sin curve applied to y axis movement for as long as mode is active.
                modefigure8.YSpeed = 5; //Initial YSpeed.
                modefigure8.YSpeedMax = 0; //0 or less would have this constraint.

                // ========================================
                // == FACING ORIENTATION    == 
                // ========================================
                modefigure8.AlwaysFaceRight = false; //Forces the enemy to face right upon entering the mode
                modefigure8.IsLightSource = false; //false by default.


                e.Counters.Add("modefigure8count", 0);
                e.Modes.Add(modefigure8);
                




                // ================================================================================
                // ================================================================================
                // == MODES
                // ================================================================================
                // ================================================================================

                // == MODE: SwimUp ==

            // ========================================
            // == (START) ACTING CHARACTERISTICS    == 
            // ========================================
            	EnemyMode modeswimup = new EnemyMode();
                // SwimUp rises to y = 120 and then switches to teleportJump through
                // MoveToDoneMode. It is the only mode that uses a move target. Its other exits are
                // all "none", so reaching y = 120 is the only way out.
                modeswimup.ActAsCollisionTile = false; //Does it have the same collision properties as Rectangle and MovingRectangle collision tiles? Solid, AllWalkable, AllTransfer,...
                modeswimup.AfterXMilliseconds = "none"; //If its "none" then it will not switch to a different mode after a specified amount of miliseconds.
                modeswimup.AfterXMillisecondsValue = 1000; //The number of milliseconds until it switches modes.
                modeswimup.AlwaysFaceLeft = false;
                modeswimup.AlwaysFaceRad = false;
                modeswimup.AnimationName = "swimUp";  //The name of the animation or animations
                modeswimup.HasGravity = false;
                modeswimup.ID = "SwimUp";
                modeswimup.IgnoreWorldCollisions = false;
                modeswimup.JumpForce = 0;
                modeswimup.JumpInterval = 0;
                modeswimup.JumpTime = 0;
                modeswimup.LoopAnimation = true;                
                // Fires once the move to the target completes. If y = 120 could not be reached,
                // the boss would stay in this mode.
                modeswimup.MoveToDoneMode = "teleportJump"; //Once the enemy has moved to its final position what mode does it go to. none = no change
                // Per the existing comments, the move to y = 120 is done in this 1000 ms, with the
                // enemy's own speeds not used while moving.
                modeswimup.MoveToMilliseconds = 1000;  // This mode will be switched to one of the other modes in X amount of miliseconds
                // -1 keeps the current x and moves only vertically. 120 is a level y position, not
                // an offset, so changing the room layout may need this value changed.
                modeswimup.MoveToX = -1; //Move to x position. The enemy will have no xspeed,yspeed in this mode
                modeswimup.MoveToY = 120;//Move to y position. The enemy will have no xspeed,yspeed in this mode
                                
                modeswimup.OnAnimationEnded = "none"; //switching modes once an animation has finished

                // ========================================
                // == COLLISION STUFF    == 
                // ========================================
                modeswimup.OnCollisionBottom = "none"; //When it collided with what does it go mode.
                modeswimup.OnCollisionLeft = "none"; //When it collided with what does it go mode.
                modeswimup.OnCollisionRight = "none"; //When it collided with what does it go mode.
                modeswimup.OnCollisionTop = "none"; //When it collided with what does it go mode.
                modeswimup.OnCondition = "none"; //Switching modes once a condition is true. A conditional is made up of a counter, an !=,<,<=,>,>= and a number.Ex: death = 0	|| death != 2	|| death <=0	
                modeswimup.OnConditionCounter = "none"; //Condition counter
                modeswimup.OnConditionOperator = "none"; //Condition operator
                modeswimup.OnConditionValue = 0; //Value counter is compared too   

                modeswimup.OnDamaged = "none"; //If the enemy has one or more death , the mode switches
                modeswimup.OnHitByRad = ""; //mode switched based on if it was hit by a specifc Rad (Ex: "swipeattack"). If the value is "" then its a different hit detector            
                modeswimup.OnHitPointPercent = "none"; //if the enemy has between 0.0% and 100.0% of hit points
                modeswimup.OnHitPointPercentValue = 0; //this is the value with the value being 0-100.
                modeswimup.OnHitRad = "none"; //if the enemy touches a specific hit rad.

                modeswimup.OnXPixelsAwayRad = "none"; //it has to be at least X horizontal pixels away from Y Rad to enter the mode.
                modeswimup.OnXPixelsAwayRadBack = true;
                modeswimup.OnXPixelsAwayRadFront = true;
                modeswimup.OnXPixelsAwayRadValue = 0;
                modeswimup.OnXPixelsFromRad = "none";
                modeswimup.OnXPixelsFromRadBack = true;
                modeswimup.OnXPixelsFromRadFront = true;
                modeswimup.OnXPixelsFromRadValue = 0;
                modeswimup.OnYPixelsAwayRad = "none";
                modeswimup.OnYPixelsAwayRadAbove = true;
                modeswimup.OnYPixelsAwayRadBelow = true;
                modeswimup.OnYPixelsAwayRadValue = 0;
                modeswimup.OnYPixelsFromRad = "none";
                modeswimup.OnYPixelsFromRadAbove = true;
                modeswimup.OnYPixelsFromRadBelow = true;
                modeswimup.OnYPixelsFromRadValue = 0;

                // ========================================
                // == SPAWNING    == 
                // ========================================
                modeswimup.SpawnAfterXMilliseconds = "enemies:2007"; //Another enemy can be "spawned" (placed on the active level grid), X milliseconds after the character has entered the mode. (SpawnAfterXMilliseconds = "1008")
                modeswimup.SpawnAfterXMillisecondsDirection = "same"; //The direction based on the enemy that just entered the mode. Same direction, opposite (left or right), matching a rad, or Left or Right
                modeswimup.SpawnAfterXMillisecondsOffsetX = 0; //The Rad placement will somtimes need to be offset.
		        modeswimup.SpawnAfterXMillisecondsOffsetY = 0; //The Rad placement will somtimes need to be offset.
                modeswimup.SpawnAfterXMillisecondsSound = "None"; //The sound of the new enemy spawned.
                // 200 ms sits inside the 1000 ms rise, so the spawn happens before the switch to
                // teleportJump.
                modeswimup.SpawnAfterXMillisecondsValue = 200; //The number of milliseconds until the new enemy is placed.
                modeswimup.SpawnAfterXMillisecondsX = -1; //Spawn at specific level grid rectangle index (Ex: 1,5 would be second column, sixth row).
		        modeswimup.SpawnAfterXMillisecondsY = -1; //Spawn at specific level grid rectangle index (Ex: 1,5 would be second column, sixth row).

                // ========================================
                // == X AXIS - Characteristics      == 
                // ========================================
                modeswimup.TurnAwayFromRad = false; //Turns away from a specific rad if within 64 pixels.
                modeswimup.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
                modeswimup.XFollowRad = false; //jump towards a specific rad one time (or in certain instances multiple times (bat ears)).              		     
                modeswimup.XReverseAtEdge = false; //Reverse left->right when in same direction as current movement.
                modeswimup.XReverseAtScreenEdge = false; //Reverse left->right when off screen                
                modeswimup.XReverseOnCollision = false; //Reverse left->right when collided.
                modeswimup.XReverseOnDamage = false; //Reverse left->right when taken damaged.
                modeswimup.XReverseOnHitRad = false; //Reverse left->right when touching one or more specific rads.                
                modeswimup.XSinPeriod = 0; //Period of sin curve applied to x axis movement for as long as mode is active.
                modeswimup.XSinRadius = 0; //Radius of sin curve applied to x axis movement for as long as mode is active.
                modeswimup.XSpeed = 0; //Initial xSpeed.
                modeswimup.XSpeedMax = 0; //0 or less would have this constraint.

                // ========================================
                // == Y AXIS - Characteristics      == 
                // ========================================
                modeswimup.YFollowRad = false; //jump towards a specific rad one time yFollowRad.
                modeswimup.YReverseAtEdge = false; //Reverse top->bottom when in same direction as current movement.
                modeswimup.YReverseAtScreenEdge = false; //Reverse top->bottom when off screen
                modeswimup.YReverseOnCollision = false; //Reverse top->bottom when collided.   
                modeswimup.YReverseOnDamage = false; //Reverse top->bottom when taken damaged.
                modeswimup.YReverseOnHitRad = false; //Reverse top->bottom when touching one or more specific rads.
                modeswimup.YSinPeriod = 0; //Period of sin curve applied to y axis movement for as long as mode is active.
                modeswimup.YSinRadius = 0; //Radius of sin curve applied to y axis movement for as long as mode is active.
                modeswimup.YSpeed = 0; //Initial YSpeed.
                modeswimup.YSpeedMax = 0; //0 or less would have this constraint.

                // ========================================
                // == FACING ORIENTATION    == 
                // ========================================
                modeswimup.AlwaysFaceRight = false; //Forces the enemy to face right upon entering the mode
                modeswimup.IsLightSource = false; //false by default.


                e.Counters.Add("modeswimupcount", 0);
                e.Modes.Add(modeswimup);
                




                // ================================================================================
                // ================================================================================
                // == MODES
                // ================================================================================
                // ================================================================================

                // == MODE: teleportJump ==

            // ========================================
            // == (START) ACTING CHARACTERISTICS    == 
            // ========================================
            	EnemyMode modeteleportjump = new EnemyMode();
                // teleportJump is a 1000 ms stretch with an invisible animation. The boss cannot
                // be touched at all, tracks the rad's x at speed 100, and then switches to
                // FallDelay.
                modeteleportjump.ActAsCollisionTile = false; //Does it have the same collision properties as Rectangle and MovingRectangle collision tiles? Solid, AllWalkable, AllTransfer,...
                modeteleportjump.AfterXMilliseconds = "FallDelay"; //If its "none" then it will not switch to a different mode after a specified amount of miliseconds.
                modeteleportjump.AfterXMillisecondsValue = 1000; //The number of milliseconds until it switches modes.
                modeteleportjump.AlwaysFaceLeft = false;
                // The boss faces the rad while repositioning, so the "same" direction spawn below
                // and the later fall line up with the player.
                modeteleportjump.AlwaysFaceRad = true;
                modeteleportjump.AnimationName = "invisibleTeleport";  //The name of the animation or animations
                modeteleportjump.HasGravity = false;
                modeteleportjump.ID = "teleportJump";
                modeteleportjump.IgnoreWorldCollisions = false;
                modeteleportjump.JumpForce = 0;
                modeteleportjump.JumpInterval = 0;
                modeteleportjump.JumpTime = 0;
                modeteleportjump.LoopAnimation = true;                
                modeteleportjump.MoveToDoneMode = "none"; //Once the enemy has moved to its final position what mode does it go to. none = no change
                modeteleportjump.MoveToMilliseconds = 1000;  // This mode will be switched to one of the other modes in X amount of miliseconds
                modeteleportjump.MoveToX = -1; //Move to x position. The enemy will have no xspeed,yspeed in this mode
                modeteleportjump.MoveToY = -1;//Move to y position. The enemy will have no xspeed,yspeed in this mode
                                
                modeteleportjump.OnAnimationEnded = "none"; //switching modes once an animation has finished

                // ========================================
                // == COLLISION STUFF    == 
                // ========================================
                modeteleportjump.OnCollisionBottom = "none"; //When it collided with what does it go mode.
                modeteleportjump.OnCollisionLeft = "none"; //When it collided with what does it go mode.
                modeteleportjump.OnCollisionRight = "none"; //When it collided with what does it go mode.
                modeteleportjump.OnCollisionTop = "none"; //When it collided with what does it go mode.
                modeteleportjump.OnCondition = "none"; //Switching modes once a condition is true. A conditional is made up of a counter, an !=,<,<=,>,>= and a number.Ex: death = 0	|| death != 2	|| death <=0	
                modeteleportjump.OnConditionCounter = "none"; //Condition counter
                modeteleportjump.OnConditionOperator = "none"; //Condition operator
                modeteleportjump.OnConditionValue = 0; //Value counter is compared too   

                modeteleportjump.OnDamaged = "none"; //If the enemy has one or more death , the mode switches
                modeteleportjump.OnHitByRad = ""; //mode switched based on if it was hit by a specifc Rad (Ex: "swipeattack"). If the value is "" then its a different hit detector            
                modeteleportjump.OnHitPointPercent = "none"; //if the enemy has between 0.0% and 100.0% of hit points
                modeteleportjump.OnHitPointPercentValue = 0; //this is the value with the value being 0-100.
                modeteleportjump.OnHitRad = "none"; //if the enemy touches a specific hit rad.

                modeteleportjump.OnXPixelsAwayRad = "none"; //it has to be at least X horizontal pixels away from Y Rad to enter the mode.
                modeteleportjump.OnXPixelsAwayRadBack = true;
                modeteleportjump.OnXPixelsAwayRadFront = true;
                modeteleportjump.OnXPixelsAwayRadValue = 0;
                modeteleportjump.OnXPixelsFromRad = "none";
                modeteleportjump.OnXPixelsFromRadBack = true;
                modeteleportjump.OnXPixelsFromRadFront = true;
                modeteleportjump.OnXPixelsFromRadValue = 0;
                modeteleportjump.OnYPixelsAwayRad = "none";
                modeteleportjump.OnYPixelsAwayRadAbove = true;
                modeteleportjump.OnYPixelsAwayRadBelow = true;
                modeteleportjump.OnYPixelsAwayRadValue = 0;
                modeteleportjump.OnYPixelsFromRad = "none";
                modeteleportjump.OnYPixelsFromRadAbove = true;
                modeteleportjump.OnYPixelsFromRadBelow = true;
                modeteleportjump.OnYPixelsFromRadValue = 0;

                // ========================================
                // == SPAWNING    == 
                // ========================================
                modeteleportjump.SpawnAfterXMilliseconds = "enemies:2015"; //Another enemy can be "spawned" (placed on the active level grid), X milliseconds after the character has entered the mode. (SpawnAfterXMilliseconds = "1008")
                modeteleportjump.SpawnAfterXMillisecondsDirection = "same"; //The direction based on the enemy that just entered the mode. Same direction, opposite (left or right), matching a rad, or Left or Right
                modeteleportjump.SpawnAfterXMillisecondsOffsetX = 0; //The Rad placement will somtimes need to be offset.
		        modeteleportjump.SpawnAfterXMillisecondsOffsetY = -60; //The Rad placement will somtimes need to be offset.
                modeteleportjump.SpawnAfterXMillisecondsSound = "None"; //The sound of the new enemy spawned.
                // The spawn comes 500 ms in, half of the 1000 ms teleport, and 60 px above the
                // boss's position (OffsetY -60).
                modeteleportjump.SpawnAfterXMillisecondsValue = 500; //The number of milliseconds until the new enemy is placed.
                modeteleportjump.SpawnAfterXMillisecondsX = -1; //Spawn at specific level grid rectangle index (Ex: 1,5 would be second column, sixth row).
		        modeteleportjump.SpawnAfterXMillisecondsY = -1; //Spawn at specific level grid rectangle index (Ex: 1,5 would be second column, sixth row).

                // ========================================
                // == X AXIS - Characteristics      == 
                // ========================================
                modeteleportjump.TurnAwayFromRad = false; //Turns away from a specific rad if within 64 pixels.
                // The only mode that is not "vulnerable". The invisible boss can neither be hurt
                // nor trigger hit-based switches while it moves, so the player cannot hit it
                // during the teleport. Enum.Parse throws if this name is not a member of
                // EnemyVulnerability.
                modeteleportjump.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
                // XFollowRad with XSpeed 100 moves it quickly to the rad's horizontal position.
                // The later fall drops from above the player's x, not from where SwimUp ended.
                modeteleportjump.XFollowRad = true; //jump towards a specific rad one time (or in certain instances multiple times (bat ears)).              		     
                modeteleportjump.XReverseAtEdge = false; //Reverse left->right when in same direction as current movement.
                modeteleportjump.XReverseAtScreenEdge = false; //Reverse left->right when off screen                
                // Collisions neither reverse nor switch modes here. The only exit is the 1000 ms
                // timer.
                modeteleportjump.XReverseOnCollision = false; //Reverse left->right when collided.
                modeteleportjump.XReverseOnDamage = false; //Reverse left->right when taken damaged.
                modeteleportjump.XReverseOnHitRad = false; //Reverse left->right when touching one or more specific rads.                
                modeteleportjump.XSinPeriod = 0; //Period of sin curve applied to x axis movement for as long as mode is active.
                modeteleportjump.XSinRadius = 0; //Radius of sin curve applied to x axis movement for as long as mode is active.
                modeteleportjump.XSpeed = 100; //Initial xSpeed.
                modeteleportjump.XSpeedMax = 0; //0 or less would have this constraint.

                // ========================================
                // == Y AXIS - Characteristics      == 
                // ========================================
                modeteleportjump.YFollowRad = false; //jump towards a specific rad one time yFollowRad.
                modeteleportjump.YReverseAtEdge = false; //Reverse top->bottom when in same direction as current movement.
                modeteleportjump.YReverseAtScreenEdge = false; //Reverse top->bottom when off screen
                modeteleportjump.YReverseOnCollision = false; //Reverse top->bottom when collided.   
                modeteleportjump.YReverseOnDamage = false; //Reverse top->bottom when taken damaged.
                modeteleportjump.YReverseOnHitRad = false; //Reverse top->bottom when touching one or more specific rads.
                modeteleportjump.YSinPeriod = 0; //Period of sin curve applied to y axis movement for as long as mode is active.
                modeteleportjump.YSinRadius = 0; //Radius of sin curve applied to y axis movement for as long as mode is active.
                modeteleportjump.YSpeed = 0; //Initial YSpeed.
                modeteleportjump.YSpeedMax = 0; //0 or less would have this constraint.

                // ========================================
                // == FACING ORIENTATION    == 
                // ========================================
                modeteleportjump.AlwaysFaceRight = false; //Forces the enemy to face right upon entering the mode
                modeteleportjump.IsLightSource = false; //false by default.


                e.Counters.Add("modeteleportjumpcount", 0);
                e.Modes.Add(modeteleportjump);
                




                // ================================================================================
                // ================================================================================
                // == MODES
                // ================================================================================
                // ================================================================================

                // == MODE: Fall ==

            // ========================================
            // == (START) ACTING CHARACTERISTICS    == 
            // ========================================
            	EnemyMode modefall = new EnemyMode();
                modefall.ActAsCollisionTile = false; //Does it have the same collision properties as Rectangle and MovingRectangle collision tiles? Solid, AllWalkable, AllTransfer,...
                modefall.AfterXMilliseconds = "none"; //If its "none" then it will not switch to a different mode after a specified amount of miliseconds.
                modefall.AfterXMillisecondsValue = 1000; //The number of milliseconds until it switches modes.
                modefall.AlwaysFaceLeft = false;
                modefall.AlwaysFaceRad = true;
                modefall.AnimationName = "dive";  //The name of the animation or animations
                // Gravity turns on for the dive. Fall and FallShoot are the only modes with
                // gravity; every other mode sets HasGravity false, so gravity stops as soon as the
                // fall ends.
                modefall.HasGravity = true;
                modefall.ID = "Fall";
                modefall.IgnoreWorldCollisions = false;
                // JumpForce 4 every interval of 1 with JumpTime 0. The gravity drop starts with a
                // small push. These values matter only in the two gravity modes.
                modefall.JumpForce = 4;
                modefall.JumpInterval = 1;
                modefall.JumpTime = 0;
                // Not looped, so the dive animation plays once and holds. OnAnimationEnded is
                // "none", so this does not cause a mode switch.
                modefall.LoopAnimation = false;                
                modefall.MoveToDoneMode = "none"; //Once the enemy has moved to its final position what mode does it go to. none = no change
                modefall.MoveToMilliseconds = 1000;  // This mode will be switched to one of the other modes in X amount of miliseconds
                modefall.MoveToX = -1; //Move to x position. The enemy will have no xspeed,yspeed in this mode
                modefall.MoveToY = -1;//Move to y position. The enemy will have no xspeed,yspeed in this mode
                                
                modefall.OnAnimationEnded = "none"; //switching modes once an animation has finished

                // ========================================
                // == COLLISION STUFF    == 
                // ========================================
                modefall.OnCollisionBottom = "figure8LeadInA"; //When it collided with what does it go mode.
                modefall.OnCollisionLeft = "figure8LeadInA"; //When it collided with what does it go mode.
                modefall.OnCollisionRight = "figure8LeadInA"; //When it collided with what does it go mode.
                modefall.OnCollisionTop = "none"; //When it collided with what does it go mode.
                modefall.OnCondition = "none"; //Switching modes once a condition is true. A conditional is made up of a counter, an !=,<,<=,>,>= and a number.Ex: death = 0	|| death != 2	|| death <=0	
                modefall.OnConditionCounter = "none"; //Condition counter
                modefall.OnConditionOperator = "none"; //Condition operator
                modefall.OnConditionValue = 0; //Value counter is compared too   

                modefall.OnDamaged = "none"; //If the enemy has one or more death , the mode switches
                modefall.OnHitByRad = ""; //mode switched based on if it was hit by a specifc Rad (Ex: "swipeattack"). If the value is "" then its a different hit detector            
                // Below 30% HP (36 of 120) the fall turns into FallShoot. This is the only way
                // into FallShoot, so the shooting dive happens only in the last stage of the fight
                // and only during a fall.
                modefall.OnHitPointPercent = "FallShoot"; //if the enemy has between 0.0% and 100.0% of hit points
                modefall.OnHitPointPercentValue = 30; //this is the value with the value being 0-100.
                modefall.OnHitRad = "none"; //if the enemy touches a specific hit rad.

                modefall.OnXPixelsAwayRad = "none"; //it has to be at least X horizontal pixels away from Y Rad to enter the mode.
                modefall.OnXPixelsAwayRadBack = true;
                modefall.OnXPixelsAwayRadFront = true;
                modefall.OnXPixelsAwayRadValue = 0;
                modefall.OnXPixelsFromRad = "none";
                modefall.OnXPixelsFromRadBack = true;
                modefall.OnXPixelsFromRadFront = true;
                modefall.OnXPixelsFromRadValue = 0;
                modefall.OnYPixelsAwayRad = "none";
                modefall.OnYPixelsAwayRadAbove = true;
                modefall.OnYPixelsAwayRadBelow = true;
                modefall.OnYPixelsAwayRadValue = 0;
                modefall.OnYPixelsFromRad = "none";
                modefall.OnYPixelsFromRadAbove = true;
                modefall.OnYPixelsFromRadBelow = true;
                modefall.OnYPixelsFromRadValue = 0;

                // ========================================
                // == SPAWNING    == 
                // ========================================
                modefall.SpawnAfterXMilliseconds = "none"; //Another enemy can be "spawned" (placed on the active level grid), X milliseconds after the character has entered the mode. (SpawnAfterXMilliseconds = "1008")
                modefall.SpawnAfterXMillisecondsDirection = "none"; //The direction based on the enemy that just entered the mode. Same direction, opposite (left or right), matching a rad, or Left or Right
                modefall.SpawnAfterXMillisecondsOffsetX = 0; //The Rad placement will somtimes need to be offset.
		        modefall.SpawnAfterXMillisecondsOffsetY = 0; //The Rad placement will somtimes need to be offset.
                modefall.SpawnAfterXMillisecondsSound = "none"; //The sound of the new enemy spawned.
                modefall.SpawnAfterXMillisecondsValue = 1000; //The number of milliseconds until the new enemy is placed.
                modefall.SpawnAfterXMillisecondsX = -1; //Spawn at specific level grid rectangle index (Ex: 1,5 would be second column, sixth row).
		        modefall.SpawnAfterXMillisecondsY = -1; //Spawn at specific level grid rectangle index (Ex: 1,5 would be second column, sixth row).

                // ========================================
                // == X AXIS - Characteristics      == 
                // ========================================
                modefall.TurnAwayFromRad = false; //Turns away from a specific rad if within 64 pixels.
                modefall.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
                modefall.XFollowRad = false; //jump towards a specific rad one time (or in certain instances multiple times (bat ears)).              		     
                modefall.XReverseAtEdge = false; //Reverse left->right when in same direction as current movement.
                modefall.XReverseAtScreenEdge = false; //Reverse left->right when off screen                
                modefall.XReverseOnCollision = false; //Reverse left->right when collided.
                modefall.XReverseOnDamage = false; //Reverse left->right when taken damaged.
                modefall.XReverseOnHitRad = false; //Reverse left->right when touching one or more specific rads.                
                modefall.XSinPeriod = 0; //Period of sin curve applied to x axis movement for as long as mode is active.
                modefall.XSinRadius = 0; //Radius of sin curve applied to x axis movement for as long as mode is active.
                modefall.XSpeed = 0; //Initial xSpeed.
                modefall.XSpeedMax = 0; //0 or less would have this constraint.

                // ========================================
                // == Y AXIS - Characteristics      == 
                // ========================================
                modefall.YFollowRad = false; //jump towards a specific rad one time yFollowRad.
                modefall.YReverseAtEdge = false; //Reverse top->bottom when in same direction as current movement.
                modefall.YReverseAtScreenEdge = false; //Reverse top->bottom when off screen
                modefall.YReverseOnCollision = false; //Reverse top->bottom when collided.   
                modefall.YReverseOnDamage = false; //Reverse top->bottom when taken damaged.
                modefall.YReverseOnHitRad = false; //Reverse top->bottom when touching one or more specific rads.
                modefall.YSinPeriod = 0; //Period of sin curve applied to y axis movement for as long as mode is active.
                modefall.YSinRadius = 0; //Radius of sin curve applied to y axis movement for as long as mode is active.
                modefall.YSpeed = 0; //Initial YSpeed.
                modefall.YSpeedMax = 0; //0 or less would have this constraint.

                // ========================================
                // == FACING ORIENTATION    == 
                // ========================================
                modefall.AlwaysFaceRight = false; //Forces the enemy to face right upon entering the mode
                modefall.IsLightSource = false; //false by default.


                e.Counters.Add("modefallcount", 0);
                e.Modes.Add(modefall);
                




                // ================================================================================
                // ================================================================================
                // == MODES
                // ================================================================================
                // ================================================================================

                // == MODE: FallShoot ==

            // ========================================
            // == (START) ACTING CHARACTERISTICS    == 
            // ========================================
            	EnemyMode modefallshoot = new EnemyMode();
                modefallshoot.ActAsCollisionTile = false; //Does it have the same collision properties as Rectangle and MovingRectangle collision tiles? Solid, AllWalkable, AllTransfer,...
                // FallShoot is the same gravity dive as Fall but fires a shot. It shares the
                // landing exits, with a 3000 ms timer as a backstop, both leading to
                // figure8LeadInA.
                modefallshoot.AfterXMilliseconds = "figure8LeadInA"; //If its "none" then it will not switch to a different mode after a specified amount of miliseconds.
                // The backstop 3000 ms ends the mode even if no collision is reported, for example
                // if the boss falls past the floor's edge.
                modefallshoot.AfterXMillisecondsValue = 3000; //The number of milliseconds until it switches modes.
                modefallshoot.AlwaysFaceLeft = false;
                modefallshoot.AlwaysFaceRad = true;
                modefallshoot.AnimationName = "fallShoot";  //The name of the animation or animations
                modefallshoot.HasGravity = true;
                modefallshoot.ID = "FallShoot";
                modefallshoot.IgnoreWorldCollisions = false;
                modefallshoot.JumpForce = 4;
                modefallshoot.JumpInterval = 1;
                modefallshoot.JumpTime = 0;
                modefallshoot.LoopAnimation = false;                
                modefallshoot.MoveToDoneMode = "none"; //Once the enemy has moved to its final position what mode does it go to. none = no change
                modefallshoot.MoveToMilliseconds = 1000;  // This mode will be switched to one of the other modes in X amount of miliseconds
                modefallshoot.MoveToX = -1; //Move to x position. The enemy will have no xspeed,yspeed in this mode
                modefallshoot.MoveToY = -1;//Move to y position. The enemy will have no xspeed,yspeed in this mode
                                
                modefallshoot.OnAnimationEnded = "none"; //switching modes once an animation has finished

                // ========================================
                // == COLLISION STUFF    == 
                // ========================================
                modefallshoot.OnCollisionBottom = "figure8LeadInA"; //When it collided with what does it go mode.
                modefallshoot.OnCollisionLeft = "figure8LeadInA"; //When it collided with what does it go mode.
                modefallshoot.OnCollisionRight = "figure8LeadInA"; //When it collided with what does it go mode.
                modefallshoot.OnCollisionTop = "none"; //When it collided with what does it go mode.
                modefallshoot.OnCondition = "none"; //Switching modes once a condition is true. A conditional is made up of a counter, an !=,<,<=,>,>= and a number.Ex: death = 0	|| death != 2	|| death <=0	
                modefallshoot.OnConditionCounter = "none"; //Condition counter
                modefallshoot.OnConditionOperator = "none"; //Condition operator
                modefallshoot.OnConditionValue = 0; //Value counter is compared too   

                modefallshoot.OnDamaged = "none"; //If the enemy has one or more death , the mode switches
                modefallshoot.OnHitByRad = ""; //mode switched based on if it was hit by a specifc Rad (Ex: "swipeattack"). If the value is "" then its a different hit detector            
                modefallshoot.OnHitPointPercent = "none"; //if the enemy has between 0.0% and 100.0% of hit points
                modefallshoot.OnHitPointPercentValue = 0; //this is the value with the value being 0-100.
                modefallshoot.OnHitRad = "none"; //if the enemy touches a specific hit rad.

                modefallshoot.OnXPixelsAwayRad = "none"; //it has to be at least X horizontal pixels away from Y Rad to enter the mode.
                modefallshoot.OnXPixelsAwayRadBack = true;
                modefallshoot.OnXPixelsAwayRadFront = true;
                modefallshoot.OnXPixelsAwayRadValue = 0;
                modefallshoot.OnXPixelsFromRad = "none";
                modefallshoot.OnXPixelsFromRadBack = true;
                modefallshoot.OnXPixelsFromRadFront = true;
                modefallshoot.OnXPixelsFromRadValue = 0;
                modefallshoot.OnYPixelsAwayRad = "none";
                modefallshoot.OnYPixelsAwayRadAbove = true;
                modefallshoot.OnYPixelsAwayRadBelow = true;
                modefallshoot.OnYPixelsAwayRadValue = 0;
                modefallshoot.OnYPixelsFromRad = "none";
                modefallshoot.OnYPixelsFromRadAbove = true;
                modefallshoot.OnYPixelsFromRadBelow = true;
                modefallshoot.OnYPixelsFromRadValue = 0;

                // ========================================
                // == SPAWNING    == 
                // ========================================
                modefallshoot.SpawnAfterXMilliseconds = "enemies:1008"; //Another enemy can be "spawned" (placed on the active level grid), X milliseconds after the character has entered the mode. (SpawnAfterXMilliseconds = "1008")
                modefallshoot.SpawnAfterXMillisecondsDirection = "same"; //The direction based on the enemy that just entered the mode. Same direction, opposite (left or right), matching a rad, or Left or Right
                modefallshoot.SpawnAfterXMillisecondsOffsetX = 0; //The Rad placement will somtimes need to be offset.
		        modefallshoot.SpawnAfterXMillisecondsOffsetY = 0; //The Rad placement will somtimes need to be offset.
                // "shoot" plays with the spawn. It is one of the few modes where the spawn sound
                // is not "None" or "none".
                modefallshoot.SpawnAfterXMillisecondsSound = "shoot"; //The sound of the new enemy spawned.
                // The shot comes 300 ms into the dive. If the boss lands sooner, the collision
                // switch leaves the mode before this spawn time.
                modefallshoot.SpawnAfterXMillisecondsValue = 300; //The number of milliseconds until the new enemy is placed.
                modefallshoot.SpawnAfterXMillisecondsX = -1; //Spawn at specific level grid rectangle index (Ex: 1,5 would be second column, sixth row).
		        modefallshoot.SpawnAfterXMillisecondsY = -1; //Spawn at specific level grid rectangle index (Ex: 1,5 would be second column, sixth row).

                // ========================================
                // == X AXIS - Characteristics      == 
                // ========================================
                modefallshoot.TurnAwayFromRad = false; //Turns away from a specific rad if within 64 pixels.
                modefallshoot.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
                modefallshoot.XFollowRad = false; //jump towards a specific rad one time (or in certain instances multiple times (bat ears)).              		     
                modefallshoot.XReverseAtEdge = false; //Reverse left->right when in same direction as current movement.
                modefallshoot.XReverseAtScreenEdge = false; //Reverse left->right when off screen                
                modefallshoot.XReverseOnCollision = false; //Reverse left->right when collided.
                modefallshoot.XReverseOnDamage = false; //Reverse left->right when taken damaged.
                modefallshoot.XReverseOnHitRad = false; //Reverse left->right when touching one or more specific rads.                
                modefallshoot.XSinPeriod = 0; //Period of sin curve applied to x axis movement for as long as mode is active.
                modefallshoot.XSinRadius = 0; //Radius of sin curve applied to x axis movement for as long as mode is active.
                modefallshoot.XSpeed = 0; //Initial xSpeed.
                modefallshoot.XSpeedMax = 0; //0 or less would have this constraint.

                // ========================================
                // == Y AXIS - Characteristics      == 
                // ========================================
                modefallshoot.YFollowRad = false; //jump towards a specific rad one time yFollowRad.
                modefallshoot.YReverseAtEdge = false; //Reverse top->bottom when in same direction as current movement.
                modefallshoot.YReverseAtScreenEdge = false; //Reverse top->bottom when off screen
                modefallshoot.YReverseOnCollision = false; //Reverse top->bottom when collided.   
                modefallshoot.YReverseOnDamage = false; //Reverse top->bottom when taken damaged.
                modefallshoot.YReverseOnHitRad = false; //Reverse top->bottom when touching one or more specific rads.
                modefallshoot.YSinPeriod = 0; //Period of sin curve applied to y axis movement for as long as mode is active.
                modefallshoot.YSinRadius = 0; //Radius of sin curve applied to y axis movement for as long as mode is active.
                modefallshoot.YSpeed = 0; //Initial YSpeed.
                modefallshoot.YSpeedMax = 0; //0 or less would have this constraint.

                // ========================================
                // == FACING ORIENTATION    == 
                // ========================================
                modefallshoot.AlwaysFaceRight = false; //Forces the enemy to face right upon entering the mode
                modefallshoot.IsLightSource = false; //false by default.


                e.Counters.Add("modefallshootcount", 0);
                e.Modes.Add(modefallshoot);
                




                // ================================================================================
                // ================================================================================
                // == MODES
                // ================================================================================
                // ================================================================================

                // == MODE: tridentBoltFireFrame ==

            // ========================================
            // == (START) ACTING CHARACTERISTICS    == 
            // ========================================
            	EnemyMode modetridentboltfireframe = new EnemyMode();
                // tridentBoltFireFrame is a 50 ms mode that exists to place the bolt. The bolt
                // spawns at 35 ms and the mode moves on to tridentBoltEnd at 50 ms.
                modetridentboltfireframe.ActAsCollisionTile = false; //Does it have the same collision properties as Rectangle and MovingRectangle collision tiles? Solid, AllWalkable, AllTransfer,...
                modetridentboltfireframe.AfterXMilliseconds = "tridentBoltEnd"; //If its "none" then it will not switch to a different mode after a specified amount of miliseconds.
                // 50 ms gives the 35 ms spawn a 15 ms margin. Lowering this to 35 or less would
                // switch to tridentBoltEnd before the bolt spawns.
                modetridentboltfireframe.AfterXMillisecondsValue = 50; //The number of milliseconds until it switches modes.
                modetridentboltfireframe.AlwaysFaceLeft = false;
                modetridentboltfireframe.AlwaysFaceRad = true;
                modetridentboltfireframe.AnimationName = "tridentBoltFireFrame";  //The name of the animation or animations
                modetridentboltfireframe.HasGravity = false;
                modetridentboltfireframe.ID = "tridentBoltFireFrame";
                modetridentboltfireframe.IgnoreWorldCollisions = false;
                modetridentboltfireframe.JumpForce = 0;
                modetridentboltfireframe.JumpInterval = 0;
                modetridentboltfireframe.JumpTime = 0;
                // Looping the fire frame is harmless: the 50 ms timer, not animation end, decides
                // when the mode ends.
                modetridentboltfireframe.LoopAnimation = true;                
                modetridentboltfireframe.MoveToDoneMode = "none"; //Once the enemy has moved to its final position what mode does it go to. none = no change
                modetridentboltfireframe.MoveToMilliseconds = 1000;  // This mode will be switched to one of the other modes in X amount of miliseconds
                modetridentboltfireframe.MoveToX = -1; //Move to x position. The enemy will have no xspeed,yspeed in this mode
                modetridentboltfireframe.MoveToY = -1;//Move to y position. The enemy will have no xspeed,yspeed in this mode
                                
                modetridentboltfireframe.OnAnimationEnded = "none"; //switching modes once an animation has finished

                // ========================================
                // == COLLISION STUFF    == 
                // ========================================
                modetridentboltfireframe.OnCollisionBottom = "none"; //When it collided with what does it go mode.
                modetridentboltfireframe.OnCollisionLeft = "none"; //When it collided with what does it go mode.
                modetridentboltfireframe.OnCollisionRight = "none"; //When it collided with what does it go mode.
                modetridentboltfireframe.OnCollisionTop = "none"; //When it collided with what does it go mode.
                modetridentboltfireframe.OnCondition = "none"; //Switching modes once a condition is true. A conditional is made up of a counter, an !=,<,<=,>,>= and a number.Ex: death = 0	|| death != 2	|| death <=0	
                modetridentboltfireframe.OnConditionCounter = "none"; //Condition counter
                modetridentboltfireframe.OnConditionOperator = "none"; //Condition operator
                modetridentboltfireframe.OnConditionValue = 0; //Value counter is compared too   

                modetridentboltfireframe.OnDamaged = "none"; //If the enemy has one or more death , the mode switches
                modetridentboltfireframe.OnHitByRad = ""; //mode switched based on if it was hit by a specifc Rad (Ex: "swipeattack"). If the value is "" then its a different hit detector            
                modetridentboltfireframe.OnHitPointPercent = "none"; //if the enemy has between 0.0% and 100.0% of hit points
                modetridentboltfireframe.OnHitPointPercentValue = 0; //this is the value with the value being 0-100.
                modetridentboltfireframe.OnHitRad = "none"; //if the enemy touches a specific hit rad.

                modetridentboltfireframe.OnXPixelsAwayRad = "none"; //it has to be at least X horizontal pixels away from Y Rad to enter the mode.
                modetridentboltfireframe.OnXPixelsAwayRadBack = true;
                modetridentboltfireframe.OnXPixelsAwayRadFront = true;
                modetridentboltfireframe.OnXPixelsAwayRadValue = 0;
                modetridentboltfireframe.OnXPixelsFromRad = "none";
                modetridentboltfireframe.OnXPixelsFromRadBack = true;
                modetridentboltfireframe.OnXPixelsFromRadFront = true;
                modetridentboltfireframe.OnXPixelsFromRadValue = 0;
                modetridentboltfireframe.OnYPixelsAwayRad = "none";
                modetridentboltfireframe.OnYPixelsAwayRadAbove = true;
                modetridentboltfireframe.OnYPixelsAwayRadBelow = true;
                modetridentboltfireframe.OnYPixelsAwayRadValue = 0;
                modetridentboltfireframe.OnYPixelsFromRad = "none";
                modetridentboltfireframe.OnYPixelsFromRadAbove = true;
                modetridentboltfireframe.OnYPixelsFromRadBelow = true;
                modetridentboltfireframe.OnYPixelsFromRadValue = 0;

                // ========================================
                // == SPAWNING    == 
                // ========================================
                modetridentboltfireframe.SpawnAfterXMilliseconds = "enemies:1008"; //Another enemy can be "spawned" (placed on the active level grid), X milliseconds after the character has entered the mode. (SpawnAfterXMilliseconds = "1008")
                modetridentboltfireframe.SpawnAfterXMillisecondsDirection = "same"; //The direction based on the enemy that just entered the mode. Same direction, opposite (left or right), matching a rad, or Left or Right
                modetridentboltfireframe.SpawnAfterXMillisecondsOffsetX = 0; //The Rad placement will somtimes need to be offset.
		        // -56 lifts the bolt 56 px above the boss's position, likely toward where the
		        // trident is drawn. Keep this in line with the sprite if the art changes.
		        modetridentboltfireframe.SpawnAfterXMillisecondsOffsetY = -56; //The Rad placement will somtimes need to be offset.
                modetridentboltfireframe.SpawnAfterXMillisecondsSound = "buildup"; //The sound of the new enemy spawned.
                // 35 ms is inside the 50 ms this mode lasts; see AfterXMillisecondsValue above.
                modetridentboltfireframe.SpawnAfterXMillisecondsValue = 35; //The number of milliseconds until the new enemy is placed.
                modetridentboltfireframe.SpawnAfterXMillisecondsX = -1; //Spawn at specific level grid rectangle index (Ex: 1,5 would be second column, sixth row).
		        modetridentboltfireframe.SpawnAfterXMillisecondsY = -1; //Spawn at specific level grid rectangle index (Ex: 1,5 would be second column, sixth row).

                // ========================================
                // == X AXIS - Characteristics      == 
                // ========================================
                modetridentboltfireframe.TurnAwayFromRad = false; //Turns away from a specific rad if within 64 pixels.
                modetridentboltfireframe.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
                modetridentboltfireframe.XFollowRad = false; //jump towards a specific rad one time (or in certain instances multiple times (bat ears)).              		     
                modetridentboltfireframe.XReverseAtEdge = false; //Reverse left->right when in same direction as current movement.
                modetridentboltfireframe.XReverseAtScreenEdge = true; //Reverse left->right when off screen                
                modetridentboltfireframe.XReverseOnCollision = true; //Reverse left->right when collided.
                modetridentboltfireframe.XReverseOnDamage = false; //Reverse left->right when taken damaged.
                modetridentboltfireframe.XReverseOnHitRad = false; //Reverse left->right when touching one or more specific rads.                
                modetridentboltfireframe.XSinPeriod = 0; //Period of sin curve applied to x axis movement for as long as mode is active.
                modetridentboltfireframe.XSinRadius = 0; //Radius of sin curve applied to x axis movement for as long as mode is active.
                modetridentboltfireframe.XSpeed = 0; //Initial xSpeed.
                modetridentboltfireframe.XSpeedMax = 0; //0 or less would have this constraint.

                // ========================================
                // == Y AXIS - Characteristics      == 
                // ========================================
                modetridentboltfireframe.YFollowRad = false; //jump towards a specific rad one time yFollowRad.
                modetridentboltfireframe.YReverseAtEdge = false; //Reverse top->bottom when in same direction as current movement.
                modetridentboltfireframe.YReverseAtScreenEdge = true; //Reverse top->bottom when off screen
                modetridentboltfireframe.YReverseOnCollision = true; //Reverse top->bottom when collided.   
                modetridentboltfireframe.YReverseOnDamage = false; //Reverse top->bottom when taken damaged.
                modetridentboltfireframe.YReverseOnHitRad = false; //Reverse top->bottom when touching one or more specific rads.
                modetridentboltfireframe.YSinPeriod = 0; //Period of sin curve applied to y axis movement for as long as mode is active.
                modetridentboltfireframe.YSinRadius = 0; //Radius of sin curve applied to y axis movement for as long as mode is active.
                modetridentboltfireframe.YSpeed = 0; //Initial YSpeed.
                modetridentboltfireframe.YSpeedMax = 0; //0 or less would have this constraint.

                // ========================================
                // == FACING ORIENTATION    == 
                // ========================================
                modetridentboltfireframe.AlwaysFaceRight = false; //Forces the enemy to face right upon entering the mode
                modetridentboltfireframe.IsLightSource = false; //false by default.


                e.Counters.Add("modetridentboltfireframecount", 0);
                e.Modes.Add(modetridentboltfireframe);
                




                // ================================================================================
                // ================================================================================
                // == MODES
                // ================================================================================
                // ================================================================================

                // == MODE: tridentBoltEnd ==

            // ========================================
            // == (START) ACTING CHARACTERISTICS    == 
            // ========================================
            	EnemyMode modetridentboltend = new EnemyMode();
                // tridentBoltEnd plays the recovery animation and leaves only when it ends, going
                // to idleCooldown. With no timer exit, the animation length is the whole recovery
                // time.
                modetridentboltend.ActAsCollisionTile = false; //Does it have the same collision properties as Rectangle and MovingRectangle collision tiles? Solid, AllWalkable, AllTransfer,...
                modetridentboltend.AfterXMilliseconds = "none"; //If its "none" then it will not switch to a different mode after a specified amount of miliseconds.
                modetridentboltend.AfterXMillisecondsValue = 1000; //The number of milliseconds until it switches modes.
                modetridentboltend.AlwaysFaceLeft = false;
                modetridentboltend.AlwaysFaceRad = true;
                modetridentboltend.AnimationName = "tridentBoltEnd";  //The name of the animation or animations
                modetridentboltend.HasGravity = false;
                modetridentboltend.ID = "tridentBoltEnd";
                modetridentboltend.IgnoreWorldCollisions = false;
                modetridentboltend.JumpForce = 0;
                modetridentboltend.JumpInterval = 0;
                modetridentboltend.JumpTime = 0;
                modetridentboltend.LoopAnimation = true;                
                modetridentboltend.MoveToDoneMode = "none"; //Once the enemy has moved to its final position what mode does it go to. none = no change
                modetridentboltend.MoveToMilliseconds = 1000;  // This mode will be switched to one of the other modes in X amount of miliseconds
                modetridentboltend.MoveToX = -1; //Move to x position. The enemy will have no xspeed,yspeed in this mode
                modetridentboltend.MoveToY = -1;//Move to y position. The enemy will have no xspeed,yspeed in this mode
                                
                // Ends the bolt sequence in idleCooldown rather than idle. The player gets the
                // 1000 ms cooldown before the proximity triggers in idle can start another attack.
                modetridentboltend.OnAnimationEnded = "idleCooldown"; //switching modes once an animation has finished

                // ========================================
                // == COLLISION STUFF    == 
                // ========================================
                modetridentboltend.OnCollisionBottom = "none"; //When it collided with what does it go mode.
                modetridentboltend.OnCollisionLeft = "none"; //When it collided with what does it go mode.
                modetridentboltend.OnCollisionRight = "none"; //When it collided with what does it go mode.
                modetridentboltend.OnCollisionTop = "none"; //When it collided with what does it go mode.
                modetridentboltend.OnCondition = "none"; //Switching modes once a condition is true. A conditional is made up of a counter, an !=,<,<=,>,>= and a number.Ex: death = 0	|| death != 2	|| death <=0	
                modetridentboltend.OnConditionCounter = "none"; //Condition counter
                modetridentboltend.OnConditionOperator = "none"; //Condition operator
                modetridentboltend.OnConditionValue = 0; //Value counter is compared too   

                modetridentboltend.OnDamaged = "none"; //If the enemy has one or more death , the mode switches
                modetridentboltend.OnHitByRad = ""; //mode switched based on if it was hit by a specifc Rad (Ex: "swipeattack"). If the value is "" then its a different hit detector            
                modetridentboltend.OnHitPointPercent = "none"; //if the enemy has between 0.0% and 100.0% of hit points
                modetridentboltend.OnHitPointPercentValue = 0; //this is the value with the value being 0-100.
                modetridentboltend.OnHitRad = "none"; //if the enemy touches a specific hit rad.

                modetridentboltend.OnXPixelsAwayRad = "none"; //it has to be at least X horizontal pixels away from Y Rad to enter the mode.
                modetridentboltend.OnXPixelsAwayRadBack = true;
                modetridentboltend.OnXPixelsAwayRadFront = true;
                modetridentboltend.OnXPixelsAwayRadValue = 0;
                modetridentboltend.OnXPixelsFromRad = "none";
                modetridentboltend.OnXPixelsFromRadBack = true;
                modetridentboltend.OnXPixelsFromRadFront = true;
                modetridentboltend.OnXPixelsFromRadValue = 0;
                modetridentboltend.OnYPixelsAwayRad = "none";
                modetridentboltend.OnYPixelsAwayRadAbove = true;
                modetridentboltend.OnYPixelsAwayRadBelow = true;
                modetridentboltend.OnYPixelsAwayRadValue = 0;
                modetridentboltend.OnYPixelsFromRad = "none";
                modetridentboltend.OnYPixelsFromRadAbove = true;
                modetridentboltend.OnYPixelsFromRadBelow = true;
                modetridentboltend.OnYPixelsFromRadValue = 0;

                // ========================================
                // == SPAWNING    == 
                // ========================================
                modetridentboltend.SpawnAfterXMilliseconds = "none"; //Another enemy can be "spawned" (placed on the active level grid), X milliseconds after the character has entered the mode. (SpawnAfterXMilliseconds = "1008")
                modetridentboltend.SpawnAfterXMillisecondsDirection = "none"; //The direction based on the enemy that just entered the mode. Same direction, opposite (left or right), matching a rad, or Left or Right
                modetridentboltend.SpawnAfterXMillisecondsOffsetX = 0; //The Rad placement will somtimes need to be offset.
		        modetridentboltend.SpawnAfterXMillisecondsOffsetY = 0; //The Rad placement will somtimes need to be offset.
                modetridentboltend.SpawnAfterXMillisecondsSound = "none"; //The sound of the new enemy spawned.
                modetridentboltend.SpawnAfterXMillisecondsValue = 1000; //The number of milliseconds until the new enemy is placed.
                modetridentboltend.SpawnAfterXMillisecondsX = -1; //Spawn at specific level grid rectangle index (Ex: 1,5 would be second column, sixth row).
		        modetridentboltend.SpawnAfterXMillisecondsY = -1; //Spawn at specific level grid rectangle index (Ex: 1,5 would be second column, sixth row).

                // ========================================
                // == X AXIS - Characteristics      == 
                // ========================================
                modetridentboltend.TurnAwayFromRad = false; //Turns away from a specific rad if within 64 pixels.
                modetridentboltend.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
                modetridentboltend.XFollowRad = false; //jump towards a specific rad one time (or in certain instances multiple times (bat ears)).              		     
                modetridentboltend.XReverseAtEdge = false; //Reverse left->right when in same direction as current movement.
                modetridentboltend.XReverseAtScreenEdge = true; //Reverse left->right when off screen                
                modetridentboltend.XReverseOnCollision = true; //Reverse left->right when collided.
                modetridentboltend.XReverseOnDamage = false; //Reverse left->right when taken damaged.
                modetridentboltend.XReverseOnHitRad = false; //Reverse left->right when touching one or more specific rads.                
                modetridentboltend.XSinPeriod = 0; //Period of sin curve applied to x axis movement for as long as mode is active.
                modetridentboltend.XSinRadius = 0; //Radius of sin curve applied to x axis movement for as long as mode is active.
                modetridentboltend.XSpeed = 0; //Initial xSpeed.
                modetridentboltend.XSpeedMax = 0; //0 or less would have this constraint.

                // ========================================
                // == Y AXIS - Characteristics      == 
                // ========================================
                modetridentboltend.YFollowRad = false; //jump towards a specific rad one time yFollowRad.
                modetridentboltend.YReverseAtEdge = false; //Reverse top->bottom when in same direction as current movement.
                modetridentboltend.YReverseAtScreenEdge = true; //Reverse top->bottom when off screen
                modetridentboltend.YReverseOnCollision = true; //Reverse top->bottom when collided.   
                modetridentboltend.YReverseOnDamage = false; //Reverse top->bottom when taken damaged.
                modetridentboltend.YReverseOnHitRad = false; //Reverse top->bottom when touching one or more specific rads.
                modetridentboltend.YSinPeriod = 0; //Period of sin curve applied to y axis movement for as long as mode is active.
                modetridentboltend.YSinRadius = 0; //Radius of sin curve applied to y axis movement for as long as mode is active.
                modetridentboltend.YSpeed = 0; //Initial YSpeed.
                modetridentboltend.YSpeedMax = 0; //0 or less would have this constraint.

                // ========================================
                // == FACING ORIENTATION    == 
                // ========================================
                modetridentboltend.AlwaysFaceRight = false; //Forces the enemy to face right upon entering the mode
                modetridentboltend.IsLightSource = false; //false by default.


                e.Counters.Add("modetridentboltendcount", 0);
                e.Modes.Add(modetridentboltend);
                




                // ================================================================================
                // ================================================================================
                // == MODES
                // ================================================================================
                // ================================================================================

                // == MODE: figure8LeadInA ==

            // ========================================
            // == (START) ACTING CHARACTERISTICS    == 
            // ========================================
            	EnemyMode modefigure8leadina = new EnemyMode();
                // figure8LeadInA is a 1000 ms charge-style glide at XSpeed 5 after a fall, and
                // then it hands over to figure8. Both Fall and FallShoot land here, so the swim
                // always restarts through this mode.
                modefigure8leadina.ActAsCollisionTile = false; //Does it have the same collision properties as Rectangle and MovingRectangle collision tiles? Solid, AllWalkable, AllTransfer,...
                // After 1000 ms the swim starts. This mode has no other exit, since collisions and
                // damage are "none".
                modefigure8leadina.AfterXMilliseconds = "figure8"; //If its "none" then it will not switch to a different mode after a specified amount of miliseconds.
                modefigure8leadina.AfterXMillisecondsValue = 1000; //The number of milliseconds until it switches modes.
                modefigure8leadina.AlwaysFaceLeft = false;
                modefigure8leadina.AlwaysFaceRad = false;
                // Reuses the "charge" animation; no separate lead-in animation is needed in the
                // XML.
                modefigure8leadina.AnimationName = "charge";  //The name of the animation or animations
                modefigure8leadina.HasGravity = false;
                modefigure8leadina.ID = "figure8LeadInA";
                modefigure8leadina.IgnoreWorldCollisions = false;
                modefigure8leadina.JumpForce = 0;
                modefigure8leadina.JumpInterval = 0;
                modefigure8leadina.JumpTime = 0;
                modefigure8leadina.LoopAnimation = true;                
                modefigure8leadina.MoveToDoneMode = "none"; //Once the enemy has moved to its final position what mode does it go to. none = no change
                modefigure8leadina.MoveToMilliseconds = 1000;  // This mode will be switched to one of the other modes in X amount of miliseconds
                modefigure8leadina.MoveToX = -1; //Move to x position. The enemy will have no xspeed,yspeed in this mode
                modefigure8leadina.MoveToY = -1;//Move to y position. The enemy will have no xspeed,yspeed in this mode
                                
                modefigure8leadina.OnAnimationEnded = "none"; //switching modes once an animation has finished

                // ========================================
                // == COLLISION STUFF    == 
                // ========================================
                modefigure8leadina.OnCollisionBottom = "none"; //When it collided with what does it go mode.
                modefigure8leadina.OnCollisionLeft = "none"; //When it collided with what does it go mode.
                modefigure8leadina.OnCollisionRight = "none"; //When it collided with what does it go mode.
                modefigure8leadina.OnCollisionTop = "none"; //When it collided with what does it go mode.
                modefigure8leadina.OnCondition = "none"; //Switching modes once a condition is true. A conditional is made up of a counter, an !=,<,<=,>,>= and a number.Ex: death = 0	|| death != 2	|| death <=0	
                modefigure8leadina.OnConditionCounter = "none"; //Condition counter
                modefigure8leadina.OnConditionOperator = "none"; //Condition operator
                modefigure8leadina.OnConditionValue = 0; //Value counter is compared too   

                modefigure8leadina.OnDamaged = "none"; //If the enemy has one or more death , the mode switches
                modefigure8leadina.OnHitByRad = ""; //mode switched based on if it was hit by a specifc Rad (Ex: "swipeattack"). If the value is "" then its a different hit detector            
                modefigure8leadina.OnHitPointPercent = "none"; //if the enemy has between 0.0% and 100.0% of hit points
                modefigure8leadina.OnHitPointPercentValue = 0; //this is the value with the value being 0-100.
                modefigure8leadina.OnHitRad = "none"; //if the enemy touches a specific hit rad.

                modefigure8leadina.OnXPixelsAwayRad = "none"; //it has to be at least X horizontal pixels away from Y Rad to enter the mode.
                modefigure8leadina.OnXPixelsAwayRadBack = true;
                modefigure8leadina.OnXPixelsAwayRadFront = true;
                modefigure8leadina.OnXPixelsAwayRadValue = 0;
                modefigure8leadina.OnXPixelsFromRad = "none";
                modefigure8leadina.OnXPixelsFromRadBack = true;
                modefigure8leadina.OnXPixelsFromRadFront = true;
                modefigure8leadina.OnXPixelsFromRadValue = 0;
                modefigure8leadina.OnYPixelsAwayRad = "none";
                modefigure8leadina.OnYPixelsAwayRadAbove = true;
                modefigure8leadina.OnYPixelsAwayRadBelow = true;
                modefigure8leadina.OnYPixelsAwayRadValue = 0;
                modefigure8leadina.OnYPixelsFromRad = "none";
                modefigure8leadina.OnYPixelsFromRadAbove = true;
                modefigure8leadina.OnYPixelsFromRadBelow = true;
                // OnYPixelsFromRad is "none", so this 15 is never used here. The same holds for
                // the 15 in swipeAttack, SwipeAttackFollow and FallDelay.
                modefigure8leadina.OnYPixelsFromRadValue = 15;

                // ========================================
                // == SPAWNING    == 
                // ========================================
                modefigure8leadina.SpawnAfterXMilliseconds = "none"; //Another enemy can be "spawned" (placed on the active level grid), X milliseconds after the character has entered the mode. (SpawnAfterXMilliseconds = "1008")
                modefigure8leadina.SpawnAfterXMillisecondsDirection = "none"; //The direction based on the enemy that just entered the mode. Same direction, opposite (left or right), matching a rad, or Left or Right
                modefigure8leadina.SpawnAfterXMillisecondsOffsetX = 0; //The Rad placement will somtimes need to be offset.
		        modefigure8leadina.SpawnAfterXMillisecondsOffsetY = 0; //The Rad placement will somtimes need to be offset.
                modefigure8leadina.SpawnAfterXMillisecondsSound = "none"; //The sound of the new enemy spawned.
                modefigure8leadina.SpawnAfterXMillisecondsValue = 1000; //The number of milliseconds until the new enemy is placed.
                modefigure8leadina.SpawnAfterXMillisecondsX = -1; //Spawn at specific level grid rectangle index (Ex: 1,5 would be second column, sixth row).
		        modefigure8leadina.SpawnAfterXMillisecondsY = -1; //Spawn at specific level grid rectangle index (Ex: 1,5 would be second column, sixth row).

                // ========================================
                // == X AXIS - Characteristics      == 
                // ========================================
                modefigure8leadina.TurnAwayFromRad = false; //Turns away from a specific rad if within 64 pixels.
                modefigure8leadina.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
                modefigure8leadina.XFollowRad = false; //jump towards a specific rad one time (or in certain instances multiple times (bat ears)).              		     
                modefigure8leadina.XReverseAtEdge = false; //Reverse left->right when in same direction as current movement.
                modefigure8leadina.XReverseAtScreenEdge = false; //Reverse left->right when off screen                
                // Reverses on a side collision instead of switching modes, so a glide that starts
                // against a wall turns around and still reaches the 1000 ms hand-off.
                modefigure8leadina.XReverseOnCollision = true; //Reverse left->right when collided.
                modefigure8leadina.XReverseOnDamage = false; //Reverse left->right when taken damaged.
                modefigure8leadina.XReverseOnHitRad = false; //Reverse left->right when touching one or more specific rads.                
                modefigure8leadina.XSinPeriod = 0; //Period of sin curve applied to x axis movement for as long as mode is active.
                modefigure8leadina.XSinRadius = 0; //Radius of sin curve applied to x axis movement for as long as mode is active.
                modefigure8leadina.XSpeed = 5; //Initial xSpeed.
                modefigure8leadina.XSpeedMax = 0; //0 or less would have this constraint.

                // ========================================
                // == Y AXIS - Characteristics      == 
                // ========================================
                modefigure8leadina.YFollowRad = false; //jump towards a specific rad one time yFollowRad.
                modefigure8leadina.YReverseAtEdge = false; //Reverse top->bottom when in same direction as current movement.
                modefigure8leadina.YReverseAtScreenEdge = false; //Reverse top->bottom when off screen
                modefigure8leadina.YReverseOnCollision = false; //Reverse top->bottom when collided.   
                modefigure8leadina.YReverseOnDamage = false; //Reverse top->bottom when taken damaged.
                modefigure8leadina.YReverseOnHitRad = false; //Reverse top->bottom when touching one or more specific rads.
                modefigure8leadina.YSinPeriod = 0; //Period of sin curve applied to y axis movement for as long as mode is active.
                modefigure8leadina.YSinRadius = 0; //Radius of sin curve applied to y axis movement for as long as mode is active.
                modefigure8leadina.YSpeed = 0; //Initial YSpeed.
                modefigure8leadina.YSpeedMax = 0; //0 or less would have this constraint.

                // ========================================
                // == FACING ORIENTATION    == 
                // ========================================
                modefigure8leadina.AlwaysFaceRight = false; //Forces the enemy to face right upon entering the mode
                modefigure8leadina.IsLightSource = false; //false by default.


                e.Counters.Add("modefigure8leadinacount", 0);
                e.Modes.Add(modefigure8leadina);
                




                // ================================================================================
                // ================================================================================
                // == MODES
                // ================================================================================
                // ================================================================================

                // == MODE: swipeAttack ==

            // ========================================
            // == (START) ACTING CHARACTERISTICS    == 
            // ========================================
            	EnemyMode modeswipeattack = new EnemyMode();
                // swipeAttack is the first-phase close attack, entered from idle or idleCooldown
                // when the rad is within 150 px horizontally. It leaves only when its animation
                // ends, going to "idle".
                modeswipeattack.ActAsCollisionTile = false; //Does it have the same collision properties as Rectangle and MovingRectangle collision tiles? Solid, AllWalkable, AllTransfer,...
                modeswipeattack.AfterXMilliseconds = "none"; //If its "none" then it will not switch to a different mode after a specified amount of miliseconds.
                modeswipeattack.AfterXMillisecondsValue = 0; //The number of milliseconds until it switches modes.
                modeswipeattack.AlwaysFaceLeft = false;
                modeswipeattack.AlwaysFaceRad = false;
                modeswipeattack.AnimationName = "swipeAttack";  //The name of the animation or animations
                modeswipeattack.HasGravity = false;
                modeswipeattack.ID = "swipeAttack";
                modeswipeattack.IgnoreWorldCollisions = false;
                modeswipeattack.JumpForce = 0;
                modeswipeattack.JumpInterval = 0;
                modeswipeattack.JumpTime = 0;
                // Must stay non-looping. The animation-end switch to idle is the mode's only exit;
                // a looping animation could keep the boss swiping indefinitely.
                modeswipeattack.LoopAnimation = false;                
                modeswipeattack.MoveToDoneMode = "none"; //Once the enemy has moved to its final position what mode does it go to. none = no change
                modeswipeattack.MoveToMilliseconds = 1000;  // This mode will be switched to one of the other modes in X amount of miliseconds
                modeswipeattack.MoveToX = -1; //Move to x position. The enemy will have no xspeed,yspeed in this mode
                modeswipeattack.MoveToY = -1;//Move to y position. The enemy will have no xspeed,yspeed in this mode
                                
                modeswipeattack.OnAnimationEnded = "idle"; //switching modes once an animation has finished

                // ========================================
                // == COLLISION STUFF    == 
                // ========================================
                modeswipeattack.OnCollisionBottom = "none"; //When it collided with what does it go mode.
                modeswipeattack.OnCollisionLeft = "none"; //When it collided with what does it go mode.
                modeswipeattack.OnCollisionRight = "none"; //When it collided with what does it go mode.
                modeswipeattack.OnCollisionTop = "none"; //When it collided with what does it go mode.
                modeswipeattack.OnCondition = "none"; //Switching modes once a condition is true. A conditional is made up of a counter, an !=,<,<=,>,>= and a number.Ex: death = 0	|| death != 2	|| death <=0	
                modeswipeattack.OnConditionCounter = "none"; //Condition counter
                modeswipeattack.OnConditionOperator = "none"; //Condition operator
                modeswipeattack.OnConditionValue = 0; //Value counter is compared too   

                modeswipeattack.OnDamaged = "none"; //If the enemy has one or more death , the mode switches
                modeswipeattack.OnHitByRad = ""; //mode switched based on if it was hit by a specifc Rad (Ex: "swipeattack"). If the value is "" then its a different hit detector            
                modeswipeattack.OnHitPointPercent = "none"; //if the enemy has between 0.0% and 100.0% of hit points
                modeswipeattack.OnHitPointPercentValue = 0; //this is the value with the value being 0-100.
                modeswipeattack.OnHitRad = "none"; //if the enemy touches a specific hit rad.

                modeswipeattack.OnXPixelsAwayRad = "none"; //it has to be at least X horizontal pixels away from Y Rad to enter the mode.
                modeswipeattack.OnXPixelsAwayRadBack = true;
                modeswipeattack.OnXPixelsAwayRadFront = true;
                modeswipeattack.OnXPixelsAwayRadValue = 0;
                modeswipeattack.OnXPixelsFromRad = "none";
                modeswipeattack.OnXPixelsFromRadBack = true;
                modeswipeattack.OnXPixelsFromRadFront = true;
                modeswipeattack.OnXPixelsFromRadValue = 0;
                modeswipeattack.OnYPixelsAwayRad = "none";
                modeswipeattack.OnYPixelsAwayRadAbove = true;
                modeswipeattack.OnYPixelsAwayRadBelow = true;
                modeswipeattack.OnYPixelsAwayRadValue = 0;
                modeswipeattack.OnYPixelsFromRad = "none";
                modeswipeattack.OnYPixelsFromRadAbove = true;
                modeswipeattack.OnYPixelsFromRadBelow = true;
                modeswipeattack.OnYPixelsFromRadValue = 15;

                // ========================================
                // == SPAWNING    == 
                // ========================================
                modeswipeattack.SpawnAfterXMilliseconds = "enemies:3000"; //Another enemy can be "spawned" (placed on the active level grid), X milliseconds after the character has entered the mode. (SpawnAfterXMilliseconds = "1008")
                modeswipeattack.SpawnAfterXMillisecondsDirection = "same"; //The direction based on the enemy that just entered the mode. Same direction, opposite (left or right), matching a rad, or Left or Right
                // +40 px shifts the swipe out from the boss's position. Whether it ends up in
                // front probably depends on how the engine applies "same" direction to the offset.
                modeswipeattack.SpawnAfterXMillisecondsOffsetX = 40; //The Rad placement will somtimes need to be offset.
		        modeswipeattack.SpawnAfterXMillisecondsOffsetY = 0; //The Rad placement will somtimes need to be offset.
                modeswipeattack.SpawnAfterXMillisecondsSound = "None"; //The sound of the new enemy spawned.
                modeswipeattack.SpawnAfterXMillisecondsValue = 50; //The number of milliseconds until the new enemy is placed.
                modeswipeattack.SpawnAfterXMillisecondsX = -1; //Spawn at specific level grid rectangle index (Ex: 1,5 would be second column, sixth row).
		        modeswipeattack.SpawnAfterXMillisecondsY = -1; //Spawn at specific level grid rectangle index (Ex: 1,5 would be second column, sixth row).

                // ========================================
                // == X AXIS - Characteristics      == 
                // ========================================
                modeswipeattack.TurnAwayFromRad = false; //Turns away from a specific rad if within 64 pixels.
                modeswipeattack.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
                modeswipeattack.XFollowRad = false; //jump towards a specific rad one time (or in certain instances multiple times (bat ears)).              		     
                modeswipeattack.XReverseAtEdge = false; //Reverse left->right when in same direction as current movement.
                modeswipeattack.XReverseAtScreenEdge = false; //Reverse left->right when off screen                
                modeswipeattack.XReverseOnCollision = false; //Reverse left->right when collided.
                modeswipeattack.XReverseOnDamage = false; //Reverse left->right when taken damaged.
                modeswipeattack.XReverseOnHitRad = false; //Reverse left->right when touching one or more specific rads.                
                modeswipeattack.XSinPeriod = 0; //Period of sin curve applied to x axis movement for as long as mode is active.
                modeswipeattack.XSinRadius = 0; //Radius of sin curve applied to x axis movement for as long as mode is active.
                modeswipeattack.XSpeed = 0; //Initial xSpeed.
                modeswipeattack.XSpeedMax = 0; //0 or less would have this constraint.

                // ========================================
                // == Y AXIS - Characteristics      == 
                // ========================================
                modeswipeattack.YFollowRad = false; //jump towards a specific rad one time yFollowRad.
                modeswipeattack.YReverseAtEdge = false; //Reverse top->bottom when in same direction as current movement.
                modeswipeattack.YReverseAtScreenEdge = false; //Reverse top->bottom when off screen
                modeswipeattack.YReverseOnCollision = false; //Reverse top->bottom when collided.   
                modeswipeattack.YReverseOnDamage = false; //Reverse top->bottom when taken damaged.
                modeswipeattack.YReverseOnHitRad = false; //Reverse top->bottom when touching one or more specific rads.
                modeswipeattack.YSinPeriod = 0; //Period of sin curve applied to y axis movement for as long as mode is active.
                modeswipeattack.YSinRadius = 0; //Radius of sin curve applied to y axis movement for as long as mode is active.
                modeswipeattack.YSpeed = 0; //Initial YSpeed.
                modeswipeattack.YSpeedMax = 0; //0 or less would have this constraint.

                // ========================================
                // == FACING ORIENTATION    == 
                // ========================================
                modeswipeattack.AlwaysFaceRight = false; //Forces the enemy to face right upon entering the mode
                modeswipeattack.IsLightSource = false; //false by default.


                e.Counters.Add("modeswipeattackcount", 0);
                e.Modes.Add(modeswipeattack);
                




                // ================================================================================
                // ================================================================================
                // == MODES
                // ================================================================================
                // ================================================================================

                // == MODE: SwipeAttackFollow ==

            // ========================================
            // == (START) ACTING CHARACTERISTICS    == 
            // ========================================
            	EnemyMode modeswipeattackfollow = new EnemyMode();
                // SwipeAttackFollow is the second-phase swipe, entered from figure8. It matches
                // swipeAttack except that it faces the rad and leads to "SwimUp" instead of idle,
                // so phase two keeps its own cycle.
                modeswipeattackfollow.ActAsCollisionTile = false; //Does it have the same collision properties as Rectangle and MovingRectangle collision tiles? Solid, AllWalkable, AllTransfer,...
                modeswipeattackfollow.AfterXMilliseconds = "none"; //If its "none" then it will not switch to a different mode after a specified amount of miliseconds.
                modeswipeattackfollow.AfterXMillisecondsValue = 0; //The number of milliseconds until it switches modes.
                modeswipeattackfollow.AlwaysFaceLeft = false;
                // Unlike swipeAttack, this one tracks the rad, since during figure8 the boss may
                // be facing away from the player.
                modeswipeattackfollow.AlwaysFaceRad = true;
                modeswipeattackfollow.AnimationName = "swipeAttack";  //The name of the animation or animations
                modeswipeattackfollow.HasGravity = false;
                modeswipeattackfollow.ID = "SwipeAttackFollow";
                modeswipeattackfollow.IgnoreWorldCollisions = false;
                modeswipeattackfollow.JumpForce = 0;
                modeswipeattackfollow.JumpInterval = 0;
                modeswipeattackfollow.JumpTime = 0;
                // Non-looping for the same reason as swipeAttack: the animation-end switch to
                // SwimUp is the only exit.
                modeswipeattackfollow.LoopAnimation = false;                
                modeswipeattackfollow.MoveToDoneMode = "none"; //Once the enemy has moved to its final position what mode does it go to. none = no change
                modeswipeattackfollow.MoveToMilliseconds = 1000;  // This mode will be switched to one of the other modes in X amount of miliseconds
                modeswipeattackfollow.MoveToX = -1; //Move to x position. The enemy will have no xspeed,yspeed in this mode
                modeswipeattackfollow.MoveToY = -1;//Move to y position. The enemy will have no xspeed,yspeed in this mode
                                
                modeswipeattackfollow.OnAnimationEnded = "SwimUp"; //switching modes once an animation has finished

                // ========================================
                // == COLLISION STUFF    == 
                // ========================================
                modeswipeattackfollow.OnCollisionBottom = "none"; //When it collided with what does it go mode.
                modeswipeattackfollow.OnCollisionLeft = "none"; //When it collided with what does it go mode.
                modeswipeattackfollow.OnCollisionRight = "none"; //When it collided with what does it go mode.
                modeswipeattackfollow.OnCollisionTop = "none"; //When it collided with what does it go mode.
                modeswipeattackfollow.OnCondition = "none"; //Switching modes once a condition is true. A conditional is made up of a counter, an !=,<,<=,>,>= and a number.Ex: death = 0	|| death != 2	|| death <=0	
                modeswipeattackfollow.OnConditionCounter = "none"; //Condition counter
                modeswipeattackfollow.OnConditionOperator = "none"; //Condition operator
                modeswipeattackfollow.OnConditionValue = 0; //Value counter is compared too   

                modeswipeattackfollow.OnDamaged = "none"; //If the enemy has one or more death , the mode switches
                modeswipeattackfollow.OnHitByRad = ""; //mode switched based on if it was hit by a specifc Rad (Ex: "swipeattack"). If the value is "" then its a different hit detector            
                modeswipeattackfollow.OnHitPointPercent = "none"; //if the enemy has between 0.0% and 100.0% of hit points
                modeswipeattackfollow.OnHitPointPercentValue = 0; //this is the value with the value being 0-100.
                modeswipeattackfollow.OnHitRad = "none"; //if the enemy touches a specific hit rad.

                modeswipeattackfollow.OnXPixelsAwayRad = "none"; //it has to be at least X horizontal pixels away from Y Rad to enter the mode.
                modeswipeattackfollow.OnXPixelsAwayRadBack = true;
                modeswipeattackfollow.OnXPixelsAwayRadFront = true;
                modeswipeattackfollow.OnXPixelsAwayRadValue = 0;
                modeswipeattackfollow.OnXPixelsFromRad = "none";
                modeswipeattackfollow.OnXPixelsFromRadBack = true;
                modeswipeattackfollow.OnXPixelsFromRadFront = true;
                // OnXPixelsFromRad is "none", so this 150 has no effect here; the 150 px trigger
                // that enters this mode lives in figure8.
                modeswipeattackfollow.OnXPixelsFromRadValue = 150;
                modeswipeattackfollow.OnYPixelsAwayRad = "none";
                modeswipeattackfollow.OnYPixelsAwayRadAbove = true;
                modeswipeattackfollow.OnYPixelsAwayRadBelow = true;
                modeswipeattackfollow.OnYPixelsAwayRadValue = 0;
                modeswipeattackfollow.OnYPixelsFromRad = "none";
                modeswipeattackfollow.OnYPixelsFromRadAbove = true;
                modeswipeattackfollow.OnYPixelsFromRadBelow = true;
                modeswipeattackfollow.OnYPixelsFromRadValue = 15;

                // ========================================
                // == SPAWNING    == 
                // ========================================
                modeswipeattackfollow.SpawnAfterXMilliseconds = "enemies:3000"; //Another enemy can be "spawned" (placed on the active level grid), X milliseconds after the character has entered the mode. (SpawnAfterXMilliseconds = "1008")
                modeswipeattackfollow.SpawnAfterXMillisecondsDirection = "same"; //The direction based on the enemy that just entered the mode. Same direction, opposite (left or right), matching a rad, or Left or Right
                modeswipeattackfollow.SpawnAfterXMillisecondsOffsetX = 40; //The Rad placement will somtimes need to be offset.
		        modeswipeattackfollow.SpawnAfterXMillisecondsOffsetY = 0; //The Rad placement will somtimes need to be offset.
                modeswipeattackfollow.SpawnAfterXMillisecondsSound = "None"; //The sound of the new enemy spawned.
                modeswipeattackfollow.SpawnAfterXMillisecondsValue = 50; //The number of milliseconds until the new enemy is placed.
                modeswipeattackfollow.SpawnAfterXMillisecondsX = -1; //Spawn at specific level grid rectangle index (Ex: 1,5 would be second column, sixth row).
		        modeswipeattackfollow.SpawnAfterXMillisecondsY = -1; //Spawn at specific level grid rectangle index (Ex: 1,5 would be second column, sixth row).

                // ========================================
                // == X AXIS - Characteristics      == 
                // ========================================
                modeswipeattackfollow.TurnAwayFromRad = false; //Turns away from a specific rad if within 64 pixels.
                modeswipeattackfollow.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
                modeswipeattackfollow.XFollowRad = false; //jump towards a specific rad one time (or in certain instances multiple times (bat ears)).              		     
                modeswipeattackfollow.XReverseAtEdge = false; //Reverse left->right when in same direction as current movement.
                modeswipeattackfollow.XReverseAtScreenEdge = false; //Reverse left->right when off screen                
                modeswipeattackfollow.XReverseOnCollision = false; //Reverse left->right when collided.
                modeswipeattackfollow.XReverseOnDamage = false; //Reverse left->right when taken damaged.
                modeswipeattackfollow.XReverseOnHitRad = false; //Reverse left->right when touching one or more specific rads.                
                modeswipeattackfollow.XSinPeriod = 0; //Period of sin curve applied to x axis movement for as long as mode is active.
                modeswipeattackfollow.XSinRadius = 0; //Radius of sin curve applied to x axis movement for as long as mode is active.
                modeswipeattackfollow.XSpeed = 0; //Initial xSpeed.
                modeswipeattackfollow.XSpeedMax = 0; //0 or less would have this constraint.

                // ========================================
                // == Y AXIS - Characteristics      == 
                // ========================================
                modeswipeattackfollow.YFollowRad = false; //jump towards a specific rad one time yFollowRad.
                modeswipeattackfollow.YReverseAtEdge = false; //Reverse top->bottom when in same direction as current movement.
                modeswipeattackfollow.YReverseAtScreenEdge = false; //Reverse top->bottom when off screen
                modeswipeattackfollow.YReverseOnCollision = false; //Reverse top->bottom when collided.   
                modeswipeattackfollow.YReverseOnDamage = false; //Reverse top->bottom when taken damaged.
                modeswipeattackfollow.YReverseOnHitRad = false; //Reverse top->bottom when touching one or more specific rads.
                modeswipeattackfollow.YSinPeriod = 0; //Period of sin curve applied to y axis movement for as long as mode is active.
                modeswipeattackfollow.YSinRadius = 0; //Radius of sin curve applied to y axis movement for as long as mode is active.
                modeswipeattackfollow.YSpeed = 0; //Initial YSpeed.
                modeswipeattackfollow.YSpeedMax = 0; //0 or less would have this constraint.

                // ========================================
                // == FACING ORIENTATION    == 
                // ========================================
                modeswipeattackfollow.AlwaysFaceRight = false; //Forces the enemy to face right upon entering the mode
                modeswipeattackfollow.IsLightSource = false; //false by default.


                e.Counters.Add("modeswipeattackfollowcount", 0);
                e.Modes.Add(modeswipeattackfollow);
                




                // ================================================================================
                // ================================================================================
                // == MODES
                // ================================================================================
                // ================================================================================

                // == MODE: FallDelay ==

            // ========================================
            // == (START) ACTING CHARACTERISTICS    == 
            // ========================================
            	EnemyMode modefalldelay = new EnemyMode();
                // FallDelay is a 500 ms invisible pause after teleportJump. The boss holds still
                // above the player, spawns a second "enemies:2015" with a splash sound, and then
                // drops through Fall.
                modefalldelay.ActAsCollisionTile = false; //Does it have the same collision properties as Rectangle and MovingRectangle collision tiles? Solid, AllWalkable, AllTransfer,...
                modefalldelay.AfterXMilliseconds = "Fall"; //If its "none" then it will not switch to a different mode after a specified amount of miliseconds.
                // 500 ms between the teleport and the fall. The 400 ms spawn below lands 100 ms
                // before the drop.
                modefalldelay.AfterXMillisecondsValue = 500; //The number of milliseconds until it switches modes.
                modefalldelay.AlwaysFaceLeft = false;
                modefalldelay.AlwaysFaceRad = true;
                modefalldelay.AnimationName = "invisibleTeleport";  //The name of the animation or animations
                modefalldelay.HasGravity = false;
                modefalldelay.ID = "FallDelay";
                modefalldelay.IgnoreWorldCollisions = false;
                modefalldelay.JumpForce = 0;
                modefalldelay.JumpInterval = 0;
                modefalldelay.JumpTime = 0;
                modefalldelay.LoopAnimation = true;                
                modefalldelay.MoveToDoneMode = "none"; //Once the enemy has moved to its final position what mode does it go to. none = no change
                modefalldelay.MoveToMilliseconds = 1000;  // This mode will be switched to one of the other modes in X amount of miliseconds
                modefalldelay.MoveToX = -1; //Move to x position. The enemy will have no xspeed,yspeed in this mode
                modefalldelay.MoveToY = -1;//Move to y position. The enemy will have no xspeed,yspeed in this mode
                                
                modefalldelay.OnAnimationEnded = "none"; //switching modes once an animation has finished

                // ========================================
                // == COLLISION STUFF    == 
                // ========================================
                modefalldelay.OnCollisionBottom = "none"; //When it collided with what does it go mode.
                modefalldelay.OnCollisionLeft = "none"; //When it collided with what does it go mode.
                modefalldelay.OnCollisionRight = "none"; //When it collided with what does it go mode.
                modefalldelay.OnCollisionTop = "none"; //When it collided with what does it go mode.
                modefalldelay.OnCondition = "none"; //Switching modes once a condition is true. A conditional is made up of a counter, an !=,<,<=,>,>= and a number.Ex: death = 0	|| death != 2	|| death <=0	
                modefalldelay.OnConditionCounter = "none"; //Condition counter
                modefalldelay.OnConditionOperator = "none"; //Condition operator
                modefalldelay.OnConditionValue = 0; //Value counter is compared too   

                modefalldelay.OnDamaged = "none"; //If the enemy has one or more death , the mode switches
                modefalldelay.OnHitByRad = ""; //mode switched based on if it was hit by a specifc Rad (Ex: "swipeattack"). If the value is "" then its a different hit detector            
                modefalldelay.OnHitPointPercent = "none"; //if the enemy has between 0.0% and 100.0% of hit points
                modefalldelay.OnHitPointPercentValue = 0; //this is the value with the value being 0-100.
                modefalldelay.OnHitRad = "none"; //if the enemy touches a specific hit rad.

                modefalldelay.OnXPixelsAwayRad = "none"; //it has to be at least X horizontal pixels away from Y Rad to enter the mode.
                modefalldelay.OnXPixelsAwayRadBack = true;
                modefalldelay.OnXPixelsAwayRadFront = true;
                modefalldelay.OnXPixelsAwayRadValue = 0;
                modefalldelay.OnXPixelsFromRad = "none";
                modefalldelay.OnXPixelsFromRadBack = true;
                modefalldelay.OnXPixelsFromRadFront = true;
                // OnXPixelsFromRad is "none", so this 150 has no effect here.
                modefalldelay.OnXPixelsFromRadValue = 150;
                modefalldelay.OnYPixelsAwayRad = "none";
                modefalldelay.OnYPixelsAwayRadAbove = true;
                modefalldelay.OnYPixelsAwayRadBelow = true;
                modefalldelay.OnYPixelsAwayRadValue = 0;
                modefalldelay.OnYPixelsFromRad = "none";
                modefalldelay.OnYPixelsFromRadAbove = true;
                modefalldelay.OnYPixelsFromRadBelow = true;
                modefalldelay.OnYPixelsFromRadValue = 15;

                // ========================================
                // == SPAWNING    == 
                // ========================================
                modefalldelay.SpawnAfterXMilliseconds = "enemies:2015"; //Another enemy can be "spawned" (placed on the active level grid), X milliseconds after the character has entered the mode. (SpawnAfterXMilliseconds = "1008")
                modefalldelay.SpawnAfterXMillisecondsDirection = "same"; //The direction based on the enemy that just entered the mode. Same direction, opposite (left or right), matching a rad, or Left or Right
                modefalldelay.SpawnAfterXMillisecondsOffsetX = 0; //The Rad placement will somtimes need to be offset.
		        modefalldelay.SpawnAfterXMillisecondsOffsetY = -60; //The Rad placement will somtimes need to be offset.
                modefalldelay.SpawnAfterXMillisecondsSound = "splashv2"; //The sound of the new enemy spawned.
                // 400 ms is inside the 500 ms pause, so the spawn happens before the switch to
                // Fall.
                modefalldelay.SpawnAfterXMillisecondsValue = 400; //The number of milliseconds until the new enemy is placed.
                modefalldelay.SpawnAfterXMillisecondsX = -1; //Spawn at specific level grid rectangle index (Ex: 1,5 would be second column, sixth row).
		        modefalldelay.SpawnAfterXMillisecondsY = -1; //Spawn at specific level grid rectangle index (Ex: 1,5 would be second column, sixth row).

                // ========================================
                // == X AXIS - Characteristics      == 
                // ========================================
                modefalldelay.TurnAwayFromRad = false; //Turns away from a specific rad if within 64 pixels.
                // Vulnerable again, unlike teleportJump, even though it still uses the invisible
                // animation. The boss can be hit during this pause.
                modefalldelay.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
                modefalldelay.XFollowRad = false; //jump towards a specific rad one time (or in certain instances multiple times (bat ears)).              		     
                modefalldelay.XReverseAtEdge = false; //Reverse left->right when in same direction as current movement.
                modefalldelay.XReverseAtScreenEdge = false; //Reverse left->right when off screen                
                modefalldelay.XReverseOnCollision = false; //Reverse left->right when collided.
                modefalldelay.XReverseOnDamage = false; //Reverse left->right when taken damaged.
                modefalldelay.XReverseOnHitRad = false; //Reverse left->right when touching one or more specific rads.                
                modefalldelay.XSinPeriod = 0; //Period of sin curve applied to x axis movement for as long as mode is active.
                modefalldelay.XSinRadius = 0; //Radius of sin curve applied to x axis movement for as long as mode is active.
                modefalldelay.XSpeed = 0; //Initial xSpeed.
                modefalldelay.XSpeedMax = 0; //0 or less would have this constraint.

                // ========================================
                // == Y AXIS - Characteristics      == 
                // ========================================
                modefalldelay.YFollowRad = false; //jump towards a specific rad one time yFollowRad.
                modefalldelay.YReverseAtEdge = false; //Reverse top->bottom when in same direction as current movement.
                modefalldelay.YReverseAtScreenEdge = false; //Reverse top->bottom when off screen
                modefalldelay.YReverseOnCollision = false; //Reverse top->bottom when collided.   
                modefalldelay.YReverseOnDamage = false; //Reverse top->bottom when taken damaged.
                modefalldelay.YReverseOnHitRad = false; //Reverse top->bottom when touching one or more specific rads.
                modefalldelay.YSinPeriod = 0; //Period of sin curve applied to y axis movement for as long as mode is active.
                modefalldelay.YSinRadius = 0; //Radius of sin curve applied to y axis movement for as long as mode is active.
                modefalldelay.YSpeed = 0; //Initial YSpeed.
                modefalldelay.YSpeedMax = 0; //0 or less would have this constraint.

                // ========================================
                // == FACING ORIENTATION    == 
                // ========================================
                modefalldelay.AlwaysFaceRight = false; //Forces the enemy to face right upon entering the mode
                modefalldelay.IsLightSource = false; //false by default.


                e.Counters.Add("modefalldelaycount", 0);
                e.Modes.Add(modefalldelay);
                

            // Every mode and counter is already added when the enemy is returned. The caller
            // decides the starting mode; "idle" is first in the list.
            return e;
        }
    }
}
