/*
 * Builds two Enemy definitions by hand. Each factory creates a new Enemy, loads its sprite sheet
 * and animation data from a single XML path, sets every tuning field, and attaches a list of
 * EnemyMode objects. The barbed wire piece has one mode and no speeds; it deals touch damage on
 * all four sides and is flagged to act as a collision tile. The shadow effect deals zero damage
 * points and has two modes, with the idle mode naming the dead mode as the one to follow when its
 * animation ends. Links between modes are written as string IDs, so each target string must match
 * the ID of another mode on the same Enemy.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using GameEngine;
using GameEngine.Particles;
using GameEngine.Enemies.Scrap;
namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
	/// <summary>
	/// Each call creates and returns a new Enemy object, so a caller can change the fields of one
	/// piece without touching the fields of another.
	/// </summary>
	public static Enemy GetbarbedWire_right(GraphicsDevice graphics)
	{
		Enemy enm1 = new Enemy();

		// The same XML path is passed to both the sprite sheet loader and the AnimationHelper, so
		// renaming the asset means changing both strings together. The mode's AnimationName values
		// are looked up against this data.
		enm1.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\barbedWire_right.xml");
		enm1.animationHelper = new AnimationHelper("animations\\barbedWire_right.xml");
		enm1.OverrideWidth = -1;
		enm1.OverrideHeight = -1;
		enm1.OffsetX = 0;
		enm1.OffsetY = 0;
		enm1.DestroyOnCollion = false;
		enm1.DieOnCollisionWithRad = false;
		enm1.MaxHitPoints = 1;
		enm1.ShakeScreenOnDeath = false;
		// DamagePoints is 8, and all four TouchDamage flags below are true, so no side of the
		// piece is left without touch damage.
		enm1.DamagePoints = 8;
		enm1.TouchDamageTop = true;
		enm1.TouchDamageBottom = true;
		enm1.TouchDamageFront = true;
		enm1.TouchDamageBack = true;
		// Enum.Parse with ignoreCase true matches "None" without regard to letter case and
		// converts the boxed result to ScrapType. A string that matches no member throws an
		// ArgumentException when this factory runs, not later in play.
		enm1.scrapType = (GameEngine.Enemies.Scrap.ScrapType)System.Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
		enm1.DrainDamage = 0;
		enm1.DrainDamageInterval = 1000;
		enm1.CanMoveRad = false;
		enm1.IsBoss = false;
		enm1.Name = "";
		enm1.HasGravity = false;
		enm1.Mass = 16;
		enm1.DamageEffect = "None";
		enm1.DamageSound = "None";
		enm1.DeathSound = "None";
		enm1.SpawnOnDeath = "";
		enm1.SpawnOnDeathDirection = "same";
		enm1.SpawnOnDeathX = -1;
		enm1.SpawnOnDeathY = -1;
		enm1.SpawnOnDeathOffsetX = 0;
		enm1.SpawnOnDeathOffsetY = 0;
		// Modes gets a new list before any mode is added. The counters that follow go into the
		// Counters collection already on the new Enemy, which this code never recreates.
		enm1.Modes = new System.Collections.Generic.List<EnemyMode>();
		// Both factories add these same four counters, in this order, before any counter that
		// belongs to a mode.
		enm1.Counters.Add("jumpcount",0);
		enm1.Counters.Add("hitradcount",0);
		enm1.Counters.Add("hitbyradcount",0);
		enm1.Counters.Add("spawnedenemycount",0);
		// This is the only mode on this enemy. Every transition field below holds "none" or an
		// empty string, so no field in this mode names another mode ID.
		EnemyMode mode1 = new EnemyMode();
		// Only this mode sets ActAsCollisionTile to true. Both shadow modes leave it false.
		mode1.ActAsCollisionTile = true;
		mode1.AfterXMilliseconds = "none";
		mode1.AfterXMillisecondsValue = 1000;
		mode1.AlwaysFaceLeft = false;
		mode1.AlwaysFaceRad = false;
		// The AnimationName and the ID are both "idle". The ID is what other modes' transition
		// fields would name, and the animation name is looked up in the XML loaded above.
		mode1.AnimationName = "idle";
		mode1.HasGravity = false;
		mode1.ID = "idle";
		mode1.IgnoreWorldCollisions = false;
		mode1.JumpForce = 0;
		mode1.JumpInterval = 0;
		mode1.JumpTime = 0;
		mode1.LoopAnimation = true;
		mode1.MoveToDoneMode = "none";
		mode1.MoveToMilliseconds = 1000;
		mode1.MoveToX = -1;
		mode1.MoveToY = -1;
		mode1.OnAnimationEnded = "none";
		mode1.OnCollisionBottom = "none";
		mode1.OnCollisionLeft = "none";
		mode1.OnCollisionRight = "none";
		mode1.OnCollisionTop = "none";
		mode1.OnCondition = "none";
		mode1.OnConditionCounter = "none";
		mode1.OnConditionOperator = "greater than";
		mode1.OnConditionValue = 1;
		mode1.OnDamaged = "none";
		mode1.OnHitByRad = "";
		mode1.OnHitPointPercent = "none";
		mode1.OnHitPointPercentValue = 0;
		mode1.OnHitRad = "none";
		mode1.OnXPixelsAwayRad = "none";
		mode1.OnXPixelsAwayRadBack = false;
		mode1.OnXPixelsAwayRadFront = false;
		mode1.OnXPixelsAwayRadValue = 0;
		mode1.OnXPixelsFromRad = "none";
		mode1.OnXPixelsFromRadBack = false;
		mode1.OnXPixelsFromRadFront = false;
		mode1.OnXPixelsFromRadValue = 0;
		mode1.OnYPixelsAwayRad = "none";
		mode1.OnYPixelsAwayRadAbove = false;
		mode1.OnYPixelsAwayRadBelow = false;
		mode1.OnYPixelsAwayRadValue = 0;
		mode1.OnYPixelsFromRad = "none";
		mode1.OnYPixelsFromRadAbove = false;
		mode1.OnYPixelsFromRadBelow = false;
		mode1.OnYPixelsFromRadValue = 0;
		mode1.SpawnAfterXMilliseconds = "none";
		mode1.SpawnAfterXMillisecondsDirection = "same";
		mode1.SpawnAfterXMillisecondsOffsetX = 0;
		mode1.SpawnAfterXMillisecondsOffsetY = 0;
		mode1.SpawnAfterXMillisecondsSound = "None";
		mode1.SpawnAfterXMillisecondsValue = 1000;
		mode1.SpawnAfterXMillisecondsX = -1;
		mode1.SpawnAfterXMillisecondsY = -1;
		mode1.TurnAwayFromRad = false;
		// The vulnerability text is parsed without regard to case into EnemyVulnerability. The
		// shadow's modes use "invulnerableignoreeverything" instead, so changing either string to
		// a name the enum lacks makes that factory throw.
		mode1.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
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
		// Each mode gets a counter whose name is "mode" + its ID + "count", here "modeidlecount".
		// It is added just before the mode joins the list.
		enm1.Counters.Add("modeidlecount",0);
		enm1.Modes.Add(mode1);

		return enm1;
	}
	/// <summary>
	/// Builds the shadow effect with 99 hit points and 0 damage points. It adds two modes in this
	/// order: idle, then dead.
	/// </summary>
	public static Enemy Geteffect_popCzarShadow(GraphicsDevice graphics)
	{
		Enemy enm1 = new Enemy();

		// As in the barbed wire factory, one XML path feeds both the sprite sheet and the
		// AnimationHelper. That XML must supply the "idle" and "dead" animations that the two
		// modes name.
		enm1.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\effect_popCzarShadow.xml");
		enm1.animationHelper = new AnimationHelper("animations\\effect_popCzarShadow.xml");
		enm1.OverrideWidth = -1;
		enm1.OverrideHeight = -1;
		enm1.OffsetX = 0;
		enm1.OffsetY = 0;
		enm1.DestroyOnCollion = false;
		enm1.DieOnCollisionWithRad = false;
		enm1.MaxHitPoints = 99;
		enm1.ShakeScreenOnDeath = false;
		enm1.DamagePoints = 0;
		enm1.TouchDamageTop = true;
		enm1.TouchDamageBottom = true;
		enm1.TouchDamageFront = true;
		enm1.TouchDamageBack = true;
		enm1.scrapType = (GameEngine.Enemies.Scrap.ScrapType)System.Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
		enm1.DrainDamage = 0;
		enm1.DrainDamageInterval = 1000;
		enm1.CanMoveRad = false;
		enm1.IsBoss = false;
		enm1.Name = "";
		enm1.HasGravity = false;
		enm1.Mass = 16;
		enm1.DamageEffect = "None";
		enm1.DamageSound = "None";
		enm1.DeathSound = "None";
		enm1.SpawnOnDeath = "none";
		enm1.SpawnOnDeathDirection = "same";
		enm1.SpawnOnDeathX = -1;
		enm1.SpawnOnDeathY = -1;
		enm1.SpawnOnDeathOffsetX = 0;
		enm1.SpawnOnDeathOffsetY = 0;
		enm1.Modes = new System.Collections.Generic.List<EnemyMode>();
		enm1.Counters.Add("jumpcount",0);
		enm1.Counters.Add("hitradcount",0);
		enm1.Counters.Add("hitbyradcount",0);
		enm1.Counters.Add("spawnedenemycount",0);
		// The idle mode has no speeds and no jump, and its animation loops. OnAnimationEnded is
		// its only transition field with a mode ID.
		EnemyMode mode1 = new EnemyMode();
		mode1.ActAsCollisionTile = false;
		mode1.AfterXMilliseconds = "none";
		mode1.AfterXMillisecondsValue = 1000;
		mode1.AlwaysFaceLeft = false;
		mode1.AlwaysFaceRad = false;
		mode1.AnimationName = "idle";
		mode1.HasGravity = false;
		mode1.ID = "idle";
		mode1.IgnoreWorldCollisions = false;
		mode1.JumpForce = 0;
		mode1.JumpInterval = 0;
		mode1.JumpTime = 0;
		mode1.LoopAnimation = true;
		mode1.MoveToDoneMode = "none";
		mode1.MoveToMilliseconds = 1000;
		mode1.MoveToX = -1;
		mode1.MoveToY = -1;
		// "dead" names mode2 by its ID. This string and mode2.ID must stay identical, or the
		// transition will point at no mode on this Enemy.
		mode1.OnAnimationEnded = "dead";
		mode1.OnCollisionBottom = "none";
		mode1.OnCollisionLeft = "none";
		mode1.OnCollisionRight = "none";
		mode1.OnCollisionTop = "none";
		mode1.OnCondition = "none";
		mode1.OnConditionCounter = "none";
		mode1.OnConditionOperator = "greater than";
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
		mode1.SpawnAfterXMillisecondsDirection = "same";
		mode1.SpawnAfterXMillisecondsOffsetX = 0;
		mode1.SpawnAfterXMillisecondsOffsetY = 0;
		mode1.SpawnAfterXMillisecondsSound = "None";
		mode1.SpawnAfterXMillisecondsValue = 0;
		mode1.SpawnAfterXMillisecondsX = -1;
		mode1.SpawnAfterXMillisecondsY = -1;
		mode1.TurnAwayFromRad = false;
		// Both shadow modes use the same vulnerability, so switching from idle to dead does not
		// change it.
		mode1.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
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
		enm1.Counters.Add("modeidlecount",0);
		enm1.Modes.Add(mode1);
		// This mode is the target of the idle mode's OnAnimationEnded. Its own OnAnimationEnded is
		// "none", and none of its transition fields names another mode ID, so nothing shown here
		// moves the enemy on from it.
		EnemyMode mode2 = new EnemyMode();
		mode2.ActAsCollisionTile = false;
		mode2.AfterXMilliseconds = "none";
		mode2.AfterXMillisecondsValue = 1000;
		mode2.AlwaysFaceLeft = false;
		mode2.AlwaysFaceRad = false;
		mode2.AnimationName = "dead";
		mode2.HasGravity = false;
		mode2.ID = "dead";
		mode2.IgnoreWorldCollisions = false;
		mode2.JumpForce = 0;
		mode2.JumpInterval = 0;
		mode2.JumpTime = 0;
		// LoopAnimation is true here as well, so the dead animation is set to repeat rather than
		// stop on its last frame.
		mode2.LoopAnimation = true;
		mode2.MoveToDoneMode = "none";
		mode2.MoveToMilliseconds = 1000;
		mode2.MoveToX = -1;
		mode2.MoveToY = -1;
		mode2.OnAnimationEnded = "none";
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
		mode2.SpawnAfterXMilliseconds = "none";
		mode2.SpawnAfterXMillisecondsDirection = "none";
		mode2.SpawnAfterXMillisecondsOffsetX = 0;
		mode2.SpawnAfterXMillisecondsOffsetY = 0;
		mode2.SpawnAfterXMillisecondsSound = "none";
		mode2.SpawnAfterXMillisecondsValue = 0;
		mode2.SpawnAfterXMillisecondsX = -1;
		mode2.SpawnAfterXMillisecondsY = -1;
		mode2.TurnAwayFromRad = false;
		// Both modes share the same vulnerability string, so changing it for only one of them
		// changes how the effect responds partway through its life.
		mode2.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
		mode2.XFollowRad = false;
		mode2.XReverseAtEdge = false;
		mode2.XReverseAtScreenEdge = false;
		mode2.XReverseOnCollision = false;
		mode2.XReverseOnDamage = false;
		mode2.XReverseOnHitRad = false;
		mode2.XSinPeriod = 0;
		mode2.XSinRadius = 0;
		mode2.XSpeed = 0;
		mode2.XSpeedMax = 0;
		mode2.YFollowRad = false;
		mode2.YReverseAtEdge = false;
		mode2.YReverseAtScreenEdge = false;
		mode2.YReverseOnCollision = false;
		mode2.YReverseOnDamage = false;
		mode2.YReverseOnHitRad = false;
		mode2.YSinPeriod = 0;
		mode2.YSinRadius = 0;
		mode2.YSpeed = 0;
		mode2.YSpeedMax = 0;
		mode2.AlwaysFaceRight = false;
		mode2.IsLightSource = false;
		// "modedeadcount" follows the same pattern of "mode" + ID + "count". With both modes
		// added, this Enemy holds six counters: the four shared ones plus one for each mode.
		enm1.Counters.Add("modedeadcount",0);
		enm1.Modes.Add(mode2);

		// The returned Enemy holds its modes in the order they were added: idle at index 0 and
		// dead at index 1.
		return enm1;
	}
    }
}
