/*
 * Builds one configured Enemy for the door named "berlindoor4", using a sprite sheet and animation
 * data loaded from the same XML path. The method sets the enemy-wide values, registers a set of
 * named counters, and then creates four EnemyMode objects whose IDs are "idle", "damaged",
 * "explode" and "destroyed". The modes refer to each other by ID string: idle names "damaged" for
 * damage and "explode" for a hit-point percentage, damaged names "idle" after a delay, and explode
 * names "destroyed" when its animation ends. Renaming any mode ID therefore means updating every
 * string that names it.
 */
namespace GameEngine.Enemies 
{
    public static partial class RosterSetup
    {
						/// <summary>
						/// Returns a new Enemy on each call; the graphics device is used only to
						/// load the sprite sheet, so it must be ready before this runs.
						/// </summary>
						public static Enemy Getboss_BerlinWallRightDoor4 (Microsoft.Xna.Framework.Graphics.GraphicsDevice graphics) {
		var e = new Enemy();
		// The sprite sheet and the AnimationHelper below read the same XML path, which keeps the
		// animation names used by the modes ("idle", "damage", "idle_Dead") tied to one file.
		e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\boss_BerlinWallRightDoor.xml");
		// The second argument is passed as an empty string, so nothing here depends on a
		// particular value for it.
		e.animationHelper = new AnimationHelper("animations\\boss_BerlinWallRightDoor.xml", string.Empty);
		// Both override sizes and both offsets use the same values as the unused spawn coordinates
		// further down (-1 or 0), rather than a measured size.
		e.OverrideWidth = -1;
		e.OverrideHeight = -1;
		e.OffsetX = 0;
		e.OffsetY = 0;
		e.DestroyOnCollion = false;
		e.DieOnCollisionWithRad = false;
		// With 100 hit points, the 75 percent set on the idle and damaged modes works out to 75
		// hit points.
		e.MaxHitPoints = 100;
		e.ShakeScreenOnDeath = false;
		e.DamagePoints = 0;
		e.TouchDamageTop = false;
		e.TouchDamageBottom = false;
		e.TouchDamageFront = false;
		e.TouchDamageBack = false;
		// Enum.Parse with ignoreCase true accepts "None" in any casing but throws an
		// ArgumentException if no ScrapType member has that name, so a mistyped name fails here
		// when the enemy is built, not later.
		e.scrapType = (GameEngine.Enemies.Scrap.ScrapType)System.Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
		e.DrainDamage = 0;
		// The interval is set even though DrainDamage is 0.
		e.DrainDamageInterval = 1000;
		e.CanMoveRad = false;
		e.IsBoss = false;
		e.Name = "berlindoor4";
		e.HasGravity = false;
		e.Mass = 16f;
		e.DamageEffect = "ImpactDebrisLight";
		e.DamageSound = "damage";
		e.DeathSound = "None";
		e.SpawnOnDeath = "none";
		e.SpawnOnDeathDirection = "same";
		e.SpawnOnDeathX = -1;
		e.SpawnOnDeathY = -1;
		e.SpawnOnDeathOffsetX = 0;
		e.SpawnOnDeathOffsetY = 0;
		// The list starts empty and each mode is appended in the order it is built, so idle ends
		// up at index 0 and destroyed at index 3.
		e.Modes = new System.Collections.Generic.List<EnemyMode>();
		// These four counters are added before any mode, and each mode later adds its own "mode" +
		// ID + "count" entry, so every key added in this method is distinct.
		e.Counters.Add("jumpcount", 0);
		e.Counters.Add("hitradcount", 0);
		e.Counters.Add("hitbyradcount", 0);
		e.Counters.Add("spawnedenemycount", 0);


		// The idle mode: no movement, gravity or jumping, looping "idle" animation, and vulnerable
		// to damage.
		var mode0 = new EnemyMode();
		// All four modes set ActAsCollisionTile to true, so the door keeps this setting through
		// damage, explosion and destruction.
		mode0.ActAsCollisionTile = true;
		mode0.AfterXMilliseconds = "none";
		mode0.AfterXMillisecondsValue = 1000;
		mode0.AlwaysFaceLeft = false;
		mode0.AlwaysFaceRad = false;
		mode0.AnimationName = "idle";
		mode0.HasGravity = false;
		mode0.ID = "idle";
		mode0.IgnoreWorldCollisions = false;
		mode0.JumpForce = 0f;
		mode0.JumpInterval = 0;
		mode0.JumpTime = 0;
		mode0.LoopAnimation = true;
		mode0.MoveToDoneMode = "none";
		mode0.MoveToMilliseconds = 1000;
		mode0.MoveToX = -1;
		mode0.MoveToY = -1;
		mode0.OnAnimationEnded = "none";
		mode0.OnCollisionBottom = "none";
		mode0.OnCollisionLeft = "none";
		mode0.OnCollisionRight = "none";
		mode0.OnCollisionTop = "none";
		mode0.OnCondition = "none";
		mode0.OnConditionCounter = "none";
		// The operator "greater than" is set while OnCondition and OnConditionCounter stay "none";
		// the other modes use "none" for the operator.
		mode0.OnConditionOperator = "greater than";
		mode0.OnConditionValue = 0;
		// "damaged" matches the ID of mode1 below.
		mode0.OnDamaged = "damaged";
		mode0.OnHitByRad = "";
		// "explode" matches the ID of mode2, paired with the 75 set on the next line; the damaged
		// mode repeats the same pair.
		mode0.OnHitPointPercent = "explode";
		mode0.OnHitPointPercentValue = 75;
		mode0.OnHitRad = "none";
		mode0.OnXPixelsAwayRad = "none";
		mode0.OnXPixelsAwayRadBack = true;
		mode0.OnXPixelsAwayRadFront = true;
		mode0.OnXPixelsAwayRadValue = 0;
		mode0.OnXPixelsFromRad = "none";
		mode0.OnXPixelsFromRadBack = true;
		mode0.OnXPixelsFromRadFront = true;
		mode0.OnXPixelsFromRadValue = 0;
		mode0.OnYPixelsAwayRad = "none";
		mode0.OnYPixelsAwayRadAbove = true;
		mode0.OnYPixelsAwayRadBelow = true;
		mode0.OnYPixelsAwayRadValue = 0;
		mode0.OnYPixelsFromRad = "none";
		mode0.OnYPixelsFromRadAbove = true;
		mode0.OnYPixelsFromRadBelow = true;
		mode0.OnYPixelsFromRadValue = 0;
		mode0.SpawnAfterXMilliseconds = "none";
		mode0.SpawnAfterXMillisecondsDirection = "same";
		mode0.SpawnAfterXMillisecondsOffsetX = 0;
		mode0.SpawnAfterXMillisecondsOffsetY = 0;
		mode0.SpawnAfterXMillisecondsSound = "None";
		mode0.SpawnAfterXMillisecondsValue = 1000;
		mode0.SpawnAfterXMillisecondsX = -1;
		mode0.SpawnAfterXMillisecondsY = -1;
		mode0.TurnAwayFromRad = false;
		// Parsed the same case-insensitive way as the scrap type, so the string must name an
		// EnemyVulnerability member.
		mode0.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
		mode0.XFollowRad = false;
		mode0.XReverseAtEdge = false;
		mode0.XReverseAtScreenEdge = false;
		mode0.XReverseOnCollision = false;
		mode0.XReverseOnDamage = false;
		mode0.XReverseOnHitRad = false;
		mode0.XSinPeriod = 0f;
		mode0.XSinRadius = 0f;
		mode0.XSpeed = 0f;
		mode0.XSpeedMax = 0f;
		mode0.YFollowRad = false;
		mode0.YReverseAtEdge = false;
		mode0.YReverseAtScreenEdge = false;
		mode0.YReverseOnCollision = false;
		mode0.YReverseOnDamage = false;
		mode0.YReverseOnHitRad = false;
		mode0.YSinPeriod = 0f;
		mode0.YSinRadius = 0f;
		mode0.YSpeed = 0f;
		mode0.YSpeedMax = 0f;
		mode0.AlwaysFaceRight = false;
		mode0.IsLightSource = false;
		// The counter key is built from this mode's ID ("idle"), so changing the ID without
		// changing this key breaks the naming pattern the other modes follow.
		e.Counters.Add("modeidlecount", 0);
		e.Modes.Add(mode0);
		// The damaged mode plays the "damage" animation and carries the same collision,
		// vulnerability and hit-point-percent settings as idle.
		var mode1 = new EnemyMode();
		mode1.ActAsCollisionTile = true;
		// "idle" matches mode0's ID, paired with the value of 25 on the next line, the only
		// AfterXMilliseconds use in this method that is not "none".
		mode1.AfterXMilliseconds = "idle";
		mode1.AfterXMillisecondsValue = 25;
		mode1.AlwaysFaceLeft = false;
		mode1.AlwaysFaceRad = false;
		mode1.AnimationName = "damage";
		mode1.HasGravity = false;
		mode1.ID = "damaged";
		mode1.IgnoreWorldCollisions = false;
		mode1.JumpForce = 0f;
		mode1.JumpInterval = 0;
		mode1.JumpTime = 0;
		mode1.LoopAnimation = true;
		mode1.MoveToDoneMode = "none";
		mode1.MoveToMilliseconds = 1000;
		mode1.MoveToX = -1;
		mode1.MoveToY = -1;
		mode1.OnAnimationEnded = "none";
		mode1.OnCollisionBottom = "none";
		mode1.OnCollisionLeft = "none";
		mode1.OnCollisionRight = "none";
		mode1.OnCollisionTop = "none";
		mode1.OnCondition = "none";
		mode1.OnConditionCounter = "none";
		mode1.OnConditionOperator = "none";
		mode1.OnConditionValue = 0;
		// OnDamaged is "none" here, so damage while already in this mode does not name the damaged
		// mode again.
		mode1.OnDamaged = "none";
		mode1.OnHitByRad = "";
		mode1.OnHitPointPercent = "explode";
		mode1.OnHitPointPercentValue = 75;
		mode1.OnHitRad = "none";
		mode1.OnXPixelsAwayRad = "none";
		mode1.OnXPixelsAwayRadBack = true;
		mode1.OnXPixelsAwayRadFront = true;
		mode1.OnXPixelsAwayRadValue = 0;
		mode1.OnXPixelsFromRad = "none";
		mode1.OnXPixelsFromRadBack = true;
		mode1.OnXPixelsFromRadFront = true;
		mode1.OnXPixelsFromRadValue = 0;
		mode1.OnYPixelsAwayRad = "none";
		mode1.OnYPixelsAwayRadAbove = true;
		mode1.OnYPixelsAwayRadBelow = true;
		mode1.OnYPixelsAwayRadValue = 0;
		mode1.OnYPixelsFromRad = "none";
		mode1.OnYPixelsFromRadAbove = true;
		mode1.OnYPixelsFromRadBelow = true;
		mode1.OnYPixelsFromRadValue = 0;
		mode1.SpawnAfterXMilliseconds = "none";
		// Here the direction and sound strings are lower-case "none", while idle uses "same" and
		// "None"; spawning is off in both modes.
		mode1.SpawnAfterXMillisecondsDirection = "none";
		mode1.SpawnAfterXMillisecondsOffsetX = 0;
		mode1.SpawnAfterXMillisecondsOffsetY = 0;
		mode1.SpawnAfterXMillisecondsSound = "none";
		mode1.SpawnAfterXMillisecondsValue = 1000;
		mode1.SpawnAfterXMillisecondsX = -1;
		mode1.SpawnAfterXMillisecondsY = -1;
		mode1.TurnAwayFromRad = false;
		mode1.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
		mode1.XFollowRad = false;
		mode1.XReverseAtEdge = false;
		mode1.XReverseAtScreenEdge = false;
		mode1.XReverseOnCollision = false;
		mode1.XReverseOnDamage = false;
		mode1.XReverseOnHitRad = false;
		mode1.XSinPeriod = 0f;
		mode1.XSinRadius = 0f;
		mode1.XSpeed = 0f;
		mode1.XSpeedMax = 0f;
		mode1.YFollowRad = false;
		mode1.YReverseAtEdge = false;
		mode1.YReverseAtScreenEdge = false;
		mode1.YReverseOnCollision = false;
		mode1.YReverseOnDamage = false;
		mode1.YReverseOnHitRad = false;
		mode1.YSinPeriod = 0f;
		mode1.YSinRadius = 0f;
		mode1.YSpeed = 0f;
		mode1.YSpeedMax = 0f;
		mode1.AlwaysFaceRight = false;
		mode1.IsLightSource = false;
		e.Counters.Add("modedamagedcount", 0);
		e.Modes.Add(mode1);
		// The explode mode plays "idle_Dead" once, ignores damage, and carries the only spawn
		// entry among the four modes.
		var mode2 = new EnemyMode();
		mode2.ActAsCollisionTile = true;
		mode2.AfterXMilliseconds = "none";
		mode2.AfterXMillisecondsValue = 1000;
		mode2.AlwaysFaceLeft = false;
		mode2.AlwaysFaceRad = false;
		mode2.AnimationName = "idle_Dead";
		mode2.HasGravity = false;
		mode2.ID = "explode";
		mode2.IgnoreWorldCollisions = false;
		mode2.JumpForce = 0f;
		mode2.JumpInterval = 0;
		mode2.JumpTime = 0;
		// Looping is off here, which is what gives this animation an end for OnAnimationEnded to
		// act on.
		mode2.LoopAnimation = false;
		mode2.MoveToDoneMode = "none";
		mode2.MoveToMilliseconds = 1000;
		mode2.MoveToX = -1;
		mode2.MoveToY = -1;
		// "destroyed" matches the ID of mode3.
		mode2.OnAnimationEnded = "destroyed";
		mode2.OnCollisionBottom = "none";
		mode2.OnCollisionLeft = "none";
		mode2.OnCollisionRight = "none";
		mode2.OnCollisionTop = "none";
		mode2.OnCondition = "none";
		mode2.OnConditionCounter = "none";
		mode2.OnConditionOperator = "none";
		mode2.OnConditionValue = 0;
		mode2.OnDamaged = "none";
		mode2.OnHitByRad = "";
		// Both hit-point-percent fields are cleared in this mode and the next, so only idle and
		// damaged name "explode".
		mode2.OnHitPointPercent = "none";
		mode2.OnHitPointPercentValue = 0;
		mode2.OnHitRad = "none";
		mode2.OnXPixelsAwayRad = "none";
		mode2.OnXPixelsAwayRadBack = true;
		mode2.OnXPixelsAwayRadFront = true;
		mode2.OnXPixelsAwayRadValue = 0;
		mode2.OnXPixelsFromRad = "none";
		mode2.OnXPixelsFromRadBack = true;
		mode2.OnXPixelsFromRadFront = true;
		mode2.OnXPixelsFromRadValue = 0;
		mode2.OnYPixelsAwayRad = "none";
		mode2.OnYPixelsAwayRadAbove = true;
		mode2.OnYPixelsAwayRadBelow = true;
		mode2.OnYPixelsAwayRadValue = 0;
		mode2.OnYPixelsFromRad = "none";
		mode2.OnYPixelsFromRadAbove = true;
		mode2.OnYPixelsFromRadBelow = true;
		mode2.OnYPixelsFromRadValue = 0;
		// The spawn string is kept exactly as written; it goes with the "explosion" sound, the
		// 1000 value and the "same" direction on the lines around it.
		mode2.SpawnAfterXMilliseconds = "enemies:2001";
		mode2.SpawnAfterXMillisecondsDirection = "same";
		mode2.SpawnAfterXMillisecondsOffsetX = 0;
		mode2.SpawnAfterXMillisecondsOffsetY = 0;
		mode2.SpawnAfterXMillisecondsSound = "explosion";
		mode2.SpawnAfterXMillisecondsValue = 1000;
		// The -1 coordinates match the placeholder value used for MoveToX, MoveToY and the
		// death-spawn coordinates elsewhere in this method.
		mode2.SpawnAfterXMillisecondsX = -1;
		mode2.SpawnAfterXMillisecondsY = -1;
		mode2.TurnAwayFromRad = false;
		// "invulnerableignoreeverything" is parsed into an EnemyVulnerability member here and in
		// the destroyed mode; the other two modes use "vulnerable".
		mode2.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
		mode2.XFollowRad = false;
		mode2.XReverseAtEdge = false;
		mode2.XReverseAtScreenEdge = false;
		mode2.XReverseOnCollision = false;
		mode2.XReverseOnDamage = false;
		mode2.XReverseOnHitRad = false;
		mode2.XSinPeriod = 0f;
		mode2.XSinRadius = 0f;
		mode2.XSpeed = 0f;
		mode2.XSpeedMax = 0f;
		mode2.YFollowRad = false;
		mode2.YReverseAtEdge = false;
		mode2.YReverseAtScreenEdge = false;
		mode2.YReverseOnCollision = false;
		mode2.YReverseOnDamage = false;
		mode2.YReverseOnHitRad = false;
		mode2.YSinPeriod = 0f;
		mode2.YSinRadius = 0f;
		mode2.YSpeed = 0f;
		mode2.YSpeedMax = 0f;
		mode2.AlwaysFaceRight = false;
		mode2.IsLightSource = false;
		e.Counters.Add("modeexplodecount", 0);
		e.Modes.Add(mode2);
		// The destroyed mode reuses "idle_Dead" but loops it, and every field that names another
		// mode is "none", so no ID string in this method leads out of it.
		var mode3 = new EnemyMode();
		mode3.ActAsCollisionTile = true;
		mode3.AfterXMilliseconds = "none";
		mode3.AfterXMillisecondsValue = 1000;
		mode3.AlwaysFaceLeft = false;
		mode3.AlwaysFaceRad = false;
		mode3.AnimationName = "idle_Dead";
		mode3.HasGravity = false;
		mode3.ID = "destroyed";
		mode3.IgnoreWorldCollisions = false;
		mode3.JumpForce = 0f;
		mode3.JumpInterval = 0;
		mode3.JumpTime = 0;
		// Unlike the explode mode, looping is on, so the same animation keeps repeating in this
		// mode.
		mode3.LoopAnimation = true;
		mode3.MoveToDoneMode = "none";
		mode3.MoveToMilliseconds = 1000;
		mode3.MoveToX = -1;
		mode3.MoveToY = -1;
		mode3.OnAnimationEnded = "none";
		mode3.OnCollisionBottom = "none";
		mode3.OnCollisionLeft = "none";
		mode3.OnCollisionRight = "none";
		mode3.OnCollisionTop = "none";
		mode3.OnCondition = "none";
		mode3.OnConditionCounter = "none";
		mode3.OnConditionOperator = "none";
		mode3.OnConditionValue = 0;
		mode3.OnDamaged = "none";
		mode3.OnHitByRad = "";
		// As in the explode mode, the hit-point trigger is empty and the value is 0.
		mode3.OnHitPointPercent = "none";
		mode3.OnHitPointPercentValue = 0;
		mode3.OnHitRad = "none";
		mode3.OnXPixelsAwayRad = "none";
		mode3.OnXPixelsAwayRadBack = true;
		mode3.OnXPixelsAwayRadFront = true;
		mode3.OnXPixelsAwayRadValue = 0;
		mode3.OnXPixelsFromRad = "none";
		mode3.OnXPixelsFromRadBack = true;
		mode3.OnXPixelsFromRadFront = true;
		mode3.OnXPixelsFromRadValue = 0;
		mode3.OnYPixelsAwayRad = "none";
		mode3.OnYPixelsAwayRadAbove = true;
		mode3.OnYPixelsAwayRadBelow = true;
		mode3.OnYPixelsAwayRadValue = 0;
		mode3.OnYPixelsFromRad = "none";
		mode3.OnYPixelsFromRadAbove = true;
		mode3.OnYPixelsFromRadBelow = true;
		mode3.OnYPixelsFromRadValue = 0;
		mode3.SpawnAfterXMilliseconds = "none";
		mode3.SpawnAfterXMillisecondsDirection = "none";
		mode3.SpawnAfterXMillisecondsOffsetX = 0;
		mode3.SpawnAfterXMillisecondsOffsetY = 0;
		mode3.SpawnAfterXMillisecondsSound = "none";
		mode3.SpawnAfterXMillisecondsValue = 1000;
		mode3.SpawnAfterXMillisecondsX = -1;
		mode3.SpawnAfterXMillisecondsY = -1;
		mode3.TurnAwayFromRad = false;
		mode3.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
		mode3.XFollowRad = false;
		mode3.XReverseAtEdge = false;
		mode3.XReverseAtScreenEdge = false;
		mode3.XReverseOnCollision = false;
		mode3.XReverseOnDamage = false;
		mode3.XReverseOnHitRad = false;
		mode3.XSinPeriod = 0f;
		mode3.XSinRadius = 0f;
		mode3.XSpeed = 0f;
		mode3.XSpeedMax = 0f;
		mode3.YFollowRad = false;
		mode3.YReverseAtEdge = false;
		mode3.YReverseAtScreenEdge = false;
		mode3.YReverseOnCollision = false;
		mode3.YReverseOnDamage = false;
		mode3.YReverseOnHitRad = false;
		mode3.YSinPeriod = 0f;
		mode3.YSinRadius = 0f;
		mode3.YSpeed = 0f;
		mode3.YSpeedMax = 0f;
		mode3.AlwaysFaceRight = false;
		mode3.IsLightSource = false;
		// Added last, matching the order of e.Modes, so counters and modes line up one to one for
		// the four modes.
		e.Counters.Add("modedestroyedcount", 0);
		e.Modes.Add(mode3);
		// The enemy is returned fully configured; nothing in this method places it in the world.
		return e;
		}
		
	}
}
