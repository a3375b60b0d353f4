/*
 * Builds two fully configured Enemy objects, a civilian character and a missile projectile, and
 * returns a new instance on each call. Both methods follow the same steps: load a sprite sheet and
 * an AnimationHelper from one XML path, set enemy-wide stats and death-spawn settings, and seed
 * the Counters collection. They then create EnemyMode objects one at a time, add a "mode" + ID +
 * "count" counter for each, and append each mode to Modes. Modes link to each other only through
 * string fields such as OnDamaged, AfterXMilliseconds and the collision triggers, whose values
 * equal the IDs of sibling modes in the same list. The two methods use no fields of their own;
 * they need only the GraphicsDevice, which they pass to the sprite-sheet load.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Creates the civilian with three modes, added in the order idle, run, die. Idle's
        /// distance trigger names run. Idle and run both name die in OnDamaged. Die names no other
        /// mode. Each call constructs a new Enemy and calls GetSpritesheetFromXml again.
        /// </summary>
        public static Enemy Getcharacter_CivMan(GraphicsDevice graphics)
        {
           Enemy enemy1  = new Enemy();
            {
// The same XML path goes to both the sprite-sheet loader and the AnimationHelper, and the two are
// read by separate calls. When swapping art, both strings have to be changed together to stay in
// step.
enemy1.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\character_CivGuy.xml");
enemy1.animationHelper = new AnimationHelper("animations\\character_CivGuy.xml", string.Empty);
enemy1.OverrideWidth = -1;
enemy1.OverrideHeight = -1;
enemy1.OffsetX = 0;
enemy1.OffsetY = 0;
enemy1.DestroyOnCollion = false;
enemy1.DieOnCollisionWithRad = false;
enemy1.MaxHitPoints = 99;
enemy1.ShakeScreenOnDeath = false;
enemy1.DamagePoints = 0;
enemy1.TouchDamageTop = true;
enemy1.TouchDamageBottom = true;
enemy1.TouchDamageFront = true;
enemy1.TouchDamageBack = true;
// Enum.Parse is called with ignoreCase true, so "None" matches in any letter case. A string that
// names no ScrapType member throws ArgumentException when this factory runs, not at compile time.
enemy1.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
enemy1.DrainDamage = 0;
enemy1.DrainDamageInterval = 1000;
enemy1.CanMoveRad = false;
enemy1.IsBoss = false;
enemy1.Name = "Civilian";
enemy1.HasGravity = true;
enemy1.Mass = 16;
enemy1.DamageEffect = "Blood";
enemy1.DamageSound = "damageAlternate";
enemy1.DeathSound = "None";
enemy1.SpawnOnDeath = "none";
enemy1.SpawnOnDeathDirection = "same";
enemy1.SpawnOnDeathX = -1;
enemy1.SpawnOnDeathY = -1;
enemy1.SpawnOnDeathOffsetX = 0;
enemy1.SpawnOnDeathOffsetY = 0;
// Modes gets a new empty list here and is filled in order by the Add calls below. Counters is
// never assigned in this method, so the Enemy constructor must already have created it, or these
// Add calls throw a NullReferenceException.
enemy1.Modes = new List<EnemyMode>();
// These four counters are seeded on every enemy built in this file, all at 0, in addition to one
// counter per mode. None of the modes below uses a counter as a condition, since
// OnConditionCounter is "none" in every one of them.
enemy1.Counters.Add("jumpcount", 0);
enemy1.Counters.Add("hitradcount", 0);
enemy1.Counters.Add("hitbyradcount", 0);
enemy1.Counters.Add("spawnedenemycount", 0);

// First mode, ID "idle". Both speeds are 0, so its only effects are facing and the two triggers
// that lead to the other modes.
EnemyMode enemymode2 = new EnemyMode();
enemymode2.ActAsCollisionTile = false;
enemymode2.AfterXMilliseconds = "none";
enemymode2.AfterXMillisecondsValue = 1000;
enemymode2.AlwaysFaceLeft = false;
// AlwaysFaceRad is true only in this civilian mode. The run mode sets TurnAwayFromRad instead, and
// the die mode sets neither.
enemymode2.AlwaysFaceRad = true;
enemymode2.AnimationName = "idle";
enemymode2.HasGravity = true;
enemymode2.ID = "idle";
enemymode2.IgnoreWorldCollisions = false;
enemymode2.JumpForce = 0;
enemymode2.JumpInterval = 0;
enemymode2.JumpTime = 0;
enemymode2.LoopAnimation = true;
enemymode2.MoveToDoneMode = "none";
enemymode2.MoveToMilliseconds = 1000;
enemymode2.MoveToX = -1;
enemymode2.MoveToY = -1;
enemymode2.OnAnimationEnded = "none";
enemymode2.OnCollisionBottom = "none";
enemymode2.OnCollisionLeft = "none";
enemymode2.OnCollisionRight = "none";
enemymode2.OnCollisionTop = "none";
enemymode2.OnCondition = "none";
enemymode2.OnConditionCounter = "none";
enemymode2.OnConditionOperator = "greater than";
enemymode2.OnConditionValue = 1;
// "die" is the ID of the third mode built below. The same value appears in the run mode's
// OnDamaged, so renaming that mode's ID means updating both strings.
enemymode2.OnDamaged = "die";
enemymode2.OnHitByRad = "";
enemymode2.OnHitPointPercent = "none";
enemymode2.OnHitPointPercentValue = 0;
enemymode2.OnHitRad = "none";
enemymode2.OnXPixelsAwayRad = "none";
enemymode2.OnXPixelsAwayRadBack = true;
enemymode2.OnXPixelsAwayRadFront = true;
enemymode2.OnXPixelsAwayRadValue = 0;
// The distance trigger names "run", the ID of the second mode, with a threshold of 400. Both the
// Front and Back flags are true, so the check is set up for Rad on either side of the civilian.
enemymode2.OnXPixelsFromRad = "run";
enemymode2.OnXPixelsFromRadBack = true;
enemymode2.OnXPixelsFromRadFront = true;
enemymode2.OnXPixelsFromRadValue = 400;
enemymode2.OnYPixelsAwayRad = "none";
enemymode2.OnYPixelsAwayRadAbove = true;
enemymode2.OnYPixelsAwayRadBelow = true;
enemymode2.OnYPixelsAwayRadValue = 0;
enemymode2.OnYPixelsFromRad = "none";
enemymode2.OnYPixelsFromRadAbove = true;
enemymode2.OnYPixelsFromRadBelow = true;
enemymode2.OnYPixelsFromRadValue = 0;
enemymode2.SpawnAfterXMilliseconds = "none";
enemymode2.SpawnAfterXMillisecondsDirection = "same";
enemymode2.SpawnAfterXMillisecondsOffsetX = 0;
enemymode2.SpawnAfterXMillisecondsOffsetY = 0;
enemymode2.SpawnAfterXMillisecondsSound = "None";
enemymode2.SpawnAfterXMillisecondsValue = 1000;
enemymode2.SpawnAfterXMillisecondsX = -1;
enemymode2.SpawnAfterXMillisecondsY = -1;
enemymode2.TurnAwayFromRad = false;
// Parsed case-insensitively like scrapType. "vulnerable" here and in run, against
// "invulnerableignoreeverything" in die, is the only vulnerability difference among the civilian's
// modes.
enemymode2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability),"vulnerable",true);
enemymode2.XFollowRad = false;
enemymode2.XReverseAtEdge = false;
enemymode2.XReverseAtScreenEdge = false;
enemymode2.XReverseOnCollision = false;
enemymode2.XReverseOnDamage = false;
enemymode2.XReverseOnHitRad = false;
enemymode2.XSinPeriod = 0;
enemymode2.XSinRadius = 0;
enemymode2.XSpeed = 0;
enemymode2.XSpeedMax = 0;
enemymode2.YFollowRad = false;
enemymode2.YReverseAtEdge = false;
enemymode2.YReverseAtScreenEdge = false;
enemymode2.YReverseOnCollision = false;
enemymode2.YReverseOnDamage = false;
enemymode2.YReverseOnHitRad = false;
enemymode2.YSinPeriod = 0;
enemymode2.YSinRadius = 0;
enemymode2.YSpeed = 0;
enemymode2.YSpeedMax = 0;
enemymode2.AlwaysFaceRight = false;
enemymode2.IsLightSource = false;
// The counter key is built by hand as "mode" + ID + "count". Every mode in this file follows that
// pattern, so the key and the ID are kept in step manually.
enemy1.Counters.Add("modeidlecount", 0);
// Modes are appended in construction order, so after the last Add this list is idle, run, die.
enemy1.Modes.Add(enemymode2);
 
// Second mode, ID "run". Among its transition fields, only OnDamaged names another mode's ID. Its
// movement settings are XSpeed 85 with TurnAwayFromRad, XReverseAtEdge and XReverseOnCollision all
// true.
EnemyMode enemymode3 = new EnemyMode();
enemymode3.ActAsCollisionTile = false;
enemymode3.AfterXMilliseconds = "none";
enemymode3.AfterXMillisecondsValue = 1000;
enemymode3.AlwaysFaceLeft = false;
enemymode3.AlwaysFaceRad = false;
enemymode3.AnimationName = "run";
enemymode3.HasGravity = true;
enemymode3.ID = "run";
enemymode3.IgnoreWorldCollisions = false;
enemymode3.JumpForce = 0;
enemymode3.JumpInterval = 0;
enemymode3.JumpTime = 0;
enemymode3.LoopAnimation = true;
enemymode3.MoveToDoneMode = "none";
enemymode3.MoveToMilliseconds = 1000;
enemymode3.MoveToX = -1;
enemymode3.MoveToY = -1;
enemymode3.OnAnimationEnded = "none";
enemymode3.OnCollisionBottom = "none";
enemymode3.OnCollisionLeft = "none";
enemymode3.OnCollisionRight = "none";
enemymode3.OnCollisionTop = "none";
enemymode3.OnCondition = "none";
enemymode3.OnConditionCounter = "none";
enemymode3.OnConditionOperator = "none";
enemymode3.OnConditionValue = 1;
enemymode3.OnDamaged = "die";
enemymode3.OnHitByRad = "";
enemymode3.OnHitPointPercent = "none";
enemymode3.OnHitPointPercentValue = 0;
enemymode3.OnHitRad = "none";
enemymode3.OnXPixelsAwayRad = "none";
enemymode3.OnXPixelsAwayRadBack = true;
enemymode3.OnXPixelsAwayRadFront = true;
enemymode3.OnXPixelsAwayRadValue = 0;
enemymode3.OnXPixelsFromRad = "none";
enemymode3.OnXPixelsFromRadBack = true;
enemymode3.OnXPixelsFromRadFront = true;
enemymode3.OnXPixelsFromRadValue = 0;
enemymode3.OnYPixelsAwayRad = "none";
enemymode3.OnYPixelsAwayRadAbove = true;
enemymode3.OnYPixelsAwayRadBelow = true;
enemymode3.OnYPixelsAwayRadValue = 0;
enemymode3.OnYPixelsFromRad = "none";
enemymode3.OnYPixelsFromRadAbove = true;
enemymode3.OnYPixelsFromRadBelow = true;
enemymode3.OnYPixelsFromRadValue = 0;
enemymode3.SpawnAfterXMilliseconds = "none";
enemymode3.SpawnAfterXMillisecondsDirection = "none";
enemymode3.SpawnAfterXMillisecondsOffsetX = 0;
enemymode3.SpawnAfterXMillisecondsOffsetY = 0;
enemymode3.SpawnAfterXMillisecondsSound = "none";
enemymode3.SpawnAfterXMillisecondsValue = 1000;
enemymode3.SpawnAfterXMillisecondsX = -1;
enemymode3.SpawnAfterXMillisecondsY = -1;
enemymode3.TurnAwayFromRad = true;
enemymode3.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability),"vulnerable",true);
enemymode3.XFollowRad = false;
enemymode3.XReverseAtEdge = true;
enemymode3.XReverseAtScreenEdge = false;
enemymode3.XReverseOnCollision = true;
enemymode3.XReverseOnDamage = false;
enemymode3.XReverseOnHitRad = false;
enemymode3.XSinPeriod = 0;
enemymode3.XSinRadius = 0;
// XSpeedMax and YSpeed stay 0, so horizontal speed is the only speed this mode sets.
enemymode3.XSpeed = 85;
enemymode3.XSpeedMax = 0;
enemymode3.YFollowRad = false;
enemymode3.YReverseAtEdge = false;
enemymode3.YReverseAtScreenEdge = false;
enemymode3.YReverseOnCollision = false;
enemymode3.YReverseOnDamage = false;
enemymode3.YReverseOnHitRad = false;
enemymode3.YSinPeriod = 0;
enemymode3.YSinRadius = 0;
enemymode3.YSpeed = 0;
enemymode3.YSpeedMax = 0;
enemymode3.AlwaysFaceRight = false;
enemymode3.IsLightSource = false;
enemy1.Counters.Add("moderuncount", 0);
enemy1.Modes.Add(enemymode3);
 
// Third mode, ID "die", the target of OnDamaged in idle and run. Its animation does not loop, and
// none of its transition fields names another mode. Its vulnerability is parsed from
// "invulnerableignoreeverything", so once the civilian is in this mode it has no configured way
// back to any other mode.
EnemyMode enemymode4 = new EnemyMode();
enemymode4.ActAsCollisionTile = false;
enemymode4.AfterXMilliseconds = "none";
enemymode4.AfterXMillisecondsValue = 1000;
enemymode4.AlwaysFaceLeft = false;
enemymode4.AlwaysFaceRad = false;
enemymode4.AnimationName = "die";
enemymode4.HasGravity = true;
enemymode4.ID = "die";
enemymode4.IgnoreWorldCollisions = false;
enemymode4.JumpForce = 0;
enemymode4.JumpInterval = 0;
enemymode4.JumpTime = 0;
enemymode4.LoopAnimation = false;
enemymode4.MoveToDoneMode = "none";
enemymode4.MoveToMilliseconds = 1000;
enemymode4.MoveToX = -1;
enemymode4.MoveToY = -1;
enemymode4.OnAnimationEnded = "none";
enemymode4.OnCollisionBottom = "none";
enemymode4.OnCollisionLeft = "none";
enemymode4.OnCollisionRight = "none";
enemymode4.OnCollisionTop = "none";
enemymode4.OnCondition = "none";
enemymode4.OnConditionCounter = "none";
enemymode4.OnConditionOperator = "none";
enemymode4.OnConditionValue = 1;
enemymode4.OnDamaged = "none";
enemymode4.OnHitByRad = "";
enemymode4.OnHitPointPercent = "none";
enemymode4.OnHitPointPercentValue = 0;
enemymode4.OnHitRad = "none";
enemymode4.OnXPixelsAwayRad = "none";
enemymode4.OnXPixelsAwayRadBack = true;
enemymode4.OnXPixelsAwayRadFront = true;
enemymode4.OnXPixelsAwayRadValue = 0;
enemymode4.OnXPixelsFromRad = "none";
enemymode4.OnXPixelsFromRadBack = true;
enemymode4.OnXPixelsFromRadFront = true;
enemymode4.OnXPixelsFromRadValue = 400;
enemymode4.OnYPixelsAwayRad = "none";
enemymode4.OnYPixelsAwayRadAbove = true;
enemymode4.OnYPixelsAwayRadBelow = true;
enemymode4.OnYPixelsAwayRadValue = 0;
enemymode4.OnYPixelsFromRad = "none";
enemymode4.OnYPixelsFromRadAbove = true;
enemymode4.OnYPixelsFromRadBelow = true;
enemymode4.OnYPixelsFromRadValue = 0;
enemymode4.SpawnAfterXMilliseconds = "none";
enemymode4.SpawnAfterXMillisecondsDirection = "none";
enemymode4.SpawnAfterXMillisecondsOffsetX = 0;
enemymode4.SpawnAfterXMillisecondsOffsetY = 0;
enemymode4.SpawnAfterXMillisecondsSound = "none";
enemymode4.SpawnAfterXMillisecondsValue = 1000;
enemymode4.SpawnAfterXMillisecondsX = -1;
enemymode4.SpawnAfterXMillisecondsY = -1;
enemymode4.TurnAwayFromRad = false;
// As with the other Enum.Parse calls, this string must match an EnemyVulnerability member name,
// ignoring case, or construction throws ArgumentException.
enemymode4.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability),"invulnerableignoreeverything",true);
enemymode4.XFollowRad = false;
enemymode4.XReverseAtEdge = false;
enemymode4.XReverseAtScreenEdge = false;
enemymode4.XReverseOnCollision = false;
enemymode4.XReverseOnDamage = false;
enemymode4.XReverseOnHitRad = false;
enemymode4.XSinPeriod = 0;
enemymode4.XSinRadius = 0;
enemymode4.XSpeed = 0;
enemymode4.XSpeedMax = 0;
enemymode4.YFollowRad = false;
enemymode4.YReverseAtEdge = false;
enemymode4.YReverseAtScreenEdge = false;
enemymode4.YReverseOnCollision = false;
enemymode4.YReverseOnDamage = false;
enemymode4.YReverseOnHitRad = false;
enemymode4.YSinPeriod = 0;
enemymode4.YSinRadius = 0;
enemymode4.YSpeed = 0;
enemymode4.YSpeedMax = 0;
enemymode4.AlwaysFaceRight = false;
enemymode4.IsLightSource = false;
enemy1.Counters.Add("modediecount", 0);
enemy1.Modes.Add(enemymode4);
 
            } return enemy1;


           }
/// <summary>
/// Creates the missile with three modes, added in the order idle, flight, dead. Idle hands off to
/// flight through AfterXMilliseconds. Flight names dead both in its timer and in all four collision
/// triggers. Dead names no other mode.
/// </summary>
public static Enemy Getbullet_missileFlurryA(GraphicsDevice graphics)
        {
           Enemy enemy1  = new Enemy();
            {
enemy1.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_jetRocket.xml");
enemy1.animationHelper = new AnimationHelper("animations\\bullet_jetRocket.xml", string.Empty);
enemy1.OverrideWidth = -1;
enemy1.OverrideHeight = -1;
enemy1.OffsetX = 0;
enemy1.OffsetY = 0;
// Four settings make this a single-use projectile: DestroyOnCollion true, DieOnCollisionWithRad
// true, MaxHitPoints 1 and DamagePoints 1. For contrast, the civilian sets the first two to false
// and uses 99 hit points with 0 damage.
enemy1.DestroyOnCollion = true;
enemy1.DieOnCollisionWithRad = true;
enemy1.MaxHitPoints = 1;
enemy1.ShakeScreenOnDeath = false;
enemy1.DamagePoints = 1;
enemy1.TouchDamageTop = true;
enemy1.TouchDamageBottom = true;
enemy1.TouchDamageFront = true;
enemy1.TouchDamageBack = true;
enemy1.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
enemy1.DrainDamage = 0;
enemy1.DrainDamageInterval = 1000;
enemy1.CanMoveRad = false;
enemy1.IsBoss = false;
enemy1.Name = "";
enemy1.HasGravity = true;
enemy1.Mass = 4;
enemy1.DamageEffect = "None";
enemy1.DamageSound = "None";
enemy1.DeathSound = "None";
// SpawnOnDeath holds an "enemies:"-prefixed reference that is passed through as a string. The same
// prefix form appears in the idle mode's SpawnAfterXMilliseconds, whereas the civilian uses "none"
// here. Direction, position and offset values match the civilian's.
enemy1.SpawnOnDeath = "enemies:2001";
enemy1.SpawnOnDeathDirection = "same";
enemy1.SpawnOnDeathX = -1;
enemy1.SpawnOnDeathY = -1;
enemy1.SpawnOnDeathOffsetX = 0;
enemy1.SpawnOnDeathOffsetY = 0;
enemy1.Modes = new List<EnemyMode>();
enemy1.Counters.Add("jumpcount", 0);
enemy1.Counters.Add("hitradcount", 0);
enemy1.Counters.Add("hitbyradcount", 0);
enemy1.Counters.Add("spawnedenemycount", 0);

// First mode, ID "idle", with gravity off and no speed. AfterXMilliseconds names "flight", the ID
// of the next mode, with value 45, while SpawnAfterXMilliseconds has value 25. If both are
// measured from entering this mode, the spawn threshold is reached 20 earlier than the switch to
// flight.
EnemyMode enemymode2 = new EnemyMode();
enemymode2.ActAsCollisionTile = false;
enemymode2.AfterXMilliseconds = "flight";
enemymode2.AfterXMillisecondsValue = 45;
enemymode2.AlwaysFaceLeft = false;
enemymode2.AlwaysFaceRad = false;
enemymode2.AnimationName = "idle";
enemymode2.HasGravity = false;
enemymode2.ID = "idle";
enemymode2.IgnoreWorldCollisions = false;
// JumpForce 0.20 and JumpInterval 10 are set here, and again with the same numbers in the dead
// mode; flight uses 0.14 and 2. Each (float) cast turns a double literal into a float.
enemymode2.JumpForce = (float)0.20;
enemymode2.JumpInterval = 10;
enemymode2.JumpTime = 0;
enemymode2.LoopAnimation = false;
enemymode2.MoveToDoneMode = "none";
enemymode2.MoveToMilliseconds = 1000;
enemymode2.MoveToX = -1;
enemymode2.MoveToY = -1;
enemymode2.OnAnimationEnded = "none";
enemymode2.OnCollisionBottom = "none";
enemymode2.OnCollisionLeft = "none";
enemymode2.OnCollisionRight = "none";
enemymode2.OnCollisionTop = "none";
enemymode2.OnCondition = "none";
enemymode2.OnConditionCounter = "none";
enemymode2.OnConditionOperator = "greater than";
enemymode2.OnConditionValue = 0;
enemymode2.OnDamaged = "none";
enemymode2.OnHitByRad = "";
enemymode2.OnHitPointPercent = "none";
enemymode2.OnHitPointPercentValue = 0;
enemymode2.OnHitRad = "none";
enemymode2.OnXPixelsAwayRad = "none";
enemymode2.OnXPixelsAwayRadBack = true;
enemymode2.OnXPixelsAwayRadFront = true;
enemymode2.OnXPixelsAwayRadValue = 0;
enemymode2.OnXPixelsFromRad = "none";
enemymode2.OnXPixelsFromRadBack = true;
enemymode2.OnXPixelsFromRadFront = true;
enemymode2.OnXPixelsFromRadValue = 0;
enemymode2.OnYPixelsAwayRad = "none";
enemymode2.OnYPixelsAwayRadAbove = true;
enemymode2.OnYPixelsAwayRadBelow = true;
enemymode2.OnYPixelsAwayRadValue = 0;
enemymode2.OnYPixelsFromRad = "none";
enemymode2.OnYPixelsFromRadAbove = true;
enemymode2.OnYPixelsFromRadBelow = true;
enemymode2.OnYPixelsFromRadValue = 0;
// This value matches no mode ID of this missile, so it refers to another roster entry rather than
// to a sibling mode. It is spawned with direction "same" and zero offsets.
enemymode2.SpawnAfterXMilliseconds = "enemies:1044";
enemymode2.SpawnAfterXMillisecondsDirection = "same";
enemymode2.SpawnAfterXMillisecondsOffsetX = 0;
enemymode2.SpawnAfterXMillisecondsOffsetY = 0;
enemymode2.SpawnAfterXMillisecondsSound = "None";
enemymode2.SpawnAfterXMillisecondsValue = 25;
enemymode2.SpawnAfterXMillisecondsX = -1;
enemymode2.SpawnAfterXMillisecondsY = -1;
enemymode2.TurnAwayFromRad = false;
enemymode2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability),"vulnerable",true);
enemymode2.XFollowRad = false;
enemymode2.XReverseAtEdge = false;
enemymode2.XReverseAtScreenEdge = false;
enemymode2.XReverseOnCollision = false;
enemymode2.XReverseOnDamage = false;
enemymode2.XReverseOnHitRad = false;
enemymode2.XSinPeriod = 0;
enemymode2.XSinRadius = 0;
enemymode2.XSpeed = 0;
enemymode2.XSpeedMax = 0;
enemymode2.YFollowRad = false;
enemymode2.YReverseAtEdge = false;
enemymode2.YReverseAtScreenEdge = false;
enemymode2.YReverseOnCollision = false;
enemymode2.YReverseOnDamage = false;
enemymode2.YReverseOnHitRad = false;
enemymode2.YSinPeriod = 0;
enemymode2.YSinRadius = 0;
enemymode2.YSpeed = 0;
enemymode2.YSpeedMax = 0;
// AlwaysFaceRight is true and AlwaysFaceRad false in all three missile modes. In the civilian's
// modes, AlwaysFaceRight is false in all three.
enemymode2.AlwaysFaceRight = true;
enemymode2.IsLightSource = false;
enemy1.Counters.Add("modeidlecount", 0);
enemy1.Modes.Add(enemymode2);
 
// Second mode, ID "flight", the target of idle's timer. Gravity is on and XSpeed is 2.5, and
// AfterXMilliseconds names "dead" with value 4000. If timers start at mode entry, idle's 45 plus
// this 4000 puts the missile in dead at most 4045 after creation, unless a collision trigger fires
// first.
EnemyMode enemymode3 = new EnemyMode();
enemymode3.ActAsCollisionTile = false;
enemymode3.AfterXMilliseconds = "dead";
enemymode3.AfterXMillisecondsValue = 4000;
enemymode3.AlwaysFaceLeft = false;
enemymode3.AlwaysFaceRad = false;
enemymode3.AnimationName = "flight";
enemymode3.HasGravity = true;
enemymode3.ID = "flight";
enemymode3.IgnoreWorldCollisions = false;
enemymode3.JumpForce = (float)0.14;
enemymode3.JumpInterval = 2;
enemymode3.JumpTime = 0;
enemymode3.LoopAnimation = true;
enemymode3.MoveToDoneMode = "none";
enemymode3.MoveToMilliseconds = 1000;
enemymode3.MoveToX = -1;
enemymode3.MoveToY = -1;
enemymode3.OnAnimationEnded = "none";
// All four collision triggers name "dead", so a hit from any side leads to the same mode that the
// 4000 timeout reaches.
enemymode3.OnCollisionBottom = "dead";
enemymode3.OnCollisionLeft = "dead";
enemymode3.OnCollisionRight = "dead";
enemymode3.OnCollisionTop = "dead";
enemymode3.OnCondition = "none";
enemymode3.OnConditionCounter = "none";
enemymode3.OnConditionOperator = "none";
enemymode3.OnConditionValue = 0;
enemymode3.OnDamaged = "none";
enemymode3.OnHitByRad = "";
enemymode3.OnHitPointPercent = "none";
enemymode3.OnHitPointPercentValue = 0;
enemymode3.OnHitRad = "none";
enemymode3.OnXPixelsAwayRad = "none";
enemymode3.OnXPixelsAwayRadBack = true;
enemymode3.OnXPixelsAwayRadFront = true;
enemymode3.OnXPixelsAwayRadValue = 0;
enemymode3.OnXPixelsFromRad = "none";
enemymode3.OnXPixelsFromRadBack = true;
enemymode3.OnXPixelsFromRadFront = true;
enemymode3.OnXPixelsFromRadValue = 0;
enemymode3.OnYPixelsAwayRad = "none";
enemymode3.OnYPixelsAwayRadAbove = true;
enemymode3.OnYPixelsAwayRadBelow = true;
enemymode3.OnYPixelsAwayRadValue = 0;
enemymode3.OnYPixelsFromRad = "none";
enemymode3.OnYPixelsFromRadAbove = true;
enemymode3.OnYPixelsFromRadBelow = true;
enemymode3.OnYPixelsFromRadValue = 0;
enemymode3.SpawnAfterXMilliseconds = "none";
enemymode3.SpawnAfterXMillisecondsDirection = "none";
enemymode3.SpawnAfterXMillisecondsOffsetX = 0;
enemymode3.SpawnAfterXMillisecondsOffsetY = 0;
enemymode3.SpawnAfterXMillisecondsSound = "none";
enemymode3.SpawnAfterXMillisecondsValue = 1000;
enemymode3.SpawnAfterXMillisecondsX = -1;
enemymode3.SpawnAfterXMillisecondsY = -1;
enemymode3.TurnAwayFromRad = false;
enemymode3.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability),"vulnerable",true);
enemymode3.XFollowRad = false;
enemymode3.XReverseAtEdge = false;
enemymode3.XReverseAtScreenEdge = false;
enemymode3.XReverseOnCollision = false;
enemymode3.XReverseOnDamage = false;
enemymode3.XReverseOnHitRad = false;
enemymode3.XSinPeriod = 0;
enemymode3.XSinRadius = 0;
enemymode3.XSpeed = (float)2.5;
enemymode3.XSpeedMax = 0;
enemymode3.YFollowRad = false;
enemymode3.YReverseAtEdge = false;
enemymode3.YReverseAtScreenEdge = false;
enemymode3.YReverseOnCollision = false;
enemymode3.YReverseOnDamage = false;
enemymode3.YReverseOnHitRad = false;
enemymode3.YSinPeriod = 0;
enemymode3.YSinRadius = 0;
enemymode3.YSpeed = 0;
enemymode3.YSpeedMax = 0;
enemymode3.AlwaysFaceRight = true;
enemymode3.IsLightSource = false;
enemy1.Counters.Add("modeflightcount", 0);
enemy1.Modes.Add(enemymode3);
 
// Third mode, ID "dead", reached from flight by its timer or by a collision. Gravity is off here,
// and none of its transition or spawn fields names a mode or a roster entry. The enemy-level
// SpawnOnDeath set above is configured separately from anything in this mode.
EnemyMode enemymode4 = new EnemyMode();
enemymode4.ActAsCollisionTile = false;
enemymode4.AfterXMilliseconds = "none";
enemymode4.AfterXMillisecondsValue = 45;
enemymode4.AlwaysFaceLeft = false;
enemymode4.AlwaysFaceRad = false;
enemymode4.AnimationName = "dead";
enemymode4.HasGravity = false;
enemymode4.ID = "dead";
enemymode4.IgnoreWorldCollisions = false;
enemymode4.JumpForce = (float)0.20;
enemymode4.JumpInterval = 10;
enemymode4.JumpTime = 0;
enemymode4.LoopAnimation = false;
enemymode4.MoveToDoneMode = "none";
enemymode4.MoveToMilliseconds = 1000;
enemymode4.MoveToX = -1;
enemymode4.MoveToY = -1;
enemymode4.OnAnimationEnded = "none";
enemymode4.OnCollisionBottom = "none";
enemymode4.OnCollisionLeft = "none";
enemymode4.OnCollisionRight = "none";
enemymode4.OnCollisionTop = "none";
enemymode4.OnCondition = "none";
enemymode4.OnConditionCounter = "none";
enemymode4.OnConditionOperator = "none";
enemymode4.OnConditionValue = 0;
enemymode4.OnDamaged = "none";
enemymode4.OnHitByRad = "";
enemymode4.OnHitPointPercent = "none";
enemymode4.OnHitPointPercentValue = 0;
enemymode4.OnHitRad = "none";
enemymode4.OnXPixelsAwayRad = "none";
enemymode4.OnXPixelsAwayRadBack = true;
enemymode4.OnXPixelsAwayRadFront = true;
enemymode4.OnXPixelsAwayRadValue = 0;
enemymode4.OnXPixelsFromRad = "none";
enemymode4.OnXPixelsFromRadBack = true;
enemymode4.OnXPixelsFromRadFront = true;
enemymode4.OnXPixelsFromRadValue = 0;
enemymode4.OnYPixelsAwayRad = "none";
enemymode4.OnYPixelsAwayRadAbove = true;
enemymode4.OnYPixelsAwayRadBelow = true;
enemymode4.OnYPixelsAwayRadValue = 0;
enemymode4.OnYPixelsFromRad = "none";
enemymode4.OnYPixelsFromRadAbove = true;
enemymode4.OnYPixelsFromRadBelow = true;
enemymode4.OnYPixelsFromRadValue = 0;
enemymode4.SpawnAfterXMilliseconds = "none";
enemymode4.SpawnAfterXMillisecondsDirection = "none";
enemymode4.SpawnAfterXMillisecondsOffsetX = 0;
enemymode4.SpawnAfterXMillisecondsOffsetY = 0;
enemymode4.SpawnAfterXMillisecondsSound = "none";
enemymode4.SpawnAfterXMillisecondsValue = 1000;
enemymode4.SpawnAfterXMillisecondsX = -1;
enemymode4.SpawnAfterXMillisecondsY = -1;
enemymode4.TurnAwayFromRad = false;
// The civilian's die mode is "invulnerableignoreeverything", but this dead mode stays
// "vulnerable", the same as the missile's other two modes.
enemymode4.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability),"vulnerable",true);
enemymode4.XFollowRad = false;
enemymode4.XReverseAtEdge = false;
enemymode4.XReverseAtScreenEdge = false;
enemymode4.XReverseOnCollision = false;
enemymode4.XReverseOnDamage = false;
enemymode4.XReverseOnHitRad = false;
enemymode4.XSinPeriod = 0;
enemymode4.XSinRadius = 0;
enemymode4.XSpeed = 0;
enemymode4.XSpeedMax = 0;
enemymode4.YFollowRad = false;
enemymode4.YReverseAtEdge = false;
enemymode4.YReverseAtScreenEdge = false;
enemymode4.YReverseOnCollision = false;
enemymode4.YReverseOnDamage = false;
enemymode4.YReverseOnHitRad = false;
enemymode4.YSinPeriod = 0;
enemymode4.YSinRadius = 0;
enemymode4.YSpeed = 0;
enemymode4.YSpeedMax = 0;
enemymode4.AlwaysFaceRight = true;
enemymode4.IsLightSource = false;
// After this Add, Modes is idle, flight, dead. Counters then holds the four shared keys plus
// modeidlecount, modeflightcount and modedeadcount.
enemy1.Counters.Add("modedeadcount", 0);
enemy1.Modes.Add(enemymode4);
 
            } return enemy1;


           }
    }
}
