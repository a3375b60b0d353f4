/*
 * Builds two enemy definitions as plain data, each by filling a new Enemy with fixed settings and
 * a list of EnemyMode objects whose string fields refer to other modes by ID. GetProjectile1
 * yields a one-mode enemy with 1 hit point, touch damage on every side and an XSpeed of 6.
 * GetnewJewel yields a stationary 20-hit-point enemy with six modes: idle plus five playing swell1
 * to swell5. In those modes, OnHitPointPercent names the next mode and AfterXMilliseconds names
 * the previous one. Both methods load art from one XML path, set enemy-wide fields, create Modes,
 * add shared counters, then build and append each mode with its own counter.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Each call constructs a new Enemy, a new Modes list and a new EnemyMode, so callers may
        /// alter the result without affecting other enemies built here. The GraphicsDevice is used
        /// only by the sprite sheet load on the first assignment. The same XML path text is passed
        /// to both the sprite sheet loader and AnimationHelper, so a change to one path needs the
        /// same change to the other.
        /// </summary>
        public static Enemy GetProjectile1(GraphicsDevice graphics)
        {
            Enemy newEnemy = new Enemy();
            newEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations/Projectile1Animations.xml");
            newEnemy.animationHelper = new AnimationHelper("animations/Projectile1Animations.xml", String.Empty);
            newEnemy.OverrideWidth = -1;
            newEnemy.OverrideHeight = -1;
            newEnemy.OffsetX = 0;
            newEnemy.OffsetY = 0;
            // DestroyOnCollion and DieOnCollisionWithRad are both true here and both false in
            // GetnewJewel. Together with MaxHitPoints 1 and the four TouchDamage flags set below,
            // they are the enemy-wide settings that separate this projectile from the jewel.
            newEnemy.DestroyOnCollion = true;
            newEnemy.DieOnCollisionWithRad = true;
            newEnemy.MaxHitPoints = 1;
            newEnemy.ShakeScreenOnDeath = false;
            newEnemy.DamagePoints = 1;
            newEnemy.TouchDamageTop = true;
            newEnemy.TouchDamageBottom = true;
            newEnemy.TouchDamageFront = true;
            newEnemy.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true accepts "None" in any letter case. It throws
            // ArgumentException if the text matches no Scrap.ScrapType member, so a misspelt name
            // fails when this method runs rather than at compile time.
            newEnemy.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), @"None", true);
            newEnemy.DrainDamage = 0;
            newEnemy.DrainDamageInterval = 1000;
            newEnemy.CanMoveRad = false;
            newEnemy.IsBoss = false;
            newEnemy.Name = "";
            newEnemy.HasGravity = false;
            newEnemy.Mass = 1f;
            newEnemy.DamageEffect = "Blood";
            newEnemy.DamageSound = "damage";
            newEnemy.DeathSound = "None";
            newEnemy.SpawnOnDeath = "";
            newEnemy.SpawnOnDeathDirection = "same";
            newEnemy.SpawnOnDeathX = -1;
            newEnemy.SpawnOnDeathY = -1;
            newEnemy.SpawnOnDeathOffsetX = 0;
            newEnemy.SpawnOnDeathOffsetY = 0; 
	        // Modes
            newEnemy.Modes = new List<EnemyMode>();
            // These four counters are added in the same order for both enemies. Each mode then
            // adds one more counter, named "mode" plus the mode's ID plus "count".
            newEnemy.Counters.Add(@"jumpcount", 0);
newEnemy.Counters.Add(@"hitradcount", 0);
newEnemy.Counters.Add(@"hitbyradcount", 0);
newEnemy.Counters.Add(@"spawnedenemycount", 0);

	        // Mode: idle
	        EnemyMode m_idle = new EnemyMode();
            // This is the projectile's only mode. Its sole non-zero speed is XSpeed 6. Gravity,
            // jumping, sine motion, following and every reverse option are off, and no trigger
            // field names another mode. The mode therefore has no transition to follow.
            m_idle.ActAsCollisionTile = false;
m_idle.AfterXMilliseconds = @"none";
m_idle.AfterXMillisecondsValue = 0;
m_idle.AlwaysFaceLeft = false;
m_idle.AlwaysFaceRad = false;
m_idle.AnimationName = @"idle";
m_idle.HasGravity = false;
m_idle.ID = @"idle";
m_idle.IgnoreWorldCollisions = false;
m_idle.JumpForce = 0f;
m_idle.JumpInterval = 0;
m_idle.JumpTime = 0;
m_idle.LoopAnimation = true;
m_idle.MoveToDoneMode = @"none";
m_idle.MoveToMilliseconds = 1000;
m_idle.MoveToX = -1;
m_idle.MoveToY = -1;
m_idle.OnAnimationEnded = @"none";
m_idle.OnCollisionBottom = @"none";
m_idle.OnCollisionLeft = @"none";
m_idle.OnCollisionRight = @"none";
m_idle.OnCollisionTop = @"none";
m_idle.OnCondition = @"none";
m_idle.OnConditionCounter = @"none";
m_idle.OnConditionOperator = @"greater than";
m_idle.OnConditionValue = 0;
m_idle.OnDamaged = @"none";
m_idle.OnHitByRad = @"";
m_idle.OnHitPointPercent = @"none";
m_idle.OnHitPointPercentValue = 0;
m_idle.OnHitRad = @"none";
m_idle.OnXPixelsAwayRad = @"none";
m_idle.OnXPixelsAwayRadBack = false;
m_idle.OnXPixelsAwayRadFront = false;
m_idle.OnXPixelsAwayRadValue = 0;
m_idle.OnXPixelsFromRad = @"none";
m_idle.OnXPixelsFromRadBack = false;
m_idle.OnXPixelsFromRadFront = false;
m_idle.OnXPixelsFromRadValue = 0;
m_idle.OnYPixelsAwayRad = @"none";
m_idle.OnYPixelsAwayRadAbove = false;
m_idle.OnYPixelsAwayRadBelow = false;
m_idle.OnYPixelsAwayRadValue = 0;
m_idle.OnYPixelsFromRad = @"none";
m_idle.OnYPixelsFromRadAbove = false;
m_idle.OnYPixelsFromRadBelow = false;
m_idle.OnYPixelsFromRadValue = 0;
m_idle.SpawnAfterXMilliseconds = @"none";
m_idle.SpawnAfterXMillisecondsDirection = @"same";
m_idle.SpawnAfterXMillisecondsOffsetX = 0;
m_idle.SpawnAfterXMillisecondsOffsetY = 0;
m_idle.SpawnAfterXMillisecondsSound = @"None";
m_idle.SpawnAfterXMillisecondsValue = 0;
m_idle.SpawnAfterXMillisecondsX = -1;
m_idle.SpawnAfterXMillisecondsY = -1;
m_idle.TurnAwayFromRad = false;
// The projectile parses invulnerablenocollision, while every jewel mode parses
// invulnerablewithricochet; this string is the one vulnerability difference between the two
// enemies. Like the scrap type, it is matched case-insensitively and throws if no
// EnemyVulnerability member has that name.
m_idle.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), @"invulnerablenocollision", true);
m_idle.XFollowRad = false;
m_idle.XReverseAtEdge = false;
m_idle.XReverseAtScreenEdge = false;
m_idle.XReverseOnCollision = false;
m_idle.XReverseOnDamage = false;
m_idle.XReverseOnHitRad = false;
m_idle.XSinPeriod = 0f;
m_idle.XSinRadius = 0f;
m_idle.XSpeed = 6f;
m_idle.XSpeedMax = 0f;
m_idle.YFollowRad = false;
m_idle.YReverseAtEdge = false;
m_idle.YReverseAtScreenEdge = false;
m_idle.YReverseOnCollision = false;
m_idle.YReverseOnDamage = false;
m_idle.YReverseOnHitRad = false;
m_idle.YSinPeriod = 0f;
m_idle.YSinRadius = 0f;
m_idle.YSpeed = 0f;
m_idle.YSpeedMax = 0f;
m_idle.AlwaysFaceRight = false;
m_idle.IsLightSource = false;
// The key is assembled by hand from "mode", the ID "idle" and "count". If ID is changed, this key
// has to be changed with it to keep the same pattern.
newEnemy.Counters.Add(@"modeidlecount", 0);
// Only one mode is appended, so the returned Modes list holds exactly one entry.
newEnemy.Modes.Add(m_idle);

            return newEnemy;
        }

        /// <summary>
        /// Each call builds a fresh stationary enemy. Every mode has zero X and Y speeds, no
        /// gravity and ActAsCollisionTile true, so the six modes differ only in their animation
        /// name and in which mode IDs their AfterXMilliseconds and OnHitPointPercent fields name.
        /// No side deals touch damage, and Mass is 16 compared with the projectile's 1.
        /// </summary>
        public static Enemy GetnewJewel(GraphicsDevice graphics)
        {
            Enemy newEnemy = new Enemy();
            // As in GetProjectile1, the sprite sheet and the AnimationHelper take identical path
            // text, so both must be edited together.
            newEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, @"animations\grenada_jewel.xml");
            newEnemy.animationHelper = new AnimationHelper(@"animations\grenada_jewel.xml", String.Empty);
            newEnemy.OverrideWidth = -1;
            newEnemy.OverrideHeight = -1;
            newEnemy.OffsetX = 0;
            newEnemy.OffsetY = 0;
            newEnemy.DestroyOnCollion = false;
            newEnemy.DieOnCollisionWithRad = false;
            // Read as shares of MaxHitPoints 20, the OnHitPointPercentValue numbers set in the
            // modes below (90, 80, 60, 35 and 15) come to 18, 16, 12, 7 and 3 hit points.
            newEnemy.MaxHitPoints = 20;
            newEnemy.ShakeScreenOnDeath = false;
            newEnemy.DamagePoints = 1;
            newEnemy.TouchDamageTop = false;
            newEnemy.TouchDamageBottom = false;
            newEnemy.TouchDamageFront = false;
            newEnemy.TouchDamageBack = false;
            newEnemy.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), @"None", true);
            newEnemy.DrainDamage = 0;
            newEnemy.DrainDamageInterval = 1000;
            newEnemy.CanMoveRad = false;
            newEnemy.IsBoss = false;
            newEnemy.Name = "";
            newEnemy.HasGravity = false;
            newEnemy.Mass = 16f;
            newEnemy.DamageEffect = "Blood";
            // The damage sound and death sound here differ from the projectile's, which uses
            // "damage" and "None". The damage effect name "Blood" is the same for both enemies.
            newEnemy.DamageSound = "damageAlternate";
            newEnemy.DeathSound = "smallDeath";
            newEnemy.SpawnOnDeath = "";
            newEnemy.SpawnOnDeathDirection = "same";
            newEnemy.SpawnOnDeathX = -1;
            newEnemy.SpawnOnDeathY = -1;
            newEnemy.SpawnOnDeathOffsetX = 0;
            newEnemy.SpawnOnDeathOffsetY = 0; 
	        // Modes
            newEnemy.Modes = new List<EnemyMode>();
            newEnemy.Counters.Add(@"jumpcount", 0);
newEnemy.Counters.Add(@"hitradcount", 0);
newEnemy.Counters.Add(@"hitbyradcount", 0);
newEnemy.Counters.Add(@"spawnedenemycount", 0);

	        // Mode: idle
	        EnemyMode m_idle = new EnemyMode();
            // Idle is the first mode appended and the only jewel mode whose AfterXMilliseconds is
            // "none"; each of the other five names an earlier mode. The 1000 values on its timer
            // and spawn fields sit beside targets of "none".
            m_idle.ActAsCollisionTile = true;
m_idle.AfterXMilliseconds = @"none";
m_idle.AfterXMillisecondsValue = 1000;
m_idle.AlwaysFaceLeft = false;
m_idle.AlwaysFaceRad = false;
m_idle.AnimationName = @"idle";
m_idle.HasGravity = false;
m_idle.ID = @"idle";
m_idle.IgnoreWorldCollisions = false;
m_idle.JumpForce = 0f;
m_idle.JumpInterval = 0;
m_idle.JumpTime = 0;
m_idle.LoopAnimation = true;
m_idle.MoveToDoneMode = @"none";
m_idle.MoveToMilliseconds = 1000;
m_idle.MoveToX = -1;
m_idle.MoveToY = -1;
m_idle.OnAnimationEnded = @"none";
m_idle.OnCollisionBottom = @"none";
m_idle.OnCollisionLeft = @"none";
m_idle.OnCollisionRight = @"none";
m_idle.OnCollisionTop = @"none";
m_idle.OnCondition = @"none";
m_idle.OnConditionCounter = @"none";
m_idle.OnConditionOperator = @"greater than";
m_idle.OnConditionValue = 0;
m_idle.OnDamaged = @"none";
m_idle.OnHitByRad = @"";
// The text is the target mode's ID, not the percentage. Here it reads "90percent" while the number
// is 90; in later modes the ID happens to match the number as text, for example "80" with 80.
// Renaming any mode therefore means updating every string that names it, here and in
// AfterXMilliseconds.
m_idle.OnHitPointPercent = @"90percent";
m_idle.OnHitPointPercentValue = 90;
m_idle.OnHitRad = @"none";
m_idle.OnXPixelsAwayRad = @"none";
m_idle.OnXPixelsAwayRadBack = false;
m_idle.OnXPixelsAwayRadFront = false;
m_idle.OnXPixelsAwayRadValue = 0;
m_idle.OnXPixelsFromRad = @"none";
m_idle.OnXPixelsFromRadBack = false;
m_idle.OnXPixelsFromRadFront = false;
m_idle.OnXPixelsFromRadValue = 0;
m_idle.OnYPixelsAwayRad = @"none";
m_idle.OnYPixelsAwayRadAbove = false;
m_idle.OnYPixelsAwayRadBelow = false;
m_idle.OnYPixelsAwayRadValue = 0;
m_idle.OnYPixelsFromRad = @"none";
m_idle.OnYPixelsFromRadAbove = false;
m_idle.OnYPixelsFromRadBelow = false;
m_idle.OnYPixelsFromRadValue = 0;
m_idle.SpawnAfterXMilliseconds = @"none";
m_idle.SpawnAfterXMillisecondsDirection = @"same";
m_idle.SpawnAfterXMillisecondsOffsetX = 0;
m_idle.SpawnAfterXMillisecondsOffsetY = 0;
m_idle.SpawnAfterXMillisecondsSound = @"None";
m_idle.SpawnAfterXMillisecondsValue = 1000;
m_idle.SpawnAfterXMillisecondsX = -1;
m_idle.SpawnAfterXMillisecondsY = -1;
m_idle.TurnAwayFromRad = false;
// Every jewel mode parses the same invulnerablewithricochet value, so moving between modes never
// changes Vulnerability. A misspelt name would throw from Enum.Parse while the enemy is being
// built.
m_idle.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), @"invulnerablewithricochet", true);
m_idle.XFollowRad = false;
m_idle.XReverseAtEdge = false;
m_idle.XReverseAtScreenEdge = false;
m_idle.XReverseOnCollision = false;
m_idle.XReverseOnDamage = false;
m_idle.XReverseOnHitRad = false;
m_idle.XSinPeriod = 0f;
m_idle.XSinRadius = 0f;
m_idle.XSpeed = 0f;
m_idle.XSpeedMax = 0f;
m_idle.YFollowRad = false;
m_idle.YReverseAtEdge = false;
m_idle.YReverseAtScreenEdge = false;
m_idle.YReverseOnCollision = false;
m_idle.YReverseOnDamage = false;
m_idle.YReverseOnHitRad = false;
m_idle.YSinPeriod = 0f;
m_idle.YSinRadius = 0f;
m_idle.YSpeed = 0f;
m_idle.YSpeedMax = 0f;
m_idle.AlwaysFaceRight = false;
m_idle.IsLightSource = false;
// Each mode's counter is added just before the mode itself. The six keys follow the same "mode" +
// ID + "count" pattern used in GetProjectile1.
newEnemy.Counters.Add(@"modeidlecount", 0);
newEnemy.Modes.Add(m_idle);

	        // Mode: 90percent
	        EnemyMode m_90percent = new EnemyMode();
            // This mode is named by idle's OnHitPointPercent and plays swell1. Its own
            // OnHitPointPercent names "80" with value 80, and its AfterXMilliseconds names "idle"
            // with value 3000.
            m_90percent.ActAsCollisionTile = true;
m_90percent.AfterXMilliseconds = @"idle";
m_90percent.AfterXMillisecondsValue = 3000;
m_90percent.AlwaysFaceLeft = false;
m_90percent.AlwaysFaceRad = false;
m_90percent.AnimationName = @"swell1";
m_90percent.HasGravity = false;
m_90percent.ID = @"90percent";
m_90percent.IgnoreWorldCollisions = false;
m_90percent.JumpForce = 0f;
m_90percent.JumpInterval = 0;
m_90percent.JumpTime = 0;
m_90percent.LoopAnimation = true;
m_90percent.MoveToDoneMode = @"none";
m_90percent.MoveToMilliseconds = 1000;
m_90percent.MoveToX = -1;
m_90percent.MoveToY = -1;
m_90percent.OnAnimationEnded = @"none";
m_90percent.OnCollisionBottom = @"none";
m_90percent.OnCollisionLeft = @"none";
m_90percent.OnCollisionRight = @"none";
m_90percent.OnCollisionTop = @"none";
m_90percent.OnCondition = @"none";
m_90percent.OnConditionCounter = @"none";
m_90percent.OnConditionOperator = @"none";
m_90percent.OnConditionValue = 0;
m_90percent.OnDamaged = @"none";
m_90percent.OnHitByRad = @"";
// Tracing the forward links: idle names 90percent with 90, 90percent names 80 with 80, 80 names 60
// with 60, 60 names 35 with 35, 35 names 15 with 15, and 15 names none. Each step names the next
// mode appended and a lower number.
m_90percent.OnHitPointPercent = @"80";
m_90percent.OnHitPointPercentValue = 80;
m_90percent.OnHitRad = @"none";
m_90percent.OnXPixelsAwayRad = @"none";
m_90percent.OnXPixelsAwayRadBack = false;
m_90percent.OnXPixelsAwayRadFront = false;
m_90percent.OnXPixelsAwayRadValue = 0;
m_90percent.OnXPixelsFromRad = @"none";
m_90percent.OnXPixelsFromRadBack = false;
m_90percent.OnXPixelsFromRadFront = false;
m_90percent.OnXPixelsFromRadValue = 0;
m_90percent.OnYPixelsAwayRad = @"none";
m_90percent.OnYPixelsAwayRadAbove = false;
m_90percent.OnYPixelsAwayRadBelow = false;
m_90percent.OnYPixelsAwayRadValue = 0;
m_90percent.OnYPixelsFromRad = @"none";
m_90percent.OnYPixelsFromRadAbove = false;
m_90percent.OnYPixelsFromRadBelow = false;
m_90percent.OnYPixelsFromRadValue = 0;
m_90percent.SpawnAfterXMilliseconds = @"none";
m_90percent.SpawnAfterXMillisecondsDirection = @"none";
m_90percent.SpawnAfterXMillisecondsOffsetX = 0;
m_90percent.SpawnAfterXMillisecondsOffsetY = 0;
m_90percent.SpawnAfterXMillisecondsSound = @"none";
m_90percent.SpawnAfterXMillisecondsValue = 1000;
m_90percent.SpawnAfterXMillisecondsX = -1;
m_90percent.SpawnAfterXMillisecondsY = -1;
m_90percent.TurnAwayFromRad = false;
m_90percent.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), @"invulnerablewithricochet", true);
m_90percent.XFollowRad = false;
m_90percent.XReverseAtEdge = false;
m_90percent.XReverseAtScreenEdge = false;
m_90percent.XReverseOnCollision = false;
m_90percent.XReverseOnDamage = false;
m_90percent.XReverseOnHitRad = false;
m_90percent.XSinPeriod = 0f;
m_90percent.XSinRadius = 0f;
m_90percent.XSpeed = 0f;
m_90percent.XSpeedMax = 0f;
m_90percent.YFollowRad = false;
m_90percent.YReverseAtEdge = false;
m_90percent.YReverseAtScreenEdge = false;
m_90percent.YReverseOnCollision = false;
m_90percent.YReverseOnDamage = false;
m_90percent.YReverseOnHitRad = false;
m_90percent.YSinPeriod = 0f;
m_90percent.YSinRadius = 0f;
m_90percent.YSpeed = 0f;
m_90percent.YSpeedMax = 0f;
m_90percent.AlwaysFaceRight = false;
m_90percent.IsLightSource = false;
newEnemy.Counters.Add(@"mode90percentcount", 0);
newEnemy.Modes.Add(m_90percent);

	        // Mode: 80
	        EnemyMode m_80 = new EnemyMode();
            m_80.ActAsCollisionTile = true;
// This mode's AfterXMilliseconds names "90percent", one step back. All five swell modes use the
// value 3000, so the backward links run 15 to 35 to 60 to 80 to 90percent to idle.
m_80.AfterXMilliseconds = @"90percent";
m_80.AfterXMillisecondsValue = 3000;
m_80.AlwaysFaceLeft = false;
m_80.AlwaysFaceRad = false;
// Each swell mode plays a different animation, swell1 to swell5, in the same order the modes are
// appended. All five must exist in the jewel's XML file.
m_80.AnimationName = @"swell2";
m_80.HasGravity = false;
m_80.ID = @"80";
m_80.IgnoreWorldCollisions = false;
m_80.JumpForce = 0f;
m_80.JumpInterval = 0;
m_80.JumpTime = 0;
m_80.LoopAnimation = true;
m_80.MoveToDoneMode = @"none";
m_80.MoveToMilliseconds = 1000;
m_80.MoveToX = -1;
m_80.MoveToY = -1;
m_80.OnAnimationEnded = @"none";
m_80.OnCollisionBottom = @"none";
m_80.OnCollisionLeft = @"none";
m_80.OnCollisionRight = @"none";
m_80.OnCollisionTop = @"none";
m_80.OnCondition = @"none";
m_80.OnConditionCounter = @"none";
m_80.OnConditionOperator = @"none";
m_80.OnConditionValue = 0;
m_80.OnDamaged = @"none";
m_80.OnHitByRad = @"";
m_80.OnHitPointPercent = @"60";
m_80.OnHitPointPercentValue = 60;
m_80.OnHitRad = @"none";
m_80.OnXPixelsAwayRad = @"none";
m_80.OnXPixelsAwayRadBack = false;
m_80.OnXPixelsAwayRadFront = false;
m_80.OnXPixelsAwayRadValue = 0;
m_80.OnXPixelsFromRad = @"none";
m_80.OnXPixelsFromRadBack = false;
m_80.OnXPixelsFromRadFront = false;
m_80.OnXPixelsFromRadValue = 0;
m_80.OnYPixelsAwayRad = @"none";
m_80.OnYPixelsAwayRadAbove = false;
m_80.OnYPixelsAwayRadBelow = false;
m_80.OnYPixelsAwayRadValue = 0;
m_80.OnYPixelsFromRad = @"none";
m_80.OnYPixelsFromRadAbove = false;
m_80.OnYPixelsFromRadBelow = false;
m_80.OnYPixelsFromRadValue = 0;
m_80.SpawnAfterXMilliseconds = @"none";
m_80.SpawnAfterXMillisecondsDirection = @"none";
m_80.SpawnAfterXMillisecondsOffsetX = 0;
m_80.SpawnAfterXMillisecondsOffsetY = 0;
m_80.SpawnAfterXMillisecondsSound = @"none";
m_80.SpawnAfterXMillisecondsValue = 1000;
m_80.SpawnAfterXMillisecondsX = -1;
m_80.SpawnAfterXMillisecondsY = -1;
m_80.TurnAwayFromRad = false;
m_80.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), @"invulnerablewithricochet", true);
m_80.XFollowRad = false;
m_80.XReverseAtEdge = false;
m_80.XReverseAtScreenEdge = false;
m_80.XReverseOnCollision = false;
m_80.XReverseOnDamage = false;
m_80.XReverseOnHitRad = false;
m_80.XSinPeriod = 0f;
m_80.XSinRadius = 0f;
m_80.XSpeed = 0f;
m_80.XSpeedMax = 0f;
m_80.YFollowRad = false;
m_80.YReverseAtEdge = false;
m_80.YReverseAtScreenEdge = false;
m_80.YReverseOnCollision = false;
m_80.YReverseOnDamage = false;
m_80.YReverseOnHitRad = false;
m_80.YSinPeriod = 0f;
m_80.YSinRadius = 0f;
m_80.YSpeed = 0f;
m_80.YSpeedMax = 0f;
m_80.AlwaysFaceRight = false;
m_80.IsLightSource = false;
newEnemy.Counters.Add(@"mode80count", 0);
newEnemy.Modes.Add(m_80);

	        // Mode: 60
	        EnemyMode m_60 = new EnemyMode();
            m_60.ActAsCollisionTile = true;
m_60.AfterXMilliseconds = @"80";
m_60.AfterXMillisecondsValue = 3000;
m_60.AlwaysFaceLeft = false;
m_60.AlwaysFaceRad = false;
// Mode 60 plays swell3 and pairs its target "35" with the value 35. Apart from the IDs and
// numbers, its fields match mode 80 field for field.
m_60.AnimationName = @"swell3";
m_60.HasGravity = false;
m_60.ID = @"60";
m_60.IgnoreWorldCollisions = false;
m_60.JumpForce = 0f;
m_60.JumpInterval = 0;
m_60.JumpTime = 0;
m_60.LoopAnimation = true;
m_60.MoveToDoneMode = @"none";
m_60.MoveToMilliseconds = 1000;
m_60.MoveToX = -1;
m_60.MoveToY = -1;
m_60.OnAnimationEnded = @"none";
m_60.OnCollisionBottom = @"none";
m_60.OnCollisionLeft = @"none";
m_60.OnCollisionRight = @"none";
m_60.OnCollisionTop = @"none";
m_60.OnCondition = @"none";
m_60.OnConditionCounter = @"none";
m_60.OnConditionOperator = @"none";
m_60.OnConditionValue = 0;
m_60.OnDamaged = @"none";
m_60.OnHitByRad = @"";
m_60.OnHitPointPercent = @"35";
m_60.OnHitPointPercentValue = 35;
m_60.OnHitRad = @"none";
m_60.OnXPixelsAwayRad = @"none";
m_60.OnXPixelsAwayRadBack = false;
m_60.OnXPixelsAwayRadFront = false;
m_60.OnXPixelsAwayRadValue = 0;
m_60.OnXPixelsFromRad = @"none";
m_60.OnXPixelsFromRadBack = false;
m_60.OnXPixelsFromRadFront = false;
m_60.OnXPixelsFromRadValue = 0;
m_60.OnYPixelsAwayRad = @"none";
m_60.OnYPixelsAwayRadAbove = false;
m_60.OnYPixelsAwayRadBelow = false;
m_60.OnYPixelsAwayRadValue = 0;
m_60.OnYPixelsFromRad = @"none";
m_60.OnYPixelsFromRadAbove = false;
m_60.OnYPixelsFromRadBelow = false;
m_60.OnYPixelsFromRadValue = 0;
m_60.SpawnAfterXMilliseconds = @"none";
m_60.SpawnAfterXMillisecondsDirection = @"none";
m_60.SpawnAfterXMillisecondsOffsetX = 0;
m_60.SpawnAfterXMillisecondsOffsetY = 0;
m_60.SpawnAfterXMillisecondsSound = @"none";
m_60.SpawnAfterXMillisecondsValue = 1000;
m_60.SpawnAfterXMillisecondsX = -1;
m_60.SpawnAfterXMillisecondsY = -1;
m_60.TurnAwayFromRad = false;
m_60.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), @"invulnerablewithricochet", true);
m_60.XFollowRad = false;
m_60.XReverseAtEdge = false;
m_60.XReverseAtScreenEdge = false;
m_60.XReverseOnCollision = false;
m_60.XReverseOnDamage = false;
m_60.XReverseOnHitRad = false;
m_60.XSinPeriod = 0f;
m_60.XSinRadius = 0f;
m_60.XSpeed = 0f;
m_60.XSpeedMax = 0f;
m_60.YFollowRad = false;
m_60.YReverseAtEdge = false;
m_60.YReverseAtScreenEdge = false;
m_60.YReverseOnCollision = false;
m_60.YReverseOnDamage = false;
m_60.YReverseOnHitRad = false;
m_60.YSinPeriod = 0f;
m_60.YSinRadius = 0f;
m_60.YSpeed = 0f;
m_60.YSpeedMax = 0f;
m_60.AlwaysFaceRight = false;
m_60.IsLightSource = false;
newEnemy.Counters.Add(@"mode60count", 0);
newEnemy.Modes.Add(m_60);

	        // Mode: 35
	        EnemyMode m_35 = new EnemyMode();
            // Mode 35 plays swell4. Its OnHitPointPercentValue of 15 is the lowest number set on
            // any jewel mode, and its target "15" is the last mode appended.
            m_35.ActAsCollisionTile = true;
m_35.AfterXMilliseconds = @"60";
m_35.AfterXMillisecondsValue = 3000;
m_35.AlwaysFaceLeft = false;
m_35.AlwaysFaceRad = false;
m_35.AnimationName = @"swell4";
m_35.HasGravity = false;
m_35.ID = @"35";
m_35.IgnoreWorldCollisions = false;
m_35.JumpForce = 0f;
m_35.JumpInterval = 0;
m_35.JumpTime = 0;
m_35.LoopAnimation = true;
m_35.MoveToDoneMode = @"none";
m_35.MoveToMilliseconds = 1000;
m_35.MoveToX = -1;
m_35.MoveToY = -1;
m_35.OnAnimationEnded = @"none";
m_35.OnCollisionBottom = @"none";
m_35.OnCollisionLeft = @"none";
m_35.OnCollisionRight = @"none";
m_35.OnCollisionTop = @"none";
m_35.OnCondition = @"none";
m_35.OnConditionCounter = @"none";
m_35.OnConditionOperator = @"none";
m_35.OnConditionValue = 0;
m_35.OnDamaged = @"none";
m_35.OnHitByRad = @"";
m_35.OnHitPointPercent = @"15";
m_35.OnHitPointPercentValue = 15;
m_35.OnHitRad = @"none";
m_35.OnXPixelsAwayRad = @"none";
m_35.OnXPixelsAwayRadBack = false;
m_35.OnXPixelsAwayRadFront = false;
m_35.OnXPixelsAwayRadValue = 0;
m_35.OnXPixelsFromRad = @"none";
m_35.OnXPixelsFromRadBack = false;
m_35.OnXPixelsFromRadFront = false;
m_35.OnXPixelsFromRadValue = 0;
m_35.OnYPixelsAwayRad = @"none";
m_35.OnYPixelsAwayRadAbove = false;
m_35.OnYPixelsAwayRadBelow = false;
m_35.OnYPixelsAwayRadValue = 0;
m_35.OnYPixelsFromRad = @"none";
m_35.OnYPixelsFromRadAbove = false;
m_35.OnYPixelsFromRadBelow = false;
m_35.OnYPixelsFromRadValue = 0;
m_35.SpawnAfterXMilliseconds = @"none";
m_35.SpawnAfterXMillisecondsDirection = @"none";
m_35.SpawnAfterXMillisecondsOffsetX = 0;
m_35.SpawnAfterXMillisecondsOffsetY = 0;
m_35.SpawnAfterXMillisecondsSound = @"none";
m_35.SpawnAfterXMillisecondsValue = 1000;
m_35.SpawnAfterXMillisecondsX = -1;
m_35.SpawnAfterXMillisecondsY = -1;
m_35.TurnAwayFromRad = false;
m_35.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), @"invulnerablewithricochet", true);
m_35.XFollowRad = false;
m_35.XReverseAtEdge = false;
m_35.XReverseAtScreenEdge = false;
m_35.XReverseOnCollision = false;
m_35.XReverseOnDamage = false;
m_35.XReverseOnHitRad = false;
m_35.XSinPeriod = 0f;
m_35.XSinRadius = 0f;
m_35.XSpeed = 0f;
m_35.XSpeedMax = 0f;
m_35.YFollowRad = false;
m_35.YReverseAtEdge = false;
m_35.YReverseAtScreenEdge = false;
m_35.YReverseOnCollision = false;
m_35.YReverseOnDamage = false;
m_35.YReverseOnHitRad = false;
m_35.YSinPeriod = 0f;
m_35.YSinRadius = 0f;
m_35.YSpeed = 0f;
m_35.YSpeedMax = 0f;
m_35.AlwaysFaceRight = false;
m_35.IsLightSource = false;
newEnemy.Counters.Add(@"mode35count", 0);
newEnemy.Modes.Add(m_35);

	        // Mode: 15
	        EnemyMode m_15 = new EnemyMode();
            // Mode 15 plays swell5 and ends the forward chain. OnHitPointPercent is "none" with
            // value 0, so nothing here names a further mode, while AfterXMilliseconds still names
            // "35" with 3000.
            m_15.ActAsCollisionTile = true;
m_15.AfterXMilliseconds = @"35";
m_15.AfterXMillisecondsValue = 3000;
m_15.AlwaysFaceLeft = false;
m_15.AlwaysFaceRad = false;
m_15.AnimationName = @"swell5";
m_15.HasGravity = false;
m_15.ID = @"15";
m_15.IgnoreWorldCollisions = false;
m_15.JumpForce = 0f;
m_15.JumpInterval = 0;
m_15.JumpTime = 0;
m_15.LoopAnimation = true;
m_15.MoveToDoneMode = @"none";
m_15.MoveToMilliseconds = 1000;
m_15.MoveToX = -1;
m_15.MoveToY = -1;
m_15.OnAnimationEnded = @"none";
m_15.OnCollisionBottom = @"none";
m_15.OnCollisionLeft = @"none";
m_15.OnCollisionRight = @"none";
m_15.OnCollisionTop = @"none";
m_15.OnCondition = @"none";
m_15.OnConditionCounter = @"none";
m_15.OnConditionOperator = @"none";
m_15.OnConditionValue = 0;
m_15.OnDamaged = @"none";
m_15.OnHitByRad = @"";
m_15.OnHitPointPercent = @"none";
m_15.OnHitPointPercentValue = 0;
m_15.OnHitRad = @"none";
m_15.OnXPixelsAwayRad = @"none";
m_15.OnXPixelsAwayRadBack = false;
m_15.OnXPixelsAwayRadFront = false;
m_15.OnXPixelsAwayRadValue = 0;
m_15.OnXPixelsFromRad = @"none";
m_15.OnXPixelsFromRadBack = false;
m_15.OnXPixelsFromRadFront = false;
m_15.OnXPixelsFromRadValue = 0;
m_15.OnYPixelsAwayRad = @"none";
m_15.OnYPixelsAwayRadAbove = false;
m_15.OnYPixelsAwayRadBelow = false;
m_15.OnYPixelsAwayRadValue = 0;
m_15.OnYPixelsFromRad = @"none";
m_15.OnYPixelsFromRadAbove = false;
m_15.OnYPixelsFromRadBelow = false;
m_15.OnYPixelsFromRadValue = 0;
m_15.SpawnAfterXMilliseconds = @"none";
m_15.SpawnAfterXMillisecondsDirection = @"none";
m_15.SpawnAfterXMillisecondsOffsetX = 0;
m_15.SpawnAfterXMillisecondsOffsetY = 0;
m_15.SpawnAfterXMillisecondsSound = @"none";
m_15.SpawnAfterXMillisecondsValue = 1000;
m_15.SpawnAfterXMillisecondsX = -1;
m_15.SpawnAfterXMillisecondsY = -1;
m_15.TurnAwayFromRad = false;
m_15.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), @"invulnerablewithricochet", true);
m_15.XFollowRad = false;
m_15.XReverseAtEdge = false;
m_15.XReverseAtScreenEdge = false;
m_15.XReverseOnCollision = false;
m_15.XReverseOnDamage = false;
m_15.XReverseOnHitRad = false;
m_15.XSinPeriod = 0f;
m_15.XSinRadius = 0f;
m_15.XSpeed = 0f;
m_15.XSpeedMax = 0f;
m_15.YFollowRad = false;
m_15.YReverseAtEdge = false;
m_15.YReverseAtScreenEdge = false;
m_15.YReverseOnCollision = false;
m_15.YReverseOnDamage = false;
m_15.YReverseOnHitRad = false;
m_15.YSinPeriod = 0f;
m_15.YSinRadius = 0f;
m_15.YSpeed = 0f;
m_15.YSpeedMax = 0f;
m_15.AlwaysFaceRight = false;
m_15.IsLightSource = false;
newEnemy.Counters.Add(@"mode15count", 0);
// After this line, Modes holds six entries in the order idle, 90percent, 80, 60, 35, 15, matching
// the six mode counters added beside them.
newEnemy.Modes.Add(m_15);
            
            // The returned enemy carries its own Modes list and counters. Nothing built in this
            // method is stored in RosterSetup, so the next call starts again from a new Enemy.
            return newEnemy;
        }
    }
}
