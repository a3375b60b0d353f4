/*
 * Builds three projectile enemies in code, as one part of the static partial class RosterSetup.
 * Each factory takes a GraphicsDevice and creates a new Enemy. It loads the sprite sheet and
 * animation helper from one XML path, sets the enemy-wide fields and adds four shared counters. It
 * then builds EnemyMode objects one at a time, appends each to Modes with a counter of its own,
 * and returns the Enemy. Modes refer to each other only by string: a trigger field may hold a
 * value equal to the ID of another mode built in the same method. The three factories share no
 * fields or locals.
 */
namespace GameEngine.Enemies
{
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using Enemies;
using Enemies.Scrap;

public static partial class RosterSetup
{
    
/// <summary>
/// Returns an Enemy whose modes are appended in the order idle, gasSpawn, dead. Traced through the
/// strings, idle moves to gasSpawn when OnCollisionLeft or OnCollisionRight fires, and to dead when
/// OnHitRad fires. gasSpawn names dead in AfterXMilliseconds, with a value of 60, and names a spawn
/// target in SpawnAfterXMilliseconds. No trigger field of dead holds a mode ID. All three modes
/// carry the same speed fields and the Vulnerability value invulnerablenocollision, so a mode
/// switch changes neither.
/// </summary>
public static Enemy Getbullet_nailHorzUp(GraphicsDevice graphics)
{
    Enemy bullet_nailHorzUp = new Enemy();
    // The sprite sheet and the AnimationHelper are both built from the same XML path, so changing
    // one path without the other would pair this sheet with animation data from a different file.
    // The literal uses an escaped backslash, which makes the runtime string
    // animations\bullet_NailHorz.xml.
    bullet_nailHorzUp.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_NailHorz.xml");
    bullet_nailHorzUp.animationHelper = new AnimationHelper("animations\\bullet_NailHorz.xml", string.Empty);
    bullet_nailHorzUp.OverrideWidth = -1;
    bullet_nailHorzUp.OverrideHeight = -1;
    bullet_nailHorzUp.OffsetX = 0;
    bullet_nailHorzUp.OffsetY = 0;
    bullet_nailHorzUp.DestroyOnCollion = true;
    bullet_nailHorzUp.DieOnCollisionWithRad = true;
    // One hit point, set alongside DestroyOnCollion and DieOnCollisionWithRad, which are both true
    // above. DamagePoints of 6 is the highest of the three factories here; the missile uses 1 and
    // the crystal ball uses 4.
    bullet_nailHorzUp.MaxHitPoints = 1;
    bullet_nailHorzUp.ShakeScreenOnDeath = false;
    bullet_nailHorzUp.DamagePoints = 6;
    bullet_nailHorzUp.TouchDamageTop = true;
    bullet_nailHorzUp.TouchDamageBottom = true;
    bullet_nailHorzUp.TouchDamageFront = true;
    bullet_nailHorzUp.TouchDamageBack = true;
    // Enum.Parse is called with ignoreCase true, so "None" and "none" resolve to the same
    // ScrapType member. A string that matches no member name throws ArgumentException when this
    // factory runs, not when it compiles.
    bullet_nailHorzUp.scrapType = (ScrapType)Enum.Parse(typeof(ScrapType), "None", true);
    bullet_nailHorzUp.DrainDamage = 0;
    bullet_nailHorzUp.DrainDamageInterval = 1000;
    bullet_nailHorzUp.CanMoveRad = false;
    bullet_nailHorzUp.IsBoss = false;
    bullet_nailHorzUp.Name = "";
    bullet_nailHorzUp.HasGravity = false;
    // Mass 16 is the largest of the three factories; the missile uses 4 and the crystal ball uses
    // 5. HasGravity is false on this Enemy and in every one of its modes.
    bullet_nailHorzUp.Mass = 16f;
    bullet_nailHorzUp.DamageEffect = "None";
    bullet_nailHorzUp.DamageSound = "None";
    bullet_nailHorzUp.DeathSound = "None";
    // SpawnOnDeath and the other string fields are plain assignments that do not go through
    // Enum.Parse, so nothing here folds their case. Across these fields both "None" and "none"
    // appear, so a new value should copy the spelling the same field already uses.
    bullet_nailHorzUp.SpawnOnDeath = "none";
    bullet_nailHorzUp.SpawnOnDeathDirection = "opposite";
    bullet_nailHorzUp.SpawnOnDeathX = -1;
    bullet_nailHorzUp.SpawnOnDeathY = -1;
    bullet_nailHorzUp.SpawnOnDeathOffsetX = 0;
    bullet_nailHorzUp.SpawnOnDeathOffsetY = 0;
    // Modes starts empty and is filled in the order the modes are built below. The list order is
    // the only ordering this method sets, so inserting a mode shifts the index of every later
    // mode.
    bullet_nailHorzUp.Modes = new List<EnemyMode>();
    // These four counter keys are added, each starting at 0, to every Enemy built in this part of
    // RosterSetup, before any mode counter. The mode counters added later follow the pattern
    // "mode" + lowercase ID + "count".
    bullet_nailHorzUp.Counters.Add("jumpcount", 0);
    bullet_nailHorzUp.Counters.Add("hitradcount", 0);
    bullet_nailHorzUp.Counters.Add("hitbyradcount", 0);
    bullet_nailHorzUp.Counters.Add("spawnedenemycount", 0);
    // Of idle's trigger fields, only OnCollisionLeft, OnCollisionRight and OnHitRad hold a mode
    // ID. OnCollisionTop, OnCollisionBottom, AfterXMilliseconds and SpawnAfterXMilliseconds all
    // stay "none".
    EnemyMode enemyMode_idle = new EnemyMode();
    enemyMode_idle.ActAsCollisionTile = false;
    enemyMode_idle.AfterXMilliseconds = "none";
    enemyMode_idle.AfterXMillisecondsValue = 1000;
    enemyMode_idle.AlwaysFaceLeft = false;
    enemyMode_idle.AlwaysFaceRad = false;
    enemyMode_idle.AnimationName = "idle";
    enemyMode_idle.HasGravity = false;
    enemyMode_idle.ID = "idle";
    enemyMode_idle.IgnoreWorldCollisions = false;
    enemyMode_idle.JumpForce = 0f;
    enemyMode_idle.JumpInterval = 0;
    enemyMode_idle.JumpTime = 0;
    enemyMode_idle.LoopAnimation = true;
    enemyMode_idle.MoveToDoneMode = "none";
    enemyMode_idle.MoveToMilliseconds = 1000;
    enemyMode_idle.MoveToX = -1;
    enemyMode_idle.MoveToY = -1;
    enemyMode_idle.OnAnimationEnded = "none";
    enemyMode_idle.OnCollisionBottom = "none";
    // "gasSpawn" equals the ID of the second mode below, and these two lines are the only strings
    // in this method that lead into it. Renaming that ID without updating both OnCollisionLeft and
    // OnCollisionRight leaves both triggers naming no mode in the list.
    enemyMode_idle.OnCollisionLeft = "gasSpawn";
    enemyMode_idle.OnCollisionRight = "gasSpawn";
    enemyMode_idle.OnCollisionTop = "none";
    enemyMode_idle.OnCondition = "none";
    enemyMode_idle.OnConditionCounter = "none";
    enemyMode_idle.OnConditionOperator = "greater than";
    enemyMode_idle.OnConditionValue = 0;
    enemyMode_idle.OnDamaged = "none";
    enemyMode_idle.OnHitByRad = "";
    enemyMode_idle.OnHitPointPercent = "none";
    enemyMode_idle.OnHitPointPercentValue = 0;
    // "dead" equals the ID of the third mode, so OnHitRad leads straight to dead without passing
    // through gasSpawn.
    enemyMode_idle.OnHitRad = "dead";
    enemyMode_idle.OnXPixelsAwayRad = "none";
    enemyMode_idle.OnXPixelsAwayRadBack = true;
    enemyMode_idle.OnXPixelsAwayRadFront = true;
    enemyMode_idle.OnXPixelsAwayRadValue = 0;
    enemyMode_idle.OnXPixelsFromRad = "none";
    enemyMode_idle.OnXPixelsFromRadBack = true;
    enemyMode_idle.OnXPixelsFromRadFront = true;
    enemyMode_idle.OnXPixelsFromRadValue = 0;
    enemyMode_idle.OnYPixelsAwayRad = "none";
    enemyMode_idle.OnYPixelsAwayRadAbove = true;
    enemyMode_idle.OnYPixelsAwayRadBelow = true;
    enemyMode_idle.OnYPixelsAwayRadValue = 0;
    enemyMode_idle.OnYPixelsFromRad = "none";
    enemyMode_idle.OnYPixelsFromRadAbove = true;
    enemyMode_idle.OnYPixelsFromRadBelow = true;
    enemyMode_idle.OnYPixelsFromRadValue = 0;
    enemyMode_idle.SpawnAfterXMilliseconds = "none";
    enemyMode_idle.SpawnAfterXMillisecondsDirection = "same";
    enemyMode_idle.SpawnAfterXMillisecondsOffsetX = 0;
    enemyMode_idle.SpawnAfterXMillisecondsOffsetY = 0;
    enemyMode_idle.SpawnAfterXMillisecondsSound = "None";
    enemyMode_idle.SpawnAfterXMillisecondsValue = 1000;
    enemyMode_idle.SpawnAfterXMillisecondsX = -1;
    enemyMode_idle.SpawnAfterXMillisecondsY = -1;
    enemyMode_idle.TurnAwayFromRad = false;
    // All three modes of this bullet use invulnerablenocollision, parsed with ignoreCase as
    // scrapType is. The missile and crystal-ball factories use "vulnerable" for every one of their
    // modes.
    enemyMode_idle.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
    enemyMode_idle.XFollowRad = false;
    enemyMode_idle.XReverseAtEdge = false;
    enemyMode_idle.XReverseAtScreenEdge = false;
    enemyMode_idle.XReverseOnCollision = false;
    enemyMode_idle.XReverseOnDamage = false;
    enemyMode_idle.XReverseOnHitRad = false;
    enemyMode_idle.XSinPeriod = 0f;
    enemyMode_idle.XSinRadius = 0f;
    // XSpeed 12 with XSpeedMax 12, and YSpeed -3 with YSpeedMax 0, are repeated verbatim in
    // gasSpawn and dead. To keep them equal across mode switches, a change to these speeds has to
    // be made in all three modes.
    enemyMode_idle.XSpeed = 12f;
    enemyMode_idle.XSpeedMax = 12f;
    enemyMode_idle.YFollowRad = false;
    enemyMode_idle.YReverseAtEdge = false;
    enemyMode_idle.YReverseAtScreenEdge = false;
    enemyMode_idle.YReverseOnCollision = false;
    enemyMode_idle.YReverseOnDamage = false;
    enemyMode_idle.YReverseOnHitRad = false;
    enemyMode_idle.YSinPeriod = 0f;
    enemyMode_idle.YSinRadius = 0f;
    enemyMode_idle.YSpeed = -3f;
    enemyMode_idle.YSpeedMax = 0f;
    enemyMode_idle.AlwaysFaceRight = false;
    enemyMode_idle.IsLightSource = false;
    // Added just before the mode itself. The key is written by hand as "mode" + lowercase ID +
    // "count", so renaming a mode ID does not update it; "gasSpawn" below becomes
    // "modegasspawncount".
    bullet_nailHorzUp.Counters.Add("modeidlecount", 0);
    bullet_nailHorzUp.Modes.Add(enemyMode_idle);
    // Among this method's modes, gasSpawn is reached only from idle's side-collision triggers.
    // Every collision trigger and OnHitRad here is "none", so once in this mode no collision or
    // hit names another mode; only AfterXMilliseconds does.
    EnemyMode enemyMode_gasSpawn = new EnemyMode();
    enemyMode_gasSpawn.ActAsCollisionTile = false;
    // AfterXMilliseconds is "dead" with AfterXMillisecondsValue 60. Idle keeps AfterXMilliseconds
    // at "none" with a value of 1000, so of the three modes only gasSpawn puts a mode ID in this
    // field.
    enemyMode_gasSpawn.AfterXMilliseconds = "dead";
    enemyMode_gasSpawn.AfterXMillisecondsValue = 60;
    enemyMode_gasSpawn.AlwaysFaceLeft = false;
    enemyMode_gasSpawn.AlwaysFaceRad = false;
    enemyMode_gasSpawn.AnimationName = "idle";
    enemyMode_gasSpawn.HasGravity = false;
    enemyMode_gasSpawn.ID = "gasSpawn";
    enemyMode_gasSpawn.IgnoreWorldCollisions = false;
    enemyMode_gasSpawn.JumpForce = 0f;
    enemyMode_gasSpawn.JumpInterval = 0;
    enemyMode_gasSpawn.JumpTime = 0;
    enemyMode_gasSpawn.LoopAnimation = true;
    enemyMode_gasSpawn.MoveToDoneMode = "none";
    enemyMode_gasSpawn.MoveToMilliseconds = 1000;
    enemyMode_gasSpawn.MoveToX = -1;
    enemyMode_gasSpawn.MoveToY = -1;
    enemyMode_gasSpawn.OnAnimationEnded = "none";
    enemyMode_gasSpawn.OnCollisionBottom = "none";
    enemyMode_gasSpawn.OnCollisionLeft = "none";
    enemyMode_gasSpawn.OnCollisionRight = "none";
    enemyMode_gasSpawn.OnCollisionTop = "none";
    enemyMode_gasSpawn.OnCondition = "none";
    enemyMode_gasSpawn.OnConditionCounter = "none";
    enemyMode_gasSpawn.OnConditionOperator = "none";
    enemyMode_gasSpawn.OnConditionValue = 0;
    enemyMode_gasSpawn.OnDamaged = "none";
    enemyMode_gasSpawn.OnHitByRad = "";
    enemyMode_gasSpawn.OnHitPointPercent = "none";
    enemyMode_gasSpawn.OnHitPointPercentValue = 0;
    enemyMode_gasSpawn.OnHitRad = "none";
    enemyMode_gasSpawn.OnXPixelsAwayRad = "none";
    enemyMode_gasSpawn.OnXPixelsAwayRadBack = true;
    enemyMode_gasSpawn.OnXPixelsAwayRadFront = true;
    enemyMode_gasSpawn.OnXPixelsAwayRadValue = 0;
    enemyMode_gasSpawn.OnXPixelsFromRad = "none";
    enemyMode_gasSpawn.OnXPixelsFromRadBack = true;
    enemyMode_gasSpawn.OnXPixelsFromRadFront = true;
    enemyMode_gasSpawn.OnXPixelsFromRadValue = 0;
    enemyMode_gasSpawn.OnYPixelsAwayRad = "none";
    enemyMode_gasSpawn.OnYPixelsAwayRadAbove = true;
    enemyMode_gasSpawn.OnYPixelsAwayRadBelow = true;
    enemyMode_gasSpawn.OnYPixelsAwayRadValue = 0;
    enemyMode_gasSpawn.OnYPixelsFromRad = "none";
    enemyMode_gasSpawn.OnYPixelsFromRadAbove = true;
    enemyMode_gasSpawn.OnYPixelsFromRadBelow = true;
    enemyMode_gasSpawn.OnYPixelsFromRadValue = 0;
    // "enemies:1055" has the same prefix-colon-number form as SpawnOnDeath in
    // Getbullet_missileFlurryD, and the number is kept as it stands. Direction is "opposite" here,
    // while idle carries "same" beside a SpawnAfterXMilliseconds of "none".
    enemyMode_gasSpawn.SpawnAfterXMilliseconds = "enemies:1055";
    enemyMode_gasSpawn.SpawnAfterXMillisecondsDirection = "opposite";
    enemyMode_gasSpawn.SpawnAfterXMillisecondsOffsetX = 0;
    enemyMode_gasSpawn.SpawnAfterXMillisecondsOffsetY = 0;
    enemyMode_gasSpawn.SpawnAfterXMillisecondsSound = "None";
    // SpawnAfterXMillisecondsValue is 40, lower than the AfterXMillisecondsValue of 60 set above
    // for the switch to dead. The two fields are set independently, so changing one does not move
    // the other.
    enemyMode_gasSpawn.SpawnAfterXMillisecondsValue = 40;
    enemyMode_gasSpawn.SpawnAfterXMillisecondsX = -1;
    enemyMode_gasSpawn.SpawnAfterXMillisecondsY = -1;
    enemyMode_gasSpawn.TurnAwayFromRad = false;
    enemyMode_gasSpawn.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
    enemyMode_gasSpawn.XFollowRad = false;
    enemyMode_gasSpawn.XReverseAtEdge = false;
    enemyMode_gasSpawn.XReverseAtScreenEdge = false;
    enemyMode_gasSpawn.XReverseOnCollision = false;
    enemyMode_gasSpawn.XReverseOnDamage = false;
    enemyMode_gasSpawn.XReverseOnHitRad = false;
    enemyMode_gasSpawn.XSinPeriod = 0f;
    enemyMode_gasSpawn.XSinRadius = 0f;
    enemyMode_gasSpawn.XSpeed = 12f;
    enemyMode_gasSpawn.XSpeedMax = 12f;
    enemyMode_gasSpawn.YFollowRad = false;
    enemyMode_gasSpawn.YReverseAtEdge = false;
    enemyMode_gasSpawn.YReverseAtScreenEdge = false;
    enemyMode_gasSpawn.YReverseOnCollision = false;
    enemyMode_gasSpawn.YReverseOnDamage = false;
    enemyMode_gasSpawn.YReverseOnHitRad = false;
    enemyMode_gasSpawn.YSinPeriod = 0f;
    enemyMode_gasSpawn.YSinRadius = 0f;
    enemyMode_gasSpawn.YSpeed = -3f;
    enemyMode_gasSpawn.YSpeedMax = 0f;
    enemyMode_gasSpawn.AlwaysFaceRight = false;
    enemyMode_gasSpawn.IsLightSource = false;
    bullet_nailHorzUp.Counters.Add("modegasspawncount", 0);
    bullet_nailHorzUp.Modes.Add(enemyMode_gasSpawn);
    // dead is the last mode in the list, and none of its trigger fields holds a mode ID, so no
    // string in this method leads out of it. Its AnimationName "dead" is the only animation name
    // in this method other than "idle".
    EnemyMode enemyMode_dead = new EnemyMode();
    enemyMode_dead.ActAsCollisionTile = false;
    enemyMode_dead.AfterXMilliseconds = "none";
    enemyMode_dead.AfterXMillisecondsValue = 1000;
    enemyMode_dead.AlwaysFaceLeft = false;
    enemyMode_dead.AlwaysFaceRad = false;
    enemyMode_dead.AnimationName = "dead";
    enemyMode_dead.HasGravity = false;
    enemyMode_dead.ID = "dead";
    enemyMode_dead.IgnoreWorldCollisions = false;
    enemyMode_dead.JumpForce = 0f;
    enemyMode_dead.JumpInterval = 0;
    enemyMode_dead.JumpTime = 0;
    enemyMode_dead.LoopAnimation = true;
    enemyMode_dead.MoveToDoneMode = "none";
    enemyMode_dead.MoveToMilliseconds = 1000;
    enemyMode_dead.MoveToX = -1;
    enemyMode_dead.MoveToY = -1;
    enemyMode_dead.OnAnimationEnded = "none";
    enemyMode_dead.OnCollisionBottom = "none";
    enemyMode_dead.OnCollisionLeft = "none";
    enemyMode_dead.OnCollisionRight = "none";
    enemyMode_dead.OnCollisionTop = "none";
    enemyMode_dead.OnCondition = "none";
    enemyMode_dead.OnConditionCounter = "none";
    enemyMode_dead.OnConditionOperator = "none";
    enemyMode_dead.OnConditionValue = 0;
    enemyMode_dead.OnDamaged = "none";
    enemyMode_dead.OnHitByRad = "";
    enemyMode_dead.OnHitPointPercent = "none";
    enemyMode_dead.OnHitPointPercentValue = 0;
    enemyMode_dead.OnHitRad = "none";
    enemyMode_dead.OnXPixelsAwayRad = "none";
    enemyMode_dead.OnXPixelsAwayRadBack = true;
    enemyMode_dead.OnXPixelsAwayRadFront = true;
    enemyMode_dead.OnXPixelsAwayRadValue = 0;
    enemyMode_dead.OnXPixelsFromRad = "none";
    enemyMode_dead.OnXPixelsFromRadBack = true;
    enemyMode_dead.OnXPixelsFromRadFront = true;
    enemyMode_dead.OnXPixelsFromRadValue = 0;
    enemyMode_dead.OnYPixelsAwayRad = "none";
    enemyMode_dead.OnYPixelsAwayRadAbove = true;
    enemyMode_dead.OnYPixelsAwayRadBelow = true;
    enemyMode_dead.OnYPixelsAwayRadValue = 0;
    enemyMode_dead.OnYPixelsFromRad = "none";
    enemyMode_dead.OnYPixelsFromRadAbove = true;
    enemyMode_dead.OnYPixelsFromRadBelow = true;
    enemyMode_dead.OnYPixelsFromRadValue = 0;
    enemyMode_dead.SpawnAfterXMilliseconds = "none";
    enemyMode_dead.SpawnAfterXMillisecondsDirection = "none";
    enemyMode_dead.SpawnAfterXMillisecondsOffsetX = 0;
    enemyMode_dead.SpawnAfterXMillisecondsOffsetY = 0;
    enemyMode_dead.SpawnAfterXMillisecondsSound = "none";
    enemyMode_dead.SpawnAfterXMillisecondsValue = 1000;
    enemyMode_dead.SpawnAfterXMillisecondsX = -1;
    enemyMode_dead.SpawnAfterXMillisecondsY = -1;
    enemyMode_dead.TurnAwayFromRad = false;
    enemyMode_dead.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true);
    enemyMode_dead.XFollowRad = false;
    enemyMode_dead.XReverseAtEdge = false;
    enemyMode_dead.XReverseAtScreenEdge = false;
    enemyMode_dead.XReverseOnCollision = false;
    enemyMode_dead.XReverseOnDamage = false;
    enemyMode_dead.XReverseOnHitRad = false;
    enemyMode_dead.XSinPeriod = 0f;
    enemyMode_dead.XSinRadius = 0f;
    enemyMode_dead.XSpeed = 12f;
    enemyMode_dead.XSpeedMax = 12f;
    enemyMode_dead.YFollowRad = false;
    enemyMode_dead.YReverseAtEdge = false;
    enemyMode_dead.YReverseAtScreenEdge = false;
    enemyMode_dead.YReverseOnCollision = false;
    enemyMode_dead.YReverseOnDamage = false;
    enemyMode_dead.YReverseOnHitRad = false;
    enemyMode_dead.YSinPeriod = 0f;
    enemyMode_dead.YSinRadius = 0f;
    enemyMode_dead.YSpeed = -3f;
    enemyMode_dead.YSpeedMax = 0f;
    enemyMode_dead.AlwaysFaceRight = false;
    enemyMode_dead.IsLightSource = false;
    bullet_nailHorzUp.Counters.Add("modedeadcount", 0);
    bullet_nailHorzUp.Modes.Add(enemyMode_dead);
    // Returns the newly built Enemy with idle, gasSpawn and dead in Modes. A second call runs
    // Utilities.GetSpritesheetFromXml again and constructs a new AnimationHelper and new modes.
    return bullet_nailHorzUp;
}
/// <summary>
/// Returns an Enemy with the modes idle, flight and dead, in that order. Traced through the
/// strings, idle names flight in AfterXMilliseconds with value 45. flight names dead in
/// AfterXMilliseconds with value 4000, and also in all four OnCollision fields. No field of dead
/// holds a mode ID. Of the three factories, only this one sets SpawnOnDeath to a target.
/// </summary>
public static Enemy Getbullet_missileFlurryD(GraphicsDevice graphics)
{
    Enemy bullet_missileFlurryD = new Enemy();
    bullet_missileFlurryD.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_jetRocket.xml");
    bullet_missileFlurryD.animationHelper = new AnimationHelper("animations\\bullet_jetRocket.xml", string.Empty);
    bullet_missileFlurryD.OverrideWidth = -1;
    bullet_missileFlurryD.OverrideHeight = -1;
    bullet_missileFlurryD.OffsetX = 0;
    bullet_missileFlurryD.OffsetY = 0;
    bullet_missileFlurryD.DestroyOnCollion = true;
    bullet_missileFlurryD.DieOnCollisionWithRad = true;
    bullet_missileFlurryD.MaxHitPoints = 1;
    bullet_missileFlurryD.ShakeScreenOnDeath = false;
    bullet_missileFlurryD.DamagePoints = 1;
    bullet_missileFlurryD.TouchDamageTop = true;
    bullet_missileFlurryD.TouchDamageBottom = true;
    bullet_missileFlurryD.TouchDamageFront = true;
    bullet_missileFlurryD.TouchDamageBack = true;
    bullet_missileFlurryD.scrapType = (ScrapType)Enum.Parse(typeof(ScrapType), "None", true);
    bullet_missileFlurryD.DrainDamage = 0;
    bullet_missileFlurryD.DrainDamageInterval = 1000;
    bullet_missileFlurryD.CanMoveRad = false;
    bullet_missileFlurryD.IsBoss = false;
    bullet_missileFlurryD.Name = "";
    // Enemy.HasGravity is true here, while idle and dead set their own HasGravity to false and
    // flight sets it to true. Both levels are written, so a gravity change has to consider the
    // enemy flag and each mode's flag.
    bullet_missileFlurryD.HasGravity = true;
    bullet_missileFlurryD.Mass = 4f;
    bullet_missileFlurryD.DamageEffect = "None";
    bullet_missileFlurryD.DamageSound = "None";
    bullet_missileFlurryD.DeathSound = "None";
    // The "enemies:" prefix form matches SpawnAfterXMilliseconds in the nail bullet, and the
    // number is left as it stands. Direction is "same", with X and Y of -1 and zero offsets, as in
    // the other factories.
    bullet_missileFlurryD.SpawnOnDeath = "enemies:2001";
    bullet_missileFlurryD.SpawnOnDeathDirection = "same";
    bullet_missileFlurryD.SpawnOnDeathX = -1;
    bullet_missileFlurryD.SpawnOnDeathY = -1;
    bullet_missileFlurryD.SpawnOnDeathOffsetX = 0;
    bullet_missileFlurryD.SpawnOnDeathOffsetY = 0;
    bullet_missileFlurryD.Modes = new List<EnemyMode>();
    bullet_missileFlurryD.Counters.Add("jumpcount", 0);
    bullet_missileFlurryD.Counters.Add("hitradcount", 0);
    bullet_missileFlurryD.Counters.Add("hitbyradcount", 0);
    bullet_missileFlurryD.Counters.Add("spawnedenemycount", 0);
    EnemyMode enemyMode_idle = new EnemyMode();
    enemyMode_idle.ActAsCollisionTile = false;
    // "flight" equals the ID of the second mode, and this line is the only string in the method
    // that leads into flight. The value paired with it is 45.
    enemyMode_idle.AfterXMilliseconds = "flight";
    enemyMode_idle.AfterXMillisecondsValue = 45;
    enemyMode_idle.AlwaysFaceLeft = false;
    enemyMode_idle.AlwaysFaceRad = false;
    enemyMode_idle.AnimationName = "idle";
    enemyMode_idle.HasGravity = false;
    enemyMode_idle.ID = "idle";
    enemyMode_idle.IgnoreWorldCollisions = false;
    // idle sets JumpForce 0.2 with JumpInterval 10. dead repeats these exact values, along with
    // AfterXMillisecondsValue 45 and LoopAnimation false, while flight uses its own 0.142 and 2.
    enemyMode_idle.JumpForce = 0.2f;
    enemyMode_idle.JumpInterval = 10;
    enemyMode_idle.JumpTime = 0;
    enemyMode_idle.LoopAnimation = false;
    enemyMode_idle.MoveToDoneMode = "none";
    enemyMode_idle.MoveToMilliseconds = 1000;
    enemyMode_idle.MoveToX = -1;
    enemyMode_idle.MoveToY = -1;
    enemyMode_idle.OnAnimationEnded = "none";
    enemyMode_idle.OnCollisionBottom = "none";
    enemyMode_idle.OnCollisionLeft = "none";
    enemyMode_idle.OnCollisionRight = "none";
    enemyMode_idle.OnCollisionTop = "none";
    enemyMode_idle.OnCondition = "none";
    enemyMode_idle.OnConditionCounter = "none";
    enemyMode_idle.OnConditionOperator = "greater than";
    enemyMode_idle.OnConditionValue = 0;
    enemyMode_idle.OnDamaged = "none";
    enemyMode_idle.OnHitByRad = "";
    enemyMode_idle.OnHitPointPercent = "none";
    enemyMode_idle.OnHitPointPercentValue = 0;
    enemyMode_idle.OnHitRad = "none";
    enemyMode_idle.OnXPixelsAwayRad = "none";
    // In every missile mode, each Back, Front, Above and Below flag of the pixel-distance triggers
    // is false, whereas the other two factories set them true. In all three factories the matching
    // trigger strings are "none", so none of these flags is paired with a mode ID.
    enemyMode_idle.OnXPixelsAwayRadBack = false;
    enemyMode_idle.OnXPixelsAwayRadFront = false;
    enemyMode_idle.OnXPixelsAwayRadValue = 0;
    enemyMode_idle.OnXPixelsFromRad = "none";
    enemyMode_idle.OnXPixelsFromRadBack = false;
    enemyMode_idle.OnXPixelsFromRadFront = false;
    enemyMode_idle.OnXPixelsFromRadValue = 0;
    enemyMode_idle.OnYPixelsAwayRad = "none";
    enemyMode_idle.OnYPixelsAwayRadAbove = false;
    enemyMode_idle.OnYPixelsAwayRadBelow = false;
    enemyMode_idle.OnYPixelsAwayRadValue = 0;
    enemyMode_idle.OnYPixelsFromRad = "none";
    enemyMode_idle.OnYPixelsFromRadAbove = false;
    enemyMode_idle.OnYPixelsFromRadBelow = false;
    enemyMode_idle.OnYPixelsFromRadValue = 0;
    enemyMode_idle.SpawnAfterXMilliseconds = "none";
    enemyMode_idle.SpawnAfterXMillisecondsDirection = "same";
    enemyMode_idle.SpawnAfterXMillisecondsOffsetX = 0;
    enemyMode_idle.SpawnAfterXMillisecondsOffsetY = 0;
    enemyMode_idle.SpawnAfterXMillisecondsSound = "None";
    enemyMode_idle.SpawnAfterXMillisecondsValue = 1000;
    enemyMode_idle.SpawnAfterXMillisecondsX = -1;
    enemyMode_idle.SpawnAfterXMillisecondsY = -1;
    enemyMode_idle.TurnAwayFromRad = false;
    // All three missile modes are "vulnerable", in contrast to the invulnerablenocollision used
    // throughout the nail bullet.
    enemyMode_idle.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
    enemyMode_idle.XFollowRad = false;
    enemyMode_idle.XReverseAtEdge = false;
    enemyMode_idle.XReverseAtScreenEdge = false;
    enemyMode_idle.XReverseOnCollision = false;
    enemyMode_idle.XReverseOnDamage = false;
    enemyMode_idle.XReverseOnHitRad = false;
    enemyMode_idle.XSinPeriod = 0f;
    enemyMode_idle.XSinRadius = 0f;
    enemyMode_idle.XSpeed = 0f;
    enemyMode_idle.XSpeedMax = 0f;
    enemyMode_idle.YFollowRad = false;
    enemyMode_idle.YReverseAtEdge = false;
    enemyMode_idle.YReverseAtScreenEdge = false;
    enemyMode_idle.YReverseOnCollision = false;
    enemyMode_idle.YReverseOnDamage = false;
    enemyMode_idle.YReverseOnHitRad = false;
    enemyMode_idle.YSinPeriod = 0f;
    enemyMode_idle.YSinRadius = 0f;
    enemyMode_idle.YSpeed = 0f;
    enemyMode_idle.YSpeedMax = 0f;
    enemyMode_idle.AlwaysFaceRight = false;
    enemyMode_idle.IsLightSource = false;
    bullet_missileFlurryD.Counters.Add("modeidlecount", 0);
    bullet_missileFlurryD.Modes.Add(enemyMode_idle);
    // flight has the largest AfterXMillisecondsValue of the three modes: 4000, against 45 in both
    // idle and dead.
    EnemyMode enemyMode_flight = new EnemyMode();
    enemyMode_flight.ActAsCollisionTile = false;
    enemyMode_flight.AfterXMilliseconds = "dead";
    enemyMode_flight.AfterXMillisecondsValue = 4000;
    enemyMode_flight.AlwaysFaceLeft = false;
    enemyMode_flight.AlwaysFaceRad = false;
    enemyMode_flight.AnimationName = "flight";
    enemyMode_flight.HasGravity = true;
    enemyMode_flight.ID = "flight";
    enemyMode_flight.IgnoreWorldCollisions = false;
    enemyMode_flight.JumpForce = 0.142f;
    enemyMode_flight.JumpInterval = 2;
    enemyMode_flight.JumpTime = 0;
    enemyMode_flight.LoopAnimation = true;
    enemyMode_flight.MoveToDoneMode = "none";
    enemyMode_flight.MoveToMilliseconds = 1000;
    enemyMode_flight.MoveToX = -1;
    enemyMode_flight.MoveToY = -1;
    enemyMode_flight.OnAnimationEnded = "none";
    // All four OnCollision fields name dead, so a collision on any side leads to the same mode.
    // IgnoreWorldCollisions stays false above.
    enemyMode_flight.OnCollisionBottom = "dead";
    enemyMode_flight.OnCollisionLeft = "dead";
    enemyMode_flight.OnCollisionRight = "dead";
    enemyMode_flight.OnCollisionTop = "dead";
    enemyMode_flight.OnCondition = "none";
    enemyMode_flight.OnConditionCounter = "none";
    enemyMode_flight.OnConditionOperator = "none";
    enemyMode_flight.OnConditionValue = 0;
    enemyMode_flight.OnDamaged = "none";
    enemyMode_flight.OnHitByRad = "";
    enemyMode_flight.OnHitPointPercent = "none";
    enemyMode_flight.OnHitPointPercentValue = 0;
    enemyMode_flight.OnHitRad = "none";
    enemyMode_flight.OnXPixelsAwayRad = "none";
    enemyMode_flight.OnXPixelsAwayRadBack = false;
    enemyMode_flight.OnXPixelsAwayRadFront = false;
    enemyMode_flight.OnXPixelsAwayRadValue = 0;
    enemyMode_flight.OnXPixelsFromRad = "none";
    enemyMode_flight.OnXPixelsFromRadBack = false;
    enemyMode_flight.OnXPixelsFromRadFront = false;
    enemyMode_flight.OnXPixelsFromRadValue = 0;
    enemyMode_flight.OnYPixelsAwayRad = "none";
    enemyMode_flight.OnYPixelsAwayRadAbove = false;
    enemyMode_flight.OnYPixelsAwayRadBelow = false;
    enemyMode_flight.OnYPixelsAwayRadValue = 0;
    enemyMode_flight.OnYPixelsFromRad = "none";
    enemyMode_flight.OnYPixelsFromRadAbove = false;
    enemyMode_flight.OnYPixelsFromRadBelow = false;
    enemyMode_flight.OnYPixelsFromRadValue = 0;
    enemyMode_flight.SpawnAfterXMilliseconds = "none";
    enemyMode_flight.SpawnAfterXMillisecondsDirection = "none";
    enemyMode_flight.SpawnAfterXMillisecondsOffsetX = 0;
    enemyMode_flight.SpawnAfterXMillisecondsOffsetY = 0;
    enemyMode_flight.SpawnAfterXMillisecondsSound = "none";
    enemyMode_flight.SpawnAfterXMillisecondsValue = 1000;
    enemyMode_flight.SpawnAfterXMillisecondsX = -1;
    enemyMode_flight.SpawnAfterXMillisecondsY = -1;
    enemyMode_flight.TurnAwayFromRad = false;
    enemyMode_flight.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
    enemyMode_flight.XFollowRad = false;
    enemyMode_flight.XReverseAtEdge = false;
    enemyMode_flight.XReverseAtScreenEdge = false;
    enemyMode_flight.XReverseOnCollision = false;
    enemyMode_flight.XReverseOnDamage = false;
    enemyMode_flight.XReverseOnHitRad = false;
    enemyMode_flight.XSinPeriod = 0f;
    enemyMode_flight.XSinRadius = 0f;
    // XSpeed 2.5 is the only nonzero speed in this enemy's modes; XSpeedMax and both Y speeds stay
    // 0. This mode also sets JumpForce 0.142 with JumpInterval 2, alongside HasGravity true.
    enemyMode_flight.XSpeed = 2.5f;
    enemyMode_flight.XSpeedMax = 0f;
    enemyMode_flight.YFollowRad = false;
    enemyMode_flight.YReverseAtEdge = false;
    enemyMode_flight.YReverseAtScreenEdge = false;
    enemyMode_flight.YReverseOnCollision = false;
    enemyMode_flight.YReverseOnDamage = false;
    enemyMode_flight.YReverseOnHitRad = false;
    enemyMode_flight.YSinPeriod = 0f;
    enemyMode_flight.YSinRadius = 0f;
    enemyMode_flight.YSpeed = 0f;
    enemyMode_flight.YSpeedMax = 0f;
    enemyMode_flight.AlwaysFaceRight = false;
    enemyMode_flight.IsLightSource = false;
    bullet_missileFlurryD.Counters.Add("modeflightcount", 0);
    bullet_missileFlurryD.Modes.Add(enemyMode_flight);
    // dead copies idle's AfterXMillisecondsValue of 45, its JumpForce and its JumpInterval, but
    // sets AfterXMilliseconds to "none". None of its trigger fields holds a mode ID, so no string
    // leads out of it.
    EnemyMode enemyMode_dead = new EnemyMode();
    enemyMode_dead.ActAsCollisionTile = false;
    enemyMode_dead.AfterXMilliseconds = "none";
    enemyMode_dead.AfterXMillisecondsValue = 45;
    enemyMode_dead.AlwaysFaceLeft = false;
    enemyMode_dead.AlwaysFaceRad = false;
    enemyMode_dead.AnimationName = "dead";
    enemyMode_dead.HasGravity = false;
    enemyMode_dead.ID = "dead";
    enemyMode_dead.IgnoreWorldCollisions = false;
    enemyMode_dead.JumpForce = 0.2f;
    enemyMode_dead.JumpInterval = 10;
    enemyMode_dead.JumpTime = 0;
    enemyMode_dead.LoopAnimation = false;
    enemyMode_dead.MoveToDoneMode = "none";
    enemyMode_dead.MoveToMilliseconds = 1000;
    enemyMode_dead.MoveToX = -1;
    enemyMode_dead.MoveToY = -1;
    enemyMode_dead.OnAnimationEnded = "none";
    enemyMode_dead.OnCollisionBottom = "none";
    enemyMode_dead.OnCollisionLeft = "none";
    enemyMode_dead.OnCollisionRight = "none";
    enemyMode_dead.OnCollisionTop = "none";
    enemyMode_dead.OnCondition = "none";
    enemyMode_dead.OnConditionCounter = "none";
    enemyMode_dead.OnConditionOperator = "none";
    enemyMode_dead.OnConditionValue = 0;
    enemyMode_dead.OnDamaged = "none";
    enemyMode_dead.OnHitByRad = "";
    enemyMode_dead.OnHitPointPercent = "none";
    enemyMode_dead.OnHitPointPercentValue = 0;
    enemyMode_dead.OnHitRad = "none";
    enemyMode_dead.OnXPixelsAwayRad = "none";
    enemyMode_dead.OnXPixelsAwayRadBack = false;
    enemyMode_dead.OnXPixelsAwayRadFront = false;
    enemyMode_dead.OnXPixelsAwayRadValue = 0;
    enemyMode_dead.OnXPixelsFromRad = "none";
    enemyMode_dead.OnXPixelsFromRadBack = false;
    enemyMode_dead.OnXPixelsFromRadFront = false;
    enemyMode_dead.OnXPixelsFromRadValue = 0;
    enemyMode_dead.OnYPixelsAwayRad = "none";
    enemyMode_dead.OnYPixelsAwayRadAbove = false;
    enemyMode_dead.OnYPixelsAwayRadBelow = false;
    enemyMode_dead.OnYPixelsAwayRadValue = 0;
    enemyMode_dead.OnYPixelsFromRad = "none";
    enemyMode_dead.OnYPixelsFromRadAbove = false;
    enemyMode_dead.OnYPixelsFromRadBelow = false;
    enemyMode_dead.OnYPixelsFromRadValue = 0;
    enemyMode_dead.SpawnAfterXMilliseconds = "none";
    enemyMode_dead.SpawnAfterXMillisecondsDirection = "none";
    enemyMode_dead.SpawnAfterXMillisecondsOffsetX = 0;
    enemyMode_dead.SpawnAfterXMillisecondsOffsetY = 0;
    enemyMode_dead.SpawnAfterXMillisecondsSound = "none";
    enemyMode_dead.SpawnAfterXMillisecondsValue = 1000;
    enemyMode_dead.SpawnAfterXMillisecondsX = -1;
    enemyMode_dead.SpawnAfterXMillisecondsY = -1;
    enemyMode_dead.TurnAwayFromRad = false;
    enemyMode_dead.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
    enemyMode_dead.XFollowRad = false;
    enemyMode_dead.XReverseAtEdge = false;
    enemyMode_dead.XReverseAtScreenEdge = false;
    enemyMode_dead.XReverseOnCollision = false;
    enemyMode_dead.XReverseOnDamage = false;
    enemyMode_dead.XReverseOnHitRad = false;
    enemyMode_dead.XSinPeriod = 0f;
    enemyMode_dead.XSinRadius = 0f;
    enemyMode_dead.XSpeed = 0f;
    enemyMode_dead.XSpeedMax = 0f;
    enemyMode_dead.YFollowRad = false;
    enemyMode_dead.YReverseAtEdge = false;
    enemyMode_dead.YReverseAtScreenEdge = false;
    enemyMode_dead.YReverseOnCollision = false;
    enemyMode_dead.YReverseOnDamage = false;
    enemyMode_dead.YReverseOnHitRad = false;
    enemyMode_dead.YSinPeriod = 0f;
    enemyMode_dead.YSinRadius = 0f;
    enemyMode_dead.YSpeed = 0f;
    enemyMode_dead.YSpeedMax = 0f;
    enemyMode_dead.AlwaysFaceRight = false;
    enemyMode_dead.IsLightSource = false;
    bullet_missileFlurryD.Counters.Add("modedeadcount", 0);
    bullet_missileFlurryD.Modes.Add(enemyMode_dead);
    // Returns the Enemy; Modes now holds idle, flight and dead in that order, and each has its own
    // counter after the four shared ones.
    return bullet_missileFlurryD;
}
/// <summary>
/// Returns an Enemy with a single idle mode and no transitions: every trigger field in that mode is
/// "none", so no ID string has to match another mode. Its enemy-level fields differ from the other
/// two factories. It has 100 hit points, and DestroyOnCollion and DieOnCollisionWithRad are both
/// false. It also names a damage effect and sounds, and its one mode is a light source.
/// </summary>
public static Enemy Getbullet_herrMetalCrystalBall2(GraphicsDevice graphics)
{
    Enemy bullet_herrMetalCrystalBall2 = new Enemy();
    bullet_herrMetalCrystalBall2.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_others.xml");
    bullet_herrMetalCrystalBall2.animationHelper = new AnimationHelper("animations\\bullet_others.xml", string.Empty);
    bullet_herrMetalCrystalBall2.OverrideWidth = -1;
    bullet_herrMetalCrystalBall2.OverrideHeight = -1;
    bullet_herrMetalCrystalBall2.OffsetX = 0;
    bullet_herrMetalCrystalBall2.OffsetY = 0;
    bullet_herrMetalCrystalBall2.DestroyOnCollion = false;
    bullet_herrMetalCrystalBall2.DieOnCollisionWithRad = false;
    bullet_herrMetalCrystalBall2.MaxHitPoints = 100;
    bullet_herrMetalCrystalBall2.ShakeScreenOnDeath = false;
    bullet_herrMetalCrystalBall2.DamagePoints = 4;
    bullet_herrMetalCrystalBall2.TouchDamageTop = true;
    bullet_herrMetalCrystalBall2.TouchDamageBottom = true;
    bullet_herrMetalCrystalBall2.TouchDamageFront = true;
    bullet_herrMetalCrystalBall2.TouchDamageBack = true;
    bullet_herrMetalCrystalBall2.scrapType = (ScrapType)Enum.Parse(typeof(ScrapType), "None", true);
    bullet_herrMetalCrystalBall2.DrainDamage = 0;
    bullet_herrMetalCrystalBall2.DrainDamageInterval = 1000;
    bullet_herrMetalCrystalBall2.CanMoveRad = false;
    bullet_herrMetalCrystalBall2.IsBoss = false;
    bullet_herrMetalCrystalBall2.Name = "";
    bullet_herrMetalCrystalBall2.HasGravity = false;
    bullet_herrMetalCrystalBall2.Mass = 5f;
    // SlideSmoke, shoot and explosion are the only effect and sound values among the three
    // factories that are not "None". They are assigned as plain strings without any parsing.
    bullet_herrMetalCrystalBall2.DamageEffect = "SlideSmoke";
    bullet_herrMetalCrystalBall2.DamageSound = "shoot";
    bullet_herrMetalCrystalBall2.DeathSound = "explosion";
    bullet_herrMetalCrystalBall2.SpawnOnDeath = "none";
    bullet_herrMetalCrystalBall2.SpawnOnDeathDirection = "same";
    bullet_herrMetalCrystalBall2.SpawnOnDeathX = -1;
    bullet_herrMetalCrystalBall2.SpawnOnDeathY = -1;
    bullet_herrMetalCrystalBall2.SpawnOnDeathOffsetX = 0;
    bullet_herrMetalCrystalBall2.SpawnOnDeathOffsetY = 0;
    bullet_herrMetalCrystalBall2.Modes = new List<EnemyMode>();
    bullet_herrMetalCrystalBall2.Counters.Add("jumpcount", 0);
    bullet_herrMetalCrystalBall2.Counters.Add("hitradcount", 0);
    bullet_herrMetalCrystalBall2.Counters.Add("hitbyradcount", 0);
    bullet_herrMetalCrystalBall2.Counters.Add("spawnedenemycount", 0);
    EnemyMode enemyMode_idle = new EnemyMode();
    enemyMode_idle.ActAsCollisionTile = false;
    enemyMode_idle.AfterXMilliseconds = "none";
    enemyMode_idle.AfterXMillisecondsValue = 0;
    enemyMode_idle.AlwaysFaceLeft = false;
    enemyMode_idle.AlwaysFaceRad = false;
    // AnimationName "medGlow" differs from the mode ID "idle", which shows the two fields are
    // independent strings. The other two factories set both fields to the same value in every
    // mode.
    enemyMode_idle.AnimationName = "medGlow";
    enemyMode_idle.HasGravity = false;
    enemyMode_idle.ID = "idle";
    enemyMode_idle.IgnoreWorldCollisions = false;
    enemyMode_idle.JumpForce = 0f;
    enemyMode_idle.JumpInterval = 0;
    enemyMode_idle.JumpTime = 0;
    enemyMode_idle.LoopAnimation = true;
    enemyMode_idle.MoveToDoneMode = "none";
    enemyMode_idle.MoveToMilliseconds = 1000;
    enemyMode_idle.MoveToX = -1;
    enemyMode_idle.MoveToY = -1;
    enemyMode_idle.OnAnimationEnded = "none";
    enemyMode_idle.OnCollisionBottom = "none";
    enemyMode_idle.OnCollisionLeft = "none";
    enemyMode_idle.OnCollisionRight = "none";
    enemyMode_idle.OnCollisionTop = "none";
    enemyMode_idle.OnCondition = "none";
    enemyMode_idle.OnConditionCounter = "none";
    // OnConditionOperator is "greater than" while OnCondition and OnConditionCounter are "none".
    // The idle modes of the other two factories use the same combination.
    enemyMode_idle.OnConditionOperator = "greater than";
    enemyMode_idle.OnConditionValue = 0;
    enemyMode_idle.OnDamaged = "none";
    enemyMode_idle.OnHitByRad = "";
    enemyMode_idle.OnHitPointPercent = "none";
    enemyMode_idle.OnHitPointPercentValue = 0;
    enemyMode_idle.OnHitRad = "none";
    enemyMode_idle.OnXPixelsAwayRad = "none";
    enemyMode_idle.OnXPixelsAwayRadBack = true;
    enemyMode_idle.OnXPixelsAwayRadFront = true;
    enemyMode_idle.OnXPixelsAwayRadValue = 0;
    enemyMode_idle.OnXPixelsFromRad = "none";
    enemyMode_idle.OnXPixelsFromRadBack = true;
    enemyMode_idle.OnXPixelsFromRadFront = true;
    enemyMode_idle.OnXPixelsFromRadValue = 0;
    enemyMode_idle.OnYPixelsAwayRad = "none";
    enemyMode_idle.OnYPixelsAwayRadAbove = true;
    enemyMode_idle.OnYPixelsAwayRadBelow = true;
    enemyMode_idle.OnYPixelsAwayRadValue = 0;
    enemyMode_idle.OnYPixelsFromRad = "none";
    enemyMode_idle.OnYPixelsFromRadAbove = true;
    enemyMode_idle.OnYPixelsFromRadBelow = true;
    enemyMode_idle.OnYPixelsFromRadValue = 0;
    enemyMode_idle.SpawnAfterXMilliseconds = "none";
    enemyMode_idle.SpawnAfterXMillisecondsDirection = "same";
    enemyMode_idle.SpawnAfterXMillisecondsOffsetX = 0;
    enemyMode_idle.SpawnAfterXMillisecondsOffsetY = 0;
    enemyMode_idle.SpawnAfterXMillisecondsSound = "None";
    enemyMode_idle.SpawnAfterXMillisecondsValue = 0;
    enemyMode_idle.SpawnAfterXMillisecondsX = -1;
    enemyMode_idle.SpawnAfterXMillisecondsY = -1;
    enemyMode_idle.TurnAwayFromRad = false;
    enemyMode_idle.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
    enemyMode_idle.XFollowRad = false;
    enemyMode_idle.XReverseAtEdge = false;
    // On both axes, ReverseAtScreenEdge, ReverseOnCollision, ReverseOnDamage and ReverseOnHitRad
    // are true. This is the only mode built in this part of RosterSetup that sets any reverse
    // flag; XReverseAtEdge and YReverseAtEdge stay false.
    enemyMode_idle.XReverseAtScreenEdge = true;
    enemyMode_idle.XReverseOnCollision = true;
    enemyMode_idle.XReverseOnDamage = true;
    enemyMode_idle.XReverseOnHitRad = true;
    enemyMode_idle.XSinPeriod = 0f;
    enemyMode_idle.XSinRadius = 0f;
    // Both XSpeed -6 and YSpeed -3 are negative, with both maxima at 0. The nail bullet uses the
    // same YSpeed of -3 but a positive XSpeed of 12.
    enemyMode_idle.XSpeed = -6f;
    enemyMode_idle.XSpeedMax = 0f;
    enemyMode_idle.YFollowRad = false;
    enemyMode_idle.YReverseAtEdge = false;
    enemyMode_idle.YReverseAtScreenEdge = true;
    enemyMode_idle.YReverseOnCollision = true;
    enemyMode_idle.YReverseOnDamage = true;
    enemyMode_idle.YReverseOnHitRad = true;
    enemyMode_idle.YSinPeriod = 0f;
    enemyMode_idle.YSinRadius = 0f;
    enemyMode_idle.YSpeed = -3f;
    enemyMode_idle.YSpeedMax = 0f;
    enemyMode_idle.AlwaysFaceRight = false;
    // Of all the modes built in these three factories, only this one sets IsLightSource to true.
    enemyMode_idle.IsLightSource = true;
    bullet_herrMetalCrystalBall2.Counters.Add("modeidlecount", 0);
    bullet_herrMetalCrystalBall2.Modes.Add(enemyMode_idle);
    // Returns the Enemy, holding the four shared counters plus modeidlecount and a single mode in
    // Modes.
    return bullet_herrMetalCrystalBall2;
}
}
}
