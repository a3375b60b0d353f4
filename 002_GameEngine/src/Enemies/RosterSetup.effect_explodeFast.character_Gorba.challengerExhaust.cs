/*
 * Builds three preset Enemy objects in code, one static factory per kind, and each one uses the
 * graphics device only to load its sprite sheet. Every factory runs the same steps in order:
 * create the Enemy, load the sprite sheet and animation helper from one XML path, set body,
 * damage, sound and spawn properties, add four base counters, then append modes to a fresh Modes
 * list. Modes refer to each other only through string fields that hold another mode's ID, which
 * links idle to dead in the explosion effect and idle to angry to postTalk in Gorba. Each mode
 * also adds a counter whose name comes from its ID. Each call allocates its own Enemy, list and
 * modes.
 */
namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
		/// <summary>
		/// Builds a 10 by 10 effect with two modes. The idle animation does not loop, and its
		/// OnAnimationEnded names the dead mode, so these two modes make up its whole lifecycle.
		/// All four touch-damage flags are true with DamagePoints 1, and both modes parse the same
		/// invulnerablenocollision vulnerability.
		/// </summary>
		public static Enemy Geteffect_explodeFast(Microsoft.Xna.Framework.Graphics.GraphicsDevice graphics)
		{
			Enemy enemy;
			
			enemy = new Enemy();
			// The same XML path feeds the sprite sheet here and the AnimationHelper two lines
			// down. When editing, keep the two strings identical so that frames and animation data
			// come from one file.
			enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\impact_fastExplode.xml");
	
			enemy.animationHelper = new AnimationHelper("animations\\impact_fastExplode.xml", string.Empty);
			
			enemy.OverrideWidth = 10;
			enemy.OverrideHeight = 10;
			enemy.OffsetX = 0;
			enemy.OffsetY = 0;
			enemy.DestroyOnCollion = false;
			enemy.DieOnCollisionWithRad = false;
			enemy.MaxHitPoints = 1;
			enemy.ShakeScreenOnDeath = false;
			enemy.DamagePoints = 1;
			enemy.TouchDamageTop = true;
			enemy.TouchDamageBottom = true;
			enemy.TouchDamageFront = true;
			enemy.TouchDamageBack = true;
			// Enum.Parse with ignoreCase true accepts "None" in any casing. It throws
			// ArgumentException as soon as the factory runs if the text matches no ScrapType
			// member, so a typo fails at build time and not later.
			enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)System.Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
			enemy.DrainDamage = 0;
			enemy.DrainDamageInterval = 1000;
			enemy.CanMoveRad = false;
			enemy.IsBoss = false;
			enemy.Name = string.Empty;
			enemy.HasGravity = false;
			enemy.Mass = 1.0f;
			enemy.DamageEffect = "Blood";
			enemy.DamageSound = "damage";
			enemy.DeathSound = "smallDeath";
			enemy.SpawnOnDeath = "none";
			enemy.SpawnOnDeathDirection = "same";
			enemy.SpawnOnDeathX = -1;
			enemy.SpawnOnDeathY = -1;
			enemy.SpawnOnDeathOffsetX = 0;
			enemy.SpawnOnDeathOffsetY = 0;
			// Modes gets a new list here, before any Modes.Add below. Because of this, enemies
			// from separate calls never share a mode list.
			enemy.Modes = new System.Collections.Generic.List<EnemyMode>();
			// Counters is never assigned in this method, so these Add calls rely on it existing
			// once Enemy is constructed. All three factories add the same four base counters in
			// the same order.
			enemy.Counters.Add("jumpcount", 0);
			enemy.Counters.Add("hitradcount", 0);
			enemy.Counters.Add("hitbyradcount", 0);
			enemy.Counters.Add("spawnedenemycount", 0);
		
			EnemyMode newMode;
			//* idle mode
			newMode = new EnemyMode();
			newMode.ActAsCollisionTile = false;
			newMode.AfterXMilliseconds = "none";
			newMode.AfterXMillisecondsValue = 1000;
			newMode.AlwaysFaceLeft = false;
			newMode.AlwaysFaceRad = false;
			newMode.AnimationName = "idle";
			newMode.HasGravity = false;
			newMode.ID = "idle";
			newMode.IgnoreWorldCollisions = false;
			newMode.JumpForce = 0.0f;
			newMode.JumpInterval = 0;
			newMode.JumpTime = 0;
			// A non-looping animation paired with OnAnimationEnded naming "dead" gives this mode a
			// single outgoing link, to the mode built next.
			newMode.LoopAnimation = false;
			newMode.MoveToDoneMode = "none";
			newMode.MoveToMilliseconds = 1000;
			newMode.MoveToX = -1;
			newMode.MoveToY = -1;
			// This string must match the ID of the dead mode below; renaming either one alone
			// breaks the link between the two modes.
			newMode.OnAnimationEnded = "dead";
			newMode.OnCollisionBottom = "none";
			newMode.OnCollisionLeft = "none";
			newMode.OnCollisionRight = "none";
			newMode.OnCollisionTop = "none";
			newMode.OnCondition = "none";
			newMode.OnConditionCounter = "none";
			newMode.OnConditionOperator = "greater than";
			newMode.OnConditionValue = 0;
			newMode.OnDamaged = "none";
			newMode.OnHitByRad = "";
			newMode.OnHitPointPercent = "none";
			newMode.OnHitPointPercentValue = 0;
			newMode.OnHitRad = "none";
			newMode.OnXPixelsAwayRad = "none";
			newMode.OnXPixelsAwayRadBack = false;
			newMode.OnXPixelsAwayRadFront = false;
			newMode.OnXPixelsAwayRadValue = 0;
			newMode.OnXPixelsFromRad = "none";
			newMode.OnXPixelsFromRadBack = false;
			newMode.OnXPixelsFromRadFront = false;
			newMode.OnXPixelsFromRadValue = 0;
			newMode.OnYPixelsAwayRad = "none";
			newMode.OnYPixelsAwayRadAbove = false;
			newMode.OnYPixelsAwayRadBelow = false;
			newMode.OnYPixelsAwayRadValue = 0;
			newMode.OnYPixelsFromRad = "none";
			newMode.OnYPixelsFromRadAbove = false;
			newMode.OnYPixelsFromRadBelow = false;
			newMode.OnYPixelsFromRadValue = 0;
			newMode.SpawnAfterXMilliseconds = "none";
			newMode.SpawnAfterXMillisecondsDirection = "same";
			newMode.SpawnAfterXMillisecondsOffsetX = 0;
			newMode.SpawnAfterXMillisecondsOffsetY = 0;
			newMode.SpawnAfterXMillisecondsSound = "None";
			newMode.SpawnAfterXMillisecondsValue = 0;
			newMode.SpawnAfterXMillisecondsX = -1;
			newMode.SpawnAfterXMillisecondsY = -1;
			newMode.TurnAwayFromRad = false;
			// Both modes of this effect use invulnerablenocollision. Like every Enum.Parse in this
			// file, it is case-insensitive and throws if the name is not an EnemyVulnerability
			// member.
			newMode.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)System.Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "invulnerablenocollision", true);
			newMode.XFollowRad = false;
			newMode.XReverseAtEdge = false;
			newMode.XReverseAtScreenEdge = false;
			newMode.XReverseOnCollision = false;
			newMode.XReverseOnDamage = false;
			newMode.XReverseOnHitRad = false;
			newMode.XSinPeriod = 0.0f;
			newMode.XSinRadius = 0.0f;
			newMode.XSpeed = 0.0f;
			newMode.XSpeedMax = 0.0f;
			newMode.YFollowRad = false;
			newMode.YReverseAtEdge = false;
			newMode.YReverseAtScreenEdge = false;
			newMode.YReverseOnCollision = false;
			newMode.YReverseOnDamage = false;
			newMode.YReverseOnHitRad = false;
			newMode.YSinPeriod = 0.0f;
			newMode.YSinRadius = 0.0f;
			newMode.YSpeed = 0.0f;
			newMode.YSpeedMax = 0.0f;
			newMode.AlwaysFaceRight = false;
			newMode.IsLightSource = false;
			// Mode counters follow the pattern "mode" + lowercased ID + "count", so ID idle gives
			// modeidlecount. Keep this pattern when adding a mode.
			enemy.Counters.Add("modeidlecount", 0);
			enemy.Modes.Add(newMode);
		
			//* dead mode
			newMode = new EnemyMode();
			// Every trigger string in the dead mode is "none" or empty, so it names no other mode
			// and is the end of this effect's chain.
			newMode.ActAsCollisionTile = false;
			newMode.AfterXMilliseconds = "none";
			newMode.AfterXMillisecondsValue = 1000;
			newMode.AlwaysFaceLeft = false;
			newMode.AlwaysFaceRad = false;
			// "dead" is both the animation name and the ID that idle's OnAnimationEnded points to
			// above.
			newMode.AnimationName = "dead";
			newMode.HasGravity = false;
			newMode.ID = "dead";
			newMode.IgnoreWorldCollisions = false;
			newMode.JumpForce = 0.0f;
			newMode.JumpInterval = 0;
			newMode.JumpTime = 0;
			newMode.LoopAnimation = false;
			newMode.MoveToDoneMode = "none";
			newMode.MoveToMilliseconds = 1000;
			newMode.MoveToX = -1;
			newMode.MoveToY = -1;
			newMode.OnAnimationEnded = "none";
			newMode.OnCollisionBottom = "none";
			newMode.OnCollisionLeft = "none";
			newMode.OnCollisionRight = "none";
			newMode.OnCollisionTop = "none";
			newMode.OnCondition = "none";
			newMode.OnConditionCounter = "none";
			newMode.OnConditionOperator = "none";
			newMode.OnConditionValue = 0;
			newMode.OnDamaged = "none";
			newMode.OnHitByRad = "";
			newMode.OnHitPointPercent = "none";
			newMode.OnHitPointPercentValue = 0;
			newMode.OnHitRad = "none";
			newMode.OnXPixelsAwayRad = "none";
			newMode.OnXPixelsAwayRadBack = false;
			newMode.OnXPixelsAwayRadFront = false;
			newMode.OnXPixelsAwayRadValue = 0;
			newMode.OnXPixelsFromRad = "none";
			newMode.OnXPixelsFromRadBack = false;
			newMode.OnXPixelsFromRadFront = false;
			newMode.OnXPixelsFromRadValue = 0;
			newMode.OnYPixelsAwayRad = "none";
			newMode.OnYPixelsAwayRadAbove = false;
			newMode.OnYPixelsAwayRadBelow = false;
			newMode.OnYPixelsAwayRadValue = 0;
			newMode.OnYPixelsFromRad = "none";
			newMode.OnYPixelsFromRadAbove = false;
			newMode.OnYPixelsFromRadBelow = false;
			newMode.OnYPixelsFromRadValue = 0;
			newMode.SpawnAfterXMilliseconds = "none";
			newMode.SpawnAfterXMillisecondsDirection = "none";
			newMode.SpawnAfterXMillisecondsOffsetX = 0;
			newMode.SpawnAfterXMillisecondsOffsetY = 0;
			newMode.SpawnAfterXMillisecondsSound = "none";
			newMode.SpawnAfterXMillisecondsValue = 0;
			newMode.SpawnAfterXMillisecondsX = -1;
			newMode.SpawnAfterXMillisecondsY = -1;
			newMode.TurnAwayFromRad = false;
			newMode.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)System.Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "invulnerablenocollision", true);
			newMode.XFollowRad = false;
			newMode.XReverseAtEdge = false;
			newMode.XReverseAtScreenEdge = false;
			newMode.XReverseOnCollision = false;
			newMode.XReverseOnDamage = false;
			newMode.XReverseOnHitRad = false;
			newMode.XSinPeriod = 0.0f;
			newMode.XSinRadius = 0.0f;
			newMode.XSpeed = 0.0f;
			newMode.XSpeedMax = 0.0f;
			newMode.YFollowRad = false;
			newMode.YReverseAtEdge = false;
			newMode.YReverseAtScreenEdge = false;
			newMode.YReverseOnCollision = false;
			newMode.YReverseOnDamage = false;
			newMode.YReverseOnHitRad = false;
			newMode.YSinPeriod = 0.0f;
			newMode.YSinRadius = 0.0f;
			newMode.YSpeed = 0.0f;
			newMode.YSpeedMax = 0.0f;
			newMode.AlwaysFaceRight = false;
			newMode.IsLightSource = false;
			// modedeadcount follows the same naming rule as modeidlecount above.
			enemy.Counters.Add("modedeadcount", 0);
			enemy.Modes.Add(newMode);
			
			// Returns the effect with its modes in list order idle, then dead.
			return enemy;
		}

        /// <summary>
        /// Builds a character with Mass 16 and three modes: idle, angry and postTalk. DamagePoints
        /// is 0 although all four touch-damage flags are true. Width and height are -1, while the
        /// other two factories give explicit sizes. All three modes set AlwaysFaceLeft and
        /// HasGravity true, while the enemy-level HasGravity stays false. Effects and sounds are
        /// "None" instead of the named values used by the explosion effect.
        /// </summary>
        public static Enemy Getcharacter_Gorba(Microsoft.Xna.Framework.Graphics.GraphicsDevice graphics)
		{
			Enemy enemy;
			
			enemy = new Enemy();
			enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\character_Gorba.xml");
	
			enemy.animationHelper = new AnimationHelper("animations\\character_Gorba.xml", string.Empty);
			
			enemy.OverrideWidth = -1;
			enemy.OverrideHeight = -1;
			enemy.OffsetX = 0;
			enemy.OffsetY = 0;
			enemy.DestroyOnCollion = false;
			enemy.DieOnCollisionWithRad = false;
			enemy.MaxHitPoints = 1;
			enemy.ShakeScreenOnDeath = false;
			enemy.DamagePoints = 0;
			enemy.TouchDamageTop = true;
			enemy.TouchDamageBottom = true;
			enemy.TouchDamageFront = true;
			enemy.TouchDamageBack = true;
			enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)System.Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
			enemy.DrainDamage = 0;
			enemy.DrainDamageInterval = 1000;
			enemy.CanMoveRad = false;
			enemy.IsBoss = false;
			enemy.Name = string.Empty;
			enemy.HasGravity = false;
			enemy.Mass = 16.0f;
			enemy.DamageEffect = "None";
			enemy.DamageSound = "None";
			enemy.DeathSound = "None";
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
		
			EnemyMode newMode;
			//* idle mode
			newMode = new EnemyMode();
			newMode.ActAsCollisionTile = false;
			newMode.AfterXMilliseconds = "none";
			newMode.AfterXMillisecondsValue = 1000;
			// Idle faces left, has gravity on and loops its animation. The other two modes repeat
			// these settings.
			newMode.AlwaysFaceLeft = true;
			newMode.AlwaysFaceRad = false;
			newMode.AnimationName = "idle";
			newMode.HasGravity = true;
			newMode.ID = "idle";
			newMode.IgnoreWorldCollisions = false;
			newMode.JumpForce = 0.0f;
			newMode.JumpInterval = 0;
			newMode.JumpTime = 0;
			newMode.LoopAnimation = true;
			newMode.MoveToDoneMode = "none";
			newMode.MoveToMilliseconds = 1000;
			newMode.MoveToX = -1;
			newMode.MoveToY = -1;
			newMode.OnAnimationEnded = "none";
			newMode.OnCollisionBottom = "none";
			newMode.OnCollisionLeft = "none";
			newMode.OnCollisionRight = "none";
			newMode.OnCollisionTop = "none";
			newMode.OnCondition = "none";
			newMode.OnConditionCounter = "none";
			newMode.OnConditionOperator = "greater than";
			newMode.OnConditionValue = 0;
			newMode.OnDamaged = "none";
			newMode.OnHitByRad = "";
			newMode.OnHitPointPercent = "none";
			newMode.OnHitPointPercentValue = 0;
			newMode.OnHitRad = "none";
			newMode.OnXPixelsAwayRad = "none";
			newMode.OnXPixelsAwayRadBack = true;
			newMode.OnXPixelsAwayRadFront = true;
			newMode.OnXPixelsAwayRadValue = 0;
			// Idle's only outgoing link is this distance trigger, which names the angry mode. Its
			// value is 400, and the flags for both the back and front sides are set. The other
			// distance triggers stay "none" even though their side flags are true.
			newMode.OnXPixelsFromRad = "angry";
			newMode.OnXPixelsFromRadBack = true;
			newMode.OnXPixelsFromRadFront = true;
			newMode.OnXPixelsFromRadValue = 400;
			newMode.OnYPixelsAwayRad = "none";
			newMode.OnYPixelsAwayRadAbove = true;
			newMode.OnYPixelsAwayRadBelow = true;
			newMode.OnYPixelsAwayRadValue = 0;
			newMode.OnYPixelsFromRad = "none";
			newMode.OnYPixelsFromRadAbove = true;
			newMode.OnYPixelsFromRadBelow = true;
			newMode.OnYPixelsFromRadValue = 0;
			newMode.SpawnAfterXMilliseconds = "none";
			newMode.SpawnAfterXMillisecondsDirection = "same";
			newMode.SpawnAfterXMillisecondsOffsetX = 0;
			newMode.SpawnAfterXMillisecondsOffsetY = 0;
			newMode.SpawnAfterXMillisecondsSound = "None";
			newMode.SpawnAfterXMillisecondsValue = 1000;
			newMode.SpawnAfterXMillisecondsX = -1;
			newMode.SpawnAfterXMillisecondsY = -1;
			newMode.TurnAwayFromRad = false;
			newMode.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)System.Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "invulnerablenocollision", true);
			newMode.XFollowRad = false;
			newMode.XReverseAtEdge = false;
			newMode.XReverseAtScreenEdge = false;
			newMode.XReverseOnCollision = false;
			newMode.XReverseOnDamage = false;
			newMode.XReverseOnHitRad = false;
			newMode.XSinPeriod = 0.0f;
			newMode.XSinRadius = 0.0f;
			newMode.XSpeed = 0.0f;
			newMode.XSpeedMax = 0.0f;
			newMode.YFollowRad = false;
			newMode.YReverseAtEdge = false;
			newMode.YReverseAtScreenEdge = false;
			newMode.YReverseOnCollision = false;
			newMode.YReverseOnDamage = false;
			newMode.YReverseOnHitRad = false;
			newMode.YSinPeriod = 0.0f;
			newMode.YSinRadius = 0.0f;
			newMode.YSpeed = 0.0f;
			newMode.YSpeedMax = 0.0f;
			newMode.AlwaysFaceRight = false;
			newMode.IsLightSource = false;
			enemy.Counters.Add("modeidlecount", 0);
			enemy.Modes.Add(newMode);
		
			//* angry mode
			newMode = new EnemyMode();
			newMode.ActAsCollisionTile = false;
			// Angry's only link to another mode is this timed one to postTalk, paired with
			// AfterXMillisecondsValue 1000.
			newMode.AfterXMilliseconds = "postTalk";
			newMode.AfterXMillisecondsValue = 1000;
			newMode.AlwaysFaceLeft = true;
			newMode.AlwaysFaceRad = false;
			// Angry is the only Gorba mode with its own animation name; postTalk below reuses
			// "idle".
			newMode.AnimationName = "angry";
			newMode.HasGravity = true;
			newMode.ID = "angry";
			newMode.IgnoreWorldCollisions = false;
			newMode.JumpForce = 0.0f;
			newMode.JumpInterval = 0;
			newMode.JumpTime = 0;
			newMode.LoopAnimation = true;
			newMode.MoveToDoneMode = "none";
			newMode.MoveToMilliseconds = 1000;
			newMode.MoveToX = -1;
			newMode.MoveToY = -1;
			newMode.OnAnimationEnded = "none";
			newMode.OnCollisionBottom = "none";
			newMode.OnCollisionLeft = "none";
			newMode.OnCollisionRight = "none";
			newMode.OnCollisionTop = "none";
			newMode.OnCondition = "none";
			newMode.OnConditionCounter = "none";
			// OnConditionOperator is "none" here, while idle sets "greater than". In both modes
			// OnCondition itself is "none".
			newMode.OnConditionOperator = "none";
			newMode.OnConditionValue = 0;
			newMode.OnDamaged = "none";
			newMode.OnHitByRad = "";
			newMode.OnHitPointPercent = "none";
			newMode.OnHitPointPercentValue = 0;
			newMode.OnHitRad = "none";
			newMode.OnXPixelsAwayRad = "none";
			newMode.OnXPixelsAwayRadBack = true;
			newMode.OnXPixelsAwayRadFront = true;
			newMode.OnXPixelsAwayRadValue = 0;
			newMode.OnXPixelsFromRad = "none";
			newMode.OnXPixelsFromRadBack = true;
			newMode.OnXPixelsFromRadFront = true;
			newMode.OnXPixelsFromRadValue = 0;
			newMode.OnYPixelsAwayRad = "none";
			newMode.OnYPixelsAwayRadAbove = true;
			newMode.OnYPixelsAwayRadBelow = true;
			newMode.OnYPixelsAwayRadValue = 0;
			newMode.OnYPixelsFromRad = "none";
			newMode.OnYPixelsFromRadAbove = true;
			newMode.OnYPixelsFromRadBelow = true;
			newMode.OnYPixelsFromRadValue = 0;
			newMode.SpawnAfterXMilliseconds = "none";
			newMode.SpawnAfterXMillisecondsDirection = "none";
			newMode.SpawnAfterXMillisecondsOffsetX = 0;
			newMode.SpawnAfterXMillisecondsOffsetY = 0;
			newMode.SpawnAfterXMillisecondsSound = "none";
			newMode.SpawnAfterXMillisecondsValue = 1000;
			newMode.SpawnAfterXMillisecondsX = -1;
			newMode.SpawnAfterXMillisecondsY = -1;
			newMode.TurnAwayFromRad = false;
			newMode.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)System.Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "invulnerablenocollision", true);
			newMode.XFollowRad = false;
			newMode.XReverseAtEdge = false;
			newMode.XReverseAtScreenEdge = false;
			newMode.XReverseOnCollision = false;
			newMode.XReverseOnDamage = false;
			newMode.XReverseOnHitRad = false;
			newMode.XSinPeriod = 0.0f;
			newMode.XSinRadius = 0.0f;
			newMode.XSpeed = 0.0f;
			newMode.XSpeedMax = 0.0f;
			newMode.YFollowRad = false;
			newMode.YReverseAtEdge = false;
			newMode.YReverseAtScreenEdge = false;
			newMode.YReverseOnCollision = false;
			newMode.YReverseOnDamage = false;
			newMode.YReverseOnHitRad = false;
			newMode.YSinPeriod = 0.0f;
			newMode.YSinRadius = 0.0f;
			newMode.YSpeed = 0.0f;
			newMode.YSpeedMax = 0.0f;
			newMode.AlwaysFaceRight = false;
			newMode.IsLightSource = false;
			enemy.Counters.Add("modeangrycount", 0);
			enemy.Modes.Add(newMode);
		
			//* postTalk mode
			newMode = new EnemyMode();
			newMode.ActAsCollisionTile = false;
			newMode.AfterXMilliseconds = "none";
			newMode.AfterXMillisecondsValue = 1000;
			newMode.AlwaysFaceLeft = true;
			newMode.AlwaysFaceRad = false;
			newMode.AnimationName = "idle";
			newMode.HasGravity = true;
			// postTalk has its own ID but the idle animation. Every trigger string in this mode is
			// "none" or empty, so the chain idle, angry, postTalk ends here.
			newMode.ID = "postTalk";
			newMode.IgnoreWorldCollisions = false;
			newMode.JumpForce = 0.0f;
			newMode.JumpInterval = 0;
			newMode.JumpTime = 0;
			newMode.LoopAnimation = true;
			newMode.MoveToDoneMode = "none";
			newMode.MoveToMilliseconds = 1000;
			newMode.MoveToX = -1;
			newMode.MoveToY = -1;
			newMode.OnAnimationEnded = "none";
			newMode.OnCollisionBottom = "none";
			newMode.OnCollisionLeft = "none";
			newMode.OnCollisionRight = "none";
			newMode.OnCollisionTop = "none";
			newMode.OnCondition = "none";
			newMode.OnConditionCounter = "none";
			newMode.OnConditionOperator = "none";
			newMode.OnConditionValue = 0;
			newMode.OnDamaged = "none";
			newMode.OnHitByRad = "";
			newMode.OnHitPointPercent = "none";
			newMode.OnHitPointPercentValue = 0;
			newMode.OnHitRad = "none";
			newMode.OnXPixelsAwayRad = "none";
			newMode.OnXPixelsAwayRadBack = true;
			newMode.OnXPixelsAwayRadFront = true;
			newMode.OnXPixelsAwayRadValue = 0;
			newMode.OnXPixelsFromRad = "none";
			newMode.OnXPixelsFromRadBack = true;
			newMode.OnXPixelsFromRadFront = true;
			// The value 400 matches idle's distance value, but it sits under a "none" trigger, so
			// it names no mode.
			newMode.OnXPixelsFromRadValue = 400;
			newMode.OnYPixelsAwayRad = "none";
			newMode.OnYPixelsAwayRadAbove = true;
			newMode.OnYPixelsAwayRadBelow = true;
			newMode.OnYPixelsAwayRadValue = 0;
			newMode.OnYPixelsFromRad = "none";
			newMode.OnYPixelsFromRadAbove = true;
			newMode.OnYPixelsFromRadBelow = true;
			newMode.OnYPixelsFromRadValue = 0;
			newMode.SpawnAfterXMilliseconds = "none";
			newMode.SpawnAfterXMillisecondsDirection = "none";
			newMode.SpawnAfterXMillisecondsOffsetX = 0;
			newMode.SpawnAfterXMillisecondsOffsetY = 0;
			newMode.SpawnAfterXMillisecondsSound = "none";
			newMode.SpawnAfterXMillisecondsValue = 1000;
			newMode.SpawnAfterXMillisecondsX = -1;
			newMode.SpawnAfterXMillisecondsY = -1;
			newMode.TurnAwayFromRad = false;
			newMode.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)System.Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "invulnerablenocollision", true);
			newMode.XFollowRad = false;
			newMode.XReverseAtEdge = false;
			newMode.XReverseAtScreenEdge = false;
			newMode.XReverseOnCollision = false;
			newMode.XReverseOnDamage = false;
			newMode.XReverseOnHitRad = false;
			newMode.XSinPeriod = 0.0f;
			newMode.XSinRadius = 0.0f;
			newMode.XSpeed = 0.0f;
			newMode.XSpeedMax = 0.0f;
			newMode.YFollowRad = false;
			newMode.YReverseAtEdge = false;
			newMode.YReverseAtScreenEdge = false;
			newMode.YReverseOnCollision = false;
			newMode.YReverseOnDamage = false;
			newMode.YReverseOnHitRad = false;
			newMode.YSinPeriod = 0.0f;
			newMode.YSinRadius = 0.0f;
			newMode.YSpeed = 0.0f;
			newMode.YSpeedMax = 0.0f;
			newMode.AlwaysFaceRight = false;
			newMode.IsLightSource = false;
			// The counter name lowercases the camel-case ID, so postTalk becomes
			// modeposttalkcount.
			enemy.Counters.Add("modeposttalkcount", 0);
			enemy.Modes.Add(newMode);
			
			// Returns Gorba with modes in list order idle, angry, postTalk.
			return enemy;
		}

        /// <summary>
        /// Builds a 320 by 240 body with a single mode. It deals DamagePoints 4 and DrainDamage 4
        /// at DrainDamageInterval 1000, and CanMoveRad is true. Its idle mode acts as a collision
        /// tile and uses invulnerableignoreeverything, and no trigger string in that mode names
        /// another mode.
        /// </summary>
        public static Enemy GetchallengerExhaust(Microsoft.Xna.Framework.Graphics.GraphicsDevice graphics)
		{
			Enemy enemy;
			
			enemy = new Enemy();
			enemy.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\challengerExhaust.xml");
	
			enemy.animationHelper = new AnimationHelper("animations\\challengerExhaust.xml", string.Empty);
			
			enemy.OverrideWidth = 320;
			enemy.OverrideHeight = 240;
			enemy.OffsetX = 0;
			// OffsetY 20 is the only non-zero offset among the three presets; the other two use 0
			// for both axes.
			enemy.OffsetY = 20;
			enemy.DestroyOnCollion = false;
			enemy.DieOnCollisionWithRad = false;
			enemy.MaxHitPoints = 1;
			enemy.ShakeScreenOnDeath = false;
			enemy.DamagePoints = 4;
			enemy.TouchDamageTop = true;
			enemy.TouchDamageBottom = true;
			enemy.TouchDamageFront = true;
			enemy.TouchDamageBack = true;
			enemy.scrapType = (GameEngine.Enemies.Scrap.ScrapType)System.Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "None", true);
			// This is the only preset with non-zero drain damage; the other two set DrainDamage 0
			// with the same 1000 interval.
			enemy.DrainDamage = 4;
			enemy.DrainDamageInterval = 1000;
			enemy.CanMoveRad = true;
			enemy.IsBoss = false;
			enemy.Name = string.Empty;
			enemy.HasGravity = false;
			enemy.Mass = 16.0f;
			enemy.DamageEffect = "None";
			enemy.DamageSound = "None";
			enemy.DeathSound = "None";
			// SpawnOnDeath is "none" in the other two presets; this string is stored exactly as
			// written. SpawnOnDeathDirection is "none" here, where the other two use "same".
			enemy.SpawnOnDeath = "enemies:2002";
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
		
			EnemyMode newMode;
			//* idle mode
			newMode = new EnemyMode();
			// ActAsCollisionTile is true only in this mode; the other five modes built in this
			// file set it false.
			newMode.ActAsCollisionTile = true;
			newMode.AfterXMilliseconds = "none";
			newMode.AfterXMillisecondsValue = 1000;
			newMode.AlwaysFaceLeft = true;
			newMode.AlwaysFaceRad = false;
			newMode.AnimationName = "idle";
			newMode.HasGravity = false;
			newMode.ID = "idle";
			newMode.IgnoreWorldCollisions = false;
			newMode.JumpForce = 0.0f;
			newMode.JumpInterval = 0;
			newMode.JumpTime = 0;
			newMode.LoopAnimation = true;
			newMode.MoveToDoneMode = "none";
			newMode.MoveToMilliseconds = 1000;
			newMode.MoveToX = -1;
			newMode.MoveToY = -1;
			newMode.OnAnimationEnded = "none";
			newMode.OnCollisionBottom = "none";
			newMode.OnCollisionLeft = "none";
			newMode.OnCollisionRight = "none";
			newMode.OnCollisionTop = "none";
			newMode.OnCondition = "none";
			newMode.OnConditionCounter = "none";
			newMode.OnConditionOperator = "greater than";
			// OnConditionOperator "greater than" and value 1 are set, but OnCondition is "none",
			// so this condition names no mode.
			newMode.OnConditionValue = 1;
			newMode.OnDamaged = "none";
			newMode.OnHitByRad = "";
			newMode.OnHitPointPercent = "none";
			newMode.OnHitPointPercentValue = 0;
			newMode.OnHitRad = "none";
			newMode.OnXPixelsAwayRad = "none";
			newMode.OnXPixelsAwayRadBack = true;
			newMode.OnXPixelsAwayRadFront = true;
			newMode.OnXPixelsAwayRadValue = 0;
			newMode.OnXPixelsFromRad = "none";
			newMode.OnXPixelsFromRadBack = true;
			newMode.OnXPixelsFromRadFront = true;
			newMode.OnXPixelsFromRadValue = 0;
			newMode.OnYPixelsAwayRad = "none";
			newMode.OnYPixelsAwayRadAbove = true;
			newMode.OnYPixelsAwayRadBelow = true;
			newMode.OnYPixelsAwayRadValue = 0;
			newMode.OnYPixelsFromRad = "none";
			newMode.OnYPixelsFromRadAbove = true;
			newMode.OnYPixelsFromRadBelow = true;
			newMode.OnYPixelsFromRadValue = 0;
			newMode.SpawnAfterXMilliseconds = "none";
			newMode.SpawnAfterXMillisecondsDirection = "same";
			newMode.SpawnAfterXMillisecondsOffsetX = 0;
			newMode.SpawnAfterXMillisecondsOffsetY = 0;
			newMode.SpawnAfterXMillisecondsSound = "None";
			newMode.SpawnAfterXMillisecondsValue = 1000;
			newMode.SpawnAfterXMillisecondsX = -1;
			newMode.SpawnAfterXMillisecondsY = -1;
			newMode.TurnAwayFromRad = false;
			// invulnerableignoreeverything differs from the invulnerablenocollision used by all
			// five other modes. A misspelling here makes Enum.Parse throw when the factory runs.
			newMode.Vulnerability = (GameEngine.Enemies.EnemyVulnerability)System.Enum.Parse(typeof(GameEngine.Enemies.EnemyVulnerability), "invulnerableignoreeverything", true);
			newMode.XFollowRad = false;
			newMode.XReverseAtEdge = false;
			newMode.XReverseAtScreenEdge = false;
			newMode.XReverseOnCollision = false;
			newMode.XReverseOnDamage = false;
			newMode.XReverseOnHitRad = false;
			newMode.XSinPeriod = 0.0f;
			newMode.XSinRadius = 0.0f;
			newMode.XSpeed = 0.0f;
			newMode.XSpeedMax = 0.0f;
			newMode.YFollowRad = false;
			newMode.YReverseAtEdge = false;
			newMode.YReverseAtScreenEdge = false;
			newMode.YReverseOnCollision = false;
			newMode.YReverseOnDamage = false;
			newMode.YReverseOnHitRad = false;
			newMode.YSinPeriod = 0.0f;
			newMode.YSinRadius = 0.0f;
			newMode.YSpeed = 0.0f;
			newMode.YSpeedMax = 0.0f;
			newMode.AlwaysFaceRight = false;
			newMode.IsLightSource = false;
			// A single mode still gets its counter under the same naming rule, giving
			// modeidlecount.
			enemy.Counters.Add("modeidlecount", 0);
			enemy.Modes.Add(newMode);
		
			// Returns the exhaust with idle as its only mode.
			return enemy;
		}
    }
}
