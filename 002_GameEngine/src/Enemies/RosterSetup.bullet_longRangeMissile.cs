/*
 * Builds and returns one Enemy definition from fixed values: a body with shared settings plus six
 * EnemyMode objects that act as stages of a small state machine. Modes point to each other only
 * through strings that match another mode's ID. Four timed stages (idle, idle2, idle3, idle4) hand
 * off to the next after a set time, each with a higher YSpeed. The chain ends in fullSized, which
 * has no timer and switches to SpawnMushroom on any collision side or on OnHitRad. SpawnMushroom
 * leads nowhere and is the only mode that names an enemy to spawn. Each call creates its own
 * Enemy, Modes list and modes, and the graphics device is used only to load the sprite sheet.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Every value here is a literal, so two calls give enemies with equal settings but
        /// separate objects. Nothing is cached between calls and no static state is touched. A
        /// failing sprite-sheet load or a failing Enum.Parse stops the method before anything is
        /// returned, because nothing in the method catches exceptions.
        /// </summary>
        public static Enemy Getbullet_longRangeMissile(GraphicsDevice graphics)
        {
            // Starts from a default Enemy, and every setting below writes over it. Properties not
            // named here keep whatever value the Enemy type gives them.
            Enemy newEnemy = new Enemy();
            // This is the only use of the graphics parameter. The escaped "\\" in the literal
            // becomes a single backslash in the path. The animation helper on the next line reads
            // the same path, so renaming the XML file means changing both string literals.
            newEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\LongRangeMissile.xml");
            newEnemy.animationHelper = new AnimationHelper("animations\\LongRangeMissile.xml", "");
            // Sets a fixed 30 by 40 size, taller than it is wide. Both offsets are zero, so this
            // body adds no shift to that size.
            newEnemy.OverrideWidth = 30;
            newEnemy.OverrideHeight = 40;
            newEnemy.OffsetX = 0;
            newEnemy.OffsetY = 0;
            // Both collision-death flags are off. Collisions end the fast stage by switching modes
            // instead: fullSized sends all four collision sides to SpawnMushroom.
            newEnemy.DestroyOnCollion = false;
            newEnemy.DieOnCollisionWithRad = false;
            // One hit point. However, only fullSized and SpawnMushroom are parsed as "vulnerable".
            // The four idle stages use "invulnerablenocollision", so the single hit point can only
            // come into play in the last two stages.
            newEnemy.MaxHitPoints = 1;
            newEnemy.ShakeScreenOnDeath = true;
            // Zero damage points and all four touch-damage flags set to false. As a result, no
            // side of this body is configured to deal contact damage.
            newEnemy.DamagePoints = 0;
            newEnemy.TouchDamageTop = false;
            newEnemy.TouchDamageBottom = false;
            newEnemy.TouchDamageFront = false;
            newEnemy.TouchDamageBack = false;
            // Enum.Parse with ignoreCase true matches "SmallScrap" to a ScrapType member
            // regardless of letter case. It throws ArgumentException if no member has that name.
            // The cast is needed because Parse returns object. The Vulnerability lines below use
            // the same pattern.
            newEnemy.scrapType = (Scrap.ScrapType)(Enum.Parse(typeof(Scrap.ScrapType), "SmallScrap", true));
            // The drain damage is zero. The 1000 interval is still set, so raising DrainDamage
            // alone would make that interval apply.
            newEnemy.DrainDamage = 0;
            newEnemy.DrainDamageInterval = 1000;
            newEnemy.CanMoveRad = false;
            newEnemy.IsBoss = false;
            newEnemy.Name = "";
            // Gravity is off on the body, and every mode below also sets HasGravity false. This
            // means no stage of this enemy turns gravity on.
            newEnemy.HasGravity = false;
            // Mass is one of the few non-zero physical values on the body. Nothing else in this
            // method reads it.
            newEnemy.Mass = 16;
            // The effect and sound values are plain string keys. A misspelling compiles fine and
            // only shows up where these strings are looked up.
            newEnemy.DamageEffect = "ImpactDebrisDark";
            newEnemy.DamageSound = "smallDeath";
            newEnemy.DeathSound = "explosion";
            // Uses the same "enemies:" prefix form as the SpawnMushroom mode's "enemies:2003". The
            // direction "same", the -1 X/Y and the zero offsets match the values SpawnMushroom
            // uses for its own spawn position fields.
            newEnemy.SpawnOnDeath = "enemies:2001";
            newEnemy.SpawnOnDeathDirection = "same";
            newEnemy.SpawnOnDeathX = -1;
            newEnemy.SpawnOnDeathY = -1;
            newEnemy.SpawnOnDeathOffsetX = 0;
            newEnemy.SpawnOnDeathOffsetY = 0;
            // A new list is created on each call, so modes never leak between enemies. Modes are
            // appended in the order idle, fullSized, SpawnMushroom, idle2, idle3, idle4, which is
            // not the order of the chain. The links between stages run through ID strings, not
            // list position.
            newEnemy.Modes = new List<EnemyMode>();

            // Four general counters start at zero. Together with the six per-mode counters added
            // after each mode, the enemy ends with ten keys, all distinct lowercase strings.
            newEnemy.Counters.Add("jumpcount", 0);
            newEnemy.Counters.Add("hitradcount", 0);
            newEnemy.Counters.Add("hitbyradcount", 0);
            newEnemy.Counters.Add("spawnedenemycount", 0);

            // EnemyMode for idle
            EnemyMode bullet_longRangeMissile_idle = new EnemyMode();
            // First timed stage. After 800 it names "idle2", the ID of the fourth mode added
            // below. Its YSpeed of 0.3 is the slowest in the ramp 0.3, 0.4, 0.6, 2.5, 7.
            bullet_longRangeMissile_idle.ActAsCollisionTile = false;
            bullet_longRangeMissile_idle.AfterXMilliseconds = "idle2";
            bullet_longRangeMissile_idle.AfterXMillisecondsValue = 800;
            bullet_longRangeMissile_idle.AlwaysFaceLeft = false;
            bullet_longRangeMissile_idle.AlwaysFaceRad = false;
            bullet_longRangeMissile_idle.AnimationName = "idle";
            bullet_longRangeMissile_idle.HasGravity = false;
            bullet_longRangeMissile_idle.ID = "idle";
            bullet_longRangeMissile_idle.IgnoreWorldCollisions = false;
            bullet_longRangeMissile_idle.JumpForce = 0;
            bullet_longRangeMissile_idle.JumpInterval = 0;
            bullet_longRangeMissile_idle.JumpTime = 0;
            bullet_longRangeMissile_idle.LoopAnimation = true;
            // MoveToDoneMode "none" and MoveToX/MoveToY of -1 appear unchanged in all six modes.
            // No stage of this enemy uses a move-to target.
            bullet_longRangeMissile_idle.MoveToDoneMode = "none";
            bullet_longRangeMissile_idle.MoveToMilliseconds = 1000;
            bullet_longRangeMissile_idle.MoveToX = -1;
            bullet_longRangeMissile_idle.MoveToY = -1;
            bullet_longRangeMissile_idle.OnAnimationEnded = "none";
            bullet_longRangeMissile_idle.OnCollisionBottom = "none";
            bullet_longRangeMissile_idle.OnCollisionLeft = "none";
            bullet_longRangeMissile_idle.OnCollisionRight = "none";
            bullet_longRangeMissile_idle.OnCollisionTop = "none";
            bullet_longRangeMissile_idle.OnCondition = "none";
            bullet_longRangeMissile_idle.OnConditionCounter = "none";
            bullet_longRangeMissile_idle.OnConditionOperator = "greater than";
            bullet_longRangeMissile_idle.OnConditionValue = 0;
            bullet_longRangeMissile_idle.OnDamaged = "none";
            bullet_longRangeMissile_idle.OnHitByRad = "";
            bullet_longRangeMissile_idle.OnHitPointPercent = "none";
            bullet_longRangeMissile_idle.OnHitPointPercentValue = 0;
            bullet_longRangeMissile_idle.OnHitRad = "none";
            bullet_longRangeMissile_idle.OnXPixelsAwayRad = "none";
            // The Back/Front and Above/Below flags are true and their values 0 in every mode. With
            // each matching trigger set to "none", none of these distance checks names a mode to
            // switch to.
            bullet_longRangeMissile_idle.OnXPixelsAwayRadBack = true;
            bullet_longRangeMissile_idle.OnXPixelsAwayRadFront = true;
            bullet_longRangeMissile_idle.OnXPixelsAwayRadValue = 0;
            bullet_longRangeMissile_idle.OnXPixelsFromRad = "none";
            bullet_longRangeMissile_idle.OnXPixelsFromRadBack = true;
            bullet_longRangeMissile_idle.OnXPixelsFromRadFront = true;
            bullet_longRangeMissile_idle.OnXPixelsFromRadValue = 0;
            bullet_longRangeMissile_idle.OnYPixelsAwayRad = "none";
            bullet_longRangeMissile_idle.OnYPixelsAwayRadAbove = true;
            bullet_longRangeMissile_idle.OnYPixelsAwayRadBelow = true;
            bullet_longRangeMissile_idle.OnYPixelsAwayRadValue = 0;
            bullet_longRangeMissile_idle.OnYPixelsFromRad = "none";
            bullet_longRangeMissile_idle.OnYPixelsFromRadAbove = true;
            bullet_longRangeMissile_idle.OnYPixelsFromRadBelow = true;
            bullet_longRangeMissile_idle.OnYPixelsFromRadValue = 0;
            // The spawn target is "none" here, as in five of the six modes. Only SpawnMushroom
            // names a real target, "enemies:2003".
            bullet_longRangeMissile_idle.SpawnAfterXMilliseconds = "none";
            bullet_longRangeMissile_idle.SpawnAfterXMillisecondsDirection = "same";
            bullet_longRangeMissile_idle.SpawnAfterXMillisecondsOffsetX = 0;
            bullet_longRangeMissile_idle.SpawnAfterXMillisecondsOffsetY = 0;
            bullet_longRangeMissile_idle.SpawnAfterXMillisecondsSound = "None";
            bullet_longRangeMissile_idle.SpawnAfterXMillisecondsValue = 1000;
            bullet_longRangeMissile_idle.SpawnAfterXMillisecondsX = -1;
            bullet_longRangeMissile_idle.SpawnAfterXMillisecondsY = -1;
            bullet_longRangeMissile_idle.TurnAwayFromRad = false;
            // "invulnerablenocollision" is parsed case-insensitively, like the scrap type. All
            // four idle stages use it, while fullSized and SpawnMushroom use "vulnerable".
            bullet_longRangeMissile_idle.Vulnerability = (EnemyVulnerability)(Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true));
            bullet_longRangeMissile_idle.XFollowRad = false;
            bullet_longRangeMissile_idle.XReverseAtEdge = false;
            bullet_longRangeMissile_idle.XReverseAtScreenEdge = false;
            bullet_longRangeMissile_idle.XReverseOnCollision = false;
            bullet_longRangeMissile_idle.XReverseOnDamage = false;
            bullet_longRangeMissile_idle.XReverseOnHitRad = false;
            // The sine period and radius are zero, and every follow and reverse flag is false in
            // all six modes. YSpeed is therefore the only movement value that changes from stage
            // to stage.
            bullet_longRangeMissile_idle.XSinPeriod = 0;
            bullet_longRangeMissile_idle.XSinRadius = 0;
            bullet_longRangeMissile_idle.XSpeed = 0;
            bullet_longRangeMissile_idle.XSpeedMax = 0;
            bullet_longRangeMissile_idle.YFollowRad = false;
            bullet_longRangeMissile_idle.YReverseAtEdge = false;
            bullet_longRangeMissile_idle.YReverseAtScreenEdge = false;
            bullet_longRangeMissile_idle.YReverseOnCollision = false;
            bullet_longRangeMissile_idle.YReverseOnDamage = false;
            bullet_longRangeMissile_idle.YReverseOnHitRad = false;
            bullet_longRangeMissile_idle.YSinPeriod = 0;
            bullet_longRangeMissile_idle.YSinRadius = 0;
            // The literal is a double, so the cast converts it to float. XSpeed is zero in every
            // mode, so all configured speed is vertical.
            bullet_longRangeMissile_idle.YSpeed = (float)(0.3);
            bullet_longRangeMissile_idle.YSpeedMax = 0;
            bullet_longRangeMissile_idle.AlwaysFaceRight = false;
            bullet_longRangeMissile_idle.IsLightSource = false;
            // Each mode gets a counter named "mode", then the mode's ID in lower case, then
            // "count". For example, ID "SpawnMushroom" gives "modespawnmushroomcount". A new mode
            // added here would follow the same pattern with a key not already used.
            newEnemy.Counters.Add("modeidlecount", 0);
            // The mode is appended only after all of its fields are set. The list holds the
            // finished object.
            newEnemy.Modes.Add(bullet_longRangeMissile_idle);

            // EnemyMode for fullSized
            EnemyMode bullet_longRangeMissile_fullSized = new EnemyMode();
            // The last speed stage. AfterXMilliseconds is "none", so no timer moves it on. It
            // stays in this mode until a collision or OnHitRad switches it.
            bullet_longRangeMissile_fullSized.ActAsCollisionTile = false;
            bullet_longRangeMissile_fullSized.AfterXMilliseconds = "none";
            bullet_longRangeMissile_fullSized.AfterXMillisecondsValue = 1000;
            bullet_longRangeMissile_fullSized.AlwaysFaceLeft = false;
            bullet_longRangeMissile_fullSized.AlwaysFaceRad = false;
            // AnimationName "fullSize" differs from the mode's ID "fullSized". The two are
            // separate strings, so renaming one does not rename the other.
            bullet_longRangeMissile_fullSized.AnimationName = "fullSize";
            bullet_longRangeMissile_fullSized.HasGravity = false;
            bullet_longRangeMissile_fullSized.ID = "fullSized";
            bullet_longRangeMissile_fullSized.IgnoreWorldCollisions = false;
            bullet_longRangeMissile_fullSized.JumpForce = 0;
            bullet_longRangeMissile_fullSized.JumpInterval = 0;
            bullet_longRangeMissile_fullSized.JumpTime = 0;
            bullet_longRangeMissile_fullSized.LoopAnimation = true;
            bullet_longRangeMissile_fullSized.MoveToDoneMode = "none";
            bullet_longRangeMissile_fullSized.MoveToMilliseconds = 1000;
            bullet_longRangeMissile_fullSized.MoveToX = -1;
            bullet_longRangeMissile_fullSized.MoveToY = -1;
            bullet_longRangeMissile_fullSized.OnAnimationEnded = "none";
            // All four collision sides name "SpawnMushroom". Together with OnHitRad, these are the
            // only entries in the method that lead to that mode.
            bullet_longRangeMissile_fullSized.OnCollisionBottom = "SpawnMushroom";
            bullet_longRangeMissile_fullSized.OnCollisionLeft = "SpawnMushroom";
            bullet_longRangeMissile_fullSized.OnCollisionRight = "SpawnMushroom";
            bullet_longRangeMissile_fullSized.OnCollisionTop = "SpawnMushroom";
            bullet_longRangeMissile_fullSized.OnCondition = "none";
            bullet_longRangeMissile_fullSized.OnConditionCounter = "none";
            bullet_longRangeMissile_fullSized.OnConditionOperator = "none";
            bullet_longRangeMissile_fullSized.OnConditionValue = 0;
            bullet_longRangeMissile_fullSized.OnDamaged = "none";
            bullet_longRangeMissile_fullSized.OnHitByRad = "";
            bullet_longRangeMissile_fullSized.OnHitPointPercent = "none";
            bullet_longRangeMissile_fullSized.OnHitPointPercentValue = 0;
            // Being hit by the player-facing trigger named OnHitRad ends this stage the same way a
            // wall collision does, by switching to SpawnMushroom.
            bullet_longRangeMissile_fullSized.OnHitRad = "SpawnMushroom";
            bullet_longRangeMissile_fullSized.OnXPixelsAwayRad = "none";
            bullet_longRangeMissile_fullSized.OnXPixelsAwayRadBack = true;
            bullet_longRangeMissile_fullSized.OnXPixelsAwayRadFront = true;
            bullet_longRangeMissile_fullSized.OnXPixelsAwayRadValue = 0;
            bullet_longRangeMissile_fullSized.OnXPixelsFromRad = "none";
            bullet_longRangeMissile_fullSized.OnXPixelsFromRadBack = true;
            bullet_longRangeMissile_fullSized.OnXPixelsFromRadFront = true;
            bullet_longRangeMissile_fullSized.OnXPixelsFromRadValue = 0;
            bullet_longRangeMissile_fullSized.OnYPixelsAwayRad = "none";
            bullet_longRangeMissile_fullSized.OnYPixelsAwayRadAbove = true;
            bullet_longRangeMissile_fullSized.OnYPixelsAwayRadBelow = true;
            bullet_longRangeMissile_fullSized.OnYPixelsAwayRadValue = 0;
            bullet_longRangeMissile_fullSized.OnYPixelsFromRad = "none";
            bullet_longRangeMissile_fullSized.OnYPixelsFromRadAbove = true;
            bullet_longRangeMissile_fullSized.OnYPixelsFromRadBelow = true;
            bullet_longRangeMissile_fullSized.OnYPixelsFromRadValue = 0;
            bullet_longRangeMissile_fullSized.SpawnAfterXMilliseconds = "none";
            bullet_longRangeMissile_fullSized.SpawnAfterXMillisecondsDirection = "none";
            bullet_longRangeMissile_fullSized.SpawnAfterXMillisecondsOffsetX = 0;
            bullet_longRangeMissile_fullSized.SpawnAfterXMillisecondsOffsetY = 0;
            bullet_longRangeMissile_fullSized.SpawnAfterXMillisecondsSound = "none";
            bullet_longRangeMissile_fullSized.SpawnAfterXMillisecondsValue = 1000;
            bullet_longRangeMissile_fullSized.SpawnAfterXMillisecondsX = -1;
            bullet_longRangeMissile_fullSized.SpawnAfterXMillisecondsY = -1;
            bullet_longRangeMissile_fullSized.TurnAwayFromRad = false;
            // The first stage parsed as "vulnerable". Once the enemy reaches this mode, its single
            // hit point can matter.
            bullet_longRangeMissile_fullSized.Vulnerability = (EnemyVulnerability)(Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true));
            bullet_longRangeMissile_fullSized.XFollowRad = false;
            bullet_longRangeMissile_fullSized.XReverseAtEdge = false;
            bullet_longRangeMissile_fullSized.XReverseAtScreenEdge = false;
            bullet_longRangeMissile_fullSized.XReverseOnCollision = false;
            bullet_longRangeMissile_fullSized.XReverseOnDamage = false;
            bullet_longRangeMissile_fullSized.XReverseOnHitRad = false;
            bullet_longRangeMissile_fullSized.XSinPeriod = 0;
            bullet_longRangeMissile_fullSized.XSinRadius = 0;
            bullet_longRangeMissile_fullSized.XSpeed = 0;
            bullet_longRangeMissile_fullSized.XSpeedMax = 0;
            bullet_longRangeMissile_fullSized.YFollowRad = false;
            bullet_longRangeMissile_fullSized.YReverseAtEdge = false;
            bullet_longRangeMissile_fullSized.YReverseAtScreenEdge = false;
            bullet_longRangeMissile_fullSized.YReverseOnCollision = false;
            bullet_longRangeMissile_fullSized.YReverseOnDamage = false;
            bullet_longRangeMissile_fullSized.YReverseOnHitRad = false;
            bullet_longRangeMissile_fullSized.YSinPeriod = 0;
            bullet_longRangeMissile_fullSized.YSinRadius = 0;
            // The fastest stage. A YSpeed of 7 is 2.8 times idle4's 2.5 and more than 23 times
            // idle's 0.3.
            bullet_longRangeMissile_fullSized.YSpeed = (float)(7);
            bullet_longRangeMissile_fullSized.YSpeedMax = 0;
            bullet_longRangeMissile_fullSized.AlwaysFaceRight = false;
            bullet_longRangeMissile_fullSized.IsLightSource = false;
            // The counter key is the lowercased ID "fullsized", not the animation name "fullSize".
            newEnemy.Counters.Add("modefullsizedcount", 0);
            newEnemy.Modes.Add(bullet_longRangeMissile_fullSized);

            // EnemyMode for SpawnMushroom
            EnemyMode bullet_longRangeMissile_SpawnMushroom = new EnemyMode();
            // The final stage. Its AfterXMilliseconds is "none" and every collision and hit
            // handler is "none", so no mode in this method leads out of it.
            bullet_longRangeMissile_SpawnMushroom.ActAsCollisionTile = false;
            bullet_longRangeMissile_SpawnMushroom.AfterXMilliseconds = "none";
            bullet_longRangeMissile_SpawnMushroom.AfterXMillisecondsValue = 0;
            bullet_longRangeMissile_SpawnMushroom.AlwaysFaceLeft = false;
            bullet_longRangeMissile_SpawnMushroom.AlwaysFaceRad = false;
            // Uses the "dead" animation. LoopAnimation is false only in this mode, and
            // OnAnimationEnded is still "none", so the end of the animation triggers no switch.
            bullet_longRangeMissile_SpawnMushroom.AnimationName = "dead";
            bullet_longRangeMissile_SpawnMushroom.HasGravity = false;
            bullet_longRangeMissile_SpawnMushroom.ID = "SpawnMushroom";
            bullet_longRangeMissile_SpawnMushroom.IgnoreWorldCollisions = false;
            bullet_longRangeMissile_SpawnMushroom.JumpForce = 0;
            bullet_longRangeMissile_SpawnMushroom.JumpInterval = 0;
            bullet_longRangeMissile_SpawnMushroom.JumpTime = 0;
            bullet_longRangeMissile_SpawnMushroom.LoopAnimation = false;
            bullet_longRangeMissile_SpawnMushroom.MoveToDoneMode = "none";
            bullet_longRangeMissile_SpawnMushroom.MoveToMilliseconds = 1000;
            bullet_longRangeMissile_SpawnMushroom.MoveToX = -1;
            bullet_longRangeMissile_SpawnMushroom.MoveToY = -1;
            bullet_longRangeMissile_SpawnMushroom.OnAnimationEnded = "none";
            bullet_longRangeMissile_SpawnMushroom.OnCollisionBottom = "none";
            bullet_longRangeMissile_SpawnMushroom.OnCollisionLeft = "none";
            bullet_longRangeMissile_SpawnMushroom.OnCollisionRight = "none";
            bullet_longRangeMissile_SpawnMushroom.OnCollisionTop = "none";
            bullet_longRangeMissile_SpawnMushroom.OnCondition = "none";
            bullet_longRangeMissile_SpawnMushroom.OnConditionCounter = "none";
            bullet_longRangeMissile_SpawnMushroom.OnConditionOperator = "none";
            bullet_longRangeMissile_SpawnMushroom.OnConditionValue = 0;
            bullet_longRangeMissile_SpawnMushroom.OnDamaged = "none";
            bullet_longRangeMissile_SpawnMushroom.OnHitByRad = "";
            bullet_longRangeMissile_SpawnMushroom.OnHitPointPercent = "none";
            bullet_longRangeMissile_SpawnMushroom.OnHitPointPercentValue = 0;
            bullet_longRangeMissile_SpawnMushroom.OnHitRad = "none";
            bullet_longRangeMissile_SpawnMushroom.OnXPixelsAwayRad = "none";
            bullet_longRangeMissile_SpawnMushroom.OnXPixelsAwayRadBack = true;
            bullet_longRangeMissile_SpawnMushroom.OnXPixelsAwayRadFront = true;
            bullet_longRangeMissile_SpawnMushroom.OnXPixelsAwayRadValue = 0;
            bullet_longRangeMissile_SpawnMushroom.OnXPixelsFromRad = "none";
            bullet_longRangeMissile_SpawnMushroom.OnXPixelsFromRadBack = true;
            bullet_longRangeMissile_SpawnMushroom.OnXPixelsFromRadFront = true;
            bullet_longRangeMissile_SpawnMushroom.OnXPixelsFromRadValue = 0;
            bullet_longRangeMissile_SpawnMushroom.OnYPixelsAwayRad = "none";
            bullet_longRangeMissile_SpawnMushroom.OnYPixelsAwayRadAbove = true;
            bullet_longRangeMissile_SpawnMushroom.OnYPixelsAwayRadBelow = true;
            bullet_longRangeMissile_SpawnMushroom.OnYPixelsAwayRadValue = 0;
            bullet_longRangeMissile_SpawnMushroom.OnYPixelsFromRad = "none";
            bullet_longRangeMissile_SpawnMushroom.OnYPixelsFromRadAbove = true;
            bullet_longRangeMissile_SpawnMushroom.OnYPixelsFromRadBelow = true;
            bullet_longRangeMissile_SpawnMushroom.OnYPixelsFromRadValue = 0;
            // The only mode with a spawn target. After 75 it spawns "enemies:2003" in the "same"
            // direction with zero offsets. Every other mode keeps 1000 and "none" in these fields.
            bullet_longRangeMissile_SpawnMushroom.SpawnAfterXMilliseconds = "enemies:2003";
            bullet_longRangeMissile_SpawnMushroom.SpawnAfterXMillisecondsDirection = "same";
            bullet_longRangeMissile_SpawnMushroom.SpawnAfterXMillisecondsOffsetX = 0;
            bullet_longRangeMissile_SpawnMushroom.SpawnAfterXMillisecondsOffsetY = 0;
            // The sound is written "None" here and in idle, but "none" in the other four modes.
            // Both spellings are kept as they stand.
            bullet_longRangeMissile_SpawnMushroom.SpawnAfterXMillisecondsSound = "None";
            bullet_longRangeMissile_SpawnMushroom.SpawnAfterXMillisecondsValue = 75;
            bullet_longRangeMissile_SpawnMushroom.SpawnAfterXMillisecondsX = -1;
            bullet_longRangeMissile_SpawnMushroom.SpawnAfterXMillisecondsY = -1;
            bullet_longRangeMissile_SpawnMushroom.TurnAwayFromRad = false;
            // This mode stays "vulnerable", as fullSized was, so the state reached after a
            // collision keeps the same vulnerability as the stage before it.
            bullet_longRangeMissile_SpawnMushroom.Vulnerability = (EnemyVulnerability)(Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true));
            bullet_longRangeMissile_SpawnMushroom.XFollowRad = false;
            bullet_longRangeMissile_SpawnMushroom.XReverseAtEdge = false;
            bullet_longRangeMissile_SpawnMushroom.XReverseAtScreenEdge = false;
            bullet_longRangeMissile_SpawnMushroom.XReverseOnCollision = false;
            bullet_longRangeMissile_SpawnMushroom.XReverseOnDamage = false;
            bullet_longRangeMissile_SpawnMushroom.XReverseOnHitRad = false;
            bullet_longRangeMissile_SpawnMushroom.XSinPeriod = 0;
            bullet_longRangeMissile_SpawnMushroom.XSinRadius = 0;
            bullet_longRangeMissile_SpawnMushroom.XSpeed = 0;
            bullet_longRangeMissile_SpawnMushroom.XSpeedMax = 0;
            bullet_longRangeMissile_SpawnMushroom.YFollowRad = false;
            bullet_longRangeMissile_SpawnMushroom.YReverseAtEdge = false;
            bullet_longRangeMissile_SpawnMushroom.YReverseAtScreenEdge = false;
            bullet_longRangeMissile_SpawnMushroom.YReverseOnCollision = false;
            bullet_longRangeMissile_SpawnMushroom.YReverseOnDamage = false;
            bullet_longRangeMissile_SpawnMushroom.YReverseOnHitRad = false;
            bullet_longRangeMissile_SpawnMushroom.YSinPeriod = 0;
            bullet_longRangeMissile_SpawnMushroom.YSinRadius = 0;
            // Vertical speed drops to zero. Since XSpeed is also zero, this mode has no configured
            // movement.
            bullet_longRangeMissile_SpawnMushroom.YSpeed = (float)(0);
            bullet_longRangeMissile_SpawnMushroom.YSpeedMax = 0;
            bullet_longRangeMissile_SpawnMushroom.AlwaysFaceRight = false;
            bullet_longRangeMissile_SpawnMushroom.IsLightSource = false;
            // The fifth counter added after a mode. It follows the same "mode" + lowercased ID +
            // "count" pattern as the others.
            newEnemy.Counters.Add("modespawnmushroomcount", 0);
            newEnemy.Modes.Add(bullet_longRangeMissile_SpawnMushroom);

            // EnemyMode for idle2
            EnemyMode bullet_longRangeMissile_idle2 = new EnemyMode();
            // Second timed stage. After 700 it names "idle3". It is reached only from idle's
            // AfterXMilliseconds.
            bullet_longRangeMissile_idle2.ActAsCollisionTile = false;
            bullet_longRangeMissile_idle2.AfterXMilliseconds = "idle3";
            bullet_longRangeMissile_idle2.AfterXMillisecondsValue = 700;
            bullet_longRangeMissile_idle2.AlwaysFaceLeft = false;
            bullet_longRangeMissile_idle2.AlwaysFaceRad = false;
            bullet_longRangeMissile_idle2.AnimationName = "idle2";
            bullet_longRangeMissile_idle2.HasGravity = false;
            bullet_longRangeMissile_idle2.ID = "idle2";
            bullet_longRangeMissile_idle2.IgnoreWorldCollisions = false;
            bullet_longRangeMissile_idle2.JumpForce = 0;
            bullet_longRangeMissile_idle2.JumpInterval = 0;
            bullet_longRangeMissile_idle2.JumpTime = 0;
            bullet_longRangeMissile_idle2.LoopAnimation = true;
            bullet_longRangeMissile_idle2.MoveToDoneMode = "none";
            bullet_longRangeMissile_idle2.MoveToMilliseconds = 1000;
            bullet_longRangeMissile_idle2.MoveToX = -1;
            bullet_longRangeMissile_idle2.MoveToY = -1;
            bullet_longRangeMissile_idle2.OnAnimationEnded = "none";
            bullet_longRangeMissile_idle2.OnCollisionBottom = "none";
            bullet_longRangeMissile_idle2.OnCollisionLeft = "none";
            bullet_longRangeMissile_idle2.OnCollisionRight = "none";
            bullet_longRangeMissile_idle2.OnCollisionTop = "none";
            bullet_longRangeMissile_idle2.OnCondition = "none";
            bullet_longRangeMissile_idle2.OnConditionCounter = "none";
            bullet_longRangeMissile_idle2.OnConditionOperator = "none";
            bullet_longRangeMissile_idle2.OnConditionValue = 0;
            bullet_longRangeMissile_idle2.OnDamaged = "none";
            bullet_longRangeMissile_idle2.OnHitByRad = "";
            bullet_longRangeMissile_idle2.OnHitPointPercent = "none";
            bullet_longRangeMissile_idle2.OnHitPointPercentValue = 0;
            bullet_longRangeMissile_idle2.OnHitRad = "none";
            bullet_longRangeMissile_idle2.OnXPixelsAwayRad = "none";
            bullet_longRangeMissile_idle2.OnXPixelsAwayRadBack = true;
            bullet_longRangeMissile_idle2.OnXPixelsAwayRadFront = true;
            bullet_longRangeMissile_idle2.OnXPixelsAwayRadValue = 0;
            bullet_longRangeMissile_idle2.OnXPixelsFromRad = "none";
            bullet_longRangeMissile_idle2.OnXPixelsFromRadBack = true;
            bullet_longRangeMissile_idle2.OnXPixelsFromRadFront = true;
            bullet_longRangeMissile_idle2.OnXPixelsFromRadValue = 0;
            bullet_longRangeMissile_idle2.OnYPixelsAwayRad = "none";
            bullet_longRangeMissile_idle2.OnYPixelsAwayRadAbove = true;
            bullet_longRangeMissile_idle2.OnYPixelsAwayRadBelow = true;
            bullet_longRangeMissile_idle2.OnYPixelsAwayRadValue = 0;
            bullet_longRangeMissile_idle2.OnYPixelsFromRad = "none";
            bullet_longRangeMissile_idle2.OnYPixelsFromRadAbove = true;
            bullet_longRangeMissile_idle2.OnYPixelsFromRadBelow = true;
            bullet_longRangeMissile_idle2.OnYPixelsFromRadValue = 0;
            bullet_longRangeMissile_idle2.SpawnAfterXMilliseconds = "none";
            bullet_longRangeMissile_idle2.SpawnAfterXMillisecondsDirection = "none";
            bullet_longRangeMissile_idle2.SpawnAfterXMillisecondsOffsetX = 0;
            bullet_longRangeMissile_idle2.SpawnAfterXMillisecondsOffsetY = 0;
            bullet_longRangeMissile_idle2.SpawnAfterXMillisecondsSound = "none";
            bullet_longRangeMissile_idle2.SpawnAfterXMillisecondsValue = 1000;
            bullet_longRangeMissile_idle2.SpawnAfterXMillisecondsX = -1;
            bullet_longRangeMissile_idle2.SpawnAfterXMillisecondsY = -1;
            bullet_longRangeMissile_idle2.TurnAwayFromRad = false;
            // This stage is still invulnerable, matching idle.
            bullet_longRangeMissile_idle2.Vulnerability = (EnemyVulnerability)(Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true));
            bullet_longRangeMissile_idle2.XFollowRad = false;
            bullet_longRangeMissile_idle2.XReverseAtEdge = false;
            bullet_longRangeMissile_idle2.XReverseAtScreenEdge = false;
            bullet_longRangeMissile_idle2.XReverseOnCollision = false;
            bullet_longRangeMissile_idle2.XReverseOnDamage = false;
            bullet_longRangeMissile_idle2.XReverseOnHitRad = false;
            bullet_longRangeMissile_idle2.XSinPeriod = 0;
            bullet_longRangeMissile_idle2.XSinRadius = 0;
            bullet_longRangeMissile_idle2.XSpeed = 0;
            bullet_longRangeMissile_idle2.XSpeedMax = 0;
            bullet_longRangeMissile_idle2.YFollowRad = false;
            bullet_longRangeMissile_idle2.YReverseAtEdge = false;
            bullet_longRangeMissile_idle2.YReverseAtScreenEdge = false;
            bullet_longRangeMissile_idle2.YReverseOnCollision = false;
            bullet_longRangeMissile_idle2.YReverseOnDamage = false;
            bullet_longRangeMissile_idle2.YReverseOnHitRad = false;
            bullet_longRangeMissile_idle2.YSinPeriod = 0;
            bullet_longRangeMissile_idle2.YSinRadius = 0;
            // Speed rises from 0.3 in idle to 0.4 here.
            bullet_longRangeMissile_idle2.YSpeed = (float)(0.4);
            bullet_longRangeMissile_idle2.YSpeedMax = 0;
            bullet_longRangeMissile_idle2.AlwaysFaceRight = false;
            bullet_longRangeMissile_idle2.IsLightSource = false;
            // This counter is added after the fullSized and SpawnMushroom counters, because mode
            // insertion order drives the order in which counters are added.
            newEnemy.Counters.Add("modeidle2count", 0);
            newEnemy.Modes.Add(bullet_longRangeMissile_idle2);

            // EnemyMode for idle3
            EnemyMode bullet_longRangeMissile_idle3 = new EnemyMode();
            // Third timed stage. After 550 it names "idle4". Each stage so far is shorter than the
            // last: 800, 700, then 550.
            bullet_longRangeMissile_idle3.ActAsCollisionTile = false;
            bullet_longRangeMissile_idle3.AfterXMilliseconds = "idle4";
            bullet_longRangeMissile_idle3.AfterXMillisecondsValue = 550;
            bullet_longRangeMissile_idle3.AlwaysFaceLeft = false;
            bullet_longRangeMissile_idle3.AlwaysFaceRad = false;
            bullet_longRangeMissile_idle3.AnimationName = "idle3";
            bullet_longRangeMissile_idle3.HasGravity = false;
            bullet_longRangeMissile_idle3.ID = "idle3";
            bullet_longRangeMissile_idle3.IgnoreWorldCollisions = false;
            bullet_longRangeMissile_idle3.JumpForce = 0;
            bullet_longRangeMissile_idle3.JumpInterval = 0;
            bullet_longRangeMissile_idle3.JumpTime = 0;
            bullet_longRangeMissile_idle3.LoopAnimation = true;
            bullet_longRangeMissile_idle3.MoveToDoneMode = "none";
            bullet_longRangeMissile_idle3.MoveToMilliseconds = 1000;
            bullet_longRangeMissile_idle3.MoveToX = -1;
            bullet_longRangeMissile_idle3.MoveToY = -1;
            bullet_longRangeMissile_idle3.OnAnimationEnded = "none";
            bullet_longRangeMissile_idle3.OnCollisionBottom = "none";
            bullet_longRangeMissile_idle3.OnCollisionLeft = "none";
            bullet_longRangeMissile_idle3.OnCollisionRight = "none";
            bullet_longRangeMissile_idle3.OnCollisionTop = "none";
            bullet_longRangeMissile_idle3.OnCondition = "none";
            bullet_longRangeMissile_idle3.OnConditionCounter = "none";
            bullet_longRangeMissile_idle3.OnConditionOperator = "none";
            bullet_longRangeMissile_idle3.OnConditionValue = 0;
            bullet_longRangeMissile_idle3.OnDamaged = "none";
            bullet_longRangeMissile_idle3.OnHitByRad = "";
            bullet_longRangeMissile_idle3.OnHitPointPercent = "none";
            bullet_longRangeMissile_idle3.OnHitPointPercentValue = 0;
            bullet_longRangeMissile_idle3.OnHitRad = "none";
            bullet_longRangeMissile_idle3.OnXPixelsAwayRad = "none";
            bullet_longRangeMissile_idle3.OnXPixelsAwayRadBack = true;
            bullet_longRangeMissile_idle3.OnXPixelsAwayRadFront = true;
            bullet_longRangeMissile_idle3.OnXPixelsAwayRadValue = 0;
            bullet_longRangeMissile_idle3.OnXPixelsFromRad = "none";
            bullet_longRangeMissile_idle3.OnXPixelsFromRadBack = true;
            bullet_longRangeMissile_idle3.OnXPixelsFromRadFront = true;
            bullet_longRangeMissile_idle3.OnXPixelsFromRadValue = 0;
            bullet_longRangeMissile_idle3.OnYPixelsAwayRad = "none";
            bullet_longRangeMissile_idle3.OnYPixelsAwayRadAbove = true;
            bullet_longRangeMissile_idle3.OnYPixelsAwayRadBelow = true;
            bullet_longRangeMissile_idle3.OnYPixelsAwayRadValue = 0;
            bullet_longRangeMissile_idle3.OnYPixelsFromRad = "none";
            bullet_longRangeMissile_idle3.OnYPixelsFromRadAbove = true;
            bullet_longRangeMissile_idle3.OnYPixelsFromRadBelow = true;
            bullet_longRangeMissile_idle3.OnYPixelsFromRadValue = 0;
            bullet_longRangeMissile_idle3.SpawnAfterXMilliseconds = "none";
            bullet_longRangeMissile_idle3.SpawnAfterXMillisecondsDirection = "none";
            bullet_longRangeMissile_idle3.SpawnAfterXMillisecondsOffsetX = 0;
            bullet_longRangeMissile_idle3.SpawnAfterXMillisecondsOffsetY = 0;
            bullet_longRangeMissile_idle3.SpawnAfterXMillisecondsSound = "none";
            bullet_longRangeMissile_idle3.SpawnAfterXMillisecondsValue = 1000;
            bullet_longRangeMissile_idle3.SpawnAfterXMillisecondsX = -1;
            bullet_longRangeMissile_idle3.SpawnAfterXMillisecondsY = -1;
            bullet_longRangeMissile_idle3.TurnAwayFromRad = false;
            // This stage is still invulnerable. The switch to "vulnerable" happens only on
            // entering fullSized.
            bullet_longRangeMissile_idle3.Vulnerability = (EnemyVulnerability)(Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true));
            bullet_longRangeMissile_idle3.XFollowRad = false;
            bullet_longRangeMissile_idle3.XReverseAtEdge = false;
            bullet_longRangeMissile_idle3.XReverseAtScreenEdge = false;
            bullet_longRangeMissile_idle3.XReverseOnCollision = false;
            bullet_longRangeMissile_idle3.XReverseOnDamage = false;
            bullet_longRangeMissile_idle3.XReverseOnHitRad = false;
            bullet_longRangeMissile_idle3.XSinPeriod = 0;
            bullet_longRangeMissile_idle3.XSinRadius = 0;
            bullet_longRangeMissile_idle3.XSpeed = 0;
            bullet_longRangeMissile_idle3.XSpeedMax = 0;
            bullet_longRangeMissile_idle3.YFollowRad = false;
            bullet_longRangeMissile_idle3.YReverseAtEdge = false;
            bullet_longRangeMissile_idle3.YReverseAtScreenEdge = false;
            bullet_longRangeMissile_idle3.YReverseOnCollision = false;
            bullet_longRangeMissile_idle3.YReverseOnDamage = false;
            bullet_longRangeMissile_idle3.YReverseOnHitRad = false;
            bullet_longRangeMissile_idle3.YSinPeriod = 0;
            bullet_longRangeMissile_idle3.YSinRadius = 0;
            // Speed rises to 0.6, double idle's 0.3.
            bullet_longRangeMissile_idle3.YSpeed = (float)(0.6);
            bullet_longRangeMissile_idle3.YSpeedMax = 0;
            bullet_longRangeMissile_idle3.AlwaysFaceRight = false;
            bullet_longRangeMissile_idle3.IsLightSource = false;
            newEnemy.Counters.Add("modeidle3count", 0);
            newEnemy.Modes.Add(bullet_longRangeMissile_idle3);

            // EnemyMode for idle4
            EnemyMode bullet_longRangeMissile_idle4 = new EnemyMode();
            // Last timed stage. After 300 it names "fullSized". Adding the four timer values, 800
            // + 700 + 550 + 300 = 2350 passes before fullSized starts, provided no stage is cut
            // short.
            bullet_longRangeMissile_idle4.ActAsCollisionTile = false;
            bullet_longRangeMissile_idle4.AfterXMilliseconds = "fullSized";
            bullet_longRangeMissile_idle4.AfterXMillisecondsValue = 300;
            bullet_longRangeMissile_idle4.AlwaysFaceLeft = false;
            bullet_longRangeMissile_idle4.AlwaysFaceRad = false;
            bullet_longRangeMissile_idle4.AnimationName = "idle4";
            bullet_longRangeMissile_idle4.HasGravity = false;
            bullet_longRangeMissile_idle4.ID = "idle4";
            bullet_longRangeMissile_idle4.IgnoreWorldCollisions = false;
            bullet_longRangeMissile_idle4.JumpForce = 0;
            bullet_longRangeMissile_idle4.JumpInterval = 0;
            bullet_longRangeMissile_idle4.JumpTime = 0;
            bullet_longRangeMissile_idle4.LoopAnimation = true;
            bullet_longRangeMissile_idle4.MoveToDoneMode = "none";
            bullet_longRangeMissile_idle4.MoveToMilliseconds = 1000;
            bullet_longRangeMissile_idle4.MoveToX = -1;
            bullet_longRangeMissile_idle4.MoveToY = -1;
            bullet_longRangeMissile_idle4.OnAnimationEnded = "none";
            bullet_longRangeMissile_idle4.OnCollisionBottom = "none";
            bullet_longRangeMissile_idle4.OnCollisionLeft = "none";
            bullet_longRangeMissile_idle4.OnCollisionRight = "none";
            bullet_longRangeMissile_idle4.OnCollisionTop = "none";
            bullet_longRangeMissile_idle4.OnCondition = "none";
            bullet_longRangeMissile_idle4.OnConditionCounter = "none";
            bullet_longRangeMissile_idle4.OnConditionOperator = "none";
            bullet_longRangeMissile_idle4.OnConditionValue = 0;
            bullet_longRangeMissile_idle4.OnDamaged = "none";
            bullet_longRangeMissile_idle4.OnHitByRad = "";
            bullet_longRangeMissile_idle4.OnHitPointPercent = "none";
            bullet_longRangeMissile_idle4.OnHitPointPercentValue = 0;
            bullet_longRangeMissile_idle4.OnHitRad = "none";
            bullet_longRangeMissile_idle4.OnXPixelsAwayRad = "none";
            bullet_longRangeMissile_idle4.OnXPixelsAwayRadBack = true;
            bullet_longRangeMissile_idle4.OnXPixelsAwayRadFront = true;
            bullet_longRangeMissile_idle4.OnXPixelsAwayRadValue = 0;
            bullet_longRangeMissile_idle4.OnXPixelsFromRad = "none";
            bullet_longRangeMissile_idle4.OnXPixelsFromRadBack = true;
            bullet_longRangeMissile_idle4.OnXPixelsFromRadFront = true;
            bullet_longRangeMissile_idle4.OnXPixelsFromRadValue = 0;
            bullet_longRangeMissile_idle4.OnYPixelsAwayRad = "none";
            bullet_longRangeMissile_idle4.OnYPixelsAwayRadAbove = true;
            bullet_longRangeMissile_idle4.OnYPixelsAwayRadBelow = true;
            bullet_longRangeMissile_idle4.OnYPixelsAwayRadValue = 0;
            bullet_longRangeMissile_idle4.OnYPixelsFromRad = "none";
            bullet_longRangeMissile_idle4.OnYPixelsFromRadAbove = true;
            bullet_longRangeMissile_idle4.OnYPixelsFromRadBelow = true;
            bullet_longRangeMissile_idle4.OnYPixelsFromRadValue = 0;
            bullet_longRangeMissile_idle4.SpawnAfterXMilliseconds = "none";
            bullet_longRangeMissile_idle4.SpawnAfterXMillisecondsDirection = "none";
            bullet_longRangeMissile_idle4.SpawnAfterXMillisecondsOffsetX = 0;
            bullet_longRangeMissile_idle4.SpawnAfterXMillisecondsOffsetY = 0;
            bullet_longRangeMissile_idle4.SpawnAfterXMillisecondsSound = "none";
            bullet_longRangeMissile_idle4.SpawnAfterXMillisecondsValue = 1000;
            bullet_longRangeMissile_idle4.SpawnAfterXMillisecondsX = -1;
            bullet_longRangeMissile_idle4.SpawnAfterXMillisecondsY = -1;
            bullet_longRangeMissile_idle4.TurnAwayFromRad = false;
            // This is the last invulnerable stage in the chain.
            bullet_longRangeMissile_idle4.Vulnerability = (EnemyVulnerability)(Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true));
            bullet_longRangeMissile_idle4.XFollowRad = false;
            bullet_longRangeMissile_idle4.XReverseAtEdge = false;
            bullet_longRangeMissile_idle4.XReverseAtScreenEdge = false;
            bullet_longRangeMissile_idle4.XReverseOnCollision = false;
            bullet_longRangeMissile_idle4.XReverseOnDamage = false;
            bullet_longRangeMissile_idle4.XReverseOnHitRad = false;
            bullet_longRangeMissile_idle4.XSinPeriod = 0;
            bullet_longRangeMissile_idle4.XSinRadius = 0;
            bullet_longRangeMissile_idle4.XSpeed = 0;
            bullet_longRangeMissile_idle4.XSpeedMax = 0;
            bullet_longRangeMissile_idle4.YFollowRad = false;
            bullet_longRangeMissile_idle4.YReverseAtEdge = false;
            bullet_longRangeMissile_idle4.YReverseAtScreenEdge = false;
            bullet_longRangeMissile_idle4.YReverseOnCollision = false;
            bullet_longRangeMissile_idle4.YReverseOnDamage = false;
            bullet_longRangeMissile_idle4.YReverseOnHitRad = false;
            bullet_longRangeMissile_idle4.YSinPeriod = 0;
            bullet_longRangeMissile_idle4.YSinRadius = 0;
            // 2.5 is the largest single step in the ramp so far, more than four times idle3's 0.6,
            // just before the jump to 7.
            bullet_longRangeMissile_idle4.YSpeed = (float)(2.5);
            bullet_longRangeMissile_idle4.YSpeedMax = 0;
            bullet_longRangeMissile_idle4.AlwaysFaceRight = false;
            bullet_longRangeMissile_idle4.IsLightSource = false;
            // The sixth and last per-mode counter. Every ID in the method now has a matching
            // "mode…count" key.
            newEnemy.Counters.Add("modeidle4count", 0);
            newEnemy.Modes.Add(bullet_longRangeMissile_idle4);

            // Returns the finished Enemy with six modes and ten counters. The caller owns it,
            // since nothing in this method keeps a reference.
            return newEnemy;
        }
    }
}
