/*
 * Builds and returns a new Enemy from literal values. It loads the sprite sheet and animation data
 * from one XML path, sets fixed stats and touch damage, then appends six EnemyMode objects to
 * enemy.Modes. Several string fields on the modes name other modes by their ID. Read that way,
 * idle points to attack through its timer and near-distance fields and to cooldownTime through its
 * far-distance field; attack points to cooldownTime when its animation ends; and cooldownTime
 * points back to idle. After each mode is built, a counter keyed "mode" + lowercased ID + "count"
 * is added for it.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using GameEngine;
namespace GameEngine.Enemies {
	public static partial class RosterSetup {
		/// <summary>
		/// Each call makes a new Enemy, a new Modes list and new EnemyMode objects, so two calls
		/// never share mode objects. The graphics device is used only to load the sprite sheet.
		/// </summary>
		public static Enemy Getboss_BerlinWallGun3(GraphicsDevice graphics) {
			Enemy enemy = new Enemy();
			// The sprite sheet and the AnimationHelper both read "animations\\wallGun.xml". If one
			// path is changed, change the other as well, or the images and the animation data will
			// come from different files.
			enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\wallGun.xml");
			enemy.animationHelper = new AnimationHelper("animations\\wallGun.xml", string.Empty);
			// The 80 by 80 override is the reference size for the attack mode's spawn offset
			// further down. That offset of 40 is half of this width.
			enemy.OverrideWidth = 80;
			enemy.OverrideHeight = 80;
			enemy.OffsetX = 0;
			enemy.OffsetY = 0;
			// Both collision flags are false, so by these values contact alone does not remove
			// this enemy. Removal is left to hit points, MaxHitPoints being 35.
			enemy.DestroyOnCollion = false;
			enemy.DieOnCollisionWithRad = false;
			enemy.MaxHitPoints = 35;
			enemy.ShakeScreenOnDeath = false;
			enemy.DamagePoints = 8;
			// All four TouchDamage sides are true, so the 8 DamagePoints above apply whichever
			// side the contact comes from.
			enemy.TouchDamageTop = true;
			enemy.TouchDamageBottom = true;
			enemy.TouchDamageFront = true;
			enemy.TouchDamageBack = true;
			// Enum.Parse is called with ignoreCase set to true, so "SmallScrap" matches the enum
			// member regardless of case. A misspelled name compiles but throws ArgumentException
			// when this method runs. The Vulnerability lines in every mode use the same pattern.
			enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "SmallScrap", true);
			enemy.DrainDamage = 0;
			enemy.DrainDamageInterval = 1000;
			enemy.CanMoveRad = false;
			enemy.IsBoss = false;
			enemy.Name = "berlingun3";
			// HasGravity is false here and in each of the six modes. In every mode the speeds,
			// sine radii and JumpForce are also zero, so nothing in this configuration moves the
			// enemy.
			enemy.HasGravity = false;
			enemy.Mass = 9999f;
			enemy.DamageEffect = "ImpactDebrisLight";
			enemy.DamageSound = "damage";
			enemy.DeathSound = "smallDeath";
			// The death spawn uses the same "enemies:" plus number form as the attack mode's
			// SpawnAfterXMilliseconds. Its Direction, -1 X/Y and zero offsets follow the same
			// field pattern as the per-mode spawn settings.
			enemy.SpawnOnDeath = "enemies:2001";
			enemy.SpawnOnDeathDirection = "same";
			enemy.SpawnOnDeathX = -1;
			enemy.SpawnOnDeathY = -1;
			enemy.SpawnOnDeathOffsetX = 0;
			enemy.SpawnOnDeathOffsetY = 0;
			// The order of the Add calls below sets each mode's index: idle 0, attack 1, explode
			// 2, crater 3, dead 4, cooldownTime 5.
			enemy.Modes = new List<EnemyMode>();
			// These four counters are added before any mode. The per-mode counters follow as each
			// mode is appended, and every key added in this method is distinct.
			enemy.Counters.Add("jumpcount", 0);
			enemy.Counters.Add("hitradcount", 0);
			enemy.Counters.Add("hitbyradcount", 0);
			enemy.Counters.Add("spawnedenemycount", 0);
			// Idle mode, index 0. It is the only mode that sets the distance fields that point to
			// other modes.
			EnemyMode enemyMode0 = new EnemyMode();
			enemyMode0.ActAsCollisionTile = false;
			// The timer field names "attack" with the value 2500. That ID is the one assigned to
			// enemyMode1 below.
			enemyMode0.AfterXMilliseconds = "attack";
			enemyMode0.AfterXMillisecondsValue = 2500;
			enemyMode0.AlwaysFaceLeft = true;
			enemyMode0.AlwaysFaceRad = false;
			enemyMode0.AnimationName = "idle";
			enemyMode0.HasGravity = false;
			enemyMode0.ID = "idle";
			enemyMode0.IgnoreWorldCollisions = false;
			enemyMode0.JumpForce = 0f;
			enemyMode0.JumpInterval = 0;
			enemyMode0.JumpTime = 0;
			enemyMode0.LoopAnimation = true;
			enemyMode0.MoveToDoneMode = "none";
			enemyMode0.MoveToMilliseconds = 1000;
			enemyMode0.MoveToX = -1;
			enemyMode0.MoveToY = -1;
			enemyMode0.OnAnimationEnded = "none";
			enemyMode0.OnCollisionBottom = "none";
			enemyMode0.OnCollisionLeft = "none";
			enemyMode0.OnCollisionRight = "none";
			enemyMode0.OnCollisionTop = "none";
			enemyMode0.OnCondition = "none";
			enemyMode0.OnConditionCounter = "none";
			enemyMode0.OnConditionOperator = "greater than";
			enemyMode0.OnConditionValue = 0;
			enemyMode0.OnDamaged = "none";
			enemyMode0.OnHitByRad = "";
			enemyMode0.OnHitPointPercent = "none";
			enemyMode0.OnHitPointPercentValue = 0;
			enemyMode0.OnHitRad = "none";
			// The far-distance field names "cooldownTime" with the value 550, and both Front and
			// Back are enabled. The string matches enemyMode5's ID in its exact casing, so keep
			// the two identical if either is renamed.
			enemyMode0.OnXPixelsAwayRad = "cooldownTime";
			enemyMode0.OnXPixelsAwayRadBack = true;
			enemyMode0.OnXPixelsAwayRadFront = true;
			enemyMode0.OnXPixelsAwayRadValue = 550;
			// The near-distance fields name "attack" with 25 on X and 15 on Y, and all direction
			// flags are on. Both values are smaller than the 80-pixel override size set on the
			// enemy.
			enemyMode0.OnXPixelsFromRad = "attack";
			enemyMode0.OnXPixelsFromRadBack = true;
			enemyMode0.OnXPixelsFromRadFront = true;
			enemyMode0.OnXPixelsFromRadValue = 25;
			enemyMode0.OnYPixelsAwayRad = "none";
			enemyMode0.OnYPixelsAwayRadAbove = true;
			enemyMode0.OnYPixelsAwayRadBelow = true;
			enemyMode0.OnYPixelsAwayRadValue = 400;
			enemyMode0.OnYPixelsFromRad = "attack";
			enemyMode0.OnYPixelsFromRadAbove = true;
			enemyMode0.OnYPixelsFromRadBelow = true;
			enemyMode0.OnYPixelsFromRadValue = 15;
			enemyMode0.SpawnAfterXMilliseconds = "none";
			enemyMode0.SpawnAfterXMillisecondsDirection = "same";
			enemyMode0.SpawnAfterXMillisecondsOffsetX = 0;
			enemyMode0.SpawnAfterXMillisecondsOffsetY = 0;
			enemyMode0.SpawnAfterXMillisecondsSound = "None";
			enemyMode0.SpawnAfterXMillisecondsValue = 1000;
			enemyMode0.SpawnAfterXMillisecondsX = -1;
			enemyMode0.SpawnAfterXMillisecondsY = -1;
			enemyMode0.TurnAwayFromRad = false;
			enemyMode0.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			enemyMode0.XFollowRad = false;
			enemyMode0.XReverseAtEdge = false;
			enemyMode0.XReverseAtScreenEdge = false;
			enemyMode0.XReverseOnCollision = false;
			enemyMode0.XReverseOnDamage = false;
			enemyMode0.XReverseOnHitRad = false;
			enemyMode0.XSinPeriod = 0f;
			enemyMode0.XSinRadius = 0f;
			enemyMode0.XSpeed = 0f;
			enemyMode0.XSpeedMax = 0f;
			enemyMode0.YFollowRad = false;
			enemyMode0.YReverseAtEdge = false;
			enemyMode0.YReverseAtScreenEdge = false;
			enemyMode0.YReverseOnCollision = false;
			enemyMode0.YReverseOnDamage = false;
			enemyMode0.YReverseOnHitRad = false;
			enemyMode0.YSinPeriod = 0f;
			enemyMode0.YSinRadius = 0f;
			enemyMode0.YSpeed = 0f;
			enemyMode0.YSpeedMax = 0f;
			enemyMode0.AlwaysFaceRight = false;
			enemyMode0.IsLightSource = false;
			// Each mode's counter is added right after its settings and right before the mode is
			// appended. The key is "mode" + the lowercased ID + "count", so "idle" gives
			// "modeidlecount".
			enemy.Counters.Add("modeidlecount", 0);
			enemy.Modes.Add(enemyMode0);
			// Attack mode, index 1. It is the only mode whose SpawnAfterXMilliseconds names
			// something other than "none".
			EnemyMode enemyMode1 = new EnemyMode();
			enemyMode1.ActAsCollisionTile = false;
			enemyMode1.AfterXMilliseconds = "none";
			enemyMode1.AfterXMillisecondsValue = 1000;
			enemyMode1.AlwaysFaceLeft = true;
			enemyMode1.AlwaysFaceRad = false;
			enemyMode1.AnimationName = "attack";
			enemyMode1.HasGravity = false;
			enemyMode1.ID = "attack";
			enemyMode1.IgnoreWorldCollisions = false;
			enemyMode1.JumpForce = 0f;
			enemyMode1.JumpInterval = 0;
			enemyMode1.JumpTime = 0;
			enemyMode1.LoopAnimation = true;
			enemyMode1.MoveToDoneMode = "none";
			enemyMode1.MoveToMilliseconds = 1000;
			enemyMode1.MoveToX = -1;
			enemyMode1.MoveToY = -1;
			// OnAnimationEnded names "cooldownTime", the same target as idle's far-distance field.
			// Attack sets no timer or distance targets, so by these values the animation-ended
			// field is its only reference to another mode.
			enemyMode1.OnAnimationEnded = "cooldownTime";
			enemyMode1.OnCollisionBottom = "none";
			enemyMode1.OnCollisionLeft = "none";
			enemyMode1.OnCollisionRight = "none";
			enemyMode1.OnCollisionTop = "none";
			enemyMode1.OnCondition = "none";
			enemyMode1.OnConditionCounter = "none";
			enemyMode1.OnConditionOperator = "none";
			enemyMode1.OnConditionValue = 0;
			enemyMode1.OnDamaged = "none";
			enemyMode1.OnHitByRad = "";
			enemyMode1.OnHitPointPercent = "none";
			enemyMode1.OnHitPointPercentValue = 0;
			enemyMode1.OnHitRad = "none";
			enemyMode1.OnXPixelsAwayRad = "none";
			enemyMode1.OnXPixelsAwayRadBack = true;
			enemyMode1.OnXPixelsAwayRadFront = true;
			enemyMode1.OnXPixelsAwayRadValue = 0;
			enemyMode1.OnXPixelsFromRad = "none";
			enemyMode1.OnXPixelsFromRadBack = true;
			enemyMode1.OnXPixelsFromRadFront = true;
			enemyMode1.OnXPixelsFromRadValue = 0;
			enemyMode1.OnYPixelsAwayRad = "none";
			enemyMode1.OnYPixelsAwayRadAbove = true;
			enemyMode1.OnYPixelsAwayRadBelow = true;
			enemyMode1.OnYPixelsAwayRadValue = 0;
			enemyMode1.OnYPixelsFromRad = "none";
			enemyMode1.OnYPixelsFromRadAbove = true;
			enemyMode1.OnYPixelsFromRadBelow = true;
			enemyMode1.OnYPixelsFromRadValue = 0;
			// Spawns "enemies:1060" with the value 375 and the sound "shoot", and Direction is
			// "same". OffsetX of 40 is half the 80-pixel override width, and OffsetY is 0. The -1
			// X/Y follow the same pattern as the other modes.
			enemyMode1.SpawnAfterXMilliseconds = "enemies:1060";
			enemyMode1.SpawnAfterXMillisecondsDirection = "same";
			enemyMode1.SpawnAfterXMillisecondsOffsetX = 40;
			enemyMode1.SpawnAfterXMillisecondsOffsetY = 0;
			enemyMode1.SpawnAfterXMillisecondsSound = "shoot";
			enemyMode1.SpawnAfterXMillisecondsValue = 375;
			enemyMode1.SpawnAfterXMillisecondsX = -1;
			enemyMode1.SpawnAfterXMillisecondsY = -1;
			enemyMode1.TurnAwayFromRad = false;
			enemyMode1.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			enemyMode1.XFollowRad = false;
			enemyMode1.XReverseAtEdge = false;
			enemyMode1.XReverseAtScreenEdge = false;
			enemyMode1.XReverseOnCollision = false;
			enemyMode1.XReverseOnDamage = false;
			enemyMode1.XReverseOnHitRad = false;
			enemyMode1.XSinPeriod = 0f;
			enemyMode1.XSinRadius = 0f;
			enemyMode1.XSpeed = 0f;
			enemyMode1.XSpeedMax = 0f;
			enemyMode1.YFollowRad = false;
			enemyMode1.YReverseAtEdge = false;
			enemyMode1.YReverseAtScreenEdge = false;
			enemyMode1.YReverseOnCollision = false;
			enemyMode1.YReverseOnDamage = false;
			enemyMode1.YReverseOnHitRad = false;
			enemyMode1.YSinPeriod = 0f;
			enemyMode1.YSinRadius = 0f;
			enemyMode1.YSpeed = 0f;
			enemyMode1.YSpeedMax = 0f;
			enemyMode1.AlwaysFaceRight = false;
			enemyMode1.IsLightSource = false;
			enemy.Counters.Add("modeattackcount", 0);
			enemy.Modes.Add(enemyMode1);
			// Explode mode, index 2. It plays the "explode" animation and has every transition
			// field set to "none".
			EnemyMode enemyMode2 = new EnemyMode();
			enemyMode2.ActAsCollisionTile = false;
			enemyMode2.AfterXMilliseconds = "none";
			enemyMode2.AfterXMillisecondsValue = 1000;
			enemyMode2.AlwaysFaceLeft = true;
			enemyMode2.AlwaysFaceRad = false;
			enemyMode2.AnimationName = "explode";
			enemyMode2.HasGravity = false;
			enemyMode2.ID = "explode";
			enemyMode2.IgnoreWorldCollisions = false;
			enemyMode2.JumpForce = 0f;
			enemyMode2.JumpInterval = 0;
			enemyMode2.JumpTime = 0;
			enemyMode2.LoopAnimation = true;
			enemyMode2.MoveToDoneMode = "none";
			enemyMode2.MoveToMilliseconds = 1000;
			enemyMode2.MoveToX = -1;
			enemyMode2.MoveToY = -1;
			enemyMode2.OnAnimationEnded = "none";
			enemyMode2.OnCollisionBottom = "none";
			enemyMode2.OnCollisionLeft = "none";
			enemyMode2.OnCollisionRight = "none";
			enemyMode2.OnCollisionTop = "none";
			enemyMode2.OnCondition = "none";
			enemyMode2.OnConditionCounter = "none";
			enemyMode2.OnConditionOperator = "none";
			enemyMode2.OnConditionValue = 0;
			enemyMode2.OnDamaged = "none";
			enemyMode2.OnHitByRad = "";
			enemyMode2.OnHitPointPercent = "none";
			enemyMode2.OnHitPointPercentValue = 0;
			enemyMode2.OnHitRad = "none";
			enemyMode2.OnXPixelsAwayRad = "none";
			enemyMode2.OnXPixelsAwayRadBack = true;
			enemyMode2.OnXPixelsAwayRadFront = true;
			enemyMode2.OnXPixelsAwayRadValue = 0;
			enemyMode2.OnXPixelsFromRad = "none";
			enemyMode2.OnXPixelsFromRadBack = true;
			enemyMode2.OnXPixelsFromRadFront = true;
			enemyMode2.OnXPixelsFromRadValue = 0;
			enemyMode2.OnYPixelsAwayRad = "none";
			enemyMode2.OnYPixelsAwayRadAbove = true;
			enemyMode2.OnYPixelsAwayRadBelow = true;
			enemyMode2.OnYPixelsAwayRadValue = 0;
			enemyMode2.OnYPixelsFromRad = "none";
			enemyMode2.OnYPixelsFromRadAbove = true;
			enemyMode2.OnYPixelsFromRadBelow = true;
			enemyMode2.OnYPixelsFromRadValue = 0;
			enemyMode2.SpawnAfterXMilliseconds = "none";
			enemyMode2.SpawnAfterXMillisecondsDirection = "none";
			enemyMode2.SpawnAfterXMillisecondsOffsetX = 0;
			enemyMode2.SpawnAfterXMillisecondsOffsetY = 0;
			enemyMode2.SpawnAfterXMillisecondsSound = "none";
			enemyMode2.SpawnAfterXMillisecondsValue = 1000;
			enemyMode2.SpawnAfterXMillisecondsX = -1;
			enemyMode2.SpawnAfterXMillisecondsY = -1;
			enemyMode2.TurnAwayFromRad = false;
			// "invulnerablenocollision" is the only Vulnerability in this method that is not
			// "vulnerable". In the other five modes the enemy can take damage.
			enemyMode2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
			enemyMode2.XFollowRad = false;
			enemyMode2.XReverseAtEdge = false;
			enemyMode2.XReverseAtScreenEdge = false;
			enemyMode2.XReverseOnCollision = false;
			enemyMode2.XReverseOnDamage = false;
			enemyMode2.XReverseOnHitRad = false;
			enemyMode2.XSinPeriod = 0f;
			enemyMode2.XSinRadius = 0f;
			enemyMode2.XSpeed = 0f;
			enemyMode2.XSpeedMax = 0f;
			enemyMode2.YFollowRad = false;
			enemyMode2.YReverseAtEdge = false;
			enemyMode2.YReverseAtScreenEdge = false;
			enemyMode2.YReverseOnCollision = false;
			enemyMode2.YReverseOnDamage = false;
			enemyMode2.YReverseOnHitRad = false;
			enemyMode2.YSinPeriod = 0f;
			enemyMode2.YSinRadius = 0f;
			enemyMode2.YSpeed = 0f;
			enemyMode2.YSpeedMax = 0f;
			enemyMode2.AlwaysFaceRight = false;
			enemyMode2.IsLightSource = false;
			enemy.Counters.Add("modeexplodecount", 0);
			enemy.Modes.Add(enemyMode2);
			// Crater mode, index 3. It is configured like explode except for its animation, which
			// is "crater", and its Vulnerability, which is "vulnerable".
			EnemyMode enemyMode3 = new EnemyMode();
			enemyMode3.ActAsCollisionTile = false;
			enemyMode3.AfterXMilliseconds = "none";
			enemyMode3.AfterXMillisecondsValue = 1000;
			enemyMode3.AlwaysFaceLeft = true;
			enemyMode3.AlwaysFaceRad = false;
			enemyMode3.AnimationName = "crater";
			enemyMode3.HasGravity = false;
			enemyMode3.ID = "crater";
			enemyMode3.IgnoreWorldCollisions = false;
			enemyMode3.JumpForce = 0f;
			enemyMode3.JumpInterval = 0;
			enemyMode3.JumpTime = 0;
			enemyMode3.LoopAnimation = true;
			enemyMode3.MoveToDoneMode = "none";
			enemyMode3.MoveToMilliseconds = 1000;
			enemyMode3.MoveToX = -1;
			enemyMode3.MoveToY = -1;
			enemyMode3.OnAnimationEnded = "none";
			enemyMode3.OnCollisionBottom = "none";
			enemyMode3.OnCollisionLeft = "none";
			enemyMode3.OnCollisionRight = "none";
			enemyMode3.OnCollisionTop = "none";
			enemyMode3.OnCondition = "none";
			enemyMode3.OnConditionCounter = "none";
			enemyMode3.OnConditionOperator = "none";
			enemyMode3.OnConditionValue = 0;
			enemyMode3.OnDamaged = "none";
			enemyMode3.OnHitByRad = "";
			enemyMode3.OnHitPointPercent = "none";
			enemyMode3.OnHitPointPercentValue = 0;
			enemyMode3.OnHitRad = "none";
			enemyMode3.OnXPixelsAwayRad = "none";
			enemyMode3.OnXPixelsAwayRadBack = true;
			enemyMode3.OnXPixelsAwayRadFront = true;
			enemyMode3.OnXPixelsAwayRadValue = 0;
			enemyMode3.OnXPixelsFromRad = "none";
			enemyMode3.OnXPixelsFromRadBack = true;
			enemyMode3.OnXPixelsFromRadFront = true;
			enemyMode3.OnXPixelsFromRadValue = 0;
			enemyMode3.OnYPixelsAwayRad = "none";
			enemyMode3.OnYPixelsAwayRadAbove = true;
			enemyMode3.OnYPixelsAwayRadBelow = true;
			enemyMode3.OnYPixelsAwayRadValue = 0;
			enemyMode3.OnYPixelsFromRad = "none";
			enemyMode3.OnYPixelsFromRadAbove = true;
			enemyMode3.OnYPixelsFromRadBelow = true;
			enemyMode3.OnYPixelsFromRadValue = 0;
			enemyMode3.SpawnAfterXMilliseconds = "none";
			enemyMode3.SpawnAfterXMillisecondsDirection = "none";
			enemyMode3.SpawnAfterXMillisecondsOffsetX = 0;
			enemyMode3.SpawnAfterXMillisecondsOffsetY = 0;
			enemyMode3.SpawnAfterXMillisecondsSound = "none";
			enemyMode3.SpawnAfterXMillisecondsValue = 1000;
			enemyMode3.SpawnAfterXMillisecondsX = -1;
			enemyMode3.SpawnAfterXMillisecondsY = -1;
			enemyMode3.TurnAwayFromRad = false;
			enemyMode3.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			enemyMode3.XFollowRad = false;
			enemyMode3.XReverseAtEdge = false;
			enemyMode3.XReverseAtScreenEdge = false;
			enemyMode3.XReverseOnCollision = false;
			enemyMode3.XReverseOnDamage = false;
			enemyMode3.XReverseOnHitRad = false;
			enemyMode3.XSinPeriod = 0f;
			enemyMode3.XSinRadius = 0f;
			enemyMode3.XSpeed = 0f;
			enemyMode3.XSpeedMax = 0f;
			enemyMode3.YFollowRad = false;
			enemyMode3.YReverseAtEdge = false;
			enemyMode3.YReverseAtScreenEdge = false;
			enemyMode3.YReverseOnCollision = false;
			enemyMode3.YReverseOnDamage = false;
			enemyMode3.YReverseOnHitRad = false;
			enemyMode3.YSinPeriod = 0f;
			enemyMode3.YSinRadius = 0f;
			enemyMode3.YSpeed = 0f;
			enemyMode3.YSpeedMax = 0f;
			enemyMode3.AlwaysFaceRight = false;
			enemyMode3.IsLightSource = false;
			enemy.Counters.Add("modecratercount", 0);
			enemy.Modes.Add(enemyMode3);
			// Dead mode, index 4. It uses the "dead" animation with every transition and spawn
			// field set to "none".
			EnemyMode enemyMode4 = new EnemyMode();
			enemyMode4.ActAsCollisionTile = false;
			enemyMode4.AfterXMilliseconds = "none";
			enemyMode4.AfterXMillisecondsValue = 1000;
			enemyMode4.AlwaysFaceLeft = true;
			enemyMode4.AlwaysFaceRad = false;
			enemyMode4.AnimationName = "dead";
			enemyMode4.HasGravity = false;
			enemyMode4.ID = "dead";
			enemyMode4.IgnoreWorldCollisions = false;
			enemyMode4.JumpForce = 0f;
			enemyMode4.JumpInterval = 0;
			enemyMode4.JumpTime = 0;
			enemyMode4.LoopAnimation = true;
			enemyMode4.MoveToDoneMode = "none";
			enemyMode4.MoveToMilliseconds = 1000;
			enemyMode4.MoveToX = -1;
			enemyMode4.MoveToY = -1;
			enemyMode4.OnAnimationEnded = "none";
			enemyMode4.OnCollisionBottom = "none";
			enemyMode4.OnCollisionLeft = "none";
			enemyMode4.OnCollisionRight = "none";
			enemyMode4.OnCollisionTop = "none";
			enemyMode4.OnCondition = "none";
			enemyMode4.OnConditionCounter = "none";
			enemyMode4.OnConditionOperator = "none";
			enemyMode4.OnConditionValue = 0;
			enemyMode4.OnDamaged = "none";
			enemyMode4.OnHitByRad = "";
			enemyMode4.OnHitPointPercent = "none";
			enemyMode4.OnHitPointPercentValue = 0;
			enemyMode4.OnHitRad = "none";
			enemyMode4.OnXPixelsAwayRad = "none";
			enemyMode4.OnXPixelsAwayRadBack = true;
			enemyMode4.OnXPixelsAwayRadFront = true;
			enemyMode4.OnXPixelsAwayRadValue = 0;
			enemyMode4.OnXPixelsFromRad = "none";
			enemyMode4.OnXPixelsFromRadBack = true;
			enemyMode4.OnXPixelsFromRadFront = true;
			enemyMode4.OnXPixelsFromRadValue = 0;
			enemyMode4.OnYPixelsAwayRad = "none";
			enemyMode4.OnYPixelsAwayRadAbove = true;
			enemyMode4.OnYPixelsAwayRadBelow = true;
			enemyMode4.OnYPixelsAwayRadValue = 0;
			enemyMode4.OnYPixelsFromRad = "none";
			enemyMode4.OnYPixelsFromRadAbove = true;
			enemyMode4.OnYPixelsFromRadBelow = true;
			enemyMode4.OnYPixelsFromRadValue = 0;
			enemyMode4.SpawnAfterXMilliseconds = "none";
			enemyMode4.SpawnAfterXMillisecondsDirection = "none";
			enemyMode4.SpawnAfterXMillisecondsOffsetX = 0;
			enemyMode4.SpawnAfterXMillisecondsOffsetY = 0;
			enemyMode4.SpawnAfterXMillisecondsSound = "none";
			enemyMode4.SpawnAfterXMillisecondsValue = 1000;
			enemyMode4.SpawnAfterXMillisecondsX = -1;
			enemyMode4.SpawnAfterXMillisecondsY = -1;
			enemyMode4.TurnAwayFromRad = false;
			enemyMode4.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			enemyMode4.XFollowRad = false;
			enemyMode4.XReverseAtEdge = false;
			enemyMode4.XReverseAtScreenEdge = false;
			enemyMode4.XReverseOnCollision = false;
			enemyMode4.XReverseOnDamage = false;
			enemyMode4.XReverseOnHitRad = false;
			enemyMode4.XSinPeriod = 0f;
			enemyMode4.XSinRadius = 0f;
			enemyMode4.XSpeed = 0f;
			enemyMode4.XSpeedMax = 0f;
			enemyMode4.YFollowRad = false;
			enemyMode4.YReverseAtEdge = false;
			enemyMode4.YReverseAtScreenEdge = false;
			enemyMode4.YReverseOnCollision = false;
			enemyMode4.YReverseOnDamage = false;
			enemyMode4.YReverseOnHitRad = false;
			enemyMode4.YSinPeriod = 0f;
			enemyMode4.YSinRadius = 0f;
			enemyMode4.YSpeed = 0f;
			enemyMode4.YSpeedMax = 0f;
			enemyMode4.AlwaysFaceRight = false;
			enemyMode4.IsLightSource = false;
			enemy.Counters.Add("modedeadcount", 0);
			enemy.Modes.Add(enemyMode4);
			// CooldownTime mode, index 5. It reuses the "idle" animation but has its own ID, so it
			// is a separate mode with its own counter.
			EnemyMode enemyMode5 = new EnemyMode();
			enemyMode5.ActAsCollisionTile = false;
			// The timer field names "idle" with 2500, which mirrors idle's own 2500 timer pointing
			// to attack. The idle and cooldownTime timer values together come to 5000.
			enemyMode5.AfterXMilliseconds = "idle";
			enemyMode5.AfterXMillisecondsValue = 2500;
			enemyMode5.AlwaysFaceLeft = true;
			enemyMode5.AlwaysFaceRad = false;
			enemyMode5.AnimationName = "idle";
			enemyMode5.HasGravity = false;
			enemyMode5.ID = "cooldownTime";
			enemyMode5.IgnoreWorldCollisions = false;
			enemyMode5.JumpForce = 0f;
			enemyMode5.JumpInterval = 0;
			enemyMode5.JumpTime = 0;
			enemyMode5.LoopAnimation = true;
			enemyMode5.MoveToDoneMode = "none";
			enemyMode5.MoveToMilliseconds = 1000;
			enemyMode5.MoveToX = -1;
			enemyMode5.MoveToY = -1;
			enemyMode5.OnAnimationEnded = "none";
			enemyMode5.OnCollisionBottom = "none";
			enemyMode5.OnCollisionLeft = "none";
			enemyMode5.OnCollisionRight = "none";
			enemyMode5.OnCollisionTop = "none";
			enemyMode5.OnCondition = "none";
			enemyMode5.OnConditionCounter = "none";
			enemyMode5.OnConditionOperator = "none";
			enemyMode5.OnConditionValue = 0;
			enemyMode5.OnDamaged = "none";
			enemyMode5.OnHitByRad = "";
			enemyMode5.OnHitPointPercent = "none";
			enemyMode5.OnHitPointPercentValue = 0;
			enemyMode5.OnHitRad = "none";
			enemyMode5.OnXPixelsAwayRad = "none";
			enemyMode5.OnXPixelsAwayRadBack = true;
			enemyMode5.OnXPixelsAwayRadFront = true;
			enemyMode5.OnXPixelsAwayRadValue = 0;
			enemyMode5.OnXPixelsFromRad = "none";
			enemyMode5.OnXPixelsFromRadBack = true;
			enemyMode5.OnXPixelsFromRadFront = true;
			enemyMode5.OnXPixelsFromRadValue = 300;
			enemyMode5.OnYPixelsAwayRad = "none";
			enemyMode5.OnYPixelsAwayRadAbove = true;
			enemyMode5.OnYPixelsAwayRadBelow = true;
			enemyMode5.OnYPixelsAwayRadValue = 0;
			enemyMode5.OnYPixelsFromRad = "none";
			enemyMode5.OnYPixelsFromRadAbove = true;
			enemyMode5.OnYPixelsFromRadBelow = true;
			enemyMode5.OnYPixelsFromRadValue = 0;
			enemyMode5.SpawnAfterXMilliseconds = "none";
			enemyMode5.SpawnAfterXMillisecondsDirection = "none";
			enemyMode5.SpawnAfterXMillisecondsOffsetX = 0;
			enemyMode5.SpawnAfterXMillisecondsOffsetY = 0;
			enemyMode5.SpawnAfterXMillisecondsSound = "none";
			enemyMode5.SpawnAfterXMillisecondsValue = 1000;
			enemyMode5.SpawnAfterXMillisecondsX = -1;
			enemyMode5.SpawnAfterXMillisecondsY = -1;
			enemyMode5.TurnAwayFromRad = false;
			enemyMode5.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			enemyMode5.XFollowRad = false;
			enemyMode5.XReverseAtEdge = false;
			enemyMode5.XReverseAtScreenEdge = false;
			enemyMode5.XReverseOnCollision = false;
			enemyMode5.XReverseOnDamage = false;
			enemyMode5.XReverseOnHitRad = false;
			enemyMode5.XSinPeriod = 0f;
			enemyMode5.XSinRadius = 0f;
			enemyMode5.XSpeed = 0f;
			enemyMode5.XSpeedMax = 0f;
			enemyMode5.YFollowRad = false;
			enemyMode5.YReverseAtEdge = false;
			enemyMode5.YReverseAtScreenEdge = false;
			enemyMode5.YReverseOnCollision = false;
			enemyMode5.YReverseOnDamage = false;
			enemyMode5.YReverseOnHitRad = false;
			enemyMode5.YSinPeriod = 0f;
			enemyMode5.YSinRadius = 0f;
			enemyMode5.YSpeed = 0f;
			enemyMode5.YSpeedMax = 0f;
			enemyMode5.AlwaysFaceRight = false;
			enemyMode5.IsLightSource = false;
			enemy.Counters.Add("modecooldowntimecount", 0);
			enemy.Modes.Add(enemyMode5);
			// The returned enemy holds exactly six modes and ten counters: the four general
			// counters plus one per mode.
			return enemy;
		}
	}
}
