/*
 * Builds and returns one fully configured Enemy: it loads the sprite sheet and animation data from
 * one XML file, sets fixed combat, physics, sound and death-spawn values, and then appends five
 * EnemyMode objects. The string fields of these modes name each other's IDs, so together they form
 * a small state graph: idle, guard, jump, damage and shooting. Four general counters are
 * registered first. Then each mode gets a counter keyed "mode<ID>count", which is added to
 * Counters just before that mode joins Modes. RosterSetup keeps no state here, and every call
 * allocates new Enemy and EnemyMode objects, so each caller gets its own independent instance.
 */
using System;
using System.Collections.Generic;
using GameEngine.Enemies;
using GameEngine.Enemies.Scrap;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Takes the GraphicsDevice only to pass it to the sprite-sheet loader; every other value
        /// is hard-coded. The result is returned with five modes in Modes and nine entries in
        /// Counters.
        /// </summary>
        public static Enemy GetBouncer(GraphicsDevice graphics)
        {
	        Enemy e = new Enemy ();
	        // The same XML path appears again on the next line; the sprite sheet and the
	        // AnimationHelper both read this one file, so a rename or move has to change both
	        // strings together. The doubled backslash is a C# escape and yields a single backslash
	        // in the path.
	        e.SpriteSheet = Utilities.GetSpritesheetFromXml (graphics, "animations\\BouncerAnimations.xml");
	        // The animation names used by the modes below ("idle", "guard", "jump", "jumpdamage")
	        // are looked up by string, so each must exist in this XML or the mode has no matching
	        // animation.
	        e.animationHelper = new AnimationHelper ("animations\\BouncerAnimations.xml", string.Empty);
	        e.OverrideWidth = -1;
	        e.OverrideHeight = -1;
	        e.OffsetX = 0;
	        e.OffsetY = 0;
	        // Both collision-destruction flags are false, so touching the player or Rad does not
	        // remove this enemy by itself; it has to lose its hit points instead.
	        e.DestroyOnCollion = false;
	        e.DieOnCollisionWithRad = false;
	        // With 5 hit points and modes that are mostly "vulnerable", the enemy needs five
	        // single-point hits to die, assuming each hit deals 1. Hits taken while in guard mode
	        // follow that mode's own vulnerability setting.
	        e.MaxHitPoints = 5;
	        e.ShakeScreenOnDeath = false;
	        e.DamagePoints = 1;
	        // All four touch-damage sides are on, so contact from any direction deals the
	        // DamagePoints of 1 set just above.
	        e.TouchDamageTop = true;
	        e.TouchDamageBottom = true;
	        e.TouchDamageFront = true;
	        e.TouchDamageBack = true;
	        // Enum.Parse with ignoreCase true matches "SmallScrap" regardless of letter case. If
	        // ScrapType has no member with that name, the call throws ArgumentException and the
	        // whole method fails, so renaming the enum member requires changing this string.
	        e.scrapType = (ScrapType)Enum.Parse(typeof(ScrapType), "SmallScrap", true);
	        // DrainDamage is 0, so whatever fires every DrainDamageInterval (1000 ms) contributes
	        // no damage.
	        e.DrainDamage = 0;
	        e.DrainDamageInterval = 1000;
	        e.CanMoveRad = false;
	        e.IsBoss = false;
	        // Name is left empty, not null.
	        e.Name = "";
	        e.HasGravity = true;
	        e.Mass = 5f;
	        // The effect and the two sound names are plain strings resolved elsewhere by key; a
	        // typo here does not fail at compile time.
	        e.DamageEffect = "ImpactSmokeA";
	        e.DamageSound = "damage";
	        e.DeathSound = "smallDeath";
	        // The death spawn is described entirely by strings and numbers: the target key
	        // "enemies:2005", a direction of "same", and positions and offsets. The key's format
	        // is shared with the shooting mode's SpawnAfterXMilliseconds below.
	        e.SpawnOnDeath = "enemies:2005";
	        e.SpawnOnDeathDirection = "same";
	        e.SpawnOnDeathX = -1;
	        e.SpawnOnDeathY = -1;
	        e.SpawnOnDeathOffsetX = 1;
	        e.SpawnOnDeathOffsetY = 1;
	        // Modes is replaced with a new empty list, so only the five modes added below are
	        // present, in this order: idle, guard, jump, damage, shooting.
	        e.Modes = new List<EnemyMode> ();

	        // These four counters are registered before any mode. The modes reference a counter
	        // named "JumpCount" through OnConditionCounter, while the key added here is lower-case
	        // "jumpcount".
	        e.Counters.Add ("jumpcount", 0);
	        e.Counters.Add ("hitradcount", 0);
	        e.Counters.Add ("hitbyradcount", 0);
	        e.Counters.Add ("spawnedenemycount", 0);

	        // Builds the "idle" mode, which is the first entry added to Modes. It faces Rad, moves
	        // at XSpeed 2, and can leave by timer, by distance or by counter condition.
	        EnemyMode emMode = new EnemyMode();
	        emMode.     ActAsCollisionTile = false;
	        // After 3000 ms in idle, the timer target is the mode whose ID is "jump", defined
	        // third below.
	        emMode.     AfterXMilliseconds = "jump";
	        emMode.     AfterXMillisecondsValue = 3000;
	        emMode.     AlwaysFaceLeft = false;
	        emMode.     AlwaysFaceRad = true;
	        emMode.     AnimationName = "idle";
	        emMode.     HasGravity = true;
	        emMode.     ID = "idle";
	        emMode.     IgnoreWorldCollisions = false;
	        // Idle has its own small jump settings (force 16, interval 616 ms), which are weaker
	        // than the jump mode's force of 30 and interval of 1500 ms.
	        emMode.     JumpForce = 16f;
	        emMode.     JumpInterval = 616;
		    emMode.     JumpTime = 0;
		    emMode.     LoopAnimation = true;
		    emMode.     MoveToDoneMode = "none";
		    emMode.     MoveToMilliseconds = 1000;
		    emMode.     MoveToX = -1;
		    emMode.     MoveToY = -1;
		    emMode.     OnAnimationEnded = "none";
		    emMode.     OnCollisionBottom = "none";
		    emMode.     OnCollisionLeft = "none";
		    emMode.     OnCollisionRight = "none";
		    emMode.     OnCollisionTop = "none";
		    // This is a counter condition that targets "shooting". With the "greater than"
		    // operator and a value of 2, the check holds once the counter reaches 3: a value of 2
		    // fails, and 3 passes.
		    emMode.     OnCondition = "shooting";
		    emMode.     OnConditionCounter = "JumpCount";
		    emMode.     OnConditionOperator = "greater than";
		    emMode.     OnConditionValue = 2;
		    emMode.     OnDamaged = "none";
		    emMode.     OnHitByRad = "";
		    emMode.     OnHitPointPercent = "none";
		    emMode.     OnHitPointPercentValue = 0;
		    emMode.     OnHitRad = "none";
		    emMode.     OnXPixelsAwayRad = "none";
		    emMode.     OnXPixelsAwayRadBack = true;
		    emMode.     OnXPixelsAwayRadFront = true;
		    emMode.     OnXPixelsAwayRadValue = 0;
		    // This is a distance trigger to "jump" at a value of 300, with both the front and back
		    // flags set, so it is not limited to one facing side. Every Away and YFrom trigger in
		    // this mode stays at "none".
		    emMode.     OnXPixelsFromRad = "jump";
		    emMode.     OnXPixelsFromRadBack = true;
		    emMode.     OnXPixelsFromRadFront = true;
		    emMode.     OnXPixelsFromRadValue = 300;
		    emMode.     OnYPixelsAwayRad = "none";
		    emMode.     OnYPixelsAwayRadAbove = true;
		    emMode.     OnYPixelsAwayRadBelow = true;
		    emMode.     OnYPixelsAwayRadValue = 0;
		    emMode.     OnYPixelsFromRad = "none";
		    emMode.     OnYPixelsFromRadAbove = true;
		    emMode.     OnYPixelsFromRadBelow = true;
		    emMode.     OnYPixelsFromRadValue = 0;
		    emMode.     SpawnAfterXMilliseconds = "none";
		    emMode.     SpawnAfterXMillisecondsDirection = "same";
		    emMode.     SpawnAfterXMillisecondsOffsetX = 0;
		    emMode.     SpawnAfterXMillisecondsOffsetY = 0;
		    emMode.     SpawnAfterXMillisecondsSound = "None";
		    emMode.     SpawnAfterXMillisecondsValue = 1000;
		    emMode.     SpawnAfterXMillisecondsX = -1;
		    emMode.     SpawnAfterXMillisecondsY = -1;
		    emMode.     TurnAwayFromRad = false;
		    // The same case-insensitive Enum.Parse as for scrapType; a string that matches no
		    // EnemyVulnerability member throws at setup time.
		    emMode.     Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
		    emMode.     XFollowRad = false;
		    emMode.     XReverseAtEdge = false;
		    emMode.     XReverseAtScreenEdge = false;
		    emMode.     XReverseOnCollision = false;
		    emMode.     XReverseOnDamage = false;
		    emMode.     XReverseOnHitRad = false;
		    emMode.     XSinPeriod = 0f;
		    emMode.     XSinRadius = 0f;
		    emMode.     XSpeed = 2f;
		    emMode.     XSpeedMax = 0f;
		    emMode.     YFollowRad = false;
		    emMode.     YReverseAtEdge = false;
		    emMode.     YReverseAtScreenEdge = false;
		    emMode.     YReverseOnCollision = false;
		    emMode.     YReverseOnDamage = false;
		    emMode.     YReverseOnHitRad = false;
		    emMode.     YSinPeriod = 0f;
		    emMode.     YSinRadius = 0f;
		    emMode.     YSpeed = 0f;
		    emMode.     YSpeedMax = 0f;
		    emMode.     AlwaysFaceRight = false;
		    emMode.     IsLightSource = false;


	        // The per-mode counter key is built as "mode" + ID + "count". If a mode ID changes,
	        // this key should follow it to keep the pattern.
	        e.Counters.Add ("modeidlecount", 0);
	        e.Modes.Add (emMode);

	        // Builds the "guard" mode, a stationary state that returns to idle after 2000 ms. It
	        // does not face Rad, and its animation plays once without looping.
	        EnemyMode emMode1 = new EnemyMode();
	        emMode1.     ActAsCollisionTile = false;
	        emMode1.     AfterXMilliseconds = "idle";
	        emMode1.     AfterXMillisecondsValue = 2000;
	        emMode1.     AlwaysFaceLeft = false;
	        emMode1.     AlwaysFaceRad = false;
	        emMode1.     AnimationName = "guard";
	        emMode1.     HasGravity = true;
	        emMode1.     ID = "guard";
	        emMode1.     IgnoreWorldCollisions = false;
	        emMode1.     JumpForce = 0f;
	        emMode1.     JumpInterval = 0;
		    emMode1.     JumpTime = 0;
		    emMode1.     LoopAnimation = false;
		    emMode1.     MoveToDoneMode = "none";
		    emMode1.     MoveToMilliseconds = 1000;
		    emMode1.     MoveToX = -1;
		    emMode1.     MoveToY = -1;
		    emMode1.     OnAnimationEnded = "none";
		    emMode1.     OnCollisionBottom = "none";
		    emMode1.     OnCollisionLeft = "none";
		    emMode1.     OnCollisionRight = "none";
		    emMode1.     OnCollisionTop = "none";
		    emMode1.     OnCondition = "none";
		    emMode1.     OnConditionCounter = "none";
		    emMode1.     OnConditionOperator = "equals";
		    emMode1.     OnConditionValue = 0;
		    emMode1.     OnDamaged = "none";
		    emMode1.     OnHitByRad = "";
		    emMode1.     OnHitPointPercent = "none";
		    emMode1.     OnHitPointPercentValue = 0;
		    emMode1.     OnHitRad = "none";
		    emMode1.     OnXPixelsAwayRad = "none";
		    emMode1.     OnXPixelsAwayRadBack = true;
		    emMode1.     OnXPixelsAwayRadFront = true;
		    emMode1.     OnXPixelsAwayRadValue = 0;
		    emMode1.     OnXPixelsFromRad = "none";
		    emMode1.     OnXPixelsFromRadBack = true;
		    emMode1.     OnXPixelsFromRadFront = true;
		    emMode1.     OnXPixelsFromRadValue = 0;
		    emMode1.     OnYPixelsAwayRad = "none";
		    emMode1.     OnYPixelsAwayRadAbove = true;
		    emMode1.     OnYPixelsAwayRadBelow = true;
		    emMode1.     OnYPixelsAwayRadValue = 0;
		    emMode1.     OnYPixelsFromRad = "none";
		    emMode1.     OnYPixelsFromRadAbove = true;
		    emMode1.     OnYPixelsFromRadBelow = true;
		    emMode1.     OnYPixelsFromRadValue = 0;
		    emMode1.     SpawnAfterXMilliseconds = "none";
		    emMode1.     SpawnAfterXMillisecondsDirection = "none";
		    emMode1.     SpawnAfterXMillisecondsOffsetX = 0;
		    emMode1.     SpawnAfterXMillisecondsOffsetY = 0;
		    emMode1.     SpawnAfterXMillisecondsSound = "none";
		    emMode1.     SpawnAfterXMillisecondsValue = 1000;
		    emMode1.     SpawnAfterXMillisecondsX = -1;
		    emMode1.     SpawnAfterXMillisecondsY = -1;
		    emMode1.     TurnAwayFromRad = false;
		    // Guard is the only one of the five modes that is not plain "vulnerable". Its
		    // vulnerability is "invulnerablewithricochet", so the MaxHitPoints count above only
		    // drops while the enemy is in the other modes.
		    emMode1.     Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
		    emMode1.     XFollowRad = false;
		    emMode1.     XReverseAtEdge = false;
		    emMode1.     XReverseAtScreenEdge = false;
		    emMode1.     XReverseOnCollision = false;
		    emMode1.     XReverseOnDamage = false;
		    emMode1.     XReverseOnHitRad = false;
		    emMode1.     XSinPeriod = 0f;
		    emMode1.     XSinRadius = 0f;
		    emMode1.     XSpeed = 0f;
		    emMode1.     XSpeedMax = 0f;
		    emMode1.     YFollowRad = false;
		    emMode1.     YReverseAtEdge = false;
		    emMode1.     YReverseAtScreenEdge = false;
		    emMode1.     YReverseOnCollision = false;
		    emMode1.     YReverseOnDamage = false;
		    emMode1.     YReverseOnHitRad = false;
		    emMode1.     YSinPeriod = 0f;
		    emMode1.     YSinRadius = 0f;
		    emMode1.     YSpeed = 0f;
		    emMode1.     YSpeedMax = 0f;
		    emMode1.     AlwaysFaceRight = false;
		    emMode1.     IsLightSource = false;


	        e.Counters.Add ("modeguardcount", 0);
	        e.Modes.Add (emMode1);

	        // Builds the "jump" mode: a strong leap (force 30, interval 1500 ms) with a horizontal
	        // speed of 15. It has three exits: a timer, landing contact, and a counter condition.
	        EnemyMode emMode2 = new EnemyMode();
	        emMode2.     ActAsCollisionTile = false;
	        // After 3000 ms, the target is "guard". The bottom-collision exit to "guard", set
	        // further down, can fire earlier than this timer.
	        emMode2.     AfterXMilliseconds = "guard";
	        emMode2.     AfterXMillisecondsValue = 3000;
	        emMode2.     AlwaysFaceLeft = false;
	        emMode2.     AlwaysFaceRad = true;
	        emMode2.     AnimationName = "jump";
	        emMode2.     HasGravity = true;
	        emMode2.     ID = "jump";
	        emMode2.     IgnoreWorldCollisions = false;
	        emMode2.     JumpForce = 30f;
	        emMode2.     JumpInterval = 1500;
		    emMode2.     JumpTime = 0;
		    emMode2.     LoopAnimation = false;
		    emMode2.     MoveToDoneMode = "none";
		    emMode2.     MoveToMilliseconds = 1000;
		    emMode2.     MoveToX = -1;
		    emMode2.     MoveToY = -1;
		    emMode2.     OnAnimationEnded = "none";
		    // Bottom contact leads to guard, which gives the cycle jump → guard → (2000 ms) → idle
		    // → (3000 ms or within range) → jump.
		    emMode2.     OnCollisionBottom = "guard";
		    emMode2.     OnCollisionLeft = "none";
		    emMode2.     OnCollisionRight = "none";
		    emMode2.     OnCollisionTop = "none";
		    emMode2.     OnCondition = "shooting";
		    emMode2.     OnConditionCounter = "JumpCount";
		    emMode2.     OnConditionOperator = "greater than";
		    // The threshold here is 3 rather than idle's 2. With "greater than", the counter has
		    // to reach 4 before this mode switches to shooting.
		    emMode2.     OnConditionValue = 3;
		    emMode2.     OnDamaged = "none";
		    emMode2.     OnHitByRad = "";
		    emMode2.     OnHitPointPercent = "none";
		    emMode2.     OnHitPointPercentValue = 0;
		    emMode2.     OnHitRad = "none";
		    emMode2.     OnXPixelsAwayRad = "none";
		    emMode2.     OnXPixelsAwayRadBack = true;
		    emMode2.     OnXPixelsAwayRadFront = true;
		    emMode2.     OnXPixelsAwayRadValue = 0;
		    emMode2.     OnXPixelsFromRad = "none";
		    emMode2.     OnXPixelsFromRadBack = true;
		    emMode2.     OnXPixelsFromRadFront = true;
		    emMode2.     OnXPixelsFromRadValue = 0;
		    emMode2.     OnYPixelsAwayRad = "none";
		    emMode2.     OnYPixelsAwayRadAbove = true;
		    emMode2.     OnYPixelsAwayRadBelow = true;
		    emMode2.     OnYPixelsAwayRadValue = 0;
		    emMode2.     OnYPixelsFromRad = "none";
		    emMode2.     OnYPixelsFromRadAbove = true;
		    emMode2.     OnYPixelsFromRadBelow = true;
		    emMode2.     OnYPixelsFromRadValue = 0;
		    emMode2.     SpawnAfterXMilliseconds = "none";
		    emMode2.     SpawnAfterXMillisecondsDirection = "none";
		    emMode2.     SpawnAfterXMillisecondsOffsetX = 0;
		    emMode2.     SpawnAfterXMillisecondsOffsetY = 0;
		    emMode2.     SpawnAfterXMillisecondsSound = "none";
		    emMode2.     SpawnAfterXMillisecondsValue = 1000;
		    emMode2.     SpawnAfterXMillisecondsX = -1;
		    emMode2.     SpawnAfterXMillisecondsY = -1;
		    emMode2.     TurnAwayFromRad = false;
		    emMode2.     Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
		    emMode2.     XFollowRad = false;
		    emMode2.     XReverseAtEdge = false;
		    emMode2.     XReverseAtScreenEdge = false;
		    emMode2.     XReverseOnCollision = false;
		    emMode2.     XReverseOnDamage = false;
		    emMode2.     XReverseOnHitRad = false;
		    emMode2.     XSinPeriod = 0f;
		    emMode2.     XSinRadius = 0f;
		    // An XSpeed of 15 is 7.5 times idle's 2, so horizontal travel comes almost entirely
		    // from this mode.
		    emMode2.     XSpeed = 15f;
		    emMode2.     XSpeedMax = 0f;
		    emMode2.     YFollowRad = false;
		    emMode2.     YReverseAtEdge = false;
		    emMode2.     YReverseAtScreenEdge = false;
		    emMode2.     YReverseOnCollision = false;
		    emMode2.     YReverseOnDamage = false;
		    emMode2.     YReverseOnHitRad = false;
		    emMode2.     YSinPeriod = 0f;
		    emMode2.     YSinRadius = 0f;
		    emMode2.     YSpeed = 0f;
		    emMode2.     YSpeedMax = 0f;
		    emMode2.     AlwaysFaceRight = false;
		    emMode2.     IsLightSource = false;


	        e.Counters.Add ("modejumpcount", 0);
	        e.Modes.Add (emMode2);

	        // Builds the "damage" mode, whose ID differs from its animation name "jumpdamage". No
	        // string in this method, including every OnDamaged field, names "damage", so any entry
	        // into this mode comes from outside this setup.
	        EnemyMode emMode3 = new EnemyMode();
	        emMode3.     ActAsCollisionTile = false;
	        // AfterXMilliseconds is "none", so the only exit configured for this mode is the
	        // animation-ended route to idle below.
	        emMode3.     AfterXMilliseconds = "none";
	        emMode3.     AfterXMillisecondsValue = 1000;
	        emMode3.     AlwaysFaceLeft = false;
	        emMode3.     AlwaysFaceRad = true;
	        emMode3.     AnimationName = "jumpdamage";
	        emMode3.     HasGravity = true;
	        emMode3.     ID = "damage";
	        emMode3.     IgnoreWorldCollisions = false;
	        emMode3.     JumpForce = 0f;
	        emMode3.     JumpInterval = 0;
		    emMode3.     JumpTime = 0;
		    // The animation is set to loop, and the mode's exit depends on OnAnimationEnded. This
		    // mode relies on that animation-ended signal to leave.
		    emMode3.     LoopAnimation = true;
		    emMode3.     MoveToDoneMode = "none";
		    emMode3.     MoveToMilliseconds = 1000;
		    emMode3.     MoveToX = -1;
		    emMode3.     MoveToY = -1;
		    // When the animation ends, the mode returns to "idle". This is the only
		    // OnAnimationEnded target among the five modes.
		    emMode3.     OnAnimationEnded = "idle";
		    emMode3.     OnCollisionBottom = "none";
		    emMode3.     OnCollisionLeft = "none";
		    emMode3.     OnCollisionRight = "none";
		    emMode3.     OnCollisionTop = "none";
		    emMode3.     OnCondition = "none";
		    emMode3.     OnConditionCounter = "none";
		    emMode3.     OnConditionOperator = "none";
		    emMode3.     OnConditionValue = 0;
		    emMode3.     OnDamaged = "none";
		    emMode3.     OnHitByRad = "";
		    emMode3.     OnHitPointPercent = "none";
		    emMode3.     OnHitPointPercentValue = 0;
		    emMode3.     OnHitRad = "none";
		    emMode3.     OnXPixelsAwayRad = "none";
		    emMode3.     OnXPixelsAwayRadBack = true;
		    emMode3.     OnXPixelsAwayRadFront = true;
		    emMode3.     OnXPixelsAwayRadValue = 0;
		    emMode3.     OnXPixelsFromRad = "none";
		    emMode3.     OnXPixelsFromRadBack = true;
		    emMode3.     OnXPixelsFromRadFront = true;
		    emMode3.     OnXPixelsFromRadValue = 0;
		    emMode3.     OnYPixelsAwayRad = "none";
		    emMode3.     OnYPixelsAwayRadAbove = true;
		    emMode3.     OnYPixelsAwayRadBelow = true;
		    emMode3.     OnYPixelsAwayRadValue = 0;
		    emMode3.     OnYPixelsFromRad = "none";
		    emMode3.     OnYPixelsFromRadAbove = true;
		    emMode3.     OnYPixelsFromRadBelow = true;
		    emMode3.     OnYPixelsFromRadValue = 0;
		    emMode3.     SpawnAfterXMilliseconds = "none";
		    emMode3.     SpawnAfterXMillisecondsDirection = "none";
		    emMode3.     SpawnAfterXMillisecondsOffsetX = 0;
		    emMode3.     SpawnAfterXMillisecondsOffsetY = 0;
		    emMode3.     SpawnAfterXMillisecondsSound = "none";
		    emMode3.     SpawnAfterXMillisecondsValue = 1000;
		    emMode3.     SpawnAfterXMillisecondsX = -1;
		    emMode3.     SpawnAfterXMillisecondsY = -1;
		    emMode3.     TurnAwayFromRad = false;
		    emMode3.     Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
		    emMode3.     XFollowRad = false;
		    emMode3.     XReverseAtEdge = false;
		    emMode3.     XReverseAtScreenEdge = false;
		    emMode3.     XReverseOnCollision = false;
		    emMode3.     XReverseOnDamage = false;
		    emMode3.     XReverseOnHitRad = false;
		    emMode3.     XSinPeriod = 0f;
		    emMode3.     XSinRadius = 0f;
		    emMode3.     XSpeed = 0f;
		    emMode3.     XSpeedMax = 0f;
		    emMode3.     YFollowRad = false;
		    emMode3.     YReverseAtEdge = false;
		    emMode3.     YReverseAtScreenEdge = false;
		    emMode3.     YReverseOnCollision = false;
		    emMode3.     YReverseOnDamage = false;
		    emMode3.     YReverseOnHitRad = false;
		    emMode3.     YSinPeriod = 0f;
		    emMode3.     YSinRadius = 0f;
		    emMode3.     YSpeed = 0f;
		    emMode3.     YSpeedMax = 0f;
		    emMode3.     AlwaysFaceRight = false;
		    emMode3.     IsLightSource = false;


	        e.Counters.Add ("modedamagecount", 0);
	        e.Modes.Add (emMode3);

	        // Builds the "shooting" mode. It reuses the "idle" animation but has its own ID, so
	        // its counter key is "modeshootingcount" and not a duplicate of idle's key.
	        EnemyMode emMode4 = new EnemyMode();
	        emMode4.     ActAsCollisionTile = false;
	        emMode4.     AfterXMilliseconds = "idle";
	        // Shooting lasts 1200 ms before returning to idle. If both timers start when the mode
	        // is entered, the 1000 ms spawn timer below comes due once before that switch.
	        emMode4.     AfterXMillisecondsValue = 1200;
	        emMode4.     AlwaysFaceLeft = false;
	        emMode4.     AlwaysFaceRad = true;
	        emMode4.     AnimationName = "idle";
	        emMode4.     HasGravity = true;
	        emMode4.     ID = "shooting";
	        emMode4.     IgnoreWorldCollisions = false;
	        emMode4.     JumpForce = 0f;
	        emMode4.     JumpInterval = 0;
		    emMode4.     JumpTime = 0;
		    emMode4.     LoopAnimation = true;
		    emMode4.     MoveToDoneMode = "none";
		    emMode4.     MoveToMilliseconds = 1000;
		    emMode4.     MoveToX = -1;
		    emMode4.     MoveToY = -1;
		    emMode4.     OnAnimationEnded = "none";
		    emMode4.     OnCollisionBottom = "none";
		    emMode4.     OnCollisionLeft = "none";
		    emMode4.     OnCollisionRight = "none";
		    emMode4.     OnCollisionTop = "none";
		    emMode4.     OnCondition = "none";
		    emMode4.     OnConditionCounter = "none";
		    emMode4.     OnConditionOperator = "none";
		    emMode4.     OnConditionValue = 0;
		    emMode4.     OnDamaged = "none";
		    emMode4.     OnHitByRad = "";
		    emMode4.     OnHitPointPercent = "none";
		    emMode4.     OnHitPointPercentValue = 0;
		    emMode4.     OnHitRad = "none";
		    emMode4.     OnXPixelsAwayRad = "none";
		    emMode4.     OnXPixelsAwayRadBack = true;
		    emMode4.     OnXPixelsAwayRadFront = true;
		    emMode4.     OnXPixelsAwayRadValue = 0;
		    emMode4.     OnXPixelsFromRad = "none";
		    emMode4.     OnXPixelsFromRadBack = true;
		    emMode4.     OnXPixelsFromRadFront = true;
		    emMode4.     OnXPixelsFromRadValue = 0;
		    emMode4.     OnYPixelsAwayRad = "none";
		    emMode4.     OnYPixelsAwayRadAbove = true;
		    emMode4.     OnYPixelsAwayRadBelow = true;
		    emMode4.     OnYPixelsAwayRadValue = 0;
		    emMode4.     OnYPixelsFromRad = "none";
		    emMode4.     OnYPixelsFromRadAbove = true;
		    emMode4.     OnYPixelsFromRadBelow = true;
		    emMode4.     OnYPixelsFromRadValue = 0;
		    // This is the only mode with a timed spawn. It uses the same "enemies:<number>" string
		    // form as SpawnOnDeath, with a direction of "same" and zero offsets.
		    emMode4.     SpawnAfterXMilliseconds = "enemies:1000";
		    emMode4.     SpawnAfterXMillisecondsDirection = "same";
		    emMode4.     SpawnAfterXMillisecondsOffsetX = 0;
		    emMode4.     SpawnAfterXMillisecondsOffsetY = 0;
		    // This sound name is capitalised in lower camel case like the other sound keys. The
		    // other modes set "none" here, and idle sets "None".
		    emMode4.     SpawnAfterXMillisecondsSound = "smallShoot";
		    emMode4.     SpawnAfterXMillisecondsValue = 1000;
		    emMode4.     SpawnAfterXMillisecondsX = -1;
		    emMode4.     SpawnAfterXMillisecondsY = -1;
		    emMode4.     TurnAwayFromRad = false;
		    emMode4.     Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
		    emMode4.     XFollowRad = false;
		    emMode4.     XReverseAtEdge = false;
		    emMode4.     XReverseAtScreenEdge = false;
		    emMode4.     XReverseOnCollision = false;
		    emMode4.     XReverseOnDamage = false;
		    emMode4.     XReverseOnHitRad = false;
		    emMode4.     XSinPeriod = 0f;
		    emMode4.     XSinRadius = 0f;
		    emMode4.     XSpeed = 0f;
		    emMode4.     XSpeedMax = 0f;
		    emMode4.     YFollowRad = false;
		    emMode4.     YReverseAtEdge = false;
		    emMode4.     YReverseAtScreenEdge = false;
		    emMode4.     YReverseOnCollision = false;
		    emMode4.     YReverseOnDamage = false;
		    emMode4.     YReverseOnHitRad = false;
		    emMode4.     YSinPeriod = 0f;
		    emMode4.     YSinRadius = 0f;
		    emMode4.     YSpeed = 0f;
		    emMode4.     YSpeedMax = 0f;
		    emMode4.     AlwaysFaceRight = false;
		    emMode4.     IsLightSource = false;


	        e.Counters.Add ("modeshootingcount", 0);
	        e.Modes.Add (emMode4);
	        // The enemy is returned with all nine counters at 0.
	        return e;
        }
    }
}
