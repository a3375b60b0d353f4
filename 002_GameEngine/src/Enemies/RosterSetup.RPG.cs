/*
 * Builds one ready-to-use Enemy for the RPG launcher by filling in fixed values: the sprite sheet
 * and animation helper, combat stats, four named counters, and five EnemyMode objects. Each mode's
 * AfterXMilliseconds or OnAnimationEnded string names the ID of another mode in this method, which
 * chains them idle, attackWindup, fire, waitToReload, reload, and back to idle. Only the fire mode
 * sets a spawn target, so the launcher's shot appears to come from that step. Every mode, and the
 * enemy itself, has gravity on and a vulnerability parsed from "vulnerable".
 */
namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {        
        /// <summary>
        /// Returns a new Enemy on each call and keeps no state, so every placed launcher gets its
        /// own mode list and counters; the graphics device is used only to load the sprite sheet.
        /// </summary>
        public static Enemy GetRPG(Microsoft.Xna.Framework.Graphics.GraphicsDevice graphics)
        {
																				
			// Fields this method does not assign keep whatever the Enemy constructor gives them.
			Enemy e = new Enemy();
			// The sprite sheet and the animation helper both read the same XML path, so if one
			// path changes the other should change with it.
			e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\RPGLauncher.xml");
			e.animationHelper = new AnimationHelper("animations\\RPGLauncher.xml", string.Empty);
				e.OverrideWidth = -1;
				e.OverrideHeight = -1;
				e.OffsetX = 0;
				e.OffsetY = 0;
				e.DestroyOnCollion = false;
				e.DieOnCollisionWithRad = false;
			// With 6 hit points and no shown armour logic, six hits of one point each would use
			// them up; the damage taken per hit is decided by code outside this method.
			e.MaxHitPoints = 6;
			e.ShakeScreenOnDeath = false;
			e.DamagePoints = 1;
			// All four touch-damage sides are on, so contact from any side can hurt, at 1 point as
			// DamagePoints sets above.
			e.TouchDamageTop = true;
			e.TouchDamageBottom = true;
			e.TouchDamageFront = true;
			e.TouchDamageBack = true;
			// Enum.Parse is called with ignoreCase true, so "LargeScrap" matches regardless of
			// letter case; a name with no matching ScrapType member throws ArgumentException when
			// the enemy is built, not when the level loads.
			e.scrapType = (GameEngine.Enemies.Scrap.ScrapType)System.Enum.Parse(typeof(GameEngine.Enemies.Scrap.ScrapType), "LargeScrap", true);
			// Drain damage is 0, so whatever the 1000 interval on the next line controls has
			// nothing to drain.
			e.DrainDamage = 0;
			e.DrainDamageInterval = 1000;
				e.CanMoveRad = false;
				e.IsBoss = false;
				e.Name = "";
			// Gravity is set on the enemy here and again on each mode below; every value in this
			// method is true, so nothing here turns it off in any mode.
			e.HasGravity = true;
			e.Mass = 10f;
			// These effect and sound names are plain strings, so a typo is not caught when the
			// code compiles.
			e.DamageEffect = "ImpactDebrisDark";
			e.DamageSound = "damage";
			e.DeathSound = "None";
			e.SpawnOnDeath = "none";
			e.SpawnOnDeathDirection = "same";
				e.SpawnOnDeathX = -1;
				e.SpawnOnDeathY = -1;
				e.SpawnOnDeathOffsetX = 0;
				e.SpawnOnDeathOffsetY = 0;
			// A new list replaces whatever Modes held after construction, so any modes the
			// constructor added are dropped and only the five below remain.
			e.Modes = new System.Collections.Generic.List<EnemyMode>();
			// Counters is not created in this method; these Add calls need the Enemy constructor
			// to have set it already. The four general counters are added before any mode
			// counters.
			e.Counters.Add("jumpcount", 0);
			e.Counters.Add("hitradcount", 0);
			e.Counters.Add("hitbyradcount", 0);
			e.Counters.Add("spawnedenemycount", 0);
			// The idle mode is built first and added to Modes first.
			EnemyMode emode1 = new EnemyMode();
					emode1.ActAsCollisionTile = false;
					// Names attackWindup, the ID given to the second mode, paired with 4500; the
					// two values set on the next lines are the only parts of the chain loop that
					// differ from mode to mode.
					emode1.AfterXMilliseconds = "attackWindup";
					emode1.AfterXMillisecondsValue = 4500;
					emode1.AlwaysFaceLeft = false;
					emode1.AlwaysFaceRad = false;
				// The animation name and the mode ID are the same here; in waitToReload below they
				// differ.
				emode1.AnimationName = "idle";
				emode1.HasGravity = true;
				emode1.ID = "idle";
					emode1.IgnoreWorldCollisions = false;
					emode1.JumpForce = 0f;
					emode1.JumpInterval = 0;
					emode1.JumpTime = 0;
					emode1.LoopAnimation = true;
					emode1.MoveToDoneMode = "none";
					emode1.MoveToMilliseconds = 1000;
					emode1.MoveToX = -1;
					emode1.MoveToY = -1;
					emode1.OnAnimationEnded = "none";
					emode1.OnCollisionBottom = "none";
					emode1.OnCollisionLeft = "none";
					emode1.OnCollisionRight = "none";
					emode1.OnCollisionTop = "none";
					emode1.OnCondition = "none";
					emode1.OnConditionCounter = "none";
					emode1.OnConditionOperator = "greater than";
					emode1.OnConditionValue = 0;
					emode1.OnDamaged = "none";
					emode1.OnHitByRad = "";
					emode1.OnHitPointPercent = "none";
					emode1.OnHitPointPercentValue = 0;
					emode1.OnHitRad = "none";
					emode1.OnXPixelsAwayRad = "none";
					emode1.OnXPixelsAwayRadBack = true;
					emode1.OnXPixelsAwayRadFront = true;
					emode1.OnXPixelsAwayRadValue = 0;
					emode1.OnXPixelsFromRad = "none";
					emode1.OnXPixelsFromRadBack = true;
					emode1.OnXPixelsFromRadFront = true;
					emode1.OnXPixelsFromRadValue = 0;
					emode1.OnYPixelsAwayRad = "none";
					emode1.OnYPixelsAwayRadAbove = true;
					emode1.OnYPixelsAwayRadBelow = true;
					emode1.OnYPixelsAwayRadValue = 0;
					emode1.OnYPixelsFromRad = "none";
					emode1.OnYPixelsFromRadAbove = true;
					emode1.OnYPixelsFromRadBelow = true;
					emode1.OnYPixelsFromRadValue = 0;
					emode1.SpawnAfterXMilliseconds = "none";
					emode1.SpawnAfterXMillisecondsDirection = "same";
					emode1.SpawnAfterXMillisecondsOffsetX = 0;
					emode1.SpawnAfterXMillisecondsOffsetY = 0;
					emode1.SpawnAfterXMillisecondsSound = "None";
					emode1.SpawnAfterXMillisecondsValue = 1000;
					emode1.SpawnAfterXMillisecondsX = -1;
					emode1.SpawnAfterXMillisecondsY = -1;
					emode1.TurnAwayFromRad = false;
					emode1.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
					emode1.XFollowRad = false;
					emode1.XReverseAtEdge = true;
					emode1.XReverseAtScreenEdge = false;
					emode1.XReverseOnCollision = true;
					emode1.XReverseOnDamage = false;
					emode1.XReverseOnHitRad = false;
					emode1.XSinPeriod = 0f;
					emode1.XSinRadius = 0f;
				// Idle is the only mode with a nonzero XSpeed, 150, while XSpeedMax is 1; the
				// other four modes set both to 0.
				emode1.XSpeed = 150f;
					emode1.XSpeedMax = 1f;
					emode1.YFollowRad = false;
					emode1.YReverseAtEdge = false;
					emode1.YReverseAtScreenEdge = false;
					emode1.YReverseOnCollision = false;
					emode1.YReverseOnDamage = false;
					emode1.YReverseOnHitRad = false;
					emode1.YSinPeriod = 0f;
					emode1.YSinRadius = 0f;
					emode1.YSpeed = 0f;
					emode1.YSpeedMax = 0f;
					emode1.AlwaysFaceRight = false;
					emode1.IsLightSource = false;
				// Each mode counter key is "mode" plus the lowercased ID plus "count", for example
				// ID "attackWindup" gives "modeattackwindupcount"; a new mode added here can
				// follow the same pattern to stay consistent.
				e.Counters.Add("modeidlecount", 0);
			// The mode is added only after all its fields are set, and it is added before the next
			// mode is created.
			e.Modes.Add(emode1);
			// The windup mode plays its animation once, since LoopAnimation is false, and its
			// AfterXMilliseconds points to fire with a value of 500.
			EnemyMode emode2 = new EnemyMode();
					emode2.ActAsCollisionTile = false;
				// Taking the two values at face value, idle to windup is 4500 and windup to fire
				// is 500, so 5000 in total from entering idle to entering fire.
				emode2.AfterXMilliseconds = "fire";
				emode2.AfterXMillisecondsValue = 500;
					emode2.AlwaysFaceLeft = false;
					emode2.AlwaysFaceRad = false;
				emode2.AnimationName = "attackWindup";
				emode2.HasGravity = true;
				emode2.ID = "attackWindup";
					emode2.IgnoreWorldCollisions = false;
					emode2.JumpForce = 0f;
					emode2.JumpInterval = 0;
					emode2.JumpTime = 0;
					emode2.LoopAnimation = false;
					emode2.MoveToDoneMode = "none";
					emode2.MoveToMilliseconds = 1000;
					emode2.MoveToX = -1;
					emode2.MoveToY = -1;
					emode2.OnAnimationEnded = "none";
					emode2.OnCollisionBottom = "none";
					emode2.OnCollisionLeft = "none";
					emode2.OnCollisionRight = "none";
					emode2.OnCollisionTop = "none";
				emode2.OnCondition = "none";
					emode2.OnConditionCounter = "none";
					emode2.OnConditionOperator = "none";
					emode2.OnConditionValue = 0;
					emode2.OnDamaged = "none";
					emode2.OnHitByRad = "";
					emode2.OnHitPointPercent = "none";
					emode2.OnHitPointPercentValue = 0;
					emode2.OnHitRad = "none";
					emode2.OnXPixelsAwayRad = "none";
					emode2.OnXPixelsAwayRadBack = true;
					emode2.OnXPixelsAwayRadFront = true;
					emode2.OnXPixelsAwayRadValue = 0;
					emode2.OnXPixelsFromRad = "none";
					emode2.OnXPixelsFromRadBack = true;
					emode2.OnXPixelsFromRadFront = true;
					emode2.OnXPixelsFromRadValue = 0;
					emode2.OnYPixelsAwayRad = "none";
					emode2.OnYPixelsAwayRadAbove = true;
					emode2.OnYPixelsAwayRadBelow = true;
					emode2.OnYPixelsAwayRadValue = 0;
					emode2.OnYPixelsFromRad = "none";
					emode2.OnYPixelsFromRadAbove = true;
					emode2.OnYPixelsFromRadBelow = true;
					emode2.OnYPixelsFromRadValue = 0;
					emode2.SpawnAfterXMilliseconds = "none";
					emode2.SpawnAfterXMillisecondsDirection = "none";
					emode2.SpawnAfterXMillisecondsOffsetX = 0;
					emode2.SpawnAfterXMillisecondsOffsetY = 0;
					emode2.SpawnAfterXMillisecondsSound = "none";
					emode2.SpawnAfterXMillisecondsValue = 1000;
					emode2.SpawnAfterXMillisecondsX = -1;
					emode2.SpawnAfterXMillisecondsY = -1;
					emode2.TurnAwayFromRad = false;
					emode2.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
					emode2.XFollowRad = false;
					emode2.XReverseAtEdge = true;
					emode2.XReverseAtScreenEdge = false;
					emode2.XReverseOnCollision = true;
					emode2.XReverseOnDamage = false;
					emode2.XReverseOnHitRad = false;
					emode2.XSinPeriod = 0f;
					emode2.XSinRadius = 0f;
				emode2.XSpeed = 0f;
					emode2.XSpeedMax = 0f;
					emode2.YFollowRad = false;
					emode2.YReverseAtEdge = false;
					emode2.YReverseAtScreenEdge = false;
					emode2.YReverseOnCollision = false;
					emode2.YReverseOnDamage = false;
					emode2.YReverseOnHitRad = false;
					emode2.YSinPeriod = 0f;
					emode2.YSinRadius = 0f;
					emode2.YSpeed = 0f;
					emode2.YSpeedMax = 0f;
					emode2.AlwaysFaceRight = false;
					emode2.IsLightSource = false;
				e.Counters.Add("modeattackwindupcount", 0);
			e.Modes.Add(emode2);
			// The fire mode has no AfterXMilliseconds target ("none"), so its way out is the
			// OnAnimationEnded target set below.
			EnemyMode emode3 = new EnemyMode();
					emode3.ActAsCollisionTile = false;
					emode3.AfterXMilliseconds = "none";
					emode3.AfterXMillisecondsValue = 1000;
					emode3.AlwaysFaceLeft = false;
					emode3.AlwaysFaceRad = false;
				emode3.AnimationName = "fire";
				emode3.HasGravity = true;
				emode3.ID = "fire";
					emode3.IgnoreWorldCollisions = false;
					emode3.JumpForce = 0f;
					emode3.JumpInterval = 0;
					emode3.JumpTime = 0;
					emode3.LoopAnimation = false;
					emode3.MoveToDoneMode = "none";
					emode3.MoveToMilliseconds = 1000;
					emode3.MoveToX = -1;
					emode3.MoveToY = -1;
				// Points to waitToReload, the ID of the fourth mode; if that ID string is renamed,
				// this value must be changed to match.
				emode3.OnAnimationEnded = "waitToReload";
					emode3.OnCollisionBottom = "none";
					emode3.OnCollisionLeft = "none";
					emode3.OnCollisionRight = "none";
					emode3.OnCollisionTop = "none";
					emode3.OnCondition = "none";
					emode3.OnConditionCounter = "none";
					emode3.OnConditionOperator = "none";
					emode3.OnConditionValue = 0;
					emode3.OnDamaged = "none";
					emode3.OnHitByRad = "";
					emode3.OnHitPointPercent = "none";
					emode3.OnHitPointPercentValue = 0;
					emode3.OnHitRad = "none";
					emode3.OnXPixelsAwayRad = "none";
					emode3.OnXPixelsAwayRadBack = true;
					emode3.OnXPixelsAwayRadFront = true;
					emode3.OnXPixelsAwayRadValue = 0;
					emode3.OnXPixelsFromRad = "none";
					emode3.OnXPixelsFromRadBack = true;
					emode3.OnXPixelsFromRadFront = true;
					emode3.OnXPixelsFromRadValue = 0;
					emode3.OnYPixelsAwayRad = "none";
					emode3.OnYPixelsAwayRadAbove = true;
					emode3.OnYPixelsAwayRadBelow = true;
					emode3.OnYPixelsAwayRadValue = 0;
					emode3.OnYPixelsFromRad = "none";
					emode3.OnYPixelsFromRadAbove = true;
					emode3.OnYPixelsFromRadBelow = true;
					emode3.OnYPixelsFromRadValue = 0;
				// The spawn target string is used exactly as written; fire is the only mode here
				// whose SpawnAfterXMilliseconds is not "none".
				emode3.SpawnAfterXMilliseconds = "enemies:1007";
				emode3.SpawnAfterXMillisecondsDirection = "same";
				emode3.SpawnAfterXMillisecondsOffsetX = 48;
				emode3.SpawnAfterXMillisecondsOffsetY = -40;
				// The spawn settings pair the offsets 48 and -40 with direction "same", the sound
				// "jetpack" and a value of 100, which is far shorter than the 500 set on the
				// windup mode.
				emode3.SpawnAfterXMillisecondsSound = "jetpack";
				emode3.SpawnAfterXMillisecondsValue = 100;
					emode3.SpawnAfterXMillisecondsX = -1;
					emode3.SpawnAfterXMillisecondsY = -1;
					emode3.TurnAwayFromRad = false;
					emode3.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
					emode3.XFollowRad = false;
					emode3.XReverseAtEdge = true;
					emode3.XReverseAtScreenEdge = false;
					emode3.XReverseOnCollision = true;
					emode3.XReverseOnDamage = false;
					emode3.XReverseOnHitRad = false;
					emode3.XSinPeriod = 0f;
					emode3.XSinRadius = 0f;
					emode3.XSpeed = 0f;
					emode3.XSpeedMax = 0f;
					emode3.YFollowRad = false;
					emode3.YReverseAtEdge = false;
					emode3.YReverseAtScreenEdge = false;
					emode3.YReverseOnCollision = false;
					emode3.YReverseOnDamage = false;
					emode3.YReverseOnHitRad = false;
					emode3.YSinPeriod = 0f;
					emode3.YSinRadius = 0f;
					emode3.YSpeed = 0f;
					emode3.YSpeedMax = 0f;
					emode3.AlwaysFaceRight = false;
					emode3.IsLightSource = false;
				e.Counters.Add("modefirecount", 0);
			e.Modes.Add(emode3);
			// waitToReload plays the "unarmed" animation rather than one named after its own ID,
			// and that animation loops, since LoopAnimation is true.
			EnemyMode emode4 = new EnemyMode();
					emode4.ActAsCollisionTile = false;
				// Chains to reload with a value of 1000; this mode has no OnAnimationEnded target,
				// so this is its only exit shown here.
				emode4.AfterXMilliseconds = "reload";
				emode4.AfterXMillisecondsValue = 1000;
					emode4.AlwaysFaceLeft = false;
					emode4.AlwaysFaceRad = false;
				emode4.AnimationName = "unarmed";
				emode4.HasGravity = true;
				emode4.ID = "waitToReload";
					emode4.IgnoreWorldCollisions = false;
					emode4.JumpForce = 0f;
					emode4.JumpInterval = 0;
					emode4.JumpTime = 0;
				emode4.LoopAnimation = true;
					emode4.MoveToDoneMode = "none";
					emode4.MoveToMilliseconds = 1000;
					emode4.MoveToX = -1;
					emode4.MoveToY = -1;
					emode4.OnAnimationEnded = "none";
					emode4.OnCollisionBottom = "none";
					emode4.OnCollisionLeft = "none";
					emode4.OnCollisionRight = "none";
					emode4.OnCollisionTop = "none";
					emode4.OnCondition = "none";
					emode4.OnConditionCounter = "none";
					emode4.OnConditionOperator = "none";
					emode4.OnConditionValue = 0;
					emode4.OnDamaged = "none";
					emode4.OnHitByRad = "";
					emode4.OnHitPointPercent = "none";
					emode4.OnHitPointPercentValue = 0;
					emode4.OnHitRad = "none";
					emode4.OnXPixelsAwayRad = "none";
					emode4.OnXPixelsAwayRadBack = true;
					emode4.OnXPixelsAwayRadFront = true;
					emode4.OnXPixelsAwayRadValue = 0;
					emode4.OnXPixelsFromRad = "none";
					emode4.OnXPixelsFromRadBack = true;
					emode4.OnXPixelsFromRadFront = true;
					emode4.OnXPixelsFromRadValue = 0;
					emode4.OnYPixelsAwayRad = "none";
					emode4.OnYPixelsAwayRadAbove = true;
					emode4.OnYPixelsAwayRadBelow = true;
					emode4.OnYPixelsAwayRadValue = 0;
					emode4.OnYPixelsFromRad = "none";
					emode4.OnYPixelsFromRadAbove = true;
					emode4.OnYPixelsFromRadBelow = true;
					emode4.OnYPixelsFromRadValue = 0;
					emode4.SpawnAfterXMilliseconds = "none";
					emode4.SpawnAfterXMillisecondsDirection = "none";
					emode4.SpawnAfterXMillisecondsOffsetX = 0;
					emode4.SpawnAfterXMillisecondsOffsetY = 0;
					emode4.SpawnAfterXMillisecondsSound = "none";
					emode4.SpawnAfterXMillisecondsValue = 1000;
					emode4.SpawnAfterXMillisecondsX = -1;
					emode4.SpawnAfterXMillisecondsY = -1;
					emode4.TurnAwayFromRad = false;
					emode4.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
					emode4.XFollowRad = false;
					emode4.XReverseAtEdge = true;
					emode4.XReverseAtScreenEdge = false;
					emode4.XReverseOnCollision = true;
					emode4.XReverseOnDamage = false;
					emode4.XReverseOnHitRad = false;
					emode4.XSinPeriod = 0f;
					emode4.XSinRadius = 0f;
					emode4.XSpeed = 0f;
					emode4.XSpeedMax = 0f;
					emode4.YFollowRad = false;
					emode4.YReverseAtEdge = false;
					emode4.YReverseAtScreenEdge = false;
					emode4.YReverseOnCollision = false;
					emode4.YReverseOnDamage = false;
					emode4.YReverseOnHitRad = false;
					emode4.YSinPeriod = 0f;
					emode4.YSinRadius = 0f;
					emode4.YSpeed = 0f;
					emode4.YSpeedMax = 0f;
					emode4.AlwaysFaceRight = false;
					emode4.IsLightSource = false;
				e.Counters.Add("modewaittoreloadcount", 0);
			e.Modes.Add(emode4);
			// The reload mode has no AfterXMilliseconds target and names idle as its
			// OnAnimationEnded target, which closes the loop back to the first mode.
			EnemyMode emode5 = new EnemyMode();
					emode5.ActAsCollisionTile = false;
					emode5.AfterXMilliseconds = "none";
					emode5.AfterXMillisecondsValue = 1000;
					emode5.AlwaysFaceLeft = false;
					emode5.AlwaysFaceRad = false;
				emode5.AnimationName = "reload";
				emode5.HasGravity = true;
				emode5.ID = "reload";
					emode5.IgnoreWorldCollisions = false;
					emode5.JumpForce = 0f;
					emode5.JumpInterval = 0;
					emode5.JumpTime = 0;
				// LoopAnimation is true here, as it is for idle and waitToReload, while the fire
				// mode, which also moves on when its animation ends, sets it to false.
				emode5.LoopAnimation = true;
					emode5.MoveToDoneMode = "none";
					emode5.MoveToMilliseconds = 1000;
					emode5.MoveToX = -1;
					emode5.MoveToY = -1;
				emode5.OnAnimationEnded = "idle";
					emode5.OnCollisionBottom = "none";
					emode5.OnCollisionLeft = "none";
					emode5.OnCollisionRight = "none";
					emode5.OnCollisionTop = "none";
					emode5.OnCondition = "none";
					emode5.OnConditionCounter = "none";
					emode5.OnConditionOperator = "none";
					emode5.OnConditionValue = 0;
					emode5.OnDamaged = "none";
					emode5.OnHitByRad = "";
					emode5.OnHitPointPercent = "none";
					emode5.OnHitPointPercentValue = 0;
					emode5.OnHitRad = "none";
					emode5.OnXPixelsAwayRad = "none";
					emode5.OnXPixelsAwayRadBack = true;
					emode5.OnXPixelsAwayRadFront = true;
					emode5.OnXPixelsAwayRadValue = 0;
					emode5.OnXPixelsFromRad = "none";
					emode5.OnXPixelsFromRadBack = true;
					emode5.OnXPixelsFromRadFront = true;
					emode5.OnXPixelsFromRadValue = 0;
					emode5.OnYPixelsAwayRad = "none";
					emode5.OnYPixelsAwayRadAbove = true;
					emode5.OnYPixelsAwayRadBelow = true;
					emode5.OnYPixelsAwayRadValue = 0;
					emode5.OnYPixelsFromRad = "none";
					emode5.OnYPixelsFromRadAbove = true;
					emode5.OnYPixelsFromRadBelow = true;
					emode5.OnYPixelsFromRadValue = 0;
					emode5.SpawnAfterXMilliseconds = "none";
					emode5.SpawnAfterXMillisecondsDirection = "none";
					emode5.SpawnAfterXMillisecondsOffsetX = 0;
					emode5.SpawnAfterXMillisecondsOffsetY = 0;
					emode5.SpawnAfterXMillisecondsSound = "none";
					emode5.SpawnAfterXMillisecondsValue = 1000;
					emode5.SpawnAfterXMillisecondsX = -1;
					emode5.SpawnAfterXMillisecondsY = -1;
					emode5.TurnAwayFromRad = false;
					emode5.Vulnerability = (EnemyVulnerability)System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
					emode5.XFollowRad = false;
					emode5.XReverseAtEdge = true;
					emode5.XReverseAtScreenEdge = false;
					emode5.XReverseOnCollision = true;
					emode5.XReverseOnDamage = false;
					emode5.XReverseOnHitRad = false;
					emode5.XSinPeriod = 0f;
					emode5.XSinRadius = 0f;
					emode5.XSpeed = 0f;
					emode5.XSpeedMax = 0f;
					emode5.YFollowRad = false;
					emode5.YReverseAtEdge = false;
					emode5.YReverseAtScreenEdge = false;
					emode5.YReverseOnCollision = false;
					emode5.YReverseOnDamage = false;
					emode5.YReverseOnHitRad = false;
					emode5.YSinPeriod = 0f;
					emode5.YSinRadius = 0f;
					emode5.YSpeed = 0f;
					emode5.YSpeedMax = 0f;
					emode5.AlwaysFaceRight = false;
					emode5.IsLightSource = false;
				// This is the last of the five mode counters; together with the four general ones,
				// nine keys are added to Counters by the end of this method.
				e.Counters.Add("modereloadcount", 0);
			e.Modes.Add(emode5);
			// The enemy is returned with its modes in the order idle, attackWindup, fire,
			// waitToReload, reload; any choice of which mode runs first is made by code that
			// receives it.
			return e;
		}
				
	}
}
