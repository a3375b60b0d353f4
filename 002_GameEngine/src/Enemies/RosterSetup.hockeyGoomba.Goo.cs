/*
 * Builds two enemy definitions, each from a fresh Enemy filled with sprite data, combat stats,
 * spawn-on-death settings, a set of named counters and a list of EnemyMode objects. Each mode has
 * a string ID, and other modes' transition fields name it by that exact string, so the modes form
 * a small state graph. A mode's transitions can be timed (AfterXMilliseconds), triggered when its
 * animation ends (OnAnimationEnded), or triggered by distance to Rad (OnXPixelsFromRad). Each
 * method adds one counter per mode, derived from the mode ID, next to its Modes.Add call. The
 * GraphicsDevice is used only to load the sprite sheet.
 */
using System;
using System.Collections.Generic;
using GameEngine;
using GameEngine.Enemies.Scrap;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Builds an enemy whose modes are configured as a cycle: idle, then attackWindup, then
        /// attackEnd, then cooldownn, then back to idle. Each link is made by a transition string
        /// equal to the next mode's ID. A new Enemy is built on every call, so callers do not share
        /// mode or counter state.
        /// </summary>
        public static Enemy GethockeyGoomba(GraphicsDevice graphics)
        {
			Enemy enemy = new Enemy();

			// The sprite sheet and the AnimationHelper read the same XML path, so any change to
			// the path must be made on both lines. The doubled backslash is a C# escape and
			// produces a single backslash in the path.
			enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\HockeyPlayer2.xml");
			enemy.animationHelper = new AnimationHelper("animations\\HockeyPlayer2.xml", "");
			
			
			// This enemy sets a 100 by 100 override size and a horizontal offset of 40. The Goo
			// below leaves these at -1 and 0.
			enemy.OverrideWidth = 100;
			enemy.OverrideHeight = 100;
			enemy.OffsetX = 40;
			enemy.OffsetY = 0;

			enemy.DestroyOnCollion = false;
			enemy.DieOnCollisionWithRad = false;

			// Nine hit points, with one damage point per touch; all four TouchDamage sides are
			// enabled.
			enemy.MaxHitPoints = 9;
			enemy.ShakeScreenOnDeath = false;
			enemy.DamagePoints = 1;

			enemy.TouchDamageTop = true;
			enemy.TouchDamageBottom = true;
			enemy.TouchDamageFront = true;
			enemy.TouchDamageBack = true;

			// SmallScrap is chosen here, while the Goo below uses ScrapType.Health.
			enemy.scrapType = ScrapType.SmallScrap;
			enemy.DrainDamage = 0;
			enemy.DrainDamageInterval = 1000;

			enemy.CanMoveRad = false;
			enemy.IsBoss = false;

			enemy.Name = "";

			enemy.HasGravity = true;
			enemy.Mass = 16;

			enemy.DamageEffect = "Blood";
			enemy.DamageSound = "damage";
			enemy.DeathSound = "None";

			// The spawn-on-death target is the string "none", so the X/Y values and offsets that
			// follow are set alongside it rather than driving a spawn.
			enemy.SpawnOnDeath = "none";
			enemy.SpawnOnDeathDirection = "same";
			enemy.SpawnOnDeathX = -1;
			enemy.SpawnOnDeathY = -1;
			enemy.SpawnOnDeathOffsetX = 0;
			enemy.SpawnOnDeathOffsetY = 0;

			// Only Modes is assigned a new list here. Counters is used as it already exists on the
			// new Enemy, and these four entries are added before any per-mode counters.
			enemy.Modes = new List<EnemyMode>();
			// CounterList
			enemy.Counters.Add("jumpcount", 0);
			// Entries are keyed by lowercase strings, and every key in this method is distinct,
			// including the per-mode keys added later.
			enemy.Counters.Add("hitradcount", 0);
			enemy.Counters.Add("hitbyradcount", 0);
			enemy.Counters.Add("spawnedenemycount", 0);



			// Mode List - Modes

			#region MODE - idle
			EnemyMode m1 = new EnemyMode();

			
			
			m1.ActAsCollisionTile = false;
			// Idle has two outgoing transitions, both naming attackWindup: a 3000 ms timer, and
			// the distance check set on OnXPixelsFromRad further down.
			m1.AfterXMilliseconds = "attackWindup";
			m1.AfterXMillisecondsValue = 3000;
			m1.AlwaysFaceLeft = false;
			m1.AlwaysFaceRad = false;
			m1.AnimationName = "idle";
			
			m1.HasGravity = true;
			m1.ID = "idle";
			m1.IgnoreWorldCollisions = false;
			m1.JumpForce = 0;
			m1.JumpInterval = 0;
			m1.JumpTime = 0;
			m1.LoopAnimation = true;
			
			m1.MoveToDoneMode = "none";
			m1.MoveToMilliseconds = 1000;
			m1.MoveToX = -1;
			m1.MoveToY = -1;
			m1.OnAnimationEnded = "none";
			
			m1.OnCollisionBottom = "none";
			m1.OnCollisionLeft = "none";
			m1.OnCollisionRight = "none";
			m1.OnCollisionTop = "none";
			m1.OnCondition = "none";
			m1.OnConditionCounter = "none";
			// The operator and value are set even though OnCondition and OnConditionCounter are
			// "none" for this mode.
			m1.OnConditionOperator = "greater than";
			m1.OnConditionValue = 1;
			m1.OnDamaged = "none";
			m1.OnHitByRad = "";
			m1.OnHitPointPercent = "none";
			m1.OnHitPointPercentValue = 0;
			m1.OnHitRad = "none";
			m1.OnXPixelsAwayRad = "none";
			m1.OnXPixelsAwayRadBack = true;
			m1.OnXPixelsAwayRadFront = true;
			m1.OnXPixelsAwayRadValue = 0;
			// With OnXPixelsFromRadValue at 250 and both Front and Back true, the Rad distance
			// check that leads to attackWindup is configured for both sides of the enemy.
			m1.OnXPixelsFromRad = "attackWindup";
			m1.OnXPixelsFromRadBack = true;
			m1.OnXPixelsFromRadFront = true;
			m1.OnXPixelsFromRadValue = 250;

			m1.OnYPixelsAwayRad = "none";
			m1.OnYPixelsAwayRadAbove = true;
			m1.OnYPixelsAwayRadBelow = true;
			m1.OnYPixelsAwayRadValue = 0;
			m1.OnYPixelsFromRad = "none";
			m1.OnYPixelsFromRadAbove = true;
			m1.OnYPixelsFromRadBelow = true;
			m1.OnYPixelsFromRadValue = 0;
			m1.SpawnAfterXMilliseconds = "none";
			m1.SpawnAfterXMillisecondsDirection = "same";
			m1.SpawnAfterXMillisecondsOffsetX = 0;
			m1.SpawnAfterXMillisecondsOffsetY = 0;
			m1.SpawnAfterXMillisecondsSound = "None";
			m1.SpawnAfterXMillisecondsValue = 1000;
			m1.SpawnAfterXMillisecondsX = -1;
			m1.SpawnAfterXMillisecondsY = -1;
			m1.TurnAwayFromRad = false;
			// Enum.Parse with ignoreCase true matches "vulnerable" against EnemyVulnerability
			// members regardless of case. If no member matches, it throws an ArgumentException and
			// this whole factory call fails.
			m1.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			m1.XFollowRad = false;
			m1.XReverseAtEdge = true;
			m1.XReverseAtScreenEdge = false;
			m1.XReverseOnCollision = true;
			m1.XReverseOnDamage = false;
			m1.XReverseOnHitRad = false;
			m1.XSinPeriod = 0;
			m1.XSinRadius = 0;
			// In idle the horizontal speed is 75 and XReverseOnCollision is true. The three later
			// modes of this enemy all set XSpeed to 0.
			m1.XSpeed = 75;
			m1.XSpeedMax = 50;
			m1.YFollowRad = false;
			m1.YReverseAtEdge = false;
			m1.YReverseAtScreenEdge = false;
			m1.YReverseOnCollision = false;
			m1.YReverseOnDamage = false;
			m1.YReverseOnHitRad = false;
			m1.YSinPeriod = 0;
			m1.YSinRadius = 0;
			m1.YSpeed = 0;
			m1.YSpeedMax = 0;
			m1.AlwaysFaceRight = false;
			m1.IsLightSource = false;
			
			// The per-mode counter key is "mode" plus the lowercased ID plus "count", e.g. ID
			// "idle" gives "modeidlecount".
			enemy.Counters.Add("modeidlecount", 0);
			enemy.Modes.Add(m1);

			#endregion

			#region MODE - attackEnd
			// attackEnd is entered from attackWindup's 1000 ms timer and leaves only when its
			// animation finishes, since its AfterXMilliseconds is "none".
			EnemyMode m2 = new EnemyMode();

			
			
			m2.ActAsCollisionTile = false;
			m2.AfterXMilliseconds = "none";
			m2.AfterXMillisecondsValue = 3000;
			m2.AlwaysFaceLeft = false;
			// AlwaysFaceRad is true only in this mode of this enemy, so facing follows Rad while
			// the swing ends.
			m2.AlwaysFaceRad = true;
			m2.AnimationName = "endSwing";
			
			m2.HasGravity = true;
			m2.ID = "attackEnd";
			m2.IgnoreWorldCollisions = false;
			m2.JumpForce = 0;
			m2.JumpInterval = 0;
			m2.JumpTime = 0;
			// LoopAnimation is false here, which lets "endSwing" finish. The OnAnimationEnded
			// transition to cooldownn depends on that end being reached.
			m2.LoopAnimation = false;
			
			m2.MoveToDoneMode = "none";
			m2.MoveToMilliseconds = 1000;
			m2.MoveToX = -1;
			m2.MoveToY = -1;
			// This string must equal m3.ID character for character ("cooldownn" with two n's), and
			// the counter key derived from it below is spelled the same way.
			m2.OnAnimationEnded = "cooldownn";
			
			m2.OnCollisionBottom = "none";
			m2.OnCollisionLeft = "none";
			m2.OnCollisionRight = "none";
			m2.OnCollisionTop = "none";
			m2.OnCondition = "none";
			m2.OnConditionCounter = "none";
			m2.OnConditionOperator = "none";
			m2.OnConditionValue = 1;
			m2.OnDamaged = "none";
			m2.OnHitByRad = "";
			m2.OnHitPointPercent = "none";
			m2.OnHitPointPercentValue = 0;
			m2.OnHitRad = "none";
			m2.OnXPixelsAwayRad = "none";
			m2.OnXPixelsAwayRadBack = true;
			m2.OnXPixelsAwayRadFront = true;
			m2.OnXPixelsAwayRadValue = 0;
			m2.OnXPixelsFromRad = "none";
			m2.OnXPixelsFromRadBack = true;
			m2.OnXPixelsFromRadFront = true;
			m2.OnXPixelsFromRadValue = 0;

			m2.OnYPixelsAwayRad = "none";
			m2.OnYPixelsAwayRadAbove = true;
			m2.OnYPixelsAwayRadBelow = true;
			m2.OnYPixelsAwayRadValue = 0;
			m2.OnYPixelsFromRad = "none";
			m2.OnYPixelsFromRadAbove = true;
			m2.OnYPixelsFromRadBelow = true;
			m2.OnYPixelsFromRadValue = 0;
			// The spawn target is the whole string "enemies:1032", and the spawn uses the "same"
			// direction. OffsetX 32 places it 32 units along X from the enemy, and "smallShoot" is
			// the spawn sound.
			m2.SpawnAfterXMilliseconds = "enemies:1032";
			m2.SpawnAfterXMillisecondsDirection = "same";
			m2.SpawnAfterXMillisecondsOffsetX = 32;
			m2.SpawnAfterXMillisecondsOffsetY = 0;
			m2.SpawnAfterXMillisecondsSound = "smallShoot";
			// The spawn timer of 100 ms is much shorter than the other timers in this enemy, which
			// are 1000 ms or 3000 ms.
			m2.SpawnAfterXMillisecondsValue = 100;
			m2.SpawnAfterXMillisecondsX = -1;
			m2.SpawnAfterXMillisecondsY = -1;
			m2.TurnAwayFromRad = false;
			m2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			m2.XFollowRad = false;
			m2.XReverseAtEdge = true;
			m2.XReverseAtScreenEdge = false;
			m2.XReverseOnCollision = false;
			m2.XReverseOnDamage = false;
			m2.XReverseOnHitRad = false;
			m2.XSinPeriod = 0;
			m2.XSinRadius = 0;
			m2.XSpeed = 0;
			m2.XSpeedMax = 0;
			m2.YFollowRad = false;
			m2.YReverseAtEdge = false;
			m2.YReverseAtScreenEdge = false;
			m2.YReverseOnCollision = false;
			m2.YReverseOnDamage = false;
			m2.YReverseOnHitRad = false;
			m2.YSinPeriod = 0;
			m2.YSinRadius = 0;
			m2.YSpeed = 0;
			m2.YSpeedMax = 0;
			m2.AlwaysFaceRight = false;
			m2.IsLightSource = false;

			// The ID "attackEnd" lowercases to the key "modeattackendcount".
			enemy.Counters.Add("modeattackendcount", 0);
			enemy.Modes.Add(m2);
			#endregion

			#region MODE - cooldownn
			EnemyMode m3 = new EnemyMode();

			
			
			m3.ActAsCollisionTile = false;
			// After 1000 ms in cooldownn, the transition returns to idle. cooldownn reuses the
			// "idle" animation with XSpeed 0 and no distance triggers.
			m3.AfterXMilliseconds = "idle";
			m3.AfterXMillisecondsValue = 1000;
			m3.AlwaysFaceLeft = false;
			m3.AlwaysFaceRad = false;
			m3.AnimationName = "idle";
			
			m3.HasGravity = true;
			m3.ID = "cooldownn";
			m3.IgnoreWorldCollisions = false;
			m3.JumpForce = 0;
			m3.JumpInterval = 0;
			m3.JumpTime = 0;
			m3.LoopAnimation = true;
			
			m3.MoveToDoneMode = "none";
			m3.MoveToMilliseconds = 1000;
			m3.MoveToX = -1;
			m3.MoveToY = -1;
			m3.OnAnimationEnded = "none";
			
			m3.OnCollisionBottom = "none";
			m3.OnCollisionLeft = "none";
			m3.OnCollisionRight = "none";
			m3.OnCollisionTop = "none";
			m3.OnCondition = "none";
			m3.OnConditionCounter = "none";
			m3.OnConditionOperator = "none";
			m3.OnConditionValue = 1;
			m3.OnDamaged = "none";
			m3.OnHitByRad = "";
			m3.OnHitPointPercent = "none";
			m3.OnHitPointPercentValue = 0;
			m3.OnHitRad = "none";
			m3.OnXPixelsAwayRad = "none";
			m3.OnXPixelsAwayRadBack = true;
			m3.OnXPixelsAwayRadFront = true;
			m3.OnXPixelsAwayRadValue = 0;
			m3.OnXPixelsFromRad = "none";
			m3.OnXPixelsFromRadBack = true;
			m3.OnXPixelsFromRadFront = true;
			m3.OnXPixelsFromRadValue = 0;

			m3.OnYPixelsAwayRad = "none";
			m3.OnYPixelsAwayRadAbove = true;
			m3.OnYPixelsAwayRadBelow = true;
			m3.OnYPixelsAwayRadValue = 0;
			m3.OnYPixelsFromRad = "none";
			m3.OnYPixelsFromRadAbove = true;
			m3.OnYPixelsFromRadBelow = true;
			m3.OnYPixelsFromRadValue = 0;
			m3.SpawnAfterXMilliseconds = "none";
			m3.SpawnAfterXMillisecondsDirection = "none";
			m3.SpawnAfterXMillisecondsOffsetX = 0;
			m3.SpawnAfterXMillisecondsOffsetY = 0;
			m3.SpawnAfterXMillisecondsSound = "none";
			m3.SpawnAfterXMillisecondsValue = 1000;
			m3.SpawnAfterXMillisecondsX = -1;
			m3.SpawnAfterXMillisecondsY = -1;
			m3.TurnAwayFromRad = false;
			m3.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			m3.XFollowRad = false;
			m3.XReverseAtEdge = true;
			m3.XReverseAtScreenEdge = false;
			m3.XReverseOnCollision = false;
			m3.XReverseOnDamage = false;
			m3.XReverseOnHitRad = false;
			m3.XSinPeriod = 0;
			m3.XSinRadius = 0;
			m3.XSpeed = 0;
			m3.XSpeedMax = 0;
			m3.YFollowRad = false;
			m3.YReverseAtEdge = false;
			m3.YReverseAtScreenEdge = false;
			m3.YReverseOnCollision = false;
			m3.YReverseOnDamage = false;
			m3.YReverseOnHitRad = false;
			m3.YSinPeriod = 0;
			m3.YSinRadius = 0;
			m3.YSpeed = 0;
			m3.YSpeedMax = 0;
			m3.AlwaysFaceRight = false;
			m3.IsLightSource = false;

			enemy.Counters.Add("modecooldownncount", 0);
			enemy.Modes.Add(m3);
			#endregion

			#region MODE - attackWindup
			EnemyMode m4 = new EnemyMode();

			
			
			m4.ActAsCollisionTile = false;
			// The windup lasts 1000 ms on a timer and then switches to attackEnd; the wind-up
			// animation itself does not end the mode.
			m4.AfterXMilliseconds = "attackEnd";
			m4.AfterXMillisecondsValue = 1000;
			m4.AlwaysFaceLeft = false;
			m4.AlwaysFaceRad = false;
			// "startSwing" does not loop, and OnAnimationEnded is "none" here, so the 1000 ms
			// timer is this mode's exit.
			m4.AnimationName = "startSwing";
			
			m4.HasGravity = true;
			m4.ID = "attackWindup";
			m4.IgnoreWorldCollisions = false;
			m4.JumpForce = 0;
			m4.JumpInterval = 0;
			m4.JumpTime = 0;
			m4.LoopAnimation = false;
			
			m4.MoveToDoneMode = "none";
			m4.MoveToMilliseconds = 1000;
			m4.MoveToX = -1;
			m4.MoveToY = -1;
			m4.OnAnimationEnded = "none";
			
			m4.OnCollisionBottom = "none";
			m4.OnCollisionLeft = "none";
			m4.OnCollisionRight = "none";
			m4.OnCollisionTop = "none";
			m4.OnCondition = "none";
			m4.OnConditionCounter = "none";
			m4.OnConditionOperator = "none";
			m4.OnConditionValue = 1;
			m4.OnDamaged = "none";
			m4.OnHitByRad = "";
			m4.OnHitPointPercent = "none";
			m4.OnHitPointPercentValue = 0;
			m4.OnHitRad = "none";
			m4.OnXPixelsAwayRad = "none";
			m4.OnXPixelsAwayRadBack = true;
			m4.OnXPixelsAwayRadFront = true;
			m4.OnXPixelsAwayRadValue = 0;
			m4.OnXPixelsFromRad = "none";
			m4.OnXPixelsFromRadBack = true;
			m4.OnXPixelsFromRadFront = true;
			// The value 250 is stored here, but OnXPixelsFromRad is "none" in this mode.
			m4.OnXPixelsFromRadValue = 250;

			m4.OnYPixelsAwayRad = "none";
			m4.OnYPixelsAwayRadAbove = true;
			m4.OnYPixelsAwayRadBelow = true;
			m4.OnYPixelsAwayRadValue = 0;
			m4.OnYPixelsFromRad = "none";
			m4.OnYPixelsFromRadAbove = true;
			m4.OnYPixelsFromRadBelow = true;
			m4.OnYPixelsFromRadValue = 0;
			m4.SpawnAfterXMilliseconds = "none";
			m4.SpawnAfterXMillisecondsDirection = "none";
			m4.SpawnAfterXMillisecondsOffsetX = 0;
			m4.SpawnAfterXMillisecondsOffsetY = 0;
			m4.SpawnAfterXMillisecondsSound = "none";
			m4.SpawnAfterXMillisecondsValue = 1000;
			m4.SpawnAfterXMillisecondsX = -1;
			m4.SpawnAfterXMillisecondsY = -1;
			m4.TurnAwayFromRad = false;
			m4.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			m4.XFollowRad = false;
			m4.XReverseAtEdge = true;
			m4.XReverseAtScreenEdge = false;
			m4.XReverseOnCollision = true;
			m4.XReverseOnDamage = false;
			m4.XReverseOnHitRad = false;
			m4.XSinPeriod = 0;
			m4.XSinRadius = 0;
			m4.XSpeed = 0;
			m4.XSpeedMax = 0;
			m4.YFollowRad = false;
			m4.YReverseAtEdge = false;
			m4.YReverseAtScreenEdge = false;
			m4.YReverseOnCollision = false;
			m4.YReverseOnDamage = false;
			m4.YReverseOnHitRad = false;
			m4.YSinPeriod = 0;
			m4.YSinRadius = 0;
			m4.YSpeed = 0;
			m4.YSpeedMax = 0;
			m4.AlwaysFaceRight = false;
			m4.IsLightSource = false;

			// The ID "attackWindup" lowercases to the key "modeattackwindupcount".
			enemy.Counters.Add("modeattackwindupcount", 0);
			enemy.Modes.Add(m4);
			#endregion

			// The modes were appended in the order idle, attackEnd, cooldownn, attackWindup, so
			// list order differs from the cycle order and the modes link by ID instead.
			return enemy;
		}

        /// <summary>
        /// Builds a 36-hit-point enemy with two modes, idle and Mode2. Both modes set
        /// IgnoreWorldCollisions to true, and both set OnAnimationEnded to "idle".
        /// </summary>
        public static Enemy GetGoo(GraphicsDevice graphics)
        {
			Enemy enemy = new Enemy();

			// The sprite sheet and the animation helper load the same "Goo.xml" path, so the two
			// lines must be kept in sync.
			enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\Goo.xml");
			enemy.animationHelper = new AnimationHelper("animations\\Goo.xml", "");
			
			
			// Width and height overrides are -1 here, where the enemy above uses 100.
			enemy.OverrideWidth = -1;
			enemy.OverrideHeight = -1;
			enemy.OffsetX = 0;
			enemy.OffsetY = 0;

			enemy.DestroyOnCollion = false;
			enemy.DieOnCollisionWithRad = false;

			enemy.MaxHitPoints = 36;
			enemy.ShakeScreenOnDeath = false;
			enemy.DamagePoints = 1;

			enemy.TouchDamageTop = true;
			enemy.TouchDamageBottom = true;
			enemy.TouchDamageFront = true;
			enemy.TouchDamageBack = true;

			// The scrap type here is Health, unlike the SmallScrap of the enemy above.
			enemy.scrapType = ScrapType.Health;
			enemy.DrainDamage = 0;
			enemy.DrainDamageInterval = 1000;

			enemy.CanMoveRad = false;
			enemy.IsBoss = false;

			enemy.Name = "";

			enemy.HasGravity = true;
			// The Goo's mass is 5, compared with 16 for the enemy above.
			enemy.Mass = 5;

			enemy.DamageEffect = "Blood";
			enemy.DamageSound = "damage";
			// The Goo uses the "smallDeath" sound, while the enemy above sets DeathSound to
			// "None".
			enemy.DeathSound = "smallDeath";

			enemy.SpawnOnDeath = "none";
			enemy.SpawnOnDeathDirection = "same";
			enemy.SpawnOnDeathX = -1;
			enemy.SpawnOnDeathY = -1;
			enemy.SpawnOnDeathOffsetX = 0;
			enemy.SpawnOnDeathOffsetY = 0;

			enemy.Modes = new List<EnemyMode>();
			// CounterList
			enemy.Counters.Add("jumpcount", 0);
			enemy.Counters.Add("hitradcount", 0);
			enemy.Counters.Add("hitbyradcount", 0);
			enemy.Counters.Add("spawnedenemycount", 0);



			// Mode List - Modes

			#region MODE - idle
			EnemyMode m1 = new EnemyMode();

			
			
			m1.ActAsCollisionTile = false;
			m1.AfterXMilliseconds = "none";
			// AfterXMilliseconds is "none", so the 650 ms value is stored without a target mode.
			m1.AfterXMillisecondsValue = 650;
			m1.AlwaysFaceLeft = false;
			// Idle turns the Goo toward Rad but gives it no speed, so it stays in place while it
			// faces Rad.
			m1.AlwaysFaceRad = true;
			m1.AnimationName = "idle";
			
			m1.HasGravity = true;
			m1.ID = "idle";
			m1.IgnoreWorldCollisions = true;
			m1.JumpForce = 0;
			m1.JumpInterval = 0;
			m1.JumpTime = 0;
			m1.LoopAnimation = true;
			
			m1.MoveToDoneMode = "none";
			m1.MoveToMilliseconds = 1000;
			m1.MoveToX = -1;
			m1.MoveToY = -1;
			// OnAnimationEnded names this mode's own ID. With a looping animation, that means the
			// Goo stays in idle.
			m1.OnAnimationEnded = "idle";
			
			m1.OnCollisionBottom = "none";
			m1.OnCollisionLeft = "none";
			m1.OnCollisionRight = "none";
			m1.OnCollisionTop = "none";
			m1.OnCondition = "none";
			m1.OnConditionCounter = "none";
			m1.OnConditionOperator = "greater than";
			// OnConditionValue is 0 here and the operator is "greater than", but OnCondition is
			// "none".
			m1.OnConditionValue = 0;
			m1.OnDamaged = "none";
			m1.OnHitByRad = "";
			m1.OnHitPointPercent = "none";
			m1.OnHitPointPercentValue = 0;
			m1.OnHitRad = "none";
			m1.OnXPixelsAwayRad = "none";
			m1.OnXPixelsAwayRadBack = true;
			m1.OnXPixelsAwayRadFront = true;
			m1.OnXPixelsAwayRadValue = 0;
			m1.OnXPixelsFromRad = "none";
			m1.OnXPixelsFromRadBack = true;
			m1.OnXPixelsFromRadFront = true;
			m1.OnXPixelsFromRadValue = 0;

			m1.OnYPixelsAwayRad = "none";
			m1.OnYPixelsAwayRadAbove = true;
			m1.OnYPixelsAwayRadBelow = true;
			m1.OnYPixelsAwayRadValue = 0;
			m1.OnYPixelsFromRad = "none";
			m1.OnYPixelsFromRadAbove = true;
			m1.OnYPixelsFromRadBelow = true;
			m1.OnYPixelsFromRadValue = 0;
			m1.SpawnAfterXMilliseconds = "none";
			m1.SpawnAfterXMillisecondsDirection = "same";
			m1.SpawnAfterXMillisecondsOffsetX = 0;
			m1.SpawnAfterXMillisecondsOffsetY = 0;
			m1.SpawnAfterXMillisecondsSound = "None";
			m1.SpawnAfterXMillisecondsValue = 1000;
			m1.SpawnAfterXMillisecondsX = -1;
			m1.SpawnAfterXMillisecondsY = -1;
			m1.TurnAwayFromRad = false;
			m1.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			m1.XFollowRad = false;
			m1.XReverseAtEdge = true;
			m1.XReverseAtScreenEdge = false;
			m1.XReverseOnCollision = true;
			m1.XReverseOnDamage = false;
			m1.XReverseOnHitRad = false;
			m1.XSinPeriod = 0;
			m1.XSinRadius = 0;
			m1.XSpeed = 0;
			m1.XSpeedMax = 0;
			m1.YFollowRad = false;
			m1.YReverseAtEdge = false;
			m1.YReverseAtScreenEdge = false;
			m1.YReverseOnCollision = false;
			m1.YReverseOnDamage = false;
			m1.YReverseOnHitRad = false;
			m1.YSinPeriod = 0;
			m1.YSinRadius = 0;
			m1.YSpeed = 0;
			m1.YSpeedMax = 0;
			m1.AlwaysFaceRight = false;
			m1.IsLightSource = false;
			
			// The key derived from ID "idle" is "modeidlecount", the same key string the enemy
			// above uses; each Enemy has its own Counters, so the keys do not clash.
			enemy.Counters.Add("modeidlecount", 0);
			enemy.Modes.Add(m1);

			#endregion

			#region MODE - Mode2
			// Mode2 plays the looping "move" animation with XSpeed 8, reverses at edges and on
			// collision, and names "idle" as its OnAnimationEnded target.
			EnemyMode m2 = new EnemyMode();

			
			
			m2.ActAsCollisionTile = false;
			m2.AfterXMilliseconds = "none";
			// AfterXMilliseconds is "none" in this mode, so this value is stored without a target.
			m2.AfterXMillisecondsValue = 10001000;
			m2.AlwaysFaceLeft = false;
			m2.AlwaysFaceRad = false;
			m2.AnimationName = "move";
			
			m2.HasGravity = true;
			m2.ID = "Mode2";
			// As in idle, IgnoreWorldCollisions is true here, while XReverseOnCollision is also
			// set.
			m2.IgnoreWorldCollisions = true;
			m2.JumpForce = 0;
			m2.JumpInterval = 0;
			m2.JumpTime = 0;
			m2.LoopAnimation = true;
			
			m2.MoveToDoneMode = "none";
			m2.MoveToMilliseconds = 1000;
			m2.MoveToX = -1;
			m2.MoveToY = -1;
			m2.OnAnimationEnded = "idle";
			
			m2.OnCollisionBottom = "none";
			m2.OnCollisionLeft = "none";
			m2.OnCollisionRight = "none";
			m2.OnCollisionTop = "none";
			m2.OnCondition = "none";
			m2.OnConditionCounter = "none";
			m2.OnConditionOperator = "none";
			m2.OnConditionValue = 0;
			m2.OnDamaged = "none";
			m2.OnHitByRad = "";
			m2.OnHitPointPercent = "none";
			m2.OnHitPointPercentValue = 0;
			m2.OnHitRad = "none";
			m2.OnXPixelsAwayRad = "none";
			m2.OnXPixelsAwayRadBack = true;
			m2.OnXPixelsAwayRadFront = true;
			m2.OnXPixelsAwayRadValue = 0;
			m2.OnXPixelsFromRad = "none";
			m2.OnXPixelsFromRadBack = true;
			m2.OnXPixelsFromRadFront = true;
			m2.OnXPixelsFromRadValue = 0;

			m2.OnYPixelsAwayRad = "none";
			m2.OnYPixelsAwayRadAbove = true;
			m2.OnYPixelsAwayRadBelow = true;
			m2.OnYPixelsAwayRadValue = 0;
			m2.OnYPixelsFromRad = "none";
			m2.OnYPixelsFromRadAbove = true;
			m2.OnYPixelsFromRadBelow = true;
			m2.OnYPixelsFromRadValue = 0;
			m2.SpawnAfterXMilliseconds = "none";
			m2.SpawnAfterXMillisecondsDirection = "none";
			m2.SpawnAfterXMillisecondsOffsetX = 0;
			m2.SpawnAfterXMillisecondsOffsetY = 0;
			m2.SpawnAfterXMillisecondsSound = "none";
			m2.SpawnAfterXMillisecondsValue = 1000;
			m2.SpawnAfterXMillisecondsX = -1;
			m2.SpawnAfterXMillisecondsY = -1;
			m2.TurnAwayFromRad = false;
			m2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			m2.XFollowRad = false;
			m2.XReverseAtEdge = true;
			m2.XReverseAtScreenEdge = false;
			m2.XReverseOnCollision = true;
			m2.XReverseOnDamage = false;
			m2.XReverseOnHitRad = false;
			m2.XSinPeriod = 0;
			m2.XSinRadius = 0;
			// XSpeed is 8 while XSpeedMax is 0.
			m2.XSpeed = 8;
			m2.XSpeedMax = 0;
			m2.YFollowRad = false;
			m2.YReverseAtEdge = false;
			m2.YReverseAtScreenEdge = false;
			m2.YReverseOnCollision = false;
			m2.YReverseOnDamage = false;
			m2.YReverseOnHitRad = false;
			m2.YSinPeriod = 0;
			m2.YSinRadius = 0;
			m2.YSpeed = 0;
			m2.YSpeedMax = 0;
			m2.AlwaysFaceRight = false;
			m2.IsLightSource = false;

			// The ID "Mode2" lowercases to the key "modemode2count".
			enemy.Counters.Add("modemode2count", 0);
			enemy.Modes.Add(m2);
			#endregion

			// The Goo's Modes list holds idle first and Mode2 second.
			return enemy;
		}
	}
}
