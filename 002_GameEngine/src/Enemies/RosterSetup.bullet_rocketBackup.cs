/*
 * Builds one Enemy that uses the bullet_rocket sprite and animation data, entirely from literal
 * values. It loads the sprite sheet and the animation helper from the same XML file, sets the
 * enemy-wide stats, registers named counters, and then fills Modes with five EnemyMode objects in
 * a fixed order. The modes are linked through their IDs: each mode's AfterXMilliseconds names the
 * ID of the next one, from idle to speed2, speed3, speed4 and speed5, with a value of 200 on each
 * link, and speed5 names no mode. Along that chain XSpeed doubles from 1 to 16 while YSpeed rises
 * from -0.3 to 2. Nothing is kept between calls, so each call returns a new object.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
		/// <summary>
		/// The graphics device is used only to load the sprite sheet, and every other setting is a
		/// literal. The method adds to Counters without assigning it, so it relies on new Enemy()
		/// having already created that collection, while Modes is given a fresh list here. If
		/// loading the XML or parsing an enum name fails, the exception leaves the method and no
		/// Enemy is returned.
		/// </summary>
		public static Enemy Getbullet_rocketBackup(GraphicsDevice graphics)
		{
// A new instance on every call, and all settings below are written to this object.
Enemy createdBoss = new Enemy();

// The sprite sheet and the AnimationHelper read the same XML path. If the asset is renamed, both
// strings have to change together, or the frames and the animation data will come from different
// files.
createdBoss.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, @"animations\bullet_rocket.xml");
// Every mode below sets AnimationName to "idle", so that is the only animation name from this XML
// that the modes refer to.
createdBoss.animationHelper = new AnimationHelper(@"animations\bullet_rocket.xml", String.Empty);



			createdBoss.OverrideWidth = -1;
			createdBoss.OverrideHeight = -1;
			createdBoss.OffsetX = 0;
			createdBoss.OffsetY = 0;
			// Of these two collision flags, only DieOnCollisionWithRad is true.
			createdBoss.DestroyOnCollion = false;
			createdBoss.DieOnCollisionWithRad = true;
			// MaxHitPoints and DamagePoints are both 1, so one point of damage equals the whole
			// hit point total. Every mode, however, sets its Vulnerability to
			// "invulnerablenocollision".
			createdBoss.MaxHitPoints = 1;
			createdBoss.ShakeScreenOnDeath = false;
			createdBoss.DamagePoints = 1;
			// All four TouchDamage sides are true, each paired with DamagePoints of 1.
			createdBoss.TouchDamageTop = true;
			createdBoss.TouchDamageBottom = true;
			createdBoss.TouchDamageFront = true;
			createdBoss.TouchDamageBack = true;
			// Enum.Parse with ignoreCase true matches "None" to a ScrapType member by name at run
			// time. If no member has that name, it throws ArgumentException, so this string must
			// stay in step with the enum.
			createdBoss.scrapType = (GameEngine.Enemies.Scrap.ScrapType)(Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true));
			createdBoss.DrainDamage = 0;
			createdBoss.DrainDamageInterval = 1000;
			createdBoss.CanMoveRad = false;
			createdBoss.IsBoss = false;
			createdBoss.Name = "";
			// HasGravity is false for the enemy and again in each of the five modes.
			createdBoss.HasGravity = false;
			createdBoss.Mass = 200.0F;
			createdBoss.DamageEffect = @"Blood";
			createdBoss.DamageSound = @"damage";
			createdBoss.DeathSound = @"smallDeath";
			createdBoss.SpawnOnDeath = @"";
			createdBoss.SpawnOnDeathDirection = @"same";
			createdBoss.SpawnOnDeathX = -1;
			createdBoss.SpawnOnDeathY = -1;
			createdBoss.SpawnOnDeathOffsetX = 0;
			createdBoss.SpawnOnDeathOffsetY = 0;

				// Assigned before any Add. Modes are appended in block order, so idle is at index
				// 0 and speed5 at index 4, and the AfterXMilliseconds links name modes by ID
				// string rather than by index.
				createdBoss.Modes = new List<EnemyMode>();

				// These four general counters start at 0, and each mode block adds one more. All
				// nine keys are distinct, so no key is added twice within one call.
				createdBoss.Counters.Add("jumpcount", 0);
				createdBoss.Counters.Add("hitradcount", 0);
				createdBoss.Counters.Add("hitbyradcount", 0);
				createdBoss.Counters.Add("spawnedenemycount", 0);


{
// Each mode sits in its own brace block so the local name createdMode can be reused. The blocks
// differ mainly in ID, AfterXMilliseconds, XSpeed and YSpeed.
EnemyMode createdMode = new EnemyMode();
			createdMode.ActAsCollisionTile = false;
			// Names the ID of the second mode, speed2. The 200 below is the value attached to this
			// link and is the same on every link except the last.
			createdMode.AfterXMilliseconds = @"speed2";
			createdMode.AfterXMillisecondsValue = 200;
			createdMode.AlwaysFaceLeft = false;
			createdMode.AlwaysFaceRad = false;
			createdMode.AnimationName = @"idle";
			createdMode.HasGravity = false;
			// Renaming an ID means updating both its counter key and any AfterXMilliseconds that
			// names it. No mode names idle, so only its counter key depends on this ID.
			createdMode.ID = @"idle";
			createdMode.IgnoreWorldCollisions = false;
			createdMode.JumpForce = 0.0F;
			createdMode.JumpInterval = 0;
			createdMode.JumpTime = 0;
			createdMode.LoopAnimation = true;
			createdMode.MoveToDoneMode = @"none";
			createdMode.MoveToMilliseconds = 1000;
			createdMode.MoveToX = -1;
			createdMode.MoveToY = -1;
			createdMode.OnAnimationEnded = @"none";
			createdMode.OnCollisionBottom = @"none";
			createdMode.OnCollisionLeft = @"none";
			createdMode.OnCollisionRight = @"none";
			createdMode.OnCollisionTop = @"none";
			createdMode.OnCondition = @"none";
			createdMode.OnConditionCounter = @"none";
			createdMode.OnConditionOperator = @"greater than";
			createdMode.OnConditionValue = 0;
			createdMode.OnDamaged = @"none";
			createdMode.OnHitByRad = @"";
			createdMode.OnHitPointPercent = @"none";
			createdMode.OnHitPointPercentValue = 0;
			createdMode.OnHitRad = @"none";
			createdMode.OnXPixelsAwayRad = @"none";
			createdMode.OnXPixelsAwayRadBack = false;
			createdMode.OnXPixelsAwayRadFront = false;
			createdMode.OnXPixelsAwayRadValue = 0;
			createdMode.OnXPixelsFromRad = @"none";
			createdMode.OnXPixelsFromRadBack = false;
			createdMode.OnXPixelsFromRadFront = false;
			createdMode.OnXPixelsFromRadValue = 0;
			createdMode.OnYPixelsAwayRad = @"none";
			createdMode.OnYPixelsAwayRadAbove = false;
			createdMode.OnYPixelsAwayRadBelow = false;
			createdMode.OnYPixelsAwayRadValue = 0;
			createdMode.OnYPixelsFromRad = @"none";
			createdMode.OnYPixelsFromRadAbove = false;
			createdMode.OnYPixelsFromRadBelow = false;
			createdMode.OnYPixelsFromRadValue = 0;
			createdMode.SpawnAfterXMilliseconds = @"none";
			createdMode.SpawnAfterXMillisecondsDirection = @"same";
			createdMode.SpawnAfterXMillisecondsOffsetX = 0;
			createdMode.SpawnAfterXMillisecondsOffsetY = 0;
			createdMode.SpawnAfterXMillisecondsSound = @"None";
			createdMode.SpawnAfterXMillisecondsValue = 0;
			createdMode.SpawnAfterXMillisecondsX = -1;
			createdMode.SpawnAfterXMillisecondsY = -1;
			createdMode.TurnAwayFromRad = false;
			// Parsed case-insensitively each time a mode is built. All five modes use this same
			// vulnerability name, and a name that is not an EnemyVulnerability member would throw
			// here.
			createdMode.Vulnerability = (EnemyVulnerability)(Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true));
			createdMode.XFollowRad = false;
			createdMode.XReverseAtEdge = false;
			createdMode.XReverseAtScreenEdge = false;
			createdMode.XReverseOnCollision = false;
			createdMode.XReverseOnDamage = false;
			createdMode.XReverseOnHitRad = false;
			createdMode.XSinPeriod = 0.0F;
			createdMode.XSinRadius = 0.0F;
			// Idle starts the speed progression at XSpeed 1.
			createdMode.XSpeed = 1.0F;
			createdMode.XSpeedMax = 0.0F;
			createdMode.YFollowRad = false;
			createdMode.YReverseAtEdge = false;
			createdMode.YReverseAtScreenEdge = false;
			createdMode.YReverseOnCollision = false;
			createdMode.YReverseOnDamage = false;
			createdMode.YReverseOnHitRad = false;
			createdMode.YSinPeriod = 0.0F;
			createdMode.YSinRadius = 0.0F;
			// -0.3 is the only negative YSpeed among the five modes.
			createdMode.YSpeed = -0.3F;
			createdMode.YSpeedMax = 0.0F;
			createdMode.AlwaysFaceRight = false;
			createdMode.IsLightSource = false;
// Counter keys follow the pattern "mode" + ID + "count", which gives modeidlecount here and
// modespeed2count through modespeed5count in the later blocks.
createdBoss.Counters.Add("modeidlecount", 0);

// Added only after all its fields are set, in the same position as its block.
createdBoss.Modes.Add(createdMode);
}
{
EnemyMode createdMode = new EnemyMode();
			createdMode.ActAsCollisionTile = false;
			// Links speed2 to speed3, again with the value 200.
			createdMode.AfterXMilliseconds = @"speed3";
			createdMode.AfterXMillisecondsValue = 200;
			createdMode.AlwaysFaceLeft = false;
			createdMode.AlwaysFaceRad = false;
			createdMode.AnimationName = @"idle";
			createdMode.HasGravity = false;
			createdMode.ID = @"speed2";
			createdMode.IgnoreWorldCollisions = false;
			createdMode.JumpForce = 0.0F;
			createdMode.JumpInterval = 0;
			createdMode.JumpTime = 0;
			createdMode.LoopAnimation = true;
			createdMode.MoveToDoneMode = @"none";
			createdMode.MoveToMilliseconds = 1000;
			createdMode.MoveToX = -1;
			createdMode.MoveToY = -1;
			createdMode.OnAnimationEnded = @"none";
			createdMode.OnCollisionBottom = @"none";
			createdMode.OnCollisionLeft = @"none";
			createdMode.OnCollisionRight = @"none";
			createdMode.OnCollisionTop = @"none";
			createdMode.OnCondition = @"none";
			createdMode.OnConditionCounter = @"none";
			createdMode.OnConditionOperator = @"none";
			createdMode.OnConditionValue = 0;
			createdMode.OnDamaged = @"none";
			createdMode.OnHitByRad = @"";
			createdMode.OnHitPointPercent = @"none";
			createdMode.OnHitPointPercentValue = 0;
			createdMode.OnHitRad = @"none";
			createdMode.OnXPixelsAwayRad = @"none";
			createdMode.OnXPixelsAwayRadBack = false;
			createdMode.OnXPixelsAwayRadFront = false;
			createdMode.OnXPixelsAwayRadValue = 0;
			createdMode.OnXPixelsFromRad = @"none";
			createdMode.OnXPixelsFromRadBack = false;
			createdMode.OnXPixelsFromRadFront = false;
			createdMode.OnXPixelsFromRadValue = 0;
			createdMode.OnYPixelsAwayRad = @"none";
			createdMode.OnYPixelsAwayRadAbove = false;
			createdMode.OnYPixelsAwayRadBelow = false;
			createdMode.OnYPixelsAwayRadValue = 0;
			createdMode.OnYPixelsFromRad = @"none";
			createdMode.OnYPixelsFromRadAbove = false;
			createdMode.OnYPixelsFromRadBelow = false;
			createdMode.OnYPixelsFromRadValue = 0;
			createdMode.SpawnAfterXMilliseconds = @"none";
			createdMode.SpawnAfterXMillisecondsDirection = @"none";
			createdMode.SpawnAfterXMillisecondsOffsetX = 0;
			createdMode.SpawnAfterXMillisecondsOffsetY = 0;
			createdMode.SpawnAfterXMillisecondsSound = @"none";
			createdMode.SpawnAfterXMillisecondsValue = 0;
			createdMode.SpawnAfterXMillisecondsX = -1;
			createdMode.SpawnAfterXMillisecondsY = -1;
			createdMode.TurnAwayFromRad = false;
			createdMode.Vulnerability = (EnemyVulnerability)(Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true));
			createdMode.XFollowRad = false;
			createdMode.XReverseAtEdge = false;
			createdMode.XReverseAtScreenEdge = false;
			createdMode.XReverseOnCollision = false;
			createdMode.XReverseOnDamage = false;
			createdMode.XReverseOnHitRad = false;
			createdMode.XSinPeriod = 0.0F;
			createdMode.XSinRadius = 0.0F;
			// XSpeed 2, twice idle's 1, with YSpeed 0, so in this mode only X has a nonzero speed.
			createdMode.XSpeed = 2.0F;
			createdMode.XSpeedMax = 0.0F;
			createdMode.YFollowRad = false;
			createdMode.YReverseAtEdge = false;
			createdMode.YReverseAtScreenEdge = false;
			createdMode.YReverseOnCollision = false;
			createdMode.YReverseOnDamage = false;
			createdMode.YReverseOnHitRad = false;
			createdMode.YSinPeriod = 0.0F;
			createdMode.YSinRadius = 0.0F;
			createdMode.YSpeed = 0.0F;
			createdMode.YSpeedMax = 0.0F;
			createdMode.AlwaysFaceRight = false;
			createdMode.IsLightSource = false;
// The key matches this block's ID of speed2.
createdBoss.Counters.Add("modespeed2count", 0);

createdBoss.Modes.Add(createdMode);
}
{
EnemyMode createdMode = new EnemyMode();
			createdMode.ActAsCollisionTile = false;
			// Links speed3 to speed4.
			createdMode.AfterXMilliseconds = @"speed4";
			createdMode.AfterXMillisecondsValue = 200;
			createdMode.AlwaysFaceLeft = false;
			createdMode.AlwaysFaceRad = false;
			createdMode.AnimationName = @"idle";
			createdMode.HasGravity = false;
			createdMode.ID = @"speed3";
			createdMode.IgnoreWorldCollisions = false;
			createdMode.JumpForce = 0.0F;
			createdMode.JumpInterval = 0;
			createdMode.JumpTime = 0;
			createdMode.LoopAnimation = true;
			createdMode.MoveToDoneMode = @"none";
			createdMode.MoveToMilliseconds = 1000;
			createdMode.MoveToX = -1;
			createdMode.MoveToY = -1;
			createdMode.OnAnimationEnded = @"none";
			createdMode.OnCollisionBottom = @"none";
			createdMode.OnCollisionLeft = @"none";
			createdMode.OnCollisionRight = @"none";
			createdMode.OnCollisionTop = @"none";
			createdMode.OnCondition = @"none";
			createdMode.OnConditionCounter = @"none";
			createdMode.OnConditionOperator = @"none";
			createdMode.OnConditionValue = 0;
			createdMode.OnDamaged = @"none";
			createdMode.OnHitByRad = @"";
			createdMode.OnHitPointPercent = @"none";
			createdMode.OnHitPointPercentValue = 0;
			createdMode.OnHitRad = @"none";
			createdMode.OnXPixelsAwayRad = @"none";
			createdMode.OnXPixelsAwayRadBack = false;
			createdMode.OnXPixelsAwayRadFront = false;
			createdMode.OnXPixelsAwayRadValue = 0;
			createdMode.OnXPixelsFromRad = @"none";
			createdMode.OnXPixelsFromRadBack = false;
			createdMode.OnXPixelsFromRadFront = false;
			createdMode.OnXPixelsFromRadValue = 0;
			createdMode.OnYPixelsAwayRad = @"none";
			createdMode.OnYPixelsAwayRadAbove = false;
			createdMode.OnYPixelsAwayRadBelow = false;
			createdMode.OnYPixelsAwayRadValue = 0;
			createdMode.OnYPixelsFromRad = @"none";
			createdMode.OnYPixelsFromRadAbove = false;
			createdMode.OnYPixelsFromRadBelow = false;
			createdMode.OnYPixelsFromRadValue = 0;
			createdMode.SpawnAfterXMilliseconds = @"none";
			createdMode.SpawnAfterXMillisecondsDirection = @"none";
			createdMode.SpawnAfterXMillisecondsOffsetX = 0;
			createdMode.SpawnAfterXMillisecondsOffsetY = 0;
			createdMode.SpawnAfterXMillisecondsSound = @"none";
			createdMode.SpawnAfterXMillisecondsValue = 0;
			createdMode.SpawnAfterXMillisecondsX = -1;
			createdMode.SpawnAfterXMillisecondsY = -1;
			createdMode.TurnAwayFromRad = false;
			createdMode.Vulnerability = (EnemyVulnerability)(Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true));
			createdMode.XFollowRad = false;
			createdMode.XReverseAtEdge = false;
			createdMode.XReverseAtScreenEdge = false;
			createdMode.XReverseOnCollision = false;
			createdMode.XReverseOnDamage = false;
			createdMode.XReverseOnHitRad = false;
			createdMode.XSinPeriod = 0.0F;
			createdMode.XSinRadius = 0.0F;
			// XSpeed 4 and YSpeed 0.5. X keeps doubling (1, 2, 4), and Y turns positive for the
			// first time.
			createdMode.XSpeed = 4.0F;
			createdMode.XSpeedMax = 0.0F;
			createdMode.YFollowRad = false;
			createdMode.YReverseAtEdge = false;
			createdMode.YReverseAtScreenEdge = false;
			createdMode.YReverseOnCollision = false;
			createdMode.YReverseOnDamage = false;
			createdMode.YReverseOnHitRad = false;
			createdMode.YSinPeriod = 0.0F;
			createdMode.YSinRadius = 0.0F;
			createdMode.YSpeed = 0.5F;
			createdMode.YSpeedMax = 0.0F;
			createdMode.AlwaysFaceRight = false;
			createdMode.IsLightSource = false;
createdBoss.Counters.Add("modespeed3count", 0);

createdBoss.Modes.Add(createdMode);
}
{
EnemyMode createdMode = new EnemyMode();
			createdMode.ActAsCollisionTile = false;
			// Links speed4 to speed5, the last link with a value of 200.
			createdMode.AfterXMilliseconds = @"speed5";
			createdMode.AfterXMillisecondsValue = 200;
			createdMode.AlwaysFaceLeft = false;
			createdMode.AlwaysFaceRad = false;
			createdMode.AnimationName = @"idle";
			createdMode.HasGravity = false;
			createdMode.ID = @"speed4";
			createdMode.IgnoreWorldCollisions = false;
			createdMode.JumpForce = 0.0F;
			createdMode.JumpInterval = 0;
			createdMode.JumpTime = 0;
			createdMode.LoopAnimation = true;
			createdMode.MoveToDoneMode = @"none";
			createdMode.MoveToMilliseconds = 1000;
			createdMode.MoveToX = -1;
			createdMode.MoveToY = -1;
			createdMode.OnAnimationEnded = @"none";
			createdMode.OnCollisionBottom = @"none";
			createdMode.OnCollisionLeft = @"none";
			createdMode.OnCollisionRight = @"none";
			createdMode.OnCollisionTop = @"none";
			createdMode.OnCondition = @"none";
			createdMode.OnConditionCounter = @"none";
			createdMode.OnConditionOperator = @"none";
			createdMode.OnConditionValue = 0;
			createdMode.OnDamaged = @"none";
			createdMode.OnHitByRad = @"";
			createdMode.OnHitPointPercent = @"none";
			createdMode.OnHitPointPercentValue = 0;
			createdMode.OnHitRad = @"none";
			createdMode.OnXPixelsAwayRad = @"none";
			createdMode.OnXPixelsAwayRadBack = false;
			createdMode.OnXPixelsAwayRadFront = false;
			createdMode.OnXPixelsAwayRadValue = 0;
			createdMode.OnXPixelsFromRad = @"none";
			createdMode.OnXPixelsFromRadBack = false;
			createdMode.OnXPixelsFromRadFront = false;
			createdMode.OnXPixelsFromRadValue = 0;
			createdMode.OnYPixelsAwayRad = @"none";
			createdMode.OnYPixelsAwayRadAbove = false;
			createdMode.OnYPixelsAwayRadBelow = false;
			createdMode.OnYPixelsAwayRadValue = 0;
			createdMode.OnYPixelsFromRad = @"none";
			createdMode.OnYPixelsFromRadAbove = false;
			createdMode.OnYPixelsFromRadBelow = false;
			createdMode.OnYPixelsFromRadValue = 0;
			createdMode.SpawnAfterXMilliseconds = @"none";
			createdMode.SpawnAfterXMillisecondsDirection = @"none";
			createdMode.SpawnAfterXMillisecondsOffsetX = 0;
			createdMode.SpawnAfterXMillisecondsOffsetY = 0;
			createdMode.SpawnAfterXMillisecondsSound = @"none";
			createdMode.SpawnAfterXMillisecondsValue = 0;
			createdMode.SpawnAfterXMillisecondsX = -1;
			createdMode.SpawnAfterXMillisecondsY = -1;
			createdMode.TurnAwayFromRad = false;
			createdMode.Vulnerability = (EnemyVulnerability)(Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true));
			createdMode.XFollowRad = false;
			createdMode.XReverseAtEdge = false;
			createdMode.XReverseAtScreenEdge = false;
			createdMode.XReverseOnCollision = false;
			createdMode.XReverseOnDamage = false;
			createdMode.XReverseOnHitRad = false;
			createdMode.XSinPeriod = 0.0F;
			createdMode.XSinRadius = 0.0F;
			// XSpeed 8 and YSpeed 1. From speed3 on, YSpeed doubles along with XSpeed (0.5, 1, 2),
			// so the ratio of X to Y stays 8 to 1.
			createdMode.XSpeed = 8.0F;
			createdMode.XSpeedMax = 0.0F;
			createdMode.YFollowRad = false;
			createdMode.YReverseAtEdge = false;
			createdMode.YReverseAtScreenEdge = false;
			createdMode.YReverseOnCollision = false;
			createdMode.YReverseOnDamage = false;
			createdMode.YReverseOnHitRad = false;
			createdMode.YSinPeriod = 0.0F;
			createdMode.YSinRadius = 0.0F;
			createdMode.YSpeed = 1.0F;
			createdMode.YSpeedMax = 0.0F;
			createdMode.AlwaysFaceRight = false;
			createdMode.IsLightSource = false;
createdBoss.Counters.Add("modespeed4count", 0);

createdBoss.Modes.Add(createdMode);
}
{
EnemyMode createdMode = new EnemyMode();
			createdMode.ActAsCollisionTile = false;
			// speed5 names "none", which no mode uses as its ID, so the chain of named modes ends
			// here. Its AfterXMillisecondsValue is 1000 instead of the 200 used on the earlier
			// links.
			createdMode.AfterXMilliseconds = @"none";
			createdMode.AfterXMillisecondsValue = 1000;
			createdMode.AlwaysFaceLeft = false;
			createdMode.AlwaysFaceRad = false;
			createdMode.AnimationName = @"idle";
			createdMode.HasGravity = false;
			createdMode.ID = @"speed5";
			createdMode.IgnoreWorldCollisions = false;
			createdMode.JumpForce = 0.0F;
			createdMode.JumpInterval = 0;
			createdMode.JumpTime = 0;
			createdMode.LoopAnimation = true;
			createdMode.MoveToDoneMode = @"none";
			createdMode.MoveToMilliseconds = 1000;
			createdMode.MoveToX = -1;
			createdMode.MoveToY = -1;
			createdMode.OnAnimationEnded = @"none";
			createdMode.OnCollisionBottom = @"none";
			createdMode.OnCollisionLeft = @"none";
			createdMode.OnCollisionRight = @"none";
			createdMode.OnCollisionTop = @"none";
			createdMode.OnCondition = @"none";
			createdMode.OnConditionCounter = @"none";
			createdMode.OnConditionOperator = @"none";
			createdMode.OnConditionValue = 0;
			createdMode.OnDamaged = @"none";
			createdMode.OnHitByRad = @"";
			createdMode.OnHitPointPercent = @"none";
			createdMode.OnHitPointPercentValue = 0;
			createdMode.OnHitRad = @"none";
			createdMode.OnXPixelsAwayRad = @"none";
			createdMode.OnXPixelsAwayRadBack = false;
			createdMode.OnXPixelsAwayRadFront = false;
			createdMode.OnXPixelsAwayRadValue = 0;
			createdMode.OnXPixelsFromRad = @"none";
			createdMode.OnXPixelsFromRadBack = false;
			createdMode.OnXPixelsFromRadFront = false;
			createdMode.OnXPixelsFromRadValue = 0;
			createdMode.OnYPixelsAwayRad = @"none";
			createdMode.OnYPixelsAwayRadAbove = false;
			createdMode.OnYPixelsAwayRadBelow = false;
			createdMode.OnYPixelsAwayRadValue = 0;
			createdMode.OnYPixelsFromRad = @"none";
			createdMode.OnYPixelsFromRadAbove = false;
			createdMode.OnYPixelsFromRadBelow = false;
			createdMode.OnYPixelsFromRadValue = 0;
			createdMode.SpawnAfterXMilliseconds = @"none";
			createdMode.SpawnAfterXMillisecondsDirection = @"none";
			createdMode.SpawnAfterXMillisecondsOffsetX = 0;
			createdMode.SpawnAfterXMillisecondsOffsetY = 0;
			createdMode.SpawnAfterXMillisecondsSound = @"none";
			createdMode.SpawnAfterXMillisecondsValue = 0;
			createdMode.SpawnAfterXMillisecondsX = -1;
			createdMode.SpawnAfterXMillisecondsY = -1;
			createdMode.TurnAwayFromRad = false;
			createdMode.Vulnerability = (EnemyVulnerability)(Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true));
			createdMode.XFollowRad = false;
			createdMode.XReverseAtEdge = false;
			createdMode.XReverseAtScreenEdge = false;
			createdMode.XReverseOnCollision = false;
			createdMode.XReverseOnDamage = false;
			createdMode.XReverseOnHitRad = false;
			createdMode.XSinPeriod = 0.0F;
			createdMode.XSinRadius = 0.0F;
			// Last and fastest mode: XSpeed 16, sixteen times idle's, with YSpeed 2.
			createdMode.XSpeed = 16.0F;
			createdMode.XSpeedMax = 0.0F;
			createdMode.YFollowRad = false;
			createdMode.YReverseAtEdge = false;
			createdMode.YReverseAtScreenEdge = false;
			createdMode.YReverseOnCollision = false;
			createdMode.YReverseOnDamage = false;
			createdMode.YReverseOnHitRad = false;
			createdMode.YSinPeriod = 0.0F;
			createdMode.YSinRadius = 0.0F;
			createdMode.YSpeed = 2.0F;
			createdMode.YSpeedMax = 0.0F;
			createdMode.AlwaysFaceRight = false;
			createdMode.IsLightSource = false;
// The ninth and last counter: four general ones plus one for each of the five modes.
createdBoss.Counters.Add("modespeed5count", 0);

// speed5 is appended last, so Modes holds exactly five entries when the method returns.
createdBoss.Modes.Add(createdMode);
}

// Returned with five modes and nine counters, and the method keeps no reference of its own, so the
// caller owns the object.
return createdBoss;
		}
    }
}
