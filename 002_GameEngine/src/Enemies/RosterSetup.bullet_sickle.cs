/*
 * Builds a new enemy for the bullet_sickle roster entry. One XML file feeds both its sprite sheet
 * and its animation helper; then base stats, touch damage and counters are set, and two movement
 * modes are appended. Both modes play the idle animation, ignore gravity and world collisions, and
 * use the invulnerablenocollision vulnerability. They differ in horizontal speed, 8 versus -8, and
 * in that the first names the second's ID as its AfterXMilliseconds target with a value of 1900.
 * Each mode gets a counter named mode plus its ID plus count, added just before the mode itself.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using System;
using System.Collections.Generic;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
		/// <summary>
		/// The graphics device is used only to load the sprite sheet. Each call constructs a fresh
		/// Enemy and a fresh Modes list, so callers get independent instances. Counters is read but
		/// never assigned here, so it must already be non-null on a new Enemy before the Add calls
		/// run.
		/// </summary>
		public static Enemy Getbullet_sickle( GraphicsDevice graphics ){
			Enemy e;
			e = new Enemy();
			// The same asset path is passed on this line and the next, so renaming the XML file
			// means updating both strings together.
			e.SpriteSheet = Utilities.GetSpritesheetFromXml( graphics, "animations\\bullet_sickle.xml" );
			e.animationHelper = new AnimationHelper( "animations\\bullet_sickle.xml", string.Empty );
			e.OverrideWidth = -1;
			e.OverrideHeight = -1;
			e.OffsetX = 0;
			e.OffsetY = 0;
			e.DestroyOnCollion = false;
			e.DieOnCollisionWithRad = false;
			e.MaxHitPoints = 1;
			e.ShakeScreenOnDeath = false;
			// Ten damage points apply on contact from all four sides, since every TouchDamage flag
			// below is set to true.
			e.DamagePoints = 10;
			e.TouchDamageTop = true;
			e.TouchDamageBottom = true;
			e.TouchDamageFront = true;
			e.TouchDamageBack = true;
			// Enum.Parse is called with ignoreCase true, so the casing of "None" does not matter,
			// but a name that is not a ScrapType member throws an ArgumentException at build time.
			e.scrapType = ( Scrap.ScrapType )Enum.Parse( typeof( Scrap.ScrapType ), "None", true );
			e.DrainDamage = 0;
			e.DrainDamageInterval = 1000;
			e.CanMoveRad = false;
			e.IsBoss = false;
			e.Name = "";
			e.HasGravity = false;
			e.Mass = 50;
			e.DamageEffect = "DebrisExplosion";
			e.DamageSound = "damageAlternate";
			e.DeathSound = "bigDeath";
			e.SpawnOnDeath = "none";
			e.SpawnOnDeathDirection = "same";
			e.SpawnOnDeathX =-1;
			e.SpawnOnDeathY =-1;
			e.SpawnOnDeathOffsetX =0;
			e.SpawnOnDeathOffsetY =0;
			// Modes is replaced with an empty list, so the order of the Add calls below fixes the
			// list order: idle first, reverse second.
			e.Modes = new List<EnemyMode>();
			// These four counters start at zero ahead of the per-mode counters added after each
			// mode.
			e.Counters.Add( "jumpcount", 0 );
			e.Counters.Add( "hitradcount", 0 );
			e.Counters.Add( "hitbyradcount", 0 );
			e.Counters.Add( "spawnedenemycount", 0 );
			
			
			EnemyMode idle = new EnemyMode();
			idle.ActAsCollisionTile = false;
			// The string "reverse" matches the ID assigned to the second mode, so renaming either
			// one alone breaks the link between the two modes.
			idle.AfterXMilliseconds = "reverse";
			idle.AfterXMillisecondsValue = 1900;
			idle.AlwaysFaceLeft = false;
			idle.AlwaysFaceRad = false;
			idle.AnimationName = "idle";
			idle.HasGravity = false;
			idle.ID = "idle";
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
			idle.SpawnAfterXMillisecondsValue = 1000;
			idle.SpawnAfterXMillisecondsX = -1;
			idle.SpawnAfterXMillisecondsY = -1;
			idle.TurnAwayFromRad = false;
			// The vulnerability is parsed case-insensitively from its name, and an unknown name
			// throws when the enemy is built.
			idle.Vulnerability = ( EnemyVulnerability )Enum.Parse( typeof( EnemyVulnerability ), "invulnerablenocollision", true );
			idle.XFollowRad = false;
			idle.XReverseAtEdge = false;
			idle.XReverseAtScreenEdge = false;
			idle.XReverseOnCollision = false;
			idle.XReverseOnDamage = false;
			idle.XReverseOnHitRad = false;
			idle.XSinPeriod = 0;
			idle.XSinRadius = 0;
			// Horizontal speed is +8 here and -8 in the reverse mode, so the two modes move the
			// same distance per step in opposite directions.
			idle.XSpeed = 8;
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
			
			// The counter key is built as mode plus the mode ID plus count, giving "modeidlecount"
			// for the idle mode.
			e.Counters.Add( "modeidlecount", 0 );
			e.Modes.Add( idle );
			
			EnemyMode reverse = new EnemyMode();
			reverse.ActAsCollisionTile = false;
			// With "none" as the target, this mode names no mode to switch to, even though its
			// 1900 value matches the idle mode's.
			reverse.AfterXMilliseconds = "none";
			reverse.AfterXMillisecondsValue = 1900;
			reverse.AlwaysFaceLeft = false;
			reverse.AlwaysFaceRad = false;
			reverse.AnimationName = "idle";
			reverse.HasGravity = false;
			reverse.ID = "reverse";
			reverse.IgnoreWorldCollisions = true;
			reverse.JumpForce = 0;
			reverse.JumpInterval = 0;
			reverse.JumpTime = 0;
			reverse.LoopAnimation = true;
			reverse.MoveToDoneMode = "none";
			reverse.MoveToMilliseconds = 1000;
			reverse.MoveToX = -1;
			reverse.MoveToY = -1;
			reverse.OnAnimationEnded = "none";
			reverse.OnCollisionBottom = "none";
			reverse.OnCollisionLeft = "none";
			reverse.OnCollisionRight = "none";
			reverse.OnCollisionTop = "none";
			reverse.OnCondition = "none";
			reverse.OnConditionCounter = "none";
			reverse.OnConditionOperator = "none";
			reverse.OnConditionValue = 0;
			reverse.OnDamaged = "none";
			reverse.OnHitByRad = "";
			reverse.OnHitPointPercent = "none";
			reverse.OnHitPointPercentValue = 0;
			reverse.OnHitRad = "none";
			reverse.OnXPixelsAwayRad = "none";
			reverse.OnXPixelsAwayRadBack = true;
			reverse.OnXPixelsAwayRadFront = true;
			reverse.OnXPixelsAwayRadValue = 0;
			reverse.OnXPixelsFromRad = "none";
			reverse.OnXPixelsFromRadBack = true;
			reverse.OnXPixelsFromRadFront = true;
			reverse.OnXPixelsFromRadValue = 0;
			reverse.OnYPixelsAwayRad = "none";
			reverse.OnYPixelsAwayRadAbove = true;
			reverse.OnYPixelsAwayRadBelow = true;
			reverse.OnYPixelsAwayRadValue = 0;
			reverse.OnYPixelsFromRad = "none";
			reverse.OnYPixelsFromRadAbove = true;
			reverse.OnYPixelsFromRadBelow = true;
			reverse.OnYPixelsFromRadValue = 0;
			reverse.SpawnAfterXMilliseconds = "none";
			reverse.SpawnAfterXMillisecondsDirection = "none";
			reverse.SpawnAfterXMillisecondsOffsetX = 0;
			reverse.SpawnAfterXMillisecondsOffsetY = 0;
			reverse.SpawnAfterXMillisecondsSound = "none";
			reverse.SpawnAfterXMillisecondsValue = 1000;
			reverse.SpawnAfterXMillisecondsX = -1;
			reverse.SpawnAfterXMillisecondsY = -1;
			reverse.TurnAwayFromRad = false;
			reverse.Vulnerability = ( EnemyVulnerability )Enum.Parse( typeof( EnemyVulnerability ), "invulnerablenocollision", true );
			reverse.XFollowRad = false;
			reverse.XReverseAtEdge = false;
			reverse.XReverseAtScreenEdge = false;
			reverse.XReverseOnCollision = false;
			reverse.XReverseOnDamage = false;
			reverse.XReverseOnHitRad = false;
			reverse.XSinPeriod = 0;
			reverse.XSinRadius = 0;
			// This is the mirror of the idle mode's +8, and it is the only movement value that
			// differs between the two modes.
			reverse.XSpeed = -8;
			reverse.XSpeedMax = 0;
			reverse.YFollowRad = false;
			reverse.YReverseAtEdge = false;
			reverse.YReverseAtScreenEdge = false;
			reverse.YReverseOnCollision = false;
			reverse.YReverseOnDamage = false;
			reverse.YReverseOnHitRad = false;
			reverse.YSinPeriod = 0;
			reverse.YSinRadius = 0;
			reverse.YSpeed = 0;
			reverse.YSpeedMax = 0;
			reverse.AlwaysFaceRight = false;
			reverse.IsLightSource = false;
			
			// This follows the same key pattern as the idle mode, giving "modereversecount".
			e.Counters.Add( "modereversecount", 0 );
			e.Modes.Add( reverse );
			
			// The caller receives a fully configured enemy with two modes and six counters.
			return e;
		}
	}
}
