/*
 * Two factory methods build ready-to-use Enemy objects for valdez_sailor and GooGround. Each call
 * news up its own Enemy, loads its sprite sheet and animation helper from one XML path, and sets
 * hit points, damage, drops, sounds and death spawns. It then registers counters and appends
 * EnemyMode objects in order. Modes point to each other by matching string ID, so each enemy is a
 * small state cycle: valdez_sailor goes idle, attack, cooldown, idle, and GooGround goes idle,
 * moveRight, idle. The Modes list is assigned before any mode is added.
 */
using System;
using System.Collections.Generic;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

using GameEngine;

namespace GameEngine.Enemies
{
	public static partial class RosterSetup
	{
		/// <summary>
		/// Builds a fresh valdez_sailor on every call, with no caching, so each caller gets its own
		/// Enemy, Modes list and Counters. The GraphicsDevice is used only to load the sprite
		/// sheet.
		/// </summary>
		public static Enemy Getvaldez_sailor (GraphicsDevice graphics){ //--------valdez_sailor
			Enemy valdez_sailor = new Enemy ();
			// The sprite sheet and the AnimationHelper below take the same XML path, so a rename
			// has to change both strings.
			valdez_sailor.SpriteSheet = Utilities.GetSpritesheetFromXml (graphics, "animations\\valdez_sailor.xml"); //actual file
			valdez_sailor.animationHelper = new AnimationHelper ("animations\\valdez_sailor.xml", string.Empty);
			valdez_sailor.OverrideWidth = -1;
			valdez_sailor.OverrideHeight = -1;
			valdez_sailor.OffsetX = 0;
			valdez_sailor.OffsetY = 0;
			valdez_sailor.DestroyOnCollion = false;
			valdez_sailor.DieOnCollisionWithRad = false;
			// 10 hit points against 1 damage point, compared with 36 and 4 on GooGround further
			// down.
			valdez_sailor.MaxHitPoints = 10;
			valdez_sailor.ShakeScreenOnDeath = false;
			valdez_sailor.DamagePoints = 1;
			valdez_sailor.TouchDamageTop = true;
			valdez_sailor.TouchDamageBottom = true;
			valdez_sailor.TouchDamageFront = true;
			valdez_sailor.TouchDamageBack = true;
			// Enum.Parse with ignoreCase true accepts any casing of a ScrapType member name. A
			// name that matches no member throws ArgumentException when the enemy is built, not at
			// compile time.
			valdez_sailor.scrapType = (Scrap.ScrapType)Enum.Parse (typeof( Scrap.ScrapType),"SmallScrap", true);
			valdez_sailor.DrainDamage = 0;
			// DrainDamage is 0 here, so the 1000 interval pairs with no drain amount. GooGround is
			// the enemy in this file with a nonzero drain, 2 every 300.
			valdez_sailor.DrainDamageInterval = 1000;
			valdez_sailor.CanMoveRad = false;
			valdez_sailor.IsBoss = false;
			valdez_sailor.Name = "";
			valdez_sailor.HasGravity = true;
			valdez_sailor.Mass = 12;
			valdez_sailor.DamageEffect = "ImpactDebrisLight";
			valdez_sailor.DamageSound = "damage";
			valdez_sailor.DeathSound = "smallDeath";
			// Same colon-separated "enemies:number" form as the spawn in the attack mode below.
			// GooGround uses "none" instead.
			valdez_sailor.SpawnOnDeath = "enemies:2005";
			valdez_sailor.SpawnOnDeathDirection = "same";
			valdez_sailor.SpawnOnDeathX = -1;
			valdez_sailor.SpawnOnDeathY = -1;
			valdez_sailor.SpawnOnDeathOffsetX = 0;
			valdez_sailor.SpawnOnDeathOffsetY = 0;

			// Modes is replaced with an empty list before the three Add calls, so idle ends up at
			// index 0, attack at 1 and cooldown at 2.
			valdez_sailor.Modes = new List<EnemyMode> ();
			// These four counter names are registered for both enemies in this file. Each mode
			// block below adds one more named "mode" plus its lowercased ID plus "count", e.g. ID
			// "cooldown" gives "modecooldowncount".
			valdez_sailor.Counters.Add ("jumpcount", 0);
			valdez_sailor.Counters.Add ("hitradcount", 0);
			valdez_sailor.Counters.Add ("hitbyradcount", 0);
			valdez_sailor.Counters.Add ("spawnedenemycount", 0);
			// e0 is declared outside the brace block, so the block only groups its assignments
			// visually and does not limit its scope.
			EnemyMode e0 = new EnemyMode ();
			{
			e0.ActAsCollisionTile = false;
			// "attack" matches the ID of e1, so this is a timer edge from idle to attack after
			// 3000. OnDamaged and OnXPixelsFromRad below name the same target, giving idle three
			// ways into attack.
			e0.AfterXMilliseconds = "attack";
			e0.AfterXMillisecondsValue = 3000;
			e0.AlwaysFaceLeft = false;
			e0.AlwaysFaceRad = false;
			e0.AnimationName = "idle";
			e0.HasGravity = true;
			// ID is the string other modes use to reach this one. Changing it means updating
			// "idle" in e2's AfterXMilliseconds too.
			e0.ID = "idle";
			e0.IgnoreWorldCollisions = false;
			e0.JumpForce = 0;
			e0.JumpInterval = 0;
			e0.JumpTime = 0;
			e0.LoopAnimation = true;
			e0.MoveToDoneMode = "none";
			e0.MoveToMilliseconds = 1000;
			e0.MoveToX = -1;
			e0.MoveToY = -1;
			e0.OnAnimationEnded = "none";
			e0.OnCollisionBottom = "none";
			e0.OnCollisionLeft = "none";
			e0.OnCollisionRight = "none";
			e0.OnCollisionTop = "none";
			e0.OnCondition = "none";
			e0.OnConditionCounter = "none";
			e0.OnConditionOperator = "greater than";
			e0.OnConditionValue = 0;
			e0.OnDamaged = "attack";
			e0.OnHitByRad = "";
			e0.OnHitPointPercent = "none";
			e0.OnHitPointPercentValue = 0;
			e0.OnHitRad = "none";
			e0.OnXPixelsAwayRad = "none";
			e0.OnXPixelsAwayRadBack = true;
			e0.OnXPixelsAwayRadFront = true;
			e0.OnXPixelsAwayRadValue = 0;
			e0.OnXPixelsFromRad = "attack";
			e0.OnXPixelsFromRadBack = true;
			e0.OnXPixelsFromRadFront = true;
			// 200 is the distance value tied to the "attack" trigger above. It fires whether Rad
			// is in front or behind, since both the Front and Back flags are true.
			e0.OnXPixelsFromRadValue = 200;
			e0.OnYPixelsAwayRad = "none";
			e0.OnYPixelsAwayRadAbove = true;
			e0.OnYPixelsAwayRadBelow = true;
			e0.OnYPixelsAwayRadValue = 0;
			e0.OnYPixelsFromRad = "none";
			e0.OnYPixelsFromRadAbove = true;
			e0.OnYPixelsFromRadBelow = true;
			e0.OnYPixelsFromRadValue = 0;
			e0.SpawnAfterXMilliseconds = "none";
			e0.SpawnAfterXMillisecondsDirection = "same";
			e0.SpawnAfterXMillisecondsOffsetX = 0;
			e0.SpawnAfterXMillisecondsOffsetY = 0;
			e0.SpawnAfterXMillisecondsSound = "None";
			e0.SpawnAfterXMillisecondsValue = 0;
			e0.SpawnAfterXMillisecondsX = -1;
			e0.SpawnAfterXMillisecondsY = -1;
			e0.TurnAwayFromRad = false;
			// Parsed case-insensitively like the scrap type. Every mode in this file uses
			// "vulnerable".
			e0.Vulnerability = (EnemyVulnerability)Enum.Parse (typeof( EnemyVulnerability),"vulnerable", true);
			e0.XFollowRad = false;
			e0.XReverseAtEdge = false;
			e0.XReverseAtScreenEdge = false;
			// Idle and cooldown both walk at XSpeed 30 and reverse on collision and on hitting
			// Rad. The attack mode stands still with XSpeed 0 and no reversal flags.
			e0.XReverseOnCollision = true;
			e0.XReverseOnDamage = false;
			e0.XReverseOnHitRad = true;
			e0.XSinPeriod = 0;
			e0.XSinRadius = 0;
			e0.XSpeed = 30;
			e0.XSpeedMax = 0;
			e0.YFollowRad = false;
			e0.YReverseAtEdge = false;
			e0.YReverseAtScreenEdge = false;
			e0.YReverseOnCollision = false;
			e0.YReverseOnDamage = false;
			e0.YReverseOnHitRad = false;
			e0.YSinPeriod = 0;
			e0.YSinRadius = 0;
			e0.YSpeed = 0;
			e0.YSpeedMax = 0;
			//------------defaults
			e0.AlwaysFaceRight = false;
			e0.IsLightSource = false;
			//-------------
			valdez_sailor.Counters.Add ("modeidlecount", 0);
			// Added last, after the counter for this mode, so the list order follows the order of
			// the blocks.
			valdez_sailor.Modes.Add (e0);//------
			}
			EnemyMode e1 = new EnemyMode ();
			{
			e1.ActAsCollisionTile = false;
			e1.AfterXMilliseconds = "none";
			e1.AfterXMillisecondsValue = 0;
			e1.AlwaysFaceLeft = false;
			e1.AlwaysFaceRad = false;
			// The animation name and ID are both "attack". The mode is looked up by ID, and the
			// animation by AnimationName.
			e1.AnimationName = "attack";
			e1.HasGravity = true;
			e1.ID = "attack";
			e1.IgnoreWorldCollisions = false;
			e1.JumpForce = 0;
			e1.JumpInterval = 0;
			e1.JumpTime = 0;
			// Every exit trigger in this mode is "none" except OnAnimationEnded. With looping off,
			// the mode moves to "cooldown" when the attack animation finishes playing.
			e1.LoopAnimation = false;
			e1.MoveToDoneMode = "none";
			e1.MoveToMilliseconds = 1000;
			e1.MoveToX = -1;
			e1.MoveToY = -1;
			e1.OnAnimationEnded = "cooldown";
			e1.OnCollisionBottom = "none";
			e1.OnCollisionLeft = "none";
			e1.OnCollisionRight = "none";
			e1.OnCollisionTop = "none";
			e1.OnCondition = "none";
			e1.OnConditionCounter = "none";
			e1.OnConditionOperator = "none";
			e1.OnConditionValue = 0;
			e1.OnDamaged = "none";
			e1.OnHitByRad = "";
			e1.OnHitPointPercent = "none";
			e1.OnHitPointPercentValue = 0;
			e1.OnHitRad = "none";
			e1.OnXPixelsAwayRad = "none";
			e1.OnXPixelsAwayRadBack = true;
			e1.OnXPixelsAwayRadFront = true;
			e1.OnXPixelsAwayRadValue = 0;
			e1.OnXPixelsFromRad = "none";
			e1.OnXPixelsFromRadBack = true;
			e1.OnXPixelsFromRadFront = true;
			e1.OnXPixelsFromRadValue = 0;
			e1.OnYPixelsAwayRad = "none";
			e1.OnYPixelsAwayRadAbove = true;
			e1.OnYPixelsAwayRadBelow = true;
			e1.OnYPixelsAwayRadValue = 0;
			e1.OnYPixelsFromRad = "none";
			e1.OnYPixelsFromRadAbove = true;
			e1.OnYPixelsFromRadBelow = true;
			e1.OnYPixelsFromRadValue = 0;
			// While in attack, an "enemies:1002" spawn is set for 400 ms, placed 40 on X and -20
			// on Y from the enemy, with direction "same". The X and Y fields stay at -1, as on the
			// other spawn settings here.
			e1.SpawnAfterXMilliseconds = "enemies:1002";
			e1.SpawnAfterXMillisecondsDirection = "same";
			e1.SpawnAfterXMillisecondsOffsetX = 40;
			e1.SpawnAfterXMillisecondsOffsetY = -20;
			e1.SpawnAfterXMillisecondsSound = "None";
			e1.SpawnAfterXMillisecondsValue = 400;
			e1.SpawnAfterXMillisecondsX = -1;
			e1.SpawnAfterXMillisecondsY = -1;
			e1.TurnAwayFromRad = false;
			e1.Vulnerability = (EnemyVulnerability)Enum.Parse (typeof( EnemyVulnerability),"vulnerable", true);
			e1.XFollowRad = false;
			e1.XReverseAtEdge = false;
			e1.XReverseAtScreenEdge = false;
			e1.XReverseOnCollision = false;
			e1.XReverseOnDamage = false;
			e1.XReverseOnHitRad = false;
			e1.XSinPeriod = 0;
			e1.XSinRadius = 0;
			e1.XSpeed = 0;
			e1.XSpeedMax = 0;
			e1.YFollowRad = false;
			e1.YReverseAtEdge = false;
			e1.YReverseAtScreenEdge = false;
			e1.YReverseOnCollision = false;
			e1.YReverseOnDamage = false;
			e1.YReverseOnHitRad = false;
			e1.YSinPeriod = 0;
			e1.YSinRadius = 0;
			e1.YSpeed = 0;
			e1.YSpeedMax = 0;
			//------------defaults
			e1.AlwaysFaceRight = false;
			e1.IsLightSource = false;
			//-------------
			valdez_sailor.Counters.Add ("modeattackcount", 0);
			valdez_sailor.Modes.Add (e1);//------
			}
			EnemyMode e2 = new EnemyMode ();
			{
			e2.ActAsCollisionTile = false;
			// Cooldown's only exit is this timer back to "idle" after 1000. A quiet loop with no
			// damage and Rad not within 200 is 3000 in idle, then one playback of the attack
			// animation, then 1000 in cooldown.
			e2.AfterXMilliseconds = "idle";
			e2.AfterXMillisecondsValue = 1000;
			e2.AlwaysFaceLeft = false;
			e2.AlwaysFaceRad = false;
			// Cooldown reuses the looping "idle" animation and the same walking values as e0. Its
			// ID differs, so it is a separate state without idle's damage and distance triggers.
			e2.AnimationName = "idle";
			e2.HasGravity = true;
			e2.ID = "cooldown";
			e2.IgnoreWorldCollisions = false;
			e2.JumpForce = 0;
			e2.JumpInterval = 0;
			e2.JumpTime = 0;
			e2.LoopAnimation = true;
			e2.MoveToDoneMode = "none";
			e2.MoveToMilliseconds = 1000;
			e2.MoveToX = -1;
			e2.MoveToY = -1;
			e2.OnAnimationEnded = "none";
			e2.OnCollisionBottom = "none";
			e2.OnCollisionLeft = "none";
			e2.OnCollisionRight = "none";
			e2.OnCollisionTop = "none";
			e2.OnCondition = "none";
			e2.OnConditionCounter = "none";
			e2.OnConditionOperator = "none";
			e2.OnConditionValue = 0;
			e2.OnDamaged = "none";
			e2.OnHitByRad = "";
			e2.OnHitPointPercent = "none";
			e2.OnHitPointPercentValue = 0;
			e2.OnHitRad = "none";
			e2.OnXPixelsAwayRad = "none";
			e2.OnXPixelsAwayRadBack = true;
			e2.OnXPixelsAwayRadFront = true;
			e2.OnXPixelsAwayRadValue = 0;
			e2.OnXPixelsFromRad = "none";
			e2.OnXPixelsFromRadBack = true;
			e2.OnXPixelsFromRadFront = true;
			e2.OnXPixelsFromRadValue = 200;
			e2.OnYPixelsAwayRad = "none";
			e2.OnYPixelsAwayRadAbove = true;
			e2.OnYPixelsAwayRadBelow = true;
			e2.OnYPixelsAwayRadValue = 0;
			e2.OnYPixelsFromRad = "none";
			e2.OnYPixelsFromRadAbove = true;
			e2.OnYPixelsFromRadBelow = true;
			e2.OnYPixelsFromRadValue = 0;
			e2.SpawnAfterXMilliseconds = "none";
			e2.SpawnAfterXMillisecondsDirection = "same";
			e2.SpawnAfterXMillisecondsOffsetX = 25;
			e2.SpawnAfterXMillisecondsOffsetY = -25;
			// The sound and offsets sit beside a SpawnAfterXMilliseconds of "none". The same
			// pattern appears on other spawn fields in this file.
			e2.SpawnAfterXMillisecondsSound = "beep1";
			e2.SpawnAfterXMillisecondsValue = 8;
			e2.SpawnAfterXMillisecondsX = -1;
			e2.SpawnAfterXMillisecondsY = -1;
			e2.TurnAwayFromRad = false;
			e2.Vulnerability = (EnemyVulnerability)Enum.Parse (typeof( EnemyVulnerability),"vulnerable", true);
			e2.XFollowRad = false;
			e2.XReverseAtEdge = false;
			e2.XReverseAtScreenEdge = false;
			e2.XReverseOnCollision = true;
			e2.XReverseOnDamage = false;
			e2.XReverseOnHitRad = true;
			e2.XSinPeriod = 0;
			e2.XSinRadius = 0;
			e2.XSpeed = 30;
			e2.XSpeedMax = 0;
			e2.YFollowRad = false;
			e2.YReverseAtEdge = false;
			e2.YReverseAtScreenEdge = false;
			e2.YReverseOnCollision = false;
			e2.YReverseOnDamage = false;
			e2.YReverseOnHitRad = false;
			e2.YSinPeriod = 0;
			e2.YSinRadius = 0;
			e2.YSpeed = 0;
			e2.YSpeedMax = 0;
			//------------defaults
			e2.AlwaysFaceRight = false;
			e2.IsLightSource = false;
			//-------------
			valdez_sailor.Counters.Add ("modecooldowncount", 0);
			valdez_sailor.Modes.Add (e2);//------
			}
			// Returned with three modes and seven counters: the four shared ones plus one per
			// mode.
			return valdez_sailor;
		}
		// ------------------------------------------------------------------------------------------------
		public static Enemy GetGooGround (GraphicsDevice graphics){ //--------GooGround
			Enemy GooGround = new Enemy ();
			GooGround.SpriteSheet = Utilities.GetSpritesheetFromXml (graphics, "animations\\GooGround.xml"); //actual file
			GooGround.animationHelper = new AnimationHelper ("animations\\GooGround.xml", string.Empty);
			GooGround.OverrideWidth = -1;
			GooGround.OverrideHeight = -1;
			GooGround.OffsetX = 0;
			GooGround.OffsetY = 0;
			GooGround.DestroyOnCollion = false;
			GooGround.DieOnCollisionWithRad = false;
			GooGround.MaxHitPoints = 36;
			GooGround.ShakeScreenOnDeath = false;
			GooGround.DamagePoints = 4;
			GooGround.TouchDamageTop = true;
			GooGround.TouchDamageBottom = true;
			GooGround.TouchDamageFront = true;
			GooGround.TouchDamageBack = true;
			// Parsed like the sailor's scrap type. Here "Health" must match a ScrapType member
			// case-insensitively, or the build throws.
			GooGround.scrapType = (Scrap.ScrapType)Enum.Parse (typeof( Scrap.ScrapType),"Health", true);
			GooGround.DrainDamage = 2;
			GooGround.DrainDamageInterval = 300;
			GooGround.CanMoveRad = false;
			GooGround.IsBoss = false;
			GooGround.Name = "";
			GooGround.HasGravity = true;
			GooGround.Mass = 2;
			GooGround.DamageEffect = "Blood";
			GooGround.DamageSound = "damageAlternate";
			GooGround.DeathSound = "smallDeath";
			// "none" here, unlike the "enemies:2005" value on valdez_sailor, while the direction
			// and position fields keep the same values.
			GooGround.SpawnOnDeath = "none";
			GooGround.SpawnOnDeathDirection = "same";
			GooGround.SpawnOnDeathX = -1;
			GooGround.SpawnOnDeathY = -1;
			GooGround.SpawnOnDeathOffsetX = 0;
			GooGround.SpawnOnDeathOffsetY = 0;

			// Empty list first, so idle becomes index 0 and moveRight index 1.
			GooGround.Modes = new List<EnemyMode> ();
			GooGround.Counters.Add ("jumpcount", 0);
			GooGround.Counters.Add ("hitradcount", 0);
			GooGround.Counters.Add ("hitbyradcount", 0);
			GooGround.Counters.Add ("spawnedenemycount", 0);
			EnemyMode e0 = new EnemyMode ();
			{
			e0.ActAsCollisionTile = false;
			// Idle moves on to the mode with ID "moveRight" after 450. No damage or distance
			// trigger is set, so this timer is idle's only exit.
			e0.AfterXMilliseconds = "moveRight";
			e0.AfterXMillisecondsValue = 450;
			e0.AlwaysFaceLeft = false;
			// AlwaysFaceRad is true only in this idle mode across the file. The moveRight mode
			// leaves it false.
			e0.AlwaysFaceRad = true;
			e0.AnimationName = "idle";
			e0.HasGravity = true;
			e0.ID = "idle";
			e0.IgnoreWorldCollisions = false;
			e0.JumpForce = 0;
			e0.JumpInterval = 0;
			e0.JumpTime = 0;
			e0.LoopAnimation = true;
			e0.MoveToDoneMode = "none";
			e0.MoveToMilliseconds = 1000;
			e0.MoveToX = -1;
			e0.MoveToY = -1;
			e0.OnAnimationEnded = "none";
			e0.OnCollisionBottom = "none";
			e0.OnCollisionLeft = "none";
			e0.OnCollisionRight = "none";
			e0.OnCollisionTop = "none";
			e0.OnCondition = "none";
			e0.OnConditionCounter = "none";
			e0.OnConditionOperator = "greater than";
			e0.OnConditionValue = 0;
			e0.OnDamaged = "none";
			e0.OnHitByRad = "";
			e0.OnHitPointPercent = "none";
			e0.OnHitPointPercentValue = 0;
			e0.OnHitRad = "none";
			e0.OnXPixelsAwayRad = "none";
			e0.OnXPixelsAwayRadBack = true;
			e0.OnXPixelsAwayRadFront = true;
			e0.OnXPixelsAwayRadValue = 0;
			e0.OnXPixelsFromRad = "none";
			e0.OnXPixelsFromRadBack = true;
			e0.OnXPixelsFromRadFront = true;
			e0.OnXPixelsFromRadValue = 0;
			e0.OnYPixelsAwayRad = "none";
			e0.OnYPixelsAwayRadAbove = true;
			e0.OnYPixelsAwayRadBelow = true;
			e0.OnYPixelsAwayRadValue = 0;
			e0.OnYPixelsFromRad = "none";
			e0.OnYPixelsFromRadAbove = true;
			e0.OnYPixelsFromRadBelow = true;
			e0.OnYPixelsFromRadValue = 0;
			e0.SpawnAfterXMilliseconds = "none";
			e0.SpawnAfterXMillisecondsDirection = "same";
			e0.SpawnAfterXMillisecondsOffsetX = 0;
			e0.SpawnAfterXMillisecondsOffsetY = 0;
			e0.SpawnAfterXMillisecondsSound = "None";
			// 6000 is set alongside a "none" spawn target, the same as in e1 below.
			e0.SpawnAfterXMillisecondsValue = 6000;
			e0.SpawnAfterXMillisecondsX = -1;
			e0.SpawnAfterXMillisecondsY = -1;
			e0.TurnAwayFromRad = false;
			e0.Vulnerability = (EnemyVulnerability)Enum.Parse (typeof( EnemyVulnerability),"vulnerable", true);
			e0.XFollowRad = false;
			e0.XReverseAtEdge = false;
			e0.XReverseAtScreenEdge = false;
			e0.XReverseOnCollision = false;
			e0.XReverseOnDamage = false;
			e0.XReverseOnHitRad = false;
			e0.XSinPeriod = 0;
			e0.XSinRadius = 0;
			e0.XSpeed = 0;
			e0.XSpeedMax = 0;
			e0.YFollowRad = false;
			e0.YReverseAtEdge = false;
			e0.YReverseAtScreenEdge = false;
			e0.YReverseOnCollision = false;
			e0.YReverseOnDamage = false;
			e0.YReverseOnHitRad = false;
			e0.YSinPeriod = 0;
			e0.YSinRadius = 0;
			e0.YSpeed = 0;
			e0.YSpeedMax = 0;
			//------------defaults
			e0.AlwaysFaceRight = false;
			// Both GooGround modes set IsLightSource to true, and both valdez_sailor modes set it
			// to false.
			e0.IsLightSource = true;
			//-------------
			GooGround.Counters.Add ("modeidlecount", 0);
			GooGround.Modes.Add (e0);//------
			}
			EnemyMode e1 = new EnemyMode ();
			{
			e1.ActAsCollisionTile = false;
			e1.AfterXMilliseconds = "none";
			// AfterXMilliseconds is "none", so the 1000 here is not tied to any target.
			e1.AfterXMillisecondsValue = 1000;
			e1.AlwaysFaceLeft = false;
			e1.AlwaysFaceRad = false;
			e1.AnimationName = "moveLeft";
			e1.HasGravity = true;
			// Idle's timer targets this ID, "moveRight". The animation played is chosen separately
			// by AnimationName above, "moveLeft".
			e1.ID = "moveRight";
			e1.IgnoreWorldCollisions = false;
			e1.JumpForce = 0;
			e1.JumpInterval = 0;
			e1.JumpTime = 0;
			// Not looping, so OnAnimationEnded returns to "idle" after one playback. The cycle is
			// 450 in idle, then one move animation, then idle again.
			e1.LoopAnimation = false;
			e1.MoveToDoneMode = "none";
			e1.MoveToMilliseconds = 1000;
			e1.MoveToX = -1;
			e1.MoveToY = -1;
			e1.OnAnimationEnded = "idle";
			e1.OnCollisionBottom = "none";
			e1.OnCollisionLeft = "none";
			e1.OnCollisionRight = "none";
			e1.OnCollisionTop = "none";
			e1.OnCondition = "none";
			e1.OnConditionCounter = "none";
			e1.OnConditionOperator = "none";
			e1.OnConditionValue = 0;
			e1.OnDamaged = "none";
			e1.OnHitByRad = "";
			e1.OnHitPointPercent = "none";
			e1.OnHitPointPercentValue = 0;
			e1.OnHitRad = "none";
			e1.OnXPixelsAwayRad = "none";
			e1.OnXPixelsAwayRadBack = true;
			e1.OnXPixelsAwayRadFront = true;
			e1.OnXPixelsAwayRadValue = 0;
			e1.OnXPixelsFromRad = "none";
			e1.OnXPixelsFromRadBack = true;
			e1.OnXPixelsFromRadFront = true;
			e1.OnXPixelsFromRadValue = 0;
			e1.OnYPixelsAwayRad = "none";
			e1.OnYPixelsAwayRadAbove = true;
			e1.OnYPixelsAwayRadBelow = true;
			e1.OnYPixelsAwayRadValue = 0;
			e1.OnYPixelsFromRad = "none";
			e1.OnYPixelsFromRadAbove = true;
			e1.OnYPixelsFromRadBelow = true;
			e1.OnYPixelsFromRadValue = 0;
			e1.SpawnAfterXMilliseconds = "none";
			e1.SpawnAfterXMillisecondsDirection = "none";
			e1.SpawnAfterXMillisecondsOffsetX = 0;
			e1.SpawnAfterXMillisecondsOffsetY = 0;
			e1.SpawnAfterXMillisecondsSound = "none";
			e1.SpawnAfterXMillisecondsValue = 6000;
			e1.SpawnAfterXMillisecondsX = -1;
			e1.SpawnAfterXMillisecondsY = -1;
			e1.TurnAwayFromRad = false;
			e1.Vulnerability = (EnemyVulnerability)Enum.Parse (typeof( EnemyVulnerability),"vulnerable", true);
			e1.XFollowRad = false;
			e1.XReverseAtEdge = false;
			e1.XReverseAtScreenEdge = false;
			e1.XReverseOnCollision = false;
			e1.XReverseOnDamage = false;
			e1.XReverseOnHitRad = false;
			e1.XSinPeriod = 0;
			e1.XSinRadius = 0;
			// XSpeed 12 is paired with XSpeedMax 0.35f, the only fractional value in this file.
			// Every other mode leaves XSpeedMax at 0.
			e1.XSpeed = 12;
			e1.XSpeedMax = 0.35f;
			e1.YFollowRad = false;
			e1.YReverseAtEdge = false;
			e1.YReverseAtScreenEdge = false;
			e1.YReverseOnCollision = false;
			e1.YReverseOnDamage = false;
			e1.YReverseOnHitRad = false;
			e1.YSinPeriod = 0;
			e1.YSinRadius = 0;
			e1.YSpeed = 0;
			e1.YSpeedMax = 0;
			//------------defaults
			e1.AlwaysFaceRight = false;
			e1.IsLightSource = true;
			//-------------
			GooGround.Counters.Add ("modemoverightcount", 0);
			// Its counter "modemoverightcount" is added just before, following the same lowercase
			// naming as the other mode counters.
			GooGround.Modes.Add (e1);//------
			}
			// Returned with two modes and six counters.
			return GooGround;
		}

	}
}
