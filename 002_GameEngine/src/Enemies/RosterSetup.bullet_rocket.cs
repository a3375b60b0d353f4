/*
 * Builds the configured rocket enemy: it loads one animation XML for the sprite sheet and
 * animation helper, then sets fixed combat, sound and spawn values. It adds seven EnemyMode
 * objects whose AfterXMilliseconds strings link them into a chain by ID: idle, speed2, speed3,
 * speed4, speed5, explode, dead. Each mode has a matching counter, named mode, its ID, then count,
 * added beside four general counters. The method only fills data and returns it. How modes switch
 * at run time, and what the string actions mean, is decided by the engine that reads these fields.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Content;
using GameEngine.Enemies.Scrap;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
		/// <summary>
		/// Returns a newly constructed Enemy on each call, so callers can change the result without
		/// affecting later ones. The graphics device is used only to load the sprite sheet. The
		/// rest of the setup is fixed values.
		/// </summary>
		public static Enemy Getbullet_rocket (GraphicsDevice graphics)
		{
			Enemy returned = new Enemy();
			// The sprite sheet and the animation helper are both built from this same relative
			// path. If the file is renamed, both strings must change together. The modes below use
			// only the animation names idle and dead.
			returned.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, @"animations\bullet_rocket.xml");
			returned.animationHelper = new AnimationHelper(@"animations\bullet_rocket.xml", string.Empty);
			// OverrideWidth and OverrideHeight are -1 and both offsets are 0, the same values used
			// below for unset positions such as MoveToX and SpawnOnDeathX.
			returned.OverrideWidth = -1;
			returned.OverrideHeight = -1;
			returned.OffsetX = 0;
			returned.OffsetY = 0;
			// One hit point, with vulnerability set to vulnerable in every mode below, means any
			// damage that reaches the engine can end this enemy.
			returned.DestroyOnCollion = false;
			returned.DieOnCollisionWithRad = false;
			returned.MaxHitPoints = 1;
			returned.ShakeScreenOnDeath = false;
			returned.DamagePoints = 10;
			// All four TouchDamage flags are true, so the 10 DamagePoints apply whichever side is
			// touched.
			returned.TouchDamageTop = true;
			returned.TouchDamageBottom = true;
			returned.TouchDamageFront = true;
			returned.TouchDamageBack = true;
			// Enum.Parse with ignoreCase true accepts "None" in any casing. It throws an
			// ArgumentException if ScrapType has no member of that name. This parse runs on every
			// call, not once.
			returned.scrapType = (GameEngine.Enemies.Scrap.ScrapType)System.Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType),"None",true);
			// DrainDamage is 0, so the 1000 interval beside it sets only the timing of a zero
			// amount.
			returned.DrainDamage = 0;
			returned.DrainDamageInterval = 1000;
			returned.CanMoveRad = false;
			returned.IsBoss = false;
			returned.Name = "";
			// This enemy-level gravity flag is true, but each mode sets its own HasGravity as
			// well: false in idle, explode and dead, and true in the four speed modes.
			returned.HasGravity = true;
			returned.Mass = 10.0f;
			// The effect and sound names are plain strings passed on as is. DeathSound "explosion"
			// is the same string the explode mode uses as its spawn sound.
			returned.DamageEffect = "ImpactDebrisLight";
			returned.DamageSound = "damage";
			returned.DeathSound = "explosion";
			// SpawnOnDeath names the same "enemies:2008" entry that the explode mode spawns. Its
			// direction is "same", and its X and Y are -1, the value used here for an unset
			// position.
			returned.SpawnOnDeath = "enemies:2008";
			returned.SpawnOnDeathDirection = "same";
			returned.SpawnOnDeathX = -1;
			returned.SpawnOnDeathY = -1;
			returned.SpawnOnDeathOffsetX = 0;
			returned.SpawnOnDeathOffsetY = 0;
			// A new list is assigned before any mode is added. Modes are then appended in chain
			// order, idle first and dead last.
			returned.Modes = new List<EnemyMode>();
			// These four general counters start at 0. After them, each mode block adds one counter
			// of its own, so the enemy ends with eleven counters.
			returned.Counters.Add("jumpcount", 0);
			returned.Counters.Add("hitradcount", 0);
			returned.Counters.Add("hitbyradcount", 0);
			returned.Counters.Add("spawnedenemycount", 0);
			// The idle mode keeps the first speed, XSpeed 7, with gravity off. Hitting a wall on
			// the left or right, or the OnHitRad event, names explode as the action.
			EnemyMode em_2 = new EnemyMode();
			em_2.ActAsCollisionTile = false;
			// AfterXMilliseconds holds the ID of the next mode in the chain, and
			// AfterXMillisecondsValue holds the number paired with it. Here that is speed2 and 15.
			// Across the chain the values go 15, 30, 60, 120, then 1000 and 30.
			em_2.AfterXMilliseconds = "speed2";
			em_2.AfterXMillisecondsValue = 15;
			em_2.AlwaysFaceLeft = false;
			em_2.AlwaysFaceRad = false;
			em_2.AnimationName = "idle";
			// This is the only mode with gravity off before the explode stage. Every speed mode
			// after it turns gravity back on.
			em_2.HasGravity = false;
			em_2.ID = "idle";
			em_2.IgnoreWorldCollisions = false;
			em_2.JumpForce = 3.0f;
			em_2.JumpInterval = 1;
			em_2.JumpTime = 0;
			em_2.LoopAnimation = true;
			em_2.MoveToDoneMode = "none";
			em_2.MoveToMilliseconds = 1000;
			em_2.MoveToX = -1;
			em_2.MoveToY = -1;
			em_2.OnAnimationEnded = "none";
			em_2.OnCollisionBottom = "none";
			// OnCollisionLeft and OnCollisionRight name explode in idle and in all four speed
			// modes. Top and bottom collisions stay "none", so touching the floor or ceiling names
			// no action.
			em_2.OnCollisionLeft = "explode";
			em_2.OnCollisionRight = "explode";
			em_2.OnCollisionTop = "none";
			// The condition fields name speed2 as well: OnCondition is speed2, the counter is
			// JumpCount, the operator is equals and the value is 3. Idle therefore has two routes
			// to the same next mode. In every later mode OnCondition is "none".
			em_2.OnCondition = "speed2";
			em_2.OnConditionCounter = "JumpCount";
			em_2.OnConditionOperator = "equals";
			em_2.OnConditionValue = 3;
			em_2.OnDamaged = "none";
			em_2.OnHitByRad = "";
			em_2.OnHitPointPercent = "none";
			em_2.OnHitPointPercentValue = 0;
			// OnHitRad names the explode mode here and in every speed mode. OnHitByRad is an empty
			// string rather than "none" throughout.
			em_2.OnHitRad = "explode";
			em_2.OnXPixelsAwayRad = "none";
			em_2.OnXPixelsAwayRadBack = true;
			em_2.OnXPixelsAwayRadFront = true;
			em_2.OnXPixelsAwayRadValue = 0;
			em_2.OnXPixelsFromRad = "none";
			em_2.OnXPixelsFromRadBack = true;
			em_2.OnXPixelsFromRadFront = true;
			em_2.OnXPixelsFromRadValue = 0;
			em_2.OnYPixelsAwayRad = "none";
			em_2.OnYPixelsAwayRadAbove = true;
			em_2.OnYPixelsAwayRadBelow = true;
			em_2.OnYPixelsAwayRadValue = 0;
			em_2.OnYPixelsFromRad = "none";
			em_2.OnYPixelsFromRadAbove = true;
			em_2.OnYPixelsFromRadBelow = true;
			em_2.OnYPixelsFromRadValue = 0;
			em_2.SpawnAfterXMilliseconds = "none";
			// SpawnAfterXMilliseconds is "none" here, so the spawn direction, offsets and sound
			// beside it carry no spawn name.
			em_2.SpawnAfterXMillisecondsDirection = "same";
			em_2.SpawnAfterXMillisecondsOffsetX = 0;
			em_2.SpawnAfterXMillisecondsOffsetY = 0;
			em_2.SpawnAfterXMillisecondsSound = "None";
			em_2.SpawnAfterXMillisecondsValue = 0;
			em_2.SpawnAfterXMillisecondsX = -1;
			em_2.SpawnAfterXMillisecondsY = -1;
			em_2.TurnAwayFromRad = false;
			// This parse also ignores case. It runs once for each mode, seven times per call, and
			// throws if EnemyVulnerability has no member named vulnerable.
			em_2.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability),"vulnerable",true);
			em_2.XFollowRad = false;
			em_2.XReverseAtEdge = false;
			em_2.XReverseAtScreenEdge = false;
			em_2.XReverseOnCollision = false;
			em_2.XReverseOnDamage = false;
			em_2.XReverseOnHitRad = false;
			em_2.XSinPeriod = 0.0f;
			em_2.XSinRadius = 0.0f;
			// XSpeed per mode along the chain is 7, 10, 50, 100, 7, 0, 20. XSpeedMax is 0.0 in
			// every mode.
			em_2.XSpeed = 7.0f;
			em_2.XSpeedMax = 0.0f;
			em_2.YFollowRad = false;
			em_2.YReverseAtEdge = false;
			em_2.YReverseAtScreenEdge = false;
			em_2.YReverseOnCollision = false;
			em_2.YReverseOnDamage = false;
			em_2.YReverseOnHitRad = false;
			em_2.YSinPeriod = 0.0f;
			em_2.YSinRadius = 0.0f;
			em_2.YSpeed = 0.0f;
			em_2.YSpeedMax = 0.0f;
			em_2.AlwaysFaceRight = false;
			em_2.IsLightSource = false;
			// Each mode's counter is added just before the mode itself, and the key follows the
			// pattern mode, ID, count. Renaming a mode ID without its key would break that
			// pattern.
			returned.Counters.Add("modeidlecount", 0);
			returned.Modes.Add(em_2);
			// The speed2 mode has gravity on and XSpeed 10. Its jump settings are JumpForce 1.0
			// and JumpInterval 1.
			EnemyMode em_3 = new EnemyMode();
			em_3.ActAsCollisionTile = false;
			// Next in the chain is speed3, paired with 30, which is double idle's 15.
			em_3.AfterXMilliseconds = "speed3";
			em_3.AfterXMillisecondsValue = 30;
			em_3.AlwaysFaceLeft = false;
			em_3.AlwaysFaceRad = false;
			em_3.AnimationName = "idle";
			em_3.HasGravity = true;
			em_3.ID = "speed2";
			em_3.IgnoreWorldCollisions = false;
			em_3.JumpForce = 1.0f;
			em_3.JumpInterval = 1;
			em_3.JumpTime = 0;
			em_3.LoopAnimation = true;
			em_3.MoveToDoneMode = "none";
			em_3.MoveToMilliseconds = 1000;
			em_3.MoveToX = -1;
			em_3.MoveToY = -1;
			em_3.OnAnimationEnded = "none";
			em_3.OnCollisionBottom = "none";
			em_3.OnCollisionLeft = "explode";
			em_3.OnCollisionRight = "explode";
			em_3.OnCollisionTop = "none";
			// From this mode on, the whole condition group is "none" with a value of 0. Only idle
			// uses the JumpCount comparison.
			em_3.OnCondition = "none";
			em_3.OnConditionCounter = "none";
			em_3.OnConditionOperator = "none";
			em_3.OnConditionValue = 0;
			em_3.OnDamaged = "none";
			em_3.OnHitByRad = "";
			em_3.OnHitPointPercent = "none";
			em_3.OnHitPointPercentValue = 0;
			em_3.OnHitRad = "explode";
			em_3.OnXPixelsAwayRad = "none";
			em_3.OnXPixelsAwayRadBack = true;
			em_3.OnXPixelsAwayRadFront = true;
			em_3.OnXPixelsAwayRadValue = 0;
			em_3.OnXPixelsFromRad = "none";
			em_3.OnXPixelsFromRadBack = true;
			em_3.OnXPixelsFromRadFront = true;
			em_3.OnXPixelsFromRadValue = 0;
			em_3.OnYPixelsAwayRad = "none";
			em_3.OnYPixelsAwayRadAbove = true;
			em_3.OnYPixelsAwayRadBelow = true;
			em_3.OnYPixelsAwayRadValue = 0;
			em_3.OnYPixelsFromRad = "none";
			em_3.OnYPixelsFromRadAbove = true;
			em_3.OnYPixelsFromRadBelow = true;
			em_3.OnYPixelsFromRadValue = 0;
			em_3.SpawnAfterXMilliseconds = "none";
			// The spawn direction here is "none", while idle used "same". No spawn is named in
			// either mode.
			em_3.SpawnAfterXMillisecondsDirection = "none";
			em_3.SpawnAfterXMillisecondsOffsetX = 0;
			em_3.SpawnAfterXMillisecondsOffsetY = 0;
			em_3.SpawnAfterXMillisecondsSound = "none";
			em_3.SpawnAfterXMillisecondsValue = 0;
			em_3.SpawnAfterXMillisecondsX = -1;
			em_3.SpawnAfterXMillisecondsY = -1;
			em_3.TurnAwayFromRad = false;
			em_3.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability),"vulnerable",true);
			em_3.XFollowRad = false;
			em_3.XReverseAtEdge = false;
			em_3.XReverseAtScreenEdge = false;
			em_3.XReverseOnCollision = false;
			em_3.XReverseOnDamage = false;
			em_3.XReverseOnHitRad = false;
			em_3.XSinPeriod = 0.0f;
			em_3.XSinRadius = 0.0f;
			em_3.XSpeed = 10.0f;
			em_3.XSpeedMax = 0.0f;
			em_3.YFollowRad = false;
			em_3.YReverseAtEdge = false;
			em_3.YReverseAtScreenEdge = false;
			em_3.YReverseOnCollision = false;
			em_3.YReverseOnDamage = false;
			em_3.YReverseOnHitRad = false;
			em_3.YSinPeriod = 0.0f;
			em_3.YSinRadius = 0.0f;
			em_3.YSpeed = 0.0f;
			em_3.YSpeedMax = 0.0f;
			em_3.AlwaysFaceRight = false;
			em_3.IsLightSource = false;
			// The key is modespeed2count, which matches this mode's ID of speed2.
			returned.Counters.Add("modespeed2count", 0);
			returned.Modes.Add(em_3);
			// The speed3 mode raises XSpeed to 50 and weakens the jump to JumpForce 0.5.
			EnemyMode em_4 = new EnemyMode();
			em_4.ActAsCollisionTile = false;
			em_4.AfterXMilliseconds = "speed4";
			// Next is speed4, paired with 60, doubling again from speed2's 30.
			em_4.AfterXMillisecondsValue = 60;
			em_4.AlwaysFaceLeft = false;
			em_4.AlwaysFaceRad = false;
			em_4.AnimationName = "idle";
			em_4.HasGravity = true;
			em_4.ID = "speed3";
			em_4.IgnoreWorldCollisions = false;
			em_4.JumpForce = 0.5f;
			// JumpInterval rises from 1 to 8 here and to 15 in speed4, then falls to 3 in speed5.
			em_4.JumpInterval = 8;
			em_4.JumpTime = 0;
			em_4.LoopAnimation = true;
			em_4.MoveToDoneMode = "none";
			em_4.MoveToMilliseconds = 1000;
			em_4.MoveToX = -1;
			em_4.MoveToY = -1;
			em_4.OnAnimationEnded = "none";
			em_4.OnCollisionBottom = "none";
			em_4.OnCollisionLeft = "explode";
			em_4.OnCollisionRight = "explode";
			em_4.OnCollisionTop = "none";
			em_4.OnCondition = "none";
			em_4.OnConditionCounter = "none";
			em_4.OnConditionOperator = "none";
			em_4.OnConditionValue = 0;
			em_4.OnDamaged = "none";
			em_4.OnHitByRad = "";
			em_4.OnHitPointPercent = "none";
			em_4.OnHitPointPercentValue = 0;
			em_4.OnHitRad = "explode";
			em_4.OnXPixelsAwayRad = "none";
			em_4.OnXPixelsAwayRadBack = true;
			em_4.OnXPixelsAwayRadFront = true;
			em_4.OnXPixelsAwayRadValue = 0;
			em_4.OnXPixelsFromRad = "none";
			em_4.OnXPixelsFromRadBack = true;
			em_4.OnXPixelsFromRadFront = true;
			em_4.OnXPixelsFromRadValue = 0;
			em_4.OnYPixelsAwayRad = "none";
			em_4.OnYPixelsAwayRadAbove = true;
			em_4.OnYPixelsAwayRadBelow = true;
			em_4.OnYPixelsAwayRadValue = 0;
			em_4.OnYPixelsFromRad = "none";
			em_4.OnYPixelsFromRadAbove = true;
			em_4.OnYPixelsFromRadBelow = true;
			em_4.OnYPixelsFromRadValue = 0;
			em_4.SpawnAfterXMilliseconds = "none";
			em_4.SpawnAfterXMillisecondsDirection = "none";
			em_4.SpawnAfterXMillisecondsOffsetX = 0;
			em_4.SpawnAfterXMillisecondsOffsetY = 0;
			em_4.SpawnAfterXMillisecondsSound = "none";
			em_4.SpawnAfterXMillisecondsValue = 0;
			em_4.SpawnAfterXMillisecondsX = -1;
			em_4.SpawnAfterXMillisecondsY = -1;
			em_4.TurnAwayFromRad = false;
			em_4.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability),"vulnerable",true);
			em_4.XFollowRad = false;
			em_4.XReverseAtEdge = false;
			em_4.XReverseAtScreenEdge = false;
			em_4.XReverseOnCollision = false;
			em_4.XReverseOnDamage = false;
			em_4.XReverseOnHitRad = false;
			em_4.XSinPeriod = 0.0f;
			em_4.XSinRadius = 0.0f;
			// XSpeed jumps from 10 to 50 at this step, the largest relative rise in the chain
			// apart from the next one to 100.
			em_4.XSpeed = 50.0f;
			em_4.XSpeedMax = 0.0f;
			em_4.YFollowRad = false;
			em_4.YReverseAtEdge = false;
			em_4.YReverseAtScreenEdge = false;
			em_4.YReverseOnCollision = false;
			em_4.YReverseOnDamage = false;
			em_4.YReverseOnHitRad = false;
			em_4.YSinPeriod = 0.0f;
			em_4.YSinRadius = 0.0f;
			em_4.YSpeed = 0.0f;
			em_4.YSpeedMax = 0.0f;
			em_4.AlwaysFaceRight = false;
			em_4.IsLightSource = false;
			returned.Counters.Add("modespeed3count", 0);
			returned.Modes.Add(em_4);
			// The speed4 mode is the fastest, with XSpeed 100, JumpForce 1.0 and JumpInterval 15.
			EnemyMode em_5 = new EnemyMode();
			em_5.ActAsCollisionTile = false;
			em_5.AfterXMilliseconds = "speed5";
			// Next is speed5, paired with 120, which continues the doubling: 15, 30, 60, 120.
			em_5.AfterXMillisecondsValue = 120;
			em_5.AlwaysFaceLeft = false;
			em_5.AlwaysFaceRad = false;
			em_5.AnimationName = "idle";
			em_5.HasGravity = true;
			em_5.ID = "speed4";
			em_5.IgnoreWorldCollisions = false;
			em_5.JumpForce = 1.0f;
			em_5.JumpInterval = 15;
			em_5.JumpTime = 0;
			em_5.LoopAnimation = true;
			em_5.MoveToDoneMode = "none";
			em_5.MoveToMilliseconds = 1000;
			em_5.MoveToX = -1;
			em_5.MoveToY = -1;
			em_5.OnAnimationEnded = "none";
			em_5.OnCollisionBottom = "none";
			em_5.OnCollisionLeft = "explode";
			em_5.OnCollisionRight = "explode";
			em_5.OnCollisionTop = "none";
			em_5.OnCondition = "none";
			em_5.OnConditionCounter = "none";
			em_5.OnConditionOperator = "none";
			em_5.OnConditionValue = 0;
			em_5.OnDamaged = "none";
			em_5.OnHitByRad = "";
			em_5.OnHitPointPercent = "none";
			em_5.OnHitPointPercentValue = 0;
			em_5.OnHitRad = "explode";
			em_5.OnXPixelsAwayRad = "none";
			em_5.OnXPixelsAwayRadBack = true;
			em_5.OnXPixelsAwayRadFront = true;
			em_5.OnXPixelsAwayRadValue = 0;
			em_5.OnXPixelsFromRad = "none";
			em_5.OnXPixelsFromRadBack = true;
			em_5.OnXPixelsFromRadFront = true;
			em_5.OnXPixelsFromRadValue = 0;
			em_5.OnYPixelsAwayRad = "none";
			em_5.OnYPixelsAwayRadAbove = true;
			em_5.OnYPixelsAwayRadBelow = true;
			em_5.OnYPixelsAwayRadValue = 0;
			em_5.OnYPixelsFromRad = "none";
			em_5.OnYPixelsFromRadAbove = true;
			em_5.OnYPixelsFromRadBelow = true;
			em_5.OnYPixelsFromRadValue = 0;
			em_5.SpawnAfterXMilliseconds = "none";
			em_5.SpawnAfterXMillisecondsDirection = "none";
			em_5.SpawnAfterXMillisecondsOffsetX = 0;
			em_5.SpawnAfterXMillisecondsOffsetY = 0;
			em_5.SpawnAfterXMillisecondsSound = "none";
			em_5.SpawnAfterXMillisecondsValue = 0;
			em_5.SpawnAfterXMillisecondsX = -1;
			em_5.SpawnAfterXMillisecondsY = -1;
			em_5.TurnAwayFromRad = false;
			em_5.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability),"vulnerable",true);
			em_5.XFollowRad = false;
			em_5.XReverseAtEdge = false;
			em_5.XReverseAtScreenEdge = false;
			em_5.XReverseOnCollision = false;
			em_5.XReverseOnDamage = false;
			em_5.XReverseOnHitRad = false;
			em_5.XSinPeriod = 0.0f;
			em_5.XSinRadius = 0.0f;
			// Only this mode uses XSpeed 100. The next mode drops back to idle's 7.
			em_5.XSpeed = 100.0f;
			em_5.XSpeedMax = 0.0f;
			em_5.YFollowRad = false;
			em_5.YReverseAtEdge = false;
			em_5.YReverseAtScreenEdge = false;
			em_5.YReverseOnCollision = false;
			em_5.YReverseOnDamage = false;
			em_5.YReverseOnHitRad = false;
			em_5.YSinPeriod = 0.0f;
			em_5.YSinRadius = 0.0f;
			em_5.YSpeed = 0.0f;
			em_5.YSpeedMax = 0.0f;
			em_5.AlwaysFaceRight = false;
			em_5.IsLightSource = false;
			returned.Counters.Add("modespeed4count", 0);
			returned.Modes.Add(em_5);
			// The speed5 mode returns to XSpeed 7 with gravity on. It is the last mode where left
			// and right collisions and OnHitRad still name explode.
			EnemyMode em_6 = new EnemyMode();
			em_6.ActAsCollisionTile = false;
			em_6.AfterXMilliseconds = "explode";
			// This mode links to explode rather than to another speed mode. Its value of 1000 is
			// by far the largest of any link in the chain.
			em_6.AfterXMillisecondsValue = 1000;
			em_6.AlwaysFaceLeft = false;
			em_6.AlwaysFaceRad = false;
			em_6.AnimationName = "idle";
			em_6.HasGravity = true;
			em_6.ID = "speed5";
			em_6.IgnoreWorldCollisions = false;
			em_6.JumpForce = 1.0f;
			em_6.JumpInterval = 3;
			em_6.JumpTime = 0;
			em_6.LoopAnimation = true;
			em_6.MoveToDoneMode = "none";
			em_6.MoveToMilliseconds = 1000;
			em_6.MoveToX = -1;
			em_6.MoveToY = -1;
			em_6.OnAnimationEnded = "none";
			em_6.OnCollisionBottom = "none";
			em_6.OnCollisionLeft = "explode";
			em_6.OnCollisionRight = "explode";
			em_6.OnCollisionTop = "none";
			em_6.OnCondition = "none";
			em_6.OnConditionCounter = "none";
			em_6.OnConditionOperator = "none";
			em_6.OnConditionValue = 0;
			em_6.OnDamaged = "none";
			em_6.OnHitByRad = "";
			em_6.OnHitPointPercent = "none";
			em_6.OnHitPointPercentValue = 0;
			em_6.OnHitRad = "explode";
			em_6.OnXPixelsAwayRad = "none";
			em_6.OnXPixelsAwayRadBack = true;
			em_6.OnXPixelsAwayRadFront = true;
			em_6.OnXPixelsAwayRadValue = 0;
			em_6.OnXPixelsFromRad = "none";
			em_6.OnXPixelsFromRadBack = true;
			em_6.OnXPixelsFromRadFront = true;
			em_6.OnXPixelsFromRadValue = 0;
			em_6.OnYPixelsAwayRad = "none";
			em_6.OnYPixelsAwayRadAbove = true;
			em_6.OnYPixelsAwayRadBelow = true;
			em_6.OnYPixelsAwayRadValue = 0;
			em_6.OnYPixelsFromRad = "none";
			em_6.OnYPixelsFromRadAbove = true;
			em_6.OnYPixelsFromRadBelow = true;
			em_6.OnYPixelsFromRadValue = 0;
			em_6.SpawnAfterXMilliseconds = "none";
			em_6.SpawnAfterXMillisecondsDirection = "none";
			em_6.SpawnAfterXMillisecondsOffsetX = 0;
			em_6.SpawnAfterXMillisecondsOffsetY = 0;
			em_6.SpawnAfterXMillisecondsSound = "none";
			em_6.SpawnAfterXMillisecondsValue = 0;
			em_6.SpawnAfterXMillisecondsX = -1;
			em_6.SpawnAfterXMillisecondsY = -1;
			em_6.TurnAwayFromRad = false;
			em_6.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability),"vulnerable",true);
			em_6.XFollowRad = false;
			em_6.XReverseAtEdge = false;
			em_6.XReverseAtScreenEdge = false;
			em_6.XReverseOnCollision = false;
			em_6.XReverseOnDamage = false;
			em_6.XReverseOnHitRad = false;
			em_6.XSinPeriod = 0.0f;
			em_6.XSinRadius = 0.0f;
			// Seven matches idle's speed, so the rocket ends its run at the speed it began with.
			em_6.XSpeed = 7.0f;
			em_6.XSpeedMax = 0.0f;
			em_6.YFollowRad = false;
			em_6.YReverseAtEdge = false;
			em_6.YReverseAtScreenEdge = false;
			em_6.YReverseOnCollision = false;
			em_6.YReverseOnDamage = false;
			em_6.YReverseOnHitRad = false;
			em_6.YSinPeriod = 0.0f;
			em_6.YSinRadius = 0.0f;
			em_6.YSpeed = 0.0f;
			em_6.YSpeedMax = 0.0f;
			em_6.AlwaysFaceRight = false;
			em_6.IsLightSource = false;
			returned.Counters.Add("modespeed5count", 0);
			returned.Modes.Add(em_6);
			// The explode mode turns gravity off and sets XSpeed to 0. It sets every collision
			// action and OnHitRad to "none", so nothing in it names another mode except its timed
			// link.
			EnemyMode em_7 = new EnemyMode();
			em_7.ActAsCollisionTile = false;
			// Next is dead, paired with 30.
			em_7.AfterXMilliseconds = "dead";
			em_7.AfterXMillisecondsValue = 30;
			em_7.AlwaysFaceLeft = false;
			em_7.AlwaysFaceRad = false;
			em_7.AnimationName = "idle";
			em_7.HasGravity = false;
			em_7.ID = "explode";
			em_7.IgnoreWorldCollisions = false;
			em_7.JumpForce = 0.0f;
			em_7.JumpInterval = 3;
			em_7.JumpTime = 0;
			em_7.LoopAnimation = true;
			em_7.MoveToDoneMode = "none";
			em_7.MoveToMilliseconds = 1000;
			em_7.MoveToX = -1;
			em_7.MoveToY = -1;
			em_7.OnAnimationEnded = "none";
			em_7.OnCollisionBottom = "none";
			// With left and right collisions now "none", a wall hit during explode names no
			// action. No mode after this point names explode again.
			em_7.OnCollisionLeft = "none";
			em_7.OnCollisionRight = "none";
			em_7.OnCollisionTop = "none";
			em_7.OnCondition = "none";
			em_7.OnConditionCounter = "none";
			em_7.OnConditionOperator = "none";
			// OnConditionValue is 3 here and in dead, but the operator and counter are "none", so
			// no comparison is named.
			em_7.OnConditionValue = 3;
			em_7.OnDamaged = "none";
			em_7.OnHitByRad = "";
			em_7.OnHitPointPercent = "none";
			em_7.OnHitPointPercentValue = 0;
			em_7.OnHitRad = "none";
			em_7.OnXPixelsAwayRad = "none";
			em_7.OnXPixelsAwayRadBack = true;
			em_7.OnXPixelsAwayRadFront = true;
			em_7.OnXPixelsAwayRadValue = 0;
			em_7.OnXPixelsFromRad = "none";
			em_7.OnXPixelsFromRadBack = true;
			em_7.OnXPixelsFromRadFront = true;
			em_7.OnXPixelsFromRadValue = 0;
			em_7.OnYPixelsAwayRad = "none";
			em_7.OnYPixelsAwayRadAbove = true;
			em_7.OnYPixelsAwayRadBelow = true;
			em_7.OnYPixelsAwayRadValue = 0;
			em_7.OnYPixelsFromRad = "none";
			em_7.OnYPixelsFromRadAbove = true;
			em_7.OnYPixelsFromRadBelow = true;
			em_7.OnYPixelsFromRadValue = 0;
			// This is the only mode with a spawn. It names "enemies:2008" with the value 20,
			// direction "same", zero offsets and X and Y of -1. That matches the enemy-level
			// SpawnOnDeath settings.
			em_7.SpawnAfterXMilliseconds = "enemies:2008";
			em_7.SpawnAfterXMillisecondsDirection = "same";
			em_7.SpawnAfterXMillisecondsOffsetX = 0;
			em_7.SpawnAfterXMillisecondsOffsetY = 0;
			// The spawn sound is "explosion", the same string as DeathSound. Every other mode
			// leaves its spawn sound as "none" or "None".
			em_7.SpawnAfterXMillisecondsSound = "explosion";
			em_7.SpawnAfterXMillisecondsValue = 20;
			em_7.SpawnAfterXMillisecondsX = -1;
			em_7.SpawnAfterXMillisecondsY = -1;
			em_7.TurnAwayFromRad = false;
			em_7.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability),"vulnerable",true);
			em_7.XFollowRad = false;
			em_7.XReverseAtEdge = false;
			em_7.XReverseAtScreenEdge = false;
			em_7.XReverseOnCollision = false;
			em_7.XReverseOnDamage = false;
			em_7.XReverseOnHitRad = false;
			em_7.XSinPeriod = 0.0f;
			em_7.XSinRadius = 0.0f;
			em_7.XSpeed = 0.0f;
			em_7.XSpeedMax = 0.0f;
			em_7.YFollowRad = false;
			em_7.YReverseAtEdge = false;
			em_7.YReverseAtScreenEdge = false;
			em_7.YReverseOnCollision = false;
			em_7.YReverseOnDamage = false;
			em_7.YReverseOnHitRad = false;
			em_7.YSinPeriod = 0.0f;
			em_7.YSinRadius = 0.0f;
			em_7.YSpeed = 0.0f;
			em_7.YSpeedMax = 0.0f;
			em_7.AlwaysFaceRight = false;
			em_7.IsLightSource = false;
			returned.Counters.Add("modeexplodecount", 0);
			returned.Modes.Add(em_7);
			// The dead mode is the end of the chain. It is the only mode using the dead animation,
			// and it has gravity off.
			EnemyMode em_8 = new EnemyMode();
			em_8.ActAsCollisionTile = false;
			// AfterXMilliseconds is "none", so no next mode is named. The 350 beside it is paired
			// with no target.
			em_8.AfterXMilliseconds = "none";
			em_8.AfterXMillisecondsValue = 350;
			em_8.AlwaysFaceLeft = false;
			em_8.AlwaysFaceRad = false;
			em_8.AnimationName = "dead";
			em_8.HasGravity = false;
			em_8.ID = "dead";
			em_8.IgnoreWorldCollisions = false;
			em_8.JumpForce = 0.0f;
			em_8.JumpInterval = 0;
			em_8.JumpTime = 0;
			em_8.LoopAnimation = true;
			em_8.MoveToDoneMode = "none";
			em_8.MoveToMilliseconds = 1000;
			em_8.MoveToX = -1;
			em_8.MoveToY = -1;
			em_8.OnAnimationEnded = "none";
			em_8.OnCollisionBottom = "none";
			em_8.OnCollisionLeft = "none";
			em_8.OnCollisionRight = "none";
			em_8.OnCollisionTop = "none";
			em_8.OnCondition = "none";
			em_8.OnConditionCounter = "none";
			em_8.OnConditionOperator = "none";
			em_8.OnConditionValue = 3;
			em_8.OnDamaged = "none";
			em_8.OnHitByRad = "";
			em_8.OnHitPointPercent = "none";
			em_8.OnHitPointPercentValue = 0;
			em_8.OnHitRad = "none";
			em_8.OnXPixelsAwayRad = "none";
			em_8.OnXPixelsAwayRadBack = true;
			em_8.OnXPixelsAwayRadFront = true;
			em_8.OnXPixelsAwayRadValue = 0;
			em_8.OnXPixelsFromRad = "none";
			em_8.OnXPixelsFromRadBack = true;
			em_8.OnXPixelsFromRadFront = true;
			em_8.OnXPixelsFromRadValue = 0;
			em_8.OnYPixelsAwayRad = "none";
			em_8.OnYPixelsAwayRadAbove = true;
			em_8.OnYPixelsAwayRadBelow = true;
			em_8.OnYPixelsAwayRadValue = 0;
			em_8.OnYPixelsFromRad = "none";
			em_8.OnYPixelsFromRadAbove = true;
			em_8.OnYPixelsFromRadBelow = true;
			em_8.OnYPixelsFromRadValue = 0;
			em_8.SpawnAfterXMilliseconds = "none";
			em_8.SpawnAfterXMillisecondsDirection = "none";
			em_8.SpawnAfterXMillisecondsOffsetX = 0;
			em_8.SpawnAfterXMillisecondsOffsetY = 0;
			em_8.SpawnAfterXMillisecondsSound = "none";
			em_8.SpawnAfterXMillisecondsValue = 0;
			em_8.SpawnAfterXMillisecondsX = -1;
			em_8.SpawnAfterXMillisecondsY = -1;
			em_8.TurnAwayFromRad = false;
			em_8.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability),"vulnerable",true);
			em_8.XFollowRad = false;
			em_8.XReverseAtEdge = false;
			em_8.XReverseAtScreenEdge = false;
			em_8.XReverseOnCollision = false;
			em_8.XReverseOnDamage = false;
			em_8.XReverseOnHitRad = false;
			em_8.XSinPeriod = 0.0f;
			em_8.XSinRadius = 0.0f;
			// XSpeed is 20 even in this final mode, while the explode mode before it was 0.
			em_8.XSpeed = 20.0f;
			em_8.XSpeedMax = 0.0f;
			em_8.YFollowRad = false;
			em_8.YReverseAtEdge = false;
			em_8.YReverseAtScreenEdge = false;
			em_8.YReverseOnCollision = false;
			em_8.YReverseOnDamage = false;
			em_8.YReverseOnHitRad = false;
			em_8.YSinPeriod = 0.0f;
			em_8.YSinRadius = 0.0f;
			em_8.YSpeed = 0.0f;
			em_8.YSpeedMax = 0.0f;
			em_8.AlwaysFaceRight = false;
			em_8.IsLightSource = false;
			// This is the seventh and last mode counter. Together with the four general counters
			// it brings the total to eleven keys.
			returned.Counters.Add("modedeadcount", 0);
			returned.Modes.Add(em_8);
			// The returned enemy holds all seven modes and eleven counters. The caller receives it
			// fully built and makes no further setup call here.
			return returned;
		}
	}
}
