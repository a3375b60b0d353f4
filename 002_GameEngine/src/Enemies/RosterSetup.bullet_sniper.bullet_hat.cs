/*
 * Builds complete Enemy definitions in code. Each public static method creates a new Enemy and
 * loads its sprite sheet and animation helper from one XML path using the given GraphicsDevice. It
 * then fills in fixed stats, sounds and death-spawn settings, appends EnemyMode objects to a new
 * Modes list, and returns the enemy. Each call builds a new Enemy, Modes list and set of modes. So
 * a caller can change one returned enemy without touching the objects built by another call. Four
 * general counters are added first, then one zero counter per mode, named from that mode's ID.
 * Vulnerability and scrap type names are parsed into enums during the call, so a bad name fails
 * when the enemy is built.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Input.Touch;


namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Returns an enemy with a single mode: 1 hit point, 10 damage points, no gravity at enemy
        /// or mode level, and a mode that ignores world collisions and parses to
        /// invulnerablenocollision. The GraphicsDevice must be usable, because the sprite sheet is
        /// loaded during this call.
        /// </summary>
        public static Enemy Getbullet_sniper(GraphicsDevice graphics)
        {
            Enemy en = new Enemy();
            // The same XML path feeds both the sprite sheet and the animation helper on the next
            // line. Editing one path without the other leaves them reading different files.
            en.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_others.xml");
            en.animationHelper = new AnimationHelper("animations\\bullet_others.xml", "");
            en.OverrideWidth = -1; // -1 means none
            en.OverrideHeight = -1;
            en.OffsetX = 0;
            en.OffsetY = 0;
            // Both collision flags are false here, while the second enemy below sets both to true.
            // The member name DestroyOnCollion is spelled as the Enemy type declares it.
            en.DestroyOnCollion = false;
            en.DieOnCollisionWithRad = false;
            en.MaxHitPoints = 1;
            en.ShakeScreenOnDeath = false;
            en.DamagePoints = 10;
            // All four touch-damage sides are switched on; the second enemy in this file uses the
            // same four settings.
            en.TouchDamageTop = true;
            en.TouchDamageBottom = true;
            en.TouchDamageFront = true;
            en.TouchDamageBack = true;
            // Enum.Parse is called with ignoreCase true, so "None" matches in any casing. A name
            // that is not a ScrapType member throws ArgumentException here, when the enemy is
            // built, rather than later in play.
            en.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
            en.DrainDamage = 0;
            en.DrainDamageInterval = 1000;
            en.CanMoveRad = false;
            en.IsBoss = false;
            en.Name = "";
            en.HasGravity = false;
            // Mass is 5, while HasGravity is false both here and in this enemy's only mode.
            en.Mass = 5f;
            // Effect and sound names are plain strings passed on to other code. Unlike the enum
            // values parsed with Enum.Parse, a misspelt name is not caught in this method.
            en.DamageEffect = "SlideSmoke";
            en.DamageSound = "shoot";
            en.DeathSound = "explosion";
            // With SpawnOnDeath set to "none", the direction, position and offset fields that
            // follow keep the neutral values "same", -1 and 0.
            en.SpawnOnDeath = "none";
            en.SpawnOnDeathDirection = "same";
            en.SpawnOnDeathX = -1;
            en.SpawnOnDeathY = -1;
            en.SpawnOnDeathOffsetX = 0;
            en.SpawnOnDeathOffsetY = 0;
            // Modes starts as a new empty list, so the modes appended below are its only entries,
            // and the first one sits at index 0.
            en.Modes = new List<EnemyMode>();
            // These four general counters start at zero. Each mode then adds one more, named
            // "mode" + its ID + "count".
            en.Counters.Add("jumpcount", 0);
            en.Counters.Add("hitradcount", 0);
            en.Counters.Add("hitbyradcount", 0);
            en.Counters.Add("spawnedenemycount", 0);
            
            // The only mode of this enemy. Its ID "idle", not the variable name, decides the
            // counter name registered after it.
            EnemyMode idlerun = new EnemyMode();
            idlerun.ActAsCollisionTile = false;
            idlerun.AfterXMilliseconds = "none";
            idlerun.AfterXMillisecondsValue = 1000;
            idlerun.AlwaysFaceLeft = false;
            idlerun.AlwaysFaceRad = false;
            idlerun.AnimationName = "smallGray";
            idlerun.HasGravity = false;
            idlerun.ID = "idle";
            idlerun.IgnoreWorldCollisions = true;
            idlerun.JumpForce = 0.0f;
            idlerun.JumpInterval = 0;
            idlerun.JumpTime = 0;
            idlerun.LoopAnimation = true;
            idlerun.MoveToDoneMode = "none";
            idlerun.MoveToMilliseconds = 1000;
            idlerun.MoveToX = -1;
            idlerun.MoveToY = -1;
            idlerun.OnAnimationEnded = "none";
            idlerun.OnCollisionBottom = "none";
            idlerun.OnCollisionLeft = "none";
            idlerun.OnCollisionRight = "none";
            idlerun.OnCollisionTop = "none";
            idlerun.OnCondition = "none";
            idlerun.OnConditionCounter = "none";
            // OnConditionOperator holds "greater than" and OnConditionValue 0, while OnCondition
            // and OnConditionCounter are both "none".
            idlerun.OnConditionOperator = "greater than";
            idlerun.OnConditionValue = 0;
            idlerun.OnDamaged = "none";
            idlerun.OnHitByRad = "";
            idlerun.OnHitPointPercent = "none";
            idlerun.OnHitPointPercentValue = 0;
            idlerun.OnHitRad = "none";
            idlerun.OnXPixelsAwayRad = "none";
            idlerun.OnXPixelsAwayRadBack = true;
            idlerun.OnXPixelsAwayRadFront = true;
            idlerun.OnXPixelsAwayRadValue = 0;
            idlerun.OnXPixelsFromRad = "none";
            idlerun.OnXPixelsFromRadBack = true;
            idlerun.OnXPixelsFromRadFront = true;
            idlerun.OnXPixelsFromRadValue = 0;
            idlerun.OnYPixelsAwayRad = "none";
            idlerun.OnYPixelsAwayRadAbove = true;
            idlerun.OnYPixelsAwayRadBelow = true;
            idlerun.OnYPixelsAwayRadValue = 0;
            idlerun.OnYPixelsFromRad = "none";
            idlerun.OnYPixelsFromRadAbove = true;
            idlerun.OnYPixelsFromRadBelow = true;
            idlerun.OnYPixelsFromRadValue = 0;
            idlerun.SpawnAfterXMilliseconds = "none";
            idlerun.SpawnAfterXMillisecondsDirection = "same";
            idlerun.SpawnAfterXMillisecondsOffsetX = 0;
            idlerun.SpawnAfterXMillisecondsOffsetY = 0;
            idlerun.SpawnAfterXMillisecondsSound = "None";
            idlerun.SpawnAfterXMillisecondsValue = 1000;
            idlerun.SpawnAfterXMillisecondsX = -1;
            idlerun.SpawnAfterXMillisecondsY = -1;
            idlerun.TurnAwayFromRad = false;
            // Parsed case-insensitively like the scrap type. "invulnerablenocollision" must match
            // an EnemyVulnerability member, or this call throws ArgumentException.
            idlerun.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            idlerun.XFollowRad = false;
            idlerun.XReverseAtEdge = false;
            idlerun.XReverseAtScreenEdge = false;
            idlerun.XReverseOnCollision = false;
            idlerun.XReverseOnDamage = false;
            idlerun.XReverseOnHitRad = false;
            idlerun.XSinPeriod = 0.0f;
            idlerun.XSinRadius = 0.0f;
            // XSpeed 10 against YSpeed 5 gives a 2:1 ratio between the two axis speeds, and both
            // maximums are left at 0.
            idlerun.XSpeed = 10f;
            idlerun.XSpeedMax = 0.0f;
            idlerun.YFollowRad = false;
            idlerun.YReverseAtEdge = false;
            idlerun.YReverseAtScreenEdge = false;
            idlerun.YReverseOnCollision = false;
            idlerun.YReverseOnDamage = false;
            idlerun.YReverseOnHitRad = false;
            idlerun.YSinPeriod = 0.0f;
            idlerun.YSinRadius = 0.0f;
            idlerun.YSpeed = 5f;
            idlerun.YSpeedMax = 0.0f;
            idlerun.AlwaysFaceRight = false;
            idlerun.IsLightSource = false;
            // The counter name comes from the mode ID: "idle" gives "modeidlecount". Renaming the
            // ID without this string breaks that pattern.
            en.Counters.Add("modeidlecount", 0);
            
            // The mode is appended after its counter is registered. This method adds one mode and
            // five counters in all before returning.
            en.Modes.Add(idlerun);
            return en;
        }
        
        
        /// <summary>
        /// Returns a gravity-affected enemy with 8 hit points and 6 damage points, and
        /// "enemies:2005" as its death spawn. Four modes are appended in the order idle, choice,
        /// up, down. Unlike the method above, it sets DestroyOnCollion and DieOnCollisionWithRad to
        /// true.
        /// </summary>
        public static Enemy Getbullet_hat(GraphicsDevice graphics)
        {
            Enemy en = new Enemy();
            // The sprite sheet and animation helper again share one path, here bullet_hat.xml, so
            // the two must be changed together.
            en.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_hat.xml");
            en.animationHelper = new AnimationHelper("animations\\bullet_hat.xml", "");
            en.OverrideWidth = -1; // -1 means none
            en.OverrideHeight = -1;
            en.OffsetX = 0;
            en.OffsetY = 0;
            en.DestroyOnCollion = true;
            en.DieOnCollisionWithRad = true;
            // MaxHitPoints is 8 against the enemy above's 1, and DamagePoints drops from 10 to 6.
            en.MaxHitPoints = 8;
            en.ShakeScreenOnDeath = false;
            en.DamagePoints = 6;
            en.TouchDamageTop = true;
            en.TouchDamageBottom = true;
            en.TouchDamageFront = true;
            en.TouchDamageBack = true;
            en.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
            en.DrainDamage = 0;
            en.DrainDamageInterval = 1000;
            en.CanMoveRad = false;
            en.IsBoss = false;
            en.Name = "";
            // Enemy-level HasGravity is true, yet the idle and choice modes set their own
            // HasGravity to false, while up and down set it true. A change to fall behaviour has
            // to look at both levels.
            en.HasGravity = true;
            en.Mass = 16f;
            // These effect and sound names differ from the enemy above; like those, they are
            // unchecked strings.
            en.DamageEffect = "Blood";
            en.DamageSound = "damage";
            en.DeathSound = "smallDeath";
            // "enemies:2005" is stored as a plain string and not checked in this method. The
            // direction and position fields next to it keep the same neutral values as the enemy
            // above.
            en.SpawnOnDeath = "enemies:2005";
            en.SpawnOnDeathDirection = "same";
            en.SpawnOnDeathX = -1;
            en.SpawnOnDeathY = -1;
            en.SpawnOnDeathOffsetX = 0;
            en.SpawnOnDeathOffsetY = 0;
            // New list; the modes go in as idle (index 0), choice (1), up (2) and down (3).
            en.Modes = new List<EnemyMode>();
            en.Counters.Add("jumpcount", 0);
            en.Counters.Add("hitradcount", 0);
            en.Counters.Add("hitbyradcount", 0);
            en.Counters.Add("spawnedenemycount", 0);
            
            // First mode, ID "idle": vulnerable, keeps world collisions, with YFollowRad on and
            // XFollowRad off.
            EnemyMode idlerun = new EnemyMode();
            idlerun.ActAsCollisionTile = false;
            idlerun.AfterXMilliseconds = "none";
            // AfterXMillisecondsValue is 20 here and in the down mode, and 5 in the choice and up
            // modes.
            idlerun.AfterXMillisecondsValue = 20;
            idlerun.AlwaysFaceLeft = false;
            idlerun.AlwaysFaceRad = false;
            idlerun.AnimationName = "idle";
            idlerun.HasGravity = false;
            idlerun.ID = "idle";
            idlerun.IgnoreWorldCollisions = false;
            idlerun.JumpForce = 0.0f;
            idlerun.JumpInterval = 0;
            idlerun.JumpTime = 0;
            idlerun.LoopAnimation = true;
            idlerun.MoveToDoneMode = "none";
            idlerun.MoveToMilliseconds = 1000;
            idlerun.MoveToX = -1;
            idlerun.MoveToY = -1;
            idlerun.OnAnimationEnded = "none";
            idlerun.OnCollisionBottom = "none";
            idlerun.OnCollisionLeft = "none";
            idlerun.OnCollisionRight = "none";
            idlerun.OnCollisionTop = "none";
            idlerun.OnCondition = "none";
            idlerun.OnConditionCounter = "none";
            idlerun.OnConditionOperator = "greater than";
            idlerun.OnConditionValue = 0;
            idlerun.OnDamaged = "none";
            idlerun.OnHitByRad = "";
            idlerun.OnHitPointPercent = "none";
            idlerun.OnHitPointPercentValue = 0;
            idlerun.OnHitRad = "none";
            idlerun.OnXPixelsAwayRad = "none";
            idlerun.OnXPixelsAwayRadBack = true;
            idlerun.OnXPixelsAwayRadFront = true;
            idlerun.OnXPixelsAwayRadValue = 0;
            idlerun.OnXPixelsFromRad = "none";
            idlerun.OnXPixelsFromRadBack = true;
            idlerun.OnXPixelsFromRadFront = true;
            // The down mode sets OnXPixelsFromRadValue to the same 120; the other two modes leave
            // it at 0.
            idlerun.OnXPixelsFromRadValue = 120;
            idlerun.OnYPixelsAwayRad = "none";
            idlerun.OnYPixelsAwayRadAbove = true;
            idlerun.OnYPixelsAwayRadBelow = true;
            idlerun.OnYPixelsAwayRadValue = 0;
            idlerun.OnYPixelsFromRad = "none";
            idlerun.OnYPixelsFromRadAbove = true;
            idlerun.OnYPixelsFromRadBelow = true;
            idlerun.OnYPixelsFromRadValue = 0;
            idlerun.SpawnAfterXMilliseconds = "none";
            idlerun.SpawnAfterXMillisecondsDirection = "same";
            idlerun.SpawnAfterXMillisecondsOffsetX = 0;
            idlerun.SpawnAfterXMillisecondsOffsetY = 0;
            idlerun.SpawnAfterXMillisecondsSound = "None";
            idlerun.SpawnAfterXMillisecondsValue = 0;
            idlerun.SpawnAfterXMillisecondsX = -1;
            idlerun.SpawnAfterXMillisecondsY = -1;
            idlerun.TurnAwayFromRad = false;
            // Parsed case-insensitively; "vulnerable" must be an EnemyVulnerability member, or
            // construction throws.
            idlerun.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            idlerun.XFollowRad = false;
            idlerun.XReverseAtEdge = false;
            idlerun.XReverseAtScreenEdge = false;
            idlerun.XReverseOnCollision = false;
            idlerun.XReverseOnDamage = false;
            idlerun.XReverseOnHitRad = false;
            idlerun.XSinPeriod = 0.0f;
            idlerun.XSinRadius = 0.0f;
            // XSpeed 12 against YSpeed 2 gives a 6:1 ratio between the axis speeds.
            idlerun.XSpeed = 12f;
            idlerun.XSpeedMax = 0.0f;
            idlerun.YFollowRad = true;
            idlerun.YReverseAtEdge = false;
            idlerun.YReverseAtScreenEdge = false;
            idlerun.YReverseOnCollision = false;
            idlerun.YReverseOnDamage = false;
            idlerun.YReverseOnHitRad = false;
            idlerun.YSinPeriod = 0.0f;
            idlerun.YSinRadius = 0.0f;
            idlerun.YSpeed = 2f;
            idlerun.YSpeedMax = 0.0f;
            idlerun.AlwaysFaceRight = false;
            idlerun.IsLightSource = false;
            // Registers "modeidlecount", the first of four mode counters for this enemy.
            en.Counters.Add("modeidlecount", 0);

            en.Modes.Add(idlerun);
            
            // Second mode, held in the variable checkmode but given the ID "choice". Its counter
            // is named from the ID, so it is "modechoicecount".
            EnemyMode checkmode = new EnemyMode();
            checkmode.ActAsCollisionTile = false;
            checkmode.AfterXMilliseconds = "none";
            checkmode.AfterXMillisecondsValue = 5;
            checkmode.AlwaysFaceLeft = false;
            checkmode.AlwaysFaceRad = false;
            checkmode.AnimationName = "idle";
            checkmode.HasGravity = false;
            checkmode.ID = "choice";
            // Unlike idle, this mode ignores world collisions, and its OnConditionOperator is
            // "none" rather than "greater than".
            checkmode.IgnoreWorldCollisions = true;
            checkmode.JumpForce = 0.0f;
            checkmode.JumpInterval = 0;
            checkmode.JumpTime = 0;
            checkmode.LoopAnimation = true;
            checkmode.MoveToDoneMode = "none";
            checkmode.MoveToMilliseconds = 1000;
            checkmode.MoveToX = -1;
            checkmode.MoveToY = -1;
            checkmode.OnAnimationEnded = "none";
            checkmode.OnCollisionBottom = "none";
            checkmode.OnCollisionLeft = "none";
            checkmode.OnCollisionRight = "none";
            checkmode.OnCollisionTop = "none";
            checkmode.OnCondition = "none";
            checkmode.OnConditionCounter = "none";
            checkmode.OnConditionOperator = "none";
            checkmode.OnConditionValue = 0;
            checkmode.OnDamaged = "none";
            checkmode.OnHitByRad = "";
            checkmode.OnHitPointPercent = "none";
            checkmode.OnHitPointPercentValue = 0;
            checkmode.OnHitRad = "none";
            checkmode.OnXPixelsAwayRad = "none";
            checkmode.OnXPixelsAwayRadBack = true;
            checkmode.OnXPixelsAwayRadFront = true;
            checkmode.OnXPixelsAwayRadValue = 0;
            checkmode.OnXPixelsFromRad = "none";
            checkmode.OnXPixelsFromRadBack = true;
            checkmode.OnXPixelsFromRadFront = true;
            checkmode.OnXPixelsFromRadValue = 0;
            checkmode.OnYPixelsAwayRad = "none";
            checkmode.OnYPixelsAwayRadAbove = true;
            // The two Y-distance settings point opposite ways. The "Away" one keeps only Above,
            // with value 5. The "From" one, further down, keeps only Below, with value 800.
            checkmode.OnYPixelsAwayRadBelow = false;
            checkmode.OnYPixelsAwayRadValue = 5;
            checkmode.OnYPixelsFromRad = "none";
            checkmode.OnYPixelsFromRadAbove = false;
            checkmode.OnYPixelsFromRadBelow = true;
            checkmode.OnYPixelsFromRadValue = 800;
            checkmode.SpawnAfterXMilliseconds = "none";
            checkmode.SpawnAfterXMillisecondsDirection = "none";
            checkmode.SpawnAfterXMillisecondsOffsetX = 0;
            checkmode.SpawnAfterXMillisecondsOffsetY = 0;
            checkmode.SpawnAfterXMillisecondsSound = "none";
            checkmode.SpawnAfterXMillisecondsValue = 0;
            checkmode.SpawnAfterXMillisecondsX = -1;
            checkmode.SpawnAfterXMillisecondsY = -1;
            checkmode.TurnAwayFromRad = false;
            checkmode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            checkmode.XFollowRad = false;
            checkmode.XReverseAtEdge = false;
            checkmode.XReverseAtScreenEdge = false;
            checkmode.XReverseOnCollision = false;
            checkmode.XReverseOnDamage = false;
            checkmode.XReverseOnHitRad = false;
            checkmode.XSinPeriod = 0.0f;
            checkmode.XSinRadius = 0.0f;
            // XSpeed 9 and YSpeed 2 here, versus 12 and 2 in idle: the vertical speed is the same,
            // and the horizontal speed is a quarter lower (12 - 3 = 9).
            checkmode.XSpeed = 9F;
            checkmode.XSpeedMax = 0.0f;
            checkmode.YFollowRad = true;
            checkmode.YReverseAtEdge = false;
            checkmode.YReverseAtScreenEdge = false;
            checkmode.YReverseOnCollision = false;
            checkmode.YReverseOnDamage = false;
            checkmode.YReverseOnHitRad = false;
            checkmode.YSinPeriod = 0.0f;
            checkmode.YSinRadius = 0.0f;
            checkmode.YSpeed = 2f;
            checkmode.YSpeedMax = 0.0f;
            checkmode.AlwaysFaceRight = false;
            checkmode.IsLightSource = false;
            // Counter for the "choice" ID.
            en.Counters.Add("modechoicecount", 0);

            en.Modes.Add(checkmode);
            
            // Third mode, ID "up": gravity on, JumpForce 5 with JumpInterval 1, and all four speed
            // values at 0.
            EnemyMode upmode = new EnemyMode();
            upmode.ActAsCollisionTile = false;
            upmode.AfterXMilliseconds = "none";
            upmode.AfterXMillisecondsValue = 5;
            upmode.AlwaysFaceLeft = false;
            upmode.AlwaysFaceRad = false;
            upmode.AnimationName = "idle";
            upmode.HasGravity = true;
            upmode.ID = "up";
            upmode.IgnoreWorldCollisions = false;
            // JumpForce 5 and JumpInterval 1 are non-zero only in this mode; the other three set
            // both to 0.
            upmode.JumpForce = 5f;
            upmode.JumpInterval = 1;
            upmode.JumpTime = 0;
            upmode.LoopAnimation = true;
            upmode.MoveToDoneMode = "none";
            upmode.MoveToMilliseconds = 1000;
            upmode.MoveToX = -1;
            upmode.MoveToY = -1;
            upmode.OnAnimationEnded = "none";
            upmode.OnCollisionBottom = "none";
            upmode.OnCollisionLeft = "none";
            upmode.OnCollisionRight = "none";
            upmode.OnCollisionTop = "none";
            upmode.OnCondition = "none";
            upmode.OnConditionCounter = "none";
            upmode.OnConditionOperator = "none";
            upmode.OnConditionValue = 0;
            upmode.OnDamaged = "none";
            upmode.OnHitByRad = "";
            upmode.OnHitPointPercent = "none";
            upmode.OnHitPointPercentValue = 0;
            upmode.OnHitRad = "none";
            upmode.OnXPixelsAwayRad = "none";
            upmode.OnXPixelsAwayRadBack = true;
            upmode.OnXPixelsAwayRadFront = true;
            upmode.OnXPixelsAwayRadValue = 0;
            upmode.OnXPixelsFromRad = "none";
            upmode.OnXPixelsFromRadBack = true;
            upmode.OnXPixelsFromRadFront = true;
            upmode.OnXPixelsFromRadValue = 0;
            upmode.OnYPixelsAwayRad = "none";
            upmode.OnYPixelsAwayRadAbove = true;
            upmode.OnYPixelsAwayRadBelow = true;
            upmode.OnYPixelsAwayRadValue = 0;
            upmode.OnYPixelsFromRad = "none";
            upmode.OnYPixelsFromRadAbove = true;
            upmode.OnYPixelsFromRadBelow = true;
            upmode.OnYPixelsFromRadValue = 0;
            upmode.SpawnAfterXMilliseconds = "none";
            upmode.SpawnAfterXMillisecondsDirection = "same";
            upmode.SpawnAfterXMillisecondsOffsetX = 0;
            upmode.SpawnAfterXMillisecondsOffsetY = 0;
            // Among the modes in this file, only this one names a spawn sound, "bigShoot", with a
            // spawn value of 5. The spawn position keeps -1 and its offsets keep 0.
            upmode.SpawnAfterXMillisecondsSound = "bigShoot";
            upmode.SpawnAfterXMillisecondsValue = 5;
            upmode.SpawnAfterXMillisecondsX = -1;
            upmode.SpawnAfterXMillisecondsY = -1;
            upmode.TurnAwayFromRad = false;
            // This mode parses to invulnerablenocollision, like the single mode of the enemy
            // above, while this enemy's other three modes are vulnerable.
            upmode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            upmode.XFollowRad = false;
            upmode.XReverseAtEdge = false;
            upmode.XReverseAtScreenEdge = false;
            upmode.XReverseOnCollision = false;
            upmode.XReverseOnDamage = false;
            upmode.XReverseOnHitRad = false;
            upmode.XSinPeriod = 0.0f;
            upmode.XSinRadius = 0.0f;
            // All four speed values here are 0, so JumpForce and HasGravity are the only motion
            // settings this mode turns on.
            upmode.XSpeed = 0.0f;
            upmode.XSpeedMax = 0.0f;
            upmode.YFollowRad = false;
            upmode.YReverseAtEdge = false;
            upmode.YReverseAtScreenEdge = false;
            upmode.YReverseOnCollision = false;
            upmode.YReverseOnDamage = false;
            upmode.YReverseOnHitRad = false;
            upmode.YSinPeriod = 0.0f;
            upmode.YSinRadius = 0.0f;
            upmode.YSpeed = 0.0f;
            upmode.YSpeedMax = 0.0f;
            upmode.AlwaysFaceRight = false;
            upmode.IsLightSource = false;
            // Counter for the "up" ID.
            en.Counters.Add("modeupcount", 0);

            en.Modes.Add(upmode);
            
            // Fourth mode, ID "down": vulnerable, with gravity on, and no jump force or speed
            // values.
            EnemyMode downmode = new EnemyMode();
            downmode.ActAsCollisionTile = false;
            downmode.AfterXMilliseconds = "none";
            downmode.AfterXMillisecondsValue = 20;
            downmode.AlwaysFaceLeft = false;
            downmode.AlwaysFaceRad = false;
            downmode.AnimationName = "idle";
            downmode.HasGravity = true;
            downmode.ID = "down";
            // IgnoreWorldCollisions is true here, while the up mode keeps world collisions,
            // although both modes have gravity on.
            downmode.IgnoreWorldCollisions = true;
            downmode.JumpForce = 0.0f;
            downmode.JumpInterval = 0;
            downmode.JumpTime = 0;
            downmode.LoopAnimation = true;
            downmode.MoveToDoneMode = "none";
            downmode.MoveToMilliseconds = 1000;
            downmode.MoveToX = -1;
            downmode.MoveToY = -1;
            downmode.OnAnimationEnded = "none";
            downmode.OnCollisionBottom = "none";
            downmode.OnCollisionLeft = "none";
            downmode.OnCollisionRight = "none";
            downmode.OnCollisionTop = "none";
            downmode.OnCondition = "none";
            downmode.OnConditionCounter = "none";
            downmode.OnConditionOperator = "none";
            downmode.OnConditionValue = 0;
            downmode.OnDamaged = "none";
            downmode.OnHitByRad = "";
            downmode.OnHitPointPercent = "none";
            downmode.OnHitPointPercentValue = 0;
            downmode.OnHitRad = "none";
            downmode.OnXPixelsAwayRad = "none";
            downmode.OnXPixelsAwayRadBack = true;
            downmode.OnXPixelsAwayRadFront = true;
            downmode.OnXPixelsAwayRadValue = 0;
            downmode.OnXPixelsFromRad = "none";
            downmode.OnXPixelsFromRadBack = true;
            downmode.OnXPixelsFromRadFront = true;
            // Same 120 as the idle mode's OnXPixelsFromRadValue.
            downmode.OnXPixelsFromRadValue = 120;
            downmode.OnYPixelsAwayRad = "none";
            downmode.OnYPixelsAwayRadAbove = true;
            downmode.OnYPixelsAwayRadBelow = true;
            downmode.OnYPixelsAwayRadValue = 0;
            downmode.OnYPixelsFromRad = "none";
            downmode.OnYPixelsFromRadAbove = true;
            downmode.OnYPixelsFromRadBelow = true;
            downmode.OnYPixelsFromRadValue = 0;
            downmode.SpawnAfterXMilliseconds = "none";
            downmode.SpawnAfterXMillisecondsDirection = "none";
            downmode.SpawnAfterXMillisecondsOffsetX = 0;
            downmode.SpawnAfterXMillisecondsOffsetY = 0;
            downmode.SpawnAfterXMillisecondsSound = "none";
            downmode.SpawnAfterXMillisecondsValue = 0;
            downmode.SpawnAfterXMillisecondsX = -1;
            downmode.SpawnAfterXMillisecondsY = -1;
            downmode.TurnAwayFromRad = false;
            downmode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            downmode.XFollowRad = false;
            downmode.XReverseAtEdge = false;
            downmode.XReverseAtScreenEdge = false;
            downmode.XReverseOnCollision = false;
            downmode.XReverseOnDamage = false;
            downmode.XReverseOnHitRad = false;
            downmode.XSinPeriod = 0.0f;
            downmode.XSinRadius = 0.0f;
            downmode.XSpeed = 0.0f;
            downmode.XSpeedMax = 0.0f;
            downmode.YFollowRad = false;
            downmode.YReverseAtEdge = false;
            downmode.YReverseAtScreenEdge = false;
            downmode.YReverseOnCollision = false;
            downmode.YReverseOnDamage = false;
            downmode.YReverseOnHitRad = false;
            downmode.YSinPeriod = 0.0f;
            downmode.YSinRadius = 0.0f;
            downmode.YSpeed = 0.0f;
            downmode.YSpeedMax = 0.0f;
            downmode.AlwaysFaceRight = false;
            downmode.IsLightSource = false;
            // Counter for the "down" ID, the last of the four mode counters.
            en.Counters.Add("modedowncount", 0);

            // Appended last, so the list holds four modes. This method adds eight counters in all:
            // four general ones and one per mode.
            en.Modes.Add(downmode);

            // Returns the fully built enemy. The Modes list and the four modes built in this call
            // are referenced only through it.
            return en;
        }
        
    }
}
