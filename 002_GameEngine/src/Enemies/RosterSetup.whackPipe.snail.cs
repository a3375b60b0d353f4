/*
 * Builds two enemy definitions for the partial RosterSetup class, each a new Enemy filled with
 * fixed values and an ordered list of EnemyMode objects. Each method loads a sprite sheet and an
 * animation helper from one XML path, then sets body, damage, death and spawn-on-death settings.
 * It next seeds four shared counters and appends mode blocks, each of which adds its own counter
 * built from its ID. Modes refer to each other by ID string in their timer, hit, distance and
 * animation-end fields, so those strings form a small state graph that must stay consistent across
 * blocks. Neither method reads or writes static state, and each call builds a fresh Enemy.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using GameEngine.Enemies;
using GameEngine.Enemies.Scrap;
using GameEngine.Physics;
using Microsoft.Xna.Framework.Media;

namespace GameEngine.Enemies
{
	public static partial class RosterSetup
	{
		
		/// <summary>
		/// Builds the whackPipe enemy with two modes, idle and burn, whose timer and hit fields
		/// name each other. Touch damage is on for all four sides and mode changes are driven by
		/// those fields.
		/// </summary>
		public static Enemy GetwhackPipe (GraphicsDevice graphics)
		{
			Enemy e = new Enemy ();
			
			// The sprite sheet and the AnimationHelper take the same XML path. Changing one
			// without the other would pair the frames with animation data from a different file.
			// The doubled backslash is a C# escape for a single separator.
			e.SpriteSheet = Utilities.GetSpritesheetFromXml (graphics, "animations\\nyc_crackPipe.xml");
			e.animationHelper = new AnimationHelper ("animations\\nyc_crackPipe.xml", "");
			e.OverrideWidth = -1;
			e.OverrideHeight = -1;
			e.OffsetX = 0;
			e.OffsetY = 0;
			e.DestroyOnCollion = false;
			// Unlike the snail, this enemy has DieOnCollisionWithRad set, 100 hit points and 1
			// damage point. These values make it a hazard that hurts on contact.
			e.DieOnCollisionWithRad = true;
			e.MaxHitPoints = 100;
			e.ShakeScreenOnDeath = false;
			e.DamagePoints = 1;
			e.TouchDamageTop = true;
			e.TouchDamageBottom = true;
			e.TouchDamageFront = true;
			e.TouchDamageBack = true;
			// Enum.Parse with ignoreCase true maps the text to a ScrapType member regardless of
			// letter case. It throws ArgumentException if no member matches, so a misspelled name
			// fails here when the enemy is built, not later.
			e.scrapType = (Scrap.ScrapType)Enum.Parse (typeof(Scrap.ScrapType), "None", true);
			e.DrainDamage = 0;
			e.DrainDamageInterval = 1000;
			e.CanMoveRad = false;
			
			e.IsBoss = false;
			e.Name = "";
			
			e.HasGravity = false;
			e.Mass = 16;
			e.DamageEffect = "DebrisExplosion";
			e.DamageSound = "None";
			e.DeathSound = "explosion";
			
			// This method uses an empty string for SpawnOnDeath while the snail uses "none". Keep
			// each value as written unless the reading code is checked for how it treats each
			// form.
			e.SpawnOnDeath = "";
			e.SpawnOnDeathDirection = "same";
			e.SpawnOnDeathX = -1;
			e.SpawnOnDeathY = -1;
			e.SpawnOnDeathOffsetX = 0;
			e.SpawnOnDeathOffsetY = 0;
			
			// Modes starts empty here and is filled only by the braced blocks below. The idle mode
			// goes in first, so it ends up at index 0.
			e.Modes = new List<EnemyMode> ();
			
			// These four counters are added before any mode counter. Together with the per-mode
			// names added later, every key in Counters for one enemy is distinct.
			e.Counters.Add ("jumpcount", 0);
			e.Counters.Add ("hitradcount", 0);
			e.Counters.Add ("hitbyradcount", 0);
			e.Counters.Add ("spawnedenemycount", 0);
			{
				EnemyMode m = new EnemyMode ();
				m.ActAsCollisionTile = false;
				// The timer trigger names "burn", the ID of the second block, with a value of
				// 1000. If either ID string changes, it must change in both places.
				m.AfterXMilliseconds = "burn";
				m.AfterXMillisecondsValue = 1000;
				m.AlwaysFaceLeft = false;
				// Only this idle mode sets AlwaysFaceRad. The burn mode sets it false, so facing
				// behaviour differs between the two states.
				m.AlwaysFaceRad = true;
				m.AnimationName = "idle";
				m.HasGravity = false;
				m.ID = "idle";
				m.IgnoreWorldCollisions = false;
				m.JumpForce = 0;
				m.JumpInterval = 0;
				m.JumpTime = 0;
				m.LoopAnimation = true;
				m.MoveToDoneMode = "none";
				m.MoveToMilliseconds = 1000;
				m.MoveToX = -1;
				m.MoveToY = -1;
				m.OnAnimationEnded = "none";
				m.OnCollisionBottom = "none";
				m.OnCollisionLeft = "none";
				m.OnCollisionRight = "none";
				m.OnCollisionTop = "none";
				m.OnCondition = "none";
				m.OnConditionCounter = "none";
				m.OnConditionOperator = "none";
				m.OnConditionValue = 1;
				m.OnDamaged = "none";
				m.OnHitByRad = "";
				m.OnHitPointPercent = "none";
				m.OnHitPointPercentValue = 0;
				// A hit on Rad while idle also names "burn". So burn can be reached either by the
				// timer above or by this hit field.
				m.OnHitRad = "burn";
				m.OnXPixelsAwayRad = "none";
				m.OnXPixelsAwayRadBack = false;
				m.OnXPixelsAwayRadFront = false;
				m.OnXPixelsAwayRadValue = 0;
				m.OnXPixelsFromRad = "none";
				m.OnXPixelsFromRadBack = false;
				m.OnXPixelsFromRadFront = false;
				m.OnXPixelsFromRadValue = 0;
				m.OnYPixelsAwayRad = "none";
				m.OnYPixelsAwayRadAbove = false;
				m.OnYPixelsAwayRadBelow = false;
				m.OnYPixelsAwayRadValue = 0;
				// The vertical-distance trigger also names "burn", but its value is 0 and both its
				// Above and Below flags are false. All three values are kept as given.
				m.OnYPixelsFromRad = "burn";
				m.OnYPixelsFromRadAbove = false;
				m.OnYPixelsFromRadBelow = false;
				m.OnYPixelsFromRadValue = 0;
				m.SpawnAfterXMilliseconds = "none";
				m.SpawnAfterXMillisecondsDirection = "none";
				m.SpawnAfterXMillisecondsOffsetX = 0;
				m.SpawnAfterXMillisecondsOffsetY = 0;
				m.SpawnAfterXMillisecondsSound = "none";
				m.SpawnAfterXMillisecondsValue = 1000;
				m.SpawnAfterXMillisecondsX = -1;
				m.SpawnAfterXMillisecondsY = -1;
				m.TurnAwayFromRad = false;
				// Vulnerability comes from EnemyVulnerability by a case-insensitive parse. As with
				// the scrap type, an unmatched name throws when the enemy is built.
				m.Vulnerability = (EnemyVulnerability)Enum.Parse (typeof(EnemyVulnerability), "vulnerable", true);
				m.XFollowRad = false;
				m.XReverseAtEdge = false;
				m.XReverseAtScreenEdge = false;
				m.XReverseOnCollision = false;
				m.XReverseOnDamage = false;
				m.XReverseOnHitRad = false;
				m.XSinPeriod = 0;
				m.XSinRadius = 0;
				m.XSpeed = 1;
				m.XSpeedMax = 0;
				m.YFollowRad = false;
				m.YReverseAtEdge = false;
				m.YReverseAtScreenEdge = false;
				m.YReverseOnCollision = false;
				m.YReverseOnDamage = false;
				m.YReverseOnHitRad = false;
				// Idle sets YSinPeriod and YSinRadius to 1, while burn sets both to 0. The
				// vertical sine settings are the main movement difference between the two modes.
				m.YSinPeriod = 1;
				m.YSinRadius = 1;
				m.YSpeed = 1;
				m.YSpeedMax = 0;
				m.AlwaysFaceRight = false;
				m.IsLightSource = false;
				// Counter keys follow the pattern "mode" + ID + "count", so this one matches ID
				// "idle". A second mode with the same ID would try to add the same key again.
				e.Counters.Add ("modeidlecount", 0);
				e.Modes.Add (m);
			}
			{
				EnemyMode m = new EnemyMode ();
				m.ActAsCollisionTile = false;
				// Burn's timer names "idle" with value 1000. A cycle driven only by the two timers
				// therefore takes 1000 + 1000 = 2000 before returning to idle.
				m.AfterXMilliseconds = "idle";
				m.AfterXMillisecondsValue = 1000;
				m.AlwaysFaceLeft = false;
				m.AlwaysFaceRad = false;
				// Burn reuses the "idle" animation, so the two modes share frames. What separates
				// them is their trigger, facing and speed values, not what is drawn.
				m.AnimationName = "idle";
				m.HasGravity = false;
				m.ID = "burn";
				m.IgnoreWorldCollisions = false;
				m.JumpForce = 0;
				m.JumpInterval = 0;
				m.JumpTime = 0;
				m.LoopAnimation = true;
				m.MoveToDoneMode = "none";
				m.MoveToMilliseconds = 1000;
				m.MoveToX = -1;
				m.MoveToY = -1;
				m.OnAnimationEnded = "none";
				m.OnCollisionBottom = "none";
				m.OnCollisionLeft = "none";
				m.OnCollisionRight = "none";
				m.OnCollisionTop = "none";
				m.OnCondition = "none";
				m.OnConditionCounter = "none";
				m.OnConditionOperator = "none";
				m.OnConditionValue = 1;
				m.OnDamaged = "none";
				m.OnHitByRad = "";
				m.OnHitPointPercent = "none";
				m.OnHitPointPercentValue = 0;
				// Burn clears OnHitRad to "none". A hit during burn therefore names no target,
				// unlike the same field in idle.
				m.OnHitRad = "none";
				m.OnXPixelsAwayRad = "none";
				m.OnXPixelsAwayRadBack = false;
				m.OnXPixelsAwayRadFront = false;
				m.OnXPixelsAwayRadValue = 0;
				m.OnXPixelsFromRad = "none";
				m.OnXPixelsFromRadBack = false;
				m.OnXPixelsFromRadFront = false;
				m.OnXPixelsFromRadValue = 0;
				m.OnYPixelsAwayRad = "none";
				m.OnYPixelsAwayRadAbove = false;
				m.OnYPixelsAwayRadBelow = false;
				m.OnYPixelsAwayRadValue = 0;
				m.OnYPixelsFromRad = "none";
				m.OnYPixelsFromRadAbove = false;
				m.OnYPixelsFromRadBelow = false;
				m.OnYPixelsFromRadValue = 0;
				m.SpawnAfterXMilliseconds = "none";
				m.SpawnAfterXMillisecondsDirection = "none";
				m.SpawnAfterXMillisecondsOffsetX = 0;
				m.SpawnAfterXMillisecondsOffsetY = 0;
				m.SpawnAfterXMillisecondsSound = "none";
				m.SpawnAfterXMillisecondsValue = 1000;
				m.SpawnAfterXMillisecondsX = -1;
				m.SpawnAfterXMillisecondsY = -1;
				m.TurnAwayFromRad = false;
				m.Vulnerability = (EnemyVulnerability)Enum.Parse (typeof(EnemyVulnerability), "vulnerable", true);
				m.XFollowRad = false;
				m.XReverseAtEdge = false;
				m.XReverseAtScreenEdge = false;
				m.XReverseOnCollision = false;
				m.XReverseOnDamage = false;
				m.XReverseOnHitRad = false;
				m.XSinPeriod = 0;
				m.XSinRadius = 0;
				// Burn sets XSpeed to 10 against idle's 1, with XSpeedMax left at 0 in both
				// blocks.
				m.XSpeed = 10;
				m.XSpeedMax = 0;
				m.YFollowRad = false;
				m.YReverseAtEdge = false;
				m.YReverseAtScreenEdge = false;
				m.YReverseOnCollision = false;
				m.YReverseOnDamage = false;
				m.YReverseOnHitRad = false;
				m.YSinPeriod = 0;
				m.YSinRadius = 0;
				m.YSpeed = 1;
				m.YSpeedMax = 0;
				m.AlwaysFaceRight = false;
				m.IsLightSource = false;
				e.Counters.Add ("modeburncount", 0);
				e.Modes.Add (m);
			}
			
			return e;
		}
		
		
		/// <summary>
		/// Builds the snail enemy with four modes: idle, blink, duck and up. Every mode parses its
		/// vulnerability as "invulnerableignoreeverything", and touch damage is off on all sides.
		/// </summary>
		public static Enemy Getsnail (GraphicsDevice graphics)
		{
			Enemy e = new Enemy ();
			
			e.SpriteSheet = Utilities.GetSpritesheetFromXml (graphics, "animations\\grenada_snail.xml");
			e.animationHelper = new AnimationHelper ("animations\\grenada_snail.xml", "");
			e.OverrideWidth = -1;
			e.OverrideHeight = -1;
			e.OffsetX = 0;
			e.OffsetY = 0;
			e.DestroyOnCollion = false;
			e.DieOnCollisionWithRad = false;
			// MaxHitPoints is 1 and DamagePoints is 0. With all four TouchDamage flags false,
			// contact with the snail carries no damage points.
			e.MaxHitPoints = 1;
			e.ShakeScreenOnDeath = false;
			e.DamagePoints = 0;
			e.TouchDamageTop = false;
			e.TouchDamageBottom = false;
			e.TouchDamageFront = false;
			e.TouchDamageBack = false;
			// The "LargeScrap" text goes through the same case-insensitive Enum.Parse. It must
			// match a ScrapType member or the build throws.
			e.scrapType = (Scrap.ScrapType)Enum.Parse (typeof(Scrap.ScrapType), "LargeScrap", true);
			e.DrainDamage = 0;
			e.DrainDamageInterval = 1000;
			e.CanMoveRad = false;
			
			e.IsBoss = false;
			e.Name = "";
			
			// Gravity is on for the enemy and also in every mode block below. Turning it off in
			// only one place leaves the other settings unchanged.
			e.HasGravity = true;
			e.Mass = 60;
			e.DamageEffect = "Blood";
			e.DamageSound = "damageAlternate";
			e.DeathSound = "smallDeath";
			
			// SpawnOnDeath is "none" with direction "opposite". The direction and the -1 and 0
			// position fields are set even though no spawn target is named.
			e.SpawnOnDeath = "none";
			e.SpawnOnDeathDirection = "opposite";
			e.SpawnOnDeathX = -1;
			e.SpawnOnDeathY = -1;
			e.SpawnOnDeathOffsetX = 0;
			e.SpawnOnDeathOffsetY = 0;
			
			e.Modes = new List<EnemyMode> ();
			
			e.Counters.Add ("jumpcount", 0);
			e.Counters.Add ("hitradcount", 0);
			e.Counters.Add ("hitbyradcount", 0);
			e.Counters.Add ("spawnedenemycount", 0);
			{
				// The idle mode is added first. Its timer names "blink" with a value of 2000, and
				// its horizontal-distance trigger also names "blink" with a value of 100.
				EnemyMode m = new EnemyMode ();
				m.ActAsCollisionTile = false;
				m.AfterXMilliseconds = "blink";
				m.AfterXMillisecondsValue = 2000;
				m.AlwaysFaceLeft = false;
				m.AlwaysFaceRad = false;
				m.AnimationName = "idle";
				m.HasGravity = true;
				m.ID = "idle";
				m.IgnoreWorldCollisions = false;
				m.JumpForce = 0;
				m.JumpInterval = 0;
				m.JumpTime = 0;
				m.LoopAnimation = true;
				m.MoveToDoneMode = "none";
				m.MoveToMilliseconds = 1000;
				m.MoveToX = -1;
				m.MoveToY = -1;
				m.OnAnimationEnded = "none";
				m.OnCollisionBottom = "none";
				m.OnCollisionLeft = "none";
				m.OnCollisionRight = "none";
				m.OnCollisionTop = "none";
				m.OnCondition = "none";
				m.OnConditionCounter = "none";
				// The operator "greater than" and value 0 are set, but OnCondition and
				// OnConditionCounter are both "none". No counter is named for the comparison.
				m.OnConditionOperator = "greater than";
				m.OnConditionValue = 0;
				m.OnDamaged = "none";
				m.OnHitByRad = "";
				m.OnHitPointPercent = "none";
				m.OnHitPointPercentValue = 0;
				m.OnHitRad = "none";
				m.OnXPixelsAwayRad = "none";
				m.OnXPixelsAwayRadBack = true;
				m.OnXPixelsAwayRadFront = true;
				m.OnXPixelsAwayRadValue = 0;
				m.OnXPixelsFromRad = "blink";
				// Both the Back and Front flags are true for the distance trigger. That applies
				// the value of 100 on either side of the snail.
				m.OnXPixelsFromRadBack = true;
				m.OnXPixelsFromRadFront = true;
				m.OnXPixelsFromRadValue = 100;
				m.OnYPixelsAwayRad = "none";
				m.OnYPixelsAwayRadAbove = true;
				m.OnYPixelsAwayRadBelow = true;
				m.OnYPixelsAwayRadValue = 0;
				m.OnYPixelsFromRad = "none";
				m.OnYPixelsFromRadAbove = true;
				m.OnYPixelsFromRadBelow = true;
				m.OnYPixelsFromRadValue = 0;
				m.SpawnAfterXMilliseconds = "none";
				m.SpawnAfterXMillisecondsDirection = "same";
				m.SpawnAfterXMillisecondsOffsetX = 0;
				m.SpawnAfterXMillisecondsOffsetY = 0;
				m.SpawnAfterXMillisecondsSound = "None";
				m.SpawnAfterXMillisecondsValue = 1000;
				m.SpawnAfterXMillisecondsX = -1;
				m.SpawnAfterXMillisecondsY = -1;
				m.TurnAwayFromRad = false;
				// Every snail mode parses its vulnerability as "invulnerableignoreeverything".
				// Changing it here alone would make only the idle mode differ.
				m.Vulnerability = (EnemyVulnerability)Enum.Parse (typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
				m.XFollowRad = false;
				// Horizontal reversal is on at edges and on collision, but off at screen edges.
				// Idle, duck and up share the same reversal flags.
				m.XReverseAtEdge = true;
				m.XReverseAtScreenEdge = false;
				m.XReverseOnCollision = true;
				m.XReverseOnDamage = false;
				m.XReverseOnHitRad = false;
				m.XSinPeriod = 0;
				m.XSinRadius = 0;
				// An XSpeed of 50 is paired with an XSpeedMax of 0.25f. The same pair appears in
				// the duck and up modes, while blink sets both to 0.
				m.XSpeed = 50;
				m.XSpeedMax = 0.25f;
				m.YFollowRad = false;
				m.YReverseAtEdge = false;
				m.YReverseAtScreenEdge = false;
				m.YReverseOnCollision = false;
				m.YReverseOnDamage = false;
				m.YReverseOnHitRad = false;
				m.YSinPeriod = 0;
				m.YSinRadius = 0;
				m.YSpeed = 0;
				m.YSpeedMax = 0;
				m.AlwaysFaceRight = false;
				m.IsLightSource = false;
				e.Counters.Add ("modeidlecount", 0);
				e.Modes.Add (m);
			}
			{
				// The blink mode has no timer target ("none") and all distance and hit triggers
				// are "none". The only target set in this block is the "idle" named in
				// OnAnimationEnded.
				EnemyMode m = new EnemyMode ();
				m.ActAsCollisionTile = false;
				m.AfterXMilliseconds = "none";
				m.AfterXMillisecondsValue = 1000;
				m.AlwaysFaceLeft = false;
				m.AlwaysFaceRad = false;
				m.AnimationName = "blink";
				m.HasGravity = true;
				m.ID = "blink";
				m.IgnoreWorldCollisions = false;
				m.JumpForce = 0;
				m.JumpInterval = 0;
				m.JumpTime = 0;
				// LoopAnimation is true here while OnAnimationEnded names "idle". Both values are
				// kept as given.
				m.LoopAnimation = true;
				m.MoveToDoneMode = "none";
				m.MoveToMilliseconds = 1000;
				m.MoveToX = -1;
				m.MoveToY = -1;
				m.OnAnimationEnded = "idle";
				m.OnCollisionBottom = "none";
				m.OnCollisionLeft = "none";
				m.OnCollisionRight = "none";
				m.OnCollisionTop = "none";
				m.OnCondition = "none";
				m.OnConditionCounter = "none";
				m.OnConditionOperator = "none";
				m.OnConditionValue = 0;
				m.OnDamaged = "none";
				m.OnHitByRad = "";
				m.OnHitPointPercent = "none";
				m.OnHitPointPercentValue = 0;
				m.OnHitRad = "none";
				m.OnXPixelsAwayRad = "none";
				m.OnXPixelsAwayRadBack = true;
				m.OnXPixelsAwayRadFront = true;
				m.OnXPixelsAwayRadValue = 0;
				m.OnXPixelsFromRad = "none";
				m.OnXPixelsFromRadBack = true;
				m.OnXPixelsFromRadFront = true;
				m.OnXPixelsFromRadValue = 0;
				m.OnYPixelsAwayRad = "none";
				m.OnYPixelsAwayRadAbove = true;
				m.OnYPixelsAwayRadBelow = true;
				m.OnYPixelsAwayRadValue = 0;
				m.OnYPixelsFromRad = "none";
				m.OnYPixelsFromRadAbove = true;
				m.OnYPixelsFromRadBelow = true;
				m.OnYPixelsFromRadValue = 0;
				m.SpawnAfterXMilliseconds = "none";
				m.SpawnAfterXMillisecondsDirection = "none";
				m.SpawnAfterXMillisecondsOffsetX = 0;
				m.SpawnAfterXMillisecondsOffsetY = 0;
				m.SpawnAfterXMillisecondsSound = "none";
				m.SpawnAfterXMillisecondsValue = 1000;
				m.SpawnAfterXMillisecondsX = -1;
				m.SpawnAfterXMillisecondsY = -1;
				m.TurnAwayFromRad = false;
				m.Vulnerability = (EnemyVulnerability)Enum.Parse (typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
				m.XFollowRad = false;
				m.XReverseAtEdge = true;
				m.XReverseAtScreenEdge = false;
				m.XReverseOnCollision = true;
				m.XReverseOnDamage = false;
				m.XReverseOnHitRad = false;
				m.XSinPeriod = 0;
				m.XSinRadius = 0;
				// Blink sets XSpeed and XSpeedMax to 0. Its movement values differ from the other
				// three snail modes.
				m.XSpeed = 0;
				m.XSpeedMax = 0;
				m.YFollowRad = false;
				m.YReverseAtEdge = false;
				m.YReverseAtScreenEdge = false;
				m.YReverseOnCollision = false;
				m.YReverseOnDamage = false;
				m.YReverseOnHitRad = false;
				m.YSinPeriod = 0;
				m.YSinRadius = 0;
				m.YSpeed = 0;
				m.YSpeedMax = 0;
				m.AlwaysFaceRight = false;
				m.IsLightSource = false;
				e.Counters.Add ("modeblinkcount", 0);
				e.Modes.Add (m);
			}
			{
				// The duck mode has three exits. Its timer names "up" at 3000, its distance
				// trigger names "up" at 50, and both OnHitRad and OnAnimationEnded name "idle".
				EnemyMode m = new EnemyMode ();
				m.ActAsCollisionTile = false;
				m.AfterXMilliseconds = "up";
				m.AfterXMillisecondsValue = 3000;
				m.AlwaysFaceLeft = false;
				m.AlwaysFaceRad = false;
				m.AnimationName = "duck";
				m.HasGravity = true;
				m.ID = "duck";
				m.IgnoreWorldCollisions = false;
				m.JumpForce = 0;
				m.JumpInterval = 0;
				m.JumpTime = 0;
				// Duck is the only snail mode with LoopAnimation false. Its OnAnimationEnded
				// target is "idle".
				m.LoopAnimation = false;
				m.MoveToDoneMode = "none";
				m.MoveToMilliseconds = 1000;
				m.MoveToX = -1;
				m.MoveToY = -1;
				m.OnAnimationEnded = "idle";
				m.OnCollisionBottom = "none";
				m.OnCollisionLeft = "none";
				m.OnCollisionRight = "none";
				m.OnCollisionTop = "none";
				m.OnCondition = "none";
				m.OnConditionCounter = "none";
				m.OnConditionOperator = "none";
				m.OnConditionValue = 0;
				m.OnDamaged = "none";
				m.OnHitByRad = "";
				m.OnHitPointPercent = "none";
				m.OnHitPointPercentValue = 0;
				m.OnHitRad = "idle";
				m.OnXPixelsAwayRad = "none";
				m.OnXPixelsAwayRadBack = true;
				m.OnXPixelsAwayRadFront = true;
				m.OnXPixelsAwayRadValue = 0;
				m.OnXPixelsFromRad = "up";
				m.OnXPixelsFromRadBack = true;
				m.OnXPixelsFromRadFront = true;
				// The distance trigger value here is 50, half of idle's 100. Back and Front are
				// again both true.
				m.OnXPixelsFromRadValue = 50;
				m.OnYPixelsAwayRad = "none";
				m.OnYPixelsAwayRadAbove = true;
				m.OnYPixelsAwayRadBelow = true;
				m.OnYPixelsAwayRadValue = 0;
				m.OnYPixelsFromRad = "none";
				m.OnYPixelsFromRadAbove = true;
				m.OnYPixelsFromRadBelow = true;
				m.OnYPixelsFromRadValue = 0;
				m.SpawnAfterXMilliseconds = "none";
				m.SpawnAfterXMillisecondsDirection = "none";
				m.SpawnAfterXMillisecondsOffsetX = 0;
				m.SpawnAfterXMillisecondsOffsetY = 0;
				m.SpawnAfterXMillisecondsSound = "none";
				m.SpawnAfterXMillisecondsValue = 1000;
				m.SpawnAfterXMillisecondsX = -1;
				m.SpawnAfterXMillisecondsY = -1;
				m.TurnAwayFromRad = false;
				m.Vulnerability = (EnemyVulnerability)Enum.Parse (typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
				m.XFollowRad = false;
				m.XReverseAtEdge = true;
				m.XReverseAtScreenEdge = false;
				m.XReverseOnCollision = true;
				m.XReverseOnDamage = false;
				m.XReverseOnHitRad = false;
				m.XSinPeriod = 0;
				m.XSinRadius = 0;
				m.XSpeed = 50;
				m.XSpeedMax = 0.25f;
				m.YFollowRad = false;
				m.YReverseAtEdge = false;
				m.YReverseAtScreenEdge = false;
				m.YReverseOnCollision = false;
				m.YReverseOnDamage = false;
				m.YReverseOnHitRad = false;
				m.YSinPeriod = 0;
				m.YSinRadius = 0;
				m.YSpeed = 0;
				m.YSpeedMax = 0;
				m.AlwaysFaceRight = false;
				m.IsLightSource = false;
				e.Counters.Add ("modeduckcount", 0);
				e.Modes.Add (m);
			}
			{
				// The up mode sets every timer, hit, distance and animation-end field to "none".
				// No field in this block names another mode.
				EnemyMode m = new EnemyMode ();
				m.ActAsCollisionTile = false;
				m.AfterXMilliseconds = "none";
				m.AfterXMillisecondsValue = 1000;
				m.AlwaysFaceLeft = false;
				m.AlwaysFaceRad = false;
				// The ID "up" matches the target named by duck's timer and distance triggers.
				// Renaming it means updating both fields in the duck block.
				m.AnimationName = "up";
				m.HasGravity = true;
				m.ID = "up";
				m.IgnoreWorldCollisions = false;
				m.JumpForce = 0;
				m.JumpInterval = 0;
				m.JumpTime = 0;
				m.LoopAnimation = true;
				m.MoveToDoneMode = "none";
				m.MoveToMilliseconds = 1000;
				m.MoveToX = -1;
				m.MoveToY = -1;
				m.OnAnimationEnded = "none";
				m.OnCollisionBottom = "none";
				m.OnCollisionLeft = "none";
				m.OnCollisionRight = "none";
				m.OnCollisionTop = "none";
				m.OnCondition = "none";
				m.OnConditionCounter = "none";
				m.OnConditionOperator = "none";
				m.OnConditionValue = 0;
				m.OnDamaged = "none";
				m.OnHitByRad = "";
				m.OnHitPointPercent = "none";
				m.OnHitPointPercentValue = 0;
				m.OnHitRad = "none";
				m.OnXPixelsAwayRad = "none";
				m.OnXPixelsAwayRadBack = true;
				m.OnXPixelsAwayRadFront = true;
				m.OnXPixelsAwayRadValue = 0;
				m.OnXPixelsFromRad = "none";
				m.OnXPixelsFromRadBack = true;
				m.OnXPixelsFromRadFront = true;
				m.OnXPixelsFromRadValue = 0;
				m.OnYPixelsAwayRad = "none";
				m.OnYPixelsAwayRadAbove = true;
				m.OnYPixelsAwayRadBelow = true;
				m.OnYPixelsAwayRadValue = 0;
				m.OnYPixelsFromRad = "none";
				m.OnYPixelsFromRadAbove = true;
				m.OnYPixelsFromRadBelow = true;
				m.OnYPixelsFromRadValue = 0;
				m.SpawnAfterXMilliseconds = "none";
				m.SpawnAfterXMillisecondsDirection = "none";
				m.SpawnAfterXMillisecondsOffsetX = 0;
				m.SpawnAfterXMillisecondsOffsetY = 0;
				m.SpawnAfterXMillisecondsSound = "none";
				m.SpawnAfterXMillisecondsValue = 1000;
				m.SpawnAfterXMillisecondsX = -1;
				m.SpawnAfterXMillisecondsY = -1;
				m.TurnAwayFromRad = false;
				m.Vulnerability = (EnemyVulnerability)Enum.Parse (typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
				m.XFollowRad = false;
				m.XReverseAtEdge = true;
				m.XReverseAtScreenEdge = false;
				m.XReverseOnCollision = true;
				m.XReverseOnDamage = false;
				m.XReverseOnHitRad = false;
				m.XSinPeriod = 0;
				m.XSinRadius = 0;
				m.XSpeed = 50;
				m.XSpeedMax = 0.25f;
				m.YFollowRad = false;
				m.YReverseAtEdge = false;
				m.YReverseAtScreenEdge = false;
				m.YReverseOnCollision = false;
				m.YReverseOnDamage = false;
				m.YReverseOnHitRad = false;
				m.YSinPeriod = 0;
				m.YSinRadius = 0;
				m.YSpeed = 0;
				m.YSpeedMax = 0;
				m.AlwaysFaceRight = false;
				m.IsLightSource = false;
				// The last counter added is "modeupcount". Across the four snail blocks, the
				// counters are added in mode order: idle, blink, duck, up.
				e.Counters.Add ("modeupcount", 0);
				e.Modes.Add (m);
			}
			
			// The returned snail holds four modes in the order they were added, with idle at index
			// 0 and up last.
			return e;
		}
		
		
	}
	
	
	
}
