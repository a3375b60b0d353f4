/*
 * Builds two enemy definitions, bigFish and Ampelmann, by filling a new Enemy with fixed stats and
 * a list of EnemyMode entries. Each method loads its sprite sheet and animation data from one XML
 * path, sets the stats, seeds shared counters, then adds the modes one at a time. Modes point to
 * each other only through string IDs in fields such as AfterXMilliseconds, OnAnimationEnded,
 * OnHitPointPercent and OnYPixelsFromRad, so those strings form each enemy's transition graph.
 * Every added mode also gets a counter named "mode" plus its lowercased ID plus "count". The
 * methods share no state: each call returns a new Enemy with new modes.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Enemies.Scrap;

namespace GameEngine.Enemies
{
    public static partial class RosterSetup
    {
        /// <summary>
        /// Returns a new bigFish enemy with three modes, idle, spit and bloop, added in that order;
        /// the only outside input is the GraphicsDevice passed to the sprite sheet loader. Idle
        /// moves vertically and can switch to spit or bloop, spit fires a projectile and goes back
        /// to idle, and bloop moves on both axes with no switch of its own set.
        /// </summary>
        public static Enemy GetbigFish(GraphicsDevice graphics)
        {
			Enemy item;


			item = new Enemy();
			// Both the sprite sheet loader and the AnimationHelper get the same XML path, so
			// frames and animation data come from one file; changing one path and not the other
			// would pair the sheet with another file's animations.
			item.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, @"animations\bigFish.xml");
			item.animationHelper = new AnimationHelper(@"animations\bigFish.xml", string.Empty);
            item.OverrideWidth = -1;
			item.OverrideHeight = -1;

			item.OffsetX = 0;
			item.OffsetY = 0;
			item.DestroyOnCollion = false;
			item.DieOnCollisionWithRad = false;
			// 12 hit points and 5 touch damage make this the tougher of the two enemies built
			// here; Ampelmann has 4 and 1.
			item.MaxHitPoints = 12;
			item.ShakeScreenOnDeath = false;
			item.DamagePoints = 5;
			item.TouchDamageTop = true;
			item.TouchDamageBottom = true;
			item.TouchDamageFront = true;
			item.TouchDamageBack = true;
			// Enum.Parse with ignoreCase set accepts any casing of the member name but throws
			// ArgumentException if the string names no ScrapType member, so a typo here fails when
			// the method runs, not when it compiles.
			item.scrapType = (ScrapType)Enum.Parse(typeof(ScrapType), "LargeScrap", true);
			item.DrainDamage = 0;
			item.DrainDamageInterval = 1000;
			item.CanMoveRad = false;
			item.IsBoss = false;
			item.Name = "";
			item.HasGravity = false;
			item.Mass = 16f;
			item.DamageEffect = "Blood";
			item.DamageSound = "damage";
			item.DeathSound = "None";
			// On death another enemy is spawned, named in the same "enemies:" plus number form
			// used by the spawn fields of the modes; "same" is passed as the direction, and the
			// X/Y and offset values match the ones the modes use with no fixed spawn point.
			item.SpawnOnDeath = "enemies:2007";
			item.SpawnOnDeathDirection = "same";
			item.SpawnOnDeathX = -1;
			item.SpawnOnDeathY = -1;
			item.SpawnOnDeathOffsetX = 0;
			item.SpawnOnDeathOffsetY = 0;
			item.Modes = new List<EnemyMode>();
			// These four counters are added to both enemies in this document before any mode
			// counter, so every Enemy built here starts with the same base set at zero.
			item.Counters.Add("jumpcount", 0);
			item.Counters.Add("hitradcount", 0);
			item.Counters.Add("hitbyradcount", 0);
			item.Counters.Add("spawnedenemycount", 0);
			// Idle mode, added first; it has no timed exit ("none" after 1250 ms) and leaves only
			// through the hit-point and vertical-distance triggers set below.
			EnemyMode mode = new EnemyMode();
			mode.ActAsCollisionTile = false;
			mode.AfterXMilliseconds = "none";
			mode.AfterXMillisecondsValue = 1250;
			mode.AlwaysFaceLeft = false;
			mode.AlwaysFaceRad = true;
			mode.AnimationName = "idle";
			mode.HasGravity = false;
			mode.ID = "idle";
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
			mode.OnConditionOperator = "greater than";
			mode.OnConditionValue = 0;
			mode.OnDamaged = "none";
			mode.OnHitByRad = "";
			// When hit points fall to the 50 percent threshold this mode names "bloop" as the next
			// mode; with MaxHitPoints 12 that threshold works out to 6.
			mode.OnHitPointPercent = "bloop";
			mode.OnHitPointPercentValue = 50;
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
			// A vertical distance of 10 pixels from Rad names "spit" as the next mode; both Above
			// and Below are true, so it applies on either side.
			mode.OnYPixelsFromRad = "spit";
			mode.OnYPixelsFromRadAbove = true;
			mode.OnYPixelsFromRadBelow = true;
			mode.OnYPixelsFromRadValue = 10;
			mode.SpawnAfterXMilliseconds = "none";
			mode.SpawnAfterXMillisecondsDirection = "same";
			mode.SpawnAfterXMillisecondsOffsetX = 0;
			mode.SpawnAfterXMillisecondsOffsetY = 0;
			mode.SpawnAfterXMillisecondsSound = "None";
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
			mode.YReverseAtScreenEdge = true;
			mode.YReverseOnCollision = true;
			mode.YReverseOnDamage = false;
			mode.YReverseOnHitRad = false;
			mode.YSinPeriod = 0f;
			mode.YSinRadius = 0f;
			// Idle is the only bigFish mode with vertical drift: YSpeed -2 with YSpeedMax 1, and
			// YReverseAtScreenEdge and YReverseOnCollision turned on so the direction can flip.
			mode.YSpeed = -2f;
			mode.YSpeedMax = 1f;
			mode.AlwaysFaceRight = false;
			mode.IsLightSource = false;
			// The counter key is built from the mode ID in lowercase; adding a mode means adding a
			// matching key so it follows the same naming.
			item.Counters.Add("modeidlecount", 0);
			item.Modes.Add(mode);
			// Spit mode fires one projectile and then falls back to idle; it stands still with
			// every speed at 0.
			EnemyMode spitMode = new EnemyMode();
			spitMode.ActAsCollisionTile = false;
			// Two exits both lead to "idle": the 950 ms timer here and OnAnimationEnded below, so
			// the mode returns to idle by whichever of the two is reached first.
			spitMode.AfterXMilliseconds = "idle";
			spitMode.AfterXMillisecondsValue = 950;
			spitMode.AlwaysFaceLeft = false;
			spitMode.AlwaysFaceRad = true;
			spitMode.AnimationName = "spit";
			spitMode.HasGravity = false;
			spitMode.ID = "spit";
			spitMode.IgnoreWorldCollisions = false;
			spitMode.JumpForce = 0f;
			spitMode.JumpInterval = 0;
			spitMode.JumpTime = 0;
			spitMode.LoopAnimation = true;
			spitMode.MoveToDoneMode = "none";
			spitMode.MoveToMilliseconds = 1000;
			spitMode.MoveToX = -1;
			spitMode.MoveToY = -1;
			spitMode.OnAnimationEnded = "idle";
			spitMode.OnCollisionBottom = "none";
			spitMode.OnCollisionLeft = "none";
			spitMode.OnCollisionRight = "none";
			spitMode.OnCollisionTop = "none";
			spitMode.OnCondition = "none";
			spitMode.OnConditionCounter = "none";
			spitMode.OnConditionOperator = "none";
			spitMode.OnConditionValue = 0;
			spitMode.OnDamaged = "none";
			spitMode.OnHitByRad = "";
			spitMode.OnHitPointPercent = "bloop";
			spitMode.OnHitPointPercentValue = 50;
			spitMode.OnHitRad = "none";
			spitMode.OnXPixelsAwayRad = "none";
			spitMode.OnXPixelsAwayRadBack = true;
			spitMode.OnXPixelsAwayRadFront = true;
			spitMode.OnXPixelsAwayRadValue = 0;
			spitMode.OnXPixelsFromRad = "none";
			spitMode.OnXPixelsFromRadBack = true;
			spitMode.OnXPixelsFromRadFront = true;
			spitMode.OnXPixelsFromRadValue = 0;
			spitMode.OnYPixelsAwayRad = "none";
			spitMode.OnYPixelsAwayRadAbove = true;
			spitMode.OnYPixelsAwayRadBelow = true;
			spitMode.OnYPixelsAwayRadValue = 0;
			spitMode.OnYPixelsFromRad = "none";
			spitMode.OnYPixelsFromRadAbove = true;
			spitMode.OnYPixelsFromRadBelow = true;
			spitMode.OnYPixelsFromRadValue = 10;
			// The spawn is set for 600 ms, inside the 950 ms window before the timed return to
			// idle; offsets of 60 and 40 place it away from the sprite origin, and "smallShoot" is
			// the sound named for it.
			spitMode.SpawnAfterXMilliseconds = "enemies:1009";
			spitMode.SpawnAfterXMillisecondsDirection = "same";
			spitMode.SpawnAfterXMillisecondsOffsetX = 60;
			spitMode.SpawnAfterXMillisecondsOffsetY = 40;
			spitMode.SpawnAfterXMillisecondsSound = "smallShoot";
			spitMode.SpawnAfterXMillisecondsValue = 600;
			spitMode.SpawnAfterXMillisecondsX = -1;
			spitMode.SpawnAfterXMillisecondsY = -1;
			spitMode.TurnAwayFromRad = false;
			spitMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			spitMode.XFollowRad = false;
			spitMode.XReverseAtEdge = false;
			spitMode.XReverseAtScreenEdge = false;
			spitMode.XReverseOnCollision = false;
			spitMode.XReverseOnDamage = false;
			spitMode.XReverseOnHitRad = false;
			spitMode.XSinPeriod = 0f;
			spitMode.XSinRadius = 0f;
			spitMode.XSpeed = 0f;
			spitMode.XSpeedMax = 0f;
			spitMode.YFollowRad = false;
			spitMode.YReverseAtEdge = false;
			spitMode.YReverseAtScreenEdge = true;
			spitMode.YReverseOnCollision = true;
			spitMode.YReverseOnDamage = false;
			spitMode.YReverseOnHitRad = false;
			spitMode.YSinPeriod = 0f;
			spitMode.YSinRadius = 0f;
			spitMode.YSpeed = 0f;
			spitMode.YSpeedMax = 0f;
			spitMode.AlwaysFaceRight = false;
			spitMode.IsLightSource = false;
			item.Counters.Add("modespitcount", 0);
			item.Modes.Add(spitMode);
			// Bloop mode is named by idle and spit through their 50 percent hit-point trigger and
			// uses the "BloopFace" animation.
			EnemyMode mode2 = new EnemyMode();
			mode2.ActAsCollisionTile = false;
			mode2.AfterXMilliseconds = "none";
			mode2.AfterXMillisecondsValue = 1000;
			mode2.AlwaysFaceLeft = false;
			mode2.AlwaysFaceRad = true;
			mode2.AnimationName = "BloopFace";
			mode2.HasGravity = false;
			mode2.ID = "bloop";
			mode2.IgnoreWorldCollisions = false;
			mode2.JumpForce = 0f;
			mode2.JumpInterval = 0;
			mode2.JumpTime = 0;
			mode2.LoopAnimation = true;
			mode2.MoveToDoneMode = "none";
			mode2.MoveToMilliseconds = 1000;
			mode2.MoveToX = -1;
			mode2.MoveToY = -1;
			mode2.OnAnimationEnded = "none";
			mode2.OnCollisionBottom = "none";
			mode2.OnCollisionLeft = "none";
			mode2.OnCollisionRight = "none";
			mode2.OnCollisionTop = "none";
			mode2.OnCondition = "none";
			mode2.OnConditionCounter = "none";
			mode2.OnConditionOperator = "none";
			mode2.OnConditionValue = 0;
			mode2.OnDamaged = "none";
			mode2.OnHitByRad = "";
			// Unlike idle and spit, this mode sets no hit-point trigger, no timed switch and no
			// distance triggers, so none of its own fields name another mode.
			mode2.OnHitPointPercent = "none";
			mode2.OnHitPointPercentValue = 0;
			mode2.OnHitRad = "none";
			mode2.OnXPixelsAwayRad = "none";
			mode2.OnXPixelsAwayRadBack = true;
			mode2.OnXPixelsAwayRadFront = true;
			mode2.OnXPixelsAwayRadValue = 0;
			mode2.OnXPixelsFromRad = "none";
			mode2.OnXPixelsFromRadBack = true;
			mode2.OnXPixelsFromRadFront = true;
			mode2.OnXPixelsFromRadValue = 0;
			mode2.OnYPixelsAwayRad = "none";
			mode2.OnYPixelsAwayRadAbove = true;
			mode2.OnYPixelsAwayRadBelow = true;
			mode2.OnYPixelsAwayRadValue = 0;
			mode2.OnYPixelsFromRad = "none";
			mode2.OnYPixelsFromRadAbove = true;
			mode2.OnYPixelsFromRadBelow = true;
			mode2.OnYPixelsFromRadValue = 10;
			mode2.SpawnAfterXMilliseconds = "none";
			mode2.SpawnAfterXMillisecondsDirection = "none";
			mode2.SpawnAfterXMillisecondsOffsetX = 0;
			mode2.SpawnAfterXMillisecondsOffsetY = 0;
			mode2.SpawnAfterXMillisecondsSound = "none";
			mode2.SpawnAfterXMillisecondsValue = 1000;
			mode2.SpawnAfterXMillisecondsX = -1;
			mode2.SpawnAfterXMillisecondsY = -1;
			mode2.TurnAwayFromRad = false;
			mode2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			mode2.XFollowRad = false;
			mode2.XReverseAtEdge = false;
			mode2.XReverseAtScreenEdge = true;
			mode2.XReverseOnCollision = true;
			mode2.XReverseOnDamage = false;
			mode2.XReverseOnHitRad = false;
			mode2.XSinPeriod = 0f;
			mode2.XSinRadius = 0f;
			// Speed 3 with a max of 10 on both axes, and reversing at screen edges and on
			// collisions for both X and Y, gives diagonal travel that changes direction on
			// contact.
			mode2.XSpeed = 3f;
			mode2.XSpeedMax = 10f;
			mode2.YFollowRad = false;
			mode2.YReverseAtEdge = false;
			mode2.YReverseAtScreenEdge = true;
			mode2.YReverseOnCollision = true;
			mode2.YReverseOnDamage = false;
			mode2.YReverseOnHitRad = false;
			mode2.YSinPeriod = 0f;
			mode2.YSinRadius = 0f;
			mode2.YSpeed = 3f;
			mode2.YSpeedMax = 10f;
			mode2.AlwaysFaceRight = false;
			mode2.IsLightSource = false;
			item.Counters.Add("modebloopcount", 0);
			item.Modes.Add(mode2);
			return item;
        }

        /// <summary>
        /// Returns a new Ampelmann enemy with four modes that form a timed loop: walking, then
        /// shootRight, then shootleft, then idle, then walking again. Its AfterXMilliseconds values
        /// add up to 2500 + 50 + 50 + 500 = 3100 ms per loop, and no distance or hit-point trigger
        /// is set in any of the modes.
        /// </summary>
        public static Enemy GetAmpelmann(GraphicsDevice graphics)
        {
			Enemy item;


			item = new Enemy();
			// The XML path passed to both loaders is "Ampelman.xml", spelt differently from the
			// method name; a renamed file must be changed in both calls.
			item.SpriteSheet = Utilities.GetSpritesheetFromXml(graphics, @"animations\Ampelman.xml");
			item.animationHelper = new AnimationHelper(@"animations\Ampelman.xml", string.Empty);
            item.OverrideWidth = -1;
			item.OverrideHeight = -1;

			item.OffsetX = 0;
			item.OffsetY = 0;
			item.DestroyOnCollion = false;
			item.DieOnCollisionWithRad = false;
			// Four hit points and one touch damage, with small scrap; on death another enemy is
			// named through SpawnOnDeath below.
			item.MaxHitPoints = 4;
			item.ShakeScreenOnDeath = false;
			item.DamagePoints = 1;
			item.TouchDamageTop = true;
			item.TouchDamageBottom = true;
			item.TouchDamageFront = true;
			item.TouchDamageBack = true;
			item.scrapType = (ScrapType)Enum.Parse(typeof(ScrapType), "SmallScrap", true);
			item.DrainDamage = 0;
			item.DrainDamageInterval = 1000;
			item.CanMoveRad = false;
			item.IsBoss = false;
			item.Name = "";
			// Gravity is set on the enemy and again on every one of its modes; bigFish keeps it
			// off in both places.
			item.HasGravity = true;
			item.Mass = 5f;
			item.DamageEffect = "None";
			item.DamageSound = "shoot";
			item.DeathSound = "smallDeath";
			item.SpawnOnDeath = "enemies:2001";
			item.SpawnOnDeathDirection = "same";
			item.SpawnOnDeathX = -1;
			item.SpawnOnDeathY = -1;
			item.SpawnOnDeathOffsetX = 0;
			item.SpawnOnDeathOffsetY = 0;
			item.Modes = new List<EnemyMode>();
			item.Counters.Add("jumpcount", 0);
			item.Counters.Add("hitradcount", 0);
			item.Counters.Add("hitbyradcount", 0);
			item.Counters.Add("spawnedenemycount", 0);
			// Walking mode, added first to the list; after 2500 ms it names "shootRight" as the
			// next mode.
			EnemyMode mode = new EnemyMode();
			mode.ActAsCollisionTile = false;
			mode.AfterXMilliseconds = "shootRight";
			mode.AfterXMillisecondsValue = 2500;
			mode.AlwaysFaceLeft = false;
			mode.AlwaysFaceRad = false;
			mode.AnimationName = "idle";
			mode.HasGravity = true;
			mode.ID = "walking";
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
			// The operator string is set, but OnCondition and OnConditionCounter are both "none",
			// so no counter comparison is named for this mode.
			mode.OnConditionOperator = "greater than";
			mode.OnConditionValue = 0;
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
			mode.SpawnAfterXMillisecondsDirection = "same";
			mode.SpawnAfterXMillisecondsOffsetX = 0;
			mode.SpawnAfterXMillisecondsOffsetY = 0;
			mode.SpawnAfterXMillisecondsSound = "None";
			mode.SpawnAfterXMillisecondsValue = 1000;
			mode.SpawnAfterXMillisecondsX = -1;
			mode.SpawnAfterXMillisecondsY = -1;
			mode.TurnAwayFromRad = false;
			mode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			mode.XFollowRad = false;
			mode.XReverseAtEdge = true;
			mode.XReverseAtScreenEdge = false;
			mode.XReverseOnCollision = true;
			mode.XReverseOnDamage = false;
			mode.XReverseOnHitRad = false;
			mode.XSinPeriod = 0f;
			mode.XSinRadius = 0f;
			// XSpeed -13 is the only non-zero speed among this enemy's modes; XReverseAtEdge and
			// XReverseOnCollision are set so the horizontal direction can flip.
			mode.XSpeed = -13f;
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
			item.Counters.Add("modewalkingcount", 0);
			item.Modes.Add(mode);
			// The mode with ID "shootleft" is reached from shootRight and moves on to idle after
			// 50 ms; its ID is lowercase, and the shootRight timer names it in that exact form.
			EnemyMode shootLeftMode = new EnemyMode();
			shootLeftMode.ActAsCollisionTile = false;
			shootLeftMode.AfterXMilliseconds = "idle";
			shootLeftMode.AfterXMillisecondsValue = 50;
			shootLeftMode.AlwaysFaceLeft = false;
			shootLeftMode.AlwaysFaceRad = false;
			shootLeftMode.AnimationName = "static";
			shootLeftMode.HasGravity = true;
			shootLeftMode.ID = "shootleft";
			shootLeftMode.IgnoreWorldCollisions = false;
			shootLeftMode.JumpForce = 0f;
			shootLeftMode.JumpInterval = 0;
			shootLeftMode.JumpTime = 0;
			shootLeftMode.LoopAnimation = true;
			shootLeftMode.MoveToDoneMode = "none";
			shootLeftMode.MoveToMilliseconds = 1000;
			shootLeftMode.MoveToX = -1;
			shootLeftMode.MoveToY = -1;
			shootLeftMode.OnAnimationEnded = "none";
			shootLeftMode.OnCollisionBottom = "none";
			shootLeftMode.OnCollisionLeft = "none";
			shootLeftMode.OnCollisionRight = "none";
			shootLeftMode.OnCollisionTop = "none";
			shootLeftMode.OnCondition = "none";
			shootLeftMode.OnConditionCounter = "none";
			shootLeftMode.OnConditionOperator = "none";
			shootLeftMode.OnConditionValue = 0;
			shootLeftMode.OnDamaged = "none";
			shootLeftMode.OnHitByRad = "";
			shootLeftMode.OnHitPointPercent = "none";
			shootLeftMode.OnHitPointPercentValue = 0;
			shootLeftMode.OnHitRad = "none";
			shootLeftMode.OnXPixelsAwayRad = "none";
			shootLeftMode.OnXPixelsAwayRadBack = true;
			shootLeftMode.OnXPixelsAwayRadFront = true;
			shootLeftMode.OnXPixelsAwayRadValue = 0;
			shootLeftMode.OnXPixelsFromRad = "none";
			shootLeftMode.OnXPixelsFromRadBack = true;
			shootLeftMode.OnXPixelsFromRadFront = true;
			shootLeftMode.OnXPixelsFromRadValue = 0;
			shootLeftMode.OnYPixelsAwayRad = "none";
			shootLeftMode.OnYPixelsAwayRadAbove = true;
			shootLeftMode.OnYPixelsAwayRadBelow = true;
			shootLeftMode.OnYPixelsAwayRadValue = 0;
			shootLeftMode.OnYPixelsFromRad = "none";
			shootLeftMode.OnYPixelsFromRadAbove = true;
			shootLeftMode.OnYPixelsFromRadBelow = true;
			shootLeftMode.OnYPixelsFromRadValue = 0;
			// Spawns "enemies:1019" at 30 ms, before the 50 ms timed switch, with direction
			// "same"; shootRight uses the same enemy and timing but "opposite".
			shootLeftMode.SpawnAfterXMilliseconds = "enemies:1019";
			shootLeftMode.SpawnAfterXMillisecondsDirection = "same";
			shootLeftMode.SpawnAfterXMillisecondsOffsetX = 0;
			shootLeftMode.SpawnAfterXMillisecondsOffsetY = 0;
			shootLeftMode.SpawnAfterXMillisecondsSound = "shoot";
			shootLeftMode.SpawnAfterXMillisecondsValue = 30;
			shootLeftMode.SpawnAfterXMillisecondsX = -1;
			shootLeftMode.SpawnAfterXMillisecondsY = -1;
			shootLeftMode.TurnAwayFromRad = false;
			shootLeftMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			shootLeftMode.XFollowRad = false;
			shootLeftMode.XReverseAtEdge = true;
			shootLeftMode.XReverseAtScreenEdge = false;
			shootLeftMode.XReverseOnCollision = true;
			shootLeftMode.XReverseOnDamage = false;
			shootLeftMode.XReverseOnHitRad = false;
			shootLeftMode.XSinPeriod = 0f;
			shootLeftMode.XSinRadius = 0f;
			shootLeftMode.XSpeed = 0f;
			shootLeftMode.XSpeedMax = 0f;
			shootLeftMode.YFollowRad = false;
			shootLeftMode.YReverseAtEdge = false;
			shootLeftMode.YReverseAtScreenEdge = false;
			shootLeftMode.YReverseOnCollision = false;
			shootLeftMode.YReverseOnDamage = false;
			shootLeftMode.YReverseOnHitRad = false;
			shootLeftMode.YSinPeriod = 0f;
			shootLeftMode.YSinRadius = 0f;
			shootLeftMode.YSpeed = 0f;
			shootLeftMode.YSpeedMax = 0f;
			shootLeftMode.AlwaysFaceRight = false;
			shootLeftMode.IsLightSource = false;
			item.Counters.Add("modeshootleftcount", 0);
			item.Modes.Add(shootLeftMode);
			// The mode with ID "shootRight" is entered from walking and hands off to "shootleft"
			// after 50 ms, so the two shooting modes run back to back for 100 ms in total.
			EnemyMode mode2 = new EnemyMode();
			mode2.ActAsCollisionTile = false;
			mode2.AfterXMilliseconds = "shootleft";
			mode2.AfterXMillisecondsValue = 50;
			mode2.AlwaysFaceLeft = false;
			mode2.AlwaysFaceRad = false;
			mode2.AnimationName = "static";
			mode2.HasGravity = true;
			mode2.ID = "shootRight";
			mode2.IgnoreWorldCollisions = false;
			mode2.JumpForce = 0f;
			mode2.JumpInterval = 0;
			mode2.JumpTime = 0;
			mode2.LoopAnimation = true;
			mode2.MoveToDoneMode = "none";
			mode2.MoveToMilliseconds = 1000;
			mode2.MoveToX = -1;
			mode2.MoveToY = -1;
			mode2.OnAnimationEnded = "none";
			mode2.OnCollisionBottom = "none";
			mode2.OnCollisionLeft = "none";
			mode2.OnCollisionRight = "none";
			mode2.OnCollisionTop = "none";
			mode2.OnCondition = "none";
			mode2.OnConditionCounter = "none";
			mode2.OnConditionOperator = "none";
			mode2.OnConditionValue = 0;
			mode2.OnDamaged = "none";
			mode2.OnHitByRad = "";
			mode2.OnHitPointPercent = "none";
			mode2.OnHitPointPercentValue = 0;
			mode2.OnHitRad = "none";
			mode2.OnXPixelsAwayRad = "none";
			mode2.OnXPixelsAwayRadBack = true;
			mode2.OnXPixelsAwayRadFront = true;
			mode2.OnXPixelsAwayRadValue = 0;
			mode2.OnXPixelsFromRad = "none";
			mode2.OnXPixelsFromRadBack = true;
			mode2.OnXPixelsFromRadFront = true;
			mode2.OnXPixelsFromRadValue = 0;
			mode2.OnYPixelsAwayRad = "none";
			mode2.OnYPixelsAwayRadAbove = true;
			mode2.OnYPixelsAwayRadBelow = true;
			mode2.OnYPixelsAwayRadValue = 0;
			mode2.OnYPixelsFromRad = "none";
			mode2.OnYPixelsFromRadAbove = true;
			mode2.OnYPixelsFromRadBelow = true;
			mode2.OnYPixelsFromRadValue = 0;
			mode2.SpawnAfterXMilliseconds = "enemies:1019";
			// "opposite" is the only difference in spawn setup from shootleft, so the two 30 ms
			// spawns are sent in opposite directions.
			mode2.SpawnAfterXMillisecondsDirection = "opposite";
			mode2.SpawnAfterXMillisecondsOffsetX = 0;
			mode2.SpawnAfterXMillisecondsOffsetY = 0;
			mode2.SpawnAfterXMillisecondsSound = "shoot";
			mode2.SpawnAfterXMillisecondsValue = 30;
			mode2.SpawnAfterXMillisecondsX = -1;
			mode2.SpawnAfterXMillisecondsY = -1;
			mode2.TurnAwayFromRad = false;
			mode2.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			mode2.XFollowRad = false;
			mode2.XReverseAtEdge = true;
			mode2.XReverseAtScreenEdge = false;
			mode2.XReverseOnCollision = true;
			mode2.XReverseOnDamage = false;
			mode2.XReverseOnHitRad = false;
			mode2.XSinPeriod = 0f;
			mode2.XSinRadius = 0f;
			mode2.XSpeed = 0f;
			mode2.XSpeedMax = 0f;
			mode2.YFollowRad = false;
			mode2.YReverseAtEdge = false;
			mode2.YReverseAtScreenEdge = false;
			mode2.YReverseOnCollision = false;
			mode2.YReverseOnDamage = false;
			mode2.YReverseOnHitRad = false;
			mode2.YSinPeriod = 0f;
			mode2.YSinRadius = 0f;
			mode2.YSpeed = 0f;
			mode2.YSpeedMax = 0f;
			mode2.AlwaysFaceRight = false;
			mode2.IsLightSource = false;
			// The key is lowercased to "modeshootrightcount" even though the ID keeps its capital
			// R, in line with the naming rule above.
			item.Counters.Add("modeshootrightcount", 0);
			item.Modes.Add(mode2);
			// Idle is the last mode added; it stands still with the "static" animation used by
			// both shooting modes and closes the loop back to walking.
			EnemyMode idleMode = new EnemyMode();
			idleMode.ActAsCollisionTile = false;
			// The 500 ms pause here is the longest of the short steps after walking; the named
			// target "walking" must match walking's ID exactly.
			idleMode.AfterXMilliseconds = "walking";
			idleMode.AfterXMillisecondsValue = 500;
			idleMode.AlwaysFaceLeft = false;
			idleMode.AlwaysFaceRad = false;
			idleMode.AnimationName = "static";
			idleMode.HasGravity = true;
			idleMode.ID = "idle";
			idleMode.IgnoreWorldCollisions = false;
			idleMode.JumpForce = 0f;
			idleMode.JumpInterval = 0;
			idleMode.JumpTime = 0;
			idleMode.LoopAnimation = true;
			idleMode.MoveToDoneMode = "none";
			idleMode.MoveToMilliseconds = 1000;
			idleMode.MoveToX = -1;
			idleMode.MoveToY = -1;
			idleMode.OnAnimationEnded = "none";
			idleMode.OnCollisionBottom = "none";
			idleMode.OnCollisionLeft = "none";
			idleMode.OnCollisionRight = "none";
			idleMode.OnCollisionTop = "none";
			idleMode.OnCondition = "none";
			idleMode.OnConditionCounter = "none";
			idleMode.OnConditionOperator = "none";
			idleMode.OnConditionValue = 0;
			idleMode.OnDamaged = "none";
			idleMode.OnHitByRad = "";
			idleMode.OnHitPointPercent = "none";
			idleMode.OnHitPointPercentValue = 0;
			idleMode.OnHitRad = "none";
			idleMode.OnXPixelsAwayRad = "none";
			idleMode.OnXPixelsAwayRadBack = true;
			idleMode.OnXPixelsAwayRadFront = true;
			idleMode.OnXPixelsAwayRadValue = 0;
			idleMode.OnXPixelsFromRad = "none";
			idleMode.OnXPixelsFromRadBack = true;
			idleMode.OnXPixelsFromRadFront = true;
			idleMode.OnXPixelsFromRadValue = 0;
			idleMode.OnYPixelsAwayRad = "none";
			idleMode.OnYPixelsAwayRadAbove = true;
			idleMode.OnYPixelsAwayRadBelow = true;
			idleMode.OnYPixelsAwayRadValue = 0;
			idleMode.OnYPixelsFromRad = "none";
			idleMode.OnYPixelsFromRadAbove = true;
			idleMode.OnYPixelsFromRadBelow = true;
			idleMode.OnYPixelsFromRadValue = 0;
			idleMode.SpawnAfterXMilliseconds = "none";
			idleMode.SpawnAfterXMillisecondsDirection = "same";
			idleMode.SpawnAfterXMillisecondsOffsetX = 0;
			idleMode.SpawnAfterXMillisecondsOffsetY = 0;
			idleMode.SpawnAfterXMillisecondsSound = "None";
			idleMode.SpawnAfterXMillisecondsValue = 1000;
			idleMode.SpawnAfterXMillisecondsX = -1;
			idleMode.SpawnAfterXMillisecondsY = -1;
			idleMode.TurnAwayFromRad = false;
			idleMode.Vulnerability = (EnemyVulnerability)Enum.Parse(typeof(EnemyVulnerability), "vulnerable", true);
			idleMode.XFollowRad = false;
			idleMode.XReverseAtEdge = true;
			idleMode.XReverseAtScreenEdge = false;
			idleMode.XReverseOnCollision = true;
			idleMode.XReverseOnDamage = false;
			idleMode.XReverseOnHitRad = false;
			idleMode.XSinPeriod = 0f;
			idleMode.XSinRadius = 0f;
			idleMode.XSpeed = 0f;
			idleMode.XSpeedMax = 0f;
			idleMode.YFollowRad = false;
			idleMode.YReverseAtEdge = false;
			idleMode.YReverseAtScreenEdge = false;
			idleMode.YReverseOnCollision = false;
			idleMode.YReverseOnDamage = false;
			idleMode.YReverseOnHitRad = false;
			idleMode.YSinPeriod = 0f;
			idleMode.YSinRadius = 0f;
			idleMode.YSpeed = 0f;
			idleMode.YSpeedMax = 0f;
			idleMode.AlwaysFaceRight = false;
			idleMode.IsLightSource = false;
			// Both enemies add a "modeidlecount" key, but each call fills the Counters of a
			// separate new Enemy, so the two keys live on different objects.
			item.Counters.Add("modeidlecount", 0);
			item.Modes.Add(idleMode);
			// Returned with the modes in the order added (walking, shootleft, shootRight, idle),
			// not in the order the loop visits them.
			return item;
        }

    }

}
