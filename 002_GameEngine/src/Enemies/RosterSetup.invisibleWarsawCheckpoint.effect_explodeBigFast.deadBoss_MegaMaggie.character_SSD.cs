/*
 * Builds four enemy templates, each in its own static factory that uses the GraphicsDevice only to
 * load a sprite sheet. Every factory runs the same sequence: create an Enemy, attach a sprite
 * sheet and an AnimationHelper read from one animation XML, set the whole-enemy fields, seed four
 * shared counters, then build each EnemyMode, add its own counter and append it to Modes. Modes
 * refer to one another only by string IDs: the explosion effect's idle mode names "dead" and the
 * MegaMaggie remains' idle mode names "hold", and those strings must equal the target modes' ID
 * fields. Each call returns a new Enemy with new EnemyMode objects.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using GameEngine.Enemies;
using GameEngine.Enemies.Scrap;

namespace GameEngine.Enemies
{
	public static partial class RosterSetup
	{
		/// <summary>
		/// Builds a single-mode, stationary entity from invisibleDamage.xml that deals no touch
		/// damage (DamagePoints 0), has no gravity at enemy or mode level, and has every speed,
		/// jump and sine value at zero, so its one mode only loops its animation.
		/// </summary>
		public static Enemy GetinvisibleWarsawCheckpoint(GraphicsDevice graphics)
		{
			Enemy toReturn=new Enemy();
			// The sprite sheet and the AnimationHelper are both built from the same XML path; if
			// the asset is renamed, both strings have to change together so the frames and the
			// animation data keep coming from one file.
			toReturn.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, @"animations\invisibleDamage.xml");
			toReturn.animationHelper = new AnimationHelper(@"animations\invisibleDamage.xml", String.Empty);
			// OverrideWidth, OverrideHeight and the two offsets get the same -1, -1, 0, 0 values
			// in all four factories here, so the templates differ only in the fields that follow.
			toReturn.OverrideWidth = -1;
			toReturn.OverrideHeight=-1;
			toReturn.OffsetX=0;
			toReturn.OffsetY=0;
			toReturn.DestroyOnCollion=false;
			toReturn.DieOnCollisionWithRad=false;
			toReturn.MaxHitPoints=1;
			toReturn.ShakeScreenOnDeath=false;
			toReturn.DamagePoints=0;
			toReturn.TouchDamageTop=true;
			toReturn.TouchDamageBottom=true;
			toReturn.TouchDamageFront=true;
			toReturn.TouchDamageBack=true;
			// Enum.Parse with ignoreCase true accepts "None" in any casing, but it throws
			// ArgumentException if ScrapType has no member of that name, and that check happens
			// only when this factory runs, not at compile time.
			toReturn.scrapType=(GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
			toReturn.DrainDamage=0;
			toReturn.DrainDamageInterval=0;
			toReturn.CanMoveRad=false;
			toReturn.IsBoss=false;
			// This is the only factory in this file that sets a non-empty Name; the other three
			// assign "".
			toReturn.Name="warsawcheckpoint";
			toReturn.HasGravity=false;
			toReturn.Mass=16.0f;
			toReturn.DamageEffect="None";
			toReturn.DamageSound="None";
			toReturn.DeathSound="None";
			toReturn.SpawnOnDeath="none";
			toReturn.SpawnOnDeathDirection="none";
			toReturn.SpawnOnDeathX=-1;
			toReturn.SpawnOnDeathY=-1;
			toReturn.SpawnOnDeathOffsetX=0;
			toReturn.SpawnOnDeathOffsetY=0;
			// Modes starts as a new empty list and is filled only by the Modes.Add calls further
			// down, so the order of those calls is the order of the modes in the list; this entity
			// gets a single mode.
			toReturn.Modes=new List<EnemyMode>();
			// The same four counters are seeded at 0, in the same order, in every factory in this
			// file, before any mode is built; each mode then adds one more key of its own.
			toReturn.Counters.Add("jumpcount", 0);
			toReturn.Counters.Add("hitradcount", 0);
			toReturn.Counters.Add("hitbyradcount", 0);
			toReturn.Counters.Add("spawnedenemycount", 0);
			// Every EnemyMode field is assigned explicitly rather than left to defaults, so
			// copying a block to make a new mode carries every setting along and each one must be
			// checked.
			EnemyMode idleMode=new EnemyMode();
			idleMode.ActAsCollisionTile=false;
			idleMode.AfterXMilliseconds="none";
			idleMode.AfterXMillisecondsValue=1000;
			idleMode.AlwaysFaceLeft=false;
			idleMode.AlwaysFaceRad=false;
			idleMode.AnimationName="idle";
			idleMode.HasGravity=false;
			idleMode.ID="idle";
			idleMode.IgnoreWorldCollisions=false;
			idleMode.JumpForce=0f;
			idleMode.JumpInterval=0;
			idleMode.JumpTime=0;
			idleMode.LoopAnimation=true;
			idleMode.MoveToDoneMode="none";
			idleMode.MoveToMilliseconds=1000;
			idleMode.MoveToX=-1;
			idleMode.MoveToY=-1;
			idleMode.OnAnimationEnded="none";
			idleMode.OnCollisionBottom="none";
			idleMode.OnCollisionLeft="none";
			idleMode.OnCollisionRight="none";
			idleMode.OnCollisionTop="none";
			idleMode.OnCondition="none";
			idleMode.OnConditionCounter="none";
			idleMode.OnConditionOperator="greater than";
			idleMode.OnConditionValue=1;
			idleMode.OnDamaged="none";
			idleMode.OnHitByRad="";
			idleMode.OnHitPointPercent="none";
			idleMode.OnHitPointPercentValue=0;
			idleMode.OnHitRad="none";
			idleMode.OnXPixelsAwayRad="none";
			idleMode.OnXPixelsAwayRadBack=true;
			idleMode.OnXPixelsAwayRadFront=true;
			idleMode.OnXPixelsAwayRadValue=0;
			idleMode.OnXPixelsFromRad="none";
			idleMode.OnXPixelsFromRadBack=true;
			idleMode.OnXPixelsFromRadFront=true;
			idleMode.OnXPixelsFromRadValue=0;
			idleMode.OnYPixelsAwayRad="none";
			idleMode.OnYPixelsAwayRadAbove=true;
			idleMode.OnYPixelsAwayRadBelow=true;
			idleMode.OnYPixelsAwayRadValue=0;
			idleMode.OnYPixelsFromRad="none";
			idleMode.OnYPixelsFromRadAbove=true;
			idleMode.OnYPixelsFromRadBelow=true;
			idleMode.OnYPixelsFromRadValue=0;
			idleMode.SpawnAfterXMilliseconds="none";
			idleMode.SpawnAfterXMillisecondsDirection="same";
			idleMode.SpawnAfterXMillisecondsOffsetX=0;
			idleMode.SpawnAfterXMillisecondsOffsetY=0;
			idleMode.SpawnAfterXMillisecondsSound="None";
			idleMode.SpawnAfterXMillisecondsValue=1000;
			idleMode.SpawnAfterXMillisecondsX=-1;
			idleMode.SpawnAfterXMillisecondsY=-1;
			idleMode.TurnAwayFromRad=false;
			// invulnerablenocollision is parsed case-insensitively and throws ArgumentException if
			// EnemyVulnerability lacks it; this is the only mode in the file that uses it, every
			// other mode uses invulnerableignoreeverything.
			idleMode.Vulnerability=(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
			idleMode.XFollowRad=false;
			idleMode.XReverseAtEdge=false;
			idleMode.XReverseAtScreenEdge=false;
			idleMode.XReverseOnCollision=false;
			idleMode.XReverseOnDamage=false;
			idleMode.XReverseOnHitRad=false;
			idleMode.XSinPeriod=0f;
			idleMode.XSinRadius=0f;
			idleMode.XSpeed=0f;
			idleMode.XSpeedMax=0f;
			idleMode.YFollowRad=false;
			idleMode.YReverseAtEdge=false;
			idleMode.YReverseAtScreenEdge=false;
			idleMode.YReverseOnCollision=false;
			idleMode.YReverseOnDamage=false;
			idleMode.YReverseOnHitRad=false;
			idleMode.YSinPeriod=0f;
			idleMode.YSinRadius=0f;
			idleMode.YSpeed=0f;
			idleMode.YSpeedMax=0f;
			idleMode.AlwaysFaceRight=false;
			idleMode.IsLightSource = false;
			// The per-mode counter key is "mode" plus the mode's ID plus "count", so ID "idle"
			// gives "modeidlecount"; every mode in this file follows that pattern, so renaming a
			// mode's ID means renaming this key with it.
			toReturn.Counters.Add("modeidlecount", 0);
			toReturn.Modes.Add(idleMode);
			return toReturn;
		}

		/// <summary>
		/// Builds a one-shot effect with two modes chained by name: the idle mode does not loop its
		/// animation and its OnAnimationEnded is "dead", which is the ID given to the second mode.
		/// Both modes set IsLightSource true, use invulnerableignoreeverything, and keep all speeds
		/// at zero, so the entity stays in place for the whole sequence.
		/// </summary>
		public static Enemy Geteffect_explodeBigFast(GraphicsDevice graphics)
		{
			Enemy toReturn=new Enemy();
			toReturn.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, @"animations\effect_bigFastExplosion.xml");
			toReturn.animationHelper = new AnimationHelper(@"animations\effect_bigFastExplosion.xml", String.Empty);
			toReturn.OverrideWidth = -1;
			toReturn.OverrideHeight=-1;
			toReturn.OffsetX=0;
			toReturn.OffsetY=0;
			toReturn.DestroyOnCollion=false;
			toReturn.DieOnCollisionWithRad=false;
			toReturn.MaxHitPoints=1;
			toReturn.ShakeScreenOnDeath=false;
			toReturn.DamagePoints=0;
			toReturn.TouchDamageTop=true;
			toReturn.TouchDamageBottom=true;
			toReturn.TouchDamageFront=true;
			toReturn.TouchDamageBack=true;
			toReturn.scrapType=(GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
			toReturn.DrainDamage=0;
			toReturn.DrainDamageInterval=0;
			toReturn.CanMoveRad=false;
			toReturn.IsBoss=false;
			toReturn.Name="";
			toReturn.HasGravity=false;
			// Mass is 99 here, while the other three factories in this file use 16.
			toReturn.Mass=99.0f;
			toReturn.DamageEffect="None";
			toReturn.DamageSound="None";
			toReturn.DeathSound="None";
			toReturn.SpawnOnDeath="none";
			toReturn.SpawnOnDeathDirection="none";
			toReturn.SpawnOnDeathX=-1;
			toReturn.SpawnOnDeathY=-1;
			toReturn.SpawnOnDeathOffsetX=0;
			toReturn.SpawnOnDeathOffsetY=0;
			toReturn.Modes=new List<EnemyMode>();
			toReturn.Counters.Add("jumpcount", 0);
			toReturn.Counters.Add("hitradcount", 0);
			toReturn.Counters.Add("hitbyradcount", 0);
			toReturn.Counters.Add("spawnedenemycount", 0);
			EnemyMode idleMode=new EnemyMode();
			idleMode.ActAsCollisionTile=false;
			idleMode.AfterXMilliseconds="none";
			idleMode.AfterXMillisecondsValue=1000;
			idleMode.AlwaysFaceLeft=false;
			idleMode.AlwaysFaceRad=false;
			idleMode.AnimationName="idle";
			idleMode.HasGravity=false;
			idleMode.ID="idle";
			idleMode.IgnoreWorldCollisions=false;
			idleMode.JumpForce=0f;
			idleMode.JumpInterval=0;
			idleMode.JumpTime=0;
			// Turning looping off gives the idle animation an end, which is what the
			// OnAnimationEnded hook two settings below is tied to.
			idleMode.LoopAnimation=false;
			idleMode.MoveToDoneMode="none";
			idleMode.MoveToMilliseconds=1000;
			idleMode.MoveToX=-1;
			idleMode.MoveToY=-1;
			// "dead" must equal deadMode.ID set further down; if either string is changed alone,
			// this mode names a mode that does not exist on the enemy.
			idleMode.OnAnimationEnded="dead";
			idleMode.OnCollisionBottom="none";
			idleMode.OnCollisionLeft="none";
			idleMode.OnCollisionRight="none";
			idleMode.OnCollisionTop="none";
			idleMode.OnCondition="none";
			idleMode.OnConditionCounter="none";
			idleMode.OnConditionOperator="greater than";
			idleMode.OnConditionValue=1;
			idleMode.OnDamaged="none";
			idleMode.OnHitByRad="";
			idleMode.OnHitPointPercent="none";
			idleMode.OnHitPointPercentValue=0;
			idleMode.OnHitRad="none";
			idleMode.OnXPixelsAwayRad="none";
			idleMode.OnXPixelsAwayRadBack=true;
			idleMode.OnXPixelsAwayRadFront=true;
			idleMode.OnXPixelsAwayRadValue=0;
			idleMode.OnXPixelsFromRad="none";
			idleMode.OnXPixelsFromRadBack=true;
			idleMode.OnXPixelsFromRadFront=true;
			idleMode.OnXPixelsFromRadValue=0;
			idleMode.OnYPixelsAwayRad="none";
			idleMode.OnYPixelsAwayRadAbove=true;
			idleMode.OnYPixelsAwayRadBelow=true;
			idleMode.OnYPixelsAwayRadValue=0;
			idleMode.OnYPixelsFromRad="none";
			idleMode.OnYPixelsFromRadAbove=true;
			idleMode.OnYPixelsFromRadBelow=true;
			idleMode.OnYPixelsFromRadValue=0;
			idleMode.SpawnAfterXMilliseconds="none";
			idleMode.SpawnAfterXMillisecondsDirection="same";
			idleMode.SpawnAfterXMillisecondsOffsetX=0;
			idleMode.SpawnAfterXMillisecondsOffsetY=0;
			idleMode.SpawnAfterXMillisecondsSound="None";
			idleMode.SpawnAfterXMillisecondsValue=1000;
			idleMode.SpawnAfterXMillisecondsX=-1;
			idleMode.SpawnAfterXMillisecondsY=-1;
			idleMode.TurnAwayFromRad=false;
			// The idle mode of the effect ignores everything, matching deadMode below, so neither
			// stage of the effect takes hits.
			idleMode.Vulnerability=(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
			idleMode.XFollowRad=false;
			idleMode.XReverseAtEdge=false;
			idleMode.XReverseAtScreenEdge=false;
			idleMode.XReverseOnCollision=false;
			idleMode.XReverseOnDamage=false;
			idleMode.XReverseOnHitRad=false;
			idleMode.XSinPeriod=0f;
			idleMode.XSinRadius=0f;
			idleMode.XSpeed=0f;
			idleMode.XSpeedMax=0f;
			idleMode.YFollowRad=false;
			idleMode.YReverseAtEdge=false;
			idleMode.YReverseAtScreenEdge=false;
			idleMode.YReverseOnCollision=false;
			idleMode.YReverseOnDamage=false;
			idleMode.YReverseOnHitRad=false;
			idleMode.YSinPeriod=0f;
			idleMode.YSinRadius=0f;
			idleMode.YSpeed=0f;
			idleMode.YSpeedMax=0f;
			idleMode.AlwaysFaceRight=false;
			// The two modes of this factory are the only ones in the file with IsLightSource true;
			// the checkpoint, the MegaMaggie remains and the character all set it false.
			idleMode.IsLightSource = true;
			toReturn.Counters.Add("modeidlecount", 0);
			toReturn.Modes.Add(idleMode);
			// deadMode is the end of the chain: AfterXMilliseconds, OnAnimationEnded, OnCondition,
			// OnDamaged, every collision hook and MoveToDoneMode are all "none", so no string in
			// it names a further mode, and it does not loop its animation either.
			EnemyMode deadMode=new EnemyMode();
			deadMode.ActAsCollisionTile=false;
			deadMode.AfterXMilliseconds="none";
			deadMode.AfterXMillisecondsValue=1000;
			deadMode.AlwaysFaceLeft=false;
			deadMode.AlwaysFaceRad=false;
			deadMode.AnimationName="dead";
			deadMode.HasGravity=false;
			deadMode.ID="dead";
			deadMode.IgnoreWorldCollisions=false;
			deadMode.JumpForce=0f;
			deadMode.JumpInterval=0;
			deadMode.JumpTime=0;
			deadMode.LoopAnimation=false;
			deadMode.MoveToDoneMode="none";
			deadMode.MoveToMilliseconds=1000;
			deadMode.MoveToX=-1;
			deadMode.MoveToY=-1;
			deadMode.OnAnimationEnded="none";
			deadMode.OnCollisionBottom="none";
			deadMode.OnCollisionLeft="none";
			deadMode.OnCollisionRight="none";
			deadMode.OnCollisionTop="none";
			deadMode.OnCondition="none";
			deadMode.OnConditionCounter="none";
			// This mode sets OnConditionOperator to "none" where the idle modes use "greater
			// than"; in both cases OnCondition itself is "none".
			deadMode.OnConditionOperator="none";
			deadMode.OnConditionValue=1;
			deadMode.OnDamaged="none";
			deadMode.OnHitByRad="";
			deadMode.OnHitPointPercent="none";
			deadMode.OnHitPointPercentValue=0;
			deadMode.OnHitRad="none";
			deadMode.OnXPixelsAwayRad="none";
			deadMode.OnXPixelsAwayRadBack=true;
			deadMode.OnXPixelsAwayRadFront=true;
			deadMode.OnXPixelsAwayRadValue=0;
			deadMode.OnXPixelsFromRad="none";
			deadMode.OnXPixelsFromRadBack=true;
			deadMode.OnXPixelsFromRadFront=true;
			deadMode.OnXPixelsFromRadValue=0;
			deadMode.OnYPixelsAwayRad="none";
			deadMode.OnYPixelsAwayRadAbove=true;
			deadMode.OnYPixelsAwayRadBelow=true;
			deadMode.OnYPixelsAwayRadValue=0;
			deadMode.OnYPixelsFromRad="none";
			deadMode.OnYPixelsFromRadAbove=true;
			deadMode.OnYPixelsFromRadBelow=true;
			deadMode.OnYPixelsFromRadValue=0;
			deadMode.SpawnAfterXMilliseconds="none";
			deadMode.SpawnAfterXMillisecondsDirection="none";
			deadMode.SpawnAfterXMillisecondsOffsetX=0;
			deadMode.SpawnAfterXMillisecondsOffsetY=0;
			deadMode.SpawnAfterXMillisecondsSound="none";
			deadMode.SpawnAfterXMillisecondsValue=1000;
			deadMode.SpawnAfterXMillisecondsX=-1;
			deadMode.SpawnAfterXMillisecondsY=-1;
			deadMode.TurnAwayFromRad=false;
			deadMode.Vulnerability=(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
			deadMode.XFollowRad=false;
			deadMode.XReverseAtEdge=false;
			deadMode.XReverseAtScreenEdge=false;
			// XReverseOnCollision and XReverseOnHitRad are true in this mode while XSpeed and
			// XSpeedMax are 0.
			deadMode.XReverseOnCollision=true;
			deadMode.XReverseOnDamage=false;
			deadMode.XReverseOnHitRad=true;
			deadMode.XSinPeriod=0f;
			deadMode.XSinRadius=0f;
			deadMode.XSpeed=0f;
			deadMode.XSpeedMax=0f;
			deadMode.YFollowRad=false;
			deadMode.YReverseAtEdge=false;
			deadMode.YReverseAtScreenEdge=false;
			deadMode.YReverseOnCollision=false;
			deadMode.YReverseOnDamage=false;
			deadMode.YReverseOnHitRad=false;
			deadMode.YSinPeriod=0f;
			deadMode.YSinRadius=0f;
			deadMode.YSpeed=0f;
			deadMode.YSpeedMax=0f;
			deadMode.AlwaysFaceRight=false;
			deadMode.IsLightSource = true;
			// Same key pattern as the idle counter: ID "dead" gives "modedeadcount".
			toReturn.Counters.Add("modedeadcount", 0);
			toReturn.Modes.Add(deadMode);
			return toReturn;
		}

		/// <summary>
		/// Builds MegaMaggie's remains from the boss sprite sheet, yet with IsBoss false and one
		/// hit point. The idle mode has AlwaysFaceRad set, a jump force and interval, a negative
		/// XSpeed and a timed spawn with a sound, and names "hold" as its AfterXMilliseconds target
		/// after a value of 18. The hold mode clears the jump and speed values and switches to a
		/// different spawn entry with a value of 250. Both modes ignore world collisions, have
		/// gravity and use invulnerableignoreeverything.
		/// </summary>
		public static Enemy GetdeadBoss_MegaMaggie(GraphicsDevice graphics)
		{
			Enemy toReturn=new Enemy();
			toReturn.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, @"animations\boss_MegaMaggie.xml");
			toReturn.animationHelper = new AnimationHelper(@"animations\boss_MegaMaggie.xml", String.Empty);
			toReturn.OverrideWidth = -1;
			toReturn.OverrideHeight=-1;
			toReturn.OffsetX=0;
			toReturn.OffsetY=0;
			toReturn.DestroyOnCollion=false;
			toReturn.DieOnCollisionWithRad=false;
			toReturn.MaxHitPoints=1;
			toReturn.ShakeScreenOnDeath=false;
			// DamagePoints 1 makes this the only factory in the file with non-zero touch damage;
			// the other three use 0.
			toReturn.DamagePoints=1;
			toReturn.TouchDamageTop=true;
			toReturn.TouchDamageBottom=true;
			toReturn.TouchDamageFront=true;
			toReturn.TouchDamageBack=true;
			toReturn.scrapType=(GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
			toReturn.DrainDamage=0;
			// DrainDamageInterval is 1000 here while DrainDamage stays 0; the other factories set
			// both to 0.
			toReturn.DrainDamageInterval=1000;
			toReturn.CanMoveRad=false;
			toReturn.IsBoss=false;
			toReturn.Name="";
			// Gravity is set both on the Enemy and on each mode; this factory and the character
			// set both levels true, while the checkpoint and the effect set both false.
			toReturn.HasGravity=true;
			toReturn.Mass=16.0f;
			toReturn.DamageEffect="None";
			toReturn.DamageSound="None";
			toReturn.DeathSound="None";
			toReturn.SpawnOnDeath="none";
			toReturn.SpawnOnDeathDirection="same";
			toReturn.SpawnOnDeathX=-1;
			toReturn.SpawnOnDeathY=-1;
			toReturn.SpawnOnDeathOffsetX=0;
			toReturn.SpawnOnDeathOffsetY=0;
			toReturn.Modes=new List<EnemyMode>();
			toReturn.Counters.Add("jumpcount", 0);
			toReturn.Counters.Add("hitradcount", 0);
			toReturn.Counters.Add("hitbyradcount", 0);
			toReturn.Counters.Add("spawnedenemycount", 0);
			EnemyMode idleMode=new EnemyMode();
			idleMode.ActAsCollisionTile=false;
			// "hold" must equal holdMode.ID set further down, with AfterXMillisecondsValue 18 as
			// the amount paired with it; changing either the string or the ID alone leaves the
			// idle mode pointing at no mode.
			idleMode.AfterXMilliseconds="hold";
			idleMode.AfterXMillisecondsValue=18;
			idleMode.AlwaysFaceLeft=false;
			// AlwaysFaceRad is true only in this idle mode; holdMode sets it back to false.
			idleMode.AlwaysFaceRad=true;
			idleMode.AnimationName="jumpHang";
			idleMode.HasGravity=true;
			idleMode.ID="idle";
			// IgnoreWorldCollisions is true in both modes of this factory and false in every other
			// mode in the file.
			idleMode.IgnoreWorldCollisions=true;
			// JumpForce 45 goes with JumpInterval 10 and JumpTime 0; holdMode sets all three to 0.
			idleMode.JumpForce=45f;
			idleMode.JumpInterval=10;
			idleMode.JumpTime=0;
			idleMode.LoopAnimation=false;
			idleMode.MoveToDoneMode="none";
			idleMode.MoveToMilliseconds=1000;
			idleMode.MoveToX=-1;
			idleMode.MoveToY=-1;
			idleMode.OnAnimationEnded="none";
			idleMode.OnCollisionBottom="none";
			idleMode.OnCollisionLeft="none";
			idleMode.OnCollisionRight="none";
			idleMode.OnCollisionTop="none";
			idleMode.OnCondition="none";
			idleMode.OnConditionCounter="none";
			idleMode.OnConditionOperator="greater than";
			idleMode.OnConditionValue=0;
			idleMode.OnDamaged="none";
			idleMode.OnHitByRad="";
			idleMode.OnHitPointPercent="none";
			idleMode.OnHitPointPercentValue=0;
			idleMode.OnHitRad="none";
			idleMode.OnXPixelsAwayRad="none";
			idleMode.OnXPixelsAwayRadBack=true;
			idleMode.OnXPixelsAwayRadFront=true;
			idleMode.OnXPixelsAwayRadValue=0;
			idleMode.OnXPixelsFromRad="none";
			idleMode.OnXPixelsFromRadBack=true;
			idleMode.OnXPixelsFromRadFront=true;
			idleMode.OnXPixelsFromRadValue=0;
			idleMode.OnYPixelsAwayRad="none";
			idleMode.OnYPixelsAwayRadAbove=true;
			idleMode.OnYPixelsAwayRadBelow=true;
			idleMode.OnYPixelsAwayRadValue=0;
			idleMode.OnYPixelsFromRad="none";
			idleMode.OnYPixelsFromRadAbove=true;
			idleMode.OnYPixelsFromRadBelow=true;
			idleMode.OnYPixelsFromRadValue=0;
			// The spawn setting is a string of the form "enemies:" followed by a number, with
			// SpawnAfterXMillisecondsValue 10 as its paired amount and mediumexplodev2 as its
			// sound; holdMode uses the same form with another number, a value of 250 and "none"
			// for the sound.
			idleMode.SpawnAfterXMilliseconds="enemies:2018";
			idleMode.SpawnAfterXMillisecondsDirection="same";
			idleMode.SpawnAfterXMillisecondsOffsetX=0;
			idleMode.SpawnAfterXMillisecondsOffsetY=0;
			idleMode.SpawnAfterXMillisecondsSound="mediumexplodev2";
			idleMode.SpawnAfterXMillisecondsValue=10;
			idleMode.SpawnAfterXMillisecondsX=-1;
			idleMode.SpawnAfterXMillisecondsY=-1;
			idleMode.TurnAwayFromRad=false;
			idleMode.Vulnerability=(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
			idleMode.XFollowRad=false;
			idleMode.XReverseAtEdge=false;
			idleMode.XReverseAtScreenEdge=false;
			idleMode.XReverseOnCollision=false;
			idleMode.XReverseOnDamage=false;
			idleMode.XReverseOnHitRad=false;
			idleMode.XSinPeriod=0f;
			idleMode.XSinRadius=0f;
			// XSpeed -500 and XSpeedMax 7 are set as a pair; holdMode sets both back to 0.
			idleMode.XSpeed=-500f;
			idleMode.XSpeedMax=7f;
			idleMode.YFollowRad=false;
			idleMode.YReverseAtEdge=false;
			idleMode.YReverseAtScreenEdge=false;
			idleMode.YReverseOnCollision=false;
			idleMode.YReverseOnDamage=false;
			idleMode.YReverseOnHitRad=false;
			idleMode.YSinPeriod=0f;
			idleMode.YSinRadius=0f;
			idleMode.YSpeed=0f;
			idleMode.YSpeedMax=0f;
			idleMode.AlwaysFaceRight=false;
			idleMode.IsLightSource = false;
			toReturn.Counters.Add("modeidlecount", 0);
			toReturn.Modes.Add(idleMode);
			// holdMode keeps the jumpHang animation, gravity and IgnoreWorldCollisions from idle,
			// but sets AfterXMilliseconds to "none"; its AfterXMillisecondsValue of 18 stays in
			// place next to that "none".
			EnemyMode holdMode=new EnemyMode();
			holdMode.ActAsCollisionTile=false;
			holdMode.AfterXMilliseconds="none";
			holdMode.AfterXMillisecondsValue=18;
			holdMode.AlwaysFaceLeft=false;
			holdMode.AlwaysFaceRad=false;
			holdMode.AnimationName="jumpHang";
			holdMode.HasGravity=true;
			holdMode.ID="hold";
			holdMode.IgnoreWorldCollisions=true;
			holdMode.JumpForce=0f;
			holdMode.JumpInterval=0;
			holdMode.JumpTime=0;
			holdMode.LoopAnimation=false;
			holdMode.MoveToDoneMode="none";
			holdMode.MoveToMilliseconds=1000;
			holdMode.MoveToX=-1;
			holdMode.MoveToY=-1;
			holdMode.OnAnimationEnded="none";
			holdMode.OnCollisionBottom="none";
			holdMode.OnCollisionLeft="none";
			holdMode.OnCollisionRight="none";
			holdMode.OnCollisionTop="none";
			holdMode.OnCondition="none";
			holdMode.OnConditionCounter="none";
			holdMode.OnConditionOperator="none";
			holdMode.OnConditionValue=0;
			holdMode.OnDamaged="none";
			holdMode.OnHitByRad="";
			holdMode.OnHitPointPercent="none";
			holdMode.OnHitPointPercentValue=0;
			holdMode.OnHitRad="none";
			holdMode.OnXPixelsAwayRad="none";
			holdMode.OnXPixelsAwayRadBack=true;
			holdMode.OnXPixelsAwayRadFront=true;
			holdMode.OnXPixelsAwayRadValue=0;
			holdMode.OnXPixelsFromRad="none";
			holdMode.OnXPixelsFromRadBack=true;
			holdMode.OnXPixelsFromRadFront=true;
			holdMode.OnXPixelsFromRadValue=0;
			holdMode.OnYPixelsAwayRad="none";
			holdMode.OnYPixelsAwayRadAbove=true;
			holdMode.OnYPixelsAwayRadBelow=true;
			holdMode.OnYPixelsAwayRadValue=0;
			holdMode.OnYPixelsFromRad="none";
			holdMode.OnYPixelsFromRadAbove=true;
			holdMode.OnYPixelsFromRadBelow=true;
			holdMode.OnYPixelsFromRadValue=0;
			// The hold mode's spawn entry differs from the idle mode's only in the number after
			// "enemies:", in its value of 250 against 10, and in having no sound.
			holdMode.SpawnAfterXMilliseconds="enemies:2005";
			holdMode.SpawnAfterXMillisecondsDirection="same";
			holdMode.SpawnAfterXMillisecondsOffsetX=0;
			holdMode.SpawnAfterXMillisecondsOffsetY=0;
			holdMode.SpawnAfterXMillisecondsSound="none";
			holdMode.SpawnAfterXMillisecondsValue=250;
			holdMode.SpawnAfterXMillisecondsX=-1;
			holdMode.SpawnAfterXMillisecondsY=-1;
			holdMode.TurnAwayFromRad=false;
			holdMode.Vulnerability=(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
			holdMode.XFollowRad=false;
			holdMode.XReverseAtEdge=false;
			holdMode.XReverseAtScreenEdge=false;
			holdMode.XReverseOnCollision=false;
			holdMode.XReverseOnDamage=false;
			holdMode.XReverseOnHitRad=false;
			holdMode.XSinPeriod=0f;
			holdMode.XSinRadius=0f;
			holdMode.XSpeed=0f;
			holdMode.XSpeedMax=0f;
			holdMode.YFollowRad=false;
			holdMode.YReverseAtEdge=false;
			holdMode.YReverseAtScreenEdge=false;
			holdMode.YReverseOnCollision=false;
			holdMode.YReverseOnDamage=false;
			holdMode.YReverseOnHitRad=false;
			holdMode.YSinPeriod=0f;
			holdMode.YSinRadius=0f;
			holdMode.YSpeed=0f;
			holdMode.YSpeedMax=0f;
			holdMode.AlwaysFaceRight=false;
			holdMode.IsLightSource = false;
			// ID "hold" gives "modeholdcount" under the same key pattern.
			toReturn.Counters.Add("modeholdcount", 0);
			toReturn.Modes.Add(holdMode);
			return toReturn;
		}

		/// <summary>
		/// Builds a stationary character from SecretServiceDAnimations.xml with one looping idle
		/// mode that has gravity, no movement, no touch damage and the invulnerableignoreeverything
		/// vulnerability.
		/// </summary>
		public static Enemy Getcharacter_SSD(GraphicsDevice graphics)
		{
			Enemy toReturn=new Enemy();
			toReturn.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, @"animations\SecretServiceDAnimations.xml");
			toReturn.animationHelper = new AnimationHelper(@"animations\SecretServiceDAnimations.xml", String.Empty);
			toReturn.OverrideWidth = -1;
			toReturn.OverrideHeight=-1;
			toReturn.OffsetX=0;
			toReturn.OffsetY=0;
			toReturn.DestroyOnCollion=false;
			toReturn.DieOnCollisionWithRad=false;
			toReturn.MaxHitPoints=1;
			toReturn.ShakeScreenOnDeath=false;
			toReturn.DamagePoints=0;
			toReturn.TouchDamageTop=true;
			toReturn.TouchDamageBottom=true;
			toReturn.TouchDamageFront=true;
			toReturn.TouchDamageBack=true;
			toReturn.scrapType=(GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
			toReturn.DrainDamage=0;
			toReturn.DrainDamageInterval=0;
			toReturn.CanMoveRad=false;
			toReturn.IsBoss=false;
			toReturn.Name="";
			toReturn.HasGravity=true;
			toReturn.Mass=16.0f;
			toReturn.DamageEffect="None";
			toReturn.DamageSound="None";
			toReturn.DeathSound="None";
			toReturn.SpawnOnDeath="none";
			toReturn.SpawnOnDeathDirection="none";
			toReturn.SpawnOnDeathX=-1;
			toReturn.SpawnOnDeathY=-1;
			toReturn.SpawnOnDeathOffsetX=0;
			toReturn.SpawnOnDeathOffsetY=0;
			toReturn.Modes=new List<EnemyMode>();
			toReturn.Counters.Add("jumpcount", 0);
			toReturn.Counters.Add("hitradcount", 0);
			toReturn.Counters.Add("hitbyradcount", 0);
			toReturn.Counters.Add("spawnedenemycount", 0);
			EnemyMode idleMode=new EnemyMode();
			idleMode.ActAsCollisionTile=false;
			idleMode.AfterXMilliseconds="none";
			idleMode.AfterXMillisecondsValue=1000;
			// AlwaysFaceLeft is true in this mode only; every other mode in the file leaves it
			// false, and AlwaysFaceRight stays false here as well.
			idleMode.AlwaysFaceLeft=true;
			idleMode.AlwaysFaceRad=false;
			idleMode.AnimationName="idle";
			idleMode.HasGravity=true;
			idleMode.ID="idle";
			idleMode.IgnoreWorldCollisions=false;
			idleMode.JumpForce=0f;
			idleMode.JumpInterval=0;
			idleMode.JumpTime=0;
			// The idle animation loops and no trigger names another mode, so this single mode is
			// the character's entire behaviour.
			idleMode.LoopAnimation=true;
			idleMode.MoveToDoneMode="none";
			idleMode.MoveToMilliseconds=1000;
			idleMode.MoveToX=-1;
			idleMode.MoveToY=-1;
			idleMode.OnAnimationEnded="none";
			idleMode.OnCollisionBottom="none";
			idleMode.OnCollisionLeft="none";
			idleMode.OnCollisionRight="none";
			idleMode.OnCollisionTop="none";
			idleMode.OnCondition="none";
			idleMode.OnConditionCounter="none";
			idleMode.OnConditionOperator="greater than";
			idleMode.OnConditionValue=1;
			idleMode.OnDamaged="none";
			idleMode.OnHitByRad="";
			idleMode.OnHitPointPercent="none";
			idleMode.OnHitPointPercentValue=0;
			idleMode.OnHitRad="none";
			idleMode.OnXPixelsAwayRad="none";
			idleMode.OnXPixelsAwayRadBack=true;
			idleMode.OnXPixelsAwayRadFront=true;
			idleMode.OnXPixelsAwayRadValue=0;
			idleMode.OnXPixelsFromRad="none";
			idleMode.OnXPixelsFromRadBack=true;
			idleMode.OnXPixelsFromRadFront=true;
			idleMode.OnXPixelsFromRadValue=0;
			idleMode.OnYPixelsAwayRad="none";
			idleMode.OnYPixelsAwayRadAbove=true;
			idleMode.OnYPixelsAwayRadBelow=true;
			idleMode.OnYPixelsAwayRadValue=0;
			idleMode.OnYPixelsFromRad="none";
			idleMode.OnYPixelsFromRadAbove=true;
			idleMode.OnYPixelsFromRadBelow=true;
			idleMode.OnYPixelsFromRadValue=0;
			idleMode.SpawnAfterXMilliseconds="none";
			idleMode.SpawnAfterXMillisecondsDirection="same";
			idleMode.SpawnAfterXMillisecondsOffsetX=0;
			idleMode.SpawnAfterXMillisecondsOffsetY=0;
			idleMode.SpawnAfterXMillisecondsSound="None";
			idleMode.SpawnAfterXMillisecondsValue=1000;
			idleMode.SpawnAfterXMillisecondsX=-1;
			idleMode.SpawnAfterXMillisecondsY=-1;
			idleMode.TurnAwayFromRad=false;
			idleMode.Vulnerability=(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
			idleMode.XFollowRad=false;
			idleMode.XReverseAtEdge=false;
			idleMode.XReverseAtScreenEdge=false;
			idleMode.XReverseOnCollision=false;
			idleMode.XReverseOnDamage=false;
			idleMode.XReverseOnHitRad=false;
			idleMode.XSinPeriod=0f;
			idleMode.XSinRadius=0f;
			idleMode.XSpeed=0f;
			idleMode.XSpeedMax=0f;
			idleMode.YFollowRad=false;
			idleMode.YReverseAtEdge=false;
			idleMode.YReverseAtScreenEdge=false;
			idleMode.YReverseOnCollision=false;
			idleMode.YReverseOnDamage=false;
			idleMode.YReverseOnHitRad=false;
			idleMode.YSinPeriod=0f;
			idleMode.YSinRadius=0f;
			idleMode.YSpeed=0f;
			idleMode.YSpeedMax=0f;
			idleMode.AlwaysFaceRight=false;
			idleMode.IsLightSource = false;
			toReturn.Counters.Add("modeidlecount", 0);
			toReturn.Modes.Add(idleMode);
			return toReturn;
		}
	}
}
