/*
 * Builds two enemy definitions purely as data and hands each back as a new Enemy. Each factory
 * loads a sprite sheet and animation data from one XML path, sets enemy-wide stats and effects,
 * and registers four shared counters. It then fills a mode list, adding one counter per mode as
 * each mode is appended. Modes refer to one another only through ID strings in fields such as
 * AfterXMilliseconds and OnAnimationEnded: the first enemy's modes form a chain that ends in
 * "float", and the second's form a loop. No state is shared between calls, since every call
 * allocates new objects.
 */
namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Returns a new three-mode Enemy on every call. The graphics device is used only to build
        /// the sprite sheet. The modes idle, spawn2 and float are linked by their ID strings in
        /// that order, and their movement settings are the same, so the stages differ only in what
        /// they spawn and when they hand off.
        /// </summary>
        public static Enemy Getbullet_HerrMetalCrystalBall(Microsoft.Xna.Framework.Graphics.GraphicsDevice graphics)
        {
            // Counters is never assigned in this method, so every Counters.Add below writes into
            // whatever collection the Enemy constructor set up.
            Enemy enemyobj = new Enemy();
            // The same escaped-backslash XML path is passed here and to AnimationHelper on the
            // next line. If the asset moves, both strings must change together, or the sprite
            // sheet and the animation data will come from different files.
            enemyobj.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_others.xml");
            enemyobj.animationHelper = new AnimationHelper("animations\\bullet_others.xml", string.Empty);
            enemyobj.OverrideWidth = -1;
            enemyobj.OverrideHeight = -1;
            enemyobj.OffsetX = 0;
            enemyobj.OffsetY = 0;
            enemyobj.DestroyOnCollion = false;
            enemyobj.DieOnCollisionWithRad = false;
            // These stats are twenty times and four times the bubbleGoomba's 5 and 1 further down.
            enemyobj.MaxHitPoints = 100;
            enemyobj.ShakeScreenOnDeath = false;
            enemyobj.DamagePoints = 4;
            // All four TouchDamage sides are switched on here, and also in GetbubbleGoomba.
            enemyobj.TouchDamageTop = true;
            enemyobj.TouchDamageBottom = true;
            enemyobj.TouchDamageFront = true;
            enemyobj.TouchDamageBack = true;
            // Enum.Parse returns object, hence the cast. Passing true for ignoreCase lets "None"
            // match the ScrapType member regardless of letter case. A misspelled name throws
            // ArgumentException when this method runs, not at compile time.
            enemyobj.scrapType = (GameEngine.Enemies.Scrap.ScrapType)System.Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
            enemyobj.DrainDamage = 0;
            enemyobj.DrainDamageInterval = 1000;
            enemyobj.CanMoveRad = false;
            enemyobj.IsBoss = false;
            enemyobj.Name = "";
            // The enemy-level flag is false here, and each of this enemy's three modes also sets
            // HasGravity false.
            enemyobj.HasGravity = false;
            enemyobj.Mass = 5f;
            // The effect and sound names are plain strings, so the compiler cannot check them
            // against any asset list.
            enemyobj.DamageEffect = "SlideSmoke";
            enemyobj.DamageSound = "shoot";
            enemyobj.DeathSound = "explosion";
            // The death spawn is stored as text with an "enemies:" prefix and a number. Its
            // direction is "same", where GetbubbleGoomba uses "opposite" for its own death spawn.
            enemyobj.SpawnOnDeath = "enemies:2004";
            enemyobj.SpawnOnDeathDirection = "same";
            enemyobj.SpawnOnDeathX = -1;
            enemyobj.SpawnOnDeathY = -1;
            enemyobj.SpawnOnDeathOffsetX = 0;
            enemyobj.SpawnOnDeathOffsetY = 0;
            // This replaces whatever Modes held after construction, so the list ends up with
            // exactly the modes appended below: idle, spawn2 and float, in that order. It must run
            // before the first Modes.Add call, or those modes would be added to the old list.
            enemyobj.Modes = new System.Collections.Generic.List<EnemyMode>();
            // These four counter keys are the same in both factories. Each mode then adds its own
            // key, built from "mode" plus the lowercased ID plus "count", which gives seven
            // counters here and eight in GetbubbleGoomba.
            enemyobj.Counters.Add("jumpcount", 0);
            enemyobj.Counters.Add("hitradcount", 0);
            enemyobj.Counters.Add("hitbyradcount", 0);
            enemyobj.Counters.Add("spawnedenemycount", 0);
            // First mode added. Its AfterXMilliseconds names "spawn2", the ID of the next mode,
            // paired with the value 35. Because the link is text, the target does not have to
            // exist yet at this point in the method.
            EnemyMode mode_idle = new EnemyMode();
            mode_idle.ActAsCollisionTile = false;
            mode_idle.AfterXMilliseconds = "spawn2";
            mode_idle.AfterXMillisecondsValue = 35;
            mode_idle.AlwaysFaceLeft = false;
            mode_idle.AlwaysFaceRad = false;
            // All three modes use the looping "medGlow" animation, so moving from one stage to the
            // next gives no visible animation change.
            mode_idle.AnimationName = "medGlow";
            mode_idle.HasGravity = false;
            // This ID string is the target that other modes name. Renaming it means updating every
            // AfterXMilliseconds or OnAnimationEnded string that points to it, and also the
            // counter key added after the mode.
            mode_idle.ID = "idle";
            mode_idle.IgnoreWorldCollisions = false;
            mode_idle.JumpForce = 0f;
            mode_idle.JumpInterval = 0;
            mode_idle.JumpTime = 0;
            mode_idle.LoopAnimation = true;
            mode_idle.MoveToDoneMode = "none";
            mode_idle.MoveToMilliseconds = 1000;
            mode_idle.MoveToX = -1;
            mode_idle.MoveToY = -1;
            mode_idle.OnAnimationEnded = "none";
            mode_idle.OnCollisionBottom = "none";
            mode_idle.OnCollisionLeft = "none";
            mode_idle.OnCollisionRight = "none";
            mode_idle.OnCollisionTop = "none";
            mode_idle.OnCondition = "none";
            mode_idle.OnConditionCounter = "none";
            mode_idle.OnConditionOperator = "greater than";
            mode_idle.OnConditionValue = 0;
            mode_idle.OnDamaged = "none";
            mode_idle.OnHitByRad = "";
            mode_idle.OnHitPointPercent = "none";
            mode_idle.OnHitPointPercentValue = 0;
            mode_idle.OnHitRad = "none";
            mode_idle.OnXPixelsAwayRad = "none";
            mode_idle.OnXPixelsAwayRadBack = true;
            mode_idle.OnXPixelsAwayRadFront = true;
            mode_idle.OnXPixelsAwayRadValue = 0;
            mode_idle.OnXPixelsFromRad = "none";
            mode_idle.OnXPixelsFromRadBack = true;
            mode_idle.OnXPixelsFromRadFront = true;
            mode_idle.OnXPixelsFromRadValue = 0;
            mode_idle.OnYPixelsAwayRad = "none";
            mode_idle.OnYPixelsAwayRadAbove = true;
            mode_idle.OnYPixelsAwayRadBelow = true;
            mode_idle.OnYPixelsAwayRadValue = 0;
            mode_idle.OnYPixelsFromRad = "none";
            mode_idle.OnYPixelsFromRadAbove = true;
            mode_idle.OnYPixelsFromRadBelow = true;
            mode_idle.OnYPixelsFromRadValue = 0;
            // Idle spawns "enemies:1057" with value 20 at a Y offset of 24. Spawn2 spawns
            // "enemies:1058" with the same value at a Y offset of 48. The offset doubles from 24
            // to 48 between the two stages, while the X offset stays at 0.
            mode_idle.SpawnAfterXMilliseconds = "enemies:1057";
            mode_idle.SpawnAfterXMillisecondsDirection = "same";
            mode_idle.SpawnAfterXMillisecondsOffsetX = 0;
            mode_idle.SpawnAfterXMillisecondsOffsetY = 24;
            mode_idle.SpawnAfterXMillisecondsSound = "None";
            mode_idle.SpawnAfterXMillisecondsValue = 20;
            mode_idle.SpawnAfterXMillisecondsX = -1;
            mode_idle.SpawnAfterXMillisecondsY = -1;
            mode_idle.TurnAwayFromRad = false;
            // Each of the three bullet modes parses "vulnerable". GetbubbleGoomba alternates
            // between "invulnerablewithricochet" and "vulnerable" across its modes.
            mode_idle.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode_idle.XFollowRad = false;
            mode_idle.XReverseAtEdge = false;
            // On both axes every reverse flag except ReverseAtEdge is true, and the same set is
            // repeated in spawn2 and float.
            mode_idle.XReverseAtScreenEdge = true;
            mode_idle.XReverseOnCollision = true;
            mode_idle.XReverseOnDamage = true;
            mode_idle.XReverseOnHitRad = true;
            mode_idle.XSinPeriod = 0f;
            mode_idle.XSinRadius = 0f;
            // XSpeed 3 and YSpeed -3 are repeated unchanged in spawn2 and float, so the mode
            // handoffs do not alter these movement numbers.
            mode_idle.XSpeed = 3f;
            mode_idle.XSpeedMax = 0f;
            mode_idle.YFollowRad = false;
            mode_idle.YReverseAtEdge = false;
            mode_idle.YReverseAtScreenEdge = true;
            mode_idle.YReverseOnCollision = true;
            mode_idle.YReverseOnDamage = true;
            mode_idle.YReverseOnHitRad = true;
            mode_idle.YSinPeriod = 0f;
            mode_idle.YSinRadius = 0f;
            mode_idle.YSpeed = -3f;
            mode_idle.YSpeedMax = 0f;
            mode_idle.AlwaysFaceRight = false;
            // IsLightSource is true in all three bullet modes and false in all four bubbleGoomba
            // modes.
            mode_idle.IsLightSource = true;
            // The key "modeidlecount" is written by hand from the ID, so it does not follow a
            // rename of mode_idle.ID automatically.
            enemyobj.Counters.Add("modeidlecount", 0);
            enemyobj.Modes.Add(mode_idle);
            // Second stage. Its AfterXMilliseconds names "float" with the same value of 35 as
            // idle, giving the chain idle, spawn2, float with equal values at each link.
            EnemyMode mode_spawn2 = new EnemyMode();
            mode_spawn2.ActAsCollisionTile = false;
            mode_spawn2.AfterXMilliseconds = "float";
            mode_spawn2.AfterXMillisecondsValue = 35;
            mode_spawn2.AlwaysFaceLeft = false;
            mode_spawn2.AlwaysFaceRad = false;
            mode_spawn2.AnimationName = "medGlow";
            mode_spawn2.HasGravity = false;
            mode_spawn2.ID = "spawn2";
            mode_spawn2.IgnoreWorldCollisions = false;
            mode_spawn2.JumpForce = 0f;
            mode_spawn2.JumpInterval = 0;
            mode_spawn2.JumpTime = 0;
            mode_spawn2.LoopAnimation = true;
            mode_spawn2.MoveToDoneMode = "none";
            mode_spawn2.MoveToMilliseconds = 1000;
            mode_spawn2.MoveToX = -1;
            mode_spawn2.MoveToY = -1;
            mode_spawn2.OnAnimationEnded = "none";
            mode_spawn2.OnCollisionBottom = "none";
            mode_spawn2.OnCollisionLeft = "none";
            mode_spawn2.OnCollisionRight = "none";
            mode_spawn2.OnCollisionTop = "none";
            mode_spawn2.OnCondition = "none";
            mode_spawn2.OnConditionCounter = "none";
            mode_spawn2.OnConditionOperator = "none";
            mode_spawn2.OnConditionValue = 0;
            mode_spawn2.OnDamaged = "none";
            mode_spawn2.OnHitByRad = "";
            mode_spawn2.OnHitPointPercent = "none";
            mode_spawn2.OnHitPointPercentValue = 0;
            mode_spawn2.OnHitRad = "none";
            mode_spawn2.OnXPixelsAwayRad = "none";
            mode_spawn2.OnXPixelsAwayRadBack = true;
            mode_spawn2.OnXPixelsAwayRadFront = true;
            mode_spawn2.OnXPixelsAwayRadValue = 0;
            mode_spawn2.OnXPixelsFromRad = "none";
            mode_spawn2.OnXPixelsFromRadBack = true;
            mode_spawn2.OnXPixelsFromRadFront = true;
            mode_spawn2.OnXPixelsFromRadValue = 0;
            mode_spawn2.OnYPixelsAwayRad = "none";
            mode_spawn2.OnYPixelsAwayRadAbove = true;
            mode_spawn2.OnYPixelsAwayRadBelow = true;
            mode_spawn2.OnYPixelsAwayRadValue = 0;
            mode_spawn2.OnYPixelsFromRad = "none";
            mode_spawn2.OnYPixelsFromRadAbove = true;
            mode_spawn2.OnYPixelsFromRadBelow = true;
            mode_spawn2.OnYPixelsFromRadValue = 0;
            // This differs from idle only in the spawned entry and the larger Y offset; the spawn
            // value and direction are the same.
            mode_spawn2.SpawnAfterXMilliseconds = "enemies:1058";
            mode_spawn2.SpawnAfterXMillisecondsDirection = "same";
            mode_spawn2.SpawnAfterXMillisecondsOffsetX = 0;
            mode_spawn2.SpawnAfterXMillisecondsOffsetY = 48;
            mode_spawn2.SpawnAfterXMillisecondsSound = "None";
            mode_spawn2.SpawnAfterXMillisecondsValue = 20;
            mode_spawn2.SpawnAfterXMillisecondsX = -1;
            mode_spawn2.SpawnAfterXMillisecondsY = -1;
            mode_spawn2.TurnAwayFromRad = false;
            mode_spawn2.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode_spawn2.XFollowRad = false;
            mode_spawn2.XReverseAtEdge = false;
            mode_spawn2.XReverseAtScreenEdge = true;
            mode_spawn2.XReverseOnCollision = true;
            mode_spawn2.XReverseOnDamage = true;
            mode_spawn2.XReverseOnHitRad = true;
            mode_spawn2.XSinPeriod = 0f;
            mode_spawn2.XSinRadius = 0f;
            mode_spawn2.XSpeed = 3f;
            mode_spawn2.XSpeedMax = 0f;
            mode_spawn2.YFollowRad = false;
            mode_spawn2.YReverseAtEdge = false;
            mode_spawn2.YReverseAtScreenEdge = true;
            mode_spawn2.YReverseOnCollision = true;
            mode_spawn2.YReverseOnDamage = true;
            mode_spawn2.YReverseOnHitRad = true;
            mode_spawn2.YSinPeriod = 0f;
            mode_spawn2.YSinRadius = 0f;
            mode_spawn2.YSpeed = -3f;
            mode_spawn2.YSpeedMax = 0f;
            mode_spawn2.AlwaysFaceRight = false;
            mode_spawn2.IsLightSource = true;
            enemyobj.Counters.Add("modespawn2count", 0);
            enemyobj.Modes.Add(mode_spawn2);
            // Last stage. AfterXMilliseconds and SpawnAfterXMilliseconds are both "none", and
            // every collision, condition and distance field is "none" too. No field in this mode
            // names another mode, so the ID chain ends here.
            EnemyMode mode_float = new EnemyMode();
            mode_float.ActAsCollisionTile = false;
            mode_float.AfterXMilliseconds = "none";
            mode_float.AfterXMillisecondsValue = 0;
            mode_float.AlwaysFaceLeft = false;
            mode_float.AlwaysFaceRad = false;
            mode_float.AnimationName = "medGlow";
            mode_float.HasGravity = false;
            mode_float.ID = "float";
            mode_float.IgnoreWorldCollisions = false;
            mode_float.JumpForce = 0f;
            mode_float.JumpInterval = 0;
            mode_float.JumpTime = 0;
            mode_float.LoopAnimation = true;
            mode_float.MoveToDoneMode = "none";
            mode_float.MoveToMilliseconds = 1000;
            mode_float.MoveToX = -1;
            mode_float.MoveToY = -1;
            mode_float.OnAnimationEnded = "none";
            mode_float.OnCollisionBottom = "none";
            mode_float.OnCollisionLeft = "none";
            mode_float.OnCollisionRight = "none";
            mode_float.OnCollisionTop = "none";
            mode_float.OnCondition = "none";
            mode_float.OnConditionCounter = "none";
            mode_float.OnConditionOperator = "none";
            mode_float.OnConditionValue = 0;
            mode_float.OnDamaged = "none";
            mode_float.OnHitByRad = "";
            mode_float.OnHitPointPercent = "none";
            mode_float.OnHitPointPercentValue = 0;
            mode_float.OnHitRad = "none";
            mode_float.OnXPixelsAwayRad = "none";
            mode_float.OnXPixelsAwayRadBack = true;
            mode_float.OnXPixelsAwayRadFront = true;
            mode_float.OnXPixelsAwayRadValue = 0;
            mode_float.OnXPixelsFromRad = "none";
            mode_float.OnXPixelsFromRadBack = true;
            mode_float.OnXPixelsFromRadFront = true;
            mode_float.OnXPixelsFromRadValue = 0;
            mode_float.OnYPixelsAwayRad = "none";
            mode_float.OnYPixelsAwayRadAbove = true;
            mode_float.OnYPixelsAwayRadBelow = true;
            mode_float.OnYPixelsAwayRadValue = 0;
            mode_float.OnYPixelsFromRad = "none";
            mode_float.OnYPixelsFromRadAbove = true;
            mode_float.OnYPixelsFromRadBelow = true;
            mode_float.OnYPixelsFromRadValue = 0;
            // Direction and sound are also "none" here, unlike the earlier stages, which give
            // "same" and "None".
            mode_float.SpawnAfterXMilliseconds = "none";
            mode_float.SpawnAfterXMillisecondsDirection = "none";
            mode_float.SpawnAfterXMillisecondsOffsetX = 0;
            mode_float.SpawnAfterXMillisecondsOffsetY = 0;
            mode_float.SpawnAfterXMillisecondsSound = "none";
            mode_float.SpawnAfterXMillisecondsValue = 0;
            mode_float.SpawnAfterXMillisecondsX = -1;
            mode_float.SpawnAfterXMillisecondsY = -1;
            mode_float.TurnAwayFromRad = false;
            mode_float.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode_float.XFollowRad = false;
            mode_float.XReverseAtEdge = false;
            mode_float.XReverseAtScreenEdge = true;
            mode_float.XReverseOnCollision = true;
            mode_float.XReverseOnDamage = true;
            mode_float.XReverseOnHitRad = true;
            mode_float.XSinPeriod = 0f;
            mode_float.XSinRadius = 0f;
            mode_float.XSpeed = 3f;
            mode_float.XSpeedMax = 0f;
            mode_float.YFollowRad = false;
            mode_float.YReverseAtEdge = false;
            mode_float.YReverseAtScreenEdge = true;
            mode_float.YReverseOnCollision = true;
            mode_float.YReverseOnDamage = true;
            mode_float.YReverseOnHitRad = true;
            mode_float.YSinPeriod = 0f;
            mode_float.YSinRadius = 0f;
            mode_float.YSpeed = -3f;
            mode_float.YSpeedMax = 0f;
            mode_float.AlwaysFaceRight = false;
            mode_float.IsLightSource = true;
            enemyobj.Counters.Add("modefloatcount", 0);
            // After this Add, Modes holds three entries and Counters holds seven keys.
            enemyobj.Modes.Add(mode_float);
            // The caller receives a new Enemy that shares no objects with earlier calls, apart
            // from whatever the sprite sheet and animation loaders return.
            return enemyobj;
        }

        /// <summary>
        /// Returns a new four-mode Enemy on every call. Its modes form a loop through ID strings:
        /// idle goes to draw by time or distance, draw goes to firing and firing goes to
        /// afterFiring when their animations end, and afterFiring returns to idle the same way.
        /// </summary>
        public static Enemy GetbubbleGoomba(Microsoft.Xna.Framework.Graphics.GraphicsDevice graphics)
        {
            Enemy enemyobj = new Enemy();
            // This path is also used for AnimationHelper on the next line, so the two strings must
            // stay identical.
            enemyobj.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\warsaw_bubbleGoomba.xml");
            enemyobj.animationHelper = new AnimationHelper("animations\\warsaw_bubbleGoomba.xml", string.Empty);
            enemyobj.OverrideWidth = -1;
            enemyobj.OverrideHeight = -1;
            enemyobj.OffsetX = 0;
            enemyobj.OffsetY = 0;
            enemyobj.DestroyOnCollion = false;
            enemyobj.DieOnCollisionWithRad = false;
            enemyobj.MaxHitPoints = 5;
            enemyobj.ShakeScreenOnDeath = false;
            enemyobj.DamagePoints = 1;
            enemyobj.TouchDamageTop = true;
            enemyobj.TouchDamageBottom = true;
            enemyobj.TouchDamageFront = true;
            enemyobj.TouchDamageBack = true;
            // "SmallScrap" must name a ScrapType member, matched case-insensitively. Otherwise
            // Enum.Parse throws whenever this factory is called.
            enemyobj.scrapType = (GameEngine.Enemies.Scrap.ScrapType)System.Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "SmallScrap", true);
            enemyobj.DrainDamage = 0;
            enemyobj.DrainDamageInterval = 1000;
            enemyobj.CanMoveRad = false;
            enemyobj.IsBoss = false;
            enemyobj.Name = "";
            // The enemy-level flag is false, yet each of the four modes below sets HasGravity
            // true. At 16, Mass is more than three times the bullet's 5.
            enemyobj.HasGravity = false;
            enemyobj.Mass = 16f;
            enemyobj.DamageEffect = "Blood";
            enemyobj.DamageSound = "damage";
            enemyobj.DeathSound = "smallDeath";
            // The death spawn uses direction "opposite", where the bullet uses "same". Both
            // offsets are 0.
            enemyobj.SpawnOnDeath = "enemies:2001";
            enemyobj.SpawnOnDeathDirection = "opposite";
            enemyobj.SpawnOnDeathX = -1;
            enemyobj.SpawnOnDeathY = -1;
            enemyobj.SpawnOnDeathOffsetX = 0;
            enemyobj.SpawnOnDeathOffsetY = 0;
            // As in the other factory, this resets Modes before any mode is appended. The final
            // order is idle, draw, firing, afterFiring.
            enemyobj.Modes = new System.Collections.Generic.List<EnemyMode>();
            enemyobj.Counters.Add("jumpcount", 0);
            enemyobj.Counters.Add("hitradcount", 0);
            enemyobj.Counters.Add("hitbyradcount", 0);
            enemyobj.Counters.Add("spawnedenemycount", 0);
            // Starting loop stage, added first. It is the only mode in either factory with
            // AlwaysFaceRad true and the only one with a nonzero YSpeedMax.
            EnemyMode mode_idle = new EnemyMode();
            mode_idle.ActAsCollisionTile = false;
            // Two fields here name "draw": AfterXMilliseconds with 2500, and OnXPixelsAwayRad with
            // 750 further down. Either one leads into the same next stage.
            mode_idle.AfterXMilliseconds = "draw";
            mode_idle.AfterXMillisecondsValue = 2500;
            mode_idle.AlwaysFaceLeft = false;
            mode_idle.AlwaysFaceRad = true;
            mode_idle.AnimationName = "idle";
            mode_idle.HasGravity = true;
            mode_idle.ID = "idle";
            mode_idle.IgnoreWorldCollisions = false;
            mode_idle.JumpForce = 0f;
            mode_idle.JumpInterval = 0;
            mode_idle.JumpTime = 0;
            mode_idle.LoopAnimation = true;
            mode_idle.MoveToDoneMode = "none";
            mode_idle.MoveToMilliseconds = 1000;
            mode_idle.MoveToX = -1;
            mode_idle.MoveToY = -1;
            mode_idle.OnAnimationEnded = "none";
            mode_idle.OnCollisionBottom = "none";
            mode_idle.OnCollisionLeft = "none";
            mode_idle.OnCollisionRight = "none";
            mode_idle.OnCollisionTop = "none";
            mode_idle.OnCondition = "none";
            mode_idle.OnConditionCounter = "none";
            mode_idle.OnConditionOperator = "greater than";
            mode_idle.OnConditionValue = 1;
            mode_idle.OnDamaged = "none";
            mode_idle.OnHitByRad = "";
            mode_idle.OnHitPointPercent = "none";
            mode_idle.OnHitPointPercentValue = 0;
            mode_idle.OnHitRad = "none";
            // The second route to "draw". Both Back and Front are false here, while the bullet
            // modes set them true.
            mode_idle.OnXPixelsAwayRad = "draw";
            mode_idle.OnXPixelsAwayRadBack = false;
            mode_idle.OnXPixelsAwayRadFront = false;
            mode_idle.OnXPixelsAwayRadValue = 750;
            mode_idle.OnXPixelsFromRad = "none";
            mode_idle.OnXPixelsFromRadBack = false;
            mode_idle.OnXPixelsFromRadFront = false;
            mode_idle.OnXPixelsFromRadValue = 0;
            mode_idle.OnYPixelsAwayRad = "none";
            mode_idle.OnYPixelsAwayRadAbove = false;
            mode_idle.OnYPixelsAwayRadBelow = false;
            mode_idle.OnYPixelsAwayRadValue = 0;
            mode_idle.OnYPixelsFromRad = "none";
            mode_idle.OnYPixelsFromRadAbove = false;
            mode_idle.OnYPixelsFromRadBelow = false;
            mode_idle.OnYPixelsFromRadValue = 0;
            // The spawn trigger is "none", but its value of 1000 and its direction "same" are
            // still filled in.
            mode_idle.SpawnAfterXMilliseconds = "none";
            mode_idle.SpawnAfterXMillisecondsDirection = "same";
            mode_idle.SpawnAfterXMillisecondsOffsetX = 0;
            mode_idle.SpawnAfterXMillisecondsOffsetY = 0;
            mode_idle.SpawnAfterXMillisecondsSound = "None";
            mode_idle.SpawnAfterXMillisecondsValue = 1000;
            mode_idle.SpawnAfterXMillisecondsX = -1;
            mode_idle.SpawnAfterXMillisecondsY = -1;
            mode_idle.TurnAwayFromRad = false;
            // The lowercase name still matches its EnemyVulnerability member because ignoreCase is
            // true. Idle and draw use this setting, while firing and afterFiring switch to
            // "vulnerable".
            mode_idle.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
            mode_idle.XFollowRad = false;
            mode_idle.XReverseAtEdge = false;
            mode_idle.XReverseAtScreenEdge = false;
            mode_idle.XReverseOnCollision = false;
            mode_idle.XReverseOnDamage = false;
            mode_idle.XReverseOnHitRad = false;
            mode_idle.XSinPeriod = 0f;
            mode_idle.XSinRadius = 0f;
            // Both speeds are 0, and every reverse flag in all four modes is false, so this
            // enemy's configuration gives it no horizontal or vertical speed. YSpeedMax is set to
            // 2 in this mode only.
            mode_idle.XSpeed = 0f;
            mode_idle.XSpeedMax = 0f;
            mode_idle.YFollowRad = false;
            mode_idle.YReverseAtEdge = false;
            mode_idle.YReverseAtScreenEdge = false;
            mode_idle.YReverseOnCollision = false;
            mode_idle.YReverseOnDamage = false;
            mode_idle.YReverseOnHitRad = false;
            mode_idle.YSinPeriod = 0f;
            mode_idle.YSinRadius = 0f;
            mode_idle.YSpeed = 0f;
            mode_idle.YSpeedMax = 2f;
            mode_idle.AlwaysFaceRight = false;
            mode_idle.IsLightSource = false;
            enemyobj.Counters.Add("modeidlecount", 0);
            enemyobj.Modes.Add(mode_idle);
            // Second stage. AfterXMilliseconds is "none", so the only field that leads out of this
            // mode is OnAnimationEnded.
            EnemyMode mode_draw = new EnemyMode();
            mode_draw.ActAsCollisionTile = false;
            mode_draw.AfterXMilliseconds = "none";
            mode_draw.AfterXMillisecondsValue = 1000;
            mode_draw.AlwaysFaceLeft = false;
            mode_draw.AlwaysFaceRad = false;
            mode_draw.AnimationName = "draw";
            mode_draw.HasGravity = true;
            mode_draw.ID = "draw";
            mode_draw.IgnoreWorldCollisions = false;
            mode_draw.JumpForce = 0f;
            mode_draw.JumpInterval = 0;
            mode_draw.JumpTime = 0;
            mode_draw.LoopAnimation = true;
            mode_draw.MoveToDoneMode = "none";
            mode_draw.MoveToMilliseconds = 1000;
            mode_draw.MoveToX = -1;
            mode_draw.MoveToY = -1;
            // Leads to "firing" when the "draw" animation ends. LoopAnimation is true in this mode
            // and in the next two as well.
            mode_draw.OnAnimationEnded = "firing";
            mode_draw.OnCollisionBottom = "none";
            mode_draw.OnCollisionLeft = "none";
            mode_draw.OnCollisionRight = "none";
            mode_draw.OnCollisionTop = "none";
            mode_draw.OnCondition = "none";
            mode_draw.OnConditionCounter = "none";
            mode_draw.OnConditionOperator = "none";
            mode_draw.OnConditionValue = 1;
            mode_draw.OnDamaged = "none";
            mode_draw.OnHitByRad = "";
            mode_draw.OnHitPointPercent = "none";
            mode_draw.OnHitPointPercentValue = 0;
            mode_draw.OnHitRad = "none";
            mode_draw.OnXPixelsAwayRad = "none";
            mode_draw.OnXPixelsAwayRadBack = false;
            mode_draw.OnXPixelsAwayRadFront = false;
            mode_draw.OnXPixelsAwayRadValue = 0;
            mode_draw.OnXPixelsFromRad = "none";
            mode_draw.OnXPixelsFromRadBack = false;
            mode_draw.OnXPixelsFromRadFront = false;
            mode_draw.OnXPixelsFromRadValue = 0;
            mode_draw.OnYPixelsAwayRad = "none";
            mode_draw.OnYPixelsAwayRadAbove = false;
            mode_draw.OnYPixelsAwayRadBelow = false;
            mode_draw.OnYPixelsAwayRadValue = 0;
            mode_draw.OnYPixelsFromRad = "none";
            mode_draw.OnYPixelsFromRadAbove = false;
            mode_draw.OnYPixelsFromRadBelow = false;
            mode_draw.OnYPixelsFromRadValue = 0;
            mode_draw.SpawnAfterXMilliseconds = "none";
            mode_draw.SpawnAfterXMillisecondsDirection = "none";
            mode_draw.SpawnAfterXMillisecondsOffsetX = 0;
            mode_draw.SpawnAfterXMillisecondsOffsetY = 0;
            mode_draw.SpawnAfterXMillisecondsSound = "none";
            mode_draw.SpawnAfterXMillisecondsValue = 1000;
            mode_draw.SpawnAfterXMillisecondsX = -1;
            mode_draw.SpawnAfterXMillisecondsY = -1;
            mode_draw.TurnAwayFromRad = false;
            // Draw keeps the same vulnerability as idle, so the change to "vulnerable" happens
            // only when firing begins.
            mode_draw.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
            mode_draw.XFollowRad = false;
            mode_draw.XReverseAtEdge = false;
            mode_draw.XReverseAtScreenEdge = false;
            mode_draw.XReverseOnCollision = false;
            mode_draw.XReverseOnDamage = false;
            mode_draw.XReverseOnHitRad = false;
            mode_draw.XSinPeriod = 0f;
            mode_draw.XSinRadius = 0f;
            mode_draw.XSpeed = 0f;
            mode_draw.XSpeedMax = 0f;
            mode_draw.YFollowRad = false;
            mode_draw.YReverseAtEdge = false;
            mode_draw.YReverseAtScreenEdge = false;
            mode_draw.YReverseOnCollision = false;
            mode_draw.YReverseOnDamage = false;
            mode_draw.YReverseOnHitRad = false;
            mode_draw.YSinPeriod = 0f;
            mode_draw.YSinRadius = 0f;
            mode_draw.YSpeed = 0f;
            mode_draw.YSpeedMax = 0f;
            mode_draw.AlwaysFaceRight = false;
            mode_draw.IsLightSource = false;
            enemyobj.Counters.Add("modedrawcount", 0);
            enemyobj.Modes.Add(mode_draw);
            // Third stage, and the only bubbleGoomba mode that spawns anything while it is active.
            EnemyMode mode_firing = new EnemyMode();
            mode_firing.ActAsCollisionTile = false;
            mode_firing.AfterXMilliseconds = "none";
            mode_firing.AfterXMillisecondsValue = 1000;
            mode_firing.AlwaysFaceLeft = false;
            mode_firing.AlwaysFaceRad = false;
            mode_firing.AnimationName = "firing";
            mode_firing.HasGravity = true;
            mode_firing.ID = "firing";
            mode_firing.IgnoreWorldCollisions = false;
            mode_firing.JumpForce = 0f;
            mode_firing.JumpInterval = 0;
            mode_firing.JumpTime = 0;
            mode_firing.LoopAnimation = true;
            mode_firing.MoveToDoneMode = "none";
            mode_firing.MoveToMilliseconds = 1000;
            mode_firing.MoveToX = -1;
            mode_firing.MoveToY = -1;
            // Leads to "afterFiring" when the "firing" animation ends.
            mode_firing.OnAnimationEnded = "afterFiring";
            mode_firing.OnCollisionBottom = "none";
            mode_firing.OnCollisionLeft = "none";
            mode_firing.OnCollisionRight = "none";
            mode_firing.OnCollisionTop = "none";
            mode_firing.OnCondition = "none";
            mode_firing.OnConditionCounter = "none";
            mode_firing.OnConditionOperator = "none";
            mode_firing.OnConditionValue = 1;
            mode_firing.OnDamaged = "none";
            mode_firing.OnHitByRad = "";
            mode_firing.OnHitPointPercent = "none";
            mode_firing.OnHitPointPercentValue = 0;
            mode_firing.OnHitRad = "none";
            mode_firing.OnXPixelsAwayRad = "none";
            mode_firing.OnXPixelsAwayRadBack = false;
            mode_firing.OnXPixelsAwayRadFront = false;
            mode_firing.OnXPixelsAwayRadValue = 0;
            mode_firing.OnXPixelsFromRad = "none";
            mode_firing.OnXPixelsFromRadBack = false;
            mode_firing.OnXPixelsFromRadFront = false;
            mode_firing.OnXPixelsFromRadValue = 0;
            mode_firing.OnYPixelsAwayRad = "none";
            mode_firing.OnYPixelsAwayRadAbove = false;
            mode_firing.OnYPixelsAwayRadBelow = false;
            mode_firing.OnYPixelsAwayRadValue = 0;
            mode_firing.OnYPixelsFromRad = "none";
            mode_firing.OnYPixelsFromRadAbove = false;
            mode_firing.OnYPixelsFromRadBelow = false;
            mode_firing.OnYPixelsFromRadValue = 0;
            // Spawns "enemies:1000" with value 211, direction "same", X offset 25 and Y offset 20,
            // and plays "smallShoot". Only the Y offset matches the pattern of the bullet's
            // offsets; the X offset is nonzero here.
            mode_firing.SpawnAfterXMilliseconds = "enemies:1000";
            mode_firing.SpawnAfterXMillisecondsDirection = "same";
            mode_firing.SpawnAfterXMillisecondsOffsetX = 25;
            mode_firing.SpawnAfterXMillisecondsOffsetY = 20;
            mode_firing.SpawnAfterXMillisecondsSound = "smallShoot";
            mode_firing.SpawnAfterXMillisecondsValue = 211;
            mode_firing.SpawnAfterXMillisecondsX = -1;
            mode_firing.SpawnAfterXMillisecondsY = -1;
            mode_firing.TurnAwayFromRad = false;
            // From this mode onward the enemy is "vulnerable", until afterFiring hands back to
            // idle.
            mode_firing.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode_firing.XFollowRad = false;
            mode_firing.XReverseAtEdge = false;
            mode_firing.XReverseAtScreenEdge = false;
            mode_firing.XReverseOnCollision = false;
            mode_firing.XReverseOnDamage = false;
            mode_firing.XReverseOnHitRad = false;
            mode_firing.XSinPeriod = 0f;
            mode_firing.XSinRadius = 0f;
            mode_firing.XSpeed = 0f;
            mode_firing.XSpeedMax = 0f;
            mode_firing.YFollowRad = false;
            mode_firing.YReverseAtEdge = false;
            mode_firing.YReverseAtScreenEdge = false;
            mode_firing.YReverseOnCollision = false;
            mode_firing.YReverseOnDamage = false;
            mode_firing.YReverseOnHitRad = false;
            mode_firing.YSinPeriod = 0f;
            mode_firing.YSinRadius = 0f;
            mode_firing.YSpeed = 0f;
            mode_firing.YSpeedMax = 0f;
            mode_firing.AlwaysFaceRight = false;
            mode_firing.IsLightSource = false;
            enemyobj.Counters.Add("modefiringcount", 0);
            enemyobj.Modes.Add(mode_firing);
            // Fourth stage. Its AnimationName "postShooting" differs from its ID "afterFiring", so
            // the ID strings and the animation names are separate namespaces.
            EnemyMode mode_afterFiring = new EnemyMode();
            mode_afterFiring.ActAsCollisionTile = false;
            mode_afterFiring.AfterXMilliseconds = "none";
            mode_afterFiring.AfterXMillisecondsValue = 1000;
            mode_afterFiring.AlwaysFaceLeft = false;
            mode_afterFiring.AlwaysFaceRad = false;
            mode_afterFiring.AnimationName = "postShooting";
            mode_afterFiring.HasGravity = true;
            mode_afterFiring.ID = "afterFiring";
            mode_afterFiring.IgnoreWorldCollisions = false;
            mode_afterFiring.JumpForce = 0f;
            mode_afterFiring.JumpInterval = 0;
            mode_afterFiring.JumpTime = 0;
            mode_afterFiring.LoopAnimation = true;
            mode_afterFiring.MoveToDoneMode = "none";
            mode_afterFiring.MoveToMilliseconds = 1000;
            mode_afterFiring.MoveToX = -1;
            mode_afterFiring.MoveToY = -1;
            // Naming "idle" here closes the loop. Renaming mode_idle.ID without updating this
            // string would leave this mode with no valid target.
            mode_afterFiring.OnAnimationEnded = "idle";
            mode_afterFiring.OnCollisionBottom = "none";
            mode_afterFiring.OnCollisionLeft = "none";
            mode_afterFiring.OnCollisionRight = "none";
            mode_afterFiring.OnCollisionTop = "none";
            mode_afterFiring.OnCondition = "none";
            mode_afterFiring.OnConditionCounter = "none";
            mode_afterFiring.OnConditionOperator = "none";
            mode_afterFiring.OnConditionValue = 1;
            mode_afterFiring.OnDamaged = "none";
            mode_afterFiring.OnHitByRad = "";
            mode_afterFiring.OnHitPointPercent = "none";
            mode_afterFiring.OnHitPointPercentValue = 0;
            mode_afterFiring.OnHitRad = "none";
            mode_afterFiring.OnXPixelsAwayRad = "none";
            mode_afterFiring.OnXPixelsAwayRadBack = false;
            mode_afterFiring.OnXPixelsAwayRadFront = false;
            mode_afterFiring.OnXPixelsAwayRadValue = 0;
            mode_afterFiring.OnXPixelsFromRad = "none";
            mode_afterFiring.OnXPixelsFromRadBack = false;
            mode_afterFiring.OnXPixelsFromRadFront = false;
            mode_afterFiring.OnXPixelsFromRadValue = 0;
            mode_afterFiring.OnYPixelsAwayRad = "none";
            mode_afterFiring.OnYPixelsAwayRadAbove = false;
            mode_afterFiring.OnYPixelsAwayRadBelow = false;
            mode_afterFiring.OnYPixelsAwayRadValue = 0;
            mode_afterFiring.OnYPixelsFromRad = "none";
            mode_afterFiring.OnYPixelsFromRadAbove = false;
            mode_afterFiring.OnYPixelsFromRadBelow = false;
            mode_afterFiring.OnYPixelsFromRadValue = 0;
            mode_afterFiring.SpawnAfterXMilliseconds = "none";
            mode_afterFiring.SpawnAfterXMillisecondsDirection = "none";
            mode_afterFiring.SpawnAfterXMillisecondsOffsetX = 0;
            mode_afterFiring.SpawnAfterXMillisecondsOffsetY = 0;
            mode_afterFiring.SpawnAfterXMillisecondsSound = "none";
            mode_afterFiring.SpawnAfterXMillisecondsValue = 1000;
            mode_afterFiring.SpawnAfterXMillisecondsX = -1;
            mode_afterFiring.SpawnAfterXMillisecondsY = -1;
            mode_afterFiring.TurnAwayFromRad = false;
            mode_afterFiring.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
            mode_afterFiring.XFollowRad = false;
            mode_afterFiring.XReverseAtEdge = false;
            mode_afterFiring.XReverseAtScreenEdge = false;
            mode_afterFiring.XReverseOnCollision = false;
            mode_afterFiring.XReverseOnDamage = false;
            mode_afterFiring.XReverseOnHitRad = false;
            mode_afterFiring.XSinPeriod = 0f;
            mode_afterFiring.XSinRadius = 0f;
            mode_afterFiring.XSpeed = 0f;
            mode_afterFiring.XSpeedMax = 0f;
            mode_afterFiring.YFollowRad = false;
            mode_afterFiring.YReverseAtEdge = false;
            mode_afterFiring.YReverseAtScreenEdge = false;
            mode_afterFiring.YReverseOnCollision = false;
            mode_afterFiring.YReverseOnDamage = false;
            mode_afterFiring.YReverseOnHitRad = false;
            mode_afterFiring.YSinPeriod = 0f;
            mode_afterFiring.YSinRadius = 0f;
            mode_afterFiring.YSpeed = 0f;
            mode_afterFiring.YSpeedMax = 0f;
            mode_afterFiring.AlwaysFaceRight = false;
            mode_afterFiring.IsLightSource = false;
            // The key is the lowercased ID "afterFiring" between "mode" and "count", written by
            // hand.
            enemyobj.Counters.Add("modeafterfiringcount", 0);
            enemyobj.Modes.Add(mode_afterFiring);
            // By this point Modes holds four entries and Counters holds eight keys.
            return enemyobj;
        }

    }
}
