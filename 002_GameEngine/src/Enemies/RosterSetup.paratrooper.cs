/*
 * Builds a fully configured paratrooper enemy. One factory method loads its sprite sheet and
 * animation data from a single XML file, sets fixed stats, then appends seven behaviour modes that
 * refer to each other by ID string. The modes form a small state graph: idle hands off to falling
 * almost at once, falling lands into walk or is shot into fallingDead, and fallingDead ends in
 * dead. On the ground the enemy cycles walk, idleStand and firing, and firing is the only mode
 * whose spawn target is not "none". Each mode also gets a zeroed counter named after its ID, so
 * mode IDs, transition strings and counter keys must be kept in step whenever one of them changes.
 */
using GameEngine.Enemies.Scrap;
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Returns a new Enemy on every call, with every value a literal, so the result depends
        /// only on the XML file and the device; graphics is used only for loading the sprite sheet.
        /// </summary>
        public static Enemy Getparatrooper(GraphicsDevice graphics)
        {
            var enemy = new Enemy();
            // The sprite sheet and the animation helper read the same XML path, so both must be
            // changed together; the modes below name the animations idle, falling, fallingDead,
            // walk, firing and dead.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, @"animations\paratrooper.xml");
            enemy.animationHelper = new AnimationHelper(@"animations\paratrooper.xml", string.Empty);
            // -1 is the same value this method gives SpawnOnDeathX/Y and every MoveTo and
            // SpawnAfter coordinate, while the pixel offsets stay at 0.
            enemy.OverrideWidth = -1;
            enemy.OverrideHeight = -1;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;
            // Both collision-removal flags are false, and contact damage is set separately through
            // DamagePoints and the four TouchDamage flags below.
            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = false;
            // Seven hit points; only the falling mode routes damage anywhere through OnDamaged, so
            // on the ground a hit changes no mode.
            enemy.MaxHitPoints = 7;
            enemy.ShakeScreenOnDeath = false;
            enemy.DamagePoints = 3;
            // All four TouchDamage sides are enabled alongside DamagePoints 3, so no side of the
            // enemy is left without contact damage.
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true matches "SmallScrap" against ScrapType names
            // regardless of case and throws ArgumentException if none matches, so a misspelling
            // here fails when the enemy is built rather than at compile time.
            enemy.scrapType = (ScrapType)Enum.Parse(typeof(ScrapType), "SmallScrap", true);
            enemy.DrainDamage = 0;
            enemy.DrainDamageInterval = 0;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = "";
            // Enemy-level gravity is on, but every mode also sets its own HasGravity, and only the
            // dead mode turns it off.
            enemy.HasGravity=true;
            enemy.Mass = 16f;
            // Effect and sound names are plain strings; nothing here checks that they exist, so a
            // misspelling is not caught in this method.
            enemy.DamageEffect = "Blood";
            enemy.DamageSound = "damage";
            enemy.DeathSound = "smallDeath";
            // Nothing is named to spawn on death; direction "same" and the -1 coordinates match
            // the values the firing mode uses for its own spawn.
            enemy.SpawnOnDeath = "none";
            enemy.SpawnOnDeathDirection = "same";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;

            // Modes must be assigned before the first Modes.Add at the end of the idle block.
            // Counters is not created here, so Enemy must already supply it or these Add calls
            // throw NullReferenceException.
            enemy.Modes  = new List<EnemyMode>();
            // Four general counters start at 0 ahead of the per-mode ones; every key added in this
            // method is distinct, which matters if Counters rejects repeated keys.
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);
            // One local is reused for all seven modes. Each block starts with new EnemyMode(), so
            // every Modes.Add stores a separate object; dropping one of these would put the same
            // instance in the list twice and let a later block overwrite an earlier one's
            // settings.
            EnemyMode mode;
            // idle is first in Modes, and no transition string in any mode names it, so no mode
            // here leads back into it.
            mode = new EnemyMode();
            mode.ActAsCollisionTile = false;
            // Transition targets are mode IDs, matched against the ID strings set below; renaming
            // an ID means updating every string that names it. idle waits 15 here, against 3000,
            // 2000, 1000, 500 and 250 in the later modes.
            mode.AfterXMilliseconds = "falling";
            mode.AfterXMillisecondsValue = 15;
            mode.AlwaysFaceLeft = false;
            // AlwaysFaceRad is true only in idle, falling and idleStand.
            mode.AlwaysFaceRad = true;
            mode.AnimationName = "idle";
            mode.HasGravity=true;
            mode.ID = "idle";
            mode.IgnoreWorldCollisions = false;
            mode.JumpForce = 0f;
            mode.JumpInterval = 0;
            mode.JumpTime = 0;
            // Every mode loops its animation except dead.
            mode.LoopAnimation = true;
            mode.MoveToDoneMode = "none";
            mode.MoveToMilliseconds = 1000;
            mode.MoveToX = -1;
            mode.MoveToY = -1;
            mode.OnAnimationEnded = "none";
            mode.OnCollisionBottom = "none";
            mode.OnCollisionLeft = "none";
            mode.OnCollisionRight = "none";
            mode.OnCollisionTop = "none";
            mode.OnCondition = "none";
            mode.OnConditionCounter = "none";
            mode.OnConditionOperator = "none";
            mode.OnConditionValue = 1;
            mode.OnDamaged = "none";
            mode.OnHitByRad = "";
            mode.OnHitPointPercent = "none";
            mode.OnHitPointPercentValue = 0;
            mode.OnHitRad = "none";
            mode.OnXPixelsAwayRad = "none";
            mode.OnXPixelsAwayRadBack = true;
            mode.OnXPixelsAwayRadFront = true;
            mode.OnXPixelsAwayRadValue = 0;
            mode.OnXPixelsFromRad = "none";
            mode.OnXPixelsFromRadBack = true;
            mode.OnXPixelsFromRadFront = true;
            mode.OnXPixelsFromRadValue = 0;
            mode.OnYPixelsAwayRad = "none";
            mode.OnYPixelsAwayRadAbove = true;
            mode.OnYPixelsAwayRadBelow = true;
            mode.OnYPixelsAwayRadValue = 0;
            mode.OnYPixelsFromRad = "none";
            mode.OnYPixelsFromRadAbove = true;
            mode.OnYPixelsFromRadBelow = true;
            mode.OnYPixelsFromRadValue = 0;
            mode.SpawnAfterXMilliseconds = "none";
            mode.SpawnAfterXMillisecondsDirection = "none";
            mode.SpawnAfterXMillisecondsOffsetX = 0;
            mode.SpawnAfterXMillisecondsOffsetY = 0;
            mode.SpawnAfterXMillisecondsSound = "none";
            mode.SpawnAfterXMillisecondsValue = 1000;
            mode.SpawnAfterXMillisecondsX = -1;
            mode.SpawnAfterXMillisecondsY = -1;
            mode.TurnAwayFromRad = false;
            // Parsed case-insensitively like scrapType; every mode uses vulnerable except
            // fallingDead.
            mode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode.XFollowRad = false;
            mode.XReverseAtEdge = false;
            mode.XReverseAtScreenEdge = false;
            mode.XReverseOnCollision = false;
            mode.XReverseOnDamage = false;
            mode.XReverseOnHitRad = false;
            mode.XSinPeriod = 0f;
            mode.XSinRadius = 0f;
            mode.XSpeed = 0f;
            mode.XSpeedMax = 0f;
            mode.YFollowRad = false;
            mode.YReverseAtEdge = false;
            mode.YReverseAtScreenEdge = false;
            mode.YReverseOnCollision = false;
            mode.YReverseOnDamage = false;
            mode.YReverseOnHitRad = false;
            mode.YSinPeriod = 0f;
            mode.YSinRadius = 0f;
            mode.YSpeed = 0f;
            mode.YSpeedMax = 0f;
            mode.AlwaysFaceRight = false;
            mode.IsLightSource = false;
            // Each mode's counter key is "mode" plus its ID in lower case plus "count": idle gives
            // modeidlecount, idleStand gives modeidlestandcount. A new mode needs its counter
            // added in the same way.
            enemy.Counters.Add("modeidlecount", 0);
            // Modes keeps block order: idle, falling, fallingDead, walk, firing, idleStand, dead.
            enemy.Modes.Add(mode);
            // falling has three exits: walk after 3000, walk on a bottom collision, and
            // fallingDead on damage.
            mode = new EnemyMode();
            mode.ActAsCollisionTile = false;
            mode.AfterXMilliseconds = "walk";
            mode.AfterXMillisecondsValue = 3000;
            mode.AlwaysFaceLeft = false;
            mode.AlwaysFaceRad = true;
            mode.AnimationName = "falling";
            mode.HasGravity=true;
            mode.ID = "falling";
            mode.IgnoreWorldCollisions = false;
            mode.JumpForce = 0f;
            mode.JumpInterval = 0;
            mode.JumpTime = 0;
            mode.LoopAnimation = true;
            mode.MoveToDoneMode = "none";
            mode.MoveToMilliseconds = 1000;
            mode.MoveToX = -1;
            mode.MoveToY = -1;
            mode.OnAnimationEnded = "none";
            // This is the only collision handler set in any mode, so touching down is what can
            // move falling into walk before its 3000 timer runs out.
            mode.OnCollisionBottom = "walk";
            mode.OnCollisionLeft = "none";
            mode.OnCollisionRight = "none";
            mode.OnCollisionTop = "none";
            mode.OnCondition = "none";
            mode.OnConditionCounter = "none";
            mode.OnConditionOperator = "none";
            mode.OnConditionValue = 1;
            // The only OnDamaged that names a mode, so a hit during the descent sends the enemy to
            // fallingDead; once it reaches walk, OnDamaged is none in every mode.
            mode.OnDamaged = "fallingDead";
            mode.OnHitByRad = "";
            mode.OnHitPointPercent = "none";
            mode.OnHitPointPercentValue = 0;
            mode.OnHitRad = "none";
            mode.OnXPixelsAwayRad = "none";
            mode.OnXPixelsAwayRadBack = true;
            mode.OnXPixelsAwayRadFront = true;
            mode.OnXPixelsAwayRadValue = 0;
            mode.OnXPixelsFromRad = "none";
            mode.OnXPixelsFromRadBack = true;
            mode.OnXPixelsFromRadFront = true;
            mode.OnXPixelsFromRadValue = 0;
            mode.OnYPixelsAwayRad = "none";
            mode.OnYPixelsAwayRadAbove = true;
            mode.OnYPixelsAwayRadBelow = true;
            mode.OnYPixelsAwayRadValue = 0;
            mode.OnYPixelsFromRad = "none";
            mode.OnYPixelsFromRadAbove = true;
            mode.OnYPixelsFromRadBelow = true;
            mode.OnYPixelsFromRadValue = 0;
            mode.SpawnAfterXMilliseconds = "none";
            mode.SpawnAfterXMillisecondsDirection = "none";
            mode.SpawnAfterXMillisecondsOffsetX = 0;
            mode.SpawnAfterXMillisecondsOffsetY = 0;
            mode.SpawnAfterXMillisecondsSound = "none";
            mode.SpawnAfterXMillisecondsValue = 1000;
            mode.SpawnAfterXMillisecondsX = -1;
            mode.SpawnAfterXMillisecondsY = -1;
            mode.TurnAwayFromRad = false;
            mode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode.XFollowRad = false;
            mode.XReverseAtEdge = false;
            mode.XReverseAtScreenEdge = false;
            mode.XReverseOnCollision = false;
            mode.XReverseOnDamage = false;
            mode.XReverseOnHitRad = false;
            mode.XSinPeriod = 0f;
            mode.XSinRadius = 0f;
            mode.XSpeed = 0f;
            mode.XSpeedMax = 0f;
            mode.YFollowRad = false;
            mode.YReverseAtEdge = false;
            mode.YReverseAtScreenEdge = false;
            mode.YReverseOnCollision = false;
            mode.YReverseOnDamage = false;
            mode.YReverseOnHitRad = false;
            mode.YSinPeriod = 0f;
            mode.YSinRadius = 0f;
            // YSpeedMax 0.7 is below YSpeed 1; fallingDead copies both values, so the two descent
            // modes share the same vertical settings.
            mode.YSpeed = 1f;
            mode.YSpeedMax = 0.7f;
            mode.AlwaysFaceRight = false;
            mode.IsLightSource = false;
            enemy.Counters.Add("modefallingcount", 0);
            enemy.Modes.Add(mode);
            // fallingDead goes to dead after 2000. Its OnCollisionBottom is none, so unlike
            // falling it has no landing handler, and the timer is its only exit.
            mode = new EnemyMode();
            mode.ActAsCollisionTile = false;
            mode.AfterXMilliseconds = "dead";
            mode.AfterXMillisecondsValue = 2000;
            mode.AlwaysFaceLeft = false;
            mode.AlwaysFaceRad = false;
            mode.AnimationName = "fallingDead";
            mode.HasGravity = true;
            mode.ID = "fallingDead";
            // The only mode with IgnoreWorldCollisions set to true.
            mode.IgnoreWorldCollisions = true;
            mode.JumpForce = 0f;
            mode.JumpInterval = 0;
            mode.JumpTime = 0;
            mode.LoopAnimation = true;
            mode.MoveToDoneMode = "none";
            mode.MoveToMilliseconds = 1000;
            mode.MoveToX = -1;
            mode.MoveToY = -1;
            mode.OnAnimationEnded = "none";
            mode.OnCollisionBottom = "none";
            mode.OnCollisionLeft = "none";
            mode.OnCollisionRight = "none";
            mode.OnCollisionTop = "none";
            mode.OnCondition = "none";
            mode.OnConditionCounter = "none";
            mode.OnConditionOperator = "none";
            mode.OnConditionValue = 1;
            mode.OnDamaged = "none";
            mode.OnHitByRad = "";
            mode.OnHitPointPercent = "none";
            mode.OnHitPointPercentValue = 0;
            mode.OnHitRad = "none";
            mode.OnXPixelsAwayRad = "none";
            mode.OnXPixelsAwayRadBack = true;
            mode.OnXPixelsAwayRadFront = true;
            mode.OnXPixelsAwayRadValue = 0;
            mode.OnXPixelsFromRad = "none";
            mode.OnXPixelsFromRadBack = true;
            mode.OnXPixelsFromRadFront = true;
            mode.OnXPixelsFromRadValue = 0;
            mode.OnYPixelsAwayRad = "none";
            mode.OnYPixelsAwayRadAbove = true;
            mode.OnYPixelsAwayRadBelow = true;
            mode.OnYPixelsAwayRadValue = 0;
            mode.OnYPixelsFromRad = "none";
            mode.OnYPixelsFromRadAbove = true;
            mode.OnYPixelsFromRadBelow = true;
            mode.OnYPixelsFromRadValue = 0;
            mode.SpawnAfterXMilliseconds = "none";
            mode.SpawnAfterXMillisecondsDirection = "none";
            mode.SpawnAfterXMillisecondsOffsetX = 0;
            mode.SpawnAfterXMillisecondsOffsetY = 0;
            mode.SpawnAfterXMillisecondsSound = "none";
            mode.SpawnAfterXMillisecondsValue = 1000;
            mode.SpawnAfterXMillisecondsX = -1;
            mode.SpawnAfterXMillisecondsY = -1;
            mode.TurnAwayFromRad = false;
            // The only mode that is not vulnerable; the string must match an EnemyVulnerability
            // name, ignoring case, or Enum.Parse throws.
            mode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
            mode.XFollowRad = false;
            mode.XReverseAtEdge = false;
            mode.XReverseAtScreenEdge = false;
            mode.XReverseOnCollision = false;
            mode.XReverseOnDamage = false;
            mode.XReverseOnHitRad = false;
            mode.XSinPeriod = 0f;
            mode.XSinRadius = 0f;
            mode.XSpeed = 0f;
            mode.XSpeedMax = 0f;
            mode.YFollowRad = false;
            mode.YReverseAtEdge = false;
            mode.YReverseAtScreenEdge = false;
            mode.YReverseOnCollision = false;
            mode.YReverseOnDamage = false;
            mode.YReverseOnHitRad = false;
            mode.YSinPeriod = 0f;
            mode.YSinRadius = 0f;
            mode.YSpeed = 1f;
            mode.YSpeedMax = 0.7f;
            mode.AlwaysFaceRight = false;
            mode.IsLightSource = false;
            enemy.Counters.Add("modefallingdeadcount", 0);
            enemy.Modes.Add(mode);
            // walk is entered from falling (by timer or landing) and from firing after 500; after
            // 1000 it hands over to idleStand.
            mode = new EnemyMode();
            mode.ActAsCollisionTile = false;
            mode.AfterXMilliseconds = "idleStand";
            mode.AfterXMillisecondsValue = 1000;
            mode.AlwaysFaceLeft = false;
            mode.AlwaysFaceRad = false;
            mode.AnimationName = "walk";
            mode.HasGravity = true;
            mode.ID = "walk";
            mode.IgnoreWorldCollisions = false;
            mode.JumpForce = 0f;
            mode.JumpInterval = 0;
            mode.JumpTime = 0;
            mode.LoopAnimation = true;
            mode.MoveToDoneMode = "none";
            mode.MoveToMilliseconds = 1000;
            mode.MoveToX = -1;
            mode.MoveToY = -1;
            mode.OnAnimationEnded = "none";
            mode.OnCollisionBottom = "none";
            mode.OnCollisionLeft = "none";
            mode.OnCollisionRight = "none";
            mode.OnCollisionTop = "none";
            mode.OnCondition = "none";
            mode.OnConditionCounter = "none";
            mode.OnConditionOperator = "none";
            mode.OnConditionValue = 1;
            mode.OnDamaged = "none";
            mode.OnHitByRad = "";
            mode.OnHitPointPercent = "none";
            mode.OnHitPointPercentValue = 0;
            mode.OnHitRad = "none";
            mode.OnXPixelsAwayRad = "none";
            mode.OnXPixelsAwayRadBack = true;
            mode.OnXPixelsAwayRadFront = true;
            mode.OnXPixelsAwayRadValue = 0;
            mode.OnXPixelsFromRad = "none";
            mode.OnXPixelsFromRadBack = true;
            mode.OnXPixelsFromRadFront = true;
            mode.OnXPixelsFromRadValue = 0;
            mode.OnYPixelsAwayRad = "none";
            mode.OnYPixelsAwayRadAbove = true;
            mode.OnYPixelsAwayRadBelow = true;
            mode.OnYPixelsAwayRadValue = 0;
            mode.OnYPixelsFromRad = "none";
            mode.OnYPixelsFromRadAbove = true;
            mode.OnYPixelsFromRadBelow = true;
            mode.OnYPixelsFromRadValue = 0;
            mode.SpawnAfterXMilliseconds = "none";
            mode.SpawnAfterXMillisecondsDirection = "none";
            mode.SpawnAfterXMillisecondsOffsetX = 0;
            mode.SpawnAfterXMillisecondsOffsetY = 0;
            mode.SpawnAfterXMillisecondsSound = "none";
            mode.SpawnAfterXMillisecondsValue = 1000;
            mode.SpawnAfterXMillisecondsX = -1;
            mode.SpawnAfterXMillisecondsY = -1;
            mode.TurnAwayFromRad = false;
            mode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode.XFollowRad = false;
            mode.XReverseAtEdge = false;
            mode.XReverseAtScreenEdge = false;
            mode.XReverseOnCollision = false;
            mode.XReverseOnDamage = false;
            mode.XReverseOnHitRad = false;
            mode.XSinPeriod = 0f;
            mode.XSinRadius = 0f;
            // The only mode with horizontal speed, XSpeed 200 with XSpeedMax 1.3. Every XReverse
            // flag is false in this mode, as in all the others.
            mode.XSpeed = 200f;
            mode.XSpeedMax = 1.3f;
            mode.YFollowRad = false;
            mode.YReverseAtEdge = false;
            mode.YReverseAtScreenEdge = false;
            mode.YReverseOnCollision = false;
            mode.YReverseOnDamage = false;
            mode.YReverseOnHitRad = false;
            mode.YSinPeriod = 0f;
            mode.YSinRadius = 0f;
            mode.YSpeed = 0f;
            mode.YSpeedMax = 0f;
            mode.AlwaysFaceRight = false;
            mode.IsLightSource = false;
            enemy.Counters.Add("modewalkcount", 0);
            enemy.Modes.Add(mode);
            // firing returns to walk after 500, closing the ground loop walk 1000, idleStand 250,
            // firing 500, for 1750 per round.
            mode = new EnemyMode();
            mode.ActAsCollisionTile = false;
            mode.AfterXMilliseconds = "walk";
            mode.AfterXMillisecondsValue = 500;
            mode.AlwaysFaceLeft = false;
            mode.AlwaysFaceRad = false;
            mode.AnimationName = "firing";
            mode.HasGravity = true;
            mode.ID = "firing";
            mode.IgnoreWorldCollisions = false;
            mode.JumpForce = 0f;
            mode.JumpInterval = 0;
            mode.JumpTime = 0;
            mode.LoopAnimation = true;
            mode.MoveToDoneMode = "none";
            mode.MoveToMilliseconds = 1000;
            mode.MoveToX = -1;
            mode.MoveToY = -1;
            mode.OnAnimationEnded = "none";
            mode.OnCollisionBottom = "none";
            mode.OnCollisionLeft = "none";
            mode.OnCollisionRight = "none";
            mode.OnCollisionTop = "none";
            mode.OnCondition = "none";
            mode.OnConditionCounter = "none";
            mode.OnConditionOperator = "none";
            mode.OnConditionValue = 1;
            mode.OnDamaged = "none";
            mode.OnHitByRad = "";
            mode.OnHitPointPercent = "none";
            mode.OnHitPointPercentValue = 0;
            mode.OnHitRad = "none";
            mode.OnXPixelsAwayRad = "none";
            mode.OnXPixelsAwayRadBack = true;
            mode.OnXPixelsAwayRadFront = true;
            mode.OnXPixelsAwayRadValue = 0;
            mode.OnXPixelsFromRad = "none";
            mode.OnXPixelsFromRadBack = true;
            mode.OnXPixelsFromRadFront = true;
            mode.OnXPixelsFromRadValue = 0;
            mode.OnYPixelsAwayRad = "none";
            mode.OnYPixelsAwayRadAbove = true;
            mode.OnYPixelsAwayRadBelow = true;
            mode.OnYPixelsAwayRadValue = 0;
            mode.OnYPixelsFromRad = "none";
            mode.OnYPixelsFromRadAbove = true;
            mode.OnYPixelsFromRadBelow = true;
            mode.OnYPixelsFromRadValue = 0;
            // The spawn target is one string containing a colon; its format is not checked or
            // split here.
            mode.SpawnAfterXMilliseconds = "enemies:1000";
            // Spawns use direction "same", offset (0, 10) and the "shoot" sound, and the -1
            // coordinates below match the other modes' unset spawn positions.
            mode.SpawnAfterXMillisecondsDirection = "same";
            mode.SpawnAfterXMillisecondsOffsetX = 0;
            mode.SpawnAfterXMillisecondsOffsetY = 10;
            mode.SpawnAfterXMillisecondsSound = "shoot";
            // Against the 500 spent in firing, one full interval of 320 fits, while a second would
            // end at 640, past the mode's end.
            mode.SpawnAfterXMillisecondsValue = 320;
            mode.SpawnAfterXMillisecondsX = -1;
            mode.SpawnAfterXMillisecondsY = -1;
            mode.TurnAwayFromRad = false;
            mode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode.XFollowRad = false;
            mode.XReverseAtEdge = false;
            mode.XReverseAtScreenEdge = false;
            mode.XReverseOnCollision = false;
            mode.XReverseOnDamage = false;
            mode.XReverseOnHitRad = false;
            mode.XSinPeriod = 0f;
            mode.XSinRadius = 0f;
            mode.XSpeed = 0f;
            mode.XSpeedMax = 0f;
            mode.YFollowRad = false;
            mode.YReverseAtEdge = false;
            mode.YReverseAtScreenEdge = false;
            mode.YReverseOnCollision = false;
            mode.YReverseOnDamage = false;
            mode.YReverseOnHitRad = false;
            mode.YSinPeriod = 0f;
            mode.YSinRadius = 0f;
            mode.YSpeed = 0f;
            mode.YSpeedMax = 0f;
            mode.AlwaysFaceRight = false;
            mode.IsLightSource = false;
            enemy.Counters.Add("modefiringcount", 0);
            enemy.Modes.Add(mode);
            // idleStand is the pause between walk and firing: after 250 it moves to firing. It
            // reuses the idle animation and is the only ground mode with AlwaysFaceRad true, set
            // just before firing.
            mode = new EnemyMode();
            mode.ActAsCollisionTile = false;
            mode.AfterXMilliseconds = "firing";
            mode.AfterXMillisecondsValue = 250;
            mode.AlwaysFaceLeft = false;
            mode.AlwaysFaceRad = true;
            mode.AnimationName = "idle";
            mode.HasGravity = true;
            mode.ID = "idleStand";
            mode.IgnoreWorldCollisions = false;
            mode.JumpForce = 0f;
            mode.JumpInterval = 0;
            mode.JumpTime = 0;
            mode.LoopAnimation = true;
            mode.MoveToDoneMode = "none";
            mode.MoveToMilliseconds = 1000;
            mode.MoveToX = -1;
            mode.MoveToY = -1;
            mode.OnAnimationEnded = "none";
            mode.OnCollisionBottom = "none";
            mode.OnCollisionLeft = "none";
            mode.OnCollisionRight = "none";
            mode.OnCollisionTop = "none";
            mode.OnCondition = "none";
            mode.OnConditionCounter = "none";
            mode.OnConditionOperator = "none";
            mode.OnConditionValue = 1;
            mode.OnDamaged = "none";
            mode.OnHitByRad = "";
            mode.OnHitPointPercent = "none";
            mode.OnHitPointPercentValue = 0;
            mode.OnHitRad = "none";
            mode.OnXPixelsAwayRad = "none";
            mode.OnXPixelsAwayRadBack = true;
            mode.OnXPixelsAwayRadFront = true;
            mode.OnXPixelsAwayRadValue = 0;
            mode.OnXPixelsFromRad = "none";
            mode.OnXPixelsFromRadBack = true;
            mode.OnXPixelsFromRadFront = true;
            mode.OnXPixelsFromRadValue = 0;
            mode.OnYPixelsAwayRad = "none";
            mode.OnYPixelsAwayRadAbove = true;
            mode.OnYPixelsAwayRadBelow = true;
            mode.OnYPixelsAwayRadValue = 0;
            mode.OnYPixelsFromRad = "none";
            mode.OnYPixelsFromRadAbove = true;
            mode.OnYPixelsFromRadBelow = true;
            mode.OnYPixelsFromRadValue = 0;
            mode.SpawnAfterXMilliseconds = "none";
            mode.SpawnAfterXMillisecondsDirection = "none";
            mode.SpawnAfterXMillisecondsOffsetX = 0;
            mode.SpawnAfterXMillisecondsOffsetY = 0;
            mode.SpawnAfterXMillisecondsSound = "none";
            mode.SpawnAfterXMillisecondsValue = 1000;
            mode.SpawnAfterXMillisecondsX = -1;
            mode.SpawnAfterXMillisecondsY = -1;
            mode.TurnAwayFromRad = false;
            mode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode.XFollowRad = false;
            mode.XReverseAtEdge = false;
            mode.XReverseAtScreenEdge = false;
            mode.XReverseOnCollision = false;
            mode.XReverseOnDamage = false;
            mode.XReverseOnHitRad = false;
            mode.XSinPeriod = 0f;
            mode.XSinRadius = 0f;
            mode.XSpeed = 0f;
            mode.XSpeedMax = 0f;
            mode.YFollowRad = false;
            mode.YReverseAtEdge = false;
            mode.YReverseAtScreenEdge = false;
            mode.YReverseOnCollision = false;
            mode.YReverseOnDamage = false;
            mode.YReverseOnHitRad = false;
            mode.YSinPeriod = 0f;
            mode.YSinRadius = 0f;
            mode.YSpeed = 0f;
            mode.YSpeedMax = 0f;
            mode.AlwaysFaceRight = false;
            mode.IsLightSource = false;
            enemy.Counters.Add("modeidlestandcount", 0);
            enemy.Modes.Add(mode);
            // dead is terminal: AfterXMilliseconds is none, so its value of 1 names no target, and
            // none of its other triggers leads anywhere.
            mode = new EnemyMode();
            mode.ActAsCollisionTile = false;
            mode.AfterXMilliseconds = "none";
            mode.AfterXMillisecondsValue = 1;
            mode.AlwaysFaceLeft = false;
            mode.AlwaysFaceRad = false;
            mode.AnimationName = "dead";
            // The only mode with gravity off, and with LoopAnimation false its dead animation is
            // the only one not set to loop.
            mode.HasGravity = false;
            mode.ID = "dead";
            mode.IgnoreWorldCollisions = false;
            mode.JumpForce = 0f;
            mode.JumpInterval = 0;
            mode.JumpTime = 0;
            mode.LoopAnimation = false;
            mode.MoveToDoneMode = "none";
            mode.MoveToMilliseconds = 1000;
            mode.MoveToX = -1;
            mode.MoveToY = -1;
            mode.OnAnimationEnded = "none";
            mode.OnCollisionBottom = "none";
            mode.OnCollisionLeft = "none";
            mode.OnCollisionRight = "none";
            mode.OnCollisionTop = "none";
            mode.OnCondition = "none";
            mode.OnConditionCounter = "none";
            mode.OnConditionOperator = "none";
            mode.OnConditionValue = 1;
            mode.OnDamaged = "none";
            mode.OnHitByRad = "";
            mode.OnHitPointPercent = "none";
            mode.OnHitPointPercentValue = 0;
            mode.OnHitRad = "none";
            mode.OnXPixelsAwayRad = "none";
            mode.OnXPixelsAwayRadBack = true;
            mode.OnXPixelsAwayRadFront = true;
            mode.OnXPixelsAwayRadValue = 0;
            mode.OnXPixelsFromRad = "none";
            mode.OnXPixelsFromRadBack = true;
            mode.OnXPixelsFromRadFront = true;
            mode.OnXPixelsFromRadValue = 0;
            mode.OnYPixelsAwayRad = "none";
            mode.OnYPixelsAwayRadAbove = true;
            mode.OnYPixelsAwayRadBelow = true;
            mode.OnYPixelsAwayRadValue = 0;
            mode.OnYPixelsFromRad = "none";
            mode.OnYPixelsFromRadAbove = true;
            mode.OnYPixelsFromRadBelow = true;
            mode.OnYPixelsFromRadValue = 0;
            mode.SpawnAfterXMilliseconds = "none";
            mode.SpawnAfterXMillisecondsDirection = "none";
            mode.SpawnAfterXMillisecondsOffsetX = 0;
            mode.SpawnAfterXMillisecondsOffsetY = 0;
            mode.SpawnAfterXMillisecondsSound = "none";
            mode.SpawnAfterXMillisecondsValue = 1000;
            mode.SpawnAfterXMillisecondsX = -1;
            mode.SpawnAfterXMillisecondsY = -1;
            mode.TurnAwayFromRad = false;
            mode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode.XFollowRad = false;
            mode.XReverseAtEdge = false;
            mode.XReverseAtScreenEdge = false;
            mode.XReverseOnCollision = false;
            mode.XReverseOnDamage = false;
            mode.XReverseOnHitRad = false;
            mode.XSinPeriod = 0f;
            mode.XSinRadius = 0f;
            mode.XSpeed = 0f;
            mode.XSpeedMax = 0f;
            mode.YFollowRad = false;
            mode.YReverseAtEdge = false;
            mode.YReverseAtScreenEdge = false;
            mode.YReverseOnCollision = false;
            mode.YReverseOnDamage = false;
            mode.YReverseOnHitRad = false;
            mode.YSinPeriod = 0f;
            mode.YSinRadius = 0f;
            mode.YSpeed = 0f;
            mode.YSpeedMax = 0f;
            mode.AlwaysFaceRight = false;
            mode.IsLightSource = false;
            // Last counter and last mode, leaving Modes with seven entries and Counters with
            // eleven keys.
            enemy.Counters.Add("modedeadcount", 0);
            enemy.Modes.Add(mode);
            // Returned without further checks; nothing here confirms that each transition string
            // names an existing mode ID.
            return enemy;
        }
    }
}
