/*
 * Builds a new Enemy for the siberia_aaGun roster entry: a gravity-bound unit with 7 hit points,
 * zero speeds in both modes, and two modes it alternates between. Getsiberia_aaGun loads the
 * sprite sheet and animation data from one XML path, sets fixed body, damage and death-spawn
 * values, registers counters, and then appends an "idle" mode and a "firing" mode in that order.
 * The modes refer to each other only by string: idle names "firing" as its timed and distance
 * targets, and firing names "idle" as its timed target. Nothing is cached, so every call
 * constructs a separate Enemy and mode list.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
		/// <summary>
		/// The GraphicsDevice is used only to load the sprite sheet. Every other value is a
		/// literal, so changing this enemy's tuning means editing these assignments.
		/// </summary>
		public static Enemy Getsiberia_aaGun(GraphicsDevice graphics)
		{
			Enemy enemy = new Enemy();
			// The sprite sheet and the AnimationHelper read the same XML path, so if the asset is
			// renamed, both strings must change together.
			enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\siberia_aaGunSS.xml");
			enemy.animationHelper = new AnimationHelper("animations\\siberia_aaGunSS.xml", string.Empty);
			enemy.OverrideWidth = -1;
			enemy.OverrideHeight = -1;
			enemy.OffsetX = 0;
			enemy.OffsetY = 0;
			enemy.DestroyOnCollion = false;
			enemy.DieOnCollisionWithRad = false;
			enemy.MaxHitPoints = 7;
			enemy.ShakeScreenOnDeath = false;
			enemy.DamagePoints = 1;
			// All four TouchDamage flags are on, paired with DamagePoints of 1 above.
			enemy.TouchDamageTop = true;
			enemy.TouchDamageBottom = true;
			enemy.TouchDamageFront = true;
			enemy.TouchDamageBack = true;
			// Enum.Parse is called with ignoreCase true, so any letter casing of "LargeScrap"
			// resolves. A string that matches no ScrapType member throws ArgumentException when
			// the enemy is built.
			enemy.scrapType = (Enemies.Scrap.ScrapType)Enum.Parse(typeof(Enemies.Scrap.ScrapType), "LargeScrap", true); ;
			enemy.DrainDamage = 0;
			enemy.DrainDamageInterval = 1000;
			enemy.CanMoveRad = false;
			enemy.IsBoss = false;
			enemy.Name = "";
			enemy.HasGravity = true;
			enemy.Mass = 60;
			enemy.DamageEffect = "None";
			enemy.DamageSound = "None";
			enemy.DeathSound = "None";
			// The death spawn is a literal string passed through unchanged. Its direction "same",
			// -1 X/Y and zero offsets follow the same pattern as the firing mode's timed spawn
			// further down.
			enemy.SpawnOnDeath = "enemies:2002";
			enemy.SpawnOnDeathDirection = "same";
			enemy.SpawnOnDeathX = -1;
			enemy.SpawnOnDeathY = -1;
			enemy.SpawnOnDeathOffsetX = 0;
			enemy.SpawnOnDeathOffsetY = 0;
			// The list is replaced before any mode is added, so the modes below are the whole set,
			// with idle at index 0 and firing at index 1.
			enemy.Modes = new List<EnemyMode>();
			#region Counters
			// Each counter starts at zero and is registered once under its string key. The
			// per-mode keys are added later, next to their modes.
			enemy.Counters.Add("jumpcount", 0);
			enemy.Counters.Add("hitradcount", 0);
			enemy.Counters.Add("hitbyradcount", 0);
			enemy.Counters.Add("spawnedenemycount", 0);
			#endregion
			#region EnemyModes

			// The idle mode hands over to "firing" in two ways: when its 3000 ms timer runs out,
			// or through OnXPixelsFromRad at 450 with both Front and Back enabled. Without the
			// distance trigger, one full cycle is 3000 ms idle plus 2000 ms firing, or 5000 ms.
			EnemyMode enemyMode = new EnemyMode();
			enemyMode.ActAsCollisionTile = false;
			enemyMode.AfterXMilliseconds = "firing";
			enemyMode.AfterXMillisecondsValue = 3000;
			enemyMode.AlwaysFaceLeft = false;
			enemyMode.AlwaysFaceRad = true;
			enemyMode.AnimationName = "idle";
			enemyMode.HasGravity = true;
			// The ID strings "idle" and "firing" are the same values the other mode uses as its
			// transition target. Renaming an ID without changing those targets breaks the match.
			enemyMode.ID = "idle";
			enemyMode.IgnoreWorldCollisions = false;
			enemyMode.JumpForce = 0F;
			enemyMode.JumpInterval = 0;
			enemyMode.JumpTime = 0;
			enemyMode.LoopAnimation = true;
			enemyMode.MoveToDoneMode = "none";
			enemyMode.MoveToMilliseconds = 1000;
			enemyMode.MoveToX = -1;
			enemyMode.MoveToY = -1;
			enemyMode.OnAnimationEnded = "none";
			enemyMode.OnCollisionBottom = "none";
			enemyMode.OnCollisionLeft = "none";
			enemyMode.OnCollisionRight = "none";
			enemyMode.OnCollisionTop = "none";
			enemyMode.OnCondition = "none";
			enemyMode.OnConditionCounter = "none";
			enemyMode.OnConditionOperator = "greater than";
			enemyMode.OnConditionValue = 0;
			enemyMode.OnDamaged = "none";
			enemyMode.OnHitByRad = "";
			enemyMode.OnHitPointPercent = "none";
			enemyMode.OnHitPointPercentValue = 0;
			enemyMode.OnHitRad = "none";
			enemyMode.OnXPixelsAwayRad = "none";
			enemyMode.OnXPixelsAwayRadBack = true;
			enemyMode.OnXPixelsAwayRadFront = true;
			enemyMode.OnXPixelsAwayRadValue = 0;
			enemyMode.OnXPixelsFromRad = "firing";
			enemyMode.OnXPixelsFromRadBack = true;
			enemyMode.OnXPixelsFromRadFront = true;
			enemyMode.OnXPixelsFromRadValue = 450;
			enemyMode.OnYPixelsAwayRad = "none";
			enemyMode.OnYPixelsAwayRadAbove = true;
			enemyMode.OnYPixelsAwayRadBelow = true;
			enemyMode.OnYPixelsAwayRadValue = 0;
			enemyMode.OnYPixelsFromRad = "none";
			enemyMode.OnYPixelsFromRadAbove = true;
			enemyMode.OnYPixelsFromRadBelow = true;
			enemyMode.OnYPixelsFromRadValue = 0;
			enemyMode.SpawnAfterXMilliseconds = "none";
			enemyMode.SpawnAfterXMillisecondsDirection = "same";
			enemyMode.SpawnAfterXMillisecondsOffsetX = 0;
			enemyMode.SpawnAfterXMillisecondsOffsetY = 0;
			enemyMode.SpawnAfterXMillisecondsSound = "None";
			enemyMode.SpawnAfterXMillisecondsValue = 1000;
			enemyMode.SpawnAfterXMillisecondsX = -1;
			enemyMode.SpawnAfterXMillisecondsY = -1;
			enemyMode.TurnAwayFromRad = false;
			enemyMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true); ;
			enemyMode.XFollowRad = false;
			enemyMode.XReverseAtEdge = false;
			enemyMode.XReverseAtScreenEdge = false;
			enemyMode.XReverseOnCollision = false;
			enemyMode.XReverseOnDamage = false;
			enemyMode.XReverseOnHitRad = false;
			enemyMode.XSinPeriod = 0F;
			enemyMode.XSinRadius = 0F;
			enemyMode.XSpeed = 0F;
			enemyMode.XSpeedMax = 0F;
			enemyMode.YFollowRad = false;
			enemyMode.YReverseAtEdge = false;
			enemyMode.YReverseAtScreenEdge = false;
			enemyMode.YReverseOnCollision = false;
			enemyMode.YReverseOnDamage = false;
			enemyMode.YReverseOnHitRad = false;
			enemyMode.YSinPeriod = 0F;
			enemyMode.YSinRadius = 0F;
			enemyMode.YSpeed = 0F;
			enemyMode.YSpeedMax = 0F;
			enemyMode.AlwaysFaceRight = false;
			enemyMode.IsLightSource = false;
			// The mode counter key follows the pattern "mode" + ID + "count". A new mode added
			// here would register its own key in the same way.
			enemy.Counters.Add("modeidlecount", 0);


			enemy.Modes.Add(enemyMode);

			// The firing mode sets a 2000 ms timer back to "idle". Its OnXPixelsFromRad is "none",
			// so the 450 stored beside it is not tied to any target.
			EnemyMode enemyMode2 = new EnemyMode();
			enemyMode2.ActAsCollisionTile = false;
			enemyMode2.AfterXMilliseconds = "idle";
			enemyMode2.AfterXMillisecondsValue = 2000;
			enemyMode2.AlwaysFaceLeft = false;
			enemyMode2.AlwaysFaceRad = true;
			enemyMode2.AnimationName = "firing";
			enemyMode2.HasGravity = true;
			enemyMode2.ID = "firing";
			enemyMode2.IgnoreWorldCollisions = false;
			enemyMode2.JumpForce = 0F;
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
			enemyMode2.OnXPixelsFromRadValue = 450;
			enemyMode2.OnYPixelsAwayRad = "none";
			enemyMode2.OnYPixelsAwayRadAbove = true;
			enemyMode2.OnYPixelsAwayRadBelow = true;
			enemyMode2.OnYPixelsAwayRadValue = 0;
			enemyMode2.OnYPixelsFromRad = "none";
			enemyMode2.OnYPixelsFromRadAbove = true;
			enemyMode2.OnYPixelsFromRadBelow = true;
			enemyMode2.OnYPixelsFromRadValue = 0;
			// The timed spawn uses the literal string "enemies:1013", placed 40 on X and -20 on Y
			// from this enemy, with direction "same". It plays "smallShoot" and uses a value of
			// 200. Measured against the 2000 ms firing stay, 200 ms divides that stay into ten
			// slots.
			enemyMode2.SpawnAfterXMilliseconds = "enemies:1013";
			enemyMode2.SpawnAfterXMillisecondsDirection = "same";
			enemyMode2.SpawnAfterXMillisecondsOffsetX = 40;
			enemyMode2.SpawnAfterXMillisecondsOffsetY = -20;
			enemyMode2.SpawnAfterXMillisecondsSound = "smallShoot";
			enemyMode2.SpawnAfterXMillisecondsValue = 200;
			enemyMode2.SpawnAfterXMillisecondsX = -1;
			enemyMode2.SpawnAfterXMillisecondsY = -1;
			enemyMode2.TurnAwayFromRad = false;
			// Both modes parse "vulnerable" case-insensitively, so this enemy has the same
			// vulnerability while idle and while firing.
			enemyMode2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true); ;
			enemyMode2.XFollowRad = false;
			enemyMode2.XReverseAtEdge = false;
			enemyMode2.XReverseAtScreenEdge = false;
			enemyMode2.XReverseOnCollision = false;
			enemyMode2.XReverseOnDamage = false;
			enemyMode2.XReverseOnHitRad = false;
			enemyMode2.XSinPeriod = 0F;
			enemyMode2.XSinRadius = 0F;
			enemyMode2.XSpeed = 0F;
			enemyMode2.XSpeedMax = 0F;
			enemyMode2.YFollowRad = false;
			enemyMode2.YReverseAtEdge = false;
			enemyMode2.YReverseAtScreenEdge = false;
			enemyMode2.YReverseOnCollision = false;
			enemyMode2.YReverseOnDamage = false;
			enemyMode2.YReverseOnHitRad = false;
			enemyMode2.YSinPeriod = 0F;
			enemyMode2.YSinRadius = 0F;
			enemyMode2.YSpeed = 0F;
			enemyMode2.YSpeedMax = 0F;
			enemyMode2.AlwaysFaceRight = false;
			enemyMode2.IsLightSource = false;
			enemy.Counters.Add("modefiringcount", 0);


			enemy.Modes.Add(enemyMode2);
			#endregion
			// The returned enemy carries six counters: the four general ones and one per mode.
			return enemy;
		}
    }
}
