/*
 * Builds three preset Enemy objects. Two of them have no movement and no damage, and their first
 * mode names a second "dead" mode to go to when its animation ends. The third moves with fixed
 * speeds and carries 4 damage points. Each static method uses the GraphicsDevice only to load a
 * sprite sheet. It then assigns fixed property values and registers a common set of four named
 * counters. Last, it appends one or two EnemyMode objects to the Enemy's Modes list. The methods
 * share no fields, and each call constructs a new Enemy and new EnemyMode objects.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

using GameEngine.Enemies;

namespace GameEngine.Enemies
{
    /// <summary>
    /// This static class is used to setup the initial roster of enemies.
    /// </summary>
    public static partial class RosterSetup
    {
				/// <summary>
				/// Returns a two-mode, non-damaging object built from the impact_smokeExplosion
				/// animation file. Its first mode plays once and names "dead" as the next mode, and
				/// it is the only one of the three presets with a SpawnOnDeath target.
				/// </summary>
				public static Enemy Geteffect_explodeSmoke(GraphicsDevice graphics) {
					Enemy enemy = new Enemy();
					// The sprite sheet and the AnimationHelper read the same XML path. If the art
					// file changes, both strings must change together, or the frames and animation
					// names could come from different files.
					enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\impact_smokeExplosion.xml");
					enemy.animationHelper = new AnimationHelper("animations\\impact_smokeExplosion.xml", "");
					// This preset sets a fixed 10 by 10 size. The other two methods pass -1 for
					// both override dimensions.
					enemy.OverrideWidth = 10;
					enemy.OverrideHeight = 10;
					enemy.OffsetX = 0;
					enemy.OffsetY = 0;
					enemy.DestroyOnCollion = false;
					enemy.DieOnCollisionWithRad = false;
					enemy.MaxHitPoints = 1;
					enemy.ShakeScreenOnDeath = false;
					// DamagePoints is 0 here even though all four TouchDamage sides are enabled.
					// The contact flags therefore carry no configured damage amount for this
					// preset.
					enemy.DamagePoints = 0;
					enemy.TouchDamageTop = true;
					enemy.TouchDamageBottom = true;
					enemy.TouchDamageFront = true;
					enemy.TouchDamageBack = true;
					// Enum.Parse with ignoreCase true matches "None" to a ScrapType member
					// regardless of letter case. A misspelled member name compiles but throws
					// ArgumentException when this method runs.
					enemy.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "None", true);
					enemy.DrainDamage = 0;
					enemy.DrainDamageInterval = 1000;
					enemy.CanMoveRad = false;
					enemy.IsBoss = false;
					enemy.Name = "";
					enemy.HasGravity = false;
					enemy.Mass = 1f;
					// Damage effect and sound names are plain strings with no compile-time check.
					// They are looked up elsewhere by these exact values.
					enemy.DamageEffect = "Blood";
					enemy.DamageSound = "damage";
					enemy.DeathSound = "smallDeath";
					// This is the only method in this set whose SpawnOnDeath is not "none". The
					// spawn offsets are 1 and 1, while the X and Y fields stay at -1.
					enemy.SpawnOnDeath = "enemies:2005";
					enemy.SpawnOnDeathDirection = "same";
					enemy.SpawnOnDeathX = -1;
					enemy.SpawnOnDeathY = -1;
					enemy.SpawnOnDeathOffsetX = 1;
					enemy.SpawnOnDeathOffsetY = 1;
					enemy.Modes = new List<EnemyMode>();
					// All three methods add these four base counters with the same keys in the
					// same order. Each mode then adds one more counter, with a key formed as
					// "mode" plus the mode ID plus "count".
					enemy.Counters.Add("jumpcount", 0);
					enemy.Counters.Add("hitradcount", 0);
					enemy.Counters.Add("hitbyradcount", 0);
					enemy.Counters.Add("spawnedenemycount", 0);
					EnemyMode enemyMode;
					// The first mode added to the list has ID "idle". Its AnimationName is also
					// "idle", so the ID and the animation share one string here.
					enemyMode = new EnemyMode();
					enemyMode.ActAsCollisionTile = false;
					enemyMode.AfterXMilliseconds = "none";
					enemyMode.AfterXMillisecondsValue = 1000;
					enemyMode.AlwaysFaceLeft = false;
					enemyMode.AlwaysFaceRad = false;
					enemyMode.AnimationName = "idle";
					enemyMode.HasGravity = false;
					enemyMode.ID = "idle";
					enemyMode.IgnoreWorldCollisions = false;
					enemyMode.JumpForce = 0f;
					enemyMode.JumpInterval = 0;
					enemyMode.JumpTime = 0;
					enemyMode.LoopAnimation = false;
					enemyMode.MoveToDoneMode = "none";
					enemyMode.MoveToMilliseconds = 1000;
					enemyMode.MoveToX = -1;
					enemyMode.MoveToY = -1;
					// "dead" matches the ID given to the second mode below. Since LoopAnimation is
					// false, this animation runs to an end. Renaming either string breaks the link
					// between the two modes.
					enemyMode.OnAnimationEnded = "dead";
					enemyMode.OnCollisionBottom = "none";
					enemyMode.OnCollisionLeft = "none";
					enemyMode.OnCollisionRight = "none";
					enemyMode.OnCollisionTop = "none";
					enemyMode.OnCondition = "none";
					enemyMode.OnConditionCounter = "none";
					enemyMode.OnConditionOperator = "greater than";
					enemyMode.OnConditionValue = 0;
					enemyMode.OnDamaged = "none";
					enemyMode.OnHitByRad = "";
					enemyMode.OnHitPointPercent = "none";
					enemyMode.OnHitPointPercentValue = 0;
					enemyMode.OnHitRad = "none";
					enemyMode.OnXPixelsAwayRad = "none";
					enemyMode.OnXPixelsAwayRadBack = true;
					enemyMode.OnXPixelsAwayRadFront = true;
					enemyMode.OnXPixelsAwayRadValue = 0;
					enemyMode.OnXPixelsFromRad = "none";
					enemyMode.OnXPixelsFromRadBack = true;
					enemyMode.OnXPixelsFromRadFront = true;
					enemyMode.OnXPixelsFromRadValue = 0;
					enemyMode.OnYPixelsAwayRad = "none";
					enemyMode.OnYPixelsAwayRadAbove = true;
					enemyMode.OnYPixelsAwayRadBelow = true;
					enemyMode.OnYPixelsAwayRadValue = 0;
					enemyMode.OnYPixelsFromRad = "none";
					enemyMode.OnYPixelsFromRadAbove = true;
					enemyMode.OnYPixelsFromRadBelow = true;
					enemyMode.OnYPixelsFromRadValue = 0;
					enemyMode.SpawnAfterXMilliseconds = "none";
					enemyMode.SpawnAfterXMillisecondsDirection = "same";
					enemyMode.SpawnAfterXMillisecondsOffsetX = 0;
					enemyMode.SpawnAfterXMillisecondsOffsetY = 0;
					enemyMode.SpawnAfterXMillisecondsSound = "None";
					enemyMode.SpawnAfterXMillisecondsValue = 0;
					enemyMode.SpawnAfterXMillisecondsX = -1;
					enemyMode.SpawnAfterXMillisecondsY = -1;
					enemyMode.TurnAwayFromRad = false;
					// Both modes of this preset parse "invulnerablenocollision". The
					// case-insensitive parse would also accept differently capitalised spellings
					// of the same member.
					enemyMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
					enemyMode.XFollowRad = false;
					enemyMode.XReverseAtEdge = false;
					enemyMode.XReverseAtScreenEdge = false;
					enemyMode.XReverseOnCollision = false;
					enemyMode.XReverseOnDamage = false;
					enemyMode.XReverseOnHitRad = false;
					enemyMode.XSinPeriod = 0f;
					enemyMode.XSinRadius = 0f;
					enemyMode.XSpeed = 0f;
					enemyMode.XSpeedMax = 0f;
					enemyMode.YFollowRad = false;
					enemyMode.YReverseAtEdge = false;
					enemyMode.YReverseAtScreenEdge = false;
					enemyMode.YReverseOnCollision = false;
					enemyMode.YReverseOnDamage = false;
					enemyMode.YReverseOnHitRad = false;
					enemyMode.YSinPeriod = 0f;
					enemyMode.YSinRadius = 0f;
					enemyMode.YSpeed = 0f;
					enemyMode.YSpeedMax = 0f;
					enemyMode.AlwaysFaceRight = false;
					enemyMode.IsLightSource = false;
					// The counter key for a mode with ID "idle" is "modeidlecount". If a mode ID
					// is renamed, this key follows the same pattern.
					enemy.Counters.Add("modeidlecount", 0);
					// The mode is added only after every property is set. The list order is "idle"
					// first, then "dead".
					enemy.Modes.Add(enemyMode);
					// Second mode, ID "dead". Its OnAnimationEnded, collision, condition and
					// distance triggers are all "none", and no other mode ID is named here.
					// Nothing in this configuration leads out of this mode.
					enemyMode = new EnemyMode();
					enemyMode.ActAsCollisionTile = false;
					enemyMode.AfterXMilliseconds = "none";
					enemyMode.AfterXMillisecondsValue = 1000;
					enemyMode.AlwaysFaceLeft = false;
					enemyMode.AlwaysFaceRad = false;
					enemyMode.AnimationName = "dead";
					enemyMode.HasGravity = false;
					enemyMode.ID = "dead";
					enemyMode.IgnoreWorldCollisions = false;
					enemyMode.JumpForce = 0f;
					enemyMode.JumpInterval = 0;
					enemyMode.JumpTime = 0;
					enemyMode.LoopAnimation = false;
					enemyMode.MoveToDoneMode = "none";
					enemyMode.MoveToMilliseconds = 1000;
					enemyMode.MoveToX = -1;
					enemyMode.MoveToY = -1;
					enemyMode.OnAnimationEnded = "none";
					enemyMode.OnCollisionBottom = "none";
					enemyMode.OnCollisionLeft = "none";
					enemyMode.OnCollisionRight = "none";
					enemyMode.OnCollisionTop = "none";
					enemyMode.OnCondition = "none";
					enemyMode.OnConditionCounter = "none";
					enemyMode.OnConditionOperator = "none";
					enemyMode.OnConditionValue = 0;
					enemyMode.OnDamaged = "none";
					enemyMode.OnHitByRad = "";
					enemyMode.OnHitPointPercent = "none";
					enemyMode.OnHitPointPercentValue = 0;
					enemyMode.OnHitRad = "none";
					enemyMode.OnXPixelsAwayRad = "none";
					enemyMode.OnXPixelsAwayRadBack = true;
					enemyMode.OnXPixelsAwayRadFront = true;
					enemyMode.OnXPixelsAwayRadValue = 0;
					enemyMode.OnXPixelsFromRad = "none";
					enemyMode.OnXPixelsFromRadBack = true;
					enemyMode.OnXPixelsFromRadFront = true;
					enemyMode.OnXPixelsFromRadValue = 0;
					enemyMode.OnYPixelsAwayRad = "none";
					enemyMode.OnYPixelsAwayRadAbove = true;
					enemyMode.OnYPixelsAwayRadBelow = true;
					enemyMode.OnYPixelsAwayRadValue = 0;
					enemyMode.OnYPixelsFromRad = "none";
					enemyMode.OnYPixelsFromRadAbove = true;
					enemyMode.OnYPixelsFromRadBelow = true;
					enemyMode.OnYPixelsFromRadValue = 0;
					enemyMode.SpawnAfterXMilliseconds = "none";
					// The dead mode uses "none" for spawn direction and lowercase "none" for spawn
					// sound. The idle mode uses "same" and "None".
					enemyMode.SpawnAfterXMillisecondsDirection = "none";
					enemyMode.SpawnAfterXMillisecondsOffsetX = 0;
					enemyMode.SpawnAfterXMillisecondsOffsetY = 0;
					enemyMode.SpawnAfterXMillisecondsSound = "none";
					enemyMode.SpawnAfterXMillisecondsValue = 0;
					enemyMode.SpawnAfterXMillisecondsX = -1;
					enemyMode.SpawnAfterXMillisecondsY = -1;
					enemyMode.TurnAwayFromRad = false;
					enemyMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
					enemyMode.XFollowRad = false;
					enemyMode.XReverseAtEdge = false;
					enemyMode.XReverseAtScreenEdge = false;
					enemyMode.XReverseOnCollision = false;
					enemyMode.XReverseOnDamage = false;
					enemyMode.XReverseOnHitRad = false;
					enemyMode.XSinPeriod = 0f;
					enemyMode.XSinRadius = 0f;
					enemyMode.XSpeed = 0f;
					enemyMode.XSpeedMax = 0f;
					enemyMode.YFollowRad = false;
					enemyMode.YReverseAtEdge = false;
					enemyMode.YReverseAtScreenEdge = false;
					enemyMode.YReverseOnCollision = false;
					enemyMode.YReverseOnDamage = false;
					enemyMode.YReverseOnHitRad = false;
					enemyMode.YSinPeriod = 0f;
					enemyMode.YSinRadius = 0f;
					enemyMode.YSpeed = 0f;
					enemyMode.YSpeedMax = 0f;
					enemyMode.AlwaysFaceRight = false;
					enemyMode.IsLightSource = false;
					// The key "modedeadcount" follows the same mode-counter pattern, built from
					// the ID "dead".
					enemy.Counters.Add("modedeadcount", 0);
					enemy.Modes.Add(enemyMode);
					// Returns an Enemy with four base counters, two mode counters and two modes,
					// none of which move: every speed, sine and jump value is zero.
					return enemy;
				}
				/// <summary>
				/// Returns a two-mode object from the effects_bigDeath animation file. Its layout
				/// matches the smoke preset, but it has no fixed size override, no spawn-on-death
				/// target, no damage effect or sounds, a heavier mass, and a vulnerable final mode.
				/// </summary>
				public static Enemy Geteffect_bigDeath(GraphicsDevice graphics) {
					Enemy enemy = new Enemy();
					enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\effects_bigDeath.xml");
					enemy.animationHelper = new AnimationHelper("animations\\effects_bigDeath.xml", "");
					// The -1 width and height differ from the 10 by 10 used in the smoke preset.
					// The offsets stay at 0.
					enemy.OverrideWidth = -1;
					enemy.OverrideHeight = -1;
					enemy.OffsetX = 0;
					enemy.OffsetY = 0;
					enemy.DestroyOnCollion = false;
					enemy.DieOnCollisionWithRad = false;
					enemy.MaxHitPoints = 1;
					enemy.ShakeScreenOnDeath = false;
					enemy.DamagePoints = 0;
					enemy.TouchDamageTop = true;
					enemy.TouchDamageBottom = true;
					enemy.TouchDamageFront = true;
					enemy.TouchDamageBack = true;
					enemy.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "None", true);
					enemy.DrainDamage = 0;
					enemy.DrainDamageInterval = 1000;
					enemy.CanMoveRad = false;
					enemy.IsBoss = false;
					enemy.Name = "";
					enemy.HasGravity = false;
					// Mass is 16 here, compared with 1 for the smoke preset and 5 for the
					// projectile.
					enemy.Mass = 16f;
					// DamageEffect, DamageSound and DeathSound are all "None" with a capital N,
					// while SpawnOnDeath uses lowercase "none". The strings are kept exactly as
					// written.
					enemy.DamageEffect = "None";
					enemy.DamageSound = "None";
					enemy.DeathSound = "None";
					enemy.SpawnOnDeath = "none";
					enemy.SpawnOnDeathDirection = "same";
					enemy.SpawnOnDeathX = -1;
					enemy.SpawnOnDeathY = -1;
					enemy.SpawnOnDeathOffsetX = 0;
					enemy.SpawnOnDeathOffsetY = 0;
					enemy.Modes = new List<EnemyMode>();
					enemy.Counters.Add("jumpcount", 0);
					enemy.Counters.Add("hitradcount", 0);
					enemy.Counters.Add("hitbyradcount", 0);
					enemy.Counters.Add("spawnedenemycount", 0);
					EnemyMode enemyMode;
					enemyMode = new EnemyMode();
					enemyMode.ActAsCollisionTile = false;
					enemyMode.AfterXMilliseconds = "none";
					enemyMode.AfterXMillisecondsValue = 1000;
					enemyMode.AlwaysFaceLeft = false;
					enemyMode.AlwaysFaceRad = false;
					enemyMode.AnimationName = "idle";
					enemyMode.HasGravity = false;
					enemyMode.ID = "idle";
					enemyMode.IgnoreWorldCollisions = false;
					enemyMode.JumpForce = 0f;
					enemyMode.JumpInterval = 0;
					enemyMode.JumpTime = 0;
					enemyMode.LoopAnimation = false;
					enemyMode.MoveToDoneMode = "none";
					enemyMode.MoveToMilliseconds = 1000;
					enemyMode.MoveToX = -1;
					enemyMode.MoveToY = -1;
					// As in the smoke preset, a non-looping animation names "dead", matching the
					// ID of the second mode added below.
					enemyMode.OnAnimationEnded = "dead";
					enemyMode.OnCollisionBottom = "none";
					enemyMode.OnCollisionLeft = "none";
					enemyMode.OnCollisionRight = "none";
					enemyMode.OnCollisionTop = "none";
					enemyMode.OnCondition = "none";
					enemyMode.OnConditionCounter = "none";
					enemyMode.OnConditionOperator = "greater than";
					// OnConditionValue is 1 in both modes of this preset, but OnCondition and
					// OnConditionCounter are "none", so no counter is named for the value to be
					// compared with.
					enemyMode.OnConditionValue = 1;
					enemyMode.OnDamaged = "none";
					enemyMode.OnHitByRad = "";
					enemyMode.OnHitPointPercent = "none";
					enemyMode.OnHitPointPercentValue = 0;
					enemyMode.OnHitRad = "none";
					enemyMode.OnXPixelsAwayRad = "none";
					enemyMode.OnXPixelsAwayRadBack = true;
					enemyMode.OnXPixelsAwayRadFront = true;
					enemyMode.OnXPixelsAwayRadValue = 0;
					enemyMode.OnXPixelsFromRad = "none";
					enemyMode.OnXPixelsFromRadBack = true;
					enemyMode.OnXPixelsFromRadFront = true;
					enemyMode.OnXPixelsFromRadValue = 0;
					enemyMode.OnYPixelsAwayRad = "none";
					enemyMode.OnYPixelsAwayRadAbove = true;
					enemyMode.OnYPixelsAwayRadBelow = true;
					enemyMode.OnYPixelsAwayRadValue = 0;
					enemyMode.OnYPixelsFromRad = "none";
					enemyMode.OnYPixelsFromRadAbove = true;
					enemyMode.OnYPixelsFromRadBelow = true;
					enemyMode.OnYPixelsFromRadValue = 0;
					enemyMode.SpawnAfterXMilliseconds = "none";
					enemyMode.SpawnAfterXMillisecondsDirection = "same";
					enemyMode.SpawnAfterXMillisecondsOffsetX = 0;
					enemyMode.SpawnAfterXMillisecondsOffsetY = 0;
					enemyMode.SpawnAfterXMillisecondsSound = "None";
					// SpawnAfterXMillisecondsValue is 1000 while SpawnAfterXMilliseconds is
					// "none", so the interval is set without a spawn target named.
					enemyMode.SpawnAfterXMillisecondsValue = 1000;
					enemyMode.SpawnAfterXMillisecondsX = -1;
					enemyMode.SpawnAfterXMillisecondsY = -1;
					enemyMode.TurnAwayFromRad = false;
					enemyMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
					enemyMode.XFollowRad = false;
					enemyMode.XReverseAtEdge = false;
					enemyMode.XReverseAtScreenEdge = false;
					enemyMode.XReverseOnCollision = false;
					enemyMode.XReverseOnDamage = false;
					enemyMode.XReverseOnHitRad = false;
					enemyMode.XSinPeriod = 0f;
					enemyMode.XSinRadius = 0f;
					enemyMode.XSpeed = 0f;
					enemyMode.XSpeedMax = 0f;
					enemyMode.YFollowRad = false;
					enemyMode.YReverseAtEdge = false;
					enemyMode.YReverseAtScreenEdge = false;
					enemyMode.YReverseOnCollision = false;
					enemyMode.YReverseOnDamage = false;
					enemyMode.YReverseOnHitRad = false;
					enemyMode.YSinPeriod = 0f;
					enemyMode.YSinRadius = 0f;
					enemyMode.YSpeed = 0f;
					enemyMode.YSpeedMax = 0f;
					enemyMode.AlwaysFaceRight = false;
					enemyMode.IsLightSource = false;
					// Mode counters are added in the same order as the modes, so this Enemy ends
					// with six counters: the four base ones plus "modeidlecount" and
					// "modedeadcount".
					enemy.Counters.Add("modeidlecount", 0);
					enemy.Modes.Add(enemyMode);
					enemyMode = new EnemyMode();
					enemyMode.ActAsCollisionTile = false;
					enemyMode.AfterXMilliseconds = "none";
					enemyMode.AfterXMillisecondsValue = 1000;
					enemyMode.AlwaysFaceLeft = false;
					enemyMode.AlwaysFaceRad = false;
					enemyMode.AnimationName = "dead";
					enemyMode.HasGravity = false;
					enemyMode.ID = "dead";
					enemyMode.IgnoreWorldCollisions = false;
					enemyMode.JumpForce = 0f;
					enemyMode.JumpInterval = 0;
					enemyMode.JumpTime = 0;
					enemyMode.LoopAnimation = false;
					enemyMode.MoveToDoneMode = "none";
					enemyMode.MoveToMilliseconds = 1000;
					enemyMode.MoveToX = -1;
					enemyMode.MoveToY = -1;
					enemyMode.OnAnimationEnded = "none";
					enemyMode.OnCollisionBottom = "none";
					enemyMode.OnCollisionLeft = "none";
					enemyMode.OnCollisionRight = "none";
					enemyMode.OnCollisionTop = "none";
					enemyMode.OnCondition = "none";
					enemyMode.OnConditionCounter = "none";
					enemyMode.OnConditionOperator = "none";
					enemyMode.OnConditionValue = 1;
					enemyMode.OnDamaged = "none";
					enemyMode.OnHitByRad = "";
					enemyMode.OnHitPointPercent = "none";
					enemyMode.OnHitPointPercentValue = 0;
					enemyMode.OnHitRad = "none";
					enemyMode.OnXPixelsAwayRad = "none";
					enemyMode.OnXPixelsAwayRadBack = true;
					enemyMode.OnXPixelsAwayRadFront = true;
					enemyMode.OnXPixelsAwayRadValue = 0;
					enemyMode.OnXPixelsFromRad = "none";
					enemyMode.OnXPixelsFromRadBack = true;
					enemyMode.OnXPixelsFromRadFront = true;
					enemyMode.OnXPixelsFromRadValue = 0;
					enemyMode.OnYPixelsAwayRad = "none";
					enemyMode.OnYPixelsAwayRadAbove = true;
					enemyMode.OnYPixelsAwayRadBelow = true;
					enemyMode.OnYPixelsAwayRadValue = 0;
					enemyMode.OnYPixelsFromRad = "none";
					enemyMode.OnYPixelsFromRadAbove = true;
					enemyMode.OnYPixelsFromRadBelow = true;
					enemyMode.OnYPixelsFromRadValue = 0;
					enemyMode.SpawnAfterXMilliseconds = "none";
					enemyMode.SpawnAfterXMillisecondsDirection = "none";
					enemyMode.SpawnAfterXMillisecondsOffsetX = 0;
					enemyMode.SpawnAfterXMillisecondsOffsetY = 0;
					enemyMode.SpawnAfterXMillisecondsSound = "none";
					enemyMode.SpawnAfterXMillisecondsValue = 1000;
					enemyMode.SpawnAfterXMillisecondsX = -1;
					enemyMode.SpawnAfterXMillisecondsY = -1;
					enemyMode.TurnAwayFromRad = false;
					// This is the only mode across the three presets whose Vulnerability parses to
					// "vulnerable". MaxHitPoints for this preset is 1.
					enemyMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
					enemyMode.XFollowRad = false;
					enemyMode.XReverseAtEdge = false;
					enemyMode.XReverseAtScreenEdge = false;
					enemyMode.XReverseOnCollision = false;
					enemyMode.XReverseOnDamage = false;
					enemyMode.XReverseOnHitRad = false;
					enemyMode.XSinPeriod = 0f;
					enemyMode.XSinRadius = 0f;
					enemyMode.XSpeed = 0f;
					enemyMode.XSpeedMax = 0f;
					enemyMode.YFollowRad = false;
					enemyMode.YReverseAtEdge = false;
					enemyMode.YReverseAtScreenEdge = false;
					enemyMode.YReverseOnCollision = false;
					enemyMode.YReverseOnDamage = false;
					enemyMode.YReverseOnHitRad = false;
					enemyMode.YSinPeriod = 0f;
					enemyMode.YSinRadius = 0f;
					enemyMode.YSpeed = 0f;
					enemyMode.YSpeedMax = 0f;
					enemyMode.AlwaysFaceRight = false;
					enemyMode.IsLightSource = false;
					enemy.Counters.Add("modedeadcount", 0);
					enemy.Modes.Add(enemyMode);
					// Returns the finished Enemy. As with the smoke preset, neither mode sets any
					// nonzero speed, sine radius or jump value.
					return enemy;
				}
				/// <summary>
				/// Returns a single-mode object whose mode loops its animation, ignores world
				/// collisions and has nonzero X and Y speeds. It is the only preset here with
				/// nonzero damage points and DieOnCollisionWithRad set to true.
				/// </summary>
				public static Enemy Getbullet_shotgunDown(GraphicsDevice graphics) {
					Enemy enemy = new Enemy();
					// This preset reads bullet_others.xml for both the sprite sheet and the
					// animation helper. The animation it uses is chosen by name in the mode below.
					enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_others.xml");
					enemy.animationHelper = new AnimationHelper("animations\\bullet_others.xml", "");
					enemy.OverrideWidth = -1;
					enemy.OverrideHeight = -1;
					enemy.OffsetX = 0;
					enemy.OffsetY = 0;
					enemy.DestroyOnCollion = false;
					// Only this preset sets DieOnCollisionWithRad to true. The other two leave it
					// false.
					enemy.DieOnCollisionWithRad = true;
					enemy.MaxHitPoints = 1;
					enemy.ShakeScreenOnDeath = false;
					// Damage of 4 with all four TouchDamage sides enabled. Both presets above set
					// 0.
					enemy.DamagePoints = 4;
					enemy.TouchDamageTop = true;
					enemy.TouchDamageBottom = true;
					enemy.TouchDamageFront = true;
					enemy.TouchDamageBack = true;
					enemy.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "None", true);
					enemy.DrainDamage = 0;
					enemy.DrainDamageInterval = 1000;
					enemy.CanMoveRad = false;
					enemy.IsBoss = false;
					enemy.Name = "";
					enemy.HasGravity = false;
					enemy.Mass = 5f;
					// SlideSmoke and "shoot" are the damage effect and damage sound names. There
					// is no death sound, and SpawnOnDeath is "none".
					enemy.DamageEffect = "SlideSmoke";
					enemy.DamageSound = "shoot";
					enemy.DeathSound = "None";
					enemy.SpawnOnDeath = "none";
					enemy.SpawnOnDeathDirection = "same";
					enemy.SpawnOnDeathX = -1;
					enemy.SpawnOnDeathY = -1;
					enemy.SpawnOnDeathOffsetX = 0;
					enemy.SpawnOnDeathOffsetY = 0;
					enemy.Modes = new List<EnemyMode>();
					enemy.Counters.Add("jumpcount", 0);
					enemy.Counters.Add("hitradcount", 0);
					enemy.Counters.Add("hitbyradcount", 0);
					enemy.Counters.Add("spawnedenemycount", 0);
					EnemyMode enemyMode;
					enemyMode = new EnemyMode();
					enemyMode.ActAsCollisionTile = false;
					enemyMode.AfterXMilliseconds = "none";
					enemyMode.AfterXMillisecondsValue = 1000;
					enemyMode.AlwaysFaceLeft = false;
					enemyMode.AlwaysFaceRad = false;
					// The animation name "smallGray" differs from the mode ID "idle". The
					// animation is looked up in bullet_others.xml by this name, so it must exist
					// in that file.
					enemyMode.AnimationName = "smallGray";
					enemyMode.HasGravity = false;
					enemyMode.ID = "idle";
					// This is the only mode across the three presets with IgnoreWorldCollisions
					// set to true. All four OnCollision triggers below are "none".
					enemyMode.IgnoreWorldCollisions = true;
					enemyMode.JumpForce = 0f;
					enemyMode.JumpInterval = 0;
					enemyMode.JumpTime = 0;
					// The animation loops and OnAnimationEnded is "none". With no other mode in
					// the list, this configuration never names a mode to leave for.
					enemyMode.LoopAnimation = true;
					enemyMode.MoveToDoneMode = "none";
					enemyMode.MoveToMilliseconds = 1000;
					enemyMode.MoveToX = -1;
					enemyMode.MoveToY = -1;
					enemyMode.OnAnimationEnded = "none";
					enemyMode.OnCollisionBottom = "none";
					enemyMode.OnCollisionLeft = "none";
					enemyMode.OnCollisionRight = "none";
					enemyMode.OnCollisionTop = "none";
					enemyMode.OnCondition = "none";
					enemyMode.OnConditionCounter = "none";
					enemyMode.OnConditionOperator = "greater than";
					enemyMode.OnConditionValue = 0;
					enemyMode.OnDamaged = "none";
					enemyMode.OnHitByRad = "";
					enemyMode.OnHitPointPercent = "none";
					enemyMode.OnHitPointPercentValue = 0;
					enemyMode.OnHitRad = "none";
					enemyMode.OnXPixelsAwayRad = "none";
					enemyMode.OnXPixelsAwayRadBack = true;
					enemyMode.OnXPixelsAwayRadFront = true;
					enemyMode.OnXPixelsAwayRadValue = 0;
					enemyMode.OnXPixelsFromRad = "none";
					enemyMode.OnXPixelsFromRadBack = true;
					enemyMode.OnXPixelsFromRadFront = true;
					enemyMode.OnXPixelsFromRadValue = 0;
					enemyMode.OnYPixelsAwayRad = "none";
					enemyMode.OnYPixelsAwayRadAbove = true;
					enemyMode.OnYPixelsAwayRadBelow = true;
					enemyMode.OnYPixelsAwayRadValue = 0;
					enemyMode.OnYPixelsFromRad = "none";
					enemyMode.OnYPixelsFromRadAbove = true;
					enemyMode.OnYPixelsFromRadBelow = true;
					enemyMode.OnYPixelsFromRadValue = 0;
					enemyMode.SpawnAfterXMilliseconds = "none";
					enemyMode.SpawnAfterXMillisecondsDirection = "same";
					enemyMode.SpawnAfterXMillisecondsOffsetX = 0;
					enemyMode.SpawnAfterXMillisecondsOffsetY = 0;
					enemyMode.SpawnAfterXMillisecondsSound = "None";
					enemyMode.SpawnAfterXMillisecondsValue = 1000;
					enemyMode.SpawnAfterXMillisecondsX = -1;
					enemyMode.SpawnAfterXMillisecondsY = -1;
					enemyMode.TurnAwayFromRad = false;
					enemyMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
					enemyMode.XFollowRad = false;
					enemyMode.XReverseAtEdge = false;
					enemyMode.XReverseAtScreenEdge = false;
					enemyMode.XReverseOnCollision = false;
					enemyMode.XReverseOnDamage = false;
					enemyMode.XReverseOnHitRad = false;
					enemyMode.XSinPeriod = 0f;
					enemyMode.XSinRadius = 0f;
					// XSpeed 7 and YSpeed 1 give a 7:1 ratio between the horizontal and vertical
					// values, with both maximums left at 0. Sine radii and periods are 0, so no
					// oscillation values are set.
					enemyMode.XSpeed = 7f;
					enemyMode.XSpeedMax = 0f;
					enemyMode.YFollowRad = false;
					enemyMode.YReverseAtEdge = false;
					enemyMode.YReverseAtScreenEdge = false;
					enemyMode.YReverseOnCollision = false;
					enemyMode.YReverseOnDamage = false;
					enemyMode.YReverseOnHitRad = false;
					enemyMode.YSinPeriod = 0f;
					enemyMode.YSinRadius = 0f;
					enemyMode.YSpeed = 1f;
					enemyMode.YSpeedMax = 0f;
					enemyMode.AlwaysFaceRight = false;
					enemyMode.IsLightSource = false;
					// A single mode means this Enemy gets five counters: the four base keys plus
					// "modeidlecount".
					enemy.Counters.Add("modeidlecount", 0);
					enemy.Modes.Add(enemyMode);
					// Returns the projectile preset with one mode in its Modes list.
					return enemy;
				}
    }
}
