/*
 * Builds two enemy definitions entirely from literal values, each call returning a new Enemy with
 * its sprite sheet, animation data, combat settings, counters and behaviour modes filled in. Both
 * factories follow the same order: load graphics from an XML path, set enemy-wide fields, replace
 * Modes with a fresh list, seed four shared counters, then for each mode create an EnemyMode, set
 * every field, add a per-mode counter and append the mode. Modes point to one another only through
 * their ID strings, so renaming an ID means updating every string that names it. Nothing is
 * cached; each call builds new objects.
 */
namespace GameEngine.Enemies
{
	public static partial class RosterSetup
	{
		/// <summary>
		/// Builds a one-mode enemy. The graphics device is used only to load the sprite sheet. The
		/// single idle mode names no other mode in any of its transition fields, so this enemy
		/// keeps the same settings for its whole life.
		/// </summary>
		public static Enemy Getbullet_down(Microsoft.Xna.Framework.Graphics.GraphicsDevice graphics)
		{
			Enemy enemy = new Enemy();
			// The sprite sheet and the AnimationHelper read the same XML path, so a change to the
			// path belongs in both lines. This path is not named after the method, unlike the one
			// in Getbullet_anchorHorz.
			enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_others.xml");
			enemy.animationHelper = new AnimationHelper("animations\\bullet_others.xml", string.Empty);
			enemy.OverrideWidth = -1;
			enemy.OverrideHeight = -1;
			enemy.OffsetX = 0;
			enemy.OffsetY = 0;
			// Both collision flags are true here, while Getbullet_anchorHorz sets both to false.
			// Its DamagePoints of 3 is also higher than the anchor's 1.
			enemy.DestroyOnCollion = true;
			enemy.DieOnCollisionWithRad = true;
			enemy.MaxHitPoints = 1;
			enemy.ShakeScreenOnDeath = false;
			enemy.DamagePoints = 3;
			enemy.TouchDamageTop = true;
			enemy.TouchDamageBottom = true;
			enemy.TouchDamageFront = true;
			enemy.TouchDamageBack = true;
			// Enum.Parse is called with ignoreCase set to true, so "None" matches regardless of
			// case. A misspelt name compiles but throws ArgumentException each time this method
			// runs. The same applies to every Vulnerability line below.
			enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)System.Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
			enemy.DrainDamage = 0;
			enemy.DrainDamageInterval = 1000;
			enemy.CanMoveRad = false;
			enemy.IsBoss = false;
			enemy.Name = "";
			enemy.HasGravity = false;
			// Mass is 0 here, against 16 in Getbullet_anchorHorz; HasGravity is false in both.
			enemy.Mass = 0;
			enemy.DamageEffect = "Blood";
			enemy.DamageSound = "damage";
			enemy.DeathSound = "smallDeath";
			// Unlike the anchor factory, SpawnOnDeath here holds a value other than "none", and
			// the direction is "same". The X, Y and offset fields beside it keep the same values
			// as in the anchor factory.
			enemy.SpawnOnDeath = "enemies:2004";
			enemy.SpawnOnDeathDirection = "same";
			enemy.SpawnOnDeathX = -1;
			enemy.SpawnOnDeathY = -1;
			enemy.SpawnOnDeathOffsetX = 0;
			enemy.SpawnOnDeathOffsetY = 0;
			// Modes is replaced with a new list rather than added to, so any list an Enemy starts
			// with is discarded. The order of the Add calls below decides the list order.
			enemy.Modes = new System.Collections.Generic.List<EnemyMode>();
			// Counters is never created in this file, so the code depends on a new Enemy already
			// providing it; otherwise this first Add would throw. Both factories seed the same
			// four keys before any per-mode key.
			enemy.Counters.Add("jumpcount", 0);
			enemy.Counters.Add("hitradcount", 0);
			enemy.Counters.Add("hitbyradcount", 0);
			enemy.Counters.Add("spawnedenemycount", 0);
			// The only mode of this enemy. Every transition field (AfterXMilliseconds, the
			// OnCollision fields, OnAnimationEnded and the distance triggers) is "none", and
			// OnHitByRad is empty.
			EnemyMode idle = new EnemyMode();
			idle.ActAsCollisionTile = false;
			idle.AfterXMilliseconds = "none";
			idle.AfterXMillisecondsValue = 1000;
			idle.AlwaysFaceLeft = false;
			idle.AlwaysFaceRad = false;
			idle.AnimationName = "idle";
			idle.HasGravity = false;
			idle.ID = "idle";
			// IgnoreWorldCollisions is true here, while every mode of Getbullet_anchorHorz sets it
			// to false.
			idle.IgnoreWorldCollisions = true;
			idle.JumpForce = 0;
			idle.JumpInterval = 0;
			idle.JumpTime = 0;
			idle.LoopAnimation = true;
			idle.MoveToDoneMode = "none";
			idle.MoveToMilliseconds = 1000;
			idle.MoveToX = -1;
			idle.MoveToY = -1;
			idle.OnAnimationEnded = "none";
			idle.OnCollisionBottom = "none";
			idle.OnCollisionLeft = "none";
			idle.OnCollisionRight = "none";
			idle.OnCollisionTop = "none";
			idle.OnCondition = "none";
			idle.OnConditionCounter = "none";
			idle.OnConditionOperator = "greater than";
			idle.OnConditionValue = 0;
			idle.OnDamaged = "none";
			idle.OnHitByRad = "";
			idle.OnHitPointPercent = "none";
			idle.OnHitPointPercentValue = 0;
			idle.OnHitRad = "none";
			idle.OnXPixelsAwayRad = "none";
			idle.OnXPixelsAwayRadBack = true;
			idle.OnXPixelsAwayRadFront = true;
			idle.OnXPixelsAwayRadValue = 0;
			idle.OnXPixelsFromRad = "none";
			idle.OnXPixelsFromRadBack = true;
			idle.OnXPixelsFromRadFront = true;
			idle.OnXPixelsFromRadValue = 0;
			idle.OnYPixelsAwayRad = "none";
			idle.OnYPixelsAwayRadAbove = true;
			idle.OnYPixelsAwayRadBelow = true;
			idle.OnYPixelsAwayRadValue = 0;
			idle.OnYPixelsFromRad = "none";
			idle.OnYPixelsFromRadAbove = true;
			idle.OnYPixelsFromRadBelow = true;
			idle.OnYPixelsFromRadValue = 0;
			idle.SpawnAfterXMilliseconds = "none";
			idle.SpawnAfterXMillisecondsDirection = "same";
			idle.SpawnAfterXMillisecondsOffsetX = 0;
			idle.SpawnAfterXMillisecondsOffsetY = 0;
			idle.SpawnAfterXMillisecondsSound = "None";
			idle.SpawnAfterXMillisecondsValue = 0;
			idle.SpawnAfterXMillisecondsX = -1;
			idle.SpawnAfterXMillisecondsY = -1;
			idle.TurnAwayFromRad = false;
			// The only mode in this file that uses "invulnerablenocollision"; the anchor uses
			// "invulnerablewithricochet" and "vulnerable".
			idle.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
			idle.XFollowRad = false;
			idle.XReverseAtEdge = false;
			idle.XReverseAtScreenEdge = false;
			idle.XReverseOnCollision = false;
			idle.XReverseOnDamage = false;
			idle.XReverseOnHitRad = false;
			idle.XSinPeriod = 0;
			idle.XSinRadius = 0;
			idle.XSpeed = 0;
			idle.XSpeedMax = 0;
			idle.YFollowRad = false;
			idle.YReverseAtEdge = false;
			idle.YReverseAtScreenEdge = false;
			idle.YReverseOnCollision = false;
			idle.YReverseOnDamage = false;
			idle.YReverseOnHitRad = false;
			idle.YSinPeriod = 0;
			idle.YSinRadius = 0;
			// YSpeed 18 is the only nonzero speed in this mode, with XSpeed 0 and both sine
			// settings 0. Movement in this enemy therefore comes only from the Y axis.
			idle.YSpeed = 18;
			idle.YSpeedMax = 0;
			idle.AlwaysFaceRight = false;
			// The only mode in this file with IsLightSource set to true; all six anchor modes set
			// it to false.
			idle.IsLightSource = true;
			// Each mode's counter key is built as "mode" plus the lowercased ID plus "count", so
			// ID "idle" gives "modeidlecount". The counter is added just before the mode is
			// appended, and both factories follow this pattern for every mode.
			enemy.Counters.Add("modeidlecount", 0);
			enemy.Modes.Add(idle);
			// Returns an enemy with one mode and five counters: the four shared ones plus
			// "modeidlecount".
			return enemy;
		}

