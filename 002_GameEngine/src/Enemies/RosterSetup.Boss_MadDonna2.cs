/*
 * Builds the boss enemy named Mad Donna entirely from literal settings: one factory method fills
 * an Enemy with its size, damage, loot and death-spawn values, then creates 32 EnemyMode objects
 * and appends them to the enemy's mode list. The modes are tied together only by strings. Most of
 * their trigger fields (timer, animation end, collision, damage, hit-point, distance and
 * counter-condition fields) hold either none or the ID of another mode defined in the same method.
 * Each mode also registers a zeroed counter in the enemy's Counters right before it is added to
 * Modes. The only input is the GraphicsDevice used to load the sprite sheet, and the method
 * returns the finished Enemy.
 */
using System;
using System.Collections.Generic;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

using GameEngine;
using GameEngine.Enemies;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {

        /// <summary>
        /// Assembles a complete Mad Donna enemy on every call. Nothing is cached, so each call runs
        /// the sprite-sheet loader again and returns a separate Enemy whose mode list and counters
        /// start fresh. The graphics device is passed only to the sprite-sheet load; every other
        /// setting below is a literal. Tuning the boss therefore means editing these values and
        /// keeping the mode IDs that the trigger strings name consistent with the IDs the modes
        /// actually declare.
        /// </summary>
        public static Enemy GetBoss_MadDonna2(GraphicsDevice graphics)
        {
			


// The enemy comes from the default constructor. The code below adds to Counters but never assigns
// it, so it relies on that constructor having created Counters already. Modes, by contrast, is
// replaced outright further down.
Enemy enemy = new Enemy();
// The sprite sheet and the AnimationHelper are built from the same XML path, so both draw on one
// asset. The AnimationName values set on each mode below are plain strings with no compile-time
// link to that asset, so a renamed animation is not caught here.
enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\Boss_MadDonna2.xml");
enemy.animationHelper = new AnimationHelper("animations\\Boss_MadDonna2.xml", "");
//base values
enemy.OverrideWidth = 80;
// Width 80, height 140 and offsets 0 and -48 on X and Y are the only size and placement numbers
// given for the enemy in this method. They belong together: changing the height without revisiting
// OffsetY changes how the box sits relative to the sprite.
enemy.OverrideHeight = 140;
enemy.OffsetX = 0;
enemy.OffsetY = -48;
// Both collision-removal flags are false, so under these settings contact alone does not remove
// the boss. The MaxHitPoints of 75 set next is the pool that has to be worked through.
enemy.DestroyOnCollion = false;
enemy.DieOnCollisionWithRad = false;
// 75 is also the base that idle2Choice's hit-point percentage works against if the percentage is
// taken of MaxHitPoints: its value of 50 would then correspond to 37.5 points, so the low-health
// branch opens once the boss has lost about half of 75.
enemy.MaxHitPoints = 75;
enemy.ShakeScreenOnDeath = false;
// Contact damage is 5, and all four TouchDamage sides are enabled on the next lines, so contact
// from the top, bottom, front or back counts alike.
enemy.DamagePoints = 5;
enemy.TouchDamageTop = true;
enemy.TouchDamageBottom = true;
enemy.TouchDamageFront = true;
enemy.TouchDamageBack = true;
// Enum.Parse with ignoreCase true converts the text to a Scrap.ScrapType member. The text must
// match a member name apart from letter case; otherwise the call throws ArgumentException and the
// whole factory fails before an enemy is returned.
enemy.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "BossScrap", true);
// DrainDamage is 0, so any periodic drain at the 1000 interval on the next line would deal
// nothing. Raising DrainDamage is what would make that interval matter.
enemy.DrainDamage = 0;
enemy.DrainDamageInterval = 1000;
enemy.CanMoveRad = false;
// IsBoss is true, and the Name text is not used as an ID by any mode below, so renaming the boss
// does not affect the mode graph.
enemy.IsBoss = true;
enemy.Name = "Mad Donna";
enemy.HasGravity = true;
// The enemy-level HasGravity and Mass of 16 are matched by HasGravity true on every one of the 32
// modes, so no mode here switches gravity off.
enemy.Mass = 16;
// Damage feedback is named by strings: ImpactDebrisLight is the hit effect and damage the hit
// sound. The death sound is given as None.
enemy.DamageEffect = "ImpactDebrisLight";
enemy.DamageSound = "damage";
enemy.DeathSound = "None";
// The death spawn uses the same enemies:<number> form as the mode spawns below. Its position
// fields of -1 and -1 match the SpawnAfterXMillisecondsX and Y values that every mode carries, and
// its offsets are 0.
enemy.SpawnOnDeath = "enemies:2018";
enemy.SpawnOnDeathDirection = "same";
enemy.SpawnOnDeathX = -1;
enemy.SpawnOnDeathY = -1;
enemy.SpawnOnDeathOffsetX = 0;
enemy.SpawnOnDeathOffsetY = 0;

    


// Modes gets a new empty list, which replaces any list the constructor made. Every mode below is
// appended in the order written, so idle ends up first and preRunLowHP last, 32 entries in all.
enemy.Modes = new List<EnemyMode>();

// Four counters are registered before any mode counter, all starting at 0: jumpcount, hitradcount,
// hitbyradcount and spawnedenemycount. None of the condition fields below names these keys; those
// fields name counters of their own.
enemy.Counters.Add("jumpcount", 0);
enemy.Counters.Add("hitradcount", 0);
enemy.Counters.Add("hitbyradcount", 0);
enemy.Counters.Add("spawnedenemycount", 0);




// idle is the first mode added and a holding state. It has zero speed on both axes, loops the idle
// animation, faces Rad, and every trigger except its 500 timer into idleChoice is none. Mac10_end
// and RocketAttack_3 both lead back here when their animations end.
EnemyMode idle = new EnemyMode();
//status values
idle.ActAsCollisionTile = false;
// By the AfterXMilliseconds values alone, 500 here plus 250 in idleChoice means WalkWithBlock
// begins 750 after idle starts, unless idleChoice's distance trigger fires sooner.
idle.AfterXMilliseconds = "idleChoice";
idle.AfterXMillisecondsValue = 500;
// AlwaysFaceLeft and AlwaysFaceRight are false in every mode, and TurnAwayFromRad is false
// throughout. AlwaysFaceRad is therefore the only facing rule these modes switch on.
idle.AlwaysFaceLeft = false;
idle.AlwaysFaceRad = true;
idle.AnimationName = "idle";
idle.HasGravity = true;
idle.ID = "idle";
idle.IgnoreWorldCollisions = false;
// JumpForce, JumpInterval and JumpTime are 0 in every mode except jumpImpulse, jumpHold and
// jumpFiring. JumpTime stays 0 even in those three.
idle.JumpForce = 0;
idle.JumpInterval = 0;
idle.JumpTime = 0;
idle.LoopAnimation = true;
// Every mode has MoveToDoneMode none and MoveToX and MoveToY of -1, so no mode here sets a move-to
// target. The MoveToMilliseconds value of 1000 is carried along unused by the mode graph.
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
// The operator greater than and value 1 are filled in, but OnCondition and OnConditionCounter are
// none, so this mode has no counter condition leading anywhere.
idle.OnConditionOperator = "greater than";
idle.OnConditionValue = 1;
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
// Spawn fields are filled even when SpawnAfterXMilliseconds is none. Only six modes name a spawn:
// LionStart, whipStanding_2Dmg, Mac10FireLoop, rocketAttack_2Spawn, whip_Crouching2_Damage and
// jumpFiring.
idle.SpawnAfterXMilliseconds = "none";
idle.SpawnAfterXMillisecondsDirection = "same";
idle.SpawnAfterXMillisecondsOffsetX = 0;
idle.SpawnAfterXMillisecondsOffsetY = 0;
idle.SpawnAfterXMillisecondsSound = "None";
idle.SpawnAfterXMillisecondsValue = 1000;
idle.SpawnAfterXMillisecondsX = -1;
idle.SpawnAfterXMillisecondsY = -1;
idle.TurnAwayFromRad = false;
// Vulnerability is parsed from text with ignoreCase true. A misspelt name throws while the boss is
// being built, not later when the mode is entered. Most modes use vulnerable; block and the six
// whip modes use invulnerablewithricochet.
idle.Vulnerability =
(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
// All follow, reverse and sine fields here are off or 0. Across the file, only the two walk modes
// turn on XReverseOnCollision, and no mode uses Y speed, sine motion or following.
idle.XFollowRad = false;
idle.XReverseAtEdge = false;
idle.XReverseAtScreenEdge = false;
idle.XReverseOnCollision = false;
idle.XReverseOnDamage = false;
idle.XReverseOnHitRad = false;
idle.XSinPeriod = 0;
idle.XSinRadius = 0;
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
// IsLightSource is true in all 32 modes, so this value does not change when the boss switches
// modes.
idle.IsLightSource = true;

// Each mode registers a counter keyed as mode, then its variable name in lower case, then count
// (here modeidlecount, starting at 0), just before the mode is added to Modes. The keys are
// distinct across the file, so a new mode needs a counter with a new key.
enemy.Counters.Add("modeidlecount", 0);
enemy.Modes.Add(idle);




// idleChoice looks like idle (idle animation, no movement, facing Rad) but has two ways out, and
// both lead to WalkWithBlock: a 250 timer and an away-distance trigger.
EnemyMode idlechoice = new EnemyMode();
//status values
idlechoice.ActAsCollisionTile = false;
idlechoice.AfterXMilliseconds = "WalkWithBlock";
idlechoice.AfterXMillisecondsValue = 250;
idlechoice.AlwaysFaceLeft = false;
idlechoice.AlwaysFaceRad = true;
idlechoice.AnimationName = "idle";
idlechoice.HasGravity = true;
idlechoice.ID = "idleChoice";
idlechoice.IgnoreWorldCollisions = false;
idlechoice.JumpForce = 0;
idlechoice.JumpInterval = 0;
idlechoice.JumpTime = 0;
idlechoice.LoopAnimation = true;
idlechoice.MoveToDoneMode = "none";
idlechoice.MoveToMilliseconds = 1000;
idlechoice.MoveToX = -1;
idlechoice.MoveToY = -1;
idlechoice.OnAnimationEnded = "none";
idlechoice.OnCollisionBottom = "none";
idlechoice.OnCollisionLeft = "none";
idlechoice.OnCollisionRight = "none";
idlechoice.OnCollisionTop = "none";
idlechoice.OnCondition = "none";
idlechoice.OnConditionCounter = "none";
idlechoice.OnConditionOperator = "none";
idlechoice.OnConditionValue = 1;
idlechoice.OnDamaged = "none";
idlechoice.OnHitByRad = "";
idlechoice.OnHitPointPercent = "none";
// OnHitPointPercentValue is 50, but OnHitPointPercent is none, so this mode has no hit-point
// switch. idle2Choice is where 50 is paired with a target.
idlechoice.OnHitPointPercentValue = 50;
idlechoice.OnHitRad = "none";
// The away-distance trigger checks only the back side (Back true, Front false) with a value of 10
// and names WalkWithBlock, the same target as the timer. Either path therefore ends in the same
// mode; the trigger can only make it start sooner than the 250 timer.
idlechoice.OnXPixelsAwayRad = "WalkWithBlock";
idlechoice.OnXPixelsAwayRadBack = true;
idlechoice.OnXPixelsAwayRadFront = false;
idlechoice.OnXPixelsAwayRadValue = 10;
idlechoice.OnXPixelsFromRad = "none";
idlechoice.OnXPixelsFromRadBack = true;
idlechoice.OnXPixelsFromRadFront = true;
idlechoice.OnXPixelsFromRadValue = 0;
idlechoice.OnYPixelsAwayRad = "none";
idlechoice.OnYPixelsAwayRadAbove = true;
idlechoice.OnYPixelsAwayRadBelow = true;
idlechoice.OnYPixelsAwayRadValue = 0;
idlechoice.OnYPixelsFromRad = "none";
idlechoice.OnYPixelsFromRadAbove = true;
idlechoice.OnYPixelsFromRadBelow = true;
idlechoice.OnYPixelsFromRadValue = 0;
idlechoice.SpawnAfterXMilliseconds = "none";
idlechoice.SpawnAfterXMillisecondsDirection = "none";
idlechoice.SpawnAfterXMillisecondsOffsetX = 0;
idlechoice.SpawnAfterXMillisecondsOffsetY = 0;
idlechoice.SpawnAfterXMillisecondsSound = "none";
idlechoice.SpawnAfterXMillisecondsValue = 1000;
idlechoice.SpawnAfterXMillisecondsX = -1;
idlechoice.SpawnAfterXMillisecondsY = -1;
idlechoice.TurnAwayFromRad = false;
idlechoice.Vulnerability =
(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
idlechoice.XFollowRad = false;
idlechoice.XReverseAtEdge = false;
idlechoice.XReverseAtScreenEdge = false;
idlechoice.XReverseOnCollision = false;
idlechoice.XReverseOnDamage = false;
idlechoice.XReverseOnHitRad = false;
idlechoice.XSinPeriod = 0;
idlechoice.XSinRadius = 0;
idlechoice.XSpeed = 0;
idlechoice.XSpeedMax = 0;
idlechoice.YFollowRad = false;
idlechoice.YReverseAtEdge = false;
idlechoice.YReverseAtScreenEdge = false;
idlechoice.YReverseOnCollision = false;
idlechoice.YReverseOnDamage = false;
idlechoice.YReverseOnHitRad = false;
idlechoice.YSinPeriod = 0;
idlechoice.YSinRadius = 0;
idlechoice.YSpeed = 0;
idlechoice.YSpeedMax = 0;
idlechoice.AlwaysFaceRight = false;
idlechoice.IsLightSource = true;

enemy.Counters.Add("modeidlechoicecount", 0);
enemy.Modes.Add(idlechoice);




// WalkWithBlock is the first moving mode: it plays Walk, has XSpeed 500 capped by XSpeedMax 1.5,
// reverses on collision and has no timer. It is left either when damaged, going to block, or
// through the back-side away-distance trigger of 10, going to WalkNoBlock.
EnemyMode walkwithblock = new EnemyMode();
//status values
walkwithblock.ActAsCollisionTile = false;
walkwithblock.AfterXMilliseconds = "none";
walkwithblock.AfterXMillisecondsValue = 1000;
walkwithblock.AlwaysFaceLeft = false;
// AlwaysFaceRad is false here, unlike in the idle modes, so nothing in this mode's settings turns
// it toward Rad while it walks and reverses.
walkwithblock.AlwaysFaceRad = false;
walkwithblock.AnimationName = "Walk";
walkwithblock.HasGravity = true;
walkwithblock.ID = "WalkWithBlock";
walkwithblock.IgnoreWorldCollisions = false;
walkwithblock.JumpForce = 0;
walkwithblock.JumpInterval = 0;
walkwithblock.JumpTime = 0;
walkwithblock.LoopAnimation = true;
walkwithblock.MoveToDoneMode = "none";
walkwithblock.MoveToMilliseconds = 1000;
walkwithblock.MoveToX = -1;
walkwithblock.MoveToY = -1;
walkwithblock.OnAnimationEnded = "none";
walkwithblock.OnCollisionBottom = "none";
walkwithblock.OnCollisionLeft = "none";
walkwithblock.OnCollisionRight = "none";
walkwithblock.OnCollisionTop = "none";
walkwithblock.OnCondition = "none";
walkwithblock.OnConditionCounter = "none";
walkwithblock.OnConditionOperator = "none";
walkwithblock.OnConditionValue = 1;
// OnDamaged names block. This is the only mode in the file whose OnDamaged has a target, so being
// hit while walking here is the one damage reaction the boss has, and it leads into an
// invulnerablewithricochet mode.
walkwithblock.OnDamaged = "block";
walkwithblock.OnHitByRad = "";
walkwithblock.OnHitPointPercent = "none";
walkwithblock.OnHitPointPercentValue = 0;
walkwithblock.OnHitRad = "none";
// The back-side away-distance check of 10 has the same shape as idleChoice's, but here it leads to
// WalkNoBlock. This is the only mode that leads there.
walkwithblock.OnXPixelsAwayRad = "WalkNoBlock";
walkwithblock.OnXPixelsAwayRadBack = true;
walkwithblock.OnXPixelsAwayRadFront = false;
walkwithblock.OnXPixelsAwayRadValue = 10;
walkwithblock.OnXPixelsFromRad = "none";
walkwithblock.OnXPixelsFromRadBack = true;
walkwithblock.OnXPixelsFromRadFront = true;
walkwithblock.OnXPixelsFromRadValue = 0;
walkwithblock.OnYPixelsAwayRad = "none";
walkwithblock.OnYPixelsAwayRadAbove = true;
walkwithblock.OnYPixelsAwayRadBelow = true;
walkwithblock.OnYPixelsAwayRadValue = 0;
walkwithblock.OnYPixelsFromRad = "none";
walkwithblock.OnYPixelsFromRadAbove = true;
walkwithblock.OnYPixelsFromRadBelow = true;
walkwithblock.OnYPixelsFromRadValue = 0;
walkwithblock.SpawnAfterXMilliseconds = "none";
walkwithblock.SpawnAfterXMillisecondsDirection = "none";
walkwithblock.SpawnAfterXMillisecondsOffsetX = 0;
walkwithblock.SpawnAfterXMillisecondsOffsetY = 0;
walkwithblock.SpawnAfterXMillisecondsSound = "none";
walkwithblock.SpawnAfterXMillisecondsValue = 1000;
walkwithblock.SpawnAfterXMillisecondsX = -1;
walkwithblock.SpawnAfterXMillisecondsY = -1;
walkwithblock.TurnAwayFromRad = false;
walkwithblock.Vulnerability =
(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
walkwithblock.XFollowRad = false;
walkwithblock.XReverseAtEdge = false;
walkwithblock.XReverseAtScreenEdge = false;
walkwithblock.XReverseOnCollision = true;
walkwithblock.XReverseOnDamage = false;
walkwithblock.XReverseOnHitRad = false;
walkwithblock.XSinPeriod = 0;
walkwithblock.XSinRadius = 0;
// XSpeed is 500 with an XSpeedMax of 1.5. WalkNoBlock uses the same XSpeed with an XSpeedMax of 1,
// so the two walks differ only in their cap, by 0.5.
walkwithblock.XSpeed = 500;
walkwithblock.XSpeedMax = 1.5F;
walkwithblock.YFollowRad = false;
walkwithblock.YReverseAtEdge = false;
walkwithblock.YReverseAtScreenEdge = false;
walkwithblock.YReverseOnCollision = false;
walkwithblock.YReverseOnDamage = false;
walkwithblock.YReverseOnHitRad = false;
walkwithblock.YSinPeriod = 0;
walkwithblock.YSinRadius = 0;
walkwithblock.YSpeed = 0;
walkwithblock.YSpeedMax = 0;
walkwithblock.AlwaysFaceRight = false;
walkwithblock.IsLightSource = true;

enemy.Counters.Add("modewalkwithblockcount", 0);
enemy.Modes.Add(walkwithblock);




// block stands still facing Rad, loops the block animation and is invulnerablewithricochet. After
// 250 it moves to jumpStart, so being damaged during WalkWithBlock is what opens the jump attack.
EnemyMode block = new EnemyMode();
//status values
block.ActAsCollisionTile = false;
block.AfterXMilliseconds = "jumpStart";
block.AfterXMillisecondsValue = 250;
block.AlwaysFaceLeft = false;
block.AlwaysFaceRad = true;
block.AnimationName = "block";
block.HasGravity = true;
block.ID = "block";
block.IgnoreWorldCollisions = false;
block.JumpForce = 0;
block.JumpInterval = 0;
block.JumpTime = 0;
block.LoopAnimation = true;
block.MoveToDoneMode = "none";
block.MoveToMilliseconds = 1000;
block.MoveToX = -1;
block.MoveToY = -1;
block.OnAnimationEnded = "none";
block.OnCollisionBottom = "none";
block.OnCollisionLeft = "none";
block.OnCollisionRight = "none";
block.OnCollisionTop = "none";
block.OnCondition = "none";
block.OnConditionCounter = "none";
block.OnConditionOperator = "none";
block.OnConditionValue = 1;
block.OnDamaged = "none";
block.OnHitByRad = "";
block.OnHitPointPercent = "none";
block.OnHitPointPercentValue = 50;
block.OnHitRad = "none";
block.OnXPixelsAwayRad = "none";
block.OnXPixelsAwayRadBack = true;
block.OnXPixelsAwayRadFront = true;
block.OnXPixelsAwayRadValue = 0;
block.OnXPixelsFromRad = "none";
block.OnXPixelsFromRadBack = true;
block.OnXPixelsFromRadFront = true;
// OnXPixelsFromRadValue 250 and OnHitPointPercentValue 50 are set while their target fields are
// none, so neither leads out of block. The 250 timer is the only exit.
block.OnXPixelsFromRadValue = 250;
block.OnYPixelsAwayRad = "none";
block.OnYPixelsAwayRadAbove = true;
block.OnYPixelsAwayRadBelow = true;
block.OnYPixelsAwayRadValue = 0;
block.OnYPixelsFromRad = "none";
block.OnYPixelsFromRadAbove = true;
block.OnYPixelsFromRadBelow = true;
block.OnYPixelsFromRadValue = 0;
block.SpawnAfterXMilliseconds = "none";
block.SpawnAfterXMillisecondsDirection = "none";
block.SpawnAfterXMillisecondsOffsetX = 0;
block.SpawnAfterXMillisecondsOffsetY = 0;
block.SpawnAfterXMillisecondsSound = "none";
block.SpawnAfterXMillisecondsValue = 1000;
block.SpawnAfterXMillisecondsX = -1;
block.SpawnAfterXMillisecondsY = -1;
block.TurnAwayFromRad = false;
// block is one of seven modes parsed as invulnerablewithricochet. The other six make up the
// standing and crouching whip chain.
block.Vulnerability =
(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
block.XFollowRad = false;
block.XReverseAtEdge = false;
block.XReverseAtScreenEdge = false;
block.XReverseOnCollision = false;
block.XReverseOnDamage = false;
block.XReverseOnHitRad = false;
block.XSinPeriod = 0;
block.XSinRadius = 0;
block.XSpeed = 0;
block.XSpeedMax = 0;
block.YFollowRad = false;
block.YReverseAtEdge = false;
block.YReverseAtScreenEdge = false;
block.YReverseOnCollision = false;
block.YReverseOnDamage = false;
block.YReverseOnHitRad = false;
block.YSinPeriod = 0;
block.YSinRadius = 0;
block.YSpeed = 0;
block.YSpeedMax = 0;
block.AlwaysFaceRight = false;
block.IsLightSource = true;

enemy.Counters.Add("modeblockcount", 0);
enemy.Modes.Add(block);




// WhipStand1 opens the standing whip. whipAttackStart plays once (LoopAnimation false), and its
// end leads to whipStanding_2Dmg. No timer or distance trigger is set, so the animation end is the
// only way out. WalkNoBlock's 3000 timer and idleLowHealth's OnHitRad both lead here.
EnemyMode whipstand1 = new EnemyMode();
//status values
whipstand1.ActAsCollisionTile = false;
whipstand1.AfterXMilliseconds = "none";
whipstand1.AfterXMillisecondsValue = 1000;
whipstand1.AlwaysFaceLeft = false;
whipstand1.AlwaysFaceRad = false;
// Setting LoopAnimation false on an animation-end mode matters: a looping animation would not give
// a single end for OnAnimationEnded to follow.
whipstand1.AnimationName = "whipAttackStart";
whipstand1.HasGravity = true;
whipstand1.ID = "WhipStand1";
whipstand1.IgnoreWorldCollisions = false;
whipstand1.JumpForce = 0;
whipstand1.JumpInterval = 0;
whipstand1.JumpTime = 0;
whipstand1.LoopAnimation = false;
whipstand1.MoveToDoneMode = "none";
whipstand1.MoveToMilliseconds = 1000;
whipstand1.MoveToX = -1;
whipstand1.MoveToY = -1;
whipstand1.OnAnimationEnded = "whipStanding_2Dmg";
whipstand1.OnCollisionBottom = "none";
whipstand1.OnCollisionLeft = "none";
whipstand1.OnCollisionRight = "none";
whipstand1.OnCollisionTop = "none";
whipstand1.OnCondition = "none";
whipstand1.OnConditionCounter = "none";
whipstand1.OnConditionOperator = "none";
whipstand1.OnConditionValue = 1;
whipstand1.OnDamaged = "none";
whipstand1.OnHitByRad = "";
whipstand1.OnHitPointPercent = "none";
whipstand1.OnHitPointPercentValue = 0;
whipstand1.OnHitRad = "none";
whipstand1.OnXPixelsAwayRad = "none";
whipstand1.OnXPixelsAwayRadBack = true;
whipstand1.OnXPixelsAwayRadFront = true;
whipstand1.OnXPixelsAwayRadValue = 0;
whipstand1.OnXPixelsFromRad = "none";
whipstand1.OnXPixelsFromRadBack = true;
whipstand1.OnXPixelsFromRadFront = true;
whipstand1.OnXPixelsFromRadValue = 0;
whipstand1.OnYPixelsAwayRad = "none";
whipstand1.OnYPixelsAwayRadAbove = true;
whipstand1.OnYPixelsAwayRadBelow = true;
whipstand1.OnYPixelsAwayRadValue = 0;
whipstand1.OnYPixelsFromRad = "none";
whipstand1.OnYPixelsFromRadAbove = true;
whipstand1.OnYPixelsFromRadBelow = true;
whipstand1.OnYPixelsFromRadValue = 0;
whipstand1.SpawnAfterXMilliseconds = "none";
whipstand1.SpawnAfterXMillisecondsDirection = "none";
whipstand1.SpawnAfterXMillisecondsOffsetX = 0;
whipstand1.SpawnAfterXMillisecondsOffsetY = 0;
whipstand1.SpawnAfterXMillisecondsSound = "none";
whipstand1.SpawnAfterXMillisecondsValue = 1000;
whipstand1.SpawnAfterXMillisecondsX = -1;
whipstand1.SpawnAfterXMillisecondsY = -1;
whipstand1.TurnAwayFromRad = false;
// From here until whipCrouching_3 finishes, every whip mode is invulnerablewithricochet. The next
// vulnerable mode on this chain is idle2CoolDown.
whipstand1.Vulnerability =
(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
whipstand1.XFollowRad = false;
whipstand1.XReverseAtEdge = false;
whipstand1.XReverseAtScreenEdge = false;
whipstand1.XReverseOnCollision = false;
whipstand1.XReverseOnDamage = false;
whipstand1.XReverseOnHitRad = false;
whipstand1.XSinPeriod = 0;
whipstand1.XSinRadius = 0;
whipstand1.XSpeed = 0;
whipstand1.XSpeedMax = 0;
whipstand1.YFollowRad = false;
whipstand1.YReverseAtEdge = false;
whipstand1.YReverseAtScreenEdge = false;
whipstand1.YReverseOnCollision = false;
whipstand1.YReverseOnDamage = false;
whipstand1.YReverseOnHitRad = false;
whipstand1.YSinPeriod = 0;
whipstand1.YSinRadius = 0;
whipstand1.YSpeed = 0;
whipstand1.YSpeedMax = 0;
whipstand1.AlwaysFaceRight = false;
whipstand1.IsLightSource = true;

enemy.Counters.Add("modewhipstand1count", 0);
enemy.Modes.Add(whipstand1);




// whipCrouch1 plays whipAttackCrouchStart once and then leads to whip_Crouching2_Damage. It is
// reached from whipStanding_3 after the standing whip, and from runBurstFullHealthEnd after the
// full-health dash.
EnemyMode whipcrouch1 = new EnemyMode();
//status values
whipcrouch1.ActAsCollisionTile = false;
whipcrouch1.AfterXMilliseconds = "none";
whipcrouch1.AfterXMillisecondsValue = 1000;
whipcrouch1.AlwaysFaceLeft = false;
whipcrouch1.AlwaysFaceRad = false;
whipcrouch1.AnimationName = "whipAttackCrouchStart";
whipcrouch1.HasGravity = true;
whipcrouch1.ID = "whipCrouch1";
whipcrouch1.IgnoreWorldCollisions = false;
whipcrouch1.JumpForce = 0;
whipcrouch1.JumpInterval = 0;
whipcrouch1.JumpTime = 0;
whipcrouch1.LoopAnimation = false;
whipcrouch1.MoveToDoneMode = "none";
whipcrouch1.MoveToMilliseconds = 1000;
whipcrouch1.MoveToX = -1;
whipcrouch1.MoveToY = -1;
// The animation end is again the only exit. whipCrouch1 has no timer, so how long the crouch
// wind-up lasts depends on the length of whipAttackCrouchStart in the asset.
whipcrouch1.OnAnimationEnded = "whip_Crouching2_Damage";
whipcrouch1.OnCollisionBottom = "none";
whipcrouch1.OnCollisionLeft = "none";
whipcrouch1.OnCollisionRight = "none";
whipcrouch1.OnCollisionTop = "none";
whipcrouch1.OnCondition = "none";
whipcrouch1.OnConditionCounter = "none";
whipcrouch1.OnConditionOperator = "none";
whipcrouch1.OnConditionValue = 1;
whipcrouch1.OnDamaged = "none";
whipcrouch1.OnHitByRad = "";
whipcrouch1.OnHitPointPercent = "none";
whipcrouch1.OnHitPointPercentValue = 0;
whipcrouch1.OnHitRad = "none";
whipcrouch1.OnXPixelsAwayRad = "none";
whipcrouch1.OnXPixelsAwayRadBack = true;
whipcrouch1.OnXPixelsAwayRadFront = true;
whipcrouch1.OnXPixelsAwayRadValue = 0;
whipcrouch1.OnXPixelsFromRad = "none";
whipcrouch1.OnXPixelsFromRadBack = true;
whipcrouch1.OnXPixelsFromRadFront = true;
whipcrouch1.OnXPixelsFromRadValue = 0;
whipcrouch1.OnYPixelsAwayRad = "none";
whipcrouch1.OnYPixelsAwayRadAbove = true;
whipcrouch1.OnYPixelsAwayRadBelow = true;
whipcrouch1.OnYPixelsAwayRadValue = 0;
whipcrouch1.OnYPixelsFromRad = "none";
whipcrouch1.OnYPixelsFromRadAbove = true;
whipcrouch1.OnYPixelsFromRadBelow = true;
whipcrouch1.OnYPixelsFromRadValue = 0;
whipcrouch1.SpawnAfterXMilliseconds = "none";
whipcrouch1.SpawnAfterXMillisecondsDirection = "none";
whipcrouch1.SpawnAfterXMillisecondsOffsetX = 0;
whipcrouch1.SpawnAfterXMillisecondsOffsetY = 0;
whipcrouch1.SpawnAfterXMillisecondsSound = "none";
whipcrouch1.SpawnAfterXMillisecondsValue = 1000;
whipcrouch1.SpawnAfterXMillisecondsX = -1;
whipcrouch1.SpawnAfterXMillisecondsY = -1;
whipcrouch1.TurnAwayFromRad = false;
whipcrouch1.Vulnerability =
(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
whipcrouch1.XFollowRad = false;
whipcrouch1.XReverseAtEdge = false;
whipcrouch1.XReverseAtScreenEdge = false;
whipcrouch1.XReverseOnCollision = false;
whipcrouch1.XReverseOnDamage = false;
whipcrouch1.XReverseOnHitRad = false;
whipcrouch1.XSinPeriod = 0;
whipcrouch1.XSinRadius = 0;
// XSpeed -10 is the only negative speed in the file; every other mode uses 0, 500 or 3000.
// XSpeedMax stays 0 here.
whipcrouch1.XSpeed = -10;
whipcrouch1.XSpeedMax = 0;
whipcrouch1.YFollowRad = false;
whipcrouch1.YReverseAtEdge = false;
whipcrouch1.YReverseAtScreenEdge = false;
whipcrouch1.YReverseOnCollision = false;
whipcrouch1.YReverseOnDamage = false;
whipcrouch1.YReverseOnHitRad = false;
whipcrouch1.YSinPeriod = 0;
whipcrouch1.YSinRadius = 0;
whipcrouch1.YSpeed = 0;
whipcrouch1.YSpeedMax = 0;
whipcrouch1.AlwaysFaceRight = false;
whipcrouch1.IsLightSource = true;

enemy.Counters.Add("modewhipcrouch1count", 0);
enemy.Modes.Add(whipcrouch1);




// idle2CoolDown is entered when whipCrouching_3 finishes. It idles facing Rad for 500 and then
// hands over to idle2Choice. It has no other trigger, so the pause before the next decision is
// fixed at that value.
EnemyMode idle2cooldown = new EnemyMode();
//status values
idle2cooldown.ActAsCollisionTile = false;
idle2cooldown.AfterXMilliseconds = "idle2Choice";
idle2cooldown.AfterXMillisecondsValue = 500;
idle2cooldown.AlwaysFaceLeft = false;
idle2cooldown.AlwaysFaceRad = true;
idle2cooldown.AnimationName = "idle";
idle2cooldown.HasGravity = true;
idle2cooldown.ID = "idle2CoolDown";
idle2cooldown.IgnoreWorldCollisions = false;
idle2cooldown.JumpForce = 0;
idle2cooldown.JumpInterval = 0;
idle2cooldown.JumpTime = 0;
idle2cooldown.LoopAnimation = true;
idle2cooldown.MoveToDoneMode = "none";
idle2cooldown.MoveToMilliseconds = 1000;
idle2cooldown.MoveToX = -1;
idle2cooldown.MoveToY = -1;
idle2cooldown.OnAnimationEnded = "none";
idle2cooldown.OnCollisionBottom = "none";
idle2cooldown.OnCollisionLeft = "none";
idle2cooldown.OnCollisionRight = "none";
idle2cooldown.OnCollisionTop = "none";
idle2cooldown.OnCondition = "none";
idle2cooldown.OnConditionCounter = "none";
idle2cooldown.OnConditionOperator = "none";
idle2cooldown.OnConditionValue = 1;
idle2cooldown.OnDamaged = "none";
idle2cooldown.OnHitByRad = "";
idle2cooldown.OnHitPointPercent = "none";
idle2cooldown.OnHitPointPercentValue = 0;
idle2cooldown.OnHitRad = "none";
idle2cooldown.OnXPixelsAwayRad = "none";
idle2cooldown.OnXPixelsAwayRadBack = true;
idle2cooldown.OnXPixelsAwayRadFront = true;
idle2cooldown.OnXPixelsAwayRadValue = 0;
idle2cooldown.OnXPixelsFromRad = "none";
idle2cooldown.OnXPixelsFromRadBack = true;
idle2cooldown.OnXPixelsFromRadFront = true;
idle2cooldown.OnXPixelsFromRadValue = 0;
idle2cooldown.OnYPixelsAwayRad = "none";
idle2cooldown.OnYPixelsAwayRadAbove = true;
idle2cooldown.OnYPixelsAwayRadBelow = true;
idle2cooldown.OnYPixelsAwayRadValue = 0;
idle2cooldown.OnYPixelsFromRad = "none";
idle2cooldown.OnYPixelsFromRadAbove = true;
idle2cooldown.OnYPixelsFromRadBelow = true;
idle2cooldown.OnYPixelsFromRadValue = 0;
idle2cooldown.SpawnAfterXMilliseconds = "none";
idle2cooldown.SpawnAfterXMillisecondsDirection = "none";
idle2cooldown.SpawnAfterXMillisecondsOffsetX = 0;
idle2cooldown.SpawnAfterXMillisecondsOffsetY = 0;
idle2cooldown.SpawnAfterXMillisecondsSound = "none";
idle2cooldown.SpawnAfterXMillisecondsValue = 1000;
idle2cooldown.SpawnAfterXMillisecondsX = -1;
idle2cooldown.SpawnAfterXMillisecondsY = -1;
idle2cooldown.TurnAwayFromRad = false;
idle2cooldown.Vulnerability =
(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
idle2cooldown.XFollowRad = false;
idle2cooldown.XReverseAtEdge = false;
idle2cooldown.XReverseAtScreenEdge = false;
idle2cooldown.XReverseOnCollision = false;
idle2cooldown.XReverseOnDamage = false;
idle2cooldown.XReverseOnHitRad = false;
idle2cooldown.XSinPeriod = 0;
idle2cooldown.XSinRadius = 0;
idle2cooldown.XSpeed = 0;
idle2cooldown.XSpeedMax = 0;
idle2cooldown.YFollowRad = false;
idle2cooldown.YReverseAtEdge = false;
idle2cooldown.YReverseAtScreenEdge = false;
idle2cooldown.YReverseOnCollision = false;
idle2cooldown.YReverseOnDamage = false;
idle2cooldown.YReverseOnHitRad = false;
idle2cooldown.YSinPeriod = 0;
idle2cooldown.YSinRadius = 0;
idle2cooldown.YSpeed = 0;
idle2cooldown.YSpeedMax = 0;
idle2cooldown.AlwaysFaceRight = false;
idle2cooldown.IsLightSource = true;

enemy.Counters.Add("modeidle2cooldowncount", 0);
enemy.Modes.Add(idle2cooldown);




// idle2Choice is the decision point after a whip attack. Besides the 500 timer back to
// WalkWithBlock it has three triggers: hit points at 50 percent lead to idleLowHealth, the
// away-distance check at 650 leads to Mac10Start, and the from-distance check at 350 leads to
// preRunFullHP. Both distance checks cover front and back.
EnemyMode idle2choice = new EnemyMode();
//status values
idle2choice.ActAsCollisionTile = false;
// The 500 timer names WalkWithBlock, so if no trigger fires, the boss starts the walk-block-jump
// sequence again rather than returning to idle.
idle2choice.AfterXMilliseconds = "WalkWithBlock";
idle2choice.AfterXMillisecondsValue = 500;
idle2choice.AlwaysFaceLeft = false;
idle2choice.AlwaysFaceRad = true;
idle2choice.AnimationName = "idle";
idle2choice.HasGravity = true;
idle2choice.ID = "idle2Choice";
idle2choice.IgnoreWorldCollisions = false;
idle2choice.JumpForce = 0;
idle2choice.JumpInterval = 0;
idle2choice.JumpTime = 0;
idle2choice.LoopAnimation = true;
idle2choice.MoveToDoneMode = "none";
idle2choice.MoveToMilliseconds = 1000;
idle2choice.MoveToX = -1;
idle2choice.MoveToY = -1;
idle2choice.OnAnimationEnded = "none";
idle2choice.OnCollisionBottom = "none";
idle2choice.OnCollisionLeft = "none";
idle2choice.OnCollisionRight = "none";
idle2choice.OnCollisionTop = "none";
idle2choice.OnCondition = "none";
idle2choice.OnConditionCounter = "none";
idle2choice.OnConditionOperator = "none";
idle2choice.OnConditionValue = 1;
idle2choice.OnDamaged = "none";
idle2choice.OnHitByRad = "";
// This is the only mode whose hit-point trigger names a target, so the low-health branch is
// entered from here. With MaxHitPoints 75, and the percentage taken of that maximum, 50
// corresponds to 37.5 points.
idle2choice.OnHitPointPercent = "idleLowHealth";
idle2choice.OnHitPointPercentValue = 50;
idle2choice.OnHitRad = "none";
// The away value 650 and the from value 350 differ by 300. If they test far and near as their
// names read, a distance between 350 and 650 matches neither, and the 500 timer decides.
idle2choice.OnXPixelsAwayRad = "Mac10Start";
idle2choice.OnXPixelsAwayRadBack = true;
idle2choice.OnXPixelsAwayRadFront = true;
idle2choice.OnXPixelsAwayRadValue = 650;
// preRunFullHP is also where jumpLand leads, so the full-health dash can start either from this
// distance check or at the end of a jump.
idle2choice.OnXPixelsFromRad = "preRunFullHP";
idle2choice.OnXPixelsFromRadBack = true;
idle2choice.OnXPixelsFromRadFront = true;
idle2choice.OnXPixelsFromRadValue = 350;
idle2choice.OnYPixelsAwayRad = "none";
idle2choice.OnYPixelsAwayRadAbove = true;
idle2choice.OnYPixelsAwayRadBelow = true;
idle2choice.OnYPixelsAwayRadValue = 0;
idle2choice.OnYPixelsFromRad = "none";
idle2choice.OnYPixelsFromRadAbove = true;
idle2choice.OnYPixelsFromRadBelow = true;
idle2choice.OnYPixelsFromRadValue = 0;
idle2choice.SpawnAfterXMilliseconds = "none";
idle2choice.SpawnAfterXMillisecondsDirection = "none";
idle2choice.SpawnAfterXMillisecondsOffsetX = 0;
idle2choice.SpawnAfterXMillisecondsOffsetY = 0;
idle2choice.SpawnAfterXMillisecondsSound = "none";
idle2choice.SpawnAfterXMillisecondsValue = 1000;
idle2choice.SpawnAfterXMillisecondsX = -1;
idle2choice.SpawnAfterXMillisecondsY = -1;
idle2choice.TurnAwayFromRad = false;
idle2choice.Vulnerability =
(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
idle2choice.XFollowRad = false;
idle2choice.XReverseAtEdge = false;
idle2choice.XReverseAtScreenEdge = false;
idle2choice.XReverseOnCollision = false;
idle2choice.XReverseOnDamage = false;
idle2choice.XReverseOnHitRad = false;
idle2choice.XSinPeriod = 0;
idle2choice.XSinRadius = 0;
idle2choice.XSpeed = 0;
idle2choice.XSpeedMax = 0;
idle2choice.YFollowRad = false;
idle2choice.YReverseAtEdge = false;
idle2choice.YReverseAtScreenEdge = false;
idle2choice.YReverseOnCollision = false;
idle2choice.YReverseOnDamage = false;
idle2choice.YReverseOnHitRad = false;
idle2choice.YSinPeriod = 0;
idle2choice.YSinRadius = 0;
idle2choice.YSpeed = 0;
idle2choice.YSpeedMax = 0;
idle2choice.AlwaysFaceRight = false;
idle2choice.IsLightSource = true;

enemy.Counters.Add("modeidle2choicecount", 0);
enemy.Modes.Add(idle2choice);




// Mac10Start plays Mac10_start once, without looping and without facing Rad, and its animation end
// leads to Mac10FireLoop. It stays vulnerable.
EnemyMode mac10start = new EnemyMode();
//status values
mac10start.ActAsCollisionTile = false;
mac10start.AfterXMilliseconds = "none";
mac10start.AfterXMillisecondsValue = 1000;
mac10start.AlwaysFaceLeft = false;
mac10start.AlwaysFaceRad = false;
mac10start.AnimationName = "Mac10_start";
mac10start.HasGravity = true;
mac10start.ID = "Mac10Start";
mac10start.IgnoreWorldCollisions = false;
mac10start.JumpForce = 0;
mac10start.JumpInterval = 0;
mac10start.JumpTime = 0;
mac10start.LoopAnimation = false;
mac10start.MoveToDoneMode = "none";
mac10start.MoveToMilliseconds = 1000;
mac10start.MoveToX = -1;
mac10start.MoveToY = -1;
mac10start.OnAnimationEnded = "Mac10FireLoop";
mac10start.OnCollisionBottom = "none";
mac10start.OnCollisionLeft = "none";
mac10start.OnCollisionRight = "none";
mac10start.OnCollisionTop = "none";
mac10start.OnCondition = "none";
mac10start.OnConditionCounter = "none";
mac10start.OnConditionOperator = "none";
mac10start.OnConditionValue = 1;
mac10start.OnDamaged = "none";
mac10start.OnHitByRad = "";
mac10start.OnHitPointPercent = "none";
mac10start.OnHitPointPercentValue = 0;
mac10start.OnHitRad = "none";
mac10start.OnXPixelsAwayRad = "none";
mac10start.OnXPixelsAwayRadBack = true;
mac10start.OnXPixelsAwayRadFront = true;
mac10start.OnXPixelsAwayRadValue = 0;
mac10start.OnXPixelsFromRad = "none";
mac10start.OnXPixelsFromRadBack = true;
mac10start.OnXPixelsFromRadFront = true;
mac10start.OnXPixelsFromRadValue = 0;
mac10start.OnYPixelsAwayRad = "none";
mac10start.OnYPixelsAwayRadAbove = true;
mac10start.OnYPixelsAwayRadBelow = true;
mac10start.OnYPixelsAwayRadValue = 0;
mac10start.OnYPixelsFromRad = "none";
mac10start.OnYPixelsFromRadAbove = true;
mac10start.OnYPixelsFromRadBelow = true;
mac10start.OnYPixelsFromRadValue = 0;
mac10start.SpawnAfterXMilliseconds = "none";
mac10start.SpawnAfterXMillisecondsDirection = "none";
mac10start.SpawnAfterXMillisecondsOffsetX = 0;
mac10start.SpawnAfterXMillisecondsOffsetY = 0;
mac10start.SpawnAfterXMillisecondsSound = "none";
mac10start.SpawnAfterXMillisecondsValue = 1000;
mac10start.SpawnAfterXMillisecondsX = -1;
mac10start.SpawnAfterXMillisecondsY = -1;
mac10start.TurnAwayFromRad = false;
mac10start.Vulnerability =
(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
mac10start.XFollowRad = false;
mac10start.XReverseAtEdge = false;
mac10start.XReverseAtScreenEdge = false;
mac10start.XReverseOnCollision = false;
mac10start.XReverseOnDamage = false;
mac10start.XReverseOnHitRad = false;
mac10start.XSinPeriod = 0;
mac10start.XSinRadius = 0;
mac10start.XSpeed = 0;
mac10start.XSpeedMax = 0;
mac10start.YFollowRad = false;
mac10start.YReverseAtEdge = false;
mac10start.YReverseAtScreenEdge = false;
mac10start.YReverseOnCollision = false;
mac10start.YReverseOnDamage = false;
mac10start.YReverseOnHitRad = false;
mac10start.YSinPeriod = 0;
mac10start.YSinRadius = 0;
mac10start.YSpeed = 0;
mac10start.YSpeedMax = 0;
mac10start.AlwaysFaceRight = false;
mac10start.IsLightSource = true;

enemy.Counters.Add("modemac10startcount", 0);
enemy.Modes.Add(mac10start);




// runBurstFullHealth is the dash: the runBurst animation at XSpeed 3000, six times the walking
// XSpeed of 500, while facing Rad, with a timer into runBurstFullHealthEnd.
EnemyMode runburstfullhealth = new EnemyMode();
//status values
runburstfullhealth.ActAsCollisionTile = false;
// 15, shared with runBurstLowHealth, is the shortest timer in the file that names a target. The
// next shortest are jumpImpulse's 35 and the 50 of the three damage-frame modes.
runburstfullhealth.AfterXMilliseconds = "runBurstFullHealthEnd";
runburstfullhealth.AfterXMillisecondsValue = 15;
runburstfullhealth.AlwaysFaceLeft = false;
runburstfullhealth.AlwaysFaceRad = true;
runburstfullhealth.AnimationName = "runBurst";
runburstfullhealth.HasGravity = true;
runburstfullhealth.ID = "runBurstFullHealth";
runburstfullhealth.IgnoreWorldCollisions = false;
runburstfullhealth.JumpForce = 0;
runburstfullhealth.JumpInterval = 0;
runburstfullhealth.JumpTime = 0;
runburstfullhealth.LoopAnimation = true;
runburstfullhealth.MoveToDoneMode = "none";
runburstfullhealth.MoveToMilliseconds = 1000;
runburstfullhealth.MoveToX = -1;
runburstfullhealth.MoveToY = -1;
runburstfullhealth.OnAnimationEnded = "none";
runburstfullhealth.OnCollisionBottom = "none";
runburstfullhealth.OnCollisionLeft = "none";
runburstfullhealth.OnCollisionRight = "none";
runburstfullhealth.OnCollisionTop = "none";
runburstfullhealth.OnCondition = "none";
runburstfullhealth.OnConditionCounter = "none";
runburstfullhealth.OnConditionOperator = "none";
runburstfullhealth.OnConditionValue = 1;
runburstfullhealth.OnDamaged = "none";
runburstfullhealth.OnHitByRad = "";
runburstfullhealth.OnHitPointPercent = "none";
runburstfullhealth.OnHitPointPercentValue = 0;
runburstfullhealth.OnHitRad = "none";
runburstfullhealth.OnXPixelsAwayRad = "none";
runburstfullhealth.OnXPixelsAwayRadBack = true;
runburstfullhealth.OnXPixelsAwayRadFront = true;
runburstfullhealth.OnXPixelsAwayRadValue = 0;
runburstfullhealth.OnXPixelsFromRad = "none";
runburstfullhealth.OnXPixelsFromRadBack = true;
runburstfullhealth.OnXPixelsFromRadFront = true;
runburstfullhealth.OnXPixelsFromRadValue = 0;
runburstfullhealth.OnYPixelsAwayRad = "none";
runburstfullhealth.OnYPixelsAwayRadAbove = true;
runburstfullhealth.OnYPixelsAwayRadBelow = true;
runburstfullhealth.OnYPixelsAwayRadValue = 0;
runburstfullhealth.OnYPixelsFromRad = "none";
runburstfullhealth.OnYPixelsFromRadAbove = true;
runburstfullhealth.OnYPixelsFromRadBelow = true;
runburstfullhealth.OnYPixelsFromRadValue = 0;
runburstfullhealth.SpawnAfterXMilliseconds = "none";
runburstfullhealth.SpawnAfterXMillisecondsDirection = "none";
runburstfullhealth.SpawnAfterXMillisecondsOffsetX = 0;
runburstfullhealth.SpawnAfterXMillisecondsOffsetY = 0;
runburstfullhealth.SpawnAfterXMillisecondsSound = "none";
runburstfullhealth.SpawnAfterXMillisecondsValue = 1000;
runburstfullhealth.SpawnAfterXMillisecondsX = -1;
runburstfullhealth.SpawnAfterXMillisecondsY = -1;
runburstfullhealth.TurnAwayFromRad = false;
runburstfullhealth.Vulnerability =
(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
runburstfullhealth.XFollowRad = false;
runburstfullhealth.XReverseAtEdge = false;
runburstfullhealth.XReverseAtScreenEdge = false;
runburstfullhealth.XReverseOnCollision = false;
runburstfullhealth.XReverseOnDamage = false;
runburstfullhealth.XReverseOnHitRad = false;
runburstfullhealth.XSinPeriod = 0;
runburstfullhealth.XSinRadius = 0;
// XSpeed 3000 with an XSpeedMax of 0. The walks set caps of 1.5 and 1, while the dashes and
// jumpImpulse leave the cap at 0.
runburstfullhealth.XSpeed = 3000;
runburstfullhealth.XSpeedMax = 0;
runburstfullhealth.YFollowRad = false;
runburstfullhealth.YReverseAtEdge = false;
runburstfullhealth.YReverseAtScreenEdge = false;
runburstfullhealth.YReverseOnCollision = false;
runburstfullhealth.YReverseOnDamage = false;
runburstfullhealth.YReverseOnHitRad = false;
runburstfullhealth.YSinPeriod = 0;
runburstfullhealth.YSinRadius = 0;
runburstfullhealth.YSpeed = 0;
runburstfullhealth.YSpeedMax = 0;
runburstfullhealth.AlwaysFaceRight = false;
runburstfullhealth.IsLightSource = true;

enemy.Counters.Add("moderunburstfullhealthcount", 0);
enemy.Modes.Add(runburstfullhealth);




// idleLowHealth is the hub of the low-health branch. It has no timer, so it waits on triggers: a
// counter condition to LionStart, OnHitRad to WhipStand1, away distances in X (501) and Y (350) to
// rocketStart, and the from-distance in X (500) to LionStart. runBurstLowHealthEnd returns here
// after each low-health dash.
EnemyMode idlelowhealth = new EnemyMode();
//status values
idlelowhealth.ActAsCollisionTile = false;
// AfterXMilliseconds is none, so if no trigger below fires the boss stays in this mode
// indefinitely.
idlelowhealth.AfterXMilliseconds = "none";
idlelowhealth.AfterXMillisecondsValue = 1000;
idlelowhealth.AlwaysFaceLeft = false;
idlelowhealth.AlwaysFaceRad = true;
idlelowhealth.AnimationName = "idle";
idlelowhealth.HasGravity = true;
idlelowhealth.ID = "idleLowHealth";
idlelowhealth.IgnoreWorldCollisions = false;
idlelowhealth.JumpForce = 0;
idlelowhealth.JumpInterval = 0;
idlelowhealth.JumpTime = 0;
idlelowhealth.LoopAnimation = true;
idlelowhealth.MoveToDoneMode = "none";
idlelowhealth.MoveToMilliseconds = 1000;
idlelowhealth.MoveToX = -1;
idlelowhealth.MoveToY = -1;
idlelowhealth.OnAnimationEnded = "none";
idlelowhealth.OnCollisionBottom = "none";
idlelowhealth.OnCollisionLeft = "none";
idlelowhealth.OnCollisionRight = "none";
idlelowhealth.OnCollisionTop = "none";
// The condition compares the counter named rocketStartCount with 3 using greater than. For integer
// counts that means 4 or more leads to LionStart.
idlelowhealth.OnCondition = "LionStart";
idlelowhealth.OnConditionCounter = "rocketStartCount";
idlelowhealth.OnConditionOperator = "greater than";
idlelowhealth.OnConditionValue = 3;
idlelowhealth.OnDamaged = "none";
idlelowhealth.OnHitByRad = "";
idlelowhealth.OnHitPointPercent = "none";
idlelowhealth.OnHitPointPercentValue = 0;
// OnHitRad leads to WhipStand1, so at low health the standing whip can start from here as well as
// from WalkNoBlock's 3000 timer.
idlelowhealth.OnHitRad = "WhipStand1";
// The X thresholds 501 and 500 are one pixel apart and lead to different attacks, rocketStart and
// LionStart, and both check front and back. Changing one without the other widens or narrows the
// band between the two choices if they test far and near as their names read.
idlelowhealth.OnXPixelsAwayRad = "rocketStart";
idlelowhealth.OnXPixelsAwayRadBack = true;
idlelowhealth.OnXPixelsAwayRadFront = true;
idlelowhealth.OnXPixelsAwayRadValue = 501;
idlelowhealth.OnXPixelsFromRad = "LionStart";
idlelowhealth.OnXPixelsFromRadBack = true;
idlelowhealth.OnXPixelsFromRadFront = true;
idlelowhealth.OnXPixelsFromRadValue = 500;
// A vertical trigger also leads to rocketStart: 350 with Above and Below both true, so a
// difference in height alone can choose the rocket attack.
idlelowhealth.OnYPixelsAwayRad = "rocketStart";
idlelowhealth.OnYPixelsAwayRadAbove = true;
idlelowhealth.OnYPixelsAwayRadBelow = true;
idlelowhealth.OnYPixelsAwayRadValue = 350;
idlelowhealth.OnYPixelsFromRad = "none";
idlelowhealth.OnYPixelsFromRadAbove = true;
idlelowhealth.OnYPixelsFromRadBelow = true;
idlelowhealth.OnYPixelsFromRadValue = 0;
idlelowhealth.SpawnAfterXMilliseconds = "none";
idlelowhealth.SpawnAfterXMillisecondsDirection = "none";
idlelowhealth.SpawnAfterXMillisecondsOffsetX = 0;
idlelowhealth.SpawnAfterXMillisecondsOffsetY = 0;
idlelowhealth.SpawnAfterXMillisecondsSound = "none";
idlelowhealth.SpawnAfterXMillisecondsValue = 1000;
idlelowhealth.SpawnAfterXMillisecondsX = -1;
idlelowhealth.SpawnAfterXMillisecondsY = -1;
idlelowhealth.TurnAwayFromRad = false;
idlelowhealth.Vulnerability =
(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
idlelowhealth.XFollowRad = false;
idlelowhealth.XReverseAtEdge = false;
idlelowhealth.XReverseAtScreenEdge = false;
idlelowhealth.XReverseOnCollision = false;
idlelowhealth.XReverseOnDamage = false;
idlelowhealth.XReverseOnHitRad = false;
idlelowhealth.XSinPeriod = 0;
idlelowhealth.XSinRadius = 0;
idlelowhealth.XSpeed = 0;
idlelowhealth.XSpeedMax = 0;
idlelowhealth.YFollowRad = false;
idlelowhealth.YReverseAtEdge = false;
idlelowhealth.YReverseAtScreenEdge = false;
idlelowhealth.YReverseOnCollision = false;
idlelowhealth.YReverseOnDamage = false;
idlelowhealth.YReverseOnHitRad = false;
idlelowhealth.YSinPeriod = 0;
idlelowhealth.YSinRadius = 0;
idlelowhealth.YSpeed = 0;
idlelowhealth.YSpeedMax = 0;
idlelowhealth.AlwaysFaceRight = false;
idlelowhealth.IsLightSource = true;

enemy.Counters.Add("modeidlelowhealthcount", 0);
enemy.Modes.Add(idlelowhealth);




// rocketStart plays rocketAttackStart once while facing Rad, and its animation end leads to
// rocketAttack_2Spawn. It is reached from idleLowHealth's distance triggers and from the counter
// conditions in LionStart and jumpStart.
EnemyMode rocketstart = new EnemyMode();
//status values
rocketstart.ActAsCollisionTile = false;
rocketstart.AfterXMilliseconds = "none";
rocketstart.AfterXMillisecondsValue = 1000;
rocketstart.AlwaysFaceLeft = false;
rocketstart.AlwaysFaceRad = true;
rocketstart.AnimationName = "rocketAttackStart";
rocketstart.HasGravity = true;
rocketstart.ID = "rocketStart";
rocketstart.IgnoreWorldCollisions = false;
rocketstart.JumpForce = 0;
rocketstart.JumpInterval = 0;
rocketstart.JumpTime = 0;
rocketstart.LoopAnimation = false;
rocketstart.MoveToDoneMode = "none";
rocketstart.MoveToMilliseconds = 1000;
rocketstart.MoveToX = -1;
rocketstart.MoveToY = -1;
// The animation end is this mode's only exit, because it has no timer and every other trigger is
// none.
rocketstart.OnAnimationEnded = "rocketAttack_2Spawn";
rocketstart.OnCollisionBottom = "none";
rocketstart.OnCollisionLeft = "none";
rocketstart.OnCollisionRight = "none";
rocketstart.OnCollisionTop = "none";
rocketstart.OnCondition = "none";
rocketstart.OnConditionCounter = "none";
rocketstart.OnConditionOperator = "none";
rocketstart.OnConditionValue = 1;
rocketstart.OnDamaged = "none";
rocketstart.OnHitByRad = "";
rocketstart.OnHitPointPercent = "none";
rocketstart.OnHitPointPercentValue = 0;
rocketstart.OnHitRad = "none";
rocketstart.OnXPixelsAwayRad = "none";
rocketstart.OnXPixelsAwayRadBack = true;
rocketstart.OnXPixelsAwayRadFront = true;
rocketstart.OnXPixelsAwayRadValue = 0;
rocketstart.OnXPixelsFromRad = "none";
rocketstart.OnXPixelsFromRadBack = true;
rocketstart.OnXPixelsFromRadFront = true;
rocketstart.OnXPixelsFromRadValue = 0;
rocketstart.OnYPixelsAwayRad = "none";
rocketstart.OnYPixelsAwayRadAbove = true;
rocketstart.OnYPixelsAwayRadBelow = true;
rocketstart.OnYPixelsAwayRadValue = 0;
rocketstart.OnYPixelsFromRad = "none";
rocketstart.OnYPixelsFromRadAbove = true;
rocketstart.OnYPixelsFromRadBelow = true;
rocketstart.OnYPixelsFromRadValue = 0;
rocketstart.SpawnAfterXMilliseconds = "none";
rocketstart.SpawnAfterXMillisecondsDirection = "none";
rocketstart.SpawnAfterXMillisecondsOffsetX = 0;
rocketstart.SpawnAfterXMillisecondsOffsetY = 0;
rocketstart.SpawnAfterXMillisecondsSound = "none";
rocketstart.SpawnAfterXMillisecondsValue = 1000;
rocketstart.SpawnAfterXMillisecondsX = -1;
rocketstart.SpawnAfterXMillisecondsY = -1;
rocketstart.TurnAwayFromRad = false;
rocketstart.Vulnerability =
(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
rocketstart.XFollowRad = false;
rocketstart.XReverseAtEdge = false;
rocketstart.XReverseAtScreenEdge = false;
rocketstart.XReverseOnCollision = false;
rocketstart.XReverseOnDamage = false;
rocketstart.XReverseOnHitRad = false;
rocketstart.XSinPeriod = 0;
rocketstart.XSinRadius = 0;
rocketstart.XSpeed = 0;
rocketstart.XSpeedMax = 0;
rocketstart.YFollowRad = false;
rocketstart.YReverseAtEdge = false;
rocketstart.YReverseAtScreenEdge = false;
rocketstart.YReverseOnCollision = false;
rocketstart.YReverseOnDamage = false;
rocketstart.YReverseOnHitRad = false;
rocketstart.YSinPeriod = 0;
rocketstart.YSinRadius = 0;
rocketstart.YSpeed = 0;
rocketstart.YSpeedMax = 0;
rocketstart.AlwaysFaceRight = false;
rocketstart.IsLightSource = true;

enemy.Counters.Add("moderocketstartcount", 0);
enemy.Modes.Add(rocketstart);




// LionStart plays summonLion with looping on and does not face Rad. It spawns an enemy given as
// enemies:3000 with the lionroar sound. Its exits are the animation end, to preRunLowHP, and a
// counter condition, to rocketStart.
EnemyMode lionstart = new EnemyMode();
//status values
lionstart.ActAsCollisionTile = false;
lionstart.AfterXMilliseconds = "none";
lionstart.AfterXMillisecondsValue = 1000;
lionstart.AlwaysFaceLeft = false;
lionstart.AlwaysFaceRad = false;
lionstart.AnimationName = "summonLion";
lionstart.HasGravity = true;
lionstart.ID = "LionStart";
lionstart.IgnoreWorldCollisions = false;
lionstart.JumpForce = 0;
lionstart.JumpInterval = 0;
lionstart.JumpTime = 0;
lionstart.LoopAnimation = true;
lionstart.MoveToDoneMode = "none";
lionstart.MoveToMilliseconds = 1000;
lionstart.MoveToX = -1;
lionstart.MoveToY = -1;
lionstart.OnAnimationEnded = "preRunLowHP";
lionstart.OnCollisionBottom = "none";
lionstart.OnCollisionLeft = "none";
lionstart.OnCollisionRight = "none";
lionstart.OnCollisionTop = "none";
// The condition tests the counter named LionStartCount with greater than 2, so a count of 3 or
// more leads to rocketStart. jumpStart uses the same threshold for its own counter.
lionstart.OnCondition = "rocketStart";
lionstart.OnConditionCounter = "LionStartCount";
lionstart.OnConditionOperator = "greater than";
lionstart.OnConditionValue = 2;
lionstart.OnDamaged = "none";
lionstart.OnHitByRad = "";
lionstart.OnHitPointPercent = "none";
lionstart.OnHitPointPercentValue = 0;
lionstart.OnHitRad = "none";
lionstart.OnXPixelsAwayRad = "none";
lionstart.OnXPixelsAwayRadBack = true;
lionstart.OnXPixelsAwayRadFront = true;
lionstart.OnXPixelsAwayRadValue = 0;
lionstart.OnXPixelsFromRad = "none";
lionstart.OnXPixelsFromRadBack = true;
lionstart.OnXPixelsFromRadFront = true;
lionstart.OnXPixelsFromRadValue = 0;
lionstart.OnYPixelsAwayRad = "none";
// The away-Y fields hold Above false, Below true and a value of 120, but OnYPixelsAwayRad is none,
// so these numbers have no target in this mode.
lionstart.OnYPixelsAwayRadAbove = false;
lionstart.OnYPixelsAwayRadBelow = true;
lionstart.OnYPixelsAwayRadValue = 120;
lionstart.OnYPixelsFromRad = "none";
lionstart.OnYPixelsFromRadAbove = true;
lionstart.OnYPixelsFromRadBelow = true;
lionstart.OnYPixelsFromRadValue = 0;
// The spawn is placed 420 along X with no Y offset and keeps the same direction. Its spawn value
// of 1400 is the largest among the six spawning modes; the others use 20 to 300.
lionstart.SpawnAfterXMilliseconds = "enemies:3000";
lionstart.SpawnAfterXMillisecondsDirection = "same";
lionstart.SpawnAfterXMillisecondsOffsetX = 420;
lionstart.SpawnAfterXMillisecondsOffsetY = 0;
lionstart.SpawnAfterXMillisecondsSound = "lionroar";
lionstart.SpawnAfterXMillisecondsValue = 1400;
lionstart.SpawnAfterXMillisecondsX = -1;
lionstart.SpawnAfterXMillisecondsY = -1;
lionstart.TurnAwayFromRad = false;
lionstart.Vulnerability =
(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
lionstart.XFollowRad = false;
lionstart.XReverseAtEdge = false;
lionstart.XReverseAtScreenEdge = false;
lionstart.XReverseOnCollision = false;
lionstart.XReverseOnDamage = false;
lionstart.XReverseOnHitRad = false;
lionstart.XSinPeriod = 0;
lionstart.XSinRadius = 0;
lionstart.XSpeed = 0;
lionstart.XSpeedMax = 0;
lionstart.YFollowRad = false;
lionstart.YReverseAtEdge = false;
lionstart.YReverseAtScreenEdge = false;
lionstart.YReverseOnCollision = false;
lionstart.YReverseOnDamage = false;
lionstart.YReverseOnHitRad = false;
lionstart.YSinPeriod = 0;
lionstart.YSinRadius = 0;
lionstart.YSpeed = 0;
lionstart.YSpeedMax = 0;
lionstart.AlwaysFaceRight = false;
lionstart.IsLightSource = true;

enemy.Counters.Add("modelionstartcount", 0);
enemy.Modes.Add(lionstart);




// whipStanding_2Dmg is the damage frame of the standing whip. It holds whip_StandingDamageFrame,
// spawns an enemies:3001 entry offset 120 on X and -80 on Y with the balloon pop sound, and moves
// to whipStanding_3 after 50.
EnemyMode whipstanding_2dmg = new EnemyMode();
//status values
whipstanding_2dmg.ActAsCollisionTile = false;
// The 50 timer, the same as in the crouching damage frame and rocketAttack_2Spawn, keeps each
// damage frame brief compared with the 250 and 500 pauses of the idle and choice modes.
whipstanding_2dmg.AfterXMilliseconds = "whipStanding_3";
whipstanding_2dmg.AfterXMillisecondsValue = 50;
whipstanding_2dmg.AlwaysFaceLeft = false;
whipstanding_2dmg.AlwaysFaceRad = false;
whipstanding_2dmg.AnimationName = "whip_StandingDamageFrame";
whipstanding_2dmg.HasGravity = true;
whipstanding_2dmg.ID = "whipStanding_2Dmg";
whipstanding_2dmg.IgnoreWorldCollisions = false;
whipstanding_2dmg.JumpForce = 0;
whipstanding_2dmg.JumpInterval = 0;
whipstanding_2dmg.JumpTime = 0;
whipstanding_2dmg.LoopAnimation = true;
whipstanding_2dmg.MoveToDoneMode = "none";
whipstanding_2dmg.MoveToMilliseconds = 1000;
whipstanding_2dmg.MoveToX = -1;
whipstanding_2dmg.MoveToY = -1;
whipstanding_2dmg.OnAnimationEnded = "none";
whipstanding_2dmg.OnCollisionBottom = "none";
whipstanding_2dmg.OnCollisionLeft = "none";
whipstanding_2dmg.OnCollisionRight = "none";
whipstanding_2dmg.OnCollisionTop = "none";
whipstanding_2dmg.OnCondition = "none";
whipstanding_2dmg.OnConditionCounter = "none";
whipstanding_2dmg.OnConditionOperator = "none";
whipstanding_2dmg.OnConditionValue = 1;
whipstanding_2dmg.OnDamaged = "none";
whipstanding_2dmg.OnHitByRad = "";
whipstanding_2dmg.OnHitPointPercent = "none";
whipstanding_2dmg.OnHitPointPercentValue = 0;
whipstanding_2dmg.OnHitRad = "none";
whipstanding_2dmg.OnXPixelsAwayRad = "none";
whipstanding_2dmg.OnXPixelsAwayRadBack = true;
whipstanding_2dmg.OnXPixelsAwayRadFront = true;
whipstanding_2dmg.OnXPixelsAwayRadValue = 0;
whipstanding_2dmg.OnXPixelsFromRad = "none";
whipstanding_2dmg.OnXPixelsFromRadBack = true;
whipstanding_2dmg.OnXPixelsFromRadFront = true;
whipstanding_2dmg.OnXPixelsFromRadValue = 0;
whipstanding_2dmg.OnYPixelsAwayRad = "none";
whipstanding_2dmg.OnYPixelsAwayRadAbove = true;
whipstanding_2dmg.OnYPixelsAwayRadBelow = true;
whipstanding_2dmg.OnYPixelsAwayRadValue = 0;
whipstanding_2dmg.OnYPixelsFromRad = "none";
whipstanding_2dmg.OnYPixelsFromRadAbove = true;
whipstanding_2dmg.OnYPixelsFromRadBelow = true;
whipstanding_2dmg.OnYPixelsFromRadValue = 0;
// The spawn value of 20 is below this mode's 50 timer, so by these two numbers the spawn falls due
// before the switch. Raising it past 50 would let the timer end the mode first, if both count from
// the start of the mode.
whipstanding_2dmg.SpawnAfterXMilliseconds = "enemies:3001";
whipstanding_2dmg.SpawnAfterXMillisecondsDirection = "same";
whipstanding_2dmg.SpawnAfterXMillisecondsOffsetX = 120;
whipstanding_2dmg.SpawnAfterXMillisecondsOffsetY = -80;
whipstanding_2dmg.SpawnAfterXMillisecondsSound = "balloon pop";
whipstanding_2dmg.SpawnAfterXMillisecondsValue = 20;
whipstanding_2dmg.SpawnAfterXMillisecondsX = -1;
whipstanding_2dmg.SpawnAfterXMillisecondsY = -1;
whipstanding_2dmg.TurnAwayFromRad = false;
whipstanding_2dmg.Vulnerability =
(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
whipstanding_2dmg.XFollowRad = false;
whipstanding_2dmg.XReverseAtEdge = false;
whipstanding_2dmg.XReverseAtScreenEdge = false;
whipstanding_2dmg.XReverseOnCollision = false;
whipstanding_2dmg.XReverseOnDamage = false;
whipstanding_2dmg.XReverseOnHitRad = false;
whipstanding_2dmg.XSinPeriod = 0;
whipstanding_2dmg.XSinRadius = 0;
whipstanding_2dmg.XSpeed = 0;
whipstanding_2dmg.XSpeedMax = 0;
whipstanding_2dmg.YFollowRad = false;
whipstanding_2dmg.YReverseAtEdge = false;
whipstanding_2dmg.YReverseAtScreenEdge = false;
whipstanding_2dmg.YReverseOnCollision = false;
whipstanding_2dmg.YReverseOnDamage = false;
whipstanding_2dmg.YReverseOnHitRad = false;
whipstanding_2dmg.YSinPeriod = 0;
whipstanding_2dmg.YSinRadius = 0;
whipstanding_2dmg.YSpeed = 0;
whipstanding_2dmg.YSpeedMax = 0;
whipstanding_2dmg.AlwaysFaceRight = false;
whipstanding_2dmg.IsLightSource = true;

enemy.Counters.Add("modewhipstanding_2dmgcount", 0);
enemy.Modes.Add(whipstanding_2dmg);




// whipStanding_3 plays whipAttackEnd once and then leads into whipCrouch1, so under these settings
// the standing whip is always followed by the crouching whip.
EnemyMode whipstanding_3 = new EnemyMode();
//status values
whipstanding_3.ActAsCollisionTile = false;
whipstanding_3.AfterXMilliseconds = "none";
whipstanding_3.AfterXMillisecondsValue = 1000;
whipstanding_3.AlwaysFaceLeft = false;
whipstanding_3.AlwaysFaceRad = false;
whipstanding_3.AnimationName = "whipAttackEnd";
whipstanding_3.HasGravity = true;
whipstanding_3.ID = "whipStanding_3";
whipstanding_3.IgnoreWorldCollisions = false;
whipstanding_3.JumpForce = 0;
whipstanding_3.JumpInterval = 0;
whipstanding_3.JumpTime = 0;
whipstanding_3.LoopAnimation = false;
whipstanding_3.MoveToDoneMode = "none";
whipstanding_3.MoveToMilliseconds = 1000;
whipstanding_3.MoveToX = -1;
whipstanding_3.MoveToY = -1;
// This link joins the standing chain (WhipStand1, whipStanding_2Dmg, whipStanding_3) to the
// crouching chain (whipCrouch1, whip_Crouching2_Damage, whipCrouching_3). Pointing it elsewhere
// would cut the crouching half out of the standing attack.
whipstanding_3.OnAnimationEnded = "whipCrouch1";
whipstanding_3.OnCollisionBottom = "none";
whipstanding_3.OnCollisionLeft = "none";
whipstanding_3.OnCollisionRight = "none";
whipstanding_3.OnCollisionTop = "none";
whipstanding_3.OnCondition = "none";
whipstanding_3.OnConditionCounter = "none";
whipstanding_3.OnConditionOperator = "none";
whipstanding_3.OnConditionValue = 1;
whipstanding_3.OnDamaged = "none";
whipstanding_3.OnHitByRad = "";
whipstanding_3.OnHitPointPercent = "none";
whipstanding_3.OnHitPointPercentValue = 0;
whipstanding_3.OnHitRad = "none";
whipstanding_3.OnXPixelsAwayRad = "none";
whipstanding_3.OnXPixelsAwayRadBack = true;
whipstanding_3.OnXPixelsAwayRadFront = true;
whipstanding_3.OnXPixelsAwayRadValue = 0;
whipstanding_3.OnXPixelsFromRad = "none";
whipstanding_3.OnXPixelsFromRadBack = true;
whipstanding_3.OnXPixelsFromRadFront = true;
whipstanding_3.OnXPixelsFromRadValue = 0;
whipstanding_3.OnYPixelsAwayRad = "none";
whipstanding_3.OnYPixelsAwayRadAbove = true;
whipstanding_3.OnYPixelsAwayRadBelow = true;
whipstanding_3.OnYPixelsAwayRadValue = 0;
whipstanding_3.OnYPixelsFromRad = "none";
whipstanding_3.OnYPixelsFromRadAbove = true;
whipstanding_3.OnYPixelsFromRadBelow = true;
whipstanding_3.OnYPixelsFromRadValue = 0;
whipstanding_3.SpawnAfterXMilliseconds = "none";
whipstanding_3.SpawnAfterXMillisecondsDirection = "none";
whipstanding_3.SpawnAfterXMillisecondsOffsetX = 0;
whipstanding_3.SpawnAfterXMillisecondsOffsetY = 0;
whipstanding_3.SpawnAfterXMillisecondsSound = "none";
whipstanding_3.SpawnAfterXMillisecondsValue = 1000;
whipstanding_3.SpawnAfterXMillisecondsX = -1;
whipstanding_3.SpawnAfterXMillisecondsY = -1;
whipstanding_3.TurnAwayFromRad = false;
whipstanding_3.Vulnerability =
(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
whipstanding_3.XFollowRad = false;
whipstanding_3.XReverseAtEdge = false;
whipstanding_3.XReverseAtScreenEdge = false;
whipstanding_3.XReverseOnCollision = false;
whipstanding_3.XReverseOnDamage = false;
whipstanding_3.XReverseOnHitRad = false;
whipstanding_3.XSinPeriod = 0;
whipstanding_3.XSinRadius = 0;
whipstanding_3.XSpeed = 0;
whipstanding_3.XSpeedMax = 0;
whipstanding_3.YFollowRad = false;
whipstanding_3.YReverseAtEdge = false;
whipstanding_3.YReverseAtScreenEdge = false;
whipstanding_3.YReverseOnCollision = false;
whipstanding_3.YReverseOnDamage = false;
whipstanding_3.YReverseOnHitRad = false;
whipstanding_3.YSinPeriod = 0;
whipstanding_3.YSinRadius = 0;
whipstanding_3.YSpeed = 0;
whipstanding_3.YSpeedMax = 0;
whipstanding_3.AlwaysFaceRight = false;
whipstanding_3.IsLightSource = true;

enemy.Counters.Add("modewhipstanding_3count", 0);
enemy.Modes.Add(whipstanding_3);




// whipCrouching_3 plays whipAttackCrouchEnd once and ends the whip chain by leading to
// idle2CoolDown, the first vulnerable mode after the attack.
EnemyMode whipcrouching_3 = new EnemyMode();
//status values
whipcrouching_3.ActAsCollisionTile = false;
whipcrouching_3.AfterXMilliseconds = "none";
whipcrouching_3.AfterXMillisecondsValue = 1000;
whipcrouching_3.AlwaysFaceLeft = false;
whipcrouching_3.AlwaysFaceRad = false;
whipcrouching_3.AnimationName = "whipAttackCrouchEnd";
whipcrouching_3.HasGravity = true;
whipcrouching_3.ID = "whipCrouching_3";
whipcrouching_3.IgnoreWorldCollisions = false;
whipcrouching_3.JumpForce = 0;
whipcrouching_3.JumpInterval = 0;
whipcrouching_3.JumpTime = 0;
whipcrouching_3.LoopAnimation = false;
whipcrouching_3.MoveToDoneMode = "none";
whipcrouching_3.MoveToMilliseconds = 1000;
whipcrouching_3.MoveToX = -1;
whipcrouching_3.MoveToY = -1;
// Both routes into the crouching whip end here, the one from whipStanding_3 and the one from
// runBurstFullHealthEnd, so both reach idle2Choice through idle2CoolDown.
whipcrouching_3.OnAnimationEnded = "idle2CoolDown";
whipcrouching_3.OnCollisionBottom = "none";
whipcrouching_3.OnCollisionLeft = "none";
whipcrouching_3.OnCollisionRight = "none";
whipcrouching_3.OnCollisionTop = "none";
whipcrouching_3.OnCondition = "none";
whipcrouching_3.OnConditionCounter = "none";
whipcrouching_3.OnConditionOperator = "none";
whipcrouching_3.OnConditionValue = 1;
whipcrouching_3.OnDamaged = "none";
whipcrouching_3.OnHitByRad = "";
whipcrouching_3.OnHitPointPercent = "none";
whipcrouching_3.OnHitPointPercentValue = 0;
whipcrouching_3.OnHitRad = "none";
whipcrouching_3.OnXPixelsAwayRad = "none";
whipcrouching_3.OnXPixelsAwayRadBack = true;
whipcrouching_3.OnXPixelsAwayRadFront = true;
whipcrouching_3.OnXPixelsAwayRadValue = 0;
whipcrouching_3.OnXPixelsFromRad = "none";
whipcrouching_3.OnXPixelsFromRadBack = true;
whipcrouching_3.OnXPixelsFromRadFront = true;
whipcrouching_3.OnXPixelsFromRadValue = 0;
whipcrouching_3.OnYPixelsAwayRad = "none";
whipcrouching_3.OnYPixelsAwayRadAbove = true;
whipcrouching_3.OnYPixelsAwayRadBelow = true;
whipcrouching_3.OnYPixelsAwayRadValue = 0;
whipcrouching_3.OnYPixelsFromRad = "none";
whipcrouching_3.OnYPixelsFromRadAbove = true;
whipcrouching_3.OnYPixelsFromRadBelow = true;
whipcrouching_3.OnYPixelsFromRadValue = 0;
whipcrouching_3.SpawnAfterXMilliseconds = "none";
whipcrouching_3.SpawnAfterXMillisecondsDirection = "none";
whipcrouching_3.SpawnAfterXMillisecondsOffsetX = 0;
whipcrouching_3.SpawnAfterXMillisecondsOffsetY = 0;
whipcrouching_3.SpawnAfterXMillisecondsSound = "none";
whipcrouching_3.SpawnAfterXMillisecondsValue = 1000;
whipcrouching_3.SpawnAfterXMillisecondsX = -1;
whipcrouching_3.SpawnAfterXMillisecondsY = -1;
whipcrouching_3.TurnAwayFromRad = false;
whipcrouching_3.Vulnerability =
(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
whipcrouching_3.XFollowRad = false;
whipcrouching_3.XReverseAtEdge = false;
whipcrouching_3.XReverseAtScreenEdge = false;
whipcrouching_3.XReverseOnCollision = false;
whipcrouching_3.XReverseOnDamage = false;
whipcrouching_3.XReverseOnHitRad = false;
whipcrouching_3.XSinPeriod = 0;
whipcrouching_3.XSinRadius = 0;
whipcrouching_3.XSpeed = 0;
whipcrouching_3.XSpeedMax = 0;
whipcrouching_3.YFollowRad = false;
whipcrouching_3.YReverseAtEdge = false;
whipcrouching_3.YReverseAtScreenEdge = false;
whipcrouching_3.YReverseOnCollision = false;
whipcrouching_3.YReverseOnDamage = false;
whipcrouching_3.YReverseOnHitRad = false;
whipcrouching_3.YSinPeriod = 0;
whipcrouching_3.YSinRadius = 0;
whipcrouching_3.YSpeed = 0;
whipcrouching_3.YSpeedMax = 0;
whipcrouching_3.AlwaysFaceRight = false;
whipcrouching_3.IsLightSource = true;

enemy.Counters.Add("modewhipcrouching_3count", 0);
enemy.Modes.Add(whipcrouching_3);




// Mac10FireLoop loops Mac10_firing in place and moves to Mac10_end after 1000. Its spawn names
// enemies:1000 at 40 on X and -66 on Y, keeping the same direction, with the smallShoot sound.
EnemyMode mac10fireloop = new EnemyMode();
//status values
mac10fireloop.ActAsCollisionTile = false;
// The 1000 timer is the only exit. With no damage or distance trigger, the firing phase runs for
// the full 1000 once it has begun.
mac10fireloop.AfterXMilliseconds = "Mac10_end";
mac10fireloop.AfterXMillisecondsValue = 1000;
mac10fireloop.AlwaysFaceLeft = false;
mac10fireloop.AlwaysFaceRad = false;
mac10fireloop.AnimationName = "Mac10_firing";
mac10fireloop.HasGravity = true;
mac10fireloop.ID = "Mac10FireLoop";
mac10fireloop.IgnoreWorldCollisions = false;
mac10fireloop.JumpForce = 0;
mac10fireloop.JumpInterval = 0;
mac10fireloop.JumpTime = 0;
mac10fireloop.LoopAnimation = true;
mac10fireloop.MoveToDoneMode = "none";
mac10fireloop.MoveToMilliseconds = 1000;
mac10fireloop.MoveToX = -1;
mac10fireloop.MoveToY = -1;
mac10fireloop.OnAnimationEnded = "none";
mac10fireloop.OnCollisionBottom = "none";
mac10fireloop.OnCollisionLeft = "none";
mac10fireloop.OnCollisionRight = "none";
mac10fireloop.OnCollisionTop = "none";
mac10fireloop.OnCondition = "none";
mac10fireloop.OnConditionCounter = "none";
mac10fireloop.OnConditionOperator = "none";
mac10fireloop.OnConditionValue = 1;
mac10fireloop.OnDamaged = "none";
mac10fireloop.OnHitByRad = "";
mac10fireloop.OnHitPointPercent = "none";
mac10fireloop.OnHitPointPercentValue = 0;
mac10fireloop.OnHitRad = "none";
mac10fireloop.OnXPixelsAwayRad = "none";
mac10fireloop.OnXPixelsAwayRadBack = true;
mac10fireloop.OnXPixelsAwayRadFront = true;
mac10fireloop.OnXPixelsAwayRadValue = 0;
mac10fireloop.OnXPixelsFromRad = "none";
mac10fireloop.OnXPixelsFromRadBack = true;
mac10fireloop.OnXPixelsFromRadFront = true;
mac10fireloop.OnXPixelsFromRadValue = 0;
mac10fireloop.OnYPixelsAwayRad = "none";
mac10fireloop.OnYPixelsAwayRadAbove = true;
mac10fireloop.OnYPixelsAwayRadBelow = true;
mac10fireloop.OnYPixelsAwayRadValue = 0;
mac10fireloop.OnYPixelsFromRad = "none";
mac10fireloop.OnYPixelsFromRadAbove = true;
mac10fireloop.OnYPixelsFromRadBelow = true;
mac10fireloop.OnYPixelsFromRadValue = 0;
// The spawn value of 200 is a fifth of the 1000 the mode lasts.
mac10fireloop.SpawnAfterXMilliseconds = "enemies:1000";
mac10fireloop.SpawnAfterXMillisecondsDirection = "same";
mac10fireloop.SpawnAfterXMillisecondsOffsetX = 40;
mac10fireloop.SpawnAfterXMillisecondsOffsetY = -66;
mac10fireloop.SpawnAfterXMillisecondsSound = "smallShoot";
mac10fireloop.SpawnAfterXMillisecondsValue = 200;
mac10fireloop.SpawnAfterXMillisecondsX = -1;
mac10fireloop.SpawnAfterXMillisecondsY = -1;
mac10fireloop.TurnAwayFromRad = false;
mac10fireloop.Vulnerability =
(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
mac10fireloop.XFollowRad = false;
mac10fireloop.XReverseAtEdge = false;
mac10fireloop.XReverseAtScreenEdge = false;
mac10fireloop.XReverseOnCollision = false;
mac10fireloop.XReverseOnDamage = false;
mac10fireloop.XReverseOnHitRad = false;
mac10fireloop.XSinPeriod = 0;
mac10fireloop.XSinRadius = 0;
mac10fireloop.XSpeed = 0;
mac10fireloop.XSpeedMax = 0;
mac10fireloop.YFollowRad = false;
mac10fireloop.YReverseAtEdge = false;
mac10fireloop.YReverseAtScreenEdge = false;
mac10fireloop.YReverseOnCollision = false;
mac10fireloop.YReverseOnDamage = false;
mac10fireloop.YReverseOnHitRad = false;
mac10fireloop.YSinPeriod = 0;
mac10fireloop.YSinRadius = 0;
mac10fireloop.YSpeed = 0;
mac10fireloop.YSpeedMax = 0;
mac10fireloop.AlwaysFaceRight = false;
mac10fireloop.IsLightSource = true;

enemy.Counters.Add("modemac10fireloopcount", 0);
enemy.Modes.Add(mac10fireloop);




// Mac10_end plays Mac10_End and returns to idle when the animation ends. This closes the Mac10
// attack: Mac10Start, then Mac10FireLoop, then Mac10_end, then idle.
EnemyMode mac10_end = new EnemyMode();
//status values
mac10_end.ActAsCollisionTile = false;
mac10_end.AfterXMilliseconds = "none";
mac10_end.AfterXMillisecondsValue = 1000;
mac10_end.AlwaysFaceLeft = false;
mac10_end.AlwaysFaceRad = false;
mac10_end.AnimationName = "Mac10_End";
mac10_end.HasGravity = true;
mac10_end.ID = "Mac10_end";
mac10_end.IgnoreWorldCollisions = false;
mac10_end.JumpForce = 0;
mac10_end.JumpInterval = 0;
mac10_end.JumpTime = 0;
mac10_end.LoopAnimation = true;
mac10_end.MoveToDoneMode = "none";
mac10_end.MoveToMilliseconds = 1000;
mac10_end.MoveToX = -1;
mac10_end.MoveToY = -1;
mac10_end.OnAnimationEnded = "idle";
mac10_end.OnCollisionBottom = "none";
mac10_end.OnCollisionLeft = "none";
mac10_end.OnCollisionRight = "none";
mac10_end.OnCollisionTop = "none";
mac10_end.OnCondition = "none";
mac10_end.OnConditionCounter = "none";
mac10_end.OnConditionOperator = "none";
mac10_end.OnConditionValue = 1;
mac10_end.OnDamaged = "none";
mac10_end.OnHitByRad = "";
mac10_end.OnHitPointPercent = "none";
mac10_end.OnHitPointPercentValue = 0;
mac10_end.OnHitRad = "none";
mac10_end.OnXPixelsAwayRad = "none";
mac10_end.OnXPixelsAwayRadBack = true;
mac10_end.OnXPixelsAwayRadFront = true;
mac10_end.OnXPixelsAwayRadValue = 0;
mac10_end.OnXPixelsFromRad = "none";
mac10_end.OnXPixelsFromRadBack = true;
mac10_end.OnXPixelsFromRadFront = true;
mac10_end.OnXPixelsFromRadValue = 0;
mac10_end.OnYPixelsAwayRad = "none";
mac10_end.OnYPixelsAwayRadAbove = true;
mac10_end.OnYPixelsAwayRadBelow = true;
mac10_end.OnYPixelsAwayRadValue = 0;
mac10_end.OnYPixelsFromRad = "none";
mac10_end.OnYPixelsFromRadAbove = true;
mac10_end.OnYPixelsFromRadBelow = true;
mac10_end.OnYPixelsFromRadValue = 0;
mac10_end.SpawnAfterXMilliseconds = "none";
mac10_end.SpawnAfterXMillisecondsDirection = "none";
mac10_end.SpawnAfterXMillisecondsOffsetX = 0;
mac10_end.SpawnAfterXMillisecondsOffsetY = 0;
mac10_end.SpawnAfterXMillisecondsSound = "none";
mac10_end.SpawnAfterXMillisecondsValue = 1000;
mac10_end.SpawnAfterXMillisecondsX = -1;
mac10_end.SpawnAfterXMillisecondsY = -1;
mac10_end.TurnAwayFromRad = false;
mac10_end.Vulnerability =
(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
mac10_end.XFollowRad = false;
mac10_end.XReverseAtEdge = false;
mac10_end.XReverseAtScreenEdge = false;
mac10_end.XReverseOnCollision = false;
mac10_end.XReverseOnDamage = false;
mac10_end.XReverseOnHitRad = false;
mac10_end.XSinPeriod = 0;
mac10_end.XSinRadius = 0;
mac10_end.XSpeed = 0;
mac10_end.XSpeedMax = 0;
mac10_end.YFollowRad = false;
mac10_end.YReverseAtEdge = false;
mac10_end.YReverseAtScreenEdge = false;
mac10_end.YReverseOnCollision = false;
mac10_end.YReverseOnDamage = false;
mac10_end.YReverseOnHitRad = false;
mac10_end.YSinPeriod = 0;
mac10_end.YSinRadius = 0;
mac10_end.YSpeed = 0;
mac10_end.YSpeedMax = 0;
mac10_end.AlwaysFaceRight = false;
mac10_end.IsLightSource = true;

enemy.Counters.Add("modemac10_endcount", 0);
enemy.Modes.Add(mac10_end);




// rocketAttack_2Spawn is the firing frame of the rocket attack. It spawns an enemies:1062 entry
// with a Y offset of -24 and no X offset, keeping the same direction, with the jetpack sound, and
// moves to RocketAttack_3 after 50.
EnemyMode rocketattack_2spawn = new EnemyMode();
//status values
rocketattack_2spawn.ActAsCollisionTile = false;
rocketattack_2spawn.AfterXMilliseconds = "RocketAttack_3";
rocketattack_2spawn.AfterXMillisecondsValue = 50;
rocketattack_2spawn.AlwaysFaceLeft = false;
rocketattack_2spawn.AlwaysFaceRad = false;
rocketattack_2spawn.AnimationName = "rocketAttackDamageFrame";
rocketattack_2spawn.HasGravity = true;
rocketattack_2spawn.ID = "rocketAttack_2Spawn";
rocketattack_2spawn.IgnoreWorldCollisions = false;
rocketattack_2spawn.JumpForce = 0;
rocketattack_2spawn.JumpInterval = 0;
rocketattack_2spawn.JumpTime = 0;
rocketattack_2spawn.LoopAnimation = true;
rocketattack_2spawn.MoveToDoneMode = "none";
rocketattack_2spawn.MoveToMilliseconds = 1000;
rocketattack_2spawn.MoveToX = -1;
rocketattack_2spawn.MoveToY = -1;
rocketattack_2spawn.OnAnimationEnded = "none";
rocketattack_2spawn.OnCollisionBottom = "none";
rocketattack_2spawn.OnCollisionLeft = "none";
rocketattack_2spawn.OnCollisionRight = "none";
rocketattack_2spawn.OnCollisionTop = "none";
rocketattack_2spawn.OnCondition = "none";
rocketattack_2spawn.OnConditionCounter = "none";
rocketattack_2spawn.OnConditionOperator = "none";
rocketattack_2spawn.OnConditionValue = 1;
rocketattack_2spawn.OnDamaged = "none";
rocketattack_2spawn.OnHitByRad = "";
rocketattack_2spawn.OnHitPointPercent = "none";
rocketattack_2spawn.OnHitPointPercentValue = 0;
rocketattack_2spawn.OnHitRad = "none";
rocketattack_2spawn.OnXPixelsAwayRad = "none";
rocketattack_2spawn.OnXPixelsAwayRadBack = true;
rocketattack_2spawn.OnXPixelsAwayRadFront = true;
rocketattack_2spawn.OnXPixelsAwayRadValue = 0;
rocketattack_2spawn.OnXPixelsFromRad = "none";
rocketattack_2spawn.OnXPixelsFromRadBack = true;
rocketattack_2spawn.OnXPixelsFromRadFront = true;
rocketattack_2spawn.OnXPixelsFromRadValue = 0;
rocketattack_2spawn.OnYPixelsAwayRad = "none";
rocketattack_2spawn.OnYPixelsAwayRadAbove = true;
rocketattack_2spawn.OnYPixelsAwayRadBelow = true;
rocketattack_2spawn.OnYPixelsAwayRadValue = 0;
rocketattack_2spawn.OnYPixelsFromRad = "none";
rocketattack_2spawn.OnYPixelsFromRadAbove = true;
rocketattack_2spawn.OnYPixelsFromRadBelow = true;
rocketattack_2spawn.OnYPixelsFromRadValue = 0;
// As in the whip damage frames, the spawn value (40) is below the mode timer (50), here by a
// margin of 10.
rocketattack_2spawn.SpawnAfterXMilliseconds = "enemies:1062";
rocketattack_2spawn.SpawnAfterXMillisecondsDirection = "same";
rocketattack_2spawn.SpawnAfterXMillisecondsOffsetX = 0;
rocketattack_2spawn.SpawnAfterXMillisecondsOffsetY = -24;
rocketattack_2spawn.SpawnAfterXMillisecondsSound = "jetpack";
rocketattack_2spawn.SpawnAfterXMillisecondsValue = 40;
rocketattack_2spawn.SpawnAfterXMillisecondsX = -1;
rocketattack_2spawn.SpawnAfterXMillisecondsY = -1;
rocketattack_2spawn.TurnAwayFromRad = false;
rocketattack_2spawn.Vulnerability =
(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
rocketattack_2spawn.XFollowRad = false;
rocketattack_2spawn.XReverseAtEdge = false;
rocketattack_2spawn.XReverseAtScreenEdge = false;
rocketattack_2spawn.XReverseOnCollision = false;
rocketattack_2spawn.XReverseOnDamage = false;
rocketattack_2spawn.XReverseOnHitRad = false;
rocketattack_2spawn.XSinPeriod = 0;
rocketattack_2spawn.XSinRadius = 0;
rocketattack_2spawn.XSpeed = 0;
rocketattack_2spawn.XSpeedMax = 0;
rocketattack_2spawn.YFollowRad = false;
rocketattack_2spawn.YReverseAtEdge = false;
rocketattack_2spawn.YReverseAtScreenEdge = false;
rocketattack_2spawn.YReverseOnCollision = false;
rocketattack_2spawn.YReverseOnDamage = false;
rocketattack_2spawn.YReverseOnHitRad = false;
rocketattack_2spawn.YSinPeriod = 0;
rocketattack_2spawn.YSinRadius = 0;
rocketattack_2spawn.YSpeed = 0;
rocketattack_2spawn.YSpeedMax = 0;
rocketattack_2spawn.AlwaysFaceRight = false;
rocketattack_2spawn.IsLightSource = true;

enemy.Counters.Add("moderocketattack_2spawncount", 0);
enemy.Modes.Add(rocketattack_2spawn);




// RocketAttack_3 plays rocketAttackEnd once and leads back to idle, not to idleLowHealth, even
// though the rocket can start from the low-health hub. From idle, the only mode that leads back
// into idleLowHealth without passing through it first is idle2Choice, through its hit-point
// trigger.
EnemyMode rocketattack_3 = new EnemyMode();
//status values
rocketattack_3.ActAsCollisionTile = false;
rocketattack_3.AfterXMilliseconds = "none";
rocketattack_3.AfterXMillisecondsValue = 1000;
rocketattack_3.AlwaysFaceLeft = false;
rocketattack_3.AlwaysFaceRad = false;
rocketattack_3.AnimationName = "rocketAttackEnd";
rocketattack_3.HasGravity = true;
rocketattack_3.ID = "RocketAttack_3";
rocketattack_3.IgnoreWorldCollisions = false;
rocketattack_3.JumpForce = 0;
rocketattack_3.JumpInterval = 0;
rocketattack_3.JumpTime = 0;
rocketattack_3.LoopAnimation = false;
rocketattack_3.MoveToDoneMode = "none";
rocketattack_3.MoveToMilliseconds = 1000;
rocketattack_3.MoveToX = -1;
rocketattack_3.MoveToY = -1;
// idle and idleLowHealth are distinct modes, so changing this target to idleLowHealth would keep
// the boss inside the low-health branch after a rocket.
rocketattack_3.OnAnimationEnded = "idle";
rocketattack_3.OnCollisionBottom = "none";
rocketattack_3.OnCollisionLeft = "none";
rocketattack_3.OnCollisionRight = "none";
rocketattack_3.OnCollisionTop = "none";
rocketattack_3.OnCondition = "none";
rocketattack_3.OnConditionCounter = "none";
rocketattack_3.OnConditionOperator = "none";
rocketattack_3.OnConditionValue = 1;
rocketattack_3.OnDamaged = "none";
rocketattack_3.OnHitByRad = "";
rocketattack_3.OnHitPointPercent = "none";
rocketattack_3.OnHitPointPercentValue = 0;
rocketattack_3.OnHitRad = "none";
rocketattack_3.OnXPixelsAwayRad = "none";
rocketattack_3.OnXPixelsAwayRadBack = true;
rocketattack_3.OnXPixelsAwayRadFront = true;
rocketattack_3.OnXPixelsAwayRadValue = 0;
rocketattack_3.OnXPixelsFromRad = "none";
rocketattack_3.OnXPixelsFromRadBack = true;
rocketattack_3.OnXPixelsFromRadFront = true;
rocketattack_3.OnXPixelsFromRadValue = 0;
rocketattack_3.OnYPixelsAwayRad = "none";
rocketattack_3.OnYPixelsAwayRadAbove = true;
rocketattack_3.OnYPixelsAwayRadBelow = true;
rocketattack_3.OnYPixelsAwayRadValue = 0;
rocketattack_3.OnYPixelsFromRad = "none";
rocketattack_3.OnYPixelsFromRadAbove = true;
rocketattack_3.OnYPixelsFromRadBelow = true;
rocketattack_3.OnYPixelsFromRadValue = 0;
rocketattack_3.SpawnAfterXMilliseconds = "none";
rocketattack_3.SpawnAfterXMillisecondsDirection = "none";
rocketattack_3.SpawnAfterXMillisecondsOffsetX = 0;
rocketattack_3.SpawnAfterXMillisecondsOffsetY = 0;
rocketattack_3.SpawnAfterXMillisecondsSound = "none";
rocketattack_3.SpawnAfterXMillisecondsValue = 1000;
rocketattack_3.SpawnAfterXMillisecondsX = -1;
rocketattack_3.SpawnAfterXMillisecondsY = -1;
rocketattack_3.TurnAwayFromRad = false;
rocketattack_3.Vulnerability =
(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
rocketattack_3.XFollowRad = false;
rocketattack_3.XReverseAtEdge = false;
rocketattack_3.XReverseAtScreenEdge = false;
rocketattack_3.XReverseOnCollision = false;
rocketattack_3.XReverseOnDamage = false;
rocketattack_3.XReverseOnHitRad = false;
rocketattack_3.XSinPeriod = 0;
rocketattack_3.XSinRadius = 0;
rocketattack_3.XSpeed = 0;
rocketattack_3.XSpeedMax = 0;
rocketattack_3.YFollowRad = false;
rocketattack_3.YReverseAtEdge = false;
rocketattack_3.YReverseAtScreenEdge = false;
rocketattack_3.YReverseOnCollision = false;
rocketattack_3.YReverseOnDamage = false;
rocketattack_3.YReverseOnHitRad = false;
rocketattack_3.YSinPeriod = 0;
rocketattack_3.YSinRadius = 0;
rocketattack_3.YSpeed = 0;
rocketattack_3.YSpeedMax = 0;
rocketattack_3.AlwaysFaceRight = false;
rocketattack_3.IsLightSource = true;

enemy.Counters.Add("moderocketattack_3count", 0);
enemy.Modes.Add(rocketattack_3);




// whip_Crouching2_Damage is the crouching counterpart of whipStanding_2Dmg. It has the same
// enemies:3001 spawn, sound, 20 spawn value and 50 timer, but a Y offset of 10 instead of -80, so
// the two spawns sit 90 pixels apart along Y. It leads to whipCrouching_3.
EnemyMode whip_crouching2_damage = new EnemyMode();
//status values
whip_crouching2_damage.ActAsCollisionTile = false;
whip_crouching2_damage.AfterXMilliseconds = "whipCrouching_3";
whip_crouching2_damage.AfterXMillisecondsValue = 50;
whip_crouching2_damage.AlwaysFaceLeft = false;
whip_crouching2_damage.AlwaysFaceRad = false;
whip_crouching2_damage.AnimationName = "whip_DuckDamageFrame";
whip_crouching2_damage.HasGravity = true;
whip_crouching2_damage.ID = "whip_Crouching2_Damage";
whip_crouching2_damage.IgnoreWorldCollisions = false;
whip_crouching2_damage.JumpForce = 0;
whip_crouching2_damage.JumpInterval = 0;
whip_crouching2_damage.JumpTime = 0;
whip_crouching2_damage.LoopAnimation = true;
whip_crouching2_damage.MoveToDoneMode = "none";
whip_crouching2_damage.MoveToMilliseconds = 1000;
whip_crouching2_damage.MoveToX = -1;
whip_crouching2_damage.MoveToY = -1;
whip_crouching2_damage.OnAnimationEnded = "none";
whip_crouching2_damage.OnCollisionBottom = "none";
whip_crouching2_damage.OnCollisionLeft = "none";
whip_crouching2_damage.OnCollisionRight = "none";
whip_crouching2_damage.OnCollisionTop = "none";
whip_crouching2_damage.OnCondition = "none";
whip_crouching2_damage.OnConditionCounter = "none";
whip_crouching2_damage.OnConditionOperator = "none";
whip_crouching2_damage.OnConditionValue = 1;
whip_crouching2_damage.OnDamaged = "none";
whip_crouching2_damage.OnHitByRad = "";
whip_crouching2_damage.OnHitPointPercent = "none";
whip_crouching2_damage.OnHitPointPercentValue = 0;
whip_crouching2_damage.OnHitRad = "none";
whip_crouching2_damage.OnXPixelsAwayRad = "none";
whip_crouching2_damage.OnXPixelsAwayRadBack = true;
whip_crouching2_damage.OnXPixelsAwayRadFront = true;
whip_crouching2_damage.OnXPixelsAwayRadValue = 0;
whip_crouching2_damage.OnXPixelsFromRad = "none";
whip_crouching2_damage.OnXPixelsFromRadBack = true;
whip_crouching2_damage.OnXPixelsFromRadFront = true;
whip_crouching2_damage.OnXPixelsFromRadValue = 0;
whip_crouching2_damage.OnYPixelsAwayRad = "none";
whip_crouching2_damage.OnYPixelsAwayRadAbove = true;
whip_crouching2_damage.OnYPixelsAwayRadBelow = true;
whip_crouching2_damage.OnYPixelsAwayRadValue = 0;
whip_crouching2_damage.OnYPixelsFromRad = "none";
whip_crouching2_damage.OnYPixelsFromRadAbove = true;
whip_crouching2_damage.OnYPixelsFromRadBelow = true;
whip_crouching2_damage.OnYPixelsFromRadValue = 0;
whip_crouching2_damage.SpawnAfterXMilliseconds = "enemies:3001";
whip_crouching2_damage.SpawnAfterXMillisecondsDirection = "same";
whip_crouching2_damage.SpawnAfterXMillisecondsOffsetX = 120;
whip_crouching2_damage.SpawnAfterXMillisecondsOffsetY = 10;
whip_crouching2_damage.SpawnAfterXMillisecondsSound = "balloon pop";
whip_crouching2_damage.SpawnAfterXMillisecondsValue = 20;
whip_crouching2_damage.SpawnAfterXMillisecondsX = -1;
whip_crouching2_damage.SpawnAfterXMillisecondsY = -1;
whip_crouching2_damage.TurnAwayFromRad = false;
whip_crouching2_damage.Vulnerability =
(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
whip_crouching2_damage.XFollowRad = false;
whip_crouching2_damage.XReverseAtEdge = false;
whip_crouching2_damage.XReverseAtScreenEdge = false;
whip_crouching2_damage.XReverseOnCollision = false;
whip_crouching2_damage.XReverseOnDamage = false;
whip_crouching2_damage.XReverseOnHitRad = false;
whip_crouching2_damage.XSinPeriod = 0;
whip_crouching2_damage.XSinRadius = 0;
whip_crouching2_damage.XSpeed = 0;
whip_crouching2_damage.XSpeedMax = 0;
whip_crouching2_damage.YFollowRad = false;
whip_crouching2_damage.YReverseAtEdge = false;
whip_crouching2_damage.YReverseAtScreenEdge = false;
whip_crouching2_damage.YReverseOnCollision = false;
whip_crouching2_damage.YReverseOnDamage = false;
whip_crouching2_damage.YReverseOnHitRad = false;
whip_crouching2_damage.YSinPeriod = 0;
whip_crouching2_damage.YSinRadius = 0;
whip_crouching2_damage.YSpeed = 0;
whip_crouching2_damage.YSpeedMax = 0;
whip_crouching2_damage.AlwaysFaceRight = false;
whip_crouching2_damage.IsLightSource = true;

enemy.Counters.Add("modewhip_crouching2_damagecount", 0);
enemy.Modes.Add(whip_crouching2_damage);




// runBurstLowHealth repeats the full-health dash (runBurst, XSpeed 3000, a 15 timer, facing Rad)
// but with LoopAnimation false and a timer into runBurstLowHealthEnd. Only preRunLowHP leads here.
EnemyMode runburstlowhealth = new EnemyMode();
//status values
runburstlowhealth.ActAsCollisionTile = false;
runburstlowhealth.AfterXMilliseconds = "runBurstLowHealthEnd";
runburstlowhealth.AfterXMillisecondsValue = 15;
runburstlowhealth.AlwaysFaceLeft = false;
runburstlowhealth.AlwaysFaceRad = true;
runburstlowhealth.AnimationName = "runBurst";
runburstlowhealth.HasGravity = true;
runburstlowhealth.ID = "runBurstLowHealth";
runburstlowhealth.IgnoreWorldCollisions = false;
runburstlowhealth.JumpForce = 0;
runburstlowhealth.JumpInterval = 0;
runburstlowhealth.JumpTime = 0;
runburstlowhealth.LoopAnimation = false;
runburstlowhealth.MoveToDoneMode = "none";
runburstlowhealth.MoveToMilliseconds = 1000;
runburstlowhealth.MoveToX = -1;
runburstlowhealth.MoveToY = -1;
runburstlowhealth.OnAnimationEnded = "none";
runburstlowhealth.OnCollisionBottom = "none";
runburstlowhealth.OnCollisionLeft = "none";
runburstlowhealth.OnCollisionRight = "none";
runburstlowhealth.OnCollisionTop = "none";
runburstlowhealth.OnCondition = "none";
runburstlowhealth.OnConditionCounter = "none";
runburstlowhealth.OnConditionOperator = "none";
runburstlowhealth.OnConditionValue = 1;
runburstlowhealth.OnDamaged = "none";
runburstlowhealth.OnHitByRad = "";
runburstlowhealth.OnHitPointPercent = "none";
runburstlowhealth.OnHitPointPercentValue = 0;
runburstlowhealth.OnHitRad = "none";
runburstlowhealth.OnXPixelsAwayRad = "none";
runburstlowhealth.OnXPixelsAwayRadBack = true;
runburstlowhealth.OnXPixelsAwayRadFront = true;
runburstlowhealth.OnXPixelsAwayRadValue = 0;
runburstlowhealth.OnXPixelsFromRad = "none";
runburstlowhealth.OnXPixelsFromRadBack = true;
runburstlowhealth.OnXPixelsFromRadFront = true;
runburstlowhealth.OnXPixelsFromRadValue = 0;
runburstlowhealth.OnYPixelsAwayRad = "none";
runburstlowhealth.OnYPixelsAwayRadAbove = true;
runburstlowhealth.OnYPixelsAwayRadBelow = true;
runburstlowhealth.OnYPixelsAwayRadValue = 0;
runburstlowhealth.OnYPixelsFromRad = "none";
runburstlowhealth.OnYPixelsFromRadAbove = true;
runburstlowhealth.OnYPixelsFromRadBelow = true;
runburstlowhealth.OnYPixelsFromRadValue = 0;
runburstlowhealth.SpawnAfterXMilliseconds = "none";
runburstlowhealth.SpawnAfterXMillisecondsDirection = "none";
runburstlowhealth.SpawnAfterXMillisecondsOffsetX = 0;
runburstlowhealth.SpawnAfterXMillisecondsOffsetY = 0;
runburstlowhealth.SpawnAfterXMillisecondsSound = "none";
runburstlowhealth.SpawnAfterXMillisecondsValue = 1000;
runburstlowhealth.SpawnAfterXMillisecondsX = -1;
runburstlowhealth.SpawnAfterXMillisecondsY = -1;
runburstlowhealth.TurnAwayFromRad = false;
runburstlowhealth.Vulnerability =
(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
runburstlowhealth.XFollowRad = false;
runburstlowhealth.XReverseAtEdge = false;
runburstlowhealth.XReverseAtScreenEdge = false;
runburstlowhealth.XReverseOnCollision = false;
runburstlowhealth.XReverseOnDamage = false;
runburstlowhealth.XReverseOnHitRad = false;
runburstlowhealth.XSinPeriod = 0;
runburstlowhealth.XSinRadius = 0;
runburstlowhealth.XSpeed = 3000;
runburstlowhealth.XSpeedMax = 0;
runburstlowhealth.YFollowRad = false;
runburstlowhealth.YReverseAtEdge = false;
runburstlowhealth.YReverseAtScreenEdge = false;
runburstlowhealth.YReverseOnCollision = false;
runburstlowhealth.YReverseOnDamage = false;
runburstlowhealth.YReverseOnHitRad = false;
runburstlowhealth.YSinPeriod = 0;
runburstlowhealth.YSinRadius = 0;
runburstlowhealth.YSpeed = 0;
runburstlowhealth.YSpeedMax = 0;
runburstlowhealth.AlwaysFaceRight = false;
runburstlowhealth.IsLightSource = true;

enemy.Counters.Add("moderunburstlowhealthcount", 0);
enemy.Modes.Add(runburstlowhealth);




// runBurstFullHealthEnd keeps the runBurst animation but sets XSpeed to 0 and has no timer. The
// end of its animation leads to whipCrouch1, so a full-health dash finishes in the crouching whip.
EnemyMode runburstfullhealthend = new EnemyMode();
//status values
runburstfullhealthend.ActAsCollisionTile = false;
runburstfullhealthend.AfterXMilliseconds = "none";
runburstfullhealthend.AfterXMillisecondsValue = 1000;
runburstfullhealthend.AlwaysFaceLeft = false;
runburstfullhealthend.AlwaysFaceRad = true;
runburstfullhealthend.AnimationName = "runBurst";
runburstfullhealthend.HasGravity = true;
runburstfullhealthend.ID = "runBurstFullHealthEnd";
runburstfullhealthend.IgnoreWorldCollisions = false;
runburstfullhealthend.JumpForce = 0;
runburstfullhealthend.JumpInterval = 0;
runburstfullhealthend.JumpTime = 0;
runburstfullhealthend.LoopAnimation = true;
runburstfullhealthend.MoveToDoneMode = "none";
runburstfullhealthend.MoveToMilliseconds = 1000;
runburstfullhealthend.MoveToX = -1;
runburstfullhealthend.MoveToY = -1;
// This mode has no timer, so whipCrouch1 is reached only through the animation end; this mode
// offers no other way out.
runburstfullhealthend.OnAnimationEnded = "whipCrouch1";
runburstfullhealthend.OnCollisionBottom = "none";
runburstfullhealthend.OnCollisionLeft = "none";
runburstfullhealthend.OnCollisionRight = "none";
runburstfullhealthend.OnCollisionTop = "none";
runburstfullhealthend.OnCondition = "none";
runburstfullhealthend.OnConditionCounter = "none";
runburstfullhealthend.OnConditionOperator = "none";
runburstfullhealthend.OnConditionValue = 1;
runburstfullhealthend.OnDamaged = "none";
runburstfullhealthend.OnHitByRad = "";
runburstfullhealthend.OnHitPointPercent = "none";
runburstfullhealthend.OnHitPointPercentValue = 0;
runburstfullhealthend.OnHitRad = "none";
runburstfullhealthend.OnXPixelsAwayRad = "none";
runburstfullhealthend.OnXPixelsAwayRadBack = true;
runburstfullhealthend.OnXPixelsAwayRadFront = true;
runburstfullhealthend.OnXPixelsAwayRadValue = 0;
runburstfullhealthend.OnXPixelsFromRad = "none";
runburstfullhealthend.OnXPixelsFromRadBack = true;
runburstfullhealthend.OnXPixelsFromRadFront = true;
runburstfullhealthend.OnXPixelsFromRadValue = 0;
runburstfullhealthend.OnYPixelsAwayRad = "none";
runburstfullhealthend.OnYPixelsAwayRadAbove = true;
runburstfullhealthend.OnYPixelsAwayRadBelow = true;
runburstfullhealthend.OnYPixelsAwayRadValue = 0;
runburstfullhealthend.OnYPixelsFromRad = "none";
runburstfullhealthend.OnYPixelsFromRadAbove = true;
runburstfullhealthend.OnYPixelsFromRadBelow = true;
runburstfullhealthend.OnYPixelsFromRadValue = 0;
runburstfullhealthend.SpawnAfterXMilliseconds = "none";
runburstfullhealthend.SpawnAfterXMillisecondsDirection = "none";
runburstfullhealthend.SpawnAfterXMillisecondsOffsetX = 0;
runburstfullhealthend.SpawnAfterXMillisecondsOffsetY = 0;
runburstfullhealthend.SpawnAfterXMillisecondsSound = "none";
runburstfullhealthend.SpawnAfterXMillisecondsValue = 1000;
runburstfullhealthend.SpawnAfterXMillisecondsX = -1;
runburstfullhealthend.SpawnAfterXMillisecondsY = -1;
runburstfullhealthend.TurnAwayFromRad = false;
runburstfullhealthend.Vulnerability =
(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
runburstfullhealthend.XFollowRad = false;
runburstfullhealthend.XReverseAtEdge = false;
runburstfullhealthend.XReverseAtScreenEdge = false;
runburstfullhealthend.XReverseOnCollision = false;
runburstfullhealthend.XReverseOnDamage = false;
runburstfullhealthend.XReverseOnHitRad = false;
runburstfullhealthend.XSinPeriod = 0;
runburstfullhealthend.XSinRadius = 0;
runburstfullhealthend.XSpeed = 0;
runburstfullhealthend.XSpeedMax = 0;
runburstfullhealthend.YFollowRad = false;
runburstfullhealthend.YReverseAtEdge = false;
runburstfullhealthend.YReverseAtScreenEdge = false;
runburstfullhealthend.YReverseOnCollision = false;
runburstfullhealthend.YReverseOnDamage = false;
runburstfullhealthend.YReverseOnHitRad = false;
runburstfullhealthend.YSinPeriod = 0;
runburstfullhealthend.YSinRadius = 0;
runburstfullhealthend.YSpeed = 0;
runburstfullhealthend.YSpeedMax = 0;
runburstfullhealthend.AlwaysFaceRight = false;
runburstfullhealthend.IsLightSource = true;

enemy.Counters.Add("moderunburstfullhealthendcount", 0);
enemy.Modes.Add(runburstfullhealthend);




// runBurstLowHealthEnd mirrors runBurstFullHealthEnd, with XSpeed 0 and the runBurst animation,
// but its animation end leads back to idleLowHealth instead of into a whip. A low-health dash
// therefore returns to the hub.
EnemyMode runburstlowhealthend = new EnemyMode();
//status values
runburstlowhealthend.ActAsCollisionTile = false;
runburstlowhealthend.AfterXMilliseconds = "none";
runburstlowhealthend.AfterXMillisecondsValue = 1000;
runburstlowhealthend.AlwaysFaceLeft = false;
runburstlowhealthend.AlwaysFaceRad = true;
runburstlowhealthend.AnimationName = "runBurst";
runburstlowhealthend.HasGravity = true;
runburstlowhealthend.ID = "runBurstLowHealthEnd";
runburstlowhealthend.IgnoreWorldCollisions = false;
runburstlowhealthend.JumpForce = 0;
runburstlowhealthend.JumpInterval = 0;
runburstlowhealthend.JumpTime = 0;
runburstlowhealthend.LoopAnimation = true;
runburstlowhealthend.MoveToDoneMode = "none";
runburstlowhealthend.MoveToMilliseconds = 1000;
runburstlowhealthend.MoveToX = -1;
runburstlowhealthend.MoveToY = -1;
runburstlowhealthend.OnAnimationEnded = "idleLowHealth";
runburstlowhealthend.OnCollisionBottom = "none";
runburstlowhealthend.OnCollisionLeft = "none";
runburstlowhealthend.OnCollisionRight = "none";
runburstlowhealthend.OnCollisionTop = "none";
runburstlowhealthend.OnCondition = "none";
runburstlowhealthend.OnConditionCounter = "none";
runburstlowhealthend.OnConditionOperator = "none";
runburstlowhealthend.OnConditionValue = 1;
runburstlowhealthend.OnDamaged = "none";
runburstlowhealthend.OnHitByRad = "";
runburstlowhealthend.OnHitPointPercent = "none";
runburstlowhealthend.OnHitPointPercentValue = 0;
runburstlowhealthend.OnHitRad = "none";
runburstlowhealthend.OnXPixelsAwayRad = "none";
runburstlowhealthend.OnXPixelsAwayRadBack = true;
runburstlowhealthend.OnXPixelsAwayRadFront = true;
runburstlowhealthend.OnXPixelsAwayRadValue = 0;
runburstlowhealthend.OnXPixelsFromRad = "none";
runburstlowhealthend.OnXPixelsFromRadBack = true;
runburstlowhealthend.OnXPixelsFromRadFront = true;
runburstlowhealthend.OnXPixelsFromRadValue = 0;
runburstlowhealthend.OnYPixelsAwayRad = "none";
runburstlowhealthend.OnYPixelsAwayRadAbove = true;
runburstlowhealthend.OnYPixelsAwayRadBelow = true;
runburstlowhealthend.OnYPixelsAwayRadValue = 0;
runburstlowhealthend.OnYPixelsFromRad = "none";
runburstlowhealthend.OnYPixelsFromRadAbove = true;
runburstlowhealthend.OnYPixelsFromRadBelow = true;
runburstlowhealthend.OnYPixelsFromRadValue = 0;
runburstlowhealthend.SpawnAfterXMilliseconds = "none";
runburstlowhealthend.SpawnAfterXMillisecondsDirection = "none";
runburstlowhealthend.SpawnAfterXMillisecondsOffsetX = 0;
runburstlowhealthend.SpawnAfterXMillisecondsOffsetY = 0;
runburstlowhealthend.SpawnAfterXMillisecondsSound = "none";
runburstlowhealthend.SpawnAfterXMillisecondsValue = 1000;
runburstlowhealthend.SpawnAfterXMillisecondsX = -1;
runburstlowhealthend.SpawnAfterXMillisecondsY = -1;
runburstlowhealthend.TurnAwayFromRad = false;
runburstlowhealthend.Vulnerability =
(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
runburstlowhealthend.XFollowRad = false;
runburstlowhealthend.XReverseAtEdge = false;
runburstlowhealthend.XReverseAtScreenEdge = false;
runburstlowhealthend.XReverseOnCollision = false;
runburstlowhealthend.XReverseOnDamage = false;
runburstlowhealthend.XReverseOnHitRad = false;
runburstlowhealthend.XSinPeriod = 0;
runburstlowhealthend.XSinRadius = 0;
runburstlowhealthend.XSpeed = 0;
runburstlowhealthend.XSpeedMax = 0;
runburstlowhealthend.YFollowRad = false;
runburstlowhealthend.YReverseAtEdge = false;
runburstlowhealthend.YReverseAtScreenEdge = false;
runburstlowhealthend.YReverseOnCollision = false;
runburstlowhealthend.YReverseOnDamage = false;
runburstlowhealthend.YReverseOnHitRad = false;
runburstlowhealthend.YSinPeriod = 0;
runburstlowhealthend.YSinRadius = 0;
runburstlowhealthend.YSpeed = 0;
runburstlowhealthend.YSpeedMax = 0;
runburstlowhealthend.AlwaysFaceRight = false;
runburstlowhealthend.IsLightSource = true;

enemy.Counters.Add("moderunburstlowhealthendcount", 0);
enemy.Modes.Add(runburstlowhealthend);




// WalkNoBlock walks like WalkWithBlock (Walk animation, XSpeed 500, reversing on collision) but
// has no OnDamaged target and a lower XSpeedMax of 1. After 3000 it moves into WhipStand1. It is
// entered from WalkWithBlock's back-side away-distance trigger.
EnemyMode walknoblock = new EnemyMode();
//status values
walknoblock.ActAsCollisionTile = false;
// 3000 is the longest timer here, tied with jumpFiring's. Because damage has no target in this
// mode, the walk lasts the full 3000 before the whip.
walknoblock.AfterXMilliseconds = "WhipStand1";
walknoblock.AfterXMillisecondsValue = 3000;
walknoblock.AlwaysFaceLeft = false;
walknoblock.AlwaysFaceRad = false;
walknoblock.AnimationName = "Walk";
walknoblock.HasGravity = true;
walknoblock.ID = "WalkNoBlock";
walknoblock.IgnoreWorldCollisions = false;
walknoblock.JumpForce = 0;
walknoblock.JumpInterval = 0;
walknoblock.JumpTime = 0;
walknoblock.LoopAnimation = true;
walknoblock.MoveToDoneMode = "none";
walknoblock.MoveToMilliseconds = 1000;
walknoblock.MoveToX = -1;
walknoblock.MoveToY = -1;
walknoblock.OnAnimationEnded = "none";
walknoblock.OnCollisionBottom = "none";
walknoblock.OnCollisionLeft = "none";
walknoblock.OnCollisionRight = "none";
walknoblock.OnCollisionTop = "none";
walknoblock.OnCondition = "none";
walknoblock.OnConditionCounter = "none";
walknoblock.OnConditionOperator = "none";
walknoblock.OnConditionValue = 1;
walknoblock.OnDamaged = "none";
walknoblock.OnHitByRad = "";
walknoblock.OnHitPointPercent = "none";
walknoblock.OnHitPointPercentValue = 0;
walknoblock.OnHitRad = "none";
walknoblock.OnXPixelsAwayRad = "none";
walknoblock.OnXPixelsAwayRadBack = true;
walknoblock.OnXPixelsAwayRadFront = true;
walknoblock.OnXPixelsAwayRadValue = 0;
walknoblock.OnXPixelsFromRad = "none";
// The from-distance fields hold 1000 with only the front side checked, but OnXPixelsFromRad is
// none, so the timer is this mode's only way out.
walknoblock.OnXPixelsFromRadBack = false;
walknoblock.OnXPixelsFromRadFront = true;
walknoblock.OnXPixelsFromRadValue = 1000;
walknoblock.OnYPixelsAwayRad = "none";
walknoblock.OnYPixelsAwayRadAbove = true;
walknoblock.OnYPixelsAwayRadBelow = true;
walknoblock.OnYPixelsAwayRadValue = 0;
walknoblock.OnYPixelsFromRad = "none";
walknoblock.OnYPixelsFromRadAbove = true;
walknoblock.OnYPixelsFromRadBelow = true;
walknoblock.OnYPixelsFromRadValue = 0;
walknoblock.SpawnAfterXMilliseconds = "none";
walknoblock.SpawnAfterXMillisecondsDirection = "none";
walknoblock.SpawnAfterXMillisecondsOffsetX = 0;
walknoblock.SpawnAfterXMillisecondsOffsetY = 0;
walknoblock.SpawnAfterXMillisecondsSound = "none";
walknoblock.SpawnAfterXMillisecondsValue = 1000;
walknoblock.SpawnAfterXMillisecondsX = -1;
walknoblock.SpawnAfterXMillisecondsY = -1;
walknoblock.TurnAwayFromRad = false;
walknoblock.Vulnerability =
(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
walknoblock.XFollowRad = false;
walknoblock.XReverseAtEdge = false;
walknoblock.XReverseAtScreenEdge = false;
walknoblock.XReverseOnCollision = true;
walknoblock.XReverseOnDamage = false;
walknoblock.XReverseOnHitRad = false;
walknoblock.XSinPeriod = 0;
walknoblock.XSinRadius = 0;
walknoblock.XSpeed = 500;
walknoblock.XSpeedMax = 1;
walknoblock.YFollowRad = false;
walknoblock.YReverseAtEdge = false;
walknoblock.YReverseAtScreenEdge = false;
walknoblock.YReverseOnCollision = false;
walknoblock.YReverseOnDamage = false;
walknoblock.YReverseOnHitRad = false;
walknoblock.YSinPeriod = 0;
walknoblock.YSinRadius = 0;
walknoblock.YSpeed = 0;
walknoblock.YSpeedMax = 0;
walknoblock.AlwaysFaceRight = false;
walknoblock.IsLightSource = true;

enemy.Counters.Add("modewalknoblockcount", 0);
enemy.Modes.Add(walknoblock);




// jumpStart begins the jump attack that block leads to. jump_Start plays once while facing Rad,
// and after 250 the boss moves to jumpImpulse. The counter condition gives a second exit, to
// rocketStart.
EnemyMode jumpstart = new EnemyMode();
//status values
jumpstart.ActAsCollisionTile = false;
jumpstart.AfterXMilliseconds = "jumpImpulse";
jumpstart.AfterXMillisecondsValue = 250;
jumpstart.AlwaysFaceLeft = false;
jumpstart.AlwaysFaceRad = true;
jumpstart.AnimationName = "jump_Start";
jumpstart.HasGravity = true;
jumpstart.ID = "jumpStart";
jumpstart.IgnoreWorldCollisions = false;
jumpstart.JumpForce = 0;
jumpstart.JumpInterval = 0;
jumpstart.JumpTime = 0;
jumpstart.LoopAnimation = false;
jumpstart.MoveToDoneMode = "none";
jumpstart.MoveToMilliseconds = 1000;
jumpstart.MoveToX = -1;
jumpstart.MoveToY = -1;
jumpstart.OnAnimationEnded = "none";
jumpstart.OnCollisionBottom = "none";
jumpstart.OnCollisionLeft = "none";
jumpstart.OnCollisionRight = "none";
jumpstart.OnCollisionTop = "none";
// The condition tests the counter named jumpStartCount with greater than 2, so a count of 3 or
// more leads to rocketStart, the same threshold LionStart uses for LionStartCount.
jumpstart.OnCondition = "rocketStart";
jumpstart.OnConditionCounter = "jumpStartCount";
jumpstart.OnConditionOperator = "greater than";
jumpstart.OnConditionValue = 2;
jumpstart.OnDamaged = "none";
jumpstart.OnHitByRad = "";
jumpstart.OnHitPointPercent = "none";
jumpstart.OnHitPointPercentValue = 0;
jumpstart.OnHitRad = "none";
jumpstart.OnXPixelsAwayRad = "none";
jumpstart.OnXPixelsAwayRadBack = true;
jumpstart.OnXPixelsAwayRadFront = true;
jumpstart.OnXPixelsAwayRadValue = 0;
jumpstart.OnXPixelsFromRad = "none";
jumpstart.OnXPixelsFromRadBack = true;
jumpstart.OnXPixelsFromRadFront = true;
jumpstart.OnXPixelsFromRadValue = 0;
jumpstart.OnYPixelsAwayRad = "none";
jumpstart.OnYPixelsAwayRadAbove = true;
jumpstart.OnYPixelsAwayRadBelow = true;
jumpstart.OnYPixelsAwayRadValue = 0;
jumpstart.OnYPixelsFromRad = "none";
jumpstart.OnYPixelsFromRadAbove = true;
jumpstart.OnYPixelsFromRadBelow = true;
jumpstart.OnYPixelsFromRadValue = 0;
jumpstart.SpawnAfterXMilliseconds = "none";
jumpstart.SpawnAfterXMillisecondsDirection = "none";
jumpstart.SpawnAfterXMillisecondsOffsetX = 0;
jumpstart.SpawnAfterXMillisecondsOffsetY = 0;
jumpstart.SpawnAfterXMillisecondsSound = "none";
jumpstart.SpawnAfterXMillisecondsValue = 1000;
jumpstart.SpawnAfterXMillisecondsX = -1;
jumpstart.SpawnAfterXMillisecondsY = -1;
jumpstart.TurnAwayFromRad = false;
jumpstart.Vulnerability =
(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
jumpstart.XFollowRad = false;
jumpstart.XReverseAtEdge = false;
jumpstart.XReverseAtScreenEdge = false;
jumpstart.XReverseOnCollision = false;
jumpstart.XReverseOnDamage = false;
jumpstart.XReverseOnHitRad = false;
jumpstart.XSinPeriod = 0;
jumpstart.XSinRadius = 0;
jumpstart.XSpeed = 0;
jumpstart.XSpeedMax = 0;
jumpstart.YFollowRad = false;
jumpstart.YReverseAtEdge = false;
jumpstart.YReverseAtScreenEdge = false;
jumpstart.YReverseOnCollision = false;
jumpstart.YReverseOnDamage = false;
jumpstart.YReverseOnHitRad = false;
jumpstart.YSinPeriod = 0;
jumpstart.YSinRadius = 0;
jumpstart.YSpeed = 0;
jumpstart.YSpeedMax = 0;
jumpstart.AlwaysFaceRight = false;
jumpstart.IsLightSource = true;

enemy.Counters.Add("modejumpstartcount", 0);
enemy.Modes.Add(jumpstart);




// jumpImpulse is the only mode with a large JumpForce: 80, with a JumpInterval of 25, while XSpeed
// 500 moves it along X. After 35 it hands over to jumpHold. Its spawn value is 75, but
// SpawnAfterXMilliseconds is none, so nothing is spawned from here.
EnemyMode jumpimpulse = new EnemyMode();
//status values
jumpimpulse.ActAsCollisionTile = false;
jumpimpulse.AfterXMilliseconds = "jumpHold";
jumpimpulse.AfterXMillisecondsValue = 35;
jumpimpulse.AlwaysFaceLeft = false;
jumpimpulse.AlwaysFaceRad = false;
jumpimpulse.AnimationName = "jump_Hold";
jumpimpulse.HasGravity = true;
jumpimpulse.ID = "jumpImpulse";
jumpimpulse.IgnoreWorldCollisions = false;
// JumpForce 80 is forty times the 2 used in jumpHold and jumpFiring. The 35 timer is longer than
// one JumpInterval of 25, so more than one interval can begin before jumpHold, if intervals count
// from mode entry.
jumpimpulse.JumpForce = 80;
jumpimpulse.JumpInterval = 25;
jumpimpulse.JumpTime = 0;
jumpimpulse.LoopAnimation = true;
jumpimpulse.MoveToDoneMode = "none";
jumpimpulse.MoveToMilliseconds = 1000;
jumpimpulse.MoveToX = -1;
jumpimpulse.MoveToY = -1;
jumpimpulse.OnAnimationEnded = "none";
jumpimpulse.OnCollisionBottom = "none";
jumpimpulse.OnCollisionLeft = "none";
jumpimpulse.OnCollisionRight = "none";
jumpimpulse.OnCollisionTop = "none";
jumpimpulse.OnCondition = "none";
jumpimpulse.OnConditionCounter = "none";
jumpimpulse.OnConditionOperator = "none";
jumpimpulse.OnConditionValue = 1;
jumpimpulse.OnDamaged = "none";
jumpimpulse.OnHitByRad = "";
jumpimpulse.OnHitPointPercent = "none";
jumpimpulse.OnHitPointPercentValue = 0;
jumpimpulse.OnHitRad = "none";
jumpimpulse.OnXPixelsAwayRad = "none";
jumpimpulse.OnXPixelsAwayRadBack = true;
jumpimpulse.OnXPixelsAwayRadFront = true;
jumpimpulse.OnXPixelsAwayRadValue = 0;
jumpimpulse.OnXPixelsFromRad = "none";
jumpimpulse.OnXPixelsFromRadBack = true;
jumpimpulse.OnXPixelsFromRadFront = true;
jumpimpulse.OnXPixelsFromRadValue = 0;
jumpimpulse.OnYPixelsAwayRad = "none";
jumpimpulse.OnYPixelsAwayRadAbove = true;
jumpimpulse.OnYPixelsAwayRadBelow = true;
jumpimpulse.OnYPixelsAwayRadValue = 0;
jumpimpulse.OnYPixelsFromRad = "none";
jumpimpulse.OnYPixelsFromRadAbove = true;
jumpimpulse.OnYPixelsFromRadBelow = true;
jumpimpulse.OnYPixelsFromRadValue = 0;
jumpimpulse.SpawnAfterXMilliseconds = "none";
jumpimpulse.SpawnAfterXMillisecondsDirection = "same";
jumpimpulse.SpawnAfterXMillisecondsOffsetX = 0;
jumpimpulse.SpawnAfterXMillisecondsOffsetY = 0;
jumpimpulse.SpawnAfterXMillisecondsSound = "None";
jumpimpulse.SpawnAfterXMillisecondsValue = 75;
jumpimpulse.SpawnAfterXMillisecondsX = -1;
jumpimpulse.SpawnAfterXMillisecondsY = -1;
jumpimpulse.TurnAwayFromRad = false;
jumpimpulse.Vulnerability =
(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
jumpimpulse.XFollowRad = false;
jumpimpulse.XReverseAtEdge = false;
jumpimpulse.XReverseAtScreenEdge = false;
jumpimpulse.XReverseOnCollision = false;
jumpimpulse.XReverseOnDamage = false;
jumpimpulse.XReverseOnHitRad = false;
jumpimpulse.XSinPeriod = 0;
jumpimpulse.XSinRadius = 0;
jumpimpulse.XSpeed = 500;
jumpimpulse.XSpeedMax = 0;
jumpimpulse.YFollowRad = false;
jumpimpulse.YReverseAtEdge = false;
jumpimpulse.YReverseAtScreenEdge = false;
jumpimpulse.YReverseOnCollision = false;
jumpimpulse.YReverseOnDamage = false;
jumpimpulse.YReverseOnHitRad = false;
jumpimpulse.YSinPeriod = 0;
jumpimpulse.YSinRadius = 0;
jumpimpulse.YSpeed = 0;
jumpimpulse.YSpeedMax = 0;
jumpimpulse.AlwaysFaceRight = false;
jumpimpulse.IsLightSource = true;

enemy.Counters.Add("modejumpimpulsecount", 0);
enemy.Modes.Add(jumpimpulse);




// jumpHold keeps the jump_Hold animation with a small JumpForce of 2 on a JumpInterval of 8 and no
// X speed, and moves to jumpFiring after 250.
EnemyMode jumphold = new EnemyMode();
//status values
jumphold.ActAsCollisionTile = false;
jumphold.AfterXMilliseconds = "jumpFiring";
jumphold.AfterXMillisecondsValue = 250;
jumphold.AlwaysFaceLeft = false;
jumphold.AlwaysFaceRad = false;
jumphold.AnimationName = "jump_Hold";
jumphold.HasGravity = true;
jumphold.ID = "jumpHold";
jumphold.IgnoreWorldCollisions = false;
// The force of 2 and interval of 8 are repeated exactly in jumpFiring, so the hold and firing
// phases share one jump setting and differ in animation, timer and spawn.
jumphold.JumpForce = 2;
jumphold.JumpInterval = 8;
jumphold.JumpTime = 0;
jumphold.LoopAnimation = true;
jumphold.MoveToDoneMode = "none";
jumphold.MoveToMilliseconds = 1000;
jumphold.MoveToX = -1;
jumphold.MoveToY = -1;
jumphold.OnAnimationEnded = "none";
jumphold.OnCollisionBottom = "none";
jumphold.OnCollisionLeft = "none";
jumphold.OnCollisionRight = "none";
jumphold.OnCollisionTop = "none";
jumphold.OnCondition = "none";
jumphold.OnConditionCounter = "none";
jumphold.OnConditionOperator = "none";
jumphold.OnConditionValue = 1;
jumphold.OnDamaged = "none";
jumphold.OnHitByRad = "";
jumphold.OnHitPointPercent = "none";
jumphold.OnHitPointPercentValue = 0;
jumphold.OnHitRad = "none";
jumphold.OnXPixelsAwayRad = "none";
jumphold.OnXPixelsAwayRadBack = true;
jumphold.OnXPixelsAwayRadFront = true;
jumphold.OnXPixelsAwayRadValue = 0;
jumphold.OnXPixelsFromRad = "none";
jumphold.OnXPixelsFromRadBack = true;
jumphold.OnXPixelsFromRadFront = true;
jumphold.OnXPixelsFromRadValue = 0;
jumphold.OnYPixelsAwayRad = "none";
jumphold.OnYPixelsAwayRadAbove = true;
jumphold.OnYPixelsAwayRadBelow = true;
jumphold.OnYPixelsAwayRadValue = 0;
jumphold.OnYPixelsFromRad = "none";
jumphold.OnYPixelsFromRadAbove = true;
jumphold.OnYPixelsFromRadBelow = true;
jumphold.OnYPixelsFromRadValue = 0;
jumphold.SpawnAfterXMilliseconds = "none";
jumphold.SpawnAfterXMillisecondsDirection = "none";
jumphold.SpawnAfterXMillisecondsOffsetX = 0;
jumphold.SpawnAfterXMillisecondsOffsetY = 0;
jumphold.SpawnAfterXMillisecondsSound = "none";
jumphold.SpawnAfterXMillisecondsValue = 1000;
jumphold.SpawnAfterXMillisecondsX = -1;
jumphold.SpawnAfterXMillisecondsY = -1;
jumphold.TurnAwayFromRad = false;
jumphold.Vulnerability =
(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
jumphold.XFollowRad = false;
jumphold.XReverseAtEdge = false;
jumphold.XReverseAtScreenEdge = false;
jumphold.XReverseOnCollision = false;
jumphold.XReverseOnDamage = false;
jumphold.XReverseOnHitRad = false;
jumphold.XSinPeriod = 0;
jumphold.XSinRadius = 0;
jumphold.XSpeed = 0;
jumphold.XSpeedMax = 0;
jumphold.YFollowRad = false;
jumphold.YReverseAtEdge = false;
jumphold.YReverseAtScreenEdge = false;
jumphold.YReverseOnCollision = false;
jumphold.YReverseOnDamage = false;
jumphold.YReverseOnHitRad = false;
jumphold.YSinPeriod = 0;
jumphold.YSinRadius = 0;
jumphold.YSpeed = 0;
jumphold.YSpeedMax = 0;
jumphold.AlwaysFaceRight = false;
jumphold.IsLightSource = true;

enemy.Counters.Add("modejumpholdcount", 0);
enemy.Modes.Add(jumphold);




// jumpFiring keeps jumpHold's JumpForce of 2 and JumpInterval of 8 while firing. It spawns
// enemies:1047 at 40 on X and 40 on Y, keeping the same direction, with the shoot sound and a
// spawn value of 300. It leaves for jumpLand either on a bottom collision or after 3000.
EnemyMode jumpfiring = new EnemyMode();
//status values
jumpfiring.ActAsCollisionTile = false;
// By timers alone the jump takes 250 (jumpStart) plus 35 (jumpImpulse) plus 250 (jumpHold) plus
// 3000 (jumpFiring), 3535 in all, before jumpLand. A bottom collision can shorten the last part.
jumpfiring.AfterXMilliseconds = "jumpLand";
jumpfiring.AfterXMillisecondsValue = 3000;
jumpfiring.AlwaysFaceLeft = false;
jumpfiring.AlwaysFaceRad = false;
jumpfiring.AnimationName = "jump_Firing";
jumpfiring.HasGravity = true;
jumpfiring.ID = "jumpFiring";
jumpfiring.IgnoreWorldCollisions = false;
jumpfiring.JumpForce = 2;
jumpfiring.JumpInterval = 8;
jumpfiring.JumpTime = 0;
jumpfiring.LoopAnimation = true;
jumpfiring.MoveToDoneMode = "none";
jumpfiring.MoveToMilliseconds = 1000;
jumpfiring.MoveToX = -1;
jumpfiring.MoveToY = -1;
jumpfiring.OnAnimationEnded = "none";
// OnCollisionBottom is the only collision trigger set in any mode. Because both it and the 3000
// timer name jumpLand, the timer acts as a cap on the mode's length when no bottom collision comes
// first.
jumpfiring.OnCollisionBottom = "jumpLand";
jumpfiring.OnCollisionLeft = "none";
jumpfiring.OnCollisionRight = "none";
jumpfiring.OnCollisionTop = "none";
jumpfiring.OnCondition = "none";
jumpfiring.OnConditionCounter = "none";
jumpfiring.OnConditionOperator = "none";
jumpfiring.OnConditionValue = 1;
jumpfiring.OnDamaged = "none";
jumpfiring.OnHitByRad = "";
jumpfiring.OnHitPointPercent = "none";
jumpfiring.OnHitPointPercentValue = 0;
jumpfiring.OnHitRad = "none";
jumpfiring.OnXPixelsAwayRad = "none";
jumpfiring.OnXPixelsAwayRadBack = true;
jumpfiring.OnXPixelsAwayRadFront = true;
jumpfiring.OnXPixelsAwayRadValue = 0;
jumpfiring.OnXPixelsFromRad = "none";
jumpfiring.OnXPixelsFromRadBack = true;
jumpfiring.OnXPixelsFromRadFront = true;
jumpfiring.OnXPixelsFromRadValue = 0;
jumpfiring.OnYPixelsAwayRad = "none";
jumpfiring.OnYPixelsAwayRadAbove = true;
jumpfiring.OnYPixelsAwayRadBelow = true;
jumpfiring.OnYPixelsAwayRadValue = 0;
jumpfiring.OnYPixelsFromRad = "none";
jumpfiring.OnYPixelsFromRadAbove = true;
jumpfiring.OnYPixelsFromRadBelow = true;
jumpfiring.OnYPixelsFromRadValue = 0;
// The spawn value of 300 is a tenth of the 3000 timer.
jumpfiring.SpawnAfterXMilliseconds = "enemies:1047";
jumpfiring.SpawnAfterXMillisecondsDirection = "same";
jumpfiring.SpawnAfterXMillisecondsOffsetX = 40;
jumpfiring.SpawnAfterXMillisecondsOffsetY = 40;
jumpfiring.SpawnAfterXMillisecondsSound = "shoot";
jumpfiring.SpawnAfterXMillisecondsValue = 300;
jumpfiring.SpawnAfterXMillisecondsX = -1;
jumpfiring.SpawnAfterXMillisecondsY = -1;
jumpfiring.TurnAwayFromRad = false;
jumpfiring.Vulnerability =
(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
jumpfiring.XFollowRad = false;
jumpfiring.XReverseAtEdge = false;
jumpfiring.XReverseAtScreenEdge = false;
jumpfiring.XReverseOnCollision = false;
jumpfiring.XReverseOnDamage = false;
jumpfiring.XReverseOnHitRad = false;
jumpfiring.XSinPeriod = 0;
jumpfiring.XSinRadius = 0;
jumpfiring.XSpeed = 0;
jumpfiring.XSpeedMax = 0;
jumpfiring.YFollowRad = false;
jumpfiring.YReverseAtEdge = false;
jumpfiring.YReverseAtScreenEdge = false;
jumpfiring.YReverseOnCollision = false;
jumpfiring.YReverseOnDamage = false;
jumpfiring.YReverseOnHitRad = false;
jumpfiring.YSinPeriod = 0;
jumpfiring.YSinRadius = 0;
jumpfiring.YSpeed = 0;
jumpfiring.YSpeedMax = 0;
jumpfiring.AlwaysFaceRight = false;
jumpfiring.IsLightSource = true;

enemy.Counters.Add("modejumpfiringcount", 0);
enemy.Modes.Add(jumpfiring);




// jumpLand plays jump_Land once and leads to preRunFullHP after 1000, so the jump attack flows
// into the full-health dash.
EnemyMode jumpland = new EnemyMode();
//status values
jumpland.ActAsCollisionTile = false;
// The exit is the timer, not the animation end. With LoopAnimation false, the boss stays in this
// mode for the full 1000 even if jump_Land finishes sooner.
jumpland.AfterXMilliseconds = "preRunFullHP";
jumpland.AfterXMillisecondsValue = 1000;
jumpland.AlwaysFaceLeft = false;
jumpland.AlwaysFaceRad = false;
jumpland.AnimationName = "jump_Land";
jumpland.HasGravity = true;
jumpland.ID = "jumpLand";
jumpland.IgnoreWorldCollisions = false;
jumpland.JumpForce = 0;
jumpland.JumpInterval = 0;
jumpland.JumpTime = 0;
jumpland.LoopAnimation = false;
jumpland.MoveToDoneMode = "none";
jumpland.MoveToMilliseconds = 1000;
jumpland.MoveToX = -1;
jumpland.MoveToY = -1;
jumpland.OnAnimationEnded = "none";
jumpland.OnCollisionBottom = "none";
jumpland.OnCollisionLeft = "none";
jumpland.OnCollisionRight = "none";
jumpland.OnCollisionTop = "none";
jumpland.OnCondition = "none";
jumpland.OnConditionCounter = "none";
jumpland.OnConditionOperator = "none";
jumpland.OnConditionValue = 1;
jumpland.OnDamaged = "none";
jumpland.OnHitByRad = "";
jumpland.OnHitPointPercent = "none";
jumpland.OnHitPointPercentValue = 0;
jumpland.OnHitRad = "none";
jumpland.OnXPixelsAwayRad = "none";
jumpland.OnXPixelsAwayRadBack = true;
jumpland.OnXPixelsAwayRadFront = true;
jumpland.OnXPixelsAwayRadValue = 0;
jumpland.OnXPixelsFromRad = "none";
jumpland.OnXPixelsFromRadBack = true;
jumpland.OnXPixelsFromRadFront = true;
jumpland.OnXPixelsFromRadValue = 0;
jumpland.OnYPixelsAwayRad = "none";
jumpland.OnYPixelsAwayRadAbove = true;
jumpland.OnYPixelsAwayRadBelow = true;
jumpland.OnYPixelsAwayRadValue = 0;
jumpland.OnYPixelsFromRad = "none";
jumpland.OnYPixelsFromRadAbove = true;
jumpland.OnYPixelsFromRadBelow = true;
jumpland.OnYPixelsFromRadValue = 0;
jumpland.SpawnAfterXMilliseconds = "none";
jumpland.SpawnAfterXMillisecondsDirection = "none";
jumpland.SpawnAfterXMillisecondsOffsetX = 0;
jumpland.SpawnAfterXMillisecondsOffsetY = 0;
jumpland.SpawnAfterXMillisecondsSound = "none";
jumpland.SpawnAfterXMillisecondsValue = 1000;
jumpland.SpawnAfterXMillisecondsX = -1;
jumpland.SpawnAfterXMillisecondsY = -1;
jumpland.TurnAwayFromRad = false;
jumpland.Vulnerability =
(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
jumpland.XFollowRad = false;
jumpland.XReverseAtEdge = false;
jumpland.XReverseAtScreenEdge = false;
jumpland.XReverseOnCollision = false;
jumpland.XReverseOnDamage = false;
jumpland.XReverseOnHitRad = false;
jumpland.XSinPeriod = 0;
jumpland.XSinRadius = 0;
jumpland.XSpeed = 0;
jumpland.XSpeedMax = 0;
jumpland.YFollowRad = false;
jumpland.YReverseAtEdge = false;
jumpland.YReverseAtScreenEdge = false;
jumpland.YReverseOnCollision = false;
jumpland.YReverseOnDamage = false;
jumpland.YReverseOnHitRad = false;
jumpland.YSinPeriod = 0;
jumpland.YSinRadius = 0;
jumpland.YSpeed = 0;
jumpland.YSpeedMax = 0;
jumpland.AlwaysFaceRight = false;
jumpland.IsLightSource = true;

enemy.Counters.Add("modejumplandcount", 0);
enemy.Modes.Add(jumpland);




// preRunFullHP faces Rad with the looping preRun animation for 300 and then starts
// runBurstFullHealth. The route from here runs through runBurstFullHealth (15) and
// runBurstFullHealthEnd into whipCrouch1, then through the crouching whip to idle2CoolDown.
EnemyMode prerunfullhp = new EnemyMode();
//status values
prerunfullhp.ActAsCollisionTile = false;
// jumpLand and idle2Choice's from-distance trigger are the two modes that lead here, so this 300
// wind-up comes before every full-health dash.
prerunfullhp.AfterXMilliseconds = "runBurstFullHealth";
prerunfullhp.AfterXMillisecondsValue = 300;
prerunfullhp.AlwaysFaceLeft = false;
prerunfullhp.AlwaysFaceRad = true;
prerunfullhp.AnimationName = "preRun";
prerunfullhp.HasGravity = true;
prerunfullhp.ID = "preRunFullHP";
prerunfullhp.IgnoreWorldCollisions = false;
prerunfullhp.JumpForce = 0;
prerunfullhp.JumpInterval = 0;
prerunfullhp.JumpTime = 0;
prerunfullhp.LoopAnimation = true;
prerunfullhp.MoveToDoneMode = "none";
prerunfullhp.MoveToMilliseconds = 1000;
prerunfullhp.MoveToX = -1;
prerunfullhp.MoveToY = -1;
prerunfullhp.OnAnimationEnded = "none";
prerunfullhp.OnCollisionBottom = "none";
prerunfullhp.OnCollisionLeft = "none";
prerunfullhp.OnCollisionRight = "none";
prerunfullhp.OnCollisionTop = "none";
prerunfullhp.OnCondition = "none";
prerunfullhp.OnConditionCounter = "none";
prerunfullhp.OnConditionOperator = "none";
prerunfullhp.OnConditionValue = 1;
prerunfullhp.OnDamaged = "none";
prerunfullhp.OnHitByRad = "";
prerunfullhp.OnHitPointPercent = "none";
prerunfullhp.OnHitPointPercentValue = 0;
prerunfullhp.OnHitRad = "none";
prerunfullhp.OnXPixelsAwayRad = "none";
prerunfullhp.OnXPixelsAwayRadBack = true;
prerunfullhp.OnXPixelsAwayRadFront = true;
prerunfullhp.OnXPixelsAwayRadValue = 0;
prerunfullhp.OnXPixelsFromRad = "none";
prerunfullhp.OnXPixelsFromRadBack = true;
prerunfullhp.OnXPixelsFromRadFront = true;
prerunfullhp.OnXPixelsFromRadValue = 0;
prerunfullhp.OnYPixelsAwayRad = "none";
prerunfullhp.OnYPixelsAwayRadAbove = true;
prerunfullhp.OnYPixelsAwayRadBelow = true;
prerunfullhp.OnYPixelsAwayRadValue = 0;
prerunfullhp.OnYPixelsFromRad = "none";
prerunfullhp.OnYPixelsFromRadAbove = true;
prerunfullhp.OnYPixelsFromRadBelow = true;
prerunfullhp.OnYPixelsFromRadValue = 0;
prerunfullhp.SpawnAfterXMilliseconds = "none";
prerunfullhp.SpawnAfterXMillisecondsDirection = "none";
prerunfullhp.SpawnAfterXMillisecondsOffsetX = 0;
prerunfullhp.SpawnAfterXMillisecondsOffsetY = 0;
prerunfullhp.SpawnAfterXMillisecondsSound = "none";
prerunfullhp.SpawnAfterXMillisecondsValue = 1000;
prerunfullhp.SpawnAfterXMillisecondsX = -1;
prerunfullhp.SpawnAfterXMillisecondsY = -1;
prerunfullhp.TurnAwayFromRad = false;
prerunfullhp.Vulnerability =
(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
prerunfullhp.XFollowRad = false;
prerunfullhp.XReverseAtEdge = false;
prerunfullhp.XReverseAtScreenEdge = false;
prerunfullhp.XReverseOnCollision = false;
prerunfullhp.XReverseOnDamage = false;
prerunfullhp.XReverseOnHitRad = false;
prerunfullhp.XSinPeriod = 0;
prerunfullhp.XSinRadius = 0;
prerunfullhp.XSpeed = 0;
prerunfullhp.XSpeedMax = 0;
prerunfullhp.YFollowRad = false;
prerunfullhp.YReverseAtEdge = false;
prerunfullhp.YReverseAtScreenEdge = false;
prerunfullhp.YReverseOnCollision = false;
prerunfullhp.YReverseOnDamage = false;
prerunfullhp.YReverseOnHitRad = false;
prerunfullhp.YSinPeriod = 0;
prerunfullhp.YSinRadius = 0;
prerunfullhp.YSpeed = 0;
prerunfullhp.YSpeedMax = 0;
prerunfullhp.AlwaysFaceRight = false;
prerunfullhp.IsLightSource = true;

enemy.Counters.Add("modeprerunfullhpcount", 0);
enemy.Modes.Add(prerunfullhp);




// preRunLowHP is the low-health counterpart of preRunFullHP, with the same preRun animation and
// facing but a shorter 200 wind-up before runBurstLowHealth. It is entered only when LionStart's
// animation ends.
EnemyMode prerunlowhp = new EnemyMode();
//status values
prerunlowhp.ActAsCollisionTile = false;
// The 200 here against 300 in preRunFullHP makes the low-health dash start 100 sooner after its
// wind-up begins.
prerunlowhp.AfterXMilliseconds = "runBurstLowHealth";
prerunlowhp.AfterXMillisecondsValue = 200;
prerunlowhp.AlwaysFaceLeft = false;
prerunlowhp.AlwaysFaceRad = true;
prerunlowhp.AnimationName = "preRun";
prerunlowhp.HasGravity = true;
prerunlowhp.ID = "preRunLowHP";
prerunlowhp.IgnoreWorldCollisions = false;
prerunlowhp.JumpForce = 0;
prerunlowhp.JumpInterval = 0;
prerunlowhp.JumpTime = 0;
prerunlowhp.LoopAnimation = true;
prerunlowhp.MoveToDoneMode = "none";
prerunlowhp.MoveToMilliseconds = 1000;
prerunlowhp.MoveToX = -1;
prerunlowhp.MoveToY = -1;
prerunlowhp.OnAnimationEnded = "none";
prerunlowhp.OnCollisionBottom = "none";
prerunlowhp.OnCollisionLeft = "none";
prerunlowhp.OnCollisionRight = "none";
prerunlowhp.OnCollisionTop = "none";
prerunlowhp.OnCondition = "none";
prerunlowhp.OnConditionCounter = "none";
prerunlowhp.OnConditionOperator = "none";
prerunlowhp.OnConditionValue = 1;
prerunlowhp.OnDamaged = "none";
prerunlowhp.OnHitByRad = "";
prerunlowhp.OnHitPointPercent = "none";
prerunlowhp.OnHitPointPercentValue = 0;
prerunlowhp.OnHitRad = "none";
prerunlowhp.OnXPixelsAwayRad = "none";
prerunlowhp.OnXPixelsAwayRadBack = true;
prerunlowhp.OnXPixelsAwayRadFront = true;
prerunlowhp.OnXPixelsAwayRadValue = 0;
prerunlowhp.OnXPixelsFromRad = "none";
prerunlowhp.OnXPixelsFromRadBack = true;
prerunlowhp.OnXPixelsFromRadFront = true;
prerunlowhp.OnXPixelsFromRadValue = 0;
prerunlowhp.OnYPixelsAwayRad = "none";
prerunlowhp.OnYPixelsAwayRadAbove = true;
prerunlowhp.OnYPixelsAwayRadBelow = true;
prerunlowhp.OnYPixelsAwayRadValue = 0;
prerunlowhp.OnYPixelsFromRad = "none";
prerunlowhp.OnYPixelsFromRadAbove = true;
prerunlowhp.OnYPixelsFromRadBelow = true;
prerunlowhp.OnYPixelsFromRadValue = 0;
prerunlowhp.SpawnAfterXMilliseconds = "none";
prerunlowhp.SpawnAfterXMillisecondsDirection = "none";
prerunlowhp.SpawnAfterXMillisecondsOffsetX = 0;
prerunlowhp.SpawnAfterXMillisecondsOffsetY = 0;
prerunlowhp.SpawnAfterXMillisecondsSound = "none";
prerunlowhp.SpawnAfterXMillisecondsValue = 1000;
prerunlowhp.SpawnAfterXMillisecondsX = -1;
prerunlowhp.SpawnAfterXMillisecondsY = -1;
prerunlowhp.TurnAwayFromRad = false;
prerunlowhp.Vulnerability =
(EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
prerunlowhp.XFollowRad = false;
prerunlowhp.XReverseAtEdge = false;
prerunlowhp.XReverseAtScreenEdge = false;
prerunlowhp.XReverseOnCollision = false;
prerunlowhp.XReverseOnDamage = false;
prerunlowhp.XReverseOnHitRad = false;
prerunlowhp.XSinPeriod = 0;
prerunlowhp.XSinRadius = 0;
prerunlowhp.XSpeed = 0;
prerunlowhp.XSpeedMax = 0;
prerunlowhp.YFollowRad = false;
prerunlowhp.YReverseAtEdge = false;
prerunlowhp.YReverseAtScreenEdge = false;
prerunlowhp.YReverseOnCollision = false;
prerunlowhp.YReverseOnDamage = false;
prerunlowhp.YReverseOnHitRad = false;
prerunlowhp.YSinPeriod = 0;
prerunlowhp.YSinRadius = 0;
prerunlowhp.YSpeed = 0;
prerunlowhp.YSpeedMax = 0;
prerunlowhp.AlwaysFaceRight = false;
prerunlowhp.IsLightSource = true;

enemy.Counters.Add("modeprerunlowhpcount", 0);
enemy.Modes.Add(prerunlowhp);






            // Returns the enemy with 32 modes and 36 counters registered (four general counters
            // plus one per mode). Nothing in this method selects a starting mode; the method only
            // fixes idle as the first entry in Modes.
            return enemy;
        }
    }
}
