/*
 * Builds the "Herr Metal Runaway" enemy: a fully configured Enemy whose behaviour comes from six
 * EnemyMode entries that name one another by ID in their trigger fields. After the enemy-wide
 * settings, each mode is filled field by field, gets a matching counter, and is appended to Modes.
 * Going by the IDs the trigger strings name, idle leads to running, running to jumpStart, and
 * jumpStart to dead. JumpAir leads to jumpLand, and jumpLand returns to running. Every mode is
 * invulnerable, and the enemy is configured to spawn another enemy when it dies.
 */
using System;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Each call builds a new Enemy with its own mode list and counters, so callers can change
        /// one instance without touching any other; the GraphicsDevice is used only to load the
        /// sprite sheet.
        /// </summary>
        public static Enemy Getboss_HerrMetalRunaway(GraphicsDevice graphics)
        {
            // Counters is filled below but never created here, so this relies on the Enemy
            // constructor to have set it up; Modes, by contrast, is replaced outright further
            // down.
            Enemy enemy = new Enemy();
            // The sprite sheet and the AnimationHelper on the next line read the same XML path, so
            // changing one path without the other would pair this sheet with another file's
            // animation data.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\boss_HerrMetal.xml");
            enemy.animationHelper = new AnimationHelper("animations\\boss_HerrMetal.xml", string.Empty);
            // Width, height and offsets use the same values as every other unset position field in
            // this method: -1 for the overrides and 0 for the offsets.
            enemy.OverrideWidth = -1;
            enemy.OverrideHeight = -1;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;
            // Both collision-destruction flags are off, so touching Rad on its own does not remove
            // this enemy.
            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = false;
            // The high hit-point pool goes with the invulnerable setting given to every mode
            // below; any damage rule keyed to a share of this pool would see tiny steps (1 point
            // is about 0.01 percent of 9999).
            enemy.MaxHitPoints = 9999;
            enemy.ShakeScreenOnDeath = false;
            // All four touch-damage sides are enabled, but DamagePoints is 0, so contact on any
            // side deals zero points as configured here.
            enemy.DamagePoints = 0;
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true matches "None" against the member names of
            // Scrap.ScrapType regardless of case, and throws ArgumentException if no member
            // matches; the same holds for each Vulnerability parse below.
            enemy.scrapType = (Scrap.ScrapType)Enum.Parse(typeof(Scrap.ScrapType), "None", true);
            // Drain damage and its interval are both 0 here, alongside CanMoveRad being off.
            enemy.DrainDamage = 0;
            enemy.DrainDamageInterval = 0;
            enemy.CanMoveRad = false;
            // IsBoss is false although the sprite file and name carry the boss prefix, so any
            // boss-only handling keyed to this flag does not apply to this enemy.
            enemy.IsBoss = false;
            enemy.Name = "Herr Metal Runaway";
            // Gravity is on at the enemy level and again in every mode below, with a mass of 16.
            enemy.HasGravity = true;
            enemy.Mass = 16f;
            // Effect and sound names use the literal "None" here, while several mode fields below
            // use lower-case "none"; change them only in the casing the engine already accepts.
            enemy.DamageEffect = "None";
            enemy.DamageSound = "None";
            enemy.DeathSound = "None";
            // The spawn-on-death target is kept as an opaque string and passed on unchanged; the
            // spawned enemy gets the direction "same" and the -1 and 0 position values that
            // follow.
            enemy.SpawnOnDeath = "enemies:2002";
            enemy.SpawnOnDeathDirection = "same";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;
            // A new list replaces whatever Modes held, so the six modes added below are the only
            // ones this enemy has, in order idle, running, jumpStart, JumpAir, jumpLand, dead.
            enemy.Modes = new System.Collections.Generic.List<EnemyMode>();

            // These four general counters start at 0; the per-mode counters are added alongside
            // each mode further down.
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);

            // First mode, idle, is added at index 0 of Modes. It stands still (all speeds 0) and
            // keeps facing Rad.
            EnemyMode enemyMode = new EnemyMode();
            enemyMode.ActAsCollisionTile = false;
            // AfterXMilliseconds is "none", so the 1000 ms value beside it names no target mode
            // and no timed switch is configured for idle.
            enemyMode.AfterXMilliseconds = "none";
            enemyMode.AfterXMillisecondsValue = 1000;
            enemyMode.AlwaysFaceLeft = false;
            // AlwaysFaceRad is on here while AlwaysFaceLeft and AlwaysFaceRight are both off, so
            // only one facing rule is active in this mode.
            enemyMode.AlwaysFaceRad = true;
            enemyMode.AnimationName = "idle";
            enemyMode.HasGravity = true;
            enemyMode.ID = "idle";
            enemyMode.IgnoreWorldCollisions = false;
            enemyMode.JumpForce = 0f;
            enemyMode.JumpInterval = 0;
            enemyMode.JumpTime = 0;
            enemyMode.LoopAnimation = true;
            enemyMode.MoveToDoneMode = "none";
            enemyMode.MoveToMilliseconds = 1000;
            enemyMode.MoveToX = -1;
            enemyMode.MoveToY = -1;
            enemyMode.OnAnimationEnded = "none";
            enemyMode.OnCollisionBottom = "none";
            enemyMode.OnCollisionLeft = "none";
            enemyMode.OnCollisionRight = "none";
            enemyMode.OnCollisionTop = "none";
            enemyMode.OnCondition = "none";
            enemyMode.OnConditionCounter = "none";
            // OnCondition and OnConditionCounter are "none", so the "greater than" operator and
            // value 1 have no counter to compare against in this mode.
            enemyMode.OnConditionOperator = "greater than";
            enemyMode.OnConditionValue = 1;
            enemyMode.OnDamaged = "none";
            enemyMode.OnHitByRad = "";
            enemyMode.OnHitPointPercent = "none";
            enemyMode.OnHitPointPercentValue = 0;
            enemyMode.OnHitRad = "none";
            enemyMode.OnXPixelsAwayRad = "none";
            enemyMode.OnXPixelsAwayRadBack = true;
            enemyMode.OnXPixelsAwayRadFront = true;
            enemyMode.OnXPixelsAwayRadValue = 0;
            // This is idle's only configured exit: it names "running" with a 300 pixel distance
            // from Rad, checked both in front (Front) and behind (Back). Changing the ID string
            // here without changing the running mode's ID would leave the trigger pointing at no
            // mode.
            enemyMode.OnXPixelsFromRad = "running";
            enemyMode.OnXPixelsFromRadBack = true;
            enemyMode.OnXPixelsFromRadFront = true;
            enemyMode.OnXPixelsFromRadValue = 300;
            enemyMode.OnYPixelsAwayRad = "none";
            enemyMode.OnYPixelsAwayRadAbove = true;
            enemyMode.OnYPixelsAwayRadBelow = true;
            enemyMode.OnYPixelsAwayRadValue = 0;
            enemyMode.OnYPixelsFromRad = "none";
            enemyMode.OnYPixelsFromRadAbove = true;
            enemyMode.OnYPixelsFromRadBelow = true;
            enemyMode.OnYPixelsFromRadValue = 0;
            enemyMode.SpawnAfterXMilliseconds = "none";
            enemyMode.SpawnAfterXMillisecondsDirection = "same";
            enemyMode.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode.SpawnAfterXMillisecondsSound = "None";
            enemyMode.SpawnAfterXMillisecondsValue = 1000;
            enemyMode.SpawnAfterXMillisecondsX = -1;
            enemyMode.SpawnAfterXMillisecondsY = -1;
            enemyMode.TurnAwayFromRad = false;
            // Every mode parses this same vulnerability name, so the enemy keeps the same
            // invulnerability in all six modes.
            enemyMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
            enemyMode.XFollowRad = false;
            enemyMode.XReverseAtEdge = false;
            enemyMode.XReverseAtScreenEdge = false;
            enemyMode.XReverseOnCollision = false;
            enemyMode.XReverseOnDamage = false;
            enemyMode.XReverseOnHitRad = false;
            enemyMode.XSinPeriod = 0f;
            enemyMode.XSinRadius = 0f;
            enemyMode.XSpeed = 0f;
            enemyMode.XSpeedMax = 0f;
            enemyMode.YFollowRad = false;
            enemyMode.YReverseAtEdge = false;
            enemyMode.YReverseAtScreenEdge = false;
            enemyMode.YReverseOnCollision = false;
            enemyMode.YReverseOnDamage = false;
            enemyMode.YReverseOnHitRad = false;
            enemyMode.YSinPeriod = 0f;
            enemyMode.YSinRadius = 0f;
            enemyMode.YSpeed = 0f;
            enemyMode.YSpeedMax = 0f;
            enemyMode.AlwaysFaceRight = false;
            enemyMode.IsLightSource = false;

            // Each mode's counter key is "mode" plus the lower-cased mode ID plus "count": "idle"
            // gives "modeidlecount", and "JumpAir" below gives "modejumpaircount".
            enemy.Counters.Add("modeidlecount", 0);
            // Each mode is added only after all its fields are set, so the list never holds a
            // half-configured mode when the method returns.
            enemy.Modes.Add(enemyMode);

            // Second mode, running, is reached from idle. It moves right at speed 1000, capped at
            // 5, and has two exits that both lead to jumpStart.
            EnemyMode enemyMode2 = new EnemyMode();
            enemyMode2.ActAsCollisionTile = false;
            // Timed exit: after 6000 ms in running the mode is set to switch to jumpStart, unless
            // the wall exit below fires first.
            enemyMode2.AfterXMilliseconds = "jumpStart";
            enemyMode2.AfterXMillisecondsValue = 6000;
            enemyMode2.AlwaysFaceLeft = false;
            enemyMode2.AlwaysFaceRad = false;
            // The animation name "runCycle" differs from the mode ID "running"; AnimationName
            // selects the animation and ID is what other modes' trigger strings refer to.
            enemyMode2.AnimationName = "runCycle";
            enemyMode2.HasGravity = true;
            enemyMode2.ID = "running";
            enemyMode2.IgnoreWorldCollisions = false;
            enemyMode2.JumpForce = 0f;
            enemyMode2.JumpInterval = 0;
            enemyMode2.JumpTime = 0;
            enemyMode2.LoopAnimation = true;
            enemyMode2.MoveToDoneMode = "none";
            enemyMode2.MoveToMilliseconds = 1000;
            enemyMode2.MoveToX = -1;
            enemyMode2.MoveToY = -1;
            enemyMode2.OnAnimationEnded = "none";
            enemyMode2.OnCollisionBottom = "none";
            enemyMode2.OnCollisionLeft = "none";
            // Only the right-side collision has a target, matching AlwaysFaceRight below: running
            // into something on the right sends the enemy to jumpStart at once instead of waiting
            // out the 6000 ms.
            enemyMode2.OnCollisionRight = "jumpStart";
            enemyMode2.OnCollisionTop = "none";
            enemyMode2.OnCondition = "none";
            enemyMode2.OnConditionCounter = "none";
            // From this mode onward the condition operator is "none" as well as the condition
            // itself, so no counter comparison is configured.
            enemyMode2.OnConditionOperator = "none";
            enemyMode2.OnConditionValue = 1;
            enemyMode2.OnDamaged = "none";
            enemyMode2.OnHitByRad = "";
            enemyMode2.OnHitPointPercent = "none";
            enemyMode2.OnHitPointPercentValue = 0;
            enemyMode2.OnHitRad = "none";
            enemyMode2.OnXPixelsAwayRad = "none";
            enemyMode2.OnXPixelsAwayRadBack = true;
            enemyMode2.OnXPixelsAwayRadFront = true;
            // The 800 pixel value goes with an "away" trigger whose target is "none", so no
            // distance-based exit is configured for running.
            enemyMode2.OnXPixelsAwayRadValue = 800;
            enemyMode2.OnXPixelsFromRad = "none";
            enemyMode2.OnXPixelsFromRadBack = true;
            enemyMode2.OnXPixelsFromRadFront = true;
            enemyMode2.OnXPixelsFromRadValue = 0;
            enemyMode2.OnYPixelsAwayRad = "none";
            enemyMode2.OnYPixelsAwayRadAbove = true;
            enemyMode2.OnYPixelsAwayRadBelow = true;
            enemyMode2.OnYPixelsAwayRadValue = 0;
            enemyMode2.OnYPixelsFromRad = "none";
            enemyMode2.OnYPixelsFromRadAbove = true;
            enemyMode2.OnYPixelsFromRadBelow = true;
            enemyMode2.OnYPixelsFromRadValue = 0;
            enemyMode2.SpawnAfterXMilliseconds = "none";
            // Spawn direction and sound are "none" here, unlike idle's "same" and "None", but
            // SpawnAfterXMilliseconds is "none" in both, so no timed spawn is configured either
            // way.
            enemyMode2.SpawnAfterXMillisecondsDirection = "none";
            enemyMode2.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode2.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode2.SpawnAfterXMillisecondsSound = "none";
            enemyMode2.SpawnAfterXMillisecondsValue = 1000;
            enemyMode2.SpawnAfterXMillisecondsX = -1;
            enemyMode2.SpawnAfterXMillisecondsY = -1;
            enemyMode2.TurnAwayFromRad = false;
            enemyMode2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
            enemyMode2.XFollowRad = false;
            enemyMode2.XReverseAtEdge = false;
            enemyMode2.XReverseAtScreenEdge = false;
            enemyMode2.XReverseOnCollision = false;
            enemyMode2.XReverseOnDamage = false;
            enemyMode2.XReverseOnHitRad = false;
            enemyMode2.XSinPeriod = 0f;
            enemyMode2.XSinRadius = 0f;
            // XSpeed 1000 with XSpeedMax 5 gives running the highest cap of the six modes; JumpAir
            // and jumpLand use the same 1000 with a cap of 3, and the other modes use 0.
            enemyMode2.XSpeed = 1000f;
            enemyMode2.XSpeedMax = 5f;
            enemyMode2.YFollowRad = false;
            enemyMode2.YReverseAtEdge = false;
            enemyMode2.YReverseAtScreenEdge = false;
            enemyMode2.YReverseOnCollision = false;
            enemyMode2.YReverseOnDamage = false;
            enemyMode2.YReverseOnHitRad = false;
            enemyMode2.YSinPeriod = 0f;
            enemyMode2.YSinRadius = 0f;
            enemyMode2.YSpeed = 0f;
            enemyMode2.YSpeedMax = 0f;
            // AlwaysFaceRight is set only in running, so this mode keeps facing right instead of
            // turning toward Rad.
            enemyMode2.AlwaysFaceRight = true;
            enemyMode2.IsLightSource = false;

            // Key is "moderunningcount", following the "mode" + lower-cased ID + "count" pattern.
            enemy.Counters.Add("moderunningcount", 0);
            enemy.Modes.Add(enemyMode2);

            // Third mode, jumpStart, is entered from running either by the 6000 ms timer or by a
            // right-side collision. It stands still and faces away from Rad.
            EnemyMode enemyMode3 = new EnemyMode();
            enemyMode3.ActAsCollisionTile = false;
            // After 250 ms this mode is set to switch to "dead", not to JumpAir, so by the timers
            // alone the enemy reaches dead at most 6000 + 250 = 6250 ms after entering running.
            enemyMode3.AfterXMilliseconds = "dead";
            enemyMode3.AfterXMillisecondsValue = 250;
            enemyMode3.AlwaysFaceLeft = false;
            enemyMode3.AlwaysFaceRad = false;
            enemyMode3.AnimationName = "JumpStart";
            enemyMode3.HasGravity = true;
            enemyMode3.ID = "jumpStart";
            enemyMode3.IgnoreWorldCollisions = false;
            enemyMode3.JumpForce = 0f;
            enemyMode3.JumpInterval = 0;
            enemyMode3.JumpTime = 0;
            // The animation does not loop, and OnAnimationEnded is "none", so the 250 ms timer is
            // this mode's only exit.
            enemyMode3.LoopAnimation = false;
            enemyMode3.MoveToDoneMode = "none";
            enemyMode3.MoveToMilliseconds = 1000;
            enemyMode3.MoveToX = -1;
            enemyMode3.MoveToY = -1;
            enemyMode3.OnAnimationEnded = "none";
            enemyMode3.OnCollisionBottom = "none";
            enemyMode3.OnCollisionLeft = "none";
            enemyMode3.OnCollisionRight = "none";
            enemyMode3.OnCollisionTop = "none";
            enemyMode3.OnCondition = "none";
            enemyMode3.OnConditionCounter = "none";
            enemyMode3.OnConditionOperator = "none";
            enemyMode3.OnConditionValue = 1;
            enemyMode3.OnDamaged = "none";
            enemyMode3.OnHitByRad = "";
            enemyMode3.OnHitPointPercent = "none";
            enemyMode3.OnHitPointPercentValue = 0;
            enemyMode3.OnHitRad = "none";
            enemyMode3.OnXPixelsAwayRad = "none";
            enemyMode3.OnXPixelsAwayRadBack = true;
            enemyMode3.OnXPixelsAwayRadFront = true;
            enemyMode3.OnXPixelsAwayRadValue = 0;
            enemyMode3.OnXPixelsFromRad = "none";
            enemyMode3.OnXPixelsFromRadBack = true;
            enemyMode3.OnXPixelsFromRadFront = true;
            enemyMode3.OnXPixelsFromRadValue = 0;
            enemyMode3.OnYPixelsAwayRad = "none";
            enemyMode3.OnYPixelsAwayRadAbove = true;
            enemyMode3.OnYPixelsAwayRadBelow = true;
            enemyMode3.OnYPixelsAwayRadValue = 0;
            enemyMode3.OnYPixelsFromRad = "none";
            enemyMode3.OnYPixelsFromRadAbove = true;
            enemyMode3.OnYPixelsFromRadBelow = true;
            enemyMode3.OnYPixelsFromRadValue = 0;
            enemyMode3.SpawnAfterXMilliseconds = "none";
            enemyMode3.SpawnAfterXMillisecondsDirection = "none";
            enemyMode3.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode3.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode3.SpawnAfterXMillisecondsSound = "none";
            enemyMode3.SpawnAfterXMillisecondsValue = 1000;
            enemyMode3.SpawnAfterXMillisecondsX = -1;
            enemyMode3.SpawnAfterXMillisecondsY = -1;
            // TurnAwayFromRad is on for this mode and for JumpAir, while AlwaysFaceRad is off in
            // both.
            enemyMode3.TurnAwayFromRad = true;
            enemyMode3.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
            enemyMode3.XFollowRad = false;
            enemyMode3.XReverseAtEdge = false;
            enemyMode3.XReverseAtScreenEdge = false;
            enemyMode3.XReverseOnCollision = false;
            enemyMode3.XReverseOnDamage = false;
            enemyMode3.XReverseOnHitRad = false;
            enemyMode3.XSinPeriod = 0f;
            enemyMode3.XSinRadius = 0f;
            enemyMode3.XSpeed = 0f;
            enemyMode3.XSpeedMax = 0f;
            enemyMode3.YFollowRad = false;
            enemyMode3.YReverseAtEdge = false;
            enemyMode3.YReverseAtScreenEdge = false;
            enemyMode3.YReverseOnCollision = false;
            enemyMode3.YReverseOnDamage = false;
            enemyMode3.YReverseOnHitRad = false;
            enemyMode3.YSinPeriod = 0f;
            enemyMode3.YSinRadius = 0f;
            enemyMode3.YSpeed = 0f;
            enemyMode3.YSpeedMax = 0f;
            enemyMode3.AlwaysFaceRight = false;
            enemyMode3.IsLightSource = false;

            // Key is "modejumpstartcount"; the capital S in the ID is lower-cased in the key.
            enemy.Counters.Add("modejumpstartcount", 0);
            enemy.Modes.Add(enemyMode3);

            // Fourth mode, JumpAir. Its ID starts with a capital J, and none of the other five
            // modes' trigger fields names "JumpAir".
            EnemyMode enemyMode4 = new EnemyMode();
            enemyMode4.ActAsCollisionTile = false;
            // Timed exit: after 2500 ms the mode is set to switch to jumpLand.
            enemyMode4.AfterXMilliseconds = "jumpLand";
            enemyMode4.AfterXMillisecondsValue = 2500;
            enemyMode4.AlwaysFaceLeft = false;
            enemyMode4.AlwaysFaceRad = false;
            enemyMode4.AnimationName = "jumpAir";
            enemyMode4.HasGravity = true;
            // Trigger strings elsewhere must use this exact spelling, including the capital J, to
            // name this mode.
            enemyMode4.ID = "JumpAir";
            enemyMode4.IgnoreWorldCollisions = false;
            enemyMode4.JumpForce = 0f;
            enemyMode4.JumpInterval = 0;
            enemyMode4.JumpTime = 0;
            enemyMode4.LoopAnimation = true;
            enemyMode4.MoveToDoneMode = "none";
            enemyMode4.MoveToMilliseconds = 1000;
            enemyMode4.MoveToX = -1;
            enemyMode4.MoveToY = -1;
            enemyMode4.OnAnimationEnded = "none";
            // Touching ground from above (a bottom collision) sends the enemy to jumpLand, usually
            // before the 2500 ms timer runs out.
            enemyMode4.OnCollisionBottom = "jumpLand";
            enemyMode4.OnCollisionLeft = "none";
            enemyMode4.OnCollisionRight = "none";
            enemyMode4.OnCollisionTop = "none";
            enemyMode4.OnCondition = "none";
            enemyMode4.OnConditionCounter = "none";
            enemyMode4.OnConditionOperator = "none";
            enemyMode4.OnConditionValue = 1;
            enemyMode4.OnDamaged = "none";
            enemyMode4.OnHitByRad = "";
            enemyMode4.OnHitPointPercent = "none";
            enemyMode4.OnHitPointPercentValue = 0;
            enemyMode4.OnHitRad = "none";
            enemyMode4.OnXPixelsAwayRad = "none";
            enemyMode4.OnXPixelsAwayRadBack = true;
            enemyMode4.OnXPixelsAwayRadFront = true;
            enemyMode4.OnXPixelsAwayRadValue = 0;
            enemyMode4.OnXPixelsFromRad = "none";
            enemyMode4.OnXPixelsFromRadBack = true;
            enemyMode4.OnXPixelsFromRadFront = true;
            enemyMode4.OnXPixelsFromRadValue = 0;
            enemyMode4.OnYPixelsAwayRad = "none";
            enemyMode4.OnYPixelsAwayRadAbove = true;
            enemyMode4.OnYPixelsAwayRadBelow = true;
            enemyMode4.OnYPixelsAwayRadValue = 0;
            enemyMode4.OnYPixelsFromRad = "none";
            enemyMode4.OnYPixelsFromRadAbove = true;
            enemyMode4.OnYPixelsFromRadBelow = true;
            enemyMode4.OnYPixelsFromRadValue = 0;
            enemyMode4.SpawnAfterXMilliseconds = "none";
            enemyMode4.SpawnAfterXMillisecondsDirection = "none";
            enemyMode4.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode4.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode4.SpawnAfterXMillisecondsSound = "none";
            enemyMode4.SpawnAfterXMillisecondsValue = 1000;
            enemyMode4.SpawnAfterXMillisecondsX = -1;
            enemyMode4.SpawnAfterXMillisecondsY = -1;
            enemyMode4.TurnAwayFromRad = true;
            enemyMode4.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
            enemyMode4.XFollowRad = false;
            enemyMode4.XReverseAtEdge = false;
            enemyMode4.XReverseAtScreenEdge = false;
            enemyMode4.XReverseOnCollision = false;
            enemyMode4.XReverseOnDamage = false;
            enemyMode4.XReverseOnHitRad = false;
            enemyMode4.XSinPeriod = 0f;
            enemyMode4.XSinRadius = 0f;
            // Horizontal speed 1000 capped at 3 keeps the enemy drifting sideways while airborne,
            // slower than the running cap of 5.
            enemyMode4.XSpeed = 1000f;
            enemyMode4.XSpeedMax = 3f;
            enemyMode4.YFollowRad = false;
            enemyMode4.YReverseAtEdge = false;
            enemyMode4.YReverseAtScreenEdge = false;
            enemyMode4.YReverseOnCollision = false;
            enemyMode4.YReverseOnDamage = false;
            enemyMode4.YReverseOnHitRad = false;
            enemyMode4.YSinPeriod = 0f;
            enemyMode4.YSinRadius = 0f;
            enemyMode4.YSpeed = 0f;
            enemyMode4.YSpeedMax = 0f;
            enemyMode4.AlwaysFaceRight = false;
            enemyMode4.IsLightSource = false;

            // Key is "modejumpaircount", the lower-cased form of "JumpAir".
            enemy.Counters.Add("modejumpaircount", 0);
            enemy.Modes.Add(enemyMode4);

            // Fifth mode, jumpLand, is entered from JumpAir by landing or by its timer, and leads
            // back to running.
            EnemyMode enemyMode5 = new EnemyMode();
            enemyMode5.ActAsCollisionTile = false;
            enemyMode5.AfterXMilliseconds = "none";
            enemyMode5.AfterXMillisecondsValue = 1000;
            enemyMode5.AlwaysFaceLeft = false;
            // Unlike running, this mode turns the enemy toward Rad while landing; once it returns
            // to running, AlwaysFaceRight applies again.
            enemyMode5.AlwaysFaceRad = true;
            enemyMode5.AnimationName = "jumpLand";
            enemyMode5.HasGravity = true;
            enemyMode5.ID = "jumpLand";
            enemyMode5.IgnoreWorldCollisions = false;
            enemyMode5.JumpForce = 0f;
            enemyMode5.JumpInterval = 0;
            enemyMode5.JumpTime = 0;
            // The landing animation plays once; with no timed exit, the end of this animation is
            // the only way out of the mode.
            enemyMode5.LoopAnimation = false;
            enemyMode5.MoveToDoneMode = "none";
            enemyMode5.MoveToMilliseconds = 1000;
            enemyMode5.MoveToX = -1;
            enemyMode5.MoveToY = -1;
            // When the landing animation ends the enemy goes back to running, which starts
            // running's 6000 ms timer again.
            enemyMode5.OnAnimationEnded = "running";
            enemyMode5.OnCollisionBottom = "none";
            enemyMode5.OnCollisionLeft = "none";
            enemyMode5.OnCollisionRight = "none";
            enemyMode5.OnCollisionTop = "none";
            enemyMode5.OnCondition = "none";
            enemyMode5.OnConditionCounter = "none";
            enemyMode5.OnConditionOperator = "none";
            enemyMode5.OnConditionValue = 1;
            enemyMode5.OnDamaged = "none";
            enemyMode5.OnHitByRad = "";
            enemyMode5.OnHitPointPercent = "none";
            enemyMode5.OnHitPointPercentValue = 0;
            enemyMode5.OnHitRad = "none";
            enemyMode5.OnXPixelsAwayRad = "none";
            enemyMode5.OnXPixelsAwayRadBack = true;
            enemyMode5.OnXPixelsAwayRadFront = true;
            enemyMode5.OnXPixelsAwayRadValue = 0;
            enemyMode5.OnXPixelsFromRad = "none";
            enemyMode5.OnXPixelsFromRadBack = true;
            enemyMode5.OnXPixelsFromRadFront = true;
            enemyMode5.OnXPixelsFromRadValue = 0;
            enemyMode5.OnYPixelsAwayRad = "none";
            enemyMode5.OnYPixelsAwayRadAbove = true;
            enemyMode5.OnYPixelsAwayRadBelow = true;
            enemyMode5.OnYPixelsAwayRadValue = 0;
            enemyMode5.OnYPixelsFromRad = "none";
            enemyMode5.OnYPixelsFromRadAbove = true;
            enemyMode5.OnYPixelsFromRadBelow = true;
            enemyMode5.OnYPixelsFromRadValue = 0;
            enemyMode5.SpawnAfterXMilliseconds = "none";
            enemyMode5.SpawnAfterXMillisecondsDirection = "none";
            enemyMode5.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode5.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode5.SpawnAfterXMillisecondsSound = "none";
            enemyMode5.SpawnAfterXMillisecondsValue = 1000;
            enemyMode5.SpawnAfterXMillisecondsX = -1;
            enemyMode5.SpawnAfterXMillisecondsY = -1;
            enemyMode5.TurnAwayFromRad = false;
            enemyMode5.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
            enemyMode5.XFollowRad = false;
            enemyMode5.XReverseAtEdge = false;
            enemyMode5.XReverseAtScreenEdge = false;
            enemyMode5.XReverseOnCollision = false;
            enemyMode5.XReverseOnDamage = false;
            enemyMode5.XReverseOnHitRad = false;
            enemyMode5.XSinPeriod = 0f;
            enemyMode5.XSinRadius = 0f;
            // Landing keeps the same speed 1000 and cap 3 as JumpAir, so horizontal motion carries
            // on through the landing animation.
            enemyMode5.XSpeed = 1000f;
            enemyMode5.XSpeedMax = 3f;
            enemyMode5.YFollowRad = false;
            enemyMode5.YReverseAtEdge = false;
            enemyMode5.YReverseAtScreenEdge = false;
            enemyMode5.YReverseOnCollision = false;
            enemyMode5.YReverseOnDamage = false;
            enemyMode5.YReverseOnHitRad = false;
            enemyMode5.YSinPeriod = 0f;
            enemyMode5.YSinRadius = 0f;
            enemyMode5.YSpeed = 0f;
            enemyMode5.YSpeedMax = 0f;
            enemyMode5.AlwaysFaceRight = false;
            enemyMode5.IsLightSource = false;

            // Key is "modejumplandcount".
            enemy.Counters.Add("modejumplandcount", 0);
            enemy.Modes.Add(enemyMode5);

            // Sixth mode, dead, is entered from jumpStart after 250 ms. All its trigger fields are
            // "none", so once entered, this mode configures no way out.
            EnemyMode enemyMode6 = new EnemyMode();
            enemyMode6.ActAsCollisionTile = false;
            enemyMode6.AfterXMilliseconds = "none";
            enemyMode6.AfterXMillisecondsValue = 1000;
            enemyMode6.AlwaysFaceLeft = false;
            enemyMode6.AlwaysFaceRad = true;
            // The looping "dead" animation keeps playing for as long as the enemy stays in this
            // mode.
            enemyMode6.AnimationName = "dead";
            enemyMode6.HasGravity = true;
            enemyMode6.ID = "dead";
            enemyMode6.IgnoreWorldCollisions = false;
            enemyMode6.JumpForce = 0f;
            enemyMode6.JumpInterval = 0;
            enemyMode6.JumpTime = 0;
            enemyMode6.LoopAnimation = true;
            enemyMode6.MoveToDoneMode = "none";
            enemyMode6.MoveToMilliseconds = 1000;
            enemyMode6.MoveToX = -1;
            enemyMode6.MoveToY = -1;
            enemyMode6.OnAnimationEnded = "none";
            enemyMode6.OnCollisionBottom = "none";
            enemyMode6.OnCollisionLeft = "none";
            enemyMode6.OnCollisionRight = "none";
            enemyMode6.OnCollisionTop = "none";
            enemyMode6.OnCondition = "none";
            enemyMode6.OnConditionCounter = "none";
            enemyMode6.OnConditionOperator = "none";
            enemyMode6.OnConditionValue = 1;
            enemyMode6.OnDamaged = "none";
            enemyMode6.OnHitByRad = "";
            enemyMode6.OnHitPointPercent = "none";
            enemyMode6.OnHitPointPercentValue = 0;
            enemyMode6.OnHitRad = "none";
            enemyMode6.OnXPixelsAwayRad = "none";
            enemyMode6.OnXPixelsAwayRadBack = true;
            enemyMode6.OnXPixelsAwayRadFront = true;
            enemyMode6.OnXPixelsAwayRadValue = 0;
            enemyMode6.OnXPixelsFromRad = "none";
            enemyMode6.OnXPixelsFromRadBack = true;
            enemyMode6.OnXPixelsFromRadFront = true;
            // The 300 pixel value goes with a trigger whose target is "none", so distance from Rad
            // changes nothing in this mode.
            enemyMode6.OnXPixelsFromRadValue = 300;
            enemyMode6.OnYPixelsAwayRad = "none";
            enemyMode6.OnYPixelsAwayRadAbove = true;
            enemyMode6.OnYPixelsAwayRadBelow = true;
            enemyMode6.OnYPixelsAwayRadValue = 0;
            enemyMode6.OnYPixelsFromRad = "none";
            enemyMode6.OnYPixelsFromRadAbove = true;
            enemyMode6.OnYPixelsFromRadBelow = true;
            enemyMode6.OnYPixelsFromRadValue = 0;
            enemyMode6.SpawnAfterXMilliseconds = "none";
            enemyMode6.SpawnAfterXMillisecondsDirection = "none";
            enemyMode6.SpawnAfterXMillisecondsOffsetX = 0;
            enemyMode6.SpawnAfterXMillisecondsOffsetY = 0;
            enemyMode6.SpawnAfterXMillisecondsSound = "none";
            enemyMode6.SpawnAfterXMillisecondsValue = 1000;
            enemyMode6.SpawnAfterXMillisecondsX = -1;
            enemyMode6.SpawnAfterXMillisecondsY = -1;
            enemyMode6.TurnAwayFromRad = false;
            enemyMode6.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true);
            enemyMode6.XFollowRad = false;
            enemyMode6.XReverseAtEdge = false;
            enemyMode6.XReverseAtScreenEdge = false;
            enemyMode6.XReverseOnCollision = false;
            enemyMode6.XReverseOnDamage = false;
            enemyMode6.XReverseOnHitRad = false;
            enemyMode6.XSinPeriod = 0f;
            enemyMode6.XSinRadius = 0f;
            // All speeds are 0, so this mode adds no sideways movement; gravity stays on, as it
            // does in every mode.
            enemyMode6.XSpeed = 0f;
            enemyMode6.XSpeedMax = 0f;
            enemyMode6.YFollowRad = false;
            enemyMode6.YReverseAtEdge = false;
            enemyMode6.YReverseAtScreenEdge = false;
            enemyMode6.YReverseOnCollision = false;
            enemyMode6.YReverseOnDamage = false;
            enemyMode6.YReverseOnHitRad = false;
            enemyMode6.YSinPeriod = 0f;
            enemyMode6.YSinRadius = 0f;
            enemyMode6.YSpeed = 0f;
            enemyMode6.YSpeedMax = 0f;
            enemyMode6.AlwaysFaceRight = false;
            enemyMode6.IsLightSource = false;

            // Key is "modedeadcount"; with this, the method has added ten counters in all, four
            // general and six per mode.
            enemy.Counters.Add("modedeadcount", 0);
            enemy.Modes.Add(enemyMode6);
            // The enemy is returned fully configured; the method sets no position, so placing it
            // in the level is up to the caller.
            return enemy;
        }
    }
}