		/// <summary>
		/// Builds an enemy with six modes linked by ID strings. Idle leads to extend through
		/// AfterXMilliseconds. Extend leads to retractMiss when its animation ends, or to
		/// extendStatic on a left or right collision. extendStatic leads to retractPull through
		/// AfterXMilliseconds, and retractPull leads to dead when its animation ends. Neither
		/// retractMiss nor dead names any further mode.
		/// </summary>
		public static Enemy Getbullet_anchorHorz(Microsoft.Xna.Framework.Graphics.GraphicsDevice graphics)
		{
			Enemy enemy = new Enemy();
			// This enemy reads its own XML file. Its modes use five AnimationName values (idle,
			// extend, extendedStatic, retract, dead), and both retract modes share "retract".
			enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_anchorHorz.xml");
			enemy.animationHelper = new AnimationHelper("animations\\bullet_anchorHorz.xml", string.Empty);
			enemy.OverrideWidth = -1;
			enemy.OverrideHeight = -1;
			enemy.OffsetX = 0;
			enemy.OffsetY = 0;
			// Both collision flags are false, unlike bullet_down. DamagePoints is 1 and Mass is
			// 16.
			enemy.DestroyOnCollion = false;
			enemy.DieOnCollisionWithRad = false;
			enemy.MaxHitPoints = 1;
			enemy.ShakeScreenOnDeath = false;
			enemy.DamagePoints = 1;
			enemy.TouchDamageTop = true;
			enemy.TouchDamageBottom = true;
			enemy.TouchDamageFront = true;
			enemy.TouchDamageBack = true;
			enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)System.Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
			enemy.DrainDamage = 0;
			enemy.DrainDamageInterval = 1000;
			enemy.CanMoveRad = false;
			enemy.IsBoss = false;
			enemy.Name = "";
			enemy.HasGravity = false;
			enemy.Mass = 16;
			// The effect, sound and spawn fields use "None" in some places and "none" in others.
			// This file does not show whether the casing matters, so keep each field's existing
			// casing when editing.
			enemy.DamageEffect = "None";
			enemy.DamageSound = "None";
			enemy.DeathSound = "None";
			enemy.SpawnOnDeath = "none";
			enemy.SpawnOnDeathDirection = "none";
			enemy.SpawnOnDeathX = -1;
			enemy.SpawnOnDeathY = -1;
			enemy.SpawnOnDeathOffsetX = 0;
			enemy.SpawnOnDeathOffsetY = 0;
			enemy.Modes = new System.Collections.Generic.List<EnemyMode>();
			enemy.Counters.Add("jumpcount", 0);
			enemy.Counters.Add("hitradcount", 0);
			enemy.Counters.Add("hitbyradcount", 0);
			enemy.Counters.Add("spawnedenemycount", 0);
			// The entry in the list at index 0. It is the only anchor mode whose
			// AfterXMilliseconds names another mode.
			EnemyMode idle = new EnemyMode();
			idle.ActAsCollisionTile = false;
			// AfterXMilliseconds holds the ID "extend", paired with the value 15. The other anchor
			// mode that uses this field is extendStatic, with "retractPull" and 100; the modes
			// that leave it at "none" keep 1000.
			idle.AfterXMilliseconds = "extend";
			idle.AfterXMillisecondsValue = 15;
			idle.AlwaysFaceLeft = false;
			idle.AlwaysFaceRad = false;
			idle.AnimationName = "idle";
			idle.HasGravity = false;
			idle.ID = "idle";
			// IgnoreWorldCollisions is false in every mode of this enemy. This matters most for
			// extend, whose OnCollisionLeft and OnCollisionRight name a target mode.
			idle.IgnoreWorldCollisions = false;
			idle.JumpForce = 0;
			idle.JumpInterval = 0;
			idle.JumpTime = 0;
			idle.LoopAnimation = true;
			idle.MoveToDoneMode = "none";
			idle.MoveToMilliseconds = 1000;
			idle.MoveToX = -1;
			idle.MoveToY = -1;
			idle.OnAnimationEnded = "none";
			idle.OnCollisionBottom = "none";
			idle.OnCollisionLeft = "none";
			idle.OnCollisionRight = "none";
			idle.OnCollisionTop = "none";
			idle.OnCondition = "none";
			idle.OnConditionCounter = "none";
			// OnConditionOperator is "greater than" only in this idle mode and in bullet_down's
			// idle. Every other mode uses "none", and OnCondition itself is "none" in all of them.
			idle.OnConditionOperator = "greater than";
			idle.OnConditionValue = 1;
			idle.OnDamaged = "none";
			idle.OnHitByRad = "";
			idle.OnHitPointPercent = "none";
			idle.OnHitPointPercentValue = 0;
			idle.OnHitRad = "none";
			idle.OnXPixelsAwayRad = "none";
			idle.OnXPixelsAwayRadBack = true;
			idle.OnXPixelsAwayRadFront = true;
			idle.OnXPixelsAwayRadValue = 0;
			idle.OnXPixelsFromRad = "none";
			idle.OnXPixelsFromRadBack = true;
			idle.OnXPixelsFromRadFront = true;
			idle.OnXPixelsFromRadValue = 0;
			idle.OnYPixelsAwayRad = "none";
			idle.OnYPixelsAwayRadAbove = true;
			idle.OnYPixelsAwayRadBelow = true;
			idle.OnYPixelsAwayRadValue = 0;
			idle.OnYPixelsFromRad = "none";
			idle.OnYPixelsFromRadAbove = true;
			idle.OnYPixelsFromRadBelow = true;
			idle.OnYPixelsFromRadValue = 0;
			idle.SpawnAfterXMilliseconds = "none";
			idle.SpawnAfterXMillisecondsDirection = "same";
			idle.SpawnAfterXMillisecondsOffsetX = 0;
			idle.SpawnAfterXMillisecondsOffsetY = 0;
			idle.SpawnAfterXMillisecondsSound = "None";
			idle.SpawnAfterXMillisecondsValue = 1000;
			idle.SpawnAfterXMillisecondsX = -1;
			idle.SpawnAfterXMillisecondsY = -1;
			idle.TurnAwayFromRad = false;
			// "invulnerablewithricochet" is set on every anchor mode except dead, the only one
			// parsed as "vulnerable".
			idle.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
			idle.XFollowRad = false;
			idle.XReverseAtEdge = false;
			idle.XReverseAtScreenEdge = false;
			idle.XReverseOnCollision = false;
			idle.XReverseOnDamage = false;
			idle.XReverseOnHitRad = false;
			idle.XSinPeriod = 0;
			idle.XSinRadius = 0;
			idle.XSpeed = 0;
			idle.XSpeedMax = 0;
			idle.YFollowRad = false;
			idle.YReverseAtEdge = false;
			idle.YReverseAtScreenEdge = false;
			idle.YReverseOnCollision = false;
			idle.YReverseOnDamage = false;
			idle.YReverseOnHitRad = false;
			idle.YSinPeriod = 0;
			idle.YSinRadius = 0;
			idle.YSpeed = 0;
			idle.YSpeedMax = 0;
			idle.AlwaysFaceRight = false;
			idle.IsLightSource = false;
			enemy.Counters.Add("modeidlecount", 0);
			enemy.Modes.Add(idle);
			// A non-looping mode that moves along X at speed 16. It has two exits: the end of its
			// animation leads to retractMiss, and a collision on the left or right leads to
			// extendStatic. Collisions on the top or bottom lead nowhere.
			EnemyMode extend = new EnemyMode();
			extend.ActAsCollisionTile = false;
			extend.AfterXMilliseconds = "none";
			extend.AfterXMillisecondsValue = 1000;
			extend.AlwaysFaceLeft = false;
			extend.AlwaysFaceRad = false;
			extend.AnimationName = "extend";
			extend.HasGravity = false;
			extend.ID = "extend";
			extend.IgnoreWorldCollisions = false;
			extend.JumpForce = 0;
			extend.JumpInterval = 0;
			extend.JumpTime = 0;
			// LoopAnimation is false, which pairs with the OnAnimationEnded target set below.
			// retractPull has the same pairing, while retractMiss is non-looping with no
			// OnAnimationEnded target.
			extend.LoopAnimation = false;
			extend.MoveToDoneMode = "none";
			extend.MoveToMilliseconds = 1000;
			extend.MoveToX = -1;
			extend.MoveToY = -1;
			// Names the ID of the fourth mode. If that ID changes, this string must change with
			// it.
			extend.OnAnimationEnded = "retractMiss";
			extend.OnCollisionBottom = "none";
			// Left and right collisions lead to the same mode, so the direction of travel does not
			// change which mode follows.
			extend.OnCollisionLeft = "extendStatic";
			extend.OnCollisionRight = "extendStatic";
			extend.OnCollisionTop = "none";
			extend.OnCondition = "none";
			extend.OnConditionCounter = "none";
			extend.OnConditionOperator = "none";
			extend.OnConditionValue = 1;
			extend.OnDamaged = "none";
			extend.OnHitByRad = "";
			extend.OnHitPointPercent = "none";
			extend.OnHitPointPercentValue = 0;
			extend.OnHitRad = "none";
			extend.OnXPixelsAwayRad = "none";
			extend.OnXPixelsAwayRadBack = true;
			extend.OnXPixelsAwayRadFront = true;
			extend.OnXPixelsAwayRadValue = 0;
			extend.OnXPixelsFromRad = "none";
			extend.OnXPixelsFromRadBack = true;
			extend.OnXPixelsFromRadFront = true;
			extend.OnXPixelsFromRadValue = 0;
			extend.OnYPixelsAwayRad = "none";
			extend.OnYPixelsAwayRadAbove = true;
			extend.OnYPixelsAwayRadBelow = true;
			extend.OnYPixelsAwayRadValue = 0;
			extend.OnYPixelsFromRad = "none";
			extend.OnYPixelsFromRadAbove = true;
			extend.OnYPixelsFromRadBelow = true;
			extend.OnYPixelsFromRadValue = 0;
			extend.SpawnAfterXMilliseconds = "none";
			extend.SpawnAfterXMillisecondsDirection = "none";
			extend.SpawnAfterXMillisecondsOffsetX = 0;
			extend.SpawnAfterXMillisecondsOffsetY = 0;
			extend.SpawnAfterXMillisecondsSound = "none";
			extend.SpawnAfterXMillisecondsValue = 1000;
			extend.SpawnAfterXMillisecondsX = -1;
			extend.SpawnAfterXMillisecondsY = -1;
			extend.TurnAwayFromRad = false;
			extend.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
			extend.XFollowRad = false;
			extend.XReverseAtEdge = false;
			extend.XReverseAtScreenEdge = false;
			extend.XReverseOnCollision = false;
			extend.XReverseOnDamage = false;
			extend.XReverseOnHitRad = false;
			extend.XSinPeriod = 0;
			extend.XSinRadius = 0;
			// XSpeed 16 here against -16 in retractMiss: the same size with opposite sign.
			// Changing one without the other makes the two modes travel unequal speeds.
			extend.XSpeed = 16;
			extend.XSpeedMax = 0;
			extend.YFollowRad = false;
			extend.YReverseAtEdge = false;
			extend.YReverseAtScreenEdge = false;
			extend.YReverseOnCollision = false;
			extend.YReverseOnDamage = false;
			extend.YReverseOnHitRad = false;
			extend.YSinPeriod = 0;
			extend.YSinRadius = 0;
			extend.YSpeed = 0;
			extend.YSpeedMax = 0;
			extend.AlwaysFaceRight = false;
			extend.IsLightSource = false;
			// ID "extend" gives the key "modeextendcount".
			enemy.Counters.Add("modeextendcount", 0);
			enemy.Modes.Add(extend);
			// Reached from extend on a side collision. It has zero speed, loops its animation, and
			// names retractPull in AfterXMilliseconds with the value 100.
			EnemyMode extendStatic = new EnemyMode();
			extendStatic.ActAsCollisionTile = false;
			// Paired with AfterXMillisecondsValue 100, compared with the 15 used in idle.
			extendStatic.AfterXMilliseconds = "retractPull";
			extendStatic.AfterXMillisecondsValue = 100;
			extendStatic.AlwaysFaceLeft = false;
			extendStatic.AlwaysFaceRad = false;
			// AnimationName "extendedStatic" differs from the ID "extendStatic". The two fields
			// are set separately, so neither can be derived from the other.
			extendStatic.AnimationName = "extendedStatic";
			extendStatic.HasGravity = false;
			extendStatic.ID = "extendStatic";
			extendStatic.IgnoreWorldCollisions = false;
			extendStatic.JumpForce = 0;
			extendStatic.JumpInterval = 0;
			extendStatic.JumpTime = 0;
			extendStatic.LoopAnimation = true;
			extendStatic.MoveToDoneMode = "none";
			extendStatic.MoveToMilliseconds = 1000;
			extendStatic.MoveToX = -1;
			extendStatic.MoveToY = -1;
			extendStatic.OnAnimationEnded = "none";
			extendStatic.OnCollisionBottom = "none";
			extendStatic.OnCollisionLeft = "none";
			extendStatic.OnCollisionRight = "none";
			extendStatic.OnCollisionTop = "none";
			extendStatic.OnCondition = "none";
			extendStatic.OnConditionCounter = "none";
			extendStatic.OnConditionOperator = "none";
			extendStatic.OnConditionValue = 1;
			extendStatic.OnDamaged = "none";
			extendStatic.OnHitByRad = "";
			extendStatic.OnHitPointPercent = "none";
			extendStatic.OnHitPointPercentValue = 0;
			extendStatic.OnHitRad = "none";
			extendStatic.OnXPixelsAwayRad = "none";
			extendStatic.OnXPixelsAwayRadBack = true;
			extendStatic.OnXPixelsAwayRadFront = true;
			extendStatic.OnXPixelsAwayRadValue = 0;
			extendStatic.OnXPixelsFromRad = "none";
			extendStatic.OnXPixelsFromRadBack = true;
			extendStatic.OnXPixelsFromRadFront = true;
			extendStatic.OnXPixelsFromRadValue = 0;
			extendStatic.OnYPixelsAwayRad = "none";
			extendStatic.OnYPixelsAwayRadAbove = true;
			extendStatic.OnYPixelsAwayRadBelow = true;
			extendStatic.OnYPixelsAwayRadValue = 0;
			extendStatic.OnYPixelsFromRad = "none";
			extendStatic.OnYPixelsFromRadAbove = true;
			extendStatic.OnYPixelsFromRadBelow = true;
			extendStatic.OnYPixelsFromRadValue = 0;
			extendStatic.SpawnAfterXMilliseconds = "none";
			extendStatic.SpawnAfterXMillisecondsDirection = "none";
			extendStatic.SpawnAfterXMillisecondsOffsetX = 0;
			extendStatic.SpawnAfterXMillisecondsOffsetY = 0;
			extendStatic.SpawnAfterXMillisecondsSound = "none";
			extendStatic.SpawnAfterXMillisecondsValue = 1000;
			extendStatic.SpawnAfterXMillisecondsX = -1;
			extendStatic.SpawnAfterXMillisecondsY = -1;
			extendStatic.TurnAwayFromRad = false;
			extendStatic.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
			extendStatic.XFollowRad = false;
			extendStatic.XReverseAtEdge = false;
			extendStatic.XReverseAtScreenEdge = false;
			extendStatic.XReverseOnCollision = false;
			extendStatic.XReverseOnDamage = false;
			extendStatic.XReverseOnHitRad = false;
			extendStatic.XSinPeriod = 0;
			extendStatic.XSinRadius = 0;
			extendStatic.XSpeed = 0;
			extendStatic.XSpeedMax = 0;
			extendStatic.YFollowRad = false;
			extendStatic.YReverseAtEdge = false;
			extendStatic.YReverseAtScreenEdge = false;
			extendStatic.YReverseOnCollision = false;
			extendStatic.YReverseOnDamage = false;
			extendStatic.YReverseOnHitRad = false;
			extendStatic.YSinPeriod = 0;
			extendStatic.YSinRadius = 0;
			extendStatic.YSpeed = 0;
			extendStatic.YSpeedMax = 0;
			extendStatic.AlwaysFaceRight = false;
			extendStatic.IsLightSource = false;
			// ID "extendStatic" is lowercased into the key "modeextendstaticcount".
			enemy.Counters.Add("modeextendstaticcount", 0);
			enemy.Modes.Add(extendStatic);
			// Reached when extend's animation ends. It plays the "retract" animation once, moving
			// at XSpeed -16, and every transition field is "none", so no mode follows it in this
			// file.
			EnemyMode retractMiss = new EnemyMode();
			retractMiss.ActAsCollisionTile = false;
			retractMiss.AfterXMilliseconds = "none";
			retractMiss.AfterXMillisecondsValue = 1000;
			retractMiss.AlwaysFaceLeft = false;
			retractMiss.AlwaysFaceRad = false;
			retractMiss.AnimationName = "retract";
			retractMiss.HasGravity = false;
			retractMiss.ID = "retractMiss";
			retractMiss.IgnoreWorldCollisions = false;
			retractMiss.JumpForce = 0;
			retractMiss.JumpInterval = 0;
			retractMiss.JumpTime = 0;
			retractMiss.LoopAnimation = false;
			retractMiss.MoveToDoneMode = "none";
			retractMiss.MoveToMilliseconds = 1000;
			retractMiss.MoveToX = -1;
			retractMiss.MoveToY = -1;
			retractMiss.OnAnimationEnded = "none";
			retractMiss.OnCollisionBottom = "none";
			retractMiss.OnCollisionLeft = "none";
			retractMiss.OnCollisionRight = "none";
			retractMiss.OnCollisionTop = "none";
			retractMiss.OnCondition = "none";
			retractMiss.OnConditionCounter = "none";
			retractMiss.OnConditionOperator = "none";
			retractMiss.OnConditionValue = 1;
			retractMiss.OnDamaged = "none";
			retractMiss.OnHitByRad = "";
			retractMiss.OnHitPointPercent = "none";
			retractMiss.OnHitPointPercentValue = 0;
			retractMiss.OnHitRad = "none";
			retractMiss.OnXPixelsAwayRad = "none";
			retractMiss.OnXPixelsAwayRadBack = true;
			retractMiss.OnXPixelsAwayRadFront = true;
			retractMiss.OnXPixelsAwayRadValue = 0;
			retractMiss.OnXPixelsFromRad = "none";
			retractMiss.OnXPixelsFromRadBack = true;
			retractMiss.OnXPixelsFromRadFront = true;
			retractMiss.OnXPixelsFromRadValue = 0;
			retractMiss.OnYPixelsAwayRad = "none";
			retractMiss.OnYPixelsAwayRadAbove = true;
			retractMiss.OnYPixelsAwayRadBelow = true;
			retractMiss.OnYPixelsAwayRadValue = 0;
			retractMiss.OnYPixelsFromRad = "none";
			retractMiss.OnYPixelsFromRadAbove = true;
			retractMiss.OnYPixelsFromRadBelow = true;
			retractMiss.OnYPixelsFromRadValue = 0;
			retractMiss.SpawnAfterXMilliseconds = "none";
			retractMiss.SpawnAfterXMillisecondsDirection = "none";
			retractMiss.SpawnAfterXMillisecondsOffsetX = 0;
			retractMiss.SpawnAfterXMillisecondsOffsetY = 0;
			retractMiss.SpawnAfterXMillisecondsSound = "none";
			retractMiss.SpawnAfterXMillisecondsValue = 1000;
			retractMiss.SpawnAfterXMillisecondsX = -1;
			retractMiss.SpawnAfterXMillisecondsY = -1;
			retractMiss.TurnAwayFromRad = false;
			retractMiss.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
			retractMiss.XFollowRad = false;
			retractMiss.XReverseAtEdge = false;
			retractMiss.XReverseAtScreenEdge = false;
			retractMiss.XReverseOnCollision = false;
			retractMiss.XReverseOnDamage = false;
			retractMiss.XReverseOnHitRad = false;
			retractMiss.XSinPeriod = 0;
			retractMiss.XSinRadius = 0;
			// Negative counterpart of extend's XSpeed of 16.
			retractMiss.XSpeed = -16;
			retractMiss.XSpeedMax = 0;
			retractMiss.YFollowRad = false;
			retractMiss.YReverseAtEdge = false;
			retractMiss.YReverseAtScreenEdge = false;
			retractMiss.YReverseOnCollision = false;
			retractMiss.YReverseOnDamage = false;
			retractMiss.YReverseOnHitRad = false;
			retractMiss.YSinPeriod = 0;
			retractMiss.YSinRadius = 0;
			retractMiss.YSpeed = 0;
			retractMiss.YSpeedMax = 0;
			retractMiss.AlwaysFaceRight = false;
			retractMiss.IsLightSource = false;
			enemy.Counters.Add("moderetractmisscount", 0);
			enemy.Modes.Add(retractMiss);
			// Reached from extendStatic through AfterXMilliseconds. It shares the "retract"
			// animation with retractMiss but differs in two ways: XSpeed is 0, and its
			// OnAnimationEnded names dead.
			EnemyMode retractPull = new EnemyMode();
			retractPull.ActAsCollisionTile = false;
			retractPull.AfterXMilliseconds = "none";
			retractPull.AfterXMillisecondsValue = 1000;
			retractPull.AlwaysFaceLeft = false;
			retractPull.AlwaysFaceRad = false;
			retractPull.AnimationName = "retract";
			retractPull.HasGravity = false;
			retractPull.ID = "retractPull";
			retractPull.IgnoreWorldCollisions = false;
			retractPull.JumpForce = 0;
			retractPull.JumpInterval = 0;
			retractPull.JumpTime = 0;
			retractPull.LoopAnimation = false;
			retractPull.MoveToDoneMode = "none";
			retractPull.MoveToMilliseconds = 1000;
			retractPull.MoveToX = -1;
			retractPull.MoveToY = -1;
			// The only field in this file that names "dead", so dead is reachable only through
			// this mode.
			retractPull.OnAnimationEnded = "dead";
			retractPull.OnCollisionBottom = "none";
			retractPull.OnCollisionLeft = "none";
			retractPull.OnCollisionRight = "none";
			retractPull.OnCollisionTop = "none";
			retractPull.OnCondition = "none";
			retractPull.OnConditionCounter = "none";
			retractPull.OnConditionOperator = "none";
			retractPull.OnConditionValue = 1;
			retractPull.OnDamaged = "none";
			retractPull.OnHitByRad = "";
			retractPull.OnHitPointPercent = "none";
			retractPull.OnHitPointPercentValue = 0;
			retractPull.OnHitRad = "none";
			retractPull.OnXPixelsAwayRad = "none";
			retractPull.OnXPixelsAwayRadBack = true;
			retractPull.OnXPixelsAwayRadFront = true;
			retractPull.OnXPixelsAwayRadValue = 0;
			retractPull.OnXPixelsFromRad = "none";
			retractPull.OnXPixelsFromRadBack = true;
			retractPull.OnXPixelsFromRadFront = true;
			retractPull.OnXPixelsFromRadValue = 0;
			retractPull.OnYPixelsAwayRad = "none";
			retractPull.OnYPixelsAwayRadAbove = true;
			retractPull.OnYPixelsAwayRadBelow = true;
			retractPull.OnYPixelsAwayRadValue = 0;
			retractPull.OnYPixelsFromRad = "none";
			retractPull.OnYPixelsFromRadAbove = true;
			retractPull.OnYPixelsFromRadBelow = true;
			retractPull.OnYPixelsFromRadValue = 0;
			retractPull.SpawnAfterXMilliseconds = "none";
			retractPull.SpawnAfterXMillisecondsDirection = "none";
			retractPull.SpawnAfterXMillisecondsOffsetX = 0;
			retractPull.SpawnAfterXMillisecondsOffsetY = 0;
			retractPull.SpawnAfterXMillisecondsSound = "none";
			retractPull.SpawnAfterXMillisecondsValue = 1000;
			retractPull.SpawnAfterXMillisecondsX = -1;
			retractPull.SpawnAfterXMillisecondsY = -1;
			retractPull.TurnAwayFromRad = false;
			retractPull.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
			retractPull.XFollowRad = false;
			retractPull.XReverseAtEdge = false;
			retractPull.XReverseAtScreenEdge = false;
			retractPull.XReverseOnCollision = false;
			retractPull.XReverseOnDamage = false;
			retractPull.XReverseOnHitRad = false;
			retractPull.XSinPeriod = 0;
			retractPull.XSinRadius = 0;
			retractPull.XSpeed = 0;
			retractPull.XSpeedMax = 0;
			retractPull.YFollowRad = false;
			retractPull.YReverseAtEdge = false;
			retractPull.YReverseAtScreenEdge = false;
			retractPull.YReverseOnCollision = false;
			retractPull.YReverseOnDamage = false;
			retractPull.YReverseOnHitRad = false;
			retractPull.YSinPeriod = 0;
			retractPull.YSinRadius = 0;
			retractPull.YSpeed = 0;
			retractPull.YSpeedMax = 0;
			retractPull.AlwaysFaceRight = false;
			retractPull.IsLightSource = false;
			enemy.Counters.Add("moderetractpullcount", 0);
			enemy.Modes.Add(retractPull);
			// The last mode in the list. It plays "dead" without looping, has zero speed, and sets
			// no transition of its own.
			EnemyMode dead = new EnemyMode();
			dead.ActAsCollisionTile = false;
			dead.AfterXMilliseconds = "none";
			dead.AfterXMillisecondsValue = 1000;
			dead.AlwaysFaceLeft = false;
			dead.AlwaysFaceRad = false;
			dead.AnimationName = "dead";
			dead.HasGravity = false;
			dead.ID = "dead";
			dead.IgnoreWorldCollisions = false;
			dead.JumpForce = 0;
			dead.JumpInterval = 0;
			dead.JumpTime = 0;
			dead.LoopAnimation = false;
			dead.MoveToDoneMode = "none";
			dead.MoveToMilliseconds = 1000;
			dead.MoveToX = -1;
			dead.MoveToY = -1;
			dead.OnAnimationEnded = "none";
			dead.OnCollisionBottom = "none";
			dead.OnCollisionLeft = "none";
			dead.OnCollisionRight = "none";
			dead.OnCollisionTop = "none";
			dead.OnCondition = "none";
			dead.OnConditionCounter = "none";
			dead.OnConditionOperator = "none";
			dead.OnConditionValue = 1;
			dead.OnDamaged = "none";
			dead.OnHitByRad = "";
			dead.OnHitPointPercent = "none";
			dead.OnHitPointPercentValue = 0;
			dead.OnHitRad = "none";
			dead.OnXPixelsAwayRad = "none";
			dead.OnXPixelsAwayRadBack = true;
			dead.OnXPixelsAwayRadFront = true;
			dead.OnXPixelsAwayRadValue = 0;
			dead.OnXPixelsFromRad = "none";
			dead.OnXPixelsFromRadBack = true;
			dead.OnXPixelsFromRadFront = true;
			dead.OnXPixelsFromRadValue = 0;
			dead.OnYPixelsAwayRad = "none";
			dead.OnYPixelsAwayRadAbove = true;
			dead.OnYPixelsAwayRadBelow = true;
			dead.OnYPixelsAwayRadValue = 0;
			dead.OnYPixelsFromRad = "none";
			dead.OnYPixelsFromRadAbove = true;
			dead.OnYPixelsFromRadBelow = true;
			dead.OnYPixelsFromRadValue = 0;
			dead.SpawnAfterXMilliseconds = "none";
			dead.SpawnAfterXMillisecondsDirection = "none";
			dead.SpawnAfterXMillisecondsOffsetX = 0;
			dead.SpawnAfterXMillisecondsOffsetY = 0;
			dead.SpawnAfterXMillisecondsSound = "none";
			dead.SpawnAfterXMillisecondsValue = 1000;
			dead.SpawnAfterXMillisecondsX = -1;
			dead.SpawnAfterXMillisecondsY = -1;
			dead.TurnAwayFromRad = false;
			// The only anchor mode that is not invulnerable.
			dead.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			dead.XFollowRad = false;
			dead.XReverseAtEdge = false;
			dead.XReverseAtScreenEdge = false;
			dead.XReverseOnCollision = false;
			dead.XReverseOnDamage = false;
			dead.XReverseOnHitRad = false;
			dead.XSinPeriod = 0;
			dead.XSinRadius = 0;
			dead.XSpeed = 0;
			dead.XSpeedMax = 0;
			dead.YFollowRad = false;
			dead.YReverseAtEdge = false;
			dead.YReverseAtScreenEdge = false;
			dead.YReverseOnCollision = false;
			dead.YReverseOnDamage = false;
			dead.YReverseOnHitRad = false;
			dead.YSinPeriod = 0;
			dead.YSinRadius = 0;
			dead.YSpeed = 0;
			dead.YSpeedMax = 0;
			dead.AlwaysFaceRight = false;
			dead.IsLightSource = false;
			// After this Add the enemy holds ten counters: the four shared keys plus one for each
			// of the six modes.
			enemy.Counters.Add("modedeadcount", 0);
			enemy.Modes.Add(dead);
			// Modes are in the order idle, extend, extendStatic, retractMiss, retractPull, dead.
			// Each list entry matches one "mode...count" key in Counters.
			return enemy;
		}
	}
}
