using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System;
using System.Collections.Generic;
using System.Linq;


namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {

        /// <summary>
        /// Builds the mermaid boss as a set of linked modes. Each mode names the next one by its ID
        /// string, so renaming any ID means updating every string that points to it, or that link
        /// stops matching.
        /// </summary>
        public static Enemy GetBoss_Mermaid2(GraphicsDevice graphics)
        {
            Enemy _enemy = new Enemy();

	            #region Parameter Settings

                // The same XML path feeds both the sprite sheet and the animation helper. Every
                // AnimationName used below ("idle", "charge", "lightningStart",
                // "lightningSustain", "DiagJump", "jumpLandGround", "callLightningPose", "dive",
                // "swimUp", "fallShoot") has to exist in that file.
                _enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\Boss_mermaid.xml");
                _enemy.animationHelper = new AnimationHelper("animations\\Boss_mermaid.xml", String.Empty);

	            _enemy.OverrideWidth = 120;
	            _enemy.OverrideHeight = -1;
	            _enemy.OffsetX = 0;
	            _enemy.OffsetY = 0;


	            _enemy.DestroyOnCollion = false;
				_enemy.DieOnCollisionWithRad = false;

	            // Health is 150 and each touch does 10 damage, so a full health bar matches
	            // fifteen touch hits.
	            _enemy.MaxHitPoints = 150;
	            _enemy.ShakeScreenOnDeath = false;

	            _enemy.DamagePoints = 10; // damage points
	            _enemy.TouchDamageTop = true;
	            _enemy.TouchDamageBottom = true;
	            _enemy.TouchDamageFront = true;
	            _enemy.TouchDamageBack = true;

	            // Enum.Parse with ignoreCase true accepts any casing, but it throws
	            // ArgumentException if "BossScrap" is not a member of Scrap.ScrapType.
	            _enemy.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "BossScrap", true); // scrap type
	            _enemy.DrainDamage = 0; // drain damage
	            _enemy.DrainDamageInterval = 1000; // drain damage interval
	            _enemy.CanMoveRad = false; // can move rad

	            _enemy.IsBoss = true;
	            _enemy.Name = "Biggest Mermaid";
	            _enemy.HasGravity = true;
	            _enemy.Mass = 16;

	            _enemy.DamageEffect = "ImpactDebrisDark";
	            _enemy.DamageSound = "damage";
	            _enemy.DeathSound = "bigDeath";

	            // On death the boss spawns "enemies:2018" facing the same way.
	            _enemy.SpawnOnDeath = "enemies:2018";
	            _enemy.SpawnOnDeathDirection = "same"; // spawn on death direction
	            _enemy.SpawnOnDeathX = -1; // spawn on death x
	            _enemy.SpawnOnDeathY = -1; // spawn on death y
				_enemy.SpawnOnDeathOffsetX = 0; // spawn on death offset x
				_enemy.SpawnOnDeathOffsetY = 0;	// spawn on death offset y
	            #endregion

	            #region Modes

                // Modes are added in this order: idle, waterCheck, moveToWaterCheck, water_Follow,
                // waterChoice, water_Charge, water_lightningStart, water_lightningHold,
                // secondCheck, moveToJump, jumpToSide, landOnLedge, spawnLightning, dive,
                // jumpImpulse and fallAndShoot.
                _enemy.Modes = new List<EnemyMode>();

				// These counters are shared across the whole boss. Each mode also adds its own
				// "mode...count" counter just before it is added to Modes.
				_enemy.Counters.Add("jumpcount", 0);
				_enemy.Counters.Add("hitradcount", 0);
			    _enemy.Counters.Add("hitbyradcount", 0);
				_enemy.Counters.Add("spawnedenemycount", 0);



	            #region Mode: idle
	            // Idle waits only 20 ms and then hands off to moveToWaterCheck. It acts as a brief
	            // entry pause rather than a resting state.
	            EnemyMode _mode_idle = new EnemyMode();
	            _mode_idle.ActAsCollisionTile = false; // act as collision tile
	            _mode_idle.AfterXMilliseconds = "moveToWaterCheck"; // after X milliseconds
	            _mode_idle.AfterXMillisecondsValue = 20; // after X milliseconds
	            _mode_idle.AlwaysFaceLeft = false;// always face left
				_mode_idle.AlwaysFaceRad = false; // always face rad
	            _mode_idle.AnimationName = "idle";// animation name
	            _mode_idle.HasGravity = false; // has gravity
	            _mode_idle.ID = "idle"; // id
				_mode_idle.IgnoreWorldCollisions = false; // ignore world collisions
	            _mode_idle.JumpForce = 0; // jump force
				_mode_idle.JumpInterval = 0;// jump interval
				_mode_idle.JumpTime = 0; // jump time
				_mode_idle.LoopAnimation = true; // loop animation
				_mode_idle.MoveToDoneMode = "none"; // move to done mode
	            _mode_idle.MoveToMilliseconds = 1000; // move to milliseconds
	            _mode_idle.MoveToX = -1; // move to x
	            _mode_idle.MoveToY = -1; // move to y
	            _mode_idle.OnAnimationEnded = "none"; // on animation ended
	            _mode_idle.OnCollisionBottom = "none"; // on collision bottom
	            _mode_idle.OnCollisionLeft = "none"; // on collision left
	            _mode_idle.OnCollisionRight = "none"; // on collision right
	            _mode_idle.OnCollisionTop = "none"; // on collision top
	            _mode_idle.OnCondition = "none"; // on condition
	            _mode_idle.OnConditionCounter = "none"; // on condition counter
	            _mode_idle.OnConditionOperator = "greater than"; // on condition operator
				_mode_idle.OnConditionValue = 0; // on condition value
				_mode_idle.OnDamaged = "none"; // on damaged
				_mode_idle.OnHitByRad = ""; // on rad
	            _mode_idle.OnHitPointPercent = "none"; // on hit point percent
				_mode_idle.OnHitPointPercentValue = 0; // on hit point percent
	            _mode_idle.OnHitRad = "none"; // on xradians collisions
				_mode_idle.OnXPixelsAwayRad = "none"; // on x pixels away rad
				_mode_idle.OnXPixelsAwayRadBack = true; // on x pixels away rad back
				_mode_idle.OnXPixelsAwayRadFront = true; // on x pixels away rad front
				_mode_idle.OnXPixelsAwayRadValue = 0; // on x pixels away rad value
				_mode_idle.OnXPixelsFromRad = "none"; // on x pixels from rad
				_mode_idle.OnXPixelsFromRadBack = true; // on x pixels from rad back
				_mode_idle.OnXPixelsFromRadFront = true; // on x pixels from rad front
				_mode_idle.OnXPixelsFromRadValue = 0; // on x pixels from rad value
				_mode_idle.OnYPixelsAwayRad = "none"; // on y pixels away rad
				_mode_idle.OnYPixelsAwayRadAbove = true; // on y pixels away rad above
				_mode_idle.OnYPixelsAwayRadBelow = true; // on y pixels away rad below
				_mode_idle.OnYPixelsAwayRadValue = 0; // on y pixels away rad value
				_mode_idle.OnYPixelsFromRad = "none"; // on y pixels from rad
				_mode_idle.OnYPixelsFromRadAbove = true; // on y pixels from rad above
				_mode_idle.OnYPixelsFromRadBelow = true; // on y pixels from rad below
				_mode_idle.OnYPixelsFromRadValue = 0; // on y pixels from rad value
				_mode_idle.SpawnAfterXMilliseconds = "none"; // spawn after x milliseconds
				_mode_idle.SpawnAfterXMillisecondsDirection = "same"; // spawn after x milliseconds direction
				_mode_idle.SpawnAfterXMillisecondsOffsetX = 0; // spawn after x milliseconds offset x
				_mode_idle.SpawnAfterXMillisecondsOffsetY = 0; // spawn after x milliseconds offset y
				_mode_idle.SpawnAfterXMillisecondsSound = "None"; // spawn after x milliseconds sound
				_mode_idle.SpawnAfterXMillisecondsValue = 2000; // spawn after x milliseconds
				_mode_idle.SpawnAfterXMillisecondsX = -1; // spawn after x milliseconds x
				_mode_idle.SpawnAfterXMillisecondsY = -1; // spawn after x milliseconds y
				_mode_idle.TurnAwayFromRad = false; // turn away from rad
	            // Every mode parses its vulnerability by name with ignoreCase true, so any
	            // misspelled name throws at setup time instead of at runtime.
	            _mode_idle.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true); // vulnerability
				_mode_idle.XFollowRad = false; // x follow rad
				_mode_idle.XReverseAtEdge = false; // x reverse at edge
				_mode_idle.XReverseAtScreenEdge = false; // x reverse at screen edge
				_mode_idle.XReverseOnCollision = false; // x reverse on collision
				_mode_idle.XReverseOnDamage = false; // x reverse on damage
				_mode_idle.XReverseOnHitRad = false; // x reverse on xradians collisions
	            _mode_idle.XSinPeriod = 0; // x sin period
				_mode_idle.XSinRadius = 0; // x sin radius
				_mode_idle.XSpeed = 0F; // x speed
				_mode_idle.XSpeedMax = 0F; // x speed max
				_mode_idle.YFollowRad = false; // y follow rad
				_mode_idle.YReverseAtEdge = false; // y reverse at edge
				_mode_idle.YReverseAtScreenEdge = false; // y reverse at screen edge
				_mode_idle.YReverseOnCollision = false; // y reverse on collision
				_mode_idle.YReverseOnDamage = false; // y reverse on damage
				_mode_idle.YReverseOnHitRad = false; // y reverse on xradians collisions
	            _mode_idle.YSinPeriod = 0; // y sin period
				_mode_idle.YSinRadius = 0; // y sin radius
				_mode_idle.YSpeed = 0F; // y speed
				_mode_idle.YSpeedMax = 0F; // y speed max
				_mode_idle.AlwaysFaceRight = false; // always face right
				_mode_idle.IsLightSource = false; // is light source
				_enemy.Counters.Add("modeidlecount", 0);
	            _enemy.Modes.Add(_mode_idle);
	            #endregion

	            #region Mode: waterCheck
	            // waterCheck splits the loop by vertical position. If the player is above by 1 px
	            // or more, it follows in the water. If the player is 400 px or more below, it goes
	            // to secondCheck. If neither test fires within 1000 ms, it falls back to
	            // water_Follow.
	            EnemyMode _mode_waterCheck = new EnemyMode();
	            _mode_waterCheck.ActAsCollisionTile = false; // act as collision tile
	            _mode_waterCheck.AfterXMilliseconds = "water_Follow"; // after X milliseconds
	            _mode_waterCheck.AfterXMillisecondsValue = 1000; // after X milliseconds
	            _mode_waterCheck.AlwaysFaceLeft = false;// always face left
				_mode_waterCheck.AlwaysFaceRad = false; // always face rad
	            _mode_waterCheck.AnimationName = "idle";// animation name
	            _mode_waterCheck.HasGravity = false; // has gravity
	            _mode_waterCheck.ID = "waterCheck"; // id
				_mode_waterCheck.IgnoreWorldCollisions = false; // ignore world collisions
	            _mode_waterCheck.JumpForce = 0; // jump force
				_mode_waterCheck.JumpInterval = 0;// jump interval
				_mode_waterCheck.JumpTime = 0; // jump time
				_mode_waterCheck.LoopAnimation = true; // loop animation
				_mode_waterCheck.MoveToDoneMode = "none"; // move to done mode
	            _mode_waterCheck.MoveToMilliseconds = 1000; // move to milliseconds
	            _mode_waterCheck.MoveToX = -1; // move to x
	            _mode_waterCheck.MoveToY = -1; // move to y
	            _mode_waterCheck.OnAnimationEnded = "none"; // on animation ended
	            _mode_waterCheck.OnCollisionBottom = "none"; // on collision bottom
	            _mode_waterCheck.OnCollisionLeft = "none"; // on collision left
	            _mode_waterCheck.OnCollisionRight = "none"; // on collision right
	            _mode_waterCheck.OnCollisionTop = "none"; // on collision top
	            _mode_waterCheck.OnCondition = "none"; // on condition
	            _mode_waterCheck.OnConditionCounter = "none"; // on condition counter
	            _mode_waterCheck.OnConditionOperator = "none"; // on condition operator
				_mode_waterCheck.OnConditionValue = 0; // on condition value
				_mode_waterCheck.OnDamaged = "none"; // on damaged
				_mode_waterCheck.OnHitByRad = ""; // on rad
	            _mode_waterCheck.OnHitPointPercent = "none"; // on hit point percent
				_mode_waterCheck.OnHitPointPercentValue = 0; // on hit point percent
	            _mode_waterCheck.OnHitRad = "none"; // on xradians collisions
				_mode_waterCheck.OnXPixelsAwayRad = "none"; // on x pixels away rad
				_mode_waterCheck.OnXPixelsAwayRadBack = true; // on x pixels away rad back
				_mode_waterCheck.OnXPixelsAwayRadFront = true; // on x pixels away rad front
				_mode_waterCheck.OnXPixelsAwayRadValue = 0; // on x pixels away rad value
				_mode_waterCheck.OnXPixelsFromRad = "none"; // on x pixels from rad
				_mode_waterCheck.OnXPixelsFromRadBack = true; // on x pixels from rad back
				_mode_waterCheck.OnXPixelsFromRadFront = true; // on x pixels from rad front
				_mode_waterCheck.OnXPixelsFromRadValue = 0; // on x pixels from rad value
				// This test looks above only (Above true, Below false), with a threshold of 1 px.
				_mode_waterCheck.OnYPixelsAwayRad = "water_Follow"; // on y pixels away rad
				_mode_waterCheck.OnYPixelsAwayRadAbove = true; // on y pixels away rad above
				_mode_waterCheck.OnYPixelsAwayRadBelow = false; // on y pixels away rad below
				_mode_waterCheck.OnYPixelsAwayRadValue = 1; // on y pixels away rad value
				// This test looks below only (Above false, Below true). The 400 px threshold
				// matches the MoveToY of 400 that moveToWaterCheck moves the boss to first.
				_mode_waterCheck.OnYPixelsFromRad = "secondCheck"; // on y pixels from rad
				_mode_waterCheck.OnYPixelsFromRadAbove = false; // on y pixels from rad above
				_mode_waterCheck.OnYPixelsFromRadBelow = true; // on y pixels from rad below
				_mode_waterCheck.OnYPixelsFromRadValue = 400; // on y pixels from rad value
				_mode_waterCheck.SpawnAfterXMilliseconds = "none"; // spawn after x milliseconds
				_mode_waterCheck.SpawnAfterXMillisecondsDirection = "none"; // spawn after x milliseconds direction
				_mode_waterCheck.SpawnAfterXMillisecondsOffsetX = 0; // spawn after x milliseconds offset x
				_mode_waterCheck.SpawnAfterXMillisecondsOffsetY = 0; // spawn after x milliseconds offset y
				_mode_waterCheck.SpawnAfterXMillisecondsSound = "none"; // spawn after x milliseconds sound
				_mode_waterCheck.SpawnAfterXMillisecondsValue = 2000; // spawn after x milliseconds
				_mode_waterCheck.SpawnAfterXMillisecondsX = -1; // spawn after x milliseconds x
				_mode_waterCheck.SpawnAfterXMillisecondsY = -1; // spawn after x milliseconds y
				_mode_waterCheck.TurnAwayFromRad = false; // turn away from rad
	            _mode_waterCheck.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true); // vulnerability
				_mode_waterCheck.XFollowRad = false; // x follow rad
				_mode_waterCheck.XReverseAtEdge = false; // x reverse at edge
				_mode_waterCheck.XReverseAtScreenEdge = false; // x reverse at screen edge
				_mode_waterCheck.XReverseOnCollision = false; // x reverse on collision
				_mode_waterCheck.XReverseOnDamage = false; // x reverse on damage
				_mode_waterCheck.XReverseOnHitRad = false; // x reverse on xradians collisions
	            _mode_waterCheck.XSinPeriod = 0; // x sin period
				_mode_waterCheck.XSinRadius = 0; // x sin radius
				_mode_waterCheck.XSpeed = 0F; // x speed
				_mode_waterCheck.XSpeedMax = 0F; // x speed max
				_mode_waterCheck.YFollowRad = false; // y follow rad
				_mode_waterCheck.YReverseAtEdge = false; // y reverse at edge
				_mode_waterCheck.YReverseAtScreenEdge = false; // y reverse at screen edge
				_mode_waterCheck.YReverseOnCollision = false; // y reverse on collision
				_mode_waterCheck.YReverseOnDamage = false; // y reverse on damage
				_mode_waterCheck.YReverseOnHitRad = false; // y reverse on xradians collisions
	            _mode_waterCheck.YSinPeriod = 0; // y sin period
				_mode_waterCheck.YSinRadius = 0; // y sin radius
				_mode_waterCheck.YSpeed = 0F; // y speed
				_mode_waterCheck.YSpeedMax = 0F; // y speed max
				_mode_waterCheck.AlwaysFaceRight = false; // always face right
				_mode_waterCheck.IsLightSource = false; // is light source
				_enemy.Counters.Add("modewatercheckcount", 0);
	            _enemy.Modes.Add(_mode_waterCheck);
	            #endregion

	            #region Mode: moveToWaterCheck
	            // moveToWaterCheck is the common return point. idle, water_lightningHold, dive and
	            // fallAndShoot all route here, and it always continues to waterCheck, either when
	            // the move finishes or after 1000 ms.
	            EnemyMode _mode_moveToWaterCheck = new EnemyMode();
	            _mode_moveToWaterCheck.ActAsCollisionTile = false; // act as collision tile
	            _mode_moveToWaterCheck.AfterXMilliseconds = "waterCheck"; // after X milliseconds
	            _mode_moveToWaterCheck.AfterXMillisecondsValue = 1000; // after X milliseconds
	            _mode_moveToWaterCheck.AlwaysFaceLeft = false;// always face left
				_mode_moveToWaterCheck.AlwaysFaceRad = false; // always face rad
	            _mode_moveToWaterCheck.AnimationName = "idle";// animation name
	            _mode_moveToWaterCheck.HasGravity = false; // has gravity
	            _mode_moveToWaterCheck.ID = "moveToWaterCheck"; // id
				// World collisions are ignored during this move, so the boss can pass through
				// ledges on its way back down to Y 400.
				_mode_moveToWaterCheck.IgnoreWorldCollisions = true; // ignore world collisions
	            _mode_moveToWaterCheck.JumpForce = 0; // jump force
				_mode_moveToWaterCheck.JumpInterval = 0;// jump interval
				_mode_moveToWaterCheck.JumpTime = 0; // jump time
				_mode_moveToWaterCheck.LoopAnimation = true; // loop animation
	            _mode_moveToWaterCheck.MoveToDoneMode = "waterCheck"; // move to done mode
	            _mode_moveToWaterCheck.MoveToMilliseconds = 1000; // move to milliseconds
	            _mode_moveToWaterCheck.MoveToX = -1; // move to x
	            // A MoveToX of -1 leaves the x position alone, going by the -1 "unset" values used
	            // elsewhere. Only Y is driven to 400, over 1000 ms.
	            _mode_moveToWaterCheck.MoveToY = 400; // move to y
	            _mode_moveToWaterCheck.OnAnimationEnded = "none"; // on animation ended
	            _mode_moveToWaterCheck.OnCollisionBottom = "none"; // on collision bottom
	            _mode_moveToWaterCheck.OnCollisionLeft = "none"; // on collision left
	            _mode_moveToWaterCheck.OnCollisionRight = "none"; // on collision right
	            _mode_moveToWaterCheck.OnCollisionTop = "none"; // on collision top
	            _mode_moveToWaterCheck.OnCondition = "none"; // on condition
	            _mode_moveToWaterCheck.OnConditionCounter = "none"; // on condition counter
	            _mode_moveToWaterCheck.OnConditionOperator = "none"; // on condition operator
				_mode_moveToWaterCheck.OnConditionValue = 0; // on condition value
				_mode_moveToWaterCheck.OnDamaged = "none"; // on damaged
				_mode_moveToWaterCheck.OnHitByRad = ""; // on rad
	            _mode_moveToWaterCheck.OnHitPointPercent = "none"; // on hit point percent
				_mode_moveToWaterCheck.OnHitPointPercentValue = 0; // on hit point percent
	            _mode_moveToWaterCheck.OnHitRad = "none"; // on xradians collisions
				_mode_moveToWaterCheck.OnXPixelsAwayRad = "none"; // on x pixels away rad
				_mode_moveToWaterCheck.OnXPixelsAwayRadBack = true; // on x pixels away rad back
				_mode_moveToWaterCheck.OnXPixelsAwayRadFront = true; // on x pixels away rad front
				_mode_moveToWaterCheck.OnXPixelsAwayRadValue = 0; // on x pixels away rad value
				_mode_moveToWaterCheck.OnXPixelsFromRad = "none"; // on x pixels from rad
				_mode_moveToWaterCheck.OnXPixelsFromRadBack = true; // on x pixels from rad back
				_mode_moveToWaterCheck.OnXPixelsFromRadFront = true; // on x pixels from rad front
				_mode_moveToWaterCheck.OnXPixelsFromRadValue = 0; // on x pixels from rad value
				_mode_moveToWaterCheck.OnYPixelsAwayRad = "none"; // on y pixels away rad
				_mode_moveToWaterCheck.OnYPixelsAwayRadAbove = true; // on y pixels away rad above
				_mode_moveToWaterCheck.OnYPixelsAwayRadBelow = true; // on y pixels away rad below
				_mode_moveToWaterCheck.OnYPixelsAwayRadValue = 0; // on y pixels away rad value
				_mode_moveToWaterCheck.OnYPixelsFromRad = "none"; // on y pixels from rad
				_mode_moveToWaterCheck.OnYPixelsFromRadAbove = true; // on y pixels from rad above
				_mode_moveToWaterCheck.OnYPixelsFromRadBelow = true; // on y pixels from rad below
				_mode_moveToWaterCheck.OnYPixelsFromRadValue = 0; // on y pixels from rad value
				_mode_moveToWaterCheck.SpawnAfterXMilliseconds = "none"; // spawn after x milliseconds
				_mode_moveToWaterCheck.SpawnAfterXMillisecondsDirection = "none"; // spawn after x milliseconds direction
				_mode_moveToWaterCheck.SpawnAfterXMillisecondsOffsetX = 0; // spawn after x milliseconds offset x
				_mode_moveToWaterCheck.SpawnAfterXMillisecondsOffsetY = 0; // spawn after x milliseconds offset y
				_mode_moveToWaterCheck.SpawnAfterXMillisecondsSound = "none"; // spawn after x milliseconds sound
				_mode_moveToWaterCheck.SpawnAfterXMillisecondsValue = 2000; // spawn after x milliseconds
				_mode_moveToWaterCheck.SpawnAfterXMillisecondsX = -1; // spawn after x milliseconds x
				_mode_moveToWaterCheck.SpawnAfterXMillisecondsY = -1; // spawn after x milliseconds y
				_mode_moveToWaterCheck.TurnAwayFromRad = false; // turn away from rad
	            _mode_moveToWaterCheck.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true); // vulnerability
				_mode_moveToWaterCheck.XFollowRad = false; // x follow rad
				_mode_moveToWaterCheck.XReverseAtEdge = false; // x reverse at edge
				_mode_moveToWaterCheck.XReverseAtScreenEdge = false; // x reverse at screen edge
				_mode_moveToWaterCheck.XReverseOnCollision = false; // x reverse on collision
				_mode_moveToWaterCheck.XReverseOnDamage = false; // x reverse on damage
				_mode_moveToWaterCheck.XReverseOnHitRad = false; // x reverse on xradians collisions
	            _mode_moveToWaterCheck.XSinPeriod = 0; // x sin period
				_mode_moveToWaterCheck.XSinRadius = 0; // x sin radius
				_mode_moveToWaterCheck.XSpeed = 0F; // x speed
				_mode_moveToWaterCheck.XSpeedMax = 0F; // x speed max
				_mode_moveToWaterCheck.YFollowRad = false; // y follow rad
				_mode_moveToWaterCheck.YReverseAtEdge = false; // y reverse at edge
				_mode_moveToWaterCheck.YReverseAtScreenEdge = false; // y reverse at screen edge
				_mode_moveToWaterCheck.YReverseOnCollision = false; // y reverse on collision
				_mode_moveToWaterCheck.YReverseOnDamage = false; // y reverse on damage
				_mode_moveToWaterCheck.YReverseOnHitRad = false; // y reverse on xradians collisions
	            _mode_moveToWaterCheck.YSinPeriod = 0; // y sin period
				_mode_moveToWaterCheck.YSinRadius = 0; // y sin radius
				_mode_moveToWaterCheck.YSpeed = 0F; // y speed
				_mode_moveToWaterCheck.YSpeedMax = 0F; // y speed max
				_mode_moveToWaterCheck.AlwaysFaceRight = false; // always face right
				_mode_moveToWaterCheck.IsLightSource = false; // is light source
				_enemy.Counters.Add("modemovetowatercheckcount", 0);
	            _enemy.Modes.Add(_mode_moveToWaterCheck);
	            #endregion

	            #region Mode: water_Follow
	            // water_Follow chases the player on both axes (x speed 2, y speed 1.5). It leaves
	            // for water_lightningStart if it touches the player, for jumpImpulse if the player
	            // gets 120 px below, and otherwise for waterChoice after 2000 ms.
	            EnemyMode _mode_water_Follow = new EnemyMode();
	            _mode_water_Follow.ActAsCollisionTile = false; // act as collision tile
	            _mode_water_Follow.AfterXMilliseconds = "waterChoice"; // after X milliseconds
	            _mode_water_Follow.AfterXMillisecondsValue = 2000; // after X milliseconds
	            _mode_water_Follow.AlwaysFaceLeft = false;// always face left
				_mode_water_Follow.AlwaysFaceRad = false; // always face rad
	            _mode_water_Follow.AnimationName = "idle";// animation name
	            _mode_water_Follow.HasGravity = false; // has gravity
	            _mode_water_Follow.ID = "water_Follow"; // id
				_mode_water_Follow.IgnoreWorldCollisions = false; // ignore world collisions
	            _mode_water_Follow.JumpForce = 0; // jump force
				_mode_water_Follow.JumpInterval = 0;// jump interval
				_mode_water_Follow.JumpTime = 0; // jump time
				_mode_water_Follow.LoopAnimation = true; // loop animation
				_mode_water_Follow.MoveToDoneMode = "none"; // move to done mode
	            _mode_water_Follow.MoveToMilliseconds = 1000; // move to milliseconds
	            _mode_water_Follow.MoveToX = -1; // move to x
	            _mode_water_Follow.MoveToY = -1; // move to y
	            _mode_water_Follow.OnAnimationEnded = "none"; // on animation ended
	            _mode_water_Follow.OnCollisionBottom = "none"; // on collision bottom
	            _mode_water_Follow.OnCollisionLeft = "none"; // on collision left
	            _mode_water_Follow.OnCollisionRight = "none"; // on collision right
	            _mode_water_Follow.OnCollisionTop = "none"; // on collision top
	            _mode_water_Follow.OnCondition = "none"; // on condition
	            _mode_water_Follow.OnConditionCounter = "none"; // on condition counter
	            _mode_water_Follow.OnConditionOperator = "greater than"; // on condition operator
				_mode_water_Follow.OnConditionValue = 2; // on condition value
				_mode_water_Follow.OnDamaged = "none"; // on damaged
				_mode_water_Follow.OnHitByRad = ""; // on rad
	            _mode_water_Follow.OnHitPointPercent = "none"; // on hit point percent
				_mode_water_Follow.OnHitPointPercentValue = 0; // on hit point percent
	            // Touching the player while following triggers the lightning attack at once,
	            // skipping waterChoice.
	            _mode_water_Follow.OnHitRad = "water_lightningStart"; // on xradians collisions
				_mode_water_Follow.OnXPixelsAwayRad = "none"; // on x pixels away rad
				_mode_water_Follow.OnXPixelsAwayRadBack = true; // on x pixels away rad back
				_mode_water_Follow.OnXPixelsAwayRadFront = true; // on x pixels away rad front
				_mode_water_Follow.OnXPixelsAwayRadValue = 0; // on x pixels away rad value
				_mode_water_Follow.OnXPixelsFromRad = "none"; // on x pixels from rad
				_mode_water_Follow.OnXPixelsFromRadBack = true; // on x pixels from rad back
				_mode_water_Follow.OnXPixelsFromRadFront = true; // on x pixels from rad front
				_mode_water_Follow.OnXPixelsFromRadValue = 0; // on x pixels from rad value
				// This test is below only, with a 120 px threshold. It sends the boss into
				// jumpImpulse and then fallAndShoot.
				_mode_water_Follow.OnYPixelsAwayRad = "jumpImpulse"; // on y pixels away rad
				_mode_water_Follow.OnYPixelsAwayRadAbove = false; // on y pixels away rad above
				_mode_water_Follow.OnYPixelsAwayRadBelow = true; // on y pixels away rad below
				_mode_water_Follow.OnYPixelsAwayRadValue = 120; // on y pixels away rad value
				_mode_water_Follow.OnYPixelsFromRad = "none"; // on y pixels from rad
				_mode_water_Follow.OnYPixelsFromRadAbove = true; // on y pixels from rad above
				_mode_water_Follow.OnYPixelsFromRadBelow = true; // on y pixels from rad below
				_mode_water_Follow.OnYPixelsFromRadValue = 0; // on y pixels from rad value
				_mode_water_Follow.SpawnAfterXMilliseconds = "none"; // spawn after x milliseconds
				_mode_water_Follow.SpawnAfterXMillisecondsDirection = "none"; // spawn after x milliseconds direction
				_mode_water_Follow.SpawnAfterXMillisecondsOffsetX = 0; // spawn after x milliseconds offset x
				_mode_water_Follow.SpawnAfterXMillisecondsOffsetY = 0; // spawn after x milliseconds offset y
				_mode_water_Follow.SpawnAfterXMillisecondsSound = "none"; // spawn after x milliseconds sound
				_mode_water_Follow.SpawnAfterXMillisecondsValue = 2000; // spawn after x milliseconds
				_mode_water_Follow.SpawnAfterXMillisecondsX = -1; // spawn after x milliseconds x
				_mode_water_Follow.SpawnAfterXMillisecondsY = -1; // spawn after x milliseconds y
				_mode_water_Follow.TurnAwayFromRad = false; // turn away from rad
	            _mode_water_Follow.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true); // vulnerability
				_mode_water_Follow.XFollowRad = true; // x follow rad
				_mode_water_Follow.XReverseAtEdge = false; // x reverse at edge
				_mode_water_Follow.XReverseAtScreenEdge = false; // x reverse at screen edge
				_mode_water_Follow.XReverseOnCollision = false; // x reverse on collision
				_mode_water_Follow.XReverseOnDamage = false; // x reverse on damage
				_mode_water_Follow.XReverseOnHitRad = false; // x reverse on xradians collisions
	            _mode_water_Follow.XSinPeriod = 0; // x sin period
				_mode_water_Follow.XSinRadius = 0; // x sin radius
				_mode_water_Follow.XSpeed = 2; // x speed
				_mode_water_Follow.XSpeedMax = 0F; // x speed max
				_mode_water_Follow.YFollowRad = true; // y follow rad
				_mode_water_Follow.YReverseAtEdge = false; // y reverse at edge
				_mode_water_Follow.YReverseAtScreenEdge = false; // y reverse at screen edge
				_mode_water_Follow.YReverseOnCollision = false; // y reverse on collision
				_mode_water_Follow.YReverseOnDamage = false; // y reverse on damage
				_mode_water_Follow.YReverseOnHitRad = false; // y reverse on xradians collisions
	            _mode_water_Follow.YSinPeriod = 0; // y sin period
				_mode_water_Follow.YSinRadius = 0; // y sin radius
				_mode_water_Follow.YSpeed = 1.5F; // y speed
				_mode_water_Follow.YSpeedMax = 0F; // y speed max
				_mode_water_Follow.AlwaysFaceRight = false; // always face right
				_mode_water_Follow.IsLightSource = false; // is light source
				_enemy.Counters.Add("modewater_followcount", 0);
	            _enemy.Modes.Add(_mode_water_Follow);
	            #endregion

	            #region Mode: waterChoice
	            // waterChoice has no timer ("none"), so it only leaves through its distance tests
	            // or its counter condition. The 450 and 451 thresholds are adjacent so that every
	            // horizontal distance falls into one of the two branches: 450 px or closer
	            // charges, 451 px or farther casts lightning.
	            EnemyMode _mode_waterChoice = new EnemyMode();
	            _mode_waterChoice.ActAsCollisionTile = false; // act as collision tile
	            _mode_waterChoice.AfterXMilliseconds = "none"; // after X milliseconds
	            _mode_waterChoice.AfterXMillisecondsValue = 1000; // after X milliseconds
	            _mode_waterChoice.AlwaysFaceLeft = false;// always face left
				_mode_waterChoice.AlwaysFaceRad = false; // always face rad
	            _mode_waterChoice.AnimationName = "idle";// animation name
	            _mode_waterChoice.HasGravity = false; // has gravity
	            _mode_waterChoice.ID = "waterChoice"; // id
				_mode_waterChoice.IgnoreWorldCollisions = false; // ignore world collisions
	            _mode_waterChoice.JumpForce = 0; // jump force
				_mode_waterChoice.JumpInterval = 0;// jump interval
				_mode_waterChoice.JumpTime = 0; // jump time
				_mode_waterChoice.LoopAnimation = true; // loop animation
				_mode_waterChoice.MoveToDoneMode = "none"; // move to done mode
	            _mode_waterChoice.MoveToMilliseconds = 1000; // move to milliseconds
	            _mode_waterChoice.MoveToX = -1; // move to x
	            _mode_waterChoice.MoveToY = -1; // move to y
	            _mode_waterChoice.OnAnimationEnded = "none"; // on animation ended
	            _mode_waterChoice.OnCollisionBottom = "none"; // on collision bottom
	            _mode_waterChoice.OnCollisionLeft = "none"; // on collision left
	            _mode_waterChoice.OnCollisionRight = "none"; // on collision right
	            _mode_waterChoice.OnCollisionTop = "none"; // on collision top
	            // After more than 3 lightning starts (greater than 3), the boss charges instead,
	            // whatever the distance.
	            _mode_waterChoice.OnCondition = "water_Charge"; // on condition
	            _mode_waterChoice.OnConditionCounter = "water_lightningStartCount"; // on condition counter
	            _mode_waterChoice.OnConditionOperator = "greater than"; // on condition operator
				_mode_waterChoice.OnConditionValue = 3; // on condition value
				_mode_waterChoice.OnDamaged = "none"; // on damaged
				_mode_waterChoice.OnHitByRad = ""; // on rad
	            _mode_waterChoice.OnHitPointPercent = "none"; // on hit point percent
				_mode_waterChoice.OnHitPointPercentValue = 0; // on hit point percent
	            _mode_waterChoice.OnHitRad = "none"; // on xradians collisions
				// Far branch: lightning at 451 px or more, checked both in front and behind.
				_mode_waterChoice.OnXPixelsAwayRad = "water_lightningStart"; // on x pixels away rad
				_mode_waterChoice.OnXPixelsAwayRadBack = true; // on x pixels away rad back
				_mode_waterChoice.OnXPixelsAwayRadFront = true; // on x pixels away rad front
				_mode_waterChoice.OnXPixelsAwayRadValue = 451; // on x pixels away rad value
				// Near branch: charge at 450 px or less. Changing either value without the other
				// opens a gap or an overlap between the two ranges.
				_mode_waterChoice.OnXPixelsFromRad = "water_Charge"; // on x pixels from rad
				_mode_waterChoice.OnXPixelsFromRadBack = true; // on x pixels from rad back
				_mode_waterChoice.OnXPixelsFromRadFront = true; // on x pixels from rad front
				_mode_waterChoice.OnXPixelsFromRadValue = 450; // on x pixels from rad value
				_mode_waterChoice.OnYPixelsAwayRad = "none"; // on y pixels away rad
				_mode_waterChoice.OnYPixelsAwayRadAbove = true; // on y pixels away rad above
				_mode_waterChoice.OnYPixelsAwayRadBelow = true; // on y pixels away rad below
				_mode_waterChoice.OnYPixelsAwayRadValue = 0; // on y pixels away rad value
				_mode_waterChoice.OnYPixelsFromRad = "none"; // on y pixels from rad
				_mode_waterChoice.OnYPixelsFromRadAbove = true; // on y pixels from rad above
				_mode_waterChoice.OnYPixelsFromRadBelow = true; // on y pixels from rad below
				_mode_waterChoice.OnYPixelsFromRadValue = 0; // on y pixels from rad value
				_mode_waterChoice.SpawnAfterXMilliseconds = "none"; // spawn after x milliseconds
				_mode_waterChoice.SpawnAfterXMillisecondsDirection = "none"; // spawn after x milliseconds direction
				_mode_waterChoice.SpawnAfterXMillisecondsOffsetX = 0; // spawn after x milliseconds offset x
				_mode_waterChoice.SpawnAfterXMillisecondsOffsetY = 0; // spawn after x milliseconds offset y
				_mode_waterChoice.SpawnAfterXMillisecondsSound = "none"; // spawn after x milliseconds sound
				_mode_waterChoice.SpawnAfterXMillisecondsValue = 2000; // spawn after x milliseconds
				_mode_waterChoice.SpawnAfterXMillisecondsX = -1; // spawn after x milliseconds x
				_mode_waterChoice.SpawnAfterXMillisecondsY = -1; // spawn after x milliseconds y
				_mode_waterChoice.TurnAwayFromRad = false; // turn away from rad
	            _mode_waterChoice.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true); // vulnerability
				_mode_waterChoice.XFollowRad = false; // x follow rad
				_mode_waterChoice.XReverseAtEdge = false; // x reverse at edge
				_mode_waterChoice.XReverseAtScreenEdge = false; // x reverse at screen edge
				_mode_waterChoice.XReverseOnCollision = false; // x reverse on collision
				_mode_waterChoice.XReverseOnDamage = false; // x reverse on damage
				_mode_waterChoice.XReverseOnHitRad = false; // x reverse on xradians collisions
	            _mode_waterChoice.XSinPeriod = 0; // x sin period
				_mode_waterChoice.XSinRadius = 0; // x sin radius
				_mode_waterChoice.XSpeed = 0F; // x speed
				_mode_waterChoice.XSpeedMax = 0F; // x speed max
				_mode_waterChoice.YFollowRad = false; // y follow rad
				_mode_waterChoice.YReverseAtEdge = false; // y reverse at edge
				_mode_waterChoice.YReverseAtScreenEdge = false; // y reverse at screen edge
				_mode_waterChoice.YReverseOnCollision = false; // y reverse on collision
				_mode_waterChoice.YReverseOnDamage = false; // y reverse on damage
				_mode_waterChoice.YReverseOnHitRad = false; // y reverse on xradians collisions
	            _mode_waterChoice.YSinPeriod = 0; // y sin period
				_mode_waterChoice.YSinRadius = 0; // y sin radius
				_mode_waterChoice.YSpeed = 0F; // y speed
				_mode_waterChoice.YSpeedMax = 0F; // y speed max
				_mode_waterChoice.AlwaysFaceRight = false; // always face right
				_mode_waterChoice.IsLightSource = false; // is light source
				_enemy.Counters.Add("modewaterchoicecount", 0);
	            _enemy.Modes.Add(_mode_waterChoice);
	            #endregion

	            #region Mode: water_Charge
	            // water_Charge moves at x speed 5, with no follow, for 1500 ms and then returns to
	            // water_Follow. If the boss has charged more than 3 times, its condition redirects
	            // it to lightning instead.
	            EnemyMode _mode_water_Charge = new EnemyMode();
	            _mode_water_Charge.ActAsCollisionTile = false; // act as collision tile
	            _mode_water_Charge.AfterXMilliseconds = "water_Follow"; // after X milliseconds
	            _mode_water_Charge.AfterXMillisecondsValue = 1500; // after X milliseconds
	            _mode_water_Charge.AlwaysFaceLeft = false;// always face left
				_mode_water_Charge.AlwaysFaceRad = false; // always face rad
	            _mode_water_Charge.AnimationName = "charge";// animation name
	            _mode_water_Charge.HasGravity = false; // has gravity
	            _mode_water_Charge.ID = "water_Charge"; // id
				_mode_water_Charge.IgnoreWorldCollisions = false; // ignore world collisions
	            _mode_water_Charge.JumpForce = 0; // jump force
				_mode_water_Charge.JumpInterval = 0;// jump interval
				_mode_water_Charge.JumpTime = 0; // jump time
				_mode_water_Charge.LoopAnimation = true; // loop animation
				_mode_water_Charge.MoveToDoneMode = "none"; // move to done mode
	            _mode_water_Charge.MoveToMilliseconds = 1000; // move to milliseconds
	            _mode_water_Charge.MoveToX = -1; // move to x
	            _mode_water_Charge.MoveToY = -1; // move to y
	            _mode_water_Charge.OnAnimationEnded = "none"; // on animation ended
	            _mode_water_Charge.OnCollisionBottom = "none"; // on collision bottom
	            _mode_water_Charge.OnCollisionLeft = "none"; // on collision left
	            _mode_water_Charge.OnCollisionRight = "none"; // on collision right
	            _mode_water_Charge.OnCollisionTop = "none"; // on collision top
	            _mode_water_Charge.OnCondition = "water_lightningStart"; // on condition
	            _mode_water_Charge.OnConditionCounter = "water_ChargeCount"; // on condition counter
	            _mode_water_Charge.OnConditionOperator = "greater than"; // on condition operator
				_mode_water_Charge.OnConditionValue = 3; // on condition value
				_mode_water_Charge.OnDamaged = "none"; // on damaged
				_mode_water_Charge.OnHitByRad = ""; // on rad
	            _mode_water_Charge.OnHitPointPercent = "none"; // on hit point percent
				_mode_water_Charge.OnHitPointPercentValue = 0; // on hit point percent
	            _mode_water_Charge.OnHitRad = "none"; // on xradians collisions
				_mode_water_Charge.OnXPixelsAwayRad = "none"; // on x pixels away rad
				_mode_water_Charge.OnXPixelsAwayRadBack = true; // on x pixels away rad back
				_mode_water_Charge.OnXPixelsAwayRadFront = true; // on x pixels away rad front
				_mode_water_Charge.OnXPixelsAwayRadValue = 0; // on x pixels away rad value
				_mode_water_Charge.OnXPixelsFromRad = "none"; // on x pixels from rad
				_mode_water_Charge.OnXPixelsFromRadBack = true; // on x pixels from rad back
				_mode_water_Charge.OnXPixelsFromRadFront = true; // on x pixels from rad front
				_mode_water_Charge.OnXPixelsFromRadValue = 0; // on x pixels from rad value
				_mode_water_Charge.OnYPixelsAwayRad = "none"; // on y pixels away rad
				_mode_water_Charge.OnYPixelsAwayRadAbove = true; // on y pixels away rad above
				_mode_water_Charge.OnYPixelsAwayRadBelow = true; // on y pixels away rad below
				_mode_water_Charge.OnYPixelsAwayRadValue = 0; // on y pixels away rad value
				_mode_water_Charge.OnYPixelsFromRad = "none"; // on y pixels from rad
				_mode_water_Charge.OnYPixelsFromRadAbove = true; // on y pixels from rad above
				_mode_water_Charge.OnYPixelsFromRadBelow = true; // on y pixels from rad below
				_mode_water_Charge.OnYPixelsFromRadValue = 0; // on y pixels from rad value
				_mode_water_Charge.SpawnAfterXMilliseconds = "none"; // spawn after x milliseconds
				_mode_water_Charge.SpawnAfterXMillisecondsDirection = "none"; // spawn after x milliseconds direction
				_mode_water_Charge.SpawnAfterXMillisecondsOffsetX = 0; // spawn after x milliseconds offset x
				_mode_water_Charge.SpawnAfterXMillisecondsOffsetY = 0; // spawn after x milliseconds offset y
				_mode_water_Charge.SpawnAfterXMillisecondsSound = "none"; // spawn after x milliseconds sound
				_mode_water_Charge.SpawnAfterXMillisecondsValue = 2000; // spawn after x milliseconds
				_mode_water_Charge.SpawnAfterXMillisecondsX = -1; // spawn after x milliseconds x
				_mode_water_Charge.SpawnAfterXMillisecondsY = -1; // spawn after x milliseconds y
				_mode_water_Charge.TurnAwayFromRad = false; // turn away from rad
	            _mode_water_Charge.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true); // vulnerability
				_mode_water_Charge.XFollowRad = false; // x follow rad
				_mode_water_Charge.XReverseAtEdge = false; // x reverse at edge
				_mode_water_Charge.XReverseAtScreenEdge = false; // x reverse at screen edge
				_mode_water_Charge.XReverseOnCollision = false; // x reverse on collision
				_mode_water_Charge.XReverseOnDamage = false; // x reverse on damage
				_mode_water_Charge.XReverseOnHitRad = false; // x reverse on xradians collisions
	            _mode_water_Charge.XSinPeriod = 0; // x sin period
				_mode_water_Charge.XSinRadius = 0; // x sin radius
				_mode_water_Charge.XSpeed = 5; // x speed
				_mode_water_Charge.XSpeedMax = 0F; // x speed max
				_mode_water_Charge.YFollowRad = false; // y follow rad
				_mode_water_Charge.YReverseAtEdge = false; // y reverse at edge
				_mode_water_Charge.YReverseAtScreenEdge = false; // y reverse at screen edge
				_mode_water_Charge.YReverseOnCollision = false; // y reverse on collision
				_mode_water_Charge.YReverseOnDamage = false; // y reverse on damage
				_mode_water_Charge.YReverseOnHitRad = false; // y reverse on xradians collisions
	            _mode_water_Charge.YSinPeriod = 0; // y sin period
				_mode_water_Charge.YSinRadius = 0; // y sin radius
				_mode_water_Charge.YSpeed = 0F; // y speed
				_mode_water_Charge.YSpeedMax = 0F; // y speed max
				_mode_water_Charge.AlwaysFaceRight = false; // always face right
				_mode_water_Charge.IsLightSource = false; // is light source
				_enemy.Counters.Add("modewater_chargecount", 0);
	            _enemy.Modes.Add(_mode_water_Charge);
	            #endregion

	            #region Mode: water_lightningStart
	            // water_lightningStart faces the player, plays its wind-up once (LoopAnimation
	            // false) and moves on only when the animation ends. A looping animation here would
	            // never reach water_lightningHold.
	            EnemyMode _mode_water_lightningStart = new EnemyMode();
	            _mode_water_lightningStart.ActAsCollisionTile = false; // act as collision tile
	            _mode_water_lightningStart.AfterXMilliseconds = "none"; // after X milliseconds
	            _mode_water_lightningStart.AfterXMillisecondsValue = 1000; // after X milliseconds
	            _mode_water_lightningStart.AlwaysFaceLeft = false;// always face left
				_mode_water_lightningStart.AlwaysFaceRad = true; // always face rad
	            _mode_water_lightningStart.AnimationName = "lightningStart";// animation name
	            _mode_water_lightningStart.HasGravity = false; // has gravity
	            _mode_water_lightningStart.ID = "water_lightningStart"; // id
				_mode_water_lightningStart.IgnoreWorldCollisions = false; // ignore world collisions
	            _mode_water_lightningStart.JumpForce = 0; // jump force
				_mode_water_lightningStart.JumpInterval = 0;// jump interval
				_mode_water_lightningStart.JumpTime = 0; // jump time
				_mode_water_lightningStart.LoopAnimation = false; // loop animation
				_mode_water_lightningStart.MoveToDoneMode = "none"; // move to done mode
	            _mode_water_lightningStart.MoveToMilliseconds = 1000; // move to milliseconds
	            _mode_water_lightningStart.MoveToX = -1; // move to x
	            _mode_water_lightningStart.MoveToY = -1; // move to y
	            _mode_water_lightningStart.OnAnimationEnded = "water_lightningHold"; // on animation ended
	            _mode_water_lightningStart.OnCollisionBottom = "none"; // on collision bottom
	            _mode_water_lightningStart.OnCollisionLeft = "none"; // on collision left
	            _mode_water_lightningStart.OnCollisionRight = "none"; // on collision right
	            _mode_water_lightningStart.OnCollisionTop = "none"; // on collision top
	            _mode_water_lightningStart.OnCondition = "none"; // on condition
	            _mode_water_lightningStart.OnConditionCounter = "none"; // on condition counter
	            _mode_water_lightningStart.OnConditionOperator = "none"; // on condition operator
				_mode_water_lightningStart.OnConditionValue = 0; // on condition value
				_mode_water_lightningStart.OnDamaged = "none"; // on damaged
				_mode_water_lightningStart.OnHitByRad = ""; // on rad
	            _mode_water_lightningStart.OnHitPointPercent = "none"; // on hit point percent
				_mode_water_lightningStart.OnHitPointPercentValue = 0; // on hit point percent
	            _mode_water_lightningStart.OnHitRad = "none"; // on xradians collisions
				_mode_water_lightningStart.OnXPixelsAwayRad = "none"; // on x pixels away rad
				_mode_water_lightningStart.OnXPixelsAwayRadBack = true; // on x pixels away rad back
				_mode_water_lightningStart.OnXPixelsAwayRadFront = true; // on x pixels away rad front
				_mode_water_lightningStart.OnXPixelsAwayRadValue = 0; // on x pixels away rad value
				_mode_water_lightningStart.OnXPixelsFromRad = "none"; // on x pixels from rad
				_mode_water_lightningStart.OnXPixelsFromRadBack = true; // on x pixels from rad back
				_mode_water_lightningStart.OnXPixelsFromRadFront = true; // on x pixels from rad front
				_mode_water_lightningStart.OnXPixelsFromRadValue = 0; // on x pixels from rad value
				_mode_water_lightningStart.OnYPixelsAwayRad = "none"; // on y pixels away rad
				_mode_water_lightningStart.OnYPixelsAwayRadAbove = true; // on y pixels away rad above
				_mode_water_lightningStart.OnYPixelsAwayRadBelow = true; // on y pixels away rad below
				_mode_water_lightningStart.OnYPixelsAwayRadValue = 0; // on y pixels away rad value
				_mode_water_lightningStart.OnYPixelsFromRad = "none"; // on y pixels from rad
				_mode_water_lightningStart.OnYPixelsFromRadAbove = true; // on y pixels from rad above
				_mode_water_lightningStart.OnYPixelsFromRadBelow = true; // on y pixels from rad below
				_mode_water_lightningStart.OnYPixelsFromRadValue = 0; // on y pixels from rad value
				_mode_water_lightningStart.SpawnAfterXMilliseconds = "none"; // spawn after x milliseconds
				_mode_water_lightningStart.SpawnAfterXMillisecondsDirection = "none"; // spawn after x milliseconds direction
				_mode_water_lightningStart.SpawnAfterXMillisecondsOffsetX = 0; // spawn after x milliseconds offset x
				_mode_water_lightningStart.SpawnAfterXMillisecondsOffsetY = 0; // spawn after x milliseconds offset y
				_mode_water_lightningStart.SpawnAfterXMillisecondsSound = "none"; // spawn after x milliseconds sound
				_mode_water_lightningStart.SpawnAfterXMillisecondsValue = 2000; // spawn after x milliseconds
				_mode_water_lightningStart.SpawnAfterXMillisecondsX = -1; // spawn after x milliseconds x
				_mode_water_lightningStart.SpawnAfterXMillisecondsY = -1; // spawn after x milliseconds y
				_mode_water_lightningStart.TurnAwayFromRad = false; // turn away from rad
	            _mode_water_lightningStart.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true); // vulnerability
				_mode_water_lightningStart.XFollowRad = false; // x follow rad
				_mode_water_lightningStart.XReverseAtEdge = false; // x reverse at edge
				_mode_water_lightningStart.XReverseAtScreenEdge = false; // x reverse at screen edge
				_mode_water_lightningStart.XReverseOnCollision = false; // x reverse on collision
				_mode_water_lightningStart.XReverseOnDamage = false; // x reverse on damage
				_mode_water_lightningStart.XReverseOnHitRad = false; // x reverse on xradians collisions
	            _mode_water_lightningStart.XSinPeriod = 0; // x sin period
				_mode_water_lightningStart.XSinRadius = 0; // x sin radius
				_mode_water_lightningStart.XSpeed = 0F; // x speed
				_mode_water_lightningStart.XSpeedMax = 0F; // x speed max
				_mode_water_lightningStart.YFollowRad = false; // y follow rad
				_mode_water_lightningStart.YReverseAtEdge = false; // y reverse at edge
				_mode_water_lightningStart.YReverseAtScreenEdge = false; // y reverse at screen edge
				_mode_water_lightningStart.YReverseOnCollision = false; // y reverse on collision
				_mode_water_lightningStart.YReverseOnDamage = false; // y reverse on damage
				_mode_water_lightningStart.YReverseOnHitRad = false; // y reverse on xradians collisions
	            _mode_water_lightningStart.YSinPeriod = 0; // y sin period
				_mode_water_lightningStart.YSinRadius = 0; // y sin radius
				_mode_water_lightningStart.YSpeed = 0F; // y speed
				_mode_water_lightningStart.YSpeedMax = 0F; // y speed max
				_mode_water_lightningStart.AlwaysFaceRight = false; // always face right
				_mode_water_lightningStart.IsLightSource = false; // is light source
				_enemy.Counters.Add("modewater_lightningstartcount", 0);
	            _enemy.Modes.Add(_mode_water_lightningStart);
	            #endregion

	            #region Mode: water_lightningHold
	            // This mode holds lightning for 3000 ms and then returns through moveToWaterCheck.
	            // The boss is invulnerable with ricochet for the whole hold.
	            EnemyMode _mode_water_lightningHold = new EnemyMode();
	            _mode_water_lightningHold.ActAsCollisionTile = false; // act as collision tile
	            _mode_water_lightningHold.AfterXMilliseconds = "moveToWaterCheck"; // after X milliseconds
	            _mode_water_lightningHold.AfterXMillisecondsValue = 3000; // after X milliseconds
	            _mode_water_lightningHold.AlwaysFaceLeft = false;// always face left
				_mode_water_lightningHold.AlwaysFaceRad = false; // always face rad
	            _mode_water_lightningHold.AnimationName = "lightningSustain";// animation name
	            _mode_water_lightningHold.HasGravity = false; // has gravity
	            _mode_water_lightningHold.ID = "water_lightningHold"; // id
				_mode_water_lightningHold.IgnoreWorldCollisions = false; // ignore world collisions
	            _mode_water_lightningHold.JumpForce = 0; // jump force
				_mode_water_lightningHold.JumpInterval = 0;// jump interval
				_mode_water_lightningHold.JumpTime = 0; // jump time
				_mode_water_lightningHold.LoopAnimation = true; // loop animation
				_mode_water_lightningHold.MoveToDoneMode = "none"; // move to done mode
	            _mode_water_lightningHold.MoveToMilliseconds = 1000; // move to milliseconds
	            _mode_water_lightningHold.MoveToX = -1; // move to x
	            _mode_water_lightningHold.MoveToY = -1; // move to y
	            _mode_water_lightningHold.OnAnimationEnded = "none"; // on animation ended
	            _mode_water_lightningHold.OnCollisionBottom = "none"; // on collision bottom
	            _mode_water_lightningHold.OnCollisionLeft = "none"; // on collision left
	            _mode_water_lightningHold.OnCollisionRight = "none"; // on collision right
	            _mode_water_lightningHold.OnCollisionTop = "none"; // on collision top
	            _mode_water_lightningHold.OnCondition = "none"; // on condition
	            _mode_water_lightningHold.OnConditionCounter = "none"; // on condition counter
	            _mode_water_lightningHold.OnConditionOperator = "none"; // on condition operator
				_mode_water_lightningHold.OnConditionValue = 0; // on condition value
				_mode_water_lightningHold.OnDamaged = "none"; // on damaged
				_mode_water_lightningHold.OnHitByRad = ""; // on rad
	            _mode_water_lightningHold.OnHitPointPercent = "none"; // on hit point percent
				_mode_water_lightningHold.OnHitPointPercentValue = 0; // on hit point percent
	            _mode_water_lightningHold.OnHitRad = "none"; // on xradians collisions
				_mode_water_lightningHold.OnXPixelsAwayRad = "none"; // on x pixels away rad
				_mode_water_lightningHold.OnXPixelsAwayRadBack = true; // on x pixels away rad back
				_mode_water_lightningHold.OnXPixelsAwayRadFront = true; // on x pixels away rad front
				_mode_water_lightningHold.OnXPixelsAwayRadValue = 0; // on x pixels away rad value
				_mode_water_lightningHold.OnXPixelsFromRad = "none"; // on x pixels from rad
				_mode_water_lightningHold.OnXPixelsFromRadBack = true; // on x pixels from rad back
				_mode_water_lightningHold.OnXPixelsFromRadFront = true; // on x pixels from rad front
				_mode_water_lightningHold.OnXPixelsFromRadValue = 0; // on x pixels from rad value
				_mode_water_lightningHold.OnYPixelsAwayRad = "none"; // on y pixels away rad
				_mode_water_lightningHold.OnYPixelsAwayRadAbove = true; // on y pixels away rad above
				_mode_water_lightningHold.OnYPixelsAwayRadBelow = true; // on y pixels away rad below
				_mode_water_lightningHold.OnYPixelsAwayRadValue = 0; // on y pixels away rad value
				_mode_water_lightningHold.OnYPixelsFromRad = "none"; // on y pixels from rad
				_mode_water_lightningHold.OnYPixelsFromRadAbove = true; // on y pixels from rad above
				_mode_water_lightningHold.OnYPixelsFromRadBelow = true; // on y pixels from rad below
				_mode_water_lightningHold.OnYPixelsFromRadValue = 0; // on y pixels from rad value
				// "enemies:1001" spawns at 1500 ms, inside the 3000 ms hold, 140 px out in the
				// facing direction.
				_mode_water_lightningHold.SpawnAfterXMilliseconds = "enemies:1001"; // spawn after x milliseconds
				_mode_water_lightningHold.SpawnAfterXMillisecondsDirection = "same"; // spawn after x milliseconds direction
				_mode_water_lightningHold.SpawnAfterXMillisecondsOffsetX = 140; // spawn after x milliseconds offset x
				_mode_water_lightningHold.SpawnAfterXMillisecondsOffsetY = 0; // spawn after x milliseconds offset y
				_mode_water_lightningHold.SpawnAfterXMillisecondsSound = "None"; // spawn after x milliseconds sound
				_mode_water_lightningHold.SpawnAfterXMillisecondsValue = 1500; // spawn after x milliseconds
				_mode_water_lightningHold.SpawnAfterXMillisecondsX = -1; // spawn after x milliseconds x
				_mode_water_lightningHold.SpawnAfterXMillisecondsY = -1; // spawn after x milliseconds y
				_mode_water_lightningHold.TurnAwayFromRad = false; // turn away from rad
	            _mode_water_lightningHold.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true); // vulnerability
				_mode_water_lightningHold.XFollowRad = false; // x follow rad
				_mode_water_lightningHold.XReverseAtEdge = false; // x reverse at edge
				_mode_water_lightningHold.XReverseAtScreenEdge = false; // x reverse at screen edge
				_mode_water_lightningHold.XReverseOnCollision = false; // x reverse on collision
				_mode_water_lightningHold.XReverseOnDamage = false; // x reverse on damage
				_mode_water_lightningHold.XReverseOnHitRad = false; // x reverse on xradians collisions
	            _mode_water_lightningHold.XSinPeriod = 0; // x sin period
				_mode_water_lightningHold.XSinRadius = 0; // x sin radius
				_mode_water_lightningHold.XSpeed = 0F; // x speed
				_mode_water_lightningHold.XSpeedMax = 0F; // x speed max
				_mode_water_lightningHold.YFollowRad = false; // y follow rad
				_mode_water_lightningHold.YReverseAtEdge = false; // y reverse at edge
				_mode_water_lightningHold.YReverseAtScreenEdge = false; // y reverse at screen edge
				_mode_water_lightningHold.YReverseOnCollision = false; // y reverse on collision
				_mode_water_lightningHold.YReverseOnDamage = false; // y reverse on damage
				_mode_water_lightningHold.YReverseOnHitRad = false; // y reverse on xradians collisions
	            _mode_water_lightningHold.YSinPeriod = 0; // y sin period
				_mode_water_lightningHold.YSinRadius = 0; // y sin radius
				_mode_water_lightningHold.YSpeed = 0F; // y speed
				_mode_water_lightningHold.YSpeedMax = 0F; // y speed max
				_mode_water_lightningHold.AlwaysFaceRight = false; // always face right
				_mode_water_lightningHold.IsLightSource = false; // is light source
				_enemy.Counters.Add("modewater_lightningholdcount", 0);
	            _enemy.Modes.Add(_mode_water_lightningHold);
	            #endregion

	            #region Mode: secondCheck
	            // secondCheck is reached when the player is well below. It has no timer, so only
	            // its two adjacent distance tests move it on: 350 px or closer casts lightning,
	            // 351 px or farther heads to the jump.
	            EnemyMode _mode_secondCheck = new EnemyMode();
	            _mode_secondCheck.ActAsCollisionTile = false; // act as collision tile
	            _mode_secondCheck.AfterXMilliseconds = "none"; // after X milliseconds
	            _mode_secondCheck.AfterXMillisecondsValue = 1000; // after X milliseconds
	            _mode_secondCheck.AlwaysFaceLeft = false;// always face left
				_mode_secondCheck.AlwaysFaceRad = false; // always face rad
	            _mode_secondCheck.AnimationName = "idle";// animation name
	            _mode_secondCheck.HasGravity = false; // has gravity
	            _mode_secondCheck.ID = "secondCheck"; // id
				_mode_secondCheck.IgnoreWorldCollisions = false; // ignore world collisions
	            _mode_secondCheck.JumpForce = 0; // jump force
				_mode_secondCheck.JumpInterval = 0;// jump interval
				_mode_secondCheck.JumpTime = 0; // jump time
				_mode_secondCheck.LoopAnimation = true; // loop animation
				_mode_secondCheck.MoveToDoneMode = "none"; // move to done mode
	            _mode_secondCheck.MoveToMilliseconds = 1000; // move to milliseconds
	            _mode_secondCheck.MoveToX = -1; // move to x
	            _mode_secondCheck.MoveToY = -1; // move to y
	            _mode_secondCheck.OnAnimationEnded = "none"; // on animation ended
	            _mode_secondCheck.OnCollisionBottom = "none"; // on collision bottom
	            _mode_secondCheck.OnCollisionLeft = "none"; // on collision left
	            _mode_secondCheck.OnCollisionRight = "none"; // on collision right
	            _mode_secondCheck.OnCollisionTop = "none"; // on collision top
	            _mode_secondCheck.OnCondition = "none"; // on condition
	            _mode_secondCheck.OnConditionCounter = "none"; // on condition counter
	            _mode_secondCheck.OnConditionOperator = "none"; // on condition operator
				_mode_secondCheck.OnConditionValue = 0; // on condition value
				_mode_secondCheck.OnDamaged = "none"; // on damaged
				_mode_secondCheck.OnHitByRad = ""; // on rad
	            _mode_secondCheck.OnHitPointPercent = "none"; // on hit point percent
				_mode_secondCheck.OnHitPointPercentValue = 0; // on hit point percent
	            _mode_secondCheck.OnHitRad = "none"; // on xradians collisions
				// Far branch: 351 px or more goes to moveToJump.
				_mode_secondCheck.OnXPixelsAwayRad = "moveToJump"; // on x pixels away rad
				_mode_secondCheck.OnXPixelsAwayRadBack = true; // on x pixels away rad back
				_mode_secondCheck.OnXPixelsAwayRadFront = true; // on x pixels away rad front
				_mode_secondCheck.OnXPixelsAwayRadValue = 351; // on x pixels away rad value
				// Near branch: 350 px or less goes to water_lightningStart. Keep this value one
				// below the far value so every distance is covered.
				_mode_secondCheck.OnXPixelsFromRad = "water_lightningStart"; // on x pixels from rad
				_mode_secondCheck.OnXPixelsFromRadBack = true; // on x pixels from rad back
				_mode_secondCheck.OnXPixelsFromRadFront = true; // on x pixels from rad front
				_mode_secondCheck.OnXPixelsFromRadValue = 350; // on x pixels from rad value
				_mode_secondCheck.OnYPixelsAwayRad = "none"; // on y pixels away rad
				_mode_secondCheck.OnYPixelsAwayRadAbove = true; // on y pixels away rad above
				_mode_secondCheck.OnYPixelsAwayRadBelow = true; // on y pixels away rad below
				_mode_secondCheck.OnYPixelsAwayRadValue = 0; // on y pixels away rad value
				_mode_secondCheck.OnYPixelsFromRad = "none"; // on y pixels from rad
				_mode_secondCheck.OnYPixelsFromRadAbove = true; // on y pixels from rad above
				_mode_secondCheck.OnYPixelsFromRadBelow = true; // on y pixels from rad below
				_mode_secondCheck.OnYPixelsFromRadValue = 0; // on y pixels from rad value
				_mode_secondCheck.SpawnAfterXMilliseconds = "none"; // spawn after x milliseconds
				_mode_secondCheck.SpawnAfterXMillisecondsDirection = "none"; // spawn after x milliseconds direction
				_mode_secondCheck.SpawnAfterXMillisecondsOffsetX = 0; // spawn after x milliseconds offset x
				_mode_secondCheck.SpawnAfterXMillisecondsOffsetY = 0; // spawn after x milliseconds offset y
				_mode_secondCheck.SpawnAfterXMillisecondsSound = "none"; // spawn after x milliseconds sound
				_mode_secondCheck.SpawnAfterXMillisecondsValue = 2000; // spawn after x milliseconds
				_mode_secondCheck.SpawnAfterXMillisecondsX = -1; // spawn after x milliseconds x
				_mode_secondCheck.SpawnAfterXMillisecondsY = -1; // spawn after x milliseconds y
				_mode_secondCheck.TurnAwayFromRad = false; // turn away from rad
	            _mode_secondCheck.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true); // vulnerability
				_mode_secondCheck.XFollowRad = false; // x follow rad
				_mode_secondCheck.XReverseAtEdge = false; // x reverse at edge
				_mode_secondCheck.XReverseAtScreenEdge = false; // x reverse at screen edge
				_mode_secondCheck.XReverseOnCollision = false; // x reverse on collision
				_mode_secondCheck.XReverseOnDamage = false; // x reverse on damage
				_mode_secondCheck.XReverseOnHitRad = false; // x reverse on xradians collisions
	            _mode_secondCheck.XSinPeriod = 0; // x sin period
				_mode_secondCheck.XSinRadius = 0; // x sin radius
				_mode_secondCheck.XSpeed = 0F; // x speed
				_mode_secondCheck.XSpeedMax = 0F; // x speed max
				_mode_secondCheck.YFollowRad = false; // y follow rad
				_mode_secondCheck.YReverseAtEdge = false; // y reverse at edge
				_mode_secondCheck.YReverseAtScreenEdge = false; // y reverse at screen edge
				_mode_secondCheck.YReverseOnCollision = false; // y reverse on collision
				_mode_secondCheck.YReverseOnDamage = false; // y reverse on damage
				_mode_secondCheck.YReverseOnHitRad = false; // y reverse on xradians collisions
	            _mode_secondCheck.YSinPeriod = 0; // y sin period
				_mode_secondCheck.YSinRadius = 0; // y sin radius
				_mode_secondCheck.YSpeed = 0F; // y speed
				_mode_secondCheck.YSpeedMax = 0F; // y speed max
				_mode_secondCheck.AlwaysFaceRight = false; // always face right
				_mode_secondCheck.IsLightSource = false; // is light source
				_enemy.Counters.Add("modesecondcheckcount", 0);
	            _enemy.Modes.Add(_mode_secondCheck);
	            #endregion

	            #region Mode: moveToJump
	            // moveToJump moves to the fixed point (640, 420) over 2000 ms and then runs
	            // jumpToSide. It has no timer of its own, so it depends on that move completing.
	            EnemyMode _mode_moveToJump = new EnemyMode();
	            _mode_moveToJump.ActAsCollisionTile = false; // act as collision tile
	            _mode_moveToJump.AfterXMilliseconds = "none"; // after X milliseconds
	            _mode_moveToJump.AfterXMillisecondsValue = 1000; // after X milliseconds
	            _mode_moveToJump.AlwaysFaceLeft = false;// always face left
				_mode_moveToJump.AlwaysFaceRad = true; // always face rad
	            _mode_moveToJump.AnimationName = "charge";// animation name
	            _mode_moveToJump.HasGravity = false; // has gravity
	            _mode_moveToJump.ID = "moveToJump"; // id
				_mode_moveToJump.IgnoreWorldCollisions = false; // ignore world collisions
	            _mode_moveToJump.JumpForce = 0; // jump force
				_mode_moveToJump.JumpInterval = 0;// jump interval
				_mode_moveToJump.JumpTime = 0; // jump time
				_mode_moveToJump.LoopAnimation = true; // loop animation
	            _mode_moveToJump.MoveToDoneMode = "jumpToSide"; // move to done mode
	            _mode_moveToJump.MoveToMilliseconds = 2000; // move to milliseconds
	            _mode_moveToJump.MoveToX = 640; // move to x
	            _mode_moveToJump.MoveToY = 420; // move to y
	            _mode_moveToJump.OnAnimationEnded = "none"; // on animation ended
	            _mode_moveToJump.OnCollisionBottom = "none"; // on collision bottom
	            _mode_moveToJump.OnCollisionLeft = "none"; // on collision left
	            _mode_moveToJump.OnCollisionRight = "none"; // on collision right
	            _mode_moveToJump.OnCollisionTop = "none"; // on collision top
	            _mode_moveToJump.OnCondition = "none"; // on condition
	            _mode_moveToJump.OnConditionCounter = "none"; // on condition counter
	            _mode_moveToJump.OnConditionOperator = "none"; // on condition operator
				_mode_moveToJump.OnConditionValue = 0; // on condition value
				_mode_moveToJump.OnDamaged = "none"; // on damaged
				_mode_moveToJump.OnHitByRad = ""; // on rad
	            _mode_moveToJump.OnHitPointPercent = "none"; // on hit point percent
				_mode_moveToJump.OnHitPointPercentValue = 0; // on hit point percent
	            _mode_moveToJump.OnHitRad = "none"; // on xradians collisions
				_mode_moveToJump.OnXPixelsAwayRad = "none"; // on x pixels away rad
				_mode_moveToJump.OnXPixelsAwayRadBack = true; // on x pixels away rad back
				_mode_moveToJump.OnXPixelsAwayRadFront = true; // on x pixels away rad front
				_mode_moveToJump.OnXPixelsAwayRadValue = 0; // on x pixels away rad value
				_mode_moveToJump.OnXPixelsFromRad = "none"; // on x pixels from rad
				_mode_moveToJump.OnXPixelsFromRadBack = true; // on x pixels from rad back
				_mode_moveToJump.OnXPixelsFromRadFront = true; // on x pixels from rad front
				_mode_moveToJump.OnXPixelsFromRadValue = 0; // on x pixels from rad value
				_mode_moveToJump.OnYPixelsAwayRad = "none"; // on y pixels away rad
				_mode_moveToJump.OnYPixelsAwayRadAbove = true; // on y pixels away rad above
				_mode_moveToJump.OnYPixelsAwayRadBelow = true; // on y pixels away rad below
				_mode_moveToJump.OnYPixelsAwayRadValue = 0; // on y pixels away rad value
				_mode_moveToJump.OnYPixelsFromRad = "none"; // on y pixels from rad
				_mode_moveToJump.OnYPixelsFromRadAbove = true; // on y pixels from rad above
				_mode_moveToJump.OnYPixelsFromRadBelow = true; // on y pixels from rad below
				_mode_moveToJump.OnYPixelsFromRadValue = 0; // on y pixels from rad value
				// The splash spawn at 1850 ms comes just before the 2000 ms move ends, 80 px above
				// the boss, with sound "splashv2".
				_mode_moveToJump.SpawnAfterXMilliseconds = "enemies:2015"; // spawn after x milliseconds
				_mode_moveToJump.SpawnAfterXMillisecondsDirection = "same"; // spawn after x milliseconds direction
				_mode_moveToJump.SpawnAfterXMillisecondsOffsetX = 0; // spawn after x milliseconds offset x
				_mode_moveToJump.SpawnAfterXMillisecondsOffsetY = -80; // spawn after x milliseconds offset y
				_mode_moveToJump.SpawnAfterXMillisecondsSound = "splashv2"; // spawn after x milliseconds sound
	            _mode_moveToJump.SpawnAfterXMillisecondsValue = 1850; // spawn after x milliseconds
				_mode_moveToJump.SpawnAfterXMillisecondsX = -1; // spawn after x milliseconds x
				_mode_moveToJump.SpawnAfterXMillisecondsY = -1; // spawn after x milliseconds y
				_mode_moveToJump.TurnAwayFromRad = false; // turn away from rad
	            _mode_moveToJump.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true); // vulnerability
				_mode_moveToJump.XFollowRad = false; // x follow rad
				_mode_moveToJump.XReverseAtEdge = false; // x reverse at edge
				_mode_moveToJump.XReverseAtScreenEdge = false; // x reverse at screen edge
				_mode_moveToJump.XReverseOnCollision = false; // x reverse on collision
				_mode_moveToJump.XReverseOnDamage = false; // x reverse on damage
				_mode_moveToJump.XReverseOnHitRad = false; // x reverse on xradians collisions
	            _mode_moveToJump.XSinPeriod = 0; // x sin period
				_mode_moveToJump.XSinRadius = 0; // x sin radius
				_mode_moveToJump.XSpeed = 0F; // x speed
				_mode_moveToJump.XSpeedMax = 0F; // x speed max
				_mode_moveToJump.YFollowRad = false; // y follow rad
				_mode_moveToJump.YReverseAtEdge = false; // y reverse at edge
				_mode_moveToJump.YReverseAtScreenEdge = false; // y reverse at screen edge
				_mode_moveToJump.YReverseOnCollision = false; // y reverse on collision
				_mode_moveToJump.YReverseOnDamage = false; // y reverse on damage
				_mode_moveToJump.YReverseOnHitRad = false; // y reverse on xradians collisions
	            _mode_moveToJump.YSinPeriod = 0; // y sin period
				_mode_moveToJump.YSinRadius = 0; // y sin radius
				_mode_moveToJump.YSpeed = 0F; // y speed
				_mode_moveToJump.YSpeedMax = 0F; // y speed max
				_mode_moveToJump.AlwaysFaceRight = false; // always face right
				_mode_moveToJump.IsLightSource = false; // is light source
				_enemy.Counters.Add("modemovetojumpcount", 0);
	            _enemy.Modes.Add(_mode_moveToJump);
	            #endregion

	            #region Mode: jumpToSide
	            // jumpToSide turns gravity on and jumps. It ends on landing (bottom collision), or
	            // after 3000 ms if no landing happens; both go to landOnLedge.
	            EnemyMode _mode_jumpToSide = new EnemyMode();
	            _mode_jumpToSide.ActAsCollisionTile = false; // act as collision tile
	            _mode_jumpToSide.AfterXMilliseconds = "landOnLedge"; // after X milliseconds
	            _mode_jumpToSide.AfterXMillisecondsValue = 3000; // after X milliseconds
	            _mode_jumpToSide.AlwaysFaceLeft = false;// always face left
				_mode_jumpToSide.AlwaysFaceRad = false; // always face rad
	            _mode_jumpToSide.AnimationName = "DiagJump";// animation name
	            _mode_jumpToSide.HasGravity = true; // has gravity
	            _mode_jumpToSide.ID = "jumpToSide"; // id
				_mode_jumpToSide.IgnoreWorldCollisions = false; // ignore world collisions
	            _mode_jumpToSide.JumpForce = 350; // jump force
	            _mode_jumpToSide.JumpInterval = 2000; // jump interval
				_mode_jumpToSide.JumpTime = 0; // jump time
				_mode_jumpToSide.LoopAnimation = false; // loop animation
				_mode_jumpToSide.MoveToDoneMode = "none"; // move to done mode
	            _mode_jumpToSide.MoveToMilliseconds = 1000; // move to milliseconds
	            _mode_jumpToSide.MoveToX = -1; // move to x
	            _mode_jumpToSide.MoveToY = -1; // move to y
	            _mode_jumpToSide.OnAnimationEnded = "none"; // on animation ended
	            _mode_jumpToSide.OnCollisionBottom = "landOnLedge"; // on collision bottom
	            _mode_jumpToSide.OnCollisionLeft = "none"; // on collision left
	            _mode_jumpToSide.OnCollisionRight = "none"; // on collision right
	            _mode_jumpToSide.OnCollisionTop = "none"; // on collision top
	            _mode_jumpToSide.OnCondition = "none"; // on condition
	            _mode_jumpToSide.OnConditionCounter = "none"; // on condition counter
	            _mode_jumpToSide.OnConditionOperator = "none"; // on condition operator
				_mode_jumpToSide.OnConditionValue = 0; // on condition value
				_mode_jumpToSide.OnDamaged = "none"; // on damaged
				_mode_jumpToSide.OnHitByRad = ""; // on rad
	            _mode_jumpToSide.OnHitPointPercent = "none"; // on hit point percent
				_mode_jumpToSide.OnHitPointPercentValue = 0; // on hit point percent
	            _mode_jumpToSide.OnHitRad = "none"; // on xradians collisions
				_mode_jumpToSide.OnXPixelsAwayRad = "none"; // on x pixels away rad
				_mode_jumpToSide.OnXPixelsAwayRadBack = true; // on x pixels away rad back
				_mode_jumpToSide.OnXPixelsAwayRadFront = true; // on x pixels away rad front
				_mode_jumpToSide.OnXPixelsAwayRadValue = 0; // on x pixels away rad value
				_mode_jumpToSide.OnXPixelsFromRad = "none"; // on x pixels from rad
				_mode_jumpToSide.OnXPixelsFromRadBack = true; // on x pixels from rad back
				_mode_jumpToSide.OnXPixelsFromRadFront = true; // on x pixels from rad front
				_mode_jumpToSide.OnXPixelsFromRadValue = 0; // on x pixels from rad value
				_mode_jumpToSide.OnYPixelsAwayRad = "none"; // on y pixels away rad
				_mode_jumpToSide.OnYPixelsAwayRadAbove = true; // on y pixels away rad above
				_mode_jumpToSide.OnYPixelsAwayRadBelow = true; // on y pixels away rad below
				_mode_jumpToSide.OnYPixelsAwayRadValue = 0; // on y pixels away rad value
				_mode_jumpToSide.OnYPixelsFromRad = "none"; // on y pixels from rad
				_mode_jumpToSide.OnYPixelsFromRadAbove = true; // on y pixels from rad above
				_mode_jumpToSide.OnYPixelsFromRadBelow = true; // on y pixels from rad below
				_mode_jumpToSide.OnYPixelsFromRadValue = 0; // on y pixels from rad value
				_mode_jumpToSide.SpawnAfterXMilliseconds = "none"; // spawn after x milliseconds
				_mode_jumpToSide.SpawnAfterXMillisecondsDirection = "none"; // spawn after x milliseconds direction
				_mode_jumpToSide.SpawnAfterXMillisecondsOffsetX = 0; // spawn after x milliseconds offset x
				_mode_jumpToSide.SpawnAfterXMillisecondsOffsetY = 0; // spawn after x milliseconds offset y
				_mode_jumpToSide.SpawnAfterXMillisecondsSound = "none"; // spawn after x milliseconds sound
				_mode_jumpToSide.SpawnAfterXMillisecondsValue = 2000; // spawn after x milliseconds
				_mode_jumpToSide.SpawnAfterXMillisecondsX = -1; // spawn after x milliseconds x
				_mode_jumpToSide.SpawnAfterXMillisecondsY = -1; // spawn after x milliseconds y
				_mode_jumpToSide.TurnAwayFromRad = false; // turn away from rad
	            _mode_jumpToSide.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true); // vulnerability
				_mode_jumpToSide.XFollowRad = false; // x follow rad
				_mode_jumpToSide.XReverseAtEdge = false; // x reverse at edge
				_mode_jumpToSide.XReverseAtScreenEdge = false; // x reverse at screen edge
				_mode_jumpToSide.XReverseOnCollision = false; // x reverse on collision
				_mode_jumpToSide.XReverseOnDamage = false; // x reverse on damage
				_mode_jumpToSide.XReverseOnHitRad = false; // x reverse on xradians collisions
	            _mode_jumpToSide.XSinPeriod = 0; // x sin period
				_mode_jumpToSide.XSinRadius = 0; // x sin radius
				// The x speed of 500 is capped by an x speed max of 8.
				_mode_jumpToSide.XSpeed = 500; // x speed
	            _mode_jumpToSide.XSpeedMax = 8;// x speed max
				_mode_jumpToSide.YFollowRad = false; // y follow rad
				_mode_jumpToSide.YReverseAtEdge = false; // y reverse at edge
				_mode_jumpToSide.YReverseAtScreenEdge = false; // y reverse at screen edge
				_mode_jumpToSide.YReverseOnCollision = false; // y reverse on collision
				_mode_jumpToSide.YReverseOnDamage = false; // y reverse on damage
				_mode_jumpToSide.YReverseOnHitRad = false; // y reverse on xradians collisions
	            _mode_jumpToSide.YSinPeriod = 0; // y sin period
				_mode_jumpToSide.YSinRadius = 0; // y sin radius
				_mode_jumpToSide.YSpeed = 0F; // y speed
				_mode_jumpToSide.YSpeedMax = 0F; // y speed max
				_mode_jumpToSide.AlwaysFaceRight = false; // always face right
				_mode_jumpToSide.IsLightSource = false; // is light source
				_enemy.Counters.Add("modejumptosidecount", 0);
	            _enemy.Modes.Add(_mode_jumpToSide);
	            #endregion

	            #region Mode: landOnLedge
	            // landOnLedge keeps gravity on and plays its landing animation once. It moves on
	            // only when the animation ends, so LoopAnimation must stay false.
	            EnemyMode _mode_landOnLedge = new EnemyMode();
	            _mode_landOnLedge.ActAsCollisionTile = false; // act as collision tile
	            _mode_landOnLedge.AfterXMilliseconds = "none"; // after X milliseconds
	            _mode_landOnLedge.AfterXMillisecondsValue = 1000; // after X milliseconds
	            _mode_landOnLedge.AlwaysFaceLeft = false;// always face left
				_mode_landOnLedge.AlwaysFaceRad = false; // always face rad
	            _mode_landOnLedge.AnimationName = "jumpLandGround";// animation name
	            _mode_landOnLedge.HasGravity = true; // has gravity
	            _mode_landOnLedge.ID = "landOnLedge"; // id
				_mode_landOnLedge.IgnoreWorldCollisions = false; // ignore world collisions
	            _mode_landOnLedge.JumpForce = 0; // jump force
				_mode_landOnLedge.JumpInterval = 0;// jump interval
				_mode_landOnLedge.JumpTime = 0; // jump time
				_mode_landOnLedge.LoopAnimation = false; // loop animation
				_mode_landOnLedge.MoveToDoneMode = "none"; // move to done mode
	            _mode_landOnLedge.MoveToMilliseconds = 1000; // move to milliseconds
	            _mode_landOnLedge.MoveToX = -1; // move to x
	            _mode_landOnLedge.MoveToY = -1; // move to y
	            _mode_landOnLedge.OnAnimationEnded = "spawnLightning"; // on animation ended
	            _mode_landOnLedge.OnCollisionBottom = "none"; // on collision bottom
	            _mode_landOnLedge.OnCollisionLeft = "none"; // on collision left
	            _mode_landOnLedge.OnCollisionRight = "none"; // on collision right
	            _mode_landOnLedge.OnCollisionTop = "none"; // on collision top
	            _mode_landOnLedge.OnCondition = "none"; // on condition
	            _mode_landOnLedge.OnConditionCounter = "none"; // on condition counter
	            _mode_landOnLedge.OnConditionOperator = "none"; // on condition operator
				_mode_landOnLedge.OnConditionValue = 0; // on condition value
				_mode_landOnLedge.OnDamaged = "none"; // on damaged
				_mode_landOnLedge.OnHitByRad = ""; // on rad
	            _mode_landOnLedge.OnHitPointPercent = "none"; // on hit point percent
				_mode_landOnLedge.OnHitPointPercentValue = 0; // on hit point percent
	            _mode_landOnLedge.OnHitRad = "none"; // on xradians collisions
				_mode_landOnLedge.OnXPixelsAwayRad = "none"; // on x pixels away rad
				_mode_landOnLedge.OnXPixelsAwayRadBack = true; // on x pixels away rad back
				_mode_landOnLedge.OnXPixelsAwayRadFront = true; // on x pixels away rad front
				_mode_landOnLedge.OnXPixelsAwayRadValue = 0; // on x pixels away rad value
				_mode_landOnLedge.OnXPixelsFromRad = "none"; // on x pixels from rad
				_mode_landOnLedge.OnXPixelsFromRadBack = true; // on x pixels from rad back
				_mode_landOnLedge.OnXPixelsFromRadFront = true; // on x pixels from rad front
				_mode_landOnLedge.OnXPixelsFromRadValue = 0; // on x pixels from rad value
				_mode_landOnLedge.OnYPixelsAwayRad = "none"; // on y pixels away rad
				_mode_landOnLedge.OnYPixelsAwayRadAbove = true; // on y pixels away rad above
				_mode_landOnLedge.OnYPixelsAwayRadBelow = true; // on y pixels away rad below
				_mode_landOnLedge.OnYPixelsAwayRadValue = 0; // on y pixels away rad value
				_mode_landOnLedge.OnYPixelsFromRad = "none"; // on y pixels from rad
				_mode_landOnLedge.OnYPixelsFromRadAbove = true; // on y pixels from rad above
				_mode_landOnLedge.OnYPixelsFromRadBelow = true; // on y pixels from rad below
				_mode_landOnLedge.OnYPixelsFromRadValue = 0; // on y pixels from rad value
				_mode_landOnLedge.SpawnAfterXMilliseconds = "none"; // spawn after x milliseconds
				_mode_landOnLedge.SpawnAfterXMillisecondsDirection = "none"; // spawn after x milliseconds direction
				_mode_landOnLedge.SpawnAfterXMillisecondsOffsetX = 0; // spawn after x milliseconds offset x
				_mode_landOnLedge.SpawnAfterXMillisecondsOffsetY = 0; // spawn after x milliseconds offset y
				_mode_landOnLedge.SpawnAfterXMillisecondsSound = "none"; // spawn after x milliseconds sound
				_mode_landOnLedge.SpawnAfterXMillisecondsValue = 2000; // spawn after x milliseconds
				_mode_landOnLedge.SpawnAfterXMillisecondsX = -1; // spawn after x milliseconds x
				_mode_landOnLedge.SpawnAfterXMillisecondsY = -1; // spawn after x milliseconds y
				_mode_landOnLedge.TurnAwayFromRad = false; // turn away from rad
	            _mode_landOnLedge.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true); // vulnerability
				_mode_landOnLedge.XFollowRad = false; // x follow rad
				_mode_landOnLedge.XReverseAtEdge = false; // x reverse at edge
				_mode_landOnLedge.XReverseAtScreenEdge = false; // x reverse at screen edge
				_mode_landOnLedge.XReverseOnCollision = false; // x reverse on collision
				_mode_landOnLedge.XReverseOnDamage = false; // x reverse on damage
				_mode_landOnLedge.XReverseOnHitRad = false; // x reverse on xradians collisions
	            _mode_landOnLedge.XSinPeriod = 0; // x sin period
				_mode_landOnLedge.XSinRadius = 0; // x sin radius
				_mode_landOnLedge.XSpeed = 0F; // x speed
				_mode_landOnLedge.XSpeedMax = 0F; // x speed max
				_mode_landOnLedge.YFollowRad = false; // y follow rad
				_mode_landOnLedge.YReverseAtEdge = false; // y reverse at edge
				_mode_landOnLedge.YReverseAtScreenEdge = false; // y reverse at screen edge
				_mode_landOnLedge.YReverseOnCollision = false; // y reverse on collision
				_mode_landOnLedge.YReverseOnDamage = false; // y reverse on damage
				_mode_landOnLedge.YReverseOnHitRad = false; // y reverse on xradians collisions
	            _mode_landOnLedge.YSinPeriod = 0; // y sin period
				_mode_landOnLedge.YSinRadius = 0; // y sin radius
				_mode_landOnLedge.YSpeed = 0F; // y speed
				_mode_landOnLedge.YSpeedMax = 0F; // y speed max
				_mode_landOnLedge.AlwaysFaceRight = false; // always face right
				_mode_landOnLedge.IsLightSource = false; // is light source
				_enemy.Counters.Add("modelandonledgecount", 0);
	            _enemy.Modes.Add(_mode_landOnLedge);
	            #endregion

	            #region Mode: spawnLightning
	            // spawnLightning faces the player and spawns "enemies:1056" at 1200 ms. At 3000 ms
	            // it dives.
	            EnemyMode _mode_spawnLightning = new EnemyMode();
	            _mode_spawnLightning.ActAsCollisionTile = false; // act as collision tile
	            _mode_spawnLightning.AfterXMilliseconds = "dive"; // after X milliseconds
	            _mode_spawnLightning.AfterXMillisecondsValue = 3000; // after X milliseconds
	            _mode_spawnLightning.AlwaysFaceLeft = false;// always face left
				_mode_spawnLightning.AlwaysFaceRad = true; // always face rad
	            _mode_spawnLightning.AnimationName = "callLightningPose";// animation name
	            _mode_spawnLightning.HasGravity = true; // has gravity
	            _mode_spawnLightning.ID = "spawnLightning"; // id
				_mode_spawnLightning.IgnoreWorldCollisions = false; // ignore world collisions
	            _mode_spawnLightning.JumpForce = 0; // jump force
				_mode_spawnLightning.JumpInterval = 0;// jump interval
				_mode_spawnLightning.JumpTime = 0; // jump time
				_mode_spawnLightning.LoopAnimation = true; // loop animation
				_mode_spawnLightning.MoveToDoneMode = "none"; // move to done mode
	            _mode_spawnLightning.MoveToMilliseconds = 1000; // move to milliseconds
	            _mode_spawnLightning.MoveToX = -1; // move to x
	            _mode_spawnLightning.MoveToY = -1; // move to y
	            _mode_spawnLightning.OnAnimationEnded = "none"; // on animation ended
	            _mode_spawnLightning.OnCollisionBottom = "none"; // on collision bottom
	            _mode_spawnLightning.OnCollisionLeft = "none"; // on collision left
	            _mode_spawnLightning.OnCollisionRight = "none"; // on collision right
	            _mode_spawnLightning.OnCollisionTop = "none"; // on collision top
	            _mode_spawnLightning.OnCondition = "none"; // on condition
	            _mode_spawnLightning.OnConditionCounter = "none"; // on condition counter
	            _mode_spawnLightning.OnConditionOperator = "none"; // on condition operator
				_mode_spawnLightning.OnConditionValue = 0; // on condition value
				_mode_spawnLightning.OnDamaged = "none"; // on damaged
				_mode_spawnLightning.OnHitByRad = ""; // on rad
	            _mode_spawnLightning.OnHitPointPercent = "none"; // on hit point percent
				_mode_spawnLightning.OnHitPointPercentValue = 0; // on hit point percent
	            _mode_spawnLightning.OnHitRad = "none"; // on xradians collisions
				_mode_spawnLightning.OnXPixelsAwayRad = "none"; // on x pixels away rad
				_mode_spawnLightning.OnXPixelsAwayRadBack = true; // on x pixels away rad back
				_mode_spawnLightning.OnXPixelsAwayRadFront = true; // on x pixels away rad front
				_mode_spawnLightning.OnXPixelsAwayRadValue = 0; // on x pixels away rad value
				_mode_spawnLightning.OnXPixelsFromRad = "none"; // on x pixels from rad
				_mode_spawnLightning.OnXPixelsFromRadBack = true; // on x pixels from rad back
				_mode_spawnLightning.OnXPixelsFromRadFront = true; // on x pixels from rad front
				_mode_spawnLightning.OnXPixelsFromRadValue = 0; // on x pixels from rad value
				_mode_spawnLightning.OnYPixelsAwayRad = "none"; // on y pixels away rad
				_mode_spawnLightning.OnYPixelsAwayRadAbove = true; // on y pixels away rad above
				_mode_spawnLightning.OnYPixelsAwayRadBelow = true; // on y pixels away rad below
				_mode_spawnLightning.OnYPixelsAwayRadValue = 0; // on y pixels away rad value
				_mode_spawnLightning.OnYPixelsFromRad = "none"; // on y pixels from rad
				_mode_spawnLightning.OnYPixelsFromRadAbove = true; // on y pixels from rad above
				_mode_spawnLightning.OnYPixelsFromRadBelow = true; // on y pixels from rad below
				_mode_spawnLightning.OnYPixelsFromRadValue = 0; // on y pixels from rad value
				_mode_spawnLightning.SpawnAfterXMilliseconds = "enemies:1056"; // spawn after x milliseconds
				_mode_spawnLightning.SpawnAfterXMillisecondsDirection = "same"; // spawn after x milliseconds direction
				_mode_spawnLightning.SpawnAfterXMillisecondsOffsetX = 0; // spawn after x milliseconds offset x
				_mode_spawnLightning.SpawnAfterXMillisecondsOffsetY = 0; // spawn after x milliseconds offset y
				_mode_spawnLightning.SpawnAfterXMillisecondsSound = "None"; // spawn after x milliseconds sound
				_mode_spawnLightning.SpawnAfterXMillisecondsValue = 1200; // spawn after x milliseconds
				_mode_spawnLightning.SpawnAfterXMillisecondsX = -1; // spawn after x milliseconds x
				_mode_spawnLightning.SpawnAfterXMillisecondsY = -1; // spawn after x milliseconds y
				_mode_spawnLightning.TurnAwayFromRad = false; // turn away from rad
	            _mode_spawnLightning.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true); // vulnerability
				_mode_spawnLightning.XFollowRad = false; // x follow rad
				_mode_spawnLightning.XReverseAtEdge = false; // x reverse at edge
				_mode_spawnLightning.XReverseAtScreenEdge = false; // x reverse at screen edge
				_mode_spawnLightning.XReverseOnCollision = false; // x reverse on collision
				_mode_spawnLightning.XReverseOnDamage = false; // x reverse on damage
				_mode_spawnLightning.XReverseOnHitRad = false; // x reverse on xradians collisions
	            _mode_spawnLightning.XSinPeriod = 0; // x sin period
				_mode_spawnLightning.XSinRadius = 0; // x sin radius
				_mode_spawnLightning.XSpeed = 0F; // x speed
				_mode_spawnLightning.XSpeedMax = 0F; // x speed max
				_mode_spawnLightning.YFollowRad = false; // y follow rad
				_mode_spawnLightning.YReverseAtEdge = false; // y reverse at edge
				_mode_spawnLightning.YReverseAtScreenEdge = false; // y reverse at screen edge
				_mode_spawnLightning.YReverseOnCollision = false; // y reverse on collision
				_mode_spawnLightning.YReverseOnDamage = false; // y reverse on damage
				_mode_spawnLightning.YReverseOnHitRad = false; // y reverse on xradians collisions
	            _mode_spawnLightning.YSinPeriod = 0; // y sin period
				_mode_spawnLightning.YSinRadius = 0; // y sin radius
				_mode_spawnLightning.YSpeed = 0F; // y speed
				_mode_spawnLightning.YSpeedMax = 0F; // y speed max
				_mode_spawnLightning.AlwaysFaceRight = false; // always face right
				_mode_spawnLightning.IsLightSource = false; // is light source
				_enemy.Counters.Add("modespawnlightningcount", 0);
	            _enemy.Modes.Add(_mode_spawnLightning);
	            #endregion

	            #region Mode: dive
	            // dive makes the boss fully invulnerable ("invulnerableignoreeverything") and
	            // ignores world collisions, so it can drop through the ledge. It leaves for
	            // moveToWaterCheck when the move to Y 500 finishes or after 1000 ms.
	            EnemyMode _mode_dive = new EnemyMode();
	            _mode_dive.ActAsCollisionTile = false; // act as collision tile
	            _mode_dive.AfterXMilliseconds = "moveToWaterCheck"; // after X milliseconds
	            _mode_dive.AfterXMillisecondsValue = 1000; // after X milliseconds
	            _mode_dive.AlwaysFaceLeft = false;// always face left
				_mode_dive.AlwaysFaceRad = false; // always face rad
	            _mode_dive.AnimationName = "dive";// animation name
	            _mode_dive.HasGravity = true; // has gravity
	            _mode_dive.ID = "dive"; // id
				_mode_dive.IgnoreWorldCollisions = true; // ignore world collisions
	            _mode_dive.JumpForce = 0.5F; // jump force
	            _mode_dive.JumpInterval = 100; // jump interval
				_mode_dive.JumpTime = 0; // jump time
				_mode_dive.LoopAnimation = false; // loop animation
	            _mode_dive.MoveToDoneMode = "moveToWaterCheck"; // move to done mode
	            _mode_dive.MoveToMilliseconds = 1000; // move to milliseconds
	            _mode_dive.MoveToX = -1; // move to x
	            _mode_dive.MoveToY = 500; // move to y
	            _mode_dive.OnAnimationEnded = "none"; // on animation ended
	            _mode_dive.OnCollisionBottom = "none"; // on collision bottom
	            _mode_dive.OnCollisionLeft = "none"; // on collision left
	            _mode_dive.OnCollisionRight = "none"; // on collision right
	            _mode_dive.OnCollisionTop = "none"; // on collision top
	            _mode_dive.OnCondition = "none"; // on condition
	            _mode_dive.OnConditionCounter = "none"; // on condition counter
	            _mode_dive.OnConditionOperator = "none"; // on condition operator
				_mode_dive.OnConditionValue = 0; // on condition value
				_mode_dive.OnDamaged = "none"; // on damaged
				_mode_dive.OnHitByRad = ""; // on rad
	            _mode_dive.OnHitPointPercent = "none"; // on hit point percent
				_mode_dive.OnHitPointPercentValue = 0; // on hit point percent
	            _mode_dive.OnHitRad = "none"; // on xradians collisions
				_mode_dive.OnXPixelsAwayRad = "none"; // on x pixels away rad
				_mode_dive.OnXPixelsAwayRadBack = true; // on x pixels away rad back
				_mode_dive.OnXPixelsAwayRadFront = true; // on x pixels away rad front
				_mode_dive.OnXPixelsAwayRadValue = 0; // on x pixels away rad value
				_mode_dive.OnXPixelsFromRad = "none"; // on x pixels from rad
				_mode_dive.OnXPixelsFromRadBack = true; // on x pixels from rad back
				_mode_dive.OnXPixelsFromRadFront = true; // on x pixels from rad front
				_mode_dive.OnXPixelsFromRadValue = 0; // on x pixels from rad value
				_mode_dive.OnYPixelsAwayRad = "none"; // on y pixels away rad
				_mode_dive.OnYPixelsAwayRadAbove = true; // on y pixels away rad above
				_mode_dive.OnYPixelsAwayRadBelow = true; // on y pixels away rad below
				_mode_dive.OnYPixelsAwayRadValue = 0; // on y pixels away rad value
				_mode_dive.OnYPixelsFromRad = "none"; // on y pixels from rad
				_mode_dive.OnYPixelsFromRadAbove = true; // on y pixels from rad above
				_mode_dive.OnYPixelsFromRadBelow = true; // on y pixels from rad below
				_mode_dive.OnYPixelsFromRadValue = 0; // on y pixels from rad value
				_mode_dive.SpawnAfterXMilliseconds = "enemies:2015"; // spawn after x milliseconds
				_mode_dive.SpawnAfterXMillisecondsDirection = "same"; // spawn after x milliseconds direction
				_mode_dive.SpawnAfterXMillisecondsOffsetX = 0; // spawn after x milliseconds offset x
				_mode_dive.SpawnAfterXMillisecondsOffsetY = 0; // spawn after x milliseconds offset y
				_mode_dive.SpawnAfterXMillisecondsSound = "splashv2"; // spawn after x milliseconds sound
	            // The splash spawns at 800 ms, before the 1000 ms exit.
	            _mode_dive.SpawnAfterXMillisecondsValue = 800; // spawn after x milliseconds
				_mode_dive.SpawnAfterXMillisecondsX = -1; // spawn after x milliseconds x
				_mode_dive.SpawnAfterXMillisecondsY = -1; // spawn after x milliseconds y
				_mode_dive.TurnAwayFromRad = false; // turn away from rad
	            _mode_dive.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true); // vulnerability
				_mode_dive.XFollowRad = false; // x follow rad
				_mode_dive.XReverseAtEdge = false; // x reverse at edge
				_mode_dive.XReverseAtScreenEdge = false; // x reverse at screen edge
				_mode_dive.XReverseOnCollision = false; // x reverse on collision
				_mode_dive.XReverseOnDamage = false; // x reverse on damage
				_mode_dive.XReverseOnHitRad = false; // x reverse on xradians collisions
	            _mode_dive.XSinPeriod = 0; // x sin period
				_mode_dive.XSinRadius = 0; // x sin radius
				_mode_dive.XSpeed = 0F; // x speed
				_mode_dive.XSpeedMax = 0F; // x speed max
				_mode_dive.YFollowRad = false; // y follow rad
				_mode_dive.YReverseAtEdge = false; // y reverse at edge
				_mode_dive.YReverseAtScreenEdge = false; // y reverse at screen edge
				_mode_dive.YReverseOnCollision = false; // y reverse on collision
				_mode_dive.YReverseOnDamage = false; // y reverse on damage
				_mode_dive.YReverseOnHitRad = false; // y reverse on xradians collisions
	            _mode_dive.YSinPeriod = 0; // y sin period
				_mode_dive.YSinRadius = 0; // y sin radius
				_mode_dive.YSpeed = 0F; // y speed
				_mode_dive.YSpeedMax = 0F; // y speed max
				_mode_dive.AlwaysFaceRight = false; // always face right
				_mode_dive.IsLightSource = false; // is light source
				_enemy.Counters.Add("modedivecount", 0);
	            _enemy.Modes.Add(_mode_dive);
	            #endregion

	            #region Mode: jumpImpulse
	            // jumpImpulse runs without gravity and with a jump force of 250. After 1000 ms it
	            // goes to fallAndShoot.
	            EnemyMode _mode_jumpImpulse = new EnemyMode();
	            _mode_jumpImpulse.ActAsCollisionTile = false; // act as collision tile
	            _mode_jumpImpulse.AfterXMilliseconds = "fallAndShoot"; // after X milliseconds
	            _mode_jumpImpulse.AfterXMillisecondsValue = 1000; // after X milliseconds
	            _mode_jumpImpulse.AlwaysFaceLeft = false;// always face left
				_mode_jumpImpulse.AlwaysFaceRad = false; // always face rad
	            _mode_jumpImpulse.AnimationName = "swimUp";// animation name
	            _mode_jumpImpulse.HasGravity = false; // has gravity
	            _mode_jumpImpulse.ID = "jumpImpulse"; // id
				_mode_jumpImpulse.IgnoreWorldCollisions = false; // ignore world collisions
	            _mode_jumpImpulse.JumpForce = 250; // jump force
	            _mode_jumpImpulse.JumpInterval = 2000; // jump interval
				_mode_jumpImpulse.JumpTime = 0; // jump time
				_mode_jumpImpulse.LoopAnimation = true; // loop animation
				_mode_jumpImpulse.MoveToDoneMode = "none"; // move to done mode
	            _mode_jumpImpulse.MoveToMilliseconds = 1000; // move to milliseconds
	            _mode_jumpImpulse.MoveToX = -1; // move to x
	            _mode_jumpImpulse.MoveToY = -1; // move to y
	            _mode_jumpImpulse.OnAnimationEnded = "none"; // on animation ended
	            _mode_jumpImpulse.OnCollisionBottom = "none"; // on collision bottom
	            _mode_jumpImpulse.OnCollisionLeft = "none"; // on collision left
	            _mode_jumpImpulse.OnCollisionRight = "none"; // on collision right
	            _mode_jumpImpulse.OnCollisionTop = "none"; // on collision top
	            _mode_jumpImpulse.OnCondition = "none"; // on condition
	            _mode_jumpImpulse.OnConditionCounter = "none"; // on condition counter
	            _mode_jumpImpulse.OnConditionOperator = "none"; // on condition operator
				_mode_jumpImpulse.OnConditionValue = 0; // on condition value
				_mode_jumpImpulse.OnDamaged = "none"; // on damaged
				_mode_jumpImpulse.OnHitByRad = ""; // on rad
	            _mode_jumpImpulse.OnHitPointPercent = "none"; // on hit point percent
				_mode_jumpImpulse.OnHitPointPercentValue = 0; // on hit point percent
	            _mode_jumpImpulse.OnHitRad = "none"; // on xradians collisions
				_mode_jumpImpulse.OnXPixelsAwayRad = "none"; // on x pixels away rad
				_mode_jumpImpulse.OnXPixelsAwayRadBack = true; // on x pixels away rad back
				_mode_jumpImpulse.OnXPixelsAwayRadFront = true; // on x pixels away rad front
				_mode_jumpImpulse.OnXPixelsAwayRadValue = 0; // on x pixels away rad value
				_mode_jumpImpulse.OnXPixelsFromRad = "none"; // on x pixels from rad
				_mode_jumpImpulse.OnXPixelsFromRadBack = true; // on x pixels from rad back
				_mode_jumpImpulse.OnXPixelsFromRadFront = true; // on x pixels from rad front
				_mode_jumpImpulse.OnXPixelsFromRadValue = 0; // on x pixels from rad value
				_mode_jumpImpulse.OnYPixelsAwayRad = "none"; // on y pixels away rad
				_mode_jumpImpulse.OnYPixelsAwayRadAbove = true; // on y pixels away rad above
				_mode_jumpImpulse.OnYPixelsAwayRadBelow = true; // on y pixels away rad below
				_mode_jumpImpulse.OnYPixelsAwayRadValue = 0; // on y pixels away rad value
				_mode_jumpImpulse.OnYPixelsFromRad = "none"; // on y pixels from rad
				_mode_jumpImpulse.OnYPixelsFromRadAbove = true; // on y pixels from rad above
				_mode_jumpImpulse.OnYPixelsFromRadBelow = true; // on y pixels from rad below
				_mode_jumpImpulse.OnYPixelsFromRadValue = 0; // on y pixels from rad value
				_mode_jumpImpulse.SpawnAfterXMilliseconds = "none"; // spawn after x milliseconds
				_mode_jumpImpulse.SpawnAfterXMillisecondsDirection = "none"; // spawn after x milliseconds direction
				_mode_jumpImpulse.SpawnAfterXMillisecondsOffsetX = 0; // spawn after x milliseconds offset x
				_mode_jumpImpulse.SpawnAfterXMillisecondsOffsetY = 0; // spawn after x milliseconds offset y
				_mode_jumpImpulse.SpawnAfterXMillisecondsSound = "none"; // spawn after x milliseconds sound
				_mode_jumpImpulse.SpawnAfterXMillisecondsValue = 2000; // spawn after x milliseconds
				_mode_jumpImpulse.SpawnAfterXMillisecondsX = -1; // spawn after x milliseconds x
				_mode_jumpImpulse.SpawnAfterXMillisecondsY = -1; // spawn after x milliseconds y
				_mode_jumpImpulse.TurnAwayFromRad = false; // turn away from rad
	            _mode_jumpImpulse.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true); // vulnerability
				_mode_jumpImpulse.XFollowRad = false; // x follow rad
				_mode_jumpImpulse.XReverseAtEdge = false; // x reverse at edge
				_mode_jumpImpulse.XReverseAtScreenEdge = false; // x reverse at screen edge
				_mode_jumpImpulse.XReverseOnCollision = false; // x reverse on collision
				_mode_jumpImpulse.XReverseOnDamage = false; // x reverse on damage
				_mode_jumpImpulse.XReverseOnHitRad = false; // x reverse on xradians collisions
	            _mode_jumpImpulse.XSinPeriod = 0; // x sin period
				_mode_jumpImpulse.XSinRadius = 0; // x sin radius
				_mode_jumpImpulse.XSpeed = 0F; // x speed
				_mode_jumpImpulse.XSpeedMax = 0F; // x speed max
				_mode_jumpImpulse.YFollowRad = false; // y follow rad
				_mode_jumpImpulse.YReverseAtEdge = false; // y reverse at edge
				_mode_jumpImpulse.YReverseAtScreenEdge = false; // y reverse at screen edge
				_mode_jumpImpulse.YReverseOnCollision = false; // y reverse on collision
				_mode_jumpImpulse.YReverseOnDamage = false; // y reverse on damage
				_mode_jumpImpulse.YReverseOnHitRad = false; // y reverse on xradians collisions
	            _mode_jumpImpulse.YSinPeriod = 0; // y sin period
				_mode_jumpImpulse.YSinRadius = 0; // y sin radius
				_mode_jumpImpulse.YSpeed = 0F; // y speed
				_mode_jumpImpulse.YSpeedMax = 0F; // y speed max
				_mode_jumpImpulse.AlwaysFaceRight = false; // always face right
				_mode_jumpImpulse.IsLightSource = false; // is light source
				_enemy.Counters.Add("modejumpimpulsecount", 0);
	            _enemy.Modes.Add(_mode_jumpImpulse);
	            #endregion

	            #region Mode: fallandshoot
	            // fallAndShoot turns gravity on and fires "enemies:1008" at 200 ms with the sound
	            // "shoot". It returns to moveToWaterCheck when it lands or after 1000 ms,
	            // whichever comes first.
	            EnemyMode _mode_fallAndShoot = new EnemyMode();
	            _mode_fallAndShoot.ActAsCollisionTile = false; // act as collision tile
	            _mode_fallAndShoot.AfterXMilliseconds = "moveToWaterCheck"; // after X milliseconds
	            _mode_fallAndShoot.AfterXMillisecondsValue = 1000; // after X milliseconds
	            _mode_fallAndShoot.AlwaysFaceLeft = false;// always face left
				_mode_fallAndShoot.AlwaysFaceRad = true; // always face rad
	            _mode_fallAndShoot.AnimationName = "fallShoot";// animation name
	            _mode_fallAndShoot.HasGravity = true; // has gravity
	            _mode_fallAndShoot.ID = "fallAndShoot"; // id
				_mode_fallAndShoot.IgnoreWorldCollisions = false; // ignore world collisions
	            _mode_fallAndShoot.JumpForce = 0; // jump force
				_mode_fallAndShoot.JumpInterval = 0;// jump interval
				_mode_fallAndShoot.JumpTime = 0; // jump time
				_mode_fallAndShoot.LoopAnimation = false; // loop animation
				_mode_fallAndShoot.MoveToDoneMode = "none"; // move to done mode
	            _mode_fallAndShoot.MoveToMilliseconds = 1000; // move to milliseconds
	            _mode_fallAndShoot.MoveToX = -1; // move to x
	            _mode_fallAndShoot.MoveToY = -1; // move to y
	            _mode_fallAndShoot.OnAnimationEnded = "none"; // on animation ended
	            _mode_fallAndShoot.OnCollisionBottom = "moveToWaterCheck"; // on collision bottom
	            _mode_fallAndShoot.OnCollisionLeft = "none"; // on collision left
	            _mode_fallAndShoot.OnCollisionRight = "none"; // on collision right
	            _mode_fallAndShoot.OnCollisionTop = "none"; // on collision top
	            _mode_fallAndShoot.OnCondition = "none"; // on condition
	            _mode_fallAndShoot.OnConditionCounter = "none"; // on condition counter
	            _mode_fallAndShoot.OnConditionOperator = "none"; // on condition operator
				_mode_fallAndShoot.OnConditionValue = 0; // on condition value
				_mode_fallAndShoot.OnDamaged = "none"; // on damaged
				_mode_fallAndShoot.OnHitByRad = ""; // on rad
	            _mode_fallAndShoot.OnHitPointPercent = "none"; // on hit point percent
				_mode_fallAndShoot.OnHitPointPercentValue = 0; // on hit point percent
	            _mode_fallAndShoot.OnHitRad = "none"; // on xradians collisions
				_mode_fallAndShoot.OnXPixelsAwayRad = "none"; // on x pixels away rad
				_mode_fallAndShoot.OnXPixelsAwayRadBack = true; // on x pixels away rad back
				_mode_fallAndShoot.OnXPixelsAwayRadFront = true; // on x pixels away rad front
				_mode_fallAndShoot.OnXPixelsAwayRadValue = 0; // on x pixels away rad value
				_mode_fallAndShoot.OnXPixelsFromRad = "none"; // on x pixels from rad
				_mode_fallAndShoot.OnXPixelsFromRadBack = true; // on x pixels from rad back
				_mode_fallAndShoot.OnXPixelsFromRadFront = true; // on x pixels from rad front
				_mode_fallAndShoot.OnXPixelsFromRadValue = 0; // on x pixels from rad value
				_mode_fallAndShoot.OnYPixelsAwayRad = "none"; // on y pixels away rad
				_mode_fallAndShoot.OnYPixelsAwayRadAbove = true; // on y pixels away rad above
				_mode_fallAndShoot.OnYPixelsAwayRadBelow = true; // on y pixels away rad below
				_mode_fallAndShoot.OnYPixelsAwayRadValue = 0; // on y pixels away rad value
				_mode_fallAndShoot.OnYPixelsFromRad = "none"; // on y pixels from rad
				_mode_fallAndShoot.OnYPixelsFromRadAbove = true; // on y pixels from rad above
				_mode_fallAndShoot.OnYPixelsFromRadBelow = true; // on y pixels from rad below
				_mode_fallAndShoot.OnYPixelsFromRadValue = 0; // on y pixels from rad value
				_mode_fallAndShoot.SpawnAfterXMilliseconds = "enemies:1008"; // spawn after x milliseconds
				_mode_fallAndShoot.SpawnAfterXMillisecondsDirection = "same"; // spawn after x milliseconds direction
				_mode_fallAndShoot.SpawnAfterXMillisecondsOffsetX = 0; // spawn after x milliseconds offset x
				_mode_fallAndShoot.SpawnAfterXMillisecondsOffsetY = 0; // spawn after x milliseconds offset y
				_mode_fallAndShoot.SpawnAfterXMillisecondsSound = "shoot"; // spawn after x milliseconds sound
	            _mode_fallAndShoot.SpawnAfterXMillisecondsValue = 200; // spawn after x milliseconds
				_mode_fallAndShoot.SpawnAfterXMillisecondsX = -1; // spawn after x milliseconds x
				_mode_fallAndShoot.SpawnAfterXMillisecondsY = -1; // spawn after x milliseconds y
				_mode_fallAndShoot.TurnAwayFromRad = false; // turn away from rad
	            _mode_fallAndShoot.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true); // vulnerability
				_mode_fallAndShoot.XFollowRad = false; // x follow rad
				_mode_fallAndShoot.XReverseAtEdge = false; // x reverse at edge
				_mode_fallAndShoot.XReverseAtScreenEdge = false; // x reverse at screen edge
				_mode_fallAndShoot.XReverseOnCollision = false; // x reverse on collision
				_mode_fallAndShoot.XReverseOnDamage = false; // x reverse on damage
				_mode_fallAndShoot.XReverseOnHitRad = false; // x reverse on xradians collisions
	            _mode_fallAndShoot.XSinPeriod = 0; // x sin period
				_mode_fallAndShoot.XSinRadius = 0; // x sin radius
				_mode_fallAndShoot.XSpeed = 0F; // x speed
				_mode_fallAndShoot.XSpeedMax = 0F; // x speed max
				_mode_fallAndShoot.YFollowRad = false; // y follow rad
				_mode_fallAndShoot.YReverseAtEdge = false; // y reverse at edge
				_mode_fallAndShoot.YReverseAtScreenEdge = false; // y reverse at screen edge
				_mode_fallAndShoot.YReverseOnCollision = false; // y reverse on collision
				_mode_fallAndShoot.YReverseOnDamage = false; // y reverse on damage
				_mode_fallAndShoot.YReverseOnHitRad = false; // y reverse on xradians collisions
	            _mode_fallAndShoot.YSinPeriod = 0; // y sin period
				_mode_fallAndShoot.YSinRadius = 0; // y sin radius
				_mode_fallAndShoot.YSpeed = 0F; // y speed
				_mode_fallAndShoot.YSpeedMax = 0F; // y speed max
				_mode_fallAndShoot.AlwaysFaceRight = false; // always face right
				_mode_fallAndShoot.IsLightSource = false; // is light source
				_enemy.Counters.Add("modefallandshootcount", 0);
	            _enemy.Modes.Add(_mode_fallAndShoot);
	            #endregion
	            #endregion
            return _enemy;
        }
    }
}
