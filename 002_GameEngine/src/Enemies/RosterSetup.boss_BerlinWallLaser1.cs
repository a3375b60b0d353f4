/*
 * Builds and returns the "berlinlaser1" wall laser enemy, whose behaviour is a fixed cycle of
 * seven modes and whose speed, sine and jump values are all zero. The method loads the sprite
 * sheet and animation data from one XML file and sets the whole-enemy stats. It then seeds
 * counters at zero and builds each EnemyMode in turn, adding a "mode<id>count" counter and then
 * appending the mode to enemy.Modes. Modes refer to each other only by string IDs in fields such
 * as AfterXMilliseconds and OnAnimationEnded: idle leads to charge after 1500 ms, and charge leads
 * to attackStart and attackStart to attackMaintain when their animations end. attackMaintain leads
 * to attackEnd after 750 ms, and attackEnd leads back to idle. Only attackStart has a spawn
 * target, no mode built here names explode or crater as a target, and each call creates a new
 * Enemy and new modes with nothing shared between calls.
 */
using System;
using System.Collections.Generic;using System.Linq;using System.Text;using Microsoft.Xna.Framework;using Microsoft.Xna.Framework.Graphics;
namespace GameEngine.Enemies{public static partial class RosterSetup{public static Enemy Getboss_BerlinWallLaser1 (GraphicsDevice graphics){
// The sprite sheet and the AnimationHelper below read the same XML path, and the doubled backslash
// is one literal backslash in the C# string, so both calls must be changed together if the asset
// moves.
Enemy enemy = new Enemy ();enemy.SpriteSheet = Utilities.GetSpritesheetFromXml (graphics, "animations\\wallLaser.xml");
enemy.animationHelper = new AnimationHelper ("animations\\wallLaser.xml", string.Empty);
// Whole-enemy stats: 16 hit points and a Mass of 16, 1 point of touch damage on all four sides,
// DrainDamage of 0 with a 1000 ms interval, and HasGravity false, which matches HasGravity in all
// seven modes. Enum.Parse with ignoreCase true accepts "LargeScrap" in any letter case but throws
// ArgumentException if ScrapType has no such member, so renaming that enum member breaks this
// method at run time rather than at compile time. On death the enemy names "enemies:2001" to
// spawn, with direction "same".
enemy.OverrideWidth = -1;enemy.OverrideHeight = -1;enemy.OffsetX = 0;enemy.OffsetY = 0;enemy.DestroyOnCollion = false;enemy.DieOnCollisionWithRad = false;enemy.MaxHitPoints = 16;enemy.ShakeScreenOnDeath = false;enemy.DamagePoints = 1;enemy.TouchDamageTop = true;enemy.TouchDamageBottom = true;enemy.TouchDamageFront = true;enemy.TouchDamageBack = true;enemy.scrapType = ((Scrap.ScrapType)System.Enum.Parse (typeof(Scrap.ScrapType), "LargeScrap", true));enemy.DrainDamage = 0;enemy.DrainDamageInterval = 1000;enemy.CanMoveRad = false;enemy.IsBoss = false;enemy.Name = "berlinlaser1";enemy.HasGravity = false;enemy.Mass = 16f;enemy.DamageEffect = "MuzzleFlashADark";enemy.DamageSound = "damage";enemy.DeathSound = "None";enemy.SpawnOnDeath = "enemies:2001";enemy.SpawnOnDeathDirection = "same";enemy.SpawnOnDeathX = -1;enemy.SpawnOnDeathY = -1;enemy.SpawnOnDeathOffsetX = 0;enemy.SpawnOnDeathOffsetY = 0;
		// Modes gets a fresh list here, while Counters is added to without being created in this
		// method, so it relies on the Enemy constructor having set it up.
		enemy.Modes = new List<EnemyMode> ();
		
		// Four general counters start at 0 before any mode is built; every key added in this
		// method is distinct, and each mode below adds one more key of its own.
		enemy.Counters.Add ("jumpcount", 0);
		
