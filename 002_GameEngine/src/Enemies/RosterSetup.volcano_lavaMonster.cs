/*
 * Builds one lava-monster Enemy from fixed settings and returns it, with no state kept between
 * calls. It loads the sprite sheet and animation data from the same XML asset, sets stats, touch
 * damage and death settings, seeds a set of named counters, and then appends five EnemyMode
 * objects to the enemy's Modes list. The modes refer to one another only by string values that
 * match the ID strings set here. Walk leads to attack after 3500 ms or at 275 pixels, attack leads
 * to face, and face leads back to walk after 1500 ms. Idle, walk and attack also name deadA for
 * the hit-point-percent case.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Enemies.Scrap;

namespace GameEngine.Enemies;
public static partial class RosterSetup {
/// <summary>
/// The GraphicsDevice is used only to load the sprite sheet. Each call allocates a new Enemy, new
/// mode objects and new counters, so separate enemies never share mode or counter objects.
/// </summary>
public static Enemy Getvolcano_lavaMonster(GraphicsDevice graphics) {
      	Enemy enemy = new Enemy();
		// The sprite sheet and the AnimationHelper read the same XML path. If the asset is
		// renamed, both lines must change together, or the frames and the animation names ("idle",
		// "attack", "walk", "dead") will come from different files.
		enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\volcano_lavaMonster.xml");
		enemy.animationHelper = new AnimationHelper("animations\\volcano_lavaMonster.xml", string.Empty);
		// The width and height overrides give a 150 by 200 box, and the offsets shift it 29 units
		// up and not sideways.
		enemy.OverrideWidth = 150;
		enemy.OverrideHeight = 200;
		enemy.OffsetX = 0;
		enemy.OffsetY = -29;
		// Both collision flags are false, so the enemy is not set to be removed or killed by
		// contact. Its touch damage is set below on all four sides.
		enemy.DestroyOnCollion = false;
		enemy.DieOnCollisionWithRad = false;
		// MaxHitPoints of 20 is the base for the 25 value each combat mode uses with
		// OnHitPointPercent. As arithmetic, 25 percent of 20 is 5 points.
		enemy.MaxHitPoints = 20;
		enemy.ShakeScreenOnDeath = false;
		enemy.DamagePoints = 15;
		// All four sides deal touch damage, so contact from any direction uses the DamagePoints of
		// 15 set above.
		enemy.TouchDamageTop = true;
		enemy.TouchDamageBottom = true;
		enemy.TouchDamageFront = true;
		enemy.TouchDamageBack = true;
		// Enum.Parse with ignoreCase true accepts any letter case of the member name. It throws
		// ArgumentException if ScrapType has no member by that name, which would abort the whole
		// build.
		enemy.scrapType = (ScrapType)Enum.Parse(typeof(ScrapType), "LargeScrap", true);
		// DrainDamage is 0, so the 1000 interval on the next line carries no damage with these
		// settings.
		enemy.DrainDamage = 0;
		enemy.DrainDamageInterval = 1000;
		enemy.CanMoveRad = false;
		enemy.IsBoss = false;
		enemy.Name = "";
		enemy.HasGravity = true;
		enemy.Mass = 25;
		enemy.DamageEffect = "Blood";
		enemy.DamageSound = "damage";
		enemy.DeathSound = "smallDeath";
		// SpawnOnDeath is "none", and the -1 coordinates and zero offsets that follow hold neutral
		// values for it.
		enemy.SpawnOnDeath = "none";
		enemy.SpawnOnDeathDirection = "same";
		enemy.SpawnOnDeathX = -1;
		enemy.SpawnOnDeathY = -1;
		enemy.SpawnOnDeathOffsetX = 0;
		enemy.SpawnOnDeathOffsetY = 0;
		// A fresh list is created here. Each mode below is appended to it, so the list ends with
		// five entries in the order idle, attack, walk, deadA, face.
		enemy.Modes = new List<EnemyMode>();
		// These four counters start at zero. Each mode also adds its own counter, named "mode"
		// followed by the lower-cased mode ID and "count".
		enemy.Counters.Add("jumpcount", 0);
		enemy.Counters.Add("hitradcount", 0);
		enemy.Counters.Add("hitbyradcount", 0);
		enemy.Counters.Add("spawnedenemycount", 0);
		// Idle creeps at XSpeed 30 and turns back at edges. Its only exits are OnAnimationEnded to
		// walk and OnHitPointPercent to deadA. Its OnXPixelsFromRadValue of 275 is set, but its
		// OnXPixelsFromRad target is "none".
		EnemyMode IdleMode = new EnemyMode();
		IdleMode.ActAsCollisionTile = false;
		IdleMode.AfterXMilliseconds = "none";
		IdleMode.AfterXMillisecondsValue = 1000;
		IdleMode.AlwaysFaceLeft = false;
		IdleMode.AlwaysFaceRad = false;
		IdleMode.AnimationName = "idle";
		IdleMode.HasGravity = true;
		IdleMode.ID = "idle";
		IdleMode.IgnoreWorldCollisions = false;
		IdleMode.JumpForce = 0;
		IdleMode.JumpInterval = 0;
		IdleMode.JumpTime = 0;
		IdleMode.LoopAnimation = true;
		IdleMode.MoveToDoneMode = "none";
		IdleMode.MoveToMilliseconds = 1000;
		IdleMode.MoveToX = -1;
		IdleMode.MoveToY = -1;
		// The value "walk" matches the ID of the walk mode defined below.
		IdleMode.OnAnimationEnded = "walk";
		IdleMode.OnCollisionBottom = "none";
		IdleMode.OnCollisionLeft = "none";
		IdleMode.OnCollisionRight = "none";
		IdleMode.OnCollisionTop = "none";
		IdleMode.OnCondition = "none";
		IdleMode.OnConditionCounter = "none";
		IdleMode.OnConditionOperator = "greater than";
		IdleMode.OnConditionValue = 0;
		IdleMode.OnDamaged = "none";
		IdleMode.OnHitByRad = "";
		// Idle, attack and walk all name "deadA" here with a value of 25. Face does not, so the
		// face mode holds no hit-point switch to deadA.
		IdleMode.OnHitPointPercent = "deadA";
		IdleMode.OnHitPointPercentValue = 25;
		IdleMode.OnHitRad = "none";
		IdleMode.OnXPixelsAwayRad = "none";
		IdleMode.OnXPixelsAwayRadBack = true;
		IdleMode.OnXPixelsAwayRadFront = true;
		IdleMode.OnXPixelsAwayRadValue = 0;
		IdleMode.OnXPixelsFromRad = "none";
		IdleMode.OnXPixelsFromRadBack = true;
		IdleMode.OnXPixelsFromRadFront = true;
		IdleMode.OnXPixelsFromRadValue = 275;
		IdleMode.OnYPixelsAwayRad = "none";
		IdleMode.OnYPixelsAwayRadAbove = true;
		IdleMode.OnYPixelsAwayRadBelow = true;
		IdleMode.OnYPixelsAwayRadValue = 0;
		IdleMode.OnYPixelsFromRad = "none";
		IdleMode.OnYPixelsFromRadAbove = true;
		IdleMode.OnYPixelsFromRadBelow = true;
		IdleMode.OnYPixelsFromRadValue = 0;
		IdleMode.SpawnAfterXMilliseconds = "none";
		IdleMode.SpawnAfterXMillisecondsDirection = "same";
		IdleMode.SpawnAfterXMillisecondsOffsetX = 0;
		IdleMode.SpawnAfterXMillisecondsOffsetY = 0;
		IdleMode.SpawnAfterXMillisecondsSound = "None";
		IdleMode.SpawnAfterXMillisecondsValue = 0;
		IdleMode.SpawnAfterXMillisecondsX = -1;
		IdleMode.SpawnAfterXMillisecondsY = -1;
		IdleMode.TurnAwayFromRad = false;
		// The same case-insensitive parse is used in every mode. An unknown name would throw here,
		// during construction.
		IdleMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
		IdleMode.XFollowRad = false;
		IdleMode.XReverseAtEdge = true;
		IdleMode.XReverseAtScreenEdge = false;
		IdleMode.XReverseOnCollision = false;
		IdleMode.XReverseOnDamage = false;
		IdleMode.XReverseOnHitRad = false;
		IdleMode.XSinPeriod = 0;
		IdleMode.XSinRadius = 0;
		IdleMode.XSpeed = 30;
		IdleMode.XSpeedMax = 0;
		IdleMode.YFollowRad = false;
		IdleMode.YReverseAtEdge = false;
		IdleMode.YReverseAtScreenEdge = false;
		IdleMode.YReverseOnCollision = false;
		IdleMode.YReverseOnDamage = false;
		IdleMode.YReverseOnHitRad = false;
		IdleMode.YSinPeriod = 0;
		IdleMode.YSinRadius = 0;
		IdleMode.YSpeed = 0;
		IdleMode.YSpeedMax = 0;
		IdleMode.AlwaysFaceRight = false;
		IdleMode.IsLightSource = true;
		// The counter is added after the mode is configured and before it joins Modes. The same
		// order is repeated for every mode.
		enemy.Counters.Add("modeidlecount", 0);
		enemy.Modes.Add(IdleMode);
		// Attack stands still, with XSpeed and YSpeed at 0, and plays its animation once because
		// LoopAnimation is false. It leaves for face either when that animation ends or when its
		// counter condition holds.
		EnemyMode AttackMode = new EnemyMode();
		AttackMode.ActAsCollisionTile = false;
		AttackMode.AfterXMilliseconds = "none";
		AttackMode.AfterXMillisecondsValue = 1000;
		AttackMode.AlwaysFaceLeft = false;
		AttackMode.AlwaysFaceRad = false;
		AttackMode.AnimationName = "attack";
		AttackMode.HasGravity = true;
		AttackMode.ID = "attack";
		AttackMode.IgnoreWorldCollisions = false;
		AttackMode.JumpForce = 0;
		AttackMode.JumpInterval = 0;
		AttackMode.JumpTime = 0;
		AttackMode.LoopAnimation = false;
		AttackMode.MoveToDoneMode = "none";
		AttackMode.MoveToMilliseconds = 1000;
		AttackMode.MoveToX = -1;
		AttackMode.MoveToY = -1;
		AttackMode.OnAnimationEnded = "face";
		AttackMode.OnCollisionBottom = "none";
		AttackMode.OnCollisionLeft = "none";
		AttackMode.OnCollisionRight = "none";
		AttackMode.OnCollisionTop = "none";
		// The condition targets face when the named counter is greater than 4. For example, a
		// value of 5 meets it and a value of 4 does not.
		AttackMode.OnCondition = "face";
		AttackMode.OnConditionCounter = "SpawnedEnemyCount";
		AttackMode.OnConditionOperator = "greater than";
		AttackMode.OnConditionValue = 4;
		AttackMode.OnDamaged = "none";
		AttackMode.OnHitByRad = "";
		AttackMode.OnHitPointPercent = "deadA";
		AttackMode.OnHitPointPercentValue = 25;
		AttackMode.OnHitRad = "none";
		AttackMode.OnXPixelsAwayRad = "none";
		AttackMode.OnXPixelsAwayRadBack = true;
		AttackMode.OnXPixelsAwayRadFront = true;
		AttackMode.OnXPixelsAwayRadValue = 0;
		AttackMode.OnXPixelsFromRad = "none";
		AttackMode.OnXPixelsFromRadBack = true;
		AttackMode.OnXPixelsFromRadFront = true;
		AttackMode.OnXPixelsFromRadValue = 0;
		AttackMode.OnYPixelsAwayRad = "none";
		AttackMode.OnYPixelsAwayRadAbove = true;
		AttackMode.OnYPixelsAwayRadBelow = true;
		AttackMode.OnYPixelsAwayRadValue = 0;
		AttackMode.OnYPixelsFromRad = "none";
		AttackMode.OnYPixelsFromRadAbove = true;
		AttackMode.OnYPixelsFromRadBelow = true;
		AttackMode.OnYPixelsFromRadValue = 0;
		// The spawn string, interval, offsets and sound are passed to the enemy as set. The
		// offsets are -20 horizontal and -50 vertical, the interval value is 400, and the X and Y
		// fields keep -1.
		AttackMode.SpawnAfterXMilliseconds = "enemies:1010";
		AttackMode.SpawnAfterXMillisecondsDirection = "same";
		AttackMode.SpawnAfterXMillisecondsOffsetX = -20;
		AttackMode.SpawnAfterXMillisecondsOffsetY = -50;
		// The sound name is "smallShoot". The other modes leave this field as "None" or "none".
		AttackMode.SpawnAfterXMillisecondsSound = "smallShoot";
		AttackMode.SpawnAfterXMillisecondsValue = 400;
		AttackMode.SpawnAfterXMillisecondsX = -1;
		AttackMode.SpawnAfterXMillisecondsY = -1;
		AttackMode.TurnAwayFromRad = false;
		AttackMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
		AttackMode.XFollowRad = false;
		AttackMode.XReverseAtEdge = true;
		AttackMode.XReverseAtScreenEdge = false;
		AttackMode.XReverseOnCollision = false;
		AttackMode.XReverseOnDamage = false;
		AttackMode.XReverseOnHitRad = false;
		AttackMode.XSinPeriod = 0;
		AttackMode.XSinRadius = 0;
		AttackMode.XSpeed = 0;
		AttackMode.XSpeedMax = 0;
		AttackMode.YFollowRad = false;
		AttackMode.YReverseAtEdge = false;
		AttackMode.YReverseAtScreenEdge = false;
		AttackMode.YReverseOnCollision = false;
		AttackMode.YReverseOnDamage = false;
		AttackMode.YReverseOnHitRad = false;
		AttackMode.YSinPeriod = 0;
		AttackMode.YSinRadius = 0;
		AttackMode.YSpeed = 0;
		AttackMode.YSpeedMax = 0;
		AttackMode.AlwaysFaceRight = false;
		AttackMode.IsLightSource = true;
		enemy.Counters.Add("modeattackcount", 0);
		enemy.Modes.Add(AttackMode);
		EnemyMode WalkMode = new EnemyMode();
		WalkMode.ActAsCollisionTile = false;
		// The timer value of 3500 pairs with face's 1500. A full walk, attack, face round
		// therefore has 5000 ms of timed phases, plus the length of the one-shot attack animation.
		WalkMode.AfterXMilliseconds = "attack";
		WalkMode.AfterXMillisecondsValue = 3500;
		WalkMode.AlwaysFaceLeft = false;
		WalkMode.AlwaysFaceRad = false;
		WalkMode.AnimationName = "walk";
		WalkMode.HasGravity = true;
		WalkMode.ID = "walk";
		WalkMode.IgnoreWorldCollisions = false;
		WalkMode.JumpForce = 0;
		WalkMode.JumpInterval = 0;
		WalkMode.JumpTime = 0;
		WalkMode.LoopAnimation = true;
		WalkMode.MoveToDoneMode = "none";
		WalkMode.MoveToMilliseconds = 1000;
		WalkMode.MoveToX = -1;
		WalkMode.MoveToY = -1;
		WalkMode.OnAnimationEnded = "none";
		WalkMode.OnCollisionBottom = "none";
		WalkMode.OnCollisionLeft = "none";
		WalkMode.OnCollisionRight = "none";
		WalkMode.OnCollisionTop = "none";
		WalkMode.OnCondition = "none";
		WalkMode.OnConditionCounter = "none";
		WalkMode.OnConditionOperator = "none";
		WalkMode.OnConditionValue = 0;
		WalkMode.OnDamaged = "none";
		WalkMode.OnHitByRad = "";
		WalkMode.OnHitPointPercent = "deadA";
		WalkMode.OnHitPointPercentValue = 25;
		WalkMode.OnHitRad = "none";
		WalkMode.OnXPixelsAwayRad = "none";
		WalkMode.OnXPixelsAwayRadBack = true;
		WalkMode.OnXPixelsAwayRadFront = true;
		WalkMode.OnXPixelsAwayRadValue = 0;
		// "attack" matches the attack mode's ID. Because both front and back are true, the
		// 275-pixel test is not limited to the direction the enemy faces.
		WalkMode.OnXPixelsFromRad = "attack";
		WalkMode.OnXPixelsFromRadBack = true;
		WalkMode.OnXPixelsFromRadFront = true;
		WalkMode.OnXPixelsFromRadValue = 275;
		WalkMode.OnYPixelsAwayRad = "none";
		WalkMode.OnYPixelsAwayRadAbove = true;
		WalkMode.OnYPixelsAwayRadBelow = true;
		WalkMode.OnYPixelsAwayRadValue = 0;
		WalkMode.OnYPixelsFromRad = "none";
		WalkMode.OnYPixelsFromRadAbove = true;
		WalkMode.OnYPixelsFromRadBelow = true;
		WalkMode.OnYPixelsFromRadValue = 0;
		WalkMode.SpawnAfterXMilliseconds = "none";
		WalkMode.SpawnAfterXMillisecondsDirection = "none";
		WalkMode.SpawnAfterXMillisecondsOffsetX = 0;
		WalkMode.SpawnAfterXMillisecondsOffsetY = 0;
		WalkMode.SpawnAfterXMillisecondsSound = "none";
		WalkMode.SpawnAfterXMillisecondsValue = 0;
		WalkMode.SpawnAfterXMillisecondsX = -1;
		WalkMode.SpawnAfterXMillisecondsY = -1;
		WalkMode.TurnAwayFromRad = false;
		WalkMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
		WalkMode.XFollowRad = false;
		// Walk is the only mode set to reverse on collision. Idle and attack reverse at edges
		// instead, and face and deadA reverse on neither.
		WalkMode.XReverseAtEdge = false;
		WalkMode.XReverseAtScreenEdge = false;
		WalkMode.XReverseOnCollision = true;
		WalkMode.XReverseOnDamage = false;
		WalkMode.XReverseOnHitRad = false;
		WalkMode.XSinPeriod = 0;
		WalkMode.XSinRadius = 0;
		WalkMode.XSpeed = 200;
		WalkMode.XSpeedMax = 0;
		WalkMode.YFollowRad = false;
		WalkMode.YReverseAtEdge = false;
		WalkMode.YReverseAtScreenEdge = false;
		WalkMode.YReverseOnCollision = false;
		WalkMode.YReverseOnDamage = false;
		WalkMode.YReverseOnHitRad = false;
		WalkMode.YSinPeriod = 0;
		WalkMode.YSinRadius = 0;
		WalkMode.YSpeed = 0;
		WalkMode.YSpeedMax = 0;
		WalkMode.AlwaysFaceRight = false;
		WalkMode.IsLightSource = true;
		enemy.Counters.Add("modewalkcount", 0);
		enemy.Modes.Add(WalkMode);
		// The deadA mode's ID is "deadA" but it plays the "dead" animation. Every transition field
		// in this mode is "none", including OnHitPointPercent, so no rule set here moves the enemy
		// out of deadA or back into it.
		EnemyMode DeadAMode = new EnemyMode();
		DeadAMode.ActAsCollisionTile = false;
		DeadAMode.AfterXMilliseconds = "none";
		DeadAMode.AfterXMillisecondsValue = 100;
		DeadAMode.AlwaysFaceLeft = false;
		DeadAMode.AlwaysFaceRad = false;
		DeadAMode.AnimationName = "dead";
		DeadAMode.HasGravity = true;
		DeadAMode.ID = "deadA";
		DeadAMode.IgnoreWorldCollisions = false;
		DeadAMode.JumpForce = 0;
		DeadAMode.JumpInterval = 0;
		DeadAMode.JumpTime = 0;
		DeadAMode.LoopAnimation = true;
		DeadAMode.MoveToDoneMode = "none";
		DeadAMode.MoveToMilliseconds = 1000;
		DeadAMode.MoveToX = -1;
		DeadAMode.MoveToY = -1;
		DeadAMode.OnAnimationEnded = "none";
		DeadAMode.OnCollisionBottom = "none";
		DeadAMode.OnCollisionLeft = "none";
		DeadAMode.OnCollisionRight = "none";
		DeadAMode.OnCollisionTop = "none";
		DeadAMode.OnCondition = "none";
		DeadAMode.OnConditionCounter = "none";
		DeadAMode.OnConditionOperator = "none";
		DeadAMode.OnConditionValue = 0;
		DeadAMode.OnDamaged = "none";
		DeadAMode.OnHitByRad = "";
		DeadAMode.OnHitPointPercent = "none";
		// OnHitPointPercentValue is 3 here, but OnHitPointPercent is "none", so the value is
		// paired with no target mode.
		DeadAMode.OnHitPointPercentValue = 3;
		DeadAMode.OnHitRad = "none";
		DeadAMode.OnXPixelsAwayRad = "none";
		DeadAMode.OnXPixelsAwayRadBack = true;
		DeadAMode.OnXPixelsAwayRadFront = true;
		DeadAMode.OnXPixelsAwayRadValue = 0;
		DeadAMode.OnXPixelsFromRad = "none";
		DeadAMode.OnXPixelsFromRadBack = true;
		DeadAMode.OnXPixelsFromRadFront = true;
		DeadAMode.OnXPixelsFromRadValue = 275;
		DeadAMode.OnYPixelsAwayRad = "none";
		DeadAMode.OnYPixelsAwayRadAbove = true;
		DeadAMode.OnYPixelsAwayRadBelow = true;
		DeadAMode.OnYPixelsAwayRadValue = 0;
		DeadAMode.OnYPixelsFromRad = "none";
		DeadAMode.OnYPixelsFromRadAbove = true;
		DeadAMode.OnYPixelsFromRadBelow = true;
		DeadAMode.OnYPixelsFromRadValue = 0;
		// The spawn string, interval value of 200 and downward offset of 20 are passed as set. The
		// horizontal offset is 0 and the sound is "None".
		DeadAMode.SpawnAfterXMilliseconds = "enemies:80";
		DeadAMode.SpawnAfterXMillisecondsDirection = "same";
		DeadAMode.SpawnAfterXMillisecondsOffsetX = 0;
		DeadAMode.SpawnAfterXMillisecondsOffsetY = 20;
		DeadAMode.SpawnAfterXMillisecondsSound = "None";
		DeadAMode.SpawnAfterXMillisecondsValue = 200;
		DeadAMode.SpawnAfterXMillisecondsX = -1;
		DeadAMode.SpawnAfterXMillisecondsY = -1;
		DeadAMode.TurnAwayFromRad = false;
		DeadAMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
		DeadAMode.XFollowRad = false;
		DeadAMode.XReverseAtEdge = false;
		DeadAMode.XReverseAtScreenEdge = false;
		DeadAMode.XReverseOnCollision = false;
		DeadAMode.XReverseOnDamage = false;
		DeadAMode.XReverseOnHitRad = false;
		DeadAMode.XSinPeriod = 0;
		DeadAMode.XSinRadius = 0;
		// Both speeds are zero, so the enemy holds its place in this mode, while HasGravity stays
		// true.
		DeadAMode.XSpeed = 0;
		DeadAMode.XSpeedMax = 0;
		DeadAMode.YFollowRad = false;
		DeadAMode.YReverseAtEdge = false;
		DeadAMode.YReverseAtScreenEdge = false;
		DeadAMode.YReverseOnCollision = false;
		DeadAMode.YReverseOnDamage = false;
		DeadAMode.YReverseOnHitRad = false;
		DeadAMode.YSinPeriod = 0;
		DeadAMode.YSinRadius = 0;
		DeadAMode.YSpeed = 0;
		DeadAMode.YSpeedMax = 0;
		DeadAMode.AlwaysFaceRight = false;
		DeadAMode.IsLightSource = true;
		enemy.Counters.Add("modedeadacount", 0);
		enemy.Modes.Add(DeadAMode);
		// Face reuses the walk animation at XSpeed 30 with AlwaysFaceRad true. It returns to walk
		// after 1500 ms, and that timer is its only exit.
		EnemyMode FaceMode = new EnemyMode();
		FaceMode.ActAsCollisionTile = false;
		FaceMode.AfterXMilliseconds = "walk";
		FaceMode.AfterXMillisecondsValue = 1500;
		FaceMode.AlwaysFaceLeft = false;
		// Face is the only mode with AlwaysFaceRad set. The other four leave it false, along with
		// AlwaysFaceLeft and AlwaysFaceRight.
		FaceMode.AlwaysFaceRad = true;
		FaceMode.AnimationName = "walk";
		FaceMode.HasGravity = true;
		FaceMode.ID = "face";
		FaceMode.IgnoreWorldCollisions = false;
		FaceMode.JumpForce = 0;
		FaceMode.JumpInterval = 0;
		FaceMode.JumpTime = 0;
		FaceMode.LoopAnimation = true;
		FaceMode.MoveToDoneMode = "none";
		FaceMode.MoveToMilliseconds = 1000;
		FaceMode.MoveToX = -1;
		FaceMode.MoveToY = -1;
		FaceMode.OnAnimationEnded = "none";
		FaceMode.OnCollisionBottom = "none";
		FaceMode.OnCollisionLeft = "none";
		FaceMode.OnCollisionRight = "none";
		FaceMode.OnCollisionTop = "none";
		FaceMode.OnCondition = "none";
		FaceMode.OnConditionCounter = "none";
		FaceMode.OnConditionOperator = "none";
		FaceMode.OnConditionValue = 0;
		FaceMode.OnDamaged = "none";
		FaceMode.OnHitByRad = "";
		// Unlike idle, walk and attack, face sets "none" here. The 25 on the next line is
		// therefore paired with no target mode.
		FaceMode.OnHitPointPercent = "none";
		FaceMode.OnHitPointPercentValue = 25;
		FaceMode.OnHitRad = "none";
		FaceMode.OnXPixelsAwayRad = "none";
		FaceMode.OnXPixelsAwayRadBack = true;
		FaceMode.OnXPixelsAwayRadFront = true;
		FaceMode.OnXPixelsAwayRadValue = 0;
		FaceMode.OnXPixelsFromRad = "none";
		FaceMode.OnXPixelsFromRadBack = true;
		FaceMode.OnXPixelsFromRadFront = true;
		FaceMode.OnXPixelsFromRadValue = 275;
		FaceMode.OnYPixelsAwayRad = "none";
		FaceMode.OnYPixelsAwayRadAbove = true;
		FaceMode.OnYPixelsAwayRadBelow = true;
		FaceMode.OnYPixelsAwayRadValue = 0;
		FaceMode.OnYPixelsFromRad = "none";
		FaceMode.OnYPixelsFromRadAbove = true;
		FaceMode.OnYPixelsFromRadBelow = true;
		FaceMode.OnYPixelsFromRadValue = 0;
		FaceMode.SpawnAfterXMilliseconds = "none";
		FaceMode.SpawnAfterXMillisecondsDirection = "none";
		FaceMode.SpawnAfterXMillisecondsOffsetX = 0;
		FaceMode.SpawnAfterXMillisecondsOffsetY = 0;
		FaceMode.SpawnAfterXMillisecondsSound = "none";
		FaceMode.SpawnAfterXMillisecondsValue = 0;
		FaceMode.SpawnAfterXMillisecondsX = -1;
		FaceMode.SpawnAfterXMillisecondsY = -1;
		FaceMode.TurnAwayFromRad = false;
		FaceMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
		FaceMode.XFollowRad = false;
		FaceMode.XReverseAtEdge = false;
		FaceMode.XReverseAtScreenEdge = false;
		FaceMode.XReverseOnCollision = false;
		FaceMode.XReverseOnDamage = false;
		FaceMode.XReverseOnHitRad = false;
		FaceMode.XSinPeriod = 0;
		FaceMode.XSinRadius = 0;
		// The speed of 30 matches idle. Walk is the only mode set faster, at 200.
		FaceMode.XSpeed = 30;
		FaceMode.XSpeedMax = 0;
		FaceMode.YFollowRad = false;
		FaceMode.YReverseAtEdge = false;
		FaceMode.YReverseAtScreenEdge = false;
		FaceMode.YReverseOnCollision = false;
		FaceMode.YReverseOnDamage = false;
		FaceMode.YReverseOnHitRad = false;
		FaceMode.YSinPeriod = 0;
		FaceMode.YSinRadius = 0;
		FaceMode.YSpeed = 0;
		FaceMode.YSpeedMax = 0;
		FaceMode.AlwaysFaceRight = false;
		FaceMode.IsLightSource = true;
		// This is the fifth mode counter. Together with the four general counters it gives the
		// enemy nine counters, all starting at 0.
		enemy.Counters.Add("modefacecount", 0);
		enemy.Modes.Add(FaceMode);
		// The enemy is returned with all five modes in Modes and its counters seeded. The
		// GraphicsDevice is not kept on the enemy by this method.
		return enemy;
}
}
