/*
 * Builds two enemy definitions in code, a truck and an oil drip, and returns each as a new Enemy.
 * Each builder loads one animation XML path twice: once into a sprite sheet through the graphics
 * device, and once into an AnimationHelper. It then sets enemy-wide stats, adds four shared
 * counters, and appends a list of EnemyMode objects. Modes refer to one another by string IDs held
 * in fields such as AfterXMilliseconds, OnCollisionBottom, OnDamaged and OnAnimationEnded, so
 * renaming a mode ID means updating every string that names it. The two builders share no state,
 * and each call creates a new Enemy, mode list and modes.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Enemies.Scrap;
using Microsoft.Xna.Framework;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Returns a new truck Enemy with two modes, idle and drive. Each mode's AfterXMilliseconds
        /// field holds the other's ID, so the mode links form a two-step cycle with 1000 as the
        /// value on both sides. The graphics device is passed on to the sprite sheet loader and is
        /// not used anywhere else here.
        /// </summary>
        public static Enemy Gettruck(GraphicsDevice graphics)
        {
            var e = new Enemy();
			// The sprite sheet and the AnimationHelper read the same XML path string, so change
			// both strings together when the asset changes. Both builders pass string.Empty as the
			// helper's second argument.
			e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\warsaw_popeTruck.xml");
			e.animationHelper = new AnimationHelper("animations\\warsaw_popeTruck.xml", string.Empty);
// GetoilDrip uses -1 for both size overrides and both offsets at 0. The truck keeps -1 for width
// but sets the height to 30 and adds a Y offset of 10.
e.OverrideWidth = -1;
e.OverrideHeight = 30;
e.OffsetX = 0;
e.OffsetY = 10;
e.DestroyOnCollion = false;
e.DieOnCollisionWithRad = false;
// The truck has 12 hit points against the oil drip's 99. With DamagePoints 1, all four TouchDamage
// sides below are set true, while the oil drip sets all four false.
e.MaxHitPoints = 12;
e.ShakeScreenOnDeath = false;
e.DamagePoints = 1;
e.TouchDamageTop = true;
e.TouchDamageBottom = true;
e.TouchDamageFront = true;
e.TouchDamageBack = true;
// Enum.Parse with ignoreCase true accepts any casing of the name. It throws ArgumentException if
// the text matches no ScrapType member, so a misspelled name fails when this method runs rather
// than when it compiles.
e.scrapType = ((ScrapType)(System.Enum.Parse(typeof(ScrapType), "LargeScrap", true)));
e.DrainDamage = 0;
e.DrainDamageInterval = 1000;
e.CanMoveRad = false;
e.IsBoss = false;
e.Name = "";
e.HasGravity = true;
// Mass 16 is higher than the oil drip's 12. Both enemies set HasGravity true at enemy level, and
// each mode also carries its own HasGravity flag.
e.Mass = 16f;
e.DamageEffect = "None";
e.DamageSound = "None";
e.DeathSound = "None";
e.SpawnOnDeath = "";
e.SpawnOnDeathDirection = "same";
e.SpawnOnDeathX = -1;
e.SpawnOnDeathY = -1;
e.SpawnOnDeathOffsetX = 0;
e.SpawnOnDeathOffsetY = 0;

// Modes is set to a new empty list before any mode is appended, so each call starts with no modes
// of its own.
e.Modes = new List<EnemyMode>();
// These four counter names are the same in both builders. Each mode added later contributes one
// more counter, named "mode" plus its ID in lowercase plus "count".
e.Counters.Add("jumpcount", 0);
e.Counters.Add("hitradcount", 0);
e.Counters.Add("hitbyradcount", 0);
e.Counters.Add("spawnedenemycount", 0);

	// Idle holds still: XSpeed, YSpeed and both speed caps are 0. It names drive in
	// AfterXMilliseconds with a value of 1000.
	var modeidle = new EnemyMode();
modeidle.ActAsCollisionTile = true;
// This string must equal the ID of another mode in this method; "drive" is the ID given to the
// second mode below.
modeidle.AfterXMilliseconds = "drive";
modeidle.AfterXMillisecondsValue = 1000;
modeidle.AlwaysFaceLeft = false;
// AlwaysFaceRad is true in both truck modes and false in all five oil-drip modes.
modeidle.AlwaysFaceRad = true;
modeidle.AnimationName = "idle";
modeidle.HasGravity = true;
modeidle.ID = "idle";
modeidle.IgnoreWorldCollisions = false;
modeidle.JumpForce = 0f;
modeidle.JumpInterval = 0;
modeidle.JumpTime = 0;
modeidle.LoopAnimation = true;
modeidle.MoveToDoneMode = "none";
modeidle.MoveToMilliseconds = 1000;
modeidle.MoveToX = -1;
modeidle.MoveToY = -1;
modeidle.OnAnimationEnded = "none";
modeidle.OnCollisionBottom = "none";
modeidle.OnCollisionLeft = "none";
modeidle.OnCollisionRight = "none";
modeidle.OnCollisionTop = "none";
modeidle.OnCondition = "none";
modeidle.OnConditionCounter = "none";
modeidle.OnConditionOperator = "greater than";
modeidle.OnConditionValue = 0;
modeidle.OnDamaged = "none";
modeidle.OnHitByRad = "";
modeidle.OnHitPointPercent = "none";
modeidle.OnHitPointPercentValue = 0;
modeidle.OnHitRad = "none";
modeidle.OnXPixelsAwayRad = "none";
modeidle.OnXPixelsAwayRadBack = false;
modeidle.OnXPixelsAwayRadFront = false;
modeidle.OnXPixelsAwayRadValue = 0;
modeidle.OnXPixelsFromRad = "none";
modeidle.OnXPixelsFromRadBack = false;
modeidle.OnXPixelsFromRadFront = false;
modeidle.OnXPixelsFromRadValue = 0;
modeidle.OnYPixelsAwayRad = "none";
modeidle.OnYPixelsAwayRadAbove = false;
modeidle.OnYPixelsAwayRadBelow = false;
modeidle.OnYPixelsAwayRadValue = 0;
modeidle.OnYPixelsFromRad = "none";
modeidle.OnYPixelsFromRadAbove = false;
modeidle.OnYPixelsFromRadBelow = false;
modeidle.OnYPixelsFromRadValue = 0;
modeidle.SpawnAfterXMilliseconds = "none";
modeidle.SpawnAfterXMillisecondsDirection = "same";
modeidle.SpawnAfterXMillisecondsOffsetX = 0;
modeidle.SpawnAfterXMillisecondsOffsetY = 0;
modeidle.SpawnAfterXMillisecondsSound = "None";
modeidle.SpawnAfterXMillisecondsValue = 1000;
modeidle.SpawnAfterXMillisecondsX = -1;
modeidle.SpawnAfterXMillisecondsY = -1;
modeidle.TurnAwayFromRad = false;
// Each mode parses its vulnerability by name, ignoring case, so an unknown name throws
// ArgumentException when the builder runs.
modeidle.Vulnerability = ((EnemyVulnerability)(System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true)));
modeidle.XFollowRad = false;
modeidle.XReverseAtEdge = false;
modeidle.XReverseAtScreenEdge = false;
modeidle.XReverseOnCollision = false;
modeidle.XReverseOnDamage = false;
modeidle.XReverseOnHitRad = false;
modeidle.XSinPeriod = 0f;
modeidle.XSinRadius = 0f;
modeidle.XSpeed = 0f;
modeidle.XSpeedMax = 0f;
modeidle.YFollowRad = false;
modeidle.YReverseAtEdge = false;
modeidle.YReverseAtScreenEdge = false;
modeidle.YReverseOnCollision = false;
modeidle.YReverseOnDamage = false;
modeidle.YReverseOnHitRad = false;
modeidle.YSinPeriod = 0f;
modeidle.YSinRadius = 0f;
modeidle.YSpeed = 0f;
modeidle.YSpeedMax = 0f;
modeidle.AlwaysFaceRight = false;
modeidle.IsLightSource = false;
// The key follows the "mode" + lowercase ID + "count" pattern. Keep it in step with the ID string
// if the mode is renamed.
e.Counters.Add("modeidlecount", 0);
// Modes are appended in the order they are built: idle first, then drive.
e.Modes.Add(modeidle);

	// Drive differs from idle in its animation name and ID, its AfterXMilliseconds target "idle",
	// an XSpeed of 30 and XReverseOnCollision set true. It also uses "none" for the condition
	// operator, spawn direction and spawn sound, where idle uses "greater than", "same" and
	// "None".
	var modedrive = new EnemyMode();
// ActAsCollisionTile is true in both truck modes and false in every oil-drip mode.
modedrive.ActAsCollisionTile = true;
// "idle" matches the first mode's ID and closes the loop: idle names drive, and drive names idle,
// each with a value of 1000.
modedrive.AfterXMilliseconds = "idle";
modedrive.AfterXMillisecondsValue = 1000;
modedrive.AlwaysFaceLeft = false;
modedrive.AlwaysFaceRad = true;
modedrive.AnimationName = "drive";
modedrive.HasGravity = true;
modedrive.ID = "drive";
modedrive.IgnoreWorldCollisions = false;
modedrive.JumpForce = 0f;
modedrive.JumpInterval = 0;
modedrive.JumpTime = 0;
modedrive.LoopAnimation = true;
modedrive.MoveToDoneMode = "none";
modedrive.MoveToMilliseconds = 1000;
modedrive.MoveToX = -1;
modedrive.MoveToY = -1;
modedrive.OnAnimationEnded = "none";
modedrive.OnCollisionBottom = "none";
modedrive.OnCollisionLeft = "none";
modedrive.OnCollisionRight = "none";
modedrive.OnCollisionTop = "none";
modedrive.OnCondition = "none";
modedrive.OnConditionCounter = "none";
modedrive.OnConditionOperator = "none";
modedrive.OnConditionValue = 0;
modedrive.OnDamaged = "none";
modedrive.OnHitByRad = "";
modedrive.OnHitPointPercent = "none";
modedrive.OnHitPointPercentValue = 0;
modedrive.OnHitRad = "none";
modedrive.OnXPixelsAwayRad = "none";
modedrive.OnXPixelsAwayRadBack = false;
modedrive.OnXPixelsAwayRadFront = false;
modedrive.OnXPixelsAwayRadValue = 0;
modedrive.OnXPixelsFromRad = "none";
modedrive.OnXPixelsFromRadBack = false;
modedrive.OnXPixelsFromRadFront = false;
modedrive.OnXPixelsFromRadValue = 0;
modedrive.OnYPixelsAwayRad = "none";
modedrive.OnYPixelsAwayRadAbove = false;
modedrive.OnYPixelsAwayRadBelow = false;
modedrive.OnYPixelsAwayRadValue = 0;
modedrive.OnYPixelsFromRad = "none";
modedrive.OnYPixelsFromRadAbove = false;
modedrive.OnYPixelsFromRadBelow = false;
modedrive.OnYPixelsFromRadValue = 0;
modedrive.SpawnAfterXMilliseconds = "none";
modedrive.SpawnAfterXMillisecondsDirection = "none";
modedrive.SpawnAfterXMillisecondsOffsetX = 0;
modedrive.SpawnAfterXMillisecondsOffsetY = 0;
modedrive.SpawnAfterXMillisecondsSound = "none";
modedrive.SpawnAfterXMillisecondsValue = 1000;
modedrive.SpawnAfterXMillisecondsX = -1;
modedrive.SpawnAfterXMillisecondsY = -1;
modedrive.TurnAwayFromRad = false;
modedrive.Vulnerability = ((EnemyVulnerability)(System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true)));
modedrive.XFollowRad = false;
modedrive.XReverseAtEdge = false;
modedrive.XReverseAtScreenEdge = false;
// Of the six X and Y reversal flags, this is the one set true in either truck mode. It is paired
// with the only nonzero speed in the truck, an XSpeed of 30, while XSpeedMax stays 0.
modedrive.XReverseOnCollision = true;
modedrive.XReverseOnDamage = false;
modedrive.XReverseOnHitRad = false;
modedrive.XSinPeriod = 0f;
modedrive.XSinRadius = 0f;
modedrive.XSpeed = 30f;
modedrive.XSpeedMax = 0f;
modedrive.YFollowRad = false;
modedrive.YReverseAtEdge = false;
modedrive.YReverseAtScreenEdge = false;
modedrive.YReverseOnCollision = false;
modedrive.YReverseOnDamage = false;
modedrive.YReverseOnHitRad = false;
modedrive.YSinPeriod = 0f;
modedrive.YSinRadius = 0f;
modedrive.YSpeed = 0f;
modedrive.YSpeedMax = 0f;
modedrive.AlwaysFaceRight = false;
modedrive.IsLightSource = false;
// Counter for the drive mode, built by the same naming pattern as modeidlecount.
e.Counters.Add("modedrivecount", 0);
e.Modes.Add(modedrive);

			// The truck leaves with two modes and six counters: the four shared ones plus one per
			// mode.
			return e;
        }
		/// <summary>
		/// Returns a new oil-drip Enemy with five modes linked by ID. Idle goes to splat on bottom
		/// collision and to shot when damaged. Splat names deadSpawn when its animation ends, and
		/// deadSpawn names dead with an AfterXMilliseconds value of 80. Shot names dead when its
		/// animation ends. No field in dead names another mode.
		/// </summary>
		public static Enemy GetoilDrip(GraphicsDevice graphics)
        {
            var e = new Enemy();
			// Same pattern as the truck: one XML path feeds both the sprite sheet and the
			// AnimationHelper, so both strings must change together.
			e.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, "animations\\oilDrop.xml");
			e.animationHelper = new AnimationHelper("animations\\oilDrop.xml", string.Empty);
e.OverrideWidth = -1;
e.OverrideHeight = -1;
e.OffsetX = 0;
e.OffsetY = 0;
e.DestroyOnCollion = false;
e.DieOnCollisionWithRad = false;
// 99 hit points, with all four TouchDamage sides below set false, unlike the truck.
e.MaxHitPoints = 99;
e.ShakeScreenOnDeath = false;
e.DamagePoints = 1;
e.TouchDamageTop = false;
e.TouchDamageBottom = false;
e.TouchDamageFront = false;
e.TouchDamageBack = false;
// SmallScrap is parsed the same way as the truck's LargeScrap, ignoring case and throwing if the
// name is not a ScrapType member.
e.scrapType = ((ScrapType)(System.Enum.Parse(typeof(ScrapType), "SmallScrap", true)));
e.DrainDamage = 0;
e.DrainDamageInterval = 1000;
e.CanMoveRad = false;
e.IsBoss = false;
e.Name = "";
e.HasGravity = true;
e.Mass = 12f;
e.DamageEffect = "None";
// This enemy names a damage sound and a death sound, where the truck uses "None" for both.
// SpawnOnDeath is "none", with -1 positions and zero offsets.
e.DamageSound = "damage";
e.DeathSound = "smallDeath";
e.SpawnOnDeath = "none";
e.SpawnOnDeathDirection = "same";
e.SpawnOnDeathX = -1;
e.SpawnOnDeathY = -1;
e.SpawnOnDeathOffsetX = 0;
e.SpawnOnDeathOffsetY = 0;

e.Modes = new List<EnemyMode>();
e.Counters.Add("jumpcount", 0);
e.Counters.Add("hitradcount", 0);
e.Counters.Add("hitbyradcount", 0);
e.Counters.Add("spawnedenemycount", 0);

	// Idle has no speed except a YSpeedMax of 3 and keeps gravity on. It has two outgoing links,
	// OnCollisionBottom to splat and OnDamaged to shot. AfterXMilliseconds is "none", so it sets
	// no timer link.
	var modeidle = new EnemyMode();
modeidle.ActAsCollisionTile = false;
modeidle.AfterXMilliseconds = "none";
modeidle.AfterXMillisecondsValue = 1000;
modeidle.AlwaysFaceLeft = false;
modeidle.AlwaysFaceRad = false;
modeidle.AnimationName = "idle";
modeidle.HasGravity = true;
modeidle.ID = "idle";
modeidle.IgnoreWorldCollisions = false;
modeidle.JumpForce = 0f;
modeidle.JumpInterval = 0;
modeidle.JumpTime = 0;
modeidle.LoopAnimation = true;
modeidle.MoveToDoneMode = "none";
modeidle.MoveToMilliseconds = 1000;
modeidle.MoveToX = -1;
modeidle.MoveToY = -1;
modeidle.OnAnimationEnded = "none";
// "splat" here and "shot" in OnDamaged must match the ID strings of modes defined further down in
// this method.
modeidle.OnCollisionBottom = "splat";
modeidle.OnCollisionLeft = "none";
modeidle.OnCollisionRight = "none";
modeidle.OnCollisionTop = "none";
modeidle.OnCondition = "none";
modeidle.OnConditionCounter = "none";
modeidle.OnConditionOperator = "greater than";
modeidle.OnConditionValue = 0;
modeidle.OnDamaged = "shot";
modeidle.OnHitByRad = "";
modeidle.OnHitPointPercent = "none";
modeidle.OnHitPointPercentValue = 0;
modeidle.OnHitRad = "none";
modeidle.OnXPixelsAwayRad = "none";
// The OnX and OnY direction flags are true in all five oil-drip modes, but their trigger strings
// are "none" and their values are 0 throughout.
modeidle.OnXPixelsAwayRadBack = true;
modeidle.OnXPixelsAwayRadFront = true;
modeidle.OnXPixelsAwayRadValue = 0;
modeidle.OnXPixelsFromRad = "none";
modeidle.OnXPixelsFromRadBack = true;
modeidle.OnXPixelsFromRadFront = true;
modeidle.OnXPixelsFromRadValue = 0;
modeidle.OnYPixelsAwayRad = "none";
modeidle.OnYPixelsAwayRadAbove = true;
modeidle.OnYPixelsAwayRadBelow = true;
modeidle.OnYPixelsAwayRadValue = 0;
modeidle.OnYPixelsFromRad = "none";
modeidle.OnYPixelsFromRadAbove = true;
modeidle.OnYPixelsFromRadBelow = true;
modeidle.OnYPixelsFromRadValue = 0;
modeidle.SpawnAfterXMilliseconds = "none";
modeidle.SpawnAfterXMillisecondsDirection = "same";
modeidle.SpawnAfterXMillisecondsOffsetX = 0;
modeidle.SpawnAfterXMillisecondsOffsetY = 0;
modeidle.SpawnAfterXMillisecondsSound = "None";
// The spawn value is 2500, but the spawn target just above is "none", so no spawn is named.
modeidle.SpawnAfterXMillisecondsValue = 2500;
modeidle.SpawnAfterXMillisecondsX = -1;
modeidle.SpawnAfterXMillisecondsY = -1;
modeidle.TurnAwayFromRad = false;
modeidle.Vulnerability = ((EnemyVulnerability)(System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true)));
modeidle.XFollowRad = false;
modeidle.XReverseAtEdge = false;
modeidle.XReverseAtScreenEdge = false;
modeidle.XReverseOnCollision = false;
modeidle.XReverseOnDamage = false;
modeidle.XReverseOnHitRad = false;
modeidle.XSinPeriod = 0f;
modeidle.XSinRadius = 0f;
modeidle.XSpeed = 0f;
modeidle.XSpeedMax = 0f;
modeidle.YFollowRad = false;
modeidle.YReverseAtEdge = false;
modeidle.YReverseAtScreenEdge = false;
modeidle.YReverseOnCollision = false;
modeidle.YReverseOnDamage = false;
modeidle.YReverseOnHitRad = false;
modeidle.YSinPeriod = 0f;
modeidle.YSinRadius = 0f;
modeidle.YSpeed = 0f;
// YSpeedMax 3 is the same cap the shot mode uses. Splat, deadSpawn and dead set it to 0.
modeidle.YSpeedMax = 3f;
modeidle.AlwaysFaceRight = false;
modeidle.IsLightSource = false;
e.Counters.Add("modeidlecount", 0);
e.Modes.Add(modeidle);

	// Splat turns gravity off, the one oil-drip mode that does. It hands over to deadSpawn through
	// OnAnimationEnded and still names shot for OnDamaged.
	var modesplat = new EnemyMode();
modesplat.ActAsCollisionTile = false;
modesplat.AfterXMilliseconds = "none";
modesplat.AfterXMillisecondsValue = 1000;
modesplat.AlwaysFaceLeft = false;
modesplat.AlwaysFaceRad = false;
modesplat.AnimationName = "splat";
modesplat.HasGravity = false;
modesplat.ID = "splat";
modesplat.IgnoreWorldCollisions = false;
modesplat.JumpForce = 0f;
modesplat.JumpInterval = 0;
modesplat.JumpTime = 0;
modesplat.LoopAnimation = true;
modesplat.MoveToDoneMode = "none";
modesplat.MoveToMilliseconds = 1000;
modesplat.MoveToX = -1;
modesplat.MoveToY = -1;
// "deadSpawn" must match the ID string of the third mode exactly, including the capital S. The
// counter key lowercases it to modedeadspawncount.
modesplat.OnAnimationEnded = "deadSpawn";
modesplat.OnCollisionBottom = "none";
modesplat.OnCollisionLeft = "none";
modesplat.OnCollisionRight = "none";
modesplat.OnCollisionTop = "none";
modesplat.OnCondition = "none";
modesplat.OnConditionCounter = "none";
modesplat.OnConditionOperator = "none";
modesplat.OnConditionValue = 0;
modesplat.OnDamaged = "shot";
modesplat.OnHitByRad = "";
modesplat.OnHitPointPercent = "none";
modesplat.OnHitPointPercentValue = 0;
modesplat.OnHitRad = "none";
modesplat.OnXPixelsAwayRad = "none";
modesplat.OnXPixelsAwayRadBack = true;
modesplat.OnXPixelsAwayRadFront = true;
modesplat.OnXPixelsAwayRadValue = 0;
modesplat.OnXPixelsFromRad = "none";
modesplat.OnXPixelsFromRadBack = true;
modesplat.OnXPixelsFromRadFront = true;
modesplat.OnXPixelsFromRadValue = 0;
modesplat.OnYPixelsAwayRad = "none";
modesplat.OnYPixelsAwayRadAbove = true;
modesplat.OnYPixelsAwayRadBelow = true;
modesplat.OnYPixelsAwayRadValue = 0;
modesplat.OnYPixelsFromRad = "none";
modesplat.OnYPixelsFromRadAbove = true;
modesplat.OnYPixelsFromRadBelow = true;
modesplat.OnYPixelsFromRadValue = 0;
modesplat.SpawnAfterXMilliseconds = "none";
modesplat.SpawnAfterXMillisecondsDirection = "none";
modesplat.SpawnAfterXMillisecondsOffsetX = 0;
modesplat.SpawnAfterXMillisecondsOffsetY = 0;
modesplat.SpawnAfterXMillisecondsSound = "none";
modesplat.SpawnAfterXMillisecondsValue = 2500;
modesplat.SpawnAfterXMillisecondsX = -1;
modesplat.SpawnAfterXMillisecondsY = -1;
modesplat.TurnAwayFromRad = false;
modesplat.Vulnerability = ((EnemyVulnerability)(System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true)));
modesplat.XFollowRad = false;
modesplat.XReverseAtEdge = false;
modesplat.XReverseAtScreenEdge = false;
modesplat.XReverseOnCollision = false;
modesplat.XReverseOnDamage = false;
modesplat.XReverseOnHitRad = false;
modesplat.XSinPeriod = 0f;
modesplat.XSinRadius = 0f;
modesplat.XSpeed = 0f;
modesplat.XSpeedMax = 0f;
modesplat.YFollowRad = false;
modesplat.YReverseAtEdge = false;
modesplat.YReverseAtScreenEdge = false;
modesplat.YReverseOnCollision = false;
modesplat.YReverseOnDamage = false;
modesplat.YReverseOnHitRad = false;
modesplat.YSinPeriod = 0f;
modesplat.YSinRadius = 0f;
modesplat.YSpeed = 0f;
modesplat.YSpeedMax = 0f;
modesplat.AlwaysFaceRight = false;
modesplat.IsLightSource = false;
e.Counters.Add("modesplatcount", 0);
e.Modes.Add(modesplat);

	// DeadSpawn is the one oil-drip mode with IgnoreWorldCollisions true and the
	// "invulnerableignoreeverything" vulnerability. It plays idlePuddle with LoopAnimation false
	// and names dead with an AfterXMilliseconds value of 80.
	var modedeadspawn = new EnemyMode();
modedeadspawn.ActAsCollisionTile = false;
modedeadspawn.AfterXMilliseconds = "dead";
modedeadspawn.AfterXMillisecondsValue = 80;
modedeadspawn.AlwaysFaceLeft = false;
modedeadspawn.AlwaysFaceRad = false;
modedeadspawn.AnimationName = "idlePuddle";
modedeadspawn.HasGravity = true;
modedeadspawn.ID = "deadSpawn";
modedeadspawn.IgnoreWorldCollisions = true;
modedeadspawn.JumpForce = 0f;
modedeadspawn.JumpInterval = 0;
modedeadspawn.JumpTime = 0;
modedeadspawn.LoopAnimation = false;
modedeadspawn.MoveToDoneMode = "none";
modedeadspawn.MoveToMilliseconds = 1000;
modedeadspawn.MoveToX = -1;
modedeadspawn.MoveToY = -1;
modedeadspawn.OnAnimationEnded = "none";
modedeadspawn.OnCollisionBottom = "none";
modedeadspawn.OnCollisionLeft = "none";
modedeadspawn.OnCollisionRight = "none";
modedeadspawn.OnCollisionTop = "none";
modedeadspawn.OnCondition = "none";
modedeadspawn.OnConditionCounter = "none";
modedeadspawn.OnConditionOperator = "none";
modedeadspawn.OnConditionValue = 0;
modedeadspawn.OnDamaged = "shot";
modedeadspawn.OnHitByRad = "";
modedeadspawn.OnHitPointPercent = "none";
modedeadspawn.OnHitPointPercentValue = 0;
modedeadspawn.OnHitRad = "none";
modedeadspawn.OnXPixelsAwayRad = "none";
modedeadspawn.OnXPixelsAwayRadBack = true;
modedeadspawn.OnXPixelsAwayRadFront = true;
modedeadspawn.OnXPixelsAwayRadValue = 0;
modedeadspawn.OnXPixelsFromRad = "none";
modedeadspawn.OnXPixelsFromRadBack = true;
modedeadspawn.OnXPixelsFromRadFront = true;
modedeadspawn.OnXPixelsFromRadValue = 0;
modedeadspawn.OnYPixelsAwayRad = "none";
modedeadspawn.OnYPixelsAwayRadAbove = true;
modedeadspawn.OnYPixelsAwayRadBelow = true;
modedeadspawn.OnYPixelsAwayRadValue = 0;
modedeadspawn.OnYPixelsFromRad = "none";
modedeadspawn.OnYPixelsFromRadAbove = true;
modedeadspawn.OnYPixelsFromRadBelow = true;
modedeadspawn.OnYPixelsFromRadValue = 0;
// "enemies:120" is stored as one literal string: a prefix, a colon and a number. The shot mode
// uses the same form. The spawn keeps direction "same", an OffsetX of 0 and an OffsetY of -40,
// with positions left at -1.
modedeadspawn.SpawnAfterXMilliseconds = "enemies:120";
modedeadspawn.SpawnAfterXMillisecondsDirection = "same";
modedeadspawn.SpawnAfterXMillisecondsOffsetX = 0;
modedeadspawn.SpawnAfterXMillisecondsOffsetY = -40;
modedeadspawn.SpawnAfterXMillisecondsSound = "None";
// This spawn value of 50 is below this mode's AfterXMilliseconds value of 80. If both count from
// entering the mode, the spawn comes due 30 before the switch to dead, and raising this above 80
// would reverse that order.
modedeadspawn.SpawnAfterXMillisecondsValue = 50;
modedeadspawn.SpawnAfterXMillisecondsX = -1;
modedeadspawn.SpawnAfterXMillisecondsY = -1;
modedeadspawn.TurnAwayFromRad = false;
modedeadspawn.Vulnerability = ((EnemyVulnerability)(System.Enum.Parse(typeof(EnemyVulnerability), "invulnerableignoreeverything", true)));
modedeadspawn.XFollowRad = false;
modedeadspawn.XReverseAtEdge = false;
modedeadspawn.XReverseAtScreenEdge = false;
modedeadspawn.XReverseOnCollision = false;
modedeadspawn.XReverseOnDamage = false;
modedeadspawn.XReverseOnHitRad = false;
modedeadspawn.XSinPeriod = 0f;
modedeadspawn.XSinRadius = 0f;
modedeadspawn.XSpeed = 0f;
modedeadspawn.XSpeedMax = 0f;
modedeadspawn.YFollowRad = false;
modedeadspawn.YReverseAtEdge = false;
modedeadspawn.YReverseAtScreenEdge = false;
modedeadspawn.YReverseOnCollision = false;
modedeadspawn.YReverseOnDamage = false;
modedeadspawn.YReverseOnHitRad = false;
modedeadspawn.YSinPeriod = 0f;
modedeadspawn.YSinRadius = 0f;
modedeadspawn.YSpeed = 0f;
modedeadspawn.YSpeedMax = 0f;
modedeadspawn.AlwaysFaceRight = false;
modedeadspawn.IsLightSource = false;
e.Counters.Add("modedeadspawncount", 0);
// DeadSpawn is the third mode appended; list order here follows declaration order, not the order
// in which modes link to one another.
e.Modes.Add(modedeadspawn);

	// Dead is the end of the chain: no field in it names another mode, OnDamaged included. It is
	// vulnerable, keeps gravity on and loops its animation.
	var modedead = new EnemyMode();
modedead.ActAsCollisionTile = false;
modedead.AfterXMilliseconds = "none";
modedead.AfterXMillisecondsValue = 1000;
modedead.AlwaysFaceLeft = false;
modedead.AlwaysFaceRad = false;
modedead.AnimationName = "dead";
modedead.HasGravity = true;
modedead.ID = "dead";
modedead.IgnoreWorldCollisions = false;
modedead.JumpForce = 0f;
modedead.JumpInterval = 0;
modedead.JumpTime = 0;
modedead.LoopAnimation = true;
modedead.MoveToDoneMode = "none";
modedead.MoveToMilliseconds = 1000;
modedead.MoveToX = -1;
modedead.MoveToY = -1;
modedead.OnAnimationEnded = "none";
modedead.OnCollisionBottom = "none";
modedead.OnCollisionLeft = "none";
modedead.OnCollisionRight = "none";
modedead.OnCollisionTop = "none";
modedead.OnCondition = "none";
modedead.OnConditionCounter = "none";
modedead.OnConditionOperator = "none";
modedead.OnConditionValue = 0;
modedead.OnDamaged = "none";
modedead.OnHitByRad = "";
modedead.OnHitPointPercent = "none";
modedead.OnHitPointPercentValue = 0;
modedead.OnHitRad = "none";
modedead.OnXPixelsAwayRad = "none";
modedead.OnXPixelsAwayRadBack = true;
modedead.OnXPixelsAwayRadFront = true;
modedead.OnXPixelsAwayRadValue = 0;
modedead.OnXPixelsFromRad = "none";
modedead.OnXPixelsFromRadBack = true;
modedead.OnXPixelsFromRadFront = true;
modedead.OnXPixelsFromRadValue = 0;
modedead.OnYPixelsAwayRad = "none";
modedead.OnYPixelsAwayRadAbove = true;
modedead.OnYPixelsAwayRadBelow = true;
modedead.OnYPixelsAwayRadValue = 0;
modedead.OnYPixelsFromRad = "none";
modedead.OnYPixelsFromRadAbove = true;
modedead.OnYPixelsFromRadBelow = true;
modedead.OnYPixelsFromRadValue = 0;
modedead.SpawnAfterXMilliseconds = "none";
modedead.SpawnAfterXMillisecondsDirection = "none";
modedead.SpawnAfterXMillisecondsOffsetX = 0;
modedead.SpawnAfterXMillisecondsOffsetY = 0;
modedead.SpawnAfterXMillisecondsSound = "none";
modedead.SpawnAfterXMillisecondsValue = 2500;
modedead.SpawnAfterXMillisecondsX = -1;
modedead.SpawnAfterXMillisecondsY = -1;
modedead.TurnAwayFromRad = false;
modedead.Vulnerability = ((EnemyVulnerability)(System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true)));
modedead.XFollowRad = false;
modedead.XReverseAtEdge = false;
modedead.XReverseAtScreenEdge = false;
modedead.XReverseOnCollision = false;
modedead.XReverseOnDamage = false;
modedead.XReverseOnHitRad = false;
modedead.XSinPeriod = 0f;
modedead.XSinRadius = 0f;
modedead.XSpeed = 0f;
modedead.XSpeedMax = 0f;
modedead.YFollowRad = false;
modedead.YReverseAtEdge = false;
modedead.YReverseAtScreenEdge = false;
modedead.YReverseOnCollision = false;
modedead.YReverseOnDamage = false;
modedead.YReverseOnHitRad = false;
modedead.YSinPeriod = 0f;
modedead.YSinRadius = 0f;
modedead.YSpeed = 0f;
modedead.YSpeedMax = 0f;
modedead.AlwaysFaceRight = false;
modedead.IsLightSource = false;
// Counter for dead, following the same "mode" + lowercase ID + "count" pattern.
e.Counters.Add("modedeadcount", 0);
e.Modes.Add(modedead);

	// Shot is reached through OnDamaged from idle, splat and deadSpawn. It plays its animation
	// once, names dead when that animation ends, and names "enemies:2004" as its spawn with a
	// value of 100.
	var modeshot = new EnemyMode();
modeshot.ActAsCollisionTile = false;
modeshot.AfterXMilliseconds = "none";
modeshot.AfterXMillisecondsValue = 1000;
modeshot.AlwaysFaceLeft = false;
modeshot.AlwaysFaceRad = false;
modeshot.AnimationName = "shot";
modeshot.HasGravity = true;
modeshot.ID = "shot";
modeshot.IgnoreWorldCollisions = false;
modeshot.JumpForce = 0f;
modeshot.JumpInterval = 0;
modeshot.JumpTime = 0;
modeshot.LoopAnimation = false;
modeshot.MoveToDoneMode = "none";
modeshot.MoveToMilliseconds = 1000;
modeshot.MoveToX = -1;
modeshot.MoveToY = -1;
modeshot.OnAnimationEnded = "dead";
modeshot.OnCollisionBottom = "none";
modeshot.OnCollisionLeft = "none";
modeshot.OnCollisionRight = "none";
modeshot.OnCollisionTop = "none";
modeshot.OnCondition = "none";
modeshot.OnConditionCounter = "none";
modeshot.OnConditionOperator = "none";
modeshot.OnConditionValue = 0;
// Shot sets OnDamaged to "none", so further damage while in this mode names no other mode.
modeshot.OnDamaged = "none";
modeshot.OnHitByRad = "";
modeshot.OnHitPointPercent = "none";
modeshot.OnHitPointPercentValue = 0;
modeshot.OnHitRad = "none";
modeshot.OnXPixelsAwayRad = "none";
modeshot.OnXPixelsAwayRadBack = true;
modeshot.OnXPixelsAwayRadFront = true;
modeshot.OnXPixelsAwayRadValue = 0;
modeshot.OnXPixelsFromRad = "none";
modeshot.OnXPixelsFromRadBack = true;
modeshot.OnXPixelsFromRadFront = true;
modeshot.OnXPixelsFromRadValue = 0;
modeshot.OnYPixelsAwayRad = "none";
modeshot.OnYPixelsAwayRadAbove = true;
modeshot.OnYPixelsAwayRadBelow = true;
modeshot.OnYPixelsAwayRadValue = 0;
modeshot.OnYPixelsFromRad = "none";
modeshot.OnYPixelsFromRadAbove = true;
modeshot.OnYPixelsFromRadBelow = true;
modeshot.OnYPixelsFromRadValue = 0;
// Same prefix-colon-number form as the deadSpawn spawn string, with zero offsets and direction
// "same".
modeshot.SpawnAfterXMilliseconds = "enemies:2004";
modeshot.SpawnAfterXMillisecondsDirection = "same";
modeshot.SpawnAfterXMillisecondsOffsetX = 0;
modeshot.SpawnAfterXMillisecondsOffsetY = 0;
modeshot.SpawnAfterXMillisecondsSound = "None";
modeshot.SpawnAfterXMillisecondsValue = 100;
modeshot.SpawnAfterXMillisecondsX = -1;
modeshot.SpawnAfterXMillisecondsY = -1;
modeshot.TurnAwayFromRad = false;
modeshot.Vulnerability = ((EnemyVulnerability)(System.Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true)));
modeshot.XFollowRad = false;
modeshot.XReverseAtEdge = false;
modeshot.XReverseAtScreenEdge = false;
modeshot.XReverseOnCollision = false;
modeshot.XReverseOnDamage = false;
modeshot.XReverseOnHitRad = false;
modeshot.XSinPeriod = 0f;
modeshot.XSinRadius = 0f;
modeshot.XSpeed = 0f;
modeshot.XSpeedMax = 0f;
modeshot.YFollowRad = false;
modeshot.YReverseAtEdge = false;
modeshot.YReverseAtScreenEdge = false;
modeshot.YReverseOnCollision = false;
modeshot.YReverseOnDamage = false;
modeshot.YReverseOnHitRad = false;
modeshot.YSinPeriod = 0f;
modeshot.YSinRadius = 0f;
modeshot.YSpeed = 0f;
modeshot.YSpeedMax = 3f;
modeshot.AlwaysFaceRight = false;
modeshot.IsLightSource = false;
e.Counters.Add("modeshotcount", 0);
e.Modes.Add(modeshot);

            // The oil drip leaves with five modes and nine counters: the four shared ones plus one
            // per mode.
            return e;
        }
    }
}