		enemy.Counters.Add ("hitradcount", 0);
		
		enemy.Counters.Add ("hitbyradcount", 0);
		
		enemy.Counters.Add ("spawnedenemycount", 0);
		
		
		// Idle mode, the first EnemyMode appended to Modes. Every mode below sets the same full
		// list of fields in the same order, so comparing two modes line by line shows exactly
		// where they differ.
		EnemyMode mode = new EnemyMode();
		mode.ActAsCollisionTile = false;
		// Timer link: after AfterXMillisecondsValue of 1500 ms this mode names "charge", which has
		// to match mode1.ID for the link to reach that mode.
		mode.AfterXMilliseconds = "charge";
		mode.AfterXMillisecondsValue = 1500;
		// The facing flags are identical in all seven modes: AlwaysFaceLeft true, and
		// AlwaysFaceRad, TurnAwayFromRad and AlwaysFaceRight false.
		mode.AlwaysFaceLeft = true;
		mode.AlwaysFaceRad = false;
		mode.AnimationName = "idle";
		mode.HasGravity = false;
		mode.ID = "idle";
		// World collisions are ignored and gravity is off in every mode, and every speed, sine and
		// jump value below is zero in all seven modes.
		mode.IgnoreWorldCollisions = true;
		mode.JumpForce = 0f;
		mode.JumpInterval = 0;
		mode.JumpTime = 0;
		mode.LoopAnimation = true;
		mode.MoveToDoneMode = "none";
		mode.MoveToMilliseconds = 1000;
		mode.MoveToX = -1;
		mode.MoveToY = -1;
		// Idle leaves its animation-end target at "none", so the 1500 ms timer is the only field
		// that names a next mode for it.
		mode.OnAnimationEnded = "none";
		mode.OnCollisionBottom = "none";
		mode.OnCollisionLeft = "none";
		mode.OnCollisionRight = "none";
		mode.OnCollisionTop = "none";
		mode.OnCondition = "none";
		mode.OnConditionCounter = "none";
		mode.OnConditionOperator = "greater than";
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
		mode.SpawnAfterXMillisecondsDirection = "same";
		mode.SpawnAfterXMillisecondsOffsetX = 0;
		mode.SpawnAfterXMillisecondsOffsetY = 0;
		mode.SpawnAfterXMillisecondsSound = "None";
		mode.SpawnAfterXMillisecondsValue = 1000;
		mode.SpawnAfterXMillisecondsX = -1;
		mode.SpawnAfterXMillisecondsY = -1;
		mode.TurnAwayFromRad = false;
		// Each mode parses the same "vulnerable" value with ignoreCase true; as with scrapType, a
		// name missing from EnemyVulnerability throws ArgumentException when the enemy is built.
		mode.Vulnerability = (EnemyVulnerability)System.Enum.Parse (typeof(EnemyVulnerability), "vulnerable", true);
		mode.XFollowRad = false;
		mode.XReverseAtEdge = false;
		mode.XReverseAtScreenEdge = false;
		mode.XReverseOnCollision = false;
		mode.XReverseOnDamage = false;
		mode.XReverseOnHitRad = false;
		mode.XSinPeriod = 0f;
		mode.XSinRadius = 0f;
		mode.XSpeed = 0f;
		mode.XSpeedMax = 0f;
		mode.YFollowRad = false;
		mode.YReverseAtEdge = false;
		mode.YReverseAtScreenEdge = false;
		mode.YReverseOnCollision = false;
		mode.YReverseOnDamage = false;
		mode.YReverseOnHitRad = false;
		mode.YSinPeriod = 0f;
		mode.YSinRadius = 0f;
		mode.YSpeed = 0f;
		mode.YSpeedMax = 0f;
		mode.AlwaysFaceRight = false;
		mode.IsLightSource = false;
		// The counter key is "mode" plus the lowercased ID plus "count": for example "idle" gives
		// "modeidlecount" and "attackStart" gives "modeattackstartcount". Each key is added just
		// before its mode is appended.
		enemy.Counters.Add ("modeidlecount", 0);
		enemy.Modes.Add (mode);
		// Charge mode, the target of idle's timer.
		EnemyMode mode1 = new EnemyMode();
		mode1.ActAsCollisionTile = false;
		mode1.AfterXMilliseconds = "none";
		mode1.AfterXMillisecondsValue = 1000;
		mode1.AlwaysFaceLeft = true;
		mode1.AlwaysFaceRad = false;
		mode1.AnimationName = "charge";
		mode1.HasGravity = false;
		mode1.ID = "charge";
		mode1.IgnoreWorldCollisions = true;
		mode1.JumpForce = 0f;
		mode1.JumpInterval = 0;
		mode1.JumpTime = 0;
		mode1.LoopAnimation = true;
		mode1.MoveToDoneMode = "none";
		mode1.MoveToMilliseconds = 1000;
		mode1.MoveToX = -1;
		mode1.MoveToY = -1;
		// Charge has no timer target, so this animation-end link to "attackStart" is the only
		// field that names a next mode for it.
		mode1.OnAnimationEnded = "attackStart";
		mode1.OnCollisionBottom = "none";
		mode1.OnCollisionLeft = "none";
		mode1.OnCollisionRight = "none";
		mode1.OnCollisionTop = "none";
		mode1.OnCondition = "none";
		mode1.OnConditionCounter = "none";
		mode1.OnConditionOperator = "none";
		mode1.OnConditionValue = 0;
		mode1.OnDamaged = "none";
		mode1.OnHitByRad = "";
		mode1.OnHitPointPercent = "none";
		mode1.OnHitPointPercentValue = 0;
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
		mode1.SpawnAfterXMillisecondsDirection = "none";
		mode1.SpawnAfterXMillisecondsOffsetX = 0;
		mode1.SpawnAfterXMillisecondsOffsetY = 0;
		mode1.SpawnAfterXMillisecondsSound = "none";
		mode1.SpawnAfterXMillisecondsValue = 1000;
		mode1.SpawnAfterXMillisecondsX = -1;
		mode1.SpawnAfterXMillisecondsY = -1;
		mode1.TurnAwayFromRad = false;
		mode1.Vulnerability = (EnemyVulnerability)System.Enum.Parse (typeof(EnemyVulnerability), "vulnerable", true);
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
		enemy.Counters.Add ("modechargecount", 0);
		enemy.Modes.Add (mode1);
		// attackStart mode: it names "attackMaintain" when its animation ends, and it is the only
		// mode built here with a spawn target.
		EnemyMode mode2 = new EnemyMode();
		mode2.ActAsCollisionTile = false;
		mode2.AfterXMilliseconds = "none";
		mode2.AfterXMillisecondsValue = 1000;
		mode2.AlwaysFaceLeft = true;
		mode2.AlwaysFaceRad = false;
		mode2.AnimationName = "attackStart";
		mode2.HasGravity = false;
		mode2.ID = "attackStart";
		mode2.IgnoreWorldCollisions = true;
		mode2.JumpForce = 0f;
		mode2.JumpInterval = 0;
		mode2.JumpTime = 0;
		mode2.LoopAnimation = true;
		mode2.MoveToDoneMode = "none";
		mode2.MoveToMilliseconds = 1000;
		mode2.MoveToX = -1;
		mode2.MoveToY = -1;
		mode2.OnAnimationEnded = "attackMaintain";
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
		// The spawn timer in this mode targets "enemies:1025", written in the same
		// "enemies:<number>" form as SpawnOnDeath; changing this string changes what is spawned
		// from this mode.
		mode2.SpawnAfterXMilliseconds = "enemies:1025";
		mode2.SpawnAfterXMillisecondsDirection = "same";
		// 639 is the only non-zero spawn offset in any of the seven modes.
		// SpawnAfterXMillisecondsX and Y stay -1 as in every other mode, and direction "same"
		// matches SpawnOnDeathDirection.
		mode2.SpawnAfterXMillisecondsOffsetX = 639;
		mode2.SpawnAfterXMillisecondsOffsetY = 0;
		// "jetpack" is the only spawn sound that is not "none"; the other modes use "none", or
		// "None" in idle.
		mode2.SpawnAfterXMillisecondsSound = "jetpack";
		// 175 ms is this mode's spawn interval value, against the 1000 ms kept in every mode whose
		// spawn target is "none".
		mode2.SpawnAfterXMillisecondsValue = 175;
		mode2.SpawnAfterXMillisecondsX = -1;
		mode2.SpawnAfterXMillisecondsY = -1;
		mode2.TurnAwayFromRad = false;
		mode2.Vulnerability = (EnemyVulnerability)System.Enum.Parse (typeof(EnemyVulnerability), "vulnerable", true);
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
		enemy.Counters.Add ("modeattackstartcount", 0);
		enemy.Modes.Add (mode2);
		// attackMaintain mode: its animation-end target is "none", so the timer below is the only
		// field that names a next mode for it.
		EnemyMode mode3 = new EnemyMode();
		mode3.ActAsCollisionTile = false;
		mode3.AfterXMilliseconds = "attackEnd";
		// After 750 ms it names "attackEnd". With idle's 1500 ms, these are the only two timer
		// links in the cycle, so one pass takes 1500 + 750 = 2250 ms plus whatever time the
		// charge, attackStart and attackEnd modes spend before their animation-end links fire.
		mode3.AfterXMillisecondsValue = 750;
		mode3.AlwaysFaceLeft = true;
		mode3.AlwaysFaceRad = false;
		mode3.AnimationName = "attackMaintain";
		mode3.HasGravity = false;
		mode3.ID = "attackMaintain";
		mode3.IgnoreWorldCollisions = true;
		mode3.JumpForce = 0f;
		mode3.JumpInterval = 0;
		mode3.JumpTime = 0;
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
		mode3.Vulnerability = (EnemyVulnerability)System.Enum.Parse (typeof(EnemyVulnerability), "vulnerable", true);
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
		enemy.Counters.Add ("modeattackmaintaincount", 0);
		enemy.Modes.Add (mode3);
		// attackEnd mode closes the cycle: when its animation ends it names "idle", whose 1500 ms
		// timer then starts the sequence again.
		EnemyMode mode4 = new EnemyMode();
		mode4.ActAsCollisionTile = false;
		mode4.AfterXMilliseconds = "none";
		mode4.AfterXMillisecondsValue = 1000;
		mode4.AlwaysFaceLeft = true;
		mode4.AlwaysFaceRad = false;
		mode4.AnimationName = "attackEnd";
		mode4.HasGravity = false;
		mode4.ID = "attackEnd";
		mode4.IgnoreWorldCollisions = true;
		mode4.JumpForce = 0f;
		mode4.JumpInterval = 0;
		mode4.JumpTime = 0;
		mode4.LoopAnimation = true;
		mode4.MoveToDoneMode = "none";
		mode4.MoveToMilliseconds = 1000;
		mode4.MoveToX = -1;
		mode4.MoveToY = -1;
		mode4.OnAnimationEnded = "idle";
		mode4.OnCollisionBottom = "none";
		mode4.OnCollisionLeft = "none";
		mode4.OnCollisionRight = "none";
		mode4.OnCollisionTop = "none";
		mode4.OnCondition = "none";
		mode4.OnConditionCounter = "none";
		mode4.OnConditionOperator = "none";
		mode4.OnConditionValue = 0;
		mode4.OnDamaged = "none";
		mode4.OnHitByRad = "";
		mode4.OnHitPointPercent = "none";
		mode4.OnHitPointPercentValue = 0;
		mode4.OnHitRad = "none";
		mode4.OnXPixelsAwayRad = "none";
		mode4.OnXPixelsAwayRadBack = true;
		mode4.OnXPixelsAwayRadFront = true;
		mode4.OnXPixelsAwayRadValue = 0;
		mode4.OnXPixelsFromRad = "none";
		mode4.OnXPixelsFromRadBack = true;
		mode4.OnXPixelsFromRadFront = true;
		mode4.OnXPixelsFromRadValue = 0;
		mode4.OnYPixelsAwayRad = "none";
		mode4.OnYPixelsAwayRadAbove = true;
		mode4.OnYPixelsAwayRadBelow = true;
		mode4.OnYPixelsAwayRadValue = 0;
		mode4.OnYPixelsFromRad = "none";
		mode4.OnYPixelsFromRadAbove = true;
		mode4.OnYPixelsFromRadBelow = true;
		mode4.OnYPixelsFromRadValue = 0;
		mode4.SpawnAfterXMilliseconds = "none";
		mode4.SpawnAfterXMillisecondsDirection = "none";
		mode4.SpawnAfterXMillisecondsOffsetX = 0;
		mode4.SpawnAfterXMillisecondsOffsetY = 0;
		mode4.SpawnAfterXMillisecondsSound = "none";
		mode4.SpawnAfterXMillisecondsValue = 1000;
		mode4.SpawnAfterXMillisecondsX = -1;
		mode4.SpawnAfterXMillisecondsY = -1;
		mode4.TurnAwayFromRad = false;
		mode4.Vulnerability = (EnemyVulnerability)System.Enum.Parse (typeof(EnemyVulnerability), "vulnerable", true);
		mode4.XFollowRad = false;
		mode4.XReverseAtEdge = false;
		mode4.XReverseAtScreenEdge = false;
		mode4.XReverseOnCollision = false;
		mode4.XReverseOnDamage = false;
		mode4.XReverseOnHitRad = false;
		mode4.XSinPeriod = 0f;
		mode4.XSinRadius = 0f;
		mode4.XSpeed = 0f;
		mode4.XSpeedMax = 0f;
		mode4.YFollowRad = false;
		mode4.YReverseAtEdge = false;
		mode4.YReverseAtScreenEdge = false;
		mode4.YReverseOnCollision = false;
		mode4.YReverseOnDamage = false;
		mode4.YReverseOnHitRad = false;
		mode4.YSinPeriod = 0f;
		mode4.YSinRadius = 0f;
		mode4.YSpeed = 0f;
		mode4.YSpeedMax = 0f;
		mode4.AlwaysFaceRight = false;
		mode4.IsLightSource = false;
		enemy.Counters.Add ("modeattackendcount", 0);
		enemy.Modes.Add (mode4);
		// explode mode: its timer, animation-end, collision, condition, damage and distance
		// triggers and its spawn target are all "none", and no field in this method names
		// "explode" as a target.
		EnemyMode mode5 = new EnemyMode();
		mode5.ActAsCollisionTile = false;
		mode5.AfterXMilliseconds = "none";
		mode5.AfterXMillisecondsValue = 1000;
		mode5.AlwaysFaceLeft = true;
		mode5.AlwaysFaceRad = false;
		mode5.AnimationName = "explode";
		mode5.HasGravity = false;
		mode5.ID = "explode";
		mode5.IgnoreWorldCollisions = true;
		mode5.JumpForce = 0f;
		mode5.JumpInterval = 0;
		mode5.JumpTime = 0;
		mode5.LoopAnimation = true;
		mode5.MoveToDoneMode = "none";
		mode5.MoveToMilliseconds = 1000;
		mode5.MoveToX = -1;
		mode5.MoveToY = -1;
		mode5.OnAnimationEnded = "none";
		mode5.OnCollisionBottom = "none";
		mode5.OnCollisionLeft = "none";
		mode5.OnCollisionRight = "none";
		mode5.OnCollisionTop = "none";
		mode5.OnCondition = "none";
		mode5.OnConditionCounter = "none";
		mode5.OnConditionOperator = "none";
		mode5.OnConditionValue = 0;
		mode5.OnDamaged = "none";
		mode5.OnHitByRad = "";
		mode5.OnHitPointPercent = "none";
		mode5.OnHitPointPercentValue = 0;
		mode5.OnHitRad = "none";
		mode5.OnXPixelsAwayRad = "none";
		mode5.OnXPixelsAwayRadBack = true;
		mode5.OnXPixelsAwayRadFront = true;
		mode5.OnXPixelsAwayRadValue = 0;
		mode5.OnXPixelsFromRad = "none";
		mode5.OnXPixelsFromRadBack = true;
		mode5.OnXPixelsFromRadFront = true;
		mode5.OnXPixelsFromRadValue = 0;
		mode5.OnYPixelsAwayRad = "none";
		mode5.OnYPixelsAwayRadAbove = true;
		mode5.OnYPixelsAwayRadBelow = true;
		mode5.OnYPixelsAwayRadValue = 0;
		mode5.OnYPixelsFromRad = "none";
		mode5.OnYPixelsFromRadAbove = true;
		mode5.OnYPixelsFromRadBelow = true;
		mode5.OnYPixelsFromRadValue = 0;
		mode5.SpawnAfterXMilliseconds = "none";
		mode5.SpawnAfterXMillisecondsDirection = "none";
		mode5.SpawnAfterXMillisecondsOffsetX = 0;
		mode5.SpawnAfterXMillisecondsOffsetY = 0;
		mode5.SpawnAfterXMillisecondsSound = "none";
		mode5.SpawnAfterXMillisecondsValue = 1000;
		mode5.SpawnAfterXMillisecondsX = -1;
		mode5.SpawnAfterXMillisecondsY = -1;
		mode5.TurnAwayFromRad = false;
		mode5.Vulnerability = (EnemyVulnerability)System.Enum.Parse (typeof(EnemyVulnerability), "vulnerable", true);
		mode5.XFollowRad = false;
		mode5.XReverseAtEdge = false;
		mode5.XReverseAtScreenEdge = false;
		mode5.XReverseOnCollision = false;
		mode5.XReverseOnDamage = false;
		mode5.XReverseOnHitRad = false;
		mode5.XSinPeriod = 0f;
		mode5.XSinRadius = 0f;
		mode5.XSpeed = 0f;
		mode5.XSpeedMax = 0f;
		mode5.YFollowRad = false;
		mode5.YReverseAtEdge = false;
		mode5.YReverseAtScreenEdge = false;
		mode5.YReverseOnCollision = false;
		mode5.YReverseOnDamage = false;
		mode5.YReverseOnHitRad = false;
		mode5.YSinPeriod = 0f;
		mode5.YSinRadius = 0f;
		mode5.YSpeed = 0f;
		mode5.YSpeedMax = 0f;
		mode5.AlwaysFaceRight = false;
		mode5.IsLightSource = false;
		enemy.Counters.Add ("modeexplodecount", 0);
		enemy.Modes.Add (mode5);
		// crater mode matches explode field for field except for its ID and AnimationName; it too
		// has no outgoing trigger, and no field in this method names "crater" as a target.
		EnemyMode mode6 = new EnemyMode();
		mode6.ActAsCollisionTile = false;
		mode6.AfterXMilliseconds = "none";
		mode6.AfterXMillisecondsValue = 1000;
		mode6.AlwaysFaceLeft = true;
		mode6.AlwaysFaceRad = false;
		mode6.AnimationName = "crater";
		mode6.HasGravity = false;
		mode6.ID = "crater";
		mode6.IgnoreWorldCollisions = true;
		mode6.JumpForce = 0f;
		mode6.JumpInterval = 0;
		mode6.JumpTime = 0;
		mode6.LoopAnimation = true;
		mode6.MoveToDoneMode = "none";
		mode6.MoveToMilliseconds = 1000;
		mode6.MoveToX = -1;
		mode6.MoveToY = -1;
		mode6.OnAnimationEnded = "none";
		mode6.OnCollisionBottom = "none";
		mode6.OnCollisionLeft = "none";
		mode6.OnCollisionRight = "none";
		mode6.OnCollisionTop = "none";
		mode6.OnCondition = "none";
		mode6.OnConditionCounter = "none";
		mode6.OnConditionOperator = "none";
		mode6.OnConditionValue = 0;
		mode6.OnDamaged = "none";
		mode6.OnHitByRad = "";
		mode6.OnHitPointPercent = "none";
		mode6.OnHitPointPercentValue = 0;
		mode6.OnHitRad = "none";
		mode6.OnXPixelsAwayRad = "none";
		mode6.OnXPixelsAwayRadBack = true;
		mode6.OnXPixelsAwayRadFront = true;
		mode6.OnXPixelsAwayRadValue = 0;
		mode6.OnXPixelsFromRad = "none";
		mode6.OnXPixelsFromRadBack = true;
		mode6.OnXPixelsFromRadFront = true;
		mode6.OnXPixelsFromRadValue = 0;
		mode6.OnYPixelsAwayRad = "none";
		mode6.OnYPixelsAwayRadAbove = true;
		mode6.OnYPixelsAwayRadBelow = true;
		mode6.OnYPixelsAwayRadValue = 0;
		mode6.OnYPixelsFromRad = "none";
		mode6.OnYPixelsFromRadAbove = true;
		mode6.OnYPixelsFromRadBelow = true;
		mode6.OnYPixelsFromRadValue = 0;
		mode6.SpawnAfterXMilliseconds = "none";
		mode6.SpawnAfterXMillisecondsDirection = "none";
		mode6.SpawnAfterXMillisecondsOffsetX = 0;
		mode6.SpawnAfterXMillisecondsOffsetY = 0;
		mode6.SpawnAfterXMillisecondsSound = "none";
		mode6.SpawnAfterXMillisecondsValue = 1000;
		mode6.SpawnAfterXMillisecondsX = -1;
		mode6.SpawnAfterXMillisecondsY = -1;
		mode6.TurnAwayFromRad = false;
		mode6.Vulnerability = (EnemyVulnerability)System.Enum.Parse (typeof(EnemyVulnerability), "vulnerable", true);
		mode6.XFollowRad = false;
		mode6.XReverseAtEdge = false;
		mode6.XReverseAtScreenEdge = false;
		mode6.XReverseOnCollision = false;
		mode6.XReverseOnDamage = false;
		mode6.XReverseOnHitRad = false;
		mode6.XSinPeriod = 0f;
		mode6.XSinRadius = 0f;
		mode6.XSpeed = 0f;
		mode6.XSpeedMax = 0f;
		mode6.YFollowRad = false;
		mode6.YReverseAtEdge = false;
		mode6.YReverseAtScreenEdge = false;
		mode6.YReverseOnCollision = false;
		mode6.YReverseOnDamage = false;
		mode6.YReverseOnHitRad = false;
		mode6.YSinPeriod = 0f;
		mode6.YSinRadius = 0f;
		mode6.YSpeed = 0f;
		mode6.YSpeedMax = 0f;
		mode6.AlwaysFaceRight = false;
		mode6.IsLightSource = false;
		// This seventh and last mode counter makes eleven counter keys in all with the four
		// general ones.
		enemy.Counters.Add ("modecratercount", 0);
		enemy.Modes.Add (mode6);
		// The enemy returns with seven modes in Modes in the order idle, charge, attackStart,
		// attackMaintain, attackEnd, explode, crater; this method sets no current mode.
		return enemy;
	}
}}
