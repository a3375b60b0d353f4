/*
 * Builds one stationary, gravity-bound enemy that cycles between an idle mode and a firing mode.
 * The single factory method fills a new Enemy with fixed stats and named counters, then appends
 * two EnemyMode entries. The modes refer to each other only by ID string: idle names "fire" after
 * 3000 ms, and fire names "idle" when its animation ends. While firing, the mode holds a spawn of
 * another enemy reference 350 ms in, at offset (80, -30) with a sound, and the enemy itself holds
 * a further spawn reference for its death.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

using GameEngine.Physics;
using GameEngine.Particles;
using GameEngine.Enemies.Scrap; 

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
		/// <summary>
		/// Returns a new Enemy on every call, so callers never share mode lists or counters. The
		/// graphics device is used only to load the sprite sheet.
		/// </summary>
		public static Enemy Getsiberia_cannon(GraphicsDevice graphics)
		{
			Enemy newEnemy = new Enemy();

			// The sprite sheet and the animation helper read the same XML path, so changing the
			// asset means changing both lines together.
			newEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\siberia_missileLauncher.xml");
			newEnemy.animationHelper = new AnimationHelper("animations\\siberia_missileLauncher.xml", string.Empty);
			newEnemy.OverrideWidth = -1;
			newEnemy.OverrideHeight = -1;
			newEnemy.OffsetX = 0;
			newEnemy.OffsetY = 0;
			newEnemy.DestroyOnCollion = false;
			newEnemy.DieOnCollisionWithRad = false;
			newEnemy.MaxHitPoints = 6;
			newEnemy.ShakeScreenOnDeath = false;
			newEnemy.DamagePoints = 1;
			newEnemy.TouchDamageTop = true;
			newEnemy.TouchDamageBottom = true;
			newEnemy.TouchDamageFront = true;
			newEnemy.TouchDamageBack = true;
			// Enum.Parse with ignoreCase true matches the name regardless of case. A name that is
			// not a ScrapType member throws ArgumentException here, when the enemy is built rather
			// than at runtime.
			newEnemy.scrapType = (ScrapType)Enum.Parse(typeof(ScrapType), "LargeScrap", true);
			newEnemy.DrainDamage = 0;
			newEnemy.DrainDamageInterval = 1000;
			newEnemy.CanMoveRad = false;
			newEnemy.IsBoss = false;
			newEnemy.Name = "";
			newEnemy.HasGravity = true;
			newEnemy.Mass = 60;
			newEnemy.DamageEffect = "None";
			newEnemy.DamageSound = "None";
			newEnemy.DeathSound = "None";
			// Uses the same "enemies:"-prefixed reference form as the fire mode's spawn. The -1
			// X/Y and zero offsets repeat the values the modes use for their own spawn settings.
			newEnemy.SpawnOnDeath = "enemies:2002";
			newEnemy.SpawnOnDeathDirection = "same";
			newEnemy.SpawnOnDeathX = -1;
			newEnemy.SpawnOnDeathY = -1;
			newEnemy.SpawnOnDeathOffsetX = 0;
			newEnemy.SpawnOnDeathOffsetY = 0;

			// Modes are appended in order, so index 0 is idle and index 1 is fire. Mode switches
			// elsewhere in this method go by ID string, not by index.
			newEnemy.Modes = new List<EnemyMode>();

			// These four counters are registered up front. A per-mode counter, named "mode" + ID +
			// "count", is added as each mode is built further down.
			newEnemy.Counters.Add("jumpcount", 0);
			newEnemy.Counters.Add("hitradcount", 0);
			newEnemy.Counters.Add("hitbyradcount", 0);
			newEnemy.Counters.Add("spawnedenemycount", 0);

			// Idle mode keeps all speeds at zero and faces Rad with a looping animation. Its
			// AfterXMilliseconds value "fire" is mode1's ID, so after 3000 ms the idle mode names
			// fire as its next mode.
			EnemyMode mode0 = new EnemyMode();
			mode0.ActAsCollisionTile = false;
			mode0.AfterXMilliseconds = "fire";
			mode0.AfterXMillisecondsValue = 3000;
			mode0.AlwaysFaceLeft = false;
			mode0.AlwaysFaceRad = true;
			mode0.AnimationName = "idle";
			mode0.HasGravity = true;
			mode0.ID = "idle";
			mode0.IgnoreWorldCollisions = false;
			mode0.JumpForce = 0;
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
			mode0.OnConditionOperator = "greater than";
			mode0.OnConditionValue = 0;
			mode0.OnDamaged = "none";
			mode0.OnHitByRad = "";
			mode0.OnHitPointPercent = "none";
			mode0.OnHitPointPercentValue = 0;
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
			// Parsed the same way as the scrap type. Both modes leave the enemy vulnerable, so it
			// can be damaged while idle and while firing.
			mode0.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			mode0.XFollowRad = false;
			mode0.XReverseAtEdge = false;
			mode0.XReverseAtScreenEdge = false;
			mode0.XReverseOnCollision = false;
			mode0.XReverseOnDamage = false;
			mode0.XReverseOnHitRad = false;
			mode0.XSinPeriod = 0;
			mode0.XSinRadius = 0;
			mode0.XSpeed = 0;
			mode0.XSpeedMax = 0;
			mode0.YFollowRad = false;
			mode0.YReverseAtEdge = false;
			mode0.YReverseAtScreenEdge = false;
			mode0.YReverseOnCollision = false;
			mode0.YReverseOnDamage = false;
			mode0.YReverseOnHitRad = false;
			mode0.YSinPeriod = 0;
			mode0.YSinRadius = 0;
			mode0.YSpeed = 0;
			mode0.YSpeedMax = 0;
			mode0.AlwaysFaceRight = false;
			mode0.IsLightSource = false;
			// This counter name is built from this mode's ID "idle". If the ID is renamed, the
			// counter should follow so the naming stays consistent.
			newEnemy.Counters.Add("modeidlecount", 0);
			newEnemy.Modes.Add(mode0);
			// Fire mode also stays still and faces Rad. It differs from idle in its animation, in
			// how it ends and in its timed spawn.
			EnemyMode mode1 = new EnemyMode();
			mode1.ActAsCollisionTile = false;
			mode1.AfterXMilliseconds = "none";
			mode1.AfterXMillisecondsValue = 0;
			mode1.AlwaysFaceLeft = false;
			mode1.AlwaysFaceRad = true;
			mode1.AnimationName = "fire";
			mode1.HasGravity = true;
			mode1.ID = "fire";
			mode1.IgnoreWorldCollisions = false;
			mode1.JumpForce = 0;
			mode1.JumpInterval = 0;
			mode1.JumpTime = 0;
			// A non-looping animation paired with OnAnimationEnded "idle" makes the animation's
			// end the way back to mode0. One cycle is then 3000 ms idle, one play of the fire
			// animation, then idle again.
			mode1.LoopAnimation = false;
			mode1.MoveToDoneMode = "none";
			mode1.MoveToMilliseconds = 1000;
			mode1.MoveToX = -1;
			mode1.MoveToY = -1;
			mode1.OnAnimationEnded = "idle";
			mode1.OnCollisionBottom = "none";
			mode1.OnCollisionLeft = "none";
			mode1.OnCollisionRight = "none";
			mode1.OnCollisionTop = "none";
			mode1.OnCondition = "none";
			mode1.OnConditionCounter = "fireCount";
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
			// Holds a spawn of the referenced enemy 350 ms into this mode, offset 80 on X and -30
			// on Y, facing the "same" way and playing "bigShoot". The X/Y of -1 match the idle
			// mode's unused spawn settings.
			mode1.SpawnAfterXMilliseconds = "enemies:1015";
			mode1.SpawnAfterXMillisecondsDirection = "same";
			mode1.SpawnAfterXMillisecondsOffsetX = 80;
			mode1.SpawnAfterXMillisecondsOffsetY = -30;
			mode1.SpawnAfterXMillisecondsSound = "bigShoot";
			mode1.SpawnAfterXMillisecondsValue = 350;
			mode1.SpawnAfterXMillisecondsX = -1;
			mode1.SpawnAfterXMillisecondsY = -1;
			mode1.TurnAwayFromRad = false;
			mode1.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			mode1.XFollowRad = false;
			mode1.XReverseAtEdge = false;
			mode1.XReverseAtScreenEdge = false;
			mode1.XReverseOnCollision = false;
			mode1.XReverseOnDamage = false;
			mode1.XReverseOnHitRad = false;
			mode1.XSinPeriod = 0;
			mode1.XSinRadius = 0;
			mode1.XSpeed = 0;
			mode1.XSpeedMax = 0;
			mode1.YFollowRad = false;
			mode1.YReverseAtEdge = false;
			mode1.YReverseAtScreenEdge = false;
			mode1.YReverseOnCollision = false;
			mode1.YReverseOnDamage = false;
			mode1.YReverseOnHitRad = false;
			mode1.YSinPeriod = 0;
			mode1.YSinRadius = 0;
			mode1.YSpeed = 0;
			mode1.YSpeedMax = 0;
			mode1.AlwaysFaceRight = false;
			mode1.IsLightSource = false;
			// Registered under this mode's ID "fire", following the same pattern as
			// "modeidlecount".
			newEnemy.Counters.Add("modefirecount", 0);
			newEnemy.Modes.Add(mode1);

			// The enemy is handed back fully configured. No further setup is done here after the
			// two modes are added.
			return newEnemy;
		} 
	}
}
