/*
 * Builds two fully configured Enemy objects from hard-coded settings, one per factory method, and
 * each call returns a new instance. Both methods follow the same sequence: load a sprite sheet and
 * an animation helper from the same XML path, set the enemy-wide fields, create the Modes list and
 * four base counters, then build each EnemyMode, add a "mode<ID>count" counter for it and append
 * it to Modes. Modes refer to one another only by their ID strings. A transition such as
 * "exploded2" or "dead" therefore works only if the same method adds a mode with exactly that ID.
 * The GraphicsDevice argument is used only to load the sprite sheet.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Particles;
using GameEngine.Enemies;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {

/// <summary>
/// Creates an enemy with three modes: idle, exploded and exploded2. Only idle is parsed as
/// "vulnerable", and only idle names an enemy to spawn on a timer. The two explosion modes use
/// "invulnerablenocollision".
/// </summary>
public static Enemy  GetflameTrailSpawner(GraphicsDevice graphics)
        {
            // A new Enemy and a new Modes list are created on every call, so two enemies built by
            // this method never share the Modes list or its EnemyMode objects.
            Enemy oEnemy = new Enemy();
            // The sprite sheet and the animation helper read the same XML path, and the two
            // strings must stay identical. Otherwise the frames would come from one file and the
            // animation data named by the modes ("idle", "exploded", "dead") from another. The
            // doubled backslash is a C# escape, so the path holds a single backslash separator.
            oEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\challengerFireSpawner.xml");
            oEnemy.animationHelper = new AnimationHelper("animations\\challengerFireSpawner.xml");


            oEnemy.OverrideWidth=-1;
            // Height is fixed at 320 and OffsetY below is 80. Width keeps -1, the same value this
            // file gives to MoveToX, MoveToY and the spawn X/Y fields.
            oEnemy.OverrideHeight= 320;
            oEnemy.OffsetX=0;
            oEnemy.OffsetY=80;
            oEnemy.DestroyOnCollion=false;
            oEnemy.DieOnCollisionWithRad=false;
            // 250 hit points are set, but going by the vulnerability values only the idle mode is
            // set to take hits. Both explosion modes are "invulnerablenocollision".
            oEnemy.MaxHitPoints=250;
            oEnemy.ShakeScreenOnDeath=false;
            // DamagePoints is 0 while all four TouchDamage sides below are true, so contact on any
            // side is flagged for touch damage with an amount of zero.
            oEnemy.DamagePoints=0;
            oEnemy.TouchDamageTop=true;
            oEnemy.TouchDamageBottom=true;
            oEnemy.TouchDamageFront=true;
            oEnemy.TouchDamageBack=true;
            // Enum.Parse with ignoreCase true accepts the member name in any letter case. A name
            // that is not a ScrapType member throws ArgumentException when the enemy is built, not
            // at compile time.
            oEnemy.scrapType= (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType),"None", true);
            oEnemy.DrainDamage=0;
            oEnemy.DrainDamageInterval=1000;
            oEnemy.CanMoveRad=false;
            oEnemy.IsBoss=false;
            oEnemy.Name="";
            oEnemy.HasGravity=false;
            oEnemy.Mass=16;
            oEnemy.DamageEffect="None";
            oEnemy.DamageSound="None";
            oEnemy.DeathSound="mediumexplodev2";
            // The death spawn uses the same "enemies:" reference form as the idle mode's timed
            // spawn. Here it uses direction "same" and zero offsets, with the X/Y fields at -1.
            oEnemy.SpawnOnDeath="enemies:2017";
            oEnemy.SpawnOnDeathDirection="same";
            oEnemy.SpawnOnDeathX= -1;
            oEnemy.SpawnOnDeathY= -1;
            oEnemy.SpawnOnDeathOffsetX= 0;
            oEnemy.SpawnOnDeathOffsetY= 0;

            // Modes must be assigned before any EnemyMode is added below, because calling Add on a
            // null list throws NullReferenceException.
            oEnemy.Modes= new List<EnemyMode>();
    


// Counters is never created in this method, so it must already exist on a freshly constructed
// Enemy. These four base keys are added to both enemies in this file, and each mode later adds its
// own "mode<ID>count" key. Every mode here sets OnConditionCounter to "none", so no condition
// reads these counters through that field.
oEnemy.Counters.Add("jumpcount", 0);
oEnemy.Counters.Add("hitradcount", 0);
oEnemy.Counters.Add("hitbyradcount", 0);
oEnemy.Counters.Add("spawnedenemycount", 0);


	// idle is the working mode. All its speeds, sine radii and jump force are zero, so it stands
	// still. It also ignores world collisions, acts as a collision tile, faces left and carries
	// the only timed spawn in this method.
	EnemyMode oEnemyModeidle= new EnemyMode();

	oEnemyModeidle.ActAsCollisionTile=true;
	// AfterXMilliseconds is "none", so this mode names no timed target mode even though a value of
	// 1000 sits beside it. Compare the exploded mode, which gives a real mode ID with the value
	// 60.
	oEnemyModeidle.AfterXMilliseconds="none";
	oEnemyModeidle.AfterXMillisecondsValue= 1000;
	oEnemyModeidle.AlwaysFaceLeft=true;
	oEnemyModeidle.AlwaysFaceRad=false;
	oEnemyModeidle.AnimationName="idle";
	oEnemyModeidle.HasGravity=false;
	oEnemyModeidle.ID="idle";
	oEnemyModeidle.IgnoreWorldCollisions=true;
	oEnemyModeidle.JumpForce= 0f;
	oEnemyModeidle.JumpInterval= 0;
	oEnemyModeidle.JumpTime= 0;
	oEnemyModeidle.LoopAnimation=true;
	oEnemyModeidle.MoveToDoneMode="none";
	oEnemyModeidle.MoveToMilliseconds= 1000;
	oEnemyModeidle.MoveToX= -1;
	oEnemyModeidle.MoveToY= -1;
	// Every trigger in this mode is "none": animation end, the four collision sides, condition,
	// damage, hit-point percent and the pixel-distance checks. No outgoing transition is set for
	// idle. OnConditionOperator "greater than" and OnHitPointPercentValue 20 are filled in, but
	// their triggers are "none". OnHitByRad is "" rather than "none" in every mode of this file.
	oEnemyModeidle.OnAnimationEnded="none";
	oEnemyModeidle.OnCollisionBottom="none";
	oEnemyModeidle.OnCollisionLeft="none";
	oEnemyModeidle.OnCollisionRight="none";
	oEnemyModeidle.OnCollisionTop="none";
	oEnemyModeidle.OnCondition="none";
	oEnemyModeidle.OnConditionCounter="none";
	oEnemyModeidle.OnConditionOperator="greater than";
	oEnemyModeidle.OnConditionValue= 0;
	oEnemyModeidle.OnDamaged="none";
	oEnemyModeidle.OnHitByRad="";
	oEnemyModeidle.OnHitPointPercent="none";
	oEnemyModeidle.OnHitPointPercentValue= 20;
	oEnemyModeidle.OnHitRad="none";
	oEnemyModeidle.OnXPixelsAwayRad="none";
	oEnemyModeidle.OnXPixelsAwayRadBack=true;
	oEnemyModeidle.OnXPixelsAwayRadFront=true;
	oEnemyModeidle.OnXPixelsAwayRadValue= 0;
	oEnemyModeidle.OnXPixelsFromRad="none";
	oEnemyModeidle.OnXPixelsFromRadBack=true;
	oEnemyModeidle.OnXPixelsFromRadFront=true;
	oEnemyModeidle.OnXPixelsFromRadValue= 0;
	oEnemyModeidle.OnYPixelsAwayRad="none";
	oEnemyModeidle.OnYPixelsAwayRadAbove=true;
	oEnemyModeidle.OnYPixelsAwayRadBelow=true;
	oEnemyModeidle.OnYPixelsAwayRadValue= 0;
	oEnemyModeidle.OnYPixelsFromRad="none";
	oEnemyModeidle.OnYPixelsFromRadAbove=true;
	oEnemyModeidle.OnYPixelsFromRadBelow=true;
	oEnemyModeidle.OnYPixelsFromRadValue= 0;
	// The spawn target uses the "enemies:" reference form also used by SpawnOnDeath. The spawned
	// enemy gets direction "same", offset (82, 60) and the named sound. The X/Y fields of -1 sit
	// alongside those offsets.
	oEnemyModeidle.SpawnAfterXMilliseconds="enemies:150";
	oEnemyModeidle.SpawnAfterXMillisecondsDirection="same";
	oEnemyModeidle.SpawnAfterXMillisecondsOffsetX= 82;
	oEnemyModeidle.SpawnAfterXMillisecondsOffsetY= 60;
	oEnemyModeidle.SpawnAfterXMillisecondsSound="lionroar";
	// 4500 is read in the milliseconds the field name gives, which is 4.5 seconds. In the two
	// explosion modes the spawn target is "none", so their values of 40 and 6000 are set without
	// anything named to spawn.
	oEnemyModeidle.SpawnAfterXMillisecondsValue= 4500;
	oEnemyModeidle.SpawnAfterXMillisecondsX= -1;
	oEnemyModeidle.SpawnAfterXMillisecondsY= -1;
	oEnemyModeidle.TurnAwayFromRad=false;
	// Parsed case-insensitively from "vulnerable". This is the only mode of this enemy not set to
	// "invulnerablenocollision", and an unknown name would throw ArgumentException here.
	oEnemyModeidle.Vulnerability=(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability),"vulnerable",true);
	oEnemyModeidle.XFollowRad=false;
	oEnemyModeidle.XReverseAtEdge=false;
	oEnemyModeidle.XReverseAtScreenEdge=false;
	oEnemyModeidle.XReverseOnCollision=false;
	oEnemyModeidle.XReverseOnDamage=false;
	oEnemyModeidle.XReverseOnHitRad=false;
	oEnemyModeidle.XSinPeriod= 0f;
	oEnemyModeidle.XSinRadius= 0f;
	oEnemyModeidle.XSpeed= 0f;
	oEnemyModeidle.XSpeedMax= 0f;
	oEnemyModeidle.YFollowRad=false;
	oEnemyModeidle.YReverseAtEdge=false;
	oEnemyModeidle.YReverseAtScreenEdge=false;
	oEnemyModeidle.YReverseOnCollision=false;
	oEnemyModeidle.YReverseOnDamage=false;
	oEnemyModeidle.YReverseOnHitRad=false;
	oEnemyModeidle.YSinPeriod= 0f;
	oEnemyModeidle.YSinRadius= 0f;
	oEnemyModeidle.YSpeed= 0f;
	oEnemyModeidle.YSpeedMax= 0f;
            oEnemyModeidle.AlwaysFaceRight = false;
        oEnemyModeidle.IsLightSource = false;
	// Each counter key is "mode" + ID + "count". A new or renamed mode should follow that pattern,
	// and keeping mode IDs unique within a method keeps these keys unique.
	oEnemy.Counters.Add("modeidlecount", 0);
	// After this line Modes holds only idle; exploded and exploded2 are appended next, in that
	// order.
	oEnemy.Modes.Add(oEnemyModeidle);


	// exploded is a short transitional mode. It plays the "exploded" animation, and
	// AfterXMilliseconds names exploded2 as its timed target with the value 60.
	EnemyMode oEnemyModeexploded= new EnemyMode();

	oEnemyModeexploded.ActAsCollisionTile=true;
	// "exploded2" must match the ID set on the third mode exactly. Read as milliseconds, 60 means
	// the explosion frame shows for 60 ms; at 60 updates per second, about 16.7 ms each, that is
	// roughly 3.6 updates before the switch.
	oEnemyModeexploded.AfterXMilliseconds="exploded2";
	oEnemyModeexploded.AfterXMillisecondsValue= 60;
	oEnemyModeexploded.AlwaysFaceLeft=true;
	oEnemyModeexploded.AlwaysFaceRad=false;
	oEnemyModeexploded.AnimationName="exploded";
	oEnemyModeexploded.HasGravity=false;
	oEnemyModeexploded.ID="exploded";
	oEnemyModeexploded.IgnoreWorldCollisions=true;
	oEnemyModeexploded.JumpForce= 0f;
	oEnemyModeexploded.JumpInterval= 0;
	oEnemyModeexploded.JumpTime= 0;
	oEnemyModeexploded.LoopAnimation=true;
	oEnemyModeexploded.MoveToDoneMode="none";
	oEnemyModeexploded.MoveToMilliseconds= 1000;
	oEnemyModeexploded.MoveToX= -1;
	oEnemyModeexploded.MoveToY= -1;
	oEnemyModeexploded.OnAnimationEnded="none";
	oEnemyModeexploded.OnCollisionBottom="none";
	oEnemyModeexploded.OnCollisionLeft="none";
	oEnemyModeexploded.OnCollisionRight="none";
	oEnemyModeexploded.OnCollisionTop="none";
	oEnemyModeexploded.OnCondition="none";
	oEnemyModeexploded.OnConditionCounter="none";
	oEnemyModeexploded.OnConditionOperator="none";
	oEnemyModeexploded.OnConditionValue= 0;
	oEnemyModeexploded.OnDamaged="none";
	oEnemyModeexploded.OnHitByRad="";
	oEnemyModeexploded.OnHitPointPercent="none";
	oEnemyModeexploded.OnHitPointPercentValue= 0;
	oEnemyModeexploded.OnHitRad="none";
	oEnemyModeexploded.OnXPixelsAwayRad="none";
	oEnemyModeexploded.OnXPixelsAwayRadBack=true;
	oEnemyModeexploded.OnXPixelsAwayRadFront=true;
	oEnemyModeexploded.OnXPixelsAwayRadValue= 0;
	oEnemyModeexploded.OnXPixelsFromRad="none";
	oEnemyModeexploded.OnXPixelsFromRadBack=true;
	oEnemyModeexploded.OnXPixelsFromRadFront=true;
	oEnemyModeexploded.OnXPixelsFromRadValue= 0;
	oEnemyModeexploded.OnYPixelsAwayRad="none";
	oEnemyModeexploded.OnYPixelsAwayRadAbove=true;
	oEnemyModeexploded.OnYPixelsAwayRadBelow=true;
	oEnemyModeexploded.OnYPixelsAwayRadValue= 0;
	oEnemyModeexploded.OnYPixelsFromRad="none";
	oEnemyModeexploded.OnYPixelsFromRadAbove=true;
	oEnemyModeexploded.OnYPixelsFromRadBelow=true;
	oEnemyModeexploded.OnYPixelsFromRadValue= 0;
	oEnemyModeexploded.SpawnAfterXMilliseconds="none";
	oEnemyModeexploded.SpawnAfterXMillisecondsDirection="same";
	oEnemyModeexploded.SpawnAfterXMillisecondsOffsetX= 52;
	oEnemyModeexploded.SpawnAfterXMillisecondsOffsetY= 60;
	oEnemyModeexploded.SpawnAfterXMillisecondsSound="explosion";
	oEnemyModeexploded.SpawnAfterXMillisecondsValue= 40;
	oEnemyModeexploded.SpawnAfterXMillisecondsX= -1;
	oEnemyModeexploded.SpawnAfterXMillisecondsY= -1;
	oEnemyModeexploded.TurnAwayFromRad=false;
	// Both explosion modes use "invulnerablenocollision", in contrast to idle's "vulnerable".
	// ActAsCollisionTile stays true in all three modes of this enemy.
	oEnemyModeexploded.Vulnerability=(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability),"invulnerablenocollision",true);
	oEnemyModeexploded.XFollowRad=false;
	oEnemyModeexploded.XReverseAtEdge=false;
	oEnemyModeexploded.XReverseAtScreenEdge=false;
	oEnemyModeexploded.XReverseOnCollision=false;
	oEnemyModeexploded.XReverseOnDamage=false;
	oEnemyModeexploded.XReverseOnHitRad=false;
	oEnemyModeexploded.XSinPeriod= 0f;
	oEnemyModeexploded.XSinRadius= 0f;
	oEnemyModeexploded.XSpeed= 0f;
	oEnemyModeexploded.XSpeedMax= 0f;
	oEnemyModeexploded.YFollowRad=false;
	oEnemyModeexploded.YReverseAtEdge=false;
	oEnemyModeexploded.YReverseAtScreenEdge=false;
	oEnemyModeexploded.YReverseOnCollision=false;
	oEnemyModeexploded.YReverseOnDamage=false;
	oEnemyModeexploded.YReverseOnHitRad=false;
	oEnemyModeexploded.YSinPeriod= 0f;
	oEnemyModeexploded.YSinRadius= 0f;
	oEnemyModeexploded.YSpeed= 0f;
	oEnemyModeexploded.YSpeedMax= 0f;
            oEnemyModeexploded.AlwaysFaceRight = false;
        oEnemyModeexploded.IsLightSource = false;
	oEnemy.Counters.Add("modeexplodedcount", 0);
	oEnemy.Modes.Add(oEnemyModeexploded);


	// exploded2 is the resting final mode. It loops the "dead" animation, has no timed target,
	// trigger or spawn target, and has zero speed on both axes.
	EnemyMode oEnemyModeexploded2= new EnemyMode();

	oEnemyModeexploded2.ActAsCollisionTile=true;
	oEnemyModeexploded2.AfterXMilliseconds="none";
	oEnemyModeexploded2.AfterXMillisecondsValue= 1000;
	oEnemyModeexploded2.AlwaysFaceLeft=true;
	oEnemyModeexploded2.AlwaysFaceRad=false;
	// The animation name "dead" differs from the mode ID "exploded2". AnimationName selects frames
	// from the XML loaded at the top, while ID is the string that transitions refer to.
	oEnemyModeexploded2.AnimationName="dead";
	oEnemyModeexploded2.HasGravity=false;
	oEnemyModeexploded2.ID="exploded2";
	oEnemyModeexploded2.IgnoreWorldCollisions=true;
	oEnemyModeexploded2.JumpForce= 0f;
	oEnemyModeexploded2.JumpInterval= 0;
	oEnemyModeexploded2.JumpTime= 0;
	oEnemyModeexploded2.LoopAnimation=true;
	oEnemyModeexploded2.MoveToDoneMode="none";
	oEnemyModeexploded2.MoveToMilliseconds= 1000;
	oEnemyModeexploded2.MoveToX= -1;
	oEnemyModeexploded2.MoveToY= -1;
	oEnemyModeexploded2.OnAnimationEnded="none";
	oEnemyModeexploded2.OnCollisionBottom="none";
	oEnemyModeexploded2.OnCollisionLeft="none";
	oEnemyModeexploded2.OnCollisionRight="none";
	oEnemyModeexploded2.OnCollisionTop="none";
	oEnemyModeexploded2.OnCondition="none";
	oEnemyModeexploded2.OnConditionCounter="none";
	oEnemyModeexploded2.OnConditionOperator="none";
	oEnemyModeexploded2.OnConditionValue= 0;
	oEnemyModeexploded2.OnDamaged="none";
	oEnemyModeexploded2.OnHitByRad="";
	oEnemyModeexploded2.OnHitPointPercent="none";
	oEnemyModeexploded2.OnHitPointPercentValue= 20;
	oEnemyModeexploded2.OnHitRad="none";
	oEnemyModeexploded2.OnXPixelsAwayRad="none";
	oEnemyModeexploded2.OnXPixelsAwayRadBack=true;
	oEnemyModeexploded2.OnXPixelsAwayRadFront=true;
	oEnemyModeexploded2.OnXPixelsAwayRadValue= 0;
	oEnemyModeexploded2.OnXPixelsFromRad="none";
	oEnemyModeexploded2.OnXPixelsFromRadBack=true;
	oEnemyModeexploded2.OnXPixelsFromRadFront=true;
	oEnemyModeexploded2.OnXPixelsFromRadValue= 0;
	oEnemyModeexploded2.OnYPixelsAwayRad="none";
	oEnemyModeexploded2.OnYPixelsAwayRadAbove=true;
	oEnemyModeexploded2.OnYPixelsAwayRadBelow=true;
	oEnemyModeexploded2.OnYPixelsAwayRadValue= 0;
	oEnemyModeexploded2.OnYPixelsFromRad="none";
	oEnemyModeexploded2.OnYPixelsFromRadAbove=true;
	oEnemyModeexploded2.OnYPixelsFromRadBelow=true;
	oEnemyModeexploded2.OnYPixelsFromRadValue= 0;
	// Spawn target and direction are both "none" here. The offsets (82, 60) and the value 6000 are
	// still set, but no spawn target is paired with them.
	oEnemyModeexploded2.SpawnAfterXMilliseconds="none";
	oEnemyModeexploded2.SpawnAfterXMillisecondsDirection="none";
	oEnemyModeexploded2.SpawnAfterXMillisecondsOffsetX= 82;
	oEnemyModeexploded2.SpawnAfterXMillisecondsOffsetY= 60;
	oEnemyModeexploded2.SpawnAfterXMillisecondsSound="none";
	oEnemyModeexploded2.SpawnAfterXMillisecondsValue= 6000;
	oEnemyModeexploded2.SpawnAfterXMillisecondsX= -1;
	oEnemyModeexploded2.SpawnAfterXMillisecondsY= -1;
	oEnemyModeexploded2.TurnAwayFromRad=false;
	oEnemyModeexploded2.Vulnerability=(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability),"invulnerablenocollision",true);
	oEnemyModeexploded2.XFollowRad=false;
	oEnemyModeexploded2.XReverseAtEdge=false;
	oEnemyModeexploded2.XReverseAtScreenEdge=false;
	oEnemyModeexploded2.XReverseOnCollision=false;
	oEnemyModeexploded2.XReverseOnDamage=false;
	oEnemyModeexploded2.XReverseOnHitRad=false;
	oEnemyModeexploded2.XSinPeriod= 0f;
	oEnemyModeexploded2.XSinRadius= 0f;
	oEnemyModeexploded2.XSpeed= 0f;
	oEnemyModeexploded2.XSpeedMax= 0f;
	oEnemyModeexploded2.YFollowRad=false;
	oEnemyModeexploded2.YReverseAtEdge=false;
	oEnemyModeexploded2.YReverseAtScreenEdge=false;
	oEnemyModeexploded2.YReverseOnCollision=false;
	oEnemyModeexploded2.YReverseOnDamage=false;
	oEnemyModeexploded2.YReverseOnHitRad=false;
	oEnemyModeexploded2.YSinPeriod= 0f;
	oEnemyModeexploded2.YSinRadius= 0f;
	oEnemyModeexploded2.YSpeed= 0f;
	oEnemyModeexploded2.YSpeedMax= 0f;
            oEnemyModeexploded2.AlwaysFaceRight = false;
        oEnemyModeexploded2.IsLightSource = false;
	// Following the "mode<ID>count" pattern, this key is "modeexploded2count".
	oEnemy.Counters.Add("modeexploded2count", 0);
	oEnemy.Modes.Add(oEnemyModeexploded2);

            // This method adds seven counter keys in all: the four base keys and one for each of
            // the three modes.
            return oEnemy;
}
/// <summary>
/// Creates a short-lived effect enemy. It plays its "idle" animation once and moves to the looping
/// "dead" mode when that animation ends. Both modes are "invulnerablenocollision" and all four
/// touch-damage flags are false.
/// </summary>
public static Enemy  Geteffect_sidewaysMushroomCloud(GraphicsDevice graphics)
        {
            Enemy oEnemy = new Enemy();
            // The same pairing rule as the first method applies: the sprite sheet and the
            // animation helper must read the same XML path.
            oEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\effect_sidewaysMushroomCloud.xml");
            oEnemy.animationHelper = new AnimationHelper("animations\\effect_sidewaysMushroomCloud.xml");


            oEnemy.OverrideWidth=-1;
            // Height is 80 here, against 320 for the other enemy in this file, and OffsetY is 0
            // instead of 80.
            oEnemy.OverrideHeight= 80;
            oEnemy.OffsetX=0;
            oEnemy.OffsetY=0;
            oEnemy.DestroyOnCollion=false;
            oEnemy.DieOnCollisionWithRad=false;
            // MaxHitPoints 1 and DamagePoints 3 are set, while every touch flag below is false and
            // both modes parse to "invulnerablenocollision".
            oEnemy.MaxHitPoints=1;
            oEnemy.ShakeScreenOnDeath=false;
            oEnemy.DamagePoints=3;
            oEnemy.TouchDamageTop=false;
            oEnemy.TouchDamageBottom=false;
            oEnemy.TouchDamageFront=false;
            oEnemy.TouchDamageBack=false;
            oEnemy.scrapType= (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType),"None", true);
            oEnemy.DrainDamage=0;
            oEnemy.DrainDamageInterval=1000;
            oEnemy.CanMoveRad=false;
            oEnemy.IsBoss=false;
            oEnemy.Name="";
            oEnemy.HasGravity=false;
            oEnemy.Mass=16;
            oEnemy.DamageEffect="None";
            // DamageSound names "damage", while DeathSound is "None" and SpawnOnDeath is "none",
            // so no spawn target is named for this effect's death.
            oEnemy.DamageSound="damage";
            oEnemy.DeathSound="None";
            oEnemy.SpawnOnDeath="none";
            oEnemy.SpawnOnDeathDirection="same";
            oEnemy.SpawnOnDeathX= -1;
            oEnemy.SpawnOnDeathY= -1;
            oEnemy.SpawnOnDeathOffsetX= 0;
            oEnemy.SpawnOnDeathOffsetY= 0;

            // As in the first method, the list must exist before any mode is added to it.
            oEnemy.Modes= new List<EnemyMode>();
    


// The same four base counters as the first method are added here, before the two mode counters.
oEnemy.Counters.Add("jumpcount", 0);
oEnemy.Counters.Add("hitradcount", 0);
oEnemy.Counters.Add("hitbyradcount", 0);
oEnemy.Counters.Add("spawnedenemycount", 0);


	// idle plays its animation once and hands over to "dead" through OnAnimationEnded. That is the
	// only transition set in this method.
	EnemyMode oEnemyModeidle= new EnemyMode();

	// Unlike the first enemy's modes, this mode is not a collision tile, does not ignore world
	// collisions, and sets neither AlwaysFaceLeft nor AlwaysFaceRight.
	oEnemyModeidle.ActAsCollisionTile=false;
	oEnemyModeidle.AfterXMilliseconds="none";
	oEnemyModeidle.AfterXMillisecondsValue= 1000;
	oEnemyModeidle.AlwaysFaceLeft=false;
	oEnemyModeidle.AlwaysFaceRad=false;
	oEnemyModeidle.AnimationName="idle";
	oEnemyModeidle.HasGravity=false;
	oEnemyModeidle.ID="idle";
	oEnemyModeidle.IgnoreWorldCollisions=false;
	oEnemyModeidle.JumpForce= 0f;
	oEnemyModeidle.JumpInterval= 0;
	oEnemyModeidle.JumpTime= 0;
	// LoopAnimation false pairs with OnAnimationEnded below. The dead mode, which has no end
	// trigger, is the one set to loop.
	oEnemyModeidle.LoopAnimation=false;
	oEnemyModeidle.MoveToDoneMode="none";
	oEnemyModeidle.MoveToMilliseconds= 1000;
	oEnemyModeidle.MoveToX= -1;
	oEnemyModeidle.MoveToY= -1;
	// "dead" must equal the ID given to the second mode of this method. Renaming either side alone
	// leaves the hand-over pointing at no mode.
	oEnemyModeidle.OnAnimationEnded="dead";
	oEnemyModeidle.OnCollisionBottom="none";
	oEnemyModeidle.OnCollisionLeft="none";
	oEnemyModeidle.OnCollisionRight="none";
	oEnemyModeidle.OnCollisionTop="none";
	oEnemyModeidle.OnCondition="none";
	oEnemyModeidle.OnConditionCounter="none";
	oEnemyModeidle.OnConditionOperator="greater than";
	oEnemyModeidle.OnConditionValue= 0;
	oEnemyModeidle.OnDamaged="none";
	oEnemyModeidle.OnHitByRad="";
	oEnemyModeidle.OnHitPointPercent="none";
	oEnemyModeidle.OnHitPointPercentValue= 0;
	oEnemyModeidle.OnHitRad="none";
	oEnemyModeidle.OnXPixelsAwayRad="none";
	oEnemyModeidle.OnXPixelsAwayRadBack=true;
	oEnemyModeidle.OnXPixelsAwayRadFront=true;
	oEnemyModeidle.OnXPixelsAwayRadValue= 0;
	oEnemyModeidle.OnXPixelsFromRad="none";
	oEnemyModeidle.OnXPixelsFromRadBack=true;
	oEnemyModeidle.OnXPixelsFromRadFront=true;
	oEnemyModeidle.OnXPixelsFromRadValue= 0;
	oEnemyModeidle.OnYPixelsAwayRad="none";
	oEnemyModeidle.OnYPixelsAwayRadAbove=true;
	oEnemyModeidle.OnYPixelsAwayRadBelow=true;
	oEnemyModeidle.OnYPixelsAwayRadValue= 0;
	oEnemyModeidle.OnYPixelsFromRad="none";
	oEnemyModeidle.OnYPixelsFromRadAbove=true;
	oEnemyModeidle.OnYPixelsFromRadBelow=true;
	oEnemyModeidle.OnYPixelsFromRadValue= 0;
	oEnemyModeidle.SpawnAfterXMilliseconds="none";
	oEnemyModeidle.SpawnAfterXMillisecondsDirection="same";
	oEnemyModeidle.SpawnAfterXMillisecondsOffsetX= 0;
	oEnemyModeidle.SpawnAfterXMillisecondsOffsetY= 0;
	oEnemyModeidle.SpawnAfterXMillisecondsSound="None";
	oEnemyModeidle.SpawnAfterXMillisecondsValue= 1000;
	oEnemyModeidle.SpawnAfterXMillisecondsX= -1;
	oEnemyModeidle.SpawnAfterXMillisecondsY= -1;
	oEnemyModeidle.TurnAwayFromRad=false;
	// Parsed case-insensitively. An unknown vulnerability name throws ArgumentException while the
	// effect is being built.
	oEnemyModeidle.Vulnerability=(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability),"invulnerablenocollision",true);
	oEnemyModeidle.XFollowRad=false;
	oEnemyModeidle.XReverseAtEdge=false;
	oEnemyModeidle.XReverseAtScreenEdge=false;
	oEnemyModeidle.XReverseOnCollision=false;
	oEnemyModeidle.XReverseOnDamage=false;
	oEnemyModeidle.XReverseOnHitRad=false;
	oEnemyModeidle.XSinPeriod= 0f;
	oEnemyModeidle.XSinRadius= 0f;
	oEnemyModeidle.XSpeed= 0f;
	oEnemyModeidle.XSpeedMax= 0f;
	oEnemyModeidle.YFollowRad=false;
	oEnemyModeidle.YReverseAtEdge=false;
	oEnemyModeidle.YReverseAtScreenEdge=false;
	oEnemyModeidle.YReverseOnCollision=false;
	oEnemyModeidle.YReverseOnDamage=false;
	oEnemyModeidle.YReverseOnHitRad=false;
	oEnemyModeidle.YSinPeriod= 0f;
	oEnemyModeidle.YSinRadius= 0f;
	oEnemyModeidle.YSpeed= 0f;
	oEnemyModeidle.YSpeedMax= 0f;
            oEnemyModeidle.AlwaysFaceRight = false;
        oEnemyModeidle.IsLightSource = false;
	// The key "modeidlecount" also appears in the first method, but each occurrence is added to a
	// different Enemy.
	oEnemy.Counters.Add("modeidlecount", 0);
	oEnemy.Modes.Add(oEnemyModeidle);


	// dead is the terminal mode. It loops the "dead" animation, has every trigger and spawn target
	// at "none", and has zero speed on both axes.
	EnemyMode oEnemyModedead= new EnemyMode();

	oEnemyModedead.ActAsCollisionTile=false;
	oEnemyModedead.AfterXMilliseconds="none";
	oEnemyModedead.AfterXMillisecondsValue= 1000;
	oEnemyModedead.AlwaysFaceLeft=false;
	oEnemyModedead.AlwaysFaceRad=false;
	// The animation name and the mode ID are both "dead" here, unlike exploded2 in the first
	// method, where the two differ.
	oEnemyModedead.AnimationName="dead";
	oEnemyModedead.HasGravity=false;
	oEnemyModedead.ID="dead";
	oEnemyModedead.IgnoreWorldCollisions=false;
	oEnemyModedead.JumpForce= 0f;
	oEnemyModedead.JumpInterval= 0;
	oEnemyModedead.JumpTime= 0;
	oEnemyModedead.LoopAnimation=true;
	oEnemyModedead.MoveToDoneMode="none";
	oEnemyModedead.MoveToMilliseconds= 1000;
	oEnemyModedead.MoveToX= -1;
	oEnemyModedead.MoveToY= -1;
	oEnemyModedead.OnAnimationEnded="none";
	oEnemyModedead.OnCollisionBottom="none";
	oEnemyModedead.OnCollisionLeft="none";
	oEnemyModedead.OnCollisionRight="none";
	oEnemyModedead.OnCollisionTop="none";
	oEnemyModedead.OnCondition="none";
	oEnemyModedead.OnConditionCounter="none";
	oEnemyModedead.OnConditionOperator="none";
	oEnemyModedead.OnConditionValue= 0;
	oEnemyModedead.OnDamaged="none";
	oEnemyModedead.OnHitByRad="";
	oEnemyModedead.OnHitPointPercent="none";
	oEnemyModedead.OnHitPointPercentValue= 0;
	oEnemyModedead.OnHitRad="none";
	oEnemyModedead.OnXPixelsAwayRad="none";
	oEnemyModedead.OnXPixelsAwayRadBack=true;
	oEnemyModedead.OnXPixelsAwayRadFront=true;
	oEnemyModedead.OnXPixelsAwayRadValue= 0;
	oEnemyModedead.OnXPixelsFromRad="none";
	oEnemyModedead.OnXPixelsFromRadBack=true;
	oEnemyModedead.OnXPixelsFromRadFront=true;
	oEnemyModedead.OnXPixelsFromRadValue= 0;
	oEnemyModedead.OnYPixelsAwayRad="none";
	oEnemyModedead.OnYPixelsAwayRadAbove=true;
	oEnemyModedead.OnYPixelsAwayRadBelow=true;
	oEnemyModedead.OnYPixelsAwayRadValue= 0;
	oEnemyModedead.OnYPixelsFromRad="none";
	oEnemyModedead.OnYPixelsFromRadAbove=true;
	oEnemyModedead.OnYPixelsFromRadBelow=true;
	oEnemyModedead.OnYPixelsFromRadValue= 0;
	oEnemyModedead.SpawnAfterXMilliseconds="none";
	oEnemyModedead.SpawnAfterXMillisecondsDirection="none";
	oEnemyModedead.SpawnAfterXMillisecondsOffsetX= 0;
	oEnemyModedead.SpawnAfterXMillisecondsOffsetY= 0;
	oEnemyModedead.SpawnAfterXMillisecondsSound="none";
	oEnemyModedead.SpawnAfterXMillisecondsValue= 1000;
	oEnemyModedead.SpawnAfterXMillisecondsX= -1;
	oEnemyModedead.SpawnAfterXMillisecondsY= -1;
	oEnemyModedead.TurnAwayFromRad=false;
	oEnemyModedead.Vulnerability=(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability),"invulnerablenocollision",true);
	oEnemyModedead.XFollowRad=false;
	oEnemyModedead.XReverseAtEdge=false;
	oEnemyModedead.XReverseAtScreenEdge=false;
	oEnemyModedead.XReverseOnCollision=false;
	oEnemyModedead.XReverseOnDamage=false;
	oEnemyModedead.XReverseOnHitRad=false;
	oEnemyModedead.XSinPeriod= 0f;
	oEnemyModedead.XSinRadius= 0f;
	oEnemyModedead.XSpeed= 0f;
	oEnemyModedead.XSpeedMax= 0f;
	oEnemyModedead.YFollowRad=false;
	oEnemyModedead.YReverseAtEdge=false;
	oEnemyModedead.YReverseAtScreenEdge=false;
	oEnemyModedead.YReverseOnCollision=false;
	oEnemyModedead.YReverseOnDamage=false;
	oEnemyModedead.YReverseOnHitRad=false;
	oEnemyModedead.YSinPeriod= 0f;
	oEnemyModedead.YSinRadius= 0f;
	oEnemyModedead.YSpeed= 0f;
	oEnemyModedead.YSpeedMax= 0f;
            oEnemyModedead.AlwaysFaceRight = false;
        oEnemyModedead.IsLightSource = false;
	// Following the "mode<ID>count" pattern, this key is "modedeadcount".
	oEnemy.Counters.Add("modedeadcount", 0);
	oEnemy.Modes.Add(oEnemyModedead);

            // The returned effect has six counter keys, four base keys plus one per mode, and its
            // two modes are in the order idle, then dead.
            return oEnemy;
}
    }
}
