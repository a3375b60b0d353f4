/*
 * Builds two ready-to-use enemy definitions from fixed values, one factory method per enemy. Each
 * method creates a new Enemy, loads its sprite sheet and animation data from an XML path, and sets
 * its stats, sounds and death behaviour. It then adds per-mode counters and appends each
 * configured EnemyMode to the enemy's Modes list. Several mode fields hold string IDs of other
 * modes in the same list, so the modes of one enemy refer to each other by those names. No state
 * is shared between calls, because each call creates its own Enemy, list and mode objects.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Enemies
{
	public static partial class RosterSetup
	{
		/// <summary>
		/// Returns a new enemy with four modes, added in this order: idle, dead, active, face. The
		/// graphics device is used only to load the sprite sheet.
		/// </summary>
		public static Enemy Getnyc_haringDog(GraphicsDevice graphics)
		{
			var enemy = new Enemy();

			// The sprite sheet and the AnimationHelper read the same XML path, so a change to one
			// path must also be made to the other.
			enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\nyc_haringBull.xml");
			enemy.animationHelper = new AnimationHelper("animations\\nyc_haringBull.xml", string.Empty);
			enemy.OverrideWidth = -1;
			enemy.OverrideHeight = -1;
			enemy.OffsetX = 0;
			enemy.OffsetY = 0;
			enemy.DestroyOnCollion = false;
			enemy.DieOnCollisionWithRad = false;
			// The enemy starts with 8 hit points and deals 4 damage points on contact. All four
			// TouchDamage sides are enabled below, so every side of it deals contact damage.
			enemy.MaxHitPoints = 8;
			enemy.ShakeScreenOnDeath = false;
			enemy.DamagePoints = 4;
			enemy.TouchDamageTop = true;
			enemy.TouchDamageBottom = true;
			enemy.TouchDamageFront = true;
			enemy.TouchDamageBack = true;
			// Enum.Parse with ignoreCase true matches the member name regardless of case. A name
			// that is not a member of Scrap.ScrapType throws ArgumentException while the enemy is
			// being built.
			enemy.scrapType = (Scrap.ScrapType)System.Enum.Parse(typeof(Scrap.ScrapType), "Health", true);
			enemy.DrainDamage = 0;
			enemy.DrainDamageInterval = 1000;
			enemy.CanMoveRad = false;
			enemy.IsBoss = false;
			enemy.Name = "";
			enemy.HasGravity = true;
			enemy.Mass = 5.0f;
			enemy.DamageEffect = "Blood";
			enemy.DamageSound = "damage";
			enemy.DeathSound = "smallDeath";
			enemy.SpawnOnDeath = "none";
			enemy.SpawnOnDeathDirection = "same";
			enemy.SpawnOnDeathX = -1;
			enemy.SpawnOnDeathY = -1;
			enemy.SpawnOnDeathOffsetX = 0;
			enemy.SpawnOnDeathOffsetY = 0;
			// Modes must be assigned a list before the first enemy.Modes.Add call below. Otherwise
			// that call would hit a null list.
			enemy.Modes = new List<EnemyMode>();
			// Counters is never created in this method, so it must already exist on a new Enemy.
			// These four counters come before any mode-specific counters.
			enemy.Counters.Add("jumpcount", 0);
			enemy.Counters.Add("hitradcount", 0);
			enemy.Counters.Add("hitbyradcount", 0);
			enemy.Counters.Add("spawnedenemycount", 0);
			// A single variable is reused for every mode. Each block begins with a new EnemyMode,
			// so setting fields never changes a mode that is already in the list.
			EnemyMode mode;
			// First entry in Modes. This mode has gravity off and always faces left.
			mode = new EnemyMode();
						mode.ActAsCollisionTile = false;
						mode.AfterXMilliseconds = "none";
						mode.AfterXMillisecondsValue = 1000;
						mode.AlwaysFaceLeft = true;
						mode.AlwaysFaceRad = false;
						mode.AnimationName = "idle";
						mode.HasGravity = false;
						mode.ID = "idle";
						mode.IgnoreWorldCollisions = false;
						mode.JumpForce = 0.0f;
						mode.JumpInterval = 0;
						mode.JumpTime = 0;
						mode.LoopAnimation = true;
						mode.MoveToDoneMode = "none";
						mode.MoveToMilliseconds = 1000;
						mode.MoveToX = -1;
						mode.MoveToY = -1;
						mode.OnAnimationEnded = "none";
						mode.OnCollisionBottom = "none";
						mode.OnCollisionLeft = "none";
						mode.OnCollisionRight = "none";
						mode.OnCollisionTop = "none";
						mode.OnCondition = "none";
						mode.OnConditionCounter = "none";
						mode.OnConditionOperator = "greater than";
						mode.OnConditionValue = 0;
						// "active" matches the ID of the third mode defined below. If that ID is
						// renamed, this string must be changed to keep matching.
						mode.OnDamaged = "active";
						mode.OnHitByRad = "";
						// "dead" matches the ID of the second mode. The value 20 goes with this
						// setting. The active mode repeats both the ID and the value 20, so both
						// modes refer to the dead mode in the same way.
						mode.OnHitPointPercent = "dead";
						mode.OnHitPointPercentValue = 20;
						mode.OnHitRad = "none";
						mode.OnXPixelsAwayRad = "none";
						mode.OnXPixelsAwayRadBack = true;
						mode.OnXPixelsAwayRadFront = true;
						mode.OnXPixelsAwayRadValue = 0;
						// "face" matches the ID of the fourth mode. The value is 450, and both the
						// front and back flags are true, so the setting applies on either side.
						mode.OnXPixelsFromRad = "face";
						mode.OnXPixelsFromRadBack = true;
						mode.OnXPixelsFromRadFront = true;
						mode.OnXPixelsFromRadValue = 450;
						mode.OnYPixelsAwayRad = "none";
						mode.OnYPixelsAwayRadAbove = true;
						mode.OnYPixelsAwayRadBelow = true;
						mode.OnYPixelsAwayRadValue = 0;
						mode.OnYPixelsFromRad = "none";
						mode.OnYPixelsFromRadAbove = true;
						mode.OnYPixelsFromRadBelow = true;
						mode.OnYPixelsFromRadValue = 0;
						mode.SpawnAfterXMilliseconds = "none";
						mode.SpawnAfterXMillisecondsDirection = "same";
						mode.SpawnAfterXMillisecondsOffsetX = 0;
						mode.SpawnAfterXMillisecondsOffsetY = 0;
						mode.SpawnAfterXMillisecondsSound = "None";
						mode.SpawnAfterXMillisecondsValue = 1000;
						mode.SpawnAfterXMillisecondsX = -1;
						mode.SpawnAfterXMillisecondsY = -1;
						mode.TurnAwayFromRad = false;
						// This mode parses to the "vulnerable" member. Like every Enum.Parse call
						// here, an unknown name throws during construction.
						mode.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
						mode.XFollowRad = false;
						mode.XReverseAtEdge = false;
						mode.XReverseAtScreenEdge = false;
						mode.XReverseOnCollision = false;
						mode.XReverseOnDamage = false;
						mode.XReverseOnHitRad = false;
						mode.XSinPeriod = 0.0f;
						mode.XSinRadius = 0.0f;
						mode.XSpeed = 0.0f;
						mode.XSpeedMax = 0.0f;
						mode.YFollowRad = false;
						mode.YReverseAtEdge = false;
						mode.YReverseAtScreenEdge = false;
						mode.YReverseOnCollision = false;
						mode.YReverseOnDamage = false;
						mode.YReverseOnHitRad = false;
						mode.YSinPeriod = 0.0f;
						mode.YSinRadius = 0.0f;
						mode.YSpeed = 0.0f;
						mode.YSpeedMax = 0.0f;
						mode.AlwaysFaceRight = false;
						mode.IsLightSource = false;
						// Each mode adds a counter whose key is "mode" + ID + "count", which gives
						// "modeidlecount" here. The key must be updated if the ID changes.
						enemy.Counters.Add("modeidlecount", 0);
						enemy.Modes.Add(mode);
			// Second entry, with ID "dead". No field in this mode names another mode ID. Every
			// trigger string in it is "none".
			mode = new EnemyMode();
						mode.ActAsCollisionTile = false;
						mode.AfterXMilliseconds = "none";
						mode.AfterXMillisecondsValue = 1000;
						mode.AlwaysFaceLeft = false;
						mode.AlwaysFaceRad = false;
						mode.AnimationName = "dead";
						mode.HasGravity = true;
						mode.ID = "dead";
						mode.IgnoreWorldCollisions = false;
						mode.JumpForce = 0.0f;
						mode.JumpInterval = 0;
						mode.JumpTime = 0;
						mode.LoopAnimation = true;
						mode.MoveToDoneMode = "none";
						mode.MoveToMilliseconds = 1000;
						mode.MoveToX = -1;
						mode.MoveToY = -1;
						mode.OnAnimationEnded = "none";
						mode.OnCollisionBottom = "none";
						mode.OnCollisionLeft = "none";
						mode.OnCollisionRight = "none";
						mode.OnCollisionTop = "none";
						mode.OnCondition = "none";
						mode.OnConditionCounter = "none";
						mode.OnConditionOperator = "none";
						mode.OnConditionValue = 0;
						mode.OnDamaged = "none";
						mode.OnHitByRad = "";
						mode.OnHitPointPercent = "none";
						mode.OnHitPointPercentValue = 0;
						mode.OnHitRad = "none";
						mode.OnXPixelsAwayRad = "none";
						mode.OnXPixelsAwayRadBack = true;
						mode.OnXPixelsAwayRadFront = true;
						mode.OnXPixelsAwayRadValue = 0;
						mode.OnXPixelsFromRad = "none";
						mode.OnXPixelsFromRadBack = true;
						mode.OnXPixelsFromRadFront = true;
						mode.OnXPixelsFromRadValue = 0;
						mode.OnYPixelsAwayRad = "none";
						mode.OnYPixelsAwayRadAbove = true;
						mode.OnYPixelsAwayRadBelow = true;
						mode.OnYPixelsAwayRadValue = 0;
						mode.OnYPixelsFromRad = "none";
						mode.OnYPixelsFromRadAbove = true;
						mode.OnYPixelsFromRadBelow = true;
						mode.OnYPixelsFromRadValue = 0;
						mode.SpawnAfterXMilliseconds = "none";
						mode.SpawnAfterXMillisecondsDirection = "none";
						mode.SpawnAfterXMillisecondsOffsetX = 0;
						mode.SpawnAfterXMillisecondsOffsetY = 0;
						mode.SpawnAfterXMillisecondsSound = "none";
						mode.SpawnAfterXMillisecondsValue = 1000;
						mode.SpawnAfterXMillisecondsX = -1;
						mode.SpawnAfterXMillisecondsY = -1;
						mode.TurnAwayFromRad = false;
						// Of all the modes in this document, this is the only one that uses
						// "invulnerableignoreeverything". Every other mode parses to "vulnerable".
						mode.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
						mode.XFollowRad = false;
						mode.XReverseAtEdge = false;
						mode.XReverseAtScreenEdge = false;
						mode.XReverseOnCollision = false;
						mode.XReverseOnDamage = false;
						mode.XReverseOnHitRad = false;
						mode.XSinPeriod = 0.0f;
						mode.XSinRadius = 0.0f;
						// These speeds are small but not zero, 0.001 on both axes. That differs
						// from the 0.0 used in the idle mode.
						mode.XSpeed = 0.001f;
						mode.XSpeedMax = 0.001f;
						mode.YFollowRad = false;
						mode.YReverseAtEdge = false;
						mode.YReverseAtScreenEdge = false;
						mode.YReverseOnCollision = false;
						mode.YReverseOnDamage = false;
						mode.YReverseOnHitRad = false;
						mode.YSinPeriod = 0.0f;
						mode.YSinRadius = 0.0f;
						mode.YSpeed = 0.001f;
						mode.YSpeedMax = 0.001f;
						mode.AlwaysFaceRight = false;
						mode.IsLightSource = false;
						// This adds the "modedeadcount" key, which follows the same naming pattern
						// as the other mode counters.
						enemy.Counters.Add("modedeadcount", 0);
						enemy.Modes.Add(mode);
			// Third entry, with ID "active". It uses gravity, jumps, and moves horizontally.
			mode = new EnemyMode();
						mode.ActAsCollisionTile = false;
						// "face" with the value 2000 names the fourth mode. That mode names
						// "active" back in its own AfterXMilliseconds, so the two modes refer to
						// each other in a loop.
						mode.AfterXMilliseconds = "face";
						mode.AfterXMillisecondsValue = 2000;
						mode.AlwaysFaceLeft = false;
						mode.AlwaysFaceRad = false;
						mode.AnimationName = "active";
						mode.HasGravity = true;
						mode.ID = "active";
						mode.IgnoreWorldCollisions = false;
						// The jump force of 30 is three times the face mode's 10. Both modes use a
						// JumpInterval of 500.
						mode.JumpForce = 30.0f;
						mode.JumpInterval = 500;
						mode.JumpTime = 0;
						mode.LoopAnimation = true;
						mode.MoveToDoneMode = "none";
						mode.MoveToMilliseconds = 1000;
						mode.MoveToX = -1;
						mode.MoveToY = -1;
						mode.OnAnimationEnded = "none";
						mode.OnCollisionBottom = "none";
						mode.OnCollisionLeft = "none";
						mode.OnCollisionRight = "none";
						mode.OnCollisionTop = "none";
						mode.OnCondition = "none";
						mode.OnConditionCounter = "none";
						mode.OnConditionOperator = "none";
						mode.OnConditionValue = 0;
						mode.OnDamaged = "none";
						mode.OnHitByRad = "";
						// "dead" with the value 20 repeats the idle mode's setting. Both modes
						// reference the dead mode this way.
						mode.OnHitPointPercent = "dead";
						mode.OnHitPointPercentValue = 20;
						mode.OnHitRad = "none";
						mode.OnXPixelsAwayRad = "none";
						mode.OnXPixelsAwayRadBack = true;
						mode.OnXPixelsAwayRadFront = true;
						mode.OnXPixelsAwayRadValue = 0;
						mode.OnXPixelsFromRad = "none";
						mode.OnXPixelsFromRadBack = true;
						mode.OnXPixelsFromRadFront = true;
						mode.OnXPixelsFromRadValue = 0;
						mode.OnYPixelsAwayRad = "none";
						mode.OnYPixelsAwayRadAbove = true;
						mode.OnYPixelsAwayRadBelow = true;
						mode.OnYPixelsAwayRadValue = 0;
						mode.OnYPixelsFromRad = "none";
						mode.OnYPixelsFromRadAbove = true;
						mode.OnYPixelsFromRadBelow = true;
						mode.OnYPixelsFromRadValue = 0;
						mode.SpawnAfterXMilliseconds = "none";
						mode.SpawnAfterXMillisecondsDirection = "none";
						mode.SpawnAfterXMillisecondsOffsetX = 0;
						mode.SpawnAfterXMillisecondsOffsetY = 0;
						mode.SpawnAfterXMillisecondsSound = "none";
						mode.SpawnAfterXMillisecondsValue = 1000;
						mode.SpawnAfterXMillisecondsX = -1;
						mode.SpawnAfterXMillisecondsY = -1;
						mode.TurnAwayFromRad = false;
						mode.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
						mode.XFollowRad = false;
						mode.XReverseAtEdge = false;
						// Horizontal reversal is enabled at the screen edge, on collision and on
						// hitting Rad. Reversal at a plain edge and on damage stays off. This is
						// the only mode in the document with any reverse flag set.
						mode.XReverseAtScreenEdge = true;
						mode.XReverseOnCollision = true;
						mode.XReverseOnDamage = false;
						mode.XReverseOnHitRad = true;
						mode.XSinPeriod = 0.0f;
						mode.XSinRadius = 0.0f;
						// XSpeed is 20 and XSpeedMax is 4. The face mode uses 20 and 5, so the two
						// modes share the same XSpeed but have different caps.
						mode.XSpeed = 20.0f;
						mode.XSpeedMax = 4.0f;
						mode.YFollowRad = false;
						mode.YReverseAtEdge = false;
						mode.YReverseAtScreenEdge = false;
						mode.YReverseOnCollision = false;
						mode.YReverseOnDamage = false;
						mode.YReverseOnHitRad = false;
						mode.YSinPeriod = 0.0f;
						mode.YSinRadius = 0.0f;
						mode.YSpeed = 0.0f;
						mode.YSpeedMax = 0.0f;
						mode.AlwaysFaceRight = false;
						mode.IsLightSource = false;
						enemy.Counters.Add("modeactivecount", 0);
						enemy.Modes.Add(mode);
			// Fourth entry, with ID "face". It reuses the "active" animation name and has no
			// animation of its own.
			mode = new EnemyMode();
						mode.ActAsCollisionTile = false;
						// "active" with the value 20 names the third mode. Together with that
						// mode's "face" / 2000 setting, this closes the loop between the two
						// modes.
						mode.AfterXMilliseconds = "active";
						mode.AfterXMillisecondsValue = 20;
						mode.AlwaysFaceLeft = false;
						// AlwaysFaceRad is true here. Every other mode in the document sets it to
						// false.
						mode.AlwaysFaceRad = true;
						mode.AnimationName = "active";
						mode.HasGravity = true;
						mode.ID = "face";
						mode.IgnoreWorldCollisions = false;
						// This mode jumps with a force of 10, which is weaker than the active
						// mode's 30.
						mode.JumpForce = 10.0f;
						mode.JumpInterval = 500;
						mode.JumpTime = 0;
						mode.LoopAnimation = true;
						mode.MoveToDoneMode = "none";
						mode.MoveToMilliseconds = 1000;
						mode.MoveToX = -1;
						mode.MoveToY = -1;
						mode.OnAnimationEnded = "none";
						mode.OnCollisionBottom = "none";
						mode.OnCollisionLeft = "none";
						mode.OnCollisionRight = "none";
						mode.OnCollisionTop = "none";
						mode.OnCondition = "none";
						mode.OnConditionCounter = "none";
						mode.OnConditionOperator = "none";
						mode.OnConditionValue = 0;
						mode.OnDamaged = "none";
						mode.OnHitByRad = "";
						mode.OnHitPointPercent = "none";
						mode.OnHitPointPercentValue = 20;
						mode.OnHitRad = "none";
						mode.OnXPixelsAwayRad = "none";
						mode.OnXPixelsAwayRadBack = true;
						mode.OnXPixelsAwayRadFront = true;
						mode.OnXPixelsAwayRadValue = 0;
						mode.OnXPixelsFromRad = "none";
						mode.OnXPixelsFromRadBack = true;
						mode.OnXPixelsFromRadFront = true;
						// OnXPixelsFromRadValue is 450, the same as in the idle mode. Here,
						// however, the OnXPixelsFromRad ID string is "none".
						mode.OnXPixelsFromRadValue = 450;
						mode.OnYPixelsAwayRad = "none";
						mode.OnYPixelsAwayRadAbove = true;
						mode.OnYPixelsAwayRadBelow = true;
						mode.OnYPixelsAwayRadValue = 0;
						mode.OnYPixelsFromRad = "none";
						mode.OnYPixelsFromRadAbove = true;
						mode.OnYPixelsFromRadBelow = true;
						mode.OnYPixelsFromRadValue = 0;
						mode.SpawnAfterXMilliseconds = "none";
						mode.SpawnAfterXMillisecondsDirection = "none";
						mode.SpawnAfterXMillisecondsOffsetX = 0;
						mode.SpawnAfterXMillisecondsOffsetY = 0;
						mode.SpawnAfterXMillisecondsSound = "none";
						mode.SpawnAfterXMillisecondsValue = 1000;
						mode.SpawnAfterXMillisecondsX = -1;
						mode.SpawnAfterXMillisecondsY = -1;
						mode.TurnAwayFromRad = false;
						mode.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
						mode.XFollowRad = false;
						mode.XReverseAtEdge = false;
						mode.XReverseAtScreenEdge = false;
						mode.XReverseOnCollision = false;
						mode.XReverseOnDamage = false;
						mode.XReverseOnHitRad = false;
						mode.XSinPeriod = 0.0f;
						mode.XSinRadius = 0.0f;
						mode.XSpeed = 20.0f;
						mode.XSpeedMax = 5.0f;
						mode.YFollowRad = false;
						mode.YReverseAtEdge = false;
						mode.YReverseAtScreenEdge = false;
						mode.YReverseOnCollision = false;
						mode.YReverseOnDamage = false;
						mode.YReverseOnHitRad = false;
						mode.YSinPeriod = 0.0f;
						mode.YSinRadius = 0.0f;
						mode.YSpeed = 0.0f;
						mode.YSpeedMax = 0.0f;
						mode.AlwaysFaceRight = false;
						mode.IsLightSource = false;
						enemy.Counters.Add("modefacecount", 0);
						enemy.Modes.Add(mode);
			// The returned enemy holds four base counters plus one counter per mode, which makes
			// eight keys in all.
			return enemy;
		}
		/// <summary>
		/// Returns a new enemy with a single mode, "idle". The graphics device is used only to load
		/// the sprite sheet.
		/// </summary>
		public static Enemy GetGriffinBaby(GraphicsDevice graphics)
		{
			var enemy = new Enemy();

			// As in the other factory, the sprite sheet and AnimationHelper read the same XML
			// path. Both must be kept in sync.
			enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\GriffinBaby.xml");
			enemy.animationHelper = new AnimationHelper("animations\\GriffinBaby.xml", string.Empty);
			enemy.OverrideWidth = -1;
			enemy.OverrideHeight = -1;
			enemy.OffsetX = 0;
			enemy.OffsetY = 0;
			enemy.DestroyOnCollion = false;
			enemy.DieOnCollisionWithRad = false;
			// The enemy has 1 hit point and deals 1 damage point, with contact damage on all four
			// sides.
			enemy.MaxHitPoints = 1;
			enemy.ShakeScreenOnDeath = false;
			enemy.DamagePoints = 1;
			enemy.TouchDamageTop = true;
			enemy.TouchDamageBottom = true;
			enemy.TouchDamageFront = true;
			enemy.TouchDamageBack = true;
			// "SmallScrap" must be a member name of Scrap.ScrapType. Case is ignored, but an
			// unknown name throws.
			enemy.scrapType = (Scrap.ScrapType)System.Enum.Parse(typeof(Scrap.ScrapType), "SmallScrap", true);
			enemy.DrainDamage = 0;
			enemy.DrainDamageInterval = 1000;
			enemy.CanMoveRad = false;
			enemy.IsBoss = false;
			enemy.Name = "";
			// Gravity is off both here and in the enemy's only mode.
			enemy.HasGravity = false;
			enemy.Mass = 1.0f;
			enemy.DamageEffect = "Blood";
			enemy.DamageSound = "damageAlternate";
			enemy.DeathSound = "smallDeath";
			// SpawnOnDeath is set to an empty string here, where the other factory sets "none".
			enemy.SpawnOnDeath = "";
			enemy.SpawnOnDeathDirection = "same";
			enemy.SpawnOnDeathX = -1;
			enemy.SpawnOnDeathY = -1;
			enemy.SpawnOnDeathOffsetX = 0;
			enemy.SpawnOnDeathOffsetY = 0;
			enemy.Modes = new List<EnemyMode>();
			// These are the same four base counters as the other enemy. The single mode below adds
			// the fifth.
			enemy.Counters.Add("jumpcount", 0);
			enemy.Counters.Add("hitradcount", 0);
			enemy.Counters.Add("hitbyradcount", 0);
			enemy.Counters.Add("spawnedenemycount", 0);
			EnemyMode mode;
			// This is the only mode this enemy gets. It is both the first and the last entry in
			// Modes.
			mode = new EnemyMode();
						mode.ActAsCollisionTile = false;
						mode.AfterXMilliseconds = "none";
						mode.AfterXMillisecondsValue = 1000;
						mode.AlwaysFaceLeft = false;
						mode.AlwaysFaceRad = false;
						mode.AnimationName = "idle";
						mode.HasGravity = false;
						mode.ID = "idle";
						mode.IgnoreWorldCollisions = false;
						mode.JumpForce = 0.0f;
						mode.JumpInterval = 0;
						mode.JumpTime = 0;
						mode.LoopAnimation = true;
						mode.MoveToDoneMode = "none";
						mode.MoveToMilliseconds = 1000;
						mode.MoveToX = -1;
						mode.MoveToY = -1;
						mode.OnAnimationEnded = "none";
						mode.OnCollisionBottom = "none";
						mode.OnCollisionLeft = "none";
						mode.OnCollisionRight = "none";
						mode.OnCollisionTop = "none";
						mode.OnCondition = "none";
						mode.OnConditionCounter = "none";
						mode.OnConditionOperator = "equals";
						mode.OnConditionValue = 0;
						mode.OnDamaged = "none";
						mode.OnHitByRad = "";
						mode.OnHitPointPercent = "none";
						mode.OnHitPointPercentValue = 0;
						mode.OnHitRad = "none";
						mode.OnXPixelsAwayRad = "none";
						mode.OnXPixelsAwayRadBack = false;
						mode.OnXPixelsAwayRadFront = false;
						mode.OnXPixelsAwayRadValue = 0;
						mode.OnXPixelsFromRad = "none";
						mode.OnXPixelsFromRadBack = false;
						mode.OnXPixelsFromRadFront = false;
						mode.OnXPixelsFromRadValue = 0;
						mode.OnYPixelsAwayRad = "none";
						mode.OnYPixelsAwayRadAbove = false;
						mode.OnYPixelsAwayRadBelow = false;
						mode.OnYPixelsAwayRadValue = 0;
						mode.OnYPixelsFromRad = "none";
						mode.OnYPixelsFromRadAbove = false;
						mode.OnYPixelsFromRadBelow = false;
						mode.OnYPixelsFromRadValue = 0;
						mode.SpawnAfterXMilliseconds = "none";
						mode.SpawnAfterXMillisecondsDirection = "same";
						mode.SpawnAfterXMillisecondsOffsetX = 0;
						mode.SpawnAfterXMillisecondsOffsetY = 0;
						mode.SpawnAfterXMillisecondsSound = "None";
						mode.SpawnAfterXMillisecondsValue = 1000;
						mode.SpawnAfterXMillisecondsX = -1;
						mode.SpawnAfterXMillisecondsY = -1;
						mode.TurnAwayFromRad = false;
						mode.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
						mode.XFollowRad = false;
						mode.XReverseAtEdge = false;
						mode.XReverseAtScreenEdge = false;
						mode.XReverseOnCollision = false;
						mode.XReverseOnDamage = false;
						mode.XReverseOnHitRad = false;
						mode.XSinPeriod = 0.0f;
						mode.XSinRadius = 0.0f;
						// XSpeed is 1.5 while XSpeedMax is 0.0.
						mode.XSpeed = 1.5f;
						mode.XSpeedMax = 0.0f;
						mode.YFollowRad = false;
						mode.YReverseAtEdge = false;
						mode.YReverseAtScreenEdge = false;
						mode.YReverseOnCollision = false;
						mode.YReverseOnDamage = false;
						mode.YReverseOnHitRad = false;
						// This is the only nonzero sine setting in the document: a period of 2000
						// and a radius of 1.7 on the Y axis. Every other mode leaves both sine
						// axes at 0.
						mode.YSinPeriod = 2000.0f;
						mode.YSinRadius = 1.7f;
						mode.YSpeed = 0.0f;
						mode.YSpeedMax = 0.0f;
						mode.AlwaysFaceRight = false;
						mode.IsLightSource = false;
						// This adds the counter key "modeidlecount", following the "mode" + ID +
						// "count" pattern.
						enemy.Counters.Add("modeidlecount", 0);
						enemy.Modes.Add(mode);
			// The returned enemy holds five counters and exactly one mode.
			return enemy;
		}
	}
}
