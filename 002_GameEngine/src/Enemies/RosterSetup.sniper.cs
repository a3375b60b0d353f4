/*
 * Builds the preconfigured "sniper" enemy: one Enemy with fixed stats and four EnemyMode objects
 * whose ID strings point at each other to form a loop. Idle names "rise" in AfterXMilliseconds
 * with 3250. Rise, shot and aftershot each name their next mode ("shot", "aftershot", "idle") in
 * OnAnimationEnded, so the chain ends back at idle. Every mode gets a zeroed counter keyed "mode"
 * + ID + "count", added next to the mode itself. The sprite sheet and the animation helper are
 * both built from the same XML path.
 */
using System;
using System.Collections.Generic;

using Microsoft.Xna.Framework;

using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Enemies
{
    /// <summary>
    ///  This class builds preconfigured enemies, each returned by its own method, such as
    /// 
    ///  Enemy newEnemy = RosterSetup.Getsniper(graphics);
    /// </summary>

    public static partial class RosterSetup
    {

		/// <summary>
		/// Each call builds a new Enemy and its own four new modes, so no state is shared between
		/// returned enemies. The graphics device is used only to load the sprite sheet.
		/// </summary>
		public static Enemy Getsniper(GraphicsDevice graphics)
		{
            Enemy newenemy = new Enemy();
			

			// The sprite sheet and the AnimationHelper below read the same XML path, and the
			// AnimationName values set on each mode ("idle", "rise", "shot", "aftershot") are
			// looked up in it. A path change must therefore be made in both places.
			newenemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\Sniper.xml");
				
			newenemy.animationHelper = new AnimationHelper("animations\\Sniper.xml", string.Empty);
					

			newenemy.OverrideWidth = -1;
			newenemy.OverrideHeight = -1;
			newenemy.OffsetX = 0;
			newenemy.OffsetY = 0;
			newenemy.DestroyOnCollion = false;
			newenemy.DieOnCollisionWithRad = false;	
			// One hit point, one damage point and touch damage on all four sides: touching this
			// enemy from any side deals 1, and any single hit that deals damage leaves it at zero.
			newenemy.MaxHitPoints = 1;
			newenemy.ShakeScreenOnDeath = false;
			newenemy.DamagePoints = 1;	
			newenemy.TouchDamageTop=true;
			newenemy.TouchDamageBottom=true;
			newenemy.TouchDamageFront=true;
			newenemy.TouchDamageBack=true;
			// Enum.Parse runs with ignoreCase true, so the case of "SmallScrap" does not matter.
			// If the string names no Scrap.ScrapType member, it throws an ArgumentException when
			// this method runs, not when it compiles.
			newenemy.scrapType = (Scrap.ScrapType) Enum.Parse(typeof(Scrap.ScrapType), "SmallScrap", true);
			newenemy.DrainDamage = 0;
			newenemy.DrainDamageInterval = 1000;
			newenemy.CanMoveRad = false;
			newenemy.IsBoss = false;
			newenemy.Name = "";
			newenemy.HasGravity = true;
			// Gravity is on for the enemy and again on every mode below, with a mass of 16.
			// JumpForce, JumpInterval and JumpTime stay 0 in all four modes.
			newenemy.Mass = 16;
			newenemy.DamageEffect = "Blood";
			newenemy.DamageSound = "damageAlternate";
			newenemy.DeathSound = "smallDeath";
			// Nothing is named to spawn on death. The -1 positions and 0 offsets match the values
			// used for the unused spawn fields in the modes.
			newenemy.SpawnOnDeath = "none";
			newenemy.SpawnOnDeathDirection = "same";
			newenemy.SpawnOnDeathX = -1;
			newenemy.SpawnOnDeathY = -1;
			newenemy.SpawnOnDeathOffsetX = 0;
			newenemy.SpawnOnDeathOffsetY = 0;

			// Modes is replaced with a fresh list and filled in the order idle, rise, shot,
			// aftershot. Code that reads modes by position sees that order.
			newenemy.Modes = new List<EnemyMode>();

			// These four general counters are added before any mode counters, each starting at 0.
			// Each mode block below adds one more key, giving eight counter keys in total.
			newenemy.Counters.Add("jumpcount", 0);
			newenemy.Counters.Add("hitradcount", 0);
			newenemy.Counters.Add("hitbyradcount", 0);
			newenemy.Counters.Add("spawnedenemycount", 0);

            // idle mode
			EnemyMode idle = new EnemyMode();
			
			idle.ActAsCollisionTile = false;
			// The value "rise" is the ID of the second mode, and 3250 is the wait in milliseconds,
			// so idle holds for 3.25 seconds before the chain starts. The three later modes keep
			// AfterXMillisecondsValue at 3250 but set AfterXMilliseconds to "none".
			idle.AfterXMilliseconds = "rise";
			idle.AfterXMillisecondsValue = 3250;
			idle.AlwaysFaceLeft = false;
			// All four modes set AlwaysFaceRad to true and both AlwaysFaceLeft and AlwaysFaceRight
			// to false, so facing follows Rad throughout the cycle.
			idle.AlwaysFaceRad = true;
			idle.AnimationName = "idle";
			idle.HasGravity = true;
			idle.ID = "idle";
			idle.IgnoreWorldCollisions = false;
			idle.JumpForce = 0;
			idle.JumpInterval = 0;
			idle.JumpTime = 0;
			// Idle is the only looping mode, since it leaves on its timer. The other three set
			// LoopAnimation to false and OnAnimationEnded to a mode ID.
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
			idle.SpawnAfterXMillisecondsValue = 1000;
			idle.SpawnAfterXMillisecondsX = -1;
			idle.SpawnAfterXMillisecondsY = -1;
			idle.TurnAwayFromRad = false;
			// All four modes parse "vulnerable" with ignoreCase true, the same way as the scrap
			// type. A name with no matching EnemyVulnerability member throws when the enemy is
			// built.
			idle.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			idle.XFollowRad = false;
			idle.XReverseAtEdge = false;
			idle.XReverseAtScreenEdge = false;
			idle.XReverseOnCollision = false;
			idle.XReverseOnDamage = false;
			idle.XReverseOnHitRad = false;
			idle.XSinPeriod = 0;
			idle.XSinRadius = 0;
			// Every speed, sine and reverse setting is zero or false in all four modes, so across
			// the whole cycle X and Y stay under gravity and collisions only.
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
			
			// The key follows "mode" + ID + "count". Renaming a mode's ID without renaming this
			// key breaks that pattern for anything that looks counters up by building the key from
			// the ID.
			newenemy.Counters.Add("modeidlecount", 0);
			newenemy.Modes.Add(idle);

            // rise mode
			EnemyMode rise = new EnemyMode();
			
			rise.ActAsCollisionTile = false;
			// Rise has no timer exit. It relies on OnAnimationEnded below, which only fires for a
			// non-looping animation like this one.
			rise.AfterXMilliseconds = "none";
			rise.AfterXMillisecondsValue = 3250;
			rise.AlwaysFaceLeft = false;
			rise.AlwaysFaceRad = true;
			rise.AnimationName = "rise";
			rise.HasGravity = true;
			rise.ID = "rise";
			rise.IgnoreWorldCollisions = false;
			rise.JumpForce = 0;
			rise.JumpInterval = 0;
			rise.JumpTime = 0;
			rise.LoopAnimation = false;
			rise.MoveToDoneMode = "none";
			rise.MoveToMilliseconds = 1000;
			rise.MoveToX = -1;
			rise.MoveToY = -1;
			// "shot" is the ID of the third mode, so rise passes control once its single play of
			// the rise animation ends.
			rise.OnAnimationEnded = "shot";
			rise.OnCollisionBottom = "none";
			rise.OnCollisionLeft = "none";
			rise.OnCollisionRight = "none";
			rise.OnCollisionTop = "none";
			rise.OnCondition = "none";
			rise.OnConditionCounter = "none";
			rise.OnConditionOperator = "none";
			rise.OnConditionValue = 0;
			rise.OnDamaged = "none";
			rise.OnHitByRad = "";
			rise.OnHitPointPercent = "none";
			rise.OnHitPointPercentValue = 0;
			rise.OnHitRad = "none";
			rise.OnXPixelsAwayRad = "none";
			rise.OnXPixelsAwayRadBack = true;
			rise.OnXPixelsAwayRadFront = true;
			rise.OnXPixelsAwayRadValue = 0;
			rise.OnXPixelsFromRad = "none";
			rise.OnXPixelsFromRadBack = true;
			rise.OnXPixelsFromRadFront = true;
			rise.OnXPixelsFromRadValue = 0;
			rise.OnYPixelsAwayRad = "none";
			rise.OnYPixelsAwayRadAbove = true;
			rise.OnYPixelsAwayRadBelow = true;
			rise.OnYPixelsAwayRadValue = 0;
			rise.OnYPixelsFromRad = "none";
			rise.OnYPixelsFromRadAbove = true;
			rise.OnYPixelsFromRadBelow = true;
			rise.OnYPixelsFromRadValue = 0;
			rise.SpawnAfterXMilliseconds = "none";
			rise.SpawnAfterXMillisecondsDirection = "same";
			rise.SpawnAfterXMillisecondsOffsetX = 0;
			rise.SpawnAfterXMillisecondsOffsetY = 0;
			// SpawnAfterXMilliseconds is "none" here, so the sound and the 50 ms value sit next to
			// no spawn target.
			rise.SpawnAfterXMillisecondsSound = "smallShoot";
			rise.SpawnAfterXMillisecondsValue = 50;
			rise.SpawnAfterXMillisecondsX = -1;
			rise.SpawnAfterXMillisecondsY = -1;
			rise.TurnAwayFromRad = false;
			rise.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			rise.XFollowRad = false;
			rise.XReverseAtEdge = false;
			rise.XReverseAtScreenEdge = false;
			rise.XReverseOnCollision = false;
			rise.XReverseOnDamage = false;
			rise.XReverseOnHitRad = false;
			rise.XSinPeriod = 0;
			rise.XSinRadius = 0;
			rise.XSpeed = 0;
			rise.XSpeedMax = 0;
			rise.YFollowRad = false;
			rise.YReverseAtEdge = false;
			rise.YReverseAtScreenEdge = false;
			rise.YReverseOnCollision = false;
			rise.YReverseOnDamage = false;
			rise.YReverseOnHitRad = false;
			rise.YSinPeriod = 0;
			rise.YSinRadius = 0;
			rise.YSpeed = 0;
			rise.YSpeedMax = 0;
			rise.AlwaysFaceRight = false;
			rise.IsLightSource = false;
			
			// Same key pattern as idle: "mode" + "rise" + "count".
			newenemy.Counters.Add("moderisecount", 0);
			newenemy.Modes.Add(rise);

            // shot mode
			EnemyMode shot = new EnemyMode();
			
			shot.ActAsCollisionTile = false;
			shot.AfterXMilliseconds = "none";
			shot.AfterXMillisecondsValue = 3250;
			shot.AlwaysFaceLeft = false;
			shot.AlwaysFaceRad = true;
			shot.AnimationName = "shot";
			shot.HasGravity = true;
			shot.ID = "shot";
			shot.IgnoreWorldCollisions = false;
			shot.JumpForce = 0;
			shot.JumpInterval = 0;
			shot.JumpTime = 0;
			shot.LoopAnimation = false;
			shot.MoveToDoneMode = "none";
			shot.MoveToMilliseconds = 1000;
			shot.MoveToX = -1;
			shot.MoveToY = -1;
			// "aftershot" is the ID of the fourth mode, reached when the shot animation finishes.
			shot.OnAnimationEnded = "aftershot";
			shot.OnCollisionBottom = "none";
			shot.OnCollisionLeft = "none";
			shot.OnCollisionRight = "none";
			shot.OnCollisionTop = "none";
			shot.OnCondition = "none";
			shot.OnConditionCounter = "none";
			shot.OnConditionOperator = "none";
			shot.OnConditionValue = 0;
			shot.OnDamaged = "none";
			shot.OnHitByRad = "";
			shot.OnHitPointPercent = "none";
			shot.OnHitPointPercentValue = 0;
			shot.OnHitRad = "none";
			shot.OnXPixelsAwayRad = "none";
			shot.OnXPixelsAwayRadBack = true;
			shot.OnXPixelsAwayRadFront = true;
			shot.OnXPixelsAwayRadValue = 0;
			shot.OnXPixelsFromRad = "none";
			shot.OnXPixelsFromRadBack = true;
			shot.OnXPixelsFromRadFront = true;
			shot.OnXPixelsFromRadValue = 0;
			shot.OnYPixelsAwayRad = "none";
			shot.OnYPixelsAwayRadAbove = true;
			shot.OnYPixelsAwayRadBelow = true;
			shot.OnYPixelsAwayRadValue = 0;
			shot.OnYPixelsFromRad = "none";
			shot.OnYPixelsFromRadAbove = true;
			shot.OnYPixelsFromRadBelow = true;
			shot.OnYPixelsFromRadValue = 0;
			// Shot is the only mode of the four with a spawn target. The string is passed as it
			// stands, with the direction "same" and the sound on the lines that follow.
			shot.SpawnAfterXMilliseconds = "enemies:1014";
			shot.SpawnAfterXMillisecondsDirection = "same";
			// The spawn is offset 56 pixels on X and 0 on Y. The X and Y of -1 match the value the
			// unused spawn fields in the other modes carry.
			shot.SpawnAfterXMillisecondsOffsetX = 56;
			shot.SpawnAfterXMillisecondsOffsetY = 0;
			shot.SpawnAfterXMillisecondsSound = "balloon pop";
			// The spawn value here is 100, against 50 in rise and 1000 in idle and aftershot.
			shot.SpawnAfterXMillisecondsValue = 100;
			shot.SpawnAfterXMillisecondsX = -1;
			shot.SpawnAfterXMillisecondsY = -1;
			shot.TurnAwayFromRad = false;
			shot.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			shot.XFollowRad = false;
			shot.XReverseAtEdge = false;
			shot.XReverseAtScreenEdge = false;
			shot.XReverseOnCollision = false;
			shot.XReverseOnDamage = false;
			shot.XReverseOnHitRad = false;
			shot.XSinPeriod = 0;
			shot.XSinRadius = 0;
			shot.XSpeed = 0;
			shot.XSpeedMax = 0;
			shot.YFollowRad = false;
			shot.YReverseAtEdge = false;
			shot.YReverseAtScreenEdge = false;
			shot.YReverseOnCollision = false;
			shot.YReverseOnDamage = false;
			shot.YReverseOnHitRad = false;
			shot.YSinPeriod = 0;
			shot.YSinRadius = 0;
			shot.YSpeed = 0;
			shot.YSpeedMax = 0;
			shot.AlwaysFaceRight = false;
			shot.IsLightSource = false;
			
			newenemy.Counters.Add("modeshotcount", 0);
			newenemy.Modes.Add(shot);

            // aftershot mode
			EnemyMode aftershot = new EnemyMode();
			
			aftershot.ActAsCollisionTile = false;
			aftershot.AfterXMilliseconds = "none";
			aftershot.AfterXMillisecondsValue = 3250;
			aftershot.AlwaysFaceLeft = false;
			aftershot.AlwaysFaceRad = true;
			aftershot.AnimationName = "aftershot";
			aftershot.HasGravity = true;
			aftershot.ID = "aftershot";
			aftershot.IgnoreWorldCollisions = false;
			aftershot.JumpForce = 0;
			aftershot.JumpInterval = 0;
			aftershot.JumpTime = 0;
			aftershot.LoopAnimation = false;
			aftershot.MoveToDoneMode = "none";
			aftershot.MoveToMilliseconds = 1000;
			aftershot.MoveToX = -1;
			aftershot.MoveToY = -1;
			// "idle" closes the cycle. After this animation ends, the enemy waits another 3250 ms
			// in idle before rising again.
			aftershot.OnAnimationEnded = "idle";
			aftershot.OnCollisionBottom = "none";
			aftershot.OnCollisionLeft = "none";
			aftershot.OnCollisionRight = "none";
			aftershot.OnCollisionTop = "none";
			aftershot.OnCondition = "none";
			aftershot.OnConditionCounter = "none";
			aftershot.OnConditionOperator = "none";
			aftershot.OnConditionValue = 0;
			aftershot.OnDamaged = "none";
			aftershot.OnHitByRad = "";
			aftershot.OnHitPointPercent = "none";
			aftershot.OnHitPointPercentValue = 0;
			aftershot.OnHitRad = "none";
			aftershot.OnXPixelsAwayRad = "none";
			aftershot.OnXPixelsAwayRadBack = true;
			aftershot.OnXPixelsAwayRadFront = true;
			aftershot.OnXPixelsAwayRadValue = 0;
			aftershot.OnXPixelsFromRad = "none";
			aftershot.OnXPixelsFromRadBack = true;
			aftershot.OnXPixelsFromRadFront = true;
			aftershot.OnXPixelsFromRadValue = 0;
			aftershot.OnYPixelsAwayRad = "none";
			aftershot.OnYPixelsAwayRadAbove = true;
			aftershot.OnYPixelsAwayRadBelow = true;
			aftershot.OnYPixelsAwayRadValue = 0;
			aftershot.OnYPixelsFromRad = "none";
			aftershot.OnYPixelsFromRadAbove = true;
			aftershot.OnYPixelsFromRadBelow = true;
			aftershot.OnYPixelsFromRadValue = 0;
			aftershot.SpawnAfterXMilliseconds = "none";
			// The direction here is "none", where the other three modes use "same". Since this
			// mode spawns nothing, the value has no partner target.
			aftershot.SpawnAfterXMillisecondsDirection = "none";
			aftershot.SpawnAfterXMillisecondsOffsetX = 0;
			aftershot.SpawnAfterXMillisecondsOffsetY = 0;
			aftershot.SpawnAfterXMillisecondsSound = "none";
			aftershot.SpawnAfterXMillisecondsValue = 1000;
			aftershot.SpawnAfterXMillisecondsX = -1;
			aftershot.SpawnAfterXMillisecondsY = -1;
			aftershot.TurnAwayFromRad = false;
			aftershot.Vulnerability = (EnemyVulnerability) Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			aftershot.XFollowRad = false;
			aftershot.XReverseAtEdge = false;
			aftershot.XReverseAtScreenEdge = false;
			aftershot.XReverseOnCollision = false;
			aftershot.XReverseOnDamage = false;
			aftershot.XReverseOnHitRad = false;
			aftershot.XSinPeriod = 0;
			aftershot.XSinRadius = 0;
			aftershot.XSpeed = 0;
			aftershot.XSpeedMax = 0;
			aftershot.YFollowRad = false;
			aftershot.YReverseAtEdge = false;
			aftershot.YReverseAtScreenEdge = false;
			aftershot.YReverseOnCollision = false;
			aftershot.YReverseOnDamage = false;
			aftershot.YReverseOnHitRad = false;
			aftershot.YSinPeriod = 0;
			aftershot.YSinRadius = 0;
			aftershot.YSpeed = 0;
			aftershot.YSpeedMax = 0;
			aftershot.AlwaysFaceRight = false;
			aftershot.IsLightSource = false;
			
			// This is the last of the four mode counters, again keyed "mode" + ID + "count".
			newenemy.Counters.Add("modeaftershotcount", 0);
			newenemy.Modes.Add(aftershot);

						// The caller receives a fully configured enemy with all four modes and
						// eight counters already in place. No further setup calls are needed in
						// this method.
						return newenemy;
		}
        }
}
