/*
 * Builds three enemy definitions, each in its own factory method, entirely from literal settings.
 * Each method loads a sprite sheet and animation helper from one XML path using the caller's
 * GraphicsDevice, then sets the enemy-wide stats and seeds the base counters. It then builds one
 * EnemyMode per behavior state, assigning its fields, adding a matching "mode…count" counter and
 * appending the mode to Modes. Modes point at one another through ID strings held in fields such
 * as AfterXMilliseconds, OnCollisionBottom, OnCondition and OnDamaged, so each enemy's modes form
 * a small transition graph. Spawn fields point at other enemies through "enemies:" strings. The
 * methods share no state, and each call returns a newly constructed Enemy.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Wires four modes into a loop through their ID strings. idle names smallJump with
        /// AfterXMillisecondsValue 10, and smallJump and bigJump both name fall with 20. fall names
        /// smallJump with 2000 and also names idle on OnCollisionBottom. idle and smallJump both
        /// name bigJump through OnCondition. A plain trace runs idle to smallJump to fall, then
        /// back to idle if a bottom collision comes first, or on to smallJump when the fall timer
        /// value is reached.
        /// </summary>
        public static Enemy Getmir_pogoBall(GraphicsDevice graphics)
        {
            // Each call constructs a separate Enemy, so two pogo balls obtained from two calls
            // never share this object.
            Enemy Enemy = new Enemy();
            //enemy level info
            Enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\mir_pogoBall.xml");
            // This call and the sprite-sheet call above read the same path string. Changing one
            // without the other would pair the sprite sheet with animation data from a different
            // file.
            Enemy.animationHelper = new AnimationHelper("animations\\mir_pogoBall.xml");
            // Of the three enemies in this file, only the poison barrel overrides width, with 75.
            // The other two keep -1, and all three keep -1 for OverrideHeight.
            Enemy.OverrideWidth = -1;
            Enemy.OverrideHeight = -1;
            Enemy.OffsetX = 0;
            Enemy.OffsetY = 0;
            // DieOnCollisionWithRad is false for this enemy and the cosmonaut, and true only for
            // the poison barrel.
            Enemy.DestroyOnCollion = false;
            Enemy.DieOnCollisionWithRad = false;
            // Hit points differ per enemy in this file: 6 here, 12 for the cosmonaut and 7 for the
            // barrel. DamagePoints is 1 for the first two and 12 for the barrel.
            Enemy.MaxHitPoints = 6;
            Enemy.ShakeScreenOnDeath = false;
            Enemy.DamagePoints = 1;
            // All four touch-damage sides are enabled on every enemy built in this file.
            Enemy.TouchDamageTop = true;
            Enemy.TouchDamageBottom = true;
            Enemy.TouchDamageFront = true;
            Enemy.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true matches "SmallScrap" regardless of letter case. It
            // throws ArgumentException when no ScrapType member has that name, so a misspelled
            // name fails when this method runs rather than at compile time.
            Enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "SmallScrap", true);
            Enemy.DrainDamage = 0;
            // DrainDamage is 0 with interval 1000 in all three enemies, so changing drain behavior
            // means editing each method separately.
            Enemy.DrainDamageInterval = 1000;
            Enemy.CanMoveRad = false;
            Enemy.IsBoss = false;
            Enemy.Name = "";
            Enemy.HasGravity = true;
            // Mass is 3 here and for the barrel, and 10 for the cosmonaut. The cosmonaut is also
            // the only one dropping LargeScrap.
            Enemy.Mass = 3;
            Enemy.DamageEffect = "Blood";
            Enemy.DamageSound = "damage";
            Enemy.DeathSound = "smallDeath";
            // The death spawn uses the same "enemies:" reference form as the mode spawn fields.
            // The cosmonaut sets "none" here instead, and the -1 coordinates and 0 offsets match
            // across all three enemies.
            Enemy.SpawnOnDeath = "enemies:2004";
            Enemy.SpawnOnDeathDirection = "same";
            Enemy.SpawnOnDeathX = -1;
            Enemy.SpawnOnDeathY = -1;
            Enemy.SpawnOnDeathOffsetX = 0;
            Enemy.SpawnOnDeathOffsetY = 0;
            // Modes gets a fresh list before any mode is built. Every Modes.Add below appends to
            // this list, so reassigning Modes after those calls would drop the modes already
            // added.
            Enemy.Modes = new List<EnemyMode>();
            // Counters is never assigned in this file, unlike Modes, so these Add calls depend on
            // the Enemy constructor having created it. The same four base counters are added in
            // the same order in all three methods.
            Enemy.Counters.Add("jumpcount", 0);
            Enemy.Counters.Add("hitradcount", 0);
            Enemy.Counters.Add("hitbyradcount", 0);
            Enemy.Counters.Add("spawnedenemycount", 0);
            //enemy modes
            //idle
            EnemyMode Mode_idle = new EnemyMode();
            // The block assigns each of its listed fields explicitly, so these values do not
            // depend on EnemyMode's own defaults for those fields.
            Mode_idle.ActAsCollisionTile = false;
            // A value of 10 is the shortest timer on this enemy, compared with 20 in the jump
            // modes and 2000 in fall, so idle is the briefest stop in the loop.
            Mode_idle.AfterXMilliseconds = "smallJump";
            Mode_idle.AfterXMillisecondsValue = 10;
            Mode_idle.AlwaysFaceLeft = false;
            // Among the pogo modes, only idle turns toward Rad. The jump and fall modes all set
            // this to false.
            Mode_idle.AlwaysFaceRad = true;
            // All four pogo modes name the same animation, "idle". Here, only the physics and
            // transition fields tell the modes apart.
            Mode_idle.AnimationName = "idle";
            Mode_idle.HasGravity = true;
            // Other modes reach this one through this exact string; fall's OnCollisionBottom holds
            // "idle". Renaming the ID without updating those fields would leave them naming a mode
            // this enemy no longer has.
            Mode_idle.ID = "idle";
            Mode_idle.IgnoreWorldCollisions = false;
            // Jump settings separate the modes: JumpForce 0 here and in fall, 7 in smallJump and
            // 15 in bigJump. The two jump modes pair their force with JumpInterval 10.
            Mode_idle.JumpForce = 0;
            Mode_idle.JumpInterval = 0;
            Mode_idle.JumpTime = 0;
            Mode_idle.LoopAnimation = true;
            Mode_idle.MoveToDoneMode = "none";
            Mode_idle.MoveToMilliseconds = 1000;
            Mode_idle.MoveToX = -1;
            Mode_idle.MoveToY = -1;
            Mode_idle.OnAnimationEnded = "none";
            Mode_idle.OnCollisionBottom = "none";
            Mode_idle.OnCollisionLeft = "none";
            Mode_idle.OnCollisionRight = "none";
            Mode_idle.OnCollisionTop = "none";
            // Both idle and smallJump send the enemy to bigJump through the same counter name and
            // the "greater than" operator, but they use different thresholds.
            Mode_idle.OnCondition = "bigJump";
            Mode_idle.OnConditionCounter = "smallJumpCount";
            Mode_idle.OnConditionOperator = "greater than";
            Mode_idle.OnConditionValue = 3;
            Mode_idle.OnDamaged = "none";
            Mode_idle.OnHitByRad = "";
            Mode_idle.OnHitPointPercent = "none";
            Mode_idle.OnHitPointPercentValue = 0;
            Mode_idle.OnHitRad = "none";
            Mode_idle.OnXPixelsAwayRad = "none";
            Mode_idle.OnXPixelsAwayRadBack = true;
            Mode_idle.OnXPixelsAwayRadFront = true;
            Mode_idle.OnXPixelsAwayRadValue = 0;
            Mode_idle.OnXPixelsFromRad = "none";
            Mode_idle.OnXPixelsFromRadBack = true;
            Mode_idle.OnXPixelsFromRadFront = true;
            Mode_idle.OnXPixelsFromRadValue = 0;
            Mode_idle.OnYPixelsAwayRad = "none";
            Mode_idle.OnYPixelsAwayRadAbove = true;
            Mode_idle.OnYPixelsAwayRadBelow = true;
            Mode_idle.OnYPixelsAwayRadValue = 0;
            Mode_idle.OnYPixelsFromRad = "none";
            Mode_idle.OnYPixelsFromRadAbove = true;
            Mode_idle.OnYPixelsFromRadBelow = true;
            Mode_idle.OnYPixelsFromRadValue = 0;
            Mode_idle.SpawnAfterXMilliseconds = "none";
            Mode_idle.SpawnAfterXMillisecondsDirection = "same";
            Mode_idle.SpawnAfterXMillisecondsOffsetX = 0;
            Mode_idle.SpawnAfterXMillisecondsOffsetY = 0;
            Mode_idle.SpawnAfterXMillisecondsSound = "None";
            Mode_idle.SpawnAfterXMillisecondsValue = 0;
            Mode_idle.SpawnAfterXMillisecondsX = -1;
            Mode_idle.SpawnAfterXMillisecondsY = -1;
            Mode_idle.TurnAwayFromRad = false;
            // Every mode in this file parses "vulnerable". The case-insensitive parse and its
            // ArgumentException on an unknown name behave as for the scrap type above.
            Mode_idle.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            // Idle follows Rad on both axes while keeping XSpeed 5. bigJump is the only pogo mode
            // that turns both follow flags off.
            Mode_idle.XFollowRad = true;
            Mode_idle.XReverseAtEdge = false;
            Mode_idle.XReverseAtScreenEdge = false;
            Mode_idle.XReverseOnCollision = true;
            Mode_idle.XReverseOnDamage = true;
            Mode_idle.XReverseOnHitRad = true;
            // A zero sine period and radius on both axes leave all pogo modes without the
            // oscillation settings that the cosmonaut uses.
            Mode_idle.XSinPeriod = 0;
            Mode_idle.XSinRadius = 0;
            // XSpeed is 5 in all four pogo modes, so only the jump and gravity fields change
            // horizontal settings between them. XSpeedMax stays 0 throughout this file.
            Mode_idle.XSpeed = 5;
            Mode_idle.XSpeedMax = 0;
            Mode_idle.YFollowRad = true;
            Mode_idle.YReverseAtEdge = false;
            Mode_idle.YReverseAtScreenEdge = false;
            Mode_idle.YReverseOnCollision = false;
            Mode_idle.YReverseOnDamage = true;
            Mode_idle.YReverseOnHitRad = true;
            Mode_idle.YSinPeriod = 0;
            Mode_idle.YSinRadius = 0;
            Mode_idle.YSpeed = 0;
            Mode_idle.YSpeedMax = 0;
            Mode_idle.AlwaysFaceRight = false;
            Mode_idle.IsLightSource = false;
            // Each mode's counter key is "mode", then the ID in lower case, then "count": "idle"
            // becomes "modeidlecount" and "smallJump" becomes "modesmalljumpcount". Adding a mode
            // means adding its key in the same form.
            Enemy.Counters.Add("modeidlecount", 0);
            // Modes ends up in the order idle, smallJump, bigJump, fall, which is the order of
            // these Add calls.
            Enemy.Modes.Add(Mode_idle);
            //smallJump
            EnemyMode Mode_smallJump = new EnemyMode();
            Mode_smallJump.ActAsCollisionTile = false;
            // smallJump and bigJump both hand over to fall with value 20, so the two jumps differ
            // mainly in JumpForce and in the follow flags.
            Mode_smallJump.AfterXMilliseconds = "fall";
            Mode_smallJump.AfterXMillisecondsValue = 20;
            Mode_smallJump.AlwaysFaceLeft = false;
            Mode_smallJump.AlwaysFaceRad = false;
            Mode_smallJump.AnimationName = "idle";
            Mode_smallJump.HasGravity = true;
            Mode_smallJump.ID = "smallJump";
            Mode_smallJump.IgnoreWorldCollisions = false;
            // A force of 7 is a little under half of bigJump's 15. With the same JumpInterval of
            // 10, only the force distinguishes the two jump strengths.
            Mode_smallJump.JumpForce = 7;
            Mode_smallJump.JumpInterval = 10;
            Mode_smallJump.JumpTime = 0;
            Mode_smallJump.LoopAnimation = true;
            Mode_smallJump.MoveToDoneMode = "none";
            Mode_smallJump.MoveToMilliseconds = 1000;
            Mode_smallJump.MoveToX = -1;
            Mode_smallJump.MoveToY = -1;
            Mode_smallJump.OnAnimationEnded = "none";
            Mode_smallJump.OnCollisionBottom = "none";
            Mode_smallJump.OnCollisionLeft = "none";
            Mode_smallJump.OnCollisionRight = "none";
            Mode_smallJump.OnCollisionTop = "none";
            Mode_smallJump.OnCondition = "bigJump";
            Mode_smallJump.OnConditionCounter = "smallJumpCount";
            Mode_smallJump.OnConditionOperator = "greater than";
            // The threshold here is one higher than idle's 3. As a worked case, a counter value of
            // 4 passes idle's "greater than 3" test but fails this mode's "greater than 4", while
            // 5 passes both.
            Mode_smallJump.OnConditionValue = 4;
            Mode_smallJump.OnDamaged = "none";
            Mode_smallJump.OnHitByRad = "";
            Mode_smallJump.OnHitPointPercent = "none";
            Mode_smallJump.OnHitPointPercentValue = 0;
            Mode_smallJump.OnHitRad = "none";
            Mode_smallJump.OnXPixelsAwayRad = "none";
            Mode_smallJump.OnXPixelsAwayRadBack = true;
            Mode_smallJump.OnXPixelsAwayRadFront = true;
            Mode_smallJump.OnXPixelsAwayRadValue = 0;
            Mode_smallJump.OnXPixelsFromRad = "none";
            Mode_smallJump.OnXPixelsFromRadBack = true;
            Mode_smallJump.OnXPixelsFromRadFront = true;
            Mode_smallJump.OnXPixelsFromRadValue = 0;
            Mode_smallJump.OnYPixelsAwayRad = "none";
            Mode_smallJump.OnYPixelsAwayRadAbove = true;
            Mode_smallJump.OnYPixelsAwayRadBelow = true;
            Mode_smallJump.OnYPixelsAwayRadValue = 0;
            Mode_smallJump.OnYPixelsFromRad = "none";
            Mode_smallJump.OnYPixelsFromRadAbove = true;
            Mode_smallJump.OnYPixelsFromRadBelow = true;
            Mode_smallJump.OnYPixelsFromRadValue = 0;
            Mode_smallJump.SpawnAfterXMilliseconds = "none";
            // SpawnAfterXMilliseconds is "none" in this mode, so the direction, offsets and sound
            // in this block sit beside no spawn target.
            Mode_smallJump.SpawnAfterXMillisecondsDirection = "none";
            Mode_smallJump.SpawnAfterXMillisecondsOffsetX = 0;
            Mode_smallJump.SpawnAfterXMillisecondsOffsetY = 0;
            Mode_smallJump.SpawnAfterXMillisecondsSound = "none";
            Mode_smallJump.SpawnAfterXMillisecondsValue = 0;
            Mode_smallJump.SpawnAfterXMillisecondsX = -1;
            Mode_smallJump.SpawnAfterXMillisecondsY = -1;
            Mode_smallJump.TurnAwayFromRad = false;
            Mode_smallJump.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            Mode_smallJump.XFollowRad = true;
            Mode_smallJump.XReverseAtEdge = false;
            Mode_smallJump.XReverseAtScreenEdge = false;
            Mode_smallJump.XReverseOnCollision = true;
            Mode_smallJump.XReverseOnDamage = true;
            Mode_smallJump.XReverseOnHitRad = true;
            Mode_smallJump.XSinPeriod = 0;
            Mode_smallJump.XSinRadius = 0;
            Mode_smallJump.XSpeed = 5;
            Mode_smallJump.XSpeedMax = 0;
            Mode_smallJump.YFollowRad = true;
            Mode_smallJump.YReverseAtEdge = false;
            Mode_smallJump.YReverseAtScreenEdge = false;
            // smallJump and bigJump reverse Y on collision, while idle and fall set this to false.
            // fall instead leaves idle through its bottom-collision handler.
            Mode_smallJump.YReverseOnCollision = true;
            Mode_smallJump.YReverseOnDamage = true;
            Mode_smallJump.YReverseOnHitRad = true;
            Mode_smallJump.YSinPeriod = 0;
            Mode_smallJump.YSinRadius = 0;
            Mode_smallJump.YSpeed = 0;
            Mode_smallJump.YSpeedMax = 0;
            Mode_smallJump.AlwaysFaceRight = false;
            Mode_smallJump.IsLightSource = false;
            Enemy.Counters.Add("modesmalljumpcount", 0);
            Enemy.Modes.Add(Mode_smallJump);
            //bigJump
            EnemyMode Mode_bigJump = new EnemyMode();
            // bigJump is reached only through the OnCondition fields of idle and smallJump. No
            // timer or collision field in this enemy names it.
            Mode_bigJump.ActAsCollisionTile = false;
            Mode_bigJump.AfterXMilliseconds = "fall";
            Mode_bigJump.AfterXMillisecondsValue = 20;
            Mode_bigJump.AlwaysFaceLeft = false;
            Mode_bigJump.AlwaysFaceRad = false;
            Mode_bigJump.AnimationName = "idle";
            Mode_bigJump.HasGravity = true;
            Mode_bigJump.ID = "bigJump";
            Mode_bigJump.IgnoreWorldCollisions = false;
            // The strongest jump in this file: 15 against smallJump's 7.
            Mode_bigJump.JumpForce = 15;
            Mode_bigJump.JumpInterval = 10;
            Mode_bigJump.JumpTime = 0;
            Mode_bigJump.LoopAnimation = true;
            Mode_bigJump.MoveToDoneMode = "none";
            Mode_bigJump.MoveToMilliseconds = 1000;
            Mode_bigJump.MoveToX = -1;
            Mode_bigJump.MoveToY = -1;
            Mode_bigJump.OnAnimationEnded = "none";
            Mode_bigJump.OnCollisionBottom = "none";
            Mode_bigJump.OnCollisionLeft = "none";
            Mode_bigJump.OnCollisionRight = "none";
            Mode_bigJump.OnCollisionTop = "none";
            // This mode has no condition target of its own, so the "equals" operator and value 0
            // below have no mode to select.
            Mode_bigJump.OnCondition = "none";
            Mode_bigJump.OnConditionCounter = "none";
            Mode_bigJump.OnConditionOperator = "equals";
            Mode_bigJump.OnConditionValue = 0;
            Mode_bigJump.OnDamaged = "none";
            Mode_bigJump.OnHitByRad = "";
            Mode_bigJump.OnHitPointPercent = "none";
            Mode_bigJump.OnHitPointPercentValue = 0;
            Mode_bigJump.OnHitRad = "none";
            Mode_bigJump.OnXPixelsAwayRad = "none";
            Mode_bigJump.OnXPixelsAwayRadBack = true;
            Mode_bigJump.OnXPixelsAwayRadFront = true;
            Mode_bigJump.OnXPixelsAwayRadValue = 0;
            Mode_bigJump.OnXPixelsFromRad = "none";
            Mode_bigJump.OnXPixelsFromRadBack = true;
            Mode_bigJump.OnXPixelsFromRadFront = true;
            Mode_bigJump.OnXPixelsFromRadValue = 0;
            Mode_bigJump.OnYPixelsAwayRad = "none";
            Mode_bigJump.OnYPixelsAwayRadAbove = true;
            Mode_bigJump.OnYPixelsAwayRadBelow = true;
            Mode_bigJump.OnYPixelsAwayRadValue = 0;
            Mode_bigJump.OnYPixelsFromRad = "none";
            Mode_bigJump.OnYPixelsFromRadAbove = true;
            Mode_bigJump.OnYPixelsFromRadBelow = true;
            Mode_bigJump.OnYPixelsFromRadValue = 0;
            Mode_bigJump.SpawnAfterXMilliseconds = "none";
            Mode_bigJump.SpawnAfterXMillisecondsDirection = "none";
            Mode_bigJump.SpawnAfterXMillisecondsOffsetX = 0;
            Mode_bigJump.SpawnAfterXMillisecondsOffsetY = 0;
            Mode_bigJump.SpawnAfterXMillisecondsSound = "none";
            Mode_bigJump.SpawnAfterXMillisecondsValue = 0;
            Mode_bigJump.SpawnAfterXMillisecondsX = -1;
            Mode_bigJump.SpawnAfterXMillisecondsY = -1;
            Mode_bigJump.TurnAwayFromRad = false;
            Mode_bigJump.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            // Unlike the other three pogo modes, bigJump turns off following Rad on both axes,
            // leaving only XSpeed 5 and the jump force in its movement settings.
            Mode_bigJump.XFollowRad = false;
            Mode_bigJump.XReverseAtEdge = false;
            Mode_bigJump.XReverseAtScreenEdge = false;
            Mode_bigJump.XReverseOnCollision = true;
            Mode_bigJump.XReverseOnDamage = true;
            Mode_bigJump.XReverseOnHitRad = true;
            Mode_bigJump.XSinPeriod = 0;
            Mode_bigJump.XSinRadius = 0;
            Mode_bigJump.XSpeed = 5;
            Mode_bigJump.XSpeedMax = 0;
            Mode_bigJump.YFollowRad = false;
            Mode_bigJump.YReverseAtEdge = false;
            Mode_bigJump.YReverseAtScreenEdge = false;
            Mode_bigJump.YReverseOnCollision = true;
            Mode_bigJump.YReverseOnDamage = true;
            Mode_bigJump.YReverseOnHitRad = true;
            Mode_bigJump.YSinPeriod = 0;
            Mode_bigJump.YSinRadius = 0;
            Mode_bigJump.YSpeed = 0;
            Mode_bigJump.YSpeedMax = 0;
            Mode_bigJump.AlwaysFaceRight = false;
            Mode_bigJump.IsLightSource = false;
            // This follows the same key form as the other mode counters: "bigJump" becomes
            // "modebigjumpcount".
            Enemy.Counters.Add("modebigjumpcount", 0);
            Enemy.Modes.Add(Mode_bigJump);
            //fall
            EnemyMode Mode_fall = new EnemyMode();
            Mode_fall.ActAsCollisionTile = false;
            // fall's timer of 2000 is far longer than the 10 and 20 used by the other modes. A
            // bottom collision that sends the enemy to idle can therefore come well before this
            // fallback to smallJump.
            Mode_fall.AfterXMilliseconds = "smallJump";
            Mode_fall.AfterXMillisecondsValue = 2000;
            Mode_fall.AlwaysFaceLeft = false;
            Mode_fall.AlwaysFaceRad = false;
            Mode_fall.AnimationName = "idle";
            Mode_fall.HasGravity = true;
            Mode_fall.ID = "fall";
            Mode_fall.IgnoreWorldCollisions = false;
            Mode_fall.JumpForce = 0;
            Mode_fall.JumpInterval = 0;
            Mode_fall.JumpTime = 0;
            Mode_fall.LoopAnimation = true;
            Mode_fall.MoveToDoneMode = "none";
            Mode_fall.MoveToMilliseconds = 1000;
            Mode_fall.MoveToX = -1;
            Mode_fall.MoveToY = -1;
            Mode_fall.OnAnimationEnded = "none";
            // This is the only collision handler set to a mode in the pogo ball, and it closes the
            // loop back to idle.
            Mode_fall.OnCollisionBottom = "idle";
            Mode_fall.OnCollisionLeft = "none";
            Mode_fall.OnCollisionRight = "none";
            Mode_fall.OnCollisionTop = "none";
            Mode_fall.OnCondition = "none";
            Mode_fall.OnConditionCounter = "none";
            Mode_fall.OnConditionOperator = "none";
            Mode_fall.OnConditionValue = 0;
            Mode_fall.OnDamaged = "none";
            Mode_fall.OnHitByRad = "";
            Mode_fall.OnHitPointPercent = "none";
            Mode_fall.OnHitPointPercentValue = 0;
            Mode_fall.OnHitRad = "none";
            Mode_fall.OnXPixelsAwayRad = "none";
            Mode_fall.OnXPixelsAwayRadBack = true;
            Mode_fall.OnXPixelsAwayRadFront = true;
            Mode_fall.OnXPixelsAwayRadValue = 0;
            Mode_fall.OnXPixelsFromRad = "none";
            Mode_fall.OnXPixelsFromRadBack = true;
            Mode_fall.OnXPixelsFromRadFront = true;
            Mode_fall.OnXPixelsFromRadValue = 0;
            Mode_fall.OnYPixelsAwayRad = "none";
            Mode_fall.OnYPixelsAwayRadAbove = true;
            Mode_fall.OnYPixelsAwayRadBelow = true;
            Mode_fall.OnYPixelsAwayRadValue = 0;
            Mode_fall.OnYPixelsFromRad = "none";
            Mode_fall.OnYPixelsFromRadAbove = true;
            Mode_fall.OnYPixelsFromRadBelow = true;
            Mode_fall.OnYPixelsFromRadValue = 0;
            Mode_fall.SpawnAfterXMilliseconds = "none";
            Mode_fall.SpawnAfterXMillisecondsDirection = "none";
            Mode_fall.SpawnAfterXMillisecondsOffsetX = 0;
            Mode_fall.SpawnAfterXMillisecondsOffsetY = 0;
            Mode_fall.SpawnAfterXMillisecondsSound = "none";
            Mode_fall.SpawnAfterXMillisecondsValue = 0;
            Mode_fall.SpawnAfterXMillisecondsX = -1;
            Mode_fall.SpawnAfterXMillisecondsY = -1;
            Mode_fall.TurnAwayFromRad = false;
            Mode_fall.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            Mode_fall.XFollowRad = true;
            Mode_fall.XReverseAtEdge = false;
            Mode_fall.XReverseAtScreenEdge = false;
            Mode_fall.XReverseOnCollision = true;
            Mode_fall.XReverseOnDamage = true;
            Mode_fall.XReverseOnHitRad = true;
            Mode_fall.XSinPeriod = 0;
            Mode_fall.XSinRadius = 0;
            Mode_fall.XSpeed = 5;
            Mode_fall.XSpeedMax = 0;
            Mode_fall.YFollowRad = true;
            Mode_fall.YReverseAtEdge = false;
            Mode_fall.YReverseAtScreenEdge = false;
            // Y does not reverse on collision here, unlike the jump modes, so a bottom hit in fall
            // is left to OnCollisionBottom.
            Mode_fall.YReverseOnCollision = false;
            Mode_fall.YReverseOnDamage = true;
            Mode_fall.YReverseOnHitRad = true;
            Mode_fall.YSinPeriod = 0;
            Mode_fall.YSinRadius = 0;
            Mode_fall.YSpeed = 0;
            // This is the only nonzero YSpeedMax in the file. Every other mode keeps 0.
            Mode_fall.YSpeedMax = 10;
            Mode_fall.AlwaysFaceRight = false;
            Mode_fall.IsLightSource = false;
            Enemy.Counters.Add("modefallcount", 0);
            // fall is added last. As the only mode naming idle through a collision, it is also the
            // one mode that returns the enemy to idle.
            Enemy.Modes.Add(Mode_fall);
            
            // The returned pogo ball carries four modes, the four base counters and four mode
            // counters.
            return Enemy;
        }
        /// <summary>
        /// Builds a single-mode enemy. Every mode-target field in its only mode is "none", so
        /// nothing in this definition moves it out of idle. Its settings spawn another enemy on a
        /// timer and sway it horizontally by sine.
        /// </summary>
        public static Enemy Getmir_cosmonaut(GraphicsDevice graphics)
        {
            Enemy Enemy = new Enemy();
            //enemy level info
            Enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\mir_flagCosmonaut.xml");
            // The XML path uses "mir_flagCosmonaut", not the method's "mir_cosmonaut", so
            // searching for the method name will not find the animation file.
            Enemy.animationHelper = new AnimationHelper("animations\\mir_flagCosmonaut.xml");
            Enemy.OverrideWidth = -1;
            Enemy.OverrideHeight = -1;
            Enemy.OffsetX = 0;
            Enemy.OffsetY = 0;
            Enemy.DestroyOnCollion = false;
            Enemy.DieOnCollisionWithRad = false;
            // The cosmonaut has the highest hit points in this file at 12, and it also has the
            // highest Mass, 10.
            Enemy.MaxHitPoints = 12;
            Enemy.ShakeScreenOnDeath = false;
            Enemy.DamagePoints = 1;
            Enemy.TouchDamageTop = true;
            Enemy.TouchDamageBottom = true;
            Enemy.TouchDamageFront = true;
            Enemy.TouchDamageBack = true;
            // The same case-insensitive parse as above, but "LargeScrap" makes this the only enemy
            // in the file with large scrap.
            Enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "LargeScrap", true);
            Enemy.DrainDamage = 0;
            Enemy.DrainDamageInterval = 1000;
            Enemy.CanMoveRad = false;
            Enemy.IsBoss = false;
            Enemy.Name = "";
            Enemy.HasGravity = true;
            Enemy.Mass = 10;
            Enemy.DamageEffect = "Blood";
            Enemy.DamageSound = "damage";
            Enemy.DeathSound = "smallDeath";
            // The cosmonaut spawns nothing on death, unlike the other two enemies.
            Enemy.SpawnOnDeath = "none";
            Enemy.SpawnOnDeathDirection = "same";
            Enemy.SpawnOnDeathX = -1;
            Enemy.SpawnOnDeathY = -1;
            Enemy.SpawnOnDeathOffsetX = 0;
            Enemy.SpawnOnDeathOffsetY = 0;
            Enemy.Modes = new List<EnemyMode>();
            Enemy.Counters.Add("jumpcount", 0);
            Enemy.Counters.Add("hitradcount", 0);
            Enemy.Counters.Add("hitbyradcount", 0);
            Enemy.Counters.Add("spawnedenemycount", 0);
            //enemy modes
            //idle
            EnemyMode Mode_idle = new EnemyMode();
            Mode_idle.ActAsCollisionTile = false;
            // With no timed target and every other mode-target field set to "none", this single
            // mode has no transition named anywhere in this enemy.
            Mode_idle.AfterXMilliseconds = "none";
            Mode_idle.AfterXMillisecondsValue = 0;
            Mode_idle.AlwaysFaceLeft = false;
            Mode_idle.AlwaysFaceRad = false;
            Mode_idle.AnimationName = "idle";
            Mode_idle.HasGravity = true;
            Mode_idle.ID = "idle";
            Mode_idle.IgnoreWorldCollisions = false;
            Mode_idle.JumpForce = 0;
            Mode_idle.JumpInterval = 0;
            Mode_idle.JumpTime = 0;
            Mode_idle.LoopAnimation = true;
            Mode_idle.MoveToDoneMode = "none";
            Mode_idle.MoveToMilliseconds = 1000;
            Mode_idle.MoveToX = -1;
            Mode_idle.MoveToY = -1;
            Mode_idle.OnAnimationEnded = "none";
            Mode_idle.OnCollisionBottom = "none";
            Mode_idle.OnCollisionLeft = "none";
            Mode_idle.OnCollisionRight = "none";
            Mode_idle.OnCollisionTop = "none";
            Mode_idle.OnCondition = "none";
            Mode_idle.OnConditionCounter = "none";
            Mode_idle.OnConditionOperator = "greater than";
            Mode_idle.OnConditionValue = 0;
            Mode_idle.OnDamaged = "none";
            Mode_idle.OnHitByRad = "";
            Mode_idle.OnHitPointPercent = "none";
            Mode_idle.OnHitPointPercentValue = 0;
            Mode_idle.OnHitRad = "none";
            Mode_idle.OnXPixelsAwayRad = "none";
            Mode_idle.OnXPixelsAwayRadBack = true;
            Mode_idle.OnXPixelsAwayRadFront = true;
            Mode_idle.OnXPixelsAwayRadValue = 0;
            Mode_idle.OnXPixelsFromRad = "none";
            Mode_idle.OnXPixelsFromRadBack = true;
            Mode_idle.OnXPixelsFromRadFront = true;
            Mode_idle.OnXPixelsFromRadValue = 25;
            Mode_idle.OnYPixelsAwayRad = "none";
            Mode_idle.OnYPixelsAwayRadAbove = true;
            Mode_idle.OnYPixelsAwayRadBelow = true;
            Mode_idle.OnYPixelsAwayRadValue = 0;
            Mode_idle.OnYPixelsFromRad = "none";
            Mode_idle.OnYPixelsFromRadAbove = true;
            Mode_idle.OnYPixelsFromRadBelow = true;
            Mode_idle.OnYPixelsFromRadValue = 0;
            // The timed spawn uses the same "enemies:" reference form as the death spawns. Unlike
            // the barrel's, it is set in the enemy's only mode, not in a separate mode.
            Mode_idle.SpawnAfterXMilliseconds = "enemies:1003";
            Mode_idle.SpawnAfterXMillisecondsDirection = "same";
            // The spawn is shifted 40 on X with direction "same", while the barrel's timed spawn
            // is shifted only on Y, by -20.
            Mode_idle.SpawnAfterXMillisecondsOffsetX = 40;
            Mode_idle.SpawnAfterXMillisecondsOffsetY = 0;
            Mode_idle.SpawnAfterXMillisecondsSound = "None";
            Mode_idle.SpawnAfterXMillisecondsValue = 2728;
            Mode_idle.SpawnAfterXMillisecondsX = -1;
            Mode_idle.SpawnAfterXMillisecondsY = -1;
            Mode_idle.TurnAwayFromRad = false;
            Mode_idle.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            // Follow and reverse flags are all off in this mode. That leaves the sine settings
            // below as its only nonzero horizontal motion setting.
            Mode_idle.XFollowRad = false;
            Mode_idle.XReverseAtEdge = false;
            Mode_idle.XReverseAtScreenEdge = false;
            Mode_idle.XReverseOnCollision = false;
            Mode_idle.XReverseOnDamage = false;
            Mode_idle.XReverseOnHitRad = false;
            // This is the only mode in the file with a nonzero sine period and radius, at 750 and
            // 1. XSpeed stays 0.
            Mode_idle.XSinPeriod = 750;
            Mode_idle.XSinRadius = 1;
            Mode_idle.XSpeed = 0;
            Mode_idle.XSpeedMax = 0;
            Mode_idle.YFollowRad = false;
            Mode_idle.YReverseAtEdge = false;
            Mode_idle.YReverseAtScreenEdge = false;
            Mode_idle.YReverseOnCollision = false;
            Mode_idle.YReverseOnDamage = false;
            Mode_idle.YReverseOnHitRad = false;
            Mode_idle.YSinPeriod = 0;
            Mode_idle.YSinRadius = 0;
            Mode_idle.YSpeed = 0;
            Mode_idle.YSpeedMax = 0;
            Mode_idle.AlwaysFaceRight = false;
            Mode_idle.IsLightSource = false;
            // Keeps the mode-counter key form: "idle" becomes "modeidlecount".
            Enemy.Counters.Add("modeidlecount", 0);
            Enemy.Modes.Add(Mode_idle);
            
            // The returned cosmonaut has one mode, the four base counters and one mode counter.
            return Enemy;
        }
        /// <summary>
        /// Builds two modes that hand control back and forth. idle enters spawnPlaceholder from
        /// four triggers: the timer at 4000, damage, hitting Rad and OnXPixelsFromRad at 20.
        /// spawnPlaceholder returns to idle at 1000, and its own timed spawn uses the same
        /// "enemies:1011" string as the death spawn.
        /// </summary>
        public static Enemy Getindia_poisonBarrel(GraphicsDevice graphics)
        {
            Enemy Enemy = new Enemy();
            //enemy level info
            Enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\india_poisonBarrel.xml");
            Enemy.animationHelper = new AnimationHelper("animations\\india_poisonBarrel.xml");
            // 75 is the only width override in the file, and the height stays at -1.
            Enemy.OverrideWidth = 75;
            Enemy.OverrideHeight = -1;
            Enemy.OffsetX = 0;
            Enemy.OffsetY = 0;
            Enemy.DestroyOnCollion = false;
            // The barrel is the only enemy here set to die on colliding with Rad. Its DamagePoints
            // of 12 is also twelve times the other two enemies' value of 1.
            Enemy.DieOnCollisionWithRad = true;
            Enemy.MaxHitPoints = 7;
            Enemy.ShakeScreenOnDeath = false;
            Enemy.DamagePoints = 12;
            Enemy.TouchDamageTop = true;
            Enemy.TouchDamageBottom = true;
            Enemy.TouchDamageFront = true;
            Enemy.TouchDamageBack = true;
            Enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "SmallScrap", true);
            Enemy.DrainDamage = 0;
            Enemy.DrainDamageInterval = 1000;
            Enemy.CanMoveRad = false;
            Enemy.IsBoss = false;
            Enemy.Name = "";
            Enemy.HasGravity = true;
            Enemy.Mass = 3;
            Enemy.DamageEffect = "Blood";
            Enemy.DamageSound = "damage";
            Enemy.DeathSound = "smallDeath";
            // This string matches spawnPlaceholder's SpawnAfterXMilliseconds below, so the death
            // spawn and the timed spawn name the same enemy reference. Changing one without the
            // other would split them.
            Enemy.SpawnOnDeath = "enemies:1011";
            Enemy.SpawnOnDeathDirection = "same";
            Enemy.SpawnOnDeathX = -1;
            Enemy.SpawnOnDeathY = -1;
            Enemy.SpawnOnDeathOffsetX = 0;
            Enemy.SpawnOnDeathOffsetY = 0;
            Enemy.Modes = new List<EnemyMode>();
            Enemy.Counters.Add("jumpcount", 0);
            Enemy.Counters.Add("hitradcount", 0);
            Enemy.Counters.Add("hitbyradcount", 0);
            Enemy.Counters.Add("spawnedenemycount", 0);
            //enemy modes
            //idle
            EnemyMode Mode_idle = new EnemyMode();
            Mode_idle.ActAsCollisionTile = false;
            // A value of 4000 is the longest timer on the barrel. Damage, hitting Rad or the
            // distance trigger can all enter spawnPlaceholder sooner.
            Mode_idle.AfterXMilliseconds = "spawnPlaceholder";
            Mode_idle.AfterXMillisecondsValue = 4000;
            Mode_idle.AlwaysFaceLeft = false;
            Mode_idle.AlwaysFaceRad = false;
            Mode_idle.AnimationName = "idle";
            Mode_idle.HasGravity = true;
            Mode_idle.ID = "idle";
            Mode_idle.IgnoreWorldCollisions = false;
            Mode_idle.JumpForce = 0;
            Mode_idle.JumpInterval = 0;
            Mode_idle.JumpTime = 0;
            Mode_idle.LoopAnimation = true;
            Mode_idle.MoveToDoneMode = "none";
            Mode_idle.MoveToMilliseconds = 1000;
            Mode_idle.MoveToX = -1;
            Mode_idle.MoveToY = -1;
            Mode_idle.OnAnimationEnded = "none";
            Mode_idle.OnCollisionBottom = "none";
            Mode_idle.OnCollisionLeft = "none";
            Mode_idle.OnCollisionRight = "none";
            Mode_idle.OnCollisionTop = "none";
            Mode_idle.OnCondition = "none";
            Mode_idle.OnConditionCounter = "none";
            Mode_idle.OnConditionOperator = "greater than";
            Mode_idle.OnConditionValue = 0;
            // Damage and hitting Rad both lead to the same mode as the timer. A barrel in idle
            // therefore has several independent routes into spawnPlaceholder.
            Mode_idle.OnDamaged = "spawnPlaceholder";
            Mode_idle.OnHitByRad = "";
            Mode_idle.OnHitPointPercent = "none";
            Mode_idle.OnHitPointPercentValue = 0;
            Mode_idle.OnHitRad = "spawnPlaceholder";
            Mode_idle.OnXPixelsAwayRad = "none";
            Mode_idle.OnXPixelsAwayRadBack = true;
            Mode_idle.OnXPixelsAwayRadFront = true;
            Mode_idle.OnXPixelsAwayRadValue = 0;
            // The distance trigger uses value 20 and keeps both Front and Back true, so the value
            // applies on either side of Rad.
            Mode_idle.OnXPixelsFromRad = "spawnPlaceholder";
            Mode_idle.OnXPixelsFromRadBack = true;
            Mode_idle.OnXPixelsFromRadFront = true;
            Mode_idle.OnXPixelsFromRadValue = 20;
            Mode_idle.OnYPixelsAwayRad = "none";
            Mode_idle.OnYPixelsAwayRadAbove = true;
            Mode_idle.OnYPixelsAwayRadBelow = true;
            Mode_idle.OnYPixelsAwayRadValue = 0;
            Mode_idle.OnYPixelsFromRad = "none";
            Mode_idle.OnYPixelsFromRadAbove = true;
            Mode_idle.OnYPixelsFromRadBelow = true;
            Mode_idle.OnYPixelsFromRadValue = 0;
            Mode_idle.SpawnAfterXMilliseconds = "none";
            Mode_idle.SpawnAfterXMillisecondsDirection = "same";
            Mode_idle.SpawnAfterXMillisecondsOffsetX = 0;
            Mode_idle.SpawnAfterXMillisecondsOffsetY = 0;
            Mode_idle.SpawnAfterXMillisecondsSound = "None";
            Mode_idle.SpawnAfterXMillisecondsValue = 0;
            Mode_idle.SpawnAfterXMillisecondsX = -1;
            Mode_idle.SpawnAfterXMillisecondsY = -1;
            Mode_idle.TurnAwayFromRad = false;
            Mode_idle.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            Mode_idle.XFollowRad = false;
            Mode_idle.XReverseAtEdge = false;
            Mode_idle.XReverseAtScreenEdge = false;
            Mode_idle.XReverseOnCollision = true;
            Mode_idle.XReverseOnDamage = false;
            Mode_idle.XReverseOnHitRad = true;
            Mode_idle.XSinPeriod = 0;
            Mode_idle.XSinRadius = 0;
            Mode_idle.XSpeed = 10;
            Mode_idle.XSpeedMax = 0;
            Mode_idle.YFollowRad = false;
            Mode_idle.YReverseAtEdge = false;
            Mode_idle.YReverseAtScreenEdge = false;
            Mode_idle.YReverseOnCollision = false;
            Mode_idle.YReverseOnDamage = false;
            Mode_idle.YReverseOnHitRad = false;
            Mode_idle.YSinPeriod = 0;
            Mode_idle.YSinRadius = 0;
            Mode_idle.YSpeed = 0;
            Mode_idle.YSpeedMax = 0;
            Mode_idle.AlwaysFaceRight = false;
            Mode_idle.IsLightSource = false;
            Enemy.Counters.Add("modeidlecount", 0);
            Enemy.Modes.Add(Mode_idle);
            //spawnPlaceholder
            EnemyMode Mode_spawnPlaceholder = new EnemyMode();
            Mode_spawnPlaceholder.ActAsCollisionTile = false;
            // spawnPlaceholder names idle with 1000, closing the two-mode loop that idle opens.
            Mode_spawnPlaceholder.AfterXMilliseconds = "idle";
            Mode_spawnPlaceholder.AfterXMillisecondsValue = 1000;
            Mode_spawnPlaceholder.AlwaysFaceLeft = false;
            // This mode turns to face Rad while idle does not, so facing changes each time the
            // barrel enters this mode.
            Mode_spawnPlaceholder.AlwaysFaceRad = true;
            Mode_spawnPlaceholder.AnimationName = "idle";
            Mode_spawnPlaceholder.HasGravity = true;
            Mode_spawnPlaceholder.ID = "spawnPlaceholder";
            Mode_spawnPlaceholder.IgnoreWorldCollisions = false;
            Mode_spawnPlaceholder.JumpForce = 0;
            Mode_spawnPlaceholder.JumpInterval = 0;
            Mode_spawnPlaceholder.JumpTime = 0;
            Mode_spawnPlaceholder.LoopAnimation = true;
            Mode_spawnPlaceholder.MoveToDoneMode = "none";
            Mode_spawnPlaceholder.MoveToMilliseconds = 1000;
            Mode_spawnPlaceholder.MoveToX = -1;
            Mode_spawnPlaceholder.MoveToY = -1;
            Mode_spawnPlaceholder.OnAnimationEnded = "none";
            Mode_spawnPlaceholder.OnCollisionBottom = "none";
            Mode_spawnPlaceholder.OnCollisionLeft = "none";
            Mode_spawnPlaceholder.OnCollisionRight = "none";
            Mode_spawnPlaceholder.OnCollisionTop = "none";
            Mode_spawnPlaceholder.OnCondition = "none";
            Mode_spawnPlaceholder.OnConditionCounter = "none";
            Mode_spawnPlaceholder.OnConditionOperator = "none";
            Mode_spawnPlaceholder.OnConditionValue = 0;
            Mode_spawnPlaceholder.OnDamaged = "none";
            Mode_spawnPlaceholder.OnHitByRad = "";
            Mode_spawnPlaceholder.OnHitPointPercent = "none";
            Mode_spawnPlaceholder.OnHitPointPercentValue = 0;
            Mode_spawnPlaceholder.OnHitRad = "none";
            Mode_spawnPlaceholder.OnXPixelsAwayRad = "none";
            Mode_spawnPlaceholder.OnXPixelsAwayRadBack = true;
            Mode_spawnPlaceholder.OnXPixelsAwayRadFront = true;
            Mode_spawnPlaceholder.OnXPixelsAwayRadValue = 0;
            Mode_spawnPlaceholder.OnXPixelsFromRad = "none";
            Mode_spawnPlaceholder.OnXPixelsFromRadBack = true;
            Mode_spawnPlaceholder.OnXPixelsFromRadFront = true;
            Mode_spawnPlaceholder.OnXPixelsFromRadValue = 0;
            Mode_spawnPlaceholder.OnYPixelsAwayRad = "none";
            Mode_spawnPlaceholder.OnYPixelsAwayRadAbove = true;
            Mode_spawnPlaceholder.OnYPixelsAwayRadBelow = true;
            Mode_spawnPlaceholder.OnYPixelsAwayRadValue = 0;
            Mode_spawnPlaceholder.OnYPixelsFromRad = "none";
            Mode_spawnPlaceholder.OnYPixelsFromRadAbove = true;
            Mode_spawnPlaceholder.OnYPixelsFromRadBelow = true;
            Mode_spawnPlaceholder.OnYPixelsFromRadValue = 0;
            // Same enemy reference as SpawnOnDeath, with direction "same".
            Mode_spawnPlaceholder.SpawnAfterXMilliseconds = "enemies:1011";
            Mode_spawnPlaceholder.SpawnAfterXMillisecondsDirection = "same";
            Mode_spawnPlaceholder.SpawnAfterXMillisecondsOffsetX = 0;
            // The spawn is offset -20 on Y and 0 on X, the reverse of the cosmonaut's pattern of
            // 40 on X and 0 on Y.
            Mode_spawnPlaceholder.SpawnAfterXMillisecondsOffsetY = -20;
            Mode_spawnPlaceholder.SpawnAfterXMillisecondsSound = "None";
            // Worked case: 750 is below the mode's AfterXMillisecondsValue of 1000. If both are
            // counted from entering this mode, the spawn value is reached 250 before the return to
            // idle.
            Mode_spawnPlaceholder.SpawnAfterXMillisecondsValue = 750;
            Mode_spawnPlaceholder.SpawnAfterXMillisecondsX = -1;
            Mode_spawnPlaceholder.SpawnAfterXMillisecondsY = -1;
            Mode_spawnPlaceholder.TurnAwayFromRad = false;
            Mode_spawnPlaceholder.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            Mode_spawnPlaceholder.XFollowRad = false;
            Mode_spawnPlaceholder.XReverseAtEdge = false;
            // This is the only mode in the file that reverses X at the screen edge, yet its XSpeed
            // below is 0, against idle's 10.
            Mode_spawnPlaceholder.XReverseAtScreenEdge = true;
            Mode_spawnPlaceholder.XReverseOnCollision = true;
            Mode_spawnPlaceholder.XReverseOnDamage = false;
            Mode_spawnPlaceholder.XReverseOnHitRad = true;
            Mode_spawnPlaceholder.XSinPeriod = 0;
            Mode_spawnPlaceholder.XSinRadius = 0;
            Mode_spawnPlaceholder.XSpeed = 0;
            Mode_spawnPlaceholder.XSpeedMax = 0;
            Mode_spawnPlaceholder.YFollowRad = false;
            Mode_spawnPlaceholder.YReverseAtEdge = false;
            Mode_spawnPlaceholder.YReverseAtScreenEdge = false;
            Mode_spawnPlaceholder.YReverseOnCollision = false;
            Mode_spawnPlaceholder.YReverseOnDamage = false;
            Mode_spawnPlaceholder.YReverseOnHitRad = false;
            Mode_spawnPlaceholder.YSinPeriod = 0;
            Mode_spawnPlaceholder.YSinRadius = 0;
            Mode_spawnPlaceholder.YSpeed = 0;
            Mode_spawnPlaceholder.YSpeedMax = 0;
            Mode_spawnPlaceholder.AlwaysFaceRight = false;
            Mode_spawnPlaceholder.IsLightSource = false;
            // "spawnPlaceholder" lower-cased gives "modespawnplaceholdercount", matching the key
            // form used for every mode.
            Enemy.Counters.Add("modespawnplaceholdercount", 0);
            Enemy.Modes.Add(Mode_spawnPlaceholder);
            
            // The returned barrel carries two modes, the four base counters and two mode counters.
            return Enemy;
        }
    }
}
