/*
 * Builds three configured Enemy objects entirely from literal settings, with the GraphicsDevice as
 * the only input, passed straight to Utilities.GetSpritesheetFromXml. Each public factory creates
 * an Enemy, loads sprite and animation data from one XML file under animations, fills the
 * enemy-wide fields and seeds four shared counters. It then appends one or more EnemyMode objects,
 * adding a per-mode counter as each one goes in, and returns the result. Modes name each other
 * through their ID strings rather than object references, so fields holding text such as "death",
 * "fall" or "spawnLong" must stay equal to the ID of a mode in the same list. No state is kept
 * between calls; every call constructs a new Enemy, a new Modes list and new modes.
 */
namespace GameEngine.Enemies
{
    using GameEngine;
    using Microsoft.Xna.Framework.Graphics;
    
    
    /// <summary>
    /// Contains the routines needed to setup each enemy.
    /// </summary>
    public static partial class RosterSetup
    {
        /// <summary>
        /// Returns an enemy with four modes in list order idle, fall, death, spawnLong. It is the
        /// one factory here with gravity on, a Mass of 16, DestroyOnCollion set and a SpawnOnDeath
        /// reference; the other two are single-mode, weightless and spawn nothing on death.
        /// </summary>
        public static Enemy Getbullet_tankSpreadShort(GraphicsDevice graphics)
        {
            Enemy enemy = new Enemy();
            // The same XML path feeds both the sprite sheet and the AnimationHelper on the next
            // line, so swapping art means changing both strings together; the doubled backslash is
            // C# escaping for a single separator.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_others.xml");
            enemy.animationHelper = new AnimationHelper("animations\\bullet_others.xml", string.Empty);
            enemy.OverrideWidth = -1;
            enemy.OverrideHeight = -1;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;
            // DestroyOnCollion is true only in this factory, while DieOnCollisionWithRad is true
            // in all three, so this is the setting that separates this enemy's collision handling
            // from the other two.
            enemy.DestroyOnCollion = true;
            enemy.DieOnCollisionWithRad = true;
            enemy.MaxHitPoints = 1;
            enemy.ShakeScreenOnDeath = false;
            // DamagePoints is 6 here and in the rifle factory, and 4 in the pistol factory.
            enemy.DamagePoints = 6;
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            // Enum.Parse with ignoreCase true accepts "None" in any casing, but text that names no
            // ScrapType member throws ArgumentException while the enemy is being built, not later
            // when it is used.
            enemy.scrapType = ((GameEngine.Enemies.Scrap.ScrapType)(System.Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true)));
            enemy.DrainDamage = 0;
            enemy.DrainDamageInterval = 1000;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = "";
            // Enemy-wide gravity and the Mass of 16 pair up here; the rifle and pistol factories
            // set HasGravity false with Mass 0, so gravity settings on modes are the only other
            // gravity switch in this file.
            enemy.HasGravity = true;
            enemy.Mass = 16f;
            enemy.DamageEffect = "Blood";
            enemy.DamageSound = "damage";
            enemy.DeathSound = "smallDeath";
            // SpawnOnDeath carries a spawn reference as plain text with direction "same" and
            // position fields at -1 and offsets at 0; rifle and pistol set it to "none", so this
            // enemy alone leaves something behind when it dies.
            enemy.SpawnOnDeath = "enemies:2003";
            enemy.SpawnOnDeathDirection = "same";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;
            // A fresh list replaces whatever Modes held before, so every mode added below lands in
            // an empty list and list indexes start at 0 for the first mode.
            enemy.Modes = new System.Collections.Generic.List<EnemyMode>();
            // Counters is used without being assigned here, so Enemy itself must supply it. These
            // four keys are seeded identically in all three factories before any mode is added;
            // each mode then adds one more key of its own.
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);
            // Adding mode
            EnemyMode mode_0 = new EnemyMode();
            // Mode "idle" goes in at index 0. It moves horizontally, carries jump settings, spawns
            // on a timer and hands off to spawnLong, and all four of its collision handlers name
            // the death mode.
            mode_0.ActAsCollisionTile = false;
            // The text "spawnLong" equals the ID given to mode_3 further down, so this field
            // refers to that mode by name; renaming either side without the other leaves a
            // reference that matches no mode in this list.
            mode_0.AfterXMilliseconds = "spawnLong";
            mode_0.AfterXMillisecondsValue = 20;
            mode_0.AlwaysFaceLeft = false;
            mode_0.AlwaysFaceRad = false;
            mode_0.AnimationName = "medGlow";
            mode_0.HasGravity = true;
            mode_0.ID = "idle";
            mode_0.IgnoreWorldCollisions = false;
            // JumpForce 0.5 with JumpInterval 4 is repeated exactly on spawnLong; fall and death
            // set both to 0.
            mode_0.JumpForce = 0.5f;
            mode_0.JumpInterval = 4;
            mode_0.JumpTime = 0;
            mode_0.LoopAnimation = true;
            mode_0.MoveToDoneMode = "none";
            mode_0.MoveToMilliseconds = 1000;
            mode_0.MoveToX = -1;
            mode_0.MoveToY = -1;
            mode_0.OnAnimationEnded = "none";
            // The four collision handlers hold "death", the ID of mode_2. Among the four modes
            // only idle and fall name death here; death and spawnLong use "none".
            mode_0.OnCollisionBottom = "death";
            mode_0.OnCollisionLeft = "death";
            mode_0.OnCollisionRight = "death";
            mode_0.OnCollisionTop = "death";
            mode_0.OnCondition = "none";
            mode_0.OnConditionCounter = "none";
            // The operator is filled in although OnCondition and OnConditionCounter are "none";
            // rifle and pistol carry the same "greater than" on their idle modes, while fall,
            // death and spawnLong use "none".
            mode_0.OnConditionOperator = "greater than";
            mode_0.OnConditionValue = 0;
            mode_0.OnDamaged = "none";
            mode_0.OnHitByRad = "";
            mode_0.OnHitPointPercent = "none";
            mode_0.OnHitPointPercentValue = 0;
            mode_0.OnHitRad = "none";
            mode_0.OnXPixelsAwayRad = "none";
            mode_0.OnXPixelsAwayRadBack = true;
            mode_0.OnXPixelsAwayRadFront = true;
            mode_0.OnXPixelsAwayRadValue = 0;
            mode_0.OnXPixelsFromRad = "none";
            mode_0.OnXPixelsFromRadBack = true;
            mode_0.OnXPixelsFromRadFront = true;
            mode_0.OnXPixelsFromRadValue = 0;
            mode_0.OnYPixelsAwayRad = "none";
            mode_0.OnYPixelsAwayRadAbove = true;
            mode_0.OnYPixelsAwayRadBelow = true;
            mode_0.OnYPixelsAwayRadValue = 0;
            mode_0.OnYPixelsFromRad = "none";
            mode_0.OnYPixelsFromRadAbove = true;
            mode_0.OnYPixelsFromRadBelow = true;
            mode_0.OnYPixelsFromRadValue = 0;
            // Timed spawn settings: a spawn reference kept as text, direction "same", offsets 0,
            // position fields at -1 and a value of 15. spawnLong uses the same layout with a
            // different reference, so editing one leaves the other untouched.
            mode_0.SpawnAfterXMilliseconds = "enemies:1030";
            mode_0.SpawnAfterXMillisecondsDirection = "same";
            mode_0.SpawnAfterXMillisecondsOffsetX = 0;
            mode_0.SpawnAfterXMillisecondsOffsetY = 0;
            mode_0.SpawnAfterXMillisecondsSound = "None";
            mode_0.SpawnAfterXMillisecondsValue = 15;
            mode_0.SpawnAfterXMillisecondsX = -1;
            mode_0.SpawnAfterXMillisecondsY = -1;
            mode_0.TurnAwayFromRad = false;
            // Parsed case-insensitively from text; idle, fall and spawnLong are "vulnerable",
            // while death is "invulnerablenocollision", the same value both rifle and pistol use
            // for their single mode.
            mode_0.Vulnerability = ((EnemyVulnerability)(System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true)));
            mode_0.XFollowRad = false;
            mode_0.XReverseAtEdge = false;
            mode_0.XReverseAtScreenEdge = false;
            mode_0.XReverseOnCollision = false;
            mode_0.XReverseOnDamage = false;
            mode_0.XReverseOnHitRad = false;
            mode_0.XSinPeriod = 0f;
            mode_0.XSinRadius = 0f;
            // Among the four modes only idle has a nonzero XSpeed (60); fall, death and spawnLong
            // all set 0. XSpeedMax is 8 here, 10 on fall and spawnLong, and 0 on death.
            mode_0.XSpeed = 60f;
            mode_0.XSpeedMax = 8f;
            mode_0.YFollowRad = false;
            mode_0.YReverseAtEdge = false;
            mode_0.YReverseAtScreenEdge = false;
            mode_0.YReverseOnCollision = false;
            mode_0.YReverseOnDamage = false;
            mode_0.YReverseOnHitRad = false;
            mode_0.YSinPeriod = 0f;
            mode_0.YSinRadius = 0f;
            mode_0.YSpeed = 0f;
            mode_0.YSpeedMax = 3f;
            mode_0.AlwaysFaceRight = false;
            mode_0.IsLightSource = false;
            // The counter key is "mode", then the mode ID in lower case, then "count": idle gives
            // modeidlecount and spawnLong gives modespawnlongcount, so an ID and its counter keep
            // that pattern only if both are renamed together.
            enemy.Counters.Add("modeidlecount", 0);
            // List order after all four adds is idle 0, fall 1, death 2, spawnLong 3; inserting a
            // mode earlier shifts the indexes of every mode after it.
            enemy.Modes.Add(mode_0);
            // Adding mode
            EnemyMode mode_1 = new EnemyMode();
            // Mode "fall" sits at index 1 and is reached by name from spawnLong's
            // AfterXMilliseconds. Its timer target and spawn reference are both "none", so the
            // only modes it names are death, through its collision handlers and OnHitRad.
            mode_1.ActAsCollisionTile = false;
            mode_1.AfterXMilliseconds = "none";
            mode_1.AfterXMillisecondsValue = 5;
            mode_1.AlwaysFaceLeft = false;
            mode_1.AlwaysFaceRad = false;
            mode_1.AnimationName = "medGlow";
            mode_1.HasGravity = true;
            mode_1.ID = "fall";
            mode_1.IgnoreWorldCollisions = false;
            // Jump force and interval are 0 here, unlike idle and spawnLong, which share 0.5 and
            // 4.
            mode_1.JumpForce = 0f;
            mode_1.JumpInterval = 0;
            mode_1.JumpTime = 0;
            mode_1.LoopAnimation = true;
            mode_1.MoveToDoneMode = "none";
            mode_1.MoveToMilliseconds = 1000;
            mode_1.MoveToX = -1;
            mode_1.MoveToY = -1;
            mode_1.OnAnimationEnded = "none";
            mode_1.OnCollisionBottom = "death";
            mode_1.OnCollisionLeft = "death";
            mode_1.OnCollisionRight = "death";
            mode_1.OnCollisionTop = "death";
            mode_1.OnCondition = "none";
            mode_1.OnConditionCounter = "none";
            mode_1.OnConditionOperator = "none";
            mode_1.OnConditionValue = 0;
            mode_1.OnDamaged = "none";
            mode_1.OnHitByRad = "";
            mode_1.OnHitPointPercent = "none";
            mode_1.OnHitPointPercentValue = 0;
            // fall is the only one of the four modes that sets OnHitRad to "death"; idle, death
            // and spawnLong leave it at "none".
            mode_1.OnHitRad = "death";
            mode_1.OnXPixelsAwayRad = "none";
            mode_1.OnXPixelsAwayRadBack = true;
            mode_1.OnXPixelsAwayRadFront = true;
            mode_1.OnXPixelsAwayRadValue = 0;
            mode_1.OnXPixelsFromRad = "none";
            mode_1.OnXPixelsFromRadBack = true;
            mode_1.OnXPixelsFromRadFront = true;
            mode_1.OnXPixelsFromRadValue = 0;
            mode_1.OnYPixelsAwayRad = "none";
            mode_1.OnYPixelsAwayRadAbove = true;
            mode_1.OnYPixelsAwayRadBelow = true;
            mode_1.OnYPixelsAwayRadValue = 0;
            mode_1.OnYPixelsFromRad = "none";
            mode_1.OnYPixelsFromRadAbove = true;
            mode_1.OnYPixelsFromRadBelow = true;
            mode_1.OnYPixelsFromRadValue = 0;
            mode_1.SpawnAfterXMilliseconds = "none";
            mode_1.SpawnAfterXMillisecondsDirection = "none";
            mode_1.SpawnAfterXMillisecondsOffsetX = 0;
            mode_1.SpawnAfterXMillisecondsOffsetY = 0;
            mode_1.SpawnAfterXMillisecondsSound = "none";
            mode_1.SpawnAfterXMillisecondsValue = 0;
            mode_1.SpawnAfterXMillisecondsX = -1;
            mode_1.SpawnAfterXMillisecondsY = -1;
            mode_1.TurnAwayFromRad = false;
            mode_1.Vulnerability = ((EnemyVulnerability)(System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true)));
            mode_1.XFollowRad = false;
            mode_1.XReverseAtEdge = false;
            mode_1.XReverseAtScreenEdge = false;
            mode_1.XReverseOnCollision = false;
            mode_1.XReverseOnDamage = false;
            mode_1.XReverseOnHitRad = false;
            mode_1.XSinPeriod = 0f;
            mode_1.XSinRadius = 0f;
            // Both speeds start at 0 while XSpeedMax is 10 and YSpeedMax 3, the same caps
            // spawnLong uses; gravity stays on for this mode.
            mode_1.XSpeed = 0f;
            mode_1.XSpeedMax = 10f;
            mode_1.YFollowRad = false;
            mode_1.YReverseAtEdge = false;
            mode_1.YReverseAtScreenEdge = false;
            mode_1.YReverseOnCollision = false;
            mode_1.YReverseOnDamage = false;
            mode_1.YReverseOnHitRad = false;
            mode_1.YSinPeriod = 0f;
            mode_1.YSinRadius = 0f;
            mode_1.YSpeed = 0f;
            mode_1.YSpeedMax = 3f;
            mode_1.AlwaysFaceRight = false;
            mode_1.IsLightSource = false;
            // Registers modefallcount, following the same lower-cased ID pattern as the other
            // per-mode counters.
            enemy.Counters.Add("modefallcount", 0);
            enemy.Modes.Add(mode_1);
            // Adding mode
            EnemyMode mode_2 = new EnemyMode();
            // Mode "death" at index 2 is the target named by idle's and fall's collision handlers
            // and by fall's OnHitRad. None of its mode-naming fields hold another mode's ID, so no
            // entry in this data leads out of it.
            mode_2.ActAsCollisionTile = false;
            mode_2.AfterXMilliseconds = "none";
            mode_2.AfterXMillisecondsValue = 5;
            mode_2.AlwaysFaceLeft = false;
            mode_2.AlwaysFaceRad = false;
            // The only mode in this enemy that plays "dead"; the other three all play "medGlow"
            // with LoopAnimation true.
            mode_2.AnimationName = "dead";
            // Gravity is switched off for this mode even though the enemy-wide HasGravity is true,
            // and every speed and speed cap below is 0.
            mode_2.HasGravity = false;
            mode_2.ID = "death";
            mode_2.IgnoreWorldCollisions = false;
            mode_2.JumpForce = 0f;
            mode_2.JumpInterval = 0;
            mode_2.JumpTime = 0;
            mode_2.LoopAnimation = true;
            mode_2.MoveToDoneMode = "none";
            mode_2.MoveToMilliseconds = 1000;
            mode_2.MoveToX = -1;
            mode_2.MoveToY = -1;
            mode_2.OnAnimationEnded = "none";
            mode_2.OnCollisionBottom = "none";
            mode_2.OnCollisionLeft = "none";
            mode_2.OnCollisionRight = "none";
            mode_2.OnCollisionTop = "none";
            mode_2.OnCondition = "none";
            mode_2.OnConditionCounter = "none";
            mode_2.OnConditionOperator = "none";
            mode_2.OnConditionValue = 0;
            mode_2.OnDamaged = "none";
            mode_2.OnHitByRad = "";
            mode_2.OnHitPointPercent = "none";
            mode_2.OnHitPointPercentValue = 0;
            mode_2.OnHitRad = "none";
            mode_2.OnXPixelsAwayRad = "none";
            mode_2.OnXPixelsAwayRadBack = true;
            mode_2.OnXPixelsAwayRadFront = true;
            mode_2.OnXPixelsAwayRadValue = 0;
            mode_2.OnXPixelsFromRad = "none";
            mode_2.OnXPixelsFromRadBack = true;
            mode_2.OnXPixelsFromRadFront = true;
            mode_2.OnXPixelsFromRadValue = 0;
            mode_2.OnYPixelsAwayRad = "none";
            mode_2.OnYPixelsAwayRadAbove = true;
            mode_2.OnYPixelsAwayRadBelow = true;
            mode_2.OnYPixelsAwayRadValue = 0;
            mode_2.OnYPixelsFromRad = "none";
            mode_2.OnYPixelsFromRadAbove = true;
            mode_2.OnYPixelsFromRadBelow = true;
            mode_2.OnYPixelsFromRadValue = 0;
            mode_2.SpawnAfterXMilliseconds = "none";
            mode_2.SpawnAfterXMillisecondsDirection = "same";
            mode_2.SpawnAfterXMillisecondsOffsetX = 0;
            mode_2.SpawnAfterXMillisecondsOffsetY = 0;
            mode_2.SpawnAfterXMillisecondsSound = "bigShoot";
            mode_2.SpawnAfterXMillisecondsValue = 5;
            mode_2.SpawnAfterXMillisecondsX = -1;
            mode_2.SpawnAfterXMillisecondsY = -1;
            mode_2.TurnAwayFromRad = false;
            // "invulnerablenocollision" is parsed case-insensitively like the other vulnerability
            // strings and differs from the "vulnerable" used by the other three modes of this
            // enemy.
            mode_2.Vulnerability = ((EnemyVulnerability)(System.Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true)));
            mode_2.XFollowRad = false;
            mode_2.XReverseAtEdge = false;
            mode_2.XReverseAtScreenEdge = false;
            mode_2.XReverseOnCollision = false;
            mode_2.XReverseOnDamage = false;
            mode_2.XReverseOnHitRad = false;
            mode_2.XSinPeriod = 0f;
            mode_2.XSinRadius = 0f;
            mode_2.XSpeed = 0f;
            mode_2.XSpeedMax = 0f;
            mode_2.YFollowRad = false;
            mode_2.YReverseAtEdge = false;
            mode_2.YReverseAtScreenEdge = false;
            mode_2.YReverseOnCollision = false;
            mode_2.YReverseOnDamage = false;
            mode_2.YReverseOnHitRad = false;
            mode_2.YSinPeriod = 0f;
            mode_2.YSinRadius = 0f;
            mode_2.YSpeed = 0f;
            mode_2.YSpeedMax = 0f;
            mode_2.AlwaysFaceRight = false;
            mode_2.IsLightSource = false;
            enemy.Counters.Add("modedeathcount", 0);
            enemy.Modes.Add(mode_2);
            // Adding mode
            EnemyMode mode_3 = new EnemyMode();
            // Mode "spawnLong" at index 3 is named by idle's AfterXMilliseconds and in turn names
            // "fall" with a value of 20, so the string references run idle to spawnLong to fall.
            // It shares idle's jump settings but has XSpeed 0.
            mode_3.ActAsCollisionTile = false;
            mode_3.AfterXMilliseconds = "fall";
            mode_3.AfterXMillisecondsValue = 20;
            mode_3.AlwaysFaceLeft = false;
            mode_3.AlwaysFaceRad = false;
            mode_3.AnimationName = "medGlow";
            mode_3.HasGravity = true;
            mode_3.ID = "spawnLong";
            mode_3.IgnoreWorldCollisions = false;
            mode_3.JumpForce = 0.5f;
            mode_3.JumpInterval = 4;
            mode_3.JumpTime = 0;
            mode_3.LoopAnimation = true;
            mode_3.MoveToDoneMode = "none";
            mode_3.MoveToMilliseconds = 1000;
            mode_3.MoveToX = -1;
            mode_3.MoveToY = -1;
            mode_3.OnAnimationEnded = "none";
            // Unlike idle, all four collision handlers here are "none", so spawnLong names death
            // through none of its fields.
            mode_3.OnCollisionBottom = "none";
            mode_3.OnCollisionLeft = "none";
            mode_3.OnCollisionRight = "none";
            mode_3.OnCollisionTop = "none";
            mode_3.OnCondition = "none";
            mode_3.OnConditionCounter = "none";
            mode_3.OnConditionOperator = "none";
            mode_3.OnConditionValue = 0;
            mode_3.OnDamaged = "none";
            mode_3.OnHitByRad = "";
            mode_3.OnHitPointPercent = "none";
            mode_3.OnHitPointPercentValue = 0;
            mode_3.OnHitRad = "none";
            mode_3.OnXPixelsAwayRad = "none";
            mode_3.OnXPixelsAwayRadBack = true;
            mode_3.OnXPixelsAwayRadFront = true;
            mode_3.OnXPixelsAwayRadValue = 0;
            mode_3.OnXPixelsFromRad = "none";
            mode_3.OnXPixelsFromRadBack = true;
            mode_3.OnXPixelsFromRadFront = true;
            mode_3.OnXPixelsFromRadValue = 0;
            mode_3.OnYPixelsAwayRad = "none";
            mode_3.OnYPixelsAwayRadAbove = true;
            mode_3.OnYPixelsAwayRadBelow = true;
            mode_3.OnYPixelsAwayRadValue = 0;
            mode_3.OnYPixelsFromRad = "none";
            mode_3.OnYPixelsFromRadAbove = true;
            mode_3.OnYPixelsFromRadBelow = true;
            mode_3.OnYPixelsFromRadValue = 0;
            // A different spawn reference from idle's, with the same direction "same", offsets of
            // 0 and value of 15.
            mode_3.SpawnAfterXMilliseconds = "enemies:1052";
            mode_3.SpawnAfterXMillisecondsDirection = "same";
            mode_3.SpawnAfterXMillisecondsOffsetX = 0;
            mode_3.SpawnAfterXMillisecondsOffsetY = 0;
            mode_3.SpawnAfterXMillisecondsSound = "None";
            mode_3.SpawnAfterXMillisecondsValue = 15;
            mode_3.SpawnAfterXMillisecondsX = -1;
            mode_3.SpawnAfterXMillisecondsY = -1;
            mode_3.TurnAwayFromRad = false;
            mode_3.Vulnerability = ((EnemyVulnerability)(System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true)));
            mode_3.XFollowRad = false;
            mode_3.XReverseAtEdge = false;
            mode_3.XReverseAtScreenEdge = false;
            mode_3.XReverseOnCollision = false;
            mode_3.XReverseOnDamage = false;
            mode_3.XReverseOnHitRad = false;
            mode_3.XSinPeriod = 0f;
            mode_3.XSinRadius = 0f;
            mode_3.XSpeed = 0f;
            mode_3.XSpeedMax = 10f;
            mode_3.YFollowRad = false;
            mode_3.YReverseAtEdge = false;
            mode_3.YReverseAtScreenEdge = false;
            mode_3.YReverseOnCollision = false;
            mode_3.YReverseOnDamage = false;
            mode_3.YReverseOnHitRad = false;
            mode_3.YSinPeriod = 0f;
            mode_3.YSinRadius = 0f;
            mode_3.YSpeed = 0f;
            mode_3.YSpeedMax = 3f;
            mode_3.AlwaysFaceRight = false;
            mode_3.IsLightSource = false;
            // The camel-case ID spawnLong becomes the all-lower-case key modespawnlongcount.
            enemy.Counters.Add("modespawnlongcount", 0);
            enemy.Modes.Add(mode_3);
            // Returns the enemy with four modes and nine counters: the four seeded ones plus one
            // per mode.
            return enemy;
        }
        
        /// <summary>
        /// Returns a single-mode enemy with no gravity, Mass 0 and no death spawn. It differs from
        /// the pistol factory in its XML file, DamagePoints (6 against 4), SpawnOnDeathDirection
        /// ("same" against "none"), IgnoreWorldCollisions (true against false) and XSpeed (20
        /// against 10).
        /// </summary>
        public static Enemy Getbullet_rifle(GraphicsDevice graphics)
        {
            Enemy enemy = new Enemy();
            // Reads its own XML file; the same path is repeated on the next line for the
            // AnimationHelper.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_rifle.xml");
            enemy.animationHelper = new AnimationHelper("animations\\bullet_rifle.xml", string.Empty);
            enemy.OverrideWidth = -1;
            enemy.OverrideHeight = -1;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;
            // DestroyOnCollion is false here and in the pistol factory, while
            // DieOnCollisionWithRad stays true as in the other two factories.
            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = true;
            enemy.MaxHitPoints = 1;
            enemy.ShakeScreenOnDeath = false;
            enemy.DamagePoints = 6;
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            enemy.scrapType = ((GameEngine.Enemies.Scrap.ScrapType)(System.Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true)));
            enemy.DrainDamage = 0;
            enemy.DrainDamageInterval = 1000;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = "";
            // Enemy-wide gravity is off and the single mode also sets HasGravity false, so neither
            // level applies gravity in this factory.
            enemy.HasGravity = false;
            enemy.Mass = 0f;
            enemy.DamageEffect = "Blood";
            enemy.DamageSound = "damage";
            enemy.DeathSound = "smallDeath";
            // No death spawn; the direction is still "same", whereas the pistol factory sets it to
            // "none".
            enemy.SpawnOnDeath = "none";
            enemy.SpawnOnDeathDirection = "same";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;
            enemy.Modes = new System.Collections.Generic.List<EnemyMode>();
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);
            // Adding mode
            EnemyMode mode_0 = new EnemyMode();
            // The only mode, ID "idle", at index 0. Every field that could name another mode holds
            // "none" or an empty string, so this list needs no other mode IDs to match.
            mode_0.ActAsCollisionTile = false;
            mode_0.AfterXMilliseconds = "none";
            mode_0.AfterXMillisecondsValue = 1000;
            mode_0.AlwaysFaceLeft = false;
            mode_0.AlwaysFaceRad = false;
            mode_0.AnimationName = "idle";
            mode_0.HasGravity = false;
            mode_0.ID = "idle";
            // This is the one mode in the file with IgnoreWorldCollisions true; the pistol's
            // otherwise similar mode sets it false.
            mode_0.IgnoreWorldCollisions = true;
            mode_0.JumpForce = 0f;
            mode_0.JumpInterval = 0;
            mode_0.JumpTime = 0;
            mode_0.LoopAnimation = true;
            mode_0.MoveToDoneMode = "none";
            mode_0.MoveToMilliseconds = 1000;
            mode_0.MoveToX = -1;
            mode_0.MoveToY = -1;
            mode_0.OnAnimationEnded = "none";
            mode_0.OnCollisionBottom = "none";
            mode_0.OnCollisionLeft = "none";
            mode_0.OnCollisionRight = "none";
            mode_0.OnCollisionTop = "none";
            mode_0.OnCondition = "none";
            mode_0.OnConditionCounter = "none";
            mode_0.OnConditionOperator = "greater than";
            mode_0.OnConditionValue = 0;
            mode_0.OnDamaged = "none";
            mode_0.OnHitByRad = "";
            mode_0.OnHitPointPercent = "none";
            mode_0.OnHitPointPercentValue = 0;
            mode_0.OnHitRad = "none";
            mode_0.OnXPixelsAwayRad = "none";
            mode_0.OnXPixelsAwayRadBack = true;
            mode_0.OnXPixelsAwayRadFront = true;
            mode_0.OnXPixelsAwayRadValue = 0;
            mode_0.OnXPixelsFromRad = "none";
            mode_0.OnXPixelsFromRadBack = true;
            mode_0.OnXPixelsFromRadFront = true;
            mode_0.OnXPixelsFromRadValue = 0;
            mode_0.OnYPixelsAwayRad = "none";
            mode_0.OnYPixelsAwayRadAbove = true;
            mode_0.OnYPixelsAwayRadBelow = true;
            mode_0.OnYPixelsAwayRadValue = 0;
            mode_0.OnYPixelsFromRad = "none";
            mode_0.OnYPixelsFromRadAbove = true;
            mode_0.OnYPixelsFromRadBelow = true;
            mode_0.OnYPixelsFromRadValue = 0;
            mode_0.SpawnAfterXMilliseconds = "none";
            mode_0.SpawnAfterXMillisecondsDirection = "same";
            mode_0.SpawnAfterXMillisecondsOffsetX = 0;
            mode_0.SpawnAfterXMillisecondsOffsetY = 0;
            mode_0.SpawnAfterXMillisecondsSound = "None";
            mode_0.SpawnAfterXMillisecondsValue = 0;
            mode_0.SpawnAfterXMillisecondsX = -1;
            mode_0.SpawnAfterXMillisecondsY = -1;
            mode_0.TurnAwayFromRad = false;
            // Parsed case-insensitively; the only mode is "invulnerablenocollision", as with the
            // pistol.
            mode_0.Vulnerability = ((EnemyVulnerability)(System.Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true)));
            mode_0.XFollowRad = false;
            mode_0.XReverseAtEdge = false;
            mode_0.XReverseAtScreenEdge = false;
            mode_0.XReverseOnCollision = false;
            mode_0.XReverseOnDamage = false;
            mode_0.XReverseOnHitRad = false;
            mode_0.XSinPeriod = 0f;
            mode_0.XSinRadius = 0f;
            // XSpeed is 20, twice the pistol's 10, while XSpeedMax and YSpeedMax are 0 in both
            // factories.
            mode_0.XSpeed = 20f;
            mode_0.XSpeedMax = 0f;
            mode_0.YFollowRad = false;
            mode_0.YReverseAtEdge = false;
            mode_0.YReverseAtScreenEdge = false;
            mode_0.YReverseOnCollision = false;
            mode_0.YReverseOnDamage = false;
            mode_0.YReverseOnHitRad = false;
            mode_0.YSinPeriod = 0f;
            mode_0.YSinRadius = 0f;
            mode_0.YSpeed = 0f;
            mode_0.YSpeedMax = 0f;
            mode_0.AlwaysFaceRight = false;
            mode_0.IsLightSource = false;
            // Adds modeidlecount, giving this enemy five counters in total.
            enemy.Counters.Add("modeidlecount", 0);
            enemy.Modes.Add(mode_0);
            // Returns the enemy with one mode and five counters.
            return enemy;
        }
        
        /// <summary>
        /// Returns a single-mode enemy built like the rifle one, with its own XML file,
        /// DamagePoints 4, world collisions left on and XSpeed 10.
        /// </summary>
        public static Enemy Getbullet_pistol(GraphicsDevice graphics)
        {
            Enemy enemy = new Enemy();
            // Loads bullet_pistol.xml; the same path goes to the AnimationHelper on the next line.
            enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\bullet_pistol.xml");
            enemy.animationHelper = new AnimationHelper("animations\\bullet_pistol.xml", string.Empty);
            enemy.OverrideWidth = -1;
            enemy.OverrideHeight = -1;
            enemy.OffsetX = 0;
            enemy.OffsetY = 0;
            enemy.DestroyOnCollion = false;
            enemy.DieOnCollisionWithRad = true;
            enemy.MaxHitPoints = 1;
            enemy.ShakeScreenOnDeath = false;
            // At 4, the lowest DamagePoints of the three factories, which set 6, 6 and 4.
            enemy.DamagePoints = 4;
            enemy.TouchDamageTop = true;
            enemy.TouchDamageBottom = true;
            enemy.TouchDamageFront = true;
            enemy.TouchDamageBack = true;
            enemy.scrapType = ((GameEngine.Enemies.Scrap.ScrapType)(System.Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true)));
            enemy.DrainDamage = 0;
            enemy.DrainDamageInterval = 1000;
            enemy.CanMoveRad = false;
            enemy.IsBoss = false;
            enemy.Name = "";
            enemy.HasGravity = false;
            enemy.Mass = 0f;
            enemy.DamageEffect = "Blood";
            enemy.DamageSound = "damage";
            enemy.DeathSound = "smallDeath";
            enemy.SpawnOnDeath = "none";
            // Both SpawnOnDeath and its direction are "none" here; the rifle factory pairs "none"
            // with "same".
            enemy.SpawnOnDeathDirection = "none";
            enemy.SpawnOnDeathX = -1;
            enemy.SpawnOnDeathY = -1;
            enemy.SpawnOnDeathOffsetX = 0;
            enemy.SpawnOnDeathOffsetY = 0;
            enemy.Modes = new System.Collections.Generic.List<EnemyMode>();
            enemy.Counters.Add("jumpcount", 0);
            enemy.Counters.Add("hitradcount", 0);
            enemy.Counters.Add("hitbyradcount", 0);
            enemy.Counters.Add("spawnedenemycount", 0);
            // Adding mode
            EnemyMode mode_0 = new EnemyMode();
            mode_0.ActAsCollisionTile = false;
            mode_0.AfterXMilliseconds = "none";
            mode_0.AfterXMillisecondsValue = 1000;
            mode_0.AlwaysFaceLeft = false;
            mode_0.AlwaysFaceRad = false;
            mode_0.AnimationName = "idle";
            mode_0.HasGravity = false;
            mode_0.ID = "idle";
            // World collisions stay on for the pistol, while its four collision handlers remain
            // "none".
            mode_0.IgnoreWorldCollisions = false;
            mode_0.JumpForce = 0f;
            mode_0.JumpInterval = 0;
            mode_0.JumpTime = 0;
            mode_0.LoopAnimation = true;
            mode_0.MoveToDoneMode = "none";
            mode_0.MoveToMilliseconds = 1000;
            mode_0.MoveToX = -1;
            mode_0.MoveToY = -1;
            mode_0.OnAnimationEnded = "none";
            mode_0.OnCollisionBottom = "none";
            mode_0.OnCollisionLeft = "none";
            mode_0.OnCollisionRight = "none";
            mode_0.OnCollisionTop = "none";
            mode_0.OnCondition = "none";
            mode_0.OnConditionCounter = "none";
            mode_0.OnConditionOperator = "greater than";
            mode_0.OnConditionValue = 0;
            mode_0.OnDamaged = "none";
            mode_0.OnHitByRad = "";
            mode_0.OnHitPointPercent = "none";
            mode_0.OnHitPointPercentValue = 0;
            mode_0.OnHitRad = "none";
            mode_0.OnXPixelsAwayRad = "none";
            mode_0.OnXPixelsAwayRadBack = true;
            mode_0.OnXPixelsAwayRadFront = true;
            mode_0.OnXPixelsAwayRadValue = 0;
            mode_0.OnXPixelsFromRad = "none";
            mode_0.OnXPixelsFromRadBack = true;
            mode_0.OnXPixelsFromRadFront = true;
            mode_0.OnXPixelsFromRadValue = 0;
            mode_0.OnYPixelsAwayRad = "none";
            mode_0.OnYPixelsAwayRadAbove = true;
            mode_0.OnYPixelsAwayRadBelow = true;
            mode_0.OnYPixelsAwayRadValue = 0;
            mode_0.OnYPixelsFromRad = "none";
            mode_0.OnYPixelsFromRadAbove = true;
            mode_0.OnYPixelsFromRadBelow = true;
            mode_0.OnYPixelsFromRadValue = 0;
            mode_0.SpawnAfterXMilliseconds = "none";
            mode_0.SpawnAfterXMillisecondsDirection = "same";
            mode_0.SpawnAfterXMillisecondsOffsetX = 0;
            mode_0.SpawnAfterXMillisecondsOffsetY = 0;
            mode_0.SpawnAfterXMillisecondsSound = "None";
            mode_0.SpawnAfterXMillisecondsValue = 0;
            mode_0.SpawnAfterXMillisecondsX = -1;
            mode_0.SpawnAfterXMillisecondsY = -1;
            mode_0.TurnAwayFromRad = false;
            // Parsed case-insensitively; matches the rifle's only mode.
            mode_0.Vulnerability = ((EnemyVulnerability)(System.Enum.Parse(typeof(EnemyVulnerability), "invulnerablenocollision", true)));
            mode_0.XFollowRad = false;
            mode_0.XReverseAtEdge = false;
            mode_0.XReverseAtScreenEdge = false;
            mode_0.XReverseOnCollision = false;
            mode_0.XReverseOnDamage = false;
            mode_0.XReverseOnHitRad = false;
            mode_0.XSinPeriod = 0f;
            mode_0.XSinRadius = 0f;
            // XSpeed 10 with both speed caps at 0, the same cap settings the rifle mode uses.
            mode_0.XSpeed = 10f;
            mode_0.XSpeedMax = 0f;
            mode_0.YFollowRad = false;
            mode_0.YReverseAtEdge = false;
            mode_0.YReverseAtScreenEdge = false;
            mode_0.YReverseOnCollision = false;
            mode_0.YReverseOnDamage = false;
            mode_0.YReverseOnHitRad = false;
            mode_0.YSinPeriod = 0f;
            mode_0.YSinRadius = 0f;
            mode_0.YSpeed = 0f;
            mode_0.YSpeedMax = 0f;
            mode_0.AlwaysFaceRight = false;
            mode_0.IsLightSource = false;
            // Adds modeidlecount, matching the key the rifle factory registers for its idle mode.
            enemy.Counters.Add("modeidlecount", 0);
            enemy.Modes.Add(mode_0);
            // Returns the enemy with one mode and five counters.
            return enemy;
        }
    }
}
