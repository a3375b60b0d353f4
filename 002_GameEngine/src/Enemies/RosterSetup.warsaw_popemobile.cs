/*
 * Builds a new Enemy set up as a five-mode state machine, with nearly every value a literal and
 * the sprite sheet and animation data both read from animations\warsaw_PopeMobile.xml. Enemy-wide
 * settings come first. Then each EnemyMode is filled in, paired with a zero counter, and appended
 * to Modes in the order idle, truckAttack, truckBlowUp, groundAttack, groundIdle. Modes refer to
 * one another only through ID strings: idle and truckAttack swap on timers, groundAttack and
 * groundIdle swap on animation end and a timer, and truckBlowUp names no next mode. Nothing is
 * cached, so each call allocates new objects.
 */
namespace GameEngine.Enemies {
    public static partial class RosterSetup {
        /// <summary>
        /// The graphics device is used only to load the sprite sheet. Every other value is a
        /// literal, so two calls give separate Enemy objects with equal settings and separate Modes
        /// lists.
        /// </summary>
        public static Enemy Getwarsaw_popemobile(Microsoft.Xna.Framework.Graphics.GraphicsDevice graphics) {
            //Construct Enemy
            Enemy thisEnemy = new Enemy();
		// SpriteSheet and animationHelper are both built from the same XML path. Changing the path
		// on one line without the other would take the sheet and the animation data from different
		// files.
		thisEnemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, @"animations\warsaw_PopeMobile.xml");
		thisEnemy.animationHelper = new AnimationHelper(@"animations\warsaw_PopeMobile.xml", string.Empty);
		// Width, height and both offsets are set here rather than left to Enemy defaults: -1 for
		// the two overrides and 0 for the two offsets.
		thisEnemy.OverrideWidth = -1;
		thisEnemy.OverrideHeight = -1;
		thisEnemy.OffsetX = 0;
		thisEnemy.OffsetY = 0;
		thisEnemy.DestroyOnCollion = false;
		thisEnemy.DieOnCollisionWithRad = false;
		thisEnemy.MaxHitPoints = 12;
		thisEnemy.ShakeScreenOnDeath = false;
		thisEnemy.DamagePoints = 1;
		// Of the four touch-damage sides only TouchDamageBottom is true, so DamagePoints 1 is
		// paired with bottom contact alone.
		thisEnemy.TouchDamageTop = false;
		thisEnemy.TouchDamageBottom = true;
		thisEnemy.TouchDamageFront = false;
		thisEnemy.TouchDamageBack = false;
		// Enum.Parse with ignoreCase true matches "LargeScrap" to a ScrapType member regardless of
		// case. It throws ArgumentException here if no such member exists, so renaming the member
		// breaks construction at run time, not at compile time.
		thisEnemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)System.Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "LargeScrap", true);
		// DrainDamage is 0, so the DrainDamageInterval of 1000 beside it is set without any damage
		// amount.
		thisEnemy.DrainDamage = 0;
		thisEnemy.DrainDamageInterval = 1000;
		thisEnemy.CanMoveRad = false;
		thisEnemy.IsBoss = false;
		thisEnemy.Name = "";
		// HasGravity is true at the enemy level and also in each of the five modes below.
		thisEnemy.HasGravity = true;
		thisEnemy.Mass = 12.0f;
		thisEnemy.DamageEffect = "None";
		thisEnemy.DamageSound = "damage";
		thisEnemy.DeathSound = "smallDeath";
		// SpawnOnDeath is a plain string in the "enemies:" plus number form, the same form
		// truckAttack uses for its timed spawn. It is stored as given and not resolved here.
		thisEnemy.SpawnOnDeath = "enemies:101";
		// The death spawn uses direction "opposite", while truckAttack's timed spawn uses "same".
		// The two are set independently.
		thisEnemy.SpawnOnDeathDirection = "opposite";
		thisEnemy.SpawnOnDeathX = -1;
		thisEnemy.SpawnOnDeathY = -1;
		// SpawnOnDeathX and SpawnOnDeathY stay at -1, so the offsets -20 and -80 are the only
		// nonzero placement values given for the death spawn.
		thisEnemy.SpawnOnDeathOffsetX = -20;
		thisEnemy.SpawnOnDeathOffsetY = -80;
		// Modes starts empty and is filled by the Add call after each mode block. Its order
		// follows those calls, so idle sits at index 0 and groundIdle at index 4.
		thisEnemy.Modes = new System.Collections.Generic.List<EnemyMode> { };
		
		// Counters is used without being created here, so the new Enemy must already hold it.
		// These four enemy-wide counters start at 0, and one more counter is added after each mode
		// block.
		thisEnemy.Counters.Add("jumpcount", 0);
		thisEnemy.Counters.Add("hitradcount", 0);
		thisEnemy.Counters.Add("hitbyradcount", 0);
		thisEnemy.Counters.Add("spawnedenemycount", 0);
		
		// idle moves horizontally with XSpeed 200 and XSpeedMax 0.8 and reverses at edges and on
		// collision. After its AfterXMillisecondsValue of 1000 it switches to the mode whose ID is
		// "truckAttack".
		EnemyMode idle = new EnemyMode();
		idle.ActAsCollisionTile = false;
		// Transitions are matched by ID string, so this value has to equal truckAttack.ID. A typo
		// here gives no compile error.
		idle.AfterXMilliseconds = "truckAttack";
		idle.AfterXMillisecondsValue = 1000;
		idle.AlwaysFaceLeft = false;
		idle.AlwaysFaceRad = false;
		idle.AnimationName = "idle";
		idle.HasGravity = true;
		idle.ID = "idle";
		idle.IgnoreWorldCollisions = false;
		idle.JumpForce = 0.0f;
		idle.JumpInterval = 0;
		idle.JumpTime = 0;
		idle.LoopAnimation = true;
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
		// The operator here is "greater than" while OnCondition and OnConditionCounter are "none".
		// The other four modes use "none" for the operator.
		idle.OnConditionOperator = "greater than";
		idle.OnConditionValue = 0;
		idle.OnDamaged = "none";
		idle.OnHitByRad = "";
		idle.OnHitPointPercent = "none";
		// OnHitPointPercentValue is 25 here but 0 in the other modes. OnHitPointPercent is "none"
		// in all five.
		idle.OnHitPointPercentValue = 25;
		idle.OnHitRad = "none";
		idle.OnXPixelsAwayRad = "none";
		idle.OnXPixelsAwayRadBack = false;
		idle.OnXPixelsAwayRadFront = false;
		idle.OnXPixelsAwayRadValue = 0;
		idle.OnXPixelsFromRad = "none";
		idle.OnXPixelsFromRadBack = false;
		idle.OnXPixelsFromRadFront = false;
		idle.OnXPixelsFromRadValue = 0;
		idle.OnYPixelsAwayRad = "none";
		idle.OnYPixelsAwayRadAbove = false;
		idle.OnYPixelsAwayRadBelow = false;
		idle.OnYPixelsAwayRadValue = 0;
		idle.OnYPixelsFromRad = "none";
		idle.OnYPixelsFromRadAbove = false;
		idle.OnYPixelsFromRadBelow = false;
		idle.OnYPixelsFromRadValue = 0;
		idle.SpawnAfterXMilliseconds = "none";
		idle.SpawnAfterXMillisecondsDirection = "same";
		idle.SpawnAfterXMillisecondsOffsetX = 0;
		idle.SpawnAfterXMillisecondsOffsetY = 0;
		idle.SpawnAfterXMillisecondsSound = "None";
		// The 2500 value is set although SpawnAfterXMilliseconds is "none". truckAttack is the
		// only mode whose timed spawn names something.
		idle.SpawnAfterXMillisecondsValue = 2500;
		idle.SpawnAfterXMillisecondsX = -1;
		idle.SpawnAfterXMillisecondsY = -1;
		idle.TurnAwayFromRad = false;
		// This is parsed case-insensitively, like scrapType. Four modes use "vulnerable"; only
		// groundIdle uses another value.
		idle.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
		idle.XFollowRad = false;
		idle.XReverseAtEdge = true;
		idle.XReverseAtScreenEdge = false;
		idle.XReverseOnCollision = true;
		idle.XReverseOnDamage = false;
		idle.XReverseOnHitRad = false;
		idle.XSinPeriod = 0.0f;
		idle.XSinRadius = 0.0f;
		// idle and truckAttack set the same horizontal pair (200, 0.8), so both truck modes share
		// one motion setting. The other three modes set both values to 0.
		idle.XSpeed = 200.0f;
		idle.XSpeedMax = 0.8f;
		idle.YFollowRad = false;
		idle.YReverseAtEdge = false;
		idle.YReverseAtScreenEdge = false;
		idle.YReverseOnCollision = false;
		idle.YReverseOnDamage = false;
		idle.YReverseOnHitRad = false;
		idle.YSinPeriod = 0.0f;
		idle.YSinRadius = 0.0f;
		idle.YSpeed = 0.0f;
		idle.YSpeedMax = 0.0f;
		idle.AlwaysFaceRight = false;
		idle.IsLightSource = false;
		
		// Each mode counter key is "mode" plus the lowercased ID plus "count", for example "idle"
		// gives "modeidlecount" and "truckAttack" gives "modetruckattackcount". Each of the five
		// mode blocks adds one key of this form.
		thisEnemy.Counters.Add("modeidlecount", 0);
		thisEnemy.Modes.Add(idle);
		// truckAttack returns to "idle" after 900, so one idle→truckAttack→idle round totals 1000
		// + 900 = 1900 in AfterXMilliseconds units. It is the only mode here whose animation does
		// not loop.
		EnemyMode truckAttack = new EnemyMode();
		truckAttack.ActAsCollisionTile = false;
		truckAttack.AfterXMilliseconds = "idle";
		truckAttack.AfterXMillisecondsValue = 900;
		truckAttack.AlwaysFaceLeft = false;
		truckAttack.AlwaysFaceRad = false;
		// AnimationName is separate from the mode ID: truckAttack plays "attack" and truckBlowUp
		// plays "dead", while the other three share their ID with their animation.
		truckAttack.AnimationName = "attack";
		truckAttack.HasGravity = true;
		truckAttack.ID = "truckAttack";
		truckAttack.IgnoreWorldCollisions = false;
		truckAttack.JumpForce = 0.0f;
		truckAttack.JumpInterval = 0;
		truckAttack.JumpTime = 0;
		truckAttack.LoopAnimation = false;
		truckAttack.MoveToDoneMode = "none";
		truckAttack.MoveToMilliseconds = 1000;
		truckAttack.MoveToX = -1;
		truckAttack.MoveToY = -1;
		truckAttack.OnAnimationEnded = "none";
		truckAttack.OnCollisionBottom = "none";
		truckAttack.OnCollisionLeft = "none";
		truckAttack.OnCollisionRight = "none";
		truckAttack.OnCollisionTop = "none";
		truckAttack.OnCondition = "none";
		truckAttack.OnConditionCounter = "none";
		truckAttack.OnConditionOperator = "none";
		truckAttack.OnConditionValue = 0;
		truckAttack.OnDamaged = "none";
		truckAttack.OnHitByRad = "";
		truckAttack.OnHitPointPercent = "none";
		truckAttack.OnHitPointPercentValue = 0;
		truckAttack.OnHitRad = "none";
		truckAttack.OnXPixelsAwayRad = "none";
		truckAttack.OnXPixelsAwayRadBack = false;
		truckAttack.OnXPixelsAwayRadFront = false;
		truckAttack.OnXPixelsAwayRadValue = 0;
		truckAttack.OnXPixelsFromRad = "none";
		truckAttack.OnXPixelsFromRadBack = false;
		truckAttack.OnXPixelsFromRadFront = false;
		truckAttack.OnXPixelsFromRadValue = 0;
		truckAttack.OnYPixelsAwayRad = "none";
		truckAttack.OnYPixelsAwayRadAbove = false;
		truckAttack.OnYPixelsAwayRadBelow = false;
		truckAttack.OnYPixelsAwayRadValue = 0;
		truckAttack.OnYPixelsFromRad = "none";
		truckAttack.OnYPixelsFromRadAbove = false;
		truckAttack.OnYPixelsFromRadBelow = false;
		truckAttack.OnYPixelsFromRadValue = 0;
		// This is the only timed spawn in this enemy. The "enemies:1000" string is stored as
		// given, together with offsets 52 and -4, direction "same" and the sound name
		// "smallShoot".
		truckAttack.SpawnAfterXMilliseconds = "enemies:1000";
		truckAttack.SpawnAfterXMillisecondsDirection = "same";
		truckAttack.SpawnAfterXMillisecondsOffsetX = 52;
		truckAttack.SpawnAfterXMillisecondsOffsetY = -4;
		truckAttack.SpawnAfterXMillisecondsSound = "smallShoot";
		// 300 is a third of this mode's AfterXMillisecondsValue of 900.
		truckAttack.SpawnAfterXMillisecondsValue = 300;
		truckAttack.SpawnAfterXMillisecondsX = -1;
		truckAttack.SpawnAfterXMillisecondsY = -1;
		truckAttack.TurnAwayFromRad = false;
		truckAttack.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
		truckAttack.XFollowRad = false;
		// Edge and collision reversal match idle's settings, so switching between the two truck
		// modes leaves the reversal rules unchanged.
		truckAttack.XReverseAtEdge = true;
		truckAttack.XReverseAtScreenEdge = false;
		truckAttack.XReverseOnCollision = true;
		truckAttack.XReverseOnDamage = false;
		truckAttack.XReverseOnHitRad = false;
		truckAttack.XSinPeriod = 0.0f;
		truckAttack.XSinRadius = 0.0f;
		truckAttack.XSpeed = 200.0f;
		truckAttack.XSpeedMax = 0.8f;
		truckAttack.YFollowRad = false;
		truckAttack.YReverseAtEdge = false;
		truckAttack.YReverseAtScreenEdge = false;
		truckAttack.YReverseOnCollision = false;
		truckAttack.YReverseOnDamage = false;
		truckAttack.YReverseOnHitRad = false;
		truckAttack.YSinPeriod = 0.0f;
		truckAttack.YSinRadius = 0.0f;
		truckAttack.YSpeed = 0.0f;
		truckAttack.YSpeedMax = 0.0f;
		truckAttack.AlwaysFaceRight = false;
		truckAttack.IsLightSource = false;
		
		thisEnemy.Counters.Add("modetruckattackcount", 0);
		thisEnemy.Modes.Add(truckAttack);
		// truckBlowUp plays "dead" in a loop with zero speed on both axes. Its AfterXMilliseconds
		// and OnAnimationEnded are "none", so none of its fields names a mode to move on to.
		EnemyMode truckBlowUp = new EnemyMode();
		truckBlowUp.ActAsCollisionTile = false;
		// The 1000 set below is not paired with any target mode, because the target is "none".
		truckBlowUp.AfterXMilliseconds = "none";
		truckBlowUp.AfterXMillisecondsValue = 1000;
		truckBlowUp.AlwaysFaceLeft = false;
		truckBlowUp.AlwaysFaceRad = false;
		truckBlowUp.AnimationName = "dead";
		truckBlowUp.HasGravity = true;
		truckBlowUp.ID = "truckBlowUp";
		truckBlowUp.IgnoreWorldCollisions = false;
		truckBlowUp.JumpForce = 0.0f;
		truckBlowUp.JumpInterval = 0;
		truckBlowUp.JumpTime = 0;
		truckBlowUp.LoopAnimation = true;
		truckBlowUp.MoveToDoneMode = "none";
		truckBlowUp.MoveToMilliseconds = 1000;
		truckBlowUp.MoveToX = -1;
		truckBlowUp.MoveToY = -1;
		truckBlowUp.OnAnimationEnded = "none";
		truckBlowUp.OnCollisionBottom = "none";
		truckBlowUp.OnCollisionLeft = "none";
		truckBlowUp.OnCollisionRight = "none";
		truckBlowUp.OnCollisionTop = "none";
		truckBlowUp.OnCondition = "none";
		truckBlowUp.OnConditionCounter = "none";
		truckBlowUp.OnConditionOperator = "none";
		truckBlowUp.OnConditionValue = 0;
		truckBlowUp.OnDamaged = "none";
		truckBlowUp.OnHitByRad = "";
		truckBlowUp.OnHitPointPercent = "none";
		truckBlowUp.OnHitPointPercentValue = 0;
		truckBlowUp.OnHitRad = "none";
		truckBlowUp.OnXPixelsAwayRad = "none";
		truckBlowUp.OnXPixelsAwayRadBack = false;
		truckBlowUp.OnXPixelsAwayRadFront = false;
		truckBlowUp.OnXPixelsAwayRadValue = 0;
		truckBlowUp.OnXPixelsFromRad = "none";
		truckBlowUp.OnXPixelsFromRadBack = false;
		truckBlowUp.OnXPixelsFromRadFront = false;
		truckBlowUp.OnXPixelsFromRadValue = 0;
		truckBlowUp.OnYPixelsAwayRad = "none";
		truckBlowUp.OnYPixelsAwayRadAbove = false;
		truckBlowUp.OnYPixelsAwayRadBelow = false;
		truckBlowUp.OnYPixelsAwayRadValue = 0;
		truckBlowUp.OnYPixelsFromRad = "none";
		truckBlowUp.OnYPixelsFromRadAbove = false;
		truckBlowUp.OnYPixelsFromRadBelow = false;
		truckBlowUp.OnYPixelsFromRadValue = 0;
		truckBlowUp.SpawnAfterXMilliseconds = "none";
		truckBlowUp.SpawnAfterXMillisecondsDirection = "none";
		truckBlowUp.SpawnAfterXMillisecondsOffsetX = 0;
		truckBlowUp.SpawnAfterXMillisecondsOffsetY = 0;
		truckBlowUp.SpawnAfterXMillisecondsSound = "none";
		truckBlowUp.SpawnAfterXMillisecondsValue = 2500;
		truckBlowUp.SpawnAfterXMillisecondsX = -1;
		truckBlowUp.SpawnAfterXMillisecondsY = -1;
		truckBlowUp.TurnAwayFromRad = false;
		truckBlowUp.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
		truckBlowUp.XFollowRad = false;
		truckBlowUp.XReverseAtEdge = false;
		truckBlowUp.XReverseAtScreenEdge = false;
		truckBlowUp.XReverseOnCollision = false;
		truckBlowUp.XReverseOnDamage = false;
		truckBlowUp.XReverseOnHitRad = false;
		truckBlowUp.XSinPeriod = 0.0f;
		truckBlowUp.XSinRadius = 0.0f;
		truckBlowUp.XSpeed = 0.0f;
		truckBlowUp.XSpeedMax = 0.0f;
		truckBlowUp.YFollowRad = false;
		truckBlowUp.YReverseAtEdge = false;
		truckBlowUp.YReverseAtScreenEdge = false;
		truckBlowUp.YReverseOnCollision = false;
		truckBlowUp.YReverseOnDamage = false;
		truckBlowUp.YReverseOnHitRad = false;
		truckBlowUp.YSinPeriod = 0.0f;
		truckBlowUp.YSinRadius = 0.0f;
		truckBlowUp.YSpeed = 0.0f;
		truckBlowUp.YSpeedMax = 0.0f;
		truckBlowUp.AlwaysFaceRight = false;
		truckBlowUp.IsLightSource = false;
		
		thisEnemy.Counters.Add("modetruckblowupcount", 0);
		thisEnemy.Modes.Add(truckBlowUp);
		// groundAttack stands still with all speeds at 0. Its OnAnimationEnded names "groundIdle"
		// and its timer is "none", so animation end is the only transition it names.
		EnemyMode groundAttack = new EnemyMode();
		groundAttack.ActAsCollisionTile = false;
		groundAttack.AfterXMilliseconds = "none";
		groundAttack.AfterXMillisecondsValue = 1000;
		groundAttack.AlwaysFaceLeft = false;
		groundAttack.AlwaysFaceRad = false;
		// The animation name and the ID are both "groundAttack". The OnAnimationEnded target of
		// "groundIdle" is an ID, not an animation name.
		groundAttack.AnimationName = "groundAttack";
		groundAttack.HasGravity = true;
		groundAttack.ID = "groundAttack";
		groundAttack.IgnoreWorldCollisions = false;
		groundAttack.JumpForce = 0.0f;
		groundAttack.JumpInterval = 0;
		groundAttack.JumpTime = 0;
		groundAttack.LoopAnimation = true;
		groundAttack.MoveToDoneMode = "none";
		groundAttack.MoveToMilliseconds = 1000;
		groundAttack.MoveToX = -1;
		groundAttack.MoveToY = -1;
		// This value has to equal groundIdle.ID for the hand-off to find that mode.
		groundAttack.OnAnimationEnded = "groundIdle";
		groundAttack.OnCollisionBottom = "none";
		groundAttack.OnCollisionLeft = "none";
		groundAttack.OnCollisionRight = "none";
		groundAttack.OnCollisionTop = "none";
		groundAttack.OnCondition = "none";
		groundAttack.OnConditionCounter = "none";
		groundAttack.OnConditionOperator = "none";
		groundAttack.OnConditionValue = 0;
		groundAttack.OnDamaged = "none";
		groundAttack.OnHitByRad = "";
		groundAttack.OnHitPointPercent = "none";
		groundAttack.OnHitPointPercentValue = 0;
		groundAttack.OnHitRad = "none";
		groundAttack.OnXPixelsAwayRad = "none";
		groundAttack.OnXPixelsAwayRadBack = false;
		groundAttack.OnXPixelsAwayRadFront = false;
		groundAttack.OnXPixelsAwayRadValue = 0;
		groundAttack.OnXPixelsFromRad = "none";
		groundAttack.OnXPixelsFromRadBack = false;
		groundAttack.OnXPixelsFromRadFront = false;
		groundAttack.OnXPixelsFromRadValue = 0;
		groundAttack.OnYPixelsAwayRad = "none";
		groundAttack.OnYPixelsAwayRadAbove = false;
		groundAttack.OnYPixelsAwayRadBelow = false;
		groundAttack.OnYPixelsAwayRadValue = 0;
		groundAttack.OnYPixelsFromRad = "none";
		groundAttack.OnYPixelsFromRadAbove = false;
		groundAttack.OnYPixelsFromRadBelow = false;
		groundAttack.OnYPixelsFromRadValue = 0;
		groundAttack.SpawnAfterXMilliseconds = "none";
		groundAttack.SpawnAfterXMillisecondsDirection = "none";
		groundAttack.SpawnAfterXMillisecondsOffsetX = 0;
		groundAttack.SpawnAfterXMillisecondsOffsetY = 0;
		groundAttack.SpawnAfterXMillisecondsSound = "none";
		groundAttack.SpawnAfterXMillisecondsValue = 2500;
		groundAttack.SpawnAfterXMillisecondsX = -1;
		groundAttack.SpawnAfterXMillisecondsY = -1;
		groundAttack.TurnAwayFromRad = false;
		groundAttack.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
		groundAttack.XFollowRad = false;
		groundAttack.XReverseAtEdge = false;
		groundAttack.XReverseAtScreenEdge = false;
		groundAttack.XReverseOnCollision = false;
		groundAttack.XReverseOnDamage = false;
		groundAttack.XReverseOnHitRad = false;
		groundAttack.XSinPeriod = 0.0f;
		groundAttack.XSinRadius = 0.0f;
		groundAttack.XSpeed = 0.0f;
		groundAttack.XSpeedMax = 0.0f;
		groundAttack.YFollowRad = false;
		groundAttack.YReverseAtEdge = false;
		groundAttack.YReverseAtScreenEdge = false;
		groundAttack.YReverseOnCollision = false;
		groundAttack.YReverseOnDamage = false;
		groundAttack.YReverseOnHitRad = false;
		groundAttack.YSinPeriod = 0.0f;
		groundAttack.YSinRadius = 0.0f;
		groundAttack.YSpeed = 0.0f;
		groundAttack.YSpeedMax = 0.0f;
		groundAttack.AlwaysFaceRight = false;
		groundAttack.IsLightSource = false;
		
		// This counter is added after groundAttack's fields and before the list append, following
		// the same order as the other mode blocks.
		thisEnemy.Counters.Add("modegroundattackcount", 0);
		thisEnemy.Modes.Add(groundAttack);
		// groundIdle returns to "groundAttack" after 1000. This closes a loop with groundAttack
		// that is separate from the idle/truckAttack loop.
		EnemyMode groundIdle = new EnemyMode();
		groundIdle.ActAsCollisionTile = false;
		// This value has to equal groundAttack.ID, set above, because the link is by string.
		groundIdle.AfterXMilliseconds = "groundAttack";
		groundIdle.AfterXMillisecondsValue = 1000;
		groundIdle.AlwaysFaceLeft = false;
		groundIdle.AlwaysFaceRad = false;
		groundIdle.AnimationName = "groundIdle";
		groundIdle.HasGravity = true;
		groundIdle.ID = "groundIdle";
		groundIdle.IgnoreWorldCollisions = false;
		groundIdle.JumpForce = 0.0f;
		groundIdle.JumpInterval = 0;
		groundIdle.JumpTime = 0;
		groundIdle.LoopAnimation = true;
		groundIdle.MoveToDoneMode = "none";
		groundIdle.MoveToMilliseconds = 1000;
		groundIdle.MoveToX = -1;
		groundIdle.MoveToY = -1;
		groundIdle.OnAnimationEnded = "none";
		groundIdle.OnCollisionBottom = "none";
		groundIdle.OnCollisionLeft = "none";
		groundIdle.OnCollisionRight = "none";
		groundIdle.OnCollisionTop = "none";
		groundIdle.OnCondition = "none";
		groundIdle.OnConditionCounter = "none";
		groundIdle.OnConditionOperator = "none";
		groundIdle.OnConditionValue = 0;
		groundIdle.OnDamaged = "none";
		groundIdle.OnHitByRad = "";
		groundIdle.OnHitPointPercent = "none";
		groundIdle.OnHitPointPercentValue = 0;
		groundIdle.OnHitRad = "none";
		groundIdle.OnXPixelsAwayRad = "none";
		groundIdle.OnXPixelsAwayRadBack = false;
		groundIdle.OnXPixelsAwayRadFront = false;
		groundIdle.OnXPixelsAwayRadValue = 0;
		groundIdle.OnXPixelsFromRad = "none";
		groundIdle.OnXPixelsFromRadBack = false;
		groundIdle.OnXPixelsFromRadFront = false;
		groundIdle.OnXPixelsFromRadValue = 0;
		groundIdle.OnYPixelsAwayRad = "none";
		groundIdle.OnYPixelsAwayRadAbove = false;
		groundIdle.OnYPixelsAwayRadBelow = false;
		groundIdle.OnYPixelsAwayRadValue = 0;
		groundIdle.OnYPixelsFromRad = "none";
		groundIdle.OnYPixelsFromRadAbove = false;
		groundIdle.OnYPixelsFromRadBelow = false;
		groundIdle.OnYPixelsFromRadValue = 0;
		groundIdle.SpawnAfterXMilliseconds = "none";
		groundIdle.SpawnAfterXMillisecondsDirection = "none";
		groundIdle.SpawnAfterXMillisecondsOffsetX = 0;
		groundIdle.SpawnAfterXMillisecondsOffsetY = 0;
		groundIdle.SpawnAfterXMillisecondsSound = "none";
		groundIdle.SpawnAfterXMillisecondsValue = 2500;
		groundIdle.SpawnAfterXMillisecondsX = -1;
		groundIdle.SpawnAfterXMillisecondsY = -1;
		groundIdle.TurnAwayFromRad = false;
		// This is the only mode not parsed as "vulnerable". "invulnerablewithricochet" has to
		// exist in EnemyVulnerability (matched ignoring case), or Enum.Parse throws when this
		// method runs.
		groundIdle.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "invulnerablewithricochet", true);
		groundIdle.XFollowRad = false;
		groundIdle.XReverseAtEdge = false;
		groundIdle.XReverseAtScreenEdge = false;
		groundIdle.XReverseOnCollision = false;
		groundIdle.XReverseOnDamage = false;
		groundIdle.XReverseOnHitRad = false;
		groundIdle.XSinPeriod = 0.0f;
		groundIdle.XSinRadius = 0.0f;
		groundIdle.XSpeed = 0.0f;
		groundIdle.XSpeedMax = 0.0f;
		groundIdle.YFollowRad = false;
		groundIdle.YReverseAtEdge = false;
		groundIdle.YReverseAtScreenEdge = false;
		groundIdle.YReverseOnCollision = false;
		groundIdle.YReverseOnDamage = false;
		groundIdle.YReverseOnHitRad = false;
		groundIdle.YSinPeriod = 0.0f;
		groundIdle.YSinRadius = 0.0f;
		groundIdle.YSpeed = 0.0f;
		groundIdle.YSpeedMax = 0.0f;
		groundIdle.AlwaysFaceRight = false;
		groundIdle.IsLightSource = false;
		
		// This is the last of the five per-mode counters. With the four enemy-wide counters added
		// at the start, the enemy ends with nine counter keys, all at 0.
		thisEnemy.Counters.Add("modegroundidlecount", 0);
		thisEnemy.Modes.Add(groundIdle);
            
            // Nothing here positions the enemy or registers it anywhere. The returned object
            // carries only the settings above.
            return thisEnemy;
        }
    }
}
