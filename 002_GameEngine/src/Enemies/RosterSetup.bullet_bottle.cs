/*
 * Builds and returns one new Enemy for the bullet_bottle roster entry on each call, so callers
 * never share state between spawned copies. The enemy's sprite sheet and animation data are loaded
 * from one XML path, then its combat, damage, death and spawn settings are assigned. Two behaviour
 * modes, "idle" and "fall", are then built one after the other in a single reused variable, and
 * each is added to the mode list with a zeroed counter. The graphics device is used only to load
 * the sprite sheet.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Each call creates a new Enemy, a new mode list and new mode objects, so changing one
        /// returned enemy does not affect another.
        /// </summary>
        public static Enemy Getbullet_bottle(GraphicsDevice graphics)
        {
            Enemy instance = new Enemy();
            // The sprite sheet and the AnimationHelper below read the same XML path, so a rename
            // or move of that file must change both lines together.
            instance.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_bottle.xml");
            instance.animationHelper = new AnimationHelper("animations\\bullet_bottle.xml", string.Empty);
            instance.OverrideWidth = -1;
            instance.OverrideHeight = -1;
            instance.OffsetX = 0;
            instance.OffsetY = 0;
            // One hit point together with DestroyOnCollion set to true gives this enemy a
            // single-hit lifetime.
            instance.DestroyOnCollion = true;
            instance.DieOnCollisionWithRad = false;
            instance.MaxHitPoints = 1;
            instance.ShakeScreenOnDeath = false;
            // Touch damage is turned on for all four sides, so the eight damage points are not
            // limited to one facing.
            instance.DamagePoints = 8;
            instance.TouchDamageTop = true;
            instance.TouchDamageBottom = true;
            instance.TouchDamageFront = true;
            instance.TouchDamageBack = true;
            // Enum.Parse is called with ignoreCase true, so "None" matches whatever casing the
            // ScrapType member uses; a name that matches no member throws ArgumentException when
            // this method runs, not when the enemy is used.
            instance.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "None", true);
            instance.DrainDamage = 0;
            instance.DrainDamageInterval = 1000;
            instance.CanMoveRad = false;
            instance.IsBoss = false;
            // The name is left as an empty string; nothing in this method fills it in later.
            instance.Name = "";
            instance.HasGravity = true;
            instance.Mass = 10f;
            instance.DamageEffect = "Blood";
            instance.DamageSound = "damage";
            instance.DeathSound = "smallDeath";
            // The spawn target is passed through as the literal string shown, and the -1 spawn
            // coordinates and zero offsets next to it are stored unchanged.
            instance.SpawnOnDeath = "enemies:2004";
            instance.SpawnOnDeathDirection = "same";
            instance.SpawnOnDeathX = -1;
            instance.SpawnOnDeathY = -1;
            instance.SpawnOnDeathOffsetX = 0;
            instance.SpawnOnDeathOffsetY = 0;
            // Modes is replaced with a fresh empty list, so the only modes the enemy has are the
            // two added below.
            instance.Modes = new List<EnemyMode>();
            // These four general counters start at zero and are set up before any mode counters
            // are added.
            instance.Counters.Add("jumpcount", 0);
            instance.Counters.Add("hitradcount", 0);
            instance.Counters.Add("hitbyradcount", 0);
            instance.Counters.Add("spawnedenemycount", 0);

            // A single variable is reused for both modes, so each mode must be fully configured
            // and added to Modes before the variable is pointed at the next new EnemyMode.
            EnemyMode newEnemyModeInstance;

            // The "idle" mode is added first, so it sits at index 0 of Modes.
            newEnemyModeInstance = new EnemyMode();
            newEnemyModeInstance.ActAsCollisionTile = false;
            // The string "fall" is the same as the ID given to the second mode below, so renaming
            // either one without the other breaks the link between them. The 65 on the next line
            // is the value stored with it.
            newEnemyModeInstance.AfterXMilliseconds = "fall";
            newEnemyModeInstance.AfterXMillisecondsValue = 65;
            newEnemyModeInstance.AlwaysFaceLeft = false;
            newEnemyModeInstance.AlwaysFaceRad = false;
            newEnemyModeInstance.AnimationName = "idle";
            newEnemyModeInstance.HasGravity = true;
            newEnemyModeInstance.ID = "idle";
            newEnemyModeInstance.IgnoreWorldCollisions = false;
            // Only the idle mode sets a jump force and interval (5 and 60); the fall mode sets
            // both to zero.
            newEnemyModeInstance.JumpForce = 5f;
            newEnemyModeInstance.JumpInterval = 60;
            newEnemyModeInstance.JumpTime = 0;
            newEnemyModeInstance.LoopAnimation = true;
            newEnemyModeInstance.MoveToDoneMode = "none";
            newEnemyModeInstance.MoveToMilliseconds = 1000;
            newEnemyModeInstance.MoveToX = -1;
            newEnemyModeInstance.MoveToY = -1;
            newEnemyModeInstance.OnAnimationEnded = "none";
            newEnemyModeInstance.OnCollisionBottom = "none";
            newEnemyModeInstance.OnCollisionLeft = "none";
            newEnemyModeInstance.OnCollisionRight = "none";
            newEnemyModeInstance.OnCollisionTop = "none";
            newEnemyModeInstance.OnCondition = "none";
            newEnemyModeInstance.OnConditionCounter = "none";
            newEnemyModeInstance.OnConditionOperator = "greater than";
            newEnemyModeInstance.OnConditionValue = 0;
            newEnemyModeInstance.OnDamaged = "none";
            newEnemyModeInstance.OnHitByRad = "";
            newEnemyModeInstance.OnHitPointPercent = "none";
            newEnemyModeInstance.OnHitPointPercentValue = 0;
            newEnemyModeInstance.OnHitRad = "none";
            newEnemyModeInstance.OnXPixelsAwayRad = "none";
            newEnemyModeInstance.OnXPixelsAwayRadBack = true;
            newEnemyModeInstance.OnXPixelsAwayRadFront = true;
            newEnemyModeInstance.OnXPixelsAwayRadValue = 0;
            newEnemyModeInstance.OnXPixelsFromRad = "none";
            newEnemyModeInstance.OnXPixelsFromRadBack = true;
            newEnemyModeInstance.OnXPixelsFromRadFront = true;
            newEnemyModeInstance.OnXPixelsFromRadValue = 0;
            newEnemyModeInstance.OnYPixelsAwayRad = "none";
            newEnemyModeInstance.OnYPixelsAwayRadAbove = true;
            newEnemyModeInstance.OnYPixelsAwayRadBelow = true;
            newEnemyModeInstance.OnYPixelsAwayRadValue = 0;
            newEnemyModeInstance.OnYPixelsFromRad = "none";
            newEnemyModeInstance.OnYPixelsFromRadAbove = true;
            newEnemyModeInstance.OnYPixelsFromRadBelow = true;
            newEnemyModeInstance.OnYPixelsFromRadValue = 0;
            newEnemyModeInstance.SpawnAfterXMilliseconds = "none";
            newEnemyModeInstance.SpawnAfterXMillisecondsDirection = "same";
            newEnemyModeInstance.SpawnAfterXMillisecondsOffsetX = 0;
            newEnemyModeInstance.SpawnAfterXMillisecondsOffsetY = 0;
            newEnemyModeInstance.SpawnAfterXMillisecondsSound = "None";
            newEnemyModeInstance.SpawnAfterXMillisecondsValue = 0;
            newEnemyModeInstance.SpawnAfterXMillisecondsX = -1;
            newEnemyModeInstance.SpawnAfterXMillisecondsY = -1;
            newEnemyModeInstance.TurnAwayFromRad = false;
            // Idle uses the "invulnerablenocollision" vulnerability and fall uses "vulnerable". A
            // case-insensitive parse is used here as well, so a misspelled name throws while the
            // enemy is being built.
            newEnemyModeInstance.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
            newEnemyModeInstance.XFollowRad = false;
            newEnemyModeInstance.XReverseAtEdge = false;
            newEnemyModeInstance.XReverseAtScreenEdge = false;
            newEnemyModeInstance.XReverseOnCollision = false;
            newEnemyModeInstance.XReverseOnDamage = false;
            newEnemyModeInstance.XReverseOnHitRad = false;
            newEnemyModeInstance.XSinPeriod = 0f;
            newEnemyModeInstance.XSinRadius = 0f;
            // Idle moves along X at 25 with no Y speed. The fall mode below sets both speeds to
            // zero and keeps HasGravity true.
            newEnemyModeInstance.XSpeed = 25f;
            newEnemyModeInstance.XSpeedMax = 0f;
            newEnemyModeInstance.YFollowRad = false;
            newEnemyModeInstance.YReverseAtEdge = false;
            newEnemyModeInstance.YReverseAtScreenEdge = false;
            newEnemyModeInstance.YReverseOnCollision = false;
            newEnemyModeInstance.YReverseOnDamage = false;
            newEnemyModeInstance.YReverseOnHitRad = false;
            newEnemyModeInstance.YSinPeriod = 0f;
            newEnemyModeInstance.YSinRadius = 0f;
            newEnemyModeInstance.YSpeed = 0f;
            newEnemyModeInstance.YSpeedMax = 0f;
            newEnemyModeInstance.AlwaysFaceRight = false;
            newEnemyModeInstance.IsLightSource = false;
            // Mode counter keys follow the pattern "mode" + ID + "count". This one, for ID "idle",
            // is "modeidlecount", and the fall mode below uses "modefallcount".
            instance.Counters.Add("modeidlecount", 0);
            // After this Add, Modes holds one entry. The variable is then reassigned, and the list
            // keeps its own reference to this idle object.
            instance.Modes.Add(newEnemyModeInstance);

            // The "fall" mode is built second and ends up at index 1 of Modes.
            newEnemyModeInstance = new EnemyMode();
            newEnemyModeInstance.ActAsCollisionTile = false;
            // The after-time action is "none", so the 1000 on the next line is stored but does not
            // name a following mode.
            newEnemyModeInstance.AfterXMilliseconds = "none";
            newEnemyModeInstance.AfterXMillisecondsValue = 1000;
            newEnemyModeInstance.AlwaysFaceLeft = false;
            newEnemyModeInstance.AlwaysFaceRad = false;
            // Fall reuses the "idle" animation name rather than a separate one.
            newEnemyModeInstance.AnimationName = "idle";
            newEnemyModeInstance.HasGravity = true;
            newEnemyModeInstance.ID = "fall";
            newEnemyModeInstance.IgnoreWorldCollisions = false;
            newEnemyModeInstance.JumpForce = 0f;
            newEnemyModeInstance.JumpInterval = 0;
            newEnemyModeInstance.JumpTime = 0;
            newEnemyModeInstance.LoopAnimation = true;
            newEnemyModeInstance.MoveToDoneMode = "none";
            newEnemyModeInstance.MoveToMilliseconds = 1000;
            newEnemyModeInstance.MoveToX = -1;
            newEnemyModeInstance.MoveToY = -1;
            newEnemyModeInstance.OnAnimationEnded = "none";
            newEnemyModeInstance.OnCollisionBottom = "none";
            newEnemyModeInstance.OnCollisionLeft = "none";
            newEnemyModeInstance.OnCollisionRight = "none";
            newEnemyModeInstance.OnCollisionTop = "none";
            newEnemyModeInstance.OnCondition = "none";
            newEnemyModeInstance.OnConditionCounter = "none";
            // The operator here is "none", while the idle mode uses "greater than". In both modes
            // OnCondition is "none" and the value is 0.
            newEnemyModeInstance.OnConditionOperator = "none";
            newEnemyModeInstance.OnConditionValue = 0;
            newEnemyModeInstance.OnDamaged = "none";
            newEnemyModeInstance.OnHitByRad = "";
            newEnemyModeInstance.OnHitPointPercent = "none";
            newEnemyModeInstance.OnHitPointPercentValue = 0;
            newEnemyModeInstance.OnHitRad = "none";
            newEnemyModeInstance.OnXPixelsAwayRad = "none";
            newEnemyModeInstance.OnXPixelsAwayRadBack = true;
            newEnemyModeInstance.OnXPixelsAwayRadFront = true;
            newEnemyModeInstance.OnXPixelsAwayRadValue = 0;
            newEnemyModeInstance.OnXPixelsFromRad = "none";
            newEnemyModeInstance.OnXPixelsFromRadBack = true;
            newEnemyModeInstance.OnXPixelsFromRadFront = true;
            newEnemyModeInstance.OnXPixelsFromRadValue = 0;
            newEnemyModeInstance.OnYPixelsAwayRad = "none";
            newEnemyModeInstance.OnYPixelsAwayRadAbove = true;
            newEnemyModeInstance.OnYPixelsAwayRadBelow = true;
            newEnemyModeInstance.OnYPixelsAwayRadValue = 0;
            newEnemyModeInstance.OnYPixelsFromRad = "none";
            newEnemyModeInstance.OnYPixelsFromRadAbove = true;
            newEnemyModeInstance.OnYPixelsFromRadBelow = true;
            newEnemyModeInstance.OnYPixelsFromRadValue = 0;
            newEnemyModeInstance.SpawnAfterXMilliseconds = "none";
            // These spawn fields use lowercase "none" for direction and sound. The idle mode uses
            // "same" and "None", so any code that compares these strings must treat both spellings
            // the same way to get the same result for both modes.
            newEnemyModeInstance.SpawnAfterXMillisecondsDirection = "none";
            newEnemyModeInstance.SpawnAfterXMillisecondsOffsetX = 0;
            newEnemyModeInstance.SpawnAfterXMillisecondsOffsetY = 0;
            newEnemyModeInstance.SpawnAfterXMillisecondsSound = "none";
            newEnemyModeInstance.SpawnAfterXMillisecondsValue = 0;
            newEnemyModeInstance.SpawnAfterXMillisecondsX = -1;
            newEnemyModeInstance.SpawnAfterXMillisecondsY = -1;
            newEnemyModeInstance.TurnAwayFromRad = false;
            newEnemyModeInstance.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            newEnemyModeInstance.XFollowRad = false;
            newEnemyModeInstance.XReverseAtEdge = false;
            newEnemyModeInstance.XReverseAtScreenEdge = false;
            newEnemyModeInstance.XReverseOnCollision = false;
            newEnemyModeInstance.XReverseOnDamage = false;
            newEnemyModeInstance.XReverseOnHitRad = false;
            newEnemyModeInstance.XSinPeriod = 0f;
            newEnemyModeInstance.XSinRadius = 0f;
            // Every speed, sine and max value in this mode is zero, so it has no horizontal or
            // vertical drive of its own.
            newEnemyModeInstance.XSpeed = 0f;
            newEnemyModeInstance.XSpeedMax = 0f;
            newEnemyModeInstance.YFollowRad = false;
            newEnemyModeInstance.YReverseAtEdge = false;
            newEnemyModeInstance.YReverseAtScreenEdge = false;
            newEnemyModeInstance.YReverseOnCollision = false;
            newEnemyModeInstance.YReverseOnDamage = false;
            newEnemyModeInstance.YReverseOnHitRad = false;
            newEnemyModeInstance.YSinPeriod = 0f;
            newEnemyModeInstance.YSinRadius = 0f;
            newEnemyModeInstance.YSpeed = 0f;
            newEnemyModeInstance.YSpeedMax = 0f;
            newEnemyModeInstance.AlwaysFaceRight = false;
            newEnemyModeInstance.IsLightSource = false;
            // The counter key is built from this mode's ID "fall" using the same pattern as
            // "modeidlecount".
            instance.Counters.Add("modefallcount", 0);
            instance.Modes.Add(newEnemyModeInstance);

            // The returned enemy has two modes, idle then fall, and six counters: four general
            // ones and one per mode, all starting at zero.
            return instance;
        }

    }
}
