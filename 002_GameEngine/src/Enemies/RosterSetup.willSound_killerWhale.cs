/*
 * Builds a new Enemy set up as a horizontal charger. It loads the sprite sheet and animation data
 * from one XML file and sets size, damage and death-spawn values. It then attaches four EnemyMode
 * objects that pass control to each other by string ID. The cycle runs idle, then preCharge, then
 * charge, then postCharge, then back to idle. Three of those steps are AfterXMilliseconds timers,
 * while preCharge leaves through OnAnimationEnded. Each mode also gets a counter starting at 0,
 * keyed "mode" plus its ID in lower case plus "count", and every call creates fresh objects, so
 * enemies built here share no mode list or counters.
 */
using GameEngine.Enemies.Scrap;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System;
using System.Collections.Generic;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
		/// <summary>
		/// The graphics device is used only to load the sprite sheet; every other value is fixed
		/// data, so two calls give enemies with identical settings but separate Modes lists and
		/// Counters entries. An exception from the sprite loader or from any Enum.Parse below ends
		/// the call before an enemy is returned.
		/// </summary>
		public static Enemy GetwillSound_killerWhale ( GraphicsDevice graphics )
		{
			Enemy instance = new Enemy ( );
            // The same XML path goes to the sprite loader here and to AnimationHelper on the next
            // line, so keep the two strings identical when the asset is renamed or moved.
            instance.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, @"animations\willSound_killerWhale.xml");
            instance.animationHelper = new AnimationHelper(@"animations\willSound_killerWhale.xml", string.Empty);
            // Width 240, height 160 and offset (30, 0) are set as a group, so review all four
            // together when the sprite frames change size.
            instance.OverrideWidth = 240;
            instance.OverrideHeight = 160;
            instance.OffsetX = 30;
            instance.OffsetY = 0;
            // Both flags are false, so neither collision rule removes this enemy by these
            // settings.
            instance.DestroyOnCollion = false;
            instance.DieOnCollisionWithRad = false;
            instance.MaxHitPoints = 12;
            instance.ShakeScreenOnDeath = false;
            // DamagePoints 3 pairs with all four TouchDamage flags set to true, so under these
            // settings contact on the top, bottom, front or back side all counts.
            instance.DamagePoints = 3;
            instance.TouchDamageTop = true;
            instance.TouchDamageBottom = true;
            instance.TouchDamageFront = true;
            instance.TouchDamageBack = true;
            // Enum.Parse with ignoreCase matches "None" in any casing, but it throws
            // ArgumentException if ScrapType has no member of that name, which aborts the whole
            // build; the four "vulnerable" parses in the modes below behave the same way.
            instance.scrapType = (ScrapType)Enum.Parse(typeof(ScrapType), "None", ignoreCase: true);
            // DrainDamage is 0, so the 1000 interval on the next line only comes into play if a
            // nonzero drain is set.
            instance.DrainDamage = 0;
            instance.DrainDamageInterval = 1000;
            instance.CanMoveRad = false;
            instance.IsBoss = false;
            instance.Name = "";
            // All four modes also set HasGravity to false, so keep the enemy-level flag and the
            // mode-level flags consistent when changing either.
            instance.HasGravity = false;
            instance.Mass = 16f;
            instance.DamageEffect = "ImpactDebrisDark";
            instance.DamageSound = "damageAlternate";
            instance.DeathSound = "smallDeath";
            // On death the enemy spawns whatever "enemies:2007" names, with direction "same" and
            // the position and offset values on the following lines.
            instance.SpawnOnDeath = "enemies:2007";
            instance.SpawnOnDeathDirection = "same";
            instance.SpawnOnDeathX = -1; //x
            instance.SpawnOnDeathY = -1; //y
            instance.SpawnOnDeathOffsetX = 0;
            instance.SpawnOnDeathOffsetY = 0;
            // A new list replaces whatever Modes held, and the Add calls below append in the order
            // idle, charge, postCharge, preCharge. The cycle itself comes from the ID strings each
            // mode names, not from this order.
            instance.Modes = new List<EnemyMode>();
            // Counters is not created here, so the Enemy constructor must already supply it for
            // these Add calls to work; these four general counters and the four per-mode counters
            // all start at 0, and each key is added exactly once per instance.
            instance.Counters.Add("jumpcount", 0);
            instance.Counters.Add("hitradcount", 0);
            instance.Counters.Add("hitbyradcount", 0);
            instance.Counters.Add("spawnedenemycount", 0);
            // Each mode follows the same steps: create it, assign every property, add its counter,
            // then append it to Modes.
            EnemyMode modeidle = new EnemyMode();
            modeidle.ActAsCollisionTile = false;
            // After 1250 ms in idle the enemy switches to the mode whose ID is "preCharge"; keep
            // this target identical to that mode's ID, including case, or the cycle loses its next
            // step.
            modeidle.AfterXMilliseconds = "preCharge";
            modeidle.AfterXMillisecondsValue = 1250;
            modeidle.AlwaysFaceLeft = false;
            // Idle is the only mode that sets AlwaysFaceRad. The other three set AlwaysFaceLeft,
            // AlwaysFaceRight, AlwaysFaceRad and TurnAwayFromRad all to false, so any aim toward
            // Rad comes from this mode.
            modeidle.AlwaysFaceRad = true;
            modeidle.AnimationName = "idle";
            modeidle.HasGravity = false;
            modeidle.ID = "idle";
            modeidle.IgnoreWorldCollisions = false;
            modeidle.JumpForce = 0f;
            modeidle.JumpInterval = 0;
            modeidle.JumpTime = 0;
            modeidle.LoopAnimation = true;
            modeidle.MoveToDoneMode = "none";
            modeidle.MoveToMilliseconds = 1000;
            modeidle.MoveToX = -1;
            modeidle.MoveToY = -1;
            modeidle.OnAnimationEnded = "none";
            modeidle.OnCollisionBottom = "none";
            modeidle.OnCollisionLeft = "none";
            modeidle.OnCollisionRight = "none";
            modeidle.OnCollisionTop = "none";
            modeidle.OnCondition = "none";
            modeidle.OnConditionCounter = "none";
            modeidle.OnConditionOperator = "greater than";
            modeidle.OnConditionValue = 0;
            modeidle.OnDamaged = "none";
            modeidle.OnHitByRad = string.Empty;
            modeidle.OnHitPointPercent = "none";
            modeidle.OnHitPointPercentValue = 0;
            modeidle.OnHitRad = "none";
            modeidle.OnXPixelsAwayRad = "none";
            modeidle.OnXPixelsAwayRadBack = true;
            modeidle.OnXPixelsAwayRadFront = true;
            modeidle.OnXPixelsAwayRadValue = 0;
            modeidle.OnXPixelsFromRad = "none";
            modeidle.OnXPixelsFromRadBack = true;
            modeidle.OnXPixelsFromRadFront = true;
            modeidle.OnXPixelsFromRadValue = 0;
            modeidle.OnYPixelsAwayRad = "none";
            modeidle.OnYPixelsAwayRadAbove = true;
            modeidle.OnYPixelsAwayRadBelow = true;
            modeidle.OnYPixelsAwayRadValue = 0;
            modeidle.OnYPixelsFromRad = "none";
            modeidle.OnYPixelsFromRadAbove = true;
            modeidle.OnYPixelsFromRadBelow = true;
            modeidle.OnYPixelsFromRadValue = 50;
            modeidle.SpawnAfterXMilliseconds = "none";
            modeidle.SpawnAfterXMillisecondsDirection = "same";
            modeidle.SpawnAfterXMillisecondsOffsetX = 0;
            modeidle.SpawnAfterXMillisecondsOffsetY = 0;
            modeidle.SpawnAfterXMillisecondsSound = "None";
            modeidle.SpawnAfterXMillisecondsValue = 1000;
            modeidle.SpawnAfterXMillisecondsX = -1;
            modeidle.SpawnAfterXMillisecondsY = -1;
            modeidle.TurnAwayFromRad = false;
            modeidle.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", ignoreCase: true);
            // Idle follows Rad on both axes, with XSpeed 1 and YSpeed 0.5, so the vertical speed
            // is half the horizontal one while the enemy waits the 1250 ms.
            modeidle.XFollowRad = true;
            modeidle.XReverseAtEdge = false;
            modeidle.XReverseAtScreenEdge = false;
            modeidle.XReverseOnCollision = false;
            modeidle.XReverseOnDamage = false;
            modeidle.XReverseOnHitRad = false;
            modeidle.XSinPeriod = 0f;
            modeidle.XSinRadius = 0f;
            modeidle.XSpeed = 1f;
            modeidle.XSpeedMax = 0f;
            modeidle.YFollowRad = true;
            modeidle.YReverseAtEdge = false;
            modeidle.YReverseAtScreenEdge = false;
            modeidle.YReverseOnCollision = false;
            modeidle.YReverseOnDamage = false;
            modeidle.YReverseOnHitRad = false;
            modeidle.YSinPeriod = 0f;
            modeidle.YSinRadius = 0f;
            modeidle.YSpeed = 0.5f;
            modeidle.YSpeedMax = 0f;
            modeidle.AlwaysFaceRight = false;
            modeidle.IsLightSource = false;
            // The key is built as mode + lower-case ID + count, which gives modeidlecount here;
            // follow the same pattern when a mode is added or renamed.
            instance.Counters.Add("modeidlecount", 0);
            instance.Modes.Add(modeidle);
            // Charge is entered only from preCharge's OnAnimationEnded, because no other mode
            // names "charge" as a target.
            EnemyMode modecharge = new EnemyMode();
            modecharge.ActAsCollisionTile = false;
            // The charge lasts 500 ms and then hands over to postCharge.
            modecharge.AfterXMilliseconds = "postCharge";
            modecharge.AfterXMillisecondsValue = 500;
            modecharge.AlwaysFaceLeft = false;
            modecharge.AlwaysFaceRad = false;
            // The loop flag is true, so chargehold repeats for the whole 500 ms, whatever the
            // length of its frames.
            modecharge.AnimationName = "chargehold";
            modecharge.HasGravity = false;
            modecharge.ID = "charge";
            modecharge.IgnoreWorldCollisions = false;
            modecharge.JumpForce = 0f;
            modecharge.JumpInterval = 0;
            modecharge.JumpTime = 0;
            modecharge.LoopAnimation = true;
            modecharge.MoveToDoneMode = "none";
            modecharge.MoveToMilliseconds = 1000;
            modecharge.MoveToX = -1;
            modecharge.MoveToY = -1;
            modecharge.OnAnimationEnded = "none";
            modecharge.OnCollisionBottom = "none";
            modecharge.OnCollisionLeft = "none";
            modecharge.OnCollisionRight = "none";
            modecharge.OnCollisionTop = "none";
            modecharge.OnCondition = "none";
            modecharge.OnConditionCounter = "none";
            modecharge.OnConditionOperator = "none";
            modecharge.OnConditionValue = 0;
            modecharge.OnDamaged = "none";
            modecharge.OnHitByRad = string.Empty;
            modecharge.OnHitPointPercent = "none";
            modecharge.OnHitPointPercentValue = 0;
            modecharge.OnHitRad = "none";
            modecharge.OnXPixelsAwayRad = "none";
            modecharge.OnXPixelsAwayRadBack = true;
            modecharge.OnXPixelsAwayRadFront = true;
            modecharge.OnXPixelsAwayRadValue = 0;
            modecharge.OnXPixelsFromRad = "none";
            modecharge.OnXPixelsFromRadBack = true;
            modecharge.OnXPixelsFromRadFront = true;
            modecharge.OnXPixelsFromRadValue = 0;
            modecharge.OnYPixelsAwayRad = "none";
            modecharge.OnYPixelsAwayRadAbove = true;
            modecharge.OnYPixelsAwayRadBelow = true;
            modecharge.OnYPixelsAwayRadValue = 0;
            modecharge.OnYPixelsFromRad = "none";
            modecharge.OnYPixelsFromRadAbove = true;
            modecharge.OnYPixelsFromRadBelow = true;
            modecharge.OnYPixelsFromRadValue = 0;
            modecharge.SpawnAfterXMilliseconds = "none";
            modecharge.SpawnAfterXMillisecondsDirection = "none";
            modecharge.SpawnAfterXMillisecondsOffsetX = 0;
            modecharge.SpawnAfterXMillisecondsOffsetY = 0;
            modecharge.SpawnAfterXMillisecondsSound = "none";
            modecharge.SpawnAfterXMillisecondsValue = 1000;
            modecharge.SpawnAfterXMillisecondsX = -1;
            modecharge.SpawnAfterXMillisecondsY = -1;
            modecharge.TurnAwayFromRad = false;
            modecharge.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", ignoreCase: true);
            // Follow is off on both axes, XSpeed is 12 (twelve times idle's 1) and YSpeed is 0, so
            // the charge settings give only horizontal speed and no tracking of Rad.
            modecharge.XFollowRad = false;
            modecharge.XReverseAtEdge = false;
            modecharge.XReverseAtScreenEdge = false;
            modecharge.XReverseOnCollision = false;
            modecharge.XReverseOnDamage = false;
            modecharge.XReverseOnHitRad = false;
            modecharge.XSinPeriod = 0f;
            modecharge.XSinRadius = 0f;
            modecharge.XSpeed = 12f;
            modecharge.XSpeedMax = 0f;
            modecharge.YFollowRad = false;
            modecharge.YReverseAtEdge = false;
            modecharge.YReverseAtScreenEdge = false;
            modecharge.YReverseOnCollision = false;
            modecharge.YReverseOnDamage = false;
            modecharge.YReverseOnHitRad = false;
            modecharge.YSinPeriod = 0f;
            modecharge.YSinRadius = 0f;
            modecharge.YSpeed = 0f;
            modecharge.YSpeedMax = 0f;
            modecharge.AlwaysFaceRight = false;
            modecharge.IsLightSource = false;
            instance.Counters.Add("modechargecount", 0);
            instance.Modes.Add(modecharge);
            // PostCharge is the cool-down that closes the loop: it is reached only from charge,
            // and it leads only to idle.
            EnemyMode modepostcharge = new EnemyMode();
            modepostcharge.ActAsCollisionTile = false;
            // After 500 ms the enemy returns to idle, which restarts the 1250 ms timer before the
            // next windup; this gives a full cycle of 1250 + preCharge's animation length + 500 +
            // 500 ms.
            modepostcharge.AfterXMilliseconds = "idle";
            modepostcharge.AfterXMillisecondsValue = 500;
            modepostcharge.AlwaysFaceLeft = false;
            modepostcharge.AlwaysFaceRad = false;
            // This mode reuses the idle animation rather than having its own, so the visual change
            // back to idle happens here, before the mode itself changes.
            modepostcharge.AnimationName = "idle";
            modepostcharge.HasGravity = false;
            modepostcharge.ID = "postCharge";
            modepostcharge.IgnoreWorldCollisions = false;
            modepostcharge.JumpForce = 0f;
            modepostcharge.JumpInterval = 0;
            modepostcharge.JumpTime = 0;
            modepostcharge.LoopAnimation = true;
            modepostcharge.MoveToDoneMode = "none";
            modepostcharge.MoveToMilliseconds = 1000;
            modepostcharge.MoveToX = -1;
            modepostcharge.MoveToY = -1;
            modepostcharge.OnAnimationEnded = "none";
            modepostcharge.OnCollisionBottom = "none";
            modepostcharge.OnCollisionLeft = "none";
            modepostcharge.OnCollisionRight = "none";
            modepostcharge.OnCollisionTop = "none";
            modepostcharge.OnCondition = "none";
            modepostcharge.OnConditionCounter = "none";
            modepostcharge.OnConditionOperator = "none";
            modepostcharge.OnConditionValue = 0;
            modepostcharge.OnDamaged = "none";
            modepostcharge.OnHitByRad = string.Empty;
            modepostcharge.OnHitPointPercent = "none";
            modepostcharge.OnHitPointPercentValue = 0;
            modepostcharge.OnHitRad = "none";
            modepostcharge.OnXPixelsAwayRad = "none";
            modepostcharge.OnXPixelsAwayRadBack = true;
            modepostcharge.OnXPixelsAwayRadFront = true;
            modepostcharge.OnXPixelsAwayRadValue = 0;
            modepostcharge.OnXPixelsFromRad = "none";
            modepostcharge.OnXPixelsFromRadBack = true;
            modepostcharge.OnXPixelsFromRadFront = true;
            modepostcharge.OnXPixelsFromRadValue = 0;
            modepostcharge.OnYPixelsAwayRad = "none";
            modepostcharge.OnYPixelsAwayRadAbove = true;
            modepostcharge.OnYPixelsAwayRadBelow = true;
            modepostcharge.OnYPixelsAwayRadValue = 0;
            modepostcharge.OnYPixelsFromRad = "none";
            modepostcharge.OnYPixelsFromRadAbove = true;
            modepostcharge.OnYPixelsFromRadBelow = true;
            modepostcharge.OnYPixelsFromRadValue = 50;
            modepostcharge.SpawnAfterXMilliseconds = "none";
            modepostcharge.SpawnAfterXMillisecondsDirection = "none";
            modepostcharge.SpawnAfterXMillisecondsOffsetX = 0;
            modepostcharge.SpawnAfterXMillisecondsOffsetY = 0;
            modepostcharge.SpawnAfterXMillisecondsSound = "none";
            modepostcharge.SpawnAfterXMillisecondsValue = 1000;
            modepostcharge.SpawnAfterXMillisecondsX = -1;
            modepostcharge.SpawnAfterXMillisecondsY = -1;
            modepostcharge.TurnAwayFromRad = false;
            modepostcharge.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", ignoreCase: true);
            modepostcharge.XFollowRad = false;
            modepostcharge.XReverseAtEdge = false;
            modepostcharge.XReverseAtScreenEdge = false;
            modepostcharge.XReverseOnCollision = false;
            modepostcharge.XReverseOnDamage = false;
            modepostcharge.XReverseOnHitRad = false;
            modepostcharge.XSinPeriod = 0f;
            modepostcharge.XSinRadius = 0f;
            // XSpeed is 8, below charge's 12 but not zero, while follow stays off on both axes as
            // in charge.
            modepostcharge.XSpeed = 8f;
            modepostcharge.XSpeedMax = 0f;
            modepostcharge.YFollowRad = false;
            modepostcharge.YReverseAtEdge = false;
            modepostcharge.YReverseAtScreenEdge = false;
            modepostcharge.YReverseOnCollision = false;
            modepostcharge.YReverseOnDamage = false;
            modepostcharge.YReverseOnHitRad = false;
            modepostcharge.YSinPeriod = 0f;
            modepostcharge.YSinRadius = 0f;
            modepostcharge.YSpeed = 0f;
            modepostcharge.YSpeedMax = 0f;
            modepostcharge.AlwaysFaceRight = false;
            modepostcharge.IsLightSource = false;
            instance.Counters.Add("modepostchargecount", 0);
            instance.Modes.Add(modepostcharge);
            // PreCharge is the windup between idle and charge, and it is the only mode whose exit
            // comes from its animation rather than a timer.
            EnemyMode modeprecharge = new EnemyMode();
            modeprecharge.ActAsCollisionTile = false;
            // AfterXMilliseconds is "none", so the 1500 value on the next line has no target; the
            // way out is OnAnimationEnded below.
            modeprecharge.AfterXMilliseconds = "none";
            modeprecharge.AfterXMillisecondsValue = 1500;
            modeprecharge.AlwaysFaceLeft = false;
            modeprecharge.AlwaysFaceRad = false;
            modeprecharge.AnimationName = "charge";
            modeprecharge.HasGravity = false;
            modeprecharge.ID = "preCharge";
            modeprecharge.IgnoreWorldCollisions = false;
            modeprecharge.JumpForce = 0f;
            modeprecharge.JumpInterval = 0;
            modeprecharge.JumpTime = 0;
            // The exit relies on the animation reaching its end, which is why looping is off here
            // while the other three modes loop.
            modeprecharge.LoopAnimation = false;
            modeprecharge.MoveToDoneMode = "none";
            modeprecharge.MoveToMilliseconds = 1000;
            modeprecharge.MoveToX = -1;
            modeprecharge.MoveToY = -1;
            // When the "charge" animation finishes, the mode becomes charge, so the length of the
            // windup is the length of that animation and not a timer value; changing the
            // animation's frames changes the timing of the attack.
            modeprecharge.OnAnimationEnded = "charge";
            modeprecharge.OnCollisionBottom = "none";
            modeprecharge.OnCollisionLeft = "none";
            modeprecharge.OnCollisionRight = "none";
            modeprecharge.OnCollisionTop = "none";
            modeprecharge.OnCondition = "none";
            modeprecharge.OnConditionCounter = "none";
            modeprecharge.OnConditionOperator = "none";
            modeprecharge.OnConditionValue = 0;
            modeprecharge.OnDamaged = "none";
            modeprecharge.OnHitByRad = string.Empty;
            modeprecharge.OnHitPointPercent = "none";
            modeprecharge.OnHitPointPercentValue = 0;
            modeprecharge.OnHitRad = "none";
            modeprecharge.OnXPixelsAwayRad = "none";
            modeprecharge.OnXPixelsAwayRadBack = true;
            modeprecharge.OnXPixelsAwayRadFront = true;
            modeprecharge.OnXPixelsAwayRadValue = 0;
            modeprecharge.OnXPixelsFromRad = "none";
            modeprecharge.OnXPixelsFromRadBack = true;
            modeprecharge.OnXPixelsFromRadFront = true;
            modeprecharge.OnXPixelsFromRadValue = 0;
            modeprecharge.OnYPixelsAwayRad = "none";
            modeprecharge.OnYPixelsAwayRadAbove = true;
            modeprecharge.OnYPixelsAwayRadBelow = true;
            modeprecharge.OnYPixelsAwayRadValue = 0;
            modeprecharge.OnYPixelsFromRad = "none";
            modeprecharge.OnYPixelsFromRadAbove = true;
            modeprecharge.OnYPixelsFromRadBelow = true;
            modeprecharge.OnYPixelsFromRadValue = 50;
            modeprecharge.SpawnAfterXMilliseconds = "none";
            modeprecharge.SpawnAfterXMillisecondsDirection = "none";
            modeprecharge.SpawnAfterXMillisecondsOffsetX = 0;
            modeprecharge.SpawnAfterXMillisecondsOffsetY = 0;
            modeprecharge.SpawnAfterXMillisecondsSound = "none";
            modeprecharge.SpawnAfterXMillisecondsValue = 1000;
            modeprecharge.SpawnAfterXMillisecondsX = -1;
            modeprecharge.SpawnAfterXMillisecondsY = -1;
            modeprecharge.TurnAwayFromRad = false;
            modeprecharge.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", ignoreCase: true);
            modeprecharge.XFollowRad = false;
            modeprecharge.XReverseAtEdge = false;
            modeprecharge.XReverseAtScreenEdge = false;
            modeprecharge.XReverseOnCollision = false;
            modeprecharge.XReverseOnDamage = false;
            modeprecharge.XReverseOnHitRad = false;
            modeprecharge.XSinPeriod = 0f;
            modeprecharge.XSinRadius = 0f;
            // Both speeds are 0 and follow is off on both axes, so the preCharge settings give no
            // movement during the windup.
            modeprecharge.XSpeed = 0f;
            modeprecharge.XSpeedMax = 0f;
            modeprecharge.YFollowRad = false;
            modeprecharge.YReverseAtEdge = false;
            modeprecharge.YReverseAtScreenEdge = false;
            modeprecharge.YReverseOnCollision = false;
            modeprecharge.YReverseOnDamage = false;
            modeprecharge.YReverseOnHitRad = false;
            modeprecharge.YSinPeriod = 0f;
            modeprecharge.YSinRadius = 0f;
            modeprecharge.YSpeed = 0f;
            modeprecharge.YSpeedMax = 0f;
            modeprecharge.AlwaysFaceRight = false;
            modeprecharge.IsLightSource = false;
            instance.Counters.Add("modeprechargecount", 0);
            instance.Modes.Add(modeprecharge);
            // Nothing here sets a position or a current mode; the enemy is returned with its data,
            // four modes and eight counters in place.
            return instance;
		}
	}
}
